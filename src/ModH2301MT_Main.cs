/*
 * Holds the shared state of the 部門別仕入 report program in static fields: a copy of the settings, the
 * choices made on the screen, work tables for totals, master-table access objects, forms and
 * report header texts. Every field is created when the class is first touched, so all callers read
 * and write the same instances. The four name lookups at the end share one pattern: clear the
 * shared master object, put the company from gintIni会社 and the requested code into slot 0, call
 * its get method, and read the name back from slot 0. Because each lookup overwrites slot 0 of a
 * shared object, anything another routine left in that object's slot 0 is lost.
 */
using System;
using System.Data;
using System.Drawing;
using Npgsql;

namespace H2301MT
{
    //'*********************************************************************************
    //'*　モジュール名：ModH2301MT_Main
    //'*　処理説明　　：部門別仕入一覧表 共通変数・共通関数（VB Module 形式）
    //'*　備　　考　　：全ての共通オブジェクトは mFrmH2301MT_Load より前に作成する
    //'*********************************************************************************
    public static class ModH2301MT_Main
    {
        // ********** プログラム情報
        public static string gstrPGMID = "H2301MT";                  // プログラムID
        public static string gstrVER = "";                           // ﾊﾞｰｼﾞｮﾝ
        public static string gstrAPL_PATH = "";                      // ｱﾌﾟﾘｹｰｼｮﾝﾊﾟｽ
        public static string gHeaderTitle = "";                      // ヘッダのタイトル
        public static string gstrPrinterNm = "";                     // プリンター名
        /// <summary>
        /// Dates and times are stored as packed integers rather than DateTime, so they compare and
        /// sort as plain numbers.
        /// </summary>
        public static int gintSTART_Date;                            // 開始日付 yyyymmdd
        public static int gintSTART_Time;                            // 開始時刻 hhmmss
        public static int gint期首;                                  // 期首月
        public static int gint締日;                                  // 締日
        public static int gintPrintType;                             // 1:表示 2:即印字 3:PDF

        // ********** 初期設定（初期設定.xml の写し）
        public static int gintIni会社;
        public static int gintIni店舗;
        public static string gstrIni名称 = "";
        public static int gintIni端末;
        public static string gstrIni端末名称 = "";
        public static long glngIni担当者;
        public static int gintInt複数起動;
        public static string gstrIniオラクル = "";
        public static string gstrIniCSV_READ_PATH = "";
        public static string gstrIniCSV_READ_PATHLast = "";
        public static int gintIniCSV_READ_Last;
        public static string gstrIniCSV_WRITE_PATH = "";
        public static string gstrIniCSV_WRITE_PATHLast = "";
        public static int gintIniCSV_WRITE_Last;
        public static string gstrIniEXCEL_PATH = "";
        public static string gstrIniPDF_PATH = "";
        public static string gstrIniLOG_PATH = "";
        public static string gstrIniLOG = "";
        public static int gintIni端末Level;
        public static int gintIni担当Level;
        public static int gintIniメンテMode;
        public static bool gblnIni実行chk;
        public static int gintIniSuperPassWord;
        public static int gintIniPrintNo;
        public static int gintIni検索;
        public static int gintIni処理店舗;
        public static string gstrIniプリンター = "";
        public static int gintIni週開始曜日;
        public static int gintIni下代表示;
        public static int gintIniTotalPage;

        // ********** 画面選択値
        public static int gintRbn1_type;
        public static int gintRbn2_type;
        public static int gintRbn3_type;
        public static bool gblnChk1_Flag1, gblnChk1_Flag2, gblnChk1_Flag3, gblnChk1_Flag4;
        public static bool gblnChk1_Flag5, gblnChk1_Flag6, gblnChk1_Flag7, gblnChk1_Flag8;
        public static bool gblnChk2_Flag1, gblnChk2_Flag2, gblnChk2_Flag3, gblnChk2_Flag4;
        public static bool gblnChk2_Flag5, gblnChk2_Flag6, gblnChk2_Flag7, gblnChk2_Flag8;
        public static bool gblnItemTenpo;                            // 個別店舗
        public static bool gblnAllTenpo;                             // 店舗合計

