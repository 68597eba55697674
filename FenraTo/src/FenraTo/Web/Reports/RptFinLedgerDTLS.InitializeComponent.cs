/*
 * Lays out the detailed ledger report and its per-account summary subreport. Alias properties give
 * the other pieces of this partial class their own names for the user, logo stream, images and
 * status list held in fields elsewhere, so every alias reads the same storage as its field. The
 * data-source event forwards to the shared handler, and InitializeComponent builds the bands, one
 * detail table row and the named parameters.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Model;

namespace FenraTo.Web.Reports {
	public partial class RptFinLedgerDTLS {
		// Names the other pieces use for fields RptFinLedgerDTLS.cs holds.
		private modUser c4d0ff5ecbfc7bbf79a3dea8615a014f2 { get => objUser; set => objUser = value; }
		private modUser SessionVariables => objUser;
		private List<Model.MainReport.AdsReportImage> AdsLogo => reportImages;
		private Image defaultLogo => headerImage;
		/// <summary>
		/// This setter and contractLogoStream write one field, so a stream assigned here is what
		/// lcClientLogo returns and what PrepareReportLogo treats as already loaded.
		/// </summary>
		private MemoryStream cfbc68893ebf378e7f135321f30562eb7 { get => contractLogoStream; set => contractLogoStream = value; }
		private MemoryStream lcClientLogo => contractLogoStream;
		private List<ReportStatus> reportStatusEntries { get => reportStatusList; set => reportStatusList = value; }
		private PDFGenerated ce31033bd53cd1185b9234a823b55687f;
		private string lcAccountCode;

		private void RptFinLedgerDTLS_DataSourceDemanded(object sender, System.EventArgs e) {
			FinLedgerDTLS_DataSourceDemanded(sender, e);
		}

		/// <summary>The firm's contract logo, read once, as the parameterless constructor does.</summary>
		private void PrepareReportLogo() {
			// Skips the lookup once a stream is present, so repeated calls load it only once; with
			// no user the stream stays null.
			if (contractLogoStream == null && objUser != null)
				contractLogoStream = new BLL.bllContracts(objUser).GetContractLogo(objUser.FirmNumber, objUser.FinancialYear, ref strContractLogoName);
		}

		private XRPictureBox xrPbTopClientLogo, xrPbImage;
		private XRLabel AccountCode, xrLabel98, xrTotalDr;
		private XRTableCell ctbImage, xrBalTotalCr, xrBalTotalDr, xrgrpBalCr, xrgrpBalDr;
		private XRTable xrTable13;
		private XRPageBreak xrPageBreak2;
		private XRSubreport xrSUB_RgStatemen;
		private DetailReportBand xrSUBLActSummary, xrSUB_RgScripSumm, cbGroupCharge;
		private GroupHeaderBand xrCustomerGroup, areaHeading, PageBreakArea;
		private GroupFooterBand groupFooterBand1, sumaryArea;
		private Parameter ccece819277272959676005d525cfbe8b, pcShowAreaWise, txtDataSet;

		/// <summary>
		/// Designer half in its plainest form: the bands, the controls the report's code sets or
		/// reads, and the parameters the code reads.
		/// </summary>
		private void InitializeComponent() {
			this.GroupHeader2 = new GroupHeaderBand();
			this.ctxtComplianceOfficer = new XRLabel();
			this.xrLabel5 = new XRLabel();
			this.ctxtCompanyName = new XRLabel();
			this.xrLabel56 = new XRLabel();
			this.xrLabel58 = new XRLabel();
			this.xrLabel57 = new XRLabel();
			this.PageFooter = new PageFooterBand();
			this.xrLabel42 = new XRLabel();
			this.xrPageInfo8 = new XRPageInfo();
			this.xrLabel40 = new XRLabel();
			this.xrPageInfo9 = new XRPageInfo();
			this.xrLabel50 = new XRLabel();
			this.xrPageInfo7 = new XRPageInfo();
			this.xrLabel41 = new XRLabel();
			this.xrLabel43 = new XRLabel();
			this.ctxtComplianceContact = new XRLabel();
			this.xrLabel37 = new XRLabel();
			this.ctxtComplianceEmail = new XRLabel();
			this.ctxtFooterLine3 = new XRLabel();
			this.ctxtFooterLine1 = new XRLabel();
			this.ctxtFooterLine2 = new XRLabel();
			this.ctxtFooterLine5 = new XRLabel();
			this.ctxtFooterLine4 = new XRLabel();
			this.xrLabel38 = new XRLabel();
			this.xrLabel9 = new XRLabel();
			this.ctxtSpecialMessage = new XRLabel();
			this.ctxtFooterLine13 = new XRLabel();
			this.ctxtFooterLine12 = new XRLabel();
			this.ctxtFooterLine11 = new XRLabel();
			this.ctxtFooterLine9 = new XRLabel();
			this.ctxtFooterLine10 = new XRLabel();
			this.ctxtFooterLine8 = new XRLabel();
			this.ctxtFooterLine7 = new XRLabel();
			this.ctxtFooterLine6 = new XRLabel();
			this.ctxtFooterLine14 = new XRLabel();
			this.ctxtFooterLine15 = new XRLabel();
			this.xrLabel18 = new XRLabel();
			this.xrLabel29 = new XRLabel();
			this.xrLabel24 = new XRLabel();
			this.GroupFooter2 = new GroupFooterBand();
			this.xrLabel47 = new XRLabel();
			this.xrPageInfo4 = new XRPageInfo();
			this.xrSubreport2 = new XRSubreport();
			this.ctxtMobileNo = new XRLabel();
			this.ctxtEmailID = new XRLabel();
			this.xrLabel122 = new XRLabel();
			this.xrLabel73 = new XRLabel();
			this.xrLabel71 = new XRLabel();
			this.prmLedger = new Parameter();
			this.cell7 = new XRTableCell();
			this.cell8 = new XRTableCell();
			this.xrTableCell12 = new XRTableCell();
			this.dtlBalanceForTheDay = new XRTableCell();
			this.dtlCr = new XRTableCell();
			this.dtlDr = new XRTableCell();
			this.xrTableCell18 = new XRTableCell();
			this.xrTableCell17 = new XRTableCell();
			this.xrTableCell15 = new XRTableCell();
			this.prmDPConf = new Parameter();
			this.xrPictureBox1 = new XRPictureBox();
			this.TopMarginLine = new XRLine();
			this.BottomMarginLine = new XRLine();
			this.cell9 = new XRTableCell();
			this.cell10 = new XRTableCell();
			this.xrPbTopClientLogo = new XRPictureBox();
			this.xrPbImage = new XRPictureBox();
			this.AccountCode = new XRLabel();
			this.xrLabel98 = new XRLabel();
			this.xrTotalDr = new XRLabel();
			this.ctbImage = new XRTableCell();
			this.xrBalTotalCr = new XRTableCell();
			this.xrBalTotalDr = new XRTableCell();
			this.xrgrpBalCr = new XRTableCell();
			this.xrgrpBalDr = new XRTableCell();
			this.xrTable13 = new XRTable();
			this.xrPageBreak2 = new XRPageBreak();
			this.xrSUB_RgStatemen = new XRSubreport();
			this.xrSUBLActSummary = new DetailReportBand();
			this.xrSUB_RgScripSumm = new DetailReportBand();
			this.cbGroupCharge = new DetailReportBand();
			this.xrCustomerGroup = new GroupHeaderBand();
			this.areaHeading = new GroupHeaderBand();
			this.PageBreakArea = new GroupHeaderBand();
			this.groupFooterBand1 = new GroupFooterBand();
			this.sumaryArea = new GroupFooterBand();
			this.ccece819277272959676005d525cfbe8b = new Parameter();
			this.pcShowAreaWise = new Parameter();
			this.txtDataSet = new Parameter();
			this.Detail = new DetailBand();
			this.TopMargin = new TopMarginBand();
			this.BottomMargin = new BottomMarginBand();
			ReportHeaderBand loHeader = new ReportHeaderBand();
			XRTableRow loRow = new XRTableRow();
			loRow.Cells.AddRange(new XRTableCell[] {
				this.cell7, this.cell8, this.xrTableCell12, this.dtlBalanceForTheDay, this.dtlCr, this.dtlDr,
				this.xrTableCell18, this.xrTableCell17, this.xrTableCell15, this.cell9, this.cell10, this.ctbImage,
				this.xrBalTotalCr, this.xrBalTotalDr, this.xrgrpBalCr, this.xrgrpBalDr });
			this.xrTable13.Rows.Add(loRow);
			this.xrTable13.SizeF = new SizeF(650F, 23F);
			this.Detail.Controls.Add(this.xrTable13);
			loHeader.Controls.AddRange(new XRControl[] {
				this.ctxtComplianceOfficer, this.xrLabel5, this.ctxtCompanyName, this.xrLabel56, this.xrLabel58, this.xrLabel57,
				this.xrLabel42, this.xrPageInfo8, this.xrLabel40, this.xrPageInfo9, this.xrLabel50, this.xrPageInfo7,
				this.xrLabel41, this.xrLabel43, this.ctxtComplianceContact, this.xrLabel37, this.ctxtComplianceEmail, this.ctxtFooterLine3,
				this.ctxtFooterLine1, this.ctxtFooterLine2, this.ctxtFooterLine5, this.ctxtFooterLine4, this.xrLabel38, this.xrLabel9,
				this.ctxtSpecialMessage, this.ctxtFooterLine13, this.ctxtFooterLine12, this.ctxtFooterLine11, this.ctxtFooterLine9, this.ctxtFooterLine10,
				this.ctxtFooterLine8, this.ctxtFooterLine7, this.ctxtFooterLine6, this.ctxtFooterLine14, this.ctxtFooterLine15, this.xrLabel18,
				this.xrLabel29, this.xrLabel24, this.xrLabel47, this.xrPageInfo4, this.ctxtMobileNo, this.ctxtEmailID,
				this.xrLabel122, this.xrLabel73, this.xrLabel71, this.xrPictureBox1, this.TopMarginLine, this.BottomMarginLine,
				this.xrPbTopClientLogo, this.xrPbImage, this.AccountCode, this.xrLabel98, this.xrTotalDr, this.xrPageBreak2 });
			ReportLayoutFill.StackControls(loHeader);
			loHeader.Controls.AddRange(new XRControl[] { this.xrSubreport2, this.xrSUB_RgStatemen });
			foreach (DetailReportBand loBand in new[] { this.xrSUBLActSummary, this.xrSUB_RgScripSumm, this.cbGroupCharge })
				loBand.Bands.Add(new DetailBand());
			this.Bands.AddRange(new Band[] { this.TopMargin, loHeader, this.GroupHeader2, this.PageFooter, this.GroupFooter2, this.xrCustomerGroup, this.areaHeading,
				this.PageBreakArea, this.groupFooterBand1, this.sumaryArea,
				this.Detail, this.xrSUBLActSummary, this.xrSUB_RgScripSumm, this.cbGroupCharge, this.BottomMargin });
			this.prmLedger.Name = "prmLedger";
			this.prmDPConf.Name = "prmDPConf";
			this.ccece819277272959676005d525cfbe8b.Name = "ccece819277272959676005d525cfbe8b";
			this.pcShowAreaWise.Name = "pcShowAreaWise";
			this.txtDataSet.Name = "txtDataSet";
			// The code reads the first five by name; ReportProgressDuplexService.LedgerPdf fills the others.
			foreach (string lcName in new[] { "Export", "PCompanyPanNumber", "ShowAllCust", "ToDate", "pcSpecialMessage", "Building", "DetailReport",
				"Developer", "FromDate", "GridFilter", "HideFrom", "HideTo", "Manager", "OwnerInformation", "Sortby", "SubReport", "fiscalYear", "pThu" })
				this.Parameters.Add(new Parameter { Name = lcName });
			this.Parameters.AddRange(new Parameter[] { this.prmLedger, this.prmDPConf, this.ccece819277272959676005d525cfbe8b, this.pcShowAreaWise, this.txtDataSet });
		}
	}

	/// <summary>
	/// Statement summary printed per account inside RptFinLedgerDTLS (its rows come from the ledger's
	/// sixth table, set as DataSource by RptFinLedgerDTLS.xrSub_BeforePrint).
	/// </summary>
	public partial class RptFinLedgerSUMM : SolvoRa.Report.ReportBase {
		/// <summary>
		/// Gives the subreport one detail band, so the rows of its DataSource have a band to print
		/// in.
		/// </summary>
		public RptFinLedgerSUMM() {
			Bands.Add(new DetailBand());
		}
	}
}
