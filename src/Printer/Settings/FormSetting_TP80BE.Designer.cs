using System;
using System.Drawing;
using System.Windows.Forms;

namespace BRITETO.Printer.Settings
{
    public partial class FormSetting_TP80BE : Form
    {
        /// <summary>
        /// Puts the control into its parent at its place, with its text.
        /// </summary>
        private static T Place<T>(T tmpfControl, Control tmpfParent, int tmpfX, int tmpfY, int tmpfWidth, int tmpfHeight, String tmpfText) where T : Control
        {
            tmpfControl.Location = new Point(tmpfX, tmpfY);
            tmpfControl.Size = new Size(tmpfWidth, tmpfHeight);
            tmpfControl.Text = tmpfText;
            if (tmpfControl is Label)
            {
                ((Label)(Control)tmpfControl).TextAlign = ContentAlignment.MiddleLeft;
            }
            tmpfParent.Controls.Add(tmpfControl);
            return tmpfControl;
        }

        /// <summary>
        /// Makes the combo a drop-down list of these items.
        /// </summary>
        private static ComboBox SetItems(ComboBox tmpfComboBox, params object[] tmpfItems)
        {
            tmpfComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            tmpfComboBox.Items.AddRange(tmpfItems);
            return tmpfComboBox;
        }

        /// <summary>
        /// The controls of the dialog, each in its page and group, and their handlers. The rows of
        /// the "Other" and buzzer pages are laid out again by SetShow_FormWidthOrOther_ParaSetDynamicA.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.tabcA = Place(new TabControl(), this, 8, 8, 520, 420, "");
            this.tabpUserParaA = Place(new TabPage(), this.tabcA, 0, 0, 512, 394, "Serial Port");
            this.tabpUserParaB = Place(new TabPage(), this.tabcA, 0, 0, 512, 394, "AD");
            this.tabpUserParaOther = Place(new TabPage(), this.tabcA, 0, 0, 512, 394, "Printer");
            this.tabpUserParaLangAndCharConfig = Place(new TabPage(), this.tabcA, 0, 0, 512, 394, "Language and Characters");
            this.tabpUserParaCutter = Place(new TabPage(), this.tabcA, 0, 0, 512, 394, "Cutter");
            this.tabpUserParaBuzzer = Place(new TabPage(), this.tabcA, 0, 0, 512, 394, "Buzzer");
            this.pnlUserParaA = Place(new Panel(), this.tabpUserParaA, 0, 0, 512, 394, "");
            this.pnlUserParaB = Place(new Panel(), this.tabpUserParaB, 0, 0, 512, 394, "");
            this.pnlUserParaOther = Place(new Panel(), this.tabpUserParaOther, 0, 0, 512, 394, "");
            this.pnlUserParaLangAndCharConfig = Place(new Panel(), this.tabpUserParaLangAndCharConfig, 0, 0, 512, 394, "");
            this.pnlUserParaCutter = Place(new Panel(), this.tabpUserParaCutter, 0, 0, 512, 394, "");
            this.pnlUserParaBuzzer = Place(new Panel(), this.tabpUserParaBuzzer, 0, 0, 512, 394, "");
            this.pnlUserParaA.Dock = this.pnlUserParaB.Dock = this.pnlUserParaOther.Dock = DockStyle.Fill;
            this.pnlUserParaLangAndCharConfig.Dock = this.pnlUserParaCutter.Dock = this.pnlUserParaBuzzer.Dock = DockStyle.Fill;
            this.pnlUserParaBuzzer.AutoScroll = true;

