/*
 * Loads and saves settings and supports database access, messages and CSV export. Xml初期設定Data is
 * the settings file's shape, and mclsCommDB reads it from mstrPATH plus the INI path in Shift_JIS.
 * pfcDBOpen builds the PostgreSQL connection from those settings, which the date and message
 * queries then use through mcnnMate. Calls must run in order: set mstrPATH, call pfc共通開始, then
 * pfcDBOpen, then the queries. psb共通終了 writes the whole settings object back, so field changes
 * made while running persist. CSV export is two steps: pfcCSV_Write_Main picks a file, then
 * pfcCSV_Write_Item writes lines to it.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Npgsql;

namespace clsCommDB
{
    //'*********************************************************************************
    //'*　クラス名　：初期設定.xml の内容
    //'*　処理説明　：XmlSerializer で読み書きする。数値項目は空にしないこと
    //'*********************************************************************************
    public class Xml初期設定Data
    {
        /// <summary>
        /// Initializers give the values used when an XML element is absent, and for a file written
        /// from a fresh object. Every field is a string, and the numeric ones are parsed later with
        /// Convert.ToInt32.
        /// </summary>
        public string Xml会社 = "1";
        public string Xml店舗 = "1";
        public string Xml名称 = "";
        public string Xml端末 = "1";
        public string Xml端末名称 = "";
        public string Xml担当者 = "0";
        public string Xml複数起動 = "0";
        public string Xmlオラクル = "";
        public string XmlCSV_READ_PATH = "";
        public string XmlCSV_READ_PATHLast = "";
        public string XmlCSV_READ_Last = "0";
        public string XmlCSV_WRITE_PATH = "";
        public string XmlCSV_WRITE_PATHLast = "";
        public string XmlCSV_WRITE_Last = "0";
        public string XmlEXCEL_PATH = "";
        public string XmlPDF_PATH = "";
        public string XmlLOG_PATH = "";
        public string XmlLOG = "";
        public string Xml端末Level = "0";
        public string Xml担当Level = "0";
        public string XmlメンテMode = "0";
        public string Xml実行チェック = "False";
        public string XmlSuperPassWord = "0";
        public string XmlPrintNo = "0";
        public string Xml検索 = "0";
        public string Xml処理店舗 = "99999";
        public string Xmlプリンター = "";
        public string Xml週開始曜日 = "1";
        public string Xml下代表示 = "1";
        public string XmlTotalPage = "0";
        // ********** 接続情報
        public string XmlDB_HOST = "127.0.0.1";
        public string XmlDB_PORT = "5432";
        public string XmlDB_NAME = "h2301";
        public string XmlDB_USER = "h2301";
        public string XmlDB_PASSWORD = "h2301";
        // ********** システム
        public string XmlSYS_TYPE = "0";
        public string XmlSYSTEM_DIR = "";
    }

    //'*********************************************************************************
    //'*　クラス名　：mclsCommDB
    //'*　処理説明　：初期設定・データベース接続・メッセージ・ＣＳＶ書出しの共通処理
    //'*********************************************************************************
    public class mclsCommDB
    {
        /// <summary>
        /// The path is joined to mstrPATH by plain concatenation, so mstrPATH is expected without a
        /// trailing separator.
        /// </summary>
        private const string C_初期設定_File = "\\INI\\初期設定.xml";
        private readonly Encoding Shift_JIS = Encoding.GetEncoding("Shift_JIS");
        /// <summary>
        /// One serializer instance is reused for both reading and writing the settings.
        /// </summary>
        private readonly XmlSerializer serializer = new XmlSerializer(typeof(Xml初期設定Data));

        public string mstrPATH = "";                            // ｱﾌﾟﾘｹｰｼｮﾝﾊﾟｽ
        public Xml初期設定Data Xml初期設定 = new Xml初期設定Data();
        /// <summary>
        /// This starts as an unopened connection. pfcDBOpen replaces it, and other classes'
        /// mcnnMate fields must be given the opened instance.
        /// </summary>
        public NpgsqlConnection mcnnMate = new NpgsqlConnection();
        public int gintSYS_TYPE;                                // システム区分
        public string mstrSYSTEM_DIR = "";                      // システムフォルダ
        public int mintSYSDATE;                                 // サーバー日付 yyyymmdd
        /// <summary>
        /// The value is parsed from an HH24MISS string, so a leading zero is lost: 08:30:15 becomes
        /// 83015.
        /// </summary>
        public int mintSYSDATE_Time;                            // サーバー時刻 hhmmss
        public int mintPrintSEQ_999;                            // 印刷番号
        public string mstrMsg_1 = "";                           // メッセージ

        // ********** ＣＳＶ（ＰＤＦ）書出し
        public string mstrCSV_Write_Title = "";
        public string mstrCSV_Write_Path = "";
        public string mstrCSV_Write_Name = "";
        public string mstrCSV_Write_Filter = "";
        public string mstrCSV_Write_Filter_Chk = "";
        public string mstrCSV_Write_File_Name = "";
        /// <summary>
        /// This is set by pfcCSV_Write_Main. Only 0 leaves mstrCSV_Write_File_Name filled.
        /// </summary>
        public int mintCSV_Write_Status;                        // 0:選択 1:取消 2:拡張子エラー 9:その他

        //'*********************************************************************************
        //'*　処 理 名　：共通開始処理
        //'*　関 数 名　：pfc共通開始
        //'*　引　　数　：frmOwner　：呼出し元フォーム（未使用）
        //'*　戻 り 値　：True=OK / False=初期設定ファイルが無いか読めない
        //'*********************************************************************************
        public bool pfc共通開始(Form frmOwner)
        {
            // A missing file returns false without touching Xml初期設定, so the initializer values
            // stay in effect.
            string strFile = mstrPATH + C_初期設定_File;
            if (!File.Exists(strFile))
            {
                return false;
            }
            try
            {
                using (var objStreamReader = new StreamReader(strFile, Shift_JIS))
                {
                    // Deserialize replaces the whole settings object, and elements missing from
                    // the file take their initializer values.
                    Xml初期設定 = (Xml初期設定Data)serializer.Deserialize(objStreamReader);
                }
                // A non-numeric SYS_TYPE or PrintNo throws, and the catch returns false, but
                // Xml初期設定 has already been replaced by then.
                gintSYS_TYPE = Convert.ToInt32(Xml初期設定.XmlSYS_TYPE);
                mstrSYSTEM_DIR = Xml初期設定.XmlSYSTEM_DIR;
                mintPrintSEQ_999 = Convert.ToInt32(Xml初期設定.XmlPrintNo);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        //'*********************************************************************************
        //'*　処 理 名　：共通終了処理（初期設定ファイルの書き戻し）
        //'*　関 数 名　：psb共通終了
        //'*********************************************************************************
        public void psb共通終了()
        {
            // The file is overwritten, not appended to. IO errors are not caught here and reach
            // the caller.
            using (var objStreamWriter = new StreamWriter(mstrPATH + C_初期設定_File, false, Shift_JIS))
            {
                serializer.Serialize(objStreamWriter, Xml初期設定);
            }
        }

        //'*********************************************************************************
        //'*　処 理 名　：データベース接続
        //'*　関 数 名　：pfcDBOpen
        //'*　戻 り 値　：True=接続 / False=接続できない
        //'*********************************************************************************
        public bool pfcDBOpen()
        {
            // The port is parsed while building the object, before the try, so a non-numeric port
            // throws from this method instead of returning false.
            var objBuilder = new NpgsqlConnectionStringBuilder
            {
                Host = Xml初期設定.XmlDB_HOST,
                Port = Convert.ToInt32(Xml初期設定.XmlDB_PORT),
                Database = Xml初期設定.XmlDB_NAME,
                Username = Xml初期設定.XmlDB_USER,
                Password = Xml初期設定.XmlDB_PASSWORD
            };
            try
            {
                // The field is replaced before Open. If Open fails, mcnnMate holds the new
                // unopened connection.
                mcnnMate = new NpgsqlConnection(objBuilder.ConnectionString);
                mcnnMate.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        //'*********************************************************************************
        //'*　処 理 名　：サーバー日付時刻取得
        //'*　関 数 名　：pfcGetSysdate
        //'*********************************************************************************
        public bool pfcGetSysdate()
        {
            // Both values come from now() in one statement, so the date and the time describe the
            // same instant.
            using (var cmd = new NpgsqlCommand("SELECT to_char(now(), 'YYYYMMDD'), to_char(now(), 'HH24MISS')", mcnnMate))
            using (var dr = cmd.ExecuteReader())
            {
                if (!dr.Read())
                {
                    return false;
                }
                mintSYSDATE = Convert.ToInt32(dr.GetString(0));
                mintSYSDATE_Time = Convert.ToInt32(dr.GetString(1));
                return true;
            }
        }

        //'*********************************************************************************
        //'*　処 理 名　：メッセージ取得
        //'*　関 数 名　：FncGET_MSG
        //'*　引　　数　：intFrom, intTo　：メッセージ番号の範囲
        //'*　戻 り 値　：True=取得（mstrMsg_1） / False=無し
        //'*********************************************************************************
        public bool FncGET_MSG(int intFrom, int intTo)
        {
            // The message is cleared first, so every false return leaves mstrMsg_1 empty.
            mstrMsg_1 = "";
            try
            {
                using (var cmd = new NpgsqlCommand("SELECT msg1 FROM msg WHERE no BETWEEN @f AND @t ORDER BY no", mcnnMate))
                {
                    cmd.Parameters.AddWithValue("f", intFrom);
                    cmd.Parameters.AddWithValue("t", intTo);
                    // ExecuteScalar returns the first column of the first row, which is the
                    // lowest-numbered message in the range because of the ORDER BY. It returns
                    // null when no row matches.
                    object objMsg = cmd.ExecuteScalar();
                    if (objMsg == null || objMsg == DBNull.Value)
                    {
                        return false;
                    }
                    mstrMsg_1 = objMsg.ToString();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        //'*********************************************************************************
        //'*　処 理 名　：ＣＳＶ（ＰＤＦ）書出しファイル選択
        //'*　関 数 名　：pfcCSV_Write_Main
        //'*　処理説明　：mintCSV_Write_Status 0=選択 1=取消 2=拡張子エラー 9=その他
        //'*********************************************************************************
        public void pfcCSV_Write_Main()
        {
            // The name is cleared first, so a cancel, bad extension or error leaves it empty.
            mstrCSV_Write_File_Name = "";
            try
            {
                using (var dlg = new SaveFileDialog())
                {
                    dlg.Title = mstrCSV_Write_Title;
                    dlg.InitialDirectory = mstrCSV_Write_Path;
                    dlg.FileName = mstrCSV_Write_Name;
                    dlg.Filter = mstrCSV_Write_Filter;
                    // With AddExtension off, a typed name with no extension is not completed. For
                    // example, "report" with a check of ".csv" fails the test below and gives
                    // status 2.
                    dlg.AddExtension = false;
                    dlg.OverwritePrompt = true;
                    if (dlg.ShowDialog() != DialogResult.OK)
                    {
                        mintCSV_Write_Status = 1;
                        return;
                    }
                    // The extension check ignores case, so ".CSV" and ".csv" both pass.
                    if (!dlg.FileName.EndsWith(mstrCSV_Write_Filter_Chk, StringComparison.OrdinalIgnoreCase))
                    {
                        mintCSV_Write_Status = 2;
                        return;
                    }
                    mstrCSV_Write_File_Name = dlg.FileName;
                    // The chosen folder is saved and becomes the dialog's start folder on the next
                    // call.
                    mstrCSV_Write_Path = Path.GetDirectoryName(dlg.FileName);
                    mintCSV_Write_Status = 0;
                }
            }
            catch (Exception)
            {
                // Any exception while showing or reading the dialog is reported only as status 9.
                mintCSV_Write_Status = 9;
            }
        }

        //'*********************************************************************************
        //'*　処 理 名　：ＣＳＶ１行書出し
        //'*　関 数 名　：pfcCSV_Write_Item
        //'*　引　　数　：strPGMID　：プログラムID
        //'*　　　　　　：blnAppend ：False=新規作成 / True=追加
        //'*　　　　　　：strText　 ：書出す行
        //'*　戻 り 値　：True=OK / False=書出しエラー
        //'*********************************************************************************
        public bool pfcCSV_Write_Item(string strPGMID, bool blnAppend, string strText)
        {
            try
            {
                // The file is opened and closed for every line. The first call passes blnAppend
                // false to truncate, and later calls pass true. An empty file name throws, and the
                // catch returns false.
                using (var objStreamWriter = new StreamWriter(mstrCSV_Write_File_Name, blnAppend, Shift_JIS))
                {
                    // The line ending is set to CRLF explicitly, whatever the platform default is.
                    objStreamWriter.NewLine = "\r\n";                   // Windows の改行
                    objStreamWriter.WriteLine(strText);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
