using System.Windows.Forms;
using Npgsql;

namespace Frmプリント範囲
{
    // Placeholder until the range-dialog work: members the host reads and sets.
    public class mFrmプリント範囲 : Form
    {
        public struct 項目
        {
            public string mstrName;
            public int mintFlag, mintKey, mintPosX, mintPosY, mintIndex, mintTabStop, mintHome, mintOrder, mintNoteFlag;
            public string mstrNoteContents;
            public int mintToTxtFlag;
            public long mlngInitFrom, mlngInitTo;
            public int mintNnsMaxByte, mintCopyFlag;
            public string mstrMemo1, mstrMemo2;
        }
        public struct チェックボックス項目
        {
            public int mintFlag;
            public string mstrGbxNm;
            public int mintLocationX, mintLocationY, mintSizeWidth, mintSizeHeight;
            public bool mblnchkNm1Flag, mblnchkNm2Flag, mblnchkNm3Flag, mblnchkNm4Flag, mblnchkNm5Flag, mblnchkNm6Flag;
            public int mintchkNm1_X, mintchkNm1_Y, mintchkNm2_X, mintchkNm2_Y, mintchkNm3_X, mintchkNm3_Y;
            public int mintchkNm4_X, mintchkNm4_Y, mintchkNm5_X, mintchkNm5_Y, mintchkNm6_X, mintchkNm6_Y;
            public string mstrchkNm1, mstrchkNm2, mstrchkNm3, mstrchkNm4, mstrchkNm5, mstrchkNm6, mstrchkNm7, mstrchkNm8;
            public bool mblnchkNm1_Chk, mblnchkNm2_Chk, mblnchkNm3_Chk, mblnchkNm4_Chk, mblnchkNm5_Chk, mblnchkNm6_Chk;
        }
        public struct Command項目
        {
            public string mstrConnand;
        }
        public enum CntFPMode
        {
            mcntintNOMAL = 0,
            mcntstrMsg = 5,
            mcntintPLUS = 6
        }

        public delegate void Frmプリント範囲_OutEventHandler(int e);
        public event Frmプリント範囲_OutEventHandler Frmプリント範囲_Out;
        public delegate void Frmプリント範囲_ShownGoEventHandler();
        public event Frmプリント範囲_ShownGoEventHandler Frmプリント範囲_ShownGo;

        public string mstr画面定義_File;
        public 項目[] gudt項目Data;
        public チェックボックス項目[] gudtチェックボックス項目Data;
        public チェックボックス項目[] gudtラジオボックス項目Data;
        public Command項目[] gudtCommandData;
        public NpgsqlConnection mcnnMate;
        public clsCommDB.mclsCommDB gobjCommDB;
        public long glngIni担当者;
        public bool mblnChk_Cancel;
        public bool mblnERR_On;
        public bool[] Fkey = new bool[25];
        public mCntHP CntHP = new mCntHP();
        public mCntFP CntFP = new mCntFP();
        public Frm店舗選択.mFrm店舗選択 gFrm店舗選択 = new Frm店舗選択.mFrm店舗選択();
        public Frm部門選択.mFrm部門選択 gFrm部門選択 = new Frm部門選択.mFrm部門選択();
        public Frm仕入選択.mFrm仕入選択 gFrm仕入選択 = new Frm仕入選択.mFrm仕入選択();
        public Frmメーカー選択.mFrmメーカー選択 gFrmメーカー選択 = new Frmメーカー選択.mFrmメーカー選択();
        public NnsTextBox.NnsTextBox txt日付From = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txt店舗From = new NnsTextBox.NnsTextBox(), txt店舗To = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txt大分類From = new NnsTextBox.NnsTextBox(), txt大分類To = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txt分類From = new NnsTextBox.NnsTextBox(), txt分類To = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txt部門From = new NnsTextBox.NnsTextBox(), txt部門To = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txt仕入先From = new NnsTextBox.NnsTextBox(), txt仕入先To = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txtメーカーFrom = new NnsTextBox.NnsTextBox(), txtメーカーTo = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txtクラスFrom = new NnsTextBox.NnsTextBox(), txtクラスTo = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txt商品From = new NnsTextBox.NnsTextBox(), txt商品To = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txt担当者From = new NnsTextBox.NnsTextBox(), txt担当者To = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txt得意先From = new NnsTextBox.NnsTextBox(), txt得意先To = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txt委託From = new NnsTextBox.NnsTextBox(), txt委託To = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txtレポートFrom = new NnsTextBox.NnsTextBox(), txtレポートTo = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txtレジFrom = new NnsTextBox.NnsTextBox(), txtレジTo = new NnsTextBox.NnsTextBox();
        public CheckBox chk1_1 = new CheckBox(), chk1_2 = new CheckBox(), chk1_3 = new CheckBox(), chk1_4 = new CheckBox(), chk1_5 = new CheckBox(), chk1_6 = new CheckBox(), chk1_7 = new CheckBox(), chk1_8 = new CheckBox();
        public CheckBox chk2_1 = new CheckBox(), chk2_2 = new CheckBox(), chk2_3 = new CheckBox(), chk2_4 = new CheckBox(), chk2_5 = new CheckBox(), chk2_6 = new CheckBox(), chk2_7 = new CheckBox(), chk2_8 = new CheckBox();
        public RadioButton rbn1_1 = new RadioButton(), rbn1_2 = new RadioButton(), rbn1_3 = new RadioButton(), rbn1_4 = new RadioButton(), rbn1_5 = new RadioButton(), rbn1_6 = new RadioButton(), rbn1_7 = new RadioButton(), rbn1_8 = new RadioButton();
        public RadioButton rbn2_1 = new RadioButton(), rbn2_2 = new RadioButton(), rbn2_3 = new RadioButton(), rbn2_4 = new RadioButton(), rbn2_5 = new RadioButton(), rbn2_6 = new RadioButton(), rbn2_7 = new RadioButton(), rbn2_8 = new RadioButton();
        public RadioButton rbn3_1 = new RadioButton(), rbn3_2 = new RadioButton(), rbn3_3 = new RadioButton(), rbn3_4 = new RadioButton(), rbn3_5 = new RadioButton(), rbn3_6 = new RadioButton(), rbn3_7 = new RadioButton(), rbn3_8 = new RadioButton();

        public void subFkey_Function() { }
    }

    public class mCntHP : UserControl
    {
        public string[] mcntHP_NAME = new string[12];
        public void mcntHP_Init() { }
        public void mcntHP_Disp() { }
    }

    public class mCntFP : UserControl
    {
        public bool[] mcntFPintF_FUNC = new bool[25];
        public string[] mcntFPstrL_NAME = new string[25];
        public string[] mcntFPstrB_NAME = new string[25];
        public System.Drawing.Color[] mcntFPcolBColor = new System.Drawing.Color[25];
        public System.Drawing.Color[] mcntFPcolFColor = new System.Drawing.Color[25];
        public string mcntFPstrMsg = "";
        public int[] mcntFPintPbar = new int[2];
        public void mcntFP_Init() { }
        public void cntsubFP_Disp(int intMode) { }
    }
}
