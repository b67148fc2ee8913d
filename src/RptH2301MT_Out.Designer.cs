namespace H2301MT
{
	public partial class RptH2301MT_Out
	{
		#region ActiveReport デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.ReportHeader = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.PageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.txtPGMID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtVer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtHead = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblDATE = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtSEQ = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtPage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtTotalPage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl1From = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl1Kara = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl1To = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl2From = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl2Kara = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl2To = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl3From = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl3Kara = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl3To = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl4From = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl4Kara = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl4To = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl5From = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl5Kara = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl5To = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl6From = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl6Kara = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl6To = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl7From = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl7Kara = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl7To = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl8From = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl8Kara = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl8To = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl9From = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl9Kara = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl9To = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl10From = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl10Kara = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl10To = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lbl13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblH_TENPO_CD = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblH_TENPO_NM = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.LineHead = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.lblH1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblH4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblH2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblH5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblH3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblH6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblH7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblH8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblH9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblH10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblH11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblH12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblH13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblH14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblH15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblH16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblH17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblH18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblH19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblH20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblH21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblH22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblH23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblH24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblH25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblH26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblH27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblH28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblH29 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblH30 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.GrpHead = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GrpHTENPO = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GrpHDBNRI = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GrpHBUNRI = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.txtBUMON_CD = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBUMON_NM = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtD_KOSU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtD_KINGAKU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtD_ZENNEN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtD_YOSAN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtW_KOSU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtW_KINGAKU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtW_ZENNEN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtW_YOSAN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtM_KOSU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtM_KINGAKU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtM_ZENNEN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtM_YOSAN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTENPO_KEY = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDBNRI_KEY = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBUNRI_KEY = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.TextBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.TextBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.TextBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.TextBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.TextBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.TextBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.GrpFBUNRI = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.Line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.txtBUNRI_CD = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBUNRI_NM = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBUNRI_D_KOSU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBUNRI_D_KINGAKU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBUNRI_D_ZENNEN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBUNRI_D_YOSAN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBUNRI_W_KOSU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBUNRI_W_KINGAKU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBUNRI_W_ZENNEN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBUNRI_W_YOSAN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBUNRI_M_KOSU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBUNRI_M_KINGAKU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBUNRI_M_ZENNEN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBUNRI_M_YOSAN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBUNRI_ZD_KINGAKU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBUNRI_ZW_KINGAKU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBUNRI_ZM_KINGAKU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBUNRI_D_YOSAN_KIN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBUNRI_W_YOSAN_KIN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBUNRI_M_YOSAN_KIN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.GrpFDBNRI = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.Line = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.txtDBNRI_CD = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDBNRI_NM = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.TextBox = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDBNRI_D_KOSU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDBNRI_D_KINGAKU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDBNRI_D_ZENNEN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDBNRI_D_YOSAN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDBNRI_W_KOSU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDBNRI_W_KINGAKU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDBNRI_W_ZENNEN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDBNRI_W_YOSAN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDBNRI_M_KOSU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDBNRI_M_KINGAKU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDBNRI_M_ZENNEN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDBNRI_M_YOSAN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDBNRI_ZD_KINGAKU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDBNRI_ZW_KINGAKU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDBNRI_ZM_KINGAKU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDBNRI_D_YOSAN_KIN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDBNRI_W_YOSAN_KIN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDBNRI_M_YOSAN_KIN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.GrpFTENPO = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.Line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.txtTENPO_CD = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTENPO_NM = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.TextBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTENPO_D_KOSU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTENPO_D_KINGAKU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTENPO_D_ZENNEN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTENPO_D_YOSAN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTENPO_W_KOSU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTENPO_W_KINGAKU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTENPO_W_ZENNEN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTENPO_W_YOSAN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTENPO_M_KOSU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTENPO_M_KINGAKU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTENPO_M_ZENNEN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTENPO_M_YOSAN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTENPO_ZD_KINGAKU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTENPO_ZW_KINGAKU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTENPO_ZM_KINGAKU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTENPO_D_YOSAN_KIN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTENPO_W_YOSAN_KIN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTENPO_M_YOSAN_KIN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.GroupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.PageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.ReportFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.Line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtTOTAL_D_KOSU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTOTAL_D_KINGAKU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTOTAL_D_ZENNEN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTOTAL_D_YOSAN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTOTAL_W_KOSU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTOTAL_W_KINGAKU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTOTAL_W_ZENNEN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTOTAL_W_YOSAN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTOTAL_M_KOSU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTOTAL_M_KINGAKU = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTOTAL_M_ZENNEN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTOTAL_M_YOSAN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.txtPGMID,
			this.txtVer,
			this.txtHead,
			this.lblDATE,
			this.Label3,
			this.txtSEQ,
			this.Label5,
			this.txtPage,
			this.Label6,
			this.txtTotalPage,
			this.Label4,
			this.lbl1,
			this.lbl1From,
			this.lbl1Kara,
			this.lbl1To,
			this.lbl2,
			this.lbl2From,
			this.lbl2Kara,
			this.lbl2To,
			this.lbl3,
			this.lbl3From,
			this.lbl3Kara,
			this.lbl3To,
			this.lbl4,
			this.lbl4From,
			this.lbl4Kara,
			this.lbl4To,
			this.lbl5,
			this.lbl5From,
			this.lbl5Kara,
			this.lbl5To,
			this.lbl6,
			this.lbl6From,
			this.lbl6Kara,
			this.lbl6To,
			this.lbl7,
			this.lbl7From,
			this.lbl7Kara,
			this.lbl7To,
			this.lbl8,
			this.lbl8From,
			this.lbl8Kara,
			this.lbl8To,
			this.lbl9,
			this.lbl9From,
			this.lbl9Kara,
			this.lbl9To,
			this.lbl10,
			this.lbl10From,
			this.lbl10Kara,
			this.lbl10To,
			this.lbl12,
			this.lbl11,
			this.lbl13,
			this.Label1,
			this.lblH_TENPO_CD,
			this.lblH_TENPO_NM,
			this.Label19,
			this.LineHead,
			this.lblH1,
			this.lblH4,
			this.lblH2,
			this.lblH5,
			this.lblH3,
			this.lblH6,
			this.lblH7,
			this.lblH8,
			this.lblH9,
			this.lblH10,
			this.lblH11,
			this.lblH12,
			this.lblH13,
			this.lblH14,
			this.lblH15,
			this.lblH16,
			this.lblH17,
			this.lblH18,
			this.lblH19,
			this.lblH20,
			this.lblH21,
			this.lblH22,
			this.lblH23,
			this.lblH24,
			this.lblH25,
			this.lblH26,
			this.lblH27,
			this.lblH28,
			this.lblH29,
			this.lblH30,
			this.Line1});
			this.PageHeader.Height = 2.22F;
			this.PageHeader.Name = "PageHeader";
			// 
			// txtPGMID
			// 
			this.txtPGMID.DataField = "PGMID";
			this.txtPGMID.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtPGMID.Height = 0.2F;
			this.txtPGMID.Left = 0F;
			this.txtPGMID.Text = "";
			this.txtPGMID.Top = 0F;
			this.txtPGMID.Width = 0.7F;
			// 
			// txtVer
			// 
			this.txtVer.DataField = "VER";
			this.txtVer.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtVer.Height = 0.2F;
			this.txtVer.Left = 0.7F;
			this.txtVer.Text = "";
			this.txtVer.Top = 0F;
			this.txtVer.Width = 1.2F;
			// 
			// txtHead
			// 
			this.txtHead.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Center;
			this.txtHead.DataField = "TITLE";
			this.txtHead.Font = new System.Drawing.Font("ＭＳ ゴシック", 16F, System.Drawing.FontStyle.Bold);
			this.txtHead.Height = 0.32F;
			this.txtHead.Left = 2.85F;
			this.txtHead.Text = "";
			this.txtHead.Top = 0F;
			this.txtHead.Width = 5F;
			// 
			// lblDATE
			// 
			this.lblDATE.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.lblDATE.DataField = "DATE";
			this.lblDATE.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDATE.Height = 0.2F;
			this.lblDATE.Left = 7.19F;
			this.lblDATE.Text = "";
			this.lblDATE.Top = 0F;
			this.lblDATE.Width = 3.5F;
			// 
			// Label3
			// 
			this.Label3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.Label3.Height = 0.2F;
			this.Label3.Left = 0F;
			this.Label3.Text = "SEQ:";
			this.Label3.Top = 0.2F;
			this.Label3.Width = 0.4F;
			// 
			// txtSEQ
			// 
			this.txtSEQ.DataField = "SEQ";
			this.txtSEQ.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtSEQ.Height = 0.2F;
			this.txtSEQ.Left = 0.4F;
			this.txtSEQ.Text = "";
			this.txtSEQ.Top = 0.2F;
			this.txtSEQ.Width = 0.8F;
			// 
			// Label5
			// 
			this.Label5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.Label5.Height = 0.2F;
			this.Label5.Left = 9.66F;
			this.Label5.Text = "頁";
			this.Label5.Top = 0.2F;
			this.Label5.Width = 0.2F;
			// 
			// txtPage
			// 
			this.txtPage.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtPage.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtPage.Height = 0.2F;
			this.txtPage.Left = 9.86F;
			this.txtPage.OutputFormat = "#0";
			this.txtPage.SummaryGroup = "GrpHTENPO";
			this.txtPage.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			this.txtPage.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageCount;
			this.txtPage.Text = "";
			this.txtPage.Top = 0.2F;
			this.txtPage.Width = 0.27F;
			// 
			// Label6
			// 
			this.Label6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.Label6.Height = 0.2F;
			this.Label6.Left = 10.2F;
			this.Label6.Text = "通頁";
			this.Label6.Top = 0.2F;
			this.Label6.Width = 0.25F;
			// 
			// txtTotalPage
			// 
			this.txtTotalPage.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtTotalPage.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTotalPage.Height = 0.2F;
			this.txtTotalPage.Left = 10.45F;
			this.txtTotalPage.OutputFormat = "#0";
			this.txtTotalPage.SummaryGroup = "GrpHead";
			this.txtTotalPage.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			this.txtTotalPage.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageCount;
			this.txtTotalPage.Text = "";
			this.txtTotalPage.Top = 0.2F;
			this.txtTotalPage.Width = 0.24F;
			// 
			// Label4
			// 
			this.Label4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.Label4.Height = 0.17F;
			this.Label4.Left = 0F;
			this.Label4.Text = "＜抽出条件＞";
			this.Label4.Top = 0.4F;
			this.Label4.Width = 1.2F;
			// 
			// lbl1
			// 
			this.lbl1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl1.Height = 0.16F;
			this.lbl1.Left = 0F;
			this.lbl1.Text = "";
			this.lbl1.Top = 0.57F;
			this.lbl1.Width = 1.05F;
			// 
			// lbl1From
			// 
			this.lbl1From.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl1From.Height = 0.16F;
			this.lbl1From.Left = 1.05F;
			this.lbl1From.Text = "";
			this.lbl1From.Top = 0.57F;
			this.lbl1From.Width = 1.1F;
			// 
			// lbl1Kara
			// 
			this.lbl1Kara.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Center;
			this.lbl1Kara.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl1Kara.Height = 0.16F;
			this.lbl1Kara.Left = 2.15F;
			this.lbl1Kara.Text = "";
			this.lbl1Kara.Top = 0.57F;
			this.lbl1Kara.Width = 0.2F;
			// 
			// lbl1To
			// 
			this.lbl1To.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl1To.Height = 0.16F;
			this.lbl1To.Left = 2.35F;
			this.lbl1To.Text = "";
			this.lbl1To.Top = 0.57F;
			this.lbl1To.Width = 1.1F;
			// 
			// lbl2
			// 
			this.lbl2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl2.Height = 0.16F;
			this.lbl2.Left = 0F;
			this.lbl2.Text = "";
			this.lbl2.Top = 0.73F;
			this.lbl2.Width = 1.05F;
			// 
			// lbl2From
			// 
			this.lbl2From.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl2From.Height = 0.16F;
			this.lbl2From.Left = 1.05F;
			this.lbl2From.Text = "";
			this.lbl2From.Top = 0.73F;
			this.lbl2From.Width = 1.1F;
			// 
			// lbl2Kara
			// 
			this.lbl2Kara.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Center;
			this.lbl2Kara.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl2Kara.Height = 0.16F;
			this.lbl2Kara.Left = 2.15F;
			this.lbl2Kara.Text = "";
			this.lbl2Kara.Top = 0.73F;
			this.lbl2Kara.Width = 0.2F;
			// 
			// lbl2To
			// 
			this.lbl2To.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl2To.Height = 0.16F;
			this.lbl2To.Left = 2.35F;
			this.lbl2To.Text = "";
			this.lbl2To.Top = 0.73F;
			this.lbl2To.Width = 1.1F;
			// 
			// lbl3
			// 
			this.lbl3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl3.Height = 0.16F;
			this.lbl3.Left = 0F;
			this.lbl3.Text = "";
			this.lbl3.Top = 0.89F;
			this.lbl3.Width = 1.05F;
			// 
			// lbl3From
			// 
			this.lbl3From.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl3From.Height = 0.16F;
			this.lbl3From.Left = 1.05F;
			this.lbl3From.Text = "";
			this.lbl3From.Top = 0.89F;
			this.lbl3From.Width = 1.1F;
			// 
			// lbl3Kara
			// 
			this.lbl3Kara.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Center;
			this.lbl3Kara.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl3Kara.Height = 0.16F;
			this.lbl3Kara.Left = 2.15F;
			this.lbl3Kara.Text = "";
			this.lbl3Kara.Top = 0.89F;
			this.lbl3Kara.Width = 0.2F;
			// 
			// lbl3To
			// 
			this.lbl3To.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl3To.Height = 0.16F;
			this.lbl3To.Left = 2.35F;
			this.lbl3To.Text = "";
			this.lbl3To.Top = 0.89F;
			this.lbl3To.Width = 1.1F;
			// 
			// lbl4
			// 
			this.lbl4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl4.Height = 0.16F;
			this.lbl4.Left = 0F;
			this.lbl4.Text = "";
			this.lbl4.Top = 1.05F;
			this.lbl4.Width = 1.05F;
			// 
			// lbl4From
			// 
			this.lbl4From.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl4From.Height = 0.16F;
			this.lbl4From.Left = 1.05F;
			this.lbl4From.Text = "";
			this.lbl4From.Top = 1.05F;
			this.lbl4From.Width = 1.1F;
			// 
			// lbl4Kara
			// 
			this.lbl4Kara.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Center;
			this.lbl4Kara.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl4Kara.Height = 0.16F;
			this.lbl4Kara.Left = 2.15F;
			this.lbl4Kara.Text = "";
			this.lbl4Kara.Top = 1.05F;
			this.lbl4Kara.Width = 0.2F;
			// 
			// lbl4To
			// 
			this.lbl4To.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl4To.Height = 0.16F;
			this.lbl4To.Left = 2.35F;
			this.lbl4To.Text = "";
			this.lbl4To.Top = 1.05F;
			this.lbl4To.Width = 1.1F;
			// 
			// lbl5
			// 
			this.lbl5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl5.Height = 0.16F;
			this.lbl5.Left = 0F;
			this.lbl5.Text = "";
			this.lbl5.Top = 1.21F;
			this.lbl5.Width = 1.05F;
			// 
			// lbl5From
			// 
			this.lbl5From.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl5From.Height = 0.16F;
			this.lbl5From.Left = 1.05F;
			this.lbl5From.Text = "";
			this.lbl5From.Top = 1.21F;
			this.lbl5From.Width = 1.1F;
			// 
			// lbl5Kara
			// 
			this.lbl5Kara.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Center;
			this.lbl5Kara.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl5Kara.Height = 0.16F;
			this.lbl5Kara.Left = 2.15F;
			this.lbl5Kara.Text = "";
			this.lbl5Kara.Top = 1.21F;
			this.lbl5Kara.Width = 0.2F;
			// 
			// lbl5To
			// 
			this.lbl5To.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl5To.Height = 0.16F;
			this.lbl5To.Left = 2.35F;
			this.lbl5To.Text = "";
			this.lbl5To.Top = 1.21F;
			this.lbl5To.Width = 1.1F;
			// 
			// lbl6
			// 
			this.lbl6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl6.Height = 0.16F;
			this.lbl6.Left = 3.55F;
			this.lbl6.Text = "";
			this.lbl6.Top = 0.57F;
			this.lbl6.Width = 1.05F;
			// 
			// lbl6From
			// 
			this.lbl6From.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl6From.Height = 0.16F;
			this.lbl6From.Left = 4.6F;
			this.lbl6From.Text = "";
			this.lbl6From.Top = 0.57F;
			this.lbl6From.Width = 1.1F;
			// 
			// lbl6Kara
			// 
			this.lbl6Kara.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Center;
			this.lbl6Kara.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl6Kara.Height = 0.16F;
			this.lbl6Kara.Left = 5.7F;
			this.lbl6Kara.Text = "";
			this.lbl6Kara.Top = 0.57F;
			this.lbl6Kara.Width = 0.2F;
			// 
			// lbl6To
			// 
			this.lbl6To.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl6To.Height = 0.16F;
			this.lbl6To.Left = 5.9F;
			this.lbl6To.Text = "";
			this.lbl6To.Top = 0.57F;
			this.lbl6To.Width = 1.1F;
			// 
			// lbl7
			// 
			this.lbl7.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl7.Height = 0.16F;
			this.lbl7.Left = 3.55F;
			this.lbl7.Text = "";
			this.lbl7.Top = 0.73F;
			this.lbl7.Width = 1.05F;
			// 
			// lbl7From
			// 
			this.lbl7From.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl7From.Height = 0.16F;
			this.lbl7From.Left = 4.6F;
			this.lbl7From.Text = "";
			this.lbl7From.Top = 0.73F;
			this.lbl7From.Width = 1.1F;
			// 
			// lbl7Kara
			// 
			this.lbl7Kara.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Center;
			this.lbl7Kara.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl7Kara.Height = 0.16F;
			this.lbl7Kara.Left = 5.7F;
			this.lbl7Kara.Text = "";
			this.lbl7Kara.Top = 0.73F;
			this.lbl7Kara.Width = 0.2F;
			// 
			// lbl7To
			// 
			this.lbl7To.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl7To.Height = 0.16F;
			this.lbl7To.Left = 5.9F;
			this.lbl7To.Text = "";
			this.lbl7To.Top = 0.73F;
			this.lbl7To.Width = 1.1F;
			// 
			// lbl8
			// 
			this.lbl8.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl8.Height = 0.16F;
			this.lbl8.Left = 3.55F;
			this.lbl8.Text = "";
			this.lbl8.Top = 0.89F;
			this.lbl8.Width = 1.05F;
			// 
			// lbl8From
			// 
			this.lbl8From.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl8From.Height = 0.16F;
			this.lbl8From.Left = 4.6F;
			this.lbl8From.Text = "";
			this.lbl8From.Top = 0.89F;
			this.lbl8From.Width = 1.1F;
			// 
			// lbl8Kara
			// 
			this.lbl8Kara.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Center;
			this.lbl8Kara.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl8Kara.Height = 0.16F;
			this.lbl8Kara.Left = 5.7F;
			this.lbl8Kara.Text = "";
			this.lbl8Kara.Top = 0.89F;
			this.lbl8Kara.Width = 0.2F;
			// 
			// lbl8To
			// 
			this.lbl8To.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl8To.Height = 0.16F;
			this.lbl8To.Left = 5.9F;
			this.lbl8To.Text = "";
			this.lbl8To.Top = 0.89F;
			this.lbl8To.Width = 1.1F;
			// 
			// lbl9
			// 
			this.lbl9.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl9.Height = 0.16F;
			this.lbl9.Left = 3.55F;
			this.lbl9.Text = "";
			this.lbl9.Top = 1.05F;
			this.lbl9.Width = 1.05F;
			// 
			// lbl9From
			// 
			this.lbl9From.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl9From.Height = 0.16F;
			this.lbl9From.Left = 4.6F;
			this.lbl9From.Text = "";
			this.lbl9From.Top = 1.05F;
			this.lbl9From.Width = 1.1F;
			// 
			// lbl9Kara
			// 
			this.lbl9Kara.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Center;
			this.lbl9Kara.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl9Kara.Height = 0.16F;
			this.lbl9Kara.Left = 5.7F;
			this.lbl9Kara.Text = "";
			this.lbl9Kara.Top = 1.05F;
			this.lbl9Kara.Width = 0.2F;
			// 
			// lbl9To
			// 
			this.lbl9To.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl9To.Height = 0.16F;
			this.lbl9To.Left = 5.9F;
			this.lbl9To.Text = "";
			this.lbl9To.Top = 1.05F;
			this.lbl9To.Width = 1.1F;
			// 
			// lbl10
			// 
			this.lbl10.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl10.Height = 0.16F;
			this.lbl10.Left = 3.55F;
			this.lbl10.Text = "";
			this.lbl10.Top = 1.21F;
			this.lbl10.Width = 1.05F;
			// 
			// lbl10From
			// 
			this.lbl10From.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl10From.Height = 0.16F;
			this.lbl10From.Left = 4.6F;
			this.lbl10From.Text = "";
			this.lbl10From.Top = 1.21F;
			this.lbl10From.Width = 1.1F;
			// 
			// lbl10Kara
			// 
			this.lbl10Kara.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Center;
			this.lbl10Kara.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl10Kara.Height = 0.16F;
			this.lbl10Kara.Left = 5.7F;
			this.lbl10Kara.Text = "";
			this.lbl10Kara.Top = 1.21F;
			this.lbl10Kara.Width = 0.2F;
			// 
			// lbl10To
			// 
			this.lbl10To.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl10To.Height = 0.16F;
			this.lbl10To.Left = 5.9F;
			this.lbl10To.Text = "";
			this.lbl10To.Top = 1.21F;
			this.lbl10To.Width = 1.1F;
			// 
			// lbl12
			// 
			this.lbl12.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl12.Height = 0.16F;
			this.lbl12.Left = 7.1F;
			this.lbl12.Text = "";
			this.lbl12.Top = 0.57F;
			this.lbl12.Visible = false;
			this.lbl12.Width = 3.5F;
			// 
			// lbl11
			// 
			this.lbl11.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl11.Height = 0.16F;
			this.lbl11.Left = 7.1F;
			this.lbl11.Text = "";
			this.lbl11.Top = 0.73F;
			this.lbl11.Visible = false;
			this.lbl11.Width = 3.5F;
			// 
			// lbl13
			// 
			this.lbl13.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lbl13.Height = 0.16F;
			this.lbl13.Left = 7.1F;
			this.lbl13.Text = "";
			this.lbl13.Top = 0.89F;
			this.lbl13.Visible = false;
			this.lbl13.Width = 3.5F;
			// 
			// Label1
			// 
			this.Label1.Font = new System.Drawing.Font("ＭＳ ゴシック", 10F, System.Drawing.FontStyle.Bold);
			this.Label1.Height = 0.2F;
			this.Label1.Left = 0F;
			this.Label1.Text = "店舗：";
			this.Label1.Top = 1.42F;
			this.Label1.Width = 0.5F;
			// 
			// lblH_TENPO_CD
			// 
			this.lblH_TENPO_CD.DataField = "H_TENPO_CD";
			this.lblH_TENPO_CD.Font = new System.Drawing.Font("ＭＳ ゴシック", 10F, System.Drawing.FontStyle.Bold);
			this.lblH_TENPO_CD.Height = 0.2F;
			this.lblH_TENPO_CD.Left = 0.5F;
			this.lblH_TENPO_CD.Text = "";
			this.lblH_TENPO_CD.Top = 1.42F;
			this.lblH_TENPO_CD.Width = 0.5F;
			// 
			// lblH_TENPO_NM
			// 
			this.lblH_TENPO_NM.DataField = "H_TENPO_NM";
			this.lblH_TENPO_NM.Font = new System.Drawing.Font("ＭＳ ゴシック", 10F, System.Drawing.FontStyle.Bold);
			this.lblH_TENPO_NM.Height = 0.2F;
			this.lblH_TENPO_NM.Left = 1F;
			this.lblH_TENPO_NM.Text = "";
			this.lblH_TENPO_NM.Top = 1.42F;
			this.lblH_TENPO_NM.Width = 2.5F;
			// 
			// Label19
			// 
			this.Label19.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.Label19.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.Label19.Height = 0.2F;
			this.Label19.Left = 9.19F;
			this.Label19.Text = "（金額：円）";
			this.Label19.Top = 1.42F;
			this.Label19.Width = 1.5F;
			// 
			// LineHead
			// 
			this.LineHead.Height = 0F;
			this.LineHead.Left = 0F;
			this.LineHead.Top = 1.64F;
			this.LineHead.Width = 10.69F;
			// 
			// lblH1
			// 
			this.lblH1.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Center;
			this.lblH1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblH1.Height = 0.17F;
			this.lblH1.Left = 1.95F;
			this.lblH1.Text = "";
			this.lblH1.Top = 1.67F;
			this.lblH1.Width = 2.9F;
			// 
			// lblH4
			// 
			this.lblH4.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Center;
			this.lblH4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblH4.Height = 0.17F;
			this.lblH4.Left = 1.95F;
			this.lblH4.Text = "";
			this.lblH4.Top = 1.84F;
			this.lblH4.Width = 2.9F;
			// 
			// lblH2
			// 
			this.lblH2.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Center;
			this.lblH2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblH2.Height = 0.17F;
			this.lblH2.Left = 4.85F;
			this.lblH2.Text = "";
			this.lblH2.Top = 1.67F;
			this.lblH2.Width = 2.9F;
			// 
			// lblH5
			// 
			this.lblH5.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Center;
			this.lblH5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblH5.Height = 0.17F;
			this.lblH5.Left = 4.85F;
			this.lblH5.Text = "";
			this.lblH5.Top = 1.84F;
			this.lblH5.Width = 2.9F;
			// 
			// lblH3
			// 
			this.lblH3.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Center;
			this.lblH3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblH3.Height = 0.17F;
			this.lblH3.Left = 7.75F;
			this.lblH3.Text = "";
			this.lblH3.Top = 1.67F;
			this.lblH3.Width = 2.9F;
			// 
			// lblH6
			// 
			this.lblH6.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Center;
			this.lblH6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblH6.Height = 0.17F;
			this.lblH6.Left = 7.75F;
			this.lblH6.Text = "";
			this.lblH6.Top = 1.84F;
			this.lblH6.Width = 2.9F;
			// 
			// lblH7
			// 
			this.lblH7.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblH7.Height = 0.17F;
			this.lblH7.Left = 0F;
			this.lblH7.Text = "";
			this.lblH7.Top = 2.01F;
			this.lblH7.Width = 0.45F;
			// 
			// lblH8
			// 
			this.lblH8.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblH8.Height = 0.17F;
			this.lblH8.Left = 0.45F;
			this.lblH8.Text = "";
			this.lblH8.Top = 2.01F;
			this.lblH8.Width = 1.45F;
			// 
			// lblH9
			// 
			this.lblH9.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Center;
			this.lblH9.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblH9.Height = 0.17F;
			this.lblH9.Left = 1.95F;
			this.lblH9.Text = "";
			this.lblH9.Top = 2.01F;
			this.lblH9.Width = 0.7F;
			// 
			// lblH10
			// 
			this.lblH10.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Center;
			this.lblH10.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblH10.Height = 0.17F;
			this.lblH10.Left = 2.65F;
			this.lblH10.Text = "";
			this.lblH10.Top = 2.01F;
			this.lblH10.Width = 0.9F;
			// 
			// lblH11
			// 
			this.lblH11.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Center;
			this.lblH11.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblH11.Height = 0.17F;
			this.lblH11.Left = 3.55F;
			this.lblH11.Text = "";
			this.lblH11.Top = 2.01F;
			this.lblH11.Width = 0.65F;
			// 
			// lblH12
			// 
			this.lblH12.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Center;
			this.lblH12.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblH12.Height = 0.17F;
			this.lblH12.Left = 4.2F;
			this.lblH12.Text = "";
			this.lblH12.Top = 2.01F;
			this.lblH12.Width = 0.65F;
			// 
			// lblH13
			// 
			this.lblH13.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Center;
			this.lblH13.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblH13.Height = 0.17F;
			this.lblH13.Left = 4.85F;
			this.lblH13.Text = "";
			this.lblH13.Top = 2.01F;
			this.lblH13.Width = 0.7F;
			// 
			// lblH14
			// 
			this.lblH14.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Center;
			this.lblH14.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblH14.Height = 0.17F;
			this.lblH14.Left = 5.55F;
			this.lblH14.Text = "";
			this.lblH14.Top = 2.01F;
			this.lblH14.Width = 0.9F;
			// 
			// lblH15
			// 
			this.lblH15.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Center;
			this.lblH15.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblH15.Height = 0.17F;
			this.lblH15.Left = 6.45F;
			this.lblH15.Text = "";
			this.lblH15.Top = 2.01F;
			this.lblH15.Width = 0.65F;
			// 
			// lblH16
			// 
			this.lblH16.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Center;
			this.lblH16.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblH16.Height = 0.17F;
			this.lblH16.Left = 7.1F;
			this.lblH16.Text = "";
			this.lblH16.Top = 2.01F;
			this.lblH16.Width = 0.65F;
			// 
			// lblH17
			// 
			this.lblH17.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Center;
			this.lblH17.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblH17.Height = 0.17F;
			this.lblH17.Left = 7.75F;
			this.lblH17.Text = "";
			this.lblH17.Top = 2.01F;
			this.lblH17.Width = 0.7F;
			// 
			// lblH18
			// 
			this.lblH18.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Center;
			this.lblH18.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblH18.Height = 0.17F;
			this.lblH18.Left = 8.45F;
			this.lblH18.Text = "";
			this.lblH18.Top = 2.01F;
			this.lblH18.Width = 0.9F;
			// 
			// lblH19
			// 
			this.lblH19.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Center;
			this.lblH19.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblH19.Height = 0.17F;
			this.lblH19.Left = 9.35F;
			this.lblH19.Text = "";
			this.lblH19.Top = 2.01F;
			this.lblH19.Width = 0.65F;
			// 
			// lblH20
			// 
			this.lblH20.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Center;
			this.lblH20.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblH20.Height = 0.17F;
			this.lblH20.Left = 10F;
			this.lblH20.Text = "";
			this.lblH20.Top = 2.01F;
			this.lblH20.Width = 0.65F;
			// 
			// lblH21
			// 
			this.lblH21.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblH21.Height = 0.17F;
			this.lblH21.Left = 0F;
			this.lblH21.Text = "";
			this.lblH21.Top = 1.67F;
			this.lblH21.Visible = false;
			this.lblH21.Width = 0.5F;
			// 
			// lblH22
			// 
			this.lblH22.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblH22.Height = 0.17F;
			this.lblH22.Left = 0F;
			this.lblH22.Text = "";
			this.lblH22.Top = 1.67F;
			this.lblH22.Visible = false;
			this.lblH22.Width = 0.5F;
			// 
			// lblH23
			// 
			this.lblH23.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblH23.Height = 0.17F;
			this.lblH23.Left = 0F;
			this.lblH23.Text = "";
			this.lblH23.Top = 1.67F;
			this.lblH23.Visible = false;
			this.lblH23.Width = 0.5F;
			// 
			// lblH24
			// 
			this.lblH24.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblH24.Height = 0.17F;
			this.lblH24.Left = 0F;
			this.lblH24.Text = "";
			this.lblH24.Top = 1.67F;
			this.lblH24.Visible = false;
			this.lblH24.Width = 0.5F;
			// 
			// lblH25
			// 
			this.lblH25.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblH25.Height = 0.17F;
			this.lblH25.Left = 0F;
			this.lblH25.Text = "";
			this.lblH25.Top = 1.67F;
			this.lblH25.Visible = false;
			this.lblH25.Width = 0.5F;
			// 
			// lblH26
			// 
			this.lblH26.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblH26.Height = 0.17F;
			this.lblH26.Left = 0F;
			this.lblH26.Text = "";
			this.lblH26.Top = 1.67F;
			this.lblH26.Visible = false;
			this.lblH26.Width = 0.5F;
			// 
			// lblH27
			// 
			this.lblH27.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblH27.Height = 0.17F;
			this.lblH27.Left = 0F;
			this.lblH27.Text = "";
			this.lblH27.Top = 1.67F;
			this.lblH27.Visible = false;
			this.lblH27.Width = 0.5F;
			// 
			// lblH28
			// 
			this.lblH28.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblH28.Height = 0.17F;
			this.lblH28.Left = 0F;
			this.lblH28.Text = "";
			this.lblH28.Top = 1.67F;
			this.lblH28.Visible = false;
			this.lblH28.Width = 0.5F;
			// 
			// lblH29
			// 
			this.lblH29.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblH29.Height = 0.17F;
			this.lblH29.Left = 0F;
			this.lblH29.Text = "";
			this.lblH29.Top = 1.67F;
			this.lblH29.Visible = false;
			this.lblH29.Width = 0.5F;
			// 
			// lblH30
			// 
			this.lblH30.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblH30.Height = 0.17F;
			this.lblH30.Left = 0F;
			this.lblH30.Text = "";
			this.lblH30.Top = 1.67F;
			this.lblH30.Visible = false;
			this.lblH30.Width = 0.5F;
			// 
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = 0F;
			this.Line1.Top = 2.19F;
			this.Line1.Width = 10.69F;
			// 
			// GrpHead
			// 
			this.GrpHead.Height = 0F;
			this.GrpHead.Name = "GrpHead";
			// 
			// GrpHTENPO
			// 
			this.GrpHTENPO.DataField = "TENPO_KEY";
			this.GrpHTENPO.NewPage = true;
			this.GrpHTENPO.Height = 0F;
			this.GrpHTENPO.Name = "GrpHTENPO";
			// 
			// GrpHDBNRI
			// 
			this.GrpHDBNRI.DataField = "DBNRI_KEY";
			this.GrpHDBNRI.Height = 0F;
			this.GrpHDBNRI.Name = "GrpHDBNRI";
			// 
			// GrpHBUNRI
			// 
			this.GrpHBUNRI.DataField = "BUNRI_KEY";
			this.GrpHBUNRI.Height = 0F;
			this.GrpHBUNRI.Name = "GrpHBUNRI";
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.txtBUMON_CD,
			this.txtBUMON_NM,
			this.txtD_KOSU,
			this.txtD_KINGAKU,
			this.txtD_ZENNEN,
			this.txtD_YOSAN,
			this.txtW_KOSU,
			this.txtW_KINGAKU,
			this.txtW_ZENNEN,
			this.txtW_YOSAN,
			this.txtM_KOSU,
			this.txtM_KINGAKU,
			this.txtM_ZENNEN,
			this.txtM_YOSAN,
			this.txtTENPO_KEY,
			this.txtDBNRI_KEY,
			this.txtBUNRI_KEY,
			this.TextBox2,
			this.TextBox3,
			this.TextBox4,
			this.TextBox5,
			this.TextBox6,
			this.TextBox7});
			this.Detail.Height = 0.18F;
			this.Detail.Name = "Detail";
			// 
			// txtBUMON_CD
			// 
			this.txtBUMON_CD.DataField = "BUMON_CD";
			this.txtBUMON_CD.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtBUMON_CD.Height = 0.18F;
			this.txtBUMON_CD.Left = 0F;
			this.txtBUMON_CD.Text = "";
			this.txtBUMON_CD.Top = 0F;
			this.txtBUMON_CD.Width = 0.45F;
			// 
			// txtBUMON_NM
			// 
			this.txtBUMON_NM.DataField = "BUMON_NM";
			this.txtBUMON_NM.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtBUMON_NM.Height = 0.18F;
			this.txtBUMON_NM.Left = 0.45F;
			this.txtBUMON_NM.Text = "";
			this.txtBUMON_NM.Top = 0F;
			this.txtBUMON_NM.Width = 1.45F;
			// 
			// txtD_KOSU
			// 
			this.txtD_KOSU.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtD_KOSU.DataField = "D_KOSU";
			this.txtD_KOSU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtD_KOSU.Height = 0.18F;
			this.txtD_KOSU.Left = 1.95F;
			this.txtD_KOSU.Text = "";
			this.txtD_KOSU.Top = 0F;
			this.txtD_KOSU.Width = 0.7F;
			// 
			// txtD_KINGAKU
			// 
			this.txtD_KINGAKU.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtD_KINGAKU.DataField = "D_KINGAKU";
			this.txtD_KINGAKU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtD_KINGAKU.Height = 0.18F;
			this.txtD_KINGAKU.Left = 2.65F;
			this.txtD_KINGAKU.Text = "";
			this.txtD_KINGAKU.Top = 0F;
			this.txtD_KINGAKU.Width = 0.9F;
			// 
			// txtD_ZENNEN
			// 
			this.txtD_ZENNEN.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtD_ZENNEN.DataField = "D_ZENNEN";
			this.txtD_ZENNEN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtD_ZENNEN.Height = 0.18F;
			this.txtD_ZENNEN.Left = 3.55F;
			this.txtD_ZENNEN.Text = "";
			this.txtD_ZENNEN.Top = 0F;
			this.txtD_ZENNEN.Width = 0.65F;
			// 
			// txtD_YOSAN
			// 
			this.txtD_YOSAN.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtD_YOSAN.DataField = "D_YOSAN";
			this.txtD_YOSAN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtD_YOSAN.Height = 0.18F;
			this.txtD_YOSAN.Left = 4.2F;
			this.txtD_YOSAN.Text = "";
			this.txtD_YOSAN.Top = 0F;
			this.txtD_YOSAN.Width = 0.65F;
			// 
			// txtW_KOSU
			// 
			this.txtW_KOSU.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtW_KOSU.DataField = "W_KOSU";
			this.txtW_KOSU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtW_KOSU.Height = 0.18F;
			this.txtW_KOSU.Left = 4.85F;
			this.txtW_KOSU.Text = "";
			this.txtW_KOSU.Top = 0F;
			this.txtW_KOSU.Width = 0.7F;
			// 
			// txtW_KINGAKU
			// 
			this.txtW_KINGAKU.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtW_KINGAKU.DataField = "W_KINGAKU";
			this.txtW_KINGAKU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtW_KINGAKU.Height = 0.18F;
			this.txtW_KINGAKU.Left = 5.55F;
			this.txtW_KINGAKU.Text = "";
			this.txtW_KINGAKU.Top = 0F;
			this.txtW_KINGAKU.Width = 0.9F;
			// 
			// txtW_ZENNEN
			// 
			this.txtW_ZENNEN.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtW_ZENNEN.DataField = "W_ZENNEN";
			this.txtW_ZENNEN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtW_ZENNEN.Height = 0.18F;
			this.txtW_ZENNEN.Left = 6.45F;
			this.txtW_ZENNEN.Text = "";
			this.txtW_ZENNEN.Top = 0F;
			this.txtW_ZENNEN.Width = 0.65F;
			// 
			// txtW_YOSAN
			// 
			this.txtW_YOSAN.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtW_YOSAN.DataField = "W_YOSAN";
			this.txtW_YOSAN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtW_YOSAN.Height = 0.18F;
			this.txtW_YOSAN.Left = 7.1F;
			this.txtW_YOSAN.Text = "";
			this.txtW_YOSAN.Top = 0F;
			this.txtW_YOSAN.Width = 0.65F;
			// 
			// txtM_KOSU
			// 
			this.txtM_KOSU.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtM_KOSU.DataField = "M_KOSU";
			this.txtM_KOSU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtM_KOSU.Height = 0.18F;
			this.txtM_KOSU.Left = 7.75F;
			this.txtM_KOSU.Text = "";
			this.txtM_KOSU.Top = 0F;
			this.txtM_KOSU.Width = 0.7F;
			// 
			// txtM_KINGAKU
			// 
			this.txtM_KINGAKU.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtM_KINGAKU.DataField = "M_KINGAKU";
			this.txtM_KINGAKU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtM_KINGAKU.Height = 0.18F;
			this.txtM_KINGAKU.Left = 8.45F;
			this.txtM_KINGAKU.Text = "";
			this.txtM_KINGAKU.Top = 0F;
			this.txtM_KINGAKU.Width = 0.9F;
			// 
			// txtM_ZENNEN
			// 
			this.txtM_ZENNEN.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtM_ZENNEN.DataField = "M_ZENNEN";
			this.txtM_ZENNEN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtM_ZENNEN.Height = 0.18F;
			this.txtM_ZENNEN.Left = 9.35F;
			this.txtM_ZENNEN.Text = "";
			this.txtM_ZENNEN.Top = 0F;
			this.txtM_ZENNEN.Width = 0.65F;
			// 
			// txtM_YOSAN
			// 
			this.txtM_YOSAN.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtM_YOSAN.DataField = "M_YOSAN";
			this.txtM_YOSAN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtM_YOSAN.Height = 0.18F;
			this.txtM_YOSAN.Left = 10F;
			this.txtM_YOSAN.Text = "";
			this.txtM_YOSAN.Top = 0F;
			this.txtM_YOSAN.Width = 0.65F;
			// 
			// txtTENPO_KEY
			// 
			this.txtTENPO_KEY.DataField = "TENPO_KEY";
			this.txtTENPO_KEY.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTENPO_KEY.Height = 0.18F;
			this.txtTENPO_KEY.Left = 0F;
			this.txtTENPO_KEY.Text = "";
			this.txtTENPO_KEY.Top = 0F;
			this.txtTENPO_KEY.Visible = false;
			this.txtTENPO_KEY.Width = 0.45F;
			// 
			// txtDBNRI_KEY
			// 
			this.txtDBNRI_KEY.DataField = "DBNRI_KEY";
			this.txtDBNRI_KEY.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtDBNRI_KEY.Height = 0.18F;
			this.txtDBNRI_KEY.Left = 0F;
			this.txtDBNRI_KEY.Text = "";
			this.txtDBNRI_KEY.Top = 0F;
			this.txtDBNRI_KEY.Visible = false;
			this.txtDBNRI_KEY.Width = 0.45F;
			// 
			// txtBUNRI_KEY
			// 
			this.txtBUNRI_KEY.DataField = "BUNRI_KEY";
			this.txtBUNRI_KEY.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtBUNRI_KEY.Height = 0.18F;
			this.txtBUNRI_KEY.Left = 0F;
			this.txtBUNRI_KEY.Text = "";
			this.txtBUNRI_KEY.Top = 0F;
			this.txtBUNRI_KEY.Visible = false;
			this.txtBUNRI_KEY.Width = 0.45F;
			// 
			// TextBox2
			// 
			this.TextBox2.DataField = "ZD_KINGAKU";
			this.TextBox2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.TextBox2.Height = 0.18F;
			this.TextBox2.Left = 0F;
			this.TextBox2.Text = "";
			this.TextBox2.Top = 0F;
			this.TextBox2.Visible = false;
			this.TextBox2.Width = 0.45F;
			// 
			// TextBox3
			// 
			this.TextBox3.DataField = "ZW_KINGAKU";
			this.TextBox3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.TextBox3.Height = 0.18F;
			this.TextBox3.Left = 0F;
			this.TextBox3.Text = "";
			this.TextBox3.Top = 0F;
			this.TextBox3.Visible = false;
			this.TextBox3.Width = 0.45F;
			// 
			// TextBox4
			// 
			this.TextBox4.DataField = "ZM_KINGAKU";
			this.TextBox4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.TextBox4.Height = 0.18F;
			this.TextBox4.Left = 0F;
			this.TextBox4.Text = "";
			this.TextBox4.Top = 0F;
			this.TextBox4.Visible = false;
			this.TextBox4.Width = 0.45F;
			// 
			// TextBox5
			// 
			this.TextBox5.DataField = "D_YOSAN_KIN";
			this.TextBox5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.TextBox5.Height = 0.18F;
			this.TextBox5.Left = 0F;
			this.TextBox5.Text = "";
			this.TextBox5.Top = 0F;
			this.TextBox5.Visible = false;
			this.TextBox5.Width = 0.45F;
			// 
			// TextBox6
			// 
			this.TextBox6.DataField = "W_YOSAN_KIN";
			this.TextBox6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.TextBox6.Height = 0.18F;
			this.TextBox6.Left = 0F;
			this.TextBox6.Text = "";
			this.TextBox6.Top = 0F;
			this.TextBox6.Visible = false;
			this.TextBox6.Width = 0.45F;
			// 
			// TextBox7
			// 
			this.TextBox7.DataField = "M_YOSAN_KIN";
			this.TextBox7.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.TextBox7.Height = 0.18F;
			this.TextBox7.Left = 0F;
			this.TextBox7.Text = "";
			this.TextBox7.Top = 0F;
			this.TextBox7.Visible = false;
			this.TextBox7.Width = 0.45F;
			// 
			// GrpFBUNRI
			// 
			this.GrpFBUNRI.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.Line3,
			this.txtBUNRI_CD,
			this.txtBUNRI_NM,
			this.txt,
			this.txtBUNRI_D_KOSU,
			this.txtBUNRI_D_KINGAKU,
			this.txtBUNRI_D_ZENNEN,
			this.txtBUNRI_D_YOSAN,
			this.txtBUNRI_W_KOSU,
			this.txtBUNRI_W_KINGAKU,
			this.txtBUNRI_W_ZENNEN,
			this.txtBUNRI_W_YOSAN,
			this.txtBUNRI_M_KOSU,
			this.txtBUNRI_M_KINGAKU,
			this.txtBUNRI_M_ZENNEN,
			this.txtBUNRI_M_YOSAN,
			this.txtBUNRI_ZD_KINGAKU,
			this.txtBUNRI_ZW_KINGAKU,
			this.txtBUNRI_ZM_KINGAKU,
			this.txtBUNRI_D_YOSAN_KIN,
			this.txtBUNRI_W_YOSAN_KIN,
			this.txtBUNRI_M_YOSAN_KIN});
			this.GrpFBUNRI.Height = 0.2F;
			this.GrpFBUNRI.Name = "GrpFBUNRI";
			// 
			// Line3
			// 
			this.Line3.Height = 0F;
			this.Line3.Left = 0F;
			this.Line3.Top = 0F;
			this.Line3.Width = 10.69F;
			// 
			// txtBUNRI_CD
			// 
			this.txtBUNRI_CD.DataField = "BUNRI_CD";
			this.txtBUNRI_CD.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtBUNRI_CD.Height = 0.2F;
			this.txtBUNRI_CD.Left = 0F;
			this.txtBUNRI_CD.Text = "";
			this.txtBUNRI_CD.Top = 0F;
			this.txtBUNRI_CD.Width = 0.45F;
			// 
			// txtBUNRI_NM
			// 
			this.txtBUNRI_NM.DataField = "BUNRI_NM";
			this.txtBUNRI_NM.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtBUNRI_NM.Height = 0.2F;
			this.txtBUNRI_NM.Left = 0.45F;
			this.txtBUNRI_NM.Text = "";
			this.txtBUNRI_NM.Top = 0F;
			this.txtBUNRI_NM.Width = 1F;
			// 
			// txt
			// 
			this.txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txt.Height = 0.2F;
			this.txt.Left = 1.45F;
			this.txt.Text = "分類計";
			this.txt.Top = 0F;
			this.txt.Width = 0.5F;
			// 
			// txtBUNRI_D_KOSU
			// 
			this.txtBUNRI_D_KOSU.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtBUNRI_D_KOSU.DataField = "D_KOSU";
			this.txtBUNRI_D_KOSU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtBUNRI_D_KOSU.Height = 0.2F;
			this.txtBUNRI_D_KOSU.Left = 1.95F;
			this.txtBUNRI_D_KOSU.OutputFormat = "#,##0";
			this.txtBUNRI_D_KOSU.SummaryGroup = "GrpHBUNRI";
			this.txtBUNRI_D_KOSU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtBUNRI_D_KOSU.Text = "";
			this.txtBUNRI_D_KOSU.Top = 0F;
			this.txtBUNRI_D_KOSU.Width = 0.7F;
			// 
			// txtBUNRI_D_KINGAKU
			// 
			this.txtBUNRI_D_KINGAKU.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtBUNRI_D_KINGAKU.DataField = "D_KINGAKU";
			this.txtBUNRI_D_KINGAKU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtBUNRI_D_KINGAKU.Height = 0.2F;
			this.txtBUNRI_D_KINGAKU.Left = 2.65F;
			this.txtBUNRI_D_KINGAKU.OutputFormat = "#,##0";
			this.txtBUNRI_D_KINGAKU.SummaryGroup = "GrpHBUNRI";
			this.txtBUNRI_D_KINGAKU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtBUNRI_D_KINGAKU.Text = "";
			this.txtBUNRI_D_KINGAKU.Top = 0F;
			this.txtBUNRI_D_KINGAKU.Width = 0.9F;
			// 
			// txtBUNRI_D_ZENNEN
			// 
			this.txtBUNRI_D_ZENNEN.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtBUNRI_D_ZENNEN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtBUNRI_D_ZENNEN.Height = 0.2F;
			this.txtBUNRI_D_ZENNEN.Left = 3.55F;
			this.txtBUNRI_D_ZENNEN.Text = "";
			this.txtBUNRI_D_ZENNEN.Top = 0F;
			this.txtBUNRI_D_ZENNEN.Width = 0.65F;
			// 
			// txtBUNRI_D_YOSAN
			// 
			this.txtBUNRI_D_YOSAN.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtBUNRI_D_YOSAN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtBUNRI_D_YOSAN.Height = 0.2F;
			this.txtBUNRI_D_YOSAN.Left = 4.2F;
			this.txtBUNRI_D_YOSAN.Text = "";
			this.txtBUNRI_D_YOSAN.Top = 0F;
			this.txtBUNRI_D_YOSAN.Width = 0.65F;
			// 
			// txtBUNRI_W_KOSU
			// 
			this.txtBUNRI_W_KOSU.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtBUNRI_W_KOSU.DataField = "W_KOSU";
			this.txtBUNRI_W_KOSU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtBUNRI_W_KOSU.Height = 0.2F;
			this.txtBUNRI_W_KOSU.Left = 4.85F;
			this.txtBUNRI_W_KOSU.OutputFormat = "#,##0";
			this.txtBUNRI_W_KOSU.SummaryGroup = "GrpHBUNRI";
			this.txtBUNRI_W_KOSU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtBUNRI_W_KOSU.Text = "";
			this.txtBUNRI_W_KOSU.Top = 0F;
			this.txtBUNRI_W_KOSU.Width = 0.7F;
			// 
			// txtBUNRI_W_KINGAKU
			// 
			this.txtBUNRI_W_KINGAKU.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtBUNRI_W_KINGAKU.DataField = "W_KINGAKU";
			this.txtBUNRI_W_KINGAKU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtBUNRI_W_KINGAKU.Height = 0.2F;
			this.txtBUNRI_W_KINGAKU.Left = 5.55F;
			this.txtBUNRI_W_KINGAKU.OutputFormat = "#,##0";
			this.txtBUNRI_W_KINGAKU.SummaryGroup = "GrpHBUNRI";
			this.txtBUNRI_W_KINGAKU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtBUNRI_W_KINGAKU.Text = "";
			this.txtBUNRI_W_KINGAKU.Top = 0F;
			this.txtBUNRI_W_KINGAKU.Width = 0.9F;
			// 
			// txtBUNRI_W_ZENNEN
			// 
			this.txtBUNRI_W_ZENNEN.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtBUNRI_W_ZENNEN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtBUNRI_W_ZENNEN.Height = 0.2F;
			this.txtBUNRI_W_ZENNEN.Left = 6.45F;
			this.txtBUNRI_W_ZENNEN.Text = "";
			this.txtBUNRI_W_ZENNEN.Top = 0F;
			this.txtBUNRI_W_ZENNEN.Width = 0.65F;
			// 
			// txtBUNRI_W_YOSAN
			// 
			this.txtBUNRI_W_YOSAN.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtBUNRI_W_YOSAN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtBUNRI_W_YOSAN.Height = 0.2F;
			this.txtBUNRI_W_YOSAN.Left = 7.1F;
			this.txtBUNRI_W_YOSAN.Text = "";
			this.txtBUNRI_W_YOSAN.Top = 0F;
			this.txtBUNRI_W_YOSAN.Width = 0.65F;
			// 
			// txtBUNRI_M_KOSU
			// 
			this.txtBUNRI_M_KOSU.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtBUNRI_M_KOSU.DataField = "M_KOSU";
			this.txtBUNRI_M_KOSU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtBUNRI_M_KOSU.Height = 0.2F;
			this.txtBUNRI_M_KOSU.Left = 7.75F;
			this.txtBUNRI_M_KOSU.OutputFormat = "#,##0";
			this.txtBUNRI_M_KOSU.SummaryGroup = "GrpHBUNRI";
			this.txtBUNRI_M_KOSU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtBUNRI_M_KOSU.Text = "";
			this.txtBUNRI_M_KOSU.Top = 0F;
			this.txtBUNRI_M_KOSU.Width = 0.7F;
			// 
			// txtBUNRI_M_KINGAKU
			// 
			this.txtBUNRI_M_KINGAKU.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtBUNRI_M_KINGAKU.DataField = "M_KINGAKU";
			this.txtBUNRI_M_KINGAKU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtBUNRI_M_KINGAKU.Height = 0.2F;
			this.txtBUNRI_M_KINGAKU.Left = 8.45F;
			this.txtBUNRI_M_KINGAKU.OutputFormat = "#,##0";
			this.txtBUNRI_M_KINGAKU.SummaryGroup = "GrpHBUNRI";
			this.txtBUNRI_M_KINGAKU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtBUNRI_M_KINGAKU.Text = "";
			this.txtBUNRI_M_KINGAKU.Top = 0F;
			this.txtBUNRI_M_KINGAKU.Width = 0.9F;
			// 
			// txtBUNRI_M_ZENNEN
			// 
			this.txtBUNRI_M_ZENNEN.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtBUNRI_M_ZENNEN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtBUNRI_M_ZENNEN.Height = 0.2F;
			this.txtBUNRI_M_ZENNEN.Left = 9.35F;
			this.txtBUNRI_M_ZENNEN.Text = "";
			this.txtBUNRI_M_ZENNEN.Top = 0F;
			this.txtBUNRI_M_ZENNEN.Width = 0.65F;
			// 
			// txtBUNRI_M_YOSAN
			// 
			this.txtBUNRI_M_YOSAN.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtBUNRI_M_YOSAN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtBUNRI_M_YOSAN.Height = 0.2F;
			this.txtBUNRI_M_YOSAN.Left = 10F;
			this.txtBUNRI_M_YOSAN.Text = "";
			this.txtBUNRI_M_YOSAN.Top = 0F;
			this.txtBUNRI_M_YOSAN.Width = 0.65F;
			// 
			// txtBUNRI_ZD_KINGAKU
			// 
			this.txtBUNRI_ZD_KINGAKU.DataField = "ZD_KINGAKU";
			this.txtBUNRI_ZD_KINGAKU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtBUNRI_ZD_KINGAKU.Height = 0.2F;
			this.txtBUNRI_ZD_KINGAKU.Left = 0F;
			this.txtBUNRI_ZD_KINGAKU.OutputFormat = "#,##0";
			this.txtBUNRI_ZD_KINGAKU.SummaryGroup = "GrpHBUNRI";
			this.txtBUNRI_ZD_KINGAKU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtBUNRI_ZD_KINGAKU.Text = "";
			this.txtBUNRI_ZD_KINGAKU.Top = 0F;
			this.txtBUNRI_ZD_KINGAKU.Visible = false;
			this.txtBUNRI_ZD_KINGAKU.Width = 0.45F;
			// 
			// txtBUNRI_ZW_KINGAKU
			// 
			this.txtBUNRI_ZW_KINGAKU.DataField = "ZW_KINGAKU";
			this.txtBUNRI_ZW_KINGAKU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtBUNRI_ZW_KINGAKU.Height = 0.2F;
			this.txtBUNRI_ZW_KINGAKU.Left = 0F;
			this.txtBUNRI_ZW_KINGAKU.OutputFormat = "#,##0";
			this.txtBUNRI_ZW_KINGAKU.SummaryGroup = "GrpHBUNRI";
			this.txtBUNRI_ZW_KINGAKU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtBUNRI_ZW_KINGAKU.Text = "";
			this.txtBUNRI_ZW_KINGAKU.Top = 0F;
			this.txtBUNRI_ZW_KINGAKU.Visible = false;
			this.txtBUNRI_ZW_KINGAKU.Width = 0.45F;
			// 
			// txtBUNRI_ZM_KINGAKU
			// 
			this.txtBUNRI_ZM_KINGAKU.DataField = "ZM_KINGAKU";
			this.txtBUNRI_ZM_KINGAKU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtBUNRI_ZM_KINGAKU.Height = 0.2F;
			this.txtBUNRI_ZM_KINGAKU.Left = 0F;
			this.txtBUNRI_ZM_KINGAKU.OutputFormat = "#,##0";
			this.txtBUNRI_ZM_KINGAKU.SummaryGroup = "GrpHBUNRI";
			this.txtBUNRI_ZM_KINGAKU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtBUNRI_ZM_KINGAKU.Text = "";
			this.txtBUNRI_ZM_KINGAKU.Top = 0F;
			this.txtBUNRI_ZM_KINGAKU.Visible = false;
			this.txtBUNRI_ZM_KINGAKU.Width = 0.45F;
			// 
			// txtBUNRI_D_YOSAN_KIN
			// 
			this.txtBUNRI_D_YOSAN_KIN.DataField = "D_YOSAN_KIN";
			this.txtBUNRI_D_YOSAN_KIN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtBUNRI_D_YOSAN_KIN.Height = 0.2F;
			this.txtBUNRI_D_YOSAN_KIN.Left = 0F;
			this.txtBUNRI_D_YOSAN_KIN.OutputFormat = "#,##0";
			this.txtBUNRI_D_YOSAN_KIN.SummaryGroup = "GrpHBUNRI";
			this.txtBUNRI_D_YOSAN_KIN.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtBUNRI_D_YOSAN_KIN.Text = "";
			this.txtBUNRI_D_YOSAN_KIN.Top = 0F;
			this.txtBUNRI_D_YOSAN_KIN.Visible = false;
			this.txtBUNRI_D_YOSAN_KIN.Width = 0.45F;
			// 
			// txtBUNRI_W_YOSAN_KIN
			// 
			this.txtBUNRI_W_YOSAN_KIN.DataField = "W_YOSAN_KIN";
			this.txtBUNRI_W_YOSAN_KIN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtBUNRI_W_YOSAN_KIN.Height = 0.2F;
			this.txtBUNRI_W_YOSAN_KIN.Left = 0F;
			this.txtBUNRI_W_YOSAN_KIN.OutputFormat = "#,##0";
			this.txtBUNRI_W_YOSAN_KIN.SummaryGroup = "GrpHBUNRI";
			this.txtBUNRI_W_YOSAN_KIN.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtBUNRI_W_YOSAN_KIN.Text = "";
			this.txtBUNRI_W_YOSAN_KIN.Top = 0F;
			this.txtBUNRI_W_YOSAN_KIN.Visible = false;
			this.txtBUNRI_W_YOSAN_KIN.Width = 0.45F;
			// 
			// txtBUNRI_M_YOSAN_KIN
			// 
			this.txtBUNRI_M_YOSAN_KIN.DataField = "M_YOSAN_KIN";
			this.txtBUNRI_M_YOSAN_KIN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtBUNRI_M_YOSAN_KIN.Height = 0.2F;
			this.txtBUNRI_M_YOSAN_KIN.Left = 0F;
			this.txtBUNRI_M_YOSAN_KIN.OutputFormat = "#,##0";
			this.txtBUNRI_M_YOSAN_KIN.SummaryGroup = "GrpHBUNRI";
			this.txtBUNRI_M_YOSAN_KIN.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtBUNRI_M_YOSAN_KIN.Text = "";
			this.txtBUNRI_M_YOSAN_KIN.Top = 0F;
			this.txtBUNRI_M_YOSAN_KIN.Visible = false;
			this.txtBUNRI_M_YOSAN_KIN.Width = 0.45F;
			// 
			// GrpFDBNRI
			// 
			this.GrpFDBNRI.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.Line,
			this.txtDBNRI_CD,
			this.txtDBNRI_NM,
			this.TextBox,
			this.txtDBNRI_D_KOSU,
			this.txtDBNRI_D_KINGAKU,
			this.txtDBNRI_D_ZENNEN,
			this.txtDBNRI_D_YOSAN,
			this.txtDBNRI_W_KOSU,
			this.txtDBNRI_W_KINGAKU,
			this.txtDBNRI_W_ZENNEN,
			this.txtDBNRI_W_YOSAN,
			this.txtDBNRI_M_KOSU,
			this.txtDBNRI_M_KINGAKU,
			this.txtDBNRI_M_ZENNEN,
			this.txtDBNRI_M_YOSAN,
			this.txtDBNRI_ZD_KINGAKU,
			this.txtDBNRI_ZW_KINGAKU,
			this.txtDBNRI_ZM_KINGAKU,
			this.txtDBNRI_D_YOSAN_KIN,
			this.txtDBNRI_W_YOSAN_KIN,
			this.txtDBNRI_M_YOSAN_KIN});
			this.GrpFDBNRI.Height = 0.2F;
			this.GrpFDBNRI.Name = "GrpFDBNRI";
			// 
			// Line
			// 
			this.Line.Height = 0F;
			this.Line.Left = 0F;
			this.Line.Top = 0F;
			this.Line.Width = 10.69F;
			// 
			// txtDBNRI_CD
			// 
			this.txtDBNRI_CD.DataField = "DBNRI_CD";
			this.txtDBNRI_CD.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtDBNRI_CD.Height = 0.2F;
			this.txtDBNRI_CD.Left = 0F;
			this.txtDBNRI_CD.Text = "";
			this.txtDBNRI_CD.Top = 0F;
			this.txtDBNRI_CD.Width = 0.45F;
			// 
			// txtDBNRI_NM
			// 
			this.txtDBNRI_NM.DataField = "DBNRI_NM";
			this.txtDBNRI_NM.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtDBNRI_NM.Height = 0.2F;
			this.txtDBNRI_NM.Left = 0.45F;
			this.txtDBNRI_NM.Text = "";
			this.txtDBNRI_NM.Top = 0F;
			this.txtDBNRI_NM.Width = 1F;
			// 
			// TextBox
			// 
			this.TextBox.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.TextBox.Height = 0.2F;
			this.TextBox.Left = 1.45F;
			this.TextBox.Text = "大分類計";
			this.TextBox.Top = 0F;
			this.TextBox.Width = 0.5F;
			// 
			// txtDBNRI_D_KOSU
			// 
			this.txtDBNRI_D_KOSU.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtDBNRI_D_KOSU.DataField = "D_KOSU";
			this.txtDBNRI_D_KOSU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtDBNRI_D_KOSU.Height = 0.2F;
			this.txtDBNRI_D_KOSU.Left = 1.95F;
			this.txtDBNRI_D_KOSU.OutputFormat = "#,##0";
			this.txtDBNRI_D_KOSU.SummaryGroup = "GrpHDBNRI";
			this.txtDBNRI_D_KOSU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtDBNRI_D_KOSU.Text = "";
			this.txtDBNRI_D_KOSU.Top = 0F;
			this.txtDBNRI_D_KOSU.Width = 0.7F;
			// 
			// txtDBNRI_D_KINGAKU
			// 
			this.txtDBNRI_D_KINGAKU.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtDBNRI_D_KINGAKU.DataField = "D_KINGAKU";
			this.txtDBNRI_D_KINGAKU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtDBNRI_D_KINGAKU.Height = 0.2F;
			this.txtDBNRI_D_KINGAKU.Left = 2.65F;
			this.txtDBNRI_D_KINGAKU.OutputFormat = "#,##0";
			this.txtDBNRI_D_KINGAKU.SummaryGroup = "GrpHDBNRI";
			this.txtDBNRI_D_KINGAKU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtDBNRI_D_KINGAKU.Text = "";
			this.txtDBNRI_D_KINGAKU.Top = 0F;
			this.txtDBNRI_D_KINGAKU.Width = 0.9F;
			// 
			// txtDBNRI_D_ZENNEN
			// 
			this.txtDBNRI_D_ZENNEN.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtDBNRI_D_ZENNEN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtDBNRI_D_ZENNEN.Height = 0.2F;
			this.txtDBNRI_D_ZENNEN.Left = 3.55F;
			this.txtDBNRI_D_ZENNEN.Text = "";
			this.txtDBNRI_D_ZENNEN.Top = 0F;
			this.txtDBNRI_D_ZENNEN.Width = 0.65F;
			// 
			// txtDBNRI_D_YOSAN
			// 
			this.txtDBNRI_D_YOSAN.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtDBNRI_D_YOSAN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtDBNRI_D_YOSAN.Height = 0.2F;
			this.txtDBNRI_D_YOSAN.Left = 4.2F;
			this.txtDBNRI_D_YOSAN.Text = "";
			this.txtDBNRI_D_YOSAN.Top = 0F;
			this.txtDBNRI_D_YOSAN.Width = 0.65F;
			// 
			// txtDBNRI_W_KOSU
			// 
			this.txtDBNRI_W_KOSU.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtDBNRI_W_KOSU.DataField = "W_KOSU";
			this.txtDBNRI_W_KOSU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtDBNRI_W_KOSU.Height = 0.2F;
			this.txtDBNRI_W_KOSU.Left = 4.85F;
			this.txtDBNRI_W_KOSU.OutputFormat = "#,##0";
			this.txtDBNRI_W_KOSU.SummaryGroup = "GrpHDBNRI";
			this.txtDBNRI_W_KOSU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtDBNRI_W_KOSU.Text = "";
			this.txtDBNRI_W_KOSU.Top = 0F;
			this.txtDBNRI_W_KOSU.Width = 0.7F;
			// 
			// txtDBNRI_W_KINGAKU
			// 
			this.txtDBNRI_W_KINGAKU.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtDBNRI_W_KINGAKU.DataField = "W_KINGAKU";
			this.txtDBNRI_W_KINGAKU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtDBNRI_W_KINGAKU.Height = 0.2F;
			this.txtDBNRI_W_KINGAKU.Left = 5.55F;
			this.txtDBNRI_W_KINGAKU.OutputFormat = "#,##0";
			this.txtDBNRI_W_KINGAKU.SummaryGroup = "GrpHDBNRI";
			this.txtDBNRI_W_KINGAKU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtDBNRI_W_KINGAKU.Text = "";
			this.txtDBNRI_W_KINGAKU.Top = 0F;
			this.txtDBNRI_W_KINGAKU.Width = 0.9F;
			// 
			// txtDBNRI_W_ZENNEN
			// 
			this.txtDBNRI_W_ZENNEN.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtDBNRI_W_ZENNEN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtDBNRI_W_ZENNEN.Height = 0.2F;
			this.txtDBNRI_W_ZENNEN.Left = 6.45F;
			this.txtDBNRI_W_ZENNEN.Text = "";
			this.txtDBNRI_W_ZENNEN.Top = 0F;
			this.txtDBNRI_W_ZENNEN.Width = 0.65F;
			// 
			// txtDBNRI_W_YOSAN
			// 
			this.txtDBNRI_W_YOSAN.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtDBNRI_W_YOSAN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtDBNRI_W_YOSAN.Height = 0.2F;
			this.txtDBNRI_W_YOSAN.Left = 7.1F;
			this.txtDBNRI_W_YOSAN.Text = "";
			this.txtDBNRI_W_YOSAN.Top = 0F;
			this.txtDBNRI_W_YOSAN.Width = 0.65F;
			// 
			// txtDBNRI_M_KOSU
			// 
			this.txtDBNRI_M_KOSU.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtDBNRI_M_KOSU.DataField = "M_KOSU";
			this.txtDBNRI_M_KOSU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtDBNRI_M_KOSU.Height = 0.2F;
			this.txtDBNRI_M_KOSU.Left = 7.75F;
			this.txtDBNRI_M_KOSU.OutputFormat = "#,##0";
			this.txtDBNRI_M_KOSU.SummaryGroup = "GrpHDBNRI";
			this.txtDBNRI_M_KOSU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtDBNRI_M_KOSU.Text = "";
			this.txtDBNRI_M_KOSU.Top = 0F;
			this.txtDBNRI_M_KOSU.Width = 0.7F;
			// 
			// txtDBNRI_M_KINGAKU
			// 
			this.txtDBNRI_M_KINGAKU.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtDBNRI_M_KINGAKU.DataField = "M_KINGAKU";
			this.txtDBNRI_M_KINGAKU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtDBNRI_M_KINGAKU.Height = 0.2F;
			this.txtDBNRI_M_KINGAKU.Left = 8.45F;
			this.txtDBNRI_M_KINGAKU.OutputFormat = "#,##0";
			this.txtDBNRI_M_KINGAKU.SummaryGroup = "GrpHDBNRI";
			this.txtDBNRI_M_KINGAKU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtDBNRI_M_KINGAKU.Text = "";
			this.txtDBNRI_M_KINGAKU.Top = 0F;
			this.txtDBNRI_M_KINGAKU.Width = 0.9F;
			// 
			// txtDBNRI_M_ZENNEN
			// 
			this.txtDBNRI_M_ZENNEN.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtDBNRI_M_ZENNEN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtDBNRI_M_ZENNEN.Height = 0.2F;
			this.txtDBNRI_M_ZENNEN.Left = 9.35F;
			this.txtDBNRI_M_ZENNEN.Text = "";
			this.txtDBNRI_M_ZENNEN.Top = 0F;
			this.txtDBNRI_M_ZENNEN.Width = 0.65F;
			// 
			// txtDBNRI_M_YOSAN
			// 
			this.txtDBNRI_M_YOSAN.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtDBNRI_M_YOSAN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtDBNRI_M_YOSAN.Height = 0.2F;
			this.txtDBNRI_M_YOSAN.Left = 10F;
			this.txtDBNRI_M_YOSAN.Text = "";
			this.txtDBNRI_M_YOSAN.Top = 0F;
			this.txtDBNRI_M_YOSAN.Width = 0.65F;
			// 
			// txtDBNRI_ZD_KINGAKU
			// 
			this.txtDBNRI_ZD_KINGAKU.DataField = "ZD_KINGAKU";
			this.txtDBNRI_ZD_KINGAKU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtDBNRI_ZD_KINGAKU.Height = 0.2F;
			this.txtDBNRI_ZD_KINGAKU.Left = 0F;
			this.txtDBNRI_ZD_KINGAKU.OutputFormat = "#,##0";
			this.txtDBNRI_ZD_KINGAKU.SummaryGroup = "GrpHDBNRI";
			this.txtDBNRI_ZD_KINGAKU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtDBNRI_ZD_KINGAKU.Text = "";
			this.txtDBNRI_ZD_KINGAKU.Top = 0F;
			this.txtDBNRI_ZD_KINGAKU.Visible = false;
			this.txtDBNRI_ZD_KINGAKU.Width = 0.45F;
			// 
			// txtDBNRI_ZW_KINGAKU
			// 
			this.txtDBNRI_ZW_KINGAKU.DataField = "ZW_KINGAKU";
			this.txtDBNRI_ZW_KINGAKU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtDBNRI_ZW_KINGAKU.Height = 0.2F;
			this.txtDBNRI_ZW_KINGAKU.Left = 0F;
			this.txtDBNRI_ZW_KINGAKU.OutputFormat = "#,##0";
			this.txtDBNRI_ZW_KINGAKU.SummaryGroup = "GrpHDBNRI";
			this.txtDBNRI_ZW_KINGAKU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtDBNRI_ZW_KINGAKU.Text = "";
			this.txtDBNRI_ZW_KINGAKU.Top = 0F;
			this.txtDBNRI_ZW_KINGAKU.Visible = false;
			this.txtDBNRI_ZW_KINGAKU.Width = 0.45F;
			// 
			// txtDBNRI_ZM_KINGAKU
			// 
			this.txtDBNRI_ZM_KINGAKU.DataField = "ZM_KINGAKU";
			this.txtDBNRI_ZM_KINGAKU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtDBNRI_ZM_KINGAKU.Height = 0.2F;
			this.txtDBNRI_ZM_KINGAKU.Left = 0F;
			this.txtDBNRI_ZM_KINGAKU.OutputFormat = "#,##0";
			this.txtDBNRI_ZM_KINGAKU.SummaryGroup = "GrpHDBNRI";
			this.txtDBNRI_ZM_KINGAKU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtDBNRI_ZM_KINGAKU.Text = "";
			this.txtDBNRI_ZM_KINGAKU.Top = 0F;
			this.txtDBNRI_ZM_KINGAKU.Visible = false;
			this.txtDBNRI_ZM_KINGAKU.Width = 0.45F;
			// 
			// txtDBNRI_D_YOSAN_KIN
			// 
			this.txtDBNRI_D_YOSAN_KIN.DataField = "D_YOSAN_KIN";
			this.txtDBNRI_D_YOSAN_KIN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtDBNRI_D_YOSAN_KIN.Height = 0.2F;
			this.txtDBNRI_D_YOSAN_KIN.Left = 0F;
			this.txtDBNRI_D_YOSAN_KIN.OutputFormat = "#,##0";
			this.txtDBNRI_D_YOSAN_KIN.SummaryGroup = "GrpHDBNRI";
			this.txtDBNRI_D_YOSAN_KIN.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtDBNRI_D_YOSAN_KIN.Text = "";
			this.txtDBNRI_D_YOSAN_KIN.Top = 0F;
			this.txtDBNRI_D_YOSAN_KIN.Visible = false;
			this.txtDBNRI_D_YOSAN_KIN.Width = 0.45F;
			// 
			// txtDBNRI_W_YOSAN_KIN
			// 
			this.txtDBNRI_W_YOSAN_KIN.DataField = "W_YOSAN_KIN";
			this.txtDBNRI_W_YOSAN_KIN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtDBNRI_W_YOSAN_KIN.Height = 0.2F;
			this.txtDBNRI_W_YOSAN_KIN.Left = 0F;
			this.txtDBNRI_W_YOSAN_KIN.OutputFormat = "#,##0";
			this.txtDBNRI_W_YOSAN_KIN.SummaryGroup = "GrpHDBNRI";
			this.txtDBNRI_W_YOSAN_KIN.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtDBNRI_W_YOSAN_KIN.Text = "";
			this.txtDBNRI_W_YOSAN_KIN.Top = 0F;
			this.txtDBNRI_W_YOSAN_KIN.Visible = false;
			this.txtDBNRI_W_YOSAN_KIN.Width = 0.45F;
			// 
			// txtDBNRI_M_YOSAN_KIN
			// 
			this.txtDBNRI_M_YOSAN_KIN.DataField = "M_YOSAN_KIN";
			this.txtDBNRI_M_YOSAN_KIN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtDBNRI_M_YOSAN_KIN.Height = 0.2F;
			this.txtDBNRI_M_YOSAN_KIN.Left = 0F;
			this.txtDBNRI_M_YOSAN_KIN.OutputFormat = "#,##0";
			this.txtDBNRI_M_YOSAN_KIN.SummaryGroup = "GrpHDBNRI";
			this.txtDBNRI_M_YOSAN_KIN.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtDBNRI_M_YOSAN_KIN.Text = "";
			this.txtDBNRI_M_YOSAN_KIN.Top = 0F;
			this.txtDBNRI_M_YOSAN_KIN.Visible = false;
			this.txtDBNRI_M_YOSAN_KIN.Width = 0.45F;
			// 
			// GrpFTENPO
			// 
			this.GrpFTENPO.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.Line2,
			this.txtTENPO_CD,
			this.txtTENPO_NM,
			this.TextBox1,
			this.txtTENPO_D_KOSU,
			this.txtTENPO_D_KINGAKU,
			this.txtTENPO_D_ZENNEN,
			this.txtTENPO_D_YOSAN,
			this.txtTENPO_W_KOSU,
			this.txtTENPO_W_KINGAKU,
			this.txtTENPO_W_ZENNEN,
			this.txtTENPO_W_YOSAN,
			this.txtTENPO_M_KOSU,
			this.txtTENPO_M_KINGAKU,
			this.txtTENPO_M_ZENNEN,
			this.txtTENPO_M_YOSAN,
			this.txtTENPO_ZD_KINGAKU,
			this.txtTENPO_ZW_KINGAKU,
			this.txtTENPO_ZM_KINGAKU,
			this.txtTENPO_D_YOSAN_KIN,
			this.txtTENPO_W_YOSAN_KIN,
			this.txtTENPO_M_YOSAN_KIN});
			this.GrpFTENPO.Height = 0.2F;
			this.GrpFTENPO.Name = "GrpFTENPO";
			// 
			// Line2
			// 
			this.Line2.Height = 0F;
			this.Line2.Left = 0F;
			this.Line2.Top = 0F;
			this.Line2.Width = 10.69F;
			// 
			// txtTENPO_CD
			// 
			this.txtTENPO_CD.DataField = "TENPO_CD";
			this.txtTENPO_CD.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTENPO_CD.Height = 0.2F;
			this.txtTENPO_CD.Left = 0F;
			this.txtTENPO_CD.Text = "";
			this.txtTENPO_CD.Top = 0F;
			this.txtTENPO_CD.Width = 0.45F;
			// 
			// txtTENPO_NM
			// 
			this.txtTENPO_NM.DataField = "TENPO_NM";
			this.txtTENPO_NM.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTENPO_NM.Height = 0.2F;
			this.txtTENPO_NM.Left = 0.45F;
			this.txtTENPO_NM.Text = "";
			this.txtTENPO_NM.Top = 0F;
			this.txtTENPO_NM.Width = 1F;
			// 
			// TextBox1
			// 
			this.TextBox1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.TextBox1.Height = 0.2F;
			this.TextBox1.Left = 1.45F;
			this.TextBox1.Text = "店舗計";
			this.TextBox1.Top = 0F;
			this.TextBox1.Width = 0.5F;
			// 
			// txtTENPO_D_KOSU
			// 
			this.txtTENPO_D_KOSU.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtTENPO_D_KOSU.DataField = "D_KOSU";
			this.txtTENPO_D_KOSU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTENPO_D_KOSU.Height = 0.2F;
			this.txtTENPO_D_KOSU.Left = 1.95F;
			this.txtTENPO_D_KOSU.OutputFormat = "#,##0";
			this.txtTENPO_D_KOSU.SummaryGroup = "GrpHTENPO";
			this.txtTENPO_D_KOSU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtTENPO_D_KOSU.Text = "";
			this.txtTENPO_D_KOSU.Top = 0F;
			this.txtTENPO_D_KOSU.Width = 0.7F;
			// 
			// txtTENPO_D_KINGAKU
			// 
			this.txtTENPO_D_KINGAKU.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtTENPO_D_KINGAKU.DataField = "D_KINGAKU";
			this.txtTENPO_D_KINGAKU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTENPO_D_KINGAKU.Height = 0.2F;
			this.txtTENPO_D_KINGAKU.Left = 2.65F;
			this.txtTENPO_D_KINGAKU.OutputFormat = "#,##0";
			this.txtTENPO_D_KINGAKU.SummaryGroup = "GrpHTENPO";
			this.txtTENPO_D_KINGAKU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtTENPO_D_KINGAKU.Text = "";
			this.txtTENPO_D_KINGAKU.Top = 0F;
			this.txtTENPO_D_KINGAKU.Width = 0.9F;
			// 
			// txtTENPO_D_ZENNEN
			// 
			this.txtTENPO_D_ZENNEN.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtTENPO_D_ZENNEN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTENPO_D_ZENNEN.Height = 0.2F;
			this.txtTENPO_D_ZENNEN.Left = 3.55F;
			this.txtTENPO_D_ZENNEN.Text = "";
			this.txtTENPO_D_ZENNEN.Top = 0F;
			this.txtTENPO_D_ZENNEN.Width = 0.65F;
			// 
			// txtTENPO_D_YOSAN
			// 
			this.txtTENPO_D_YOSAN.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtTENPO_D_YOSAN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTENPO_D_YOSAN.Height = 0.2F;
			this.txtTENPO_D_YOSAN.Left = 4.2F;
			this.txtTENPO_D_YOSAN.Text = "";
			this.txtTENPO_D_YOSAN.Top = 0F;
			this.txtTENPO_D_YOSAN.Width = 0.65F;
			// 
			// txtTENPO_W_KOSU
			// 
			this.txtTENPO_W_KOSU.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtTENPO_W_KOSU.DataField = "W_KOSU";
			this.txtTENPO_W_KOSU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTENPO_W_KOSU.Height = 0.2F;
			this.txtTENPO_W_KOSU.Left = 4.85F;
			this.txtTENPO_W_KOSU.OutputFormat = "#,##0";
			this.txtTENPO_W_KOSU.SummaryGroup = "GrpHTENPO";
			this.txtTENPO_W_KOSU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtTENPO_W_KOSU.Text = "";
			this.txtTENPO_W_KOSU.Top = 0F;
			this.txtTENPO_W_KOSU.Width = 0.7F;
			// 
			// txtTENPO_W_KINGAKU
			// 
			this.txtTENPO_W_KINGAKU.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtTENPO_W_KINGAKU.DataField = "W_KINGAKU";
			this.txtTENPO_W_KINGAKU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTENPO_W_KINGAKU.Height = 0.2F;
			this.txtTENPO_W_KINGAKU.Left = 5.55F;
			this.txtTENPO_W_KINGAKU.OutputFormat = "#,##0";
			this.txtTENPO_W_KINGAKU.SummaryGroup = "GrpHTENPO";
			this.txtTENPO_W_KINGAKU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtTENPO_W_KINGAKU.Text = "";
			this.txtTENPO_W_KINGAKU.Top = 0F;
			this.txtTENPO_W_KINGAKU.Width = 0.9F;
			// 
			// txtTENPO_W_ZENNEN
			// 
			this.txtTENPO_W_ZENNEN.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtTENPO_W_ZENNEN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTENPO_W_ZENNEN.Height = 0.2F;
			this.txtTENPO_W_ZENNEN.Left = 6.45F;
			this.txtTENPO_W_ZENNEN.Text = "";
			this.txtTENPO_W_ZENNEN.Top = 0F;
			this.txtTENPO_W_ZENNEN.Width = 0.65F;
			// 
			// txtTENPO_W_YOSAN
			// 
			this.txtTENPO_W_YOSAN.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtTENPO_W_YOSAN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTENPO_W_YOSAN.Height = 0.2F;
			this.txtTENPO_W_YOSAN.Left = 7.1F;
			this.txtTENPO_W_YOSAN.Text = "";
			this.txtTENPO_W_YOSAN.Top = 0F;
			this.txtTENPO_W_YOSAN.Width = 0.65F;
			// 
			// txtTENPO_M_KOSU
			// 
			this.txtTENPO_M_KOSU.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtTENPO_M_KOSU.DataField = "M_KOSU";
			this.txtTENPO_M_KOSU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTENPO_M_KOSU.Height = 0.2F;
			this.txtTENPO_M_KOSU.Left = 7.75F;
			this.txtTENPO_M_KOSU.OutputFormat = "#,##0";
			this.txtTENPO_M_KOSU.SummaryGroup = "GrpHTENPO";
			this.txtTENPO_M_KOSU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtTENPO_M_KOSU.Text = "";
			this.txtTENPO_M_KOSU.Top = 0F;
			this.txtTENPO_M_KOSU.Width = 0.7F;
			// 
			// txtTENPO_M_KINGAKU
			// 
			this.txtTENPO_M_KINGAKU.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtTENPO_M_KINGAKU.DataField = "M_KINGAKU";
			this.txtTENPO_M_KINGAKU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTENPO_M_KINGAKU.Height = 0.2F;
			this.txtTENPO_M_KINGAKU.Left = 8.45F;
			this.txtTENPO_M_KINGAKU.OutputFormat = "#,##0";
			this.txtTENPO_M_KINGAKU.SummaryGroup = "GrpHTENPO";
			this.txtTENPO_M_KINGAKU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtTENPO_M_KINGAKU.Text = "";
			this.txtTENPO_M_KINGAKU.Top = 0F;
			this.txtTENPO_M_KINGAKU.Width = 0.9F;
			// 
			// txtTENPO_M_ZENNEN
			// 
			this.txtTENPO_M_ZENNEN.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtTENPO_M_ZENNEN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTENPO_M_ZENNEN.Height = 0.2F;
			this.txtTENPO_M_ZENNEN.Left = 9.35F;
			this.txtTENPO_M_ZENNEN.Text = "";
			this.txtTENPO_M_ZENNEN.Top = 0F;
			this.txtTENPO_M_ZENNEN.Width = 0.65F;
			// 
			// txtTENPO_M_YOSAN
			// 
			this.txtTENPO_M_YOSAN.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtTENPO_M_YOSAN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTENPO_M_YOSAN.Height = 0.2F;
			this.txtTENPO_M_YOSAN.Left = 10F;
			this.txtTENPO_M_YOSAN.Text = "";
			this.txtTENPO_M_YOSAN.Top = 0F;
			this.txtTENPO_M_YOSAN.Width = 0.65F;
			// 
			// txtTENPO_ZD_KINGAKU
			// 
			this.txtTENPO_ZD_KINGAKU.DataField = "ZD_KINGAKU";
			this.txtTENPO_ZD_KINGAKU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTENPO_ZD_KINGAKU.Height = 0.2F;
			this.txtTENPO_ZD_KINGAKU.Left = 0F;
			this.txtTENPO_ZD_KINGAKU.OutputFormat = "#,##0";
			this.txtTENPO_ZD_KINGAKU.SummaryGroup = "GrpHTENPO";
			this.txtTENPO_ZD_KINGAKU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtTENPO_ZD_KINGAKU.Text = "";
			this.txtTENPO_ZD_KINGAKU.Top = 0F;
			this.txtTENPO_ZD_KINGAKU.Visible = false;
			this.txtTENPO_ZD_KINGAKU.Width = 0.45F;
			// 
			// txtTENPO_ZW_KINGAKU
			// 
			this.txtTENPO_ZW_KINGAKU.DataField = "ZW_KINGAKU";
			this.txtTENPO_ZW_KINGAKU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTENPO_ZW_KINGAKU.Height = 0.2F;
			this.txtTENPO_ZW_KINGAKU.Left = 0F;
			this.txtTENPO_ZW_KINGAKU.OutputFormat = "#,##0";
			this.txtTENPO_ZW_KINGAKU.SummaryGroup = "GrpHTENPO";
			this.txtTENPO_ZW_KINGAKU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtTENPO_ZW_KINGAKU.Text = "";
			this.txtTENPO_ZW_KINGAKU.Top = 0F;
			this.txtTENPO_ZW_KINGAKU.Visible = false;
			this.txtTENPO_ZW_KINGAKU.Width = 0.45F;
			// 
			// txtTENPO_ZM_KINGAKU
			// 
			this.txtTENPO_ZM_KINGAKU.DataField = "ZM_KINGAKU";
			this.txtTENPO_ZM_KINGAKU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTENPO_ZM_KINGAKU.Height = 0.2F;
			this.txtTENPO_ZM_KINGAKU.Left = 0F;
			this.txtTENPO_ZM_KINGAKU.OutputFormat = "#,##0";
			this.txtTENPO_ZM_KINGAKU.SummaryGroup = "GrpHTENPO";
			this.txtTENPO_ZM_KINGAKU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtTENPO_ZM_KINGAKU.Text = "";
			this.txtTENPO_ZM_KINGAKU.Top = 0F;
			this.txtTENPO_ZM_KINGAKU.Visible = false;
			this.txtTENPO_ZM_KINGAKU.Width = 0.45F;
			// 
			// txtTENPO_D_YOSAN_KIN
			// 
			this.txtTENPO_D_YOSAN_KIN.DataField = "D_YOSAN_KIN";
			this.txtTENPO_D_YOSAN_KIN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTENPO_D_YOSAN_KIN.Height = 0.2F;
			this.txtTENPO_D_YOSAN_KIN.Left = 0F;
			this.txtTENPO_D_YOSAN_KIN.OutputFormat = "#,##0";
			this.txtTENPO_D_YOSAN_KIN.SummaryGroup = "GrpHTENPO";
			this.txtTENPO_D_YOSAN_KIN.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtTENPO_D_YOSAN_KIN.Text = "";
			this.txtTENPO_D_YOSAN_KIN.Top = 0F;
			this.txtTENPO_D_YOSAN_KIN.Visible = false;
			this.txtTENPO_D_YOSAN_KIN.Width = 0.45F;
			// 
			// txtTENPO_W_YOSAN_KIN
			// 
			this.txtTENPO_W_YOSAN_KIN.DataField = "W_YOSAN_KIN";
			this.txtTENPO_W_YOSAN_KIN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTENPO_W_YOSAN_KIN.Height = 0.2F;
			this.txtTENPO_W_YOSAN_KIN.Left = 0F;
			this.txtTENPO_W_YOSAN_KIN.OutputFormat = "#,##0";
			this.txtTENPO_W_YOSAN_KIN.SummaryGroup = "GrpHTENPO";
			this.txtTENPO_W_YOSAN_KIN.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtTENPO_W_YOSAN_KIN.Text = "";
			this.txtTENPO_W_YOSAN_KIN.Top = 0F;
			this.txtTENPO_W_YOSAN_KIN.Visible = false;
			this.txtTENPO_W_YOSAN_KIN.Width = 0.45F;
			// 
			// txtTENPO_M_YOSAN_KIN
			// 
			this.txtTENPO_M_YOSAN_KIN.DataField = "M_YOSAN_KIN";
			this.txtTENPO_M_YOSAN_KIN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTENPO_M_YOSAN_KIN.Height = 0.2F;
			this.txtTENPO_M_YOSAN_KIN.Left = 0F;
			this.txtTENPO_M_YOSAN_KIN.OutputFormat = "#,##0";
			this.txtTENPO_M_YOSAN_KIN.SummaryGroup = "GrpHTENPO";
			this.txtTENPO_M_YOSAN_KIN.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtTENPO_M_YOSAN_KIN.Text = "";
			this.txtTENPO_M_YOSAN_KIN.Top = 0F;
			this.txtTENPO_M_YOSAN_KIN.Visible = false;
			this.txtTENPO_M_YOSAN_KIN.Width = 0.45F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Height = 0F;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.Line4,
			this.Label7,
			this.txtTOTAL_D_KOSU,
			this.txtTOTAL_D_KINGAKU,
			this.txtTOTAL_D_ZENNEN,
			this.txtTOTAL_D_YOSAN,
			this.txtTOTAL_W_KOSU,
			this.txtTOTAL_W_KINGAKU,
			this.txtTOTAL_W_ZENNEN,
			this.txtTOTAL_W_YOSAN,
			this.txtTOTAL_M_KOSU,
			this.txtTOTAL_M_KINGAKU,
			this.txtTOTAL_M_ZENNEN,
			this.txtTOTAL_M_YOSAN});
			this.ReportFooter.Height = 0.22F;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// Line4
			// 
			this.Line4.Height = 0F;
			this.Line4.Left = 0F;
			this.Line4.Top = 0F;
			this.Line4.Width = 10.69F;
			// 
			// Label7
			// 
			this.Label7.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold);
			this.Label7.Height = 0.22F;
			this.Label7.Left = 0.45F;
			this.Label7.Text = "総合計";
			this.Label7.Top = 0F;
			this.Label7.Width = 1F;
			// 
			// txtTOTAL_D_KOSU
			// 
			this.txtTOTAL_D_KOSU.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtTOTAL_D_KOSU.DataField = "D_KOSU";
			this.txtTOTAL_D_KOSU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTOTAL_D_KOSU.Height = 0.22F;
			this.txtTOTAL_D_KOSU.Left = 1.95F;
			this.txtTOTAL_D_KOSU.OutputFormat = "#,##0";
			this.txtTOTAL_D_KOSU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			this.txtTOTAL_D_KOSU.Text = "";
			this.txtTOTAL_D_KOSU.Top = 0F;
			this.txtTOTAL_D_KOSU.Width = 0.7F;
			// 
			// txtTOTAL_D_KINGAKU
			// 
			this.txtTOTAL_D_KINGAKU.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtTOTAL_D_KINGAKU.DataField = "D_KINGAKU";
			this.txtTOTAL_D_KINGAKU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTOTAL_D_KINGAKU.Height = 0.22F;
			this.txtTOTAL_D_KINGAKU.Left = 2.65F;
			this.txtTOTAL_D_KINGAKU.OutputFormat = "#,##0";
			this.txtTOTAL_D_KINGAKU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			this.txtTOTAL_D_KINGAKU.Text = "";
			this.txtTOTAL_D_KINGAKU.Top = 0F;
			this.txtTOTAL_D_KINGAKU.Width = 0.9F;
			// 
			// txtTOTAL_D_ZENNEN
			// 
			this.txtTOTAL_D_ZENNEN.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtTOTAL_D_ZENNEN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTOTAL_D_ZENNEN.Height = 0.22F;
			this.txtTOTAL_D_ZENNEN.Left = 3.55F;
			this.txtTOTAL_D_ZENNEN.Text = "";
			this.txtTOTAL_D_ZENNEN.Top = 0F;
			this.txtTOTAL_D_ZENNEN.Width = 0.65F;
			// 
			// txtTOTAL_D_YOSAN
			// 
			this.txtTOTAL_D_YOSAN.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtTOTAL_D_YOSAN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTOTAL_D_YOSAN.Height = 0.22F;
			this.txtTOTAL_D_YOSAN.Left = 4.2F;
			this.txtTOTAL_D_YOSAN.Text = "";
			this.txtTOTAL_D_YOSAN.Top = 0F;
			this.txtTOTAL_D_YOSAN.Width = 0.65F;
			// 
			// txtTOTAL_W_KOSU
			// 
			this.txtTOTAL_W_KOSU.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtTOTAL_W_KOSU.DataField = "W_KOSU";
			this.txtTOTAL_W_KOSU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTOTAL_W_KOSU.Height = 0.22F;
			this.txtTOTAL_W_KOSU.Left = 4.85F;
			this.txtTOTAL_W_KOSU.OutputFormat = "#,##0";
			this.txtTOTAL_W_KOSU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			this.txtTOTAL_W_KOSU.Text = "";
			this.txtTOTAL_W_KOSU.Top = 0F;
			this.txtTOTAL_W_KOSU.Width = 0.7F;
			// 
			// txtTOTAL_W_KINGAKU
			// 
			this.txtTOTAL_W_KINGAKU.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtTOTAL_W_KINGAKU.DataField = "W_KINGAKU";
			this.txtTOTAL_W_KINGAKU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTOTAL_W_KINGAKU.Height = 0.22F;
			this.txtTOTAL_W_KINGAKU.Left = 5.55F;
			this.txtTOTAL_W_KINGAKU.OutputFormat = "#,##0";
			this.txtTOTAL_W_KINGAKU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			this.txtTOTAL_W_KINGAKU.Text = "";
			this.txtTOTAL_W_KINGAKU.Top = 0F;
			this.txtTOTAL_W_KINGAKU.Width = 0.9F;
			// 
			// txtTOTAL_W_ZENNEN
			// 
			this.txtTOTAL_W_ZENNEN.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtTOTAL_W_ZENNEN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTOTAL_W_ZENNEN.Height = 0.22F;
			this.txtTOTAL_W_ZENNEN.Left = 6.45F;
			this.txtTOTAL_W_ZENNEN.Text = "";
			this.txtTOTAL_W_ZENNEN.Top = 0F;
			this.txtTOTAL_W_ZENNEN.Width = 0.65F;
			// 
			// txtTOTAL_W_YOSAN
			// 
			this.txtTOTAL_W_YOSAN.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtTOTAL_W_YOSAN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTOTAL_W_YOSAN.Height = 0.22F;
			this.txtTOTAL_W_YOSAN.Left = 7.1F;
			this.txtTOTAL_W_YOSAN.Text = "";
			this.txtTOTAL_W_YOSAN.Top = 0F;
			this.txtTOTAL_W_YOSAN.Width = 0.65F;
			// 
			// txtTOTAL_M_KOSU
			// 
			this.txtTOTAL_M_KOSU.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtTOTAL_M_KOSU.DataField = "M_KOSU";
			this.txtTOTAL_M_KOSU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTOTAL_M_KOSU.Height = 0.22F;
			this.txtTOTAL_M_KOSU.Left = 7.75F;
			this.txtTOTAL_M_KOSU.OutputFormat = "#,##0";
			this.txtTOTAL_M_KOSU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			this.txtTOTAL_M_KOSU.Text = "";
			this.txtTOTAL_M_KOSU.Top = 0F;
			this.txtTOTAL_M_KOSU.Width = 0.7F;
			// 
			// txtTOTAL_M_KINGAKU
			// 
			this.txtTOTAL_M_KINGAKU.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtTOTAL_M_KINGAKU.DataField = "M_KINGAKU";
			this.txtTOTAL_M_KINGAKU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTOTAL_M_KINGAKU.Height = 0.22F;
			this.txtTOTAL_M_KINGAKU.Left = 8.45F;
			this.txtTOTAL_M_KINGAKU.OutputFormat = "#,##0";
			this.txtTOTAL_M_KINGAKU.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			this.txtTOTAL_M_KINGAKU.Text = "";
			this.txtTOTAL_M_KINGAKU.Top = 0F;
			this.txtTOTAL_M_KINGAKU.Width = 0.9F;
			// 
			// txtTOTAL_M_ZENNEN
			// 
			this.txtTOTAL_M_ZENNEN.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtTOTAL_M_ZENNEN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTOTAL_M_ZENNEN.Height = 0.22F;
			this.txtTOTAL_M_ZENNEN.Left = 9.35F;
			this.txtTOTAL_M_ZENNEN.Text = "";
			this.txtTOTAL_M_ZENNEN.Top = 0F;
			this.txtTOTAL_M_ZENNEN.Width = 0.65F;
			// 
			// txtTOTAL_M_YOSAN
			// 
			this.txtTOTAL_M_YOSAN.Alignment = GrapeCity.ActiveReports.SectionReportModel.TextAlignment.Right;
			this.txtTOTAL_M_YOSAN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.txtTOTAL_M_YOSAN.Height = 0.22F;
			this.txtTOTAL_M_YOSAN.Left = 10F;
			this.txtTOTAL_M_YOSAN.Text = "";
			this.txtTOTAL_M_YOSAN.Top = 0F;
			this.txtTOTAL_M_YOSAN.Width = 0.65F;
			// 
			// RptH2301MT_Out
			// 
			this.PageSettings.MarginBottom = 0.4F;
			this.PageSettings.MarginLeft = 0.5F;
			this.PageSettings.MarginRight = 0.5F;
			this.PageSettings.MarginTop = 0.4F;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.PageOrientation.Landscape;
			this.Sections.Add(this.ReportHeader);
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GrpHead);
			this.Sections.Add(this.GrpHTENPO);
			this.Sections.Add(this.GrpHDBNRI);
			this.Sections.Add(this.GrpHBUNRI);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GrpFBUNRI);
			this.Sections.Add(this.GrpFDBNRI);
			this.Sections.Add(this.GrpFTENPO);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.Sections.Add(this.ReportFooter);
		}
		#endregion
	}
}
