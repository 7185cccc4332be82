using System;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    /// <summary>
    /// Helpers of the settings dialogs: factory mode, the handshake tables, index and value maps.
    /// </summary>
    public static class GlobalDalnerixVar
    {
        /// <summary>
        /// Factory mode, the start's switch GlobalConst.IsFactory.
        /// </summary>
        public static Boolean IsFactory
        {
            get
            {
                return GlobalConst.IsFactory;
            }
        }

        /// <summary>
        /// The handshake captions, their printer values and the combo index of each.
        /// </summary>
        public static String[] Handshaking_Captions
        {
            get
            {
                return new String[] { GlobalLangVar.SLang_Handshaking_DTR_DSR, GlobalLangVar.SLang_Handshaking_XON_XOFF };
            }
        }
        public static readonly String[] Handshaking_Values = new String[] { "0", "1" };
        public static readonly int[] Handshaking_ItemIndexs = new int[] { 0, 1 };

        /// <summary>
        /// The title without the language tag in front of it ("[xx]Title" gives "Title").
        /// </summary>
        public static String TrimPreLangStrFromTitle(String tmpfTitle)
        {
            if (tmpfTitle.StartsWith("[") && (tmpfTitle.IndexOf(']') > 0))
            {
                return tmpfTitle.Substring(tmpfTitle.IndexOf(']') + 1).Trim();
            }
            return tmpfTitle;
        }

        /// <summary>
        /// The value of the combo index; tmpfResult is 1 when the index is in the table, else 0.
        /// </summary>
        public static String ItemIndex2ItemValue(int tmpfIndex, String[] tmpfValues, int[] tmpfItemIndexs, ref int tmpfResult)
        {
            tmpfResult = 0;
            for (int i = 0; i < tmpfItemIndexs.Length; i++)
            {
                if (tmpfItemIndexs[i] == tmpfIndex)
                {
                    tmpfResult = 1;
                    return tmpfValues[i];
                }
            }
            return "";
        }

        /// <summary>
        /// The combo index of the value; tmpfResult is 1 when the value is in the table, else 0.
        /// </summary>
        public static int ItemValue2ItemIndex(String tmpfValue, String[] tmpfValues, int[] tmpfItemIndexs, ref int tmpfResult)
        {
            tmpfResult = 0;
            for (int i = 0; i < tmpfValues.Length; i++)
            {
                if (tmpfValues[i] == tmpfValue)
                {
                    tmpfResult = 1;
                    return tmpfItemIndexs[i];
                }
            }
            return -1;
        }

        public static void SetComboBoxItems(ComboBox tmpfComboBox, String[] tmpfCaptions)
        {
            tmpfComboBox.Items.Clear();
            tmpfComboBox.Items.AddRange(tmpfCaptions);
        }
    }
}
