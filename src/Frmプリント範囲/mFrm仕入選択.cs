using System.Windows.Forms;

namespace Frm仕入選択
{
    // Placeholder until the range-dialog work: the 仕入 selection list.
    public class mFrm仕入選択 : Form
    {
        public struct Siire_SET
        {
            public int intCd;
            public bool blnSEL;
        }
        public int mintSiire_Max;
        public Siire_SET[] mudtSiire_SET = new Siire_SET[0];
    }
}
