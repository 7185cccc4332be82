// A stand-in for the receipt printer (a device), not the real thing: a small TCP server on
// 127.0.0.1 that keeps the printer's state in memory and answers from that state the frames that
// BasePrinter, Command_Key and PrinterGDS send (their class comments give the frames). Firmware
// download frames are added in another file of this partial class (see StandInHandlerAttribute).

using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;

namespace BRITETO.StandIn
{
    /// <summary>
    /// Marks a method of StandInPrinter, in any of its partial files, as an extra handler: the
    /// constructor adds it to FrameHandlers when it has the FrameHandler signature, or to
    /// TextHandlers when it has the TextHandler signature.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class StandInHandlerAttribute : Attribute
    {
    }

    /// <summary>
    /// Handles a frame that the built-in dispatcher does not know. tmpfHead holds the bytes already
    /// read: the lead byte, and the bytes after it that the dispatcher read before it found the
    /// frame unknown (for example 1B 40, or 1D 49 xx). The handler reads the rest of its frame
    /// from tmpfReader, answers with StandInPrinter.Answer when the frame asks for an answer, and
    /// returns true; it returns false, having read nothing, when the frame is not its.
    /// </summary>
    public delegate Boolean FrameHandler(byte[] tmpfHead, FrameReader tmpfReader);

    /// <summary>
    /// Handles an ESC FS &amp; text frame whose verb the dispatcher does not know. tmpfVerb is the
    /// word after "V1 ", tmpfArgs the rest of the line (bytes kept one to one as chars); bytes that
    /// follow the CR LF are read from tmpfReader. Returns true when the frame is its.
    /// </summary>
    public delegate Boolean TextHandler(String tmpfVerb, String tmpfArgs, FrameReader tmpfReader);

    /// <summary>
    /// The stand-in printer: listens on 127.0.0.1, serves one connection at a time on a background
    /// thread and goes on after a client closes. Every answer is computed from the state below.
    /// The server thread changes that state under SyncRoot; lock SyncRoot too when touching the
    /// collections directly while it runs, or use the Get…/Set… methods, which lock.
    /// </summary>
    public partial class StandInPrinter
    {
        private const String CV_GlintDelayTimes = "glint_delay_times";
        private const String CV_Utf8Input = "utf8_input";
        private const String CV_Decode = "decode";
        private const String CV_GetMach = "get_mach";
        private const String CV_SaveParamZone = "save_param_zone";
        private const String CV_ResetPrinter = "reset_printer";
        private const String CV_UnlockPara = "unlock_para";
        private const String CV_CodePage = "code_page";

        #region State

        /// <summary>
        /// The lock around all of the state.
        /// </summary>
        public readonly object SyncRoot = new object();
        /// <summary>
        /// The GDS values by name, as text; a name not here reads as "". It starts with the
        /// factory code page.
        /// </summary>
        public readonly Dictionary<String, String> Gds = new Dictionary<String, String> { { CV_CodePage, "936" } };
        /// <summary>
        /// The GS ( E settings: setting a to n; a setting not here reads as 0.
        /// </summary>
        public readonly Dictionary<int, int> Settings = new Dictionary<int, int>();
        /// <summary>
        /// Keys whose setkey writes the printer refuses (not stored; getkeyres answers 0).
        /// </summary>
        public readonly HashSet<ushort> RefusedKeys = new HashSet<ushort>();
        /// <summary>
        /// The two DIP bytes.
        /// </summary>
        public readonly byte[] Dip = new byte[2];
        /// <summary>
        /// The firmware version that GS I A answers.
        /// </summary>
        public String Version = "2.0.30";
        /// <summary>
        /// The machine code that getval "get_mach" answers.
        /// </summary>
        public String MachineCode = "BT0001";
        /// <summary>
        /// The language set by DC2 ( S.
        /// </summary>
        public int Language = 0;
        /// <summary>
        /// How many times doactive "save_param_zone" came.
        /// </summary>
        public int SaveCount = 0;
        /// <summary>
        /// How many times doactive "reset_printer" came.
        /// </summary>
        public int ResetCount = 0;
        /// <summary>
        /// True once doactive "unlock_para" came.
        /// </summary>
        public Boolean Unlocked = false;
        /// <summary>
        /// True between GS ( E function 1 (enter) and function 2 (leave).
        /// </summary>
        public Boolean SettingsMode = false;
        /// <summary>
        /// The TP806L AD threshold, set by GS I L and read by GS I l.
        /// </summary>
        public ushort AdThreshold = 0;

