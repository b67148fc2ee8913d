/*
 * Declares the ActiveReports section report RptH2301MT_Out: its per-run counters, its report
 * sections, and the labels, text boxes and lines placed on them. The constructor builds the layout
 * with InitializeComponent and subscribes the DataInitialize and FetchData handlers. It then reads
 * the row count of ModH2301MT_Main.gdtbMain once into mintDitailMax, so that table must already
 * hold its rows when the report is constructed. The Detail section and the GrpFBUNRI, GrpFDBNRI
 * and GrpFTENPO footers sit behind properties whose setters move their Format handler from the old
 * section object to the new one. Assigning one of these sections through its property is what
 * attaches its formatting code.
 */
namespace H2301MT
{
	/// <summary>
	/// RptH2301MT_Out の概要の説明です。
	/// </summary>
	public partial class RptH2301MT_Out : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// Instance field rather than a local, so its value carries from one event callback to the
		/// next for the life of this report object.
		/// </summary>
		private int mintI;

		private int mintDetailCnt;
		/// <summary>
		/// Not set by the constructor, so it starts at the int default of 0 for each new report
		/// instance.
		/// </summary>
		private int mintGyo;
		/// <summary>
		/// Separate from mintDitailMax, which is the field the constructor fills with the row
		/// count. This one is not touched by the constructor and starts at 0, so reading one in
		/// place of the other gives a different limit.
		/// </summary>
		private int mintDataMax;
		/// <summary>
		/// Holds the row count of ModH2301MT_Main.gdtbMain taken when the constructor ran. Rows
		/// added or removed after construction are not reflected. With an empty table it is 0,
		/// which already equals the starting value of mintI.
		/// </summary>
		private int mintDitailMax;
		/// <summary>
		/// Page counters, both 0 on a new instance because the constructor leaves them at their
		/// defaults. They sit alongside the txtPage and txtTotalPage boxes declared further down.
		/// </summary>
		private int mintMaxPage;
		private int mintPage;

		/// <summary>
		/// Defaults to false for every new instance, since the constructor does not assign it.
		/// </summary>
		private bool mbln1LinePrint;

		/// <summary>
		/// The order here matters: the layout is built first, the event handlers are attached next,
		/// and the row count is read last. Every call creates a fresh report, so the counters
		/// belong to one printing run only.
		/// </summary>
		public RptH2301MT_Out()
		{
			
			// この呼び出しは、ActiveReport のデザイン サーフェイスで使用されるために必要です。
			InitializeComponent();

			//印刷データを取得
			this.DataInitialize += new System.EventHandler(this.RptH2301MT_Out_DataInitialize);
			// In ActiveReports, DataInitialize is raised once before any data is read, and
			// FetchData is raised once per record until its event arguments report end of data.
			// These two subscriptions therefore put the row-by-row supply of data under this
			// class's control instead of a bound data source.
			this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.RptH2301MT_Out_FetchData);


			// Both counters are reset for every new report instance, so printing the report a
			// second time starts again from the first row. mintI starts at 0 and mintDetailCnt
			// starts at 1, so the two counters differ by one from the start.
			mintI = 0;
			mintDetailCnt = 1;

