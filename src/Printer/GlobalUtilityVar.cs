using System;
using System.IO;

namespace BRITETO.Printer
{
    /// <summary>
    /// The run's switches, set by the start, and the program's folder.
    /// </summary>
    public static class GlobalUtilityVar
    {
        /// <summary>
        /// Debug mode: shows every page and the test models. False unless the start sets it.
        /// </summary>
        public static Boolean GIsDebug = false;
        /// <summary>
        /// Programmer mode: shows the support texts beside the rows. False unless the start sets it.
        /// </summary>
        public static Boolean GSwitchProgrammer = false;
        /// <summary>
        /// The program's folder, ending in a separator.
        /// </summary>
        public static String GBasePath = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// The real debug switch of the first level: debug mode with programmer mode.
        /// </summary>
        public static Boolean IsDbgF1OfRealIsY()
        {
            return GIsDebug && GSwitchProgrammer;
        }

        /// <summary>
        /// In that debug level, every parameter is read whatever the model lists say.
        /// </summary>
        public static Boolean IsDbgF1OfReal_GetSwitchOfAll_IsY()
        {
            return IsDbgF1OfRealIsY();
        }

        /// <summary>
        /// In that debug level, every parameter is written whatever the model lists say.
        /// </summary>
        public static Boolean IsDbgF1OfReal_SetSwitchOfAll_IsY()
        {
            return IsDbgF1OfRealIsY();
        }
    }
}
