/*
 * Holds the start-up switches, a few fixed model names and the per-model lists that decide which
 * features each window offers; nothing here runs code, and the fields are only read and compared.
 * A lookup wraps the model name in commas before searching, so every list must begin and end with
 * a comma and have nothing between a comma and a name. For example, "TP585" becomes ",TP585," and
 * is found in ",TP585,TP585L,", but not in ",TP585W,", because the closing comma keeps a shorter
 * name from matching inside a longer one. An empty name becomes ",,", which no list here contains.
 * The switches and lists are static and not readonly, so a change at run time is seen by every
 * window that reads them afterwards.
 */
using System;

namespace BRITETO.Printer
{
    /// <summary>
    /// The start's switches, model names, and the model lists that decide what each window shows
    /// and sends. A list is a string of names between commas (",TP585,TP585L,"); code looks a
    /// model up as "," + name + ",".
    /// </summary>
    public static class GlobalConst
    {
        #region Set by the start
        /// <summary>
        /// Factory mode: the windows read and write the factory parameter area (0).
        /// </summary>
        public static Boolean IsFactory = false;
        /// <summary>
        /// The culture of the screen texts, "en-US" or "es-VE".
        /// </summary>
        public static String CurCulture = "en-US";
        #endregion

        #region Model names
        /// <summary>
        /// These names are const, so their values are fixed at compile time and copied into each
        /// place that uses them.
        /// </summary>
        public const String Briteto_Printer1400 = "Printer1400";
        public const String Briteto_TP808 = "TP808";
        /// <summary>
        /// The name contains TP808 but the value is "PR-7120", and lookups use the value, so this
        /// model is not matched by lists such as ",TP808,TP808S,TP809," that name only TP808.
        /// </summary>
        public const String Briteto_TP808__PR_7120 = "PR-7120";
        #endregion

        #region Form1
        /// <summary>
        /// TP80N-M is in this list and in the next one, so that model gets both features; the
        /// hyphen is part of the name, and ",TP80N-M," is matched as one whole entry.
        /// </summary>
        public static String TP80CC_ParameterSetting = ",TP80C,TP80N-M,";
        public static String TP80TakePaperUseGDS = ",TP80N-M,";
        public static String TPSettingNoCrean = ",TP582G,";
        /// <summary>
        /// This list holds the same three models as FormConfigurationPrinting_TP808, but the two
        /// are separate fields, so adding a model to one does not add it to the other.
        /// </summary>
        public static String TP808NoPaperReprinting = ",TP808,TP808S,TP809,";
        public static String TP808SetLanguage = ",TP808,TP808S,";
        public static String FormConfigurationPrinting_TP808 = ",TP808,TP808S,TP809,";
        /// <summary>
        /// TP809 is in this list and also in FormConfigurationPrinting_TP808, so a TP809 passes
        /// both lookups.
        /// </summary>
        public static String FormConfigurationPrinting_TP809 = ",TP809,";
        public static String KeyCMD = ",TP805L,";
        public static String FTN_SignalLightFlashingTime_0 = ",TP808,";
        public static String FTN_FlashAfterCut_GetAndSetStyle__02_RIsN_WIsY = ",TP80C,";
        public static String FTN_FormSetting_UserParaBVisible__01_IsY = ",TP80C,";
        #endregion

        #region FormSetting_TP585 and FormSetting_TP80BE
        /// <summary>
        /// This list and the five after it each contain only TP585W, and each one is looked up on
        /// its own.
        /// </summary>
        public static String FTN_Com_AllPara_OfTemp1__SupportStyle__02_IsN = ",TP585W,";
        public static String FTN_ComBaudRate_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = ",TP585W,";
        public static String FTN_ComDataBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = ",TP585W,";
        public static String FTN_ComStopBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = ",TP585W,";
        public static String FTN_ComParityCheck_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = ",TP585W,";
        public static String FTN_ComFlowControl_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = ",TP585W,";
        public static String FTN_Buzzer_AllPara_OfTemp1__SupportStyle__02_IsN = ",TP583,";
        public static String FTN_BuzzerSwitch_OfTemp1__SupportStyle__02_IsN = ",TP585i,";
        public static String FTN_BuzzerSoundVolume_OfTemp1__SupportStyle__02_IsN = ",TP585i,";
        #endregion

        #region FormSetting_TP585
        /// <summary>
        /// This list names TP582, and TPSettingNoCrean names TP582G; with the comma lookup,
        /// ",TP582," is not found in ",TP582G,", so each model matches only its own list.
        /// </summary>
        public static String FTN_Resolution_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = ",TP582,";
        public static String SoundSetting = ",TP585,TP585L,";
        public static String TP585LFontSetting = ",TP585L,";
        public static String PortSetting_TP585L = ",TP585L,";
        public static String FTN_UseGetPrintDensityInfoStyle__01_UseIsY = ",TP585,TP585L,";
        #endregion

