using System.Windows.Forms;

namespace H2301MT
{
    // Placeholder until the report issue: shows, prints or exports RptH2301MT_Out.
    public class mFrmRptPrint : Form { }
}
