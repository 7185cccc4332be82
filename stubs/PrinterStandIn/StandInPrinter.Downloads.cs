// A stand-in for the receipt printer (a device), not the real thing. This file takes the
// program's downloads (firmware, packages, fonts), keeps what it received in Downloads and prints
// each file's size and CRC16. The frames ("Head(x)" = 1B 1C 26 " V1 " x CR LF; numbers little-endian
// unless YMODEM says otherwise; ACK 06, NAK 15):
// - Head(dlstart "dfu" <size>) / Head(dlstart "x1" <size>): a start command; the next packet 1
//   begins a file of that kind. Answer ACK.
// - Head(enterota): enter OTA (Update_Bin); the next packet 1 begins a "bin" file. Answer ACK.
// - Head(dlpacket) n(2) total(2) len(2) data[len] crc(2): packet n of total (len <= 1024; crc is
//   CRC16 0x1021/0 of data). Answer ACK, or NAK + reason text + 00 (bad CRC, or the packet that
//   RefusePacket names). Packet 1 begins a file (kind "plain" without a start command); packet
//   n == total ends it.
// - Head(ymodem): answer 'C', then YMODEM as published: SOH/STX blocks (number, its complement,
//   128/1024 bytes, CRC16 high first), block 0 = name 00 size 00; ACK each (NAK on a bad CRC or
//   the refused block), EOT -> NAK, EOT -> ACK 'C', empty block 0 -> ACK; CAN CAN ends it.
// - TSPL: DOWNLOAD F,"name",size, then size bytes: stored, no answer. ~!F: answer the names of the
//   TSPL files, each + 0D, then 1A.