        #region FormSetting_TP80BE
        public static String FormConfigurationPrinting_TP80BE = ",TP80BE,";
        public static String FormConfigurationPrinting_AD_POS80K = ",POS80K,";
        public static String FormConfigurationPrinting_AD_TP80BL = ",TP80BL,";
        public static String FormConfigurationPrinting_AD_TP806L = ",TP806L,";
        /// <summary>
        /// This list holds exactly the models of the three FormConfigurationPrinting_AD lists
        /// above, so a model added to one of those lists is not in this one unless it is added here
        /// too.
        /// </summary>
        public static String IsbtnSetingAD = ",POS80K,TP80BL,TP806L,";
        public static String IsbtnSetingAD_NoPaperNearEnd = ",TP806L,";
        public static String IsbtnSetingAD_ReadBuzzerVolume = ",POS80K,";
        public static String CodePageKey_322 = ",TP80NB-M,";
        public static String CutterButtonSetting = ",TP80K-L,";
        public static String FactoryUnlock_N31BT = ",N31BT,";
        public static String NetMode_TP80NPS = ",TP80N-PS,";
        public static String NotNeedCutter_CoverIn = ",TP80B,";
        public static String NotUSBSetting_TP80BE = ",TP80BE,";
        /// <summary>
        /// This list is the union of PPL_TL31 and PPL_TP807, so TL31, TP807 and TP80R each pass
        /// this lookup and also one of the two narrower ones.
        /// </summary>
        public static String PPLSetting = ",TL31,TP807,TP80R,";
        public static String PPL_TL31 = ",TL31,";
        public static String PPL_TP807 = ",TP807,TP80R,";
        public static String Param_HaveSetEps = ",TP80BE,";
        public static String PaperWidth_72mm576dot = ",TP80A,";
        /// <summary>
        /// TP80AB is in this list and in PaperWidth_NoNeed80mm576dot, and TP80B is in
        /// PaperWidth_80mm640dot and NotNeedCutter_CoverIn, so each of these models matches two
        /// width-related lists at once.
        /// </summary>
        public static String PaperWidth_78mm640dot = ",TP80AB,";
        public static String PaperWidth_80mm640dot = ",TP80B,";
        public static String PaperWidth_NoNeed80mm576dot = ",TP80AB,";
        public static String FTN_USBSet_Type1 = ",TP80BE,";
        public static String FTN_DOUnlockPara = ",TP80BE,";
        public static String FTN_DevDOSaveParamZone = ",TP80BE,";
        public static String FTN_DevReadDoActiveRes = ",TP80BE,";
        public static String FTN_DevReadSetKeyRes = ",TP80BE,";
        public static String FTN_DoSaveParamZone = ",TP80BE,";
        public static String FTN_N_IsSendRestartWhenSetPara = ",TP80V,";
        public static String FTN_SetOkTip_Type1 = ",TP80BE,";
        public static String FTN_SetOkTip_Type2 = ",TP80BL,";
        public static String FTN___BuzzerSoundVolume_CmdStyle__01_IKey_IsY = ",TP80BE,";
        public static String FTN_BuzzerB_AllPara_OfTemp1__SupportStyle__01_IsY = ",TP80N-H,";
        public static String FTN_BuzzerB_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY = ",TP80N-H,";
        public static String FTN_BuzzerC_InBuzzerAllPara_OfTemp1__SupportStyl__01_IsY = ",TP80NC-H,";
        public static String FTN_BuzzerC_OutBuzzerAllPara_OfTemp1__SupportStyle__01_IsY = ",TP80NC-H,";
        public static String FTN_BuzzerC_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY = ",TP80NC-H,";
        public static String FTN_BuzzerC_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY = ",TP80NC-H,";
        /// <summary>
        /// This list has the same three models as
        /// FTN_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__02_IsN, but each field is
        /// looked up separately.
        /// </summary>
        public static String FTN_Buzzer_InBuzzerAllPara_OfTemp1__SupportStyle__02_IsN = ",TP80NB-L,TP80N-H,TP80NC-H,";
        public static String FTN_Buzzer_OutBuzzerAllPara_OfTemp1__SupportStyle__01_IsY = ",TP80N-L,";
        public static String FTN_Buzzer_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY = ",TP80N-L,";
        public static String FTN_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__02_IsN = ",TP80NB-L,TP80N-H,TP80NC-H,";
        #endregion

        #region uscDFUUpdata
        public static String Elgin_Download_Bin = ",MP4200,";
        /// <summary>
        /// These names contain a space, so the lookup text must carry it exactly; for example,
        /// ",ELGIN i9," is found, but ",ELGINi9," is not. This list is the union of the two lists
        /// after it.
        /// </summary>
        public static String Elgin_Download_FileVersion = ",ELGIN i9,ELGIN i7,";
        public static String Elgin_Download_FileVersion3 = ",ELGIN i9,";
        public static String Elgin_Download_FileVersion4 = ",ELGIN i7,";
        /// <summary>
        /// The three lists are nested: TP808, TP809 and TP80BE pass this one, TP808 and TP809 pass
        /// the next, and only TP808 passes the third.
        /// </summary>
        public static String FTN_BritetoFirmwareUpt_File_ToOpen__01_IsY = ",TP808,TP809,TP80BE,";
        public static String FTN_BritetoFirmwareUpt_File_BritetoMachineCode__01_IsY = ",TP808,TP809,";
        public static String FTN_BritetoFirmwareUpt_BritetoMachineCode_Check__01_IsY = ",TP808,";
        public static String FTN_DFUUpdateCompletedMsgWaitRestart = ",TP808,";
        public static String FTN_DFUUpdateCompletedMsgNoRestart = ",TP809,";
        /// <summary>
        /// These three lists each hold one model, and no model is in more than one of them, so a
        /// model matches at most one delay list.
        /// </summary>
        public static String FTN_DownloadFonts_ReadResponseInHead_Before_Delay_Def__01_0000Multiply1000 = ",TP80C,";
        public static String FTN_DownloadFonts_ReadResponseInHead_Before_Delay_Def__01_0001Multiply1000 = ",TP80BE,";
        public static String FTN_DownloadFonts_ReadResponseInHead_Before_Delay_Def__01_0010Multiply1000 = ",TP80BL,";
        #endregion
    }
}
