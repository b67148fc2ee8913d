using System.Data;

namespace H2301MT
{
    public partial class RptH2301MT_Out
    {
        // Placeholders until the report issue fills the search-condition lines.
        private void Sub検索条件格納(ref DataTable dtbtitle, ref int intDataMax) { }
        private void Sub検索条件設定(DataTable dtbtitle, int intDataMax) { }
    }
}
