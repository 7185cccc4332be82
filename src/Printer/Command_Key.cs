using System;
using System.Text;

namespace BRITETO.Printer
{
    /// <summary>
    /// The printer's parameter keys. A key is written with
    /// ESC FS &amp; " V1 setkey" CR LF, area, key (low, high), length, data, and read with the same
    /// frame under "getkey" (area, key, length), which the printer answers with that many bytes.
    /// Multi-byte values go low byte first.
    /// </summary>
    public class Command_Key
    {
        #region Keys
        public const ushort PARA_print_density = 0x0101;
        public const ushort PARA_print_width = 0x0102;
        public const ushort PARA_chinese_mode = 0x0103;
        public const ushort PARA_select_encode = 0x0104;
        public const ushort PARA_character_code_page = 0x0105;
        public const ushort PARA_international_character = 0x0106;
        public const ushort PARA_uart_baudrate = 0x0107;
        public const ushort PARA_uart_databits = 0x0108;
        public const ushort PARA_uart_stopbits = 0x0109;
        public const ushort PARA_uart_parity = 0x010A;
        public const ushort PARA_uart_flow_mode = 0x010B;
        public const ushort PARA_cut_enable = 0x010C;
        public const ushort PARA_cover_cut = 0x010D;
        public const ushort PARA_poweron_cut = 0x010E;
        public const ushort PARA_cut_mode = 0x010F;
        public const ushort PARA_auto_line_feed = 0x0110;
        public const ushort PARA_buzzer_enable = 0x0111;
        public const ushort PARA_buzzer_volum = 0x0112;
        public const ushort PARA_cut_buzzer_enable = 0x0113;
        public const ushort PARA_BuzzerOutBuzzerState = 0x0114;
        public const ushort PARA_Horn_Vol = 0x0115;
        public const ushort PARA_dpi = 0x0116;
        public const ushort PARA_usb_interface_select = 0x0117;
        public const ushort PARA_com_port_select = 0x0118;
        public const ushort PARA_arabic_print_mode = 0x0119;
        public const ushort PARA_vietnamese = 0x011A;
        public const ushort PARA_Font_Set = 0x011B;
        public const ushort PARA_paper_reduce_mode = 0x011C;
        public const ushort PARA_feed_after_print = 0x011D;
        public const ushort PARA_position_to_print = 0x011E;
        public const ushort PARA_paper_mode = 0x011F;
        public const ushort PARA_epson_opos_flag = 0x0120;
        public const ushort PARA_protocol = 0x0121;
        public const ushort PARA_NetSwitch = 0x0122;
        public const ushort PARA_act_after_cover_in = 0x0123;
        public const ushort PARA_power_on_action = 0x0124;
        public const ushort PARA_HalfCutSteps = 0x0125;
        public const ushort PARA_character_code_page_2 = 0x0126;
        #endregion

        private BasePrinter M_Printer;

        public Command_Key(BasePrinter tmpfPrinter)
        {
            this.M_Printer = tmpfPrinter;
        }

        /// <summary>
        /// The command head ESC FS &amp; " V1 " followed by the verb and CR LF.
        /// </summary>
        internal static byte[] GetHead(String tmpfVerb)
        {
            return Encoding.ASCII.GetBytes("\x1B\x1C& V1 " + tmpfVerb + "\r\n");
        }

        private byte[] GetKeyFrame(String tmpfVerb, byte tmpfArea, ushort tmpfKey, byte[] tmpfData, int tmpfLen)
        {
            byte[] tmpHead = GetHead(tmpfVerb);
            byte[] tmpFrame = new byte[tmpHead.Length + 4 + (tmpfData == null ? 0 : tmpfLen)];

            tmpHead.CopyTo(tmpFrame, 0);
            tmpFrame[tmpHead.Length] = tmpfArea;
            tmpFrame[tmpHead.Length + 1] = (byte)(tmpfKey & 0xFF);
            tmpFrame[tmpHead.Length + 2] = (byte)(tmpfKey >> 8);
            tmpFrame[tmpHead.Length + 3] = (byte)tmpfLen;
            if (tmpfData != null)
            {
                Array.Copy(tmpfData, 0, tmpFrame, tmpHead.Length + 4, tmpfLen);
            }
            return tmpFrame;
        }

        #region GetVal

        /// <summary>
        /// Reads tmpfLen bytes of the key into tmpfData; throws, naming the key, when the printer
        /// does not answer them all.
        /// </summary>
        public Boolean GetVal(byte tmpfArea, ushort tmpfKey, ref byte[] tmpfData, byte tmpfLen)
        {
            byte[] tmpFrame = GetKeyFrame("getkey", tmpfArea, tmpfKey, null, tmpfLen);

            M_Printer.WriteData(tmpFrame, tmpFrame.Length);
            if (M_Printer.ReadData(ref tmpfData, 0, tmpfLen, 0, true) != tmpfLen)
            {
                throw new Exception(String.Format("The printer did not answer the read of key 0x{0:X4}.", tmpfKey));
            }
            return true;
        }

