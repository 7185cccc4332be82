/*
 * Reads and writes this form's printer settings. btnOK_Click validates the form with CheckTheData
 * and opens the port if needed. It then sends each setting as a key through M_KeyCommand.SetVal,
 * reading the device's answer with DevReadSetKeyRes when enabled, then saves the parameter zone,
 * may reset the printer and reports the outcome. btnGet_Click reads the same keys with GetVal
 * under the same model conditions, so any change to one path must be mirrored in the other. The AD
 * threshold also has its own buttons and helpers, and the BuzzerC state byte is converted between
 * controls and device by Act_ShowToDevData_01 and Act_DevDataToShow_01.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer.PrinterConfigure;


namespace BRITETO.Printer.Settings
{
    public partial class FormSetting_TP80BE : Form
    {
        /// <summary>
        /// 【信息】响应“确定”按钮单击事件。
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Holds the validation message from CheckTheData first, and later the text of
            // whichever tip is shown; it is reused rather than kept per step.
            string tmp_SettingMsg = "";
            int tmpItemResult = 0;
            string tmpSetCommandToStr = "";
            // Four-byte payloads for the buzzer keys. Each starts as all zeros, so any byte a
            // branch does not fill is sent as 0.
            byte[] tmpAryByte4_OfCmdPARACutBuzzerEnable = new byte[4];
            byte[] tmpAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable = new byte[4];
            byte[] tmpAryByte4_OfCmdPARABuzzerOutBuzzerState = new byte[4];
            byte[] tmpAryByte4_BuzzerC_OfPARABuzzerOutBuzzerState = new byte[4];
            short tmpshort_BuzzerC_OfPARABuzzerOutBuzzerState = 0;
            // Passed as true to every DevReadSetKeyRes call in this method, including the one
            // inside Action_SetAdThreshold.
            Boolean tmpbool_Send00010000 = true;
            // Turned on when the model is in FTN_DevReadSetKeyRes or a marker file exists in the
            // base path. Only then is each key's result read back right after its SetVal.
            Boolean tmpbool_IsDevReadSetKeyRes = false;
            Boolean tmpbool_DevReadSetKeyRes = false;
            // Starts at the failure state and is passed by reference through every
            // DevReadSetKeyRes call, so it ends holding whatever the last call left in it.
            int tmpResState = GlobalConstVar.CSKRState_Fail;
            // Decides whether the answer to the parameter-zone save is read back near the end. It
            // is set only for models in FTN_DevReadDoActiveRes.
            Boolean isReadSaveParamZoneAnswer = false;
            int tmpDOSaveParamZoneRes = 0;
            Boolean tmpbool_IsTip = false;
            string tmpLogStr = "";

            int tmpDictResult = 0;
            String tmpAdT = "";
            // Action_GetArea returns 1. In this method the value is used only for the paper mode
            // key, while most keys go to M_KeyArea.
            byte tmpByteArea = (byte)Action_GetArea();

            // Clears the tip before validation, so a message left by an earlier click does not
            // stay on screen while this one runs.
            SetTip1("");

            //若数据输入错误，则不执行本函数
            if (!CheckTheData(ref tmp_SettingMsg))
            {
                // A failed check with an empty message returns silently; in the checks shown, each
                // failure sets a message.
                if (!string.IsNullOrEmpty(tmp_SettingMsg))
                {
                    GlobalCmnVar.ShowDefMsg(tmp_SettingMsg);
                }
                return;
            }

            // Remembered so that the port is opened only if it was closed. The finally block below
            // closes any port that is open at that point, even one that was already open before
            // the click.
            Boolean tmpWasPortOpen = printer.IsPortOpen;
            try
            {
                //【修改】等待
                GlobalCmnVar.Cursor_OfTemp_OfOld_UseIsY = true;
                // These cursor fields are set before SetCursorStart and cleared after
                // SetCursorStop in the finally block; their effect is inside GlobalCmnVar.
                GlobalCmnVar.Cursor_OfTemp_OfOld_Value = Cursors.Arrow;
                GlobalCmnVar.SetCursorStart(this);
                //-----------
                //接口打开则继续,关闭则打开
                if (!tmpWasPortOpen)
                {
                    // If OpenPort throws, the outer catch turns the error into a tip, and finally
                    // still runs.
                    printer.OpenPort();
                }
                // The GlobalConst model lists are comma-delimited strings. Wrapping the name in
                // commas makes Contains match whole entries only, so a model named "TP80" does not
                // match an entry ",TP80BE,". The unlock action is sent before any key below is
                // written.
                if (GlobalConst.FactoryUnlock_N31BT.Contains("," + printer.ModelName + ","))
                {
                    P_GDS.DoActive(PrinterGDS.PARA_unlock_para);
                }
                //BEGIN: AD_POS80K
                if (GlobalConst.FormConfigurationPrinting_AD_POS80K.Contains("," + printer.ModelName + ","))
                {
                    // Only plain digits pass, so an empty box, a sign or spaces show the message
                    // and return. A run of more than ten digits still passes the regex, and
                    // Convert.ToInt32 then throws OverflowException, which the outer catch turns
                    // into a tip.
                    System.Text.RegularExpressions.Regex tmpRegex = new System.Text.RegularExpressions.Regex(@"^\d+$");//正则查询数字
                    if (tmpRegex.IsMatch(this.txtAdThreshold.Text))
                    {
                        int tmpAdThreshold = Convert.ToInt32(this.txtAdThreshold.Text);
                        // A fixed 19-byte header followed by the four bytes from IntTo4Bytes, sent
                        // as one 23-byte WriteData. A threshold of 1000 ends the command with E8
                        // 03 00 00.
                        byte[] tmpHead = new byte[] { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x73, 0x65, 0x74, 0x6B, 0x65, 0x79, 0x0D, 0x0A, 0x01, 0xE5, 0x00, 0x04 };
                        byte[] tmpValueBytes = IntTo4Bytes(tmpAdThreshold);
                        byte[] tmpCmd = new byte[tmpHead.Length + tmpValueBytes.Length];
                        tmpHead.CopyTo(tmpCmd, 0);
                        tmpValueBytes.CopyTo(tmpCmd, tmpHead.Length);
                        printer.WriteData(tmpCmd, tmpCmd.Length);
                    }
                    else
                    {
                        // Returning inside the try still runs finally, which closes the port and
                        // restores the cursor. tmpbool_IsTip stays false, so no summary box
                        // follows, and no later setting is written.
                        MessageBox.Show("请输入正确Ad阈值参数");
                        return;
                    }
                }
                //END: AD_POS80K
                //BEGIN：AD_TP80BL
                if (GlobalConst.FormConfigurationPrinting_AD_TP80BL.Contains("," + printer.ModelName + ","))
                {
                    System.Text.RegularExpressions.Regex tmpRegex = new System.Text.RegularExpressions.Regex(@"^\d+$");//正则查询数字
                    if (tmpRegex.IsMatch(this.txtAdThreshold.Text))
                    {
                        int tmpAdThreshold = Convert.ToInt32(this.txtAdThreshold.Text);
                        // Same layout as the AD_POS80K command, differing only in the
                        // third-to-last header byte: 0xE2 here and 0xE5 there, the two values
                        // Action_GetAdKey chooses between.
                        byte[] tmpHead = new byte[] { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x73, 0x65, 0x74, 0x6B, 0x65, 0x79, 0x0D, 0x0A, 0x01, 0xE2, 0x00, 0x04 };
                        byte[] tmpValueBytes = IntTo4Bytes(tmpAdThreshold);
                        byte[] tmpCmd = new byte[tmpHead.Length + tmpValueBytes.Length];
                        tmpHead.CopyTo(tmpCmd, 0);
                        tmpValueBytes.CopyTo(tmpCmd, tmpHead.Length);
                        printer.WriteData(tmpCmd, tmpCmd.Length);
                    }
                    else
                    {
                        // As in the block above, this return skips every remaining setting and the
                        // final save.
                        MessageBox.Show("请输入正确Ad阈值参数");
                        return;
                    }
                }
                //END: AD_TP80BL
                //BEGIN: AD_TP806L
                if (GlobalConst.FormConfigurationPrinting_AD_TP806L.Contains("," + printer.ModelName + ","))
                {
                    System.Text.RegularExpressions.Regex tmpRegex = new System.Text.RegularExpressions.Regex(@"^\d+$");//正则查询数字
                    if (tmpRegex.IsMatch(this.txtAdThreshold.Text))
                    {
                        int tmpAdThreshold = Convert.ToInt32(this.txtAdThreshold.Text);
                        byte[] tmpHead = new byte[] { 0x1D, 0x49, 0x4c };//数据起始位
                        //添加字段位
                        byte[] tmpValueBytes = IntTo2Bytes(tmpAdThreshold);

                        // The command is the three-byte start followed by IntTo2Bytes, five bytes
                        // in all. For example, 1000 gives 1D 49 4C E8 03. Values above 65535 lose
                        // their upper bits; CheckTheData_AdThreshold limits the box to 0..65535
                        // when the AD permission is set.
                        byte[] tmpCmd = new byte[tmpHead.Length + tmpValueBytes.Length];
                        tmpHead.CopyTo(tmpCmd, 0);
                        tmpValueBytes.CopyTo(tmpCmd, tmpHead.Length);
                        printer.WriteData(tmpCmd, tmpCmd.Length);
                        // For this model list the parameter zone is saved right after the
                        // threshold, separately from the save near the end of this method.
                        P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
                    }
                    else
                    {
                        MessageBox.Show("请输入正确Ad阈值参数");
                        return;
                    }

                }
                //END: AD_TP806L
                if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + printer.ModelName + ","))
                {
                    tmpbool_IsDevReadSetKeyRes = true;
                }
                // A marker file in the base path turns on the per-key result reads for any model,
                // even one not listed in FTN_DevReadSetKeyRes.
                if (!tmpbool_IsDevReadSetKeyRes && System.IO.File.Exists(GlobalUtilityVar.GBasePath + "temp_IsDevReadSetKeyRes_20200325_095101.txt"))
                {
                    tmpbool_IsDevReadSetKeyRes = true;
                }
                if (GlobalConst.FTN_DevReadDoActiveRes.Contains("," + printer.ModelName + ","))
                {
                    isReadSaveParamZoneAnswer = true;
                }

                // Each setting below follows one pattern: SetVal into M_KeyArea, then
                // DevReadSetKeyRes for the same key when results are read. Each read overwrites
                // tmpbool_DevReadSetKeyRes, so only the last key's result remains. Casting
                // SelectedIndex to byte turns -1 (nothing selected) into 255, because the
                // conversion is unchecked.
                M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_arabic_print_mode, (byte)comboBox2.SelectedIndex);
                if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, tmpbool_Send00010000, ref tmpResState);

                M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_vietnamese, (byte)comboBox11.SelectedIndex);
                if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_vietnamese, tmpbool_Send00010000, ref tmpResState);

                // byte.Parse needs the combo text to be a whole number from 0 to 255. Otherwise
                // FormatException or OverflowException reaches the outer catch, after the earlier
                // keys have already been sent.
                M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_print_density, byte.Parse(comboBox1.Text));
                if (tmpbool_IsDevReadSetKeyRes == true)
                {
                    tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_print_density, tmpbool_Send00010000, ref tmpResState);
                }
                // Index 0 maps to Chinese mode 1 and any other index to 0. The encoding is sent
                // only in mode 1, and only when an item after the first is chosen, as index minus
                // one: index 3 sends 2.
                if (this.comboBox3.SelectedIndex == 0)
                {
                    M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_chinese_mode, (byte)1);
                    if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_chinese_mode, tmpbool_Send00010000, ref tmpResState);
                    if (this.comboBox12.SelectedIndex > 0)
                    {
                        // The value is passed as an int, unlike the byte casts around it, so the
                        // SetVal overload taking int is chosen.
                        M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_select_encode, this.comboBox12.SelectedIndex - 1);
                        if (tmpbool_IsDevReadSetKeyRes == true)
                            tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_select_encode, tmpbool_Send00010000, ref tmpResState);
                    }
                }
                else
                {
                    M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_chinese_mode, (byte)0);
                    if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_chinese_mode, tmpbool_Send00010000, ref tmpResState);
                }

                // Characters 5 to 7 of the width caption are parsed as a short. A caption whose
                // sixth to eighth characters are "080" sends 80. A caption shorter than eight
                // characters makes Substring throw, which reaches the outer catch.
                M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_print_width, short.Parse(cmbPaperWidth.Text.Substring(5, 3)));
                if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_print_width, tmpbool_Send00010000, ref tmpResState);

                // The M_ToSet_* flags decide which optional keys are written. btnGet_Click uses
                // the matching M_ToGet_* flags for the reads.
                if (M_ToSet_PaperMode)
                {
                    // tmpDictResult is set to 1 only when the caption is found in the dictionary.
                    // An unknown caption sends nothing for the paper mode.
                    tmpSetCommandToStr = GlobalCmnDalnerixVar.DictCaption2Value(cmbPaperMode.Text, M_DictPaperMode, ref tmpDictResult);
                    if (tmpDictResult == 1)
                    {
                        // Paper mode is written to the area from Action_GetArea, unlike most keys,
                        // which use M_KeyArea.
                        M_KeyCommand.SetVal(tmpByteArea, Command_Key.PARA_paper_mode, byte.Parse(tmpSetCommandToStr));
                        if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_paper_mode, tmpbool_Send00010000, ref tmpResState);
                    }
                }

                if (M_ToSet_ComBaudRate)
                {
                    // The baud rate text, for example "115200", is parsed as an int and sent
                    // through the int overload of SetVal.
                    M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_uart_baudrate, int.Parse(cmbBaudRate.Text));
                    if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_uart_baudrate, tmpbool_Send00010000, ref tmpResState);
                }

                // Serial data bits, stop bits and parity are skipped for models in
                // FTN_USBSet_Type1. btnGet_Click skips reading them for the same list.
                if (!GlobalConst.FTN_USBSet_Type1.Contains("," + printer.ModelName + ","))
                {
                    if (M_ToSet_ComDataBit)
                    {
                        // Data bits are sent as the number shown in the combo, for example "8"
                        // sends 8, and are matched back by text when read.
                        M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_uart_databits, byte.Parse(cmbDataLength.Text));
                        if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_uart_databits, tmpbool_Send00010000, ref tmpResState);
                    }
                    if (M_ToSet_ComStopBit)
                    {
                        // Stop bits are sent as the combo index, not as a count of bits.
                        // btnGet_Click writes the value read straight back into SelectedIndex.
                        M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_uart_stopbits, (byte)(this.comboBox6.SelectedIndex));
                        if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_uart_stopbits, tmpbool_Send00010000, ref tmpResState);
                    }
                    if (M_ToSet_ComParityCheck)
                    {
                        // Parity is also sent as the combo index, and is read back the same way.
                        M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_uart_parity, (byte)(cmbParitySelecttion.SelectedIndex));
                        if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_uart_parity, tmpbool_Send00010000, ref tmpResState);
                    }
                }
                if (M_ToSet_ComFlowControl)
                {
                    // The combo index is looked up in Handshaking_ItemIndexs and mapped to the
                    // matching entry of Handshaking_Values. btnGet_Click uses ItemValue2ItemIndex
                    // for the reverse mapping.
                    tmpSetCommandToStr = GlobalDalnerixVar.ItemIndex2ItemValue(this.cmbHandshaking.SelectedIndex, GlobalDalnerixVar.Handshaking_Values, GlobalDalnerixVar.Handshaking_ItemIndexs, ref tmpItemResult);
                    // tmpItemResult equals 1 only when the combo index maps to a handshake
                    // value. Otherwise flow control is not sent.
                    if (tmpItemResult == 1)
                    {
                        // The looked-up value is a string; Convert.ToInt32 parses it and the cast
                        // keeps its low byte.
                        M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_uart_flow_mode, (byte)Convert.ToInt32(tmpSetCommandToStr));
                        if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_uart_flow_mode, tmpbool_Send00010000, ref tmpResState);
                    }
                }
                // Models in CodePageKey_322 store the code page under a second key. btnGet_Click
                // chooses between the same two keys with the same test.
                if (GlobalConst.CodePageKey_322.Contains("," + printer.ModelName + ","))
                {
                    // GetCodeTableIndex is called with the caption and an empty second argument,
                    // and byte.Parse takes its result. The read side calls it with the arguments
                    // swapped to turn a stored value back into a caption.
                    M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_character_code_page_2, byte.Parse(printer.GetCodeTableIndex(cmbCodepage.Text, "")));
                    if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_character_code_page_2, tmpbool_Send00010000, ref tmpResState);
                }
                else
                {
                    M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_character_code_page, byte.Parse(printer.GetCodeTableIndex(cmbCodepage.Text, "")));
                    if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_character_code_page, tmpbool_Send00010000, ref tmpResState);
                }

                // The international character set is sent as the combo index and read back into
                // the same index.
                M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_international_character, (byte)(this.cmbInternatCharSet.SelectedIndex));
                if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_international_character, tmpbool_Send00010000, ref tmpResState);

                // Cutting on sends 1 and off sends 0. btnGet_Click checks the box only when it
                // reads exactly 1.
                M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_cut_enable, this.checkBox1.Checked ? 1 : 0);
                if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_cut_enable, tmpbool_Send00010000, ref tmpResState);

                //【打印机，按键感应】
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.CutterButtonSetting))
                {
                    // Applies to models matched in CutterButtonSetting after ModelName2ModelName.
                    // radioButton17 gives 0 and radioButton18 gives 1; with neither checked, 0 is
                    // sent. On read, only a value of 1 selects radioButton18.
                    Byte tmpvByteCutterButtonSetting = 0;
                    if (radioButton17.Checked)
                    {
                        tmpvByteCutterButtonSetting = 0;
                    }
                    else if (radioButton18.Checked)
                    {
                        tmpvByteCutterButtonSetting = 1;
                    }
                    M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_cut_mode, tmpvByteCutterButtonSetting);
                    if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_cut_mode, tmpbool_Send00010000, ref tmpResState);
                }

                // The cutter actions are written only while cutting is enabled. isNewCutterMode
                // chooses between action codes for two events and two on/off flags.
                if (this.checkBox1.Checked)
                {
                    if (this.isNewCutterMode)
                    {
                        // The five radios map to 0x00, 0x04, 0x05, 0x06 and 0x07; with none
                        // checked, 0 is sent. btnGet_Click maps back through the same five codes
                        // in the same order.
                        byte tmpvByteCutterAction = 0;
                        if (radioButton3.Checked)
                        {
                            tmpvByteCutterAction = 0x00;
                        }
                        else if (radioButton11.Checked)
                        {
                            tmpvByteCutterAction = 0x04;
                        }
                        else if (radioButton12.Checked)
                        {
                            tmpvByteCutterAction = 0x05;
                        }
                        else if (radioButton13.Checked)
                        {
                            tmpvByteCutterAction = 0x06;
                        }
                        else if (radioButton14.Checked)
                        {
                            tmpvByteCutterAction = 0x07;
                        }
                        M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_power_on_action, tmpvByteCutterAction);
                        if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_power_on_action, tmpbool_Send00010000, ref tmpResState);
                        // Models in NotNeedCutter_CoverIn get only the power-on action, and
                        // btnGet_Click also reads only that key for them.
                        if (!GlobalConst.NotNeedCutter_CoverIn.Contains("," + printer.ModelName + ","))
                        {
                            // Reset here so the power-on choice does not carry over when none of
                            // the cover-in radios is checked.
                            tmpvByteCutterAction = 0;
                            if (radioButton2.Checked)
                            {
                                tmpvByteCutterAction = 0x00;
                            }
                            else if (radioButton7.Checked)
                            {
                                tmpvByteCutterAction = 0x04;
                            }
                            else if (radioButton8.Checked)
                            {
                                tmpvByteCutterAction = 0x05;
                            }
                            else if (radioButton9.Checked)
                            {
                                tmpvByteCutterAction = 0x06;
                            }
                            else if (radioButton10.Checked)
                            {
                                tmpvByteCutterAction = 0x07;
                            }
                            M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_act_after_cover_in, tmpvByteCutterAction);
                            if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_act_after_cover_in, tmpbool_Send00010000, ref tmpResState);
                        }
                    }
                    else
                    {
                        // In the old cutter mode, each event is a single flag: radioButton1 sets
                        // cover cut and radioButton4 sets power-on cut. Their partner radios (2
                        // and 3) are what btnGet_Click checks when a flag reads other than 1.
                        M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_cover_cut, this.radioButton1.Checked ? 1 : 0);
                        if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_cover_cut, tmpbool_Send00010000, ref tmpResState);
                        M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_poweron_cut, this.radioButton4.Checked ? 1 : 0);
                        if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_poweron_cut, tmpbool_Send00010000, ref tmpResState);
                    }
                }

                // The auto line feed is sent as the combo index.
                M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_auto_line_feed, (byte)this.comboBox7.SelectedIndex);
                if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_auto_line_feed, tmpbool_Send00010000, ref tmpResState);




                // Three buzzer styles can each write PARA_cut_buzzer_enable. The lists are tested
                // independently, so a model matching more than one sends the key once per matching
                // style, in this order. This first style runs for models not in the _IsN list.
                if (!GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__02_IsN))
                {
                    tmpAryByte4_OfCmdPARACutBuzzerEnable[0] = (byte)(this.chkBuzzerInBuzzerState.Checked ? 1 : 0);//检测到纸厂打开盖板时，蜂鸣器鸣叫次数为
                    // Each of the three text boxes must hold a number from 0 to 255 for
                    // byte.Parse. Any other text throws and reaches the outer catch.
                    tmpAryByte4_OfCmdPARACutBuzzerEnable[1] = byte.Parse(this.txtBuzzerInBuzzerBeepTimes.Text);//蜂鸣器鸣叫次数
                    tmpAryByte4_OfCmdPARACutBuzzerEnable[2] = byte.Parse(this.txtBuzzerInBuzzerBeepingTime.Text);//蜂鸣器蜂鸣时间
                    tmpAryByte4_OfCmdPARACutBuzzerEnable[3] = byte.Parse(this.txtBuzzerInBuzzerTimeForStopBeeping.Text);//鸣叫后鸣叫停止时间
                    M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_cut_buzzer_enable, tmpAryByte4_OfCmdPARACutBuzzerEnable);
                    if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_cut_buzzer_enable, tmpbool_Send00010000, ref tmpResState);
                }
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerB_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY))
                {
                    // A fresh zeroed array keeps bytes from the first style out of this payload.
                    tmpAryByte4_OfCmdPARACutBuzzerEnable = new byte[4];//初始值为0
                    int tmpvBuzzerType;
                    tmpAryByte4_OfCmdPARACutBuzzerEnable[0] = (byte)(this.BuzzerB_chkBuzzerBuzzerState_checkBox2.Checked ? 1 : 0);//出纸检测开关
                    tmpSetCommandToStr = GlobalCmnDalnerixVar.DictCaption2Value(this.BuzzerB_cmbBuzzerType.Text, M_DictBuzzerType, ref tmpDictResult);//蜂鸣器类型
                    if (tmpDictResult == 1)
                        tmpvBuzzerType = int.Parse(tmpSetCommandToStr);
                    else
                        tmpvBuzzerType = 0;//默认单次鸣叫
                    // byte.Parse of the type's text throws for a value above 255 or below 0. This
                    // happens only if the dictionary holds such a value.
                    tmpAryByte4_OfCmdPARACutBuzzerEnable[1] = byte.Parse(tmpvBuzzerType.ToString());
                    // The beeping time is split low byte first into bytes 2 and 3. For example,
                    // 300 (0x012C) gives 0x2C and 0x01, and btnGet_Click rebuilds 300 with
                    // BitConverter.ToInt16 at offset 2.
                    short tmpvBeepingTime = short.Parse(this.BuzzerB_txtBeepingTime.Text);//蜂鸣器鸣叫时间
                    tmpAryByte4_OfCmdPARACutBuzzerEnable[2] = (byte)(tmpvBeepingTime & 0x00FF);
                    tmpAryByte4_OfCmdPARACutBuzzerEnable[3] = (byte)((tmpvBeepingTime & 0xFF00) >> 8);
                    M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_cut_buzzer_enable, tmpAryByte4_OfCmdPARACutBuzzerEnable);
                    if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_cut_buzzer_enable, tmpbool_Send00010000, ref tmpResState);
                }
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerC_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY))
                {
                    // Act_ShowToDevData_01 fills only byte 0. The array is still all zeros here,
                    // so when the out-type caption is not in the dictionary, byte 0 stays 0.
                    Act_ShowToDevData_01(ref tmpAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable);
                    tmpAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[1] = byte.Parse(this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Text);//蜂鸣器鸣叫次数
                    tmpAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[2] = byte.Parse(this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Text);//蜂鸣器蜂鸣时间
                    tmpAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[3] = byte.Parse(this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text);//鸣叫后鸣叫停止时间
                    M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_cut_buzzer_enable, tmpAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable);
                    if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_cut_buzzer_enable, tmpbool_Send00010000, ref tmpResState);
                }



                // Only bytes 0 and 1 are filled for this style; bytes 2 and 3 go out as 0.
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_Buzzer_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY))
                {
                    tmpAryByte4_OfCmdPARABuzzerOutBuzzerState[0] = (byte)(this.chkBuzzerOutBuzzerState.Checked ? 1 : 0);//钱箱开启时，蜂鸣器鸣叫次数为
                    tmpAryByte4_OfCmdPARABuzzerOutBuzzerState[1] = byte.Parse(this.txtBuzzerOutBuzzerBeepTimes.Text);//蜂鸣器鸣叫次数
                    M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_BuzzerOutBuzzerState, tmpAryByte4_OfCmdPARABuzzerOutBuzzerState);
                    if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_BuzzerOutBuzzerState, tmpbool_Send00010000, ref tmpResState);
                }

                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerC_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY))
                {
                    // BuzzerC's out state carries only the beeping time, in bytes 2 and 3, low
                    // byte first. For example, 1000 gives 0xE8 and 0x03; bytes 0 and 1 are 0.
                    tmpAryByte4_BuzzerC_OfPARABuzzerOutBuzzerState[0] = 0;
                    tmpAryByte4_BuzzerC_OfPARABuzzerOutBuzzerState[1] = 0;
                    tmpshort_BuzzerC_OfPARABuzzerOutBuzzerState = short.Parse(this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text);
                    tmpAryByte4_BuzzerC_OfPARABuzzerOutBuzzerState[2] = (byte)(tmpshort_BuzzerC_OfPARABuzzerOutBuzzerState & 0x00FF);
                    tmpAryByte4_BuzzerC_OfPARABuzzerOutBuzzerState[3] = (byte)((tmpshort_BuzzerC_OfPARABuzzerOutBuzzerState & 0xFF00) >> 8);
                    M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_BuzzerOutBuzzerState, tmpAryByte4_BuzzerC_OfPARABuzzerOutBuzzerState);
                    if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_BuzzerOutBuzzerState, tmpbool_Send00010000, ref tmpResState);
                }

                // DPI is sent as the combo index.
                M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_dpi, (byte)(this.comboBox9.SelectedIndex));
                if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_dpi, tmpbool_Send00010000, ref tmpResState);

                // The USB interface is skipped for FTN_USBSet_Type1 models or when nothing is
                // selected. The read side skips it only for the model list.
                if (!GlobalConst.FTN_USBSet_Type1.Contains("," + printer.ModelName + ",")
                   && this.comboBox10.SelectedIndex != -1)
                {
                    M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_usb_interface_select, (byte)(this.comboBox10.SelectedIndex));
                    if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_usb_interface_select, tmpbool_Send00010000, ref tmpResState);
                }

                if (!GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerSwitch_OfTemp1__SupportStyle__02_IsN))
                {
                    // The buzzer switch is skipped for models in the _IsN list, as is its read.
                    M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_buzzer_enable, (byte)(this.chkBuzzerState.Checked ? 1 : 0));
                    if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_buzzer_enable, tmpbool_Send00010000, ref tmpResState);
                }

                if (!GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerSoundVolume_OfTemp1__SupportStyle__02_IsN))
                {
                    // Volume is stored one above the combo index: index 0 sends 1. The read side
                    // subtracts 1, so a stored 0 clears the selection.
                    M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_buzzer_volum, (byte)(this.cmbBuzzerSoundVolume.SelectedIndex + 1));
                    if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_buzzer_volum, tmpbool_Send00010000, ref tmpResState);
                }

                // Action_SetAdThreshold does nothing without the AD permission. Otherwise it
                // writes the threshold and reads its result under the same settings as the keys
                // above, updating tmpResState.
                Action_SetAdThreshold(ref tmpAdT, tmpbool_IsDevReadSetKeyRes, ref tmpbool_DevReadSetKeyRes, tmpbool_Send00010000, ref tmpResState);

                // This list is tested with printer.ModelName as it is, not through
                // ModelName2ModelName as the buzzer lists are.
                if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.Param_HaveSetEps))
                {
                    M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_epson_opos_flag, (byte)(cbxSetEps.SelectedIndex));
                    if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_epson_opos_flag, tmpbool_Send00010000, ref tmpResState);
                }


                if (GlobalConst.FormConfigurationPrinting_TP80BE.Contains("," + printer.ModelName + ","))
                {
                    // Index 0 and index 1 each send a fixed command, and the two differ only in
                    // their tail. Any other index, including -1, shows the message and returns.
                    // That skips the parameter-zone save and the success tip after every earlier
                    // key was already written; finally still closes the port.
                    int tmpDecodeValue = comboBox4.SelectedIndex;
                    if (tmpDecodeValue == 0)
                    {
                        byte[] tmpDecodeCmd = new byte[] { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x73, 0x65, 0x74, 0x76, 0x61, 0x6C, 0x20, 0x22, 0x64, 0x65, 0x63, 0x6F, 0x64, 0x65, 0x22, 0x20, 0x22, 0x65, 0x6E, 0x61, 0x62, 0x6C, 0x65, 0x22, 0x0D, 0x0A };
                        printer.WriteData(tmpDecodeCmd, tmpDecodeCmd.Length);
                    }
                    else if (tmpDecodeValue == 1)
                    {
                        byte[] tmpDecodeCmd = new byte[] { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x73, 0x65, 0x74, 0x76, 0x61, 0x6C, 0x20, 0x22, 0x64, 0x65, 0x63, 0x6F, 0x64, 0x65, 0x22, 0x20, 0x22, 0x64, 0x69, 0x73, 0x61, 0x62, 0x6C, 0x65, 0x22, 0x0D, 0x0A };
                        printer.WriteData(tmpDecodeCmd, tmpDecodeCmd.Length);
                    }
                    else
                    {
                        MessageBox.Show(GlobalLangVar.SLang_All_00230526_01);
                        return;
                    }
                }

                if (GlobalConst.NetMode_TP80NPS.Contains("," + printer.ModelName + ","))
                {
                    // The network switch is sent as the combo index, for models in NetMode_TP80NPS
                    // only.
                    M_KeyCommand.SetVal(M_KeyArea, Command_Key.PARA_NetSwitch, (byte)(this.comboBox5.SelectedIndex));
                    if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_NetSwitch, tmpbool_Send00010000, ref tmpResState);
                }

                if (GlobalConst.PPL_TL31.Contains("," + printer.ModelName + ","))
                {
                    Byte tmpvByteMode1 = 0;
                    switch (this.comboBox8.Text)
                    {
                        case "ESC":
                            tmpvByteMode1 = 0x07;
                            break;
                        case "TSPL":
                            tmpvByteMode1 = 0x04;
                            break;
                    }
                    // The protocol key is written to area 0, not M_KeyArea. An unlisted caption
                    // sends 0.
                    M_KeyCommand.SetVal(0, Command_Key.PARA_protocol, tmpvByteMode1);
                    if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_protocol, tmpbool_Send00010000, ref tmpResState);
                }
                if (GlobalConst.PPL_TP807.Contains("," + printer.ModelName + ","))
                {
                    // For TP807 models the same area-0 protocol key maps ESC to 0x07 and XML to
                    // 0x08; any other caption sends 0.
                    Byte tmpvByteMode1 = 0;
                    switch (this.comboBox8.Text)
                    {
                        case "ESC":
                            tmpvByteMode1 = 0x07;
                            break;
                        case "XML":
                            tmpvByteMode1 = 0x08;
                            break;
                    }
                    M_KeyCommand.SetVal(0, Command_Key.PARA_protocol, tmpvByteMode1);
                    if (tmpbool_IsDevReadSetKeyRes == true) tmpbool_DevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Command_Key.PARA_protocol, tmpbool_Send00010000, ref tmpResState);
                }

                // Listed models save the parameter zone only when
                // GlobalDevBriteto.Is_DOSaveParamZone is set. Every other model saves
                // unconditionally in the else branch.
                if (GlobalConst.FTN_DoSaveParamZone.Contains("," + printer.ModelName + ","))
                {
                    if (GlobalDevBriteto.Is_DOSaveParamZone)
                    {
                        // After the wait, ReadOldData is called before the save action is sent.
                        System.Threading.Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead02);
                        printer.ReadOldData();
                        P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
                        if (isReadSaveParamZoneAnswer)
                        {
                            // Any error while reading the save answer is swallowed here, so the
                            // success tip below still appears.
                            try
                            {
                                P_GDS.DevReadDoActiveRes_DoSaveParamZone(ref tmpDOSaveParamZoneRes);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                else
                {
                    // Models outside FTN_DoSaveParamZone save with no wait and without reading an
                    // answer.
                    P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
                }

                // Models in this list are reset after saving unless the OEM setting
                // Dev_IsNotSendRestartWhenSetPara is 1. The 2500 ms pause comes before the reset
                // and a 100 ms pause after it.
                if (GlobalConst.FTN_N_IsSendRestartWhenSetPara.Contains("," + printer.ModelName + ",")
                    && GlobalCmnDalnerixVar.OemTC.Dev_IsNotSendRestartWhenSetPara != 1)
                {
                    System.Threading.Thread.Sleep(2500);
                    P_GDS.DoActive(PrinterGDS.DO_reset_printer);
                    System.Threading.Thread.Sleep(100);
                }

                // Only the wording of the success tip depends on the model list: Type1, Type2 or
                // the restarting message. Each one also goes into the summary text shown after
                // finally.
                if (GlobalConst.FTN_SetOkTip_Type1.Contains("," + printer.ModelName + ","))
                {
                    tmp_SettingMsg = ResourceMine.SavingSettingOK;
                    SetTip1(tmp_SettingMsg);
                    tmpbool_IsTip = true;
                    tmpLogStr = tmpLogStr + tmp_SettingMsg + " ";
                }
                else if (GlobalConst.FTN_SetOkTip_Type2.Contains("," + printer.ModelName + ","))
                {
                    tmp_SettingMsg = ResourceMine.SettingsSuccess;
                    SetTip1(tmp_SettingMsg);
                    tmpbool_IsTip = true;
                    tmpLogStr = tmpLogStr + tmp_SettingMsg + " ";
                }
                else
                {
                    tmp_SettingMsg = ResourceMine.SetOKRestarting;
                    SetTip1(tmp_SettingMsg);
                    tmpbool_IsTip = true;
                    tmpLogStr = tmpLogStr + tmp_SettingMsg + " ";
                }
            }
            catch (Exception ex)
            {
                // Any exception from the steps above ends the sequence. The message and a fixed
                // error tag become the tip, and the summary box still shows it.
                tmp_SettingMsg = GlobalCmnVar.MyNewLine + ex.Message + GlobalCmnVar.MyNewLine + "(ERRNO:20210827_105600)";
                SetTip1(tmp_SettingMsg);
                tmpbool_IsTip = true;
                tmpLogStr = tmpLogStr + tmp_SettingMsg + " ";
            }
            finally
            {
                try
                {
                    // The port is closed here whenever it is open, including when it was open
                    // before the click, unlike btnGet_Click, which closes only a port it opened.
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
                catch (Exception ex)
                {
                    // Errors while closing are shown only when IsDbgF1OfRealIsY returns true;
                    // otherwise they are dropped.
                    if (GlobalUtilityVar.IsDbgF1OfRealIsY())
                    {
                        tmp_SettingMsg = GlobalLangVar.SLang_All_00210361_11 + GlobalCmnVar.MyNewLine + ex.Message + GlobalCmnVar.MyNewLine + "(ERRNO:20210827_105700)";
                        SetTip1(tmp_SettingMsg);
                        tmpbool_IsTip = true;
                        tmpLogStr = tmpLogStr + GlobalCmnVar.MyNewLine + "(TEST - " + tmp_SettingMsg + ") ";
                    }
                }
                //关闭等待
                GlobalCmnVar.SetCursorStop(this);
                // Cleared after SetCursorStop, pairing with the setting made before
                // SetCursorStart.
                GlobalCmnVar.Cursor_OfTemp_OfOld_UseIsY = false;
                //-----------
            }

            // The summary box is shown after finally, so the port is closed and the cursor
            // restored before the user sees it.
            if (tmpbool_IsTip)
            {
                MessageBox.Show(tmpLogStr);
            }
        }


        /// <summary>
        /// 【信息】响应“检查数据”方法。
        /// </summary>
        /// <returns></returns>
        private Boolean CheckTheData(ref String tmpfTipStr)
        {
            // Cleared first so a stale message cannot survive a passing check.
            tmpfTipStr = "";

            // The AD threshold is checked only when the current device's permission says it
            // supports one; btnSetAdA_Click uses the same test.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY)
            {
                if (!CheckTheData_AdThreshold(ref tmpfTipStr))
                    return false;
            }
            // For BuzzerC models, the in and out checkboxes cannot both be checked, because byte 0
            // of the cut buzzer key holds a single state.
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerC_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY)
                && BuzzerC_chkBuzzerInBuzzerState.Checked && BuzzerC_chkBuzzerOutBuzzerState.Checked)
            {
                tmpfTipStr = GlobalLangVar.SLang_All_00210362_11 ;
                return false;
            }


            return true;
        }



        /// <summary>
        /// 【信息】将设备数据显示到界面。
        /// </summary>
        /// <param name="tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable"></param>
        private void Act_DevDataToShow_01(byte[] tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable)
        {
            // Turns byte 0 of the BuzzerC cut buzzer payload into the two checkboxes and, when
            // needed, the out-type combo. It is the inverse of Act_ShowToDevData_01.
            int tmpDictResult = 0;
            string tmpstr = "";
            // Value 1 means the in state. Values 2 and 3 mean the out state, with the type found
            // by dictionary lookup. Any other value, 0 included, clears both boxes.
            if (tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0] == 1)
            {
                BuzzerC_chkBuzzerInBuzzerState.Checked = true;
                BuzzerC_chkBuzzerOutBuzzerState.Checked = false;
            }
            else if (tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0] == 2 || tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0] == 3)
            {
                BuzzerC_chkBuzzerInBuzzerState.Checked = false;
                BuzzerC_chkBuzzerOutBuzzerState.Checked = true;
                tmpstr = GlobalCmnDalnerixVar.DictValue2Caption(tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0].ToString(), M_Dict_BuzzerC_BuzzerOutBuzzerType, ref tmpDictResult);
                // If the value is missing from the dictionary, the out-type combo keeps its
                // current selection.
                if (tmpDictResult == 1)
                {
                    GlobalCmnDalnerixVar.SetComboBoxItemByText(BuzzerC_cmbBuzzerOutBuzzerType, tmpstr);
                }
            }
            else
            {
                BuzzerC_chkBuzzerInBuzzerState.Checked = false;
                BuzzerC_chkBuzzerOutBuzzerState.Checked = false;
            }
        }
        /// <summary>
        /// Writes only byte 0 of the array; btnOK_Click fills bytes 1 to 3 afterwards. The in state
        /// wins over the out state; CheckTheData refuses both being checked.
        /// </summary>
        private void Act_ShowToDevData_01(ref byte[] tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable)
        {
            int tmpDictResult = 0;
            string tmpSetCommandToStr = "";
            if (BuzzerC_chkBuzzerInBuzzerState.Checked)
            {
                // Value 1 marks the in state; the early return leaves the other bytes untouched.
                tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0] = 1;
                return;
            }
            else if (BuzzerC_chkBuzzerOutBuzzerState.Checked)
            {
                // The out type's caption is mapped to its stored value through the dictionary. If
                // the caption is not found, byte 0 is left as it was (zero for the fresh array
                // btnOK_Click passes).
                tmpSetCommandToStr = GlobalCmnDalnerixVar.DictCaption2Value(BuzzerC_cmbBuzzerOutBuzzerType.Text, M_Dict_BuzzerC_BuzzerOutBuzzerType, ref tmpDictResult);
                if (tmpDictResult == 1)
                {
                    tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0] = byte.Parse(tmpSetCommandToStr);
                    return;
                }
            }
            else
            {
                // Neither box checked sends 0, which the read side shows as both boxes cleared.
                tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0] = 0;
            }
        }

        /// <summary>
        /// 【信息】响应“设置AD阈值”按钮单击时的数据检查方法。
        /// </summary>
        /// <returns></returns>
        private Boolean CheckTheData_WhenClickBtnSetAdA(ref String tmpfTipStr)
        {
            // Only the AD threshold is checked here; the BuzzerC rule from CheckTheData does not
            // apply to the AD buttons.
            tmpfTipStr = "";

            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY)
            {
                if (!CheckTheData_AdThreshold(ref tmpfTipStr))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// 【信息】读取：reads every key that btnOK_Click writes, under the same conditions, into
        /// the same controls through the inverse mappings. btnSet stays off until a read ends
        /// without an error, so a form filled only partly from the printer cannot be written.
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
            // Scratch values for GetVal: the overload used is chosen by the type of the ref
            // argument, so byte, short and int keys each need their own variable.
            byte tmpvByte = 0;
            short tmpvShort = 0;
            int tmpvInt = 0;
            int tmpResult = 0;
            String tmpStr = "";
            // Reused for every four-byte read below; each GetVal call overwrites it before use.
            byte[] tmpAryByte4 = new byte[4];
            // Progress text with a {0} slot, filled with each label's caption so the tip names the
            // setting being read.
            String tmpReading = GlobalLangVar.SLang_All_00210207_16;

            Boolean tmpWasPortOpen = printer.IsPortOpen;
            try
            {
                GlobalCmnVar.SetCursorStart(this);
                if (!tmpWasPortOpen)
                {
                    printer.OpenPort();
                }
                SetTip1("");
                // Disabled until every read succeeds; the catch keeps it disabled after any
                // failure.
                this.btnSet.Enabled = false;

                SetTip1(GlobalCmnVar.StringFullReplace(tmpReading, "{0}", label2.Text));
                M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_arabic_print_mode, ref tmpvByte);
                // Values read are put straight into SelectedIndex. A value past the end of the
                // list throws ArgumentOutOfRangeException, which the catch turns into a message
                // box, leaving btnSet disabled.
                this.comboBox2.SelectedIndex = tmpvByte;

                SetTip1(GlobalCmnVar.StringFullReplace(tmpReading, "{0}", label18.Text));
                M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_vietnamese, ref tmpvByte);
                this.comboBox11.SelectedIndex = tmpvByte;

                SetTip1(GlobalCmnVar.StringFullReplace(tmpReading, "{0}", label1.Text));
                M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_print_density, ref tmpvByte);
                // Density is matched by item text, not by index, so a value read of 8 selects the
                // item "8" wherever it sits in the list.
                GlobalCmnDalnerixVar.SetComboBoxItemByText(this.comboBox1, tmpvByte.ToString());

                // Chinese mode 1 is index 0; the encoding shows at its value plus one, and index 0
                // (not sent) when the mode is off.
                SetTip1(GlobalCmnVar.StringFullReplace(tmpReading, "{0}", label3.Text));
                M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_chinese_mode, ref tmpvByte);
                this.comboBox3.SelectedIndex = tmpvByte == 1 ? 0 : 1;
                this.comboBox12.SelectedIndex = 0;
                if (tmpvByte == 1)
                {
                    M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_select_encode, ref tmpvByte);
                    this.comboBox12.SelectedIndex = tmpvByte + 1;
                }

                // The first width caption that contains the number read is selected.
                SetTip1(GlobalCmnVar.StringFullReplace(tmpReading, "{0}", label13.Text));
                M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_print_width, ref tmpvShort);
                int tmpIndex;
                for (tmpIndex = 0; tmpIndex < this.cmbPaperWidth.Items.Count; tmpIndex++)
                {
                    if (this.cmbPaperWidth.Items[tmpIndex].ToString().Contains(tmpvShort.ToString()))
                        break;
                }
                // If no caption contains the number read, the loop ends at Items.Count and the
                // current selection is kept.
                if (tmpIndex != this.cmbPaperWidth.Items.Count)
                    this.cmbPaperWidth.SelectedIndex = tmpIndex;

                if (M_ToGet_PaperMode)
                {
                    SetTip1(GlobalCmnVar.StringFullReplace(tmpReading, "{0}", lblPaperMode.Text));
                    // Read from the area that Action_GetArea returns, as btnOK_Click writes it.
                    M_KeyCommand.GetVal((byte)Action_GetArea(), Command_Key.PARA_paper_mode, ref tmpvByte);
                    tmpStr = GlobalCmnDalnerixVar.DictValue2Caption(tmpvByte.ToString(), M_DictPaperMode, ref tmpResult);
                    if (tmpResult == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbPaperMode, tmpStr);
                    }
                }

                if (M_ToGet_ComBaudRate)
                {
                    SetTip1(GlobalCmnVar.StringFullReplace(tmpReading, "{0}", label8.Text));
                    // Read into an int and matched by text, for example 9600 selects "9600".
                    M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_uart_baudrate, ref tmpvInt);
                    GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbBaudRate, tmpvInt.ToString());
                }

                if (!GlobalConst.FTN_USBSet_Type1.Contains("," + printer.ModelName + ","))
                {
                    if (M_ToGet_ComDataBit)
                    {
                        SetTip1(GlobalCmnVar.StringFullReplace(tmpReading, "{0}", label9.Text));
                        M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_uart_databits, ref tmpvByte);
                        // Data bits are matched by item text, the inverse of the byte.Parse on the
                        // write side.
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbDataLength, tmpvByte.ToString());
                    }
                    if (M_ToGet_ComStopBit)
                    {
                        SetTip1(GlobalCmnVar.StringFullReplace(tmpReading, "{0}", label12.Text));
                        M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_uart_stopbits, ref tmpvByte);
                        this.comboBox6.SelectedIndex = tmpvByte;
                    }
                    if (M_ToGet_ComParityCheck)
                    {
                        SetTip1(GlobalCmnVar.StringFullReplace(tmpReading, "{0}", label10.Text));
                        M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_uart_parity, ref tmpvByte);
                        this.cmbParitySelecttion.SelectedIndex = tmpvByte;
                    }
                }
                if (M_ToGet_ComFlowControl)
                {
                    SetTip1(GlobalCmnVar.StringFullReplace(tmpReading, "{0}", label11.Text));
                    M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_uart_flow_mode, ref tmpvByte);
                    // Maps the stored value back to a combo index through the same parallel
                    // arrays. If the value is not found, the selection is left as it was.
                    tmpvInt = GlobalDalnerixVar.ItemValue2ItemIndex(tmpvByte.ToString(), GlobalDalnerixVar.Handshaking_Values, GlobalDalnerixVar.Handshaking_ItemIndexs, ref tmpResult);
                    if (tmpResult == 1)
                    {
                        this.cmbHandshaking.SelectedIndex = tmpvInt;
                    }
                }

                SetTip1(GlobalCmnVar.StringFullReplace(tmpReading, "{0}", lblCodepage.Text));
                // The key is chosen by the same CodePageKey_322 test that btnOK_Click uses.
                M_KeyCommand.GetVal(M_KeyArea, GlobalConst.CodePageKey_322.Contains("," + printer.ModelName + ",") ? Command_Key.PARA_character_code_page_2 : Command_Key.PARA_character_code_page, ref tmpvByte);
                // GetCodeTableIndex is called with the caption empty and the value given, and its
                // result is used as the caption to select.
                GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbCodepage, printer.GetCodeTableIndex("", tmpvByte.ToString()));

                SetTip1(GlobalCmnVar.StringFullReplace(tmpReading, "{0}", lblInternatCharSet.Text));
                M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_international_character, ref tmpvByte);
                this.cmbInternatCharSet.SelectedIndex = tmpvByte;

                SetTip1(GlobalCmnVar.StringFullReplace(tmpReading, "{0}", checkBox1.Text));
                M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_cut_enable, ref tmpvByte);
                // Any value other than 1 unchecks the box, which also turns off the cutter-action
                // reads below.
                this.checkBox1.Checked = tmpvByte == 1;

                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.CutterButtonSetting))
                {
                    // Only 1 selects radioButton18; any other value selects radioButton17.
                    M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_cut_mode, ref tmpvByte);
                    this.radioButton18.Checked = tmpvByte == 1;
                    this.radioButton17.Checked = tmpvByte != 1;
                }

                // The cutter actions are read only when cutting is on, as they are written. In
                // the new mode a value outside 0, 4 to 7 leaves the radio buttons as they were.
                if (this.checkBox1.Checked)
                {
                    byte[] tmpActions = new byte[] { 0x00, 0x04, 0x05, 0x06, 0x07 };
                    if (this.isNewCutterMode)
                    {
                        M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_power_on_action, ref tmpvByte);
                        tmpResult = Array.IndexOf(tmpActions, tmpvByte);
                        if (tmpResult >= 0)
                            new RadioButton[] { radioButton3, radioButton11, radioButton12, radioButton13, radioButton14 }[tmpResult].Checked = true;
                        if (!GlobalConst.NotNeedCutter_CoverIn.Contains("," + printer.ModelName + ","))
                        {
                            M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_act_after_cover_in, ref tmpvByte);
                            tmpResult = Array.IndexOf(tmpActions, tmpvByte);
                            if (tmpResult >= 0)
                                new RadioButton[] { radioButton2, radioButton7, radioButton8, radioButton9, radioButton10 }[tmpResult].Checked = true;
                        }
                    }
                    else
                    {
                        // Each old-mode flag is shown as a pair of radios: 1 checks radioButton1
                        // (cover) or radioButton4 (power on), and anything else checks
                        // radioButton2 or radioButton3.
                        M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_cover_cut, ref tmpvByte);
                        this.radioButton1.Checked = tmpvByte == 1;
                        this.radioButton2.Checked = tmpvByte != 1;
                        M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_poweron_cut, ref tmpvByte);
                        this.radioButton4.Checked = tmpvByte == 1;
                        this.radioButton3.Checked = tmpvByte != 1;
                    }
                }

                SetTip1(GlobalCmnVar.StringFullReplace(tmpReading, "{0}", label14.Text));
                M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_auto_line_feed, ref tmpvByte);
                // Auto line feed goes back to the combo index.
                this.comboBox7.SelectedIndex = tmpvByte;

                // The cut buzzer key in the layout of each buzzer style that writes it.
                if (!GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__02_IsN))
                {
                    SetTip1(GlobalCmnVar.StringFullReplace(tmpReading, "{0}", grpBuzzerInBuzzerState.Text));
                    // Read as four bytes into tmpAryByte4: byte 0 checks the in box and bytes 1 to
                    // 3 fill the three text boxes as numbers.
                    M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_cut_buzzer_enable, ref tmpAryByte4, 4);
                    this.chkBuzzerInBuzzerState.Checked = tmpAryByte4[0] == 1;
                    this.txtBuzzerInBuzzerBeepTimes.Text = tmpAryByte4[1].ToString();
                    this.txtBuzzerInBuzzerBeepingTime.Text = tmpAryByte4[2].ToString();
                    this.txtBuzzerInBuzzerTimeForStopBeeping.Text = tmpAryByte4[3].ToString();
                }
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerB_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY))
                {
                    SetTip1(GlobalCmnVar.StringFullReplace(tmpReading, "{0}", BuzzerB_groupBox9.Text));
                    M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_cut_buzzer_enable, ref tmpAryByte4, 4);
                    this.BuzzerB_chkBuzzerBuzzerState_checkBox2.Checked = tmpAryByte4[0] == 1;
                    // The type in byte 1 is mapped to its caption. If it is not in the dictionary,
                    // the combo keeps its current selection.
                    tmpStr = GlobalCmnDalnerixVar.DictValue2Caption(tmpAryByte4[1].ToString(), M_DictBuzzerType, ref tmpResult);
                    if (tmpResult == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(this.BuzzerB_cmbBuzzerType, tmpStr);
                    }
                    // Bytes 2 and 3 are combined low byte first. For example, 0x2C and 0x01 give
                    // 300, matching how btnOK_Click split the value.
                    this.BuzzerB_txtBeepingTime.Text = BitConverter.ToInt16(tmpAryByte4, 2).ToString();
                }
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerC_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY))
                {
                    SetTip1(GlobalCmnVar.StringFullReplace(tmpReading, "{0}", BuzzerC_grpBuzzerInBuzzerState.Text));
                    M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_cut_buzzer_enable, ref tmpAryByte4, 4);
                    // Byte 0 goes through Act_DevDataToShow_01; bytes 1 to 3 fill the text boxes
                    // directly.
                    Act_DevDataToShow_01(tmpAryByte4);
                    this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Text = tmpAryByte4[1].ToString();
                    this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Text = tmpAryByte4[2].ToString();
                    this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text = tmpAryByte4[3].ToString();
                }

                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_Buzzer_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY))
                {
                    SetTip1(GlobalCmnVar.StringFullReplace(tmpReading, "{0}", grpBuzzerOutBuzzer.Text));
                    M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_BuzzerOutBuzzerState, ref tmpAryByte4, 4);
                    this.chkBuzzerOutBuzzerState.Checked = tmpAryByte4[0] == 1;
                    // Only bytes 0 and 1 are shown, matching the two bytes btnOK_Click fills for
                    // this style.
                    this.txtBuzzerOutBuzzerBeepTimes.Text = tmpAryByte4[1].ToString();
                }
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerC_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY))
                {
                    SetTip1(GlobalCmnVar.StringFullReplace(tmpReading, "{0}", BuzzerC_grpBuzzerOutBuzzer.Text));
                    M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_BuzzerOutBuzzerState, ref tmpAryByte4, 4);
                    // Only the beeping time in bytes 2 and 3 is shown; bytes 0 and 1 are not used
                    // here.
                    this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text = BitConverter.ToInt16(tmpAryByte4, 2).ToString();
                }

                SetTip1(GlobalCmnVar.StringFullReplace(tmpReading, "{0}", label16.Text));
                M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_dpi, ref tmpvByte);
                this.comboBox9.SelectedIndex = tmpvByte;

                if (!GlobalConst.FTN_USBSet_Type1.Contains("," + printer.ModelName + ","))
                {
                    SetTip1(GlobalCmnVar.StringFullReplace(tmpReading, "{0}", label17.Text));
                    M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_usb_interface_select, ref tmpvByte);
                    // The value is read whatever the current selection is, so a stored index past
                    // the list end throws.
                    this.comboBox10.SelectedIndex = tmpvByte;
                }

                if (!GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerSwitch_OfTemp1__SupportStyle__02_IsN))
                {
                    SetTip1(GlobalCmnVar.StringFullReplace(tmpReading, "{0}", lblBuzzerState.Text));
                    M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_buzzer_enable, ref tmpvByte);
                    // Any value other than 1 turns the buzzer box off.
                    this.chkBuzzerState.Checked = tmpvByte == 1;
                }

                if (!GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerSoundVolume_OfTemp1__SupportStyle__02_IsN))
                {
                    SetTip1(GlobalCmnVar.StringFullReplace(tmpReading, "{0}", lblBuzzerSoundVolume.Text));
                    M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_buzzer_volum, ref tmpvByte);
                    // Stored volumes start at 1, so stored 3 selects index 2 and stored 0 clears
                    // the selection.
                    this.cmbBuzzerSoundVolume.SelectedIndex = tmpvByte - 1;
                }

                // Action_GetAdThreshold sets its own progress tip, and returns at once without the
                // AD permission.
                Action_GetAdThreshold();

                if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.Param_HaveSetEps))
                {
                    SetTip1(GlobalCmnVar.StringFullReplace(tmpReading, "{0}", lblSetEps.Text));
                    M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_epson_opos_flag, ref tmpvByte);
                    // The OPOS flag is read as an index, under the same Param_HaveSetEps test used
                    // for writing.
                    this.cbxSetEps.SelectedIndex = tmpvByte;
                }

                // The printer answers "1" while decoding is enabled (index 0).
                if (GlobalConst.FormConfigurationPrinting_TP80BE.Contains("," + printer.ModelName + ","))
                {
                    SetTip1(GlobalCmnVar.StringFullReplace(tmpReading, "{0}", label4.Text));
                    this.comboBox4.SelectedIndex = P_GDS.GetVal("decode") == "1" ? 0 : 1;
                }

                if (GlobalConst.NetMode_TP80NPS.Contains("," + printer.ModelName + ","))
                {
                    SetTip1(GlobalCmnVar.StringFullReplace(tmpReading, "{0}", label5.Text));
                    M_KeyCommand.GetVal(M_KeyArea, Command_Key.PARA_NetSwitch, ref tmpvByte);
                    // The network switch goes back to the combo index.
                    this.comboBox5.SelectedIndex = tmpvByte;
                }

                if (GlobalConst.PPL_TL31.Contains("," + printer.ModelName + ",") || GlobalConst.PPL_TP807.Contains("," + printer.ModelName + ","))
                {
                    SetTip1(GlobalCmnVar.StringFullReplace(tmpReading, "{0}", label6.Text));
                    // Read from area 0, as written. 0x07 shows ESC for both lists, 0x04 shows TSPL
                    // only for TL31 models and 0x08 shows XML only for TP807 models. Any other
                    // value selects the empty caption.
                    M_KeyCommand.GetVal(0, Command_Key.PARA_protocol, ref tmpvByte);
                    tmpStr = tmpvByte == 0x07 ? "ESC" : "";
                    if (GlobalConst.PPL_TL31.Contains("," + printer.ModelName + ",") && tmpvByte == 0x04)
                        tmpStr = "TSPL";
                    if (GlobalConst.PPL_TP807.Contains("," + printer.ModelName + ",") && tmpvByte == 0x08)
                        tmpStr = "XML";
                    GlobalCmnDalnerixVar.SetComboBoxItemByText(this.comboBox8, tmpStr);
                }

                // Reached only if no read threw, so btnSet is enabled only after a complete read.
                SetTip1(GlobalLangVar.SLang_All_00210099_53);
                this.btnSet.Enabled = true;
            }
            catch (Exception ex)
            {
                // Any failed read or out-of-range index ends the whole read and keeps btnSet off.
                this.btnSet.Enabled = false;
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // The port is closed only if this method opened it, so a port that was open before
                // the click stays open.
                if (!tmpWasPortOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
                GlobalCmnVar.SetCursorStop(this);
            }
        }

        /// <summary>
        /// 【信息】响应“读取AD阈值”按钮单击事件。
        /// </summary>
        private void btnGetAdA_Click(object sender, EventArgs e)
        {
            // Opens the port only when needed and closes only a port it opened, as btnGet_Click
            // does.
            Boolean tmpWasPortOpen = printer.IsPortOpen;
            try
            {
                if (!tmpWasPortOpen)
                {
                    printer.OpenPort();
                }
                // Without the AD permission this returns at once, and the success tip below is
                // still shown.
                Action_GetAdThreshold();
                SetTip1(GlobalLangVar.SLang_All_00210099_53);
            }
            catch (Exception ex)
            {
                // Errors go to the tip line rather than a message box.
                SetTip1(ex.Message);
            }
            finally
            {
                if (!tmpWasPortOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// 【信息】响应“设置AD阈值”按钮单击事件：checks the threshold, writes it and saves the
        /// parameter zone.
        /// </summary>
        private void btnSetAdA_Click(object sender, EventArgs e)
        {
            String tmpTip = "";
            String tmpAdT = "";
            Boolean tmpbool_DevReadSetKeyRes = false;
            int tmpResState = GlobalConstVar.CSKRState_Fail;

            // Uses the AD-only check, so an invalid threshold stops before the port is touched.
            if (!CheckTheData_WhenClickBtnSetAdA(ref tmpTip))
            {
                if (!string.IsNullOrEmpty(tmpTip))
                {
                    GlobalCmnVar.ShowDefMsg(tmpTip);
                }
                return;
            }

            Boolean tmpWasPortOpen = printer.IsPortOpen;
            try
            {
                if (!tmpWasPortOpen)
                {
                    printer.OpenPort();
                }
                // False means no result is read back, so the send flag and result state have no
                // effect on this call.
                Action_SetAdThreshold(ref tmpAdT, false, ref tmpbool_DevReadSetKeyRes, true, ref tmpResState);
                // The parameter zone is saved for every model here, unlike btnOK_Click, which
                // saves only under its model and Is_DOSaveParamZone conditions. TP806L models get
                // the save after the direct command as well.
                P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
                // The success tip appears even when the permission check inside
                // Action_SetAdThreshold made it write nothing.
                SetTip1(ResourceMine.SettingsSuccess);
            }
            catch (Exception ex)
            {
                SetTip1(ex.Message);
            }
            finally
            {
                if (!tmpWasPortOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// The area of the keys that the printer keeps in the user area whatever the mode: the
        /// paper mode and the AD threshold.
        /// </summary>
        private int Action_GetArea()
        {
            // Area 1 is used for the paper mode and the AD threshold, M_KeyArea for most keys, and
            // a literal 0 for the protocol key.
            return 1;
        }

        /// <summary>
        /// The AD threshold key of the model: 0x00E2 for the TP80BL list, else 0x00E5 (POS80K).
        /// </summary>
        private ushort Action_GetAdKey()
        {
            // A model in the TP80BL list gets 0x00E2; every other model, including those in no AD
            // list, gets 0x00E5.
            return GlobalConst.FormConfigurationPrinting_AD_TP80BL.Contains("," + printer.ModelName + ",") ? (ushort)0x00E2 : (ushort)0x00E5;
        }

        /// <summary>
        /// Writes the AD threshold of txtAdThreshold when the printer has one: GS I L nL nH for the
        /// TP806L list, else its key (4 bytes, low first), whose result is read when asked.
        /// tmpfAdT gets the threshold written.
        /// </summary>
        private void Action_SetAdThreshold(ref String tmpfAdT, Boolean tmpfIsDevReadSetKeyRes, ref Boolean tmpfDevReadSetKeyRes, Boolean tmpfSend00010000, ref int tmpfResState)
        {
            // Without the AD permission, nothing is written and tmpfAdT keeps its value.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type != GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY)
            {
                return;
            }
            // The text is trimmed, so " 1200 " is accepted. int.Parse below throws for anything
            // that is not a whole number; CheckTheData_AdThreshold checks this first under the
            // same permission test.
            tmpfAdT = this.txtAdThreshold.Text.Trim();
            if (GlobalConst.FormConfigurationPrinting_AD_TP806L.Contains("," + printer.ModelName + ","))
            {
                byte[] tmpCmd = new byte[] { 0x1D, 0x49, 0x4C, 0, 0 };
                // The two bytes go into slots 3 and 4. For example, 1000 gives 1D 49 4C E8 03, and
                // the method returns without any key write or result read.
                IntTo2Bytes(int.Parse(tmpfAdT)).CopyTo(tmpCmd, 3);
                printer.WriteData(tmpCmd, tmpCmd.Length);
                return;
            }
            // Written to area 1 under the model's key, as four bytes, so btnGet_Click reads it
            // back from the same place.
            M_KeyCommand.SetVal((byte)Action_GetArea(), Action_GetAdKey(), IntTo4Bytes(int.Parse(tmpfAdT)));
            // The result read, when asked, uses the same key Action_GetAdKey just chose.
            if (tmpfIsDevReadSetKeyRes == true) tmpfDevReadSetKeyRes = M_KeyCommand.DevReadSetKeyRes(Action_GetAdKey(), tmpfSend00010000, ref tmpfResState);
        }

        /// <summary>
        /// Reads the AD threshold into txtAdThreshold when the printer has one: GS I l (answer
        /// nL nH) for the TP806L list, else its key.
        /// </summary>
        private void Action_GetAdThreshold()
        {
            // Starts as zeros, which matters for the two-byte reply: bytes 2 and 3 stay 0, so the
            // four-byte conversion below yields the 16-bit value.
            byte[] tmpAryByte4 = new byte[4];

            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type != GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY)
            {
                return;
            }
            SetTip1(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", txtlbl_AdThreshold.Text));
            if (GlobalConst.FormConfigurationPrinting_AD_TP806L.Contains("," + printer.ModelName + ","))
            {
                byte[] tmpCmd = new byte[] { 0x1D, 0x49, 0x6C };
                printer.WriteData(tmpCmd, tmpCmd.Length);
                // Two reply bytes are read into the start of the array, low byte first, as GS I L
                // writes them.
                printer.ReadData(ref tmpAryByte4, 0, 2, 0, true);
            }
            else
            {
                M_KeyCommand.GetVal((byte)Action_GetArea(), Action_GetAdKey(), ref tmpAryByte4, 4);
            }
            // Four bytes become an int in machine byte order. For example, E8 03 00 00 shows 1000.
            this.txtAdThreshold.Text = BitConverter.ToInt32(tmpAryByte4, 0).ToString();
        }

        /// <summary>
        /// 【信息】AD阈值的数据检查：a whole number from 0 to 65535 (the two bytes of GS I L).
        /// </summary>
        private Boolean CheckTheData_AdThreshold(ref String tmpfTipStr)
        {
            int tmpv;

            // The trimmed text must parse as an int in 0..65535. "70000" and "-1" fail, and so
            // does text that is not a number.
            if (int.TryParse(this.txtAdThreshold.Text.Trim(), out tmpv) && tmpv >= 0 && tmpv <= 65535)
            {
                return true;
            }
            // The message template gets the label caption and the two bounds in its {0}, {1} and
            // {2} slots.
            tmpfTipStr = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010021_11, "{0}", txtlbl_AdThreshold.Text);
            tmpfTipStr = GlobalCmnVar.StringFullReplace(tmpfTipStr, "{1}", "0");
            tmpfTipStr = GlobalCmnVar.StringFullReplace(tmpfTipStr, "{2}", "65535");
            return false;
        }

        /// <summary>
        /// The four bytes of the value, low byte first.
        /// </summary>
        private byte[] IntTo4Bytes(int tmpfValue)
        {
            // BitConverter follows the machine byte order, which is little-endian on usual Windows
            // platforms. For example, 1000 gives E8 03 00 00.
            return BitConverter.GetBytes(tmpfValue);
        }

        /// <summary>
        /// The two bytes nL nH of the value.
        /// </summary>
        private byte[] IntTo2Bytes(int tmpfValue)
        {
            // Masks and shifts rather than BitConverter, so the order does not depend on the
            // machine. 0x1234 gives 34 12, and 70000 (0x11170) gives 70 11, dropping the upper
            // bits.
            return new byte[] { (byte)(tmpfValue & 0xFF), (byte)((tmpfValue >> 8) & 0xFF) };
        }
    }
}
