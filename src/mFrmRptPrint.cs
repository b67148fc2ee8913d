/*
 * Builds the report RptH2301MT_Out and, depending on ModH2301MT_Main.gintPrintType, shows it in a
 * full-window viewer, sends it straight to a printer, or writes it as a PDF. All settings are read
 * from static members of ModH2301MT_Main: the title and program ID for the caption, the printer
 * name, and the output path held in gobjCommDB.mstrCSV_Write_File_Name. The work runs in the Load
 * handler, so the report is built only when the form is first shown. Esc closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace H2301MT
{
    //'*********************************************************************************
    //'*　フォーム名　：mFrmRptPrint
    //'*　処理説明　　：帳票 RptH2301MT_Out の表示・即印字・ＰＤＦ書出し
    //'*　備　　考　　：ModH2301MT_Main.gintPrintType 1:表示 2:即印字 3:ＰＤＦ
    //'*　　　　　　　：集計（gdtbMain）の後に ShowDialog で開かれる
    //'*********************************************************************************
    public class mFrmRptPrint : Form
    {
        /// <summary>
        /// Docked to fill the maximised window; it receives the finished pages only in display
        /// mode.
        /// </summary>
        private GrapeCity.ActiveReports.Viewer Viewer1;

        public mFrmRptPrint()
        {
            // The handlers are attached in the constructor, but Load runs only when the form is
            // shown, after InitializeComponent has created the viewer.
            Load += mFrmRptPrint_Load;
            KeyDown += mFrmRptPrint_KeyDown;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Viewer1 = new GrapeCity.ActiveReports.Viewer();
            this.SuspendLayout();
            this.Viewer1.Dock = DockStyle.Fill;
            this.Viewer1.Name = "Viewer1";
            this.ClientSize = new Size(1200, 900);
            this.Controls.Add(this.Viewer1);
            this.KeyPreview = true;
            this.Name = "mFrmRptPrint";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Maximized;
            this.ResumeLayout(false);
        }

        //'*********************************************************************************
        //'*　処 理 名　：プレビューを閉じる（Esc キー）
        //'*　関 数 名　：mFrmRptPrint_KeyDown
        //'*********************************************************************************
        private void mFrmRptPrint_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview, set in InitializeComponent, lets the form see Esc even while the viewer
            // has focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        //'*********************************************************************************
        //'*　処 理 名　：フォームロード
        //'*　関 数 名　：mFrmRptPrint_Load
        //'*　処理説明　：帳票を作成し、表示・即印字・ＰＤＦ書出しを行う
        //'*　備　　考　：即印字・ＰＤＦは終わると閉じる
        //'*********************************************************************************
        private void mFrmRptPrint_Load(object sender, EventArgs e)
        {
            this.Text = ModH2301MT_Main.gHeaderTitle + "  " + ModH2301MT_Main.gstrPGMID;
            RptH2301MT_Out objRpt = new RptH2301MT_Out();
            // Run lays out every page before the branch, so all three output modes work from the
            // same finished document.
            objRpt.Run();

            // A value other than 1, 2 or 3 produces no output and leaves an empty form open until
            // Esc is pressed.
            switch (ModH2301MT_Main.gintPrintType)
            {
                case 1:                                             // 表示
                    {
                        this.Viewer1.Document = objRpt.Document;
                        break;
                    }
                case 2:                                             // 即印字
                    {
                        // Printing goes to the named printer with no dialog, and the form then
                        // closes, so no preview is seen.
                        objRpt.Document.Print(ModH2301MT_Main.gstrPrinterNm);
                        this.Close();
                        break;
                    }
                case 3:                                             // ＰＤＦ
                    {
                        // The PDF goes to the path in mstrCSV_Write_File_Name, and any existing
                        // file there would be written over by the export.
                        new GrapeCity.ActiveReports.PdfExport().Export(objRpt.Document, ModH2301MT_Main.gobjCommDB.mstrCSV_Write_File_Name);
                        this.Close();
                        break;
                    }
            }
            objRpt = null;
        }
    }
}
