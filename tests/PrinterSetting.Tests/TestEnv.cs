using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using BRITETO.PrinterSetting;
using BRITETO.StandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BRITETO.Tests
{
    /// <summary>
    /// Test helpers: the stand-in printer started in-process, the window made as the start makes
    /// it, and the message boxes closed and recorded.
    /// </summary>
    public sealed class TestEnv : IDisposable
    {
        public readonly StandInPrinter StandIn = new StandInPrinter(0);
        /// <summary>
        /// The texts of the message boxes shown, in order.
        /// </summary>
        public readonly List<String> Messages = new List<String>();
        /// <summary>
        /// The answer given to the next Yes/No questions.
        /// </summary>
        public DialogResult Answer = DialogResult.OK;
        private readonly Timer M_Timer = new Timer();
        private readonly List<Form> M_Forms = new List<Form>();

        public TestEnv()
        {
            StandIn.Start();
            M_Timer.Interval = 20;
            M_Timer.Tick += delegate { CloseMessageBoxes(); };
            M_Timer.Start();
        }

        /// <summary>
        /// The start's CreateWindow with these options and the stand-in's address.
        /// </summary>
        public Form Start(params String[] tmpfArgs)
        {
            List<String> tmpArgs = new List<String>(tmpfArgs);
            Form tmpForm;

            tmpArgs.Add("--address");
            tmpArgs.Add("127.0.0.1:" + StandIn.Port);
            tmpForm = BRITETO.PrinterSetting.Program.CreateWindow(tmpArgs.ToArray());
            if (tmpForm != null)
            {
                M_Forms.Add(tmpForm);
            }
            return tmpForm;
        }

        /// <summary>
        /// Start, then Show and let the window's Load and timers run.
        /// </summary>
        public Form Open(params String[] tmpfArgs)
        {
            Form tmpForm = Start(tmpfArgs);

            tmpForm.Show();
            Pump(300);
            return tmpForm;
        }

        /// <summary>
        /// Runs the message loop for about tmpfMilliseconds.
        /// </summary>
        public static void Pump(int tmpfMilliseconds)
        {
            DateTime tmpEnd = DateTime.Now.AddMilliseconds(tmpfMilliseconds);

            while (DateTime.Now < tmpEnd)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Waits until the stand-in has taken all that the window sent before it closed its port:
        /// the stand-in serves one connection at a time, so it answers this one only after that.
        /// </summary>
        public void Settle()
        {
            BRITETO.Printer.BasePrinter tmpPrinter = new BRITETO.Printer.BasePrinter("");

            tmpPrinter.PortAddress = "127.0.0.1:" + StandIn.Port;
            tmpPrinter.GetVersionESC();
        }

        /// <summary>
        /// Runs the message loop until tmpfDone holds or tmpfSeconds have passed; tells whether it
        /// holds.
        /// </summary>
        public static Boolean WaitFor(Func<Boolean> tmpfDone, int tmpfSeconds)
        {
            DateTime tmpEnd = DateTime.Now.AddSeconds(tmpfSeconds);

            while (!tmpfDone() && (DateTime.Now < tmpEnd))
            {
                Pump(10);
            }
            return tmpfDone();
        }

        /// <summary>
        /// A private field or control of the window.
        /// </summary>
        public static T Get<T>(object tmpfObject, String tmpfName)
        {
            return (T)tmpfObject.GetType().GetField(tmpfName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(tmpfObject);
        }

        /// <summary>
        /// Calls a private handler or method of the window.
        /// </summary>
        public static object Call(object tmpfObject, String tmpfName, params object[] tmpfArgs)
        {
            return tmpfObject.GetType().GetMethod(tmpfName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(tmpfObject, tmpfArgs);
        }

        private void CloseMessageBoxes()
        {
            List<Form> tmpForms = new List<Form>();

            foreach (Form tmpForm in Application.OpenForms)
            {
                tmpForms.Add(tmpForm);
            }
            foreach (Form tmpForm in tmpForms)
            {
                if (tmpForm.GetType().Name.Contains("MessageBox"))
                {
                    FieldInfo tmpField = tmpForm.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);

                    Messages.Add(tmpField == null ? tmpForm.Text : (String)tmpField.GetValue(tmpForm));
                    tmpForm.DialogResult = Answer;
                    tmpForm.Close();
                }
            }
        }

        public void Dispose()
        {
            foreach (Form tmpForm in M_Forms)
            {
                tmpForm.Dispose();
            }
            M_Timer.Stop();
            M_Timer.Dispose();
            StandIn.Stop();
        }
    }
}
