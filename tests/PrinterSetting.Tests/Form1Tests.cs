/*
 * Drives Form1 through the real start path with TestEnv. Each test seeds StandIn's settings, GDS
 * entries, keys or DIP bytes before opening, because the window reads the printer as it opens. It
 * then sets controls, clicks Write, and checks both what StandIn now holds and what a freshly
 * opened window reads back. Because CreateWindow writes static switches, Dispose puts them back so
 * one test's company, language or mode cannot leak into the next.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;
using Xunit;

namespace BRITETO.Tests
{
    /// <summary>
    /// Form1, the printer parameter window, and the start, run against the stand-in printer.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so every test gets its own
        /// TestEnv and its own StandIn.
        /// </summary>
        private readonly TestEnv M_Env = new TestEnv();

        public void Dispose()
        {
            M_Env.Dispose();
            // These are the statics CreateWindow sets. They are reset to the values used when no
            // option is given.
            Standard.company = OemCompany.BRITETO;
            GlobalConst.IsFactory = false;
            GlobalUtilityVar.GIsDebug = false;
            GlobalUtilityVar.GSwitchProgrammer = false;
            GlobalLangVar.InitLanguage_en_US();
        }

        /// <summary>
        /// A control of the window by its field name.
        /// </summary>
        private static T Ctl<T>(Form tmpfForm, String tmpfName)
        {
            return TestEnv.Get<T>(tmpfForm, tmpfName);
        }

        /// <summary>
        /// True when the radio button of that name is checked.
        /// </summary>
        private static Boolean Checked(Form tmpfForm, String tmpfName)
        {
            return Ctl<RadioButton>(tmpfForm, tmpfName).Checked;
        }

        /// <summary>
        /// Opens the window with these options (separated by spaces) as the start does.
        /// </summary>
        private Form Open(String tmpfArgs)
        {
            // The split is on single spaces, so an option value cannot contain a space, and a
            // double space would pass an empty argument.
            return M_Env.Open(tmpfArgs.Split(' '));
        }

        /// <summary>
        /// Clicks Write and lets the stand-in take the last frames.
        /// </summary>
        private void Write(Form tmpfForm)
        {
            Ctl<Button>(tmpfForm, "btnWrite").PerformClick();
            TestEnv.Pump(50);
        }

        [Fact]
        public void OpenShowsWhatThePrinterHolds()
        {
            // Traced on open: setting 0x17 = 2 checks radioButton1; code_page "950" selects index
            // 1; utf8_input "1" selects index 0; reprint_after_error "on" selects index 0.
            M_Env.StandIn.SetSetting(0x17, 2);
            M_Env.StandIn.SetGds("code_page", "950");
            M_Env.StandIn.SetGds("glint_delay_times", "12");
            M_Env.StandIn.SetGds("utf8_input", "1");
            M_Env.StandIn.SetGds("reprint_after_error", "on");

            Form tmpForm = Open("--model TP808");

            Assert.True(Checked(tmpForm, "radioButton1"));
            Assert.Equal(1, Ctl<ComboBox>(tmpForm, "comboBox1").SelectedIndex);
            Assert.Equal("12", Ctl<ComboBox>(tmpForm, "cmbSignalLightFlashingTime").Text);
            Assert.Equal(0, Ctl<ComboBox>(tmpForm, "CmUTF_8ModeLable").SelectedIndex);
            Assert.Equal(0, Ctl<ComboBox>(tmpForm, "comboBox2").SelectedIndex);
            // For this model the form keeps groupBox3 disabled even after a successful read.
            Assert.False(Ctl<GroupBox>(tmpForm, "groupBox3").Enabled);
            Assert.Empty(M_Env.Messages);
        }

        [Fact]
        public void WriteSendsTheShownValuesSavesResetsAndOpenShowsThem()
        {
            Form tmpForm = Open("--model TP808");

            // radioButton2 is written as setting 3, one above the 2 that radioButton1 read. Index
            // 0 of the UTF-8 and reprint boxes writes "1" and "on". The signal-light time is
            // written as its text.
            Ctl<RadioButton>(tmpForm, "radioButton2").Checked = true;
            Ctl<ComboBox>(tmpForm, "cmbSignalLightFlashingTime").Text = "45";
            Ctl<ComboBox>(tmpForm, "CmUTF_8ModeLable").SelectedIndex = 0;
            Ctl<ComboBox>(tmpForm, "comboBox2").SelectedIndex = 0;
            Write(tmpForm);

            Assert.Equal(new String[] { "Settings saved" }, M_Env.Messages.ToArray());
            // After one Write, StandIn has been unlocked, has saved and reset once each, and has
            // left settings mode, with the port closed.
            Assert.True(M_Env.StandIn.Unlocked);
            Assert.Equal(1, M_Env.StandIn.SaveCount);
            Assert.Equal(1, M_Env.StandIn.ResetCount);
            Assert.False(M_Env.StandIn.SettingsMode);
            Assert.Equal(3, M_Env.StandIn.GetSetting(0x17));
            Assert.Equal("45", M_Env.StandIn.GetGds("glint_delay_times"));
            Assert.Equal("1", M_Env.StandIn.GetGds("utf8_input"));
            Assert.Equal("on", M_Env.StandIn.GetGds("reprint_after_error"));
            // This reads the form's private "printer" field to confirm that Write closes the port
            // it opened.
            Assert.False(TestEnv.Get<BasePrinter>(tmpForm, "printer").IsPortOpen);

            // The second window uses the same StandIn, so it reads back the values just written.
            tmpForm = Open("--model TP808");
            Assert.True(Checked(tmpForm, "radioButton2"));
            Assert.Equal("45", Ctl<ComboBox>(tmpForm, "cmbSignalLightFlashingTime").Text);
            Assert.Equal(0, Ctl<ComboBox>(tmpForm, "CmUTF_8ModeLable").SelectedIndex);
            Assert.Equal(0, Ctl<ComboBox>(tmpForm, "comboBox2").SelectedIndex);
        }

        [Fact]
        public void Tp80cReadsAndWritesTakePaperFontAndFlashAfterCut()
        {
            // Setting 0x0A = 1 shows as radioButton6, and choosing radioButton5 writes 0. Index 1
            // of both new boxes is written as the text "1".
            M_Env.StandIn.SetSetting(0x0A, 1);
            Form tmpForm = Open("--model TP80C");

            Assert.True(Checked(tmpForm, "radioButton6"));
            Ctl<RadioButton>(tmpForm, "radioButton5").Checked = true;
            Ctl<ComboBox>(tmpForm, "cmbCharacterFont").SelectedIndex = 1;
            Ctl<ComboBox>(tmpForm, "cmbFlashAfterCut").SelectedIndex = 1;
            Write(tmpForm);

            Assert.Equal(0, M_Env.StandIn.GetSetting(0x0A));
            Assert.Equal("1", M_Env.StandIn.GetGds("character_font"));
            Assert.Equal("1", M_Env.StandIn.GetGds("flash_after_cut"));
            Assert.Equal(1, M_Env.StandIn.SaveCount);
            Assert.True(Checked(Open("--model TP80C"), "radioButton5"));
        }

        /// <summary>
        /// Columns: model, comboBox1 index chosen, index a reopened window shows, expected second
        /// DIP byte, expected language. Row two sets the DIP bit instead of the language. Row three
        /// sets the language and leaves the bit clear. In the last row nothing is written and the
        /// box reopens empty (-1).
        /// </summary>
        [Theory]
        [InlineData("TP80C", 0, 0, 0, 0)]
        [InlineData("TP80C", 2, 2, 1, 0)]
        [InlineData("TP808", 1, 1, 0, 1)]
        [InlineData("TP582G", 1, -1, 0, 0)]
        public void CodePageGoesByDipOrLanguageAndNotForNoCodePageModels(String tmpfModel, int tmpfIndex, int tmpfShown, int tmpfDipBit, int tmpfLanguage)
        {
            // The first DIP byte is preset, and the whole array is compared below, so Write must
            // leave that byte as it was.
            M_Env.StandIn.Dip[0] = 0x40;
            Form tmpForm = Open("--model " + tmpfModel);

            Ctl<ComboBox>(tmpForm, "comboBox1").SelectedIndex = tmpfIndex;
            Write(tmpForm);

            Assert.Equal(new byte[] { 0x40, (byte)tmpfDipBit }, M_Env.StandIn.Dip);
            Assert.Equal(tmpfLanguage, M_Env.StandIn.Language);
            Assert.Equal(tmpfShown, Ctl<ComboBox>(Open("--model " + tmpfModel), "comboBox1").SelectedIndex);
        }

        /// <summary>
        /// Columns: firmware version, whether radioButton6 shows as on, and the GDS key Write uses.
        /// At "2.0.27" the disabled fetch_sns entry shows the radio as off. At the two older
        /// versions it shows as on. At "2.0.25" the write goes to fetch_sns_err.
        /// </summary>
        [Theory]
        [InlineData("2.0.27", false, "fetch_sns")]
        [InlineData("2.0.26", true, "fetch_sns")]
        [InlineData("2.0.25", true, "fetch_sns_err")]
        public void TakePaperByGdsFollowsTheFirmwareVersion(String tmpfVersion, Boolean tmpfShownOn, String tmpfWritten)
        {
            M_Env.StandIn.Version = tmpfVersion;
            M_Env.StandIn.SetGds("fetch_sns", "disable");
            M_Env.StandIn.SetSetting(0x0A, 0);
            Form tmpForm = Open("--model TP80N-M");

            Assert.Equal(tmpfShownOn, Checked(tmpForm, "radioButton6"));
            Ctl<RadioButton>(tmpForm, "radioButton6").Checked = true;
            Write(tmpForm);

            Assert.Equal("enable", M_Env.StandIn.GetGds(tmpfWritten));
            // In every row setting 0x0A is still 0, so the take-paper choice goes only to the GDS
            // key.
            Assert.Equal(0, M_Env.StandIn.GetSetting(0x0A));
        }

        [Fact]
        public void Tp809ReadsAndWritesUtf8AsDecode()
        {
            // For this model the UTF-8 box maps to the decode entry: "enable" shows index 0, and
            // index 1 writes "disable".
            M_Env.StandIn.SetGds("decode", "enable");
            Form tmpForm = Open("--model TP809");

            Assert.Equal(0, Ctl<ComboBox>(tmpForm, "CmUTF_8ModeLable").SelectedIndex);
            Ctl<ComboBox>(tmpForm, "CmUTF_8ModeLable").SelectedIndex = 1;
            Write(tmpForm);

            Assert.Equal("disable", M_Env.StandIn.GetGds("decode"));
            Assert.Equal("", M_Env.StandIn.GetGds("utf8_input"));
        }

        [Theory]
        [InlineData("TP808", "en-US", "Please select UTF-8 mode")]
        [InlineData("TP809", "es-VE", "Seleccione el modo UTF-8")]
        public void NoUtf8ChoiceStopsBeforeTheSave(String tmpfModel, String tmpfLanguage, String tmpfMessage)
        {
            Form tmpForm = Open("--model " + tmpfModel + " --language " + tmpfLanguage);

            // Clearing the selection makes Write show one prompt in the window's language and
            // stop. Save and reset never run, and the port is closed again.
            Ctl<ComboBox>(tmpForm, "CmUTF_8ModeLable").SelectedIndex = -1;
            Write(tmpForm);

            Assert.Equal(new String[] { tmpfMessage }, M_Env.Messages.ToArray());
            Assert.Equal(0, M_Env.StandIn.SaveCount);
            Assert.Equal(0, M_Env.StandIn.ResetCount);
            Assert.False(TestEnv.Get<BasePrinter>(tmpForm, "printer").IsPortOpen);
        }

        [Fact]
        public void KeyCmdModelWritesOnlyTheArabicPrintMode()
        {
            // This model takes key commands. radioButton1 is written as {2} to area 1. Setting
            // 0x17 stays untouched, and there is no save or reset, yet the usual "Settings saved"
            // message still appears.
            Form tmpForm = Open("--model TP805L");

            Ctl<RadioButton>(tmpForm, "radioButton1").Checked = true;
            Write(tmpForm);

            Assert.Equal(new byte[] { 2 }, M_Env.StandIn.GetKey(1, Command_Key.PARA_arabic_print_mode));
            Assert.Equal(new String[] { "Settings saved" }, M_Env.Messages.ToArray());
            Assert.Equal(0, M_Env.StandIn.GetSetting(0x17));
            Assert.Equal(0, M_Env.StandIn.SaveCount);
            Assert.Equal(0, M_Env.StandIn.ResetCount);
        }

        /// <summary>
        /// The area follows the factory flag: 1 without it, 0 with it. The half-cut steps are two
        /// bytes, so {5, 0} shows "5", and choosing "3" writes {3, 0}.
        /// </summary>
        [Theory]
        [InlineData("", 1)]
        [InlineData(" --factory", 0)]
        public void HistoneReadsAndWritesTheHalfCutSteps(String tmpfFactory, byte tmpfArea)
        {
            M_Env.StandIn.SetKey(tmpfArea, Command_Key.PARA_HalfCutSteps, new byte[] { 5, 0 });
            Form tmpForm = Open("--model HI-TP808-BT --company Histone" + tmpfFactory);

            Assert.Equal("5", Ctl<ComboBox>(tmpForm, "comboBox3").Text);
            Ctl<ComboBox>(tmpForm, "comboBox3").Text = "3";
            Write(tmpForm);

            Assert.Equal(new byte[] { 3, 0 }, M_Env.StandIn.GetKey(tmpfArea, Command_Key.PARA_HalfCutSteps));
            Assert.Equal(1, M_Env.StandIn.SaveCount);
        }

        [Fact]
        public void HalfCutStepsOutsideTheListStopWriteBeforeTheSave()
        {
            // Area 1 holds 9, which the combo box does not offer. Write then shows one message
            // other than "Settings saved" and never saves.
            M_Env.StandIn.SetKey(1, Command_Key.PARA_HalfCutSteps, new byte[] { 9, 0 });
            Form tmpForm = Open("--model HI-TP808-BT --company Histone");

            Write(tmpForm);

            Assert.Single(M_Env.Messages);
            Assert.NotEqual("Settings saved", M_Env.Messages[0]);
            Assert.Equal(0, M_Env.StandIn.SaveCount);
        }

        /// <summary>
        /// The page A rows (first control of each) that show, one under another 6 pixels apart
        /// from the first; whether page B shows, and its rows.
        /// </summary>
        [Theory]
        [InlineData("--model TP808", "grpAutoFeedLabel groupBox3 gpbLorvitec lblSignalLightFlashingTime UTF_8ModeLable label1", "")]
        [InlineData("--model TP80C", "grpAutoFeedLabel groupBox3 gpbLorvitec", "txtlbl_CharacterFont txtlbl_FlashAfterCut")]
        [InlineData("--model HI-TP808-BT --company Histone", "grpAutoFeedLabel groupBox3 gpbLorvitec label2", "")]
        [InlineData("--model TP808 --debug", "grpAutoFeedLabel groupBox3 gpbLorvitec lblSignalLightFlashingTime UTF_8ModeLable label1", "txtlbl_CharacterFont")]
        public void EachModelShowsItsRowsWithoutGaps(String tmpfArgs, String tmpfRowsA, String tmpfRowsB)
        {
            // tmpAll names every row that can appear on page A. CheckRows asserts that exactly the
            // expected ones are visible.
            Form tmpForm = Open(tmpfArgs);
            TabControl tmpTabs = Ctl<TabControl>(tmpForm, "tabcA");
            String[] tmpAll = { "grpAutoFeedLabel", "groupBox3", "gpbLorvitec", "lblSignalLightFlashingTime", "UTF_8ModeLable", "label1", "label2" };
            int tmpBottom = CheckRows(tmpForm, tmpfRowsA, tmpAll);

            // The tab control is sized to fit page A: the bottom of its last row plus the tab
            // title height.
            Assert.Equal(tmpBottom + GlobalConstVar.C_Pagec_TabTitleHeight, tmpTabs.Height);
            Assert.Equal(tmpTabs.Bottom + 6, Ctl<Button>(tmpForm, "btnWrite").Top);
            // A page with no rows is removed from TabPages rather than hidden.
            Assert.Equal(tmpfRowsB != "", tmpTabs.TabPages.Contains(Ctl<TabPage>(tmpForm, "tabpUserParaB")));
            if (tmpfRowsB != "")
            {
                // Controls on an unselected tab page report Visible as false, so page B must be
                // selected before its rows are checked.
                tmpTabs.SelectedIndex = 1;
                // Page B's rows must end no lower than page A's, because the tab height was taken
                // from page A.
                Assert.True(tmpBottom >= CheckRows(tmpForm, tmpfRowsB, new String[] { "txtlbl_CharacterFont", "txtlbl_FlashAfterCut" }));
            }
        }

        /// <summary>
        /// Checks that exactly the listed rows of tmpfAll show, each 6 pixels under the one
        /// before; gives back the bottom of the last.
        /// </summary>
        private static int CheckRows(Form tmpfForm, String tmpfRows, String[] tmpfAll)
        {
            String[] tmpRows = tmpfRows.Split(' ');
            int tmpBottom = 0;

            foreach (String tmpName in tmpfAll)
            {
                // Every candidate is checked both ways: a listed row must be visible, and an
                // unlisted one must be hidden.
                Assert.Equal(Array.IndexOf(tmpRows, tmpName) >= 0, Ctl<Control>(tmpfForm, tmpName).Visible);
            }
            for (int i = 0; i < tmpRows.Length; i++)
            {
                Control tmpRow = Ctl<Control>(tmpfForm, tmpRows[i]);

                // The first row sits at Top 6. Each later row sits CV_RowGap below the bottom of
                // the row before it.
                Assert.Equal(i == 0 ? 6 : tmpBottom + Obj_Ult_BritetoParaManage.CV_RowGap, tmpRow.Top);
                // A group box adds its own height. Any other row is measured at the height of
                // cmbSignalLightFlashingTime, taken as one combo-box line.
                tmpBottom = tmpRow.Top + (tmpRow is GroupBox ? tmpRow.Height : Ctl<Control>(tmpfForm, "cmbSignalLightFlashingTime").Height);
            }
            return tmpBottom;
        }

        [Fact]
        public void ProgrammerModeShowsTheSupportTexts()
        {
            // With --programmer, the support texts and tips report what this model allows for each
            // parameter.
            Form tmpForm = Open("--model TP80C --programmer");

            Assert.Equal("Character font: Available", Ctl<TextBox>(tmpForm, "txtSupport_CharacterFont").Text);
            Assert.Equal("Flash after cut: write only", Ctl<TextBox>(tmpForm, "txtSupport_FlashAfterCut").Text);
            Assert.Equal("Support: Signal light flashing time: not supported", Ctl<Label>(tmpForm, "lblSignalLightFlashingTime_Tip1").Text);
        }

        [Fact]
        public void CloseClosesTheWindow()
        {
            Form tmpForm = Open("--model TP808");

            Ctl<Button>(tmpForm, "btnClose").PerformClick();

            Assert.True(tmpForm.IsDisposed);
        }

        [Fact]
        public void ThePrinterNotAnsweringIsTold()
        {
            // After Stop, the printer gives no answer when read, so opening should produce exactly
            // one message saying so.
            M_Env.StandIn.Stop();
            Open("--model TP808");

            Assert.Single(M_Env.Messages);
            Assert.Contains("does not answer", M_Env.Messages[0]);
        }

        [Fact]
        public void StartRefusesAModelThatTheCompanyDoesNotListInSpanish()
        {
            // Start is called directly because a refused model returns null and there is no window
            // to show. The pump lets the queued message be recorded.
            Assert.Null(M_Env.Start("--model", "TP808", "--company", "Elgin", "--language", "es-VE"));
            TestEnv.Pump(100);

            // The refusal text is already Spanish and lists that company's models, because the
            // language and company are set before the check.
            Assert.Equal(new String[] { "Los modelos que admiten esta operación son ELGIN i9, ELGIN i7, MP4200." }, M_Env.Messages.ToArray());
        }

        [Fact]
        public void SpanishShowsTheSpanishTexts()
        {
            // The es-VE option changes the texts of the tab, the labels and the read-only text
            // box.
            Form tmpForm = Open("--model TP808 --language es-VE");

            Assert.Equal("Configuración de parámetros", Ctl<TabPage>(tmpForm, "tabpUserParaA").Text);
            Assert.Equal("Tiempo de parpadeo de la luz de señal", Ctl<Label>(tmpForm, "lblSignalLightFlashingTime").Text);
            Assert.Equal("Modo de entrada UTF-8:", Ctl<Label>(tmpForm, "UTF_8ModeLable").Text);
            Assert.Equal("Reimpresión tras falta de papel", Ctl<Label>(tmpForm, "label1").Text);
            Assert.Equal("Fuente de caracteres: ", Ctl<TextBox>(tmpForm, "txtlbl_CharacterFont").Text);
        }
    }
}
