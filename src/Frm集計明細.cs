using System.Data;
using System.Windows.Forms;
using Npgsql;

namespace Frm集計明細
{
    // Placeholder until the aggregation issue: the query form.
    public class mFrm集計明細 : Form
    {
        public struct Para基本 { public int intGroup; public bool blnWhereFlag; public long lngFrom; public long lngTo; }
        public struct Para取得 { public bool blnGetFlag; }
        public struct Paraヒント { public string strHinto; }

        public Para基本[] gPara基本 = new Para基本[21];
        public Para取得[] gPara取得 = new Para取得[100];
        public Para取得[] gPara明細 = new Para取得[10];
        public Paraヒント[] gParaヒント = new Paraヒント[10];
        public int gintDataTableNo;
        public int gintBaraType;
        public bool gblnFrmDisp;
        public int gintTanaDate;
        public NpgsqlConnection gcnnMate;
        public bool mblnTenpoFree, mblnBumonFree, mblnSiireFree, mblnMakerFree;
        public int[] mudtTENPO_SET = new int[0], mudtBUMON_SET = new int[0], mudtSIIRE_SET = new int[0], mudtMAKER_SET = new int[0];
        public int mintTENPO_Free_MAX, mintBUMON_Free_MAX, mintSIIRE_Free_MAX, mintMAKER_Free_MAX;
        public DataTable gudtOutTable_1 = new DataTable();

        public void subPara_new() { }
        public void sub取得_new() { }
        public void sub明細_new() { }
        public void sub基本Group_new() { }
        public void subGroup_new() { }
    }
}
