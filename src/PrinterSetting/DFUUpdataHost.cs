using System;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.Settings;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// The plain form in which the start hosts the firmware update control.
    /// </summary>
    internal static class DFUUpdataHost
    {
        /// <summary>
        /// A form holding uscDFUUpdata for the printer, downloading files of tmpfDownFileType, with
        /// a box under it that shows what GetFileInformation hands it. The printer's port is open
        /// while the form is; closing the form cancels a running download.
        /// </summary>
        internal static Form Create(BasePrinter tmpfPrinter, String tmpfDownFileType)
        {
            Form tmpForm = new Form();
            uscDFUUpdata tmpControl = new uscDFUUpdata();
            TextBox tmpInfo = new TextBox();

            tmpForm.ClientSize = new System.Drawing.Size(tmpControl.Width, tmpControl.Height + 60);
            tmpInfo.Name = "txtFileInformation";
            tmpInfo.Dock = DockStyle.Fill;
            tmpInfo.Multiline = true;
            tmpInfo.ReadOnly = true;
            tmpControl.Dock = DockStyle.Top;
            tmpForm.Controls.Add(tmpInfo);
            tmpForm.Controls.Add(tmpControl);
            tmpForm.Text = GlobalLangVar.SLang_Pos_00020002_11 + " - " + tmpfPrinter.ModelName + " - " + tmpfDownFileType;

            tmpControl.SetPrinter(tmpfPrinter);
            tmpControl.DownFileType = tmpfDownFileType;
            tmpControl.GetFileInformation += delegate(String tmpfInformation)
            {
                tmpInfo.Text = tmpfInformation;
            };
            tmpForm.Load += delegate
            {
                try
                {
                    tmpfPrinter.OpenPort();
                }
                catch (Exception gE)
                {
                    MessageBox.Show(gE.Message);
                }
            };
            tmpForm.FormClosing += delegate
            {
                tmpControl.CancelDownload();
            };
            tmpForm.FormClosed += delegate
            {
                tmpfPrinter.ClosePort();
            };
            return tmpForm;
        }
    }
}
