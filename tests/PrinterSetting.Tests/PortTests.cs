/*
 * Exercises BasePrinter and its key and GDS command classes over a TCP connection to the StandIn
 * printer that TestEnv runs on a local port. The constructor opens the port and Dispose closes it
 * before the environment goes, so most tests work on an open connection. Values are written
 * through the command objects, then checked both by reading them back through the same objects and
 * by asking StandIn what it holds.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using BRITETO.Printer;
using Xunit;

namespace BRITETO.Tests
{
    /// <summary>
    /// The printer's port and commands, against the stand-in printer.
    /// </summary>
    public class PortTests : IDisposable
    {
        private readonly TestEnv M_Env = new TestEnv();
        private readonly BasePrinter M_Printer = new BasePrinter("TP80BE");

        public PortTests()
        {
            // The port address is "host:port", pointing at StandIn's local listener.
            M_Printer.PortAddress = "127.0.0.1:" + M_Env.StandIn.Port;
            M_Printer.OpenPort();
        }

        public void Dispose()
        {
            M_Printer.ClosePort();
            M_Env.Dispose();
        }

        [Fact]
        public void KeysOfEachWidthAndAreaAreWrittenAndReadBack()
        {
            Command_Key tmpKeys = new Command_Key(M_Printer);
            byte tmpByte = 0;
            short tmpShort = 0;
            int tmpInt = 0;
            byte[] tmpData = new byte[4];

            // The same key in areas 0 and 1 holds separate values, 7 and 3.
            tmpKeys.SetVal(0, Command_Key.PARA_print_density, (byte)7);
            tmpKeys.SetVal(1, Command_Key.PARA_print_density, (byte)3);
            tmpKeys.SetVal(1, Command_Key.PARA_print_width, (short)576);
            tmpKeys.SetVal(1, Command_Key.PARA_uart_baudrate, 115200);
            tmpKeys.SetVal(1, Command_Key.PARA_cut_buzzer_enable, new byte[] { 1, 2, 3, 4 });

            Assert.True(tmpKeys.GetVal(0, Command_Key.PARA_print_density, ref tmpByte));
            Assert.Equal(7, tmpByte);
            tmpKeys.GetVal(1, Command_Key.PARA_print_density, ref tmpByte);
            Assert.Equal(3, tmpByte);
            tmpKeys.GetVal(1, Command_Key.PARA_print_width, ref tmpShort);
            Assert.Equal(576, tmpShort);
            tmpKeys.GetVal(1, Command_Key.PARA_uart_baudrate, ref tmpInt);
            Assert.Equal(115200, tmpInt);
            tmpKeys.GetVal(1, Command_Key.PARA_cut_buzzer_enable, ref tmpData, 4);
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, tmpData);
            // 115200 = 0x01C200 is stored little-endian as 00 C2 01 00.
            Assert.Equal(new byte[] { 0x00, 0xC2, 0x01, 0x00 }, M_Env.StandIn.GetKey(1, Command_Key.PARA_uart_baudrate));
        }

        [Fact]
        public void SetKeyResultTellsADoneWriteFromARefusedOne()
        {
            Command_Key tmpKeys = new Command_Key(M_Printer);
            int tmpState = 0;

            Assert.True(tmpKeys.SetValResult(1, Command_Key.PARA_dpi, (byte)1));
            Assert.True(tmpKeys.DevReadSetKeyRes(Command_Key.PARA_dpi, true, ref tmpState));
            Assert.Equal(GlobalConstVar.CSKRState_Success, tmpState);

            // Once StandIn refuses PARA_dpi, SetValResult returns false, the result state is Fail,
            // and the value held stays the earlier 1.
            M_Env.StandIn.RefusedKeys.Add(Command_Key.PARA_dpi);
            Assert.False(tmpKeys.SetValResult(1, Command_Key.PARA_dpi, (byte)2));
            Assert.False(tmpKeys.DevReadSetKeyRes(Command_Key.PARA_dpi, true, ref tmpState));
            Assert.Equal(GlobalConstVar.CSKRState_Fail, tmpState);
            Assert.Equal(new byte[] { 1 }, M_Env.StandIn.GetKey(1, Command_Key.PARA_dpi));
        }

        [Fact]
        public void GdsValuesAndTheSaveGoThroughTheirFrames()
        {
            PrinterGDS tmpGds = new PrinterGDS(M_Printer);
            int tmpRes = 0;

            tmpGds.SetVal(PrinterGDS.PARA_code_page, "936");
            Assert.Equal("936", tmpGds.GetVal(PrinterGDS.PARA_code_page));
            tmpGds.DoActive(PrinterGDS.DO_save_param_zone);
            Assert.True(tmpGds.DevReadDoActiveRes_DoSaveParamZone(ref tmpRes));
            Assert.Equal(1, tmpRes);
            Assert.Equal(1, M_Env.StandIn.SaveCount);
            // The reset is sent through Command_Key with a GDS action number, and one more GetVal
            // round trip happens before ResetCount is read.
            new Command_Key(M_Printer).DoActive(PrinterGDS.DO_reset_printer);
            tmpGds.GetVal(PrinterGDS.PARA_code_page);
            Assert.Equal(1, M_Env.StandIn.ResetCount);
        }

        [Fact]
        public void DipBytesComeFromThePrinter()
        {
            M_Env.StandIn.Dip[0] = 0x12;
            M_Env.StandIn.Dip[1] = 0x81;
            // GetDIP returns the two DIP bytes exactly as StandIn holds them.
            Assert.Equal(new byte[] { 0x12, 0x81 }, M_Printer.GetDIP(Command.GET_DIP));
        }

        [Fact]
        public void VersionChecksCompareEachPartAsANumber()
        {
            // The port is closed first; the version checks still get their answer, and the last
            // line shows they leave the port closed.
            M_Printer.ClosePort();
            M_Env.StandIn.Version = "2.0.26";
            // Each part is compared as a number, so "2.00.00" is at most 2.0.26. "10.0" is above
            // it because 10 > 2, even though the string "10" sorts before "2".
            Assert.True(M_Printer.MoreVersionESC("2.0.26"));
            Assert.False(M_Printer.MoreVersionESC("2.0.27"));
            Assert.True(M_Printer.MoreVersionESC("2.00.00"));
            Assert.False(M_Printer.MoreVersionESC("10.0"));
            Assert.False(M_Printer.IsPortOpen);
        }

        [Fact]
        public void CodeTableMapsCaptionsAndNumbersBothWays()
        {
            // The caption maps to its number, the number maps back to its caption, and an unknown
            // number gives "".
            Assert.Equal("16", M_Printer.GetCodeTableIndex("WPC1252(Latin I)", ""));
            Assert.Equal("PC866(Cyrillic #2)", M_Printer.GetCodeTableIndex("", "7"));
            Assert.Equal("", M_Printer.GetCodeTableIndex("", "99"));
        }

        [Fact]
        public void ReadWithNoAnswerGivesZeroWithinItsTimeout()
        {
            byte[] tmpData = new byte[4];
            Stopwatch tmpWatch = Stopwatch.StartNew();

            // With nothing answering, ReadData returns 0 bytes, and the wait must end no sooner
            // than 50 ms before ReadTimeout and no later than 1 s after it.
            Assert.Equal(0, M_Printer.ReadData(ref tmpData));
            Assert.InRange(tmpWatch.ElapsedMilliseconds, M_Printer.ReadTimeout - 50, M_Printer.ReadTimeout + 1000);
        }

        [Fact]
        public void OpeningAnAddressWhereNothingListensThrowsAMessage()
        {
            // Binding to port 0 makes the OS pick a free port, and stopping the listener leaves
            // that known port with nothing listening.
            TcpListener tmpListener = new TcpListener(IPAddress.Loopback, 0);
            BasePrinter tmpPrinter = new BasePrinter("TP80BE");

            tmpListener.Start();
            tmpPrinter.PortAddress = "127.0.0.1:" + ((IPEndPoint)tmpListener.LocalEndpoint).Port;
            tmpListener.Stop();
            // The open fails with a plain Exception whose message names the address, and the port
            // stays closed.
            Exception tmpE = Assert.Throws<Exception>(() => tmpPrinter.OpenPort());
            Assert.Contains(tmpPrinter.PortAddress, tmpE.Message);
            Assert.False(tmpPrinter.IsPortOpen);
        }
    }
}
