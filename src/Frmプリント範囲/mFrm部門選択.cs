using System.Windows.Forms;

namespace Frm部門選択
{
    // Placeholder until the range-dialog work: the 部門 selection list.
    public class mFrm部門選択 : Form
    {
        public struct BUMON_SET
        {
            public int intCd;
            public bool blnBSEL;
        }
        public int mintBumon_Max;
        public BUMON_SET[] mudtBUMON_SET = new BUMON_SET[0];
    }
}
