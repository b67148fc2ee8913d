using System.Windows.Forms;

namespace H2301MT
{
    // Placeholder until the report issue: the printer choice.
    public class FrmH2301MT_設定 : Form { }
}