        /// <summary>
        /// The key values by area * 65536 + key.
        /// </summary>
        private readonly Dictionary<int, byte[]> M_Keys = new Dictionary<int, byte[]>();
        /// <summary>
        /// The factory values, in every area, of the keys whose 0 the settings windows do not
        /// offer: density 3, paper width 576 dots, 9600 baud, 8 data bits, buzzer volume 3,
        /// speaker volume 4, protocol ESC (7).
        /// </summary>
        private static readonly Dictionary<ushort, byte[]> M_FactoryKeys = new Dictionary<ushort, byte[]> {
            { 0x0101, new byte[] { 3 } }, { 0x0102, BitConverter.GetBytes((short)576) }, { 0x0107, BitConverter.GetBytes(9600) },
            { 0x0108, new byte[] { 8 } }, { 0x0112, new byte[] { 3 } }, { 0x0115, new byte[] { 4 } }, { 0x0121, new byte[] { 7 } } };
        /// <summary>
        /// For each key written, whether its last write was stored (true) or refused (false).
        /// </summary>
        private readonly Dictionary<ushort, Boolean> M_KeyDone = new Dictionary<ushort, Boolean>();

        #endregion

        /// <summary>
        /// Handlers tried in order for frames that the dispatcher does not know.
        /// </summary>
        public readonly List<FrameHandler> FrameHandlers = new List<FrameHandler>();
        /// <summary>
        /// Handlers tried in order for ESC FS &amp; text verbs that the dispatcher does not know.
        /// </summary>
        public readonly List<TextHandler> TextHandlers = new List<TextHandler>();

        private static readonly Encoding M_Latin1 = Encoding.GetEncoding(28591);
        private readonly object M_ClientLock = new object();
        private TcpListener M_Listener = null;
        private Thread M_Thread = null;
        private TcpClient M_Client = null;
        private NetworkStream M_Stream = null;
        private volatile Boolean M_Running = false;
        private int M_Port;

        /// <summary>
        /// A stand-in that will listen on tmpfPort (0: any free port; see Port after Start).
        /// </summary>
        public StandInPrinter(int tmpfPort)
        {
            this.M_Port = tmpfPort;
            AddMarkedHandlers();
        }

        /// <summary>
        /// The port listened on: after Start, the actual one.
        /// </summary>
        public int Port
        {
            get
            {
                return M_Port;
            }
        }

        #region State access

        /// <summary>
        /// The stored bytes of (area, key), a copy; its factory value, or null, when the key has
        /// no value yet.
        /// </summary>
        public byte[] GetKey(byte tmpfArea, ushort tmpfKey)
        {
            byte[] tmpData;

            lock (SyncRoot)
            {
                if (!M_Keys.TryGetValue(KeyId(tmpfArea, tmpfKey), out tmpData) && !M_FactoryKeys.TryGetValue(tmpfKey, out tmpData))
                {
                    return null;
                }
                return (byte[])tmpData.Clone();
            }
        }

        /// <summary>
        /// Sets the bytes of (area, key): a start value, or a change.
        /// </summary>
        public void SetKey(byte tmpfArea, ushort tmpfKey, byte[] tmpfData)
        {
            lock (SyncRoot)
            {
                M_Keys[KeyId(tmpfArea, tmpfKey)] = (byte[])tmpfData.Clone();
            }
            Log(String.Format("key area {0} 0x{1:X4} = {2}", tmpfArea, tmpfKey, Hex(tmpfData)));
        }

        /// <summary>
        /// True when the last setkey of the key was stored; false when it was refused or none came.
        /// </summary>
        public Boolean KeyWriteDone(ushort tmpfKey)
        {
            Boolean tmpDone;

            lock (SyncRoot)
            {
                return M_KeyDone.TryGetValue(tmpfKey, out tmpDone) && tmpDone;
            }
        }

