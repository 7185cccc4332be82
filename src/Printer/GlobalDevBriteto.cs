using System;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.Printer
{
    /// <summary>
    /// Settings of the printer in use (GlobalCmnDalnerixVar.CurrBriteto) that go through their own
    /// commands.
    /// </summary>
    public static class GlobalDevBriteto
    {
        /// <summary>
        /// True when the parameter zone is saved after the parameters are set.
        /// </summary>
        public static Boolean Is_DOSaveParamZone = true;

        /// <summary>
        /// Sets a GDS value and reads it back; true when the printer holds the value sent. Opens
        /// and closes the port when tmpfOpenPort is set.
        /// </summary>
        internal static Boolean SetGdsValAndCheck(Boolean tmpfOpenPort, String tmpfName, String tmpfValue, ref String tmpfAnswer)
        {
            BasePrinter tmpPrinter = GlobalCmnDalnerixVar.CurrBriteto.ThePrinter;
            PrinterGDS tmpGds = new PrinterGDS(tmpPrinter);

            try
            {
                if (tmpfOpenPort)
                {
                    tmpPrinter.OpenPort();
                }
                tmpGds.SetVal(tmpfName, tmpfValue);
                tmpfAnswer = tmpGds.GetVal(tmpfName);
                return tmpfAnswer == tmpfValue;
            }
            finally
            {
                if (tmpfOpenPort)
                {
                    tmpPrinter.ClosePort();
                }
            }
        }

        /// <summary>
        /// Writes the flash-after-cut value ("flash_after_cut"); true when the printer took it.
        /// </summary>
        public static Boolean SetFlashAfterCut(Boolean tmpfOpenPort, String tmpfValue)
        {
            String tmpAnswer = "";

            return SetGdsValAndCheck(tmpfOpenPort, "flash_after_cut", tmpfValue, ref tmpAnswer);
        }

        /// <summary>
        /// Tells the user that the settings were saved.
        /// </summary>
        public static void ShowDevSetOkTip()
        {
            GlobalCmnVar.ShowDefMsg(ResourceMine.SavingSettingOK);
        }
    }
}
