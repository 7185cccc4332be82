/*
 * Runs the printer settings windows end to end through TestEnv, then checks the messages shown and
 * what M_Env.StandIn recorded. The first theory saves a fresh printer right away. The second
 * points a window at a loopback port that either takes the connection and stays silent or is
 * closed. It then checks for one error message and a save button that stays off.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using BRITETO.Printer;
using Xunit;

namespace BRITETO.Tests
{
    /// <summary>
    /// The windows from the start on a fresh stand-in, on a printer that takes the connection and
    /// never answers, and with nothing at the address.
    /// </summary>
    public class PrinterStateTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every test case, so each case opens its own
        /// TestEnv and shares nothing with the others.
        /// </summary>
        private readonly TestEnv M_Env = new TestEnv();

        /// <summary>
        /// xUnit calls this after each test case, so the environment is torn down even when an
        /// assertion fails.
        /// </summary>
        public void Dispose()
        {
            M_Env.Dispose();
        }

        [Theory]
        [InlineData("Form1", "TP808", "btnWrite", "Settings saved")]
        [InlineData("FormSetting_TP585", "TP585L", "btnOK", "Settings saved")]
        [InlineData("FormSetting_TP80BE", "TP80BE", "btnSet", "Settings saved ")]
        public void EachWindowSavesAtOnceOnAFreshPrinter(String tmpfWindow, String tmpfModel, String tmpfButton, String tmpfMessage)
        {
            Form tmpForm = M_Env.Open("--model", tmpfModel, "--window", tmpfWindow);

            // The click waits until the window has turned the button on, because a click on a
            // disabled button does nothing.
            TestEnv.WaitFor(() => TestEnv.Get<Button>(tmpForm, tmpfButton).Enabled, 10);
            TestEnv.Get<Button>(tmpForm, tmpfButton).PerformClick();
            // Pumping lets the click's handlers run and post their message before the assertions
            // read it.
            TestEnv.Pump(100);

            // The match is exact, so the TP80BE row's trailing space in "Settings saved " is part
            // of what is checked.
            Assert.Equal(new[] { tmpfMessage }, M_Env.Messages);
            Assert.Equal(1, M_Env.StandIn.SaveCount);
            Assert.Equal(0, M_Env.StandIn.Language);
            Assert.Equal("936", M_Env.StandIn.GetGds("code_page"));
        }

        /// <summary>
        /// Each read ends in its own catch: its message shows, and saving stays off.
        /// </summary>
        [Theory]
        [InlineData("FormSetting_TP585", "TP585L", "btnOK", true)]
        [InlineData("FormSetting_TP585", "TP585L", "btnOK", false)]
        [InlineData("FormSetting_TP80BE", "TP80BE", "btnSet", true)]
        [InlineData("FormSetting_TP80BE", "TP80BE", "btnSet", false)]
        [InlineData("Form1", "TP80N-M", null, false)]
        public void AReadThatThePrinterDoesNotAnswerSaysSoAndLeavesSavingOff(String tmpfWindow, String tmpfModel, String tmpfButton, Boolean tmpfListens)
        {
            TcpListener tmpListener = new TcpListener(IPAddress.Loopback, 0);
            String tmpAddress;

            tmpListener.Start();
            tmpAddress = "127.0.0.1:" + ((IPEndPoint)tmpListener.LocalEndpoint).Port;
            // Stopping at once leaves a known port that refuses connections. When left running,
            // nothing ever accepts or answers, so connections are taken and then stay silent.
            if (!tmpfListens)
            {
                tmpListener.Stop();
            }
            try
            {
                Form tmpForm = M_Env.Open("--model", tmpfModel, "--window", tmpfWindow, "--address", tmpAddress);

                TestEnv.WaitFor(() => M_Env.Messages.Count > 0, 10);
                // A silent listener must give the read-timeout text naming a key, and a closed
                // port must give the no-answer text naming the address. In both cases exactly one
                // message must appear.
                Assert.StartsWith(tmpfListens ? "The printer did not answer the read of key 0x" : "The printer at " + tmpAddress + " does not answer", Assert.Single(M_Env.Messages));
                // The Form1 row passes no button, so only its message is checked.
                Assert.True((tmpfButton == null) || !TestEnv.Get<Button>(tmpForm, tmpfButton).Enabled);
            }
            finally
            {
                // Runs whatever the outcome, so the port is freed even if the listener was already
                // stopped above.
                tmpListener.Stop();
            }
        }
    }
}
