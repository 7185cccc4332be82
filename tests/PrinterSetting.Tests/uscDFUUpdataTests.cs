/*
 * Tests the firmware download control uscDFUUpdata inside the window TestEnv opens. Each test
 * picks a model and download type, puts a generated file in the control, clicks Download and waits
 * for the control's downloadThread to end. Results come from M_Env.StandIn (downloads, packet
 * count, refusals and delays) and from the control's members reached by name through TestEnv.Get.
 * Each test instance writes its files to its own temporary folder, which Dispose deletes.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.Printer.Settings;
using Xunit;

namespace BRITETO.Tests
{
    public class uscDFUUpdataTests : IDisposable
    {
        private readonly TestEnv M_Env = new TestEnv();
        /// <summary>
        /// The "N" format gives 32 hex digits with no dashes, so each test instance gets a folder
        /// no other instance uses.
        /// </summary>
        private readonly String M_Dir = Path.Combine(Path.GetTempPath(), "dfu" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Set only by Open, so Ctl and every helper that uses it need Open to have run first.
        /// </summary>
        private uscDFUUpdata M_Ctl;
        private Form M_Form;

        public uscDFUUpdataTests()
        {
            Directory.CreateDirectory(M_Dir);
        }

        public void Dispose()
        {
            // The environment is disposed first, then the folder and every file in it are deleted
            // recursively.
            M_Env.Dispose();
            Directory.Delete(M_Dir, true);
        }

        /// <summary>
        /// The start with the control's window, for the model and download type.
        /// </summary>
        private void Open(String tmpfModel, String tmpfType, params String[] tmpfMore)
        {
            // Extra arguments such as "--company" or "--language" are appended after the fixed
            // model, window and download-type pairs.
            M_Form = M_Env.Open(new[] { "--model", tmpfModel, "--window", "uscDFUUpdata", "--download-type", tmpfType }.Concat(tmpfMore).ToArray());
            // Single throws unless the window holds exactly one such control, so a layout change
            // fails here rather than later.
            M_Ctl = M_Form.Controls.OfType<uscDFUUpdata>().Single();
        }

        private T Ctl<T>(String tmpfName)
        {
            // Looks up the member inside the control, not on the form.
            return TestEnv.Get<T>(M_Ctl, tmpfName);
        }

        /// <summary>
        /// A file of tmpfSize random bytes with a machine code at 16 (8 bytes, 0-padded).
        /// </summary>
        private String MakeFile(String tmpfName, int tmpfSize, String tmpfCode)
        {
            byte[] tmpData = new byte[tmpfSize];
            String tmpPath = Path.Combine(M_Dir, tmpfName);

            // Seeding with the size makes the content the same for every file of that size.
            new Random(tmpfSize).NextBytes(tmpData);
            // MakeFile("fw.bin", 2500, "BT0001") puts "BT0001" plus two zero bytes at bytes 16 to
            // 23. PadRight does not shorten a longer code, which would then fill more than 8
            // bytes.
            Encoding.ASCII.GetBytes(tmpfCode.PadRight(8, '\0')).CopyTo(tmpData, 16);
            File.WriteAllBytes(tmpPath, tmpData);
            return tmpPath;
        }

        /// <summary>
        /// A GeneralDL package file: packages A (1500 bytes) and B (100 bytes), 76-byte headers.
        /// </summary>
        private String MakePackageFile()
        {
            MemoryStream tmpFile = new MemoryStream();

            // Item1 is the name, Item2 the body size, Item3 the description and Item4 the byte
            // written at offset 8 of the header.
            foreach (var tmpPkg in new[] { Tuple.Create("pkgA", 1500, "descA", 1), Tuple.Create("pkgB", 100, "descB", 2) })
            {
                byte[] tmpHead = new byte[76];
                byte[] tmpBody = new byte[tmpPkg.Item2];

                // BitConverter writes the size at bytes 4 to 7 in the machine's byte order.
                BitConverter.GetBytes(tmpPkg.Item2).CopyTo(tmpHead, 4);
                tmpHead[8] = (byte)tmpPkg.Item4;
                Encoding.ASCII.GetBytes(tmpPkg.Item1).CopyTo(tmpHead, 12);
                Encoding.ASCII.GetBytes(tmpPkg.Item3).CopyTo(tmpHead, 44);
                new Random(tmpPkg.Item2).NextBytes(tmpBody);
                tmpFile.Write(tmpHead, 0, 76);
                tmpFile.Write(tmpBody, 0, tmpBody.Length);
            }
            // The file is 76 + 1500 + 76 + 100 = 1752 bytes, and package B's header starts at byte
            // 1576.
            File.WriteAllBytes(Path.Combine(M_Dir, "pkg.bin"), tmpFile.ToArray());
            return Path.Combine(M_Dir, "pkg.bin");
        }

        /// <summary>
        /// Chooses the file with the control's button, through Mono's open file dialog.
        /// </summary>
        private void Choose(String tmpfFile)
        {
            OpenFileDialog tmpDialog = Ctl<OpenFileDialog>("openFileDialog1");
            BindingFlags tmpFlags = BindingFlags.Instance | BindingFlags.NonPublic;
            // A Windows Forms timer ticks on the UI thread's message loop, which keeps running
            // while the modal dialog is shown, so the tick can fill in and confirm the dialog.
            System.Windows.Forms.Timer tmpTimer = new System.Windows.Forms.Timer();

            tmpTimer.Interval = 20;
            tmpTimer.Tick += delegate
            {
                // These private field names belong to Mono's dialog implementation, and the form
                // field is null until the dialog shows.
                Form tmpForm = (Form)typeof(CommonDialog).GetField("form", tmpFlags).GetValue(tmpDialog);

                // Clicked again on each tick while the dialog shows: Mono's dialog may not take the
                // first click while it still fills its file list.
                if ((tmpForm != null) && tmpForm.Visible)
                {
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", tmpFlags).GetValue(tmpDialog)).Text = tmpfFile;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", tmpFlags).GetValue(tmpDialog)).PerformClick();
                }
            };
            tmpDialog.InitialDirectory = M_Dir;
            tmpTimer.Start();
            // The click returns only once the dialog it opened has closed, so the timer can be
            // disposed straight after.
            Ctl<Button>("btnSelectFile").PerformClick();
            tmpTimer.Dispose();
        }

        /// <summary>
        /// Puts the file in the file box, as the dialog does, for the tests of the downloads that
        /// use nothing else of the choice: Mono's file dialog is slow and now and then hangs.
        /// </summary>
        private void Take(String tmpfFile)
        {
            // Tests whose outcome depends on the choice itself, such as the package list or the
            // Elgin version tag, use Choose instead.
            Ctl<TextBox>("txtSelectedFile").Text = tmpfFile;
        }

        /// <summary>
        /// Clicks Download and pumps the message loop until the download thread has ended.
        /// </summary>
        private void Download()
        {
            Ctl<Button>("btnDownload").PerformClick();
            // The thread can be null, because with no file chosen no thread is started.
            WaitFor(() => Ctl<Thread>("downloadThread") == null || !Ctl<Thread>("downloadThread").IsAlive);
        }

        private static void WaitFor(Func<Boolean> tmpfDone)
        {
            // Pumping after the wait lets completion work posted to the UI thread run. The final
            // check makes a timeout fail the test here.
            TestEnv.WaitFor(tmpfDone, 20);
            TestEnv.Pump(50);
            Assert.True(tmpfDone());
        }

        private void AssertButtonsBack()
        {
            // After a download ends, Download shows again, Cancel hides, and the file choice is
            // turned back on.
            Assert.True(Ctl<Button>("btnDownload").Visible);
            Assert.False(Ctl<Button>("btnCancel").Visible);
            Assert.True(Ctl<Button>("btnSelectFile").Enabled);
            Assert.True(Ctl<TextBox>("txtSelectedFile").Enabled);
        }

        [Fact]
        public void DownloadWithNoFileChosenSaysSo()
        {
            Open("TP80C", "DFU");
            Download();
            // Nothing may reach M_Env.StandIn when no file was chosen.
            Assert.Equal(new[] { ResourceMine.noChoiceFile }, M_Env.Messages);
            Assert.Equal(0, M_Env.StandIn.PacketCount);
        }

        [Fact]
        public void ChoosingAGeneralDLFileHandsOnItsPackageList()
        {
            String tmpFile = MakePackageFile();

            Open("TP80C", "GeneralDL");
            Choose(tmpFile);
            Assert.Equal(tmpFile, Ctl<TextBox>("txtSelectedFile").Text);
            // Each package appears as name, size, description and header byte 8, and packages are
            // joined by "|". The box sits on the form, not in the control.
            Assert.Equal("pkgA,1500,descA,1|pkgB,100,descB,2", M_Form.Controls["txtFileInformation"].Text);
        }

        [Theory]
        [InlineData("TP808", "DFU", "dfu")]
        [InlineData("TP809", "YMode", "ymodem")]
        [InlineData("TP80C", "fjkdl83e", "plain")]
        [InlineData("TP80C", "Dfu_WithDoOtaInPacket", "plain")]
        [InlineData("TP80C", "BootImage_WithDoOtaInPacket", "plain")]
        [InlineData("TP80C", "Update_X1", "x1")]
        [InlineData("TP80C", "Bin_WithDoEnterOtaInHead_WithDoOtaInPacket", "bin")]
        [InlineData("TP80C", "GeneralDL", "plain")]
        [InlineData("TP80C", "TSPL", "tspl")]
        public void DownloadOfEachTypeSendsTheFile(String tmpfModel, String tmpfType, String tmpfKind)
        {
            // The test expects 3 packets for the 2500-byte file and 5 for the package file.
            String tmpFile = (tmpfType == "GeneralDL") ? MakePackageFile() : MakeFile("fw.bin", 2500, "BT0001");
            int tmpPackets = (tmpfType == "GeneralDL") ? 5 : 3;

            Open(tmpfModel, tmpfType);
            // GeneralDL goes through Choose, because choosing is what fills the package list the
            // download uses.
            if (tmpfType == "GeneralDL")
            {
                Choose(tmpFile);
            }
            else
            {
                Take(tmpFile);
            }
            Download();

            Assert.Single(M_Env.StandIn.Downloads);
            // Kind is how M_Env.StandIn received the file. For example it is "dfu" for DFU on
            // TP808, and "plain" for several of the TP80C types.
            Assert.Equal(tmpfKind, M_Env.StandIn.Downloads[0].Kind);
            // The whole file must arrive, package headers included.
            Assert.Equal(File.ReadAllBytes(tmpFile), M_Env.StandIn.Downloads[0].Data);
            Assert.Equal(tmpPackets, Ctl<ProgressBar>("pbDownload").Maximum);
            Assert.Equal(tmpPackets, Ctl<ProgressBar>("pbDownload").Value);
            Assert.Equal("Progress: " + tmpPackets + "/" + tmpPackets, Ctl<Label>("lblStatus").Text);
            // The success text gets a suffix by model: TP808 adds WaitForRestarting, TP809 adds
            // nothing, and all others add Prompt_RestartPrinter.
            Assert.Equal(new[] { ResourceMine.downloadSuccess + (tmpfModel == "TP808" ? ResourceMine.WaitForRestarting : tmpfModel == "TP809" ? "" : ResourceMine.Prompt_RestartPrinter) }, M_Env.Messages);
            AssertButtonsBack();
        }

        [Theory]
        [InlineData("DFU", 2, 0, "The printer refused packet 2: flash write error")]
        [InlineData("YMode", 2, 0, "The printer did not take YMODEM block 2.")]
        [InlineData("Dfu_WithDoOtaInPacket", 0, 400, "The printer did not answer packet 1.")]
        public void APrinterThatRefusesOrIsSilentEndsWithTheFailureAndItsReason(String tmpfType, int tmpfRefuse, int tmpfDelay, String tmpfCause)
        {
            Open("TP80C", tmpfType);
            // A RefusePacket of 2 refuses the second packet, and 0 refuses none. In the last row,
            // a 400 ms delay against the 200 ms ReadTimeout leaves packet 1 unanswered.
            M_Env.StandIn.RefusePacket = tmpfRefuse;
            M_Env.StandIn.PacketDelay = tmpfDelay;
            M_Ctl.printer.ReadTimeout = 200;
            Take(MakeFile("fw.bin", 2500, ""));
            Download();

            Assert.Empty(M_Env.StandIn.Downloads);
            // The message is the failure text, then errorCause, then the cause, and the status
            // label shows the cause alone.
            Assert.Equal(new[] { ResourceMine.fontDownloadFailureAndRestartPrinter + ResourceMine.errorCause + tmpfCause }, M_Env.Messages);
            Assert.Equal(tmpfCause, Ctl<Label>("lblStatus").Text);
            Assert.True(Ctl<ProgressBar>("pbDownload").Value < 3);
            AssertButtonsBack();
        }

        [Theory]
        [InlineData(1076, 2, 3)]
        [InlineData(1616, 3, 5)]
        public void AGeneralDLFileCutInABodyOrAHeaderEndsAsAFailure(int tmpfLength, int tmpfHeld, int tmpfCount)
        {
            String tmpFile = MakePackageFile();
            String tmpCause = "The file holds " + tmpfHeld + " of the " + tmpfCount + " packets that its headers announce.";

            File.WriteAllBytes(tmpFile, File.ReadAllBytes(tmpFile).Take(tmpfLength).ToArray());
            Open("TP80C", "GeneralDL");
            Choose(tmpFile);
            Download();

            // The cut is found before anything is sent.
            Assert.Equal(0, M_Env.StandIn.PacketCount);
            Assert.Equal(new[] { ResourceMine.fontDownloadFailureAndRestartPrinter + ResourceMine.errorCause + tmpCause }, M_Env.Messages);
            Assert.Equal(tmpCause, Ctl<Label>("lblStatus").Text);
        }

        [Fact]
        public void AMachineCodeThatDiffersAsksAndNoStopsBeforeAnythingIsSent()
        {
            Open("TP808", "DFU");
            Take(MakeFile("fw.bin", 2500, "XX9999"));
            // M_Env.Answer is the reply given to the question the control asks, and the question's
            // text is recorded in Messages.
            M_Env.Answer = DialogResult.No;
            Download();
            Assert.Equal(new[] { GlobalLangVar.SLang_All_00210253_14 }, M_Env.Messages);
            Assert.Equal(0, M_Env.StandIn.PacketCount);

            M_Env.Answer = DialogResult.Yes;
            // With Yes, the same question is asked again, and this time the file is sent.
            Download();
            Assert.Equal(GlobalLangVar.SLang_All_00210253_14, M_Env.Messages[1]);
            Assert.Single(M_Env.StandIn.Downloads);
        }

        [Fact]
        public void AnElginVersionCheckedModelRefusesAFileWithoutItsVersionTag()
        {
            // The required version tag is formatted into the refusal text.
            String tmpRefused = String.Format(GlobalLangVar.SLang_All_00240305_05, "V3.xx.xx");

            Open("ELGIN i9", "DFU", "--company", "Elgin");
            Choose(MakeFile("fw_V4.01.bin", 2500, ""));
            Download();
            // One choice plus one download of a V4 file gives the refusal twice.
            Assert.Equal(new[] { tmpRefused, tmpRefused }, M_Env.Messages);

            Choose(MakeFile("fwV3.bin", 2500, ""));
            Download();
            // A name without the "_V3." form adds no message, and nothing is sent.
            Assert.Equal(2, M_Env.Messages.Count);
            Assert.Equal(0, M_Env.StandIn.PacketCount);

            Choose(MakeFile("fw_V3.01.bin", 2500, ""));
            Download();
            // A name with "_V3.01" passes, and the success message follows the two refusals.
            Assert.Equal(ResourceMine.downloadSuccess + ResourceMine.Prompt_RestartPrinter, M_Env.Messages[2]);
            Assert.Single(M_Env.StandIn.Downloads);
        }

        [Theory]
        [InlineData("DFU", false)]
        [InlineData("DFU", true)]
        [InlineData("TSPL", false)]
        public void CancelStopsARunningDownloadAndPutsTheButtonsBack(String tmpfType, Boolean tmpfByClosing)
        {
            Open("TP80C", tmpfType);
            // A 400 KiB file at 50 ms per packet keeps the download running when the cancel comes.
            // Fewer than 40 packets proves it stopped early.
            M_Env.StandIn.PacketDelay = 50;
            Take(MakeFile("fw.bin", 400 * 1024, ""));
            Ctl<Button>("btnDownload").PerformClick();
            WaitFor(() => Ctl<ProgressBar>("pbDownload").Value >= 2);
            if (tmpfByClosing)
            {
                M_Form.Close();
            }
            else
            {
                Ctl<Button>("btnCancel").PerformClick();
                // Right after Cancel, Download stays hidden, because the buttons come back only
                // when the worker's completion runs.
                Assert.False(Ctl<Button>("btnDownload").Visible);
            }
            WaitFor(() => !Ctl<Thread>("downloadThread").IsAlive);

            Assert.Empty(M_Env.StandIn.Downloads);
            Assert.True(M_Env.StandIn.PacketCount < 40);
            // A cancel or close must show no message at all.
            Assert.Empty(M_Env.Messages);
            // A closed window's buttons stay as they were: the worker's completion has no window
            // to run on.
            if (!tmpfByClosing)
            {
                AssertButtonsBack();
            }
        }

        [Fact]
        public void ADelayThatIsNotANumberFailsTheDownloadWithItsReasonAndOnLeavingTheBoxGetsTheDefault()
        {
            Open("TP80BE", "Bin_WithDoEnterOtaInHead_WithDoOtaInPacket");
            TextBox tmpDelay = Ctl<TextBox>("txtReadResponseInHead_Before_Delay");

            // A delay that is not a number must fail the download before any packet is sent.
            tmpDelay.Text = "abc";
            Take(MakeFile("fw.bin", 2500, "BT0001"));
            Download();
            Assert.Single(M_Env.Messages);
            Assert.StartsWith(ResourceMine.fontDownloadFailureAndRestartPrinter + ResourceMine.errorCause, M_Env.Messages[0]);
            Assert.Equal(0, M_Env.StandIn.PacketCount);
            AssertButtonsBack();

            // The Validated handler is called directly, because focus never leaves the box in a
            // test. It resets the text to the default 1000.
            TestEnv.Call(M_Ctl, "txtReadResponseInHead_Before_Delay_Validated", tmpDelay, EventArgs.Empty);
            Assert.Equal("1000", tmpDelay.Text);
        }

        [Theory]
        [InlineData("TP80BE", "en-US", "Printer command response delay(ms):", "(Range: 0~60000)(Default:1000)")]
        [InlineData("TP80BE", "es-VE", "Retardo de respuesta de la impresora(ms):", "(Rango: 0~60000)(Predeterminado:1000)")]
        [InlineData("TP808", "en-US", null, null)]
        public void TheDelayBoxShowsForItsModelsWithItsRangeAndDefault(String tmpfModel, String tmpfLanguage, String tmpfStart, String tmpfEnd)
        {
            Open(tmpfModel, "Bin_WithDoEnterOtaInHead_WithDoOtaInPacket", "--language", tmpfLanguage);
            TextBox tmpLabel = Ctl<TextBox>("txtlbl_ReadResponseInHead_Before_Delay");

            // The label is a TextBox. Both label and box show only for the models that use the
            // delay, here TP80BE and not TP808.
            Assert.Equal(tmpfStart != null, tmpLabel.Visible);
            Assert.Equal(tmpfStart != null, Ctl<TextBox>("txtReadResponseInHead_Before_Delay").Visible);
            if (tmpfStart != null)
            {
                Assert.StartsWith(tmpfStart, tmpLabel.Text);
                Assert.EndsWith(tmpfEnd, tmpLabel.Text);
                // The box starts at the 1000 default that the label text names.
                Assert.Equal("1000", Ctl<TextBox>("txtReadResponseInHead_Before_Delay").Text);
            }
        }
    }
}
