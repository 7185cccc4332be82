/*
 * Reads a printer's settings into the form's controls and writes edited values back. The
 * constructor stores the printer, then Init1 may hide the second user tab, InitLanguage builds the
 * row lists for the two user panels and sets per-model get and set flags, and
 * SetShow_FormWidthOrOther sizes the form from those lists. On load, ReadParameters opens the port
 * if needed, queries each enabled setting with raw byte commands, PrinterGDS values or Command_Key
 * calls, and selects the matching controls. btnWrite_Click sends the selections back in a fixed
 * order, saves the parameter zone and resets the printer. Each of them closes the port afterward
 * only if it opened it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The printer all reads and writes go through, set once in the constructor; its ModelName
        /// drives every model-list check in this form.
        /// </summary>
        BasePrinter printer;
        /// <summary>
        /// Built in the constructor from the same printer that printer holds.
        /// </summary>
        private PrinterGDS pg;
        /// <summary>
        /// True when the model is in GlobalConst.KeyCMD; btnWrite_Click then writes only the print
        /// mode through Command_Key and returns before any other write.
        /// </summary>
        private bool i_ArabicCommand;
        /// <summary>
        /// Command_Key wrapper used for that print-mode write and for getting and setting the
        /// half-cut steps.
        /// </summary>
        private Command_Key m_KeyCommand;
        /// <summary>
        /// Two DIP bytes read by ReadParameters through GetDIP; btnWrite_Click copies both into the
        /// code-page command, so a write depends on an earlier read.
        /// </summary>
        private byte[] dipByte;
        /// <summary>
        /// Five-byte code-page command, rebuilt on each write when gpbLorvitec is enabled.
        /// </summary>
        private byte[] m_CodePageCmd;
        /// <summary>
        /// True when the model is in GlobalConst.TP80CC_ParameterSetting; it enables groupBox3 and
        /// gates both the take-paper read and the take-paper write.
        /// </summary>
        private bool TP80CC_ParameterSetting;
        /// <summary>
        /// Both stay false unless the model is in TP80TakePaperUseGDS; the constructor then sets
        /// each one from MoreVersionESC with its own version string.
        /// </summary>
        private bool M_CanSetFetchSns = false, M_CanGetFetchSns = false;

        /// <summary>
        /// Filled by GetCharacterFontInfo in InitLanguage; it fills cmbCharacterFont and maps the
        /// chosen caption back to a value in btnWrite_Click.
        /// </summary>
        private Dictionary<string, string> M_DictCharacterFont = new Dictionary<string, string>();

        /// <summary>
        /// Set in InitLanguage from the character font permission type; the set flag alone decides
        /// whether btnWrite_Click sends the font.
        /// </summary>
        private bool M_ToDoGet_CharacterFont = false;
        private bool M_ToDoSet_CharacterFont = true;

        /// <summary>
        /// Filled by GetFlashAfterCutInfo; used to fill cmbFlashAfterCut and to map its text back
        /// to a value when writing.
        /// </summary>
        private Dictionary<string, string> M_DictFlashAfterCut = new Dictionary<string, string>();

        /// <summary>
        /// Set in InitLanguage from the model list FTN_FlashAfterCut_GetAndSetStyle__02_RIsN_WIsY.
        /// </summary>
        private bool M_ToDoGet_FlashAfterCut = false;
        private bool M_ToDoSet_FlashAfterCut = false;

        /// <summary>
        /// Set together in InitLanguage; both are true only when the model is in
        /// FTN_SignalLightFlashingTime_0.
        /// </summary>
        private bool M_ToGet_SignalLightFlashingTime = false;
        private bool M_ToSet_SignalLightFlashingTime = false;

        /// <summary>
        /// Set true only in the OEM company branch of InitLanguage; otherwise they keep false, and
        /// comboBox3 is neither read nor written.
        /// </summary>
        private bool M_ToGet_HalfCuttingBladeSteps = false;
        private bool M_ToSet_HalfCuttingBladeSteps = false;

        /// <summary>
        /// Row lists for the two user panels; InitLanguage fills them and SetShow_FormWidthOrOther
        /// asks each one for the height of its visible rows.
        /// </summary>
        private Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlUserParaA = new Obj_Ult_BritetoParaManage();
        private Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlUserParaB = new Obj_Ult_BritetoParaManage();

        /// <summary>
        /// Sizes the form from the rows that InitLanguage marked visible, so it has to run after
        /// InitLanguage. The tab height is the taller of the two panels plus a tab title height,
        /// and the buttons sit 6 px below the tab control.
        /// </summary>
        private void SetShow_FormWidthOrOther()
        {
            int TheY = 0, TheH_ParaA = 0, TheH_ParaB = 0;

            if (GlobalUtilityVar.GIsDebug == false)
            {
                // Width is twice the tab control's left offset plus its width; for example, Left
                // 12 and Width 500 give 524.
                this.Width = tabcA.Left * 2 + tabcA.Width;
            }

            // Each call gets the top of its panel's first row and hands back, through the ref
            // argument, the height its visible rows need.
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_DoCtlVisible(grpAutoFeedLabel.Top, ref TheH_ParaA);
            M_ObjUltBritetoParaManage_pnlUserParaB.LtBritetoPara_DoCtlVisible(txtlbl_CharacterFont.Top, ref TheH_ParaB);

            // For example, panel A 200 and panel B 120 give 200, and C_Pagec_TabTitleHeight is
            // then added for the tab strip.
            TheY = TheH_ParaA;
            if (TheH_ParaB > TheY)
            {
                TheY = TheH_ParaB;
            }
            TheY += GlobalConstVar.C_Pagec_TabTitleHeight;
            tabcA.Height = TheY;

            btnWrite.Top = tabcA.Top + tabcA.Height + 6;
            btnClose.Top = tabcA.Top + tabcA.Height + 6;

            // The client area keeps its width and ends 6 px below the buttons; buttons at Top 220
            // with Height 23 give 249.
            TheY = btnWrite.Top + btnWrite.Height + 6;
            this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, TheY);
        }

        /// <summary>
        /// Sets the texts, builds both row lists and decides, per model or permission, which
        /// settings are read, written and shown. Each entry is added to its list before its fields
        /// are set. Because the variable holds a reference, later changes reach the stored entry,
        /// including VisibleIsY = false in the else branches. Panel A rows come in this order:
        /// auto-feed, groupBox3, code page and signal light, followed by the optional UTF-8,
        /// reprint and half-cut rows.
        /// </summary>
        public void InitLanguage()
        {
            bool ToEnable = false;
            string TheStr = "";
            Obj_Ult_BritetoPara TheObj_Ult_BritetoPara = null;

            // Both user tabs get the same caption.
            tabpUserParaA.Text = GlobalLangVar.SLang_All_00210091_11;
            tabpUserParaB.Text = GlobalLangVar.SLang_All_00210091_11;

            // Clearing first means a repeated call starts from an empty list instead of adding
            // duplicate rows.
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Clear();

            TheObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(TheObj_Ult_BritetoPara);
            TheObj_Ult_BritetoPara.VisibleIsY = true;
            TheObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210117_11;
            TheObj_Ult_BritetoPara.TheHeight = grpAutoFeedLabel.Height;
            TheObj_Ult_BritetoPara.LtCtl_Clear();
            TheObj_Ult_BritetoPara.LtCtl_Add(grpAutoFeedLabel);

            TheObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(TheObj_Ult_BritetoPara);
            TheObj_Ult_BritetoPara.VisibleIsY = true;
            TheObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210135_12;
            TheObj_Ult_BritetoPara.TheHeight = groupBox3.Height;
            TheObj_Ult_BritetoPara.LtCtl_Clear();
            TheObj_Ult_BritetoPara.LtCtl_Add(groupBox3);

            TheObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(TheObj_Ult_BritetoPara);
            TheObj_Ult_BritetoPara.VisibleIsY = true;
            TheObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210270_11;
            TheObj_Ult_BritetoPara.TheHeight = gpbLorvitec.Height;
            TheObj_Ult_BritetoPara.LtCtl_Clear();
            TheObj_Ult_BritetoPara.LtCtl_Add(gpbLorvitec);

            TheObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(TheObj_Ult_BritetoPara);
            TheObj_Ult_BritetoPara.VisibleIsY = true;
            TheObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_Pos_00010001_12;
            TheObj_Ult_BritetoPara.TheHeight = cmbSignalLightFlashingTime.Height;
            TheObj_Ult_BritetoPara.LtCtl_Clear();
            TheObj_Ult_BritetoPara.LtCtl_Add(lblSignalLightFlashingTime);
            TheObj_Ult_BritetoPara.LtCtl_Add(cmbSignalLightFlashingTime);
            M_ToGet_SignalLightFlashingTime = false;
            M_ToSet_SignalLightFlashingTime = false;
            // Wrapping the name in commas means it matches only between two commas, so "AB" is not
            // found inside ",ABC,".
            if (GlobalConst.FTN_SignalLightFlashingTime_0.Contains("," + this.printer.ModelName + ","))
            {
                M_ToGet_SignalLightFlashingTime = true;
                M_ToSet_SignalLightFlashingTime = true;
            }
            else
            {
                M_ToGet_SignalLightFlashingTime = false;
                M_ToSet_SignalLightFlashingTime = false;
                // TheObj_Ult_BritetoPara still points at the signal-light entry here, so this line
                // hides that row. The hides for the character-font and flash-after-cut entries
                // work the same way and must come before the next new entry is created.
                TheObj_Ult_BritetoPara.VisibleIsY = false;
            }

            // The UTF-8 row is added only for models in FormConfigurationPrinting_TP808; for other
            // models its label and combo are hidden and never join the list.
            if (GlobalConst.FormConfigurationPrinting_TP808.Contains("," + this.printer.ModelName + ","))
            {
                this.UTF_8ModeLable.Text = GlobalLangVar.UTF8_Pos_00010001_11;
                TheObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(TheObj_Ult_BritetoPara);
                TheObj_Ult_BritetoPara.VisibleIsY = true;
                TheObj_Ult_BritetoPara.TheTitle = GlobalLangVar.UTF8_Pos_00010001_11;
                TheObj_Ult_BritetoPara.TheHeight = cmbSignalLightFlashingTime.Height;
                TheObj_Ult_BritetoPara.LtCtl_Clear();
                TheObj_Ult_BritetoPara.LtCtl_Add(UTF_8ModeLable);
                TheObj_Ult_BritetoPara.LtCtl_Add(CmUTF_8ModeLable);
            }
            else
            {
                UTF_8ModeLable.Visible = false;
                this.CmUTF_8ModeLable.Visible = false;
            }

            // The reprint row follows the same pattern. Form1_Load sets these two controls'
            // visibility again from the same list.
            if (GlobalConst.TP808NoPaperReprinting.Contains("," + this.printer.ModelName + ","))
            {
                this.label1.Text = GlobalLangVar.SLang_All_00240508_01;
                TheObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(TheObj_Ult_BritetoPara);
                TheObj_Ult_BritetoPara.VisibleIsY = true;
                TheObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00240508_01;
                TheObj_Ult_BritetoPara.TheHeight = cmbSignalLightFlashingTime.Height;
                TheObj_Ult_BritetoPara.LtCtl_Clear();
                TheObj_Ult_BritetoPara.LtCtl_Add(label1);
                TheObj_Ult_BritetoPara.LtCtl_Add(comboBox2);
            }
            else
            {
                label1.Visible = false;
                comboBox2.Visible = false;
            }
            // label2 and comboBox3 start hidden. For the OEM company tested next, they are added
            // as a row, and half-cut steps are flagged for reading and writing.
            this.label2.Visible = false; this.comboBox3.Visible = false;
            if (Standard.company == OemCompany.Histone) {
                this.label2.Text = GlobalLangVar.SLang_All_00240513_07;
                TheObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(TheObj_Ult_BritetoPara);
                TheObj_Ult_BritetoPara.VisibleIsY = true;
                TheObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00240513_07;
                TheObj_Ult_BritetoPara.TheHeight = cmbSignalLightFlashingTime.Height;
                TheObj_Ult_BritetoPara.LtCtl_Clear();
                TheObj_Ult_BritetoPara.LtCtl_Add(label2);
                TheObj_Ult_BritetoPara.LtCtl_Add(comboBox3);
                M_ToGet_HalfCuttingBladeSteps = true;
                M_ToSet_HalfCuttingBladeSteps = true;
            }
            // Panel B gets the character font row first and then the flash-after-cut row.
            M_ObjUltBritetoParaManage_pnlUserParaB.LtBritetoPara_Clear();
            TheObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaB.LtBritetoPara_Add(TheObj_Ult_BritetoPara);
            TheObj_Ult_BritetoPara.VisibleIsY = true;
            TheObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210186_11;
            TheObj_Ult_BritetoPara.TheHeight = cmbCharacterFont.Height;
            TheObj_Ult_BritetoPara.LtCtl_Clear();
            TheObj_Ult_BritetoPara.LtCtl_Add(txtlbl_CharacterFont);
            TheObj_Ult_BritetoPara.LtCtl_Add(cmbCharacterFont);

            // TheStr collects a description shown in txtSupport_CharacterFont; outside debug and
            // programmer mode it stays empty.
            TheStr = "";
            if (GlobalUtilityVar.GIsDebug || GlobalUtilityVar.GSwitchProgrammer)
            {
                TheStr = TheStr + GlobalLangVar.SLang_All_00210186_11 + GlobalLangVar.SLang_All_00010002_11;
            }

            // RIsY_WIsY allows get and set, and RIsN_WIsY allows set only; any other permission
            // value turns both off and hides the font row.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0142010002__CharacterFont_GetAndSetStyle__Type == GlobalConstVar.CV_PmsRes_0142010002__CharacterFont_GetAndSetStyle__01_RIsY_WIsY)
            {
                if (GlobalUtilityVar.GIsDebug || GlobalUtilityVar.GSwitchProgrammer)
                {
                    TheStr += GlobalLangVar.SLang_All_00010024_11;
                }
                txtSupport_CharacterFont.Text = TheStr;
                M_ToDoGet_CharacterFont = true;
                M_ToDoSet_CharacterFont = true;
            }
            else if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0142010002__CharacterFont_GetAndSetStyle__Type == GlobalConstVar.CV_PmsRes_0142010002__CharacterFont_GetAndSetStyle__02_RIsN_WIsY)
            {
                if (GlobalUtilityVar.GIsDebug || GlobalUtilityVar.GSwitchProgrammer)
                {
                    TheStr += GlobalLangVar.SLang_All_00010026_13;
                }
                txtSupport_CharacterFont.Text = TheStr;
                M_ToDoGet_CharacterFont = false;
                M_ToDoSet_CharacterFont = true;
            }
            else
            {
                if (GlobalUtilityVar.GIsDebug || GlobalUtilityVar.GSwitchProgrammer)
                {
                    TheStr += GlobalLangVar.SLang_All_00010023_11;
                }
                txtSupport_CharacterFont.Text = TheStr;
                M_ToDoGet_CharacterFont = false;
                M_ToDoSet_CharacterFont = false;
                TheObj_Ult_BritetoPara.VisibleIsY = false;
            }

            TheObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaB.LtBritetoPara_Add(TheObj_Ult_BritetoPara);
            TheObj_Ult_BritetoPara.VisibleIsY = true;
            TheObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210258_15;
            TheObj_Ult_BritetoPara.TheHeight = cmbFlashAfterCut.Height;
            TheObj_Ult_BritetoPara.LtCtl_Clear();
            TheObj_Ult_BritetoPara.LtCtl_Add(txtlbl_FlashAfterCut);
            TheObj_Ult_BritetoPara.LtCtl_Add(cmbFlashAfterCut);

            M_ToDoGet_FlashAfterCut = false;
            M_ToDoSet_FlashAfterCut = false;
            // The get flag ends false in both branches. Only the list membership decides whether
            // the value can be written or the row is hidden.
            if (GlobalCmnVar.ContainsBritetoName(this.printer.ModelName, GlobalConst.FTN_FlashAfterCut_GetAndSetStyle__02_RIsN_WIsY))
            {
                M_ToDoGet_FlashAfterCut = false;
                M_ToDoSet_FlashAfterCut = true;
            }
            else
            {
                M_ToDoGet_FlashAfterCut = false;
                M_ToDoSet_FlashAfterCut = false;
                TheObj_Ult_BritetoPara.VisibleIsY = false;
            }

            // The tip text starts with a fixed string and gets a debug-only prefix. Its ending
            // then depends on whether this model supports the signal light setting.
            lblSignalLightFlashingTime.Text = GlobalLangVar.SLang_Pos_00010001_12;
            TheStr = GlobalLangVar.SLang_Pos_00010005_11;
            if (GlobalUtilityVar.GIsDebug || GlobalUtilityVar.GSwitchProgrammer)
            {
                TheStr = TheStr + GlobalLangVar.SLang_Pos_00010001_12 + GlobalLangVar.SLang_All_00010002_11;
            }

            // Get and Set are always assigned together for this item, so either flag decides.
            if (M_ToGet_SignalLightFlashingTime || M_ToSet_SignalLightFlashingTime)
            {
                TheStr += GlobalLangVar.SLang_Pos_00010004_11;
                lblSignalLightFlashingTime_Tip1.Text = TheStr;
                ToEnable = true;
                lblSignalLightFlashingTime_Tip1.Enabled = ToEnable;
                lblSignalLightFlashingTime.Enabled = ToEnable;
                cmbSignalLightFlashingTime.Enabled = ToEnable;
                ToEnable = false;
            }
            else
            {
                TheStr += GlobalLangVar.SLang_Pos_00010003_11;
                lblSignalLightFlashingTime_Tip1.Text = TheStr;
                ToEnable = false;
                lblSignalLightFlashingTime_Tip1.Enabled = ToEnable;
                lblSignalLightFlashingTime.Enabled = ToEnable;
                cmbSignalLightFlashingTime.Enabled = ToEnable;
                ToEnable = false;
            }

            cmbSignalLightFlashingTime.Items.Clear();
            // Adds 61 items, "0" to "60". ReadParameters selects one by text, and btnWrite sends
            // the selected text.
            for (int i = 0; i <= 60; i++)
            {
                cmbSignalLightFlashingTime.Items.Add(i.ToString());
            }

            txtlbl_CharacterFont.Text = GlobalLangVar.SLang_All_00210186_11 + GlobalLangVar.SLang_All_00010002_11;

            // The same dictionary later maps the selected caption back to a value in
            // btnWrite_Click, so fill and lookup stay consistent.
            GlobalCmnDalnerixVar.CurrBriteto.GetCharacterFontInfo(ref M_DictCharacterFont);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictCharacterFont, cmbCharacterFont);

            // The combo is enabled whenever the set flag is true, whatever the get flag is; get
            // false with set true still enables it.
            if (M_ToDoGet_CharacterFont && M_ToDoSet_CharacterFont)
            {
                cmbCharacterFont.Enabled = true;
            }
            else if ((M_ToDoGet_CharacterFont == false) && M_ToDoSet_CharacterFont)
            {
                cmbCharacterFont.Enabled = true;
            }
            else
            {
                cmbCharacterFont.Enabled = false;
            }

            txtlbl_FlashAfterCut.Text = GlobalLangVar.SLang_All_00210258_15 + GlobalLangVar.SLang_All_00010002_11;

            // Same dictionary-to-combo pattern as the character font, using M_DictFlashAfterCut.
            GlobalCmnDalnerixVar.CurrBriteto.GetFlashAfterCutInfo(ref M_DictFlashAfterCut);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictFlashAfterCut, cmbFlashAfterCut);

            TheStr = "";
            if (GlobalUtilityVar.GIsDebug || GlobalUtilityVar.GSwitchProgrammer)
            {
                TheStr = TheStr + GlobalLangVar.SLang_All_00210258_15 + GlobalLangVar.SLang_All_00010002_11;
            }

            // The three branches differ only in the debug suffix text; the enabled state follows
            // M_ToDoSet_FlashAfterCut.
            if (M_ToDoGet_FlashAfterCut && M_ToDoSet_FlashAfterCut)
            {
                if (GlobalUtilityVar.GIsDebug || GlobalUtilityVar.GSwitchProgrammer)
                {
                    TheStr += GlobalLangVar.SLang_All_00010024_11;
                }
                txtSupport_FlashAfterCut.Text = TheStr;
                cmbFlashAfterCut.Enabled = true;
            }
            else if (M_ToDoSet_FlashAfterCut)
            {
                if (GlobalUtilityVar.GIsDebug || GlobalUtilityVar.GSwitchProgrammer)
                {
                    TheStr += GlobalLangVar.SLang_All_00010026_13;
                }
                txtSupport_FlashAfterCut.Text = TheStr;
                cmbFlashAfterCut.Enabled = true;
            }
            else
            {
                if (GlobalUtilityVar.GIsDebug || GlobalUtilityVar.GSwitchProgrammer)
                {
                    TheStr += GlobalLangVar.SLang_All_00010023_11;
                }
                txtSupport_FlashAfterCut.Text = TheStr;
                cmbFlashAfterCut.Enabled = false;
            }
        }

        /// <summary>
        /// Hides the second user tab unless the permission allows it or the model is listed, and
        /// debug mode always keeps it. It only ever hides the tab and never shows it again.
        /// </summary>
        public void Init1()
        {
            bool TabVisible = false;

            if ((GlobalCmnDalnerixVar.CurrBriteto.Permission_9902010002__FormSetting_UserParaBVisible__Type == GlobalConstVar.CV_PmsRes_9902010002__FormSetting_TabBVisible__01_IsY)
                || GlobalCmnVar.ContainsBritetoName(this.printer.ModelName, GlobalConst.FTN_FormSetting_UserParaBVisible__01_IsY)
                )
            {
                TabVisible = true;
            }
            else
            {
                TabVisible = false;
            }
            if (GlobalUtilityVar.GIsDebug)
            {
                TabVisible = true;
            }
            if (TabVisible == false)
            {
                GlobalCmnVar.SetTabControlPageVisible(this.tabcA, this.tabpUserParaB, TabVisible);
            }
        }

        /// <summary>
        /// Wraps DesignMode so the constructor can skip the printer-dependent setup when it is set.
        /// </summary>
        public bool IsInDesignMode()
        {
            return this.DesignMode;
        }

        /// <summary>
        /// Key area for the half-cut steps get and set. The constructor replaces it with 0 in
        /// factory mode and 1 otherwise.
        /// </summary>
        private byte m_KeyArea = 1;
        /// <summary>
        /// Raw commands used by btnWrite_Click to enter setting mode, set the print mode, set take
        /// paper and leave setting mode. Bytes 6 and 7 of the mode and take-paper arrays are
        /// overwritten before each send.
        /// </summary>
        byte[] m_CmdEnterSetting = { 0x1d, 0x28, 0x45, 0x3, 0, 0x1, 0x49, 0x4E };
        byte[] m_CmdSetArabicPrintMode = { 0x1d, 0x28, 0x45, 0x4, 0, 0x5, 0, 0, 0 };
        byte[] m_CmdSetTakePaper = { 0x1d, 0x28, 0x45, 0x4, 0, 0x5, 0x0A, 0, 0 };
        byte[] m_CmdLeaveSetting = { 0x1d, 0x28, 0x45, 0x4, 0x00, 0x2, 0x4f, 0x55, 0x54 };
        /// <summary>
        /// Reply buffer, replaced by a new array sized for each expected reply before every read.
        /// </summary>
        byte[] m_Answer = { 0, 0, 0, 0, 0, 0, 0 };
        /// <summary>
        /// Bit masks counted from the most significant bit: index 0 is 0x80 and index 7 is 0x01.
        /// </summary>
        private static byte[] bitsHelper = new byte[] { 0x80, 0x40, 0x20, 0x10, 0x08, 0x04, 0x02, 0x01 };

        /// <summary>
        /// Order matters here. The controls exist only after InitializeComponent, and printer must
        /// be assigned before the model checks and InitLanguage read printer.ModelName.
        /// </summary>
        public Form1(BasePrinter pr)
        {
            InitializeComponent();
            printer = pr;
            pg = new PrinterGDS(pr);
            // Membership is checked once here, and the flag is reused by Form1_Load,
            // ReadParameters and btnWrite_Click.
            TP80CC_ParameterSetting = GlobalConst.TP80CC_ParameterSetting.Contains("," + printer.ModelName + ",");

            m_KeyCommand = new Command_Key(pr);
            m_KeyArea = (byte)(GlobalConst.IsFactory ? 0 : 1);
            i_ArabicCommand = GlobalConst.KeyCMD.Contains("," + printer.ModelName + ",");

            if (GlobalConst.TP80TakePaperUseGDS.Contains("," + printer.ModelName + ","))
            {
                M_CanSetFetchSns = printer.MoreVersionESC("2.0.26");
                M_CanGetFetchSns = printer.MoreVersionESC("2.0.27");
            }
            // Init1, InitLanguage and the resize run only when DesignMode is false, and in that
            // order, because the resize measures the rows InitLanguage built.
            if (!IsInDesignMode())
            {
                this.Init1();

                InitLanguage();
                SetShow_FormWidthOrOther();
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // gpbLorvitec.Enabled also gates the code-page read in ReadParameters and the code-page
            // write in btnWrite, so it must be set before ReadParameters runs.
            groupBox3.Enabled = TP80CC_ParameterSetting;
            gpbLorvitec.Enabled = !GlobalConst.TPSettingNoCrean.Contains("," + printer.ModelName + ",");

            // Same model list and result as in InitLanguage, applied again at load time.
            if (GlobalConst.TP808NoPaperReprinting.Contains("," + printer.ModelName + ","))
            {
                label1.Visible = comboBox2.Visible = true;
            }
            else
            {
                label1.Visible = comboBox2.Visible = false;
            }

            // Fills the controls from the printer every time the form loads. It also sets dipByte,
            // which btnWrite_Click copies into the code-page command.
            ReadParameters();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the port if it is closed, queries each enabled setting in turn and selects the
        /// matching control. Any exception stops the remaining queries and shows its message. The
        /// finally block closes the port only if this method opened it.
        /// </summary>
        private void ReadParameters()
        {
            byte[] data, TheData;
            bool isOpen = printer.IsPortOpen;
            String TheStr = "";
            int gRsByte_Len = 0;

            try
            {
                if (!isOpen)
                {
                    printer.OpenPort();
                }

                // dipByte is kept in a field for btnWrite_Click, which copies both of its bytes
                // into the code-page command.
                dipByte = printer.GetDIP(Command.GET_DIP);
                if (gpbLorvitec.Enabled)
                {
                    // "936" selects index 0, "950" selects index 1 and "code_page" selects index
                    // 2; any other value leaves comboBox1's selection as it was.
                    string lang = pg.GetVal(PrinterGDS.PARA_code_page);
                    if (lang == "936")
                    {
                        comboBox1.SelectedIndex = 0;
                    }
                    else if (lang == "950")
                    {
                        comboBox1.SelectedIndex = 1;
                    }
                    else if (lang == "code_page")
                    {
                        comboBox1.SelectedIndex = 2;
                    }
                }

                // Seven-byte print-mode query; the 30 ms sleep lets the printer answer before the
                // read, and the value is taken from reply index 5.
                data = new byte[] { 0x1d, 0x28, 0x45, 0x2, 0x0, 0x6, 0x17 };
                printer.WriteData(data, data.Length);
                System.Threading.Thread.Sleep(30);
                TheData = new byte[7];
                printer.ReadData(ref TheData);
                // 0x30 to 0x33 select the four buttons in turn. Any other byte, including a 0 left
                // in the new buffer by a short reply, checks rdoTransform2.
                switch (TheData[5])
                {
                    case 0x30:
                        rdoTransform2.Checked = true;
                        break;
                    case 0x31:
                        rdoTransform1.Checked = true;
                        break;
                    case 0x32:
                        radioButton1.Checked = true;
                        break;
                    case 0x33:
                        radioButton2.Checked = true;
                        break;

                    default:
                        rdoTransform2.Checked = true;
                        break;
                }
                if (TP80CC_ParameterSetting)
                {
                    // Without the get capability this branch checks radioButton6. With it,
                    // "enable" checks radioButton6 and any other value checks radioButton5.
                    if (GlobalConst.TP80TakePaperUseGDS.Contains("," + printer.ModelName + ","))
                    {
                        if (!M_CanGetFetchSns)
                            radioButton6.Checked = true;
                        else
                        {
                            if (pg.GetVal(PrinterGDS.PARA_fetch_sns) == "enable")
                                radioButton6.Checked = true;
                            else
                                radioButton5.Checked = true;
                        }
                    }
                    else
                    {
                        // Other models query take paper with the same seven-byte form as the mode
                        // query, ending in 0x0A instead of 0x17.
                        data = new byte[] { 0x1d, 0x28, 0x45, 0x2, 0x0, 0x6, 0x0A };
                        printer.WriteData(data, data.Length);
                        System.Threading.Thread.Sleep(30);
                        TheData = new byte[7];
                        printer.ReadData(ref TheData);
                        // 0x30 is '0' and shows radioButton5. Every other byte, including an
                        // unexpected one, shows radioButton6, the button btnWrite sends as 1 or
                        // "enable".
                        if (TheData[5] == 0x30)
                        {
                            radioButton5.Checked = true;
                        }
                        else
                        {
                            radioButton6.Checked = true;
                        }
                    }
                }
                if (M_ToGet_SignalLightFlashingTime)
                {
                    // The query string is sent as ASCII. A two-byte reply whose second byte is 0
                    // is accepted, and its first byte becomes the combo text; a reply of 15,0
                    // shows "15".
                    TheStr = pg.GetValCommand(PrinterGDS.PARA_glint_delay_times);
                    printer.WriteData(Encoding.GetEncoding("ASCII").GetBytes(TheStr), TheStr.Length);
                    System.Threading.Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead02);

                    byte[] TheAnswer = new byte[2];
                    gRsByte_Len = printer.ReadData(ref TheAnswer);
                    if ((gRsByte_Len == 2) && (TheAnswer[1] == 0))
                    {
                        cmbSignalLightFlashingTime.Text = TheAnswer[0].ToString();
                    }
                }

                if (GlobalConst.FormConfigurationPrinting_TP808.Contains("," + this.printer.ModelName + ","))
                {
                    // Both branches read a two-byte reply and use only its first byte. TP809-list
                    // models answer 0x31 or 0x30 and the others answer 1 or 0; each maps to index
                    // 0 or 1 in that order, and any other byte leaves the selection unchanged.
                    if (GlobalConst.FormConfigurationPrinting_TP809.Contains("," + this.printer.ModelName + ","))
                    {
                        byte[] getCmd = { 0x1B, 0x1C, 0x26, (byte)' ', 0x56, 0X31, (byte)' ', 0X67, 0X65, 0X74, 0X76, 0X61, 0X6C, (byte)' ', 0X22, 0X64, 0X65, 0X63, 0X6F, 0X64, 0X65, 0X22, 0X0d, 0x0a};
                        printer.WriteData(getCmd, getCmd.Length);
                        System.Threading.Thread.Sleep(30);
                        byte[] TheAnswer = new byte[2];
                        printer.ReadData(ref TheAnswer);
                        if (TheAnswer[0] == 0x31)
                        {
                            this.CmUTF_8ModeLable.SelectedIndex = 0;
                        }
                        else if (TheAnswer[0] == 0x30)
                        {
                            this.CmUTF_8ModeLable.SelectedIndex = 1;
                        }
                    }
                    else
                    {
                        byte[] getCmd = {0x1B, 0x1C, 0x26, (byte) ' ', 0x56, 0X31, (byte) ' ', 0X67, 0X65, 0X74, 0X76, 0X61, 0X6C, (byte) ' ', 0X22, 0X75, 0X74, 0X66, 0X38, 0X5F, 0X69, 0X6E, 0X70, 0X75, 0X74,
                            0X22, 0x0d, 0x0a
                        };
                        printer.WriteData(getCmd, getCmd.Length);
                        System.Threading.Thread.Sleep(30);
                        byte[] TheAnswer = new byte[2];
                        printer.ReadData(ref TheAnswer);
                        if (TheAnswer[0] == 1)
                        {
                            this.CmUTF_8ModeLable.SelectedIndex = 0;
                        }
                        else if (TheAnswer[0] == 0)
                        {
                            this.CmUTF_8ModeLable.SelectedIndex = 1;
                        }
                    }
                }
                if (GlobalConst.TP808NoPaperReprinting.Contains("," + this.printer.ModelName + ","))
                {
                    // "on" selects index 0, and any other value selects index 1.
                    if (pg.GetVal(PrinterGDS.PARA_reprint_after_error) == "on")
                    {
                        comboBox2.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox2.SelectedIndex = 1;
                    }
                }
                if (this.M_ToGet_HalfCuttingBladeSteps)
                {
                    short HalfCutSteps = 0;
                    // The short value read through Command_Key in area m_KeyArea is shown as text;
                    // 5 becomes "5".
                    m_KeyCommand.GetVal(m_KeyArea, Command_Key.PARA_HalfCutSteps, ref HalfCutSteps);
                    comboBox3.Text = HalfCutSteps.ToString();
                }
            }
            catch (Exception gE)
            {
                MessageBox.Show(gE.Message);
            }
            finally
            {
                // isOpen was sampled before the try, so a port that was already open stays open
                // after the read.
                if (!isOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Sets or clears one bit counted from the most significant end. With 0x20 and pos 7,
        /// setting gives 0x21; clearing ANDs with 0xFF minus the mask, so 0x21 with pos 7 gives
        /// 0x20. Any pos outside 0 to 7 throws IndexOutOfRangeException.
        /// </summary>
        private void SetBit(ref byte data, int pos, bool istrue)
        {
            if (istrue)
            {
                data = (byte)(data | bitsHelper[pos]);
            }
            else
            {
                data = (byte)(data & (0xFF - bitsHelper[pos]));
            }
        }
        /// <summary>
        /// Writes each enabled setting back in a fixed order: unlock, code page, the setting-mode
        /// block, signal light, font, flash after cut, UTF-8 mode, reprint and half-cut steps. Save
        /// and reset come last. An exception or an early return skips every later step, including
        /// the save, and the port is closed only if this method opened it.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            int rtn02 = 0;
            string TheValue_CharacterFont = "";

            string TheValue_FlashAfterCut = "";

            bool isOpen = printer.IsPortOpen;

            try
            {
                if (!isOpen)
                {
                    printer.OpenPort();
                }
                pg.DoActive(PrinterGDS.PARA_unlock_para);
                // KeyCMD models write only the print mode, through Command_Key with area 1, and
                // return after the success message, with no code page, save or reset. If no button
                // is checked, cmd[0] stays 0.
                if (i_ArabicCommand)
                {
                    byte[] cmd = new byte[1];
                    if (rdoTransform2.Checked)
                    {
                        cmd[0] = 0x00;
                    }
                    else if (rdoTransform1.Checked)
                    {
                        cmd[0] = 0x01;
                    }
                    else if (radioButton1.Checked)
                    {
                        cmd[0] = 0x2;
                    }
                    else if (radioButton2.Checked)
                    {
                        cmd[0] = 0x3;
                    }
                    m_KeyCommand.SetVal(1, Command_Key.PARA_arabic_print_mode, cmd);

                    MessageBox.Show(ResourceMine.SavingSettingOK);
                    return;
                }
                if (gpbLorvitec.Enabled)
                {
                    m_CodePageCmd = new byte[5];

                    // Index 2 sets bit 7 (value 0x01) of the second DIP byte and writes nothing
                    // through pg. The last branch clears that bit and also stores the code page by
                    // name. dipByte comes from the GetDIP in ReadParameters, so both bytes go back
                    // unchanged apart from that bit.
                    if (comboBox1.SelectedIndex == 2)
                    {
                        m_CodePageCmd[0] = 0x12;
                        m_CodePageCmd[1] = 0x27;
                        m_CodePageCmd[2] = 0x77;
                        m_CodePageCmd[3] = dipByte[0];
                        m_CodePageCmd[4] = dipByte[1];
                        SetBit(ref m_CodePageCmd[4], 7, true);

                        printer.WriteData(m_CodePageCmd, m_CodePageCmd.Length);
                        System.Threading.Thread.Sleep(30);
                        m_Answer = new byte[2];
                        printer.ReadData(ref m_Answer);
                    }
                    else if (GlobalConst.TP808SetLanguage.Contains("," + printer.ModelName + ","))
                    {
                        m_CodePageCmd[0] = 0x12;
                        m_CodePageCmd[1] = 0x28;
                        m_CodePageCmd[2] = 0x53;
                        m_CodePageCmd[3] = 0x20;
                        m_CodePageCmd[4] = (byte)comboBox1.SelectedIndex;
                        printer.WriteData(m_CodePageCmd, m_CodePageCmd.Length);

                    }
                    else
                    {
                        m_CodePageCmd[0] = 0x12;
                        m_CodePageCmd[1] = 0x27;
                        m_CodePageCmd[2] = 0x77;
                        m_CodePageCmd[3] = dipByte[0];
                        m_CodePageCmd[4] = dipByte[1];
                        SetBit(ref m_CodePageCmd[4], 7, false);

                        printer.WriteData(m_CodePageCmd, m_CodePageCmd.Length);
                        System.Threading.Thread.Sleep(30);
                        m_Answer = new byte[2];
                        printer.ReadData(ref m_Answer);


                        // Index 0 stores "936" and index 1 stores "950". Any other index, including
                        // 2 and -1, keeps "code_page". These are the same strings ReadParameters
                        // maps back to indexes 0, 1 and 2.
                        String TheCodePage = "code_page";
                        switch (comboBox1.SelectedIndex)
                        {
                            case 0:
                                TheCodePage = "936";
                                break;
                            case 1:
                                TheCodePage = "950";
                                break;
                            default:
                                break;
                        }
                        pg.SetVal(PrinterGDS.PARA_code_page, TheCodePage);
                    }

                }
                // m_CmdEnterSetting goes out and its one-byte reply is read before
                // m_CmdSetArabicPrintMode and m_CmdSetTakePaper are written. m_CmdLeaveSetting
                // follows them with a three-byte buffer. Keep the mode and take-paper writes
                // between those two.
                printer.WriteData(m_CmdEnterSetting, m_CmdEnterSetting.Length);

                System.Threading.Thread.Sleep(30);
                m_Answer = new byte[1];
                printer.ReadData(ref m_Answer);
                // m_CmdSetArabicPrintMode and m_CmdSetTakePaper are fields, so the bytes set here
                // stay in them between clicks. m_CmdSetArabicPrintMode[6] is the same byte (0x17)
                // that ReadParameters sends to read the mode, and m_CmdSetArabicPrintMode[7]
                // carries the value 0..3.
                m_CmdSetArabicPrintMode[6] = 0x17;
                // The value n written for a button matches the reply byte 0x30 + n that
                // ReadParameters maps to that button: rdoTransform2 0, rdoTransform1 1,
                // radioButton1 2, radioButton2 3. If no button is checked,
                // m_CmdSetArabicPrintMode[7] keeps the previous click's value.
                if (rdoTransform1.Checked)
                {
                    m_CmdSetArabicPrintMode[7] = 0x01;
                }
                if (rdoTransform2.Checked)
                {
                    m_CmdSetArabicPrintMode[7] = 0x0;
                }
                if (radioButton1.Checked)
                {
                    m_CmdSetArabicPrintMode[7] = 0x2;
                }
                if (radioButton2.Checked)
                {
                    m_CmdSetArabicPrintMode[7] = 0x3;
                }
                printer.WriteData(m_CmdSetArabicPrintMode, m_CmdSetArabicPrintMode.Length);

                // Take paper is written only for TP80CC models. GDS models store "enable" or
                // "disable" under fetch_sns when M_CanSetFetchSns is true, and under fetch_sns_err
                // otherwise.
                if (TP80CC_ParameterSetting)
                {
                    if (GlobalConst.TP80TakePaperUseGDS.Contains("," + printer.ModelName + ","))
                    {
                        if (M_CanSetFetchSns)
                            pg.SetVal(PrinterGDS.PARA_fetch_sns, radioButton6.Checked ? "enable" : "disable");
                        else
                        {
                            pg.SetVal(PrinterGDS.PARA_fetch_sns_err, radioButton6.Checked ? "enable" : "disable");
                        }
                    }
                    else
                    {
                        // m_CmdSetTakePaper[6] is the same 0x0A byte ReadParameters sends to read
                        // this setting. m_CmdSetTakePaper[7] is 1 for radioButton6 and 0 for
                        // radioButton5.
                        if (radioButton6.Checked)
                        {
                            m_CmdSetTakePaper[7] = 1;
                        }
                        else
                        {
                            m_CmdSetTakePaper[7] = 0;
                        }
                        printer.WriteData(m_CmdSetTakePaper, m_CmdSetTakePaper.Length);
                    }

                }
                printer.WriteData(m_CmdLeaveSetting, m_CmdLeaveSetting.Length);
                byte[] TheLeaveAnswer = new byte[3];
                printer.ReadData(ref TheLeaveAnswer, 0, TheLeaveAnswer.Length, 0, false);

                // Written only when the model supports it and an item is selected, so the text
                // sent is one of "0" to "60".
                if (M_ToSet_SignalLightFlashingTime && (cmbSignalLightFlashingTime.SelectedIndex >= 0))
                {
                    pg.SetVal(PrinterGDS.PARA_glint_delay_times, cmbSignalLightFlashingTime.Text);
                }

                if (M_ToDoSet_CharacterFont)
                {
                    // The caption is mapped back through the dictionary that filled the combo, and
                    // only rtn02 == 1 leads to a write. The same rtn02 variable is reused by the
                    // flash-after-cut lookup below.
                    TheValue_CharacterFont = GlobalCmnDalnerixVar.DictCaption2Value(cmbCharacterFont.Text, M_DictCharacterFont, ref rtn02);
                    if (rtn02 == 1)
                    {
                        SetCharacterFont(TheValue_CharacterFont);
                    }
                }

                if (M_ToDoSet_FlashAfterCut)
                {
                    TheValue_FlashAfterCut = GlobalCmnDalnerixVar.DictCaption2Value(cmbFlashAfterCut.Text, M_DictFlashAfterCut, ref rtn02);
                    if (rtn02 == 1)
                    {
                        GlobalDevBriteto.SetFlashAfterCut(false, TheValue_FlashAfterCut);
                    }

                }

                if (GlobalConst.FormConfigurationPrinting_TP808.Contains("," + this.printer.ModelName + ","))
                {

                    // Index mapping mirrors ReadParameters: index 0 is the value read back as 0x31
                    // or 1, and index 1 the value read back as 0x30 or 0. With no selection (-1),
                    // a message is shown and the method returns, skipping the reprint, half-cut,
                    // save and reset steps.
                    int TheIndex = this.CmUTF_8ModeLable.SelectedIndex;
                    if (GlobalConst.FormConfigurationPrinting_TP809.Contains("," + this.printer.ModelName + ","))
                    {
                        if (TheIndex == 0)
                        {
                            // The two TP809 arrays share the same leading bytes and differ only in
                            // the bytes after that shared part.
                            byte[] set = { 0x1B, 0x1C, 0x26, (byte)' ', 0x56, 0X31, (byte)' ', 0X73, 0X65, 0X74, 0X76, 0X61, 0X6C, (byte)' ', 0X22, 0X64, 0X65, 0X63, 0X6F, 0X64, 0X65, 0X22, (byte) ' ', 0X22, 0X65, 0X6E, 0X61,
                                0X62, 0X6C, 0X65, 0X22, 0x0d, 0x0a
                            };
                            printer.WriteData(set, set.Length);


                        }
                        else if (TheIndex == 1)
                        {
                            byte[] set = { 0x1B, 0x1C, 0x26, (byte) ' ', 0x56, 0X31, (byte) ' ', 0X73, 0X65, 0X74, 0X76, 0X61, 0X6C, (byte) ' ', 0X22, 0X64, 0X65, 0X63, 0X6F, 0X64, 0X65, 0X22, (byte) ' ',
                                0X22, 0X64, 0X69, 0X73, 0X61, 0X62, 0X6C, 0X65, 0X22, 0x0d, 0x0a
                            };
                            printer.WriteData(set, set.Length);
                        }
                        else
                        {
                            MessageBox.Show(GlobalLangVar.SLang_All_00240508_02);
                            return;
                        }

                    }
                    else
                    {
                        // Index 1 sends this array with set[27] left at 0, while index 0 changes
                        // only that byte to 1.
                        byte[] set = { 0x1B, 0x1C, 0x26, (byte)' ', 0x56, 0X31, (byte)' ', 0X73, 0X65, 0X74, 0X76, 0X61, 0X6C, (byte)' ', 0X22, 0X75, 0X74, 0X66, 0X38, 0X5F, 0X69, 0X6E, 0X70, 0X75, 0X74, 0X22, 0X20, 0, 0XD, 0xA };
                        if (TheIndex == 0)
                        {
                            set[27] = 1;
                            printer.WriteData(set, set.Length);
                        }
                        else if (TheIndex == 1)
                        {
                            printer.WriteData(set, set.Length);
                        }
                        else
                        {
                            MessageBox.Show(GlobalLangVar.SLang_All_00240508_02);
                            return;
                        }
                    }
                }
                if (GlobalConst.TP808NoPaperReprinting.Contains("," + this.printer.ModelName + ","))
                {
                    // Index 0 writes "on"; any other index, including -1, writes "off".
                    pg.SetVal(PrinterGDS.PARA_reprint_after_error, comboBox2.SelectedIndex == 0 ? "on" : "off");
                }
                if (this.M_ToSet_HalfCuttingBladeSteps)
                {
                    // short.Parse throws on text that is not a whole number within the short
                    // range. The catch then shows the message, and the save and reset are skipped.
                    m_KeyCommand.SetVal(m_KeyArea, Command_Key.PARA_HalfCutSteps, short.Parse(this.comboBox3.Text));
                }
                // The save comes after all writes, followed by a 100 ms pause before the reset and
                // the success message.
                pg.DoActive(PrinterGDS.DO_save_param_zone);
                System.Threading.Thread.Sleep(100);
                pg.DoActive(PrinterGDS.DO_reset_printer);
                MessageBox.Show(ResourceMine.SavingSettingOK);
            }
            catch (Exception gE)
            {
                MessageBox.Show(gE.Message);
            }
            finally
            {
                if (!isOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Sends command CV_CmdNo_CMD0142010006 through Cmds_BritetoExecuteCmdByNo, with the font
        /// value and its length as the command string. The four extra command strings are passed
        /// empty with length 0, and the method returns TheIsOk as that call sets it.
        /// </summary>
        private bool SetCharacterFont(string tmpfValue_CharacterFont)
        {
            bool SetValue_ToOpenPort = false;
            bool TheIsOk = false;

            int TheExecConfg_098_rRType = 1;
            string TheExecConfg_098_rRCmdStr = tmpfValue_CharacterFont;
            int TheExecConfg_098_wCmdStrLen = tmpfValue_CharacterFont.Length;
            string TheExecConfg_203_wCmdStr02 = "";
            int TheExecConfg_204_wCmdStr02Len = 0;
            string TheExecConfg_205_wCmdStr03 = "";
            int TheExecConfg_206_wCmdStr03Len = 0;
            string TheExecConfg_207_wCmdStr04 = "";
            int TheExecConfg_208_wCmdStr04Len = 0;
            string TheExecConfg_209_wCmdStr05 = "";
            int TheExecConfg_210_wCmdStr05Len = 0;

            int CallByTree_0142010006_001_RsCount = 0;
            string CallByTree_0142010006_002_RsStr = "";
            int CallByTree_0142010006_003_RsIndex = 0;
            string CallByTree_0142010006_004_RsStrCut = "";
            int CallByTree_0142010006_005_RsInt = 0;
            string CallByTree_0142010006_006_RsStrTmp = "";
            int CallByTree_0142010006_007_RsLen = 0;
            string CallByTree_0142010006_008_RsMsg = "";
            int CallByTree_0142010006_009_RsPos = 0;
            string CallByTree_0142010006_010_RsShowMsg = "";
            int CallByTree_0142010006_011_RsCode = 0;

            // The call is asked to open the port only when it is closed. Inside btnWrite_Click the
            // port is already open, so false is passed.
            if (printer.IsPortOpen)
            {
                SetValue_ToOpenPort = false;
            }
            else
            {
                SetValue_ToOpenPort = true;
            }
            GlobalCmdsVar.Cmds_BritetoExecuteCmdByNo(GlobalConstVar.CV_CmdNo_CMD0142010006, SetValue_ToOpenPort, ref TheIsOk, TheExecConfg_098_rRType, TheExecConfg_098_rRCmdStr, TheExecConfg_098_wCmdStrLen, TheExecConfg_203_wCmdStr02, TheExecConfg_204_wCmdStr02Len, TheExecConfg_205_wCmdStr03, TheExecConfg_206_wCmdStr03Len, TheExecConfg_207_wCmdStr04, TheExecConfg_208_wCmdStr04Len, TheExecConfg_209_wCmdStr05, TheExecConfg_210_wCmdStr05Len, ref CallByTree_0142010006_001_RsCount, ref CallByTree_0142010006_002_RsStr, ref CallByTree_0142010006_003_RsIndex, ref CallByTree_0142010006_004_RsStrCut, ref CallByTree_0142010006_005_RsInt, ref CallByTree_0142010006_006_RsStrTmp, ref CallByTree_0142010006_007_RsLen, ref CallByTree_0142010006_008_RsMsg, ref CallByTree_0142010006_009_RsPos, ref CallByTree_0142010006_010_RsShowMsg, ref CallByTree_0142010006_011_RsCode);

            return TheIsOk;
        }
    }
}