            // Serial settings.
            this.groupBox5 = Place(new GroupBox(), this.pnlUserParaA, 6, 6, 500, 180, "Serial Port Settings");
            this.label8 = Place(new Label(), this.groupBox5, 12, 24, 150, 21, "Baud rate");
            this.cmbBaudRate = SetItems(Place(new ComboBox(), this.groupBox5, 170, 24, 200, 21, ""), "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200");
            this.label9 = Place(new Label(), this.groupBox5, 12, 54, 150, 21, "Data bits");
            this.cmbDataLength = SetItems(Place(new ComboBox(), this.groupBox5, 170, 54, 200, 21, ""), "7", "8");
            this.label12 = Place(new Label(), this.groupBox5, 12, 84, 150, 21, "Stop bits");
            this.comboBox6 = SetItems(Place(new ComboBox(), this.groupBox5, 170, 84, 200, 21, ""), "1", "2");
            this.label10 = Place(new Label(), this.groupBox5, 12, 114, 150, 21, "Parity");
            this.cmbParitySelecttion = SetItems(Place(new ComboBox(), this.groupBox5, 170, 114, 200, 21, ""), "None", "Odd", "Even");
            this.label11 = Place(new Label(), this.groupBox5, 12, 144, 150, 21, "Flow control");
            this.cmbHandshaking = SetItems(Place(new ComboBox(), this.groupBox5, 170, 144, 200, 21, ""), "DTR/DSR", "XON/XOFF");

            // AD threshold; Init1 enables it for the AD models.
            this.txtlbl_AdThreshold = Place(new TextBox(), this.pnlUserParaB, 12, 14, 150, 20, "AD threshold");
            this.txtAdThreshold = Place(new TextBox(), this.pnlUserParaB, 170, 12, 120, 20, "");
            this.txtSupport_AdThreshold = Place(new TextBox(), this.pnlUserParaB, 300, 14, 190, 20, "(0-65535)");
            this.txtlbl_AdValue = Place(new TextBox(), this.pnlUserParaB, 12, 44, 150, 20, "AD value");
            this.txtAdValue = Place(new TextBox(), this.pnlUserParaB, 170, 42, 120, 20, "");
            this.txtSupport_AdValue = Place(new TextBox(), this.pnlUserParaB, 300, 44, 190, 20, "");
            this.btnGetAdA = Place(new Button(), this.pnlUserParaB, 170, 76, 90, 28, "Read");
            this.btnSetAdA = Place(new Button(), this.pnlUserParaB, 270, 76, 90, 28, "Set");
            this.txtlbl_AdThreshold.ReadOnly = this.txtSupport_AdThreshold.ReadOnly = this.txtlbl_AdValue.ReadOnly = true;
            this.txtSupport_AdValue.ReadOnly = this.txtAdValue.ReadOnly = true;
            this.txtlbl_AdThreshold.BorderStyle = this.txtSupport_AdThreshold.BorderStyle = BorderStyle.None;
            this.txtlbl_AdValue.BorderStyle = this.txtSupport_AdValue.BorderStyle = BorderStyle.None;
            this.txtAdThreshold.Enabled = this.btnGetAdA.Enabled = this.btnSetAdA.Enabled = false;
            this.btnGetAdA.Click += new EventHandler(this.btnGetAdA_Click);
            this.btnSetAdA.Click += new EventHandler(this.btnSetAdA_Click);

