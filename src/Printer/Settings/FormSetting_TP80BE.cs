/*
 * Shapes a printer settings dialog to the connected model. The constructor reads the firmware
 * version and then runs Init1, which shows or hides tab pages, the AD controls and the cutter
 * choices. It then runs InitLanguage_SetShow, which sets the serial get/set flags and fills two
 * row managers, one for the buzzer page and one for the "Other" page. Most choices test whether
 * the model name, wrapped in commas, appears in a GlobalConst list; some lists name models that
 * lack a feature, others models that have it. Once the rows are known,
 * SetShow_FormWidthOrOther_ParaSetDynamicA places them and sizes the tab control, buttons and form
 * to the tallest remaining page, unless GlobalUtilityVar.GIsDebug is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace BRITETO.Printer.Settings
{
    public partial class FormSetting_TP80BE : Form
    {

        /// <summary>
        /// The printer the dialog works on; the constructor also builds M_KeyCommand and P_GDS from
        /// this same printer object.
        /// </summary>
        BasePrinter printer;
        Command_Key M_KeyCommand;
        PrinterGDS P_GDS;


        /// <summary>
        /// Whether the paper mode is read and written. InitLanguage_SetShow_pnlUserParaOther sets
        /// both flags from the current permission, always to the same value.
        /// </summary>
        private bool M_ToGet_PaperMode;
        private bool M_ToSet_PaperMode;
        /// <summary>
        /// Set once in the constructor from printer.MoreVersionESC("2.0.28"); Init1 reads it to
        /// choose which cutter radio buttons appear and where they sit.
        /// </summary>
        private bool isNewCutterMode;

        /// <summary>
        /// The parameter area of the keys: 0 (factory) in factory mode, else 1 (user).
        /// </summary>
        byte M_KeyArea = 1;

        /// <summary>
        /// Whether each serial setting is read and written; InitLanguage_SetShow_Com sets them.
        /// </summary>
        private bool M_ToGet_ComBaudRate;
        private bool M_ToSet_ComBaudRate;
        private bool M_ToGet_ComDataBit;
        private bool M_ToSet_ComDataBit;
        private bool M_ToGet_ComStopBit;
        private bool M_ToSet_ComStopBit;
        private bool M_ToGet_ComParityCheck;
        private bool M_ToSet_ComParityCheck;
        private bool M_ToGet_ComFlowControl;
        private bool M_ToSet_ComFlowControl;

        /// <summary>
        /// The caption tables (caption shown -> printer value) of the printer description.
        /// </summary>
        Dictionary<String, String> M_DictPaperMode = new Dictionary<String, String>();
        /// <summary>
        /// The two buzzer tables are filled in the constructor after the pages are built, then
        /// copied into BuzzerB_cmbBuzzerType and BuzzerC_cmbBuzzerOutBuzzerType.
        /// </summary>
        Dictionary<String, String> M_DictBuzzerType = new Dictionary<String, String>();
        Dictionary<String, String> M_Dict_BuzzerC_BuzzerOutBuzzerType = new Dictionary<String, String>();

        /// <summary>
        /// The rows of the buzzer page and of the "Other" page, laid out by
        /// SetShow_FormWidthOrOther_ParaSetDynamicA.
        /// </summary>
        Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlUserParaBuzzer = new Obj_Ult_BritetoParaManage();
        Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlUserParaOther = new Obj_Ult_BritetoParaManage();

        /// <summary>
        /// The dialog's controls. Several are grouped into rows for the two row managers, and
        /// several are hidden or moved per model, so renaming or removing one means updating those
        /// methods as well.
        /// </summary>
        private IContainer components;
        private Button btnSet;
        private GroupBox groupBox5;
        private ComboBox comboBox6;
        private Label label12;
        private ComboBox cmbHandshaking;
        private ComboBox cmbParitySelecttion;
        private ComboBox cmbDataLength;
        private ComboBox cmbBaudRate;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private GroupBox groupBox6;
        private ComboBox comboBox10;
        private Label label17;
        private ComboBox comboBox9;
        private Label label16;
        private ComboBox comboBox7;
        private Label label14;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private GroupBox groupBox2;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private CheckBox checkBox1;
        private Label label13;
        private ComboBox cmbPaperWidth;
        private ComboBox comboBox1;
        private Label label1;
        private GroupBox grpLangAndCharConfig;
        private ComboBox comboBox11;
        private Label label18;
        private ComboBox comboBox2;
        private Label label2;
        private ComboBox comboBox3;
        private Label label3;
        private ComboBox cmbCodepage;
        private Label lblCodepage;
        private ComboBox cmbInternatCharSet;
        private Label lblInternatCharSet;
        private ComboBox comboBox12;
        private Label label19;
        private Button btnGet;
        private GroupBox grpBuzzerInBuzzerState;
        private CheckBox chkBuzzerInBuzzerState;
        private GroupBox grpBuzzer;
        private ComboBox cmbBuzzerSoundVolume;
        private Label lblBuzzerSoundVolume;
        private CheckBox chkBuzzerState;
        private Label lblBuzzerInBuzzerBeepTimes;
        private Label lblTip2_BuzzerInBuzzerBeepingTime;
        private TextBox txtBuzzerInBuzzerBeepTimes;
        private Label lblTip1_BuzzerInBuzzerTimeForStopBeeping;
        private Label lblTip_BuzzerInBuzzerBeepTimes;
        private TextBox txtBuzzerInBuzzerTimeForStopBeeping;
        private Label lblBuzzerInBuzzerBeepingTime;
        private Label lblBuzzerInBuzzerTimeForStopBeeping;
        private TextBox txtBuzzerInBuzzerBeepingTime;
        private Label lblTip1_BuzzerInBuzzerBeepingTime;
        private Label lblTip2_BuzzerInBuzzerTimeForStopBeeping;
        private TabControl tabcA;
        private TabPage tabpUserParaA;
        private Panel pnlUserParaA;
        private TabPage tabpUserParaB;
        private Panel pnlUserParaB;
        private TextBox txtSupport_AdThreshold;
        private TextBox txtAdThreshold;
        private TextBox txtlbl_AdThreshold;
        private TextBox txtlbl_AdValue;
        private TextBox txtSupport_AdValue;
        private TextBox txtAdValue;
        private Button btnGetAdA;
        private Button btnSetAdA;
        private TabControl tabControl1;
        private TabPage tabpUserParaA_2;
        private Panel pnlUserParaA_2;
        private TabPage tabpUserParaB_2;
        private Panel pnlUserParaB_2;
        private TabPage tabpUserParaC_2;
        private Panel pnlUserParaC_2;
        private TabPage tabpUserParaOther;
        private Panel pnlUserParaOther;
        private TabPage tabpUserParaLangAndCharConfig;
        private Panel pnlUserParaLangAndCharConfig;
        private TabPage tabpUserParaCutter;
        private TabPage tabpUserParaBuzzer;
        private Panel pnlUserParaCutter;
        private Panel pnlUserParaBuzzer;
        private GroupBox grpBuzzerOutBuzzer;
        private TextBox txtBuzzerOutBuzzerBeepTimes;
        private Label lblBuzzerOutBuzzerBeepTimes;
        private CheckBox chkBuzzerOutBuzzerState;
        private Label lblTip_BuzzerOutBuzzerBeepTimes;
        private Label lblBuzzerOutBuzzerState;
        private Label lblBuzzerInBuzzerState;
        private Label lblBuzzerState;
        private GroupBox BuzzerB_groupBox9;
        private ComboBox BuzzerB_cmbBuzzerType;
        private Label BuzzerB_lblBuzzerType;
        private Label BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20;
        private Label BuzzerB_lblBuzzerBuzzerBeepingTime_label23;
        private TextBox BuzzerB_txtBeepingTime;
        private Label BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25;
        private CheckBox BuzzerB_chkBuzzerBuzzerState_checkBox2;
        private Label BuzzerB_lblBuzzerBuzzerState;
        private StatusStrip statusStripA;
        private ToolStripStatusLabel toolStripStatusLabelA;
        private GroupBox BuzzerC_grpBuzzerOutBuzzer;
        private Label BuzzerC_lblBuzzerOutBuzzerState;
        private Label BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime;
        private Label BuzzerC_lblBuzzerOutBuzzerBeepingTime;
        private TextBox BuzzerC_txtBuzzerOutBuzzerBeepingTime;
        private Label BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime;
        private CheckBox BuzzerC_chkBuzzerOutBuzzerState;
        private ComboBox BuzzerC_cmbBuzzerOutBuzzerType;
        private Label BuzzerC_lblBuzzerOutBuzzerType;
        private Label lblLang1;
        private Button btnRemark;
        private GroupBox groupBox8;
        private RadioButton radioButton5;
        private RadioButton radioButton6;
        private Button button2;
        private GroupBox BuzzerC_grpBuzzerInBuzzerState;
        private Label BuzzerC_lblBuzzerInBuzzerState;
        private Label BuzzerC_lblTip2_BuzzerInBuzzerTimeForStopBeeping;
        private Label BuzzerC_lblBuzzerInBuzzerBeepTimes;
        private Label BuzzerC_lblTip2_BuzzerInBuzzerBeepingTime;
        private TextBox BuzzerC_txtBuzzerInBuzzerBeepTimes;
        private Label BuzzerC_lblTip1_BuzzerInBuzzerTimeForStopBeeping;
        private Label BuzzerC_lblTip_BuzzerInBuzzerBeepTimes;
        private TextBox BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping;
        private Label BuzzerC_lblBuzzerInBuzzerBeepingTime;
        private Label BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping;
        private TextBox BuzzerC_txtBuzzerInBuzzerBeepingTime;
        private Label BuzzerC_lblTip1_BuzzerInBuzzerBeepingTime;
        private CheckBox BuzzerC_chkBuzzerInBuzzerState;
        private Label lblPaperMode;
        private ComboBox cmbPaperMode;
        private ComboBox cbxSetEps;
        private Label lblSetEps;
        private Label label4;
        private ComboBox comboBox4;
        private RadioButton radioButton10;
        private RadioButton radioButton9;
        private RadioButton radioButton8;
        private RadioButton radioButton7;
        private RadioButton radioButton14;
        private RadioButton radioButton13;
        private RadioButton radioButton12;
        private RadioButton radioButton11;
        private GroupBox groupBox4;
        private RadioButton radioButton17;
        private RadioButton radioButton18;
        private ComboBox comboBox5;
        private Label label5;
        private ComboBox comboBox8;
        private Label label6;




        /// <summary>
        /// The firmware version decides the cutter mode before Init1 and InitLanguage_SetShow
        /// build the pages.
        /// </summary>
        public FormSetting_TP80BE(BasePrinter tmpfPrinter)
        {
            // Must run first: every later step reads or changes the controls it creates.
            InitializeComponent();
            this.printer = tmpfPrinter;
            this.M_KeyCommand = new Command_Key(tmpfPrinter);
            this.P_GDS = new PrinterGDS(tmpfPrinter);

            // GlobalConst.IsFactory is read only here, so a later change to it does not update
            // M_KeyArea.
            M_KeyArea = GlobalConst.IsFactory == true ? (byte)0 : (byte)1;

            // Read before Init1, because Init1 shows or hides the cutter radio buttons from this
            // flag. Read any later, the default false would be in effect and the old-mode buttons
            // would show.
            isNewCutterMode = printer.MoreVersionESC("2.0.28");

            // Init1 runs before InitLanguage_SetShow so that its page and control visibility is
            // settled when the layout step measures the pages still in tabcA.
            this.Init1(tmpfPrinter.ModelName);
            this.InitLanguage_SetShow(tmpfPrinter.ModelName);

            // Each table is fetched by ref and then copied into its combo box. This happens after
            // the layout, which uses only the group boxes' positions and not the combo items.
            GlobalCmnDalnerixVar.CurrBriteto.GetBuzzerTypeInfo(ref M_DictBuzzerType);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictBuzzerType, BuzzerB_cmbBuzzerType);
            GlobalCmnDalnerixVar.CurrBriteto.GetBuzzerC_BuzzerOutBuzzerTypeInfo(ref M_Dict_BuzzerC_BuzzerOutBuzzerType);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_Dict_BuzzerC_BuzzerOutBuzzerType, BuzzerC_cmbBuzzerOutBuzzerType);
        }

        /// <summary>
        /// 串口参数页是否显示
        /// </summary>
        public bool Get_tabpUserParaComm_Visible()
        {
            // Starts visible; only a model found in the serial "not supported" list turns the page
            // off.
            bool bTheResult = true;
            // The name is wrapped in commas and mapped through ModelName2ModelName before the
            // lookup, as most buzzer and AD checks do. The serial flag checks in
            // InitLanguage_SetShow_Com do not do this.
            if (GlobalCmnVar.ContainsBritetoName(
                    GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","),
                    GlobalConst.FTN_Com_AllPara_OfTemp1__SupportStyle__02_IsN) == true)
            {
                bTheResult = false;
            }

            return bTheResult;
        }

        /// <summary>
        /// Lays out the rows of the "Other" and buzzer pages, then sizes tabcA and the form to the
        /// tallest shown page.
        /// </summary>
        void SetShow_FormWidthOrOther_ParaSetDynamicA()
        {
            // Grows to the tallest shown page's content bottom plus the margin, then takes on the
            // tab title height.
            int iBodyHeight = 0;//内部 高度
            int iFormWidth = 0;//外部 宽度
            // Gap in pixels used below each page's content, between the tab control and the
            // buttons, and below the buttons.
            int iPitchForInterval = 6;

            int temp_thisFormHeight = 0;//临时this高度

            // Filled through ref by the row managers. Each gets the y where its page's rows end.
            int y_UserParaOther = 0;
            int y_UserParaBuzzer = 0;

            // When debugging, nothing is moved or resized, so every control keeps its design-time
            // place and size.
            if (GlobalUtilityVar.GIsDebug == false)
            {
                // Each manager gets the Top of its page's first row control and returns a y
                // through the ref. The "Other" y sizes groupBox6, and the buzzer y is used
                // directly as that page's content bottom.
                M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_DoCtlVisible(this.comboBox1.Top, ref y_UserParaOther);
                M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_DoCtlVisible(this.grpBuzzer.Top, ref y_UserParaBuzzer);

                // Must come before tmpBottoms is built, because that array reads groupBox6.Bottom.
                // Example: a y of 240 gives a height of 246.
                this.groupBox6.Height = y_UserParaOther + iPitchForInterval;

                // Each page counts the bottom of its content plus the margin, when it is shown.
                int[] tmpBottoms = new int[] { this.groupBox5.Bottom, this.btnSetAdA.Bottom, this.groupBox6.Bottom,
                    this.grpLangAndCharConfig.Bottom, this.groupBox1.Bottom, y_UserParaBuzzer };
                // Stays index-aligned with tmpBottoms: entry i of one belongs to entry i of the
                // other, so adding a page means adding its bottom at the same position.
                TabPage[] tmpPages = new TabPage[] { tabpUserParaA, tabpUserParaB, tabpUserParaOther,
                    tabpUserParaLangAndCharConfig, tabpUserParaCutter, tabpUserParaBuzzer };
                for (int i = 0; i < tmpPages.Length; i++)
                {
                    // Pages not in tabcA.TabPages are skipped, so a hidden page does not stretch
                    // the form. Example: shown pages with bottoms 200 and 260 give 266, and a
                    // hidden page with bottom 400 is ignored; with no page shown the height stays
                    // 0 until the title height is added.
                    if (this.tabcA.TabPages.Contains(tmpPages[i]) && tmpBottoms[i] + iPitchForInterval > iBodyHeight)
                        iBodyHeight = tmpBottoms[i] + iPitchForInterval;
                }

                // Adds the tab strip height, since the bottoms are measured inside the pages,
                // below the strip.
                iBodyHeight += GlobalConstVar.C_Pagec_TabTitleHeight;

                this.tabcA.Height = iBodyHeight;

                // The four buttons share one row just below the tab control, so they follow its
                // new height.
                this.btnSet.Top = this.tabcA.Top + this.tabcA.Height + iPitchForInterval;
                this.btnGet.Top = this.btnSet.Top;
                this.button2.Top = this.btnSet.Top;
                this.btnRemark.Top = this.btnSet.Top;

                // Keeps the same margin on both sides of tabcA. Example: Left 12 and Width 500
                // give 524.
                iFormWidth = this.tabcA.Left * 2 + this.tabcA.Width;
                // Runs down to the bottom of the button row, then adds the gap and the status
                // strip height.
                temp_thisFormHeight = this.btnSet.Top + this.btnSet.Height + iPitchForInterval + this.statusStripA.Height;

                // ClientSize sets the inner area, so the window's border and caption are added on
                // top of these numbers.
                this.ClientSize = new System.Drawing.Size(iFormWidth, temp_thisFormHeight);
                // StartPosition only takes effect when the form is next shown.
                this.StartPosition = FormStartPosition.CenterParent;
            }
        }

        /// <summary>
        /// 设置提示内容
        /// </summary>
        private void SetTip1(string tmpfTssTip)
        {
            // Refresh repaints the strip at once rather than waiting for the message loop, so the
            // tip appears even if a long call follows on the same thread.
            this.toolStripStatusLabelA.Text = tmpfTssTip;
            this.statusStripA.Refresh();
        }

        /// <summary>
        /// Closes the dialog.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Remarks_FTN_Buzzera_OfTemp1()
        {
            GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_Buzzer_AllPara_OfTemp1__SupportStyle__02_IsN);
            GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerSwitch_OfTemp1__SupportStyle__02_IsN);
            GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerSoundVolume_OfTemp1__SupportStyle__02_IsN);
            GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__02_IsN);


            GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.IsbtnSetingAD); 
            GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN___BuzzerSoundVolume_CmdStyle__01_IKey_IsY);
            GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.IsbtnSetingAD_ReadBuzzerVolume);
            GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_DOUnlockPara);
            GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_DevDOSaveParamZone);
            GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.IsbtnSetingAD_NoPaperNearEnd);
        }



        /// <summary>
        /// Decides which tab pages, AD controls and cutter choices show for the connected model.
        /// Page B first follows the permission and the debug state, and any of the AD model lists
        /// can then show it again. The buzzer page is hidden for models in its "not supported"
        /// list. Every list check here uses printer.ModelName, wrapped in commas and mapped through
        /// ModelName2ModelName.
        /// </summary>
        private void Init1(string tmpfBritetoName)
        {
            // tmpTabBVisible means page B may stay visible. It is false unless the permission value
            // matches or the build runs in debug.
            Boolean tmpTabBVisible = false;



            {
                // Page B is allowed only when the permission value equals the TabBVisible "yes"
                // constant; any other value hides it unless the debug test below overrides that.
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9902010002__FormSetting_UserParaBVisible__Type == GlobalConstVar.CV_PmsRes_9902010002__FormSetting_TabBVisible__01_IsY)
                {
                    //预留现场单独处理。
                    tmpTabBVisible = true;
                }
                else
                {
                    //一般发通用版。
                    tmpTabBVisible = false;
                }

                //Debug状态下允许设置，防止影响到调试。
                if (GlobalUtilityVar.GIsDebug)
                {
                    tmpTabBVisible = true;
                }
            }









            //---------------------------------------------------------------------------------------
            if (tmpTabBVisible == false) { GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaB, false); }




            // This is a "not supported" list, so a hit hides the buzzer page. The layout then
            // leaves that page's height out as well.
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_Buzzer_AllPara_OfTemp1__SupportStyle__02_IsN))
            {
                GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaBuzzer, false);
            }

            // The three AD blocks below do the same thing for different model lists. A model in
            // any of them gets page B and the threshold controls, even if tmpTabBVisible was false.
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FormConfigurationPrinting_AD_POS80K))//POS80K
            {
                GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaB, true);
                // The AD buttons and the threshold box are enabled here only. A model in none of
                // the three lists keeps their designer state.
                btnGetAdA.Enabled = true;
                btnSetAdA.Enabled = true;
                txtAdThreshold.Enabled = true;
            }

            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FormConfigurationPrinting_AD_TP80BL))
            {
                GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaB, true);
                btnGetAdA.Enabled = true;
                btnSetAdA.Enabled = true;
                txtAdThreshold.Enabled = true;
            }
            //同时支持两种切刀设置按钮
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.CutterButtonSetting))//TP80K-L
            {
                // Unlike the AD lists, this one only shows groupBox4; a model outside it keeps the
                // designer's visibility for that group.
                groupBox4.Visible = true;
            }

            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FormConfigurationPrinting_AD_TP806L))
            {
                GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaB, true);
                btnGetAdA.Enabled = true;
                btnSetAdA.Enabled = true;
                txtAdThreshold.Enabled = true;
            }

            // Each cutter group offers only the choices that the printer's cutter mode takes: None
            // and the actions 4 to 7 in the new mode, None and Cut in the old one.
            radioButton1.Visible = radioButton4.Visible = !isNewCutterMode;
            // In the new mode each of these eight buttons moves up 28 pixels, so Top 50 becomes
            // 22. In the old mode they stay put and hidden. The shift is relative, so a second
            // call to Init1 would move them again.
            foreach (RadioButton tmpButton in new RadioButton[] { radioButton7, radioButton8, radioButton9, radioButton10, radioButton11, radioButton12, radioButton13, radioButton14 })
            {
                tmpButton.Visible = isNewCutterMode;
                tmpButton.Top -= isNewCutterMode ? 28 : 0;
            }

            // Limits typed input to three characters, that is, at most 999 when only digits are
            // entered.
            txtBuzzerOutBuzzerBeepTimes.MaxLength = 3;
        }


        /// <summary>
        /// Runs the three page builders and then the layout that depends on them. Order matters:
        /// the layout reads the rows both managers hold and groupBox5's height, which the serial
        /// step may shrink.
        /// </summary>
        public void InitLanguage_SetShow(string tmpfBritetoName)
        {


            InitLanguage_SetShow_Com(tmpfBritetoName);




            InitLanguage_SetShow_Buzzer(tmpfBritetoName);

            InitLanguage_SetShow_pnlUserParaOther(tmpfBritetoName);


            // The layout method repeats the same debug test, so when debugging no control is moved
            // or resized by either path.
            if (GlobalUtilityVar.GIsDebug == false) { SetShow_FormWidthOrOther_ParaSetDynamicA(); }

        }

        /// <summary>
        /// Sets the get/set flags for each serial setting again on every call: true by default, and
        /// both false when the model is in that setting's "not supported" list. Here the raw
        /// tmpfBritetoName is matched, not the comma-wrapped model name.
        /// </summary>
        public void InitLanguage_SetShow_Com(string tmpfBritetoName)
        {

            // Page A is hidden when Get_tabpUserParaComm_Visible finds the model in the serial
            // "not supported" list. The flags below are still set either way.
            if (!Get_tabpUserParaComm_Visible())
            {
                GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaA, false);
            }





            //Com(流控，波特率之类)

            M_ToGet_ComBaudRate = true;
            // Every serial setting follows this pattern: both flags start true and a hit in that
            // setting's list turns both off. No setting here ends up readable but not writable, or
            // the reverse.
            M_ToSet_ComBaudRate = true;


            if (GlobalCmnVar.ContainsBritetoName(tmpfBritetoName, GlobalConst.FTN_ComBaudRate_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
            {
                M_ToGet_ComBaudRate = false;
                M_ToSet_ComBaudRate = false;
            }

            M_ToGet_ComDataBit = true;
            M_ToSet_ComDataBit = true;


            if (GlobalCmnVar.ContainsBritetoName(tmpfBritetoName, GlobalConst.FTN_ComDataBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
            {
                M_ToGet_ComDataBit = false;
                M_ToSet_ComDataBit = false;
            }


            M_ToGet_ComStopBit = true;
            M_ToSet_ComStopBit = true;



            if (GlobalCmnVar.ContainsBritetoName(tmpfBritetoName, GlobalConst.FTN_ComStopBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
            {
                M_ToGet_ComStopBit = false;
                M_ToSet_ComStopBit = false;
            }


            M_ToGet_ComParityCheck = true;
            M_ToSet_ComParityCheck = true;


            if (GlobalCmnVar.ContainsBritetoName(tmpfBritetoName, GlobalConst.FTN_ComParityCheck_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
            {
                M_ToGet_ComParityCheck = false;
                M_ToSet_ComParityCheck = false;
            }


            M_ToGet_ComFlowControl = true;
            M_ToSet_ComFlowControl = true;


            if (GlobalCmnVar.ContainsBritetoName(tmpfBritetoName, GlobalConst.FTN_ComFlowControl_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
            {
                M_ToGet_ComFlowControl = false;
                M_ToSet_ComFlowControl = false;
            }

            // These models neither read nor write the data bits, stop bits and parity, so those
            // rows are not shown, and flow control moves up under the baud rate.
            if (GlobalConst.FTN_USBSet_Type1.Contains("," + tmpfBritetoName + ","))
            {
                // Only labels and combo boxes are hidden here; the M_ToGet/M_ToSet flags keep the
                // values set above.
                label9.Visible = cmbDataLength.Visible = label12.Visible = comboBox6.Visible = label10.Visible = cmbParitySelecttion.Visible = false;
                label11.Top = label9.Top;
                cmbHandshaking.Top = cmbDataLength.Top;
                // The shrink is relative to the current height, so a group 250 high becomes 160.
                // The layout step then uses the smaller groupBox5.Bottom when sizing the form.
                groupBox5.Height -= 90;
            }
        }

        /// <summary>
        /// Rebuilds the buzzer page's rows. It clears the manager, then adds six rows, one per
        /// group box, each with that group's designer height. A row tied to an "_IsN" list is
        /// hidden for models found there; rows tied to "_IsY" lists are shown only for models found
        /// there; the first row is always shown.
        /// </summary>
        public void InitLanguage_SetShow_Buzzer(string tmpfBritetoName)
        {
            Obj_Ult_BritetoPara tmpObj_Ult_BritetoPara = null;



            // Clearing first stops a repeated call from stacking a second set of rows.
            M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Clear();


            {
                tmpObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
                // The row is added before its fields are set. It is a reference object, so the
                // settings below still reach the stored row.
                M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Add(tmpObj_Ult_BritetoPara);

                tmpObj_Ult_BritetoPara.VisibleIsY = true;
                tmpObj_Ult_BritetoPara.TheTitle = "";
                // The height is copied from the designer size at this moment; resizing the group
                // later does not update the row.
                tmpObj_Ult_BritetoPara.TheHeight = grpBuzzer.Height;
                tmpObj_Ult_BritetoPara.LtCtl_Clear();

                tmpObj_Ult_BritetoPara.LtCtl_Add(grpBuzzer);
            }






            {
                tmpObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Add(tmpObj_Ult_BritetoPara);

                tmpObj_Ult_BritetoPara.VisibleIsY = true;
                tmpObj_Ult_BritetoPara.TheTitle = "";
                tmpObj_Ult_BritetoPara.TheHeight = grpBuzzerInBuzzerState.Height;
                tmpObj_Ult_BritetoPara.LtCtl_Clear();

                tmpObj_Ult_BritetoPara.LtCtl_Add(grpBuzzerInBuzzerState);

                // This row uses a "not supported" list, so a hit hides it. That is the reverse of
                // the rows that follow.
                if (
                    GlobalCmnVar.ContainsBritetoName(
                        GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","),
                        GlobalConst.FTN_Buzzer_InBuzzerAllPara_OfTemp1__SupportStyle__02_IsN))
                {
                    tmpObj_Ult_BritetoPara.VisibleIsY = false;
                }
            }








            {
                tmpObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Add(tmpObj_Ult_BritetoPara);

                tmpObj_Ult_BritetoPara.VisibleIsY = true;
                tmpObj_Ult_BritetoPara.TheTitle = "";
                tmpObj_Ult_BritetoPara.TheHeight = BuzzerB_groupBox9.Height;
                tmpObj_Ult_BritetoPara.LtCtl_Clear();

                tmpObj_Ult_BritetoPara.LtCtl_Add(BuzzerB_groupBox9);

                if (GlobalCmnVar.ContainsBritetoName(
                    GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","),
                    GlobalConst.FTN_BuzzerB_AllPara_OfTemp1__SupportStyle__01_IsY) == false)
                {
                    tmpObj_Ult_BritetoPara.VisibleIsY = false;
                }
            }








            {
                tmpObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Add(tmpObj_Ult_BritetoPara);

                tmpObj_Ult_BritetoPara.VisibleIsY = true;
                tmpObj_Ult_BritetoPara.TheTitle = "";
                tmpObj_Ult_BritetoPara.TheHeight = BuzzerC_grpBuzzerInBuzzerState.Height;
                tmpObj_Ult_BritetoPara.LtCtl_Clear();

                tmpObj_Ult_BritetoPara.LtCtl_Add(BuzzerC_grpBuzzerInBuzzerState);

                // The row ends up visible exactly when the model is in the list, the same rule the
                // neighbouring rows express with "== false".
                if (
                    GlobalCmnVar.ContainsBritetoName(
                        GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","),
                        GlobalConst.FTN_BuzzerC_InBuzzerAllPara_OfTemp1__SupportStyl__01_IsY))
                {
                    tmpObj_Ult_BritetoPara.VisibleIsY = true;
                }
                else
                {
                    tmpObj_Ult_BritetoPara.VisibleIsY = false;
                }
            }





            {
                tmpObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Add(tmpObj_Ult_BritetoPara);

                tmpObj_Ult_BritetoPara.VisibleIsY = true;
                tmpObj_Ult_BritetoPara.TheTitle = "";
                tmpObj_Ult_BritetoPara.TheHeight = grpBuzzerOutBuzzer.Height;
                tmpObj_Ult_BritetoPara.LtCtl_Clear();

                tmpObj_Ult_BritetoPara.LtCtl_Add(grpBuzzerOutBuzzer);

                if (GlobalCmnVar.ContainsBritetoName(
                    GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","),
                    GlobalConst.FTN_Buzzer_OutBuzzerAllPara_OfTemp1__SupportStyle__01_IsY)
                    == false)
                {
                    tmpObj_Ult_BritetoPara.VisibleIsY = false;
                }
            }




            {
                tmpObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Add(tmpObj_Ult_BritetoPara);

                tmpObj_Ult_BritetoPara.VisibleIsY = true;
                tmpObj_Ult_BritetoPara.TheTitle = "";
                tmpObj_Ult_BritetoPara.TheHeight = BuzzerC_grpBuzzerOutBuzzer.Height;
                tmpObj_Ult_BritetoPara.LtCtl_Clear();

                tmpObj_Ult_BritetoPara.LtCtl_Add(BuzzerC_grpBuzzerOutBuzzer);

                if (GlobalCmnVar.ContainsBritetoName(
                    GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","),
                    GlobalConst.FTN_BuzzerC_OutBuzzerAllPara_OfTemp1__SupportStyle__01_IsY) == false)
                {
                    tmpObj_Ult_BritetoPara.VisibleIsY = false;
                }
            }
        }

        /// <summary>
        /// Rebuilds the "Other" page rows in order. Some rows are always added; others are added
        /// only for models in a given list, and rows left out have their controls hidden directly,
        /// since the manager only handles rows it holds. It also extends the paper width choices,
        /// fills the paper mode combo and sets both paper mode flags.
        /// </summary>
        public void InitLanguage_SetShow_pnlUserParaOther(string tmpfBritetoName)
        {
            Obj_Ult_BritetoPara tmpObj_Ult_BritetoPara = null;

            // Clears only the rows. The paper width items added below are not removed, so a second
            // call would append them again.
            M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Clear();



            tmpObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(tmpObj_Ult_BritetoPara);

            tmpObj_Ult_BritetoPara.VisibleIsY = true;
            tmpObj_Ult_BritetoPara.TheTitle = "";
            // Each row takes its combo box's height; the label beside it adds nothing.
            tmpObj_Ult_BritetoPara.TheHeight = comboBox1.Height;
            tmpObj_Ult_BritetoPara.LtCtl_Clear();

            tmpObj_Ult_BritetoPara.LtCtl_Add(label1);
            tmpObj_Ult_BritetoPara.LtCtl_Add(comboBox1);




            {
                tmpObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(tmpObj_Ult_BritetoPara);

                tmpObj_Ult_BritetoPara.VisibleIsY = true;
                tmpObj_Ult_BritetoPara.TheTitle = "";
                tmpObj_Ult_BritetoPara.TheHeight = cmbPaperWidth.Height;
                tmpObj_Ult_BritetoPara.LtCtl_Clear();

                tmpObj_Ult_BritetoPara.LtCtl_Add(label13);
                tmpObj_Ult_BritetoPara.LtCtl_Add(cmbPaperWidth);

                // The name is matched with commas around it, so ",X1," is not found in ",X12,X2,".
                // Added sizes go after the designer's items, in this order: 78mm(640dot),
                // 80mm(640dot), 72mm(576dot).
                if (GlobalConst.PaperWidth_78mm640dot.Contains("," + printer.ModelName + ","))
                {
                    cmbPaperWidth.Items.Add("78mm(640dot)");
                }

                if (GlobalConst.PaperWidth_NoNeed80mm576dot.Contains("," + printer.ModelName + ","))
                {
                    // Removal matches the item itself, so it relies on the designer entry being
                    // exactly "80mm(576dot)".
                    cmbPaperWidth.Items.Remove("80mm(576dot)");
                }

                if (GlobalConst.PaperWidth_80mm640dot.Contains("," + printer.ModelName + ","))
                {
                    cmbPaperWidth.Items.Add("80mm(640dot)");
                }

                if (GlobalConst.PaperWidth_72mm576dot.Contains("," + printer.ModelName + ","))
                {
                    cmbPaperWidth.Items.Add("72mm(576dot)");
                }
            }



            {
                tmpObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(tmpObj_Ult_BritetoPara);

                tmpObj_Ult_BritetoPara.VisibleIsY = true;
                tmpObj_Ult_BritetoPara.TheTitle = "";
                tmpObj_Ult_BritetoPara.TheHeight = comboBox7.Height;
                tmpObj_Ult_BritetoPara.LtCtl_Clear();

                tmpObj_Ult_BritetoPara.LtCtl_Add(label14);
                tmpObj_Ult_BritetoPara.LtCtl_Add(comboBox7);
            }

            {
                tmpObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(tmpObj_Ult_BritetoPara);

                tmpObj_Ult_BritetoPara.VisibleIsY = true;
                tmpObj_Ult_BritetoPara.TheTitle = "";
                tmpObj_Ult_BritetoPara.TheHeight = comboBox9.Height;
                tmpObj_Ult_BritetoPara.LtCtl_Clear();

                tmpObj_Ult_BritetoPara.LtCtl_Add(label16);
                tmpObj_Ult_BritetoPara.LtCtl_Add(comboBox9);
            }





            {
                // This row is built before the decision to add it. For models in
                // NotUSBSetting_TP80BE it is never handed to the manager, and its two controls are
                // hidden instead.
                tmpObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();

                tmpObj_Ult_BritetoPara.VisibleIsY = true;
                tmpObj_Ult_BritetoPara.TheTitle = "";
                tmpObj_Ult_BritetoPara.TheHeight = comboBox10.Height;
                tmpObj_Ult_BritetoPara.LtCtl_Clear();

                tmpObj_Ult_BritetoPara.LtCtl_Add(label17);
                tmpObj_Ult_BritetoPara.LtCtl_Add(comboBox10);

                #region TP80BE视频指导中提到的不支持USB DEVICE，故隐藏设置接口
                // Hide USB Device related settings
                if (!GlobalConst.NotUSBSetting_TP80BE.Contains("," + printer.ModelName + ","))
                {
                    M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(tmpObj_Ult_BritetoPara);
                }
                else
                {
                    comboBox10.Visible = false;
                    label17.Visible = false;
                }
                #endregion
            }

            // Only models in this list get the comboBox4 row; for every other model both of its
            // controls are hidden.
            if (GlobalConst.FormConfigurationPrinting_TP80BE.Contains("," + printer.ModelName + ","))
            {
                tmpObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(tmpObj_Ult_BritetoPara);

                tmpObj_Ult_BritetoPara.VisibleIsY = true;
                tmpObj_Ult_BritetoPara.TheTitle = "";
                tmpObj_Ult_BritetoPara.TheHeight = comboBox4.Height;
                tmpObj_Ult_BritetoPara.LtCtl_Clear();

                tmpObj_Ult_BritetoPara.LtCtl_Add(label4);
                tmpObj_Ult_BritetoPara.LtCtl_Add(comboBox4);
            }
            else
            {
                label4.Visible = false;
                comboBox4.Visible = false;
            }

            // The caption is set on both branches, so a hidden label still gets its text; label5
            // and label6 below follow the same order.
            label4.Text = GlobalLangVar.UTF8_Pos_00010001_11;



            //TP80N-PS 是带网口的打印机；但是不支持GS 'r'。
            //故需要单独设置。
            
            if (GlobalConst.NetMode_TP80NPS.Contains(
                "," + printer.ModelName + ","))
            {
                tmpObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(tmpObj_Ult_BritetoPara);

                tmpObj_Ult_BritetoPara.VisibleIsY = true;
                tmpObj_Ult_BritetoPara.TheTitle = "";
                tmpObj_Ult_BritetoPara.TheHeight = comboBox5.Height;
                tmpObj_Ult_BritetoPara.LtCtl_Clear();

                tmpObj_Ult_BritetoPara.LtCtl_Add(label5);
                tmpObj_Ult_BritetoPara.LtCtl_Add(comboBox5);
            }
            else
            {
                label5.Visible = false;
                comboBox5.Visible = false;
            }

            label5.Text = GlobalLangVar.SLang_All_00240513_01;



            // Same pattern for the comboBox8 row: it is present only for models in PPLSetting.
            if (GlobalConst.PPLSetting.Contains(
                "," + printer.ModelName + ","))
            {
                tmpObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(tmpObj_Ult_BritetoPara);

                tmpObj_Ult_BritetoPara.VisibleIsY = true;
                tmpObj_Ult_BritetoPara.TheTitle = "";
                tmpObj_Ult_BritetoPara.TheHeight = comboBox8.Height;
                tmpObj_Ult_BritetoPara.LtCtl_Clear();

                tmpObj_Ult_BritetoPara.LtCtl_Add(label6);
                tmpObj_Ult_BritetoPara.LtCtl_Add(comboBox8);
            }
            else
            {
                label6.Visible = false;
                comboBox8.Visible = false;
            }

            label6.Text = GlobalLangVar.SLang_All_00210004_12;



            {
                tmpObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(tmpObj_Ult_BritetoPara);

                tmpObj_Ult_BritetoPara.VisibleIsY = true;
                tmpObj_Ult_BritetoPara.TheTitle = "";
                tmpObj_Ult_BritetoPara.TheHeight = cmbPaperMode.Height;
                tmpObj_Ult_BritetoPara.LtCtl_Clear();

                tmpObj_Ult_BritetoPara.LtCtl_Add(lblPaperMode);
                tmpObj_Ult_BritetoPara.LtCtl_Add(cmbPaperMode);

                // One permission drives both flags and the row's visibility together, so paper
                // mode is either read, written and shown, or none of these.
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_PaperMode_GetAndSetIsY)
                {
                    M_ToGet_PaperMode = true;
                    M_ToSet_PaperMode = true;

                    tmpObj_Ult_BritetoPara.VisibleIsY = true;
                }
                else
                {
                    M_ToGet_PaperMode = false;
                    M_ToSet_PaperMode = false;

                    tmpObj_Ult_BritetoPara.VisibleIsY = false;
                }


                lblPaperMode.Text = GlobalLangVar.SLang_Pos_00010069_11;


                // The caption table is fetched and loaded into the combo even when the permission
                // is off, so the items exist either way.
                GlobalCmnDalnerixVar.CurrBriteto.GetPaperModeInfo(ref M_DictPaperMode);


                GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictPaperMode, cmbPaperMode);

                if (M_ToSet_PaperMode == true)
                {
                    cmbPaperMode.Enabled = true;
                }
                else
                {
                    cmbPaperMode.Enabled = false;
                    // Setting -1 clears the selection, so the disabled combo shows no chosen
                    // value, whatever SetComboBoxItemsByDict selected.
                    cmbPaperMode.SelectedIndex = -1;
                }
            }












            {
                tmpObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(tmpObj_Ult_BritetoPara);

                tmpObj_Ult_BritetoPara.VisibleIsY = true;
                tmpObj_Ult_BritetoPara.TheTitle = "";
                tmpObj_Ult_BritetoPara.TheHeight = cbxSetEps.Height;
                tmpObj_Ult_BritetoPara.LtCtl_Clear();

                tmpObj_Ult_BritetoPara.LtCtl_Add(lblSetEps);
                tmpObj_Ult_BritetoPara.LtCtl_Add(cbxSetEps);

                // Matched against printer.ModelName as it stands, with neither commas nor
                // ModelName2ModelName, unlike most checks in this method.
                if (GlobalCmnVar.ContainsBritetoName(
                    printer.ModelName,
                    GlobalConst.Param_HaveSetEps))
                {
                    tmpObj_Ult_BritetoPara.VisibleIsY = true;
                }
                else
                {
                    tmpObj_Ult_BritetoPara.VisibleIsY = false;
                }
            }
        }
    }
}
