using System.Data;

namespace clsBUMON
{
    public partial class mclsBUMON
    {
        // Placeholder until the aggregation issue: the department pre-fill.
        public bool FncBUMON_DataTable_Get_A(ref DataTable dtb, bool blnItemTenpo, bool blnAllTenpo, int intTenpoFrom, int intTenpoTo, int intBumonFrom, int intBumonTo) { return true; }
    }
}
