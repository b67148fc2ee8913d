/*
 * Drives a department-level purchase list from startup to output. A tiny startup form loads the
 * settings and opens or reuses the database connection. It reads a Shift_JIS XML screen
 * definition, writing a default one when the file is missing, and splits each comma-separated
 * entry into module arrays that it shares with the print-range dialog. That dialog is then shown
 * modally, and its function keys come back to gFrmプリント範囲_Out. A run clears the module tables and
 * drives the aggregation form six times, for the year-ago and current day, week and month ranges,
 * summing each result row into gdtbMain by store and department, with store 99999 holding the
 * all-store total. The sorted table then feeds mFrmRptPrint, a PDF target or a CSV writer, and
 * most state travels through static fields of ModH2301MT_Main rather than through parameters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace H2301MT
{
    /// <summary>
    /// The application's startup form, 104 by 19 pixels, with no box buttons and no taskbar entry.
    /// Load prepares shared state, and Shown opens the print-range dialog. When that dialog
    /// returns, this form closes itself, which ends Application.Run and triggers FormClosed.
    /// </summary>
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class mFrmH2301MT : System.Windows.Forms.Form
    {

        // この呼び出しは、Windows フォーム デザイナで必要です。
        private System.ComponentModel.IContainer components;

        // メモ : 以下のプロシージャは、Windows フォーム デザイナで必要です。
        // Windows フォーム デザイナを使用して変更できます。  
        // コード エディタを使って変更しないでください。
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(104, 19);
            this.ControlBox = false;
            this.ForeColor = System.Drawing.Color.White;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "mFrmH2301MT";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.TransparencyKey = System.Drawing.Color.White;
            this.ResumeLayout(false);
        }

        #region "Procedure and Function"

        /// <summary>
        /// True only when Load opened the connection itself. FormClosed closes the connection only
        /// in that case, so a connection the module already held open is left open.
        /// </summary>
        private bool mblnDBOpen;                                 // True：既にOPEN、False：を行う
        /// <summary>
        /// Definition path relative to a base directory. It starts with a backslash so it can be
        /// appended directly to a directory string, and Shown also hands it to the print-range
        /// dialog.
        /// </summary>
        private string mstr画面定義_File;                // 'xml
        /// <summary>
        /// Full path chosen by subXml_画面定義_Read. subXML_NoFile writes the default file to this same
        /// path, so the next start finds it there.
        /// </summary>
        private string mstrXml画面定義_File;              // xml
        /// <summary>
        /// One encoding is used for both reading and writing the definition file, so a file written
        /// by subXML_NoFile reads back unchanged.
        /// </summary>
        private Encoding Shift_JIS = Encoding.GetEncoding("Shift_JIS");
        /// <summary>
        /// Holds the raw comma-separated definition lines. subXml_to_項目Data parses them into the
        /// module arrays, and Shown reads the printer entry directly.
        /// </summary>
        public XmlData mXml画面定義;
        /// <summary>
        /// A single serializer instance for XmlData, used by both the read in subXml_画面定義_Read and
        /// the default write in subXML_NoFile.
        /// </summary>
        private XmlSerializer serializer = new XmlSerializer(typeof(XmlData));
        /// <summary>
        /// Each field holds one comma-separated line of the screen definition. XmlSerializer maps
        /// every public field to an element of the same name, so renaming a field stops existing
        /// files from filling it. Item lines follow the column legend stored in Xml名称. Checkbox and
        /// radio lines use a 31-field group layout, and header lines carry up to 30 captions after
        /// a placeholder.
        /// </summary>
        public struct XmlData
        {
            public string Xml名称;	                // Header
            public string Xmlタイトル;
            public string Xml店舗;
            public string Xml年月;
            public string Xml日付;
            public string Xml大分類;
            public string Xml分類;
            public string Xml部門;
            public string Xml仕入先;
            public string Xmlメーカー;
            public string Xml商品;
            public string Xml得意先;
            public string Xml担当者;
            public string Xmlクラス;
            public string Xml委託;
            public string Xmlレポート;
            public string Xmlレジ;
            public string Xmlチェック1;
            public string Xmlチェック2;
            public string Xmlラジオ1;
            public string Xmlラジオ2;
            public string Xml帳票ヘッダーA;
            public string Xml帳票ヘッダーB;
            public string Xml帳票ヘッダーC;
            public string Xml帳票ヘッダーD;
            public string Xmlプリンター;
        } // XMLﾌｧｲﾙ格納定義()

        /// <summary>
        /// Total number of rows returned by the six aggregation queries of the last run. Every
        /// output key in gFrmプリント範囲_Out acts only when this is above zero. Rows prefilled by
        /// FncBUMON_DataTable_Get_A are not counted.
        /// </summary>
        private decimal mdecRec_Cnt;
        private decimal mdecRec_Cnt_M;                   // EXCEL - MAK対象件数
        private decimal mdecRec_Cnt_T;                   // EXCEL - TAB対象件数
        private NnsTextBox.NnsTextBox mTxtBox;
        private int mintTag;                            // ENTERキー使用可否フラグ
        /// <summary>
        /// Raw command-line argument text captured in Load. subXml_to_項目Data splits it on commas
        /// into at most five command values.
        /// </summary>
        private string mstrCommand;                    // ｺﾏﾝﾄﾞﾗｲﾝﾃﾞｰﾀ退避
        /// <summary>
        /// Function-key numbers. Each one is used as an index into the dialog's CntFP arrays and
        /// its Fkey array, and is also the value the dialog passes to gFrmプリント範囲_Out.
        /// </summary>
        private const int C_F終了 = 1;
        private const int C_F中止 = 3;
        private const int C_F印刷 = 5;
        private const int C_F即印刷 = 6;
        private const int C_FＰＤＦ = 7;
        private const int C_FＣＳＶ = 8;
        private const int C_F実行 = 12;
        /// <summary>
        /// C_F担当 and C_F設定 sit above the twelve plain keys. In Shown they are labelled "F1 " and
        /// "F5 " with a trailing space, and they start disabled on the panel.
        /// </summary>
        private const int C_F担当 = 13;
        private const int C_F設定 = 17;
        /// <summary>
        /// Indexes into gudt項目Data.
        /// </summary>
        private const int C_店舗 = 1;
        private const int C_年月 = 2;
        private const int C_日付 = 3;
        private const int C_大分 = 4;
        private const int C_分類 = 5;
        private const int C_部門 = 6;
        private const int C_仕入先 = 7;
        private const int C_メーカー = 8;
        private const int C_商品 = 9;
        private const int C_得意先 = 10;
        private const int C_担当者 = 11;
        private const int C_担当者変更 = 91;
        private const int C_クラス = 12;
        private const int C_委託 = 13;
        private const int C_レポート = 14;
        private const int C_レジ = 15;
        /// <summary>
        /// Indexes into the checkbox and radio arrays. The converters fill indexes 1 and 2 only,
        /// and SubRBox_CBox_Set also reads radio index 3.
        /// </summary>
        private const int C_チェック1 = 1;
        private const int C_チェック2 = 2;
        private const int C_ラジオ1 = 1;
        private const int C_ラジオ2 = 2;
        /// <summary>
        /// Indexes into gudt帳票ヘッダー項目Data for header lines A to D, filled by sub帳票ヘッダー項目定義変換処理.
        /// </summary>
        private const int C_ヘッダー1 = 1;
        private const int C_ヘッダー2 = 2;
        private const int C_ヘッダー3 = 3;
        private const int C_ヘッダー4 = 4;
        /// <summary>
        /// Index 0 of gudt項目Data holds the title row parsed from Xmlタイトル. Shown takes the report
        /// header title from that row's Memo1 with trailing spaces removed.
        /// </summary>
        private const int C_基本 = 0;
        private const int C_バラ = 1;


        /// <summary>
        /// Entry point. Windows Forms needs the single-threaded apartment. Application.Run returns
        /// when this form closes, which Shown does right after the print-range dialog is dismissed.
        /// </summary>
        [STAThread()]
        static public void Main()
        {
            Application.Run(new mFrmH2301MT());
        }

        /// <summary>
        /// The handlers are attached before InitializeComponent. Load prepares all state first, and
        /// Shown, which is raised after Load completes, opens the dialog, so the dialog always
        /// meets a finished setup unless Load closed the form.
        /// </summary>
        public mFrmH2301MT()
        {
            FormClosed += mFrmH2301MT_FormClosed;
            Load += mFrmH2301MT_Load;
            Shown += FrmH2301MT_Shown;
            mstr画面定義_File = "\\INI\\H2301MT_部門仕入一覧表.xml";
            InitializeComponent();
        }

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs when the startup form closes, normally after the print-range dialog has returned.
        /// It first copies the staff number, staff level and last CSV write folder into the shared
        /// settings object, and only then calls psb共通終了. It closes the connection only if Load
        /// opened it, then clears every shared module reference, so nothing may use those objects
        /// afterwards.
        /// </summary>
        private void mFrmH2301MT_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Format "#0" writes a plain integer: 42 gives "42" and 0 gives "0". The F1 branch of
            // gFrmプリント範囲_Out may have replaced this staff number with the dialog's value just
            // before closing.
            ModH2301MT_Main.gobjCommDB.Xml初期設定.Xml担当者 = Strings.Format(ModH2301MT_Main.glngIni担当者, "#0");         // 担当者
            ModH2301MT_Main.gobjCommDB.Xml初期設定.Xml担当Level = Strings.Format(ModH2301MT_Main.gintIni担当Level, "0");  // 担当Level
            // Holds the folder remembered by the last fully successful CSV write in subＣＳＶ書出処理, or
            // the value loaded at startup if no write succeeded.
            ModH2301MT_Main.gobjCommDB.Xml初期設定.XmlCSV_WRITE_PATHLast = ModH2301MT_Main.gstrIniCSV_WRITE_PATHLast; // CSV書出しPATH（LAST）
            ModH2301MT_Main.gobjCommDB.psb共通終了();

            if (mblnDBOpen == true)                 // 既にOPENしている場合
            {
                ModH2301MT_Main.gobjCommDB.mcnnMate.Close();
            }

            // From here on, any access through these module fields meets null, so this block has
            // to stay the last use of them in the shutdown path.
            ModH2301MT_Main.gobjCommDB = null;
            ModH2301MT_Main.gobjTenpo = null;
            ModH2301MT_Main.gobjDbnri = null;
            ModH2301MT_Main.gobjBunri = null;
            ModH2301MT_Main.gobjBumon = null;
            ModH2301MT_Main.gobjTanto = null;
            ModH2301MT_Main.gobjSiire = null;
            ModH2301MT_Main.gobjMaker = null;
            ModH2301MT_Main.gobjRegmf = null;
            ModH2301MT_Main.gobjSystm = null;
            ModH2301MT_Main.gobjClass = null;
            ModH2301MT_Main.gFrmMs_Get = null;
            ModH2301MT_Main.gFrm集計明細 = null;
            ModH2301MT_Main.gFrmプリント範囲 = null;
        }

        /// <summary>
        /// Startup sequence: common init, database connection, handing that connection and the
        /// common object to every helper, copying settings into typed module fields, reading the
        /// screen definition, reading the system record, then building the table schemas. Each step
        /// relies on the ones before it. A failed common init or connection ends the process. An
        /// unreadable definition closes the form, and the remaining steps are then skipped.
        /// </summary>
        private void mFrmH2301MT_Load(System.Object eventSender, System.EventArgs eventArgs)
        {
            // ProductVersion comes from the running assembly. Shown places this string in slot 2
            // of the dialog's header panel.
            ModH2301MT_Main.gstrVER = "Ver " + this.ProductVersion;                                   // ﾊﾞｰｼﾞｮﾝ
            ModH2301MT_Main.gstrAPL_PATH = Application.StartupPath;                              // ｱﾌﾟﾘｹｰｼｮﾝﾊﾟｽ
            ModH2301MT_Main.gobjCommDB.mstrPATH = ModH2301MT_Main.gstrAPL_PATH;

            // pfc共通開始 has to succeed before anything below reads Xml初期設定. On failure a message is
            // shown and ProjectData.EndApp stops the process at once.
            if (!(ModH2301MT_Main.gobjCommDB.pfc共通開始(null)))          // 初期情報取得処理
            {
                Interaction.MsgBox("プログラム開始できませんでした。強制終了いたします。", MsgBoxStyle.OkOnly);
                ProjectData.EndApp();
                return;
            }

            // ********** DBOpen
            if (ModH2301MT_Main.mcnnMate.State == System.Data.ConnectionState.Closed)      // ｺﾈｸｼｮﾝ開いてなければ
            {
                // Opens a new connection only when the module's connection is closed. That new
                // connection then replaces the module's, and mblnDBOpen records that this form
                // owns it and must close it.
                if (!(ModH2301MT_Main.gobjCommDB.pfcDBOpen()))
                {
                    Interaction.MsgBox("データベースに接続できませんでした。強制終了いたします。", MsgBoxStyle.OkOnly);
                    ProjectData.EndApp();
                    return;
                }
                ModH2301MT_Main.mcnnMate = ModH2301MT_Main.gobjCommDB.mcnnMate;
                mblnDBOpen = true;
            }
            else
            {
                // An already open module connection is reused as is. mblnDBOpen false keeps
                // FormClosed from closing it.
                ModH2301MT_Main.gobjCommDB.mcnnMate = ModH2301MT_Main.mcnnMate;
                mblnDBOpen = false;
            }
            // ********** DBOpen
            ModH2301MT_Main.gobjTenpo.mcnnMate = ModH2301MT_Main.gobjCommDB.mcnnMate;
            // Every helper object and subform receives the same connection object, so all their
            // queries run through one session. gFrm集計明細 names the field gcnnMate instead of
            // mcnnMate.
            ModH2301MT_Main.gobjDbnri.mcnnMate = ModH2301MT_Main.gobjCommDB.mcnnMate;
            ModH2301MT_Main.gobjBunri.mcnnMate = ModH2301MT_Main.gobjCommDB.mcnnMate;
            ModH2301MT_Main.gobjBumon.mcnnMate = ModH2301MT_Main.gobjCommDB.mcnnMate;
            ModH2301MT_Main.gobjTanto.mcnnMate = ModH2301MT_Main.gobjCommDB.mcnnMate;
            ModH2301MT_Main.gobjSiire.mcnnMate = ModH2301MT_Main.gobjCommDB.mcnnMate;
            ModH2301MT_Main.gobjMaker.mcnnMate = ModH2301MT_Main.gobjCommDB.mcnnMate;
            ModH2301MT_Main.gobjSyohn.mcnnMate = ModH2301MT_Main.gobjCommDB.mcnnMate;
            ModH2301MT_Main.gobjKmf.mcnnMate = ModH2301MT_Main.gobjCommDB.mcnnMate;
            ModH2301MT_Main.gobjClass.mcnnMate = ModH2301MT_Main.gobjCommDB.mcnnMate;
            ModH2301MT_Main.gobjRegmf.mcnnMate = ModH2301MT_Main.gobjCommDB.mcnnMate;
            ModH2301MT_Main.gobjSystm.mcnnMate = ModH2301MT_Main.gobjCommDB.mcnnMate;
            ModH2301MT_Main.gFrmMs_Get.mcnnMate = ModH2301MT_Main.gobjCommDB.mcnnMate;
            ModH2301MT_Main.gFrm集計明細.gcnnMate = ModH2301MT_Main.gobjCommDB.mcnnMate;
            ModH2301MT_Main.gFrmプリント範囲.mcnnMate = ModH2301MT_Main.gobjCommDB.mcnnMate;

            // The same common object is handed to each helper and to the print-range dialog, so
            // they all share its settings, messages and file routines.
            ModH2301MT_Main.gobjTenpo.mobjcommDB = ModH2301MT_Main.gobjCommDB;
            ModH2301MT_Main.gobjDbnri.mobjcommDB = ModH2301MT_Main.gobjCommDB;
            ModH2301MT_Main.gobjBunri.mobjcommDB = ModH2301MT_Main.gobjCommDB;
            ModH2301MT_Main.gobjBumon.mobjcommDB = ModH2301MT_Main.gobjCommDB;
            ModH2301MT_Main.gobjTanto.mobjcommDB = ModH2301MT_Main.gobjCommDB;
            ModH2301MT_Main.gobjSiire.mobjcommDB = ModH2301MT_Main.gobjCommDB;
            ModH2301MT_Main.gobjMaker.mobjcommDB = ModH2301MT_Main.gobjCommDB;
            ModH2301MT_Main.gobjRegmf.mobjcommDB = ModH2301MT_Main.gobjCommDB;
            ModH2301MT_Main.gobjSystm.mobjcommDB = ModH2301MT_Main.gobjCommDB;
            ModH2301MT_Main.gobjSyohn.mobjcommDB = ModH2301MT_Main.gobjCommDB;
            ModH2301MT_Main.gobjKmf.mobjcommDB = ModH2301MT_Main.gobjCommDB;
            ModH2301MT_Main.gobjClass.mobjcommDB = ModH2301MT_Main.gobjCommDB;
            ModH2301MT_Main.gFrmプリント範囲.gobjCommDB = ModH2301MT_Main.gobjCommDB;

            // Fills mintSYSDATE and mintSYSDATE_Time on the common object. They are copied below
            // as the run's start date and time.
            ModH2301MT_Main.gobjCommDB.pfcGetSysdate();
            ModH2301MT_Main.gintSTART_Date = ModH2301MT_Main.gobjCommDB.mintSYSDATE;
            ModH2301MT_Main.gintSTART_Time = ModH2301MT_Main.gobjCommDB.mintSYSDATE_Time;

            // Settings are copied from the string-valued settings object into typed module fields.
            // Conversions.ToInteger and ToLong throw on non-numeric text, so a malformed setting
            // stops Load at that line.
            ModH2301MT_Main.gintIni会社 = Conversions.ToInteger(ModH2301MT_Main.gobjCommDB.Xml初期設定.Xml会社);                // 会社
            ModH2301MT_Main.gintIni店舗 = Conversions.ToInteger(ModH2301MT_Main.gobjCommDB.Xml初期設定.Xml店舗);                // 店舗
            ModH2301MT_Main.gstrIni名称 = ModH2301MT_Main.gobjCommDB.Xml初期設定.Xml名称;                   // 名称
            ModH2301MT_Main.gintIni端末 = Conversions.ToInteger(ModH2301MT_Main.gobjCommDB.Xml初期設定.Xml端末);                // 端末
            ModH2301MT_Main.gstrIni端末名称 = ModH2301MT_Main.gobjCommDB.Xml初期設定.Xml端末名称;           // 端末名称
            ModH2301MT_Main.glngIni担当者 = Conversions.ToLong(ModH2301MT_Main.gobjCommDB.Xml初期設定.Xml担当者);            // 担当者
            ModH2301MT_Main.gintInt複数起動 = Conversions.ToInteger(ModH2301MT_Main.gobjCommDB.Xml初期設定.Xml複数起動);       // 複数起動
            ModH2301MT_Main.gstrIniオラクル = ModH2301MT_Main.gobjCommDB.Xml初期設定.Xmlオラクル;           // Oracleﾊﾞｰｼﾞｮﾝ
            ModH2301MT_Main.gstrIniCSV_READ_PATH = ModH2301MT_Main.gobjCommDB.Xml初期設定.XmlCSV_READ_PATH; // CSV取込PATH
            ModH2301MT_Main.gstrIniCSV_READ_PATHLast = ModH2301MT_Main.gobjCommDB.Xml初期設定.XmlCSV_READ_PATHLast; // CSV取込PATH（LAST）
            ModH2301MT_Main.gintIniCSV_READ_Last = Conversions.ToInteger(ModH2301MT_Main.gobjCommDB.Xml初期設定.XmlCSV_READ_Last);             // CSV取込PATH使用区分
            ModH2301MT_Main.gstrIniCSV_WRITE_PATH = ModH2301MT_Main.gobjCommDB.Xml初期設定.XmlCSV_WRITE_PATH; // CSV書出しPATH
            ModH2301MT_Main.gstrIniCSV_WRITE_PATHLast = ModH2301MT_Main.gobjCommDB.Xml初期設定.XmlCSV_WRITE_PATHLast; // CSV書出しPATH（LAST）
            ModH2301MT_Main.gintIniCSV_WRITE_Last = Conversions.ToInteger(ModH2301MT_Main.gobjCommDB.Xml初期設定.XmlCSV_WRITE_Last);           // CSV書出しPATH区分
            ModH2301MT_Main.gstrIniEXCEL_PATH = ModH2301MT_Main.gobjCommDB.Xml初期設定.XmlEXCEL_PATH;       // EXCEL出力PATH
            ModH2301MT_Main.gstrIniPDF_PATH = ModH2301MT_Main.gobjCommDB.Xml初期設定.XmlPDF_PATH;           // PDF出力PATH
            ModH2301MT_Main.gstrIniLOG_PATH = ModH2301MT_Main.gobjCommDB.Xml初期設定.XmlLOG_PATH;           // LOG出力PATH
            ModH2301MT_Main.gstrIniLOG = ModH2301MT_Main.gobjCommDB.Xml初期設定.XmlLOG;                  // LOG出力(有無)
            ModH2301MT_Main.gintIni端末Level = Conversions.ToInteger(ModH2301MT_Main.gobjCommDB.Xml初期設定.Xml端末Level);      //端末Level
            ModH2301MT_Main.gintIni担当Level = Conversions.ToInteger(ModH2301MT_Main.gobjCommDB.Xml初期設定.Xml担当Level);      //担当Level
            ModH2301MT_Main.gintIniメンテMode = Conversions.ToInteger(ModH2301MT_Main.gobjCommDB.Xml初期設定.XmlメンテMode);    //ﾒﾝﾃﾅﾝｽﾓｰﾄﾞ
            // Conversions.ToBoolean accepts "True" or "False", or numeric text in which any
            // nonzero value counts as true.
            ModH2301MT_Main.gblnIni実行chk = Conversions.ToBoolean(ModH2301MT_Main.gobjCommDB.Xml初期設定.Xml実行チェック);   //実行ﾁｪｯｸﾎﾞｯｸｽ
            ModH2301MT_Main.gintIniSuperPassWord = Conversions.ToInteger(ModH2301MT_Main.gobjCommDB.Xml初期設定.XmlSuperPassWord); //ｽｰﾊﾟｰﾊﾟｽﾜｰﾄﾞ
            ModH2301MT_Main.gintIniPrintNo = Conversions.ToInteger(ModH2301MT_Main.gobjCommDB.Xml初期設定.XmlPrintNo);                //PRINT 出力番号
            ModH2301MT_Main.gintIni検索 = Conversions.ToInteger(ModH2301MT_Main.gobjCommDB.Xml初期設定.Xml検索);                 //検索
            // A value of 99999 is treated throughout this form as "no fixed store": the store
            // range then comes from the dialog's From and To boxes. Any other value pins every
            // query to that single store.
            ModH2301MT_Main.gintIni処理店舗 = Conversions.ToInteger(ModH2301MT_Main.gobjCommDB.Xml初期設定.Xml処理店舗);    //処理店舗
            ModH2301MT_Main.gstrIniプリンター = ModH2301MT_Main.gobjCommDB.Xml初期設定.Xmlプリンター;      // プリンター
            ModH2301MT_Main.gintIni週開始曜日 = Conversions.ToInteger(ModH2301MT_Main.gobjCommDB.Xml初期設定.Xml週開始曜日);  // 週開始曜日
            ModH2301MT_Main.gintIni下代表示 = Conversions.ToInteger(ModH2301MT_Main.gobjCommDB.Xml初期設定.Xml下代表示);  // 下代表示
            ModH2301MT_Main.gintIniTotalPage = Conversions.ToInteger(ModH2301MT_Main.gobjCommDB.Xml初期設定.XmlTotalPage);  // TotalPage
            // Interaction.Command returns the argument text after the program name, or an empty
            // string when there are no arguments.
            mstrCommand = Interaction.Command();

            // *********** XML画面定義情報 取得
            subXml_画面定義_Read();
            // A screen definition that cannot be read has closed this form; nothing more is set up.
            if (IsDisposed) return;

            // The company's system record supplies the fiscal start and the closing day.
            // subプリント実行処理 hands both to the date manager before each range calculation.
            ModH2301MT_Main.gobjSystm.subシステム_Clear_All();
            ModH2301MT_Main.gobjSystm.mudtSYSTM[0].mintKAISYA = ModH2301MT_Main.gintIni会社;
            ModH2301MT_Main.gobjSystm.fncシステム_get();
            ModH2301MT_Main.gint期首 = ModH2301MT_Main.gobjSystm.mudtSYSTM[0].mintHAJIME;
            ModH2301MT_Main.gint締日 = ModH2301MT_Main.gobjSystm.mudtSYSTM[0].mintSIME;

            // The schemas are built once here. Later runs only clear rows, and subプリント実行処理
            // replaces gdtbMain with a clone that keeps this schema and primary key.
            subMainDataTable_Set();
            subKyakuDataTable_Set();
        }

        //I(1)プリント範囲画面Shownイベント
        private void gFrmプリント範囲_ShownGo()
        {
            // Raised by the print-range dialog when it is shown. With a fixed store, the store
            // item's ToTxtFlag is cleared and the date From box has its text selected. With 99999
            // nothing is changed.
            if (ModH2301MT_Main.gintIni処理店舗 != 99999)
            {
                ModH2301MT_Main.gFrmプリント範囲.gudt項目Data[C_店舗].mintToTxtFlag = 0;
                ModH2301MT_Main.gFrmプリント範囲.txt日付From.SelectAll();
            }
        }

        //I(2)プリント画面Shownイベント
        private void FrmH2301MT_Shown(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Mono raises Shown even when Load has closed the form.
            if (IsDisposed) return;
            // Configures the shared print-range dialog, then runs it modally. Everything after
            // ShowDialog waits until the user closes the dialog, after which this form closes and
            // the application ends. The handlers attached here do all further work: gFrmプリント範囲_Out
            // receives the function keys and gFrmプリント範囲_ShownGo receives the dialog's own Shown.
            Frmプリント範囲.mFrmプリント範囲 gFrmプリント範囲 = ModH2301MT_Main.gFrmプリント範囲;

            // Frmプリント範囲.mFrmプリント範囲 固有イベント作成
            // -------------------------------------------------------
            gFrmプリント範囲.Frmプリント範囲_Out += gFrmプリント範囲_Out;
            // A form raises Shown once, so each of these handlers is attached exactly once for the
            // dialog's lifetime.
            gFrmプリント範囲.Frmプリント範囲_ShownGo += gFrmプリント範囲_ShownGo;

            gFrmプリント範囲.mstr画面定義_File = mstr画面定義_File;                         //"\INI\H2301MT_部門仕入一覧表.xml"
            // The dialog and the module share the same arrays, so a change on either side is seen by
            // both.
            gFrmプリント範囲.gudtCommandData = ModH2301MT_Main.gudtCommandData;
            gFrmプリント範囲.gudtチェックボックス項目Data = ModH2301MT_Main.gudtチェックボックス項目Data;
            gFrmプリント範囲.gudtラジオボックス項目Data = ModH2301MT_Main.gudtラジオボックス項目Data;
            gFrmプリント範囲.gudt項目Data = ModH2301MT_Main.gudt項目Data;
            // -------------------------------------------------------

            ModH2301MT_Main.gHeaderTitle = Strings.RTrim(ModH2301MT_Main.gudt項目Data[0].mstrMemo1); // ヘッダのタイトル
            // Header panel: slot 0 gets the title, 1 the program id, 2 the version, and slots 3 to
            // 8 get label-and-value pairs for store, terminal and staff. Slot 11 gets the printer
            // only when the definition names one, and mcntHP_Disp draws the result.
            gFrmプリント範囲.CntHP.mcntHP_Init();
            gFrmプリント範囲.CntHP.mcntHP_NAME[0] = ModH2301MT_Main.gHeaderTitle;
            gFrmプリント範囲.CntHP.mcntHP_NAME[1] = ModH2301MT_Main.gstrPGMID;
            gFrmプリント範囲.CntHP.mcntHP_NAME[2] = ModH2301MT_Main.gstrVER;
            gFrmプリント範囲.CntHP.mcntHP_NAME[3] = "店舗番号:";
            // "####0" prints the number with no padding, so store 7 shows as "7" and store 12345
            // as "12345".
            gFrmプリント範囲.CntHP.mcntHP_NAME[4] = Strings.Format(ModH2301MT_Main.gintIni店舗, "####0");
            gFrmプリント範囲.CntHP.mcntHP_NAME[5] = "端末番号:";
            gFrmプリント範囲.CntHP.mcntHP_NAME[6] = Strings.Format(ModH2301MT_Main.gintIni端末, "####0");
            gFrmプリント範囲.CntHP.mcntHP_NAME[7] = "担当者:";
            gFrmプリント範囲.CntHP.mcntHP_NAME[8] = Strings.Format(ModH2301MT_Main.glngIni担当者, "####0");

            // The trimmed length is 0 for a null or blank printer entry, so slot 11 is overwritten
            // only by a real name.
            if (Strings.Len(Strings.Trim(mXml画面定義.Xmlプリンター)) > 0) {
                gFrmプリント範囲.CntHP.mcntHP_NAME[11] = mXml画面定義.Xmlプリンター;
            }
            gFrmプリント範囲.CntHP.mcntHP_Disp();

            // Function panel: mcntFPintF_FUNC enables a key, L_NAME is the key label shown above
            // it, B_NAME is its caption, and the two colour arrays give back and fore colours.
            // Slot 0 is also set true. 中止, 担当 and 設定 start disabled in these flags.
            gFrmプリント範囲.CntFP.mcntFP_Init();
            gFrmプリント範囲.CntFP.mcntFPintF_FUNC[0] = true;
            gFrmプリント範囲.CntFP.mcntFPintF_FUNC[C_F終了] = true;
            gFrmプリント範囲.CntFP.mcntFPstrL_NAME[C_F終了] = "F1";
            gFrmプリント範囲.CntFP.mcntFPstrB_NAME[C_F終了] = "終了";
            gFrmプリント範囲.CntFP.mcntFPcolBColor[C_F終了] = Color.LightCoral;
            gFrmプリント範囲.CntFP.mcntFPcolFColor[C_F終了] = Color.Black;

            gFrmプリント範囲.CntFP.mcntFPintF_FUNC[C_F中止] = false;
            gFrmプリント範囲.CntFP.mcntFPstrL_NAME[C_F中止] = "F3";
            gFrmプリント範囲.CntFP.mcntFPstrB_NAME[C_F中止] = "中止";
            gFrmプリント範囲.CntFP.mcntFPcolBColor[C_F中止] = Color.LightPink ;
            gFrmプリント範囲.CntFP.mcntFPcolFColor[C_F中止] = Color.Red;

            gFrmプリント範囲.CntFP.mcntFPintF_FUNC[C_F印刷] = true;
            gFrmプリント範囲.CntFP.mcntFPstrL_NAME[C_F印刷] = "F5";
            gFrmプリント範囲.CntFP.mcntFPstrB_NAME[C_F印刷] = "表示";
            // The display key takes its colours from module colour fields, as do the immediate
            // print, PDF and CSV keys below.
            gFrmプリント範囲.CntFP.mcntFPcolBColor[C_F印刷] = ModH2301MT_Main.gcolB表示;
            gFrmプリント範囲.CntFP.mcntFPcolFColor[C_F印刷] = ModH2301MT_Main.gcolF表示;

            gFrmプリント範囲.CntFP.mcntFPintF_FUNC[C_F即印刷] = true;
            gFrmプリント範囲.CntFP.mcntFPstrL_NAME[C_F即印刷] = "F6";
            gFrmプリント範囲.CntFP.mcntFPstrB_NAME[C_F即印刷] = "即印字";
            gFrmプリント範囲.CntFP.mcntFPcolBColor[C_F即印刷] = ModH2301MT_Main.gcolB即印字;
            gFrmプリント範囲.CntFP.mcntFPcolFColor[C_F即印刷] = ModH2301MT_Main.gcolF即印字;

            gFrmプリント範囲.CntFP.mcntFPintF_FUNC[C_FＰＤＦ] = true;
            gFrmプリント範囲.CntFP.mcntFPstrL_NAME[C_FＰＤＦ] = "F7";
            gFrmプリント範囲.CntFP.mcntFPstrB_NAME[C_FＰＤＦ] = "ＰＤＦ";
            gFrmプリント範囲.CntFP.mcntFPcolBColor[C_FＰＤＦ] = ModH2301MT_Main.gcolBＰＤＦ;
            gFrmプリント範囲.CntFP.mcntFPcolFColor[C_FＰＤＦ] = ModH2301MT_Main.gcolFＰＤＦ;

            gFrmプリント範囲.CntFP.mcntFPintF_FUNC[C_FＣＳＶ] = true;
            gFrmプリント範囲.CntFP.mcntFPstrL_NAME[C_FＣＳＶ] = "F8";
            gFrmプリント範囲.CntFP.mcntFPstrB_NAME[C_FＣＳＶ] = "ＣＳＶ";
            gFrmプリント範囲.CntFP.mcntFPcolBColor[C_FＣＳＶ] = ModH2301MT_Main.gcolBＣＳＶ;
            gFrmプリント範囲.CntFP.mcntFPcolFColor[C_FＣＳＶ] = ModH2301MT_Main.gcolFＣＳＶ;

            gFrmプリント範囲.CntFP.mcntFPintF_FUNC[C_F担当] = false;
            gFrmプリント範囲.CntFP.mcntFPstrL_NAME[C_F担当] = "F1 ";
            gFrmプリント範囲.CntFP.mcntFPstrB_NAME[C_F担当] = "担当者";
            gFrmプリント範囲.CntFP.mcntFPcolBColor[C_F担当] = Color.LightGray;
            gFrmプリント範囲.CntFP.mcntFPcolFColor[C_F担当] = Color.Black;

            gFrmプリント範囲.CntFP.mcntFPintF_FUNC[C_F設定] = false;
            gFrmプリント範囲.CntFP.mcntFPstrL_NAME[C_F設定] = "F5 ";
            gFrmプリント範囲.CntFP.mcntFPstrB_NAME[C_F設定] = "設定";
            gFrmプリント範囲.CntFP.mcntFPcolBColor[C_F設定] = Color.LightGray;
            gFrmプリント範囲.CntFP.mcntFPcolFColor[C_F設定] = Color.Black;

            // Copies the enablement of keys 1 to 24 into the dialog's Fkey array, so both arrays
            // need at least 25 entries.
            for (int intI = 1; intI <= 24; intI++)
            {
                gFrmプリント範囲.Fkey[intI] = gFrmプリント範囲.CntFP.mcntFPintF_FUNC[intI];
            }
            // NOMAL mode draws the panel using the flags, labels and colours set above.
            gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntintNOMAL);
            gFrmプリント範囲.mblnChk_Cancel = false;

            // Redraws the staff slot padded to five digits, so 42 becomes "00042", replacing the
            // unpadded value set earlier.
            gFrmプリント範囲.CntHP.mcntHP_NAME[8] = Strings.Format(ModH2301MT_Main.glngIni担当者, "00000");
            gFrmプリント範囲.CntHP.mcntHP_Disp();

            // After the copy loop, these eight keys are set true in Fkey whatever their panel
            // flags were. subFkey_Function then applies the Fkey state to the dialog.
            gFrmプリント範囲.Fkey[C_F終了] = true;
            gFrmプリント範囲.Fkey[C_F中止] = true;
            gFrmプリント範囲.Fkey[C_F印刷] = true;
            gFrmプリント範囲.Fkey[C_F即印刷] = true;
            gFrmプリント範囲.Fkey[C_FＰＤＦ] = true;
            gFrmプリント範囲.Fkey[C_FＣＳＶ] = true;
            gFrmプリント範囲.Fkey[C_F担当] = true;
            gFrmプリント範囲.Fkey[C_F設定] = true;
            gFrmプリント範囲.subFkey_Function();

            // Command-line defaults go into the radio data just before the dialog opens, after
            // Load has parsed them in subXml_to_項目Data.
            subCommand_処理();
            // Blocks until the dialog closes. The F1 branch of gFrmプリント範囲_Out is the path that
            // closes it.
            gFrmプリント範囲.ShowDialog();
            // Closing the startup form ends Application.Run and raises FormClosed, which saves the
            // settings and releases the shared objects.
            Close();
            gFrmプリント範囲 = null;
        }

        //I(3)Commandボタン初期値設定
        private void subCommand_処理()
        {
            // Chooses the initially checked option of radio group 2 from the first command-line
            // value, but only when that group's flag is 1. Values 1 to 5 check that option. An
            // empty, non-numeric, zero, negative or larger value checks option 6. For example "3"
            // checks option 3, while "abc" or "9" checks option 6. The array written here is the
            // module's own, shared in Shown.
            var objArray = ModH2301MT_Main.gFrmプリント範囲.gudtラジオボックス項目Data;
            if (objArray[2].mintFlag == 1)
            {
                if (string.IsNullOrEmpty(ModH2301MT_Main.gudtCommandData[1].mstrConnand))
                {
                    objArray[2].mblnchkNm6_Chk = true;
                }
                else
                {
                    // IsNumeric also accepts text such as " 2 " or "2.6". ToInteger then rounds,
                    // so "2.6" becomes 3 and checks option 3.
                    if (Information.IsNumeric(ModH2301MT_Main.gudtCommandData[1].mstrConnand))
                    {
                        if (Conversions.ToInteger(ModH2301MT_Main.gudtCommandData[1].mstrConnand) == 0)
                        {
                            objArray[2].mblnchkNm6_Chk = true;
                        }
                        else
                        {
                            switch (Conversions.ToInteger(ModH2301MT_Main.gudtCommandData[1].mstrConnand))
                            {
                                case 1:
                                    objArray[2].mblnchkNm1_Chk = true;
                                    break;
                                case 2:
                                    objArray[2].mblnchkNm2_Chk = true;
                                    break;
                                case 3:
                                    objArray[2].mblnchkNm3_Chk = true;
                                    break;
                                case 4:
                                    objArray[2].mblnchkNm4_Chk = true;
                                    break;
                                case 5:
                                    objArray[2].mblnchkNm5_Chk = true;
                                    break;
                                case 6:
                                    objArray[2].mblnchkNm6_Chk = true;
                                    break;
                                default:
                                    objArray[2].mblnchkNm6_Chk = true;
                                    break;
                            }
                        }
                    }
                    else
                    {
                        objArray[2].mblnchkNm6_Chk = true;
                    }
                }
            }
        }
        #endregion

        #region "Xml画面定義."

        //'*********************************************************************************
        //'*　処 理 名　：Xml画面定義Read処理
        //'*　関 数 名　：subXml_画面定義_Read()
        //'*　引　　数　：なし
        //'*                                   Module Module1 [ Xml画面定義.xml ]
        //'*　戻 り 値　：なし
        //'*　処理説明　： Xml画面定義を読み込む
        //'*               ．mXml画面定義
        //'*　備　　考　：
        //'*********************************************************************************
        private void subXml_画面定義_Read()
        {
            // Module Module1 [ Xml画面定義.xml ]
            clsCommDB.mclsCommDB objsubCommDB = ModH2301MT_Main.gobjCommDB;
            // Chooses the definition path, deserializes the file with Shift_JIS into mXml画面定義, and
            // converts its lines into the module arrays. If no file exists, defaults are
            // generated, written and converted instead. Any exception during deserializing or
            // converting shows message 90 and closes the form, which Load detects through
            // IsDisposed.
            if (objsubCommDB.gintSYS_TYPE == 1)
            {
                // System type 1 tries "<system dir>\INI\H2301MT_部門仕入一覧表.xml" first and falls back
                // to the same relative path under the application folder. Other types use the
                // application folder only.
                mstrXml画面定義_File = objsubCommDB.mstrSYSTEM_DIR + mstr画面定義_File;
                if (File.Exists(mstrXml画面定義_File) == false)
                {
                    // If this fallback path also has no file, subXML_NoFile later writes the
                    // default file here, under the application folder.
                    mstrXml画面定義_File = ModH2301MT_Main.gstrAPL_PATH + mstr画面定義_File;
                }
            }
            else
            {
                mstrXml画面定義_File = ModH2301MT_Main.gstrAPL_PATH + mstr画面定義_File;
            }
            objsubCommDB = null;                                                                     // 画面定義読込み

            if (File.Exists(mstrXml画面定義_File) == true)
            {
                // The reader is opened outside the try. Both the success path and the catch close
                // it explicitly.
                var objStreamReader = new StreamReader(mstrXml画面定義_File, Shift_JIS);                // ファイルの文字コード
                try
                {
                    object objXml = serializer.Deserialize(objStreamReader);                     // ｘｍｌファイルから取得 
                    // A null result leaves every field null. Strings.Split then turns each null
                    // into a one-element array, so field 1 is out of range and the catch below
                    // handles it.
                    mXml画面定義 = objXml == null ? default(XmlData) : (XmlData)objXml;
                    // The file is closed before conversion. The second Close in the catch is
                    // harmless if the first one already ran.
                    objStreamReader.Close();                                             // ファイルクローズ
                    // Conversion runs inside the try, so a line with too few fields or non-numeric
                    // text in an existing file also ends up in the catch.
                    subXml_to_項目Data();
                }
                catch (Exception)
                {
                    objsubCommDB = ModH2301MT_Main.gobjCommDB;                                              // 会社定義の読み込みエラー
                    if (objsubCommDB.FncGET_MSG(90, 90))                  // 会社定義の読み込みエラーメッセージ取得
                    {
                        Interaction.MsgBox(objsubCommDB.mstrMsg_1, MsgBoxStyle.OkOnly);
                    }
                    objsubCommDB = null;
                    objStreamReader.Close();                                             // ファイルクローズ
                    // Closing during Load disposes the form. Load checks IsDisposed right after
                    // this method returns and skips the rest of the setup.
                    Close();
                }
            }
            else
            {
                subXML_NoFile();
                // The default lines are converted outside any try, so they must meet every
                // converter's field count and numeric rules; an error here escapes Load.
                subXml_to_項目Data();
            }
        }

        //'*********************************************************************************
        //'*　処 理 名　：XMLファイルが無い場合の各項目定義
        //'*　関 数 名　：subXML_NoFile
        //'*　引　　数　：なし
        //'*　戻 り 値　：なし
        //'*　処理説明　：XMLファイルが無い場合の各項目定義
        //'*　備　　考　：
        //'*********************************************************************************
        private void subXML_NoFile()
        {
            // Fills every definition line with built-in defaults and writes them to the chosen
            // path, so later starts read and may edit that file. Xml名称 is the column legend for
            // the item lines. For example, Xml店舗 has Flag 0001, Key 003, PosX 0220, PosY 0124,
            // InitFrom 0, InitTo 99999, NnsMaxByte 5 and CopyFlag 1.
            mXml画面定義.Xml名称 = "Dummy,Name           ,Flag,Key,PosX,PosY,Inde,Tabs,Home,Order,Note,NoteContents          ,ToTxtFlag,InitFrom,     InitTo       ,NnsMaxByte,CopyFlag,Memo1                                                      ,Meno2             ,";
            mXml画面定義.Xmlタイトル = "Dummy,           ,0001,000,0000,0000,0000,0000,0999,00000,0000,                      ,000000000,0000000000000,0000000000000,0000000000,00000000,部門別仕入一覧表                                    ,                  ,";
            mXml画面定義.Xml店舗 = "Dummy,店舗コード*:   ,0001,003,0220,0124,0001,0001,0003,00001,0000,店舗                  ,000000001,0000000000000,0000000099999,0000000005,00000001,店舗を設定してください。　０－９９９９９                   ,                  ,";
            mXml画面定義.Xml年月 = "Dummy,基準年月*:     ,0000,000,0220,0176,0000,0001,0900,00000,0002,年月                  ,000000001,0000000000000,0000000999999,0000000005,00000000,年月を設定してください。                                   ,                  ,";
            mXml画面定義.Xml日付 = "Dummy,基準日付*:     ,0001,001,0220,0204,0002,0001,0900,00000,0002,日付                  ,000000000,0000000000000,0000099999999,0000000010,00000000,日付を設定してください。                                   ,                  ,";
            mXml画面定義.Xml大分類 = "Dummy,大分類*:     ,0001,004,0220,0234,0003,0001,0007,00000,0000,大分類                ,000000001,0000000000000,0000000009999,0000000004,00000001,大分類を設定してください。　０－９９９９                   ,                  ,";
            mXml画面定義.Xml分類 = "Dummy,分類*:         ,0001,005,0220,0284,0004,0001,0006,00000,0000,分類                  ,000000001,0000000000000,0000000009999,0000000004,00000001,分類を設定してください。　０－９９９９                     ,                  ,";
            mXml画面定義.Xml部門 = "Dummy,部門*:         ,0001,006,0220,0334,0005,0001,0005,00001,0000,部門                  ,000000001,0000000000000,0000000009999,0000000004,00000001,部門を設定してください。　０－９９９９                     ,                  ,";
            mXml画面定義.Xml仕入先 = "Dummy,仕入先*:     ,0000,007,0220,0384,0000,0001,0008,00001,0000,仕入先                ,000000001,0000000000000,0000000999999,0000000006,00000001,仕入先を設定してください。　０－９９９９９９               ,                  ,";
            mXml画面定義.Xmlメーカー = "Dummy,メーカー*: ,0000,008,0220,0442,0000,0001,0009,00001,0000,メーカー              ,000000001,0000000000000,0000999999999,0000000009,00000001,メーカーを設定してください。　０－９９９９９９９９９       ,                  ,";
            mXml画面定義.Xml商品 = "Dummy,商品*:         ,0000,010,0220,0498,0000,0001,0101,00001,0000,商品　　              ,000000001,0000000000000,0999999999999,0000000013,00000001,商品を設定してください。　０－９９９９９９９９９           ,                  ,";
            mXml画面定義.Xml得意先 = "Dummy,得意先*:     ,0000,012,0220,0554,0000,0001,0022,00001,0000,得意先　              ,000000001,0000000000000,0999999999999,0000000013,00000001,得意先を設定してください。　０－９９９９９９９９９         ,                  ,";
            mXml画面定義.Xml担当者 = "Dummy,担当者*:   　,0000,011,0220,0234,0000,0001,0014,00001,0000,担当者　　            ,000000001,0000000000000,0000000099999,0000000005,00000001,担当者を設定してください。　０－９９９９９９９９９         ,                  ,";
            mXml画面定義.Xmlクラス = "Dummy,クラス*:   　,0000,009,0220,0498,0000,0001,0023,00001,0000,クラス　　            ,000000001,0000000000000,0000000009999,0000000004,00000001,クラスを設定してください。　０－９９９９                   ,                  ,";
            mXml画面定義.Xml委託 = "Dummy,委託   :     　,0000,019,0220,0554,0000,0001,0999,00001,0000,委託　　　            ,000000001,0000000000000,0000000000009,0000000001,00000001,委託を設定してください。　０－９  　　               　　　,                  ,";
            mXml画面定義.Xmlレポート = "Dummy,レポート : ,0000,015,0220,0582,0000,0001,0999,00001,0000,レポート　            ,000000001,0000000000000,0000000009999,0000000004,00000001,レポート番号を設定してください。　０－９９９９  　　       ,                  ,";
            mXml画面定義.Xmlレジ = "Dummy,レジ番号 :     ,0000,020,0220,0480,0000,0001,0999,00001,0000,レジ番号　            ,000000001,0000000000000,0000000009999,0000000004,00000001,レジ番号を設定してください。　０－９９９９  　　      　　 ,                  ,";
            // Checkbox and radio layout: field 0 is a free label, 1 is the group's use flag, 2 its
            // caption, and 3 to 6 its location and size. Then come six boxes, each with a flag, X,
            // Y and caption. A box flag of 1 enables the box and 2 also pre-checks it. Group 1
            // here is in use, with boxes 1 and 2 set to 2.
            mXml画面定義.Xmlチェック1 = "Use     ,1,プリント店舗　,220,450,590,062,2,152,024,個別店舗,2,388,024,店舗合計,0,588,024,box3    ,0,788,024,box4    ,0,588,024,box5    ,0,588,024,box6    ,";
            mXml画面定義.Xmlチェック2 = "使用禁止,0,プリント店舗  ,222,400,590,062,1,152,024,個別店舗,1,388,024,店舗合計,0,588,024,box3    ,0,788,024,box4    ,0,588,024,box5    ,0,588,024,box6    ,";
            // Both radio lines default to flag 0 (not in use). subCommand_処理 and SubRBox_CBox_Set
            // therefore ignore the radio groups unless an edited file sets the flag to 1.
            mXml画面定義.Xmlラジオ1 = "　使用禁止,0,プリント明細  ,220,520,590,062,1,152,024,部門別  ,1,388,024,仕入先別  ,0,352,024,店舗別  ,0,788,024,box4    ,0,588,024,box5    ,0,588,024,box6    ,";
            mXml画面定義.Xmlラジオ2 = "　使用禁止,0,期間指定      ,220,114,220,300,1,060,040,日 次   ,1,060,080,週      ,1,060,120,月　次  ,1,060,160,４半期  ,1,060,200,年　次  ,1,060,240,期間指定,";


            // Header lines: field 0 is a placeholder and fields 1 to 30 become captions. The
            // trailing commas pad each line so that it splits into at least the 31 fields the
            // header converter indexes.
            mXml画面定義.Xml帳票ヘッダーA = "Dummy,日仕入,週仕入,月仕入,9999/99/99,9999/99/99-9999/99/99,9999/99/99-9999/99/99,部門,名称,仕入点数,仕入金額,前年比,予算対比,仕入点数,仕入金額,前年比,予算対比,仕入点数,仕入金額,前年比,予算対比,,,,,,,,,,,,";
            mXml画面定義.Xml帳票ヘッダーB = "Dummy,    ,        ,         ,        ,        ,      ,      ,        ,        ,      ,      ,        ,        ,      ,      ,,,,,,,,,,,,,,,,,";
            mXml画面定義.Xml帳票ヘッダーC = "Dummy,部門,部門名称,売上点数,売上金額,構成比,前年比,売上点数,売上金額,構成比,前年比,売上点数,売上金額,構成比,前年比,,,,,,,,,,,,,,,,,,";
            mXml画面定義.Xml帳票ヘッダーD = "Dummy,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,";
            // An empty printer entry leaves the dialog's printer slot as it is in Shown and puts
            // an empty string in gstrPrinterNm.
            mXml画面定義.Xmlプリンター = "";

            // Overwrites any file at this path (append false) in Shift_JIS. An exception here is
            // not caught inside this form and leaves Load.
            var objStreamWriter = new StreamWriter(mstrXml画面定義_File, false, Shift_JIS);     // ファイルの文字コード
            serializer.Serialize(objStreamWriter, mXml画面定義);                          // ｘｍｌファイル出力
            objStreamWriter.Close();                                     // ファイルクローズ
        }

        //'*********************************************************************************
        //'*　処 理 名　：Xml画面定義から，各項目Data構造体に格納する
        //'*　関 数 名　：subXml_to_項目Data
        //'*　引　　数　：なし
        //'*　戻 り 値　：なし
        //'*　処理説明　：Xml画面定義から，各項目Data構造体に格納する
        //'*　　　　　　：
        //'*　　　　　　：ウィンドウの位置調整しながら
        //'*　備　　考　：
        //'*********************************************************************************
        private void subXml_to_項目Data()
        {
            // Splits each definition line on commas and passes the pieces to the converter for
            // that kind of line, writing into the module arrays at each item's fixed index. The
            // printer name and the command-line values are stored last. Every converter indexes
            // fields directly, so a line with too few fields throws IndexOutOfRangeException.
            string[] objData;

            // Header Title*************** START 
            ModH2301MT_Main.gudt項目Data[C_基本].mintHome = C_レポート;
            objData = Strings.Split(mXml画面定義.Xmlタイトル, ",");
            sub各項目定義変換処理(objData, C_基本);
            // Header Title*************** END 

            objData = Strings.Split(mXml画面定義.Xml店舗, ",");                //店舗
            sub各項目定義変換処理(objData, C_店舗);

            objData = Strings.Split(mXml画面定義.Xml年月, ",");                //年月
            sub各項目定義変換処理(objData, C_年月);

            objData = Strings.Split(mXml画面定義.Xml日付, ",");                //日付
            sub各項目定義変換処理(objData, C_日付);

            objData = Strings.Split(mXml画面定義.Xml大分類, ",");           // 大分類
            sub各項目定義変換処理(objData, C_大分);

            objData = Strings.Split(mXml画面定義.Xml分類, ",");                // 分類
            sub各項目定義変換処理(objData, C_分類);

            objData = Strings.Split(mXml画面定義.Xml部門, ",");                // 部門
            sub各項目定義変換処理(objData, C_部門);

            objData = Strings.Split(mXml画面定義.Xml仕入先, ",");          // 仕入先
            sub各項目定義変換処理(objData, C_仕入先);

            objData = Strings.Split(mXml画面定義.Xmlメーカー, ",");  // メーカー
            sub各項目定義変換処理(objData, C_メーカー);

            objData = Strings.Split(mXml画面定義.Xml商品, ",");          // 商品　　　
            sub各項目定義変換処理(objData, C_商品);

            objData = Strings.Split(mXml画面定義.Xml得意先, ",");      // 得意先　　
            sub各項目定義変換処理(objData, C_得意先);

            objData = Strings.Split(mXml画面定義.Xml担当者, ",");      // 担当者　　
            sub各項目定義変換処理(objData, C_担当者);

            objData = Strings.Split(mXml画面定義.Xmlクラス, ",");      // クラス　　
            sub各項目定義変換処理(objData, C_クラス);

            objData = Strings.Split(mXml画面定義.Xml委託, ",");            // 委託　　　
            sub各項目定義変換処理(objData, C_委託);

            objData = Strings.Split(mXml画面定義.Xmlレポート, ",");    // レポート　
            sub各項目定義変換処理(objData, C_レポート);

            objData = Strings.Split(mXml画面定義.Xmlレジ, ",");            // レジ　　　
            sub各項目定義変換処理(objData, C_レジ);

            objData = Strings.Split(mXml画面定義.Xmlチェック1, ",");        // チェック1
            subチェックボックス定義変換処理(objData, C_チェック1);

            objData = Strings.Split(mXml画面定義.Xmlチェック2, ",");        // チェック2
            subチェックボックス定義変換処理(objData, C_チェック2);

            objData = Strings.Split(mXml画面定義.Xmlラジオ1, ",");           // ラジオ1
            subラジオボックス定義変換処理(objData, C_ラジオ1);

            objData = Strings.Split(mXml画面定義.Xmlラジオ2, ",");           // ラジオ2
            subラジオボックス定義変換処理(objData, C_ラジオ2);

            objData = Strings.Split(mXml画面定義.Xml帳票ヘッダーA, ",");       // A帳票ヘッダー
            sub帳票ヘッダー項目定義変換処理(objData, C_ヘッダー1);

            objData = Strings.Split(mXml画面定義.Xml帳票ヘッダーB, ",");       // B帳票ヘッダー
            sub帳票ヘッダー項目定義変換処理(objData, C_ヘッダー2);

            objData = Strings.Split(mXml画面定義.Xml帳票ヘッダーC, ",");       // C帳票ヘッダー
            sub帳票ヘッダー項目定義変換処理(objData, C_ヘッダー3);

            objData = Strings.Split(mXml画面定義.Xml帳票ヘッダーD, ",");       // D帳票ヘッダー
            sub帳票ヘッダー項目定義変換処理(objData, C_ヘッダー4);

            ModH2301MT_Main.gstrPrinterNm = mXml画面定義.Xmlプリンター;

            // The command line is split the same way, so "2,5" puts "2" into command value 1 and
            // "5" into value 2. An empty command line yields one empty value.
            objData = Strings.Split(mstrCommand, ",");                        // 処理月,倉庫,商品,部門,営業
            subＣｏｍｍａｎｄ項目定義変換処理(objData);
        }

        //'*********************************************************************************
        //'*　処 理 名　：各項目定義変換処理
        //'*　関 数 名　：subＣｏｍｍａｎｄ項目定義変換処理
        //'*　引　　数　：strData　：Commandデータ
        //'*　　　　　　：
        //'*　戻 り 値　：なし
        //'*　処理説明　：Command項目Dataコマンドライン
        //'*　備　　考　：処理月,倉庫,商品,部門,営業
        //'*********************************************************************************
        private void subＣｏｍｍａｎｄ項目定義変換処理(string[] strData)
        {
            // Stores up to five comma-separated values in gudtCommandData[1] to [5] by position.
            // Values after the fifth are ignored, and slots with no matching value keep what they
            // held. cnt is 0 and only offsets the case labels.
            const int cnt = 0;
            int intI;
            int intJ = strData.GetUpperBound(0);
            for (intI = cnt; intI <= intJ; intI++)
            {
                switch (intI)
                {
                    case cnt + 0:    //処理月
                        ModH2301MT_Main.gudtCommandData[1].mstrConnand = strData[0];
                        break;
                    case cnt + 1:    //倉庫
                        ModH2301MT_Main.gudtCommandData[2].mstrConnand = strData[1];
                        break;
                    case cnt + 2:    //商品
                        ModH2301MT_Main.gudtCommandData[3].mstrConnand = strData[2];
                        break;
                    case cnt + 3:    //部門
                        ModH2301MT_Main.gudtCommandData[4].mstrConnand = strData[3];
                        break;
                    case cnt + 4:    //営業
                        ModH2301MT_Main.gudtCommandData[5].mstrConnand = strData[4];
                        break;
                }
            }
        }

        //'*********************************************************************************
        //'*　処 理 名　：各項目定義変換処理
        //'*　関 数 名　：sub帳票ヘッダー項目定義変換処理 
        //'*　引　　数　：strData　：項目データ
        //'*　　　　　　：intI 　　：項目データ変数
        //'*　戻 り 値　：なし
        //'*　処理説明　：帳票ヘッダー項目Dataコマンドライン
        //'*　備　　考　：
        //'*********************************************************************************
        private void sub帳票ヘッダー項目定義変換処理(string[] strData, int intI)
        {
            // Copies fields 1 to 30 of a header line into the thirty caption fields of
            // gudt帳票ヘッダー項目Data[intI]. Field 0 is skipped, and a line with fewer than 31 fields
            // throws IndexOutOfRangeException.
            var objArray = ModH2301MT_Main.gudt帳票ヘッダー項目Data;
            objArray[intI].mstrHeaderNm1 = strData[1];
            objArray[intI].mstrHeaderNm2 = strData[2];
            objArray[intI].mstrHeaderNm3 = strData[3];
            objArray[intI].mstrHeaderNm4 = strData[4];
            objArray[intI].mstrHeaderNm5 = strData[5];
            objArray[intI].mstrHeaderNm6 = strData[6];
            objArray[intI].mstrHeaderNm7 = strData[7];
            objArray[intI].mstrHeaderNm8 = strData[8];
            objArray[intI].mstrHeaderNm9 = strData[9];
            objArray[intI].mstrHeaderNm10 = strData[10];
            objArray[intI].mstrHeaderNm11 = strData[11];
            objArray[intI].mstrHeaderNm12 = strData[12];
            objArray[intI].mstrHeaderNm13 = strData[13];
            objArray[intI].mstrHeaderNm14 = strData[14];
            objArray[intI].mstrHeaderNm15 = strData[15];
            objArray[intI].mstrHeaderNm16 = strData[16];
            objArray[intI].mstrHeaderNm17 = strData[17];
            objArray[intI].mstrHeaderNm18 = strData[18];
            objArray[intI].mstrHeaderNm19 = strData[19];
            objArray[intI].mstrHeaderNm20 = strData[20];
            objArray[intI].mstrHeaderNm21 = strData[21];
            objArray[intI].mstrHeaderNm22 = strData[22];
            objArray[intI].mstrHeaderNm23 = strData[23];
            objArray[intI].mstrHeaderNm24 = strData[24];
            objArray[intI].mstrHeaderNm25 = strData[25];
            objArray[intI].mstrHeaderNm26 = strData[26];
            objArray[intI].mstrHeaderNm27 = strData[27];
            objArray[intI].mstrHeaderNm28 = strData[28];
            objArray[intI].mstrHeaderNm29 = strData[29];
            objArray[intI].mstrHeaderNm30 = strData[30];
        }

        //'*********************************************************************************
        //'*　処 理 名　：各項目定義変換処理
        //'*　関 数 名　：subチェックボックス定義変換処理 
        //'*　引　　数　：strData　：項目データ
        //'*　　　　　　：intI 　　：項目データ変数
        //'*　戻 り 値　：なし
        //'*　処理説明　：チェックボックス項目Dataコマンドライン
        //'*　備　　考　：
        //'*********************************************************************************
        private void subチェックボックス定義変換処理(string[] strData, int intI)
        {
            // Maps one checkbox line into gudtチェックボックス項目Data[intI]: use flag, group caption,
            // location and size, then per box an enable flag, position and caption. Each box flag
            // is read twice. As a Boolean, any nonzero value enables the box. As an integer, 2
            // also marks it checked, and several boxes may start checked. With the default
            // Xmlチェック1, fields 7 and 11 are "2", so boxes 1 and 2 are enabled and checked, while
            // box 3 ("0") is disabled.
            var objArray = ModH2301MT_Main.gudtチェックボックス項目Data;
            objArray[intI].mintFlag = Conversions.ToInteger(strData[1]);
            objArray[intI].mstrGbxNm = strData[2];
            objArray[intI].mintLocationX = Conversions.ToInteger(strData[3]);
            objArray[intI].mintLocationY = Conversions.ToInteger(strData[4]);
            objArray[intI].mintSizeWidth = Conversions.ToInteger(strData[5]);
            objArray[intI].mintSizeHeight = Conversions.ToInteger(strData[6]);
            objArray[intI].mblnchkNm1Flag = Conversions.ToBoolean(strData[7]);
            objArray[intI].mintchkNm1_X = Conversions.ToInteger(strData[8]);
            objArray[intI].mintchkNm1_Y = Conversions.ToInteger(strData[9]);
            objArray[intI].mstrchkNm1 = strData[10];
            objArray[intI].mblnchkNm2Flag = Conversions.ToBoolean(strData[11]);
            objArray[intI].mintchkNm2_X = Conversions.ToInteger(strData[12]);
            objArray[intI].mintchkNm2_Y = Conversions.ToInteger(strData[13]);
            objArray[intI].mstrchkNm2 = strData[14];
            objArray[intI].mblnchkNm3Flag = Conversions.ToBoolean(strData[15]);
            objArray[intI].mintchkNm3_X = Conversions.ToInteger(strData[16]);
            objArray[intI].mintchkNm3_Y = Conversions.ToInteger(strData[17]);
            objArray[intI].mstrchkNm3 = strData[18];
            objArray[intI].mblnchkNm4Flag = Conversions.ToBoolean(strData[19]);
            objArray[intI].mintchkNm4_X = Conversions.ToInteger(strData[20]);
            objArray[intI].mintchkNm4_Y = Conversions.ToInteger(strData[21]);
            objArray[intI].mstrchkNm4 = strData[22];
            objArray[intI].mblnchkNm5Flag = Conversions.ToBoolean(strData[23]);
            objArray[intI].mintchkNm5_X = Conversions.ToInteger(strData[24]);
            objArray[intI].mintchkNm5_Y = Conversions.ToInteger(strData[25]);
            objArray[intI].mstrchkNm5 = strData[26];
            objArray[intI].mblnchkNm6Flag = Conversions.ToBoolean(strData[27]);
            objArray[intI].mintchkNm6_X = Conversions.ToInteger(strData[28]);
            objArray[intI].mintchkNm6_Y = Conversions.ToInteger(strData[29]);
            objArray[intI].mstrchkNm6 = strData[30];

            // These checks only ever set the checked state to true. A 0 or 1 leaves whatever the
            // array already held.
            if (Conversions.ToInteger(strData[7]) == 2)
            {
                objArray[intI].mblnchkNm1_Chk = true;
            }
            if (Conversions.ToInteger(strData[11]) == 2)
            {
                objArray[intI].mblnchkNm2_Chk = true;
            }
            if (Conversions.ToInteger(strData[15]) == 2)
            {
                objArray[intI].mblnchkNm3_Chk = true;
            }
            if (Conversions.ToInteger(strData[19]) == 2)
            {
                objArray[intI].mblnchkNm4_Chk = true;
            }
            if (Conversions.ToInteger(strData[23]) == 2)
            {
                objArray[intI].mblnchkNm5_Chk = true;
            }
            if (Conversions.ToInteger(strData[27]) == 2)
            {
                objArray[intI].mblnchkNm6_Chk = true;
            }
        }

        //'*********************************************************************************
        //'*　処 理 名　：各項目定義変換処理
        //'*　関 数 名　：subラジオボックス定義変換処理 
        //'*　引　　数　：strData　：項目データ
        //'*　　　　　　：intI 　　：項目データ変数
        //'*　戻 り 値　：なし
        //'*　処理説明　：ラジオボックス項目Dataコマンドライン
        //'*　備　　考　：
        //'*********************************************************************************
        private void subラジオボックス定義変換処理(string[] strData, int intI)
        {
            // Same field layout as the checkbox converter. Here the else-if chain pre-selects at
            // most one option, the first box whose flag is 2. Flags 1, 2, 2 for boxes 1 to 3
            // therefore select only option 2.
            var objArray = ModH2301MT_Main.gudtラジオボックス項目Data;
            objArray[intI].mintFlag = Conversions.ToInteger(strData[1]);
            objArray[intI].mstrGbxNm = strData[2];
            objArray[intI].mintLocationX = Conversions.ToInteger(strData[3]);
            objArray[intI].mintLocationY = Conversions.ToInteger(strData[4]);
            objArray[intI].mintSizeWidth = Conversions.ToInteger(strData[5]);
            objArray[intI].mintSizeHeight = Conversions.ToInteger(strData[6]);
            objArray[intI].mblnchkNm1Flag = Conversions.ToBoolean(strData[7]);
            objArray[intI].mintchkNm1_X = Conversions.ToInteger(strData[8]);
            objArray[intI].mintchkNm1_Y = Conversions.ToInteger(strData[9]);
            objArray[intI].mstrchkNm1 = strData[10];
            objArray[intI].mblnchkNm2Flag = Conversions.ToBoolean(strData[11]);
            objArray[intI].mintchkNm2_X = Conversions.ToInteger(strData[12]);
            objArray[intI].mintchkNm2_Y = Conversions.ToInteger(strData[13]);
            objArray[intI].mstrchkNm2 = strData[14];
            objArray[intI].mblnchkNm3Flag = Conversions.ToBoolean(strData[15]);
            objArray[intI].mintchkNm3_X = Conversions.ToInteger(strData[16]);
            objArray[intI].mintchkNm3_Y = Conversions.ToInteger(strData[17]);
            objArray[intI].mstrchkNm3 = strData[18];
            objArray[intI].mblnchkNm4Flag = Conversions.ToBoolean(strData[19]);
            objArray[intI].mintchkNm4_X = Conversions.ToInteger(strData[20]);
            objArray[intI].mintchkNm4_Y = Conversions.ToInteger(strData[21]);
            objArray[intI].mstrchkNm4 = strData[22];
            objArray[intI].mblnchkNm5Flag = Conversions.ToBoolean(strData[23]);
            objArray[intI].mintchkNm5_X = Conversions.ToInteger(strData[24]);
            objArray[intI].mintchkNm5_Y = Conversions.ToInteger(strData[25]);
            objArray[intI].mstrchkNm5 = strData[26];
            objArray[intI].mblnchkNm6Flag = Conversions.ToBoolean(strData[27]);
            objArray[intI].mintchkNm6_X = Conversions.ToInteger(strData[28]);
            objArray[intI].mintchkNm6_Y = Conversions.ToInteger(strData[29]);
            objArray[intI].mstrchkNm6 = strData[30];

            if (Conversions.ToInteger(strData[7]) == 2)
            {
                objArray[intI].mblnchkNm1_Chk = true;
            }
            else if (Conversions.ToInteger(strData[11]) == 2)
            {
                objArray[intI].mblnchkNm2_Chk = true;
            }
            else if (Conversions.ToInteger(strData[15]) == 2)
            {
                objArray[intI].mblnchkNm3_Chk = true;
            }
            else if (Conversions.ToInteger(strData[19]) == 2)
            {
                objArray[intI].mblnchkNm4_Chk = true;
            }
            else if (Conversions.ToInteger(strData[23]) == 2)
            {
                objArray[intI].mblnchkNm5_Chk = true;
            }
            else if (Conversions.ToInteger(strData[27]) == 2)
            {
                objArray[intI].mblnchkNm6_Chk = true;
            }
        }

        //'*********************************************************************************
        //'*　処 理 名　：各項目定義変換処理
        //'*　関 数 名　：sub各項目定義変換処理 
        //'*　引　　数　：strData　：項目データ
        //'*　　　　　　：intI 　　：項目データ変数
        //'*　戻 り 値　：なし
        //'*　処理説明　：項目ForEach Nextコマンドライン
        //'*　備　　考　：
        //'*********************************************************************************
        private void sub各項目定義変換処理(string[] strData, int intI)
        {
            // Maps one item line into gudt項目Data[intI] in the column order named by Xml名称: field 1
            // caption, 2 Flag, 3 Key, 4 and 5 position, on through 18 Memo2. Zero-padded text such
            // as "0000000099999" parses as 99999, while a blank numeric field throws
            // InvalidCastException. InitFrom and InitTo are read as long, which holds 13-digit
            // values such as 0999999999999 in the 商品 line.
            var objArray = ModH2301MT_Main.gudt項目Data;
            objArray[intI].mstrName = strData[1];
            objArray[intI].mintFlag = Conversions.ToInteger(strData[2]);
            objArray[intI].mintKey = Conversions.ToInteger(strData[3]);
            objArray[intI].mintPosX = Conversions.ToInteger(strData[4]);
            objArray[intI].mintPosY = Conversions.ToInteger(strData[5]);
            objArray[intI].mintIndex = Conversions.ToInteger(strData[6]);
            objArray[intI].mintTabStop = Conversions.ToInteger(strData[7]);
            objArray[intI].mintHome = Conversions.ToInteger(strData[8]);
            objArray[intI].mintOrder = Conversions.ToInteger(strData[9]);
            objArray[intI].mintNoteFlag = Conversions.ToInteger(strData[10]);
            objArray[intI].mstrNoteContents = strData[11];
            objArray[intI].mintToTxtFlag = Conversions.ToInteger(strData[12]);
            objArray[intI].mlngInitFrom = Conversions.ToLong(strData[13]);
            objArray[intI].mlngInitTo = Conversions.ToLong(strData[14]);
            objArray[intI].mintNnsMaxByte = Conversions.ToInteger(strData[15]);
            objArray[intI].mintCopyFlag = Conversions.ToInteger(strData[16]);
            objArray[intI].mstrMemo1 = strData[17];
            objArray[intI].mstrMemo2 = strData[18];

        }
        #endregion

        #region "Excel集計"

        //'*********************************************************************************
        //'*　処 理 名　：データの店舗取得
        //'*　関 数 名　：sub店舗_範囲_To_集計
        //'*　引　　数　：なし
        //'*　戻 り 値　：なし
        //'*　処理説明　：データの店舗取得
        //'*　　処理詳細：frmMasterGet - DataTableを作成する
        //'*　　　　　　：mudtTENPO_S(配列データ)を取得
        //'*　備　　考　：
        //'*********************************************************************************
        private void sub店舗_範囲_To_集計()
        {
            // Copies the codes of stores ticked in the store selection form into
            // gFrm集計明細.mudtTENPO_SET and turns on list filtering in parameter slot 3. The array
            // grows by one per ticked store. For example, five stores with the 2nd and 4th ticked
            // give a two-element array of their codes and a count of 2. With nothing ticked, the
            // array stays empty and the count is 0, while filtering remains on.
            int intI, intL;
            int intMAX = ModH2301MT_Main.gFrmプリント範囲.gFrm店舗選択.mintTenpo_Max;     // 配列Size

            Frm集計明細.mFrm集計明細 gFrm集計明細 = ModH2301MT_Main.gFrm集計明細;
            intL = -1;
            gFrm集計明細.gPara基本[3].blnWhereFlag = true;           // 自由条件抽出処理フラグON

            // Reset first, so codes from a previous run never carry over into this one.
            gFrm集計明細.mudtTENPO_SET = new int[0];
            gFrm集計明細.mintTENPO_Free_MAX = 0;                         // 配列Size
            gFrm集計明細.mblnTenpoFree = true;                           // 自由条件抽出

            for (intI = 0; intI <= intMAX - 1; intI++)
            {
                if (ModH2301MT_Main.gFrmプリント範囲.gFrm店舗選択.mudtTENPO_SET[intI].blnTSEL)
                {
                    intL = intL + 1;
                    gFrm集計明細.mintTENPO_Free_MAX = intL + 1;               // 配列Size
                    // Utils.CopyArray keeps the existing elements while enlarging the array by
                    // one, the same way VB's ReDim Preserve does.
                    gFrm集計明細.mudtTENPO_SET = (int[])Utils.CopyArray(gFrm集計明細.mudtTENPO_SET, new int[intL + 1]);
                    gFrm集計明細.mudtTENPO_SET[intL] = ModH2301MT_Main.gFrmプリント範囲.gFrm店舗選択.mudtTENPO_SET[intI].intCd;
                }
            }

            gFrm集計明細 = null;
        }

        //'*********************************************************************************
        //'*　処 理 名　：データの部門取得
        //'*　関 数 名　：sub部門_範囲_To_集計
        //'*　引　　数　：なし
        //'*　戻 り 値　：なし
        //'*　処理説明　：データの部門取得
        //'*　　処理詳細：frm仕入選択　- DataTableを作成する
        //'*　　　　　　：mudtBUMON_SET(配列データ)を取得
        //'*　備　　考　：
        //'*********************************************************************************
        private void sub部門_範囲_To_集計()
        {
            // Same routine for departments: ticked entries of the department selection form become
            // mudtBUMON_SET, filtering goes on in slot C_部門, and mintBUMON_Free_MAX always equals
            // the array length.
            int intI, intL;
            int intMAX = ModH2301MT_Main.gFrmプリント範囲.gFrm部門選択.mintBumon_Max;     // 配列Size

            Frm集計明細.mFrm集計明細 gFrm集計明細 = ModH2301MT_Main.gFrm集計明細;
            intL = -1;
            gFrm集計明細.gPara基本[C_部門].blnWhereFlag = true;            // 自由条件抽出処理フラグON

            gFrm集計明細.mudtBUMON_SET = new int[0];                     // 配列初期化
            gFrm集計明細.mintBUMON_Free_MAX = 0;                         // 配列Size
            gFrm集計明細.mblnBumonFree = true;                           // 自由条件抽出

            for (intI = 0; intI <= intMAX - 1; intI++)
            {
                if (ModH2301MT_Main.gFrmプリント範囲.gFrm部門選択.mudtBUMON_SET[intI].blnBSEL)
                {
                    intL = intL + 1;
                    gFrm集計明細.mintBUMON_Free_MAX = intL + 1;               // 配列Size
                    gFrm集計明細.mudtBUMON_SET = (int[])Utils.CopyArray(gFrm集計明細.mudtBUMON_SET, new int[intL + 1]);
                    gFrm集計明細.mudtBUMON_SET[intL] = ModH2301MT_Main.gFrmプリント範囲.gFrm部門選択.mudtBUMON_SET[intI].intCd;
                }
            }

            gFrm集計明細 = null;
        }

        //'*********************************************************************************
        //'*　処 理 名　：データの仕入先取得
        //'*　関 数 名　：sub仕入先_範囲_To_集計
        //'*　引　　数　：なし
        //'*　戻 り 値　：なし
        //'*　処理説明　：データの仕入先取得
        //'*　　処理詳細：frm仕入先選択　- DataTableを作成する
        //'*　　　　　　：mudtSIIRE_SET(配列データ)を取得
        //'*　備　　考　：
        //'*********************************************************************************
        private void sub仕入先_範囲_To_集計()
        {
            // Same routine for suppliers: ticked entries become mudtSIIRE_SET, filtering goes on
            // in slot C_仕入先, and the count follows the array length.
            int intI, intL;
            int intMAX = ModH2301MT_Main.gFrmプリント範囲.gFrm仕入選択.mintSiire_Max;     // 配列Size

            Frm集計明細.mFrm集計明細 gFrm集計明細 = ModH2301MT_Main.gFrm集計明細;
            intL = -1;
            gFrm集計明細.gPara基本[C_仕入先].blnWhereFlag = true;           // 自由条件抽出処理フラグON

            gFrm集計明細.mudtSIIRE_SET = new int[0];
            gFrm集計明細.mintSIIRE_Free_MAX = 0;                           // 配列Size
            gFrm集計明細.mblnSiireFree = true;                            // 自由条件抽出

            for (intI = 0; intI <= intMAX - 1; intI++)
            {
                if (ModH2301MT_Main.gFrmプリント範囲.gFrm仕入選択.mudtSiire_SET[intI].blnSEL)
                {
                    intL = intL + 1;
                    gFrm集計明細.mintSIIRE_Free_MAX = intL + 1;                // 配列Size
                    gFrm集計明細.mudtSIIRE_SET = (int[])Utils.CopyArray(gFrm集計明細.mudtSIIRE_SET, new int[intL + 1]);
                    gFrm集計明細.mudtSIIRE_SET[intL] = ModH2301MT_Main.gFrmプリント範囲.gFrm仕入選択.mudtSiire_SET[intI].intCd;
                }
            }

            gFrm集計明細 = null;
        }

        //'*********************************************************************************
        //'*　処 理 名　：メーカーデータの取得
        //'*　関 数 名　：subメーカー_範囲_To_集計()
        //'*　引　　数　：なし
        //'*　戻 り 値　：なし
        //'*　処理説明　：Dataの取得
        //'*　　処理詳細：frmﾒｰｶｰ選択　- DataTableを作成する
        //'*　備　　考　：
        //'*********************************************************************************
        private void subメーカー_範囲_To_集計()
        {
            // Same routine for makers: ticked entries become mudtMAKER_SET, filtering goes on in
            // slot C_メーカー, and the count follows the array length.
            int intI, intL;
            int intMAX = ModH2301MT_Main.gFrmプリント範囲.gFrmメーカー選択.mintmaker_Max;

            Frm集計明細.mFrm集計明細 gFrm集計明細 = ModH2301MT_Main.gFrm集計明細;
            intL = -1;
            gFrm集計明細.gPara基本[C_メーカー].blnWhereFlag = true;         // 自由条件抽出処理フラグON

            gFrm集計明細.mudtMAKER_SET = new int[0];                       // 配列初期化
            gFrm集計明細.mintMAKER_Free_MAX = 0;                           // 配列Size
            gFrm集計明細.mblnMakerFree = true;                             // 自由条件抽出

            for (intI = 0; intI <= intMAX - 1; intI++)
            {
                if (ModH2301MT_Main.gFrmプリント範囲.gFrmメーカー選択.mudtmaker_SET[intI].blnSEL)
                {
                    intL = intL + 1;
                    gFrm集計明細.mintMAKER_Free_MAX = intL + 1;               // 配列Size
                    gFrm集計明細.mudtMAKER_SET = (int[])Utils.CopyArray(gFrm集計明細.mudtMAKER_SET, new int[intL + 1]);
                    gFrm集計明細.mudtMAKER_SET[intL] = ModH2301MT_Main.gFrmプリント範囲.gFrmメーカー選択.mudtmaker_SET[intI].intCd;
                }
            }

            gFrm集計明細 = null;
        }
        #endregion

        #region "ＣＳＶ書出し"
        //'*********************************************************************************
        //'*　処 理 名　：ＣＳＶ書出処理
        //'*　関 数 名　：subＣＳＶ書出処理
        //'*　引　　数　：なし
        //'*　戻 り 値　：なし
        //'*　処理説明　：ＣＳＶファイルを作成し印刷出力する
        //'*　　処理詳細：
        //'*　　　　　　：全範囲をテキストファイルに出力。
        //'*　備　　考　：
        //'*********************************************************************************
        private void subＣＳＶ書出処理()
        {
            // Has the common CSV routine choose a target file, then writes the header line, the
            // column titles and one line per gdtbMain row. The status it reports picks the
            // outcome. With 0, the lines are written, and if every write succeeds message 27 is
            // shown and the folder is remembered. Status 1 shows message 21, 2 shows message 23,
            // and anything else message 20. It reads gdtbMain and the date manager, so it must
            // follow subプリント実行処理.
            int intRCd;
            clsCommDB.mclsCommDB objsubCommDB;

            objsubCommDB = ModH2301MT_Main.gobjCommDB;
            // Message 26 is put on the function panel before the file selection starts.
            if (objsubCommDB.FncGET_MSG(26, 26))             // メッセージ処理取得
            {
                ModH2301MT_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = objsubCommDB.mstrMsg_1;
            }
            ModH2301MT_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntstrMsg);
            // Full- and half-width spaces are removed from the header title. A title such as "部門別
            // 仕入一覧表" gives "部門別仕入一覧表ＣＳＶ書出し" here, and "部門別仕入一覧表_" plus the program id plus ".csv"
            // as the file name.
            ModH2301MT_Main.gobjCommDB.mstrCSV_Write_Title = Strings.Replace(Strings.Replace(ModH2301MT_Main.gHeaderTitle, "　", "", 1, -1, CompareMethod.Binary), " ", "", 1, -1, CompareMethod.Binary) + "ＣＳＶ書出し";
            // Setting 1 starts from the folder last written to; any other value starts from the
            // configured CSV folder.
            if (ModH2301MT_Main.gintIniCSV_WRITE_Last == 1)
            {
                ModH2301MT_Main.gobjCommDB.mstrCSV_Write_Path = ModH2301MT_Main.gstrIniCSV_WRITE_PATHLast;
            }
            else
            {
                ModH2301MT_Main.gobjCommDB.mstrCSV_Write_Path = ModH2301MT_Main.gstrIniCSV_WRITE_PATH;
            }
            ModH2301MT_Main.gobjCommDB.mstrCSV_Write_Name = Strings.Replace(Strings.Replace(ModH2301MT_Main.gHeaderTitle, "　", "", 1, -1, CompareMethod.Binary), " ", "", 1, -1, CompareMethod.Binary) + "_" + ModH2301MT_Main.gstrPGMID + ".csv";
            ModH2301MT_Main.gobjCommDB.mstrCSV_Write_Filter = "CSVファイル(*.csv)|*.CSV";
            ModH2301MT_Main.gobjCommDB.mstrCSV_Write_Filter_Chk = ".CSV";
            // The result is left in mintCSV_Write_Status, read on the next line. On success the
            // chosen folder is read back from mstrCSV_Write_Path.
            ModH2301MT_Main.gobjCommDB.pfcCSV_Write_Main();             // CSV書出し処理共通
            intRCd = ModH2301MT_Main.gobjCommDB.mintCSV_Write_Status;
            if (intRCd == 0)
            {
                if (fncCSV_Write_Head())
                {
                    if (fncCSV_Write_Item())
                    {
                        objsubCommDB = ModH2301MT_Main.gobjCommDB;
                        if (objsubCommDB.FncGET_MSG(27, 27))             // メッセージ処理取得
                        {
                            ModH2301MT_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = objsubCommDB.mstrMsg_1;
                        }
                        ModH2301MT_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntstrMsg);
                        // Saved into the module field that FormClosed writes back into the
                        // settings object.
                        ModH2301MT_Main.gstrIniCSV_WRITE_PATHLast = ModH2301MT_Main.gobjCommDB.mstrCSV_Write_Path;  // CSV書出しPATH（LAST）
                    }
                }
            }
            else if (intRCd == 1)
            {
                objsubCommDB = ModH2301MT_Main.gobjCommDB;
                if (objsubCommDB.FncGET_MSG(21, 21))             // メッセージ処理取得
                {
                    ModH2301MT_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = objsubCommDB.mstrMsg_1;
                }
                ModH2301MT_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntstrMsg);
                objsubCommDB = null;
            }
            else if (intRCd == 2)
            {
                objsubCommDB = ModH2301MT_Main.gobjCommDB;
                if (objsubCommDB.FncGET_MSG(23, 23))             // メッセージ処理取得
                {
                    ModH2301MT_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = objsubCommDB.mstrMsg_1;
                }
                ModH2301MT_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntstrMsg);
                objsubCommDB = null;
            }
            else
            {
                objsubCommDB = ModH2301MT_Main.gobjCommDB;
                if (objsubCommDB.FncGET_MSG(20, 20))             // メッセージ処理取得
                {
                    ModH2301MT_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = objsubCommDB.mstrMsg_1;
                }
                ModH2301MT_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntstrMsg);
                objsubCommDB = null;
            }
        }

        //'*********************************************************************************
        //'*　処 理 名　：ヘッダ
        //'*　関 数 名　：fncCSV_Write_Head
        //'*  引　　数  ：なし
        //'*　戻 り 値　：なし
        //'*　処理説明　：ヘッダ出力
        //'*　備　　考　：
        //'*********************************************************************************
        private bool fncCSV_Write_Head()
        {
            // Writes the first CSV line, which is the space-stripped title with the program id in
            // parentheses and a CRLF, then the column titles. This first write passes false as the
            // second argument, while the title and data lines pass true. Returns false when either
            // write fails. Message 20 for a failed first write is shown here; a title failure is
            // reported inside fncCSV_Write_Title.
            bool blnReturn;
            string strPrint;
            clsCommDB.mclsCommDB objsubCommDB;

            strPrint = Strings.Replace(Strings.Replace(ModH2301MT_Main.gHeaderTitle, "　", "", 1, -1, CompareMethod.Binary), " ", "", 1, -1, CompareMethod.Binary) + "(" + ModH2301MT_Main.gstrPGMID + ")" + Constants.vbCrLf;
            if (ModH2301MT_Main.gobjCommDB.pfcCSV_Write_Item(ModH2301MT_Main.gstrPGMID, false, strPrint))
            {
                if (fncCSV_Write_Title())
                {
                    blnReturn = true;
                }
                else
                {
                    blnReturn = false;
                }
            }
            else
            {
                objsubCommDB = ModH2301MT_Main.gobjCommDB;                                              // 会社定義の読み込みエラー
                if (objsubCommDB.FncGET_MSG(20, 20))                  // 会社定義の読み込みエラーメッセージ取得
                {
                    Interaction.MsgBox(objsubCommDB.mstrMsg_1, MsgBoxStyle.OkOnly);
                }
                objsubCommDB = null;

                blnReturn = false;
            }

            return blnReturn;
        }

        //'*********************************************************************************
        //'*　処 理 名　：タイトル
        //'*　関 数 名　：fncCSV_Write_Title() As Boolean
        //'*　引　　数　：なし
        //'*　戻 り 値　：なし
        //'*　処理説明　：データタイトル出力
        //'*　　処理詳細：
        //'*　　　　　　：
        //'*　備　　考　：
        //'*********************************************************************************
        private bool fncCSV_Write_Title()
        {
            // Builds the column title line: store, store name, department and name, then three
            // period groups (day, week, month). Each group has quantity, an optional amount, a
            // year-on-year ratio and a budget ratio. Amount columns appear only when 下代表示 is
            // nonzero, giving 16 columns with amounts and 13 without, matching fncCSV_Write_Item.
            // Day labels use the date box without slashes, and week and month labels use the date
            // manager's current range ends.
            bool blnReturn;
            string strTitle;
            clsCommDB.mclsCommDB objsubCommDB;

            strTitle = "店舗,店舗名称,部門,名称,";
            strTitle = (strTitle + "日仕入＿" + Strings.Replace(ModH2301MT_Main.gFrmプリント範囲.txt日付From.Text, "/", "", 1, -1, CompareMethod.Binary)) + "＿仕入点数,";
            if (ModH2301MT_Main.gintIni下代表示 != 0)
            {
                strTitle = (strTitle + "日仕入＿" + Strings.Replace(ModH2301MT_Main.gFrmプリント範囲.txt日付From.Text, "/", "", 1, -1, CompareMethod.Binary)) + "＿仕入金額,";
            }
            strTitle = (strTitle + "日仕入＿" + Strings.Replace(ModH2301MT_Main.gFrmプリント範囲.txt日付From.Text, "/", "", 1, -1, CompareMethod.Binary)) + "＿前年比,";
            strTitle = (strTitle + "日仕入＿" + Strings.Replace(ModH2301MT_Main.gFrmプリント範囲.txt日付From.Text, "/", "", 1, -1, CompareMethod.Binary)) + "＿予算対比,";
            // string.Concat turns the integer range ends into plain digit text joined by "-".
            strTitle = string.Concat(strTitle, "週仕入＿", ModH2301MT_Main.gobj日付管理.mintStart週日付, "-", ModH2301MT_Main.gobj日付管理.mintEnd週日付, "＿仕入点数,");
            if (ModH2301MT_Main.gintIni下代表示 != 0)
            {
                strTitle = string.Concat(strTitle, "週仕入＿", ModH2301MT_Main.gobj日付管理.mintStart週日付, "-", ModH2301MT_Main.gobj日付管理.mintEnd週日付, "＿仕入金額,");
            }
            strTitle = string.Concat(strTitle, "週仕入＿", ModH2301MT_Main.gobj日付管理.mintStart週日付, "-", ModH2301MT_Main.gobj日付管理.mintEnd週日付, "＿前年比,");
            strTitle = string.Concat(strTitle, "週仕入＿", ModH2301MT_Main.gobj日付管理.mintStart週日付, "-", ModH2301MT_Main.gobj日付管理.mintEnd週日付, "＿予算対比,");
            strTitle = string.Concat(strTitle, "月仕入＿", ModH2301MT_Main.gobj日付管理.mintStart月日付, "-", ModH2301MT_Main.gobj日付管理.mintEnd月日付 ,"＿仕入点数,");
            if (ModH2301MT_Main.gintIni下代表示 != 0)
            {
                strTitle = string.Concat(strTitle, "月仕入＿", ModH2301MT_Main.gobj日付管理.mintStart月日付, "-", ModH2301MT_Main.gobj日付管理.mintEnd月日付, "＿仕入金額,");
            }
            strTitle = string.Concat(strTitle, "月仕入＿", ModH2301MT_Main.gobj日付管理.mintStart月日付, "-", ModH2301MT_Main.gobj日付管理.mintEnd月日付, "＿前年比,");
            strTitle = string.Concat(strTitle, "月仕入＿", ModH2301MT_Main.gobj日付管理.mintStart月日付, "-", ModH2301MT_Main.gobj日付管理.mintEnd月日付, "＿予算対比");

            if (ModH2301MT_Main.gobjCommDB.pfcCSV_Write_Item(ModH2301MT_Main.gstrPGMID, true, strTitle))
            {
                blnReturn = true;
            }
            else
            {
                objsubCommDB = ModH2301MT_Main.gobjCommDB;                                              // 会社定義の読み込みエラー
                if (objsubCommDB.FncGET_MSG(20, 20))                  // 会社定義の読み込みエラーメッセージ取得
                {
                    Interaction.MsgBox(objsubCommDB.mstrMsg_1, MsgBoxStyle.OkOnly);
                }
                objsubCommDB = null;
                blnReturn = false;
            }

            return blnReturn;
        }

        //'*********************************************************************************
        //'*　処 理 名　：データ出力
        //'*　関 数 名　：fncCSV_Write_Item() As Boolean
        //'*　引　　数　：なし
        //'*　戻 り 値　：なし
        //'*　処理説明　：データ出力
        //'*　　処理詳細：
        //'*　　　　　　：
        //'*　備　　考　：
        //'*********************************************************************************
        private bool fncCSV_Write_Item()
        {
            // Writes one line per gdtbMain row in table order, which subプリント実行処理 sorted by store,
            // major class, class and department, and advances the progress bar per row. Ratios are
            // amount divided by year-ago amount, or by budget, times 100, with two decimals. For
            // example, D_DKEI 1200 with ZD_DKEI 1000 gives 120.00, and with D_YOSAN 1500 gives
            // 80.00. The first failed write shows message 20 and ends the loop with false.
            int intCnt = 0;
            bool blnReturn;
            string strPrint;
            // The progress maximum is the row count, and the current value restarts at 0.
            ModH2301MT_Main.gFrmプリント範囲.CntFP.mcntFPintPbar[0] = ModH2301MT_Main.gdtbMain.Rows.Count;
            ModH2301MT_Main.gFrmプリント範囲.CntFP.mcntFPintPbar[1] = intCnt;

            blnReturn = true;
            foreach (DataRow dr in ModH2301MT_Main.gdtbMain.Rows)
            {
                intCnt = intCnt + 1;
                ModH2301MT_Main.gFrmプリント範囲.CntFP.mcntFPintPbar[1] = intCnt;
                ModH2301MT_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntintPLUS);

                strPrint = "";
                // 99999 is the key subRowData_Syori uses for the all-store total row, written with
                // an empty code and the label 店舗合計.
                if (Conversions.ToInteger(dr["TENPO"]) == 99999)
                {
                    strPrint += ",";
                    strPrint += "店舗合計,";
                }
                else
                {
                    strPrint += dr["TENPO"].ToString() + ",";
                    strPrint += ModH2301MT_Main.gFnc店舗名称取得(Conversions.ToInteger(dr["TENPO"])) + ",";
                }
                strPrint += dr["BUMON"].ToString() + ",";
                strPrint += ModH2301MT_Main.gFnc部門名称取得(Conversions.ToInteger(dr["BUMON"])) + ",";

                strPrint += dr["D_KOSU"].ToString() + ",";
                // The amount value is written only when 下代表示 is nonzero, so the line matches the
                // title. The ratios below are computed from amounts in both cases.
                if (ModH2301MT_Main.gintIni下代表示 != 0)
                {
                    strPrint += dr["D_DKEI"].ToString() + ",";
                }
                // When either side is zero, 0.00 is written. This guards the decimal division,
                // which would otherwise throw DivideByZeroException on a zero denominator.
                if (Conversions.ToDecimal(dr["D_DKEI"]) == 0 | Conversions.ToDecimal(dr["ZD_DKEI"]) == 0)
                {
                    strPrint += Strings.Format(0, "###0.00") + ",";
                }
                else
                {
                    strPrint += Strings.Format(Conversions.ToDecimal(dr["D_DKEI"]) / Conversions.ToDecimal(dr["ZD_DKEI"]) * 100, "###0.00") + ",";
                }
                if (Conversions.ToDecimal(dr["D_DKEI"]) == 0 | Conversions.ToDecimal(dr["D_YOSAN"]) == 0)
                {
                    strPrint += Strings.Format(0, "###0.00") + ",";
                }
                else
                {
                    strPrint += Strings.Format(Conversions.ToDecimal(dr["D_DKEI"]) / Conversions.ToDecimal(dr["D_YOSAN"]) * 100, "###0.00") + ",";
                }
                strPrint += dr["W_KOSU"].ToString() + ",";
                if (ModH2301MT_Main.gintIni下代表示 != 0)
                {
                    strPrint += dr["W_DKEI"].ToString() + ",";
                }
                if (Conversions.ToDecimal(dr["W_DKEI"]) == 0 | Conversions.ToDecimal(dr["ZW_DKEI"]) == 0)
                {
                    strPrint += Strings.Format(0, "###0.00") + ",";
                }
                else
                {
                    strPrint += Strings.Format(Conversions.ToDecimal(dr["W_DKEI"]) / Conversions.ToDecimal(dr["ZW_DKEI"]) * 100, "###0.00") + ",";
                }
                if (Conversions.ToDecimal(dr["W_DKEI"]) == 0 | Conversions.ToDecimal(dr["W_YOSAN"]) == 0)
                {
                    strPrint += Strings.Format(0, "###0.00") + ",";
                }
                else
                {
                    strPrint += Strings.Format(Conversions.ToDecimal(dr["W_DKEI"]) / Conversions.ToDecimal(dr["W_YOSAN"]) * 100, "###0.00") + ",";
                }
                strPrint += dr["M_KOSU"].ToString() + ",";
                if (ModH2301MT_Main.gintIni下代表示 != 0)
                {
                    strPrint += dr["M_DKEI"].ToString() + ",";
                }
                if (Conversions.ToDecimal(dr["M_DKEI"]) == 0 | Conversions.ToDecimal(dr["ZM_DKEI"]) == 0)
                {
                    strPrint += Strings.Format(0, "###0.00") + ",";
                }
                else
                {
                    strPrint += Strings.Format(Conversions.ToDecimal(dr["M_DKEI"]) / Conversions.ToDecimal(dr["ZM_DKEI"]) * 100, "###0.00") + ",";
                }
                if (Conversions.ToDecimal(dr["M_DKEI"]) == 0 | Conversions.ToDecimal(dr["M_YOSAN"]) == 0)
                {
                    strPrint += Strings.Format(0, "###0.00") + ",";
                }
                else
                {
                    strPrint += Strings.Format(Conversions.ToDecimal(dr["M_DKEI"]) / Conversions.ToDecimal(dr["M_YOSAN"]) * 100, "###0.00") + ",";
                }

                if (ModH2301MT_Main.gobjCommDB.pfcCSV_Write_Item(ModH2301MT_Main.gstrPGMID, true, strPrint))
                {
                }
                else
                {
                    clsCommDB.mclsCommDB objsubCommDB = ModH2301MT_Main.gobjCommDB;                                              // 会社定義の読み込みエラー
                    if (objsubCommDB.FncGET_MSG(20, 20))                  // 会社定義の読み込みエラーメッセージ取得
                    {
                        Interaction.MsgBox(objsubCommDB.mstrMsg_1, MsgBoxStyle.OkOnly);
                    }
                    objsubCommDB = null;
                    blnReturn = false;
                    break;
                }
            }

            return blnReturn;

        }
        #endregion

        //'*********************************************************************************
        //'*　処 理 名　：Data初期化
        //'*　関 数 名　：subMainDataTable_Set()
        //'*　引　　数　：なし
        //'*　戻 り 値　：なし
        //'*　処理説明　：Data初期化
        //'*　備　　考　：
        //'*********************************************************************************
        private void subMainDataTable_Set()
        {
            // Defines the gdtbMain columns. The key is TENPO plus BUMON, with DBNRI and BUNRI kept
            // for sorting. For each period (D day, W week, M month) there are quantity, amount and
            // budget columns, plus year-ago quantity and amount columns with a Z prefix. Every
            // column defaults to 0, so new rows start at 0 rather than DBNull. Clear removes rows
            // only and Columns.Add rejects duplicate names, so this can run only once against a
            // table that lacks these columns, as Load does.
            ModH2301MT_Main.gdtbMain.Clear();                                       // クリア

            var dc = new DataColumn[2];                                                  // 主キー設定
            dc[0] = ModH2301MT_Main.gdtbMain.Columns.Add("TENPO", typeof(int));
            dc[1] = ModH2301MT_Main.gdtbMain.Columns.Add("BUMON", typeof(int));
            ModH2301MT_Main.gdtbMain.Columns["TENPO"].DefaultValue = 0;
            ModH2301MT_Main.gdtbMain.Columns["BUMON"].DefaultValue = 0;
            // The two-column key lets Rows.Find locate a store and department pair. Adding a
            // second row with the same pair would throw a constraint exception, which is why
            // subMain_Insert is reached only after Find returns null.
            ModH2301MT_Main.gdtbMain.PrimaryKey = dc;

            // 大分類
            ModH2301MT_Main.gdtbMain.Columns.Add("DBNRI", typeof(int));
            ModH2301MT_Main.gdtbMain.Columns["DBNRI"].DefaultValue = 0;
            // 分類
            ModH2301MT_Main.gdtbMain.Columns.Add("BUNRI", typeof(int));
            ModH2301MT_Main.gdtbMain.Columns["BUNRI"].DefaultValue = 0;

            ModH2301MT_Main.gdtbMain.Columns.Add("D_KOSU", typeof(decimal));
            ModH2301MT_Main.gdtbMain.Columns["D_KOSU"].DefaultValue = 0;
            ModH2301MT_Main.gdtbMain.Columns.Add("D_DKEI", typeof(decimal));
            ModH2301MT_Main.gdtbMain.Columns["D_DKEI"].DefaultValue = 0;
            ModH2301MT_Main.gdtbMain.Columns.Add("D_YOSAN", typeof(decimal));
            ModH2301MT_Main.gdtbMain.Columns["D_YOSAN"].DefaultValue = 0;

            ModH2301MT_Main.gdtbMain.Columns.Add("W_KOSU", typeof(decimal));
            ModH2301MT_Main.gdtbMain.Columns["W_KOSU"].DefaultValue = 0;
            ModH2301MT_Main.gdtbMain.Columns.Add("W_DKEI", typeof(decimal));
            ModH2301MT_Main.gdtbMain.Columns["W_DKEI"].DefaultValue = 0;
            ModH2301MT_Main.gdtbMain.Columns.Add("W_YOSAN", typeof(decimal));
            ModH2301MT_Main.gdtbMain.Columns["W_YOSAN"].DefaultValue = 0;

            ModH2301MT_Main.gdtbMain.Columns.Add("M_KOSU", typeof(decimal));
            ModH2301MT_Main.gdtbMain.Columns["M_KOSU"].DefaultValue = 0;
            ModH2301MT_Main.gdtbMain.Columns.Add("M_DKEI", typeof(decimal));
            ModH2301MT_Main.gdtbMain.Columns["M_DKEI"].DefaultValue = 0;
            ModH2301MT_Main.gdtbMain.Columns.Add("M_YOSAN", typeof(decimal));
            ModH2301MT_Main.gdtbMain.Columns["M_YOSAN"].DefaultValue = 0;

            ModH2301MT_Main.gdtbMain.Columns.Add("ZD_KOSU", typeof(decimal));
            ModH2301MT_Main.gdtbMain.Columns["ZD_KOSU"].DefaultValue = 0;
            ModH2301MT_Main.gdtbMain.Columns.Add("ZD_DKEI", typeof(decimal));
            ModH2301MT_Main.gdtbMain.Columns["ZD_DKEI"].DefaultValue = 0;

            ModH2301MT_Main.gdtbMain.Columns.Add("ZW_KOSU", typeof(decimal));
            ModH2301MT_Main.gdtbMain.Columns["ZW_KOSU"].DefaultValue = 0;
            ModH2301MT_Main.gdtbMain.Columns.Add("ZW_DKEI", typeof(decimal));
            ModH2301MT_Main.gdtbMain.Columns["ZW_DKEI"].DefaultValue = 0;

            ModH2301MT_Main.gdtbMain.Columns.Add("ZM_KOSU", typeof(decimal));
            ModH2301MT_Main.gdtbMain.Columns["ZM_KOSU"].DefaultValue = 0;
            ModH2301MT_Main.gdtbMain.Columns.Add("ZM_DKEI", typeof(decimal));
            ModH2301MT_Main.gdtbMain.Columns["ZM_DKEI"].DefaultValue = 0;
        }

        //'*********************************************************************************
        //'*　処 理 名　：Data初期化
        //'*　関 数 名　：subKyakuDataTable_Set()
        //'*　引　　数　：なし
        //'*　戻 り 値　：なし
        //'*　処理説明　：Data初期化
        //'*　備　　考　：
        //'*********************************************************************************
        private void subKyakuDataTable_Set()
        {
            // Defines gdtbKyaku for customer counts, keyed by store, major class, class and
            // department, with count columns D, W, M, K and Y that default to 0. The same
            // once-only rule applies as in subMainDataTable_Set, and subプリント実行処理 only clears its
            // rows.
            ModH2301MT_Main.gdtbKyaku.Clear();                                       // クリア

            // 合計単位
            var dc = new DataColumn[4];                                                  // 主キー設定
            dc[0] = ModH2301MT_Main.gdtbKyaku.Columns.Add("TENPO", typeof(int));
            dc[1] = ModH2301MT_Main.gdtbKyaku.Columns.Add("DBNRI", typeof(int));
            dc[2] = ModH2301MT_Main.gdtbKyaku.Columns.Add("BUNRI", typeof(int));
            dc[3] = ModH2301MT_Main.gdtbKyaku.Columns.Add("BUMON", typeof(int));
            ModH2301MT_Main.gdtbKyaku.Columns["TENPO"].DefaultValue = 0;
            ModH2301MT_Main.gdtbKyaku.Columns["BUMON"].DefaultValue = 0;
            ModH2301MT_Main.gdtbKyaku.Columns["DBNRI"].DefaultValue = 0;
            ModH2301MT_Main.gdtbKyaku.Columns["BUNRI"].DefaultValue = 0;
            ModH2301MT_Main.gdtbKyaku.PrimaryKey = dc;

            ModH2301MT_Main.gdtbKyaku.Columns.Add("D_KYAKU", typeof(decimal));
            ModH2301MT_Main.gdtbKyaku.Columns["D_KYAKU"].DefaultValue = 0;
            ModH2301MT_Main.gdtbKyaku.Columns.Add("W_KYAKU", typeof(decimal));
            ModH2301MT_Main.gdtbKyaku.Columns["W_KYAKU"].DefaultValue = 0;
            ModH2301MT_Main.gdtbKyaku.Columns.Add("M_KYAKU", typeof(decimal));
            ModH2301MT_Main.gdtbKyaku.Columns["M_KYAKU"].DefaultValue = 0;
            ModH2301MT_Main.gdtbKyaku.Columns.Add("K_KYAKU", typeof(decimal));
            ModH2301MT_Main.gdtbKyaku.Columns["K_KYAKU"].DefaultValue = 0;
            ModH2301MT_Main.gdtbKyaku.Columns.Add("Y_KYAKU", typeof(decimal));
            ModH2301MT_Main.gdtbKyaku.Columns["Y_KYAKU"].DefaultValue = 0;
        }

        //'*********************************************************************************
        //'*　処 理 名　：Dataの取得
        //'*　関 数 名　：subdtbData_To_dtbMain_Syori
        //'*　引　　数　：Type 1=日次data, 2=週間Data, 3=月別Data, 4=全期間Data
        //'*                  5=日次Data10, 6=週間Data10
        //'*　戻 り 値　：なし
        //'*　処理説明　：Dataの取得
        //'*　　処理詳細：frm部門別仕入明細遷移
        //'*　備　　考　：
        //'*********************************************************************************
        private void subdtbData_To_dtbMain_Syori(int Type)
        {
            // Passes every row of the aggregation form's output table to subRowData_Syori with the
            // given type. The six cases differ only in that number, and any other type does
            // nothing. It has to run right after the matching query, before the next query clears
            // and refills gudtOutTable_1.
            int intMAX, intI;
            Frm集計明細.mFrm集計明細 gFrm集計明細 = ModH2301MT_Main.gFrm集計明細;

            switch (Type)
            {
                //----------------- 日次Data1を取得 -----------------

                case 1:                 // 日次data
                    {
                        intMAX = gFrm集計明細.gudtOutTable_1.Rows.Count;
                        for (intI = 0; intI <= intMAX - 1; intI++)
                        {
                            subRowData_Syori(1, gFrm集計明細.gudtOutTable_1.Rows[intI]);
                        }
                        break;
                    }

                //----------------- 週次Data2を取得 -----------------

                case 2:                 // 週次data
                    {
                        intMAX = gFrm集計明細.gudtOutTable_1.Rows.Count;
                        for (intI = 0; intI <= intMAX - 1; intI++)
                        {
                            subRowData_Syori(2, gFrm集計明細.gudtOutTable_1.Rows[intI]);
                        }
                        break;
                    }

                //----------------- 月次Data3を取得 -----------------

                case 3:                 // 月次data
                    {
                        intMAX = gFrm集計明細.gudtOutTable_1.Rows.Count;
                        for (intI = 0; intI <= intMAX - 1; intI++)
                        {
                            subRowData_Syori(3, gFrm集計明細.gudtOutTable_1.Rows[intI]);
                        }
                        break;
                    }

                // ----------------- 期間Data4を取得 -----------------
                case 4:                 // 期間data
                    {
                        intMAX = gFrm集計明細.gudtOutTable_1.Rows.Count;
                        for (intI = 0; intI <= intMAX - 1; intI++)
                        {
                            subRowData_Syori(4, gFrm集計明細.gudtOutTable_1.Rows[intI]);
                        }
                        break;
                    }

                // ----------------- 日次Data5を取得 -----------------
                case 5:                 // 日次data
                    {
                        intMAX = gFrm集計明細.gudtOutTable_1.Rows.Count;
                        for (intI = 0; intI <= intMAX - 1; intI++)
                        {
                            subRowData_Syori(5, gFrm集計明細.gudtOutTable_1.Rows[intI]);
                        }
                        break;
                    }

                // ----------------- 週次Data6を取得 -----------------
                case 6:                 // 週次data
                    {
                        intMAX = gFrm集計明細.gudtOutTable_1.Rows.Count;
                        for (intI = 0; intI <= intMAX - 1; intI++)
                        {
                            subRowData_Syori(6, gFrm集計明細.gudtOutTable_1.Rows[intI]);
                        }
                        break;
                    }
            }
            gFrm集計明細 = null;
        }

        //'*********************************************************************************
        //'*　処 理 名　：RowDataの設定
        //'*　関 数 名　：subRowData_Syori
        //'*　引　　数　：intTYpe 1=日次data, 2=週間Data, 3=月別Data, 4=全期間Data
        //'*                       5=日次Data10, 6=週間Data10
        //'*                  dROW = Rowdata
        //'*　戻 り 値　：なし
        //'*　処理説明　：RowDataの設定
        //'*　備　　考　：
        //'*********************************************************************************
        private void subRowData_Syori(int intTYpe, DataRow dROW)
        {
            // Reads store, department, quantity and amount from a query row into the shared
            // gItemData, and for types 1 to 3 also the budget. For types 4 to 6 the budget keeps
            // its previous value, which subMain_Update does not use for those types. The values
            // are added to the store's own row when per-store output is on, and to the store-99999
            // row when totals are on; each row is created the first time its key appears.
            var objArray = new object[2];
            DataRow rowFind;
            if (intTYpe >= 1 & intTYpe <= 6)
            {
                ModH2301MT_Main.gItemData.intTENPO = Conversions.ToInteger(dROW["GTENPO"]);
                ModH2301MT_Main.gItemData.intBumon = Conversions.ToInteger(dROW["GBUMON"]);
                ModH2301MT_Main.gItemData.decKosu = Conversions.ToDecimal(dROW["SIRALL_KOSU"]);
                ModH2301MT_Main.gItemData.decDkei = Conversions.ToDecimal(dROW["SIRALL_DKEI"]);
            }

            if (intTYpe >= 1 & intTYpe <= 3)
            {
                ModH2301MT_Main.gItemData.decYosan = Conversions.ToDecimal(dROW["YOS_B_DKEI"]);
            }

            // Per-store row first: the totals branch below overwrites intTENPO with 99999, so
            // swapping the two branches would lose the real store code.
            if (ModH2301MT_Main.gblnItemTenpo)
            {
                objArray[0] = ModH2301MT_Main.gItemData.intTENPO;
                objArray[1] = ModH2301MT_Main.gItemData.intBumon;
                rowFind = ModH2301MT_Main.gdtbMain.Rows.Find(objArray);

                if (rowFind == null)
                {
                    // subMain_Insert takes the key and values from gItemData, not from this query
                    // row.
                    subMain_Insert(intTYpe);
                }
                else
                {
                    subMain_Update(intTYpe, rowFind);
                }
            }

            if (ModH2301MT_Main.gblnAllTenpo)
            {
                // For example, rows for stores 1 and 2 in department 10 with quantities 5 and 3
                // leave (1,10)=5, (2,10)=3 and (99999,10)=8 when both options are ticked.
                ModH2301MT_Main.gItemData.intTENPO = 99999;                             // 店舗合計
                objArray[0] = ModH2301MT_Main.gItemData.intTENPO;
                objArray[1] = ModH2301MT_Main.gItemData.intBumon;
                rowFind = ModH2301MT_Main.gdtbMain.Rows.Find(objArray);

                if (rowFind == null)
                {
                    subMain_Insert(intTYpe);
                }
                else
                {
                    subMain_Update(intTYpe, rowFind);
                }
            }
        }

        //'*********************************************************************************
        //'*　処 理 名　：Mainテーブルに新規行追加
        //'*　関 数 名　：subMain_Insert
        //'*　引　　数　：intTYpe 1=日次data, 2=週間Data, 3=月別Data, 4=全期間Data,
        //'*                       5=日次Data10, 6=週間Data10
        //'*　戻 り 値　：なし
        //'*　処理説明　：Mainテーブルに新規行追加する
        //'*　備　　考　：
        //'*********************************************************************************
        private void subMain_Insert(int intType)
        {
            // Creates the gdtbMain row for the key held in gItemData. It looks up the department
            // to find its class, then that class to find its major class, so DBNRI gets the class
            // record's group and BUNRI the department's group. The row starts at zero, receives
            // this item's values through subMain_Update, and only then is added, so it enters the
            // table already summed.
            DataRow dr;
            clsBUMON.mclsBUMON objsubBumon = ModH2301MT_Main.gobjBumon;
            objsubBumon.sub部門_Clear_All();
            ModH2301MT_Main.gobjBunri.sub分類_Clear_All();
            // Both lookups are keyed by company and code in slot 0 of the record array, and the
            // results are read back from that same slot.
            objsubBumon.mudtBUMON[0].mintKAISYA = ModH2301MT_Main.gintIni会社;
            objsubBumon.mudtBUMON[0].mintCD = ModH2301MT_Main.gItemData.intBumon;
            if (objsubBumon.fnc部門_get())
            {
                ModH2301MT_Main.gobjBunri.sub分類_Clear_All();
                ModH2301MT_Main.gobjBunri.mudtBUNRI[0].mintKAISYA = ModH2301MT_Main.gintIni会社;
                ModH2301MT_Main.gobjBunri.mudtBUNRI[0].mintCD = objsubBumon.mudtBUMON[0].mintGRUP;
                ModH2301MT_Main.gobjBunri.fnc分類_get();
            }
            else
            {
                // Department not found: DBNRI becomes 0, and BUNRI takes whatever the cleared
                // department record holds.
                ModH2301MT_Main.gobjBunri.mudtBUNRI[0].mintGRUP = 0;
            }
            objsubBumon = null;

            dr = ModH2301MT_Main.gdtbMain.NewRow();
            dr["TENPO"] = ModH2301MT_Main.gItemData.intTENPO;
            dr["BUMON"] = ModH2301MT_Main.gItemData.intBumon;
            dr["DBNRI"] = ModH2301MT_Main.gobjBunri.mudtBUNRI[0].mintGRUP;
            dr["BUNRI"] = ModH2301MT_Main.gobjBumon.mudtBUMON[0].mintGRUP;
            dr["D_KOSU"] = 0;
            dr["D_DKEI"] = 0;
            dr["D_YOSAN"] = 0;
            dr["W_KOSU"] = 0;
            dr["W_DKEI"] = 0;
            dr["W_YOSAN"] = 0;
            dr["M_KOSU"] = 0;
            dr["M_DKEI"] = 0;
            dr["M_YOSAN"] = 0;
            dr["ZD_KOSU"] = 0;
            dr["ZD_DKEI"] = 0;
            dr["ZW_KOSU"] = 0;
            dr["ZW_DKEI"] = 0;
            dr["ZM_KOSU"] = 0;
            dr["ZM_DKEI"] = 0;

            subMain_Update(intType, dr);
            ModH2301MT_Main.gdtbMain.Rows.Add(dr);
        }

        //'*********************************************************************************
        //'*　処 理 名　：Mainテーブル行変更処理
        //'*　関 数 名　：subMain_Update
        //'*　引　　数　：intTYpe 1=日次data, 2=週間Data, 3=月別Data, 4=全期間Data,
        //'*          rowFind = Mainテーブル行
        //'*　戻 り 値　：なし
        //'*　処理説明　：Mainテーブル行変更処理
        //'*　　処理詳細：
        //'*　　　　　　：
        //'*　備　　考　：
        //'*********************************************************************************
        private void subMain_Update(int intType, DataRow rowFind)
        {
            // Adds gItemData to the columns chosen by type. Types 1 to 3 add quantity, amount and
            // budget to the day, week and month columns. Types 4 to 6 add quantity and amount to
            // the year-ago day, week and month columns. Any other type leaves the row unchanged.
            // For example, D_KOSU 10 plus decKosu 5 gives 15.
            switch (intType)
            {
                //---------- 日次Data(DataTable  D_KOSU,D_DKEI,D_YOSAN)を更新 ----------
                case 1:         // 日次 
                    {
                        rowFind["D_KOSU"] = Conversions.ToDecimal(rowFind["D_KOSU"]) + ModH2301MT_Main.gItemData.decKosu;
                        rowFind["D_DKEI"] = Conversions.ToDecimal(rowFind["D_DKEI"]) + ModH2301MT_Main.gItemData.decDkei;
                        rowFind["D_YOSAN"] = Conversions.ToDecimal(rowFind["D_YOSAN"]) + ModH2301MT_Main.gItemData.decYosan;
                        break;
                    }

                // ---------- 週次Data(DataTable W_KOSU,W_DKEI,W_YOSAN)を更新 ----------
                case 2:         // 週次
                    {
                        rowFind["W_KOSU"] = Conversions.ToDecimal(rowFind["W_KOSU"]) + ModH2301MT_Main.gItemData.decKosu;
                        rowFind["W_DKEI"] = Conversions.ToDecimal(rowFind["W_DKEI"]) + ModH2301MT_Main.gItemData.decDkei;
                        rowFind["W_YOSAN"] = Conversions.ToDecimal(rowFind["W_YOSAN"]) + ModH2301MT_Main.gItemData.decYosan;
                        break;
                    }

                // ---------- 月別Data(DataTable  M_KOSU,M_DKEI,M_YOSAN)を更新 ----------
                case 3:         // 月別
                    {
                        rowFind["M_KOSU"] = Conversions.ToDecimal(rowFind["M_KOSU"]) + ModH2301MT_Main.gItemData.decKosu;
                        rowFind["M_DKEI"] = Conversions.ToDecimal(rowFind["M_DKEI"]) + ModH2301MT_Main.gItemData.decDkei;
                        rowFind["M_YOSAN"] = Conversions.ToDecimal(rowFind["M_YOSAN"]) + ModH2301MT_Main.gItemData.decYosan;
                        break;
                    }

                // ---------- 日次Data(DataTable ZD_KOSU,ZD_DKEI,ZD_DKEI)を更新 ----------
                case 4:         // 期間
                    {
                        rowFind["ZD_KOSU"] = Conversions.ToDecimal(rowFind["ZD_KOSU"]) + ModH2301MT_Main.gItemData.decKosu;
                        rowFind["ZD_DKEI"] = Conversions.ToDecimal(rowFind["ZD_DKEI"]) + ModH2301MT_Main.gItemData.decDkei;
                        break;
                    }

                // ---------- 日次Data(DataTable ZW_KOSU,ZW_DKEI,ZW_DKEI)を更新 ----------
                case 5:         // 期間
                    {
                        rowFind["ZW_KOSU"] = Conversions.ToDecimal(rowFind["ZW_KOSU"]) + ModH2301MT_Main.gItemData.decKosu;
                        rowFind["ZW_DKEI"] = Conversions.ToDecimal(rowFind["ZW_DKEI"]) + ModH2301MT_Main.gItemData.decDkei;
                        break;
                    }

                // ---------- 日次Data(DataTable ZM_KOSU,ZM_DKEI,ZM_DKEI)を更新 ----------
                case 6:         // 期間
                    {
                        rowFind["ZM_KOSU"] = Conversions.ToDecimal(rowFind["ZM_KOSU"]) + ModH2301MT_Main.gItemData.decKosu;
                        rowFind["ZM_DKEI"] = Conversions.ToDecimal(rowFind["ZM_DKEI"]) + ModH2301MT_Main.gItemData.decDkei;
                        break;
                    }
            }
        }

        //'*********************************************************************************
        //'*　処 理 名　：プリント範囲フォームイベント受取
        //'*　関 数 名　：gFrmプリント範囲_Out
        //'*　引　　数　：e=outの引数
        //'*　戻 り 値　：なし
        //'*　処理説明　：プリント範囲フォームイベント受取
        //'*　備　　考　：
        //'*********************************************************************************
        private void gFrmプリント範囲_Out(int e)
        {
            // Handles the function key number sent by the print-range dialog, after clearing the
            // progress bar and the message. 設定 opens the settings dialog, and 終了 takes back the
            // staff number and closes the dialog. 表示, 即印字, PDF and CSV each validate first, run
            // the aggregation, and act only when rows came back. gintPrintType is set to 1, 2 or 3
            // before mFrmRptPrint is shown for display, immediate print and PDF. Other numbers,
            // including 中止 and 担当, fall through unhandled.
            mFrmRptPrint objRptFrm = new mFrmRptPrint();
            int intRCD;
            FrmH2301MT_設定 frm設定;
            Frmプリント範囲.mFrmプリント範囲 gFrmプリント範囲 = ModH2301MT_Main.gFrmプリント範囲;

            gFrmプリント範囲.CntFP.mcntFPintPbar[1] = 0;
            gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntintPLUS);
            gFrmプリント範囲.CntFP.mcntFPstrMsg = "";
            gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntstrMsg);
            switch (e)
            {
                case C_F設定:                                         // 印刷設定
                    {
                        // The settings dialog is modal. After it closes, the function panel is
                        // redrawn in normal mode.
                        frm設定 = new FrmH2301MT_設定();
                        frm設定.ShowDialog();
                        frm設定 = null;
                        gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntintNOMAL);
                        break;
                    }

                case C_F終了:                                         // 終了
                    {
                        // The staff number is taken back before closing so that FormClosed saves
                        // it. Closing the dialog lets Shown continue and close the application.
                        ModH2301MT_Main.glngIni担当者 = gFrmプリント範囲.glngIni担当者;
                        gFrmプリント範囲.Close();
                        break;
                    }

                case C_F印刷:                                         // 印刷
                    {
                        // Validation comes before the run, so an invalid dialog state never clears
                        // or rebuilds the tables.
                        if (fnc実行条件チェック())
                        {
                            subプリント実行処理();
                            // mdecRec_Cnt comes from subプリント実行処理. When it is zero, that method has
                            // already shown its no-data message.
                            if (mdecRec_Cnt > 0)
                            {
                                ModH2301MT_Main.gintPrintType = 1;
                                objRptFrm.ShowDialog();
                                objRptFrm = null;
                            }
                        }

                        break;
                    }

                case C_F即印刷:                                          // 即印刷
                    {
                        if (fnc実行条件チェック())
                        {
                            subプリント実行処理();
                            if (mdecRec_Cnt > 0)
                            {
                                // Messages 24 and 25 go on the panel before and after the
                                // immediate print through mFrmRptPrint.
                                clsCommDB.mclsCommDB objsubCommDB = ModH2301MT_Main.gobjCommDB;
                                if (objsubCommDB.FncGET_MSG(24, 24))             // メッセージ処理取得
                                {
                                    ModH2301MT_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = objsubCommDB.mstrMsg_1;
                                }
                                objsubCommDB = null;
                                gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntstrMsg);
                                // Refresh repaints the panel now, so the message is visible while
                                // the modal report form runs.
                                gFrmプリント範囲.CntFP.Refresh();
                                ModH2301MT_Main.gintPrintType = 2;
                                objRptFrm.ShowDialog();
                                objRptFrm = null;
                                objsubCommDB = ModH2301MT_Main.gobjCommDB;
                                if (objsubCommDB.FncGET_MSG(25, 25))             // メッセージ処理取得
                                {
                                    ModH2301MT_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = objsubCommDB.mstrMsg_1;
                                }
                                objsubCommDB = null;
                                gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntstrMsg);
                                gFrmプリント範囲.CntFP.Refresh();
                            }
                        }

                        break;
                    }

                case C_FＰＤＦ:                                          // PDF
                    {
                        if (fnc実行条件チェック())
                        {
                            subプリント実行処理();
                            if (mdecRec_Cnt > 0)
                            {
                                clsCommDB.mclsCommDB objsubCommDB = ModH2301MT_Main.gobjCommDB;
                                if (objsubCommDB.FncGET_MSG(28, 28))             // メッセージ処理取得
                                {
                                    ModH2301MT_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = objsubCommDB.mstrMsg_1;
                                }
                                objsubCommDB = null;
                                ModH2301MT_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntstrMsg);
                                // The PDF target file is chosen first, and the report form opens
                                // only when that choice returned status 0.
                                intRCD = subPDFFile_Out();
                                if (intRCD == 0)
                                {
                                    ModH2301MT_Main.gintPrintType = 3;
                                    objRptFrm.ShowDialog();
                                    objRptFrm = null;
                                }
                            }
                            else
                            {
                                // No rows: the running message is cleared from the panel.
                                ModH2301MT_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = "";             // メッセージ処理取得
                                gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntstrMsg);
                            }
                        }

                        break;
                    }

                case C_FＣＳＶ:                                         // CSV
                    {
                        if (fnc実行条件チェック())
                        {
                            subプリント実行処理();
                            if (mdecRec_Cnt > 0)
                            {
                                // Rows exist, so the CSV writer reads the freshly sorted gdtbMain
                                // and the date ranges set during this run.
                                subＣＳＶ書出処理();
                            }
                            else
                            {
                                gFrmプリント範囲.CntFP.mcntFPstrMsg = "";
                                gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntstrMsg);
                            }
                        }
                        break;
                    }
            }
            gFrmプリント範囲 = null;
        }

        //'*********************************************************************************
        //'*　処 理 名　：実行条件チェック処理
        //'*　関 数 名　：fnc実行条件チェック
        //'*　引　　数　：なし
        //'*　戻 り 値　：false=NG/true=OK
        //'*　処理説明　：実行条件チェック処理
        //'*　備　　考　：
        //'*********************************************************************************
        private bool fnc実行条件チェック()
        {
            // Returns false and shows message 17 in two cases: when the dialog reports an input
            // error, or when neither the per-store box chk1_1 nor the total box chk1_2 is ticked.
            // Those two boxes decide which rows subRowData_Syori builds, so with neither ticked
            // the run would produce no output rows.
            bool blnReturn = true;
            Frmプリント範囲.mFrmプリント範囲 gFrmプリント範囲 = ModH2301MT_Main.gFrmプリント範囲;

            var objSubComDB = ModH2301MT_Main.gobjCommDB;

            if (gFrmプリント範囲.mblnERR_On == true)
            {                            // ＥＲＲ状態かﾁｪｯｸ
                if (objSubComDB.FncGET_MSG(17, 17))   // 入力эﾗｰについてはｴﾗｰﾒｯｾｰｼﾞ取得
                {
                    ModH2301MT_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = objSubComDB.mstrMsg_1;
                }
                objSubComDB = null;
                gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntstrMsg);

                blnReturn = false;
                return blnReturn;
            }

            if (!(gFrmプリント範囲.chk1_1.Checked == true | gFrmプリント範囲.chk1_2.Checked == true))
            {
                if (objSubComDB.FncGET_MSG(17, 17))   // 入力эﾗｰについてはｴﾗｰﾒｯｾｰｼﾞ取得
                {
                    ModH2301MT_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = objSubComDB.mstrMsg_1;
                }
                objSubComDB = null;
                gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntstrMsg);

                blnReturn = false;
                return blnReturn;
            }
            gFrmプリント範囲 = null;

            return blnReturn;
        }


        //'*********************************************************************************
        //'*　処 理 名　：累積客数基本データ収集SQL文
        //'*　関 数 名　：sub客数取得_Main
        //'*　引　　数　：int期間
        //'*　戻 り 値　：なし
        //'*　処理説明　：累積客数基本データ収集SQL文
        //'*　　処理詳細：frm集計明細　- DataTableを作成する
        //'*　備　　考　：
        //'*********************************************************************************
        private void sub客数取得_Main(int int期間)
        {
            // Runs the aggregation form four times with the customer-count fields requested. The
            // groupings are store with department, store with class, store with major class, and
            // store alone, and each result is added into gdtbKyaku under int期間. Each pass resets
            // the grouping before setting its own and clears the output table before querying.
            int intMAX, intI;
            Frm集計明細.mFrm集計明細 gFrm集計明細 = ModH2301MT_Main.gFrm集計明細;
            gFrm集計明細.sub取得_new();
            gFrm集計明細.sub明細_new();

            gFrm集計明細.gPara取得[39].blnGetFlag = true;
            gFrm集計明細.gPara明細[6].blnGetFlag = true;

            // 累積客数基本データ収集SQL文
            gFrm集計明細.sub基本Group_new();
            gFrm集計明細.subGroup_new();
            gFrm集計明細.gPara基本[3].intGroup = 0;
            gFrm集計明細.gPara基本[6].intGroup = 1;
            gFrm集計明細.gudtOutTable_1.Clear();
            // Each ShowDialog runs one query and leaves its rows in gudtOutTable_1 for the loop
            // that follows.
            gFrm集計明細.ShowDialog();
            intMAX = gFrm集計明細.gudtOutTable_1.Rows.Count;
            for (intI = 0; intI <= intMAX - 1; intI++)
            {
                subdtbDataTable_To_dtbKyaku(int期間, 1, gFrm集計明細.gudtOutTable_1.Rows[intI]);
            }

            // 累積客数基本データ収集SQL文
            gFrm集計明細.sub基本Group_new();
            gFrm集計明細.subGroup_new();
            gFrm集計明細.gPara基本[3].intGroup = 0;
            gFrm集計明細.gPara基本[5].intGroup = 1;
            gFrm集計明細.gudtOutTable_1.Clear();
            gFrm集計明細.ShowDialog();
            intMAX = gFrm集計明細.gudtOutTable_1.Rows.Count;
            for (intI = 0; intI <= intMAX - 1; intI++)
            {
                subdtbDataTable_To_dtbKyaku(int期間, 2, gFrm集計明細.gudtOutTable_1.Rows[intI]);
            }

            // 累積客数基本データ収集SQL文
            gFrm集計明細.sub基本Group_new();
            gFrm集計明細.subGroup_new();
            gFrm集計明細.gPara基本[3].intGroup = 0;
            gFrm集計明細.gPara基本[4].intGroup = 1;
            gFrm集計明細.gudtOutTable_1.Clear();
            gFrm集計明細.ShowDialog();
            intMAX = gFrm集計明細.gudtOutTable_1.Rows.Count;
            for (intI = 0; intI <= intMAX - 1; intI++)
            {
                subdtbDataTable_To_dtbKyaku(int期間, 3, gFrm集計明細.gudtOutTable_1.Rows[intI]);
            }

            // 累積客数基本データ収集SQL文
            gFrm集計明細.sub基本Group_new();
            gFrm集計明細.subGroup_new();
            gFrm集計明細.gPara基本[3].intGroup = 0;
            gFrm集計明細.gudtOutTable_1.Clear();
            gFrm集計明細.ShowDialog();
            intMAX = gFrm集計明細.gudtOutTable_1.Rows.Count;
            for (intI = 0; intI <= intMAX - 1; intI++)
            {
                subdtbDataTable_To_dtbKyaku(int期間, 4, gFrm集計明細.gudtOutTable_1.Rows[intI]);
            }
            gFrm集計明細 = null;
        }

        //'*********************************************************************************
        //'*　処 理 名　：客数Data(DataTable)の取得
        //'*　関 数 名　：subdtbDataTable_To_dtbKyaku
        //'*　引　　数　：int期間=1:日次月次集計、2：週越年次集計、3：月越年次集計
        //'*　　　　　　：4：年次6月3日集計  
        //'*　　　　　　：intType= 1 No 1, "合計_店舗" 2 No 2,   "合計_部門" "*"
        //'*　　　　　　：          3 No 3,      "部門" 4 No 4,"合計_店舗" "*" "0"
        //'*　　　　　　：dROW = Rowdata
        //'*　戻　　値　：なし
        //'*　処理説明　：累積客数Data(DataTable)の取得
        //'*　　処理詳細：
        //'*　備　　考　：
        //'*********************************************************************************
        private void subdtbDataTable_To_dtbKyaku(int int期間, int intType, DataRow dROW)
        {
            // Fills gItemData from a customer-count row. Fields for levels coarser than the row's
            // grouping are 0 and fields for finer levels are 9999, so each grouping lands on its
            // own keys. For example, type 2 with GTENPO 3 and GBUNRI 12 uses key (3, 0, 12, 9999).
            // The count is then added per store and, with totals on, again under store 99999, in
            // that order because the totals branch overwrites intTENPO.
            var objArray = new object[4];
            switch (intType)
            {
                case 1:
                    {
                        ModH2301MT_Main.gItemData.intTENPO = Conversions.ToInteger(dROW["GTENPO"]);
                        ModH2301MT_Main.gItemData.intDbnri = 0;
                        ModH2301MT_Main.gItemData.intbunri = 0;
                        ModH2301MT_Main.gItemData.intBumon = Conversions.ToInteger(dROW["GBUMON"]);
                        ModH2301MT_Main.gItemData.decKyaku = Conversions.ToDecimal(dROW["KYAKU_KSUU"]);
                        break;
                    }

                case 2:
                    {
                        ModH2301MT_Main.gItemData.intTENPO = Conversions.ToInteger(dROW["GTENPO"]);
                        ModH2301MT_Main.gItemData.intDbnri = 0;
                        ModH2301MT_Main.gItemData.intbunri = Conversions.ToInteger(dROW["GBUNRI"]);
                        ModH2301MT_Main.gItemData.intBumon = 9999;
                        ModH2301MT_Main.gItemData.decKyaku = Conversions.ToDecimal(dROW["KYAKU_KSUU"]);
                        break;
                    }

                case 3:
                    {
                        ModH2301MT_Main.gItemData.intTENPO = Conversions.ToInteger(dROW["GTENPO"]);
                        ModH2301MT_Main.gItemData.intDbnri = Conversions.ToInteger(dROW["GDBNRI"]);
                        ModH2301MT_Main.gItemData.intbunri = 9999;
                        ModH2301MT_Main.gItemData.intBumon = 9999;
                        ModH2301MT_Main.gItemData.decKyaku = Conversions.ToDecimal(dROW["KYAKU_KSUU"]);
                        break;
                    }

                case 4:
                    {
                        ModH2301MT_Main.gItemData.intTENPO = Conversions.ToInteger(dROW["GTENPO"]);
                        ModH2301MT_Main.gItemData.intDbnri = 9999;
                        ModH2301MT_Main.gItemData.intbunri = 9999;
                        ModH2301MT_Main.gItemData.intBumon = 9999;
                        ModH2301MT_Main.gItemData.decKyaku = Conversions.ToDecimal(dROW["KYAKU_KSUU"]);
                        break;
                    }
            }

            if (ModH2301MT_Main.gblnItemTenpo)
            {
                objArray[0] = ModH2301MT_Main.gItemData.intTENPO;
                objArray[1] = ModH2301MT_Main.gItemData.intDbnri;
                objArray[2] = ModH2301MT_Main.gItemData.intbunri;
                objArray[3] = ModH2301MT_Main.gItemData.intBumon;
                DataRow rowFind = ModH2301MT_Main.gdtbKyaku.Rows.Find(objArray);
                if (rowFind == null)
                {
                    subKyaku_Insert(int期間);
                }
                else
                {
                    subKyaku_Update(int期間, rowFind);
                }
            }

            if (ModH2301MT_Main.gblnAllTenpo)
            {
                ModH2301MT_Main.gItemData.intTENPO = 99999;                                  // 店舗合計
                objArray[0] = ModH2301MT_Main.gItemData.intTENPO;
                objArray[1] = ModH2301MT_Main.gItemData.intDbnri;
                objArray[2] = ModH2301MT_Main.gItemData.intbunri;
                objArray[3] = ModH2301MT_Main.gItemData.intBumon;
                DataRow rowFind = ModH2301MT_Main.gdtbKyaku.Rows.Find(objArray);
                if (rowFind == null)
                {
                    subKyaku_Insert(int期間);
                }
                else
                {
                    subKyaku_Update(int期間, rowFind);
                }
            }
        }

        //'*********************************************************************************
        //'*　処 理 名　：累積客数(Kyakuテーブル)に新規行を挿入
        //'*　関 数 名　：subKyaku_Insert
        //'*　引　　数　：int期間=1:日次月次集計、2：週越年次集計、3：月越年次集計
        //'*　　　　　　：4：年次6月3日集計  
        //'*　戻 り 値　：なし
        //'*　処理説明　：累積客数Dataテーブルに新規行を挿入
        //'*　　処理詳細：
        //'*　備　　考　：
        //'*********************************************************************************
        private void subKyaku_Insert(int int期間)
        {
            // Creates the gdtbKyaku row for the key held in gItemData with all counts at zero,
            // adds this count through subKyaku_Update, then appends the row.
            DataRow dr = ModH2301MT_Main.gdtbKyaku.NewRow();
            dr["TENPO"] = ModH2301MT_Main.gItemData.intTENPO;
            dr["DBNRI"] = ModH2301MT_Main.gItemData.intDbnri;
            dr["BUNRI"] = ModH2301MT_Main.gItemData.intbunri;
            dr["BUMON"] = ModH2301MT_Main.gItemData.intBumon;
            dr["D_KYAKU"] = 0;
            dr["W_KYAKU"] = 0;
            dr["M_KYAKU"] = 0;
            dr["K_KYAKU"] = 0;
            dr["Y_KYAKU"] = 0;

            subKyaku_Update(int期間, dr);
            ModH2301MT_Main.gdtbKyaku.Rows.Add(dr);
        }

        //'*********************************************************************************
        //'*　処 理 名　：累積客数テーブル行変更処理
        //'*　関 数 名　：subKyaku_Update
        //'*　引　　数　：int期間=1:日次月次集計、2：週越年次集計、3：月越年次集計
        //'*　　　　　　：4：年次6月3日集計  , rowFind = Mainテーブル行
        //'*　戻 り 値　：なし
        //'*　処理説明　：累積客数テーブル行変更処理
        //'*　　処理詳細：
        //'*　　　　　　：
        //'*　備　　考　：
        //'*********************************************************************************
        private void subKyaku_Update(int int期間, DataRow rowFind)
        {
            // Adds gItemData.decKyaku to the column picked by int期間: 1 D_KYAKU, 2 W_KYAKU, 3
            // M_KYAKU, 4 K_KYAKU, 5 Y_KYAKU. Any other value changes nothing.
            switch (int期間)
            {
                case 1:
                    {
                        rowFind["D_KYAKU"] = Conversions.ToDecimal(rowFind["D_KYAKU"]) + ModH2301MT_Main.gItemData.decKyaku;
                        break;
                    }

                case 2:
                    {
                        rowFind["W_KYAKU"] = Conversions.ToDecimal(rowFind["W_KYAKU"]) + ModH2301MT_Main.gItemData.decKyaku;
                        break;
                    }

                case 3:
                    {
                        rowFind["M_KYAKU"] = Conversions.ToDecimal(rowFind["M_KYAKU"]) + ModH2301MT_Main.gItemData.decKyaku;
                        break;
                    }

                case 4:
                    {
                        rowFind["K_KYAKU"] = Conversions.ToDecimal(rowFind["K_KYAKU"]) + ModH2301MT_Main.gItemData.decKyaku;
                        break;
                    }

                case 5:
                    {
                        rowFind["Y_KYAKU"] = Conversions.ToDecimal(rowFind["Y_KYAKU"]) + ModH2301MT_Main.gItemData.decKyaku;
                        break;
                    }
            }
        }

        //'*********************************************************************************
        //'*　処 理 名　：集計フォーム共通項目作成
        //'*　関 数 名　：sub集計明細_共通項目作成
        //'*　引　　数　：なし
        //'*　戻 り 値　：なし
        //'*　処理説明　：集計フォーム共通項目Data初期化
        //'*　備　　考　：
        //'*********************************************************************************
        private void sub集計明細_共通項目作成()
        {
            // Resets the aggregation form's parameters and sets everything that is shared by the
            // six queries. That covers grouping by store, major class, class and department in
            // that order, the requested fields, an index hint, and WHERE ranges taken from the
            // dialog. The caller then sets the date range in slot 1 and shows the form. A range is
            // filtered only when it differs from the full span: department 0 to 9999 sets no
            // filter, while 0 to 500 filters 0 to 500.
            Frm集計明細.mFrm集計明細 gFrm集計明細 = ModH2301MT_Main.gFrm集計明細;
            gFrm集計明細.subPara_new();                             // 明細画面パラメータクラス初期化

            gFrm集計明細.gintDataTableNo = 1;                       // 本体フォーム側のDataTableの出力番号
            gFrm集計明細.gintBaraType = 0;                          // バラサイズ欠品入数Data取得フラグ
            gFrm集計明細.gblnFrmDisp = true;                        // 明細画面表示／非表示フラグ
            gFrm集計明細.gintTanaDate = 0;                          // 棚修正日

            gFrm集計明細.WindowState = FormWindowState.Minimized;  // 最小

            //---- パラメータ　INSERT 基本項目-----
            gFrm集計明細.gPara基本[3].intGroup = 0;                 // 集計グループ区分(店舗)
            gFrm集計明細.gPara基本[4].intGroup = 1;                 // 集計グループ区分(大分類)
            gFrm集計明細.gPara基本[5].intGroup = 2;                 // 集計グループ区分(分類)
            gFrm集計明細.gPara基本[6].intGroup = 3;                 // 集計グループ区分(部門)

            //---- パラメータ　INSERT 取得項目-----
            gFrm集計明細.gPara取得[53].blnGetFlag = true;
            gFrm集計明細.gPara取得[27].blnGetFlag = true;           // 店舗注文仕入基本2

            gFrm集計明細.gPara明細[1].blnGetFlag = true;            // 数量   （売上本数）
            gFrm集計明細.gPara明細[2].blnGetFlag = true;            // 金額   ：売価

            // Oracle-style optimizer hint text placed in hint slot 4, naming the index
            // urtzm_idx_1.
            gFrm集計明細.gParaヒント[4].strHinto = " /*+ INDEX(urtzm urtzm_idx_1) */ ";

            // 店舗範囲抽出
            if (ModH2301MT_Main.gudt項目Data[C_店舗].mintFlag == 10 | ModH2301MT_Main.gudt項目Data[C_店舗].mintFlag == 11)
            {
                // Flags 10 and 11 take the codes from a selection list instead of a From/To range.
                sub店舗_範囲_To_集計();                                          // 店舗取得
            }
            else if (ModH2301MT_Main.gudt項目Data[C_店舗].mintFlag == 1)
            {
                // With no fixed store, a range of 0 to 99999 or more means all stores and turns
                // filtering off; any other range is used as typed. A fixed store filters on that
                // single code. Both boxes must hold numbers, since Conversions.ToLong throws on
                // other text.
                if (ModH2301MT_Main.gintIni処理店舗 == 99999)
                {
                    if (Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt店舗From.Text) == 0 & Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt店舗To.Text) >= 99999)
                    {
                        gFrm集計明細.gPara基本[3].blnWhereFlag = false;                 // 抽出処理フラグOFF
                    }
                    else
                    {
                        gFrm集計明細.gPara基本[3].blnWhereFlag = true;                // 抽出処理フラグON
                        gFrm集計明細.gPara基本[3].lngFrom = Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt店舗From.Text);
                        gFrm集計明細.gPara基本[3].lngTo = Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt店舗To.Text);
                    }
                }
                else
                {
                    gFrm集計明細.gPara基本[3].blnWhereFlag = true;                // 抽出処理フラグON
                    gFrm集計明細.gPara基本[3].lngFrom = ModH2301MT_Main.gintIni処理店舗;
                    gFrm集計明細.gPara基本[3].lngTo = ModH2301MT_Main.gintIni処理店舗;
                }
            }

            // 日付範囲抽出
            gFrm集計明細.gPara基本[1].blnWhereFlag = true;               // 抽出処理フラグON

            // 大分類範囲抽出
            if (ModH2301MT_Main.gudt項目Data[C_大分].mintFlag == 1)
            {
                // This branch is empty on purpose: a full range leaves the filter flag untouched,
                // so no WHERE condition is added for this item.
                if (Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt大分類From.Text) == 0 & Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt大分類To.Text) >= 9999)
                {
                    // ｺﾝﾎﾞ選択時の値が自由　または　ｺﾝﾎﾞ選択なし値が1-9999-はフラグOFF
                }
                else
                {
                    gFrm集計明細.gPara基本[C_大分].blnWhereFlag = true;             // 抽出処理フラグON
                    gFrm集計明細.gPara基本[C_大分].lngFrom = Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt大分類From.Text);
                    gFrm集計明細.gPara基本[C_大分].lngTo = Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt大分類To.Text);
                }
            }

            // 分類範囲抽出
            if (ModH2301MT_Main.gudt項目Data[C_分類].mintFlag == 1)
            {
                if (Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt分類From.Text) == 0 & Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt分類To.Text) >= 9999)
                {
                    // ｺﾝﾎﾞ選択時の値が自由　または　ｺﾝﾎﾞ選択なし値が1-9999-はフラグOFF
                }
                else
                {
                    gFrm集計明細.gPara基本[C_分類].blnWhereFlag = true;                // 抽出処理フラグON
                    gFrm集計明細.gPara基本[C_分類].lngFrom = Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt分類From.Text);
                    gFrm集計明細.gPara基本[C_分類].lngTo = Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt分類To.Text);
                }
            }

            // 部門範囲抽出
            if (ModH2301MT_Main.gudt項目Data[C_部門].mintFlag == 10 | ModH2301MT_Main.gudt項目Data[C_部門].mintFlag == 11)
            {
                sub部門_範囲_To_集計();                                          // 部門取得
            }
            else if (ModH2301MT_Main.gudt項目Data[C_部門].mintFlag == 1)
            {
                if (Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt部門From.Text) == 0 & Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt部門To.Text) >= 9999)
                {
                    // ｺﾝﾎﾞ選択時の値が自由　または　ｺﾝﾎﾞ選択なし値が1-9999-はフラグOFF
                }
                else
                {
                    gFrm集計明細.gPara基本[C_部門].blnWhereFlag = true;                // 抽出処理フラグON
                    gFrm集計明細.gPara基本[C_部門].lngFrom = Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt部門From.Text);
                    gFrm集計明細.gPara基本[C_部門].lngTo = Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt部門To.Text);
                }
            }

            // 仕入先範囲抽出
            if (ModH2301MT_Main.gudt項目Data[C_仕入先].mintFlag == 10 | ModH2301MT_Main.gudt項目Data[C_仕入先].mintFlag == 11)
            {
                sub仕入先_範囲_To_集計();                                          // 仕入先取得
            }
            else if (ModH2301MT_Main.gudt項目Data[C_仕入先].mintFlag == 1)
            {
                if (Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt仕入先From.Text) == 0 & Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt仕入先To.Text) >= 999999)
                {
                    // ｺﾝﾎﾞ選択時の値が自由　または　ｺﾝﾎﾞ選択なし値が1-999999-はフラグOFF
                }
                else
                {
                    gFrm集計明細.gPara基本[C_仕入先].blnWhereFlag = true;              // 抽出処理フラグON
                    gFrm集計明細.gPara基本[C_仕入先].lngFrom = Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt仕入先From.Text);
                    gFrm集計明細.gPara基本[C_仕入先].lngTo = Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt仕入先To.Text);
                }
            }

            // メーカー範囲抽出
            if (ModH2301MT_Main.gudt項目Data[C_メーカー].mintFlag == 10 | ModH2301MT_Main.gudt項目Data[C_メーカー].mintFlag == 11)
            {
                subメーカー_範囲_To_集計();                                      // メーカー取得
            }
            else if (ModH2301MT_Main.gudt項目Data[C_メーカー].mintFlag == 1)
            {
                if (Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txtメーカーFrom.Text) == 0 & Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txtメーカーTo.Text) >= 999999999)
                {
                    // ｺﾝﾎﾞ選択時の値が自由　または　ｺﾝﾎﾞ選択なし値が1-999999999-はフラグOFF
                }
                else
                {
                    gFrm集計明細.gPara基本[C_メーカー].blnWhereFlag = true;            // 抽出処理フラグON
                    gFrm集計明細.gPara基本[C_メーカー].lngFrom = Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txtメーカーFrom.Text);
                    gFrm集計明細.gPara基本[C_メーカー].lngTo = Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txtメーカーTo.Text);
                }
            }

            // クラス範囲抽出
            if (ModH2301MT_Main.gudt項目Data[C_クラス].mintFlag == 1)
            {
                if (Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txtクラスFrom.Text) == 0 & Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txtクラスTo.Text) >= 9999)
                {
                    // ｺﾝﾎﾞ選択時の値が自由　または　ｺﾝﾎﾞ選択なし値が1-9999-はフラグOFF
                }
                else
                {
                    // クラス, 商品, 得意先, 委託, レポート and レジ use the literal parameter slots 9, 10, 12, 19,
                    // 15 and 20 rather than the item constants.
                    gFrm集計明細.gPara基本[9].blnWhereFlag = true;                 // 抽出処理フラグON
                    gFrm集計明細.gPara基本[9].lngFrom = Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txtクラスFrom.Text);
                    gFrm集計明細.gPara基本[9].lngTo = Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txtクラスTo.Text);
                }
            }

            // 商品範囲抽出
            if (ModH2301MT_Main.gudt項目Data[C_商品].mintFlag == 1)
            {
                // The 13-digit upper bound is larger than int allows, which is why these
                // comparisons are made on long values.
                if (Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt商品From.Text) == 0 & Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt商品To.Text) >= 9999999999999)
                {
                    // ｺﾝﾎﾞ選択時の値が自由　または　ｺﾝﾎﾞ選択なし値が1-9999999-はフラグOFF
                }
                else
                {
                    gFrm集計明細.gPara基本[10].blnWhereFlag = true;                    // 抽出処理フラグON
                    gFrm集計明細.gPara基本[10].lngFrom = Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt商品From.Text);
                    gFrm集計明細.gPara基本[10].lngTo = Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt商品To.Text);
                }
            }

            // 担当者範囲抽出
            if (ModH2301MT_Main.gudt項目Data[C_担当者].mintFlag == 1)
            {
                if (Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt担当者From.Text) == 0 & Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt担当者To.Text) >= 9999999999999)
                {
                    // ｺﾝﾎﾞ選択時の値が自由　または　ｺﾝﾎﾞ選択なし値が1-9999999-はフラグOFF
                }
                else
                {
                    gFrm集計明細.gPara基本[C_担当者].blnWhereFlag = true;                  // 抽出処理フラグON
                    gFrm集計明細.gPara基本[C_担当者].lngFrom = Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt担当者From.Text);
                    gFrm集計明細.gPara基本[C_担当者].lngTo = Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt担当者To.Text);
                }
            }

            // 得意先範囲抽出
            if (ModH2301MT_Main.gudt項目Data[C_得意先].mintFlag == 1)
            {
                if (Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt得意先From.Text) == 0 & Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt得意先To.Text) >= 9999999999999)
                {
                    // ｺﾝﾎﾞ選択時の値が自由　または　ｺﾝﾎﾞ選択なし値が1-9999999-はフラグOFF
                }
                else
                {
                    gFrm集計明細.gPara基本[12].blnWhereFlag = true;                  // 抽出処理フラグON
                    gFrm集計明細.gPara基本[12].lngFrom = Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt得意先From.Text);
                    gFrm集計明細.gPara基本[12].lngTo = Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt得意先To.Text);
                }
            }

            // 委託範囲抽出
            if (ModH2301MT_Main.gudt項目Data[C_委託].mintFlag == 1)
            {
                if (Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt委託From.Text) == 0 & Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt委託To.Text) == 999999999)
                {
                    // ｺﾝﾎﾞ選択時の値が自由　または　ｺﾝﾎﾞ選択なし値が1-9999-はフラグOFF
                }
                else
                {
                    gFrm集計明細.gPara基本[19].blnWhereFlag = true;                 // 抽出処理フラグON
                    gFrm集計明細.gPara基本[19].lngFrom = Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt委託From.Text);
                    gFrm集計明細.gPara基本[19].lngTo = Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txt委託To.Text);
                }
            }

            // レポート範囲抽出
            if (ModH2301MT_Main.gudt項目Data[C_レポート].mintFlag == 1)
            {
                if (Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txtレポートFrom.Text) == 0 & Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txtレポートTo.Text) >= 9999)
                {
                    // ｺﾝﾎﾞ選択時の値が自由　または　ｺﾝﾎﾞ選択なし値が1-9999-はフラグOFF
                }
                else
                {
                    gFrm集計明細.gPara基本[15].blnWhereFlag = true;                   // 抽出処理フラグON
                    gFrm集計明細.gPara基本[15].lngFrom = Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txtレポートFrom.Text);
                    gFrm集計明細.gPara基本[15].lngTo = Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txtレポートTo.Text);
                }
            }

            // レジ範囲抽出
            if (ModH2301MT_Main.gudt項目Data[C_レジ].mintFlag == 1)
            {
                if (Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txtレジFrom.Text) == 0 & Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txtレジTo.Text) >= 9999)
                {
                    // ｺﾝﾎﾞ選択時の値が自由　または　ｺﾝﾎﾞ選択なし値が1-9999-はフラグOFF
                }
                else
                {
                    gFrm集計明細.gPara基本[20].blnWhereFlag = true;                // 抽出処理フラグON
                    gFrm集計明細.gPara基本[20].lngFrom = Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txtレジFrom.Text);
                    gFrm集計明細.gPara基本[20].lngTo = Conversions.ToLong(ModH2301MT_Main.gFrmプリント範囲.txtレジTo.Text);
                }
            }

            gFrm集計明細 = null;
        }

        //'*********************************************************************************
        //'*　処 理 名　：ＰＤＦ書出処理
        //'*　関 数 名　：subPDFFile_Out
        //'*　引　　数　：なし
        //'*　戻 り 値　：なし
        //'*　処理説明　：ＰＤＦファイルを作成し印刷出力する
        //'*　　処理詳細：
        //'*　　　　　　：全範囲をテキストファイルに出力。
        //'*　備　　考　：
        //'*********************************************************************************
        private int subPDFFile_Out()
        {
            // Uses the common CSV file routine with a PDF name and filter to choose the output
            // file. It shows a message for the status (29 for success, 21 or 22, or 20 otherwise)
            // and returns that status, and gFrmプリント範囲_Out shows the report only on 0. Only
            // full-width spaces are stripped from the title here, so a half-width space in the
            // title stays in the file name.
            int intRCd;

            ModH2301MT_Main.gobjCommDB.mstrCSV_Write_Title = Strings.Replace(ModH2301MT_Main.gHeaderTitle, "　", "", 1, -1, CompareMethod.Binary) + "ＰＤＦ書出し";
            ModH2301MT_Main.gobjCommDB.mstrCSV_Write_Path = ModH2301MT_Main.gstrIniPDF_PATH;
            ModH2301MT_Main.gobjCommDB.mstrCSV_Write_Name = Strings.Replace(ModH2301MT_Main.gHeaderTitle, "　", "", 1, -1, CompareMethod.Binary) + "_" + ModH2301MT_Main.gstrPGMID + ".PDF";
            ModH2301MT_Main.gobjCommDB.mstrCSV_Write_Filter = "PDFファイル(*.pdf)|*.PDF";
            ModH2301MT_Main.gobjCommDB.mstrCSV_Write_Filter_Chk = ".PDF";
            ModH2301MT_Main.gobjCommDB.pfcCSV_Write_Main();             // CSV書出し処理共通
            intRCd = ModH2301MT_Main.gobjCommDB.mintCSV_Write_Status;
            if (intRCd == 0)
            {
                clsCommDB.mclsCommDB objsubCommDB = ModH2301MT_Main.gobjCommDB;
                if (objsubCommDB.FncGET_MSG(29, 29))             // メッセージ処理取得
                {
                    ModH2301MT_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = objsubCommDB.mstrMsg_1;
                }
                objsubCommDB = null;
                ModH2301MT_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntstrMsg);
            }
            else if (intRCd == 1)
            {
                clsCommDB.mclsCommDB objsubCommDB = ModH2301MT_Main.gobjCommDB;
                if (objsubCommDB.FncGET_MSG(21, 21))             // メッセージ処理取得
                {
                    ModH2301MT_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = objsubCommDB.mstrMsg_1;
                }
                ModH2301MT_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntstrMsg);
                objsubCommDB = null;
            }
            else if (intRCd == 2)
            {
                clsCommDB.mclsCommDB objsubCommDB = ModH2301MT_Main.gobjCommDB;
                if (objsubCommDB.FncGET_MSG(22, 22))             // メッセージ処理取得
                {
                    ModH2301MT_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = objsubCommDB.mstrMsg_1;
                }
                ModH2301MT_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntstrMsg);
                objsubCommDB = null;
            }
            else
            {
                clsCommDB.mclsCommDB objsubCommDB = ModH2301MT_Main.gobjCommDB;
                if (objsubCommDB.FncGET_MSG(20, 20))             // メッセージ処理取得
                {
                    ModH2301MT_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = objsubCommDB.mstrMsg_1;
                }
                ModH2301MT_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntstrMsg);
                objsubCommDB = null;
            }

            return intRCd;
        }

        //'*********************************************************************************
        //'*　処 理 名　：プリント実行処理
        //'*　関 数 名　：subプリント実行処理
        //'*　引　　数　：なし
        //'*　戻 り 値　：なし
        //'*　処理説明　：プリント実行処理
        //'*　備　　考　：
        //'*********************************************************************************
        private void subプリント実行処理()
        {
            // Runs one full aggregation. It clears the tables, optionally prefills gdtbMain with
            // departments, then runs six queries: first the year-ago day, week and month (types 4,
            // 5, 6), then the current day, week and month (types 1, 2, 3), summing each result
            // into gdtbMain. Afterwards gdtbMain is rebuilt in sorted order, and mdecRec_Cnt holds
            // the total rows returned. When that total is zero, message 15 is shown and focus goes
            // back to an input.
            string strOrder = "TENPO , DBNRI , BUNRI , BUMON ";
            DateTime dt基準;
            DateTime dt基準年;

            DataTable dt;
            clsCommDB.mclsCommDB objsubCommDB;
            DataView dv;
            Frmプリント範囲.mFrmプリント範囲 gFrmプリント範囲 = ModH2301MT_Main.gFrmプリント範囲;
            // The progress bar runs from step 1 to step 14 over the whole run.
            gFrmプリント範囲.CntFP.mcntFPintPbar[0] = 14;
            gFrmプリント範囲.CntFP.mcntFPintPbar[1] = 1;
            gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntintPLUS);

            objsubCommDB = ModH2301MT_Main.gobjCommDB;
            if (objsubCommDB.FncGET_MSG(37, 37))             // メッセージ処理取得
            {
                ModH2301MT_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = objsubCommDB.mstrMsg_1;
            }
            ModH2301MT_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntstrMsg);
            objsubCommDB = null;

            // These two flags decide in subRowData_Syori whether per-store rows, total rows or
            // both are built.
            ModH2301MT_Main.gblnItemTenpo = gFrmプリント範囲.chk1_1.Checked;
            ModH2301MT_Main.gblnAllTenpo = gFrmプリント範囲.chk1_2.Checked;

            //Mainテーブル初期化
            ModH2301MT_Main.gdtbMain.Clear();
            // The tables keep their schemas and keys; only their rows are removed.
            ModH2301MT_Main.gdtbKyaku.Clear();
            ModH2301MT_Main.gdtbTenpoTotal.Clear();

            // ラジオボックス＆チェックボックス値取得
            SubRBox_CBox_Set();

            // ------ 累積客数基本データ収集SQL文 -----
            if (ModH2301MT_Main.gudt項目Data[C_部門].mintFlag == 1)
            {
                // Department flag 1 prefills gdtbMain for departments 0 to 9999, flag 2 for the
                // typed department range, and other flags prefill nothing. With a fixed store, the
                // From box is passed as both ends of the store range.
                ModH2301MT_Main.gobjBumon.mintKaisya = ModH2301MT_Main.gintIni会社;
                if(ModH2301MT_Main.gintIni処理店舗 == 99999)
                {
                    ModH2301MT_Main.gobjBumon.FncBUMON_DataTable_Get_A(ref ModH2301MT_Main.gdtbMain,
                        ModH2301MT_Main.gblnItemTenpo,
                        ModH2301MT_Main.gblnAllTenpo,
                        (int)Conversion.Val(gFrmプリント範囲.txt店舗From.Text),
                        (int)Conversion.Val(gFrmプリント範囲.txt店舗To.Text), 0, 9999);
                }
                else
                {
                    ModH2301MT_Main.gobjBumon.FncBUMON_DataTable_Get_A(ref ModH2301MT_Main.gdtbMain,
                        ModH2301MT_Main.gblnItemTenpo,
                        ModH2301MT_Main.gblnAllTenpo,
                        (int)Conversion.Val(gFrmプリント範囲.txt店舗From.Text),
                        (int)Conversion.Val(gFrmプリント範囲.txt店舗From.Text), 0, 9999);
                }
            }
            if (ModH2301MT_Main.gudt項目Data[C_部門].mintFlag == 2)
            {
                ModH2301MT_Main.gobjBumon.mintKaisya = ModH2301MT_Main.gintIni会社;
                if (ModH2301MT_Main.gintIni処理店舗 == 99999)
                {
                    ModH2301MT_Main.gobjBumon.FncBUMON_DataTable_Get_A(ref ModH2301MT_Main.gdtbMain,
                        ModH2301MT_Main.gblnItemTenpo,
                        ModH2301MT_Main.gblnAllTenpo,
                        (int)Conversion.Val(gFrmプリント範囲.txt店舗From.Text),
                        (int)Conversion.Val(gFrmプリント範囲.txt店舗To.Text),
                        (int)Conversion.Val(gFrmプリント範囲.txt部門From.Text),
                        (int)Conversion.Val(gFrmプリント範囲.txt部門To.Text));
                }
                else
                {
                    ModH2301MT_Main.gobjBumon.FncBUMON_DataTable_Get_A(ref ModH2301MT_Main.gdtbMain,
                        ModH2301MT_Main.gblnItemTenpo,
                        ModH2301MT_Main.gblnAllTenpo,
                        (int)Conversion.Val(gFrmプリント範囲.txt店舗From.Text),
                        (int)Conversion.Val(gFrmプリント範囲.txt店舗From.Text),
                        (int)Conversion.Val(gFrmプリント範囲.txt部門From.Text),
                        (int)Conversion.Val(gFrmプリント範囲.txt部門To.Text));
                }
            }
            ModH2301MT_Main.gobj日付管理.mint週開始 = ModH2301MT_Main.gintIni週開始曜日;
            ModH2301MT_Main.gobj日付管理.mint期首 = ModH2301MT_Main.gint期首;
            ModH2301MT_Main.gobj日付管理.mint締日 = ModH2301MT_Main.gint締日;
            // Both values are the date box minus one year, so the first range calculation starts
            // from the year-ago date. Conversions.ToDate throws on text that is not a date.
            dt基準年 = Conversions.ToDate(gFrmプリント範囲.txt日付From.Text).AddYears(-1);
            dt基準 = Conversions.ToDate(gFrmプリント範囲.txt日付From.Text).AddYears(-1);
            // Turning a DateTime into text and removing "/" depends on the current culture's short
            // date pattern. With yyyy/MM/dd the result is an 8-digit yyyyMMdd number.
            ModH2301MT_Main.gobj日付管理.mintStartDate = Conversions.ToInteger(Strings.Replace(Conversions.ToString(dt基準年), "/", "", 1, -1, CompareMethod.Binary));
            ModH2301MT_Main.gobj日付管理.mintEndDate = Conversions.ToInteger(Strings.Replace(Conversions.ToString(dt基準), "/", "", 1, -1, CompareMethod.Binary));
            // These calls fill the week and month bounds (mintStart週日付, mintEnd月日付 and the rest)
            // that the queries below read.
            ModH2301MT_Main.gobj日付管理.Fnc日付範囲取得();
            ModH2301MT_Main.gobj日付管理.Fnc年月範囲取得();

            mdecRec_Cnt = 0M;
            // The parameters are rebuilt before every query so that nothing from the previous run
            // lingers. Only the date range in slot 1 differs between the six runs.
            sub集計明細_共通項目作成();
            gFrmプリント範囲.CntFP.mcntFPintPbar[1] = 2;
            gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntintPLUS);
            Frm集計明細.mFrm集計明細 gFrm集計明細;
            gFrm集計明細 = ModH2301MT_Main.gFrm集計明細;
            // Slot 1 carries the date range. Its filter flag was switched on in sub集計明細_共通項目作成.
            gFrm集計明細.gPara基本[1].lngFrom = ModH2301MT_Main.gobj日付管理.mintStartDate;
            gFrm集計明細.gPara基本[1].lngTo = ModH2301MT_Main.gobj日付管理.mintEndDate;
            gFrm集計明細.ShowDialog();
            // Counts the rows the query returned, not rows in gdtbMain, so prefilled rows are not
            // counted.
            mdecRec_Cnt += gFrm集計明細.gudtOutTable_1.Rows.Count;
            gFrm集計明細 = null;
            // Year-ago single day, summed into the ZD_ columns.
            subdtbData_To_dtbMain_Syori(4);

            // ------ 日次基本データ収集SQL文 -----
            gFrmプリント範囲.CntFP.mcntFPintPbar[1] = 3;
            gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntintPLUS);
            sub集計明細_共通項目作成();
            gFrmプリント範囲.CntFP.mcntFPintPbar[1] = 4;
            gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntintPLUS);
            gFrm集計明細 = ModH2301MT_Main.gFrm集計明細;
            gFrm集計明細.gPara基本[1].lngFrom = ModH2301MT_Main.gobj日付管理.mintStart週日付;
            gFrm集計明細.gPara基本[1].lngTo = ModH2301MT_Main.gobj日付管理.mintEnd週日付;
            gFrm集計明細.ShowDialog();
            mdecRec_Cnt += gFrm集計明細.gudtOutTable_1.Rows.Count;
            gFrm集計明細 = null;

            // Year-ago week range, summed into the ZW_ columns.
            subdtbData_To_dtbMain_Syori(5);

            // ------ 日次基本データ収集SQL文 -----
            gFrmプリント範囲.CntFP.mcntFPintPbar[1] = 5;
            gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntintPLUS);
            sub集計明細_共通項目作成();
            gFrmプリント範囲.CntFP.mcntFPintPbar[1] = 6;
            gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntintPLUS);
            gFrm集計明細 = ModH2301MT_Main.gFrm集計明細;
            gFrm集計明細.gPara基本[1].lngFrom = ModH2301MT_Main.gobj日付管理.mintStart月日付;
            gFrm集計明細.gPara基本[1].lngTo = ModH2301MT_Main.gobj日付管理.mintEnd月日付;
            gFrm集計明細.ShowDialog();
            mdecRec_Cnt += gFrm集計明細.gudtOutTable_1.Rows.Count;
            gFrm集計明細 = null;
            // Year-ago month range, summed into the ZM_ columns.
            subdtbData_To_dtbMain_Syori(6);

            // ------ 日次基本データ収集SQL文 -----
            gFrmプリント範囲.CntFP.mcntFPintPbar[1] = 7;
            gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntintPLUS);
            ModH2301MT_Main.gobj日付管理.mint週開始 = ModH2301MT_Main.gintIni週開始曜日;
            ModH2301MT_Main.gobj日付管理.mint期首 = ModH2301MT_Main.gint期首;
            ModH2301MT_Main.gobj日付管理.mint締日 = ModH2301MT_Main.gint締日;
            // The date manager is reset to the date box itself, without slashes, so the week and
            // month bounds recomputed next describe the current period.
            ModH2301MT_Main.gobj日付管理.mintStartDate = Conversions.ToInteger(Strings.Replace(gFrmプリント範囲.txt日付From.Text, "/", "", 1, -1, CompareMethod.Binary));
            ModH2301MT_Main.gobj日付管理.mintEndDate = Conversions.ToInteger(Strings.Replace(gFrmプリント範囲.txt日付From.Text, "/", "", 1, -1, CompareMethod.Binary));
            ModH2301MT_Main.gobj日付管理.Fnc日付範囲取得();
            ModH2301MT_Main.gobj日付管理.Fnc年月範囲取得();
            sub集計明細_共通項目作成();
            gFrmプリント範囲.CntFP.mcntFPintPbar[1] = 8;
            gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntintPLUS);
            gFrm集計明細 = ModH2301MT_Main.gFrm集計明細;
            gFrm集計明細.gPara基本[1].lngFrom = Conversions.ToLong(Strings.Replace(gFrmプリント範囲.txt日付From.Text, "/", "", 1, -1, CompareMethod.Binary));
            gFrm集計明細.gPara基本[1].lngTo = Conversions.ToLong(Strings.Replace(gFrmプリント範囲.txt日付From.Text, "/", "", 1, -1, CompareMethod.Binary));
            gFrm集計明細.ShowDialog();
            mdecRec_Cnt += gFrm集計明細.gudtOutTable_1.Rows.Count;
            gFrm集計明細 = null;
            // Current day, summed into the D_ columns along with its budget.
            subdtbData_To_dtbMain_Syori(1);

            // ------ 日次基本データ収集SQL文 -----
            gFrmプリント範囲.CntFP.mcntFPintPbar[1] = 9;
            gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntintPLUS);
            sub集計明細_共通項目作成();
            gFrmプリント範囲.CntFP.mcntFPintPbar[1] = 10;
            gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntintPLUS);
            gFrm集計明細 = ModH2301MT_Main.gFrm集計明細;
            gFrm集計明細.gPara基本[1].lngFrom = ModH2301MT_Main.gobj日付管理.mintStart週日付;
            gFrm集計明細.gPara基本[1].lngTo = ModH2301MT_Main.gobj日付管理.mintEnd週日付;
            gFrm集計明細.ShowDialog();
            mdecRec_Cnt += gFrm集計明細.gudtOutTable_1.Rows.Count;
            gFrm集計明細 = null;
            // Current week range, summed into the W_ columns along with its budget.
            subdtbData_To_dtbMain_Syori(2);

            // ------ 日次基本データ収集SQL文 -----
            gFrmプリント範囲.CntFP.mcntFPintPbar[1] = 11;
            gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntintPLUS);
            sub集計明細_共通項目作成();
            gFrmプリント範囲.CntFP.mcntFPintPbar[1] = 12;
            gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntintPLUS);
            gFrm集計明細 = ModH2301MT_Main.gFrm集計明細;
            gFrm集計明細.gPara基本[1].lngFrom = ModH2301MT_Main.gobj日付管理.mintStart月日付;
            gFrm集計明細.gPara基本[1].lngTo = ModH2301MT_Main.gobj日付管理.mintEnd月日付;
            gFrm集計明細.ShowDialog();
            mdecRec_Cnt += gFrm集計明細.gudtOutTable_1.Rows.Count;
            gFrm集計明細 = null;
            // Current month range, summed into the M_ columns along with its budget.
            subdtbData_To_dtbMain_Syori(3);

            // 客数累積基本データ収集SQL文
            gFrmプリント範囲.CntFP.mcntFPintPbar[1] = 13;
            gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntintPLUS);
            // Steps 13 and 14 advance the bar with no query between them.
            gFrmプリント範囲.CntFP.mcntFPintPbar[1] = 14;
            gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntintPLUS);

            // 参照用に並び替え処理
            dv = ModH2301MT_Main.gdtbMain.DefaultView;
            // Clone copies the schema and key but no rows. ImportRow then appends rows in the
            // view's sort order, so the new table is physically ordered by TENPO, DBNRI, BUNRI and
            // BUMON, which is the order fncCSV_Write_Item writes.
            dt = ModH2301MT_Main.gdtbMain.Clone();
            dv.Sort = strOrder;
            foreach (DataRowView drv in dv)
            {
                dt.ImportRow(drv.Row);
            }

            ModH2301MT_Main.gdtbMain.Clear();
            // gdtbMain now points to the sorted copy. A reference to the old table held anywhere
            // else sees an emptied table.
            ModH2301MT_Main.gdtbMain = dt;
            gFrmプリント範囲.CntFP.mcntFPstrMsg = "";
            gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntstrMsg);

            //終了処理
            if (mdecRec_Cnt == 0M)
            {
                objsubCommDB = ModH2301MT_Main.gobjCommDB;
                if (objsubCommDB.FncGET_MSG(15, 15))              // 対象データが無い場合のメッセｰｼﾞ取得
                {
                    Interaction.MsgBox(objsubCommDB.mstrMsg_1, MsgBoxStyle.OkOnly);
                }
                objsubCommDB = null;
                // Focus goes to the store box when it is enabled, otherwise to the date box.
                if (gFrmプリント範囲.txt店舗From.Enabled == true)
                {
                    gFrmプリント範囲.txt店舗From.Focus();
                }
                else
                {
                    gFrmプリント範囲.txt日付From.Focus();
                }
                gFrmプリント範囲.CntFP.mcntFPintPbar[1] = 0;
                gFrmプリント範囲.CntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntintPLUS);
            }

            gFrmプリント範囲 = null;
        }

        //'*********************************************************************************
        //'*　処 理 名　：ラジオボックス＆チェックボックス値取得
        //'*　関 数 名　：SubRBox_CBox_Set
        //'*　引　　数　：なし
        //'*　戻 り 値　：なし
        //'*　処理説明　：画面で選択した項目から条件を設定する。
        //'*　備　　考　：
        //'*********************************************************************************
        private void SubRBox_CBox_Set()
        {
            // Resets the module's radio type numbers and checkbox flags, then reads the dialog's
            // controls. For each radio or checkbox group whose flag is 1, the first checked
            // control in order 1 to 8 sets its type number or its flag. Radio group 3 uses the
            // literal index 3. Groups not in use keep the reset values of 0 or false.
            ModH2301MT_Main.gintRbn1_type = 0;
            ModH2301MT_Main.gintRbn2_type = 0;
            ModH2301MT_Main.gintRbn3_type = 0;
            ModH2301MT_Main.gblnChk1_Flag1 = false;
            ModH2301MT_Main.gblnChk1_Flag2 = false;
            ModH2301MT_Main.gblnChk1_Flag3 = false;
            ModH2301MT_Main.gblnChk1_Flag4 = false;
            ModH2301MT_Main.gblnChk1_Flag5 = false;
            ModH2301MT_Main.gblnChk1_Flag6 = false;
            ModH2301MT_Main.gblnChk1_Flag7 = false;
            ModH2301MT_Main.gblnChk1_Flag8 = false;
            ModH2301MT_Main.gblnChk2_Flag1 = false;
            ModH2301MT_Main.gblnChk2_Flag2 = false;
            ModH2301MT_Main.gblnChk2_Flag3 = false;
            ModH2301MT_Main.gblnChk2_Flag4 = false;
            ModH2301MT_Main.gblnChk2_Flag5 = false;
            ModH2301MT_Main.gblnChk2_Flag6 = false;
            ModH2301MT_Main.gblnChk2_Flag7 = false;
            ModH2301MT_Main.gblnChk2_Flag8 = false;

            Frmプリント範囲.mFrmプリント範囲 objFrm;
            objFrm = ModH2301MT_Main.gFrmプリント範囲;

            // ラジオボックス＆チェックボックス値取得
            if (objFrm.gudtラジオボックス項目Data[C_ラジオ1].mintFlag == 1)          // 使用
            {
                if (objFrm.rbn1_1.Checked)
                {
                    ModH2301MT_Main.gintRbn1_type = 1;
                }
                else if (objFrm.rbn1_2.Checked)
                {
                    ModH2301MT_Main.gintRbn1_type = 2;
                }
                else if (objFrm.rbn1_3.Checked)
                {
                    ModH2301MT_Main.gintRbn1_type = 3;
                }
                else if (objFrm.rbn1_4.Checked)
                {
                    ModH2301MT_Main.gintRbn1_type = 4;
                }
                else if (objFrm.rbn1_5.Checked)
                {
                    ModH2301MT_Main.gintRbn1_type = 5;
                }
                else if (objFrm.rbn1_6.Checked)
                {
                    ModH2301MT_Main.gintRbn1_type = 6;
                }
                else if (objFrm.rbn1_7.Checked)
                {
                    ModH2301MT_Main.gintRbn1_type = 7;
                }
                else if (objFrm.rbn1_8.Checked)
                {
                    ModH2301MT_Main.gintRbn1_type = 8;
                }
            }
            if (objFrm.gudtラジオボックス項目Data[C_ラジオ2].mintFlag == 1)          // 使用
            {
                if (objFrm.rbn2_1.Checked)
                {
                    ModH2301MT_Main.gintRbn2_type = 1;
                }
                else if (objFrm.rbn2_2.Checked)
                {
                    ModH2301MT_Main.gintRbn2_type = 2;
                }
                else if (objFrm.rbn2_3.Checked)
                {
                    ModH2301MT_Main.gintRbn2_type = 3;
                }
                else if (objFrm.rbn2_4.Checked)
                {
                    ModH2301MT_Main.gintRbn2_type = 4;
                }
                else if (objFrm.rbn2_5.Checked)
                {
                    ModH2301MT_Main.gintRbn2_type = 5;
                }
                else if (objFrm.rbn2_6.Checked)
                {
                    ModH2301MT_Main.gintRbn2_type = 6;
                }
                else if (objFrm.rbn2_7.Checked)
                {
                    ModH2301MT_Main.gintRbn2_type = 7;
                }
                else if (objFrm.rbn2_8.Checked)
                {
                    ModH2301MT_Main.gintRbn2_type = 8;
                }
            }
            if (objFrm.gudtラジオボックス項目Data[3].mintFlag == 1)          // 使用
            {
                if (objFrm.rbn3_1.Checked)
                {
                    ModH2301MT_Main.gintRbn3_type = 1;
                }
                else if (objFrm.rbn3_2.Checked)
                {
                    ModH2301MT_Main.gintRbn3_type = 2;
                }
                else if (objFrm.rbn3_3.Checked)
                {
                    ModH2301MT_Main.gintRbn3_type = 3;
                }
                else if (objFrm.rbn3_4.Checked)
                {
                    ModH2301MT_Main.gintRbn3_type = 4;
                }
                else if (objFrm.rbn3_5.Checked)
                {
                    ModH2301MT_Main.gintRbn3_type = 5;
                }
                else if (objFrm.rbn3_6.Checked)
                {
                    ModH2301MT_Main.gintRbn3_type = 6;
                }
                else if (objFrm.rbn3_7.Checked)
                {
                    ModH2301MT_Main.gintRbn3_type = 7;
                }
                else if (objFrm.rbn3_8.Checked)
                {
                    ModH2301MT_Main.gintRbn3_type = 8;
                }
            }
            if (objFrm.gudtチェックボックス項目Data[C_チェック1].mintFlag == 1)          // 使用
            {
                if (objFrm.chk1_1.Checked)
                {
                    ModH2301MT_Main.gblnChk1_Flag1 = true;
                }
                else if (objFrm.chk1_2.Checked)
                {
                    ModH2301MT_Main.gblnChk1_Flag2 = true;
                }
                else if (objFrm.chk1_3.Checked)
                {
                    ModH2301MT_Main.gblnChk1_Flag3 = true;
                }
                else if (objFrm.chk1_4.Checked)
                {
                    ModH2301MT_Main.gblnChk1_Flag4 = true;
                }
                else if (objFrm.chk1_5.Checked)
                {
                    ModH2301MT_Main.gblnChk1_Flag5 = true;
                }
                else if (objFrm.chk1_6.Checked)
                {
                    ModH2301MT_Main.gblnChk1_Flag6 = true;
                }
                else if (objFrm.chk1_7.Checked)
                {
                    ModH2301MT_Main.gblnChk1_Flag7 = true;
                }
                else if (objFrm.chk1_8.Checked)
                {
                    ModH2301MT_Main.gblnChk1_Flag8 = true;
                }
            }
            if (objFrm.gudtチェックボックス項目Data[C_チェック2].mintFlag == 1)          // 使用
            {
                if (objFrm.chk2_1.Checked)
                {
                    ModH2301MT_Main.gblnChk2_Flag1 = true;
                }
                else if (objFrm.chk2_2.Checked)
                {
                    ModH2301MT_Main.gblnChk2_Flag2 = true;
                }
                else if (objFrm.chk2_3.Checked)
                {
                    ModH2301MT_Main.gblnChk2_Flag3 = true;
                }
                else if (objFrm.chk2_4.Checked)
                {
                    ModH2301MT_Main.gblnChk2_Flag4 = true;
                }
                else if (objFrm.chk2_5.Checked)
                {
                    ModH2301MT_Main.gblnChk2_Flag5 = true;
                }
                else if (objFrm.chk2_6.Checked)
                {
                    ModH2301MT_Main.gblnChk2_Flag6 = true;
                }
                else if (objFrm.chk2_7.Checked)
                {
                    ModH2301MT_Main.gblnChk2_Flag7 = true;
                }
                else if (objFrm.chk2_8.Checked)
                {
                    ModH2301MT_Main.gblnChk2_Flag8 = true;
                }
            }
        }
    }
}
