/*
 * Drives the FormSetting_TP80BE dialog from program start through TestEnv. Each test starts the
 * program with a model and company and shows the form, so Load reads the StandIn printer. It then
 * sets controls, clicks buttons and checks both what the controls show and what StandIn holds.
 * Controls and printer state are written as semicolon-separated "name=value" strings, which Set,
 * Check and State parse, so one InlineData row can describe a whole case. Dispose restores the
 * static Standard company and printer-list style, which are shared by every test in the process.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using Xunit;

namespace BRITETO.Tests
{
    /// <summary>
    /// FormSetting_TP80BE from the start against the stand-in. Controls are given as
    /// "name=value;…" (a combo's item text, 1/0 for check and radio buttons, a text box's text);
    /// the printer's state as "[area:]key=bytes" (area 1 when left out, "-" for not written),
    /// "ad=N" (GS I L threshold), "decode=…", "save=N", "reset=N".
    /// </summary>
    public class FormSetting_TP80BETests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new class instance for each test, so every test gets its own environment,
        /// StandIn printer and message list.
        /// </summary>
        private readonly TestEnv M_Env = new TestEnv();

        /// <summary>
        /// Every shown parameter of a plain model (new cutter mode, buzzer style A) and the keys
        /// that hold it.
        /// </summary>
        private const String CV_PlainShown = "cmbBaudRate=38400;cmbDataLength=7;comboBox6=2;cmbParitySelecttion=Even;cmbHandshaking=XON/XOFF;"
            + "comboBox1=5;comboBox3=On;comboBox12=BIG5;cmbPaperWidth=58mm(384dot);cmbPaperMode=Label paper;cmbCodepage=WPC1252(Latin I);"
            + "cmbInternatCharSet=UK;comboBox2=On;comboBox11=On;checkBox1=1;radioButton12=1;radioButton9=1;comboBox7=On;comboBox9=300 DPI;"
            + "comboBox10=Virtual COM port;chkBuzzerState=1;cmbBuzzerSoundVolume=Standard;chkBuzzerInBuzzerState=1;"
            + "txtBuzzerInBuzzerBeepTimes=3;txtBuzzerInBuzzerBeepingTime=4;txtBuzzerInBuzzerTimeForStopBeeping=5";
        /// <summary>
        /// The keys are in area 1, and four-byte values are little-endian: 00 96 00 00 is 0x9600 =
        /// 38400, the baud rate shown in CV_PlainShown.
        /// </summary>
        private const String CV_PlainKeys = "0107=00 96 00 00;0108=07;0109=01;010A=02;010B=01;0101=05;0103=01;0104=01 00 00 00;0102=80 01;011F=01;"
            + "0105=10;0106=03;0119=01;011A=01;010C=01 00 00 00;0124=05;0123=06;0110=01;0116=01;0117=01;0111=01;0112=03;0113=01 03 04 05";

        public void Dispose()
        {
            M_Env.Dispose();
            // These statics outlive the test, so they are reset here for whichever test runs next.
            Standard.company = OemCompany.BRITETO;
            Standard.BRITETOSupportPrinterList_Style_Type = GlobalConstVar.CV_BRITETOSupportPrinterList_Style__02_DalnerixPosPrts;
        }

        /// <summary>
        /// The dialog as the start makes it, shown and read.
        /// </summary>
        private Form Open(String tmpfModel, String tmpfCompany)
        {
            // The form comes back built but not yet loaded, so the printer has not been read at
            // this point.
            Form tmpForm = M_Env.Start("--model", tmpfModel, "--company", tmpfCompany, "--window", "FormSetting_TP80BE");

            // Show runs Load, which reads the printer.
            tmpForm.Show();
            return tmpForm;
        }

        /// <summary>
        /// Brings the button's page to the front, as a user does, and clicks it.
        /// </summary>
        private static void Click(Form tmpfForm, String tmpfButton)
        {
            Button tmpButton = TestEnv.Get<Button>(tmpfForm, tmpfButton);
            // A button on a tab sits in a container on the TabPage, so Parent.Parent is the page
            // and the page's parent is the TabControl. The page is selected so the click happens
            // as it would for a user, and buttons outside tabs are clicked directly.
            if (tmpButton.Parent.Parent is TabPage)
                ((TabControl)tmpButton.Parent.Parent.Parent).SelectedTab = (TabPage)tmpButton.Parent.Parent;
            tmpButton.PerformClick();
        }

        /// <summary>
        /// Sets the controls to the values.
        /// </summary>
        private static void Set(Form tmpfForm, String tmpfControls)
        {
            // RemoveEmptyEntries makes an empty string set nothing, as in the TP80V row, and makes
            // a trailing ';' harmless.
            foreach (String tmpItem in tmpfControls.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // A value must not contain '='. "comboBox4=" gives an empty value, and when
                // FindStringExact finds no matching item it returns -1, which clears the combo's
                // selection.
                String[] tmpv = tmpItem.Split('=');
                Control tmpControl = TestEnv.Get<Control>(tmpfForm, tmpv[0]);
                // The control type decides how the value is applied: a combo takes the item
                // caption, check and radio buttons take "1" for checked, and anything else gets
                // its Text.
                if (tmpControl is ComboBox)
                    ((ComboBox)tmpControl).SelectedIndex = ((ComboBox)tmpControl).FindStringExact(tmpv[1]);
                else if (tmpControl is CheckBox)
                    ((CheckBox)tmpControl).Checked = tmpv[1] == "1";
                else if (tmpControl is RadioButton)
                    ((RadioButton)tmpControl).Checked = tmpv[1] == "1";
                else
                    tmpControl.Text = tmpv[1];
            }
        }

        /// <summary>
        /// Asserts that the controls show the values.
        /// </summary>
        private static void Check(Form tmpfForm, String tmpfControls)
        {
            foreach (String tmpItem in tmpfControls.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                String[] tmpv = tmpItem.Split('=');
                Control tmpControl = TestEnv.Get<Control>(tmpfForm, tmpv[0]);
                String tmpShown = tmpControl.Text;
                // A combo is compared by its selected item's caption, so the expected text must
                // match that caption exactly; no selection reads as "".
                if (tmpControl is ComboBox)
                    tmpShown = ((ComboBox)tmpControl).SelectedIndex < 0 ? "" : ((ComboBox)tmpControl).SelectedItem.ToString();
                else if (tmpControl is CheckBox)
                    tmpShown = ((CheckBox)tmpControl).Checked ? "1" : "0";
                else if (tmpControl is RadioButton)
                    tmpShown = ((RadioButton)tmpControl).Checked ? "1" : "0";
                // The message names the control, so a failing row shows which field differs.
                Assert.True(tmpv[1] == tmpShown, tmpv[0] + ": expected " + tmpv[1] + ", shown " + tmpShown);
            }
        }

        /// <summary>
        /// Sets (tmpfCheck false) or checks the stand-in's state.
        /// </summary>
        private void State(String tmpfState, Boolean tmpfCheck)
        {
            // Only a check calls Settle, and it does so before anything is read from StandIn;
            // setting goes straight to the writes.
            if (tmpfCheck)
            {
                M_Env.Settle();
            }
            foreach (String tmpItem in tmpfState.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                String[] tmpv = tmpItem.Split('=');
                // "0:0121" means area 0 and key 0x0121; a key given without a colon uses area 1.
                String[] tmpAreaAndKey = tmpv[0].Split(':');
                String tmpHeld;
                // The names ad, decode, save and reset are not keys. Only ad is written when
                // setting; all four are read and compared in both modes.
                if (tmpv[0] == "ad")
                {
                    if (!tmpfCheck) M_Env.StandIn.AdThreshold = ushort.Parse(tmpv[1]);
                    tmpHeld = M_Env.StandIn.AdThreshold.ToString();
                }
                else if (tmpv[0] == "decode")
                    tmpHeld = M_Env.StandIn.GetGds("decode");
                else if (tmpv[0] == "save")
                    tmpHeld = M_Env.StandIn.SaveCount.ToString();
                else if (tmpv[0] == "reset")
                    tmpHeld = M_Env.StandIn.ResetCount.ToString();
                else
                {
                    // The key number is hex, so "00E2" becomes 0x00E2.
                    byte tmpArea = tmpAreaAndKey.Length > 1 ? byte.Parse(tmpAreaAndKey[0]) : (byte)1;
                    ushort tmpKeyNo = Convert.ToUInt16(tmpAreaAndKey[tmpAreaAndKey.Length - 1], 16);
                    // Value bytes are space-separated hex. When setting, the write is followed by
                    // the same read-back comparison, which confirms that StandIn stored it.
                    if (!tmpfCheck) M_Env.StandIn.SetKey(tmpArea, tmpKeyNo, Array.ConvertAll(tmpv[1].Split(' '), tmpfHex => Convert.ToByte(tmpfHex, 16)));
                    byte[] tmpBytes = M_Env.StandIn.GetKey(tmpArea, tmpKeyNo);
                    // GetKey gives null for a key never written, shown as "-", so "0126=-" asserts
                    // that the form left 0126 alone.
                    tmpHeld = tmpBytes == null ? "-" : BRITETO.StandIn.StandInPrinter.Hex(tmpBytes);
                }
                Assert.True(tmpv[1] == tmpHeld, tmpv[0] + ": expected " + tmpv[1] + ", the printer holds " + tmpHeld);
            }
        }

        [Fact]
        public void OpenReadsEveryShownParameterAndGetReadsAgain()
        {
            // The keys are stored before Open because Load reads them when the form is shown.
            State(CV_PlainKeys, false);
            Form tmpForm = Open("TP80K", "BRITETO");

            Check(tmpForm, CV_PlainShown);
            // After a successful first read, the status label shows the read text and btnSet is
            // enabled.
            Assert.Equal(GlobalLangVar.SLang_All_00210099_53, TestEnv.Get<ToolStripStatusLabel>(tmpForm, "toolStripStatusLabelA").Text);
            Assert.True(TestEnv.Get<Button>(tmpForm, "btnSet").Enabled);

            // Two keys change behind the open form, so only btnGet can bring 07 into comboBox1 and
            // 03 into comboBox12 as EUC-KR, without raising any message.
            State("0101=07;0104=03", false);
            Click(tmpForm, "btnGet");
            Check(tmpForm, "comboBox1=7;comboBox12=EUC-KR");
            Assert.Empty(M_Env.Messages);
        }

        /// <summary>
        /// OK writes what the model shows (its own keys and frames), saves, resets where the model
        /// asks for it, tells its tip, and a new window reads it all back.
        /// </summary>
        [Theory]
        [InlineData("TP80K", "2.0.30", "BRITETO", CV_PlainShown, CV_PlainKeys + ";0126=-;010D=-;reset=0", "SetOKRestarting")]
        [InlineData("TP80NB-M", "2.0.27", "BRITETO", "checkBox1=1;radioButton1=1;radioButton4=1;cmbCodepage=PC850(Multilingual)", "010D=01 00 00 00;010E=01 00 00 00;0126=02;0124=-", "SetOKRestarting")]
        [InlineData("TP80K-L", "2.0.30", "BRITETO", "radioButton18=1", "010F=01", "SetOKRestarting")]
        [InlineData("TP80N-H", "2.0.30", "BRITETO", "BuzzerB_chkBuzzerBuzzerState_checkBox2=1;BuzzerB_cmbBuzzerType=Continuous beep;BuzzerB_txtBeepingTime=300", "0113=01 01 2C 01", "SetOKRestarting")]
        [InlineData("TP80NC-H", "2.0.30", "BRITETO", "BuzzerC_chkBuzzerOutBuzzerState=1;BuzzerC_cmbBuzzerOutBuzzerType=Cashbox port 2 external buzzer;BuzzerC_txtBuzzerInBuzzerBeepTimes=2;"
            + "BuzzerC_txtBuzzerInBuzzerBeepingTime=3;BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping=4;BuzzerC_txtBuzzerOutBuzzerBeepingTime=1000", "0113=03 02 03 04;0114=00 00 E8 03", "SetOKRestarting")]
        [InlineData("TP80N-L", "2.0.30", "BRITETO", "chkBuzzerOutBuzzerState=1;txtBuzzerOutBuzzerBeepTimes=6", "0114=01 06 00 00", "SetOKRestarting")]
        [InlineData("TP80BE", "2.0.30", "BRITETO", "cbxSetEps=On;comboBox4=Enable", "0120=01;decode=enable;0117=-;0109=-", "SavingSettingOK")]
        [InlineData("TP80BE", "2.0.30", "BRITETO", "comboBox4=Disable", "decode=disable", "SavingSettingOK")]
        [InlineData("TP80BL", "2.0.30", "BRITETO", "txtAdThreshold=1234", "00E2=D2 04 00 00", "SettingsSuccess")]
        [InlineData("POS80K", "2.0.30", "BRITETO", "txtAdThreshold=1234", "00E5=D2 04 00 00", "SetOKRestarting")]
        [InlineData("TP806L", "2.0.30", "BRITETO", "txtAdThreshold=1234", "ad=1234;save=2", "SetOKRestarting")]
        [InlineData("TP80N-PS", "2.0.30", "AfterSales", "comboBox5=External device networking", "0122=01", "SetOKRestarting")]
        [InlineData("TL31", "2.0.30", "AfterSales", "comboBox8=TSPL", "0:0121=04", "SetOKRestarting")]
        [InlineData("TP80R", "2.0.30", "AfterSales", "comboBox8=XML", "0:0121=08", "SetOKRestarting")]
        [InlineData("TP80V", "2.0.30", "BRITETO", "", "reset=1", "SetOKRestarting")]
        public void OkWritesTheShownParametersSavesAndANewReadShowsThem(String tmpfModel, String tmpfVersion, String tmpfCompany, String tmpfShown, String tmpfState, String tmpfTip)
        {
            // The version is set before Open so the form sees it from its first read.
            M_Env.StandIn.Version = tmpfVersion;
            Form tmpForm = Open(tmpfModel, tmpfCompany);
            Set(tmpForm, tmpfShown);

            Click(tmpForm, "btnSet");

            // Unless a row states its own save count, exactly one save is expected; the TP806L row
            // states save=2 itself. For POS80K, 1234 = 0x04D2 arrives as D2 04 00 00 in 00E5.
            State((tmpfState.Contains("save=") ? "" : "save=1;") + tmpfState, true);
            // The tip is looked up by property name on ResourceMine, and it must be the only
            // message, shown with a trailing space.
            Assert.Equal((String)typeof(ResourceMine).GetProperty(tmpfTip).GetValue(null) + " ", Assert.Single(M_Env.Messages));
            // A second window reads everything back, so each control must show the value the row
            // set.
            Check(Open(tmpfModel, tmpfCompany), tmpfShown);
        }

        [Theory]
        [InlineData("POS80K", "txtAdThreshold=65536", "AD threshold must be a number from 0 to 65535.")]
        [InlineData("TP80NC-H", "BuzzerC_chkBuzzerInBuzzerState=1;BuzzerC_chkBuzzerOutBuzzerState=1", "The built-in and the external buzzer cannot both be on.")]
        [InlineData("TP80BE", "comboBox4=", "Please select UTF-8 mode")]
        public void CheckTheDataStopsBeforeTheSaveWithItsMessage(String tmpfModel, String tmpfShown, String tmpfMessage)
        {
            // The company is always BRITETO here.
            Form tmpForm = Open(tmpfModel, "BRITETO");
            Set(tmpForm, tmpfShown);

            Click(tmpForm, "btnSet");

            // Exactly one message is expected, and it is the validation text, so nothing after the
            // failed check showed anything.
            Assert.Equal(tmpfMessage, Assert.Single(M_Env.Messages));
            // No save happened and 00E5 stayed unwritten; for models other than POS80K the 00E5
            // part holds trivially.
            State("save=0;00E5=-", true);
        }

        [Theory]
        [InlineData("TP80BE", false)]
        [InlineData("TP80K", true)]
        public void TheSerialRowsThatTheModelNeitherReadsNorWritesAreNotShown(String tmpfModel, Boolean tmpfShown)
        {
            Form tmpForm = Open(tmpfModel, "BRITETO");

            // The data length, stop bit and parity rows are hidden for TP80BE and shown for TP80K,
            // while handshaking is visible for both.
            foreach (String tmpName in new[] { "label9", "cmbDataLength", "label12", "comboBox6", "label10", "cmbParitySelecttion" })
            {
                Assert.Equal(tmpfShown, TestEnv.Get<Control>(tmpForm, tmpName).Visible);
            }
            Assert.True(TestEnv.Get<ComboBox>(tmpForm, "cmbHandshaking").Visible);
        }

        [Theory]
        [InlineData("2.0.30", "radioButton2;radioButton7;radioButton8;radioButton9;radioButton10;radioButton3;radioButton11;radioButton12;radioButton13;radioButton14", "radioButton1;radioButton4")]
        [InlineData("2.0.20", "radioButton2;radioButton1;radioButton3;radioButton4", "radioButton7;radioButton8;radioButton9;radioButton10;radioButton11;radioButton12;radioButton13;radioButton14")]
        public void EachCutterGroupOffersOnlyTheChoicesOfThePrintersCutterMode(String tmpfVersion, String tmpfShown, String tmpfHidden)
        {
            M_Env.StandIn.Version = tmpfVersion;
            Form tmpForm = Open("TP80K", "BRITETO");

            // WinForms reports Visible as false for a control on a page that isn't selected, so
            // the cutter page is brought up before checking.
            TestEnv.Get<TabControl>(tmpForm, "tabcA").SelectedTab = TestEnv.Get<TabPage>(tmpForm, "tabpUserParaCutter");
            foreach (String tmpName in tmpfShown.Split(';'))
            {
                // With 2.0.30 the new cutter choices (7 to 14) show and radioButton1 and 4 are
                // hidden; with 2.0.20 it is the other way round.
                Assert.True(TestEnv.Get<RadioButton>(tmpForm, tmpName).Visible, tmpName);
            }
            foreach (String tmpName in tmpfHidden.Split(';'))
            {
                Assert.False(TestEnv.Get<RadioButton>(tmpForm, tmpName).Visible, tmpName);
            }
        }

        [Theory]
        [InlineData("TP80BL", "00E2=78 03 00 00", "00E2=E7 03 00 00")]
        [InlineData("TP806L", "ad=888", "ad=999")]
        public void TheAdButtonsReadTheThresholdAndWriteANewOne(String tmpfModel, String tmpfHeld, String tmpfWritten)
        {
            Form tmpForm = Open(tmpfModel, "BRITETO");
            // The threshold is stored after Open, so Load cannot have filled the text box and only
            // btnGetAdA can show 888 (0x0378, stored as 78 03 00 00).
            State(tmpfHeld, false);

            Click(tmpForm, "btnGetAdA");
            Check(tmpForm, "txtAdThreshold=888");

            Set(tmpForm, "txtAdThreshold=999");
            Click(tmpForm, "btnSetAdA");
            // 999 = 0x03E7 is written as E7 03 00 00, or through ad on TP806L, followed by one
            // save.
            State(tmpfWritten + ";save=1", true);
            Assert.Equal(ResourceMine.SettingsSuccess, TestEnv.Get<ToolStripStatusLabel>(tmpForm, "toolStripStatusLabelA").Text);
        }
    }
}
