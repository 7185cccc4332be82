using System;
using System.Text;

namespace BRITETO.Printer
{
    /// <summary>
    /// The printer's named (GDS) values and actions, as text frames:
    /// ESC FS &amp; " V1 getval "name"" CR LF, answered with the value and a 0;
    /// ESC FS &amp; " V1 setval "name" "value"" CR LF; ESC FS &amp; " V1 doactive "name"" CR LF.
    /// </summary>
    public class PrinterGDS
    {
        public const String PARA_code_page = "code_page";
        public const String PARA_fetch_sns = "fetch_sns";
        public const String PARA_fetch_sns_err = "fetch_sns_err";
        public const String PARA_reprint_after_error = "reprint_after_error";
        public const String PARA_glint_delay_times = "glint_delay_times";
        public const String PARA_unlock_para = "unlock_para";
        public const String PARA_get_mach = "get_mach";
        public const String DO_save_param_zone = "save_param_zone";
        public const String DO_reset_printer = "reset_printer";

        private BasePrinter M_Printer;

        public PrinterGDS(BasePrinter tmpfPrinter)
        {
            this.M_Printer = tmpfPrinter;
        }

        /// <summary>
        /// The getval command of the name, as the printer takes it.
        /// </summary>
        public String GetValCommand(String tmpfName)
        {
            return Encoding.ASCII.GetString(Command_Key.GetHead("getval \"" + tmpfName + "\""));
        }

        /// <summary>
        /// Sends the verb in the command head (Command_Key.GetHead).
        /// </summary>
        private void WriteVerb(String tmpfVerb)
        {
            byte[] tmpData = Command_Key.GetHead(tmpfVerb);

            M_Printer.WriteData(tmpData, tmpData.Length);
        }

        /// <summary>
        /// The value of the name as text; "" when the printer does not answer.
        /// </summary>
        public String GetVal(String tmpfName)
        {
            byte[] tmpCmd = Encoding.ASCII.GetBytes(GetValCommand(tmpfName));
            byte[] tmpAnswer = new byte[256];
            int tmpLen;

            M_Printer.WriteData(tmpCmd, tmpCmd.Length);
            tmpLen = M_Printer.ReadData(ref tmpAnswer);
            return GlobalCmnVar.BytesToStr_ByAscii(tmpAnswer, 0, tmpLen);
        }

        public void SetVal(String tmpfName, String tmpfValue)
        {
            WriteVerb("setval \"" + tmpfName + "\" \"" + tmpfValue + "\"");
        }

        /// <summary>
        /// Runs the printer action of that name (unlock, save the parameter zone, reset).
        /// </summary>
        public void DoActive(String tmpfName)
        {
            WriteVerb("doactive \"" + tmpfName + "\"");
        }

        /// <summary>
        /// Asks the printer how the last save of the parameter zone went; true when it answered,
        /// with its answer (1 done) in tmpfRes.
        /// </summary>
        public Boolean DevReadDoActiveRes_DoSaveParamZone(ref int tmpfRes)
        {
            byte[] tmpAnswer = new byte[1];

            WriteVerb("getactres \"" + DO_save_param_zone + "\"");
            if (M_Printer.ReadData(ref tmpAnswer) != 1)
            {
                return false;
            }
            tmpfRes = tmpAnswer[0];
            return true;
        }
    }
}
