/*
 * Tests FormSetting_TP585 as opened by the start with --window FormSetting_TP585. Reading happens
 * after the window is shown, from the tmGet timer, so Open shows the form and waits for that read
 * before any check. Seed fills StandIn's key area with typed byte values, and Key reads them back
 * as numbers. Together they let the tests trace each control to a key and byte value, and check
 * which keys a write touches, skips, or never reaches when a write is refused.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BRITETO.Printer;
using Xunit;

namespace BRITETO.Tests
{
    /// <summary>
    /// FormSetting_TP585 from the start (--window FormSetting_TP585) against the stand-in.
    /// </summary>
    public class FormSetting_TP585Tests : IDisposable
    {
        /// <summary>
        /// xUnit creates a fresh instance for each test, so StandIn's keys, counters and
        /// RefusedKeys start empty.
        /// </summary>
        private readonly TestEnv M_Env = new TestEnv();

        public void Dispose()
        {
            M_Env.Dispose();
        }

        #region Helpers

        /// <summary>
        /// Gives every key that the dialog reads a value in the area, as a printer holds them.
        /// </summary>
        private void Seed(byte tmpfArea)
        {
            // This list and tmpValues are paired by index, and both hold 19 entries. Adding a key
            // means adding its value at the same position.
            ushort[] tmpKeys = { Command_Key.PARA_uart_baudrate, Command_Key.PARA_uart_databits, Command_Key.PARA_uart_stopbits,
                Command_Key.PARA_uart_flow_mode, Command_Key.PARA_print_width, Command_Key.PARA_print_density,
                Command_Key.PARA_chinese_mode, Command_Key.PARA_select_encode, Command_Key.PARA_character_code_page,
                Command_Key.PARA_cut_enable, Command_Key.PARA_cover_cut, Command_Key.PARA_cut_buzzer_enable,
                Command_Key.PARA_com_port_select, Command_Key.PARA_buzzer_enable, Command_Key.PARA_buzzer_volum,
                Command_Key.PARA_Horn_Vol, Command_Key.PARA_paper_reduce_mode, Command_Key.PARA_feed_after_print,
                Command_Key.PARA_position_to_print };
            // Widths follow the key: baud rate is a 4-byte int; width, feed and position are
            // 2-byte shorts. Cut-buzzer is four bytes {1, 3, 10, 5}, and the last three are the
            // beep times, beeping time and stop time that the boxes show.
            byte[][] tmpValues = { BitConverter.GetBytes(9600), new byte[] { 8 }, new byte[] { 1 },
                new byte[] { 0 }, BitConverter.GetBytes((short)576), new byte[] { 3 },
                new byte[] { 1 }, new byte[] { 2 }, new byte[] { 16 },
                new byte[] { 1 }, new byte[] { 1 }, new byte[] { 1, 3, 10, 5 },
                new byte[] { 4 }, new byte[] { 1 }, new byte[] { 2 },
                new byte[] { 3 }, new byte[] { 2 }, BitConverter.GetBytes((short)24),
                BitConverter.GetBytes((short)16) };

            for (int i = 0; i < tmpKeys.Length; i++)
            {
                M_Env.StandIn.SetKey(tmpfArea, tmpKeys[i], tmpValues[i]);
            }
        }

        /// <summary>
        /// The stored value of the key as a little-endian number; -1 when it has none.
        /// </summary>
        private int Key(byte tmpfArea, ushort tmpfKey)
        {
            byte[] tmpData = M_Env.StandIn.GetKey(tmpfArea, tmpfKey);
            byte[] tmpv = new byte[4];

            if (tmpData == null)
            {
                return -1;
            }
            // Short data is zero-padded and longer data is cut to four bytes. For example, {24, 0}
            // gives 24, and {1, 7, 10, 5} gives 0x050A0701.
            Array.Copy(tmpData, tmpv, Math.Min(4, tmpData.Length));
            return BitConverter.ToInt32(tmpv, 0);
        }

        /// <summary>
        /// The start with --window FormSetting_TP585, the window shown and its first read done.
        /// </summary>
        private Form Open(params String[] tmpfArgs)
        {
            // The window option goes after the caller's arguments. Its exact position makes no
            // difference to GetOption.
            List<String> tmpArgs = new List<String>(tmpfArgs);

            tmpArgs.Add("--window");
            tmpArgs.Add("FormSetting_TP585");
            Form tmpForm = M_Env.Start(tmpArgs.ToArray());
            // The first read starts only after the form is shown, so the form is shown before
            // waiting.
            tmpForm.Show();
            WaitRead(tmpForm);
            return tmpForm;
        }

        /// <summary>
        /// Pumps until the read that tmGet starts has run.
        /// </summary>
        private static void WaitRead(Form tmpfForm)
        {
            Timer tmpTimer = TestEnv.Get<Timer>(tmpfForm, "tmGet");

            TestEnv.WaitFor(() => !tmpTimer.Enabled, 10);
        }

        private static T Ctl<T>(Form tmpfForm, String tmpfName)
        {
            return TestEnv.Get<T>(tmpfForm, tmpfName);
        }

        private static void Click(Form tmpfForm, String tmpfButton)
        {
            Ctl<Button>(tmpfForm, tmpfButton).PerformClick();
            // The pump gives the button's handlers and the StandIn exchange time to finish before
            // assertions run.
            TestEnv.Pump(50);
        }

        #endregion

        [Fact]
        public void OpeningReadsEveryShownParameterNamingEachAndGetReadsAgain()
        {
            // The status texts during a read are short-lived, so every change is recorded from
            // before Show.
            List<String> tmpTips = new List<String>();
            Seed(1);
            Form tmpForm = M_Env.Start("--model", "TP585L", "--window", "FormSetting_TP585");
            ToolStripStatusLabel tmpTip = Ctl<ToolStripStatusLabel>(tmpForm, "toolStripStatusLabelA");

            tmpTip.TextChanged += delegate { tmpTips.Add(tmpTip.Text); };
            tmpForm.Show();
            WaitRead(tmpForm);

            Assert.Contains("Reading Baud Rate...", tmpTips);
            Assert.Contains("Reading Flow Control...", tmpTips);
            Assert.Equal("All parameters read.", tmpTip.Text);
            Assert.True(Ctl<Button>(tmpForm, "btnOK").Enabled);
            Assert.Equal("9600", Ctl<ComboBox>(tmpForm, "cmbBaudRate").Text);
            Assert.Equal("8", Ctl<ComboBox>(tmpForm, "cmbDataLength").Text);
            // Traced from Seed: flow mode 0 shows "DTR/DSR"; width 576 shows "80mm(576dot)";
            // Horn_Vol 3 shows index 2; feed 24 shows "3".
            Assert.Equal("DTR/DSR", Ctl<ComboBox>(tmpForm, "cmbHandshaking").Text);
            Assert.Equal("80mm(576dot)", Ctl<ComboBox>(tmpForm, "cmbPaperWidth").Text);
            Assert.Equal("3", Ctl<ComboBox>(tmpForm, "comboBox1").Text);
            Assert.Equal("BIG5", Ctl<ComboBox>(tmpForm, "cmbChineseMode").Text);
            Assert.Equal("WPC1252(Latin I)", Ctl<ComboBox>(tmpForm, "cmbCodepage").Text);
            Assert.True(Ctl<RadioButton>(tmpForm, "radioButton1").Checked);
            Assert.Equal(new[] { "3", "10", "5" }, new[] { Ctl<TextBox>(tmpForm, "txtBeepTimes").Text,
                Ctl<TextBox>(tmpForm, "txtBeepingTime").Text, Ctl<TextBox>(tmpForm, "txtTimeForStopBeeping").Text });
            Assert.Equal(0, Ctl<ComboBox>(tmpForm, "cbxCommPort").SelectedIndex);
            Assert.Equal(2, Ctl<ComboBox>(tmpForm, "comboBox8").SelectedIndex);
            Assert.Equal("3", Ctl<TextBox>(tmpForm, "txtFeedAfterPrint").Text);
            Assert.True(Ctl<ComboBox>(tmpForm, "comboBox9").Enabled);

            // These keys change only after the first read. The values can appear only if btnGet
            // really reads again.
            M_Env.StandIn.SetKey(1, Command_Key.PARA_uart_baudrate, BitConverter.GetBytes(115200));
            M_Env.StandIn.SetKey(1, Command_Key.PARA_chinese_mode, new byte[] { 0 });
            Click(tmpForm, "btnGet");
            WaitRead(tmpForm);

            Assert.Equal("115200", Ctl<ComboBox>(tmpForm, "cmbBaudRate").Text);
            // A chinese_mode of 0 clears the encoding box and disables it.
            Assert.Equal(-1, Ctl<ComboBox>(tmpForm, "cmbChineseMode").SelectedIndex);
            Assert.False(Ctl<ComboBox>(tmpForm, "cmbChineseMode").Enabled);
        }

        [Fact]
        public void OkInFactoryModeWritesEveryShownParameterSavesAndAReadShowsThem()
        {
            // Factory mode works in area 0, so only area 0 is seeded. The check on area 1 below
            // confirms nothing was written there.
            Seed(0);
            Form tmpForm = Open("--model", "TP585L", "--factory");

            Ctl<ComboBox>(tmpForm, "cmbBaudRate").Text = "115200";
            Ctl<ComboBox>(tmpForm, "cmbDataLength").Text = "7";
            Ctl<ComboBox>(tmpForm, "comboBox6").SelectedIndex = 2;
            Ctl<ComboBox>(tmpForm, "cmbParitySelecttion").SelectedIndex = 2;
            Ctl<ComboBox>(tmpForm, "cmbHandshaking").SelectedIndex = 1;
            Ctl<ComboBox>(tmpForm, "comboBox1").Text = "5";
            Ctl<ComboBox>(tmpForm, "cmbChineseMode").Text = "Shift_JIS";
            Ctl<ComboBox>(tmpForm, "cmbPaperWidth").Text = "80mm(640dot)";
            Ctl<ComboBox>(tmpForm, "cmbCodepage").Text = "PC858(Multilingual Latin I+Euro)";
            Ctl<ComboBox>(tmpForm, "cmbInternatCharSet").SelectedIndex = 12;
            Ctl<RadioButton>(tmpForm, "radioButton2").Checked = true;
            Ctl<RadioButton>(tmpForm, "radioButton4").Checked = true;
            Ctl<TextBox>(tmpForm, "txtBeepTimes").Text = "7";
            Ctl<ComboBox>(tmpForm, "comboBox9").SelectedIndex = 1;
            Ctl<ComboBox>(tmpForm, "comboBox10").SelectedIndex = 1;
            Ctl<ComboBox>(tmpForm, "cbxCommPort").SelectedIndex = 1;
            Ctl<ComboBox>(tmpForm, "comboBox4").SelectedIndex = 3;
            Ctl<ComboBox>(tmpForm, "comboBox8").SelectedIndex = 6;
            Ctl<ComboBox>(tmpForm, "comboBox3").SelectedIndex = 1;
            Ctl<ComboBox>(tmpForm, "cmbSavePaperBack").Text = "40%";
            Ctl<TextBox>(tmpForm, "txtFeedAfterPrint").Text = "21";
            Ctl<TextBox>(tmpForm, "txtStartPageprtPosition").Text = "18";
            Click(tmpForm, "btnOK");

            Assert.Equal(new[] { "Settings saved" }, M_Env.Messages);
            Assert.True(M_Env.StandIn.Unlocked);
            Assert.Equal(1, M_Env.StandIn.SaveCount);
            // Traced writes: stopbits, parity and handshaking write their index (2, 2, 1).
            // Shift_JIS writes chinese_mode 1 and select_encode 3. The 640-dot width writes 640.
            Assert.Equal(new[] { 115200, 7, 2, 2, 1, 5, 1, 3, 640, 19, 12 }, new[] {
                Key(0, Command_Key.PARA_uart_baudrate), Key(0, Command_Key.PARA_uart_databits), Key(0, Command_Key.PARA_uart_stopbits),
                Key(0, Command_Key.PARA_uart_parity), Key(0, Command_Key.PARA_uart_flow_mode), Key(0, Command_Key.PARA_print_density),
                Key(0, Command_Key.PARA_chinese_mode), Key(0, Command_Key.PARA_select_encode), Key(0, Command_Key.PARA_print_width),
                Key(0, Command_Key.PARA_character_code_page), Key(0, Command_Key.PARA_international_character) });
            // The cut-buzzer value keeps bytes 1, 10 and 5 and puts the new beep count 7 second:
            // {1, 7, 10, 5} = 0x050A0701. comboBox4 index 3 writes 4, and comboBox8 index 6 writes
            // 7, each index plus one. The port's index 1 writes 10.
            Assert.Equal(new[] { 1, 0, 1, 0x050A0701, 1, 1, 10, 1, 4, 7, 1 }, new[] {
                Key(0, Command_Key.PARA_cut_enable), Key(0, Command_Key.PARA_cover_cut), Key(0, Command_Key.PARA_poweron_cut),
                Key(0, Command_Key.PARA_cut_buzzer_enable), Key(0, Command_Key.PARA_dpi), Key(0, Command_Key.PARA_usb_interface_select),
                Key(0, Command_Key.PARA_com_port_select), Key(0, Command_Key.PARA_buzzer_enable), Key(0, Command_Key.PARA_buzzer_volum),
                Key(0, Command_Key.PARA_Horn_Vol), Key(0, Command_Key.PARA_Font_Set) });
            // "40%" writes 4. Feed "21" writes 168 and position "18" writes 144, eight units per
            // shown step, the same factor by which a seeded 24 reads as "3".
            Assert.Equal(new[] { 4, 168, 144 }, new[] { Key(0, Command_Key.PARA_paper_reduce_mode),
                Key(0, Command_Key.PARA_feed_after_print), Key(0, Command_Key.PARA_position_to_print) });
            // Area 1 was never seeded, so -1 shows that nothing was written there.
            Assert.Equal(-1, Key(1, Command_Key.PARA_uart_stopbits));

            Form tmpAgain = Open("--model", "TP585L", "--factory");
            Assert.Equal("115200", Ctl<ComboBox>(tmpAgain, "cmbBaudRate").Text);
            Assert.Equal("XON/XOFF", Ctl<ComboBox>(tmpAgain, "cmbHandshaking").Text);
            Assert.Equal("5", Ctl<ComboBox>(tmpAgain, "comboBox1").Text);
            Assert.Equal("Shift_JIS", Ctl<ComboBox>(tmpAgain, "cmbChineseMode").Text);
            Assert.Equal("80mm(640dot)", Ctl<ComboBox>(tmpAgain, "cmbPaperWidth").Text);
            Assert.Equal("PC858(Multilingual Latin I+Euro)", Ctl<ComboBox>(tmpAgain, "cmbCodepage").Text);
            Assert.True(Ctl<RadioButton>(tmpAgain, "radioButton2").Checked && Ctl<RadioButton>(tmpAgain, "radioButton4").Checked);
            Assert.Equal("Non single USB", Ctl<ComboBox>(tmpAgain, "cbxCommPort").Text);
            Assert.Equal(1, Ctl<ComboBox>(tmpAgain, "comboBox3").SelectedIndex);
            Assert.Equal("40%", Ctl<ComboBox>(tmpAgain, "cmbSavePaperBack").Text);
            Assert.Equal("21", Ctl<TextBox>(tmpAgain, "txtFeedAfterPrint").Text);
            Assert.Equal("18", Ctl<TextBox>(tmpAgain, "txtStartPageprtPosition").Text);
        }

        [Fact]
        public void OkInUserModeWritesAreaOneWithoutFactoryRowsAndSendsThePortItemValue()
        {
            Seed(1);
            // The port key is 0 here, which shows as "Bluetooth". Selecting index 0 then writes 1,
            // so the item's value is sent rather than its index.
            M_Env.StandIn.SetKey(1, Command_Key.PARA_com_port_select, new byte[] { 0 });
            Form tmpForm = Open("--model", "TP585");

            Assert.Equal("Bluetooth", Ctl<ComboBox>(tmpForm, "cbxCommPort").Text);
            Assert.False(Ctl<TextBox>(tmpForm, "txtStartPageprtPosition").Enabled);
            Ctl<ComboBox>(tmpForm, "cbxCommPort").SelectedIndex = 0;
            Click(tmpForm, "btnOK");

            Assert.Equal(1, M_Env.StandIn.SaveCount);
            // User mode saves without unlocking, and it skips factory-only keys while still
            // writing feed-after-print.
            Assert.False(M_Env.StandIn.Unlocked);
            Assert.Equal(1, Key(1, Command_Key.PARA_com_port_select));
            Assert.False(M_Env.StandIn.KeyWriteDone(Command_Key.PARA_position_to_print));
            Assert.False(M_Env.StandIn.KeyWriteDone(Command_Key.PARA_paper_reduce_mode));
            Assert.False(M_Env.StandIn.KeyWriteDone(Command_Key.PARA_Font_Set));
            Assert.True(M_Env.StandIn.KeyWriteDone(Command_Key.PARA_feed_after_print));
        }

        [Theory]
        [InlineData("19")]
        [InlineData("x")]
        public void OkWithAStartPositionOutOfRangeShowsTheRangeAndSendsNothing(String tmpfText)
        {
            Seed(0);
            Form tmpForm = Open("--model", "TP585", "--factory", "--language", "es-VE");

            // Both a value above 18 and a non-number stop the write before its first step. StandIn
            // is not unlocked and the arabic print mode is not sent.
            Ctl<TextBox>(tmpForm, "txtStartPageprtPosition").Text = tmpfText;
            Click(tmpForm, "btnOK");

            Assert.Equal(new[] { "Posición inicial de impresión debe ser un número de 0 a 18." }, M_Env.Messages);
            Assert.False(M_Env.StandIn.Unlocked);
            Assert.False(M_Env.StandIn.KeyWriteDone(Command_Key.PARA_arabic_print_mode));
            Assert.Equal(0, M_Env.StandIn.SaveCount);
        }

        [Theory]
        [InlineData(Command_Key.PARA_print_width)]
        [InlineData(Command_Key.PARA_arabic_print_mode)]
        public void ARefusedWriteStopsTheChainAndShowsSettingsFailure(ushort tmpfRefusedKey)
        {
            Seed(1);
            Form tmpForm = Open("--model", "TP585");

            // The refusal is added after Open, so the first read succeeds.
            M_Env.StandIn.RefusedKeys.Add(tmpfRefusedKey);
            Ctl<ComboBox>(tmpForm, "comboBox1").Text = "6";
            Ctl<ComboBox>(tmpForm, "cmbBaudRate").Text = "4800";
            Click(tmpForm, "btnOK");

            Assert.Equal(new[] { "Saving the settings failed!" }, M_Env.Messages);
            // The order of writes is read from which values land. When arabic print mode is
            // refused, density keeps its seeded 3. When print width is refused, density 6 has
            // already been written. Baud rate comes later in both cases, so it is never written
            // and no save follows.
            Assert.Equal(tmpfRefusedKey == Command_Key.PARA_print_width ? 6 : 3, Key(1, Command_Key.PARA_print_density));
            Assert.Equal(9600, Key(1, Command_Key.PARA_uart_baudrate));
            Assert.False(M_Env.StandIn.KeyWriteDone(Command_Key.PARA_uart_baudrate));
            Assert.Equal(0, M_Env.StandIn.SaveCount);
        }

        [Fact]
        public void NoteInformationListsWhatThePrinterLacks()
        {
            Seed(1);
            Form tmpForm = Open("--model", "TP585", "--programmer");

            Click(tmpForm, "btnViewNoteInfo");
            // The flags are changed on the shared CurrBriteto between clicks. The second message
            // shows that the note is rebuilt from them on every click, one line per item joined by
            // "\r\n".
            GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_CommPort_SetIsN = true;
            GlobalCmnDalnerixVar.CurrBriteto.Permission_9999020101__MasterSwitch_Cut__Type = GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN;
            GlobalCmnDalnerixVar.CurrBriteto.Permission_0134000001__VietnameseDistortion_SupportType = GlobalConstVar.CV_PmsRes_0134000001__VietnameseDistortion_SupportType__02_IsN;
            Click(tmpForm, "btnViewNoteInfo");

            Assert.Equal(new[] { "Communication Port: Can be set",
                "Communication Port: Cannot be set\r\nCutter: Not available (no auto cutter)\r\nVietnamese: Not available" }, M_Env.Messages);
        }

        /// <summary>
        /// Columns: model, a key that must not be written, and the control for it. A TabPage entry
        /// must be gone from the tab control. A plain control is expected three levels below its
        /// page.
        /// </summary>
        [Theory]
        [InlineData("TP585W", Command_Key.PARA_uart_baudrate, "tabpUserParaComm")]
        [InlineData("TP583", Command_Key.PARA_cut_buzzer_enable, "tabpUserParaBuzzer")]
        [InlineData("TP585i", Command_Key.PARA_buzzer_volum, "comboBox4")]
        [InlineData("TP582", Command_Key.PARA_dpi, "comboBox9")]
        [InlineData("TP80A", Command_Key.PARA_Horn_Vol, "comboBox8")]
        [InlineData("TP80A", Command_Key.PARA_Font_Set, "comboBox3")]
        public void AModelListDropsItsRowAndItsKey(String tmpfModel, ushort tmpfKey, String tmpfControl)
        {
            Seed(1);
            Form tmpForm = Open("--model", tmpfModel);
            TabControl tmpTabs = Ctl<TabControl>(tmpForm, "tabcA");
            Control tmpControl = Ctl<Control>(tmpForm, tmpfControl);

            if (tmpControl is TabPage)
            {
                Assert.False(tmpTabs.TabPages.Contains((TabPage)tmpControl));
            }
            else
            {
                // The control's page is selected first, because controls on an unselected page
                // always report Visible as false.
                tmpTabs.SelectedTab = (TabPage)tmpControl.Parent.Parent.Parent;
                TestEnv.Pump(50);
                Assert.False(tmpControl.Visible && tmpControl.Enabled);
            }
            Click(tmpForm, "btnOK");
            // The save still happens for these models; only the dropped key is left out of the
            // write.
            Assert.Equal(1, M_Env.StandIn.SaveCount);
            Assert.False(M_Env.StandIn.KeyWriteDone(tmpfKey));
        }

        [Fact]
        public void DensityListsFollowTheModelList()
        {
            Seed(1);
            // Density offers 8 entries for one model and 4 for the other.
            Assert.Equal(8, Ctl<ComboBox>(Open("--model", "TP585"), "comboBox1").Items.Count);
            Assert.Equal(4, Ctl<ComboBox>(Open("--model", "TP80A"), "comboBox1").Items.Count);
        }

        [Fact]
        public void RowRulesBuzzerPageCutterGroupsAndLanguageMode()
        {
            Seed(1);
            Form tmpForm = Open("--model", "TP585");
            TabPage tmpBuzzer = Ctl<TabPage>(tmpForm, "tabpUserParaBuzzer");
            ComboBox tmpSound = Ctl<ComboBox>(tmpForm, "comboBox5");
            ComboBox tmpLanguage = Ctl<ComboBox>(tmpForm, "cmbLanguageModel");
            ComboBox tmpEncoding = Ctl<ComboBox>(tmpForm, "cmbChineseMode");

            // Sound choice 1 removes the buzzer page from the tab control and shows comboBox8.
            // Choice 0 puts the page back and hides comboBox8.
            tmpSound.SelectedIndex = 1;
            Assert.Null(tmpBuzzer.Parent);
            Assert.True(Ctl<ComboBox>(tmpForm, "comboBox8").Visible);
            tmpSound.SelectedIndex = 0;
            Assert.Same(Ctl<TabControl>(tmpForm, "tabcA"), tmpBuzzer.Parent);
            Assert.False(Ctl<ComboBox>(tmpForm, "comboBox8").Visible);

            // Unchecking checkBox1 disables both cutter groups, so neither can be changed.
            Ctl<CheckBox>(tmpForm, "checkBox1").Checked = false;
            Assert.False(Ctl<GroupBox>(tmpForm, "groupBox2").Enabled || Ctl<GroupBox>(tmpForm, "grpCutPaperPower").Enabled);

            // Language mode 1 clears and disables the encoding box. Mode 0 enables it again with
            // "GB18030".
            tmpLanguage.SelectedIndex = 1;
            Assert.Equal(-1, tmpEncoding.SelectedIndex);
            Assert.False(tmpEncoding.Enabled);
            tmpLanguage.SelectedIndex = 0;
            Assert.True(tmpEncoding.Enabled);
            Assert.Equal("GB18030", tmpEncoding.Text);
            tmpLanguage.SelectedIndex = 1;
            Click(tmpForm, "btnOK");

            // After OK: the cutter off writes cut_enable 0, cover_cut keeps its seeded 1, and
            // language mode 1 writes chinese_mode 0 with no select_encode at all.
            Assert.Equal(0, Key(1, Command_Key.PARA_cut_enable));
            Assert.Equal(1, Key(1, Command_Key.PARA_cover_cut));
            Assert.Equal(0, Key(1, Command_Key.PARA_chinese_mode));
            Assert.False(M_Env.StandIn.KeyWriteDone(Command_Key.PARA_select_encode));
        }

        [Fact]
        public void DigitBoxesDropOtherKeysAndBeepBoxesClamp()
        {
            Seed(1);
            Form tmpForm = Open("--model", "TP585");
            KeyPressEventArgs tmpLetter = new KeyPressEventArgs('a');
            KeyPressEventArgs tmpDigit = new KeyPressEventArgs('7');
            TextBox tmpTimes = Ctl<TextBox>(tmpForm, "txtBeepTimes");
            TextBox tmpTime = Ctl<TextBox>(tmpForm, "txtBeepingTime");

            // TestEnv.Call invokes the form's non-public handlers directly. A letter is marked
            // Handled, so it is dropped; a digit passes through.
            TestEnv.Call(tmpForm, "CheckImportNumber", tmpTimes, tmpLetter);
            TestEnv.Call(tmpForm, "CheckImportNumber", tmpTimes, tmpDigit);
            Assert.True(tmpLetter.Handled);
            Assert.False(tmpDigit.Handled);

            // Input and expected output pairs: "300" is capped to "255", "0" is raised to "1", and
            // empty becomes "0".
            String[] tmpCases = { "300", "255", "0", "1", "", "0" };
            for (int i = 0; i < tmpCases.Length; i += 2)
            {
                tmpTimes.Text = tmpCases[i];
                TestEnv.Call(tmpForm, "CheckValue", tmpTimes, EventArgs.Empty);
                Assert.Equal(tmpCases[i + 1], tmpTimes.Text);
            }
            // The beeping-time box has its own cap, so "100" becomes "64".
            tmpTime.Text = "100";
            TestEnv.Call(tmpForm, "CheckValue", tmpTime, EventArgs.Empty);
            Assert.Equal("64", tmpTime.Text);
        }
    }
}