            // The rows of InitLanguage_SetShow_pnlUserParaOther.
            this.groupBox6 = Place(new GroupBox(), this.pnlUserParaOther, 6, 6, 500, 330, "");
            this.label1 = Place(new Label(), this.groupBox6, 12, 20, 180, 21, "Print density");
            this.comboBox1 = SetItems(Place(new ComboBox(), this.groupBox6, 200, 20, 280, 21, ""), "1", "2", "3", "4", "5", "6", "7", "8");
            this.label13 = Place(new Label(), this.groupBox6, 12, 50, 180, 21, "Paper width");
            this.cmbPaperWidth = SetItems(Place(new ComboBox(), this.groupBox6, 200, 50, 280, 21, ""), "58mm(384dot)", "80mm(576dot)");
            this.label14 = Place(new Label(), this.groupBox6, 12, 80, 180, 21, "Auto line feed");
            this.comboBox7 = SetItems(Place(new ComboBox(), this.groupBox6, 200, 80, 280, 21, ""), "Off", "On");
            this.label16 = Place(new Label(), this.groupBox6, 12, 110, 180, 21, "Resolution");
            this.comboBox9 = SetItems(Place(new ComboBox(), this.groupBox6, 200, 110, 280, 21, ""), "203 DPI", "300 DPI");
            this.label17 = Place(new Label(), this.groupBox6, 12, 140, 180, 21, "USB interface");
            this.comboBox10 = SetItems(Place(new ComboBox(), this.groupBox6, 200, 140, 280, 21, ""), "USB printer", "Virtual COM port");
            this.label4 = Place(new Label(), this.groupBox6, 12, 170, 180, 21, "");
            this.comboBox4 = SetItems(Place(new ComboBox(), this.groupBox6, 200, 170, 280, 21, ""), "Enable", "Disable");
            this.label5 = Place(new Label(), this.groupBox6, 12, 200, 180, 21, "");
            this.comboBox5 = SetItems(Place(new ComboBox(), this.groupBox6, 200, 200, 280, 21, ""), "Printer networking", "External device networking");
            this.label6 = Place(new Label(), this.groupBox6, 12, 230, 180, 21, "");
            this.comboBox8 = SetItems(Place(new ComboBox(), this.groupBox6, 200, 230, 280, 21, ""), "ESC", "TSPL", "XML");
            this.lblPaperMode = Place(new Label(), this.groupBox6, 12, 260, 180, 21, "");
            this.cmbPaperMode = SetItems(Place(new ComboBox(), this.groupBox6, 200, 260, 280, 21, ""));
            this.lblSetEps = Place(new Label(), this.groupBox6, 12, 290, 180, 21, "Epson OPOS mode");
            this.cbxSetEps = SetItems(Place(new ComboBox(), this.groupBox6, 200, 290, 280, 21, ""), "Off", "On");

            // Code page, character sets, Chinese mode, encoding, Arabic and Vietnamese.
            this.grpLangAndCharConfig = Place(new GroupBox(), this.pnlUserParaLangAndCharConfig, 6, 6, 500, 232, "Language and Character Settings");
            this.lblCodepage = Place(new Label(), this.grpLangAndCharConfig, 12, 24, 180, 21, "Code page");
            this.cmbCodepage = SetItems(Place(new ComboBox(), this.grpLangAndCharConfig, 200, 24, 280, 21, ""),
                "PC437(USA:Standard Europe)", "Katakana", "PC850(Multilingual)", "PC860(Portuguese)", "PC863(Canadian-French)",
                "PC865(Nordic)", "WPC1251(Cyrillic)", "PC866(Cyrillic #2)", "MIK(Cyrillic/Bulgarian)", "CP755(East Europe,Latvian 2)",
                "Iran", "CP862(Hebrew)", "WPC1252(Latin I)", "WPC1253(Greek)", "PC852(Latina 2)", "PC858(Multilingual Latin I+Euro)",
                "Iran II", "Latvian", "PC864(Arabic)", "ISO-8859-1(West Europe)", "PC737(Greek)", "WPC1257(Baltic)", "Thai",
                "PC720(Arabic)", "PC855", "PC857(Turkish)", "WPC1250(Central Europe)", "PC775", "WPC1254(Turkish)",
                "WPC1255(Hebrew)", "WPC1256(Arabic)", "WPC1258(Vietnam)", "ISO-8859-2(Latin 2)", "ISO-8859-3(Latin 3)",
                "ISO-8859-4(Baltic)", "ISO-8859-5(Cyrillic)", "ISO-8859-6(Arabic)", "ISO-8859-7(Greek)", "ISO-8859-8(Hebrew)",
                "ISO-8859-9(Turkish)", "ISO-8859-15(Latin 9)", "Thai2", "PC856", "Cp874", "PC747", "WPC1250",
                "PC3840(IBM-Russian)", "Hebrew old");
            this.lblInternatCharSet = Place(new Label(), this.grpLangAndCharConfig, 12, 54, 180, 21, "International character set");
            this.cmbInternatCharSet = SetItems(Place(new ComboBox(), this.grpLangAndCharConfig, 200, 54, 280, 21, ""),
                "USA", "France", "Germany", "UK", "Denmark I", "Sweden", "Italy", "Spain I", "Japan", "Norway", "Denmark II",
                "Spain II", "Latin America", "Korea", "Slovenia/Croatia", "China");
            this.label3 = Place(new Label(), this.grpLangAndCharConfig, 12, 84, 180, 21, "Chinese mode");
            this.comboBox3 = SetItems(Place(new ComboBox(), this.grpLangAndCharConfig, 200, 84, 280, 21, ""), "On", "Off");
            this.label19 = Place(new Label(), this.grpLangAndCharConfig, 12, 114, 180, 21, "Chinese encoding");
            this.comboBox12 = SetItems(Place(new ComboBox(), this.grpLangAndCharConfig, 200, 114, 280, 21, ""), "-", "GB18030", "BIG5", "Shift_JIS", "EUC-KR");
            this.label2 = Place(new Label(), this.grpLangAndCharConfig, 12, 144, 180, 21, "Arabic");
            this.comboBox2 = SetItems(Place(new ComboBox(), this.grpLangAndCharConfig, 200, 144, 280, 21, ""), "Off", "On");
            this.label18 = Place(new Label(), this.grpLangAndCharConfig, 12, 174, 180, 21, "Vietnamese");
            this.comboBox11 = SetItems(Place(new ComboBox(), this.grpLangAndCharConfig, 200, 174, 280, 21, ""), "Off", "On");
            this.lblLang1 = Place(new Label(), this.grpLangAndCharConfig, 12, 204, 470, 21, "");

