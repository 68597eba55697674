using System.ComponentModel;
using System.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports {
	public partial class RptWeeklyLedger {
		/// <summary>The session user's firm and licence numbers, as numbers (the code compares them to numbers).</summary>
		private sealed class SessionFirm {
			public int FirmNumber;
			public int lcLicVal;
		}
		private SessionFirm Engine {
			get {
				int lnFirm, lnLic;
				int.TryParse(mocurrentUser?.FirmNumber, out lnFirm);
				int.TryParse(mocurrentUser?.lcLicVal, out lnLic);
				return new SessionFirm { FirmNumber = lnFirm, lcLicVal = lnLic };
			}
		}
		// Names the other pieces use for fields RptWeeklyLedger.cs / RptWeeklyLedger.Setup.cs hold.
		private Model.modUser moUser => mocurrentUser;
		private DataTable moRptLogo => tblLogo;
		private PageHeaderBand PageHeader => pageHeader;
		private ReportHeaderBand ReportHeader => reportHeader;
		private PageFooterBand PageFooter => pageFooter;
		private GroupHeaderBand GroupHeader1 => groupHeader1;
		private GroupHeaderBand GroupHeader2 => groupHeader2;
		private DetailReportBand DetailReport1 => detailReport1;
		private DetailBand DetailBand => detail;
		private void AddFooter() { ShowTimeStamp(); }
		private void ApplyFooterSettings() { BindHeaderAndFooter(); }

		private PDFGenerated ce31033bd53cd1185b9234a823b55687f;
		private byte[] bytes, bytes_firm, ParentLogo, StatementLogo;
		private ReportFooterBand ReportFooter;
		private DetailReportBand DetailReportSummary, DetailReportInternal;
		private XRPictureBox xrPictureBox1, xrPictureBox2, xrPictureBox3, c88cceeb509bc1b3f2167ffbb57b0bd4d;
		private XRSubreport xrSubreport1, xrSubreport2;
		private XRLabel Client, Firm, ctxtFooter9, xrcWeeklyLedger, c92de5cf04e72e5fa7491ba4884eb7ed3, cd6b786fa970c9e0a906dcc7e2072fa66,
			cc173b3097dc464c9ca52384dcff95a5f, c1c1250afd712c0b3b4e9b4d9457272d7, c52e4ae5ccaedad62525b1d1efb2733e1,
			c8c3e68caa5d556776f74448d2fd06e98, ca59b5a1ea899e5d9e9a35c8191ed04c5, ccb43f057ce1072df24070ac47f6e9af8;
		private XRTableCell ctxtRate, ctxtRateCredit, ctxtRateDC, ctxtRateDebit, xrcCrAmount, xrcCrAmount2, xrcCrBal, xrcCrBal2,
			xrcDrAmount, xrcDrAmount2, xrcDrBal, xrcDrBal2, cd2b00c3816dca2fb8c269ba6f7893e08, c3290b2dfa988c1fdae44bdaa003befd8,
			c3cf63a52190898fae4b688b54a636479, ccc6a860461d879cd17818a98b61d12ad, c8dcf07dcf3fa0a77751eb6e1070430c0,
			c49a443ac233bf6ec5f7139e5b90386df, cc8a4575c142382bb00b8cb4c83353346, cf82c9c8227838fb7273e4374233b3561,
			ced7b1e4bffc2eda3fc5d7dbeefea0068, c3a1a54e09d0ece727aebb1eef9a0105b, c264028115bd34f4b3c6d3704e5a0fdbf,
			cf2a921093c6caab8458f4acf84186286, c23953b8994f5ced7ad104c9693dc3149, cef6b6e3fd02610bb242d8765f3ab14a7;
		private Parameter Bill_No, Dateto, XmlFilePath, cFromDate, cToDate, hideleftzero, pcCompanyName, pcDetail, c8aeb1a41c84454c0842b81258e8fa6d9;

		/// <summary>
		/// Designer half in its plainest form: the bands, the controls the report's code sets or
		/// reads, and the parameters the code reads and the service fills.
		/// </summary>
		private void InitializeComponent() {
			this.detail = new DetailBand();
			this.pageHeader = new PageHeaderBand();
			this.groupHeader1 = new GroupHeaderBand();
			this.detailReport1 = new DetailReportBand();
			this.groupHeader2 = new GroupHeaderBand();
			this.reportHeader = new ReportHeaderBand();
			this.ctxtComplianceOfficer = new XRLabel();
			this.lblConfirmationofAccounts = new XRLabel();
			this.lblDearSir = new XRLabel();
			this.ctxtCompanyName = new XRLabel();
			this.ctxtAddress1 = new XRLabel();
			this.ctxtAddress3 = new XRLabel();
			this.ctxtCityPincode = new XRLabel();
			this.ctxtAddress2 = new XRLabel();
			this.xrLabel55 = new XRLabel();
			this.xrLabel54 = new XRLabel();
			this.xrLabel56 = new XRLabel();
			this.xrLabel58 = new XRLabel();
			this.xrLabel57 = new XRLabel();
			this.xrLabel34 = new XRLabel();
			this.pageFooter = new PageFooterBand();
			this.xrLabel42 = new XRLabel();
			this.xrPageInfo8 = new XRPageInfo();
			this.xrLabel40 = new XRLabel();
			this.xrPageInfo9 = new XRPageInfo();
			this.xrLabel50 = new XRLabel();
			this.xrPageInfo7 = new XRPageInfo();
			this.xrLabel41 = new XRLabel();
			this.xrLabel43 = new XRLabel();
			this.xrTxtFromDate = new XRLabel();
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
			this.xrPageInfo4 = new XRPageInfo();
			this.xrLabel122 = new XRLabel();
			this.ctxtEmailID = new XRLabel();
			this.ctxtMobileNo = new XRLabel();
			this.xrLabel71 = new XRLabel();
			this.xrLabel73 = new XRLabel();
			this.xrLabel108 = new XRLabel();
			this.xrLabel111 = new XRLabel();
			this.xrLabel106 = new XRLabel();
			this.xrLabel91 = new XRLabel();
			this.ReportFooter = new ReportFooterBand();
			this.DetailReportSummary = new DetailReportBand();
			this.DetailReportInternal = new DetailReportBand();
			this.xrPictureBox1 = new XRPictureBox();
			this.xrPictureBox2 = new XRPictureBox();
			this.xrPictureBox3 = new XRPictureBox();
			this.c88cceeb509bc1b3f2167ffbb57b0bd4d = new XRPictureBox();
			this.xrSubreport1 = new XRSubreport();
			this.xrSubreport2 = new XRSubreport();
			this.Client = new XRLabel();
			this.Firm = new XRLabel();
			this.ctxtFooter9 = new XRLabel();
			this.xrcWeeklyLedger = new XRLabel();
			this.c92de5cf04e72e5fa7491ba4884eb7ed3 = new XRLabel();
			this.cd6b786fa970c9e0a906dcc7e2072fa66 = new XRLabel();
			this.cc173b3097dc464c9ca52384dcff95a5f = new XRLabel();
			this.c1c1250afd712c0b3b4e9b4d9457272d7 = new XRLabel();
			this.c52e4ae5ccaedad62525b1d1efb2733e1 = new XRLabel();
			this.c8c3e68caa5d556776f74448d2fd06e98 = new XRLabel();
			this.ca59b5a1ea899e5d9e9a35c8191ed04c5 = new XRLabel();
			this.ccb43f057ce1072df24070ac47f6e9af8 = new XRLabel();
			this.ctxtRate = new XRTableCell();
			this.ctxtRateCredit = new XRTableCell();
			this.ctxtRateDC = new XRTableCell();
			this.ctxtRateDebit = new XRTableCell();
			this.xrcCrAmount = new XRTableCell();
			this.xrcCrAmount2 = new XRTableCell();
			this.xrcCrBal = new XRTableCell();
			this.xrcCrBal2 = new XRTableCell();
			this.xrcDrAmount = new XRTableCell();
			this.xrcDrAmount2 = new XRTableCell();
			this.xrcDrBal = new XRTableCell();
			this.xrcDrBal2 = new XRTableCell();
			this.cd2b00c3816dca2fb8c269ba6f7893e08 = new XRTableCell();
			this.c3290b2dfa988c1fdae44bdaa003befd8 = new XRTableCell();
			this.c3cf63a52190898fae4b688b54a636479 = new XRTableCell();
			this.ccc6a860461d879cd17818a98b61d12ad = new XRTableCell();
			this.c8dcf07dcf3fa0a77751eb6e1070430c0 = new XRTableCell();
			this.c49a443ac233bf6ec5f7139e5b90386df = new XRTableCell();
			this.cc8a4575c142382bb00b8cb4c83353346 = new XRTableCell();
			this.cf82c9c8227838fb7273e4374233b3561 = new XRTableCell();
			this.ced7b1e4bffc2eda3fc5d7dbeefea0068 = new XRTableCell();
			this.c3a1a54e09d0ece727aebb1eef9a0105b = new XRTableCell();
			this.c264028115bd34f4b3c6d3704e5a0fdbf = new XRTableCell();
			this.cf2a921093c6caab8458f4acf84186286 = new XRTableCell();
			this.c23953b8994f5ced7ad104c9693dc3149 = new XRTableCell();
			this.cef6b6e3fd02610bb242d8765f3ab14a7 = new XRTableCell();
			this.Bill_No = new Parameter();
			this.Dateto = new Parameter();
			this.XmlFilePath = new Parameter();
			this.cFromDate = new Parameter();
			this.cToDate = new Parameter();
			this.hideleftzero = new Parameter();
			this.pcCompanyName = new Parameter();
			this.pcDetail = new Parameter();
			this.c8aeb1a41c84454c0842b81258e8fa6d9 = new Parameter();
			this.topMargin = new TopMarginBand();
			this.bottomMargin = new BottomMarginBand();
			this.components = new Container();
			XRTableRow loRow = new XRTableRow();
			loRow.Cells.AddRange(new XRTableCell[] {
				this.ctxtRate, this.ctxtRateCredit, this.ctxtRateDC, this.ctxtRateDebit, this.xrcCrAmount, this.xrcCrAmount2,
				this.xrcCrBal, this.xrcCrBal2, this.xrcDrAmount, this.xrcDrAmount2, this.xrcDrBal, this.xrcDrBal2,
				this.cd2b00c3816dca2fb8c269ba6f7893e08, this.c3290b2dfa988c1fdae44bdaa003befd8, this.c3cf63a52190898fae4b688b54a636479, this.ccc6a860461d879cd17818a98b61d12ad, this.c8dcf07dcf3fa0a77751eb6e1070430c0, this.c49a443ac233bf6ec5f7139e5b90386df,
				this.cc8a4575c142382bb00b8cb4c83353346, this.cf82c9c8227838fb7273e4374233b3561, this.ced7b1e4bffc2eda3fc5d7dbeefea0068, this.c3a1a54e09d0ece727aebb1eef9a0105b, this.c264028115bd34f4b3c6d3704e5a0fdbf, this.cf2a921093c6caab8458f4acf84186286,
				this.c23953b8994f5ced7ad104c9693dc3149, this.cef6b6e3fd02610bb242d8765f3ab14a7 });
			XRTable loTable = new XRTable { WidthF = 650F, HeightF = 23F };
			loTable.Rows.Add(loRow);
			this.detail.Controls.Add(loTable);
			this.reportHeader.Controls.AddRange(new XRControl[] {
				this.ctxtComplianceOfficer, this.lblConfirmationofAccounts, this.lblDearSir, this.ctxtCompanyName, this.ctxtAddress1, this.ctxtAddress3,
				this.ctxtCityPincode, this.ctxtAddress2, this.xrLabel55, this.xrLabel54, this.xrLabel56, this.xrLabel58,
				this.xrLabel57, this.xrLabel34, this.xrLabel42, this.xrPageInfo8, this.xrLabel40, this.xrPageInfo9,
				this.xrLabel50, this.xrPageInfo7, this.xrLabel41, this.xrLabel43, this.xrTxtFromDate, this.ctxtComplianceContact,
				this.ctxtComplianceEmail, this.ctxtFooterLine3, this.ctxtFooterLine1, this.ctxtFooterLine2, this.ctxtFooterLine5, this.ctxtFooterLine4,
				this.txtPinCode, this.txtAdd1, this.txtAdd2, this.txtCountry, this.txtAdd3, this.ctxtFooterLine13,
				this.ctxtFooterLine12, this.ctxtFooterLine11, this.ctxtFooterLine9, this.ctxtFooterLine10, this.ctxtFooterLine8, this.ctxtFooterLine7,
				this.ctxtFooterLine6, this.ctxtFooterLine14, this.ctxtFooterLine15, this.xrLabel18, this.xrLabel29, this.xrLabel24,
				this.xrLabel25, this.xrPageInfo4, this.xrLabel122, this.ctxtEmailID, this.ctxtMobileNo, this.xrLabel71,
				this.xrLabel73, this.xrLabel108, this.xrLabel111, this.xrLabel106, this.xrLabel91, this.xrPictureBox1,
				this.xrPictureBox2, this.xrPictureBox3, this.c88cceeb509bc1b3f2167ffbb57b0bd4d, this.Client, this.Firm, this.ctxtFooter9,
				this.xrcWeeklyLedger, this.c92de5cf04e72e5fa7491ba4884eb7ed3, this.cd6b786fa970c9e0a906dcc7e2072fa66, this.cc173b3097dc464c9ca52384dcff95a5f, this.c1c1250afd712c0b3b4e9b4d9457272d7, this.c52e4ae5ccaedad62525b1d1efb2733e1,
				this.c8c3e68caa5d556776f74448d2fd06e98, this.ca59b5a1ea899e5d9e9a35c8191ed04c5, this.ccb43f057ce1072df24070ac47f6e9af8 });
			ReportLayoutFill.StackControls(this.reportHeader);
			this.reportHeader.Controls.AddRange(new XRControl[] { this.xrSubreport1, this.xrSubreport2 });
			this.detailReport1.Bands.Add(new DetailBand());
			this.DetailReportSummary.Bands.Add(new DetailBand());
			this.DetailReportInternal.Bands.Add(new DetailBand());
			this.Bands.AddRange(new Band[] { this.topMargin, this.pageHeader, this.groupHeader1, this.groupHeader2, this.reportHeader, this.pageFooter,
				this.ReportFooter,
				this.detail, this.detailReport1, this.DetailReportSummary, this.DetailReportInternal, this.bottomMargin });
			this.Bill_No.Name = "Bill_No";
			this.Dateto.Name = "enddate";
			this.XmlFilePath.Name = "XmlFilePath";
			this.cFromDate.Name = "Date";
			this.cToDate.Name = "cToDate";
			this.hideleftzero.Name = "hideleftzero";
			this.pcCompanyName.Name = "Firmname";
			this.pcDetail.Name = "pcDetail";
			this.c8aeb1a41c84454c0842b81258e8fa6d9.Name = "c8aeb1a41c84454c0842b81258e8fa6d9";
			// The code reads pnPage and IsHideDesc by name; ReportProgressDuplexService.WeeklyLedgerExport fills the others
			// (Firmname, Date and enddate go to pcCompanyName, cFromDate and Dateto above).
			foreach (string lcName in new[] { "pnPage", "IsHideDesc", "FinYear", "IconImage", "Address", "sSEBINo", "peri", "CinNo", "LogoID", "AddressVisible" })
				this.Parameters.Add(new Parameter { Name = lcName });
			this.Parameters.AddRange(new Parameter[] { this.Bill_No, this.Dateto, this.XmlFilePath, this.cFromDate, this.cToDate, this.hideleftzero, this.pcCompanyName, this.pcDetail, this.c8aeb1a41c84454c0842b81258e8fa6d9 });
		}
	}
}
