/*
 * Lets the user pick a firmware or data file and send it to the current printer on a background
 * thread, with a progress bar, a cancel button and a result message. SetPrinter must be called
 * first: it stores the printer, builds the PrinterGDS object used to read the printer's machine
 * code, and then runs Init1 and InitLanguage in that order to set the per-model response delay
 * default, its range and whether its input box shows. SelectFile fills the path box and, for
 * "GeneralDL" files, scans package headers to get a packet count and a description string, which
 * it raises through GetFileInformation. btnDownload_Click checks the machine code and the
 * file-name version, then starts RunDownload, which picks the printer call by DownFileType.
 * Notices from the printer drive ReceiveNotice, and downloadCompleted shows the outcome and
 * re-enables the controls.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.IO;

using System.Text;
using System.Management;
using System.Runtime.InteropServices;

using System.Globalization;

using BRITETO.Printer;

using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.Printer.Settings
{
	/// <summary>
	/// Description of uscDFUUpdata.
	/// </summary>
	public class uscDFUUpdata : UserControl
	{
		/// <summary>
		/// Worker that runs RunDownload. btnCancel_Click checks IsAlive on it to decide whether it
		/// must reset the buttons itself.
		/// </summary>
		private System.Threading.Thread downloadThread;
		/// <summary>
		/// Set by SetPrinter; the methods below use it without a null check.
		/// </summary>
		public BasePrinter printer;
		/// <summary>
		/// Built from the printer in SetPrinter. Here it only reads the printer's machine code in
		/// CheckBritetoMachineCode.
		/// </summary>
		private PrinterGDS	M_BritetoGdsObj;
		/// <summary>
		/// Result of the last printer call. It is set to false before the worker starts and is read
		/// by downloadCompleted to choose the success or failure message.
		/// </summary>
		private bool ok;
        /// <summary>
        /// Counts completed-packet notices since the progress bar was last moved; reset to 0 on
        /// each move.
        /// </summary>
        private int M_PacketsSinceRefresh;
        /// <summary>
        /// Number of notices to let pass between bar updates, set to a hundredth of the total
        /// packet count.
        /// </summary>
        private int M_RefreshInterval;
        /// <summary>
        /// Computed by SelectFile for "GeneralDL" files and passed to DownloadGeneral. It counts
        /// one packet per header plus one per started 1024 bytes of payload.
        /// </summary>
        private int M_PacketCount;

        /// <summary>
        /// Set once a result message has been shown, so RunDownload does not show a second one
        /// after an Error notice.
        /// </summary>
        private bool isShowErr = false;

        /// <summary>
        /// Chooses the printer call in RunDownload and whether SelectFile scans package headers. A
        /// value matched by no branch there goes to DownloadFontsTSPL as the type string.
        /// </summary>
        public string DownFileType = "DFU";
        /// <summary>
        /// Package descriptions built by SelectFile, with four comma-separated fields per package
        /// and packages joined by '|'.
        /// </summary>
        private string M_FileInformation = "";

        /// <summary>
        /// Range read per model in InitLanguage; the Validated handler clamps typed values into it.
        /// </summary>
        private int Cmn_ReadResponseInHead_Before_Delay_Min;
        private int Cmn_ReadResponseInHead_Before_Delay_Max;
        /// <summary>
        /// Default set by Init1 and shown in the label built by InitLanguage.
        /// </summary>
        private int Cmn_ReadResponseInHead_Before_Delay_Def;

        /// <summary>
        /// Wrapping the name in commas means only a whole entry of the comma-separated lists
        /// matches: a model named A does not match a list holding ",AB,". The three lists give
        /// defaults of 0, 1000 and 10000 and show the delay box. Must run before InitLanguage,
        /// which prints this default.
        /// </summary>
        public void Init1(string tmpfBritetoName)
        {
            #region
            if (GlobalConst.FTN_DownloadFonts_ReadResponseInHead_Before_Delay_Def__01_0000Multiply1000.Contains("," + tmpfBritetoName + ","))
            {
                this.txtlbl_ReadResponseInHead_Before_Delay.Visible = true;
                this.txtReadResponseInHead_Before_Delay.Visible = true;

                this.Cmn_ReadResponseInHead_Before_Delay_Def = 0;
                this.txtReadResponseInHead_Before_Delay.Text = this.Cmn_ReadResponseInHead_Before_Delay_Def.ToString();
            }

            else if (GlobalConst.FTN_DownloadFonts_ReadResponseInHead_Before_Delay_Def__01_0001Multiply1000.Contains("," + tmpfBritetoName + ","))
            {
                this.txtlbl_ReadResponseInHead_Before_Delay.Visible = true;
                this.txtReadResponseInHead_Before_Delay.Visible = true;

                this.Cmn_ReadResponseInHead_Before_Delay_Def = 1 * 1000;
                this.txtReadResponseInHead_Before_Delay.Text = this.Cmn_ReadResponseInHead_Before_Delay_Def.ToString();
            }
            else if (GlobalConst.FTN_DownloadFonts_ReadResponseInHead_Before_Delay_Def__01_0010Multiply1000.Contains("," + tmpfBritetoName + ","))
            {
                this.txtlbl_ReadResponseInHead_Before_Delay.Visible = true;
                this.txtReadResponseInHead_Before_Delay.Visible = true;

                this.Cmn_ReadResponseInHead_Before_Delay_Def = 10 * 1000;
                this.txtReadResponseInHead_Before_Delay.Text = this.Cmn_ReadResponseInHead_Before_Delay_Def.ToString();
            }
            else
            {
                // The box stays hidden here, so RunDownload applies no override for this model;
                // the default only appears in the label text.
                this.Cmn_ReadResponseInHead_Before_Delay_Def = 10 * 1000;
            }
            #endregion
        }
        public void InitLanguage(string tmpfBritetoName)
        {
            string strLabel;
            string strTemp;

            #region 打印机指令响应延时
            // Min and max come from a per-model lookup, unlike the default, which comes from the
            // lists in Init1.
            this.Cmn_ReadResponseInHead_Before_Delay_Min = GlobalCmnDalnerixVar.CurrBriteto.GetReadResponseInHead_Before_Delay_Min(tmpfBritetoName);
            this.Cmn_ReadResponseInHead_Before_Delay_Max = GlobalCmnDalnerixVar.CurrBriteto.GetReadResponseInHead_Before_Delay_Max(tmpfBritetoName);
            strLabel = GlobalLangVar.SLang_All_00210342_11 + "(" + GlobalLangVar.SLang_All_00210120_11 + ")" + GlobalLangVar.SLang_All_00010002_11;
            strLabel = strLabel + "                                                                                           ";
            strTemp = "(" + GlobalLangVar.SLang_All_00210343_11 + ")";
            // The {0} and {1} placeholders in the range text are replaced by the min and max
            // values.
            strTemp = GlobalCmnVar.StringFullReplace(strTemp, "{0}", this.Cmn_ReadResponseInHead_Before_Delay_Min.ToString());
            strTemp = GlobalCmnVar.StringFullReplace(strTemp, "{1}", this.Cmn_ReadResponseInHead_Before_Delay_Max.ToString());
            strLabel = strLabel + strTemp;
            // Prints the default from Init1; if Init1 has not run, the label shows 0.
            strLabel = strLabel + "(" + GlobalLangVar.SLang_All_00210345_11 + ":" + this.Cmn_ReadResponseInHead_Before_Delay_Def.ToString() + ")";
            this.txtlbl_ReadResponseInHead_Before_Delay.Text = strLabel;
            #endregion
        }

		public uscDFUUpdata()
		{
			InitializeComponent();

            // Hidden until Init1 finds the model in one of its lists.
            this.txtlbl_ReadResponseInHead_Before_Delay.Visible = false;
            this.txtReadResponseInHead_Before_Delay.Visible = false; 
		}
		public void SetPrinter(BasePrinter p)
		{
			printer = p;
			// A new PrinterGDS is made on each call, so a later call with another printer replaces
			// the query object as well.
			M_BritetoGdsObj = new PrinterGDS(p);

            // Order matters: InitLanguage reads the default that Init1 sets.
            Init1(printer.ModelName);
            InitLanguage(printer.ModelName);
        }

        #region DFU包信息事件相关
        public delegate void GetFileInformationHandler(string FileInformation);
        public event GetFileInformationHandler GetFileInformation;

        /// <summary>
        /// Passes the current M_FileInformation; with no subscribers nothing happens.
        /// </summary>
        public void OnGetFileInformation()
        {
            if (GetFileInformation != null)
                GetFileInformation(M_FileInformation);
        }
        #endregion

        /// <summary>
        /// The cancel button is visible only between btnDownload_Click starting the worker and
        /// downloadCompleted hiding it again, so outside a run this does nothing.
        /// </summary>
        public void CancelDownload()
        {
            if (btnCancel.Visible)
                btnCancel_Click(btnCancel, new EventArgs());
        }

        #region 检测打印机机器码相关方法
        /// <summary>
        /// 检测打印机机器码
        /// </summary>
        public bool CheckBritetoMachineCode(string tmpfBritetoFirmwareUptFile,ref string tmpfTip1)
        {
            // Starts as true, so models with no check flag pass unless the early return for a
            // missing file is taken.
            bool		tmpResult = true;
            tmpfTip1 = "";

            byte[] tmpInfo = null;
            int tmpLen = 0;

            int tmpi_Pos = 0;
            int tmpi_Len = 0;

            string tmpFileMachineCode = "";
            string tmpPrinterMachineCode = "";

            if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.FTN_BritetoFirmwareUpt_File_ToOpen__01_IsY))   //大部分打印机要打开升级文件
            {
                // This returns false even for models that do not require a machine-code match, and
                // the caller then asks the user whether to continue.
                if (!System.IO.File.Exists(tmpfBritetoFirmwareUptFile))
                    return false;
                
                using (FileStream stream = new FileStream(tmpfBritetoFirmwareUptFile, FileMode.Open, FileAccess.Read))
                {
                    try
                    {
                        //读取当前文件包
                        if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.FTN_BritetoFirmwareUpt_File_BritetoMachineCode__01_IsY))
                        {
                            tmpi_Pos = GlobalCmnDalnerixVar.CurrBriteto.GetBritetoFirmwareUpt_File_BritetoMachineCode_Pos();
                            tmpi_Len = GlobalCmnDalnerixVar.CurrBriteto.GetBritetoFirmwareUpt_File_BritetoMachineCode_Len();
                            // Example: pos 16 and len 8 read the first 25 bytes, and bytes 16 to
                            // 23 are taken as ASCII text for the file's machine code.
                            tmpLen = tmpi_Pos + 1 + tmpi_Len;

                            // A file shorter than that leaves tmpFileMachineCode empty. That fails
                            // the check below when the model requires a match.
                            if (stream.Length >= tmpLen)
                            {
                                tmpInfo = new byte[tmpLen];
                                stream.Read(tmpInfo, 0, tmpLen);
                                tmpFileMachineCode = GlobalCmnVar.BytesToStr_ByAscii(tmpInfo, tmpi_Pos, tmpi_Len);
                            }
                        }
                    }
                    finally
                    {
                        //关闭文件
                        stream.Close();
                    }
                }
            }

            // The printer is queried even when the file was not opened, so tmpFileMachineCode may
            // be empty while tmpPrinterMachineCode is filled.
            if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.FTN_BritetoFirmwareUpt_File_BritetoMachineCode__01_IsY))
            {
                tmpPrinterMachineCode = M_BritetoGdsObj.GetVal(PrinterGDS.PARA_get_mach);
            }

            #region
            if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.FTN_BritetoFirmwareUpt_BritetoMachineCode_Check__01_IsY))
            {
                // When the model requires a check, the result fails unless both codes are
                // non-empty and equal; an unreadable file or a silent printer therefore fails.
                tmpResult = false;

                if (!string.IsNullOrEmpty(tmpPrinterMachineCode) && !string.IsNullOrEmpty(tmpFileMachineCode) && 
                    tmpPrinterMachineCode == tmpFileMachineCode)
                {
                    tmpResult = true;
                }
            }
            #endregion

            return tmpResult;
        }
        #endregion
		#region Select file
		public void SelectFile(object sender, EventArgs e)
		{
			// Starts with all files; some models are narrowed to .bin below.
			this.openFileDialog1.Filter = ResourceMine.allFile + "|*.*";
            this.openFileDialog1.RestoreDirectory = true;
            this.openFileDialog1.CheckPathExists = true;
            this.openFileDialog1.ValidateNames = true;
            this.openFileDialog1.FilterIndex = 1;
            this.openFileDialog1.Multiselect = false;

            #region 因为该打印机不能够下载 "全部文件(*.*)|*.*"文件类型，故单独定义。
            if (GlobalConst.Elgin_Download_Bin.Contains(printer.ModelName))
            {
                this.openFileDialog1.Filter = ".bin|*.bin";
            }
            #endregion

            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string strFullFileName = this.openFileDialog1.FileName;
                // The path is stored before the version check, so a file rejected below still
                // stays in the box; btnDownload_Click repeats the check.
                this.txtSelectedFile.Text = strFullFileName;


                long lFileOffset = 0, lFileLength;
                long PackageSize;
                String strFileName = Path.GetFileName(strFullFileName);


                #region 判断文件是否匹配打印机版本
                if (GlobalConst.Elgin_Download_FileVersion.Contains(printer.ModelName))
                {
                    // Only the text after the last underscore is checked. Example: "fw_V3.01.bin"
                    // gives "V3.01.bin", which contains "V3" and passes for a model in the V3
                    // list. When a model is in both lists, either match passes, and the message
                    // names the V4 pattern.
                    string[] ss = strFileName.Split('_');
                    bool flag = true;
                    string version = "V3.xx.xx";
                    if (ss.Length > 1)
                    {
                        if (GlobalConst.Elgin_Download_FileVersion3.Contains(printer.ModelName))
                        {
                            version = "V3.xx.xx";
                            if (ss[ss.Length - 1].Contains("V3"))
                                flag = false;
                        }
                        if (GlobalConst.Elgin_Download_FileVersion4.Contains(printer.ModelName))
                        {
                            version = "V4.xx.xx";
                            if (ss[ss.Length - 1].Contains("V4"))
                                flag = false;
                        }
                        if (flag)
                        {
                            MessageBox.Show(string.Format(GlobalLangVar.SLang_All_00240305_05, version));
                            return;
                        }
                    }
                    else
                    {
                        // A name with no underscore is rejected without any message.
                        return;
                    }
                }
                #endregion

                if (this.DownFileType == "GeneralDL")
                {
                    // 76-byte package header: bytes 4 to 7 hold the payload size little-endian,
                    // byte 8 a single value, bytes 12 to 43 and 44 to 75 two fixed-width text
                    // fields.
                    byte[] hBuf = new byte[76];

                    M_FileInformation = "";
                    M_PacketCount = 0;

                    FileStream tmpFile = new FileStream(strFullFileName, FileMode.Open, FileAccess.Read);
                    try
                    {
                        lFileLength = tmpFile.Length;

                        do
                        {
                            // Each header counts as one packet on top of its payload packets.
                            M_PacketCount++;

                            tmpFile.Read(hBuf, 0, 76);

                            lFileOffset += 76;
                            // Each package adds four comma-separated fields to M_FileInformation
                            // (name, size, text from bytes 44..75, byte 8), and packages are
                            // separated by '|'. Nulls are stripped from the fixed-width text
                            // fields.
                            M_FileInformation += Encoding.Default.GetString(hBuf, 12, 32).Replace("\0", "") + ",";
                            // Little-endian example: bytes 00 04 00 00 give 0x400 = 1024.
                            PackageSize = hBuf[4] + (hBuf[5] << 8) + (hBuf[6] << 16) + (hBuf[7] << 24);
                            // Rounds up to whole 1024-byte packets: 1024 gives 1, 1025 gives 2,
                            // and 0 gives 0.
                            M_PacketCount += (int)(PackageSize % 1024 == 0 ? PackageSize / 1024 : PackageSize / 1024 + 1);
                            M_FileInformation += PackageSize.ToString() + ",";
                            M_FileInformation += Encoding.Default.GetString(hBuf, 44, 32).Replace("\0", "") + ",";
                            M_FileInformation += hBuf[8] + "|";

                            // Skips the payload so the next read lands on the following header.
                            tmpFile.Seek(PackageSize, SeekOrigin.Current);
                            lFileOffset += PackageSize;
                        } while (lFileOffset < (lFileLength - 1));
                        // Drops the trailing '|' left by the last package.
                        M_FileInformation = M_FileInformation.Substring(0, M_FileInformation.Length - 1);
                        OnGetFileInformation();
                    }
                    finally
                    {
                        tmpFile.Close();
                    }
                }
            }
		}
		#endregion
		#region Set button events
		private void btnDownload_Click(object sender, EventArgs e)
		{
            string tmpTip = "";

            // The path box is the only file input; an empty box stops here.
            if (string.IsNullOrEmpty(txtSelectedFile.Text))
            {
                MessageBox.Show(ResourceMine.noChoiceFile);
                return;
            }

            #region 1.--
            // A machine-code mismatch does not block the download: the user is asked and may go
            // on.
            if (!CheckBritetoMachineCode(txtSelectedFile.Text, ref tmpTip))
            {
                if (!GlobalCmnVar.ShowDefQry(GlobalLangVar.SLang_All_00210253_14))
                    return;
            }
            #endregion

            #region 2.--
            #region 判断文件是否匹配打印机版本
            // Repeats the version check from SelectFile against the path in the box at download
            // time.
            string strFileName = Path.GetFileName(txtSelectedFile.Text);
            if (GlobalConst.Elgin_Download_FileVersion.Contains(printer.ModelName))
            {
                string[] ss = strFileName.Split('_');
                bool flag = true;
                string version = "V3.xx.xx";
                if (ss.Length > 1)
                {
                    if (GlobalConst.Elgin_Download_FileVersion3.Contains(printer.ModelName))
                    {
                        version = "V3.xx.xx";
                        if (ss[ss.Length - 1].Contains("V3"))
                            flag = false;
                    }
                    if (GlobalConst.Elgin_Download_FileVersion4.Contains(printer.ModelName))
                    {
                        version = "V4.xx.xx";
                        if (ss[ss.Length - 1].Contains("V4"))
                            flag = false;
                    }
                    if (flag)
                    {
                        MessageBox.Show(string.Format(GlobalLangVar.SLang_All_00240305_05, version));
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            #endregion
            #endregion

            // Cleared so that this run's result message can be shown.
            isShowErr = false;

            // Inputs stay locked until downloadCompleted re-enables them.
            txtSelectedFile.Enabled = false;
            btnSelectFile.Enabled = false;

            this.pbDownload.Visible = true;
            this.lblStatus.Visible = true;
            this.btnDownload.Visible = false;
            this.btnCancel.Visible = true;
            // While the printer call is still running, ok stays false, so an Error notice in that
            // time reports failure.
            ok = false;

            downloadThread = new Thread(new ThreadStart(this.RunDownload));
            // A background thread does not keep the process alive if the window closes
            // mid-download.
            downloadThread.IsBackground = true;
            downloadThread.Start();
		}

        #region 下载字体
        private void RunDownload()
        {
            try
            {
                //设置线程区域性
                Thread.CurrentThread.CurrentCulture = new CultureInfo(GlobalConst.CurCulture);
                // The worker gets the application's culture so that text and formatting produced
                // on it match the UI thread.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(GlobalConst.CurCulture);

                //初始化事件
                printer.SetDownloadEvent(this.lblStatus, new DownloadNoticeEvent(this.ReceiveNotice));

                //逻辑下载字体
                #region 各类型文件下载
                if (this.DownFileType == "DFU")
                    ok = printer.DFUUpdata(this.txtSelectedFile.Text);
                else if (this.DownFileType == GlobalConstVar.CV_DownFileType__01_YMode)
                    ok = printer.YModeDFU(this.txtSelectedFile.Text);
                else if (this.DownFileType == "fjkdl83e")
                    ok = printer.ks6ie8xm3(this.txtSelectedFile.Text);
                else if (this.DownFileType == GlobalConstVar.CV_DownFileType_Dfu_WithDoOtaInPacket)   //Dfu包中直接包含DoEnterOtaInPacket等OTA指令
                    ok = printer.BritetoDown_Dfu_WithDoOtaInPacket(this.txtSelectedFile.Text);
                else if (this.DownFileType == GlobalConstVar.CV_DownFileType_BootImage_WithDoOtaInPacket)     //BootImage包中直接包含DoEnterOtaInPacket等OTA指令
                    ok = printer.BritetoDown_BootImage_WithDoOtaInPacket(this.txtSelectedFile.Text);
                else if (this.DownFileType == "GeneralDL")
                    ok = printer.DownloadGeneral(this.txtSelectedFile.Text, this.M_PacketCount);
                else if (this.DownFileType == GlobalConstVar.CV_DownFileType__02_Update_X1)
                    ok = printer.Update_X1(this.txtSelectedFile.Text);
                #region 佳博(B型)固件升级(bin文件)
                else if (this.DownFileType == GlobalConstVar.CV_DownFileType_Bin_WithDoEnterOtaInHead_WithDoOtaInPacket)
                {
                    #region 打印机指令响应延时
                    try
                    {
                        //临时性修改printer的延时
                        if (this.txtReadResponseInHead_Before_Delay.Visible)
                        {
                            // The delay override is applied only when the box is visible, that is,
                            // for models listed in Init1.
                            printer.Set_Temp__Cmn_ReadResponseInHead_Before_Delay_UseId(true);
                            // Non-numeric text throws here. The outer catch then ends the run as a
                            // failure with the reason.
                            printer.Set_Temp__Cmn_ReadResponseInHead_Before_Delay(Convert.ToInt32(this.txtReadResponseInHead_Before_Delay.Text));
                        }

                        ok = printer.Update_Bin(this.txtSelectedFile.Text);
                    }
                    finally
                    {
                        //清空(恢复)
                        if (this.txtReadResponseInHead_Before_Delay.Visible)
                        {
                            // Restored in finally so that an exception from Update_Bin still
                            // clears the override on the printer.
                            printer.Set_Temp__Cmn_ReadResponseInHead_Before_Delay_UseId(false);
                            printer.Set_Temp__Cmn_ReadResponseInHead_Before_Delay(0);
                        }
                    }
                    #endregion
                }
                #endregion
                #region TSPL下载
                else
                    ok = printer.DownloadFontsTSPL(this.txtSelectedFile.Text, this.DownFileType);
                #endregion
                #endregion

                // When an Error notice has already shown a message, isShowErr skips a second one.
                // A cancelled run ends as a cancel: the buttons come back with no result message.
                if (this.lblStatus != null && !isShowErr)
                {
                    // Passing btnCancel as sender turns a cancelled run into a silent reset of the
                    // buttons.
                    lblStatus.Invoke(new System.EventHandler(this.downloadCompleted), new Object[] { printer.CancelCommunication ? (Object)btnCancel : this, new EventArgs() });
                }
            }
            catch(Exception gE)
            {
                // What fails outside the download itself ends the run as a failure with its
                // reason; the control may be gone by then.
                try
                {
                    if (this.lblStatus != null && !isShowErr)
                    {
                        // Ends as a failure carrying the exception text. The Invoke is wrapped
                        // because the control may already be disposed.
                        lblStatus.Invoke(new System.EventHandler(this.downloadCompleted), new Object[] { this, new DownloadNoticeEventArgs(DownloadNoticeEventType.Error, 0, 0, gE.Message) });
                    }
                }
                catch
                {
                }
            }
        }

        private void ReceiveNotice(DownloadNoticeEventArgs e)
        {
            try
            {
                // Every notice updates the status text, whatever its type.
                this.lblStatus.Text = e.GetStatusText();
                this.lblStatus.Refresh();
                if (e.EventType == DownloadNoticeEventType.WhatWeShouldDo)//process the progress bar
                {
                    this.ProgressBarAction("Maximum", e.TotalPackageCount);
                    // Example: 1000 packets give an interval of 10, and the bar moves on every
                    // 12th notice. With fewer than 100 packets the interval is 0, and the bar
                    // moves on every second notice.
                    this.M_RefreshInterval = e.TotalPackageCount / 100;
                    this.M_PacketsSinceRefresh = 0;
                }
                else if (e.EventType == DownloadNoticeEventType.CompleteOnePacket)
                {
                    if (this.M_PacketsSinceRefresh > this.M_RefreshInterval)
                    {
                        this.ProgressBarAction("SetProgressValue", e.TotalDownloadedPackageCount);
                        this.M_PacketsSinceRefresh = 0;
                    }
                    else
                    {
                        this.M_PacketsSinceRefresh++;
                    }
                }
                else if (e.EventType == DownloadNoticeEventType.Error)
                {
                    // Shows the failure message at once with the notice's error text, while ok is
                    // still false, and sets isShowErr so RunDownload stays silent afterwards.
                    this.downloadCompleted(this, e);
                }
            }
            catch
            {
            }
        }

        private void ProgressBarAction(string info, int amount)
        {
            try
            {
                // Matching ignores case, and any other action string does nothing.
                if (String.Equals(info, "Maximum", StringComparison.OrdinalIgnoreCase))
                {
                    this.pbDownload.Maximum = amount;
                    this.pbDownload.Value = 0;
                    this.pbDownload.Visible = true;
                    this.pbDownload.Step = 1;
                    this.pbDownload.Minimum = 0;
                    this.pbDownload.Refresh();
                }
                else if (String.Equals(info, "SetProgressValue", StringComparison.OrdinalIgnoreCase))
                {
                    this.pbDownload.Value = amount;
                    this.pbDownload.Refresh();
                }
            }
            catch
            {
            }
        }
        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // The printer routines poll this flag; the pause gives the worker time to notice
                // it and stop.
                printer.CancelCommunication = true;
                System.Threading.Thread.Sleep(1000);
                // Passing btnCancel as sender skips the result message and only resets the
                // buttons. A worker still running resets them itself when it ends.
                if (!downloadThread.IsAlive)
                    downloadCompleted(sender, e);
            }
            catch
            {/*Do nothing.*/
            }
        }

        private void downloadCompleted(object sender, EventArgs e)
        {
            try
            {
                // A cancel resets the controls without any result message.
                if (sender != btnCancel)
                {
                    if (ok)
                    {
                        // Fills the bar on success, since throttled updates can leave it short of
                        // the end.
                        pbDownload.Value = pbDownload.Maximum;
                    }
                    // The model lists choose the message wording. A failure adds its cause only
                    // when e carries a DownloadNoticeEventArgs, as Error notices and caught
                    // exceptions do.
                    if (GlobalConst.FTN_DFUUpdateCompletedMsgWaitRestart.Contains(printer.ModelName))
                        MessageBox.Show(ok ? ResourceMine.downloadSuccess + ResourceMine.WaitForRestarting : ResourceMine.fontDownloadFailureAndRestartPrinter + (e is DownloadNoticeEventArgs ? ResourceMine.errorCause + ((DownloadNoticeEventArgs)e).ErrorMessage : ""));
                    else if (GlobalConst.FTN_DFUUpdateCompletedMsgNoRestart.Contains(printer.ModelName))
                        MessageBox.Show(ok ? ResourceMine.downloadSuccess : ResourceMine.fontDownloadFailureAndRestartPrinter + (e is DownloadNoticeEventArgs ? ResourceMine.errorCause + ((DownloadNoticeEventArgs)e).ErrorMessage : ""));
                    else
                        MessageBox.Show(ok ? ResourceMine.downloadSuccess + ResourceMine.Prompt_RestartPrinter : ResourceMine.fontDownloadFailureAndRestartPrinter + (e is DownloadNoticeEventArgs ? ResourceMine.errorCause + ((DownloadNoticeEventArgs)e).ErrorMessage : ""));

                    // Lets RunDownload skip its own message once this one has been shown.
                    isShowErr = true;
                }

                // Returns the controls to their state before the download.
                txtSelectedFile.Enabled = true;
                btnDownload.Enabled = true;
                btnDownload.Visible = true;
                btnCancel.Visible = false;
                btnSelectFile.Enabled = true;
            }
            catch
            {
            }
        }
		#endregion
        #region textBox有焦点没做一个
        private void txtReadResponseInHead_Before_Delay_Validated(object sender, EventArgs e)
        {
            int tmpv;

            // Clamps typed values into the per-model range read in InitLanguage. Text that is not
            // a number gets the default.
            if (!int.TryParse(this.txtReadResponseInHead_Before_Delay.Text.Trim(), out tmpv))
            {
                this.txtReadResponseInHead_Before_Delay.Text = Cmn_ReadResponseInHead_Before_Delay_Def.ToString();
            }
            // Example with a range of 0 to 10000: "25000" becomes 10000, "-5" becomes 0, and "abc"
            // becomes the default before both limits are applied.
            if (Convert.ToInt32(this.txtReadResponseInHead_Before_Delay.Text.Trim()) > Cmn_ReadResponseInHead_Before_Delay_Max)
            {
                this.txtReadResponseInHead_Before_Delay.Text = Cmn_ReadResponseInHead_Before_Delay_Max.ToString();
            }
            if (Convert.ToInt32(this.txtReadResponseInHead_Before_Delay.Text.Trim()) < Cmn_ReadResponseInHead_Before_Delay_Min)
            {
                this.txtReadResponseInHead_Before_Delay.Text = Cmn_ReadResponseInHead_Before_Delay_Min.ToString();
            }
        }
        #endregion
		#region Designer generated code
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private ProgressBar pbDownload;
        private TextBox txtSelectedFile;
        private Button btnSelectFile;
        private Button btnDownload;
        private Label lblStatus;
        private Button btnCancel;

        #region 打印机指令响应延时
        /// <summary>
        /// Read-only text box used as the caption, holding the long label built by InitLanguage.
        /// </summary>
        private TextBox txtlbl_ReadResponseInHead_Before_Delay;
        /// <summary>
        /// Delay entry read by RunDownload for the bin update; clamped by the Validated handler
        /// when focus leaves it.
        /// </summary>
        private TextBox txtReadResponseInHead_Before_Delay;
        #endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit Dispose, not during
			// finalization.
			if(disposing)
			{
                if (components != null)
                    components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uscDFUUpdata));
            this.label1 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.pbDownload = new System.Windows.Forms.ProgressBar();
            this.txtSelectedFile = new System.Windows.Forms.TextBox();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.btnDownload = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();

            #region 打印机指令响应延时
            this.txtlbl_ReadResponseInHead_Before_Delay = new System.Windows.Forms.TextBox();
            this.txtReadResponseInHead_Before_Delay = new System.Windows.Forms.TextBox();
            #endregion

            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // pbDownload
            // 
            resources.ApplyResources(this.pbDownload, "pbDownload");
            this.pbDownload.Name = "pbDownload";
            // 
            // txtSelectedFile
            // 
            resources.ApplyResources(this.txtSelectedFile, "txtSelectedFile");
            this.txtSelectedFile.Name = "txtSelectedFile";
            // 
            // btnSelectFile
            // 
            resources.ApplyResources(this.btnSelectFile, "btnSelectFile");
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.SelectFile);
            // 
            // btnDownload
            // 
            resources.ApplyResources(this.btnDownload, "btnDownload");
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

            #region 打印机指令响应延时
            resources.ApplyResources(this.txtlbl_ReadResponseInHead_Before_Delay, "txtlbl_ReadResponseInHead_Before_Delay");
            this.txtlbl_ReadResponseInHead_Before_Delay.BackColor = System.Drawing.SystemColors.Window;
            this.txtlbl_ReadResponseInHead_Before_Delay.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtlbl_ReadResponseInHead_Before_Delay.Name = "txtlbl_ReadResponseInHead_Before_Delay";
            this.txtlbl_ReadResponseInHead_Before_Delay.ReadOnly = true;

            resources.ApplyResources(this.txtReadResponseInHead_Before_Delay, "txtReadResponseInHead_Before_Delay");
            this.txtReadResponseInHead_Before_Delay.Name = "txtReadResponseInHead_Before_Delay";
            this.txtReadResponseInHead_Before_Delay.Validated += new System.EventHandler(this.txtReadResponseInHead_Before_Delay_Validated);
            #endregion

            // 
            // uscDFUUpdata
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;

            this.Controls.Add(this.txtlbl_ReadResponseInHead_Before_Delay);
            this.Controls.Add(this.txtReadResponseInHead_Before_Delay);

            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnSelectFile);
            this.Controls.Add(this.txtSelectedFile);
            this.Controls.Add(this.pbDownload);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.btnCancel);
            this.Name = "uscDFUUpdata";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
