using System.Windows.Forms;

namespace Frmメーカー選択
{
    // Placeholder until the range-dialog work: the メーカー selection list.
    public class mFrmメーカー選択 : Form
    {
        public struct maker_SET
        {
            public int intCd;
            public bool blnSEL;
        }
        public int mintmaker_Max;
        public maker_SET[] mudtmaker_SET = new maker_SET[0];
    }
}
