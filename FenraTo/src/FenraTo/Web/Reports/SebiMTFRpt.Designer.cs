using System.Data;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Model;

namespace FenraTo.Web.Reports {
	public partial class SebiMTFRpt {
		public DataSet FinalDs;
		public DataTable dtSetup, dtFirm;
		public int PasswordProd = 0;
		public int UsePanAsPassword = 0;
		public string lcdtTrans;
		private DataSet ReportDs = new DataSet();
		private MemoryStream moLogo;
		// Table, column and file-name keys: their text is held nowhere in the repository (hidden
		// strings), so they stay empty.
		private string mH = "", mf = "", md = "", me = "", mg = "", mc = "", lclrc = "", FSuffix = "", Lfileparam = "", c74247d7b1a041c7f919f59e76657be9f = "";
		private string Logo, Logo2, Logo3, MemCd, CurrentMemberCode, _status;
		private System.ComponentModel.IContainer components = null;

		private DetailBand Detail;
		private TopMarginBand TopMargin;
		private BottomMarginBand BottomMargin;
		private PageHeaderBand PageHeader;
		private DetailReportBand DetailReport, DetailReport1, DetailReport2, DetailReport3;
		private XRPageInfo xrPageInfo2;
		private XRPictureBox lclogo, picLogo, picLogo2, xrPictureBox1;
		private XRLabel lcaddress, lccin, lccompany, lccompanyname, lccorraddress, lcd, lcdate, lcfirmcontact,
			lcfy, lclrr, lcmaster, lcpager, lcsebino, lcsebiurl, lct, lctime,
			xrF_F1, xrF_F2, xrF_F3, xrF_F4, xrF_F5, xrF_F6, xrLabel115, xrLabel116,
			xrLabel118, xrLabel119, xrLabel121, xrLabel123, xrLabel125, xrLabel127, xrLabel129, xrLabel131,
			xrLabel133, Rpfilename;
		private XRTableCell xrTableCell1, xrTableCell120, xrTableCell13, xrTableCell130, xrTableCell132, xrTableCell134, xrTableCell140, xrTableCell141,
			xrTableCell143, xrTableCell17, xrTableCell21, xrTableCell25, xrTableCell29, xrTableCell33, xrTableCell37, xrTableCell41,
			xrTableCell44, xrTableCell45, xrTableCell49, xrTableCell5, xrTableCell50, xrTableCell53, xrTableCell57, xrTableCell61,
			xrTableCell65, xrTableCell69, xrTableCell73, xrTableCell77, xrTableCell81, xrTableCell9;
		private Parameter Rppark;

		public SebiMTFRpt(DataSet Ds, MemoryStream mImg, modUser CurrentUser) {
			InitializeComponent();
			ReportDs = Ds;
			moLogo = mImg;
			this.CurrentUser = CurrentUser;
			RequestParameters = false;
			this.DataSourceDemanded += RpSummary_DataSourceDemanded;
		}

		/// <summary>The firms 1016 and 1020 colour the header by member code (SetHeaderBranding).</summary>
		private void SetbackColor(string tcMemberCode) {
			SetHeaderBranding(tcMemberCode);
		}