        /// <summary>
        /// The GDS value of the name; "" when it has none.
        /// </summary>
        public String GetGds(String tmpfName)
        {
            String tmpValue;

            lock (SyncRoot)
            {
                return Gds.TryGetValue(tmpfName, out tmpValue) ? tmpValue : "";
            }
        }

        /// <summary>
        /// Sets the GDS value of the name.
        /// </summary>
        public void SetGds(String tmpfName, String tmpfValue)
        {
            String tmpOld;

            lock (SyncRoot)
            {
                tmpOld = GetGds(tmpfName);
                Gds[tmpfName] = tmpfValue;
            }
            Log("Gds[\"" + tmpfName + "\"] = \"" + tmpfValue + "\" (was \"" + tmpOld + "\")");
        }

        /// <summary>
        /// The GS ( E setting a; 0 when it has none.
        /// </summary>
        public int GetSetting(int tmpfA)
        {
            int tmpValue;

            lock (SyncRoot)
            {
                return Settings.TryGetValue(tmpfA, out tmpValue) ? tmpValue : 0;
            }
        }

        /// <summary>
        /// Sets the GS ( E setting a to n.
        /// </summary>
        public void SetSetting(int tmpfA, int tmpfN)
        {
            int tmpOld;

            lock (SyncRoot)
            {
                tmpOld = GetSetting(tmpfA);
                Settings[tmpfA] = tmpfN;
            }
            Log(String.Format("Settings[0x{0:X2}] = {1} (was {2})", tmpfA, tmpfN, tmpOld));
        }

        private static int KeyId(byte tmpfArea, ushort tmpfKey)
        {
            return (tmpfArea << 16) | tmpfKey;
        }

        #endregion

        #region Server

        /// <summary>
        /// Starts listening on 127.0.0.1 and serving on a background thread.
        /// </summary>
        public void Start()
        {
            M_Listener = new TcpListener(IPAddress.Loopback, M_Port);
            M_Listener.Start();
            M_Port = ((IPEndPoint)M_Listener.LocalEndpoint).Port;
            M_Running = true;
            M_Thread = new Thread(Run);
            M_Thread.IsBackground = true;
            M_Thread.Name = "StandInPrinter";
            M_Thread.Start();
            Log("listening on 127.0.0.1:" + M_Port);
        }

        /// <summary>
        /// Stops listening, closes the open connection and waits for the thread to end.
        /// </summary>
        public void Stop()
        {
            if (!M_Running)
            {
                return;
            }
            M_Running = false;
            M_Listener.Stop();
            lock (M_ClientLock)
            {
                CloseClient(M_Client);
            }
            M_Thread.Join(2000);
            Log("stopped");
        }

        private static void CloseClient(TcpClient tmpfClient)
        {
            if (tmpfClient == null)
            {
                return;
            }
            try
            {
                tmpfClient.Client.Shutdown(SocketShutdown.Both);
            }
            catch (Exception)
            {
            }
            tmpfClient.Close();
        }

        /// <summary>
        /// The server thread: takes one connection at a time until Stop.
        /// </summary>
        private void Run()
        {
            TcpClient tmpClient;

            while (M_Running)
            {
                try
                {
                    tmpClient = M_Listener.AcceptTcpClient();
                }
                catch (Exception gE)
                {
                    if (!M_Running)
                    {
                        break;
                    }
                    Log("accept failed: " + gE.Message);
                    continue;
                }
                lock (M_ClientLock)
                {
                    if (!M_Running)
                    {
                        CloseClient(tmpClient);
                        break;
                    }
                    M_Client = tmpClient;
                }
                Serve(tmpClient);
                lock (M_ClientLock)
                {
                    M_Client = null;
                }
            }
        }

