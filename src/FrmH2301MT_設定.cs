/*
 * Shows the installed printers in a dialog, preselects the one in ModH2301MT_Main.gstrPrinterNm,
 * and falls back to the system default when that name is blank. Confirming writes the chosen name
 * to gstrPrinterNm and to header slot 11 of the print range screen, then redraws that header.
 * Cancelling closes without changing anything.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace H2301MT
{
    //'*********************************************************************************
    //'*　フォーム名　：FrmH2301MT_設定
    //'*　処理説明　　：印刷設定（即印字に使うプリンターの選択）
    //'*　備　　考　　：選んだプリンターは gstrPrinterNm とヘッダーの 11 番に入る
    //'*********************************************************************************
    public class FrmH2301MT_設定 : Form
    {
        private ListBox lstプリンター;
        private Button btn確定;
        private Button btn取消;
        private Label lbl見出し;

        public FrmH2301MT_設定()
        {
            // The Load handler fills the list each time the dialog opens, so it shows the printers
            // installed at that moment.
            Load += FrmH2301MT_設定_Load;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lbl見出し = new Label();
            this.lstプリンター = new ListBox();
            this.btn確定 = new Button();
            this.btn取消 = new Button();
            this.SuspendLayout();
            this.lbl見出し.Location = new Point(12, 12);
            this.lbl見出し.Size = new Size(420, 20);
            this.lbl見出し.Text = "即印字に使うプリンターを選んでください。";
            this.lstプリンター.Location = new Point(12, 36);
            this.lstプリンター.Size = new Size(420, 180);
            this.lstプリンター.Name = "lstプリンター";
            this.lstプリンター.DoubleClick += btn確定_Click;
            this.btn確定.Location = new Point(228, 226);
            this.btn確定.Size = new Size(100, 30);
            this.btn確定.Name = "btn確定";
            this.btn確定.Text = "確定";
            this.btn確定.Click += btn確定_Click;
            this.btn取消.Location = new Point(332, 226);
            this.btn取消.Size = new Size(100, 30);
            this.btn取消.Name = "btn取消";
            this.btn取消.Text = "取消";
            this.btn取消.Click += btn取消_Click;
            this.AcceptButton = this.btn確定;
            this.CancelButton = this.btn取消;
            this.ClientSize = new Size(444, 268);
            this.Controls.AddRange(new Control[] { this.lbl見出し, this.lstプリンター, this.btn確定, this.btn取消 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmH2301MT_設定";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "印刷設定";
            this.ResumeLayout(false);
        }

        //'*********************************************************************************
        //'*　処 理 名　：フォームロード
        //'*　関 数 名　：FrmH2301MT_設定_Load
        //'*　処理説明　：インストール済みプリンターを一覧に出し、使用中のものを選ぶ
        //'*　備　　考　：未設定なら既定のプリンター
        //'*********************************************************************************
        private void FrmH2301MT_設定_Load(object sender, EventArgs e)
        {
            string strPrinter = ModH2301MT_Main.gstrPrinterNm;
            // A blank or all-space name counts as unset, and a fresh PrinterSettings then supplies
            // the default printer's name.
            if (strPrinter.Trim().Length == 0)
            {
                strPrinter = new PrinterSettings().PrinterName;
            }
            foreach (string strName in PrinterSettings.InstalledPrinters)
            {
                this.lstプリンター.Items.Add(strName);
            }
            // IndexOf returns -1 for a name that is not installed, which leaves nothing selected.
            this.lstプリンター.SelectedIndex = this.lstプリンター.Items.IndexOf(strPrinter);
        }

        //'*********************************************************************************
        //'*　処 理 名　：確定
        //'*　関 数 名　：btn確定_Click
        //'*　処理説明　：選んだプリンターを gstrPrinterNm とヘッダー 11 番に設定して閉じる
        //'*********************************************************************************
        private void btn確定_Click(object sender, EventArgs e)
        {
            // With nothing selected, confirming just closes and keeps the previous printer.
            if (this.lstプリンター.SelectedIndex >= 0)
            {
                ModH2301MT_Main.gstrPrinterNm = this.lstプリンター.SelectedItem.ToString();
                // Slot 11 is the printer line of mCntHP. mcntHP_Disp has to run after this so the
                // label shows "プリンター: " plus the new name.
                ModH2301MT_Main.gFrmプリント範囲.CntHP.mcntHP_NAME[11] = ModH2301MT_Main.gstrPrinterNm;
                ModH2301MT_Main.gFrmプリント範囲.CntHP.mcntHP_Disp();
            }
            this.Close();
        }

        private void btn取消_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
