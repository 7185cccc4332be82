using System;
using System.Text;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    /// <summary>
    /// Common helpers of the windows: model lists, texts, messages, tab pages, the wait cursor.
    /// </summary>
    public static class GlobalCmnVar
    {
        /// <summary>
        /// The line break of the messages.
        /// </summary>
        public static String MyNewLine = "\r\n";

        /// <summary>
        /// When set, SetCursorStop puts back Cursor_OfTemp_OfOld_Value instead of the default cursor.
        /// </summary>
        public static Boolean Cursor_OfTemp_OfOld_UseIsY = false;
        public static Cursor Cursor_OfTemp_OfOld_Value = Cursors.Default;

        /// <summary>
        /// True when the model list (names between commas, ",TP585,TP585L,") holds the name; the
        /// name may come with or without the commas around it.
        /// </summary>
        public static Boolean ContainsBritetoName(String tmpfBritetoName, String tmpfList)
        {
            String tmpName = tmpfBritetoName.Trim(',');

            if (String.IsNullOrEmpty(tmpName) || String.IsNullOrEmpty(tmpfList))
            {
                return false;
            }
            return ("," + tmpfList + ",").Contains("," + tmpName + ",");
        }

        /// <summary>
        /// Replaces every occurrence of tmpfOld in tmpfStr by tmpfNew.
        /// </summary>
        public static String StringFullReplace(String tmpfStr, String tmpfOld, String tmpfNew)
        {
            if (String.IsNullOrEmpty(tmpfStr) || String.IsNullOrEmpty(tmpfOld))
            {
                return tmpfStr;
            }
            return tmpfStr.Replace(tmpfOld, tmpfNew);
        }

        /// <summary>
        /// Shows a message with the program's caption.
        /// </summary>
        public static void ShowDefMsg(String tmpfMsg)
        {
            MessageBox.Show(tmpfMsg, GlobalLangVar.SLang_Pos_00020002_11);
        }

        /// <summary>
        /// Asks a Yes/No question; true for Yes.
        /// </summary>
        public static Boolean ShowDefQry(String tmpfMsg)
        {
            return MessageBox.Show(tmpfMsg, GlobalLangVar.SLang_Pos_00020002_11, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// The screen text of a name: the GlobalLangVar field SLang_ + name.
        /// </summary>
        public static String GetLangStr(String tmpfName)
        {
            System.Reflection.FieldInfo tmpField = typeof(GlobalLangVar).GetField("SLang_" + tmpfName);

            if (tmpField == null)
            {
                return tmpfName;
            }
            return (String)tmpField.GetValue(null);
        }

        /// <summary>
        /// Shows or hides a tab page. A hidden page is taken out of the tab control, and put back
        /// at its place among the pages when shown again.
        /// </summary>
        public static void SetTabControlPageVisible(TabControl tmpfTabControl, TabPage tmpfPage, Boolean tmpfVisible)
        {
            if (tmpfVisible == false)
            {
                if (tmpfTabControl.TabPages.Contains(tmpfPage))
                {
                    if (tmpfPage.Tag == null)
                    {
                        tmpfPage.Tag = tmpfTabControl.TabPages.IndexOf(tmpfPage);
                    }
                    tmpfTabControl.TabPages.Remove(tmpfPage);
                }
            }
            else if (!tmpfTabControl.TabPages.Contains(tmpfPage))
            {
                int tmpIndex = tmpfPage.Tag is int ? (int)tmpfPage.Tag : tmpfTabControl.TabPages.Count;

                tmpfTabControl.TabPages.Insert(Math.Min(tmpIndex, tmpfTabControl.TabPages.Count), tmpfPage);
            }
        }

        /// <summary>
        /// The wait cursor, while a window talks to the printer.
        /// </summary>
        public static void SetCursorStart(Control tmpfControl)
        {
            tmpfControl.Cursor = Cursors.WaitCursor;
        }

        public static void SetCursorStop(Control tmpfControl)
        {
            tmpfControl.Cursor = Cursor_OfTemp_OfOld_UseIsY ? Cursor_OfTemp_OfOld_Value : Cursors.Default;
        }

        /// <summary>
        /// tmpfLen bytes from tmpfPos as ASCII text, ending at the first 0.
        /// </summary>
        public static String BytesToStr_ByAscii(byte[] tmpfData, int tmpfPos, int tmpfLen)
        {
            String tmpStr = Encoding.ASCII.GetString(tmpfData, tmpfPos, Math.Min(tmpfLen, tmpfData.Length - tmpfPos));
            int tmpEnd = tmpStr.IndexOf('\0');

            return tmpEnd >= 0 ? tmpStr.Substring(0, tmpEnd) : tmpStr;
        }
    }
}