		/// <summary>
		/// Designer half in its plainest form: the bands, the controls the report's code sets or
		/// reads, and the parameters ReportProgressDuplexService.SebiMtfCallbacks fills.
		/// </summary>
		private void InitializeComponent() {
			this.Detail = new DetailBand();
			this.TopMargin = new TopMarginBand();
			this.BottomMargin = new BottomMarginBand();
			this.PageHeader = new PageHeaderBand();
			this.DetailReport = new DetailReportBand();
			this.DetailReport1 = new DetailReportBand();
			this.DetailReport2 = new DetailReportBand();
			this.DetailReport3 = new DetailReportBand();
			this.xrPageInfo2 = new XRPageInfo();
			this.Rppark = new Parameter { Name = "Rppark" };
			this.lclogo = new XRPictureBox();
			this.picLogo = new XRPictureBox();
			this.picLogo2 = new XRPictureBox();
			this.xrPictureBox1 = new XRPictureBox();
			this.lcaddress = new XRLabel();
			this.lccin = new XRLabel();
			this.lccompany = new XRLabel();
			this.lccompanyname = new XRLabel();
			this.lccorraddress = new XRLabel();
			this.lcd = new XRLabel();
			this.lcdate = new XRLabel();
			this.lcfirmcontact = new XRLabel();
			this.lcfy = new XRLabel();
			this.lclrr = new XRLabel();
			this.lcmaster = new XRLabel();
			this.lcpager = new XRLabel();
			this.lcsebino = new XRLabel();
			this.lcsebiurl = new XRLabel();
			this.lct = new XRLabel();
			this.lctime = new XRLabel();
			this.xrF_F1 = new XRLabel();
			this.xrF_F2 = new XRLabel();
			this.xrF_F3 = new XRLabel();
			this.xrF_F4 = new XRLabel();
			this.xrF_F5 = new XRLabel();
			this.xrF_F6 = new XRLabel();
			this.xrLabel115 = new XRLabel();
			this.xrLabel116 = new XRLabel();
			this.xrLabel118 = new XRLabel();
			this.xrLabel119 = new XRLabel();
			this.xrLabel121 = new XRLabel();
			this.xrLabel123 = new XRLabel();
			this.xrLabel125 = new XRLabel();
			this.xrLabel127 = new XRLabel();
			this.xrLabel129 = new XRLabel();
			this.xrLabel131 = new XRLabel();
			this.xrLabel133 = new XRLabel();
			this.Rpfilename = new XRLabel();
			this.xrTableCell1 = new XRTableCell();
			this.xrTableCell120 = new XRTableCell();
			this.xrTableCell13 = new XRTableCell();
			this.xrTableCell130 = new XRTableCell();
			this.xrTableCell132 = new XRTableCell();
			this.xrTableCell134 = new XRTableCell();
			this.xrTableCell140 = new XRTableCell();
			this.xrTableCell141 = new XRTableCell();
			this.xrTableCell143 = new XRTableCell();
			this.xrTableCell17 = new XRTableCell();
			this.xrTableCell21 = new XRTableCell();
			this.xrTableCell25 = new XRTableCell();
			this.xrTableCell29 = new XRTableCell();
			this.xrTableCell33 = new XRTableCell();
			this.xrTableCell37 = new XRTableCell();
			this.xrTableCell41 = new XRTableCell();
			this.xrTableCell44 = new XRTableCell();
			this.xrTableCell45 = new XRTableCell();
			this.xrTableCell49 = new XRTableCell();
			this.xrTableCell5 = new XRTableCell();
			this.xrTableCell50 = new XRTableCell();
			this.xrTableCell53 = new XRTableCell();
			this.xrTableCell57 = new XRTableCell();
			this.xrTableCell61 = new XRTableCell();
			this.xrTableCell65 = new XRTableCell();
			this.xrTableCell69 = new XRTableCell();
			this.xrTableCell73 = new XRTableCell();
			this.xrTableCell77 = new XRTableCell();
			this.xrTableCell81 = new XRTableCell();
			this.xrTableCell9 = new XRTableCell();
			XRTableRow loRow = new XRTableRow();
			loRow.Cells.AddRange(new XRTableCell[] {
				this.xrTableCell1, this.xrTableCell120, this.xrTableCell13, this.xrTableCell130, this.xrTableCell132, this.xrTableCell134, this.xrTableCell140, this.xrTableCell141,
				this.xrTableCell143, this.xrTableCell17, this.xrTableCell21, this.xrTableCell25, this.xrTableCell29, this.xrTableCell33, this.xrTableCell37, this.xrTableCell41,
				this.xrTableCell44, this.xrTableCell45, this.xrTableCell49, this.xrTableCell5, this.xrTableCell50, this.xrTableCell53, this.xrTableCell57, this.xrTableCell61,
				this.xrTableCell65, this.xrTableCell69, this.xrTableCell73, this.xrTableCell77, this.xrTableCell81, this.xrTableCell9 });
			XRTable loTable = new XRTable { WidthF = 650F, HeightF = 23F };
			loTable.Rows.Add(loRow);
			this.PageHeader.Controls.AddRange(new XRControl[] {
				this.lclogo, this.picLogo, this.picLogo2, this.xrPictureBox1,
				this.lcaddress, this.lccin, this.lccompany, this.lccompanyname, this.lccorraddress, this.lcd, this.lcdate, this.lcfirmcontact,
				this.lcfy, this.lclrr, this.lcmaster, this.lcpager, this.lcsebino, this.lcsebiurl, this.lct, this.lctime,
				this.xrF_F1, this.xrF_F2, this.xrF_F3, this.xrF_F4, this.xrF_F5, this.xrF_F6, this.xrLabel115, this.xrLabel116,
				this.xrLabel118, this.xrLabel119, this.xrLabel121, this.xrLabel123, this.xrLabel125, this.xrLabel127, this.xrLabel129, this.xrLabel131,
				this.xrLabel133, this.Rpfilename, this.xrPageInfo2 });
			float lnTop = ReportLayoutFill.StackControls(this.PageHeader);
			this.PageHeader.Controls.Add(loTable);
			loTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, lnTop);
			foreach (DetailReportBand loBand in new[] { this.DetailReport, this.DetailReport1, this.DetailReport2, this.DetailReport3 })
				loBand.Bands.Add(new DetailBand());
			this.Bands.AddRange(new Band[] { this.TopMargin, this.PageHeader, this.Detail, this.DetailReport, this.DetailReport1, this.DetailReport2, this.DetailReport3, this.BottomMargin });
			this.Parameters.Add(this.Rppark);
			foreach (string lcName in new[] { "Fixed_Header_MTF", "MFilesCompanyName", "Parameter8", "PARAM" })
				this.Parameters.Add(new Parameter { Name = lcName });
		}
	}
}
