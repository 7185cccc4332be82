using System;

namespace BRITETO.Printer
{
    /// <summary>
    /// The printer commands that the windows run by number.
    /// </summary>
    public static class GlobalCmdsVar
    {
        /// <summary>
        /// Runs the numbered command on the printer in use. 0142010006 sets the character font
        /// ("character_font") to tmpfCmdStr01 and reads it back: TheIsOk is true when the printer
        /// answers the value sent, tmpfRsStr holds the answer and tmpfRsCode is 1 then. Opens and
        /// closes the port when tmpfOpenPort is set.
        /// </summary>
        public static void Cmds_BritetoExecuteCmdByNo(String tmpfCmdNo, Boolean tmpfOpenPort, ref Boolean TheIsOk,
            int tmpfRType, String tmpfCmdStr01, int tmpfCmdStr01Len, String tmpfCmdStr02, int tmpfCmdStr02Len,
            String tmpfCmdStr03, int tmpfCmdStr03Len, String tmpfCmdStr04, int tmpfCmdStr04Len, String tmpfCmdStr05, int tmpfCmdStr05Len,
            ref int tmpfRsCount, ref String tmpfRsStr, ref int tmpfRsIndex, ref String tmpfRsStrCut, ref int tmpfRsInt,
            ref String tmpfRsStrTmp, ref int tmpfRsLen, ref String tmpfRsMsg, ref int tmpfRsPos, ref String tmpfRsShowMsg, ref int tmpfRsCode)
        {
            TheIsOk = false;
            if (tmpfCmdNo == GlobalConstVar.CV_CmdNo_CMD0142010006)
            {
                TheIsOk = GlobalDevBriteto.SetGdsValAndCheck(tmpfOpenPort, "character_font", tmpfCmdStr01.Substring(0, tmpfCmdStr01Len), ref tmpfRsStr);
                tmpfRsCount = 1;
                tmpfRsLen = tmpfRsStr.Length;
                tmpfRsCode = TheIsOk ? 1 : 0;
            }
        }
    }
}
