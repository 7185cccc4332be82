using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    /// <summary>
    /// One row of a settings page: its controls, its height and whether it shows.
    /// </summary>
    public class Obj_Ult_BritetoPara
    {
        public Boolean VisibleIsY = true;
        public String TheTitle = "";
        public int TheHeight = 0;
        private List<Control> M_LtCtl = new List<Control>();

        public void LtCtl_Clear()
        {
            M_LtCtl.Clear();
        }

        public void LtCtl_Add(Control tmpfControl)
        {
            M_LtCtl.Add(tmpfControl);
        }

        /// <summary>
        /// Puts the row's controls at tmpfTop and shows them, or hides them.
        /// </summary>
        internal void DoCtlVisible(int tmpfTop)
        {
            foreach (Control tmpControl in M_LtCtl)
            {
                if (VisibleIsY)
                {
                    tmpControl.Top = tmpfTop;
                }
                tmpControl.Visible = VisibleIsY;
            }
        }
    }

    /// <summary>
    /// The rows of a settings page, laid out one under another.
    /// </summary>
    public class Obj_Ult_BritetoParaManage
    {
        /// <summary>
        /// The space between two rows.
        /// </summary>
        public const int CV_RowGap = 6;
        private List<Obj_Ult_BritetoPara> M_LtBritetoPara = new List<Obj_Ult_BritetoPara>();

        public void LtBritetoPara_Clear()
        {
            M_LtBritetoPara.Clear();
        }

        public void LtBritetoPara_Add(Obj_Ult_BritetoPara tmpfBritetoPara)
        {
            M_LtBritetoPara.Add(tmpfBritetoPara);
        }

        /// <summary>
        /// Lays the visible rows out from tmpfTop down, hides the controls of the hidden rows, and
        /// gives back in tmpfHeight the bottom of the last visible row (tmpfTop when none shows).
        /// </summary>
        public void LtBritetoPara_DoCtlVisible(int tmpfTop, ref int tmpfHeight)
        {
            int tmpTop = tmpfTop;

            tmpfHeight = tmpfTop;
            foreach (Obj_Ult_BritetoPara tmpPara in M_LtBritetoPara)
            {
                tmpPara.DoCtlVisible(tmpTop);
                if (tmpPara.VisibleIsY)
                {
                    tmpfHeight = tmpTop + tmpPara.TheHeight;
                    tmpTop = tmpfHeight + CV_RowGap;
                }
            }
        }
    }
}