using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace BRITETO.StandIn
{
    /// <summary>
    /// A file that the stand-in received: its kind ("dfu", "x1", "bin", "plain", "ymodem",
    /// "tspl"), its name (YMODEM and TSPL) and its bytes.
    /// </summary>
    public class StandInDownload
    {
        public String Kind;
        public String Name;
        public byte[] Data;
    }

    public partial class StandInPrinter
    {
        private const byte CV_SOH = 0x01;
        private const byte CV_STX = 0x02;
        private const byte CV_EOT = 0x04;
        private const byte CV_ACK = 0x06;
        private const byte CV_NAK = 0x15;
        private const byte CV_CAN = 0x18;

        /// <summary>
        /// The files received, in order.
        /// </summary>
        public readonly List<StandInDownload> Downloads = new List<StandInDownload>();
        /// <summary>
        /// The packets and YMODEM data blocks taken.
        /// </summary>
        public int PacketCount = 0;
        /// <summary>
        /// The packet (or YMODEM data block) number that the stand-in refuses; 0: none.
        /// </summary>
        public int RefusePacket = 0;
        /// <summary>
        /// The reason sent with the NAK of the refused packet.
        /// </summary>
        public String RefuseReason = "flash write error";
        /// <summary>
        /// The pause, in ms, before each packet is answered.
        /// </summary>
        public int PacketDelay = 0;

        private String M_DlKind = null;
        private MemoryStream M_DlData = null;
        private String M_DlDataKind = null;

        /// <summary>
        /// dlstart, enterota, dlpacket, ymodem.
        /// </summary>
        [StandInHandler]
        private Boolean DlText(String tmpfVerb, String tmpfArgs, FrameReader tmpfReader)
        {
            int tmpPos = 0;

            if (tmpfVerb == "dlstart" || tmpfVerb == "enterota")
            {
                lock (SyncRoot)
                {
                    M_DlKind = (tmpfVerb == "enterota") ? "bin" : ReadQuoted(tmpfArgs, ref tmpPos);
                }
                Log(tmpfVerb + " " + tmpfArgs + " -> 06");
                Answer(new byte[] { CV_ACK });
            }
            else if (tmpfVerb == "dlpacket")
            {
                DlPacket(tmpfReader);
            }
            else if (tmpfVerb == "ymodem")
            {
                DlYModem(tmpfReader);
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// dlpacket: keeps the packet and answers ACK, or NAK and the reason.
        /// </summary>
        private void DlPacket(FrameReader tmpfReader)
        {
            ushort tmpNumber = tmpfReader.ReadUShort();
            ushort tmpTotal = tmpfReader.ReadUShort();
            byte[] tmpData = tmpfReader.ReadBytes(tmpfReader.ReadUShort());
            ushort tmpCrc = tmpfReader.ReadUShort();
            String tmpRefused = null;
            byte[] tmpFile = null;

            Thread.Sleep(PacketDelay);
            lock (SyncRoot)
            {
                if (Crc16(tmpData) != tmpCrc)
                {
                    tmpRefused = "bad CRC";
                }
                else if (tmpNumber == RefusePacket)
                {
                    tmpRefused = RefuseReason;
                }
                else
                {
                    if ((tmpNumber == 1) || (M_DlData == null))
                    {
                        M_DlData = new MemoryStream();
                        M_DlDataKind = M_DlKind ?? "plain";
                        M_DlKind = null;
                    }
                    M_DlData.Write(tmpData, 0, tmpData.Length);
                    PacketCount++;
                    if (tmpNumber == tmpTotal)
                    {
                        tmpFile = M_DlData.ToArray();
                        M_DlData = null;
                    }
                }
            }
            if (tmpRefused != null)
            {
                Log(String.Format("dlpacket {0}/{1} refused: {2}", tmpNumber, tmpTotal, tmpRefused));
                Answer(WithNak(tmpRefused));
                return;
            }
            Log(String.Format("dlpacket {0}/{1}, {2} bytes -> 06", tmpNumber, tmpTotal, tmpData.Length));
            Answer(new byte[] { CV_ACK });
            if (tmpFile != null)
            {
                AddDownload(M_DlDataKind, null, tmpFile);
            }
        }

        /// <summary>
        /// Receives one YMODEM batch of one file.
        /// </summary>
        private void DlYModem(FrameReader tmpfReader)
        {
            MemoryStream tmpData = new MemoryStream();
            String[] tmpHeader = null;
            Boolean tmpEot = false;
            int tmpBlocks = 0;
            byte tmpLead;

            Log("ymodem -> 43 ('C')");
            Answer(new byte[] { (byte)'C' });
            while (true)
            {
                tmpLead = tmpfReader.ReadByte();
                if (tmpLead == CV_CAN)
                {
                    tmpfReader.ReadByte();
                    Log("ymodem: cancelled by the sender (CAN CAN)");
                    return;
                }
                if (tmpLead == CV_EOT)
                {
                    Log("ymodem: EOT -> " + (tmpEot ? "06 43" : "15"));
                    if (tmpEot)
                    {
                        AddDownload("ymodem", tmpHeader[0], tmpData.ToArray(), int.Parse(tmpHeader[1]));
                        Answer(new byte[] { CV_ACK, (byte)'C' });
                    }
                    else
                    {
                        Answer(new byte[] { CV_NAK });
                    }
                    tmpEot = true;
                    continue;
                }
                if ((tmpLead != CV_SOH) && (tmpLead != CV_STX))
                {
                    Log("ymodem: ended by " + Hex(new byte[] { tmpLead }));
                    return;
                }
                byte tmpNumber = tmpfReader.ReadByte();
                byte tmpNumberComplement = tmpfReader.ReadByte();
                byte[] tmpBlock = tmpfReader.ReadBytes((tmpLead == CV_SOH) ? 128 : 1024);
                int tmpCrc = (tmpfReader.ReadByte() << 8) | tmpfReader.ReadByte();

                if (((tmpNumber + tmpNumberComplement) != 255) || (Crc16(tmpBlock) != tmpCrc) || ((tmpNumber != 0) && (tmpBlocks + 1 == RefusePacket)))
                {
                    Log("ymodem: block " + tmpNumber + " refused -> 15");
                    Answer(new byte[] { CV_NAK });
                }
                else if ((tmpNumber == 0) && tmpEot)
                {
                    Log("ymodem: end of batch -> 06");
                    Answer(new byte[] { CV_ACK });
                    return;
                }
                else if ((tmpNumber == 0) && (tmpHeader == null))
                {
                    tmpHeader = M_Latin1.GetString(tmpBlock).Split('\0');
                    Log("ymodem: header \"" + tmpHeader[0] + "\" size " + tmpHeader[1] + " -> 06 43");
                    Answer(new byte[] { CV_ACK, (byte)'C' });
                }
                else
                {
                    if (tmpNumber == (byte)(tmpBlocks + 1))
                    {
                        tmpData.Write(tmpBlock, 0, tmpBlock.Length);
                        tmpBlocks++;
                        lock (SyncRoot)
                        {
                            PacketCount++;
                        }
                    }
                    Log("ymodem: block " + tmpNumber + " -> 06");
                    Answer(new byte[] { CV_ACK });
                }
            }
        }

        /// <summary>
        /// TSPL: DOWNLOAD (lead 'D') and ~!F (lead '~').
        /// </summary>
        [StandInHandler]
        private Boolean DlTspl(byte[] tmpfHead, FrameReader tmpfReader)
        {
            StringBuilder tmpText = new StringBuilder();
            int tmpQuotes = 0;
            char tmpc;

            if ((tmpfHead.Length == 1) && (tmpfHead[0] == (byte)'~'))
            {
                tmpfReader.ReadBytes(2);
                lock (SyncRoot)
                {
                    foreach (StandInDownload tmpFile in Downloads)
                    {
                        if (tmpFile.Kind == "tspl")
                        {
                            tmpText.Append(tmpFile.Name + "\r");
                        }
                    }
                }
                Log("~!F -> \"" + tmpText.ToString().Replace("\r", "\\r") + "\" 1A");
                Answer(M_Latin1.GetBytes(tmpText.ToString() + "\x1A"));
                return true;
            }
            if ((tmpfHead.Length != 1) || (tmpfHead[0] != (byte)'D'))
            {
                return false;
            }
            tmpText.Append('D');
            while (tmpQuotes < 2)
            {
                tmpc = (char)tmpfReader.ReadByte();
                tmpText.Append(tmpc);
                tmpQuotes += (tmpc == '"') ? 1 : 0;
            }
            tmpfReader.ReadByte();
            String tmpSize = "";
            while ((tmpc = (char)tmpfReader.ReadByte()) != ',')
            {
                tmpSize += tmpc;
            }
            Log("TSPL " + tmpText + "," + tmpSize + ",");
            String tmpName = tmpText.ToString().Substring(tmpText.ToString().IndexOf('"')).Trim('"');
            AddDownload("tspl", tmpName, tmpfReader.ReadBytes(int.Parse(tmpSize)));
            return true;
        }

        /// <summary>
        /// Keeps a received file (cut to tmpfSize when given) and prints its size and CRC16.
        /// </summary>
        private void AddDownload(String tmpfKind, String tmpfName, byte[] tmpfData, int tmpfSize = -1)
        {
            StandInDownload tmpFile = new StandInDownload();

            tmpFile.Kind = tmpfKind;
            tmpFile.Name = tmpfName;
            tmpFile.Data = new byte[(tmpfSize < 0) ? tmpfData.Length : tmpfSize];
            Array.Copy(tmpfData, tmpFile.Data, tmpFile.Data.Length);
            lock (SyncRoot)
            {
                Downloads.Add(tmpFile);
            }
            Log(String.Format("received {0} file{1}: {2} bytes, CRC16 0x{3:X4}", tmpfKind, (tmpfName == null) ? "" : " \"" + tmpfName + "\"", tmpFile.Data.Length, Crc16(tmpFile.Data)));
        }

        /// <summary>
        /// NAK, the reason, 0.
        /// </summary>
        private static byte[] WithNak(String tmpfReason)
        {
            byte[] tmpData = WithZero(" " + tmpfReason);

            tmpData[0] = CV_NAK;
            return tmpData;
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
    }
}