            // The cutter groups; groupBox4 shows for the CutterButtonSetting models (Init1).
            this.groupBox1 = Place(new GroupBox(), this.pnlUserParaCutter, 6, 6, 500, 320, "Cutter Settings");
            this.checkBox1 = Place(new CheckBox(), this.groupBox1, 12, 20, 300, 24, "Cutter enabled");
            this.groupBox2 = Place(new GroupBox(), this.groupBox1, 12, 50, 235, 196, "After closing the cover");
            this.radioButton2 = Place(new RadioButton(), this.groupBox2, 10, 20, 215, 24, "None");
            this.radioButton1 = Place(new RadioButton(), this.groupBox2, 10, 48, 215, 24, "Cut");
            this.radioButton7 = Place(new RadioButton(), this.groupBox2, 10, 76, 215, 24, "Action 4");
            this.radioButton8 = Place(new RadioButton(), this.groupBox2, 10, 104, 215, 24, "Action 5");
            this.radioButton9 = Place(new RadioButton(), this.groupBox2, 10, 132, 215, 24, "Action 6");
            this.radioButton10 = Place(new RadioButton(), this.groupBox2, 10, 160, 215, 24, "Action 7");
            this.groupBox3 = Place(new GroupBox(), this.groupBox1, 253, 50, 235, 196, "After power on");
            this.radioButton3 = Place(new RadioButton(), this.groupBox3, 10, 20, 215, 24, "None");
            this.radioButton4 = Place(new RadioButton(), this.groupBox3, 10, 48, 215, 24, "Cut");
            this.radioButton11 = Place(new RadioButton(), this.groupBox3, 10, 76, 215, 24, "Action 4");
            this.radioButton12 = Place(new RadioButton(), this.groupBox3, 10, 104, 215, 24, "Action 5");
            this.radioButton13 = Place(new RadioButton(), this.groupBox3, 10, 132, 215, 24, "Action 6");
            this.radioButton14 = Place(new RadioButton(), this.groupBox3, 10, 160, 215, 24, "Action 7");
            this.groupBox4 = Place(new GroupBox(), this.groupBox1, 12, 252, 235, 60, "Cutter button");
            this.radioButton17 = Place(new RadioButton(), this.groupBox4, 10, 24, 105, 24, "Mode 0");
            this.radioButton18 = Place(new RadioButton(), this.groupBox4, 120, 24, 105, 24, "Mode 1");
            this.groupBox8 = Place(new GroupBox(), this.groupBox1, 253, 252, 235, 60, "");
            this.radioButton5 = Place(new RadioButton(), this.groupBox8, 10, 24, 105, 24, "");
            this.radioButton6 = Place(new RadioButton(), this.groupBox8, 120, 24, 105, 24, "");
            this.groupBox4.Visible = this.groupBox8.Visible = false;