        public Boolean GetVal(byte tmpfArea, ushort tmpfKey, ref byte tmpfValue)
        {
            byte[] tmpData = new byte[1];

            GetVal(tmpfArea, tmpfKey, ref tmpData, 1);
            tmpfValue = tmpData[0];
            return true;
        }

        public Boolean GetVal(byte tmpfArea, ushort tmpfKey, ref short tmpfValue)
        {
            byte[] tmpData = new byte[2];

            GetVal(tmpfArea, tmpfKey, ref tmpData, 2);
            tmpfValue = BitConverter.ToInt16(tmpData, 0);
            return true;
        }

        public Boolean GetVal(byte tmpfArea, ushort tmpfKey, ref int tmpfValue)
        {
            byte[] tmpData = new byte[4];

            GetVal(tmpfArea, tmpfKey, ref tmpData, 4);
            tmpfValue = BitConverter.ToInt32(tmpData, 0);
            return true;
        }

        #endregion

        #region SetVal

        public void SetVal(byte tmpfArea, ushort tmpfKey, byte[] tmpfData)
        {
            byte[] tmpFrame = GetKeyFrame("setkey", tmpfArea, tmpfKey, tmpfData, tmpfData.Length);

            M_Printer.WriteData(tmpFrame, tmpFrame.Length);
        }

        public void SetVal(byte tmpfArea, ushort tmpfKey, byte tmpfValue)
        {
            SetVal(tmpfArea, tmpfKey, new byte[] { tmpfValue });
        }

        public void SetVal(byte tmpfArea, ushort tmpfKey, short tmpfValue)
        {
            SetVal(tmpfArea, tmpfKey, BitConverter.GetBytes(tmpfValue));
        }

        public void SetVal(byte tmpfArea, ushort tmpfKey, int tmpfValue)
        {
            SetVal(tmpfArea, tmpfKey, BitConverter.GetBytes(tmpfValue));
        }

        /// <summary>
        /// Writes the key and asks the printer the result; true when it reports the write done.
        /// </summary>
        public Boolean SetValResult(byte tmpfArea, ushort tmpfKey, byte[] tmpfData)
        {
            int tmpState = GlobalConstVar.CSKRState_Fail;

            SetVal(tmpfArea, tmpfKey, tmpfData);
            return DevReadSetKeyRes(tmpfKey, true, ref tmpState);
        }

        public Boolean SetValResult(byte tmpfArea, ushort tmpfKey, byte tmpfValue)
        {
            return SetValResult(tmpfArea, tmpfKey, new byte[] { tmpfValue });
        }

        public Boolean SetValResult(byte tmpfArea, ushort tmpfKey, short tmpfValue)
        {
            return SetValResult(tmpfArea, tmpfKey, BitConverter.GetBytes(tmpfValue));
        }

        public Boolean SetValResult(byte tmpfArea, ushort tmpfKey, int tmpfValue)
        {
            return SetValResult(tmpfArea, tmpfKey, BitConverter.GetBytes(tmpfValue));
        }

        #endregion

        /// <summary>
        /// Reads the result of the last write of the key ("getkeyres", key low, key high; the
        /// printer answers 1 for done, 0 for refused), asking for it first when tmpfSend is set.
        /// tmpfState gets the CSKRState_ value; true when the write was done.
        /// </summary>
        public Boolean DevReadSetKeyRes(ushort tmpfKey, Boolean tmpfSend, ref int tmpfState)
        {
            byte[] tmpHead = GetHead("getkeyres");
            byte[] tmpFrame = new byte[tmpHead.Length + 2];
            byte[] tmpAnswer = new byte[1];

            if (tmpfSend)
            {
                tmpHead.CopyTo(tmpFrame, 0);
                tmpFrame[tmpHead.Length] = (byte)(tmpfKey & 0xFF);
                tmpFrame[tmpHead.Length + 1] = (byte)(tmpfKey >> 8);
                M_Printer.WriteData(tmpFrame, tmpFrame.Length);
            }
            if (M_Printer.ReadData(ref tmpAnswer) != 1)
            {
                tmpfState = GlobalConstVar.CSKRState_Fail;
                return false;
            }
            tmpfState = tmpAnswer[0] == 1 ? GlobalConstVar.CSKRState_Success : GlobalConstVar.CSKRState_Fail;
            return tmpfState == GlobalConstVar.CSKRState_Success;
        }

        /// <summary>
        /// Runs the printer action of that GDS name.
        /// </summary>
        public void DoActive(String tmpfName)
        {
            new PrinterGDS(M_Printer).DoActive(tmpfName);
        }
    }
}