        /// <summary>
        /// Handles the frames of one connection until it closes.
        /// </summary>
        private void Serve(TcpClient tmpfClient)
        {
            FrameReader tmpReader;

            try
            {
                tmpfClient.NoDelay = true;
                M_Stream = tmpfClient.GetStream();
                tmpReader = new FrameReader(M_Stream);
                Log("connection opened");
                while (true)
                {
                    HandleFrame(tmpReader);
                }
            }
            catch (EndOfStreamException)
            {
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            catch (SocketException)
            {
            }
            catch (Exception gE)
            {
                Log("error, closing the connection: " + gE);
            }
            finally
            {
                M_Stream = null;
                CloseClient(tmpfClient);
                Log("connection closed");
            }
        }

        /// <summary>
        /// Sends an answer to the program in one Write call. For the server thread's handlers.
        /// </summary>
        public void Answer(byte[] tmpfData)
        {
            NetworkStream tmpStream = M_Stream;

            tmpStream.Write(tmpfData, 0, tmpfData.Length);
            tmpStream.Flush();
        }

        /// <summary>
        /// Adds the methods marked [StandInHandler] to FrameHandlers or TextHandlers, by name order.
        /// </summary>
        private void AddMarkedHandlers()
        {
            List<MethodInfo> tmpMethods = new List<MethodInfo>(GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic));
            Delegate tmpHandler;

            tmpMethods.Sort((tmpfA, tmpfB) => String.CompareOrdinal(tmpfA.Name, tmpfB.Name));
            foreach (MethodInfo tmpMethod in tmpMethods)
            {
                if (!tmpMethod.IsDefined(typeof(StandInHandlerAttribute), true))
                {
                    continue;
                }
                tmpHandler = Delegate.CreateDelegate(typeof(FrameHandler), this, tmpMethod, false);
                if (tmpHandler != null)
                {
                    FrameHandlers.Add((FrameHandler)tmpHandler);
                    continue;
                }
                tmpHandler = Delegate.CreateDelegate(typeof(TextHandler), this, tmpMethod, false);
                if (tmpHandler != null)
                {
                    TextHandlers.Add((TextHandler)tmpHandler);
                    continue;
                }
                throw new InvalidOperationException("[StandInHandler] " + tmpMethod.Name + " has neither the FrameHandler nor the TextHandler signature.");
            }
        }

        #endregion

        #region Dispatcher

        /// <summary>
        /// Reads one frame and handles it.
        /// </summary>
        private void HandleFrame(FrameReader tmpfReader)
        {
            byte tmpLead = tmpfReader.ReadByte();

            switch (tmpLead)
            {
                case 0x1B:
                    HandleEsc(tmpfReader);
                    break;
                case 0x1D:
                    HandleGs(tmpfReader);
                    break;
                case 0x12:
                    HandleDc2(tmpfReader);
                    break;
                default:
                    HandleOther(new byte[] { tmpLead }, tmpfReader);
                    break;
            }
        }

        /// <summary>
        /// Tries the extra frame handlers on a frame the dispatcher does not know; logs it as
        /// ignored when none takes it.
        /// </summary>
        private void HandleOther(byte[] tmpfHead, FrameReader tmpfReader)
        {
            FrameHandler[] tmpHandlers;

            lock (SyncRoot)
            {
                tmpHandlers = FrameHandlers.ToArray();
            }
            foreach (FrameHandler tmpHandler in tmpHandlers)
            {
                if (tmpHandler(tmpfHead, tmpfReader))
                {
                    return;
                }
            }
            Log("ignored " + Hex(tmpfHead));
        }

        /// <summary>
        /// ESC: only ESC FS &amp; (text frames) is known.
        /// </summary>
        private void HandleEsc(FrameReader tmpfReader)
        {
            byte tmpv1 = tmpfReader.ReadByte();
            byte tmpv2;

            if (tmpv1 != 0x1C)
            {
                HandleOther(new byte[] { 0x1B, tmpv1 }, tmpfReader);
                return;
            }
            tmpv2 = tmpfReader.ReadByte();
            if (tmpv2 != 0x26)
            {
                HandleOther(new byte[] { 0x1B, 0x1C, tmpv2 }, tmpfReader);
                return;
            }
            HandleText(tmpfReader);
        }