        // ********** 集計用作業領域
        public struct ItemData
        {
            public int intTENPO;
            public int intDbnri;
            public int intbunri;
            public int intBumon;
            public decimal decKosu;
            public decimal decDkei;
            public decimal decYosan;
            public decimal decKyaku;
        }
        /// <summary>
        /// Because gItemData is a struct, changes made to a local copy of it are lost; write
        /// through gItemData itself.
        /// </summary>
        public static ItemData gItemData;

        /// <summary>
        /// These tables are created with only a name and no columns, so columns must be added
        /// before any row is added.
        /// </summary>
        public static DataTable gdtbMain = new DataTable("Main");            // 部門別仕入
        public static DataTable gdtbKyaku = new DataTable("Kyaku");          // 客数
        public static DataTable gdtbTenpoTotal = new DataTable("TenpoTotal"); // 店舗合計

        // ********** ファンクションキー色
        public static Color gcolB表示 = Color.LightSkyBlue;
        public static Color gcolF表示 = Color.Black;
        public static Color gcolB即印字 = Color.LightGreen;
        public static Color gcolF即印字 = Color.Black;
        public static Color gcolBＰＤＦ = Color.Khaki;
        public static Color gcolFＰＤＦ = Color.Black;
        public static Color gcolBＣＳＶ = Color.PaleTurquoise;
        public static Color gcolFＣＳＶ = Color.Black;

        // ********** 画面定義
        public static Frmプリント範囲.mFrmプリント範囲.項目[] gudt項目Data = new Frmプリント範囲.mFrmプリント範囲.項目[16];
        public static Frmプリント範囲.mFrmプリント範囲.Command項目[] gudtCommandData = new Frmプリント範囲.mFrmプリント範囲.Command項目[6];
        public static Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[] gudtチェックボックス項目Data = new Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[3];
        public static Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[] gudtラジオボックス項目Data = new Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[4];

        /// <summary>帳票ヘッダー項目（画面定義の帳票ヘッダーA～D）</summary>
        public struct 帳票ヘッダー項目
        {
            public string mstrHeaderNm1, mstrHeaderNm2, mstrHeaderNm3, mstrHeaderNm4, mstrHeaderNm5;
            public string mstrHeaderNm6, mstrHeaderNm7, mstrHeaderNm8, mstrHeaderNm9, mstrHeaderNm10;
            public string mstrHeaderNm11, mstrHeaderNm12, mstrHeaderNm13, mstrHeaderNm14, mstrHeaderNm15;
            public string mstrHeaderNm16, mstrHeaderNm17, mstrHeaderNm18, mstrHeaderNm19, mstrHeaderNm20;
            public string mstrHeaderNm21, mstrHeaderNm22, mstrHeaderNm23, mstrHeaderNm24, mstrHeaderNm25;
            public string mstrHeaderNm26, mstrHeaderNm27, mstrHeaderNm28, mstrHeaderNm29, mstrHeaderNm30;
        }
        /// <summary>
        /// Five header sets with thirty strings each; the string fields start as null, not "",
        /// until something assigns them.
        /// </summary>
        public static 帳票ヘッダー項目[] gudt帳票ヘッダー項目Data = new 帳票ヘッダー項目[5];

