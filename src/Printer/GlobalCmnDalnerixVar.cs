using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    /// <summary>
    /// The OEM settings of the build, as the windows read them.
    /// </summary>
    public class Obj_OemTC
    {
        /// <summary>
        /// How a saved setting is told to the user; DevSetOkTipType_UnKnownOrOld shows a message box.
        /// </summary>
        public int Dev_SetOkTipType = GlobalConstVar.DevSetOkTipType_UnKnownOrOld;
        /// <summary>
        /// 1 when the printer is not reset after its parameters are set.
        /// </summary>
        public int Dev_IsNotSendRestartWhenSetPara = 0;
    }

    /// <summary>
    /// The printer in use, its description, and the caption tables' helpers.
    /// </summary>
    public static class GlobalCmnDalnerixVar
    {
        /// <summary>
        /// The description of the printer in use, made by the start.
        /// </summary>
        public static Obj_Briteto CurrBriteto = null;
        public static Obj_OemTC OemTC = new Obj_OemTC();

        /// <summary>
        /// The model name under which the lists know a model: the model's own name.
        /// </summary>
        public static String ModelName2ModelName(String tmpfBritetoName)
        {
            return tmpfBritetoName;
        }

        /// <summary>
        /// The value of the caption; tmpfResult is 1 when the caption is found, else 0.
        /// </summary>
        public static String DictCaption2Value(String tmpfCaption, Dictionary<String, String> tmpfDict, ref int tmpfResult)
        {
            String tmpValue = "";

            tmpfResult = 0;
            if ((tmpfCaption != null) && tmpfDict.TryGetValue(tmpfCaption, out tmpValue))
            {
                tmpfResult = 1;
                return tmpValue;
            }
            return "";
        }

        /// <summary>
        /// The caption of the value; tmpfResult is 1 when the value is found, else 0.
        /// </summary>
        public static String DictValue2Caption(String tmpfValue, Dictionary<String, String> tmpfDict, ref int tmpfResult)
        {
            tmpfResult = 0;
            foreach (KeyValuePair<String, String> tmpItem in tmpfDict)
            {
                if (tmpItem.Value == tmpfValue)
                {
                    tmpfResult = 1;
                    return tmpItem.Key;
                }
            }
            return "";
        }

        /// <summary>
        /// Fills the combo with the captions of the table, in its order.
        /// </summary>
        public static void SetComboBoxItemsByDict(Dictionary<String, String> tmpfDict, ComboBox tmpfComboBox)
        {
            tmpfComboBox.Items.Clear();
            foreach (String tmpCaption in tmpfDict.Keys)
            {
                tmpfComboBox.Items.Add(tmpCaption);
            }
        }

        /// <summary>
        /// Selects the item with that text; the selection stays when there is none.
        /// </summary>
        public static void SetComboBoxItemByText(ComboBox tmpfComboBox, String tmpfText)
        {
            int tmpIndex = tmpfComboBox.FindStringExact(tmpfText);

            if (tmpIndex >= 0)
            {
                tmpfComboBox.SelectedIndex = tmpIndex;
            }
        }
    }
}