            // The buzzer groups, one row each (InitLanguage_SetShow_Buzzer).
            this.grpBuzzer = Place(new GroupBox(), this.pnlUserParaBuzzer, 6, 6, 480, 80, "Buzzer");
            this.lblBuzzerState = Place(new Label(), this.grpBuzzer, 12, 22, 200, 21, "Enable buzzer");
            this.chkBuzzerState = Place(new CheckBox(), this.grpBuzzer, 220, 20, 24, 24, "");
            this.lblBuzzerSoundVolume = Place(new Label(), this.grpBuzzer, 12, 50, 200, 21, "Buzzer volume");
            this.cmbBuzzerSoundVolume = SetItems(Place(new ComboBox(), this.grpBuzzer, 220, 50, 150, 21, ""), "Very low", "Low", "Standard", "Loud");

            this.grpBuzzerInBuzzerState = Place(new GroupBox(), this.pnlUserParaBuzzer, 6, 92, 480, 136, "Built-in buzzer");
            this.lblBuzzerInBuzzerState = Place(new Label(), this.grpBuzzerInBuzzerState, 12, 22, 200, 21, "Beeping after cutting");
            this.chkBuzzerInBuzzerState = Place(new CheckBox(), this.grpBuzzerInBuzzerState, 220, 20, 24, 24, "");
            this.lblBuzzerInBuzzerBeepTimes = Place(new Label(), this.grpBuzzerInBuzzerState, 12, 50, 200, 21, "Beeping times");
            this.txtBuzzerInBuzzerBeepTimes = Place(new TextBox(), this.grpBuzzerInBuzzerState, 220, 50, 60, 20, "");
            this.lblTip_BuzzerInBuzzerBeepTimes = Place(new Label(), this.grpBuzzerInBuzzerState, 290, 50, 80, 21, "(0-255)");
            this.lblBuzzerInBuzzerBeepingTime = Place(new Label(), this.grpBuzzerInBuzzerState, 12, 78, 200, 21, "Beeping time");
            this.txtBuzzerInBuzzerBeepingTime = Place(new TextBox(), this.grpBuzzerInBuzzerState, 220, 78, 60, 20, "");
            this.lblTip1_BuzzerInBuzzerBeepingTime = Place(new Label(), this.grpBuzzerInBuzzerState, 290, 78, 80, 21, "(0-255)");
            this.lblTip2_BuzzerInBuzzerBeepingTime = Place(new Label(), this.grpBuzzerInBuzzerState, 370, 78, 100, 21, "");
            this.lblBuzzerInBuzzerTimeForStopBeeping = Place(new Label(), this.grpBuzzerInBuzzerState, 12, 106, 200, 21, "Beeping interval");
            this.txtBuzzerInBuzzerTimeForStopBeeping = Place(new TextBox(), this.grpBuzzerInBuzzerState, 220, 106, 60, 20, "");
            this.lblTip1_BuzzerInBuzzerTimeForStopBeeping = Place(new Label(), this.grpBuzzerInBuzzerState, 290, 106, 80, 21, "(0-255)");
            this.lblTip2_BuzzerInBuzzerTimeForStopBeeping = Place(new Label(), this.grpBuzzerInBuzzerState, 370, 106, 100, 21, "");

            this.BuzzerB_groupBox9 = Place(new GroupBox(), this.pnlUserParaBuzzer, 6, 234, 480, 108, "Buzzer after cutting");
            this.BuzzerB_lblBuzzerBuzzerState = Place(new Label(), this.BuzzerB_groupBox9, 12, 22, 200, 21, "Beeping after cutting");
            this.BuzzerB_chkBuzzerBuzzerState_checkBox2 = Place(new CheckBox(), this.BuzzerB_groupBox9, 220, 20, 24, 24, "");
            this.BuzzerB_lblBuzzerType = Place(new Label(), this.BuzzerB_groupBox9, 12, 50, 200, 21, "Buzzer type");
            this.BuzzerB_cmbBuzzerType = SetItems(Place(new ComboBox(), this.BuzzerB_groupBox9, 220, 50, 200, 21, ""));
            this.BuzzerB_lblBuzzerBuzzerBeepingTime_label23 = Place(new Label(), this.BuzzerB_groupBox9, 12, 78, 200, 21, "Beeping time");
            this.BuzzerB_txtBeepingTime = Place(new TextBox(), this.BuzzerB_groupBox9, 220, 78, 60, 20, "");
            this.BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25 = Place(new Label(), this.BuzzerB_groupBox9, 290, 78, 80, 21, "(0-32767)");
            this.BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20 = Place(new Label(), this.BuzzerB_groupBox9, 370, 78, 100, 21, "");