        /// <summary>
        /// ESC FS &amp; " V1 verb args" CR LF, and the bytes that some verbs carry after it.
        /// </summary>
        private void HandleText(FrameReader tmpfReader)
        {
            String tmpText = M_Latin1.GetString(tmpfReader.ReadLine()).TrimStart(' ');
            String tmpVerb;
            String tmpArgs;
            int tmpPos;
            TextHandler[] tmpHandlers;

            if (!tmpText.StartsWith("V1 "))
            {
                Log("ignored text frame \"" + tmpText + "\"");
                return;
            }
            tmpText = tmpText.Substring(3);
            tmpPos = tmpText.IndexOf(' ');
            tmpVerb = (tmpPos < 0) ? tmpText : tmpText.Substring(0, tmpPos);
            tmpArgs = (tmpPos < 0) ? "" : tmpText.Substring(tmpPos + 1);
            switch (tmpVerb)
            {
                case "getval":
                    DoGetVal(tmpArgs);
                    return;
                case "setval":
                    DoSetVal(tmpArgs);
                    return;
                case "doactive":
                    DoActive(tmpArgs);
                    return;
                case "getactres":
                    DoGetActRes(tmpArgs);
                    return;
                case "setkey":
                    DoSetKey(tmpfReader);
                    return;
                case "getkey":
                    DoGetKey(tmpfReader);
                    return;
                case "getkeyres":
                    DoGetKeyRes(tmpfReader);
                    return;
            }
            lock (SyncRoot)
            {
                tmpHandlers = TextHandlers.ToArray();
            }
            foreach (TextHandler tmpHandler in tmpHandlers)
            {
                if (tmpHandler(tmpVerb, tmpArgs, tmpfReader))
                {
                    return;
                }
            }
            Log("ignored text frame \"V1 " + tmpText + "\"");
        }

        /// <summary>
        /// The text between the next two quotes from tmpfPos, which moves past the closing quote;
        /// null when there is none.
        /// </summary>
        private static String ReadQuoted(String tmpfText, ref int tmpfPos)
        {
            int tmpStart = tmpfText.IndexOf('"', tmpfPos);
            int tmpEnd;

            if (tmpStart < 0)
            {
                return null;
            }
            tmpEnd = tmpfText.IndexOf('"', tmpStart + 1);
            if (tmpEnd < 0)
            {
                return null;
            }
            tmpfPos = tmpEnd + 1;
            return tmpfText.Substring(tmpStart + 1, tmpEnd - tmpStart - 1);
        }

        /// <summary>
        /// A number stored as text, as the one raw byte the printer answers (0 when it is not a
        /// number; clamped to 0..255).
        /// </summary>
        private static byte ToRawByte(String tmpfValue)
        {
            int tmpv;

            if (!int.TryParse(tmpfValue.Trim(), out tmpv))
            {
                return 0;
            }
            return (byte)Math.Max(0, Math.Min(255, tmpv));
        }

        /// <summary>
        /// The text as bytes, and a 0.
        /// </summary>
        private static byte[] WithZero(String tmpfText)
        {
            byte[] tmpText = M_Latin1.GetBytes(tmpfText);
            byte[] tmpData = new byte[tmpText.Length + 1];

            tmpText.CopyTo(tmpData, 0);
            return tmpData;
        }

        /// <summary>
        /// getval "name": the value and a 0; glint_delay_times and utf8_input as one raw byte and a
        /// 0, decode as '1' (enable) or '0' and a 0, get_mach the machine code and a 0.
        /// </summary>
        private void DoGetVal(String tmpfArgs)
        {
            int tmpPos = 0;
            String tmpName = ReadQuoted(tmpfArgs, ref tmpPos);
            String tmpValue;
            byte[] tmpAnswer;

            if (tmpName == null)
            {
                Log("ignored getval without a name: " + tmpfArgs);
                return;
            }
            lock (SyncRoot)
            {
                tmpValue = GetGds(tmpName);
                if ((tmpName == CV_GlintDelayTimes) || (tmpName == CV_Utf8Input))
                {
                    tmpAnswer = new byte[] { ToRawByte(tmpValue), 0 };
                }
                else if (tmpName == CV_Decode)
                {
                    tmpAnswer = new byte[] { (byte)((tmpValue == "enable") ? '1' : '0'), 0 };
                }
                else if (tmpName == CV_GetMach)
                {
                    tmpAnswer = WithZero(MachineCode);
                }
                else
                {
                    tmpAnswer = WithZero(tmpValue);
                }
            }
            Log("getval \"" + tmpName + "\" -> " + Hex(tmpAnswer));
            Answer(tmpAnswer);
        }

