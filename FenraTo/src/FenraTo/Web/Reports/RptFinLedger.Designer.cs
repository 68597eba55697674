using System.Collections.Generic;
using System.Drawing;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Model;

namespace FenraTo.Web.Reports {
	public partial class RptFinLedger {
		// Names the other pieces use for fields RptFinLedger.cs holds.
		private modUser Evy => loLogin;
		private modUser c4d0ff5ecbfc7bbf79a3dea8615a014f2 => loLogin;
		private List<ReportStatus> reportStatusEntries { get => lstReportStatus; set => lstReportStatus = value; }
		private PDFGenerated ce31033bd53cd1185b9234a823b55687f => PDFGenerates;
		private List<Model.MainReport.AdsReportImage> grouping_params { get => loAdsRptImg; set => loAdsRptImg = value; }
		private MemoryStream firmLogo => memLogo;
		private Image modifiedFirmLogo => ImageReport;
		private System.Data.DataSet Dematcon { get => moDemat; set => moDemat = value; }
		private MemoryStream dematDatabase { get => memLogo; set => memLogo = value; }
		private Image orgImage;
		private Image resizedImage;

		private XRPictureBox picBrandLogo, imgLogo, picSwachBharat, picICAILogo, xrAddPicture_1;
		private XRLabel xrSpecialMsg, closeBalHeading, closeBalNoHeading, SummaryClosingBalance, LedgerClosingBalance,
			Statement_cls_Bal, Statement_cls_Bal_1, lblVoucherCreatedBy, lblRunningCreditTotal, lblRunningDebitTotal,
			txtDrAmount, txtCrAmount, CashHeading;
		private XRTableCell cellCreditTotal, cellDebitTotal, clientCodeCell;
		private XRTable tblCloseBalance;
		private XRLine xrLine15;
		private XRSubreport subreport, SubreportSummary;
		private DetailReportBand subReportInvoiceMatching, subReportBillReference;
		private GroupHeaderBand GroupVoucher, GroupReferenceSummary, GroupReferenceSummary2, grpHeaderSubRptRecon;
		private DetailReportBand ledgerBand;
		private Parameter ClosingBalanceParam, ParamCompanyName, ParamShowSummaryOnly, cboFileList, cclcode_nocrdrlen, ccece819277272959676005d525cfbe8b;

		private void OnDataSourceDemanded(object sender, System.EventArgs e) {
			AttachDatasource();
		}

		/// <summary>
		/// Run date and time shown as the user's settings say (xrLabel20_BeforePrint).
		/// </summary>
		private void ReportParameterSetup() {
			if (loLogin != null)
				xrLabel20_BeforePrint();
		}