            this.BuzzerC_grpBuzzerInBuzzerState = Place(new GroupBox(), this.pnlUserParaBuzzer, 6, 348, 480, 136, "Built-in buzzer");
            this.BuzzerC_lblBuzzerInBuzzerState = Place(new Label(), this.BuzzerC_grpBuzzerInBuzzerState, 12, 22, 200, 21, "Beeping after cutting");
            this.BuzzerC_chkBuzzerInBuzzerState = Place(new CheckBox(), this.BuzzerC_grpBuzzerInBuzzerState, 220, 20, 24, 24, "");
            this.BuzzerC_lblBuzzerInBuzzerBeepTimes = Place(new Label(), this.BuzzerC_grpBuzzerInBuzzerState, 12, 50, 200, 21, "Beeping times");
            this.BuzzerC_txtBuzzerInBuzzerBeepTimes = Place(new TextBox(), this.BuzzerC_grpBuzzerInBuzzerState, 220, 50, 60, 20, "");
            this.BuzzerC_lblTip_BuzzerInBuzzerBeepTimes = Place(new Label(), this.BuzzerC_grpBuzzerInBuzzerState, 290, 50, 80, 21, "(0-255)");
            this.BuzzerC_lblBuzzerInBuzzerBeepingTime = Place(new Label(), this.BuzzerC_grpBuzzerInBuzzerState, 12, 78, 200, 21, "Beeping time");
            this.BuzzerC_txtBuzzerInBuzzerBeepingTime = Place(new TextBox(), this.BuzzerC_grpBuzzerInBuzzerState, 220, 78, 60, 20, "");
            this.BuzzerC_lblTip1_BuzzerInBuzzerBeepingTime = Place(new Label(), this.BuzzerC_grpBuzzerInBuzzerState, 290, 78, 80, 21, "(0-255)");
            this.BuzzerC_lblTip2_BuzzerInBuzzerBeepingTime = Place(new Label(), this.BuzzerC_grpBuzzerInBuzzerState, 370, 78, 100, 21, "");
            this.BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping = Place(new Label(), this.BuzzerC_grpBuzzerInBuzzerState, 12, 106, 200, 21, "Beeping interval");
            this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping = Place(new TextBox(), this.BuzzerC_grpBuzzerInBuzzerState, 220, 106, 60, 20, "");
            this.BuzzerC_lblTip1_BuzzerInBuzzerTimeForStopBeeping = Place(new Label(), this.BuzzerC_grpBuzzerInBuzzerState, 290, 106, 80, 21, "(0-255)");
            this.BuzzerC_lblTip2_BuzzerInBuzzerTimeForStopBeeping = Place(new Label(), this.BuzzerC_grpBuzzerInBuzzerState, 370, 106, 100, 21, "");

            this.grpBuzzerOutBuzzer = Place(new GroupBox(), this.pnlUserParaBuzzer, 6, 490, 480, 80, "External buzzer");
            this.lblBuzzerOutBuzzerState = Place(new Label(), this.grpBuzzerOutBuzzer, 12, 22, 200, 21, "Beeping when the drawer opens");
            this.chkBuzzerOutBuzzerState = Place(new CheckBox(), this.grpBuzzerOutBuzzer, 220, 20, 24, 24, "");
            this.lblBuzzerOutBuzzerBeepTimes = Place(new Label(), this.grpBuzzerOutBuzzer, 12, 50, 200, 21, "Beeping times");
            this.txtBuzzerOutBuzzerBeepTimes = Place(new TextBox(), this.grpBuzzerOutBuzzer, 220, 50, 60, 20, "");
            this.lblTip_BuzzerOutBuzzerBeepTimes = Place(new Label(), this.grpBuzzerOutBuzzer, 290, 50, 80, 21, "(0-255)");