        /// <summary>
        /// setval "name" "value": stores the text. setval "utf8_input", a space and one raw byte:
        /// stores that byte's number as text.
        /// </summary>
        private void DoSetVal(String tmpfArgs)
        {
            int tmpPos = 0;
            String tmpName = ReadQuoted(tmpfArgs, ref tmpPos);
            String tmpRest;
            String tmpValue;

            if (tmpName == null)
            {
                Log("ignored setval without a name: " + tmpfArgs);
                return;
            }
            tmpRest = tmpfArgs.Substring(tmpPos);
            if ((tmpName == CV_Utf8Input) && (tmpRest.Length == 2) && (tmpRest[0] == ' '))
            {
                tmpValue = ((int)tmpRest[1]).ToString();
                Log(String.Format("setval \"{0}\" raw byte 0x{1:X2}", tmpName, (int)tmpRest[1]));
            }
            else
            {
                tmpValue = ReadQuoted(tmpfArgs, ref tmpPos);
                if (tmpValue == null)
                {
                    Log("ignored setval \"" + tmpName + "\" without a value");
                    return;
                }
                Log("setval \"" + tmpName + "\" \"" + tmpValue + "\"");
            }
            SetGds(tmpName, tmpValue);
        }

        /// <summary>
        /// doactive "name": counts saves and resets, unlocks; other names are only logged.
        /// </summary>
        private void DoActive(String tmpfArgs)
        {
            int tmpPos = 0;
            String tmpName = ReadQuoted(tmpfArgs, ref tmpPos);
            String tmpChange = null;

            Log("doactive \"" + tmpName + "\"");
            lock (SyncRoot)
            {
                if (tmpName == CV_SaveParamZone)
                {
                    SaveCount++;
                    tmpChange = "SaveCount = " + SaveCount;
                }
                else if (tmpName == CV_ResetPrinter)
                {
                    ResetCount++;
                    tmpChange = "ResetCount = " + ResetCount;
                }
                else if (tmpName == CV_UnlockPara)
                {
                    Unlocked = true;
                    tmpChange = "Unlocked = True";
                }
            }
            if (tmpChange != null)
            {
                Log(tmpChange);
            }
        }

        /// <summary>
        /// getactres "save_param_zone": answers 1 (done). Other names get no answer.
        /// </summary>
        private void DoGetActRes(String tmpfArgs)
        {
            int tmpPos = 0;
            String tmpName = ReadQuoted(tmpfArgs, ref tmpPos);

            if (tmpName != CV_SaveParamZone)
            {
                Log("ignored getactres \"" + tmpName + "\"");
                return;
            }
            Log("getactres \"" + tmpName + "\" -> 01");
            Answer(new byte[] { 1 });
        }

        /// <summary>
        /// setkey: area, key (low, high), length, data. Stores the data unless the key is refused.
        /// </summary>
        private void DoSetKey(FrameReader tmpfReader)
        {
            byte tmpArea = tmpfReader.ReadByte();
            ushort tmpKey = tmpfReader.ReadUShort();
            byte tmpLen = tmpfReader.ReadByte();
            byte[] tmpData = tmpfReader.ReadBytes(tmpLen);
            Boolean tmpRefused;

            Log(String.Format("setkey area {0} 0x{1:X4} len {2}: {3}", tmpArea, tmpKey, tmpLen, Hex(tmpData)));
            lock (SyncRoot)
            {
                tmpRefused = RefusedKeys.Contains(tmpKey);
                M_KeyDone[tmpKey] = !tmpRefused;
            }
            if (tmpRefused)
            {
                Log(String.Format("key 0x{0:X4} refused, not stored", tmpKey));
                return;
            }
            SetKey(tmpArea, tmpKey, tmpData);
        }

