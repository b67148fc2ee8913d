using System.Windows.Forms;

namespace Frm店舗選択
{
    // Placeholder until the range-dialog work: the 店舗 selection list.
    public class mFrm店舗選択 : Form
    {
        public struct TENPO_SET
        {
            public int intCd;
            public bool blnTSEL;
        }
        public int mintTenpo_Max;
        public TENPO_SET[] mudtTENPO_SET = new TENPO_SET[0];
    }
}
