using System;
using System.Net.Sockets;
using System.Threading;

namespace BRITETO.Printer
{
    /// <summary>
    /// The printer and its port: a TCP connection to the printer's network address, which the
    /// start sets. Network receipt printers take on it the same bytes as on their other ports.
    /// </summary>
    public partial class BasePrinter
    {
        /// <summary>
        /// The model name that the windows test against the GlobalConst model lists.
        /// </summary>
        public String ModelName = "";
        /// <summary>
        /// The printer's network address, host:port.
        /// </summary>
        public String PortAddress = "127.0.0.1:9100";
        /// <summary>
        /// How long, in ms, a read waits for the first byte of an answer.
        /// </summary>
        public int ReadTimeout = 1000;
        /// <summary>
        /// How long, in ms, a read waits for more bytes once an answer has begun.
        /// </summary>
        public int ReadGapTimeout = 100;

        private TcpClient M_TcpClient = null;
        private NetworkStream M_NetStream = null;

        /// <summary>
        /// The ESC/POS code tables: the caption shown, and the table number the printer takes.
        /// </summary>
        private static readonly String[,] M_CodeTables = new String[,] {
            { "PC437(USA:Standard Europe)", "0" }, { "Katakana", "1" }, { "PC850(Multilingual)", "2" },
            { "PC860(Portuguese)", "3" }, { "PC863(Canadian-French)", "4" }, { "PC865(Nordic)", "5" },
            { "WPC1251(Cyrillic)", "6" }, { "PC866(Cyrillic #2)", "7" }, { "MIK(Cyrillic/Bulgarian)", "8" },
            { "CP755(East Europe,Latvian 2)", "9" }, { "Iran", "10" }, { "CP862(Hebrew)", "15" },
            { "WPC1252(Latin I)", "16" }, { "WPC1253(Greek)", "17" }, { "PC852(Latina 2)", "18" },
            { "PC858(Multilingual Latin I+Euro)", "19" }, { "Iran II", "20" }, { "Latvian", "21" },
            { "PC864(Arabic)", "22" }, { "ISO-8859-1(West Europe)", "23" }, { "PC737(Greek)", "24" },
            { "WPC1257(Baltic)", "25" }, { "Thai", "26" }, { "PC720(Arabic)", "27" },
            { "PC855", "28" }, { "PC857(Turkish)", "29" }, { "WPC1250(Central Europe)", "30" },
            { "PC775", "31" }, { "WPC1254(Turkish)", "32" }, { "WPC1255(Hebrew)", "33" },
            { "WPC1256(Arabic)", "34" }, { "WPC1258(Vietnam)", "35" }, { "ISO-8859-2(Latin 2)", "36" },
            { "ISO-8859-3(Latin 3)", "37" }, { "ISO-8859-4(Baltic)", "38" }, { "ISO-8859-5(Cyrillic)", "39" },
            { "ISO-8859-6(Arabic)", "40" }, { "ISO-8859-7(Greek)", "41" }, { "ISO-8859-8(Hebrew)", "42" },
            { "ISO-8859-9(Turkish)", "43" }, { "ISO-8859-15(Latin 9)", "44" }, { "Thai2", "45" },
            { "PC856", "46" }, { "Cp874", "47" }, { "PC747", "48" },
            { "WPC1250", "49" }, { "PC3840(IBM-Russian)", "50" }, { "Hebrew old", "51" } };

        public BasePrinter(String strModelName)
        {
            this.ModelName = strModelName;
        }

        /// <summary>
        /// True while the connection to the printer is open.
        /// </summary>
        public Boolean IsPortOpen
        {
            get
            {
                return (M_TcpClient != null) && M_TcpClient.Connected;
            }
        }

        /// <summary>
        /// Connects to the printer's address. Throws when nothing answers there.
        /// </summary>
        public void OpenPort()
        {
            String tmpHost = PortAddress;
            int tmpPort = 9100;
            int tmpPos = PortAddress.LastIndexOf(':');

            if (tmpPos > 0)
            {
                tmpHost = PortAddress.Substring(0, tmpPos);
                tmpPort = int.Parse(PortAddress.Substring(tmpPos + 1));
            }
            ClosePort();
            try
            {
                M_TcpClient = new TcpClient();
                M_TcpClient.NoDelay = true;
                M_TcpClient.Connect(tmpHost, tmpPort);
                M_NetStream = M_TcpClient.GetStream();
            }
            catch (Exception gE)
            {
                ClosePort();
                throw new Exception("The printer at " + PortAddress + " does not answer: " + gE.Message, gE);
            }
        }

        public void ClosePort()
        {
            if (M_NetStream != null)
            {
                M_NetStream.Close();
                M_NetStream = null;
            }
            if (M_TcpClient != null)
            {
                M_TcpClient.Close();
                M_TcpClient = null;
            }
        }

        /// <summary>
        /// Sends the first tmpfLen bytes of tmpfData to the printer.
        /// </summary>
        public void WriteData(byte[] tmpfData, int tmpfLen)
        {
            if (!IsPortOpen)
            {
                throw new Exception("The port to the printer is not open.");
            }
            M_NetStream.Write(tmpfData, 0, tmpfLen);
            M_NetStream.Flush();
        }

