using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace BRITETO.Printer.Settings
{

    public partial class FormSetting_TP585 : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_TP585));
            this.btnOK = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbHandshaking = new System.Windows.Forms.ComboBox();
            this.cmbParitySelecttion = new System.Windows.Forms.ComboBox();
            this.cmbDataLength = new System.Windows.Forms.ComboBox();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.btnViewNoteInfo = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.cbxCommPort = new System.Windows.Forms.ComboBox();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.lblAutoLineFeed = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbPaperWidth = new System.Windows.Forms.ComboBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grpCutPaperPower = new System.Windows.Forms.GroupBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbChineseMode = new System.Windows.Forms.ComboBox();
            this.lblChineseMode = new System.Windows.Forms.Label();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbLanguageModel = new System.Windows.Forms.ComboBox();
            this.lblLanguageModel = new System.Windows.Forms.Label();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbInternatCharSet = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtBeepTimes = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtTimeForStopBeeping = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtBeepingTime = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.tabcA = new System.Windows.Forms.TabControl();
            this.tabpUserParaA = new System.Windows.Forms.TabPage();
            this.pnlUserParaA = new System.Windows.Forms.Panel();
            this.tabpUserParaComm = new System.Windows.Forms.TabPage();
            this.pnlUserParaComm = new System.Windows.Forms.Panel();
            this.tabpUserParaLangAndCharConfig = new System.Windows.Forms.TabPage();
            this.pnlUserParaLangAndCharConfig = new System.Windows.Forms.Panel();
            this.tabpUserParaCutter = new System.Windows.Forms.TabPage();
            this.pnlUserParaCutter = new System.Windows.Forms.Panel();
            this.tabpUserParaBuzzer = new System.Windows.Forms.TabPage();
            this.pnlUserParaBuzzer = new System.Windows.Forms.Panel();
            this.tabpB = new System.Windows.Forms.TabPage();
            this.pnlB = new System.Windows.Forms.Panel();
            this.txtSupport_FeedAfterPrint = new System.Windows.Forms.TextBox();
            this.txtFeedAfterPrint = new System.Windows.Forms.TextBox();
            this.lblFeedAfterPrint = new System.Windows.Forms.Label();
            this.tabpFactory = new System.Windows.Forms.TabPage();
            this.pnlFactory = new System.Windows.Forms.Panel();
            this.txtSupport_StartPageprtPosition = new System.Windows.Forms.TextBox();
            this.txtStartPageprtPosition = new System.Windows.Forms.TextBox();
            this.lblStartPageprtPosition = new System.Windows.Forms.Label();
            this.txtSupport_SavePaperBack = new System.Windows.Forms.TextBox();
            this.lblSavePaperBack = new System.Windows.Forms.Label();
            this.cmbSavePaperBack = new System.Windows.Forms.ComboBox();
            this.statusStripA = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelA = new System.Windows.Forms.ToolStripStatusLabel();
            this.tmGet = new System.Windows.Forms.Timer(this.components);
            this.btnGet = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabpUserParaA_2 = new System.Windows.Forms.TabPage();
            this.pnlUserParaA_2 = new System.Windows.Forms.Panel();
            this.chkSetSwitchOfAll = new System.Windows.Forms.CheckBox();
            this.chkGetSwitchOfAll = new System.Windows.Forms.CheckBox();
            this.tabpUserParaB_2 = new System.Windows.Forms.TabPage();
            this.pnlUserParaB_2 = new System.Windows.Forms.Panel();
            this.tabpUserParaC_2 = new System.Windows.Forms.TabPage();
            this.pnlUserParaC_2 = new System.Windows.Forms.Panel();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpCutPaperPower.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.tabcA.SuspendLayout();
            this.tabpUserParaA.SuspendLayout();
            this.pnlUserParaA.SuspendLayout();
            this.tabpUserParaComm.SuspendLayout();
            this.pnlUserParaComm.SuspendLayout();
            this.tabpUserParaLangAndCharConfig.SuspendLayout();
            this.pnlUserParaLangAndCharConfig.SuspendLayout();
            this.tabpUserParaCutter.SuspendLayout();
            this.pnlUserParaCutter.SuspendLayout();
            this.tabpUserParaBuzzer.SuspendLayout();
            this.pnlUserParaBuzzer.SuspendLayout();
            this.tabpB.SuspendLayout();
            this.pnlB.SuspendLayout();
            this.tabpFactory.SuspendLayout();
            this.pnlFactory.SuspendLayout();
            this.statusStripA.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabpUserParaA_2.SuspendLayout();
            this.pnlUserParaA_2.SuspendLayout();
            this.tabpUserParaB_2.SuspendLayout();
            this.tabpUserParaC_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.comboBox6);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.cmbHandshaking);
            this.groupBox5.Controls.Add(this.cmbParitySelecttion);
            this.groupBox5.Controls.Add(this.cmbDataLength);
            this.groupBox5.Controls.Add(this.cmbBaudRate);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // comboBox6
            // 
            resources.ApplyResources(this.comboBox6, "comboBox6");
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Items.AddRange(new object[] {
            resources.GetString("comboBox6.Items"),
            resources.GetString("comboBox6.Items1"),
            resources.GetString("comboBox6.Items2"),
            resources.GetString("comboBox6.Items3")});
            this.comboBox6.Name = "comboBox6";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // cmbHandshaking
            // 
            resources.ApplyResources(this.cmbHandshaking, "cmbHandshaking");
            this.cmbHandshaking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHandshaking.FormattingEnabled = true;
            this.cmbHandshaking.Items.AddRange(new object[] {
            resources.GetString("cmbHandshaking.Items"),
            resources.GetString("cmbHandshaking.Items1")});
            this.cmbHandshaking.Name = "cmbHandshaking";
            // 
            // cmbParitySelecttion
            // 
            resources.ApplyResources(this.cmbParitySelecttion, "cmbParitySelecttion");
            this.cmbParitySelecttion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParitySelecttion.FormattingEnabled = true;
            this.cmbParitySelecttion.Items.AddRange(new object[] {
            resources.GetString("cmbParitySelecttion.Items"),
            resources.GetString("cmbParitySelecttion.Items1"),
            resources.GetString("cmbParitySelecttion.Items2")});
            this.cmbParitySelecttion.Name = "cmbParitySelecttion";
            // 
            // cmbDataLength
            // 
            resources.ApplyResources(this.cmbDataLength, "cmbDataLength");
            this.cmbDataLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataLength.FormattingEnabled = true;
            this.cmbDataLength.Items.AddRange(new object[] {
            resources.GetString("cmbDataLength.Items"),
            resources.GetString("cmbDataLength.Items1")});
            this.cmbDataLength.Name = "cmbDataLength";
            // 
            // cmbBaudRate
            // 
            resources.ApplyResources(this.cmbBaudRate, "cmbBaudRate");
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[] {
            resources.GetString("cmbBaudRate.Items"),
            resources.GetString("cmbBaudRate.Items1"),
            resources.GetString("cmbBaudRate.Items2"),
            resources.GetString("cmbBaudRate.Items3"),
            resources.GetString("cmbBaudRate.Items4"),
            resources.GetString("cmbBaudRate.Items5"),
            resources.GetString("cmbBaudRate.Items6")});
            this.cmbBaudRate.Name = "cmbBaudRate";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // groupBox6
            // 
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.comboBox8);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.comboBox5);
            this.groupBox6.Controls.Add(this.btnViewNoteInfo);
            this.groupBox6.Controls.Add(this.label26);
            this.groupBox6.Controls.Add(this.cbxCommPort);
            this.groupBox6.Controls.Add(this.comboBox10);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.comboBox9);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.comboBox7);
            this.groupBox6.Controls.Add(this.lblAutoLineFeed);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.cmbPaperWidth);
            this.groupBox6.Controls.Add(this.comboBox1);
            this.groupBox6.Controls.Add(this.label1);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // comboBox8
            // 
            resources.ApplyResources(this.comboBox8, "comboBox8");
            this.comboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Items.AddRange(new object[] {
            resources.GetString("comboBox8.Items"),
            resources.GetString("comboBox8.Items1"),
            resources.GetString("comboBox8.Items2"),
            resources.GetString("comboBox8.Items3"),
            resources.GetString("comboBox8.Items4"),
            resources.GetString("comboBox8.Items5"),
            resources.GetString("comboBox8.Items6"),
            resources.GetString("comboBox8.Items7")});
            this.comboBox8.Name = "comboBox8";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // comboBox5
            // 
            resources.ApplyResources(this.comboBox5, "comboBox5");
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Items.AddRange(new object[] {
            resources.GetString("comboBox5.Items"),
            resources.GetString("comboBox5.Items1")});
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.SelectedIndexChanged += new System.EventHandler(this.comboBox5_SelectedIndexChanged);
            // 
            // btnViewNoteInfo
            // 
            resources.ApplyResources(this.btnViewNoteInfo, "btnViewNoteInfo");
            this.btnViewNoteInfo.Name = "btnViewNoteInfo";
            this.btnViewNoteInfo.UseVisualStyleBackColor = true;
            this.btnViewNoteInfo.Click += new System.EventHandler(this.btnViewNoteInfo_Click);
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // cbxCommPort
            // 
            resources.ApplyResources(this.cbxCommPort, "cbxCommPort");
            this.cbxCommPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCommPort.FormattingEnabled = true;
            this.cbxCommPort.Items.AddRange(new object[] {
            resources.GetString("cbxCommPort.Items"),
            resources.GetString("cbxCommPort.Items1")});
            this.cbxCommPort.Name = "cbxCommPort";
            // 
            // comboBox10
            // 
            resources.ApplyResources(this.comboBox10, "comboBox10");
            this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Items.AddRange(new object[] {
            resources.GetString("comboBox10.Items"),
            resources.GetString("comboBox10.Items1")});
            this.comboBox10.Name = "comboBox10";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // comboBox9
            // 
            resources.ApplyResources(this.comboBox9, "comboBox9");
            this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Items.AddRange(new object[] {
            resources.GetString("comboBox9.Items"),
            resources.GetString("comboBox9.Items1")});
            this.comboBox9.Name = "comboBox9";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // comboBox7
            // 
            resources.ApplyResources(this.comboBox7, "comboBox7");
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Items.AddRange(new object[] {
            resources.GetString("comboBox7.Items"),
            resources.GetString("comboBox7.Items1")});
            this.comboBox7.Name = "comboBox7";
            // 
            // lblAutoLineFeed
            // 
            resources.ApplyResources(this.lblAutoLineFeed, "lblAutoLineFeed");
            this.lblAutoLineFeed.Name = "lblAutoLineFeed";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // cmbPaperWidth
            // 
            resources.ApplyResources(this.cmbPaperWidth, "cmbPaperWidth");
            this.cmbPaperWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperWidth.FormattingEnabled = true;
            this.cmbPaperWidth.Items.AddRange(new object[] {
            resources.GetString("cmbPaperWidth.Items"),
            resources.GetString("cmbPaperWidth.Items1"),
            resources.GetString("cmbPaperWidth.Items2"),
            resources.GetString("cmbPaperWidth.Items3"),
            resources.GetString("cmbPaperWidth.Items4")});
            this.cmbPaperWidth.Name = "cmbPaperWidth";
            // 
            // comboBox1
            // 
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1"),
            resources.GetString("comboBox1.Items2"),
            resources.GetString("comboBox1.Items3")});
            this.comboBox1.Name = "comboBox1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.grpCutPaperPower);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // grpCutPaperPower
            // 
            resources.ApplyResources(this.grpCutPaperPower, "grpCutPaperPower");
            this.grpCutPaperPower.Controls.Add(this.radioButton3);
            this.grpCutPaperPower.Controls.Add(this.radioButton4);
            this.grpCutPaperPower.Name = "grpCutPaperPower";
            this.grpCutPaperPower.TabStop = false;
            // 
            // radioButton3
            // 
            resources.ApplyResources(this.radioButton3, "radioButton3");
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.TabStop = true;
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            resources.ApplyResources(this.radioButton4, "radioButton4");
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.TabStop = true;
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.radioButton2);
            this.groupBox2.Controls.Add(this.radioButton1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // groupBox7
            // 
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Controls.Add(this.comboBox3);
            this.groupBox7.Controls.Add(this.label3);
            this.groupBox7.Controls.Add(this.cmbChineseMode);
            this.groupBox7.Controls.Add(this.lblChineseMode);
            this.groupBox7.Controls.Add(this.comboBox11);
            this.groupBox7.Controls.Add(this.label18);
            this.groupBox7.Controls.Add(this.comboBox2);
            this.groupBox7.Controls.Add(this.label2);
            this.groupBox7.Controls.Add(this.cmbLanguageModel);
            this.groupBox7.Controls.Add(this.lblLanguageModel);
            this.groupBox7.Controls.Add(this.cmbCodepage);
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.Controls.Add(this.cmbInternatCharSet);
            this.groupBox7.Controls.Add(this.label7);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // comboBox3
            // 
            resources.ApplyResources(this.comboBox3, "comboBox3");
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            resources.GetString("comboBox3.Items"),
            resources.GetString("comboBox3.Items1")});
            this.comboBox3.Name = "comboBox3";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // cmbChineseMode
            // 
            resources.ApplyResources(this.cmbChineseMode, "cmbChineseMode");
            this.cmbChineseMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChineseMode.FormattingEnabled = true;
            this.cmbChineseMode.Items.AddRange(new object[] {
            resources.GetString("cmbChineseMode.Items"),
            resources.GetString("cmbChineseMode.Items1"),
            resources.GetString("cmbChineseMode.Items2")});
            this.cmbChineseMode.Name = "cmbChineseMode";
            // 
            // lblChineseMode
            // 
            resources.ApplyResources(this.lblChineseMode, "lblChineseMode");
            this.lblChineseMode.Name = "lblChineseMode";
            // 
            // comboBox11
            // 
            resources.ApplyResources(this.comboBox11, "comboBox11");
            this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Items.AddRange(new object[] {
            resources.GetString("comboBox11.Items"),
            resources.GetString("comboBox11.Items1"),
            resources.GetString("comboBox11.Items2")});
            this.comboBox11.Name = "comboBox11";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // comboBox2
            // 
            resources.ApplyResources(this.comboBox2, "comboBox2");
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            resources.GetString("comboBox2.Items"),
            resources.GetString("comboBox2.Items1"),
            resources.GetString("comboBox2.Items2"),
            resources.GetString("comboBox2.Items3")});
            this.comboBox2.Name = "comboBox2";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cmbLanguageModel
            // 
            resources.ApplyResources(this.cmbLanguageModel, "cmbLanguageModel");
            this.cmbLanguageModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguageModel.FormattingEnabled = true;
            this.cmbLanguageModel.Items.AddRange(new object[] {
            resources.GetString("cmbLanguageModel.Items"),
            resources.GetString("cmbLanguageModel.Items1")});
            this.cmbLanguageModel.Name = "cmbLanguageModel";
            this.cmbLanguageModel.SelectedIndexChanged += new System.EventHandler(this.cmbLanguageModel_SelectedIndexChanged);
            // 
            // lblLanguageModel
            // 
            resources.ApplyResources(this.lblLanguageModel, "lblLanguageModel");
            this.lblLanguageModel.Name = "lblLanguageModel";
            // 
            // cmbCodepage
            // 
            resources.ApplyResources(this.cmbCodepage, "cmbCodepage");
            this.cmbCodepage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodepage.FormattingEnabled = true;
            this.cmbCodepage.Items.AddRange(new object[] {
            resources.GetString("cmbCodepage.Items"),
            resources.GetString("cmbCodepage.Items1"),
            resources.GetString("cmbCodepage.Items2"),
            resources.GetString("cmbCodepage.Items3"),
            resources.GetString("cmbCodepage.Items4"),
            resources.GetString("cmbCodepage.Items5"),
            resources.GetString("cmbCodepage.Items6"),
            resources.GetString("cmbCodepage.Items7"),
            resources.GetString("cmbCodepage.Items8"),
            resources.GetString("cmbCodepage.Items9"),
            resources.GetString("cmbCodepage.Items10"),
            resources.GetString("cmbCodepage.Items11"),
            resources.GetString("cmbCodepage.Items12"),
            resources.GetString("cmbCodepage.Items13"),
            resources.GetString("cmbCodepage.Items14"),
            resources.GetString("cmbCodepage.Items15"),
            resources.GetString("cmbCodepage.Items16"),
            resources.GetString("cmbCodepage.Items17"),
            resources.GetString("cmbCodepage.Items18"),
            resources.GetString("cmbCodepage.Items19"),
            resources.GetString("cmbCodepage.Items20"),
            resources.GetString("cmbCodepage.Items21"),
            resources.GetString("cmbCodepage.Items22"),
            resources.GetString("cmbCodepage.Items23"),
            resources.GetString("cmbCodepage.Items24"),
            resources.GetString("cmbCodepage.Items25"),
            resources.GetString("cmbCodepage.Items26"),
            resources.GetString("cmbCodepage.Items27"),
            resources.GetString("cmbCodepage.Items28"),
            resources.GetString("cmbCodepage.Items29"),
            resources.GetString("cmbCodepage.Items30"),
            resources.GetString("cmbCodepage.Items31"),
            resources.GetString("cmbCodepage.Items32"),
            resources.GetString("cmbCodepage.Items33"),
            resources.GetString("cmbCodepage.Items34"),
            resources.GetString("cmbCodepage.Items35"),
            resources.GetString("cmbCodepage.Items36"),
            resources.GetString("cmbCodepage.Items37"),
            resources.GetString("cmbCodepage.Items38"),
            resources.GetString("cmbCodepage.Items39"),
            resources.GetString("cmbCodepage.Items40"),
            resources.GetString("cmbCodepage.Items41"),
            resources.GetString("cmbCodepage.Items42"),
            resources.GetString("cmbCodepage.Items43"),
            resources.GetString("cmbCodepage.Items44"),
            resources.GetString("cmbCodepage.Items45"),
            resources.GetString("cmbCodepage.Items46"),
            resources.GetString("cmbCodepage.Items47")});
            this.cmbCodepage.Name = "cmbCodepage";
            this.cmbCodepage.SelectedIndexChanged += new System.EventHandler(this.cmbCodepage_SelectedIndexChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // cmbInternatCharSet
            // 
            resources.ApplyResources(this.cmbInternatCharSet, "cmbInternatCharSet");
            this.cmbInternatCharSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInternatCharSet.FormattingEnabled = true;
            this.cmbInternatCharSet.Items.AddRange(new object[] {
            resources.GetString("cmbInternatCharSet.Items"),
            resources.GetString("cmbInternatCharSet.Items1"),
            resources.GetString("cmbInternatCharSet.Items2"),
            resources.GetString("cmbInternatCharSet.Items3"),
            resources.GetString("cmbInternatCharSet.Items4"),
            resources.GetString("cmbInternatCharSet.Items5"),
            resources.GetString("cmbInternatCharSet.Items6"),
            resources.GetString("cmbInternatCharSet.Items7"),
            resources.GetString("cmbInternatCharSet.Items8"),
            resources.GetString("cmbInternatCharSet.Items9"),
            resources.GetString("cmbInternatCharSet.Items10"),
            resources.GetString("cmbInternatCharSet.Items11"),
            resources.GetString("cmbInternatCharSet.Items12"),
            resources.GetString("cmbInternatCharSet.Items13"),
            resources.GetString("cmbInternatCharSet.Items14"),
            resources.GetString("cmbInternatCharSet.Items15")});
            this.cmbInternatCharSet.Name = "cmbInternatCharSet";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // groupBox9
            // 
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Controls.Add(this.label5);
            this.groupBox9.Controls.Add(this.label15);
            this.groupBox9.Controls.Add(this.label20);
            this.groupBox9.Controls.Add(this.txtBeepTimes);
            this.groupBox9.Controls.Add(this.label21);
            this.groupBox9.Controls.Add(this.label22);
            this.groupBox9.Controls.Add(this.txtTimeForStopBeeping);
            this.groupBox9.Controls.Add(this.label23);
            this.groupBox9.Controls.Add(this.label24);
            this.groupBox9.Controls.Add(this.txtBeepingTime);
            this.groupBox9.Controls.Add(this.label25);
            this.groupBox9.Controls.Add(this.checkBox2);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // txtBeepTimes
            // 
            resources.ApplyResources(this.txtBeepTimes, "txtBeepTimes");
            this.txtBeepTimes.Name = "txtBeepTimes";
            this.txtBeepTimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtBeepTimes.Leave += new System.EventHandler(this.CheckValue);
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // txtTimeForStopBeeping
            // 
            resources.ApplyResources(this.txtTimeForStopBeeping, "txtTimeForStopBeeping");
            this.txtTimeForStopBeeping.Name = "txtTimeForStopBeeping";
            this.txtTimeForStopBeeping.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtTimeForStopBeeping.Leave += new System.EventHandler(this.CheckValue);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // txtBeepingTime
            // 
            resources.ApplyResources(this.txtBeepingTime, "txtBeepingTime");
            this.txtBeepingTime.Name = "txtBeepingTime";
            this.txtBeepingTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtBeepingTime.Leave += new System.EventHandler(this.CheckValue);
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // checkBox2
            // 
            resources.ApplyResources(this.checkBox2, "checkBox2");
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Controls.Add(this.comboBox4);
            this.groupBox12.Controls.Add(this.label4);
            this.groupBox12.Controls.Add(this.checkBox3);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            // 
            // comboBox4
            // 
            resources.ApplyResources(this.comboBox4, "comboBox4");
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            resources.GetString("comboBox4.Items"),
            resources.GetString("comboBox4.Items1"),
            resources.GetString("comboBox4.Items2"),
            resources.GetString("comboBox4.Items3")});
            this.comboBox4.Name = "comboBox4";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // checkBox3
            // 
            resources.ApplyResources(this.checkBox3, "checkBox3");
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // tabcA
            // 
            resources.ApplyResources(this.tabcA, "tabcA");
            this.tabcA.Controls.Add(this.tabpUserParaA);
            this.tabcA.Controls.Add(this.tabpUserParaComm);
            this.tabcA.Controls.Add(this.tabpUserParaLangAndCharConfig);
            this.tabcA.Controls.Add(this.tabpUserParaCutter);
            this.tabcA.Controls.Add(this.tabpUserParaBuzzer);
            this.tabcA.Controls.Add(this.tabpB);
            this.tabcA.Controls.Add(this.tabpFactory);
            this.tabcA.Name = "tabcA";
            this.tabcA.SelectedIndex = 0;
            // 
            // tabpUserParaA
            // 
            this.tabpUserParaA.Controls.Add(this.pnlUserParaA);
            resources.ApplyResources(this.tabpUserParaA, "tabpUserParaA");
            this.tabpUserParaA.Name = "tabpUserParaA";
            this.tabpUserParaA.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaA
            // 
            resources.ApplyResources(this.pnlUserParaA, "pnlUserParaA");
            this.pnlUserParaA.Controls.Add(this.groupBox6);
            this.pnlUserParaA.Name = "pnlUserParaA";
            // 
            // tabpUserParaComm
            // 
            this.tabpUserParaComm.Controls.Add(this.pnlUserParaComm);
            resources.ApplyResources(this.tabpUserParaComm, "tabpUserParaComm");
            this.tabpUserParaComm.Name = "tabpUserParaComm";
            this.tabpUserParaComm.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaComm
            // 
            resources.ApplyResources(this.pnlUserParaComm, "pnlUserParaComm");
            this.pnlUserParaComm.Controls.Add(this.groupBox5);
            this.pnlUserParaComm.Name = "pnlUserParaComm";
            // 
            // tabpUserParaLangAndCharConfig
            // 
            this.tabpUserParaLangAndCharConfig.Controls.Add(this.pnlUserParaLangAndCharConfig);
            resources.ApplyResources(this.tabpUserParaLangAndCharConfig, "tabpUserParaLangAndCharConfig");
            this.tabpUserParaLangAndCharConfig.Name = "tabpUserParaLangAndCharConfig";
            this.tabpUserParaLangAndCharConfig.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaLangAndCharConfig
            // 
            resources.ApplyResources(this.pnlUserParaLangAndCharConfig, "pnlUserParaLangAndCharConfig");
            this.pnlUserParaLangAndCharConfig.Controls.Add(this.groupBox7);
            this.pnlUserParaLangAndCharConfig.Name = "pnlUserParaLangAndCharConfig";
            // 
            // tabpUserParaCutter
            // 
            this.tabpUserParaCutter.Controls.Add(this.pnlUserParaCutter);
            resources.ApplyResources(this.tabpUserParaCutter, "tabpUserParaCutter");
            this.tabpUserParaCutter.Name = "tabpUserParaCutter";
            this.tabpUserParaCutter.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaCutter
            // 
            resources.ApplyResources(this.pnlUserParaCutter, "pnlUserParaCutter");
            this.pnlUserParaCutter.Controls.Add(this.groupBox1);
            this.pnlUserParaCutter.Name = "pnlUserParaCutter";
            // 
            // tabpUserParaBuzzer
            // 
            this.tabpUserParaBuzzer.Controls.Add(this.pnlUserParaBuzzer);
            resources.ApplyResources(this.tabpUserParaBuzzer, "tabpUserParaBuzzer");
            this.tabpUserParaBuzzer.Name = "tabpUserParaBuzzer";
            this.tabpUserParaBuzzer.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaBuzzer
            // 
            resources.ApplyResources(this.pnlUserParaBuzzer, "pnlUserParaBuzzer");
            this.pnlUserParaBuzzer.Controls.Add(this.groupBox12);
            this.pnlUserParaBuzzer.Controls.Add(this.groupBox9);
            this.pnlUserParaBuzzer.Name = "pnlUserParaBuzzer";
            // 
            // tabpB
            // 
            this.tabpB.Controls.Add(this.pnlB);
            resources.ApplyResources(this.tabpB, "tabpB");
            this.tabpB.Name = "tabpB";
            this.tabpB.UseVisualStyleBackColor = true;
            // 
            // pnlB
            // 
            resources.ApplyResources(this.pnlB, "pnlB");
            this.pnlB.Controls.Add(this.txtSupport_FeedAfterPrint);
            this.pnlB.Controls.Add(this.txtFeedAfterPrint);
            this.pnlB.Controls.Add(this.lblFeedAfterPrint);
            this.pnlB.Name = "pnlB";
            // 
            // txtSupport_FeedAfterPrint
            // 
            resources.ApplyResources(this.txtSupport_FeedAfterPrint, "txtSupport_FeedAfterPrint");
            this.txtSupport_FeedAfterPrint.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_FeedAfterPrint.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_FeedAfterPrint.Name = "txtSupport_FeedAfterPrint";
            this.txtSupport_FeedAfterPrint.ReadOnly = true;
            // 
            // txtFeedAfterPrint
            // 
            resources.ApplyResources(this.txtFeedAfterPrint, "txtFeedAfterPrint");
            this.txtFeedAfterPrint.Name = "txtFeedAfterPrint";
            // 
            // lblFeedAfterPrint
            // 
            resources.ApplyResources(this.lblFeedAfterPrint, "lblFeedAfterPrint");
            this.lblFeedAfterPrint.Name = "lblFeedAfterPrint";
            // 
            // tabpFactory
            // 
            this.tabpFactory.Controls.Add(this.pnlFactory);
            resources.ApplyResources(this.tabpFactory, "tabpFactory");
            this.tabpFactory.Name = "tabpFactory";
            this.tabpFactory.UseVisualStyleBackColor = true;
            // 
            // pnlFactory
            // 
            resources.ApplyResources(this.pnlFactory, "pnlFactory");
            this.pnlFactory.Controls.Add(this.txtSupport_StartPageprtPosition);
            this.pnlFactory.Controls.Add(this.txtStartPageprtPosition);
            this.pnlFactory.Controls.Add(this.lblStartPageprtPosition);
            this.pnlFactory.Controls.Add(this.txtSupport_SavePaperBack);
            this.pnlFactory.Controls.Add(this.lblSavePaperBack);
            this.pnlFactory.Controls.Add(this.cmbSavePaperBack);
            this.pnlFactory.Name = "pnlFactory";
            // 
            // txtSupport_StartPageprtPosition
            // 
            resources.ApplyResources(this.txtSupport_StartPageprtPosition, "txtSupport_StartPageprtPosition");
            this.txtSupport_StartPageprtPosition.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_StartPageprtPosition.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_StartPageprtPosition.Name = "txtSupport_StartPageprtPosition";
            this.txtSupport_StartPageprtPosition.ReadOnly = true;
            // 
            // txtStartPageprtPosition
            // 
            resources.ApplyResources(this.txtStartPageprtPosition, "txtStartPageprtPosition");
            this.txtStartPageprtPosition.Name = "txtStartPageprtPosition";
            // 
            // lblStartPageprtPosition
            // 
            resources.ApplyResources(this.lblStartPageprtPosition, "lblStartPageprtPosition");
            this.lblStartPageprtPosition.Name = "lblStartPageprtPosition";
            // 
            // txtSupport_SavePaperBack
            // 
            resources.ApplyResources(this.txtSupport_SavePaperBack, "txtSupport_SavePaperBack");
            this.txtSupport_SavePaperBack.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_SavePaperBack.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_SavePaperBack.Name = "txtSupport_SavePaperBack";
            this.txtSupport_SavePaperBack.ReadOnly = true;
            // 
            // lblSavePaperBack
            // 
            resources.ApplyResources(this.lblSavePaperBack, "lblSavePaperBack");
            this.lblSavePaperBack.Name = "lblSavePaperBack";
            // 
            // cmbSavePaperBack
            // 
            resources.ApplyResources(this.cmbSavePaperBack, "cmbSavePaperBack");
            this.cmbSavePaperBack.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSavePaperBack.FormattingEnabled = true;
            this.cmbSavePaperBack.Items.AddRange(new object[] {
            resources.GetString("cmbSavePaperBack.Items"),
            resources.GetString("cmbSavePaperBack.Items1"),
            resources.GetString("cmbSavePaperBack.Items2"),
            resources.GetString("cmbSavePaperBack.Items3"),
            resources.GetString("cmbSavePaperBack.Items4"),
            resources.GetString("cmbSavePaperBack.Items5"),
            resources.GetString("cmbSavePaperBack.Items6")});
            this.cmbSavePaperBack.Name = "cmbSavePaperBack";
            // 
            // statusStripA
            // 
            resources.ApplyResources(this.statusStripA, "statusStripA");
            this.statusStripA.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelA});
            this.statusStripA.Name = "statusStripA";
            // 
            // toolStripStatusLabelA
            // 
            this.toolStripStatusLabelA.Name = "toolStripStatusLabelA";
            resources.ApplyResources(this.toolStripStatusLabelA, "toolStripStatusLabelA");
            this.toolStripStatusLabelA.Spring = true;
            // 
            // tmGet
            // 
            this.tmGet.Tick += new System.EventHandler(this.tmGet_Tick);
            // 
            // btnGet
            // 
            resources.ApplyResources(this.btnGet, "btnGet");
            this.btnGet.Name = "btnGet";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabpUserParaA_2);
            this.tabControl1.Controls.Add(this.tabpUserParaB_2);
            this.tabControl1.Controls.Add(this.tabpUserParaC_2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabpUserParaA_2
            // 
            this.tabpUserParaA_2.Controls.Add(this.pnlUserParaA_2);
            resources.ApplyResources(this.tabpUserParaA_2, "tabpUserParaA_2");
            this.tabpUserParaA_2.Name = "tabpUserParaA_2";
            this.tabpUserParaA_2.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaA_2
            // 
            resources.ApplyResources(this.pnlUserParaA_2, "pnlUserParaA_2");
            this.pnlUserParaA_2.Controls.Add(this.chkSetSwitchOfAll);
            this.pnlUserParaA_2.Controls.Add(this.chkGetSwitchOfAll);
            this.pnlUserParaA_2.Controls.Add(this.button2);
            this.pnlUserParaA_2.Name = "pnlUserParaA_2";
            // 
            // chkSetSwitchOfAll
            // 
            resources.ApplyResources(this.chkSetSwitchOfAll, "chkSetSwitchOfAll");
            this.chkSetSwitchOfAll.Checked = true;
            this.chkSetSwitchOfAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSetSwitchOfAll.Name = "chkSetSwitchOfAll";
            this.chkSetSwitchOfAll.UseVisualStyleBackColor = true;
            // 
            // chkGetSwitchOfAll
            // 
            resources.ApplyResources(this.chkGetSwitchOfAll, "chkGetSwitchOfAll");
            this.chkGetSwitchOfAll.Checked = true;
            this.chkGetSwitchOfAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGetSwitchOfAll.Name = "chkGetSwitchOfAll";
            this.chkGetSwitchOfAll.UseVisualStyleBackColor = true;
            // 
            // tabpUserParaB_2
            // 
            this.tabpUserParaB_2.Controls.Add(this.pnlUserParaB_2);
            resources.ApplyResources(this.tabpUserParaB_2, "tabpUserParaB_2");
            this.tabpUserParaB_2.Name = "tabpUserParaB_2";
            this.tabpUserParaB_2.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaB_2
            // 
            resources.ApplyResources(this.pnlUserParaB_2, "pnlUserParaB_2");
            this.pnlUserParaB_2.Name = "pnlUserParaB_2";
            // 
            // tabpUserParaC_2
            // 
            this.tabpUserParaC_2.Controls.Add(this.pnlUserParaC_2);
            resources.ApplyResources(this.tabpUserParaC_2, "tabpUserParaC_2");
            this.tabpUserParaC_2.Name = "tabpUserParaC_2";
            this.tabpUserParaC_2.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaC_2
            // 
            resources.ApplyResources(this.pnlUserParaC_2, "pnlUserParaC_2");
            this.pnlUserParaC_2.Name = "pnlUserParaC_2";
            // 
            // FormSetting_TP585
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.statusStripA);
            this.Controls.Add(this.tabcA);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_TP585";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FormSetting_TP585_Load);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpCutPaperPower.ResumeLayout(false);
            this.grpCutPaperPower.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.tabcA.ResumeLayout(false);
            this.tabpUserParaA.ResumeLayout(false);
            this.pnlUserParaA.ResumeLayout(false);
            this.tabpUserParaComm.ResumeLayout(false);
            this.pnlUserParaComm.ResumeLayout(false);
            this.tabpUserParaLangAndCharConfig.ResumeLayout(false);
            this.pnlUserParaLangAndCharConfig.ResumeLayout(false);
            this.tabpUserParaCutter.ResumeLayout(false);
            this.pnlUserParaCutter.ResumeLayout(false);
            this.tabpUserParaBuzzer.ResumeLayout(false);
            this.pnlUserParaBuzzer.ResumeLayout(false);
            this.tabpB.ResumeLayout(false);
            this.pnlB.ResumeLayout(false);
            this.pnlB.PerformLayout();
            this.tabpFactory.ResumeLayout(false);
            this.pnlFactory.ResumeLayout(false);
            this.pnlFactory.PerformLayout();
            this.statusStripA.ResumeLayout(false);
            this.statusStripA.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabpUserParaA_2.ResumeLayout(false);
            this.pnlUserParaA_2.ResumeLayout(false);
            this.pnlUserParaA_2.PerformLayout();
            this.tabpUserParaB_2.ResumeLayout(false);
            this.tabpUserParaC_2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbHandshaking;
        private System.Windows.Forms.ComboBox cmbParitySelecttion;
        private System.Windows.Forms.ComboBox cmbDataLength;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.Label lblAutoLineFeed;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox grpCutPaperPower;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbPaperWidth;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.ComboBox comboBox11;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbLanguageModel;
        private System.Windows.Forms.Label lblLanguageModel;
        private System.Windows.Forms.ComboBox cmbCodepage;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbInternatCharSet;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbChineseMode;
        private System.Windows.Forms.Label lblChineseMode;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtBeepTimes;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtTimeForStopBeeping;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtBeepingTime;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cbxCommPort;
        private System.Windows.Forms.Button btnViewNoteInfo;
        private System.Windows.Forms.TabControl tabcA;
        private System.Windows.Forms.TabPage tabpUserParaA;
        private System.Windows.Forms.TabPage tabpB;
        private System.Windows.Forms.Panel pnlUserParaA;
        private System.Windows.Forms.Panel pnlB;
        private System.Windows.Forms.ComboBox cmbSavePaperBack;
        private System.Windows.Forms.Label lblSavePaperBack;
        private System.Windows.Forms.TextBox txtSupport_SavePaperBack;
        private System.Windows.Forms.TabPage tabpFactory;
        private System.Windows.Forms.Panel pnlFactory;
        private System.Windows.Forms.TextBox txtStartPageprtPosition;
        private System.Windows.Forms.Label lblStartPageprtPosition;
        private System.Windows.Forms.TextBox txtSupport_StartPageprtPosition;
        private System.Windows.Forms.TextBox txtSupport_FeedAfterPrint;
        private System.Windows.Forms.TextBox txtFeedAfterPrint;
        private System.Windows.Forms.Label lblFeedAfterPrint;
        private System.Windows.Forms.StatusStrip statusStripA;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelA;
        private System.Windows.Forms.Timer tmGet;
        private System.Windows.Forms.Button btnGet;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabpUserParaA_2;
        private System.Windows.Forms.Panel pnlUserParaA_2;
        private System.Windows.Forms.TabPage tabpUserParaB_2;
        private System.Windows.Forms.Panel pnlUserParaB_2;
        private System.Windows.Forms.TabPage tabpUserParaC_2;
        private System.Windows.Forms.Panel pnlUserParaC_2;
        private System.Windows.Forms.CheckBox chkSetSwitchOfAll;
        private System.Windows.Forms.CheckBox chkGetSwitchOfAll;
        private System.Windows.Forms.TabPage tabpUserParaComm;
        private System.Windows.Forms.Panel pnlUserParaComm;
        private System.Windows.Forms.TabPage tabpUserParaLangAndCharConfig;
        private System.Windows.Forms.Panel pnlUserParaLangAndCharConfig;
        private System.Windows.Forms.TabPage tabpUserParaCutter;
        private System.Windows.Forms.Panel pnlUserParaCutter;
        private System.Windows.Forms.TabPage tabpUserParaBuzzer;
        private System.Windows.Forms.Panel pnlUserParaBuzzer;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox comboBox5;
    }
}