        /// <summary>
        /// getkey: area, key (low, high), length. Answers that many bytes of the key's value,
        /// cut or padded with zeros.
        /// </summary>
        private void DoGetKey(FrameReader tmpfReader)
        {
            byte tmpArea = tmpfReader.ReadByte();
            ushort tmpKey = tmpfReader.ReadUShort();
            byte tmpLen = tmpfReader.ReadByte();
            byte[] tmpAnswer = new byte[tmpLen];
            byte[] tmpData = GetKey(tmpArea, tmpKey);

            if (tmpData != null)
            {
                Array.Copy(tmpData, tmpAnswer, Math.Min(tmpData.Length, tmpAnswer.Length));
            }
            Log(String.Format("getkey area {0} 0x{1:X4} len {2} -> {3}", tmpArea, tmpKey, tmpLen, Hex(tmpAnswer)));
            if (tmpLen > 0)
            {
                Answer(tmpAnswer);
            }
        }

        /// <summary>
        /// getkeyres: key (low, high). Answers 1 when the key's last write was stored, else 0.
        /// </summary>
        private void DoGetKeyRes(FrameReader tmpfReader)
        {
            ushort tmpKey = tmpfReader.ReadUShort();
            byte tmpDone = (byte)(KeyWriteDone(tmpKey) ? 1 : 0);

            Log(String.Format("getkeyres 0x{0:X4} -> {1:X2}", tmpKey, tmpDone));
            Answer(new byte[] { tmpDone });
        }

        /// <summary>
        /// GS: GS ( E, GS I A, GS I L, GS I l.
        /// </summary>
        private void HandleGs(FrameReader tmpfReader)
        {
            byte tmpv1 = tmpfReader.ReadByte();
            byte tmpv2 = tmpfReader.ReadByte();

            if ((tmpv1 == 0x28) && (tmpv2 == 0x45))
            {
                HandleGsE(tmpfReader);
            }
            else if ((tmpv1 == 0x49) && (tmpv2 == 0x41))
            {
                byte[] tmpAnswer;

                lock (SyncRoot)
                {
                    tmpAnswer = WithZero(Version);
                }
                Log("GS I A -> \"" + M_Latin1.GetString(tmpAnswer, 0, tmpAnswer.Length - 1) + "\" 00");
                Answer(tmpAnswer);
            }
            else if ((tmpv1 == 0x49) && (tmpv2 == 0x4C))
            {
                ushort tmpValue = tmpfReader.ReadUShort();
                ushort tmpOld;

                lock (SyncRoot)
                {
                    tmpOld = AdThreshold;
                    AdThreshold = tmpValue;
                }
                Log("GS I L " + tmpValue);
                Log("AdThreshold = " + tmpValue + " (was " + tmpOld + ")");
            }
            else if ((tmpv1 == 0x49) && (tmpv2 == 0x6C))
            {
                ushort tmpValue;

                lock (SyncRoot)
                {
                    tmpValue = AdThreshold;
                }
                Log("GS I l -> " + tmpValue);
                Answer(new byte[] { (byte)(tmpValue & 0xFF), (byte)(tmpValue >> 8) });
            }
            else
            {
                HandleOther(new byte[] { 0x1D, tmpv1, tmpv2 }, tmpfReader);
            }
        }