			// ModH2301MT_Main.gdtbMain is read through a static member, so every report built from
			// it sees the same table. If gdtbMain were null, reading Rows would throw here, and
			// the report object would never be created.
			mintDitailMax = ModH2301MT_Main.gdtbMain.Rows.Count;
		}
        /// <summary>
        /// Like the counters above, it is per instance and starts at 0, because the constructor
        /// does not set it.
        /// </summary>
        private int mintTenpo;

        /// <summary>
        /// An auto-property with no handler wiring, so assigning the report header attaches no
        /// event code.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader ReportHeader { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader _PageHeader;
        /// <summary>
        /// Public and virtual with a plain backing field, so a derived report can override it.
        /// Unlike Detail and the three group footers, setting it hooks no Format handler.
        /// </summary>
        public virtual GrapeCity.ActiveReports.SectionReportModel.PageHeader PageHeader
        {
            get
            {
                return _PageHeader;
            }
            set
            {
                _PageHeader = value;
            }
        }
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GrpHead;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GrpHTENPO;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GrpHDBNRI;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GrpHBUNRI;
        private GrapeCity.ActiveReports.SectionReportModel.Detail _Detail;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail
        {
            get
            {
                return _Detail;
            }
            set
            {
                // A new delegate is built on each assignment, but removal still finds the earlier
                // subscription, because delegates compare equal when they wrap the same method on
                // the same instance. For example, assigning section A and then section B unhooks
                // Detail_Format from A and hooks it to B. Assigning A twice runs -= and then += on
                // A, which leaves exactly one subscription. Assigning null only unhooks the old
                // section.
                var obj = new System.EventHandler(Detail_Format);
                if (_Detail != null)
                {
                    this._Detail.Format -= obj;
                }
                // The field is swapped between the unsubscribe and the subscribe, so the old
                // section loses the handler before the new one gains it. Writing _Detail directly
                // would skip both steps and leave Format unhooked.
                _Detail = value;
                if (_Detail != null)
                {
                    this._Detail.Format += obj;
                }
            }
        }
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter _GrpFBUNRI;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GrpFBUNRI
        {
            get
            {
                return _GrpFBUNRI;
            }
            set
            {
                // Same swap pattern as Detail, but it wires GrpFBUNRI_Format. Each footer property
                // carries its own handler, so swapping one footer leaves the other footers'
                // subscriptions as they are.
                var obj = new System.EventHandler( GrpFBUNRI_Format);
                if (_GrpFBUNRI != null)
                {
                    this._GrpFBUNRI.Format -= obj;
                }
                _GrpFBUNRI = value;
                if (_GrpFBUNRI != null)
                {
                    this._GrpFBUNRI.Format += obj;
                }
            }
        }
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter _GrpFDBNRI;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GrpFDBNRI
        {
            get
            {
                return _GrpFDBNRI;
            }
            set
            {
                // Wires GrpFDBNRI_Format with the same unsubscribe-assign-subscribe order.
                // Repeating an assignment of the same footer still leaves exactly one
                // subscription.
                var obj = new System.EventHandler(GrpFDBNRI_Format);
                if (_GrpFDBNRI != null)
                {
                    this._GrpFDBNRI.Format -= obj;
                }
                _GrpFDBNRI = value;
                if (_GrpFDBNRI != null)
                {
                    this._GrpFDBNRI.Format += obj;
                }
            }
        }
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter _GrpFTENPO;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GrpFTENPO
        {
            get
            {
                return _GrpFTENPO;
            }
            set
            {
                // Wires GrpFTENPO_Format in the same way. Assigning the backing field _GrpFTENPO
                // directly would bypass this wiring.
                var obj = new System.EventHandler(GrpFTENPO_Format);
                if (_GrpFTENPO != null)
                {
                    this._GrpFTENPO.Format -= obj;
                }
                _GrpFTENPO = value;
                if (_GrpFTENPO != null)
                    {
                    this._GrpFTENPO.Format += obj;
                }
            }
        }
        /// <summary>
        /// GroupFooter1, PageFooter and ReportFooter are plain fields, so assigning them attaches
        /// no Format handler, unlike the three footers above.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GroupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter PageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter ReportFooter;
        /// <summary>
        /// Heading labels; the lblH numbers are not in declaration order, so their order here says
        /// nothing about where they sit on the page.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH8;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH7;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH20;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH19;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH18;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH17;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH16;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH3;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH4;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH5;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH6;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH9;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH10;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH11;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH12;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH13;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH14;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH15;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH2;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHead;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDATE;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPGMID;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtVer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSEQ;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotalPage;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label6;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line1;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label19;
        /// <summary>
        /// Label pair named after the TENPO code and name, matching the txtTENPO_CD and txtTENPO_NM
        /// boxes declared further down.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH_TENPO_CD;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH_TENPO_NM;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH21;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH22;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH23;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH24;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH25;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH26;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH27;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH28;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH29;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH30;
        /// <summary>
        /// Each numbered label lblN from 1 to 10 is declared together with lblNKara, lblNFrom and
        /// lblNTo companions. The lbl11 to lbl13 labels further down have no such companions.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl2;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl3;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl4;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl5;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl6;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl1Kara;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl2Kara;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl4Kara;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl3Kara;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl1From;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl1To;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl2From;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl2To;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl3From;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl4From;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl3To;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl4To;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl5Kara;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl6Kara;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl5From;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl6From;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl5To;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl6To;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl7;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl8;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl7Kara;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl8Kara;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl7From;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl8From;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl7To;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl8To;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl9;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl10;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl9Kara;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl9From;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl10From;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl9To;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl10To;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl10Kara;
        private GrapeCity.ActiveReports.SectionReportModel.Line LineHead;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl12;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl11;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl13;
        /// <summary>
        /// The detail grid crosses the D, W and M prefixes with KOSU, KINGAKU, ZENNEN and YOSAN,
        /// making twelve boxes. The same grid repeats below with BUNRI, DBNRI, TENPO and TOTAL in
        /// the names.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtD_KOSU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtD_KINGAKU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtD_ZENNEN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtD_YOSAN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtW_KOSU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtW_KINGAKU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtW_ZENNEN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtW_YOSAN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtM_KOSU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtM_KINGAKU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtM_ZENNEN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtM_YOSAN;
        /// <summary>
        /// One KEY text box for each of BUNRI, DBNRI and TENPO, named like the GrpHBUNRI, GrpHDBNRI
        /// and GrpHTENPO group headers.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBUNRI_KEY;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDBNRI_KEY;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_KEY;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBUMON_NM;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBUMON_CD;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox7;
        /// <summary>
        /// The BUNRI set repeats the twelve-box D/W/M grid. It adds ZD, ZW and ZM KINGAKU boxes and
        /// D, W and M YOSAN_KIN boxes, plus a code and name pair.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBUNRI_M_YOSAN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBUNRI_M_ZENNEN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBUNRI_M_KINGAKU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBUNRI_M_KOSU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBUNRI_W_YOSAN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBUNRI_W_ZENNEN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBUNRI_W_KINGAKU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBUNRI_W_KOSU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBUNRI_D_YOSAN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBUNRI_D_ZENNEN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBUNRI_D_KINGAKU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBUNRI_D_KOSU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBUNRI_CD;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBUNRI_NM;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBUNRI_ZD_KINGAKU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBUNRI_ZW_KINGAKU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBUNRI_ZM_KINGAKU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBUNRI_D_YOSAN_KIN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBUNRI_W_YOSAN_KIN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBUNRI_M_YOSAN_KIN;
        /// <summary>
        /// The DBNRI set has the same shape as the BUNRI set, so a box added to one level usually
        /// needs its counterpart at the other levels to keep the footers aligned.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDBNRI_M_YOSAN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDBNRI_M_ZENNEN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDBNRI_M_KINGAKU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDBNRI_M_KOSU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDBNRI_W_YOSAN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDBNRI_W_ZENNEN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDBNRI_W_KINGAKU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDBNRI_W_KOSU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDBNRI_D_YOSAN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDBNRI_D_ZENNEN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDBNRI_D_KINGAKU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDBNRI_D_KOSU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDBNRI_CD;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDBNRI_NM;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDBNRI_ZD_KINGAKU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDBNRI_ZW_KINGAKU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDBNRI_ZM_KINGAKU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDBNRI_D_YOSAN_KIN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDBNRI_W_YOSAN_KIN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDBNRI_M_YOSAN_KIN;
        /// <summary>
        /// The TENPO set follows the same shape again, with its own code and name boxes and its own
        /// dividing line, Line2.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_M_YOSAN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_M_ZENNEN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_M_KINGAKU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_M_KOSU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_W_YOSAN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_W_ZENNEN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_W_KINGAKU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_W_KOSU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_D_YOSAN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_D_ZENNEN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_D_KINGAKU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_D_KOSU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_CD;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_NM;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_ZD_KINGAKU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_ZW_KINGAKU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_ZM_KINGAKU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_D_YOSAN_KIN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_W_YOSAN_KIN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_M_YOSAN_KIN;
        /// <summary>
        /// Among the fields declared here, the TOTAL set has the twelve D/W/M grid boxes but no ZD,
        /// ZW, ZM or YOSAN_KIN boxes and no code or name boxes.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTOTAL_M_ZENNEN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTOTAL_W_ZENNEN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTOTAL_D_ZENNEN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTOTAL_M_YOSAN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTOTAL_M_KINGAKU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTOTAL_M_KOSU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTOTAL_W_YOSAN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTOTAL_W_KINGAKU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTOTAL_W_KOSU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTOTAL_D_YOSAN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTOTAL_D_KINGAKU;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTOTAL_D_KOSU;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label7;
        /// <summary>
        /// Last control field; Label7 and Line4 follow the TOTAL boxes in declaration order.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line Line4;
    }
}