        /// <summary>
        /// Reads the printer's answer into tmpfData; returns how many bytes came (0 when none came
        /// within the timeout).
        /// </summary>
        public int ReadData(ref byte[] tmpfData)
        {
            return ReadData(ref tmpfData, 0, tmpfData.Length, 0, false);
        }

        /// <summary>
        /// Reads up to tmpfCount bytes into tmpfData from tmpfOffset, after waiting tmpfDelay ms.
        /// The read ends when the count is reached, when the answer pauses, or at the timeout;
        /// with tmpfWaitAll it goes on through pauses until the count or the timeout.
        /// </summary>
        public int ReadData(ref byte[] tmpfData, int tmpfOffset, int tmpfCount, int tmpfDelay, Boolean tmpfWaitAll)
        {
            int tmpRead = 0;
            int tmpN;
            DateTime tmpEnd;

            if (tmpfDelay > 0)
            {
                Thread.Sleep(tmpfDelay);
            }
            if (!IsPortOpen)
            {
                throw new Exception("The port to the printer is not open.");
            }
            tmpEnd = DateTime.Now.AddMilliseconds(ReadTimeout);
            while (tmpRead < tmpfCount)
            {
                if (M_NetStream.DataAvailable)
                {
                    tmpN = M_NetStream.Read(tmpfData, tmpfOffset + tmpRead, tmpfCount - tmpRead);
                    if (tmpN <= 0)
                    {
                        break;
                    }
                    tmpRead += tmpN;
                    if (!tmpfWaitAll)
                    {
                        tmpEnd = DateTime.Now.AddMilliseconds(ReadGapTimeout);
                    }
                    continue;
                }
                if (DateTime.Now >= tmpEnd)
                {
                    break;
                }
                Thread.Sleep(5);
            }
            return tmpRead;
        }

        /// <summary>
        /// Drops whatever the printer sent that nobody read.
        /// </summary>
        public void ReadOldData()
        {
            byte[] tmpBuf = new byte[256];

            Thread.Sleep(20);
            while (IsPortOpen && M_NetStream.DataAvailable)
            {
                M_NetStream.Read(tmpBuf, 0, tmpBuf.Length);
            }
        }

        /// <summary>
        /// Sends the DIP query and returns the printer's two DIP bytes.
        /// </summary>
        public byte[] GetDIP(byte[] tmpfCmd)
        {
            byte[] tmpDip = new byte[2];

            WriteData(tmpfCmd, tmpfCmd.Length);
            if (ReadData(ref tmpDip) != 2)
            {
                throw new Exception("The printer did not send its DIP settings.");
            }
            return tmpDip;
        }

        /// <summary>
        /// Asks the printer its firmware version (GS I A); opens and closes the port when it was
        /// closed. Returns "" when the printer does not answer, or nothing answers at its address.
        /// </summary>
        public String GetVersionESC()
        {
            Boolean tmpIsOpen = IsPortOpen;
            byte[] tmpCmd = new byte[] { 0x1D, 0x49, 0x41 };
            byte[] tmpAnswer = new byte[32];
            int tmpLen;

            try
            {
                if (!tmpIsOpen)
                {
                    OpenPort();
                }
                WriteData(tmpCmd, tmpCmd.Length);
                tmpLen = ReadData(ref tmpAnswer);
                return GlobalCmnVar.BytesToStr_ByAscii(tmpAnswer, 0, tmpLen);
            }
            catch (Exception)
            {
                return "";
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
        /// True when the printer's firmware version is at least tmpfVersion.
        /// </summary>
        public Boolean MoreVersionESC(String tmpfVersion)
        {
            return CompareVersion(GetVersionESC(), tmpfVersion) >= 0;
        }

        /// <summary>
        /// Compares two versions part by part as numbers ("2.0.26" is below "2.00.27"); a missing
        /// or non-numeric part counts as 0.
        /// </summary>
        public static int CompareVersion(String tmpfA, String tmpfB)
        {
            String[] tmpA = tmpfA.Trim().Split('.');
            String[] tmpB = tmpfB.Trim().Split('.');
            int tmpvA, tmpvB;

            for (int i = 0; i < Math.Max(tmpA.Length, tmpB.Length); i++)
            {
                tmpvA = 0;
                tmpvB = 0;
                if (i < tmpA.Length)
                {
                    int.TryParse(tmpA[i], out tmpvA);
                }
                if (i < tmpB.Length)
                {
                    int.TryParse(tmpB[i], out tmpvB);
                }
                if (tmpvA != tmpvB)
                {
                    return tmpvA < tmpvB ? -1 : 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// With a caption and an empty value, returns the code table number of that caption; with
        /// an empty caption and a table number, returns its caption. "" when it is not found.
        /// </summary>
        public String GetCodeTableIndex(String tmpfCaption, String tmpfValue)
        {
            for (int i = 0; i < M_CodeTables.GetLength(0); i++)
            {
                if (String.IsNullOrEmpty(tmpfValue))
                {
                    if (M_CodeTables[i, 0] == tmpfCaption)
                    {
                        return M_CodeTables[i, 1];
                    }
                }
                else if (String.IsNullOrEmpty(tmpfCaption) && (M_CodeTables[i, 1] == tmpfValue))
                {
                    return M_CodeTables[i, 0];
                }
            }
            return "";
        }
    }
}
