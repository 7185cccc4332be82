using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    /// <summary>
    /// The printer's downloads (firmware, packages, fonts) and their notices: a start frame, then
    /// the file in numbered packets that the printer acknowledges one by one (the frames are
    /// listed at the top of the stand-in printer's StandInPrinter.Downloads.cs).
    /// </summary>
    public partial class BasePrinter
    {
        private const byte CV_Dl_SOH = 0x01;
        private const byte CV_Dl_STX = 0x02;
        private const byte CV_Dl_EOT = 0x04;
        private const byte CV_Dl_ACK = 0x06;
        private const byte CV_Dl_NAK = 0x15;
        private const byte CV_Dl_CAN = 0x18;
        private const byte CV_Dl_C = 0x43;
        private const int CV_Dl_PacketSize = 1024;

        /// <summary>
        /// Set to stop the running download; each download clears it when it begins.
        /// </summary>
        public volatile Boolean CancelCommunication = false;
        /// <summary>
        /// How long, in ms, Update_Bin waits before it reads the answer of the enter-OTA command,
        /// unless a value is set for the run (Set_Temp__Cmn_ReadResponseInHead_Before_Delay…).
        /// </summary>
        public int Cmn_ReadResponseInHead_Before_Delay = 10 * 1000;

        private Boolean M_Temp_ReadResponseInHead_Before_Delay_UseId = false;
        private int M_Temp_ReadResponseInHead_Before_Delay = 0;
        private Control M_NoticeControl = null;
        private DownloadNoticeEvent M_NoticeHandler = null;

        #region Notices

        /// <summary>
        /// The downloads hand their notices to tmpfHandler, on the UI thread of tmpfControl.
        /// </summary>
        public void SetDownloadEvent(Control tmpfControl, DownloadNoticeEvent tmpfHandler)
        {
            this.M_NoticeControl = tmpfControl;
            this.M_NoticeHandler = tmpfHandler;
        }

        /// <summary>
        /// True: Update_Bin waits the value set by Set_Temp__Cmn_ReadResponseInHead_Before_Delay.
        /// </summary>
        public void Set_Temp__Cmn_ReadResponseInHead_Before_Delay_UseId(Boolean tmpfUseId)
        {
            this.M_Temp_ReadResponseInHead_Before_Delay_UseId = tmpfUseId;
        }

        /// <summary>
        /// The wait, in ms, for the run (see Set_Temp__Cmn_ReadResponseInHead_Before_Delay_UseId).
        /// </summary>
        public void Set_Temp__Cmn_ReadResponseInHead_Before_Delay(int tmpfDelay)
        {
            this.M_Temp_ReadResponseInHead_Before_Delay = tmpfDelay;
        }

        /// <summary>
        /// Hands a notice to the handler, and waits until the control's UI thread has taken it.
        /// </summary>
        private void RaiseNotice(DownloadNoticeEventType tmpfType, int tmpfTotal, int tmpfDone, String tmpfError)
        {
            DownloadNoticeEventArgs tmpArgs = new DownloadNoticeEventArgs(tmpfType, tmpfTotal, tmpfDone, tmpfError);

            if (M_NoticeHandler == null)
            {
                return;
            }
            if ((M_NoticeControl != null) && M_NoticeControl.InvokeRequired)
            {
                M_NoticeControl.Invoke(M_NoticeHandler, tmpArgs);
            }
            else
            {
                M_NoticeHandler(tmpArgs);
            }
        }

        #endregion

        #region Downloads

        /// <summary>
        /// The DFU file in packets, after the start command "dfu".
        /// </summary>
        public Boolean DFUUpdata(String tmpfFileName)
        {
            return DownloadFile(tmpfFileName, "dlstart \"dfu\" {0}", 0);
        }

        /// <summary>
        /// The X1 update file in packets, after the start command "x1".
        /// </summary>
        public Boolean Update_X1(String tmpfFileName)
        {
            return DownloadFile(tmpfFileName, "dlstart \"x1\" {0}", 0);
        }

        /// <summary>
        /// The download of the type "fjkdl83e": the plain packet download, the file in packets.
        /// </summary>
        public Boolean ks6ie8xm3(String tmpfFileName)
        {
            return DownloadFile(tmpfFileName, null, 0);
        }

        /// <summary>
        /// A DFU file that holds its own OTA commands: the file as it is, in packets.
        /// </summary>
        public Boolean BritetoDown_Dfu_WithDoOtaInPacket(String tmpfFileName)
        {
            return DownloadFile(tmpfFileName, null, 0);
        }

        /// <summary>
        /// A boot image that holds its own OTA commands: the file as it is, in packets.
        /// </summary>
        public Boolean BritetoDown_BootImage_WithDoOtaInPacket(String tmpfFileName)
        {
            return DownloadFile(tmpfFileName, null, 0);
        }

        /// <summary>
        /// A bin file: the enter-OTA command, its answer read after the delay (the one set for the
        /// run, or Cmn_ReadResponseInHead_Before_Delay), then the file as it is, in packets.
        /// </summary>
        public Boolean Update_Bin(String tmpfFileName)
        {
            return DownloadFile(tmpfFileName, "enterota", M_Temp_ReadResponseInHead_Before_Delay_UseId ? M_Temp_ReadResponseInHead_Before_Delay : Cmn_ReadResponseInHead_Before_Delay);
        }

        /// <summary>
        /// A package file: per package its 76-byte header (body size at bytes 4..7) as one packet,
        /// then its body in packets; tmpfCount is the packet total that the control worked out.
        /// </summary>
        public Boolean DownloadGeneral(String tmpfFileName, int tmpfCount)
        {
            return RunDownload(delegate
            {
                byte[] tmpData = File.ReadAllBytes(tmpfFileName);
                List<byte[]> tmpPackets = new List<byte[]>();
                int tmpPos = 0;
                int tmpSize;

                while (tmpPos + 76 <= tmpData.Length)
                {
                    tmpSize = Math.Min(BitConverter.ToInt32(tmpData, tmpPos + 4), tmpData.Length - tmpPos - 76);
                    AddPackets(tmpPackets, tmpData, tmpPos, 76);
                    AddPackets(tmpPackets, tmpData, tmpPos + 76, tmpSize);
                    tmpPos += 76 + tmpSize;
                }
                // A file cut short holds fewer packets than its headers gave the control to count.
                if ((tmpPackets.Count < tmpfCount) || (tmpPos < tmpData.Length))
                {
                    RaiseNotice(DownloadNoticeEventType.Error, tmpfCount, 0, "The file holds " + tmpPackets.Count + " of the " + tmpfCount + " packets that its headers announce.");
                    return false;
                }
                return SendPackets(tmpPackets, tmpfCount);
            });
        }

        /// <summary>
        /// The file by YMODEM (1024-byte blocks, CRC16): the command "ymodem", then the header
        /// block with the name and size, the blocks, EOT, and the empty header that ends the batch.
        /// </summary>
        public Boolean YModeDFU(String tmpfFileName)
        {
            return RunDownload(delegate
            {
                byte[] tmpData = File.ReadAllBytes(tmpfFileName);
                byte[] tmpHeader = Encoding.ASCII.GetBytes(Path.GetFileName(tmpfFileName) + "\0" + tmpData.Length);
                byte[] tmpBlock = new byte[128];
                int tmpTotal = (tmpData.Length + CV_Dl_PacketSize - 1) / CV_Dl_PacketSize;
                int tmpv;

                Array.Copy(tmpHeader, tmpBlock, Math.Min(tmpHeader.Length, 127));
                WriteDownloadText("ymodem");
                RaiseNotice(DownloadNoticeEventType.WhatWeShouldDo, tmpTotal, 0, "");
                if (!YModemWait(CV_Dl_C, "the YMODEM start") || !YModemBlock(0, tmpBlock) || !YModemWait(CV_Dl_C, "the YMODEM header"))
                {
                    return false;
                }
                for (int i = 0; i < tmpTotal; i++)
                {
                    if (CancelCommunication)
                    {
                        WriteData(new byte[] { CV_Dl_CAN, CV_Dl_CAN }, 2);
                        return false;
                    }
                    tmpBlock = new byte[CV_Dl_PacketSize];
                    for (int j = 0; j < tmpBlock.Length; j++)
                    {
                        tmpBlock[j] = 0x1A;
                    }
                    Array.Copy(tmpData, i * CV_Dl_PacketSize, tmpBlock, 0, Math.Min(CV_Dl_PacketSize, tmpData.Length - i * CV_Dl_PacketSize));
                    if (!YModemBlock(i + 1, tmpBlock))
                    {
                        return false;
                    }
                    RaiseNotice(DownloadNoticeEventType.CompleteOnePacket, tmpTotal, i + 1, "");
                }
                WriteData(new byte[] { CV_Dl_EOT }, 1);
                tmpv = YModemRead();
                if (tmpv == CV_Dl_NAK)
                {
                    WriteData(new byte[] { CV_Dl_EOT }, 1);
                    tmpv = YModemRead();
                }
                if (tmpv != CV_Dl_ACK)
                {
                    return YModemFail("the YMODEM end (EOT)");
                }
                return YModemWait(CV_Dl_C, "the YMODEM end (EOT)") && YModemBlock(0, new byte[128]);
            });
        }

        /// <summary>
        /// TSPL: DOWNLOAD F,"name",size, and the file's bytes; then ~!F, whose list of the
        /// printer's files must name the file. tmpfType is the control's DownFileType, one that
        /// no other download takes.
        /// </summary>
        public Boolean DownloadFontsTSPL(String tmpfFileName, String tmpfType)
        {
            return RunDownload(delegate
            {
                byte[] tmpData = File.ReadAllBytes(tmpfFileName);
                String tmpName = Path.GetFileName(tmpfFileName);
                byte[] tmpCmd = Encoding.ASCII.GetBytes("DOWNLOAD F,\"" + tmpName + "\"," + tmpData.Length + ",");
                byte[] tmpAnswer = new byte[4096];
                List<byte[]> tmpPackets = new List<byte[]>();
                int tmpLen;

                AddPackets(tmpPackets, tmpData, 0, tmpData.Length);
                RaiseNotice(DownloadNoticeEventType.WhatWeShouldDo, tmpPackets.Count, 0, "");
                WriteData(tmpCmd, tmpCmd.Length);
                for (int i = 0; i < tmpPackets.Count; i++)
                {
                    if (CancelCommunication)
                    {
                        return false;
                    }
                    WriteData(tmpPackets[i], tmpPackets[i].Length);
                    RaiseNotice(DownloadNoticeEventType.CompleteOnePacket, tmpPackets.Count, i + 1, "");
                }
                WriteData(Encoding.ASCII.GetBytes("~!F"), 3);
                tmpLen = ReadData(ref tmpAnswer);
                if (!("\r" + Encoding.ASCII.GetString(tmpAnswer, 0, tmpLen)).Contains("\r" + tmpName + "\r"))
                {
                    RaiseNotice(DownloadNoticeEventType.Error, tmpPackets.Count, tmpPackets.Count, "The printer does not list the file " + tmpName + ".");
                    return false;
                }
                return true;
            });
        }

        #endregion

        #region The shared packet routine

        /// <summary>
        /// The file in packets, after the start command tmpfStart ({0}: the file's size; null: none)
        /// whose answer is read after tmpfDelay ms.
        /// </summary>
        private Boolean DownloadFile(String tmpfFileName, String tmpfStart, int tmpfDelay)
        {
            return RunDownload(delegate
            {
                byte[] tmpData = File.ReadAllBytes(tmpfFileName);
                List<byte[]> tmpPackets = new List<byte[]>();

                AddPackets(tmpPackets, tmpData, 0, tmpData.Length);
                if (tmpfStart != null)
                {
                    WriteDownloadText(String.Format(tmpfStart, tmpData.Length));
                    if (!ReadAck(tmpfDelay, "the start command"))
                    {
                        return false;
                    }
                }
                return SendPackets(tmpPackets, tmpPackets.Count);
            });
        }

        /// <summary>
        /// Runs a download: clears CancelCommunication, opens the port when it is closed (and closes
        /// it again), drops old answers; an exception (a file that cannot be read, a lost
        /// connection) ends it with an Error notice.
        /// </summary>
        private Boolean RunDownload(Func<Boolean> tmpfBody)
        {
            Boolean tmpIsOpen = IsPortOpen;

            CancelCommunication = false;
            try
            {
                if (!tmpIsOpen)
                {
                    OpenPort();
                }
                ReadOldData();
                return tmpfBody();
            }
            catch (Exception gE)
            {
                RaiseNotice(DownloadNoticeEventType.Error, 0, 0, gE.Message);
                return false;
            }
            finally
            {
                if (!tmpIsOpen)
                {
                    ClosePort();
                }
            }
        }

        /// <summary>
        /// Sends the packets numbered 1..tmpfTotal, each acknowledged by the printer before the next:
        /// a WhatWeShouldDo notice first, a CompleteOnePacket notice per packet, an Error notice
        /// when the printer refuses one or does not answer. Stops (false) when CancelCommunication
        /// is set.
        /// </summary>
        private Boolean SendPackets(List<byte[]> tmpfPackets, int tmpfTotal)
        {
            byte[] tmpHead = Command_Key.GetHead("dlpacket");
            byte[] tmpFrame;

            RaiseNotice(DownloadNoticeEventType.WhatWeShouldDo, tmpfTotal, 0, "");
            for (int i = 0; i < tmpfPackets.Count; i++)
            {
                if (CancelCommunication)
                {
                    return false;
                }
                tmpFrame = new byte[tmpHead.Length + 6 + tmpfPackets[i].Length + 2];
                tmpHead.CopyTo(tmpFrame, 0);
                PutUShort(tmpFrame, tmpHead.Length, i + 1);
                PutUShort(tmpFrame, tmpHead.Length + 2, tmpfTotal);
                PutUShort(tmpFrame, tmpHead.Length + 4, tmpfPackets[i].Length);
                tmpfPackets[i].CopyTo(tmpFrame, tmpHead.Length + 6);
                PutUShort(tmpFrame, tmpFrame.Length - 2, Crc16(tmpfPackets[i]));
                WriteData(tmpFrame, tmpFrame.Length);
                if (!ReadAck(0, "packet " + (i + 1)))
                {
                    return false;
                }
                RaiseNotice(DownloadNoticeEventType.CompleteOnePacket, tmpfTotal, i + 1, "");
            }
            return true;
        }

        /// <summary>
        /// Reads the printer's answer after tmpfDelay ms: true for ACK; for NAK and its reason, or
        /// for no answer, an Error notice and false.
        /// </summary>
        private Boolean ReadAck(int tmpfDelay, String tmpfWhat)
        {
            byte[] tmpAnswer = new byte[256];
            int tmpLen = ReadData(ref tmpAnswer, 0, 1, tmpfDelay, false);

            if ((tmpLen == 1) && (tmpAnswer[0] == CV_Dl_ACK))
            {
                return true;
            }
            if (tmpLen == 0)
            {
                RaiseNotice(DownloadNoticeEventType.Error, 0, 0, "The printer did not answer " + tmpfWhat + ".");
                return false;
            }
            tmpLen += ReadData(ref tmpAnswer, 1, tmpAnswer.Length - 1, 0, false);
            RaiseNotice(DownloadNoticeEventType.Error, 0, 0, "The printer refused " + tmpfWhat + ": " + Encoding.ASCII.GetString(tmpAnswer, 1, tmpLen - 1).TrimEnd('\0'));
            return false;
        }

        /// <summary>
        /// Adds tmpfCount bytes of tmpfData from tmpfOffset to the list, in packets of 1024 bytes.
        /// </summary>
        private static void AddPackets(List<byte[]> tmpfPackets, byte[] tmpfData, int tmpfOffset, int tmpfCount)
        {
            byte[] tmpPacket;

            for (int i = 0; i < tmpfCount; i += CV_Dl_PacketSize)
            {
                tmpPacket = new byte[Math.Min(CV_Dl_PacketSize, tmpfCount - i)];
                Array.Copy(tmpfData, tmpfOffset + i, tmpPacket, 0, tmpPacket.Length);
                tmpfPackets.Add(tmpPacket);
            }
        }

        /// <summary>
        /// Sends ESC FS &amp; " V1 " tmpfText CR LF.
        /// </summary>
        private void WriteDownloadText(String tmpfText)
        {
            byte[] tmpData = Command_Key.GetHead(tmpfText);

            WriteData(tmpData, tmpData.Length);
        }

        /// <summary>
        /// Puts tmpfValue at tmpfPos as two bytes, low byte first.
        /// </summary>
        private static void PutUShort(byte[] tmpfData, int tmpfPos, int tmpfValue)
        {
            tmpfData[tmpfPos] = (byte)(tmpfValue & 0xFF);
            tmpfData[tmpfPos + 1] = (byte)((tmpfValue >> 8) & 0xFF);
        }

        /// <summary>
        /// CRC16 as XMODEM/YMODEM have it (polynomial 0x1021, start 0).
        /// </summary>
        private static ushort Crc16(byte[] tmpfData)
        {
            int tmpCrc = 0;

            foreach (byte tmpv in tmpfData)
            {
                tmpCrc ^= tmpv << 8;
                for (int i = 0; i < 8; i++)
                {
                    tmpCrc = ((tmpCrc & 0x8000) != 0) ? ((tmpCrc << 1) ^ 0x1021) : (tmpCrc << 1);
                }
            }
            return (ushort)(tmpCrc & 0xFFFF);
        }

        #endregion

        #region YMODEM

        /// <summary>
        /// One block (128 bytes: SOH, else STX), number, its complement, data, CRC16 (high, low);
        /// sent again on NAK, up to 10 times.
        /// </summary>
        private Boolean YModemBlock(int tmpfNumber, byte[] tmpfData)
        {
            byte[] tmpFrame = new byte[3 + tmpfData.Length + 2];
            ushort tmpCrc = Crc16(tmpfData);

            tmpFrame[0] = (tmpfData.Length == 128) ? CV_Dl_SOH : CV_Dl_STX;
            tmpFrame[1] = (byte)tmpfNumber;
            tmpFrame[2] = (byte)(255 - (byte)tmpfNumber);
            tmpfData.CopyTo(tmpFrame, 3);
            tmpFrame[tmpFrame.Length - 2] = (byte)(tmpCrc >> 8);
            tmpFrame[tmpFrame.Length - 1] = (byte)(tmpCrc & 0xFF);
            for (int i = 0; i < 10; i++)
            {
                WriteData(tmpFrame, tmpFrame.Length);
                int tmpv = YModemRead();

                if (tmpv == CV_Dl_ACK)
                {
                    return true;
                }
                if (tmpv != CV_Dl_NAK)
                {
                    break;
                }
            }
            return YModemFail("YMODEM block " + tmpfNumber);
        }

        /// <summary>
        /// Reads the byte tmpfWhat waits for; else fails.
        /// </summary>
        private Boolean YModemWait(byte tmpfByte, String tmpfWhat)
        {
            return (YModemRead() == tmpfByte) || YModemFail(tmpfWhat);
        }

        /// <summary>
        /// One byte from the printer; -1 when none came.
        /// </summary>
        private int YModemRead()
        {
            byte[] tmpAnswer = new byte[1];

            return (ReadData(ref tmpAnswer, 0, 1, 0, false) == 1) ? tmpAnswer[0] : -1;
        }

        /// <summary>
        /// Ends the transfer (CAN CAN) with an Error notice; false.
        /// </summary>
        private Boolean YModemFail(String tmpfWhat)
        {
            WriteData(new byte[] { CV_Dl_CAN, CV_Dl_CAN }, 2);
            RaiseNotice(DownloadNoticeEventType.Error, 0, 0, "The printer did not take " + tmpfWhat + ".");
            return false;
        }

        #endregion
    }
}