            this.BuzzerC_grpBuzzerOutBuzzer = Place(new GroupBox(), this.pnlUserParaBuzzer, 6, 576, 480, 108, "External buzzer");
            this.BuzzerC_lblBuzzerOutBuzzerState = Place(new Label(), this.BuzzerC_grpBuzzerOutBuzzer, 12, 22, 200, 21, "External buzzer enabled");
            this.BuzzerC_chkBuzzerOutBuzzerState = Place(new CheckBox(), this.BuzzerC_grpBuzzerOutBuzzer, 220, 20, 24, 24, "");
            this.BuzzerC_lblBuzzerOutBuzzerType = Place(new Label(), this.BuzzerC_grpBuzzerOutBuzzer, 12, 50, 200, 21, "Buzzer type");
            this.BuzzerC_cmbBuzzerOutBuzzerType = SetItems(Place(new ComboBox(), this.BuzzerC_grpBuzzerOutBuzzer, 220, 50, 240, 21, ""));
            this.BuzzerC_lblBuzzerOutBuzzerBeepingTime = Place(new Label(), this.BuzzerC_grpBuzzerOutBuzzer, 12, 78, 200, 21, "Beeping time");
            this.BuzzerC_txtBuzzerOutBuzzerBeepingTime = Place(new TextBox(), this.BuzzerC_grpBuzzerOutBuzzer, 220, 78, 60, 20, "");
            this.BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime = Place(new Label(), this.BuzzerC_grpBuzzerOutBuzzer, 290, 78, 80, 21, "(0-32767)");
            this.BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime = Place(new Label(), this.BuzzerC_grpBuzzerOutBuzzer, 370, 78, 100, 21, "");

            // A second tab control that no code uses; it stays hidden.
            this.tabControl1 = Place(new TabControl(), this, 8, 8, 200, 100, "");
            this.tabpUserParaA_2 = Place(new TabPage(), this.tabControl1, 0, 0, 192, 74, "A");
            this.tabpUserParaB_2 = Place(new TabPage(), this.tabControl1, 0, 0, 192, 74, "B");
            this.tabpUserParaC_2 = Place(new TabPage(), this.tabControl1, 0, 0, 192, 74, "C");
            this.pnlUserParaA_2 = Place(new Panel(), this.tabpUserParaA_2, 0, 0, 192, 74, "");
            this.pnlUserParaB_2 = Place(new Panel(), this.tabpUserParaB_2, 0, 0, 192, 74, "");
            this.pnlUserParaC_2 = Place(new Panel(), this.tabpUserParaC_2, 0, 0, 192, 74, "");
            this.tabControl1.Visible = false;

            // The buttons and the status line.
            this.btnGet = Place(new Button(), this, 8, 434, 90, 28, "Read");
            this.btnRemark = Place(new Button(), this, 104, 434, 90, 28, "Remark");
            this.btnSet = Place(new Button(), this, 342, 434, 90, 28, "OK");
            this.button2 = Place(new Button(), this, 438, 434, 90, 28, "Close");
            this.btnRemark.Visible = false;
            this.btnGet.Click += new EventHandler(this.btnGet_Click);
            this.btnSet.Click += new EventHandler(this.btnOK_Click);
            this.button2.Click += new EventHandler(this.button2_Click);
            this.statusStripA = new StatusStrip();
            this.toolStripStatusLabelA = new ToolStripStatusLabel();
            this.statusStripA.Items.Add(this.toolStripStatusLabelA);
            this.statusStripA.AutoSize = false;
            this.statusStripA.Size = new Size(536, 22);
            this.Controls.Add(this.statusStripA);

            this.ClientSize = new Size(536, 494);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "Printer Settings";
            this.Load += new EventHandler(this.btnGet_Click);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
