/*
 * Turns the command line into one configured printer window and runs it. Main calls CreateWindow,
 * which reads options through GetOption, sets the static switches (company, factory, programmer,
 * debug, language), checks the model against Standard.SupportPrinterList, and builds a Standard
 * printer. That printer is also stored in GlobalCmnDalnerixVar.CurrBriteto and passed to the
 * chosen form. The process exits with 2 on a bad option, 1 when the model is refused, and 0 after
 * the window closes.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.Settings;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// The start: sets the run's switches from the command line, checks the model against the
    /// company's list, makes the printer and its description, and runs the window asked for.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(String[] args)
        {
            Form tmpForm;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                // Every option error comes out of CreateWindow as an ArgumentException. That
                // includes an unknown company name, because Enum.Parse throws ArgumentException
                // for it.
                tmpForm = CreateWindow(args);
            }
            catch (ArgumentException gE)
            {
                Console.Error.WriteLine(gE.Message);
                Console.Error.WriteLine("Options: --model M [--address host:port] [--window Form1|FormSetting_TP585|FormSetting_TP80BE|uscDFUUpdata] [--download-type DFU] [--company BRITETO] [--language en-US|es-VE] [--factory] [--programmer] [--debug]");
                return 2;
            }
            // A null window means CreateWindow has already shown its refusal message, so the
            // process only needs to exit.
            if (tmpForm == null)
            {
                return 1;
            }
            Application.Run(tmpForm);
            return 0;
        }

        /// <summary>
        /// The value after the option tmpfName, or tmpfDefault when it is not given.
        /// </summary>
        private static String GetOption(String[] tmpfArgs, String tmpfName, String tmpfDefault)
        {
            // The name must match an element exactly and case-sensitively, and only its first
            // occurrence counts. The element after it is taken as the value even if it starts with
            // "--".
            int tmpIndex = Array.IndexOf(tmpfArgs, tmpfName);

            if (tmpIndex < 0)
            {
                return tmpfDefault;
            }
            if (tmpIndex + 1 >= tmpfArgs.Length)
            {
                throw new ArgumentException("The option " + tmpfName + " needs a value.");
            }
            return tmpfArgs[tmpIndex + 1];
        }

        /// <summary>
        /// Does the start's part for the options and makes the window; null, after a message, when
        /// the company does not list the model.
        /// </summary>
        internal static Form CreateWindow(String[] tmpfArgs)
        {
            // The window and language options are read before anything else is set, so a missing
            // value for either throws before any static switch changes.
            String tmpModel = GetOption(tmpfArgs, "--model", null);
            String tmpWindow = GetOption(tmpfArgs, "--window", "Form1");
            String tmpLanguage = GetOption(tmpfArgs, "--language", "en-US");
            Standard tmpPrinter;

            if (tmpModel == null)
            {
                throw new ArgumentException("The option --model is missing.");
            }
            // The company is set before the model is checked against SupportPrinterList; the list
            // is read only after this assignment. Parsing ignores case, so "histone" is accepted.
            Standard.company = (OemCompany)Enum.Parse(typeof(OemCompany), GetOption(tmpfArgs, "--company", "BRITETO"), true);
            // These flags are switches with no value: being present anywhere in the arguments
            // turns them on.
            GlobalConst.IsFactory = Array.IndexOf(tmpfArgs, "--factory") >= 0;
            GlobalUtilityVar.GSwitchProgrammer = Array.IndexOf(tmpfArgs, "--programmer") >= 0;
            GlobalUtilityVar.GIsDebug = Array.IndexOf(tmpfArgs, "--debug") >= 0;
            // The language texts are loaded before the model check, so the refusal message below
            // already appears in the chosen language.
            if (tmpLanguage == "es-VE")
            {
                GlobalLangVar.InitLanguage_es_VE();
            }
            else if (tmpLanguage == "en-US")
            {
                GlobalLangVar.InitLanguage_en_US();
            }
            else
            {
                throw new ArgumentException("The language " + tmpLanguage + " is not en-US or es-VE.");
            }
            GlobalConst.CurCulture = tmpLanguage;

            // On a refusal the switches above stay set, and the supported models are joined with
            // ", " and passed in for "{0}".
            if (Array.IndexOf(Standard.SupportPrinterList, tmpModel) < 0)
            {
                MessageBox.Show(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_Pos_00010030_11, "{0}", String.Join(", ", Standard.SupportPrinterList)));
                return null;
            }

            tmpPrinter = new Standard(tmpModel);
            // When --address is absent, the address the Standard constructor chose is kept.
            tmpPrinter.PortAddress = GetOption(tmpfArgs, "--address", tmpPrinter.PortAddress);
            // CurrBriteto is created after the address is set, and it shares the same printer
            // object that the window receives.
            GlobalCmnDalnerixVar.CurrBriteto = new Obj_Briteto(tmpModel, tmpPrinter);

            // Window names are matched exactly and case-sensitively. The download type is read
            // only for the DFU window.
            switch (tmpWindow)
            {
                case "Form1":
                    return new Form1(tmpPrinter);
                case "FormSetting_TP585":
                    return new FormSetting_TP585(tmpPrinter);
                case "FormSetting_TP80BE":
                    return new FormSetting_TP80BE(tmpPrinter);
                case "uscDFUUpdata":
                    return DFUUpdataHost.Create(tmpPrinter, GetOption(tmpfArgs, "--download-type", "DFU"));
                default:
                    throw new ArgumentException("The window " + tmpWindow + " is not known.");
            }
        }
    }
}
