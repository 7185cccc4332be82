using System;
using System.Windows.Forms;

namespace BRITETO.Printer.Settings
{
    public partial class FormSetting_TP585 : Form
    {
        /// <summary>
        /// Printer passed to the constructor. Its ModelName drives the model-list checks. Its port
        /// is opened, and closed again, around each read and each write when it was not already
        /// open.
        /// </summary>
        BasePrinter printer;
        /// <summary>
        /// Wrapper created over the same printer in the constructor. Every parameter read (GetVal)
        /// and every write or command (SetValResult, DoActive) in this form goes through it.
        /// </summary>
        Command_Key M_KeyCommand;

        /// <summary>
        /// Model name copied from the printer in the constructor. It is tested directly against the
        /// FTN_ lists and TP585LFontSetting, without the ModelName2ModelName step that some other
        /// checks apply. It stays empty until the constructor assigns it.
        /// </summary>
        string M_BritetoName = "";

        /// <summary>
        /// Parameter area passed to every GetVal and SetValResult call. The constructor sets it to
        /// 0 in factory mode and 1 otherwise. Only area 0 makes btnOK_Click send the unlock command
        /// before writing.
        /// </summary>
        byte M_KeyArea = 1;
        /// <summary>
        /// 中文里边对应的模式的索引
        /// </summary>
        int LanguageModel_Index_ChineseJapaneseKorean = 0;
        /// <summary>
        /// 多语言里边对应的模式的索引
        /// </summary>
        int LanguageModel_Index_MultipleLanguages = 1;
        /// <summary>
        /// 是否触发之前进行语言模式下拉框的序号修改时触发的条件
        /// </summary>
        bool cmbLanguageModel_SelectedIndexChanged_Flag = true;
        /// <summary>
        /// True when the firmware check in the constructor passed. Together with membership in
        /// TP585LFontSetting, it decides whether the font row is built, read and written.
        /// </summary>
        bool isSetFont;
        /// <summary>
        /// Caption-to-value map for print density, filled in InitLanguage. ReadAllParameters uses
        /// it to turn the device value into a comboBox1 caption, and btnOK_Click uses it to turn
        /// the chosen caption back into a value.
        /// </summary>
        System.Collections.Generic.Dictionary<string, string> M_DictPrintDensity = new System.Collections.Generic.Dictionary<string, string>();

        /// <summary>
        /// Inclusive range for the start print position field. CheckData rejects text outside
        /// 0..18, and InitLanguage shows the same range in the read-only support text.
        /// </summary>
        int StartPageprtPosition_ValueMin = 0;
        int StartPageprtPosition_ValueMax = 18;
        /// <summary>
        /// Inclusive range for the feed-after-print field. CheckData enforces 0..21, and
        /// InitLanguage prints the range next to the field.
        /// </summary>
        int FeedAfterPrint_ValueMin = 0;
        int FeedAfterPrint_ValueMax = 21;

        /// <summary>
        /// Read and write switches for the start position. InitLanguage sets both only when the
        /// permission allows it and the app runs in factory mode. While they are false, the read
        /// and the write skip this parameter.
        /// </summary>
        bool ToDoRead_StartPageprtPosition = false;
        bool ToDoWrite_StartPageprtPosition = false;

        /// <summary>
        /// Read and write switches for save-paper-back. As with the start position, they need both
        /// the read/write permission and factory mode.
        /// </summary>
        bool ToDoRead_SavePaperBack = false;
        bool ToDoWrite_SavePaperBack = false;

        /// <summary>
        /// Read and write switches for feed-after-print. Unlike the two fields above, they depend
        /// only on the permission and not on factory mode.
        /// </summary>
        bool ToDoRead_FeedAfterPrint = false;
        bool ToDoWrite_FeedAfterPrint = false;

        /// <summary>
        /// Set in InitLanguage_SetShow from the no-resolution model list. InitLanguage uses them to
        /// enable comboBox9, and they gate the dpi read and write.
        /// </summary>
        bool M_ToGet_Resolution = false;
        bool M_ToSet_Resolution = false;

        /// <summary>
        /// One row manager per group box. SetShow_FormWidthOrOther_ParaSetDynamicA gives each a
        /// starting top and uses the value written back through the ref argument as that group
        /// box's height. The rows are registered in InitLanguage_SetShow and its helper.
        /// </summary>
        Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlUserParaA = new Obj_Ult_BritetoParaManage();
        Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlUserParaLangAndCharConfig = new Obj_Ult_BritetoParaManage();

        /**
     * 设置显示控件的位置和高度（带形状动态调整）（可选）
     * 参数:
     * void
     * 返回:
     * void
     * 其它说明:
     * 无
     */
        void SetShow_FormWidthOrOther_ParaSetDynamicA(string tmpfBritetoName)
        {
            // Computes the tab control height from the tallest visible page, then fits the form
            // around the tab control, the buttons and the status strip.
            int iBodyHeight = 0;//内部 高度
            int iFormWidth = 0;//外部 宽度
            // Pixel gap left below each page's last control, and between the tab control, the
            // buttons and the status strip.
            int iPitchForInterval = 6;

            int temp_thisFormHeight = 0;//临时this高度

            int y_UserParaA = 0;
            int y_UserParaComm = 0;

            int y_UserParaLangAndCharConfig = 0;

            int y_UserParaCutter = 0;
            int y_UserParaBuzzer = 0;
            int y_UserParaB = 0;

            int y_UserParaFactory = 0;

            // Page visibility is recomputed with the same getters InitLanguage uses, so a page
            // removed there does not raise the height here.
            bool sbTabpB_Visible = this.Get_tabpB_Visible();
            bool sbTabpFactory_Visible = this.Get_tabpFactory_Visible();
            bool sbTabpUserParaBuzzer_Visible = this.Get_tabpUserParaBuzzer_Visible();
            bool sbTabpUserParaCutter_Visible = this.Get_tabpUserParaCutter_Visible();
            bool sbTabpUserParaComm_Visible = this.Get_tabpUserParaComm_Visible();

            // In debug mode nothing below runs, and the designer sizes stay as they are.
            if (GlobalUtilityVar.GIsDebug == false)
            {
                //有动态属性的需要放到最后计算其高度，确保高度计算准确
                M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_DoCtlVisible(
                    this.comboBox1.Top, ref temp_thisFormHeight);
                //此处的高度计算，应当它们在tabPage里边，相对于tabPage的顶部端坐标
                this.M_ObjUltBritetoParaManage_pnlUserParaLangAndCharConfig.LtBritetoPara_DoCtlVisible(
                    this.cmbCodepage.Top, ref y_UserParaLangAndCharConfig);

                // The heights the two managers wrote back become the heights of groupBox6 (main
                // page) and groupBox7 (language page). These must be set before the y_ values
                // below, which read them.
                this.groupBox6.Height = temp_thisFormHeight;
                this.groupBox7.Height = y_UserParaLangAndCharConfig;

                // Each y_ value is the bottom of that page's content plus the gap. For example, a
                // group box at Top 10 with Height 200 gives 10 + 200 + 6 = 216.
                y_UserParaA = this.groupBox6.Top + this.groupBox6.Height + iPitchForInterval;
                y_UserParaComm = this.groupBox5.Top + this.groupBox5.Height + iPitchForInterval;
                y_UserParaLangAndCharConfig = this.groupBox7.Top + this.groupBox7.Height + iPitchForInterval;
                y_UserParaCutter = this.groupBox1.Top + this.groupBox1.Height + iPitchForInterval;
                y_UserParaBuzzer = this.groupBox9.Top + this.groupBox9.Height + iPitchForInterval;
                y_UserParaB = this.txtFeedAfterPrint.Top + this.txtFeedAfterPrint.Height + iPitchForInterval;
                y_UserParaFactory = this.txtStartPageprtPosition.Top + this.txtStartPageprtPosition.Height +
                                    iPitchForInterval;

                // Takes the maximum over the pages. The main page and the language page always
                // count; the others count only when their visibility getter returned true.
                iBodyHeight = y_UserParaA;

                if (sbTabpUserParaComm_Visible && y_UserParaComm > iBodyHeight)
                    iBodyHeight = y_UserParaComm;
                if (y_UserParaLangAndCharConfig > iBodyHeight)
                    iBodyHeight = y_UserParaLangAndCharConfig;

                if (sbTabpUserParaCutter_Visible && y_UserParaCutter > iBodyHeight)
                    iBodyHeight = y_UserParaCutter;

                if (sbTabpUserParaBuzzer_Visible && y_UserParaBuzzer > iBodyHeight)
                    iBodyHeight = y_UserParaBuzzer;

                if (sbTabpB_Visible && y_UserParaB > iBodyHeight)
                    iBodyHeight = y_UserParaB;
                if (sbTabpFactory_Visible && y_UserParaFactory > iBodyHeight)
                    iBodyHeight = y_UserParaFactory;

                // Adds the tab header height so the tallest page fits below the headers. For
                // example, 216 becomes 216 + C_Pagec_TabTitleHeight.
                iBodyHeight += GlobalConstVar.C_Pagec_TabTitleHeight;

                this.tabcA.Height = iBodyHeight;

                // Both buttons share one row, one gap below the tab control.
                this.btnOK.Top = this.tabcA.Top + this.tabcA.Height + iPitchForInterval;
                this.btnGet.Top = this.btnOK.Top;

                // The width repeats the tab control's left margin on the right.
                // temp_thisFormHeight is reused here as the client height: buttons' bottom, gap
                // and status strip.
                iFormWidth = this.tabcA.Left * 2 + this.tabcA.Width;
                temp_thisFormHeight = this.btnOK.Top + this.btnOK.Height + iPitchForInterval + this.statusStripA.Height;

                this.ClientSize = new System.Drawing.Size(iFormWidth, temp_thisFormHeight);
                // This runs from the constructor, before the form is shown, so the start position
                // still applies.
                this.StartPosition = FormStartPosition.CenterParent;
            }
        }

        /**
     * 初始化语言
     * 参数:
     * void
     * 返回:
     * void
     * 其它说明:
     * 无
     */
        public void InitLanguage_SetShow_pnlUserParaLangAndCharConfig(string tmpfBritetoName)
        {
            // Clears and rebuilds the language page rows, so a repeated call does not add
            // duplicates. The order of LtBritetoPara_Add calls is the row order the manager holds.
            Obj_Ult_BritetoPara obj_Ult_BritetoPara;
            this.M_ObjUltBritetoParaManage_pnlUserParaLangAndCharConfig.LtBritetoPara_Clear();

            // Each row pairs a caption label with its input control. TheHeight is taken from the
            // control, and TheTitle is a language string.
            obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            this.M_ObjUltBritetoParaManage_pnlUserParaLangAndCharConfig.LtBritetoPara_Add(obj_Ult_BritetoPara);
            obj_Ult_BritetoPara.VisibleIsY = true;
            obj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210218_11;
            obj_Ult_BritetoPara.TheHeight = this.cmbCodepage.Height;
            obj_Ult_BritetoPara.LtCtl_Clear();
            obj_Ult_BritetoPara.LtCtl_Add(this.label6);
            obj_Ult_BritetoPara.LtCtl_Add(this.cmbCodepage);

            obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            this.M_ObjUltBritetoParaManage_pnlUserParaLangAndCharConfig.LtBritetoPara_Add(obj_Ult_BritetoPara);
            obj_Ult_BritetoPara.VisibleIsY = true;
            obj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210294_11;
            obj_Ult_BritetoPara.TheHeight = this.cmbInternatCharSet.Height;
            obj_Ult_BritetoPara.LtCtl_Clear();
            obj_Ult_BritetoPara.LtCtl_Add(this.label7);
            obj_Ult_BritetoPara.LtCtl_Add(this.cmbInternatCharSet);

            obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            this.M_ObjUltBritetoParaManage_pnlUserParaLangAndCharConfig.LtBritetoPara_Add(obj_Ult_BritetoPara);
            obj_Ult_BritetoPara.VisibleIsY = true;
            obj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210270_11;
            obj_Ult_BritetoPara.TheHeight = this.cmbLanguageModel.Height;
            obj_Ult_BritetoPara.LtCtl_Clear();
            obj_Ult_BritetoPara.LtCtl_Add(this.lblLanguageModel);
            obj_Ult_BritetoPara.LtCtl_Add(this.cmbLanguageModel);

            obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            this.M_ObjUltBritetoParaManage_pnlUserParaLangAndCharConfig.LtBritetoPara_Add(obj_Ult_BritetoPara);
            obj_Ult_BritetoPara.VisibleIsY = true;
            obj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210298_11;
            obj_Ult_BritetoPara.TheHeight = this.cmbChineseMode.Height;
            obj_Ult_BritetoPara.LtCtl_Clear();
            obj_Ult_BritetoPara.LtCtl_Add(this.lblChineseMode);
            obj_Ult_BritetoPara.LtCtl_Add(this.cmbChineseMode);

            obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            this.M_ObjUltBritetoParaManage_pnlUserParaLangAndCharConfig.LtBritetoPara_Add(obj_Ult_BritetoPara);
            obj_Ult_BritetoPara.VisibleIsY = true;
            obj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210117_11;
            obj_Ult_BritetoPara.TheHeight = this.cmbInternatCharSet.Height;
            obj_Ult_BritetoPara.LtCtl_Clear();
            obj_Ult_BritetoPara.LtCtl_Add(this.label2);
            obj_Ult_BritetoPara.LtCtl_Add(this.comboBox2);
            // The Arabic row is kept but marked hidden when the permission says Arabic is not
            // supported. The same test disables comboBox2 in Init1 and skips it on read and write.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0133000001__ArabicCharacterDistortion_SupportType ==
                GlobalConstVar.CV_PmsRes_0133000001__ArabicCharacterDistortion_SupportType__02_IsN)
            {
                obj_Ult_BritetoPara.VisibleIsY = false;
            }

            obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            this.M_ObjUltBritetoParaManage_pnlUserParaLangAndCharConfig.LtBritetoPara_Add(obj_Ult_BritetoPara);
            obj_Ult_BritetoPara.VisibleIsY = true;
            obj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210118_11;
            obj_Ult_BritetoPara.TheHeight = this.comboBox11.Height;
            obj_Ult_BritetoPara.LtCtl_Clear();
            obj_Ult_BritetoPara.LtCtl_Add(this.label18);
            obj_Ult_BritetoPara.LtCtl_Add(this.comboBox11);
            // The Vietnamese row uses the same pattern with its own permission. Init1, the read
            // and the write test the same value.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0134000001__VietnameseDistortion_SupportType ==
                GlobalConstVar.CV_PmsRes_0134000001__VietnameseDistortion_SupportType__02_IsN)
            {
                obj_Ult_BritetoPara.VisibleIsY = false;
            }

            // The font row exists only for models in TP585LFontSetting whose firmware check set
            // isSetFont. For other models the row is never added, not just hidden.
            if ((GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.TP585LFontSetting) == true) &&
                (isSetFont == true))
            {
                obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
                this.M_ObjUltBritetoParaManage_pnlUserParaLangAndCharConfig.LtBritetoPara_Add(obj_Ult_BritetoPara);
                obj_Ult_BritetoPara.VisibleIsY = true;
                obj_Ult_BritetoPara.TheHeight = this.comboBox3.Height;
                obj_Ult_BritetoPara.LtCtl_Clear();
                obj_Ult_BritetoPara.LtCtl_Add(this.label3);
                obj_Ult_BritetoPara.LtCtl_Add(this.comboBox3);
            }

        }

        /**
     * 初始化语言
     * 参数:
     * void
     * 返回:
     * void
     * 其它说明:
     * 无
     */
        public void InitLanguage_SetShow(string tmpfBritetoName)
        {
            // The language page rows are built first and the main page rows next. Sizing runs at
            // the end, because it reads both managers.
            this.InitLanguage_SetShow_pnlUserParaLangAndCharConfig(tmpfBritetoName);

            Obj_Ult_BritetoPara obj_Ult_BritetoPara;
            // Clears the main page rows so this method can be called again without duplicating
            // them.
            this.M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Clear();

            // Each block below creates a row, registers it and fills it in. Any visibility test
            // after a block applies to the row just created.
            obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            this.M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(obj_Ult_BritetoPara);
            obj_Ult_BritetoPara.VisibleIsY = true;
            obj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210095_11;
            obj_Ult_BritetoPara.TheHeight = this.comboBox1.Height;
            obj_Ult_BritetoPara.LtCtl_Clear();
            obj_Ult_BritetoPara.LtCtl_Add(this.label1);
            obj_Ult_BritetoPara.LtCtl_Add(this.comboBox1);

            obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            this.M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(obj_Ult_BritetoPara);
            obj_Ult_BritetoPara.VisibleIsY = true;
            obj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210166_11;
            obj_Ult_BritetoPara.TheHeight = this.cmbPaperWidth.Height;
            obj_Ult_BritetoPara.LtCtl_Clear();
            obj_Ult_BritetoPara.LtCtl_Add(this.label13);
            obj_Ult_BritetoPara.LtCtl_Add(this.cmbPaperWidth);

            obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            this.M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(obj_Ult_BritetoPara);
            obj_Ult_BritetoPara.VisibleIsY = true;
            obj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210335_11;
            obj_Ult_BritetoPara.TheHeight = this.comboBox7.Height;
            obj_Ult_BritetoPara.LtCtl_Clear();
            obj_Ult_BritetoPara.LtCtl_Add(this.lblAutoLineFeed);
            obj_Ult_BritetoPara.LtCtl_Add(this.comboBox7);

            obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            this.M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(obj_Ult_BritetoPara);
            obj_Ult_BritetoPara.VisibleIsY = true;
            obj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210262_13;
            obj_Ult_BritetoPara.TheHeight = this.comboBox9.Height;
            obj_Ult_BritetoPara.LtCtl_Clear();
            obj_Ult_BritetoPara.LtCtl_Add(this.label16);
            obj_Ult_BritetoPara.LtCtl_Add(this.comboBox9);

            // Applies to the comboBox9 row just built. Models in the no-resolution list get the
            // row hidden and both resolution flags cleared; all others get both flags set.
            if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_Resolution_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
            {
                M_ToGet_Resolution = false;
                M_ToSet_Resolution = false;
                obj_Ult_BritetoPara.VisibleIsY = false;
            }
            else
            {
                M_ToGet_Resolution = true;
                M_ToSet_Resolution = true;
            }

            obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            this.M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(obj_Ult_BritetoPara);
            obj_Ult_BritetoPara.VisibleIsY = true;
            obj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210220_11;
            obj_Ult_BritetoPara.TheHeight = this.comboBox10.Height;
            obj_Ult_BritetoPara.LtCtl_Clear();
            obj_Ult_BritetoPara.LtCtl_Add(this.label17);
            obj_Ult_BritetoPara.LtCtl_Add(this.comboBox10);

            obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            this.M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(obj_Ult_BritetoPara);
            obj_Ult_BritetoPara.VisibleIsY = true;
            obj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210130_11;
            obj_Ult_BritetoPara.TheHeight = this.cbxCommPort.Height;
            obj_Ult_BritetoPara.LtCtl_Clear();
            obj_Ult_BritetoPara.LtCtl_Add(this.label26);
            obj_Ult_BritetoPara.LtCtl_Add(this.cbxCommPort);
            // The comm port row is hidden when the device forbids setting the port. btnOK_Click
            // and ReadAllParameters test the same permission and skip the port.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_CommPort_SetIsN)
            {
                obj_Ult_BritetoPara.VisibleIsY = false;
            }

            obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            this.M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(obj_Ult_BritetoPara);
            obj_Ult_BritetoPara.VisibleIsY = true;
            obj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_Pos_00010035_11;
            obj_Ult_BritetoPara.TheHeight = this.btnViewNoteInfo.Height;
            obj_Ult_BritetoPara.LtCtl_Clear();
            obj_Ult_BritetoPara.LtCtl_Add(this.btnViewNoteInfo);
            // The note button row is shown only when GSwitchProgrammer is set, which replaces the
            // true assigned just above.
            if (GlobalUtilityVar.GSwitchProgrammer)
                obj_Ult_BritetoPara.VisibleIsY = true;
            else
                obj_Ult_BritetoPara.VisibleIsY = false;

            obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            this.M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(obj_Ult_BritetoPara);
            obj_Ult_BritetoPara.VisibleIsY = true;
            obj_Ult_BritetoPara.TheTitle = "";
            obj_Ult_BritetoPara.TheHeight = this.comboBox5.Height;
            obj_Ult_BritetoPara.LtCtl_Clear();
            obj_Ult_BritetoPara.LtCtl_Add(this.label14);
            obj_Ult_BritetoPara.LtCtl_Add(this.comboBox5);
            // The comboBox5 row is hidden unless the comma-wrapped model name, after
            // ModelName2ModelName, is in SoundSetting. The read and write for comboBox5 use the
            // same test.
            if ((GlobalCmnVar.ContainsBritetoName(
                     GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","),
                     GlobalConst.SoundSetting) == false))
            {
                obj_Ult_BritetoPara.VisibleIsY = false;
            }

            obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            this.M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(obj_Ult_BritetoPara);
            obj_Ult_BritetoPara.VisibleIsY = true;
            obj_Ult_BritetoPara.TheTitle = "";
            obj_Ult_BritetoPara.TheHeight = this.comboBox8.Height;
            obj_Ult_BritetoPara.LtCtl_Clear();
            obj_Ult_BritetoPara.LtCtl_Add(this.label19);
            obj_Ult_BritetoPara.LtCtl_Add(this.comboBox8);
            // The comboBox8 row uses the same SoundSetting test, so the two rows are shown or
            // hidden together.
            if ((GlobalCmnVar.ContainsBritetoName(
                     GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","),
                     GlobalConst.SoundSetting) == false))
            {
                obj_Ult_BritetoPara.VisibleIsY = false;
            }

            // Sizing is requested only after both managers hold their rows. In debug mode the
            // designer size stays.
            if (GlobalUtilityVar.GIsDebug == false)
            {
                this.SetShow_FormWidthOrOther_ParaSetDynamicA(tmpfBritetoName);
            }//End if

        }

        /// <summary>
        /// 附加参数页是否显示
        /// </summary>
        public bool Get_tabpB_Visible()
        {
            // Visible unless the device permission differs from the tab-B "IsY" value. In debug
            // mode the page is forced visible either way.
            bool bTheResult = true;
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9902010002__FormSetting_UserParaBVisible__Type !=
                GlobalConstVar.CV_PmsRes_9902010002__FormSetting_TabBVisible__01_IsY)
            {
                bTheResult = false;
            }

            // Debug mode overrides the permission result.
            if (GlobalUtilityVar.GIsDebug == true)
            {
                bTheResult = true;
            }

            return bTheResult;
        }

        /// <summary>
        /// 工厂参数页是否显示
        /// </summary>
        public bool Get_tabpFactory_Visible()
        {
            // Hidden by default. The page becomes visible only when factory mode is on and the
            // permission equals the factory "IsY" value.
            bool bTheResult = false;
            if ((GlobalDalnerixVar.IsFactory == true) &&
                (GlobalCmnDalnerixVar.CurrBriteto.Permission_9902010001_FormSetting_FactoryParaBVisible_Type ==
                 GlobalConstVar.CV_PmsRes_FormSetting_TabFactoryVisible_01_IsY))
            {
                bTheResult = true;
            }

            // Debug mode shows the factory page even outside factory mode.
            if (GlobalUtilityVar.GIsDebug == true)
            {
                bTheResult = true;
            }

            return bTheResult;
        }

        /// <summary>
        /// 蜂鸣器参数页是否显示
        /// </summary>
        public bool Get_tabpUserParaBuzzer_Visible()
        {
            // Hidden for models in the buzzer no-support list. It reads printer.ModelName, so the
            // printer field must be set before this is called.
            bool bTheResult = true;
            if (GlobalCmnVar.ContainsBritetoName(
                    GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","),
                    GlobalConst.FTN_Buzzer_AllPara_OfTemp1__SupportStyle__02_IsN) == true)
            {
                bTheResult = false;
            }

            return bTheResult;
        }

        /// <summary>
        /// 切刀参数页是否显示
        /// </summary>
        public bool Get_tabpUserParaCutter_Visible()
        {
            // Hidden when the master cut permission is the "IsN" value. InitLanguage also disables
            // groupBox1 and groupBox9 in that case, and the cut reads and writes are skipped.
            bool bTheResult = true;
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9999020101__MasterSwitch_Cut__Type ==
                GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN)
            {
                bTheResult = false;
            }

            return bTheResult;
        }

        /// <summary>
        /// 串口参数页是否显示
        /// </summary>
        public bool Get_tabpUserParaComm_Visible()
        {
            // Hidden for models in the serial no-support list. The individual serial fields are
            // further limited by their own lists in InitLanguage.
            bool bTheResult = true;
            if (GlobalCmnVar.ContainsBritetoName(
                    GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","),
                    GlobalConst.FTN_Com_AllPara_OfTemp1__SupportStyle__02_IsN) == true)
            {
                bTheResult = false;
            }

            return bTheResult;
        }

        /// <summary>
        /// 初始化界面文字及各参数的可用状态
        /// </summary>
        public void InitLanguage()
        {
            // Uses the same getters as the sizing code, so a page removed here is also left out of
            // the height calculation.
            bool sbTabpB_Visible = this.Get_tabpB_Visible();
            bool sbTabpFactory_Visible = this.Get_tabpFactory_Visible();
            bool sbTabpUserParaBuzzer_Visible = this.Get_tabpUserParaBuzzer_Visible();
            bool sbTabpUserParaCutter_Visible = this.Get_tabpUserParaCutter_Visible();
            bool sbTabpUserParaComm_Visible = this.Get_tabpUserParaComm_Visible();
            string sTemp = "";

            // Strips a leading language prefix from the designer title.
            this.Text = GlobalDalnerixVar.TrimPreLangStrFromTitle(this.Text);
            this.btnViewNoteInfo.Text = GlobalLangVar.SLang_Pos_00010035_11;
            this.btnGet.Text = GlobalLangVar.SLang_All_00210102_11;
            this.btnOK.Text = GlobalLangVar.SLang_All_00210102_16;
            // These three pages share one caption string.
            this.tabpUserParaA.Text = GlobalLangVar.SLang_All_00210091_11;
            this.tabpB.Text = GlobalLangVar.SLang_All_00210091_11;
            this.tabpFactory.Text = GlobalLangVar.SLang_All_00210091_11;

            // Hidden pages are taken off tabcA through SetTabControlPageVisible rather than by
            // setting Visible on the page.
            if (sbTabpB_Visible == false)
            {
                GlobalCmnVar.SetTabControlPageVisible(this.tabcA, this.tabpB, false);
            }

            if (sbTabpFactory_Visible == false)
            {
                GlobalCmnVar.SetTabControlPageVisible(this.tabcA, this.tabpFactory, false);
            }

            if (sbTabpUserParaBuzzer_Visible == false)
            {
                GlobalCmnVar.SetTabControlPageVisible(this.tabcA, this.tabpUserParaBuzzer, false);
            }

            if (sbTabpUserParaCutter_Visible == false)
            {
                GlobalCmnVar.SetTabControlPageVisible(this.tabcA, this.tabpUserParaCutter, false);
            }

            if (sbTabpUserParaComm_Visible == false)
            {
                GlobalCmnVar.SetTabControlPageVisible(this.tabcA, this.tabpUserParaComm, false);
            }

            // The comm tab caption is a template whose {0} is replaced by a second language
            // string.
            sTemp = GlobalLangVar.SLang_All_00210191_54;
            sTemp = GlobalCmnVar.StringFullReplace(sTemp, "{0}", GlobalLangVar.SLang_All_00210191_14);
            this.tabpUserParaComm.Text = sTemp;
            this.groupBox5.Text = "";

            // The language tab takes groupBox7's caption before that caption is blanked. Reversing
            // these two lines would leave the tab text empty.
            this.tabpUserParaLangAndCharConfig.Text = this.groupBox7.Text;
            this.groupBox7.Text = "";

            this.tabpUserParaCutter.Text = GlobalLangVar.SLang_All_00210305_11;
            this.tabpUserParaBuzzer.Text = GlobalLangVar.SLang_All_00210304_11;
            this.groupBox6.Text = "";

            //省纸回退
            this.lblSavePaperBack.Text = GlobalLangVar.SLang_All_00210114_11 + GlobalLangVar.SLang_All_00010002_11;
            // Both flags are reset first, so a second call cannot keep stale true values. They
            // become true only when the permission grants read and write and the app is in factory
            // mode. Otherwise the combo is disabled and the support text shows the other string.
            this.ToDoRead_SavePaperBack = false;
            this.ToDoWrite_SavePaperBack = false;
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0132000001__SavePaperBack_GetAndSet__Type ==
                GlobalConstVar.CV_PmsRes_0132000001__SavePaperBack_GetAndSet__01_RIsY_WIsY)
            {
                if (GlobalDalnerixVar.IsFactory == true)
                {
                    this.txtSupport_SavePaperBack.Text = GlobalLangVar.SLang_All_00010024_11;
                    this.cmbSavePaperBack.Enabled = true;
                    this.ToDoRead_SavePaperBack = true;
                    this.ToDoWrite_SavePaperBack = true;
                }
                else
                {
                    this.txtSupport_SavePaperBack.Text = GlobalLangVar.SLang_All_00010023_11;
                    this.cmbSavePaperBack.Enabled = false;
                }
            }
            else
            {
                this.txtSupport_SavePaperBack.Text = GlobalLangVar.SLang_All_00010023_11;
                this.cmbSavePaperBack.Enabled = false;
            }

            // Items come from the device's caption/value map. The read and the write fetch the
            // same map again to translate between caption and value.
            this.cmbSavePaperBack.Items.Clear();
            System.Collections.Generic.Dictionary<string, string>
                dictForSavePaperBack = new System.Collections.Generic.Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetSavePaperBackInfo(ref dictForSavePaperBack);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(dictForSavePaperBack, this.cmbSavePaperBack);

            // Chinese encoding captions come from the device map. btnOK_Click and
            // ReadAllParameters look the caption or value up in a fresh copy of this map.
            this.cmbChineseMode.Items.Clear();
            System.Collections.Generic.Dictionary<string, string>
                dictForChineseMode = new System.Collections.Generic.Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetChineseModeInfo(ref dictForChineseMode);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(dictForChineseMode, this.cmbChineseMode);

            //起始打印位置
            this.ToDoRead_StartPageprtPosition = false;
            // Both flags start false. They are set below only for factory mode with permission,
            // and the text box is enabled only in that case.
            this.ToDoWrite_StartPageprtPosition = false;
            this.lblStartPageprtPosition.Text = GlobalLangVar.SLang_All_00210124_11 + GlobalLangVar.SLang_All_00010002_11;
            // The support text starts as "min~max" plus a unit string. For example, 0 and 18 give
            // "0~18", followed by SLang_All_00210105_11, and then a bracketed support note is
            // appended.
            sTemp = this.StartPageprtPosition_ValueMin.ToString() + "~" + this.StartPageprtPosition_ValueMax.ToString() +
                    GlobalLangVar.SLang_All_00210105_11;
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0131000001__StartPageprtPosition_SupportStyle__Type ==
                GlobalConstVar.CV_PmsRes_0131000001__StartPageprtPosition_SupportStyle__01_IsY)
            {
                // Outside factory mode the field is shown but disabled, and the support note uses
                // the other string.
                if (GlobalDalnerixVar.IsFactory == true)
                {
                    sTemp = sTemp + " (" + GlobalLangVar.SLang_All_00010024_11 + ")";
                    this.txtStartPageprtPosition.Enabled = true;
                    this.ToDoRead_StartPageprtPosition = true;
                    this.ToDoWrite_StartPageprtPosition = true;
                }
                else
                {
                    sTemp = sTemp + " (" + GlobalLangVar.SLang_All_00010023_11 + ")";
                    this.txtStartPageprtPosition.Enabled = false;
                }
            }
            else
            {
                sTemp = sTemp + " (" + GlobalLangVar.SLang_All_00010023_11 + ")";
                this.txtStartPageprtPosition.Enabled = false;
            }

            this.txtSupport_StartPageprtPosition.Text = sTemp;

            //打印后走纸
            this.lblFeedAfterPrint.Text = GlobalLangVar.SLang_All_00210122_11 + GlobalLangVar.SLang_All_00010002_11;
            // The range text is built the same way, e.g. "0~21" plus the unit string.
            sTemp = this.FeedAfterPrint_ValueMin.ToString() + "~" + this.FeedAfterPrint_ValueMax.ToString() +
                    GlobalLangVar.SLang_All_00210105_11;
            this.ToDoRead_FeedAfterPrint = false;
            this.ToDoWrite_FeedAfterPrint = false;
            // Only the permission is tested here, so the field can be active outside factory mode.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0136000001__FeedAfterPrint_SupportStyle__Type ==
                GlobalConstVar.CV_PmsRes_0136000001__FeedAfterPrint_SupportStyle__01_IsY)
            {
                sTemp = sTemp + " (" + GlobalLangVar.SLang_All_00010024_11 + ")";
                this.txtFeedAfterPrint.Enabled = true;
                this.ToDoRead_FeedAfterPrint = true;
                this.ToDoWrite_FeedAfterPrint = true;
            }
            else
            {
                sTemp = sTemp + " (" + GlobalLangVar.SLang_All_00010023_11 + ")";
                this.txtFeedAfterPrint.Enabled = false;
            }

            // A second bracketed note is appended, built from a template whose {0} is replaced by
            // "0".
            sTemp = sTemp + " (" + GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210123_11, "{0}", "0") + ")";
            this.txtSupport_FeedAfterPrint.Text = sTemp;

            //串口参数
            if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComBaudRate_GetAndSetStyle__04_RIsN_WIsN_SupportIsN) == true)
            {
                // For models in the baud-rate no-support list, the combo is disabled and its
                // selection cleared to -1. The read and the write test the same list, so the value
                // is neither fetched nor sent. The next four blocks follow the same pattern for
                // data bits, stop bits, parity and flow control.
                this.cmbBaudRate.Enabled = false;
                this.cmbBaudRate.SelectedIndex = -1;
            }
            else
            {
                this.cmbBaudRate.Enabled = true;
            }

            if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComDataBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN) == true)
            {
                this.cmbDataLength.Enabled = false;
                this.cmbDataLength.SelectedIndex = -1;
            }
            else
            {
                this.cmbDataLength.Enabled = true;
            }

            if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComStopBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN) == true)
            {
                this.comboBox6.Enabled = false;
                this.comboBox6.SelectedIndex = -1;
            }
            else
            {
                this.comboBox6.Enabled = true;
            }

            if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComParityCheck_GetAndSetStyle__04_RIsN_WIsN_SupportIsN) == true)
            {
                this.cmbParitySelecttion.Enabled = false;
                this.cmbParitySelecttion.SelectedIndex = -1;
            }
            else
            {
                this.cmbParitySelecttion.Enabled = true;
            }

            if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComFlowControl_GetAndSetStyle__04_RIsN_WIsN_SupportIsN) == true)
            {
                this.cmbHandshaking.Enabled = false;
                this.cmbHandshaking.SelectedIndex = -1;
            }
            else
            {
                this.cmbHandshaking.Enabled = true;
            }

            // When both resolution flags are false, comboBox9 is disabled and cleared, matching
            // the skipped dpi read and write.
            if ((M_ToGet_Resolution || M_ToSet_Resolution) == false)
            {
                this.comboBox9.Enabled = false;
                this.comboBox9.SelectedIndex = -1;
            }
            else
            {
                this.comboBox9.Enabled = true;
            }

            //蜂鸣器
            if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_BuzzerSwitch_OfTemp1__SupportStyle__02_IsN) == true)
            {
                // The buzzer switch check box is disabled for models in its no-support list. The
                // read and write of PARA_buzzer_enable from checkBox3 use the same list.
                this.checkBox3.Enabled = false;
            }
            else
            {
                this.checkBox3.Enabled = true;
            }

            if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_BuzzerSoundVolume_OfTemp1__SupportStyle__02_IsN) == true)
            {
                // The volume combo is disabled and cleared for models in its no-support list.
                this.comboBox4.Enabled = false;
                this.comboBox4.SelectedIndex = -1;
            }
            else
            {
                this.comboBox4.Enabled = true;
            }

            // With the master cut permission set to "IsN", groupBox1 and groupBox9 are disabled.
            // This is the same condition under which the cut values and the cut buzzer bytes are
            // neither read nor written.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9999020101__MasterSwitch_Cut__Type ==
                GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN)
            {
                this.groupBox1.Enabled = false;
                this.groupBox9.Enabled = false;
            }

            //打印浓度
            if (GlobalConst.FTN_UseGetPrintDensityInfoStyle__01_UseIsY.Contains("," + printer.ModelName + ","))
            {
                // Models in this list take density captions and values from the device. comboBox1
                // is filled from the same dictionary that the read and write later use.
                GlobalCmnDalnerixVar.CurrBriteto.GetPrintDensityInfo(ref this.M_DictPrintDensity);
                GlobalCmnDalnerixVar.SetComboBoxItemsByDict(this.M_DictPrintDensity, this.comboBox1);
            }
            else
            {
                System.Collections.Generic.Dictionary<string, string>.ValueCollection densityValues =
                    this.M_DictPrintDensity.Values;
                foreach (string sValue in densityValues)
                {
                    this.M_DictPrintDensity.Remove(sValue);
                }

                // Other models get four levels whose caption and value are the same string, "1" to
                // "4". For example, a comboBox1 text of "3" is written as value 3.
                for (int iLevel = 1; iLevel <= 4; iLevel++)
                {
                    this.M_DictPrintDensity.Add(iLevel.ToString(), iLevel.ToString());
                }

                GlobalCmnDalnerixVar.SetComboBoxItemsByDict(this.M_DictPrintDensity, this.comboBox1);
            }

            // Captions for the cut check box, the power-on cut group and the line-feed label are
            // set last.
            this.checkBox1.Text = GlobalLangVar.SLang_All_00210333_11;
            this.grpCutPaperPower.Text = GlobalLangVar.SLang_All_00210334_11;
            this.lblAutoLineFeed.Text = GlobalLangVar.SLang_All_00210335_11 + GlobalLangVar.SLang_All_00010002_11;
        }

        /// <summary>
        /// The order here matters. M_BritetoName and isSetFont must be set before InitLanguage_SetShow,
        /// which tests both. InitLanguage_SetShow must run before InitLanguage, which reads the
        /// resolution flags it sets. The port lists are rebuilt last.
        /// </summary>
        public FormSetting_TP585(BasePrinter briteto)
        {
            // Controls must exist before any code below touches them.
            InitializeComponent();
            this.printer = briteto;
            this.M_KeyCommand = new Command_Key(briteto);
            M_BritetoName = briteto.ModelName;

            // Factory mode selects area 0, which also makes btnOK_Click send the unlock command
            // before writing.
            M_KeyArea = GlobalConst.IsFactory == true ? (byte)0 : (byte)1;

            // The firmware version check is done once, so isSetFont is fixed for the lifetime of
            // the form.
            isSetFont = printer.MoreVersionESC("2.00.00");

            // Init1 clears and disables the Arabic and Vietnamese combos per permission and sets
            // the two all-switch check boxes.
            this.Init1();

            //多语言设置
            this.InitLanguage_SetShow(briteto.ModelName);
            this.InitLanguage();

            // The constructor does no reading. FormSetting_TP585_Load starts the read through the
            // timer once the form loads.
            this.Act_FormSetting_TP585_Load_Part_1();
        }

        private void Act_FormSetting_TP585_Load_Part_1()
        {
            //通信端口始终支持USB
            this.comboBox10.Enabled = true;
            // The order of these two items fixes the mapping: index 0 or 1 is the byte written to
            // PARA_usb_interface_select, and the read selects the index equal to the byte.
            this.comboBox10.Items.Clear();
            this.comboBox10.Items.Add(GlobalCmnVar.GetLangStr("USBSet_USB"));
            this.comboBox10.Items.Add(GlobalCmnVar.GetLangStr("USBSet_VirtualCom"));

            // Default port list. Each ComboBoxItem carries the byte written to
            // PARA_com_port_select: 1 for the first item and 0 for the second. The read selects
            // the item whose Value equals the byte.
            this.cbxCommPort.Items.Clear();
            ComboBoxItem tmpItemPortA = new ComboBoxItem();
            tmpItemPortA.Value = 1;
            tmpItemPortA.Text = PrinterConfigure.ResourceMine.ComTitle;
            this.cbxCommPort.Items.Add(tmpItemPortA);
            tmpItemPortA = new ComboBoxItem();
            tmpItemPortA.Value = 0;
            tmpItemPortA.Text = PrinterConfigure.ResourceMine.BtTitle;
            this.cbxCommPort.Items.Add(tmpItemPortA);

            // Handshaking captions are loaded here. Their indexes are mapped to device values
            // through Handshaking_ItemIndexs and Handshaking_Values on read and write.
            GlobalDalnerixVar.SetComboBoxItems(cmbHandshaking, GlobalDalnerixVar.Handshaking_Captions);
            // The port combo is editable only when the device allows setting the port.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_CommPort_SetIsN == false)
            {
                this.cbxCommPort.Enabled = true;
            }
            else
            {
                this.cbxCommPort.Enabled = false;
            }


            //TP585L
            if (GlobalConst.PortSetting_TP585L.Contains("," + printer.ModelName + ","))
            {
                // For models in PortSetting_TP585L, the list is replaced by two plain strings with
                // no ComboBoxItem value. Read and write then map index 0 to byte 4 and index 1 to
                // byte 10 in their own branch, separate from the branch that casts items to
                // ComboBoxItem.
                this.cbxCommPort.Items.Clear();
                this.cbxCommPort.Items.Add(GlobalLangVar.SLang_All_00240513_05);
                this.cbxCommPort.Items.Add(GlobalLangVar.SLang_All_00240513_06);
            }

            // Visible is set true here, and no branch below sets it false. The layout row's
            // VisibleIsY, taken from GSwitchProgrammer, is a separate setting.
            this.btnViewNoteInfo.Visible = true;
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_CommPort_SetIsN)
            {
                this.btnViewNoteInfo.Visible = true;
            }
            else
            {
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9999020101__MasterSwitch_Cut__Type ==
                    GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN)
                {
                    this.btnViewNoteInfo.Visible = true;
                }
                else
                {
                    if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0133000001__ArabicCharacterDistortion_SupportType ==
                        GlobalConstVar.CV_PmsRes_0133000001__ArabicCharacterDistortion_SupportType__02_IsN)
                    {
                        this.btnViewNoteInfo.Visible = true;
                    }
                    else
                    {
                        if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0134000001__VietnameseDistortion_SupportType ==
                            GlobalConstVar.CV_PmsRes_0134000001__VietnameseDistortion_SupportType__02_IsN)
                        {
                            this.btnViewNoteInfo.Visible = true;
                        }
                    }
                }
            }

        }

        private void FormSetting_TP585_Load(object sender, EventArgs e)
        {
            // Runs when the form loads. The read is scheduled through the timer, so it runs from a
            // later tick on the UI thread rather than inside Load.
            this.Act_DoRead();
        }

        private void Act_DoRead()
        {
            try
            {
                // Enabling tmGet schedules one ReadAllParameters call. tmGet_Tick disables the
                // timer again, so each request triggers one read.
                this.btnGet.Enabled = false;
                tmGet.Enabled = true;
            }
            finally
            {
                this.btnGet.Enabled = true;
            }
        }

        #region CheckData

        /**
 * 检查数据的有效性
 * 参数:
 * void

 * 返回:
 * bool
 */
        private bool CheckData()
        {
            // Checks only the two numeric factory fields, and only when they are about to be
            // written. The first failure shows a range message and returns false, which stops the
            // save.
            string SMessage = "";

            int iTemp;
            int iStartPageprtPosition = 0;
            int iFeedAfterPrint = 0;

            // Both the permission and the write flag must hold. Outside factory mode the flag
            // stays false, so this text box is not checked.
            if ((GlobalCmnDalnerixVar.CurrBriteto.Permission_0131000001__StartPageprtPosition_SupportStyle__Type ==
                 GlobalConstVar.CV_PmsRes_0131000001__StartPageprtPosition_SupportStyle__01_IsY) &&
                (this.ToDoWrite_StartPageprtPosition == true))
            {
                // Empty or non-numeric text fails TryParse and gets the same message as an
                // out-of-range value. In the template, {0} is the field name, {1} the minimum and
                // {2} the maximum.
                if (int.TryParse(this.txtStartPageprtPosition.Text, out iTemp) == false)
                {
                    SMessage = GlobalLangVar.SLang_All_00010021_11;
                    SMessage = GlobalCmnVar.StringFullReplace(SMessage, "{0}", GlobalLangVar.SLang_All_00210124_11);
                    SMessage = GlobalCmnVar.StringFullReplace(SMessage, "{1}", this.StartPageprtPosition_ValueMin + "");
                    SMessage = GlobalCmnVar.StringFullReplace(SMessage, "{2}", this.StartPageprtPosition_ValueMax + "");
                    GlobalCmnVar.ShowDefMsg(SMessage);
                    return false;
                }
                else
                {
                    // The bounds are inclusive: with 0..18, the value 18 passes and 19 fails.
                    if (this.StartPageprtPosition_ValueMin <= iTemp && iTemp <= this.StartPageprtPosition_ValueMax)
                    {
                        iStartPageprtPosition = iTemp;
                    }
                    else
                    {
                        SMessage = GlobalLangVar.SLang_All_00010021_11;
                        SMessage = GlobalCmnVar.StringFullReplace(SMessage, "{0}",
                            GlobalLangVar.SLang_All_00210124_11);
                        SMessage = GlobalCmnVar.StringFullReplace(SMessage, "{1}",
                            this.StartPageprtPosition_ValueMin + "");
                        SMessage = GlobalCmnVar.StringFullReplace(SMessage, "{2}",
                            this.StartPageprtPosition_ValueMax + "");
                        GlobalCmnVar.ShowDefMsg(SMessage);
                        return false;
                    }
                }
            } //End if

            // Same check for feed-after-print with 0..21. For example, 21 passes, and 22 or "abc"
            // shows the message.
            if ((GlobalCmnDalnerixVar.CurrBriteto.Permission_0136000001__FeedAfterPrint_SupportStyle__Type ==
                 GlobalConstVar.CV_PmsRes_0136000001__FeedAfterPrint_SupportStyle__01_IsY) &&
                (this.ToDoWrite_FeedAfterPrint == true))
            {
                if (int.TryParse(this.txtFeedAfterPrint.Text, out iTemp) == false)
                {
                    SMessage = GlobalLangVar.SLang_All_00010021_11;
                    SMessage = GlobalCmnVar.StringFullReplace(SMessage, "{0}", GlobalLangVar.SLang_All_00210122_11);
                    SMessage = GlobalCmnVar.StringFullReplace(SMessage, "{1}", this.FeedAfterPrint_ValueMin + "");
                    SMessage = GlobalCmnVar.StringFullReplace(SMessage, "{2}", this.FeedAfterPrint_ValueMax + "");
                    GlobalCmnVar.ShowDefMsg(SMessage);
                    return false;
                }
                else
                {
                    if (this.FeedAfterPrint_ValueMin <= iTemp && iTemp <= this.FeedAfterPrint_ValueMax)
                    {
                        iFeedAfterPrint = iTemp;
                    }
                    else
                    {
                        SMessage = GlobalLangVar.SLang_All_00010021_11;
                        SMessage = GlobalCmnVar.StringFullReplace(SMessage, "{0}",
                            GlobalLangVar.SLang_All_00210122_11);
                        SMessage = GlobalCmnVar.StringFullReplace(SMessage, "{1}", this.FeedAfterPrint_ValueMin + "");
                        SMessage = GlobalCmnVar.StringFullReplace(SMessage, "{2}", this.FeedAfterPrint_ValueMax + "");
                        GlobalCmnVar.ShowDefMsg(SMessage);
                        return false;
                    }
                }
            } //end if

            // Also returns true when neither field was checked.
            return true;
        } //End Function

        #endregion CheckData

        #region Button_Save

        /// <summary>
        /// 通过串口核心法进行写入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Writes the parameters in a fixed order. _sThisResultFlag turns false at the first
            // failed write, every later write is skipped, and a failure message is shown instead
            // of saving the zone.
            int iTempFound = 0;
            string sTempNumA = "";
            string sTempValue = "";

            // Validation runs before the port is opened, so invalid factory input leaves the
            // printer untouched.
            if (CheckData() == false)
            {
                return;
            }

            // Remembers whether the port was already open, so the finally block closes it only if
            // this method opened it.
            bool isOpenFlag = printer.IsPortOpen;
            try
            {
                if (isOpenFlag == false)
                {
                    printer.OpenPort();
                }

                // In area 0 the parameters are unlocked before any write. Area 1 writes without
                // this step.
                if (M_KeyArea == 0)
                {
                    this.M_KeyCommand.DoActive(PrinterGDS.PARA_unlock_para);
                }

                // Chain flag: each write below runs only while it is still true.
                bool _sThisResultFlag = true;


                if (_sThisResultFlag == true)
                {
                    // The Arabic mode is sent as comboBox2's index, and only when the permission
                    // allows it.
                    if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0133000001__ArabicCharacterDistortion_SupportType !=
                        GlobalConstVar.CV_PmsRes_0133000001__ArabicCharacterDistortion_SupportType__02_IsN)
                    {
                        _sThisResultFlag = M_KeyCommand.SetValResult(M_KeyArea, Command_Key.PARA_arabic_print_mode,
                            (byte)this.comboBox2.SelectedIndex);
                    }
                }

                // For SoundSetting models, comboBox5 index 1 sends 0 and any other index sends 1.
                // The volume is comboBox8's index plus one, e.g. index 2 sends 3.
                // ReadAllParameters applies the inverse mapping.
                if ((_sThisResultFlag == true) &&
                    (GlobalCmnVar.ContainsBritetoName(
                        GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","),
                        GlobalConst.SoundSetting) == true))
                {
                    _sThisResultFlag = M_KeyCommand.SetValResult(M_KeyArea, Command_Key.PARA_buzzer_enable,
                        this.comboBox5.SelectedIndex == 1 ? 0 : 1);
                    if (_sThisResultFlag == true)
                    {
                        _sThisResultFlag = M_KeyCommand.SetValResult(M_KeyArea, Command_Key.PARA_Horn_Vol,
                            (byte)this.comboBox8.SelectedIndex + 1);
                    }
                }

                if ((_sThisResultFlag == true) &&
                    (GlobalCmnDalnerixVar.CurrBriteto.Permission_0134000001__VietnameseDistortion_SupportType !=
                     GlobalConstVar.CV_PmsRes_0134000001__VietnameseDistortion_SupportType__02_IsN))
                {
                    _sThisResultFlag = M_KeyCommand.SetValResult(M_KeyArea, Command_Key.PARA_vietnamese,
                        (byte)this.comboBox11.SelectedIndex);
                }

                if (_sThisResultFlag == true)
                {
                    // comboBox1's caption is mapped back through M_DictPrintDensity. The write
                    // happens only when the lookup reports iTempFound == 1; otherwise the step is
                    // skipped and the chain flag is unchanged.
                    sTempValue = GlobalCmnDalnerixVar.DictCaption2Value(this.comboBox1.Text, this.M_DictPrintDensity,
                        ref iTempFound);
                    if (iTempFound == 1)
                    {
                        _sThisResultFlag = M_KeyCommand.SetValResult(M_KeyArea, Command_Key.PARA_print_density,
                            byte.Parse(sTempValue));
                    }
                }

                if (_sThisResultFlag == true)
                {
                    // Index 0 of cmbLanguageModel writes chinese mode 1 and then the encoding
                    // looked up from cmbChineseMode's caption. Any other index writes 0 and sends
                    // no encoding.
                    if (this.cmbLanguageModel.SelectedIndex == this.LanguageModel_Index_ChineseJapaneseKorean)
                    {
                        _sThisResultFlag = M_KeyCommand.SetValResult(M_KeyArea, Command_Key.PARA_chinese_mode, (byte)1);
                        if (_sThisResultFlag == true)
                        {
                            System.Collections.Generic.Dictionary<string, string>
                                dictForChineseMode = new System.Collections.Generic.Dictionary<string, string>();
                            GlobalCmnDalnerixVar.CurrBriteto.GetChineseModeInfo(ref dictForChineseMode);
                            sTempValue = GlobalCmnDalnerixVar.DictCaption2Value(this.cmbChineseMode.Text,
                                dictForChineseMode, ref iTempFound);
                            if (iTempFound == 1)
                            {
                                _sThisResultFlag = M_KeyCommand.SetValResult(M_KeyArea, Command_Key.PARA_select_encode,
                                    byte.Parse(sTempValue));
                            }
                        }
                    }
                    else
                    {
                        _sThisResultFlag = M_KeyCommand.SetValResult(M_KeyArea, Command_Key.PARA_chinese_mode, (byte)0);
                    }
                }

                if (_sThisResultFlag == true)
                {
                    // The paper width is parsed from the three characters at offset 5 of the combo
                    // text, so the captions must keep that layout. A shorter caption or non-digits
                    // there throw, and the catch below shows the message.
                    _sThisResultFlag = M_KeyCommand.SetValResult(M_KeyArea, Command_Key.PARA_print_width,
                        short.Parse(this.cmbPaperWidth.Text.Substring(5, 3)));
                }

                // Each serial setting is sent only for models outside its no-support list, the
                // same lists that disabled the combos. Baud rate and data bits parse the combo
                // text; stop bits and parity send the index.
                if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComBaudRate_GetAndSetStyle__04_RIsN_WIsN_SupportIsN) == false)
                {
                    if (_sThisResultFlag == true)
                    {
                        _sThisResultFlag = M_KeyCommand.SetValResult(M_KeyArea, Command_Key.PARA_uart_baudrate,
                            int.Parse(this.cmbBaudRate.Text));
                    }
                }

                if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComDataBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN) == false)
                {
                    if (_sThisResultFlag == true)
                    {
                        _sThisResultFlag = M_KeyCommand.SetValResult(M_KeyArea, Command_Key.PARA_uart_databits,
                            byte.Parse(this.cmbDataLength.Text));
                    }
                }

                if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComStopBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN) == false)
                {
                    if (_sThisResultFlag == true)
                    {
                        _sThisResultFlag = M_KeyCommand.SetValResult(M_KeyArea, Command_Key.PARA_uart_stopbits,
                            (byte)this.comboBox6.SelectedIndex);
                    }
                }

                if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComParityCheck_GetAndSetStyle__04_RIsN_WIsN_SupportIsN) == false)
                {
                    if (_sThisResultFlag == true)
                    {
                        _sThisResultFlag = M_KeyCommand.SetValResult(M_KeyArea, Command_Key.PARA_uart_parity,
                            (byte)this.cmbParitySelecttion.SelectedIndex);
                    }
                }

                if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComFlowControl_GetAndSetStyle__04_RIsN_WIsN_SupportIsN) == false)
                {
                    if (_sThisResultFlag == true)
                    {
                        // The handshaking index is mapped to a value string through the paired
                        // arrays. That string, e.g. "1", is converted to int and then to byte. If
                        // no mapping is found, the write is skipped.
                        sTempNumA = GlobalDalnerixVar.ItemIndex2ItemValue(
                            this.cmbHandshaking.SelectedIndex, 
                            GlobalDalnerixVar.Handshaking_Values,
                            GlobalDalnerixVar.Handshaking_ItemIndexs, ref iTempFound);
                        if (iTempFound == 1)
                        {
                            _sThisResultFlag = M_KeyCommand.SetValResult(M_KeyArea, Command_Key.PARA_uart_flow_mode,
                                (byte)(System.Convert.ToInt32(sTempNumA)));
                        }
                    }
                }


                if (_sThisResultFlag == true)
                {

                    // Code page: GetCodeTableIndex gets the caption as its first argument and
                    // returns a number string that is parsed as a byte. The read calls it the
                    // other way round, with the number as the second argument, to get the caption.
                    _sThisResultFlag = M_KeyCommand.SetValResult(M_KeyArea,
                        Command_Key.PARA_character_code_page, byte.Parse(printer.GetCodeTableIndex(this.cmbCodepage.Text, "")));

                }

                if (_sThisResultFlag == true)
                {
                    // The international character set is sent as the combo index, matching the
                    // read, which selects the index equal to the byte.
                    _sThisResultFlag = M_KeyCommand.SetValResult(M_KeyArea,
                        Command_Key.PARA_international_character,
                        (byte)this.cmbInternatCharSet.SelectedIndex);
                }


                if (_sThisResultFlag == true)
                {
                    if (_sThisResultFlag == true)
                    {
                        // The cut enable flag is sent as 1 or 0 from checkBox1, unless the master
                        // cut permission forbids cutting.
                        if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9999020101__MasterSwitch_Cut__Type !=
                            GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN)
                        {
                            _sThisResultFlag = M_KeyCommand.SetValResult(M_KeyArea, Command_Key.PARA_cut_enable,
                                this.checkBox1.Checked ? 1 : 0);
                        }
                    }

                    if (_sThisResultFlag == true)
                    {
                        if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9999020101__MasterSwitch_Cut__Type !=
                            GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN)
                        {
                            // Cover cut and power-on cut are written only while cutting is
                            // enabled, matching the read, which fetches them only when cut_enable
                            // is 1. A checked radioButton1 or radioButton4 sends 1.
                            if (this.checkBox1.Checked == true)
                            {
                                if (_sThisResultFlag == true)
                                {
                                    _sThisResultFlag = M_KeyCommand.SetValResult(M_KeyArea, Command_Key.PARA_cover_cut,
                                        this.radioButton1.Checked ? 1 : 0);
                                }

                                if (_sThisResultFlag == true)
                                {
                                    _sThisResultFlag = M_KeyCommand.SetValResult(M_KeyArea, Command_Key.PARA_poweron_cut,
                                        this.radioButton4.Checked ? 1 : 0);
                                }
                            }//End if

                        } //End if
                    }
                }


                // Auto line feed is sent as comboBox7's index.
                if (_sThisResultFlag == true)
                {
                    _sThisResultFlag = M_KeyCommand.SetValResult(M_KeyArea, Command_Key.PARA_auto_line_feed,
                        (byte)this.comboBox7.SelectedIndex);
                }

                if (_sThisResultFlag == true)
                {
                    // The cut buzzer block needs the cut permission and a model outside the buzzer
                    // no-support list. It sends four bytes in one write.
                    if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9999020101__MasterSwitch_Cut__Type !=
                        GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN)
                    {
                        if (GlobalCmnVar.ContainsBritetoName(
                                GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","),
                                GlobalConst.FTN_Buzzer_AllPara_OfTemp1__SupportStyle__02_IsN) ==
                            false)
                        {
                            //按原来的指令进行下发
                            byte[] dataToSet = new byte[4];
                            // Byte order: switch, beep count, beep time, stop time, the same order
                            // the read unpacks. Byte.Parse throws on empty text or values over
                            // 255. CheckValue, run when each box loses focus, caps the count at
                            // 255 and the times at 64.
                            dataToSet[0] = this.checkBox2.Checked ? (byte)1 : (byte)0;
                            dataToSet[1] = Byte.Parse(this.txtBeepTimes.Text);
                            dataToSet[2] = Byte.Parse(this.txtBeepingTime.Text);
                            dataToSet[3] = Byte.Parse(this.txtTimeForStopBeeping.Text);
                            _sThisResultFlag = M_KeyCommand.SetValResult(M_KeyArea, Command_Key.PARA_cut_buzzer_enable, dataToSet);
                        }//End if
                    }//End if
                }

                // dpi is written only when InitLanguage_SetShow set M_ToSet_Resolution, and is
                // sent as comboBox9's index.
                if (M_ToSet_Resolution)
                {
                    if (_sThisResultFlag == true)
                    {
                        _sThisResultFlag = M_KeyCommand.SetValResult(M_KeyArea, Command_Key.PARA_dpi,
                            (byte)this.comboBox9.SelectedIndex);
                    }
                }

                //设置以哪个为主USB还是虚拟串口
                if (_sThisResultFlag == true)
                {
                    // comboBox10's index (0 or 1) selects the USB interface, per the item order
                    // built in Act_FormSetting_TP585_Load_Part_1.
                    _sThisResultFlag = M_KeyCommand.SetValResult(M_KeyArea, Command_Key.PARA_usb_interface_select, (byte)this.comboBox10.SelectedIndex);
                }
                if (_sThisResultFlag == true)
                {
                    if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_CommPort_SetIsN == false)
                    {
                        //TP585L特殊
                        if (GlobalConst.PortSetting_TP585L.Contains("," + printer.ModelName + ","))
                        {
                            // Index 0 sends 4 and any other index sends 10. The read maps 4 back
                            // to index 0 and every other byte to index 1.
                            _sThisResultFlag = M_KeyCommand.SetValResult(M_KeyArea, Command_Key.PARA_com_port_select,
                                (byte)(this.cbxCommPort.SelectedIndex == 0 ? 4 : 10));//TP585L特殊
                        }
                        else
                        {
                            // With no selection nothing is sent and the chain continues. Otherwise
                            // the item's Value is the byte written.
                            if (this.cbxCommPort.SelectedItem != null)
                            {
                                ComboBoxItem tmpItem = this.cbxCommPort.SelectedItem as ComboBoxItem;
                                _sThisResultFlag = M_KeyCommand.SetValResult(M_KeyArea,
                                    Command_Key.PARA_com_port_select, (byte)tmpItem.Value);
                            }//End if
                        }//End if
                    } //End if
                }

                // If the model is also in SoundSetting, this writes PARA_buzzer_enable a second
                // time, after the comboBox5 write, so this value is the one sent last.
                if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_BuzzerSwitch_OfTemp1__SupportStyle__02_IsN) == false)
                {
                    if (_sThisResultFlag == true)
                    {
                        _sThisResultFlag = M_KeyCommand.SetValResult(M_KeyArea, Command_Key.PARA_buzzer_enable, (byte)(this.checkBox3.Checked ? 1 : 0));
                    }
                }

                // The volume is comboBox4's index plus one, e.g. index 0 sends 1. The read
                // subtracts one.
                if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_BuzzerSoundVolume_OfTemp1__SupportStyle__02_IsN) == false)
                {
                    if (_sThisResultFlag == true)
                    {
                        _sThisResultFlag = M_KeyCommand.SetValResult(M_KeyArea, Command_Key.PARA_buzzer_volum, (byte)(this.comboBox4.SelectedIndex + 1));
                    }
                }

                // The font index is written only under the same condition that added the font row.
                if ((GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.TP585LFontSetting) == true) &&
                    (isSetFont == true))
                {
                    if (_sThisResultFlag == true)
                    {
                        _sThisResultFlag = M_KeyCommand.SetValResult(M_KeyArea, Command_Key.PARA_Font_Set,

                            (byte)this.comboBox3.SelectedIndex);
                    }
                }

                // Save-paper-back needs the permission and the factory write flag. comboBox text
                // is mapped to a value through a fresh copy of the device map, and an unmatched
                // caption skips the write.
                if ((GlobalCmnDalnerixVar.CurrBriteto.Permission_0132000001__SavePaperBack_GetAndSet__Type ==
                     GlobalConstVar.CV_PmsRes_0132000001__SavePaperBack_GetAndSet__01_RIsY_WIsY) &&
                    (this.ToDoWrite_SavePaperBack == true))
                {
                    if (_sThisResultFlag == true)
                    {
                        System.Collections.Generic.Dictionary<string, string>
                            dictForSavePaperBack = new System.Collections.Generic.Dictionary<string, string>();

                        GlobalCmnDalnerixVar.CurrBriteto.GetSavePaperBackInfo(ref dictForSavePaperBack);

                        sTempValue = GlobalCmnDalnerixVar.DictCaption2Value(this.cmbSavePaperBack.Text,
                            dictForSavePaperBack, ref iTempFound);
                        if (iTempFound == 1)
                        {
                            _sThisResultFlag = M_KeyCommand.SetValResult(M_KeyArea, Command_Key.PARA_paper_reduce_mode,
                                byte.Parse(sTempValue));
                        }
                    } //End if
                }

                if ((GlobalCmnDalnerixVar.CurrBriteto.Permission_0136000001__FeedAfterPrint_SupportStyle__Type ==
                     GlobalConstVar.CV_PmsRes_0136000001__FeedAfterPrint_SupportStyle__01_IsY) &&
                    (this.ToDoWrite_FeedAfterPrint == true))
                {
                    if (_sThisResultFlag == true)
                    {
                        // The UI value is multiplied by 8, e.g. 3 is sent as 24. The read divides
                        // by 8, so 24 shows as 3. The checked range 0..21 keeps the product at 168
                        // or less.
                        _sThisResultFlag = M_KeyCommand.SetValResult(M_KeyArea, Command_Key.PARA_feed_after_print,
                            (short)(short.Parse(this.txtFeedAfterPrint.Text) * 8));
                    } //End if
                }


                if ((GlobalCmnDalnerixVar.CurrBriteto.Permission_0131000001__StartPageprtPosition_SupportStyle__Type ==
                     GlobalConstVar.CV_PmsRes_0131000001__StartPageprtPosition_SupportStyle__01_IsY) &&
                    (this.ToDoWrite_StartPageprtPosition == true))
                {
                    if (_sThisResultFlag == true)
                    {
                        // Same scaling for the start position: 0..18 becomes 0..144. The text was
                        // already validated by CheckData.
                        _sThisResultFlag = M_KeyCommand.SetValResult(M_KeyArea, Command_Key.PARA_position_to_print,
                            (short)(short.Parse(this.txtStartPageprtPosition.Text) * 8));
                    } //End if
                }

                if (_sThisResultFlag == true)
                {
                    // Reached only if every write succeeded. The save command is sent, followed by
                    // a 100 ms pause before ReadOldData.
                    M_KeyCommand.DoActive(PrinterGDS.DO_save_param_zone);
                    System.Threading.Thread.Sleep(100);
                    printer.ReadOldData();
                    // The OEM tip type chooses between a plain message box and the device-specific
                    // success tip.
                    if (GlobalCmnDalnerixVar.OemTC.Dev_SetOkTipType == GlobalConstVar.DevSetOkTipType_UnKnownOrOld)
                    {
                        System.Windows.Forms.MessageBox.Show(PrinterConfigure.ResourceMine.SavingSettingOK);
                    }
                    else
                    {
                        GlobalDevBriteto.ShowDevSetOkTip();
                    }

                }
                else
                {
                    // Any failed write ends here, without sending the save command.
                    System.Windows.Forms.MessageBox.Show(PrinterConfigure.ResourceMine.SettingsFailure);
                }
            }
            catch (Exception e2)
            {
                // Exceptions from opening the port, parsing a field or writing show their message.
                // The finally block still runs.
                System.Windows.Forms.MessageBox.Show(e2.Message);
            }
            finally
            {
                try
                {
                    // Closes only a port this method opened. A failure while closing is reported
                    // only in debug mode.
                    if (isOpenFlag == false)
                    {
                        if (printer.IsPortOpen == true)
                        {
                            printer.ClosePort();
                        }
                    }
                }
                catch (Exception e1)
                {
                    if (GlobalUtilityVar.GIsDebug == true)
                    {
                        GlobalCmnVar.ShowDefMsg("Test:Close Port Fail! " + e1.Message + "(ERRNO:20200413_172301)");
                    }
                }
            }
        }

        #endregion Button_Save


        private void button2_Click(object sender, EventArgs e)
        {
            // Closes the dialog without writing anything.
            this.Close();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio groups follow the cut check box. This also runs when ReadAllParameters
            // sets checkBox1.Checked to a new value.
            this.groupBox2.Enabled = this.checkBox1.Checked;
            this.grpCutPaperPower.Enabled = this.checkBox1.Checked;
        }

        private void cmbLanguageModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler does nothing while cmbLanguageModel_SelectedIndexChanged_Flag is false,
            // which is how the read sets the mode without side effects.
            if (this.cmbLanguageModel_SelectedIndexChanged_Flag == true)
            {
                // Index 0 enables the encoding box and, if nothing is selected yet, selects the
                // simplified Chinese caption supplied by the device. Any other index disables and
                // clears it.
                if (this.cmbLanguageModel.SelectedIndex == this.LanguageModel_Index_ChineseJapaneseKorean)
                {
                    this.cmbChineseMode.Enabled = true;
                    if (this.cmbChineseMode.SelectedIndex == -1)
                    {
                        //在此设置界面进行赋值
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbChineseMode,
                            GlobalCmnDalnerixVar.CurrBriteto.GetChineseModeTitle_SimplifiedChinese());
                    }
                }
                else
                {
                    this.cmbChineseMode.Enabled = false;
                    this.cmbChineseMode.SelectedIndex = -1;
                }
            }

        }

        #region Button_Get

        /// <summary>
        /// 通过串口核心法进行通讯
        /// </summary>
        private void ReadAllParameters()
        {
            // Reads every setting shown into the controls. tmGet_Tick calls it. Each step sets the
            // status text before its blocking call, so the user can see which parameter is being
            // read.
            int iTempItemIndex = 0;
            // Filled only by the baud-rate read, which has its own catch.
            int iTempBaudRate = 0;
            int iTempFound = 0;
            string sTempCaption = "";
            // Set when the baud-rate read throws. btnOK then stays disabled, so a partly read form
            // cannot be saved.
            bool bGetDataIsFail = false;


            // Remembers whether the port was open, so the finally block closes only a port opened
            // here.
            bool isOpenFlag = printer.IsPortOpen;
            try
            {
                if (isOpenFlag == false)
                {
                    printer.OpenPort();
                }

                short shortTemp2 = 0;
                byte byteTemp2 = 0;
                byte[] cutBuzzerTemp = new byte[4];

                SetTip1("");
                // btnOK stays disabled until the whole read completes. An exception or a failed
                // baud read leaves it disabled.
                this.btnOK.Enabled = false;

                // Each SetTip1 call fills a template's {0} with the parameter name before the
                // blocking read.
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0133000001__ArabicCharacterDistortion_SupportType !=
                    GlobalConstVar.CV_PmsRes_0133000001__ArabicCharacterDistortion_SupportType__02_IsN)
                {
                    SetTip1(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}",
                        GlobalLangVar.SLang_All_00210117_11));
                    // The raw byte becomes the combo index, e.g. value 1 selects item 1. A value
                    // past the last item makes the SelectedIndex setter throw, which ends the read
                    // in the catch below.
                    M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_arabic_print_mode, ref byteTemp2);
                    this.comboBox2.SelectedIndex = byteTemp2;
                }
                // Inverse of the write: device value 1 selects comboBox5 index 0, and any other
                // value index 1. The volume is the value minus one, e.g. 3 selects index 2.
                if (GlobalCmnVar.ContainsBritetoName(
                        GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","),
                        GlobalConst.SoundSetting) == true)
                {
                    M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_buzzer_enable, ref byteTemp2);
                    this.comboBox5.SelectedIndex = byteTemp2 == 1 ? 0 : 1;
                    M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_Horn_Vol, ref byteTemp2);
                    this.comboBox8.SelectedIndex = byteTemp2 - 1;
                }

                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0134000001__VietnameseDistortion_SupportType !=
                    GlobalConstVar.CV_PmsRes_0134000001__VietnameseDistortion_SupportType__02_IsN)
                {
                    SetTip1(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}",
                        GlobalLangVar.SLang_All_00210118_11));
                    M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_vietnamese, ref byteTemp2);
                    this.comboBox11.SelectedIndex = byteTemp2;
                }

                //PARA_print_density
                SetTip1(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}",
                    GlobalLangVar.SLang_All_00210095_11));
                // The density value is mapped to a caption through M_DictPrintDensity. With no
                // match, comboBox1 keeps its current selection.
                M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_print_density, ref byteTemp2);
                sTempCaption = GlobalCmnDalnerixVar.DictValue2Caption(byteTemp2.ToString(), this.M_DictPrintDensity,
                    ref iTempFound);
                if (iTempFound == 1)
                {
                    GlobalCmnDalnerixVar.SetComboBoxItemByText(this.comboBox1, sTempCaption);
                }

                SetTip1(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}",
                    GlobalLangVar.SLang_All_00210270_11));
                M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_chinese_mode, ref byteTemp2);
                try
                {
                    // Muting the handler stops it from picking a default encoding while the mode
                    // is set from the device. The finally block unmutes it even if a read throws.
                    cmbLanguageModel_SelectedIndexChanged_Flag = false;
                    if (byteTemp2 == 1) //1:chinese mode 0:not
                    {
                        SetTip1(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16,
                            "{0}", GlobalLangVar.SLang_All_00210298_11));
                        // The encoding is read before the mode index is set, then mapped to a
                        // caption through the same device map used on write.
                        M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_select_encode, ref byteTemp2);
                        this.cmbLanguageModel.SelectedIndex = this.LanguageModel_Index_ChineseJapaneseKorean;

                        System.Collections.Generic.Dictionary<string, string>
                            dictForChineseMode = new System.Collections.Generic.Dictionary<string, string>();

                        GlobalCmnDalnerixVar.CurrBriteto.GetChineseModeInfo(ref dictForChineseMode);

                        sTempCaption = GlobalCmnDalnerixVar.DictValue2Caption(byteTemp2.ToString(), dictForChineseMode,
                            ref iTempFound);
                        if (iTempFound == 1)
                        {
                            GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbChineseMode, sTempCaption);
                        }
                    }
                    else
                    {
                        // Because the handler is muted, the encoding box is cleared and disabled
                        // here rather than in cmbLanguageModel_SelectedIndexChanged.
                        this.cmbLanguageModel.SelectedIndex = this.LanguageModel_Index_MultipleLanguages;
                        if (this.cmbChineseMode.SelectedIndex != -1)
                        {
                            this.cmbChineseMode.SelectedIndex = -1;
                        }

                        this.cmbChineseMode.Enabled = false;
                    }
                }
                finally
                {
                    cmbLanguageModel_SelectedIndexChanged_Flag = true;
                }

                SetTip1(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}",
                    GlobalLangVar.SLang_All_00210166_11));
                // The width arrives as a short and is matched by text, not by index.
                M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_print_width, ref shortTemp2);

                int iTempWidthIndex;
                // Selects the first item whose text contains the number's digits, e.g. 72 selects
                // the first caption containing "72".
                for (iTempWidthIndex = 0; iTempWidthIndex < this.cmbPaperWidth.Items.Count; iTempWidthIndex++)
                {
                    if (this.cmbPaperWidth.Items[iTempWidthIndex].ToString().Contains(shortTemp2.ToString()))
                        break;
                }

                // If nothing matches, the loop ends at Count and the selection stays unchanged.
                if (iTempWidthIndex != this.cmbPaperWidth.Items.Count)
                    this.cmbPaperWidth.SelectedIndex = iTempWidthIndex;

                if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComBaudRate_GetAndSetStyle__04_RIsN_WIsN_SupportIsN) == false)
                {
                    // Only this read is wrapped in its own catch. A failure marks the read as
                    // incomplete, and the remaining parameters are still read.
                    try
                    {
                        SetTip1(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16,
                            "{0}", GlobalLangVar.SLang_All_00210190_12));
                        M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_uart_baudrate, ref iTempBaudRate);
                        this.cmbBaudRate.Text = iTempBaudRate.ToString();
                    }
                    catch
                    {
                        bGetDataIsFail = true;
                    }
                }

                if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComDataBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN) == false)
                {
                    SetTip1(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}",
                        GlobalLangVar.SLang_All_00210190_13));
                    // Data bits are shown by setting the combo text to the number.
                    M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_uart_databits, ref byteTemp2);
                    this.cmbDataLength.Text = byteTemp2.ToString();
                } //end if

                if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComStopBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN) == false)
                {
                    //PARA_uart_stopbits
                    SetTip1(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}",
                        GlobalLangVar.SLang_All_00210190_14));
                    M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_uart_stopbits, ref byteTemp2);
                    // Stop bits and parity set the index directly from the byte, the inverse of
                    // the index-based write.
                    this.comboBox6.SelectedIndex = byteTemp2;
                } //end if

                if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComParityCheck_GetAndSetStyle__04_RIsN_WIsN_SupportIsN) == false)
                {
                    //PARA_uart_parity
                    SetTip1(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}",
                        GlobalLangVar.SLang_All_00210190_15));
                    M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_uart_parity, ref byteTemp2);
                    this.cmbParitySelecttion.SelectedIndex = byteTemp2;
                } //end if

                if (GlobalCmnVar.ContainsBritetoName(
                        M_BritetoName, GlobalConst.FTN_ComFlowControl_GetAndSetStyle__04_RIsN_WIsN_SupportIsN) == false)
                {
                    //PARA_uart_flow_mode
                    SetTip1(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}",
                        GlobalLangVar.SLang_All_00210190_16));
                    M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_uart_flow_mode, ref byteTemp2);
                    // The flow value is mapped back to an index through the paired arrays. The
                    // selection changes only on a match.
                    iTempItemIndex = GlobalDalnerixVar.ItemValue2ItemIndex(byteTemp2.ToString(),
                        GlobalDalnerixVar.Handshaking_Values,
                        GlobalDalnerixVar.Handshaking_ItemIndexs, ref iTempFound);
                    if (iTempFound == 1)
                    {
                        this.cmbHandshaking.SelectedIndex = iTempItemIndex;
                    }
                }

                SetTip1(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}",
                    GlobalLangVar.SLang_All_00210218_11));
                M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_character_code_page, ref byteTemp2);
                // The code page number is passed as the second argument to get its caption, the
                // reverse of the call used on write.
                this.cmbCodepage.Text = printer.GetCodeTableIndex("", byteTemp2.ToString());

                SetTip1(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}",
                    GlobalLangVar.SLang_All_00210294_11));
                M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_international_character, ref byteTemp2);
                // The international character set index equals the byte read.
                this.cmbInternatCharSet.SelectedIndex = byteTemp2;

                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9999020101__MasterSwitch_Cut__Type !=
                    GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN)
                {
                    SetTip1(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}",
                        GlobalLangVar.SLang_All_00210333_11));
                    // Cover cut and power-on cut are read only when cutting is enabled, so with
                    // cutting off the radio buttons keep their previous state. A value of 1 checks
                    // radioButton1 or radioButton4, and any other value checks its partner.
                    M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_cut_enable, ref byteTemp2);
                    this.checkBox1.Checked = byteTemp2 == 1;
                    if (byteTemp2 == 1)
                    {
                        SetTip1(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16,
                            "{0}", GlobalLangVar.SLang_All_00210165_11));
                        M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_cover_cut, ref byteTemp2);
                        if (byteTemp2 == 1)
                        {
                            this.radioButton1.Checked = true;
                        }
                        else
                        {
                            this.radioButton2.Checked = true;
                        }

                        SetTip1(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16,
                            "{0}", GlobalLangVar.SLang_All_00210334_11));
                        M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_poweron_cut, ref byteTemp2);
                        if (byteTemp2 == 1)
                        {
                            this.radioButton4.Checked = true;
                        }
                        else
                        {
                            this.radioButton3.Checked = true;
                        }
                    } //End if
                } //End if


                SetTip1(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}",
                    GlobalLangVar.SLang_All_00210335_11));
                M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_auto_line_feed, ref byteTemp2);
                this.comboBox7.SelectedIndex = byteTemp2;

                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9999020101__MasterSwitch_Cut__Type !=
                    GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN)
                {
                    if (GlobalCmnVar.ContainsBritetoName(
                            GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","),
                            GlobalConst.FTN_Buzzer_AllPara_OfTemp1__SupportStyle__02_IsN) == false)
                    {
                        SetTip1(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}",
                            GlobalLangVar.SLang_All_00210306_11));
                        // Four bytes are unpacked in the order btnOK_Click writes them: switch,
                        // count, beep time, stop time.
                        M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_cut_buzzer_enable, ref cutBuzzerTemp, (byte)cutBuzzerTemp.Length);
                        checkBox2.Checked = (cutBuzzerTemp[0] == 1);
                        txtBeepTimes.Text = cutBuzzerTemp[1].ToString();
                        txtBeepingTime.Text = cutBuzzerTemp[2].ToString();
                        txtTimeForStopBeeping.Text = cutBuzzerTemp[3].ToString();
                    }
                }

                if (M_ToGet_Resolution)
                {
                    SetTip1(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}",
                        GlobalLangVar.SLang_All_00210262_13));
                    // Read only when M_ToGet_Resolution is set. The byte becomes comboBox9's
                    // index.
                    M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_dpi, ref byteTemp2);
                    this.comboBox9.SelectedIndex = byteTemp2;
                }


                SetTip1(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}",
                    GlobalLangVar.SLang_All_00210220_11));
                // The byte becomes comboBox10's index, the mapping used on write.
                M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_usb_interface_select, ref byteTemp2);
                this.comboBox10.SelectedIndex = byteTemp2;

                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_CommPort_SetIsN == false)
                {
                    SetTip1(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}",
                        GlobalLangVar.SLang_All_00210130_11));
                    //TP585L
                    if (GlobalConst.PortSetting_TP585L.Contains("," + printer.ModelName + ","))
                    {
                        // Byte 4 selects index 0 and any other byte index 1.
                        M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_com_port_select, ref byteTemp2);

                        this.cbxCommPort.SelectedIndex = (byteTemp2 == 4 ? 0 : 1);
                    }
                    else
                    {
                        // Selects the item whose Value equals the byte. With no match, the
                        // selection stays as it was.
                        M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_com_port_select, ref byteTemp2);
                        for (int tmpi = 0; tmpi < this.cbxCommPort.Items.Count; tmpi++)
                        {
                            ComboBoxItem tmpItem = this.cbxCommPort.Items[tmpi] as ComboBoxItem;
                            if (tmpItem.Value == byteTemp2)
                            {
                                this.cbxCommPort.SelectedIndex = tmpi;
                            }//End if
                        }//Next tmpi
                    }//End if


                } //End if

                if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_BuzzerSwitch_OfTemp1__SupportStyle__02_IsN) == false)
                {
                    SetTip1(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}",
                        GlobalLangVar.SLang_All_00210133_11));
                    // checkBox3 is checked only for a value of 1.
                    M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_buzzer_enable, ref byteTemp2);
                    this.checkBox3.Checked = byteTemp2 == 1;
                }

                if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_BuzzerSoundVolume_OfTemp1__SupportStyle__02_IsN) == false)
                {
                    SetTip1(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}",
                        GlobalLangVar.SLang_All_00210310_11));
                    M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_buzzer_volum, ref byteTemp2);
                    // Value minus one, e.g. 1 selects index 0. A value of 0 gives -1, which clears
                    // the selection.
                    this.comboBox4.SelectedIndex = byteTemp2 - 1;
                }

                if ((GlobalCmnDalnerixVar.CurrBriteto.Permission_0132000001__SavePaperBack_GetAndSet__Type ==
                     GlobalConstVar.CV_PmsRes_0132000001__SavePaperBack_GetAndSet__01_RIsY_WIsY) &&
                    (this.ToDoRead_SavePaperBack == true))
                {
                    SetTip1(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}",
                        GlobalLangVar.SLang_All_00210114_11));
                    // The save-paper-back value is mapped to a caption through a fresh copy of the
                    // device map. Only a match changes the combo.
                    M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_paper_reduce_mode, ref byteTemp2);

                    System.Collections.Generic.Dictionary<string, string>
                        dictForSavePaperBack = new System.Collections.Generic.Dictionary<string, string>();

                    GlobalCmnDalnerixVar.CurrBriteto.GetSavePaperBackInfo(ref dictForSavePaperBack);

                    sTempCaption = GlobalCmnDalnerixVar.DictValue2Caption(byteTemp2.ToString(), dictForSavePaperBack,
                        ref iTempFound);
                    if (iTempFound == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbSavePaperBack, sTempCaption);
                    }
                }

                //字体
                if ((GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.TP585LFontSetting) == true) &&
                    (isSetFont == true))
                {
                    // Read under the same font condition used for the row and the write.
                    M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_Font_Set, ref byteTemp2);
                    this.comboBox3.SelectedIndex = byteTemp2;
                }



                if ((GlobalCmnDalnerixVar.CurrBriteto.Permission_0136000001__FeedAfterPrint_SupportStyle__Type ==
                     GlobalConstVar.CV_PmsRes_0136000001__FeedAfterPrint_SupportStyle__01_IsY) &&
                    (this.ToDoRead_FeedAfterPrint == true))
                {
                    SetTip1(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}",
                        GlobalLangVar.SLang_All_00210122_11));
                    M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_feed_after_print, ref shortTemp2);
                    // Integer division by 8, e.g. 27 shows as 3. Writing it back then sends 24.
                    this.txtFeedAfterPrint.Text = (shortTemp2 / 8).ToString();
                }

                if ((GlobalCmnDalnerixVar.CurrBriteto.Permission_0131000001__StartPageprtPosition_SupportStyle__Type ==
                     GlobalConstVar.CV_PmsRes_0131000001__StartPageprtPosition_SupportStyle__01_IsY) &&
                    (this.ToDoRead_StartPageprtPosition == true))
                {
                    SetTip1(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}",
                        GlobalLangVar.SLang_All_00210124_11));
                    M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_position_to_print, ref shortTemp2);
                    // Same scaling for the start position, read only when the factory read flag is
                    // set.
                    this.txtStartPageprtPosition.Text = (shortTemp2 / 8).ToString();
                }


                // The success status and the OK button appear only when the baud read did not
                // fail.
                if (bGetDataIsFail == false)
                {
                    SetTip1(GlobalLangVar.SLang_All_00210099_53);
                    this.btnOK.Enabled = true;
                }
            }
            catch (Exception e2)
            {
                // Any other exception leaves OK disabled and shows the message.
                this.btnOK.Enabled = false;
                System.Windows.Forms.MessageBox.Show(e2.Message);
            }
            finally
            {
                // Closes the port only if this method opened it.
                if (isOpenFlag == false)
                {
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }

        }

        #endregion Button_Get

        #region Text

        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Accepts digits and backspace (char 8). Any other typed character is discarded by
            // marking the event handled.
            if (e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == 8)
            {
                //按下了BackSpace、0-9
            }
            else
            {
                //不是上述按键返回属性置为true，该按键无效。
                e.Handled = true;
            }
        }

        private void CheckValue(object sender, EventArgs e)
        {
            // Runs on Leave for the three beep boxes. Blank text becomes "0" and returns at once,
            // so a blank box ends at 0, not at the 1 used below.
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }

            // The beep count is clamped to 1..255, e.g. 300 becomes 255 and 0 becomes 1.
            if (sender == this.txtBeepTimes)
            {
                if (txtBeepTimes.Text.Trim() == "")
                {
                    this.txtBeepTimes.Text = "1";
                    return;
                }

                if (int.Parse(txtBeepTimes.Text.Trim()) > 255)
                {
                    this.txtBeepTimes.Text = "255";
                    return;
                }

                if (int.Parse(txtBeepTimes.Text.Trim()) < 1)
                {
                    this.txtBeepTimes.Text = "1";
                    return;
                }
            }
            else if (sender == this.txtBeepingTime)
            {
                if (txtBeepingTime.Text.Trim() == "")
                {
                    this.txtBeepingTime.Text = "1";
                    return;
                }

                // The beeping time is clamped to 1..64, e.g. 70 becomes 64.
                if (int.Parse(txtBeepingTime.Text.Trim()) > 64)
                {
                    this.txtBeepingTime.Text = "64";
                    return;
                }

                if (int.Parse(txtBeepingTime.Text.Trim()) < 1)
                {
                    this.txtBeepingTime.Text = "1";
                    return;
                }
            }
            else if (sender == this.txtTimeForStopBeeping)
            {
                if (txtTimeForStopBeeping.Text.Trim() == "")
                {
                    this.txtTimeForStopBeeping.Text = "1";
                    return;
                }

                // The stop time uses the same 1..64 clamp, e.g. 0 becomes 1.
                if (int.Parse(txtTimeForStopBeeping.Text.Trim()) > 64)
                {
                    this.txtTimeForStopBeeping.Text = "64";
                    return;
                }

                if (int.Parse(txtTimeForStopBeeping.Text.Trim()) < 1)
                {
                    this.txtTimeForStopBeeping.Text = "1";
                }
            }
        }

        #endregion Text

        private void btnViewNoteInfo_Click(object sender, EventArgs e)
        {
            string stemp = "";
            // The port line is always added first; the permission only chooses its wording. Each
            // later line is preceded by MyNewLine.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_CommPort_SetIsN)
            {
                stemp = stemp + GlobalLangVar.SLang_All_00210130_11 + GlobalLangVar.SLang_All_00010002_11 +
                        GlobalLangVar.SLang_All_00010026_24;
            }
            else
            {
                stemp = stemp + GlobalLangVar.SLang_All_00210130_11 + GlobalLangVar.SLang_All_00010002_11 +
                        GlobalLangVar.SLang_All_00010026_23;
            }

            // One line is added each for disabled cutting, unsupported Arabic and unsupported
            // Vietnamese, under the same permission tests used elsewhere in the form.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9999020101__MasterSwitch_Cut__Type ==
                GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN)
            {
                if (stemp != "")
                {
                    stemp += GlobalCmnVar.MyNewLine;
                }

                stemp = stemp + GlobalLangVar.SLang_All_00210110_11 + GlobalLangVar.SLang_All_00010002_11 +
                        GlobalLangVar.SLang_All_00010023_11 + " (" + GlobalLangVar.SLang_All_00210111_11 + ")";
            }

            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0133000001__ArabicCharacterDistortion_SupportType ==
                GlobalConstVar.CV_PmsRes_0133000001__ArabicCharacterDistortion_SupportType__02_IsN)
            {
                if (stemp != "")
                {
                    stemp += GlobalCmnVar.MyNewLine;
                }

                stemp = stemp + GlobalLangVar.SLang_All_00210117_11 + GlobalLangVar.SLang_All_00010002_11 +
                        GlobalLangVar.SLang_All_00010023_11;
            }

            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0134000001__VietnameseDistortion_SupportType ==
                GlobalConstVar.CV_PmsRes_0134000001__VietnameseDistortion_SupportType__02_IsN)
            {
                if (stemp != "")
                {
                    stemp += GlobalCmnVar.MyNewLine;
                }

                stemp = stemp + GlobalLangVar.SLang_All_00210118_11 + GlobalLangVar.SLang_All_00010002_11 +
                        GlobalLangVar.SLang_All_00010023_11;
            }

            // Shows all collected lines in one message.
            GlobalCmnVar.ShowDefMsg(stemp);
        }

        #region ToolStrip

        /**
 * 设置提示内容
 * 参数:
 * tmpfTssTip                           提示内容
 * 返回:
 * void

 */
        private void SetTip1(string tmpfTssTip)
        {
            // Refresh repaints the strip at once. The reads that follow block the UI thread, so
            // without it the text would not appear until they finish.
            this.toolStripStatusLabelA.Text = tmpfTssTip;
            this.statusStripA.Refresh();
        }

        private void SetShow_Part_BeforeGet()
        {
            // Clears the status text before a new read.
            SetTip1("");
        }

        #endregion

        private void tmGet_Tick(object sender, EventArgs e)
        {
            // The timer is disabled first, so the long read runs once per tick request instead of
            // repeating at each interval.
            this.tmGet.Enabled = false;
            SetShow_Part_BeforeGet();
            ReadAllParameters();
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            // Schedules a fresh read through the same timer path as form load.
            Act_DoRead();
        }

        private void cmbCodepage_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 puts the buzzer page back on tabcA, where it is added as the last tab, and
            // hides the volume row. Any other index detaches the page and shows the row.
            if (this.comboBox5.SelectedIndex == 0)
            {
                this.tabpUserParaBuzzer.Parent = this.tabcA;
                this.label19.Visible = this.comboBox8.Visible = false;
            }
            else
            {
                this.tabpUserParaBuzzer.Parent = null;
                this.label19.Visible = this.comboBox8.Visible = true;
            }
        }


        #region Default _2019-12-10_16-45-25

        /// <summary>
        /// 初始化
        /// </summary>
        public void Init1()
        {
            // Runs before the layout rows are built. It clears and disables the Arabic and
            // Vietnamese combos when their permissions say unsupported.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0133000001__ArabicCharacterDistortion_SupportType ==
                GlobalConstVar.CV_PmsRes_0133000001__ArabicCharacterDistortion_SupportType__02_IsN)
            {
                this.comboBox2.SelectedIndex = -1;
                this.comboBox2.Enabled = false;
            }

            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0134000001__VietnameseDistortion_SupportType ==
                GlobalConstVar.CV_PmsRes_0134000001__VietnameseDistortion_SupportType__02_IsN)
            {
                this.comboBox11.SelectedIndex = -1;
                this.comboBox11.Enabled = false;
            }

            // Both all-switch boxes default to checked. Each is unchecked by its own debug switch.
            this.chkGetSwitchOfAll.Checked = true;
            this.chkSetSwitchOfAll.Checked = true;

            if (GlobalUtilityVar.IsDbgF1OfReal_GetSwitchOfAll_IsY())
            {
                this.chkGetSwitchOfAll.Checked = false;
            }

            if (GlobalUtilityVar.IsDbgF1OfReal_SetSwitchOfAll_IsY())
            {
                this.chkSetSwitchOfAll.Checked = false;
            }
        }


        #endregion Default

        /// <summary>
        /// 下拉框选项（显示文本与对应值）
        /// </summary>
        private class ComboBoxItem
        {
            /// <summary>
            /// The byte written to PARA_com_port_select for this item, and compared with the byte
            /// read.
            /// </summary>
            public int Value;
            public string Text;

            /// <summary>
            /// Returns Text, so the combo displays the caption rather than the type name.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }
    }
}