        /// <summary>
        /// GS ( E pL pH fn data: 1 enter, 2 leave, 5 set settings, 6 send a setting.
        /// </summary>
        private void HandleGsE(FrameReader tmpfReader)
        {
            ushort tmpLen = tmpfReader.ReadUShort();
            byte[] tmpData = tmpfReader.ReadBytes(tmpLen);
            byte tmpFn = (tmpLen > 0) ? tmpData[0] : (byte)0;

            if (tmpFn == 1)
            {
                Log("GS ( E 1 (enter) -> 37");
                SetSettingsMode(true);
                Answer(new byte[] { 0x37 });
            }
            else if (tmpFn == 2)
            {
                Log("GS ( E 2 (leave) -> 37 25 00");
                SetSettingsMode(false);
                Answer(new byte[] { 0x37, 0x25, 0x00 });
            }
            else if (tmpFn == 5)
            {
                Log("GS ( E 5: " + Hex(tmpData));
                for (int i = 1; i + 2 < tmpData.Length; i += 3)
                {
                    SetSetting(tmpData[i], tmpData[i + 1] | (tmpData[i + 2] << 8));
                }
            }
            else if ((tmpFn == 6) && (tmpLen >= 2))
            {
                byte tmpA = tmpData[1];
                byte[] tmpAnswer = new byte[] { 0x37, 0x27, tmpA, 0x1F, 0x00, (byte)('0' + GetSetting(tmpA)), 0x00 };

                Log(String.Format("GS ( E 6 0x{0:X2} -> {1}", tmpA, Hex(tmpAnswer)));
                Answer(tmpAnswer);
            }
            else
            {
                Log("ignored GS ( E " + Hex(tmpData));
            }
        }

        private void SetSettingsMode(Boolean tmpfOn)
        {
            lock (SyncRoot)
            {
                SettingsMode = tmpfOn;
            }
            Log("SettingsMode = " + tmpfOn);
        }

        /// <summary>
        /// DC2: DC2 ' r, DC2 ' w d0 d1, DC2 ( S 20 n.
        /// </summary>
        private void HandleDc2(FrameReader tmpfReader)
        {
            byte tmpv1 = tmpfReader.ReadByte();
            byte tmpv2 = tmpfReader.ReadByte();
            byte[] tmpAnswer;

            if ((tmpv1 == 0x27) && (tmpv2 == 0x72))
            {
                lock (SyncRoot)
                {
                    tmpAnswer = (byte[])Dip.Clone();
                }
                Log("DC2 ' r -> " + Hex(tmpAnswer));
                Answer(tmpAnswer);
            }
            else if ((tmpv1 == 0x27) && (tmpv2 == 0x77))
            {
                byte[] tmpNew = tmpfReader.ReadBytes(2);
                byte[] tmpOld;

                lock (SyncRoot)
                {
                    tmpOld = (byte[])Dip.Clone();
                    Dip[0] = tmpNew[0];
                    Dip[1] = tmpNew[1];
                    tmpAnswer = (byte[])Dip.Clone();
                }
                Log("DC2 ' w " + Hex(tmpNew) + " -> " + Hex(tmpAnswer));
                Log("Dip = " + Hex(tmpAnswer) + " (was " + Hex(tmpOld) + ")");
                if ((tmpNew[1] & 0x01) != 0)
                {
                    // Bit 0x01 of the second DIP byte is the code page mode (Form1's third choice).
                    SetGds(CV_CodePage, CV_CodePage);
                }
                Answer(tmpAnswer);
            }
            else if ((tmpv1 == 0x28) && (tmpv2 == 0x53))
            {
                byte[] tmpArgs = tmpfReader.ReadBytes(2);
                int tmpOld;

                lock (SyncRoot)
                {
                    tmpOld = Language;
                    Language = tmpArgs[1];
                }
                Log("DC2 ( S " + Hex(tmpArgs));
                Log("Language = " + tmpArgs[1] + " (was " + tmpOld + ")");
                if (tmpArgs[1] < 2)
                {
                    // Languages 0 and 1 are Form1's first two code page choices.
                    SetGds(CV_CodePage, (tmpArgs[1] == 0) ? "936" : "950");
                }
            }
            else
            {
                HandleOther(new byte[] { 0x12, tmpv1, tmpv2 }, tmpfReader);
            }
        }

        #endregion

        /// <summary>
        /// Bytes as hex, "1B 1C 26".
        /// </summary>
        public static String Hex(byte[] tmpfData)
        {
            return (tmpfData.Length == 0) ? "(none)" : BitConverter.ToString(tmpfData).Replace('-', ' ');
        }

        /// <summary>
        /// Prints one line about what the stand-in did.
        /// </summary>
        public void Log(String tmpfText)
        {
            Console.WriteLine("[stand-in] " + tmpfText);
        }
    }
}