		/// <summary>
		/// Designer half in its plainest form: the bands, the controls the report's code sets or
		/// reads, and the parameters the code reads and the services fill.
		/// </summary>
		private void InitializeComponent() {
			this.Detail = new DetailBand();
			this.TopMargin = new TopMarginBand();
			this.BottomMargin = new BottomMarginBand();
			this.ReportHeader = new ReportHeaderBand();
			this.GroupHeader1 = new GroupHeaderBand();
			this.GroupHeader2 = new GroupHeaderBand();
			this.GroupFooter1 = new GroupFooterBand();
			this.ctxtComplianceOfficer = new XRLabel();
			this.lblCrAmount = new XRLabel();
			this.lblDrAmount = new XRLabel();
			this.ctxtCompanyName = new XRLabel();
			this.xrLabel56 = new XRLabel();
			this.xrLabel58 = new XRLabel();
			this.xrLabel57 = new XRLabel();
			this.xrLabel42 = new XRLabel();
			this.xrPageInfo8 = new XRPageInfo();
			this.xrLabel40 = new XRLabel();
			this.xrPageInfo9 = new XRPageInfo();
			this.xrLabel50 = new XRLabel();
			this.xrPageInfo7 = new XRPageInfo();
			this.xrLabel41 = new XRLabel();
			this.xrLabel43 = new XRLabel();
			this.GroupFooter2 = new GroupFooterBand();
			this.ctxtComplianceContact = new XRLabel();
			this.ctxtComplianceEmail = new XRLabel();
			this.ctxtFooterLine3 = new XRLabel();
			this.ctxtFooterLine1 = new XRLabel();
			this.ctxtFooterLine2 = new XRLabel();
			this.ctxtFooterLine5 = new XRLabel();
			this.ctxtFooterLine4 = new XRLabel();
			this.txtPinCode = new XRLabel();
			this.txtAdd1 = new XRLabel();
			this.txtAdd2 = new XRLabel();
			this.txtCountry = new XRLabel();
			this.txtAdd3 = new XRLabel();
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
			this.xrLabel25 = new XRLabel();
			this.xrLabel46 = new XRLabel();
			this.xrPageInfo4 = new XRPageInfo();
			this.xrPageInfo5 = new XRPageInfo();
			this.xrLabel49 = new XRLabel();
			this.xrPageInfo6 = new XRPageInfo();
			this.xrLabel122 = new XRLabel();
			this.ctxtEmailID = new XRLabel();
			this.ctxtMobileNo = new XRLabel();
			this.xrLabel71 = new XRLabel();
			this.xrLabel73 = new XRLabel();
			this.xrLabel75 = new XRLabel();
			this.xrLabel76 = new XRLabel();
			this.xrLine10 = new XRLine();
			this.picBrandLogo = new XRPictureBox();
			this.imgLogo = new XRPictureBox();
			this.picSwachBharat = new XRPictureBox();
			this.picICAILogo = new XRPictureBox();
			this.xrAddPicture_1 = new XRPictureBox();
			this.xrSpecialMsg = new XRLabel();
			this.closeBalHeading = new XRLabel();
			this.closeBalNoHeading = new XRLabel();
			this.SummaryClosingBalance = new XRLabel();
			this.LedgerClosingBalance = new XRLabel();
			this.Statement_cls_Bal = new XRLabel();
			this.Statement_cls_Bal_1 = new XRLabel();
			this.lblVoucherCreatedBy = new XRLabel();
			this.lblRunningCreditTotal = new XRLabel();
			this.lblRunningDebitTotal = new XRLabel();
			this.txtDrAmount = new XRLabel();
			this.txtCrAmount = new XRLabel();
			this.CashHeading = new XRLabel();
			this.cellCreditTotal = new XRTableCell();
			this.cellDebitTotal = new XRTableCell();
			this.clientCodeCell = new XRTableCell();
			this.tblCloseBalance = new XRTable();
			this.xrLine15 = new XRLine();
			this.subreport = new XRSubreport();
			this.subReportInvoiceMatching = new DetailReportBand();
			this.subReportBillReference = new DetailReportBand();
			this.SubreportSummary = new XRSubreport();
			this.GroupVoucher = new GroupHeaderBand();
			this.GroupReferenceSummary = new GroupHeaderBand();
			this.GroupReferenceSummary2 = new GroupHeaderBand();
			this.grpHeaderSubRptRecon = new GroupHeaderBand();
			this.ledgerBand = new DetailReportBand();
			this.ClosingBalanceParam = new DevExpress.XtraReports.Parameters.Parameter();
			this.ParamCompanyName = new DevExpress.XtraReports.Parameters.Parameter();
			this.ParamShowSummaryOnly = new DevExpress.XtraReports.Parameters.Parameter();
			this.cboFileList = new DevExpress.XtraReports.Parameters.Parameter();
			this.cclcode_nocrdrlen = new DevExpress.XtraReports.Parameters.Parameter();
			XRTableRow loCloseRow = new XRTableRow();
			this.components = new System.ComponentModel.Container();
			loCloseRow.Cells.AddRange(new XRTableCell[] { this.clientCodeCell, this.cellDebitTotal, this.cellCreditTotal });
			this.tblCloseBalance.Rows.Add(loCloseRow);
			this.ReportHeader.Controls.AddRange(new XRControl[] {
				this.ctxtComplianceOfficer, this.lblCrAmount, this.lblDrAmount, this.ctxtCompanyName, this.xrLabel56, this.xrLabel58, this.xrLabel57, this.xrLabel42,
				this.xrPageInfo8, this.xrLabel40, this.xrPageInfo9, this.xrLabel50, this.xrPageInfo7, this.xrLabel41, this.xrLabel43, this.ctxtComplianceContact,
				this.ctxtComplianceEmail, this.ctxtFooterLine3, this.ctxtFooterLine1, this.ctxtFooterLine2, this.ctxtFooterLine5, this.ctxtFooterLine4, this.txtPinCode, this.txtAdd1,
				this.txtAdd2, this.txtCountry, this.txtAdd3, this.xrLabel9, this.ctxtSpecialMessage, this.ctxtFooterLine13, this.ctxtFooterLine12, this.ctxtFooterLine11,
				this.ctxtFooterLine9, this.ctxtFooterLine10, this.ctxtFooterLine8, this.ctxtFooterLine7, this.ctxtFooterLine6, this.ctxtFooterLine14, this.ctxtFooterLine15, this.xrLabel18,
				this.xrLabel29, this.xrLabel24, this.xrLabel25, this.xrLabel46, this.xrPageInfo4, this.xrPageInfo5, this.xrLabel49, this.xrPageInfo6,
				this.xrLabel122, this.ctxtEmailID, this.ctxtMobileNo, this.xrLabel71, this.xrLabel73, this.xrLabel75, this.xrLabel76, this.xrLine10,
				this.picBrandLogo, this.imgLogo, this.picSwachBharat, this.picICAILogo, this.xrAddPicture_1, this.xrSpecialMsg, this.closeBalHeading, this.closeBalNoHeading,
				this.SummaryClosingBalance, this.LedgerClosingBalance, this.Statement_cls_Bal, this.Statement_cls_Bal_1, this.lblVoucherCreatedBy, this.lblRunningCreditTotal, this.lblRunningDebitTotal, this.txtDrAmount,
				this.txtCrAmount, this.CashHeading, this.xrLine15 });
			ReportLayoutFill.StackControls(this.ReportHeader);
			this.GroupFooter1.Controls.Add(this.tblCloseBalance);
			this.GroupReferenceSummary.Controls.Add(this.SubreportSummary);
			this.GroupFooter2.Controls.Add(this.subreport);
			this.ledgerBand.Bands.Add(new DetailBand());
			this.subReportInvoiceMatching.Bands.Add(new DetailBand());
			this.subReportBillReference.Bands.Add(new DetailBand());
			this.Bands.AddRange(new Band[] { this.TopMargin, this.ReportHeader, this.GroupHeader1, this.GroupHeader2, this.GroupFooter1, this.GroupFooter2, this.GroupVoucher, this.GroupReferenceSummary, this.GroupReferenceSummary2, this.grpHeaderSubRptRecon, this.ledgerBand, this.subReportInvoiceMatching, this.subReportBillReference, this.Detail, this.BottomMargin });
			this.ClosingBalanceParam.Name = "ClosingBalanceParam";
			this.ParamCompanyName.Name = "ParamCompanyName";
			this.ParamShowSummaryOnly.Name = "ParamShowSummaryOnly";
			this.cboFileList.Name = "cboFileList";
			this.cclcode_nocrdrlen.Name = "cclcode_nocrdrlen";
			foreach (string lcName in new[] { "ParamIsOpening", "ParamIsCompanyNamePrint", "ParamSpecialMessage", "ParamIsVoucherTracked",
				"CCLCODE", "CFROMDATE", "CTODATE", "CLANGCODE", "CSTAMP", "CLBCODE", "CBRANCHCODE", "CHEADERIDNO", "CPRINT",
				// MyService.ExportFinancialReport fills these:
				"CompanyName", "TransDate", "Date_From", "Date_To", "LedgerType", "Address", "SebiRegNo", "ShowDate", "CIN",
				"IsShowPageNumber", "IsPrintShowFirmDetails", "Headertext",
				// MyService.FinancialStatementShareIO.svc fills these:
				"Parameter1", "pFinanYear", "s_date", "e_date", "psubtitle", "p_address", "lbsebinum", "year", "f46", "f1f",
				"p_shownoopenbal", "AngleBut", "p_wtfrhdr" })
				this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = lcName });
			this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.ClosingBalanceParam, this.ParamCompanyName, this.ParamShowSummaryOnly, this.cboFileList, this.cclcode_nocrdrlen });
		}
	}
}
