using System;
using System.Collections.Generic;

namespace BRITETO.Printer
{
    /// <summary>
    /// The description of the printer in use: what its model permits, and the tables that map the
    /// captions shown to the values the printer takes. The start makes one for the model.
    /// </summary>
    public class Obj_Briteto
    {
        /// <summary>
        /// The printer that the description belongs to.
        /// </summary>
        public BasePrinter ThePrinter;

        #region Permissions
        public int Permission_0131000001__StartPageprtPosition_SupportStyle__Type = GlobalConstVar.CV_PmsRes_0131000001__StartPageprtPosition_SupportStyle__01_IsY;
        public int Permission_0132000001__SavePaperBack_GetAndSet__Type = GlobalConstVar.CV_PmsRes_0132000001__SavePaperBack_GetAndSet__01_RIsY_WIsY;
        public int Permission_0133000001__ArabicCharacterDistortion_SupportType = GlobalConstVar.CV_PmsRes_0133000001__ArabicCharacterDistortion_SupportType__01_IsY;
        public int Permission_0134000001__VietnameseDistortion_SupportType = GlobalConstVar.CV_PmsRes_0134000001__VietnameseDistortion_SupportType__01_IsY;
        public int Permission_0136000001__FeedAfterPrint_SupportStyle__Type = GlobalConstVar.CV_PmsRes_0136000001__FeedAfterPrint_SupportStyle__01_IsY;
        /// <summary>
        /// Follows the AD model lists: only their models have an AD threshold.
        /// </summary>
        public int Permission_0139000001__AdThreshold_SupportStyle__Type = GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__02_IsN;
        public int Permission_0142010002__CharacterFont_GetAndSetStyle__Type = GlobalConstVar.CV_PmsRes_0142010002__CharacterFont_GetAndSetStyle__01_RIsY_WIsY;
        public int Permission_9902010001_FormSetting_FactoryParaBVisible_Type = GlobalConstVar.CV_PmsRes_FormSetting_TabFactoryVisible_01_IsY;
        /// <summary>
        /// Page B is kept for work on site: a general release hides it.
        /// </summary>
        public int Permission_9902010002__FormSetting_UserParaBVisible__Type = GlobalConstVar.CV_PmsRes_9902010002__FormSetting_TabBVisible__02_IsN;
        public int Permission_9999020101__MasterSwitch_Cut__Type = GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__01_IsY;
        public Boolean Permission_Set_CommPort_SetIsN = false;
        public Boolean Permission_Set_PaperMode_GetAndSetIsY = true;
        #endregion

        public Obj_Briteto(String tmpfBritetoName, BasePrinter tmpfPrinter)
        {
            this.ThePrinter = tmpfPrinter;
            if (GlobalCmnVar.ContainsBritetoName(tmpfBritetoName, GlobalConst.FormConfigurationPrinting_AD_POS80K)
                || GlobalCmnVar.ContainsBritetoName(tmpfBritetoName, GlobalConst.FormConfigurationPrinting_AD_TP80BL)
                || GlobalCmnVar.ContainsBritetoName(tmpfBritetoName, GlobalConst.FormConfigurationPrinting_AD_TP806L))
            {
                Permission_0139000001__AdThreshold_SupportStyle__Type = GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY;
            }
        }

        #region Caption tables (caption shown -> printer value)

        private static void SetDict(ref Dictionary<String, String> tmpfDict, String[] tmpfCaptions, String[] tmpfValues)
        {
            tmpfDict = new Dictionary<String, String>();
            for (int i = 0; i < tmpfCaptions.Length; i++)
            {
                tmpfDict.Add(tmpfCaptions[i], tmpfValues[i]);
            }
        }

        public void GetCharacterFontInfo(ref Dictionary<String, String> tmpfDict)
        {
            SetDict(ref tmpfDict, new String[] { "Font A (12x24)", "Font B (9x17)" }, new String[] { "0", "1" });
        }

        public void GetFlashAfterCutInfo(ref Dictionary<String, String> tmpfDict)
        {
            SetDict(ref tmpfDict, new String[] { "Off", "On" }, new String[] { "0", "1" });
        }

        public void GetSavePaperBackInfo(ref Dictionary<String, String> tmpfDict)
        {
            SetDict(ref tmpfDict, new String[] { "0%", "10%", "20%", "30%", "40%", "50%", "60%" }, new String[] { "0", "1", "2", "3", "4", "5", "6" });
        }

        /// <summary>
        /// The encodings of the Chinese, Japanese and Korean mode.
        /// </summary>
        public void GetChineseModeInfo(ref Dictionary<String, String> tmpfDict)
        {
            SetDict(ref tmpfDict, new String[] { GetChineseModeTitle_SimplifiedChinese(), "BIG5", "Shift_JIS", "EUC-KR" }, new String[] { "1", "2", "3", "4" });
        }

        public String GetChineseModeTitle_SimplifiedChinese()
        {
            return "GB18030";
        }

        public void GetPrintDensityInfo(ref Dictionary<String, String> tmpfDict)
        {
            SetDict(ref tmpfDict, new String[] { "1", "2", "3", "4", "5", "6", "7", "8" }, new String[] { "1", "2", "3", "4", "5", "6", "7", "8" });
        }

        public void GetPaperModeInfo(ref Dictionary<String, String> tmpfDict)
        {
            SetDict(ref tmpfDict, new String[] { "Receipt paper", "Label paper", "Black mark paper" }, new String[] { "0", "1", "2" });
        }

        /// <summary>
        /// The beep types of the cut buzzer (buzzer style B); 0, a single beep, is the default.
        /// </summary>
        public void GetBuzzerTypeInfo(ref Dictionary<String, String> tmpfDict)
        {
            SetDict(ref tmpfDict, new String[] { "Single beep", "Continuous beep" }, new String[] { "0", "1" });
        }

        /// <summary>
        /// The external buzzer of buzzer style C: the cash drawer port it is on.
        /// </summary>
        public void GetBuzzerC_BuzzerOutBuzzerTypeInfo(ref Dictionary<String, String> tmpfDict)
        {
            SetDict(ref tmpfDict, new String[] { GlobalLangVar.SLang_Pos_00010012_11, GlobalLangVar.SLang_Pos_00010013_11 }, new String[] { "2", "3" });
        }

        #endregion

        #region Firmware update

        /// <summary>
        /// The range, in ms, of the pause before the answer of an update command is read.
        /// </summary>
        public int GetReadResponseInHead_Before_Delay_Min(String tmpfBritetoName)
        {
            return 0;
        }

        public int GetReadResponseInHead_Before_Delay_Max(String tmpfBritetoName)
        {
            return 60 * 1000;
        }

        /// <summary>
        /// Where the machine code stands in an update file, and its length.
        /// </summary>
        public int GetBritetoFirmwareUpt_File_BritetoMachineCode_Pos()
        {
            return 16;
        }

        public int GetBritetoFirmwareUpt_File_BritetoMachineCode_Len()
        {
            return 8;
        }

        #endregion
    }
}
