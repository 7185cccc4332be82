/*
 * Maps each message of the settings and download windows to a GlobalLangVar field. Every property
 * reads its field at the moment it is accessed and keeps no copy, so a caller always gets whatever
 * text the field holds right then. The properties are read-only, so to change the shown language,
 * the GlobalLangVar fields must be written.
 */
using System;

namespace BRITETO.Printer.PrinterConfigure
{
    /// <summary>
    /// The messages of the settings and download windows, in the language that the start set
    /// (the GlobalLangVar fields SCmn_ResourceMine_…).
    /// </summary>
    public static class ResourceMine
    {
        public static String SettingsSuccess { get { return GlobalLangVar.SCmn_ResourceMine_SettingsSuccess; } }
        public static String SavingSettingOK { get { return GlobalLangVar.SCmn_ResourceMine_SavingSettingOK; } }
        public static String SetOKRestarting { get { return GlobalLangVar.SCmn_ResourceMine_SetOKRestarting; } }
        public static String SettingsFailure { get { return GlobalLangVar.SCmn_ResourceMine_SettingsFailure; } }
        public static String WaitForRestarting { get { return GlobalLangVar.SCmn_ResourceMine_WaitForRestarting; } }
        public static String ComTitle { get { return GlobalLangVar.SCmn_ResourceMine_ComTitle; } }
        public static String BtTitle { get { return GlobalLangVar.SCmn_ResourceMine_BtTitle; } }
        /// <summary>
        /// The lower-case names stand as written, and callers must match that casing because C#
        /// identifiers are case-sensitive.
        /// </summary>
        public static String allFile { get { return GlobalLangVar.SCmn_ResourceMine_allFile; } }
        public static String noChoiceFile { get { return GlobalLangVar.SCmn_ResourceMine_noChoiceFile; } }
        public static String downloadSuccess { get { return GlobalLangVar.SCmn_ResourceMine_downloadSuccess; } }
        public static String Prompt_RestartPrinter { get { return GlobalLangVar.SCmn_ResourceMine_Prompt_RestartPrinter; } }
        public static String fontDownloadFailureAndRestartPrinter { get { return GlobalLangVar.SCmn_ResourceMine_fontDownloadFailureAndRestartPrinter; } }
        public static String errorCause { get { return GlobalLangVar.SCmn_ResourceMine_errorCause; } }
    }
}
