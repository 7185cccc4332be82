using System;

namespace BRITETO.Printer
{
    /// <summary>
    /// Takes the notices of a running download (BasePrinter.SetDownloadEvent).
    /// </summary>
    public delegate void DownloadNoticeEvent(DownloadNoticeEventArgs e);

    /// <summary>
    /// What a download notice tells.
    /// </summary>
    public enum DownloadNoticeEventType
    {
        /// <summary>
        /// The download begins; TotalPackageCount packets are to go.
        /// </summary>
        WhatWeShouldDo,
        /// <summary>
        /// The printer took one more packet; TotalDownloadedPackageCount have gone.
        /// </summary>
        CompleteOnePacket,
        /// <summary>
        /// The printer refused a packet or did not answer; ErrorMessage says which and why.
        /// </summary>
        Error
    }

    /// <summary>
    /// One notice of a running download.
    /// </summary>
    public class DownloadNoticeEventArgs : EventArgs
    {
        /// <summary>
        /// What the notice tells.
        /// </summary>
        public DownloadNoticeEventType EventType;
        /// <summary>
        /// The packets of the whole download.
        /// </summary>
        public int TotalPackageCount;
        /// <summary>
        /// The packets that the printer has taken.
        /// </summary>
        public int TotalDownloadedPackageCount;
        /// <summary>
        /// Why the download failed (Error).
        /// </summary>
        public String ErrorMessage = "";

        /// <summary>
        /// A notice of the type, with the packet total, the packets gone and the error's reason.
        /// </summary>
        public DownloadNoticeEventArgs(DownloadNoticeEventType tmpfType, int tmpfTotal, int tmpfDone, String tmpfError)
        {
            this.EventType = tmpfType;
            this.TotalPackageCount = tmpfTotal;
            this.TotalDownloadedPackageCount = tmpfDone;
            this.ErrorMessage = tmpfError;
        }

        /// <summary>
        /// The text that the status label shows: the progress "Progress: 3/10", or the error.
        /// </summary>
        public String GetStatusText()
        {
            if (EventType == DownloadNoticeEventType.Error)
            {
                return ErrorMessage;
            }
            return GlobalLangVar.SLang_All_00230109_01 + " " + TotalDownloadedPackageCount + "/" + TotalPackageCount;
        }
    }
}