        // ********** 接続・共通オブジェクト
        public static NpgsqlConnection mcnnMate = new NpgsqlConnection();       // 未接続
        public static clsCommDB.mclsCommDB gobjCommDB = new clsCommDB.mclsCommDB();
        public static clsTENPO.mclsTENPO gobjTenpo = new clsTENPO.mclsTENPO();
        public static clsDBNRI.mclsDBNRI gobjDbnri = new clsDBNRI.mclsDBNRI();
        public static clsBUNRI.mclsBUNRI gobjBunri = new clsBUNRI.mclsBUNRI();
        public static clsBUMON.mclsBUMON gobjBumon = new clsBUMON.mclsBUMON();
        public static clsTANTO.mclsTANTO gobjTanto = new clsTANTO.mclsTANTO();
        public static clsSIIRE.mclsSIIRE gobjSiire = new clsSIIRE.mclsSIIRE();
        public static clsMAKER.mclsMAKER gobjMaker = new clsMAKER.mclsMAKER();
        public static clsSYOHN.mclsSYOHN gobjSyohn = new clsSYOHN.mclsSYOHN();
        public static clsKMF.mclsKMF gobjKmf = new clsKMF.mclsKMF();
        public static clsCLASS.mclsCLASS gobjClass = new clsCLASS.mclsCLASS();
        public static clsREGMF.mclsREGMF gobjRegmf = new clsREGMF.mclsREGMF();
        public static clsSYSTM.mclsSYSTM gobjSystm = new clsSYSTM.mclsSYSTM();
        public static cls日付管理.mcls日付管理 gobj日付管理 = new cls日付管理.mcls日付管理();

        // ********** フォーム
        public static FrmMs_Get.mFrmMs_Get gFrmMs_Get = new FrmMs_Get.mFrmMs_Get();
        public static Frm集計明細.mFrm集計明細 gFrm集計明細 = new Frm集計明細.mFrm集計明細();
        public static Frmプリント範囲.mFrmプリント範囲 gFrmプリント範囲 = new Frmプリント範囲.mFrmプリント範囲();
        /// <summary>
        /// Static field initializers run in the order they are written, so this line must stay
        /// below gFrmプリント範囲; moved above it, it would read CntFP from a null form.
        /// </summary>
        public static Frmプリント範囲.mCntFP gcntFP = gFrmプリント範囲.CntFP;

        //'*********************************************************************************
        //'*　処 理 名　：名称取得
        //'*　関 数 名　：gFnc店舗名称取得 / gFnc部門名称取得 / gFnc分類名称取得 / gFnc大分類名称取得
        //'*　引　　数　：intCD　：コード
        //'*　戻 り 値　：名称（マスタに無い場合は ""）
        //'*********************************************************************************
        public static string gFnc店舗名称取得(int intCD)
        {
            // Clears the shared record first, so slot 0 holds only the company and code set by
            // this call.
            gobjTenpo.sub店舗_Clear_All();
            gobjTenpo.mudtTENPO[0].mintKAISYA = gintIni会社;
            gobjTenpo.mudtTENPO[0].mintCD = intCD;
            // A failed get returns "" instead of whatever name is left in slot 0; for example, a
            // code with no master row gives "".
            return gobjTenpo.fnc店舗_get() ? gobjTenpo.mudtTENPO[0].mstrNAME : "";
        }

        /// <summary>
        /// Same clear, set key, get and read sequence as the store lookup, but on the shared 部門
        /// object.
        /// </summary>
        public static string gFnc部門名称取得(int intCD)
        {
            gobjBumon.sub部門_Clear_All();
            gobjBumon.mudtBUMON[0].mintKAISYA = gintIni会社;
            gobjBumon.mudtBUMON[0].mintCD = intCD;
            return gobjBumon.fnc部門_get() ? gobjBumon.mudtBUMON[0].mstrNAME : "";
        }

        /// <summary>
        /// Same sequence on the shared 分類 object.
        /// </summary>
        public static string gFnc分類名称取得(int intCD)
        {
            gobjBunri.sub分類_Clear_All();
            gobjBunri.mudtBUNRI[0].mintKAISYA = gintIni会社;
            gobjBunri.mudtBUNRI[0].mintCD = intCD;
            return gobjBunri.fnc分類_get() ? gobjBunri.mudtBUNRI[0].mstrNAME : "";
        }

        /// <summary>
        /// Same sequence on the shared 大分類 object.
        /// </summary>
        public static string gFnc大分類名称取得(int intCD)
        {
            gobjDbnri.sub大分類_Clear_All();
            gobjDbnri.mudtDBNRI[0].mintKAISYA = gintIni会社;
            gobjDbnri.mudtDBNRI[0].mintCD = intCD;
            return gobjDbnri.fnc大分類_get() ? gobjDbnri.mudtDBNRI[0].mstrNAME : "";
        }
    }
}
