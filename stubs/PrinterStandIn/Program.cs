// A stand-in for the receipt printer (a device), not the real thing: the console start of the
// stand-in printer, which listens on 127.0.0.1 until it is killed.

using System;
using System.Threading;

namespace BRITETO.StandIn
{
    /// <summary>
    /// The console start: PrinterStandIn [--port N] [--version V] [--machine-code C].
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Starts the stand-in with the options and runs until killed (Ctrl+C).
        /// </summary>
        public static int Main(String[] tmpfArgs)
        {
            int tmpPort = 9100;
            String tmpVersion = "2.0.30";
            String tmpMachineCode = "BT0001";
            StandInPrinter tmpPrinter;
            ManualResetEvent tmpQuit = new ManualResetEvent(false);

            for (int i = 0; i < tmpfArgs.Length; i++)
            {
                String tmpOption = tmpfArgs[i];

                if ((tmpOption == "--help") || (tmpOption == "-h"))
                {
                    PrintUsage();
                    return 0;
                }
                if (i + 1 >= tmpfArgs.Length)
                {
                    Console.Error.WriteLine("Missing value after " + tmpOption + ".");
                    PrintUsage();
                    return 1;
                }
                if ((tmpOption == "--port") && int.TryParse(tmpfArgs[i + 1], out tmpPort) && (tmpPort >= 0) && (tmpPort <= 65535))
                {
                    i++;
                }
                else if (tmpOption == "--version")
                {
                    tmpVersion = tmpfArgs[++i];
                }
                else if (tmpOption == "--machine-code")
                {
                    tmpMachineCode = tmpfArgs[++i];
                }
                else
                {
                    Console.Error.WriteLine("Bad option: " + tmpOption + " " + tmpfArgs[i + 1]);
                    PrintUsage();
                    return 1;
                }
            }

            tmpPrinter = new StandInPrinter(tmpPort);
            tmpPrinter.Version = tmpVersion;
            tmpPrinter.MachineCode = tmpMachineCode;
            tmpPrinter.Start();
            Console.WriteLine("Stand-in printer (not a real printer) listening on 127.0.0.1:" + tmpPrinter.Port
                + ", firmware " + tmpVersion + ", machine code " + tmpMachineCode + ". Ctrl+C ends it.");
            Console.CancelKeyPress += (tmpfSender, tmpfE) =>
            {
                tmpfE.Cancel = true;
                tmpQuit.Set();
            };
            tmpQuit.WaitOne();
            tmpPrinter.Stop();
            return 0;
        }

        private static void PrintUsage()
        {
            Console.WriteLine("PrinterStandIn [--port N (9100; 0 any free)] [--version V (2.0.30)] [--machine-code C (BT0001)]");
        }
    }
}
