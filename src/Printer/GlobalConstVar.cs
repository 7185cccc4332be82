/*
 * Holds fixed numbers and strings that other code compares against results, settings and file
 * types. Every member is const, so each value is fixed at compile time and copied into each place
 * that uses it. Several groups reuse the same small numbers, so a value only has meaning next to
 * the permission or state it was read for.
 */
using System;

namespace BRITETO.Printer
{
    /// <summary>
    /// Fixed values: list styles, wait times, permission results, key write states, download
    /// file types.
    /// </summary>
    public static class GlobalConstVar
    {
        #region SupportPrinterList
        /// <summary>
        /// The two styles are 1 and 2, so a style value of 0 or 3 matches neither constant.
        /// </summary>
        public const int CV_BRITETOSupportPrinterList_Style__01_DalnerixFactory = 1;
        public const int CV_BRITETOSupportPrinterList_Style__02_DalnerixPosPrts = 2;
        #endregion

        #region Show and wait
        /// <summary>
        /// The height of a tab page's title row, added to the tallest page.
        /// </summary>
        public const int C_Pagec_TabTitleHeight = 30;
        /// <summary>
        /// The pause, in ms, between a command and the read of its answer.
        /// </summary>
        public const int CWaitTimeBeforeRead02 = 50;
        #endregion

        #region Commands
        /// <summary>
        /// The numbered command that sets the character font.
        /// </summary>
        public const String CV_CmdNo_CMD0142010006 = "0142010006";
        #endregion

        #region Permission results
        /// <summary>
        /// In each permission name, the two-digit number after the double underscore is the
        /// constant's value, so _01_ is 1 and _02_ is 2. Because every permission reuses 1 and 2, a
        /// value should only be compared with the constants of the permission it was read for.
        /// </summary>
        public const int CV_PmsRes_0131000001__StartPageprtPosition_SupportStyle__01_IsY = 1;
        public const int CV_PmsRes_0132000001__SavePaperBack_GetAndSet__01_RIsY_WIsY = 1;
        public const int CV_PmsRes_0133000001__ArabicCharacterDistortion_SupportType__01_IsY = 1;
        public const int CV_PmsRes_0133000001__ArabicCharacterDistortion_SupportType__02_IsN = 2;
        public const int CV_PmsRes_0134000001__VietnameseDistortion_SupportType__01_IsY = 1;
        public const int CV_PmsRes_0134000001__VietnameseDistortion_SupportType__02_IsN = 2;
        public const int CV_PmsRes_0136000001__FeedAfterPrint_SupportStyle__01_IsY = 1;
        public const int CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY = 1;
        public const int CV_PmsRes_0139000001__AdThreshold_SupportStyle__02_IsN = 2;
        /// <summary>
        /// The command string "0142010006" is declared as a String, so its leading zero is kept.
        /// Read as an int, it would become 142010006, and a comparison with the string would no
        /// longer match.
        /// </summary>
        public const int CV_PmsRes_0142010002__CharacterFont_GetAndSetStyle__01_RIsY_WIsY = 1;
        public const int CV_PmsRes_0142010002__CharacterFont_GetAndSetStyle__02_RIsN_WIsY = 2;
        public const int CV_PmsRes_9902010002__FormSetting_TabBVisible__01_IsY = 1;
        public const int CV_PmsRes_9902010002__FormSetting_TabBVisible__02_IsN = 2;
        public const int CV_PmsRes_FormSetting_TabFactoryVisible_01_IsY = 1;
        public const int CV_PmsRes_9999020101__MasterSwitch_Cut__01_IsY = 1;
        public const int CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN = 2;
        #endregion

        #region Set-key result states
        /// <summary>
        /// Success is 1 and Fail is 2, so a state of 0 or any other number is neither.
        /// </summary>
        public const int CSKRState_Success = 1;
        public const int CSKRState_Fail = 2;
        #endregion

        #region Tip after a setting is saved
        /// <summary>
        /// The value 0 stands apart from the 1 and 2 used by the other groups.
        /// </summary>
        public const int DevSetOkTipType_UnKnownOrOld = 0;
        #endregion

        #region Download file types
        /// <summary>
        /// Each value repeats the part of its name after the type number or after CV_DownFileType_;
        /// for example, __01_YMode holds "YMode". These values are compared as text, so the
        /// spelling must match exactly.
        /// </summary>
        public const String CV_DownFileType__01_YMode = "YMode";
        public const String CV_DownFileType__02_Update_X1 = "Update_X1";
        public const String CV_DownFileType_Dfu_WithDoOtaInPacket = "Dfu_WithDoOtaInPacket";
        public const String CV_DownFileType_BootImage_WithDoOtaInPacket = "BootImage_WithDoOtaInPacket";
        public const String CV_DownFileType_Bin_WithDoEnterOtaInHead_WithDoOtaInPacket = "Bin_WithDoEnterOtaInHead_WithDoOtaInPacket";
        #endregion
    }
}
