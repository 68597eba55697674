/*
 * Builds the data for the sub-reports of a contract report from the class's CpmmonContractList,
 * which callers must fill before any Call method runs. Each Call method narrows that list with
 * LINQ, keeps the first row of each group of duplicate rows, sets the result as the DataSource of
 * a report object and hangs that report on the given XRSubreport. Small helpers load a saved
 * layout file by name, pick one row per trading code that has a GST number, hide a polar chart and
 * shorten long text to 30 characters.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using DevExpress.XtraReports.UI;
using System.IO;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using SolvoRa.Report.ReportService;
#endregion

namespace SolvoRa.Report.Report.MainReport {
	public partial class CommonContractSingleCORPN : DevExpress.XtraReports.UI.XtraReport {

		ReportSetup reportSetupIns = new ReportSetup ();

		public delegate void PDFGenerated(SolvoRa.Report.ReportService.ReportStatusByre ReportStatus);

		/// <summary>
		/// Each instance gets its own empty footer, header and page layout tables, which are
		/// exposed as public fields.
		/// </summary>
		public ModuleLib.ReportPageSettingDal.FooterTable footerTable = new ModuleLib.ReportPageSettingDal.FooterTable();
		public ModuleLib.ReportPageSettingDal.HeaderTable headerTable = new ModuleLib.ReportPageSettingDal.HeaderTable();
		public ModuleLib.ReportPageSettingDal.PageLayoutTable pageLayoutTable = new ModuleLib.ReportPageSettingDal.PageLayoutTable();

		/// <summary>
		/// Hides the chart that is passed in instead of drawing it.
		/// </summary>
		void CMEComcontract_PolarFillEmpty(DevExpress.XtraReports.UI.XRPolarChart cht)
		{
			cht.Visible = false;
		}

		#region LoadReportLayout
		private void LoadReportbyName(string rptFile, XtraReport rptDefault) {

			// Needs a live HTTP request, because HttpContext.Current supplies the server path. If
			// the .repx file is missing, rptDefault keeps the layout it already has.
			string path = HttpContext.Current.Server.MapPath("~/XtraReportUploaded/") + rptFile + ".repx";
			if (File.Exists(path)) {
				rptDefault.LoadLayout(path);

			}

		}

		private static List<Model.MainReport.CpmmonContractEntity> GetContractGSTPAN(List<Model.MainReport.CpmmonContractEntity> CpmmonContractList) {
			List<Model.MainReport.CpmmonContractEntity> MemberClientListInfoRow = new List<Model.MainReport.CpmmonContractEntity>();

			CompanySetupService instMemberClientListInfoService = new CompanySetupService();

			// The filter drops only exact empty strings, so a null gstNumber still passes.
			// Grouping keeps the first row of each TradingCode in list order; codes A, A, B give
			// the first A row and the B row.
			MemberClientListInfoRow = CpmmonContractList.Where(mbrClientList => mbrClientList.gstNumber != string.Empty).
				GroupBy(mbrClientList => new { mbrClientList.TradingCode }).
				Select(grpbyMbrClint => grpbyMbrClint.First()).ToList();

			return MemberClientListInfoRow;

		}

		#endregion
		public void CallIndividualReport(string strFileName, string selectedItem, XRSubreport xRSubrpt) {
			// If strFileName matches none of the three names, the plain XtraReport created here
			// becomes the sub-report.
			XtraReport ZALVITROCommCorpIndivid = new XtraReport();
			List<Model.MainReport.CpmmonContractEntity> ReportFormType = new List<Model.MainReport.CpmmonContractEntity>();
			if (strFileName == "BSECOMMCORP") {
				ZALVITROCommCorpIndivid = new DevReport.Report.MainReport.ZALVITROCommCorpIndivid();
			}
			if (strFileName == "NSECOMMCORPDVM") {
				ZALVITROCommCorpIndivid = new DevReport.Report.MainReport.NSECOMMCORPDVM();
			}
			if (strFileName == "NSENERUNIFIED") {
				ZALVITROCommCorpIndivid = new DevReport.Report.MainReport.NSENERUNIFIED();
			}

			// The names are compared case-insensitively, but TradingCode is then compared to
			// selectedItem with ordinary equality. If the names do not match, the data source
			// stays an empty list.
			if (string.Equals(selectedItem, "Contract Sequential Order", StringComparison.OrdinalIgnoreCase)) {
				ReportFormType = CpmmonContractList.Where(mbrClientList => mbrClientList.TradingCode == selectedItem).ToList();
			}

			ZALVITROCommCorpIndivid.DataSource = ReportFormType;
			xRSubrpt.ReportSource = ZALVITROCommCorpIndivid;
		}

		public void CallOne633Report(string strFileName, XRSubreport xRSubrpt) {
			XtraReport ZALVITROCommCorpIndivid = new XtraReport();

			// If strFileName matches no branch, ReportFormType stays empty, so the sub-report
			// binds to no rows.
			ZalvitroOne633Comcontract ZalvitroOne633ComcontractInstance = new ZalvitroOne633Comcontract();
			List<Model.MainReport.CpmmonContractEntity> ReportFormType = new List<Model.MainReport.CpmmonContractEntity>();

			if (strFileName == "BSECOMMCORPONE633") {
				// Keeps rows for this exchange whose trimmed book type is not TLC, whose sort
				// order converts to 18, and whose transaction type is not a futures or options
				// settlement. A null CCLEARBOOKTYPECODE would throw at Trim.
				ReportFormType = CpmmonContractList.Where(mbrClientList => mbrClientList.ExchangeCode == ClsExchange.ZALVITRO && mbrClientList.CCLEARBOOKTYPECODE.Trim() != CmbBk.TLC.ToString() && Convert.ToInt32(mbrClientList.NSORTORDER) == 18 && mbrClientList.CTRAN_TYPE != "Fut.Settlement" && mbrClientList.CTRAN_TYPE != "Opt.Settlement").OrderBy(x => x.NSORTORDER).ToList();
				// Collapses rows that share client, scrip, strike, operation and product into the
				// first one. For example, two trades of the same scrip, strike and product for one
				// client leave a single row.
				ReportFormType = (from cmmnCont in ReportFormType
								  group cmmnCont by new
								  {
									  cmmnCont.TradingCode,
									  cmmnCont.ScripCode,
									  cmmnCont.NSTRIKEPRICE,
									  cmmnCont.OperationType,
									  cmmnCont.ProductCode,
								  } into grpCmmCont
								  select grpCmmCont.First()).ToList();
			}
			if (strFileName == "NSECOMMCORPONE633") {
				// This is the same filter and grouping as the ZALVITRO branch, but for NSE rows.
				ReportFormType = CpmmonContractList.Where(mbrClientList => mbrClientList.ExchangeCode == ClsExchange.NSE && mbrClientList.CCLEARBOOKTYPECODE.Trim() != CmbBk.TLC.ToString() && Convert.ToInt32(mbrClientList.NSORTORDER) == 18 && mbrClientList.CTRAN_TYPE != "Fut.Settlement" && mbrClientList.CTRAN_TYPE != "Opt.Settlement").OrderBy(x => x.NSORTORDER).ToList();
				ReportFormType = (from cmmnCont in ReportFormType
								  group cmmnCont by new
								  {
									  cmmnCont.TradingCode,
									  cmmnCont.ScripCode,
									  cmmnCont.NSTRIKEPRICE,
									  cmmnCont.OperationType,
									  cmmnCont.ProductCode,
								  } into grpCmmCont
								  select grpCmmCont.First()).ToList();
			}

			if (strFileName == "MCXECOMMCORPONE633") {
				// This is the same filter and grouping as the ZALVITRO branch, but for MCX rows.
				ReportFormType = CpmmonContractList.Where(mbrClientList => mbrClientList.ExchangeCode == ClsExchange.MCX && mbrClientList.CCLEARBOOKTYPECODE.Trim() != CmbBk.TLC.ToString() && Convert.ToInt32(mbrClientList.NSORTORDER) == 18 && mbrClientList.CTRAN_TYPE != "Fut.Settlement" && mbrClientList.CTRAN_TYPE != "Opt.Settlement").OrderBy(x => x.NSORTORDER).ToList();
				ReportFormType = (from cmmnCont in ReportFormType
								  group cmmnCont by new
								  {
									  cmmnCont.TradingCode,
									  cmmnCont.ScripCode,
									  cmmnCont.NSTRIKEPRICE,
									  cmmnCont.OperationType,
									  cmmnCont.ProductCode,
								  } into grpCmmCont
								  select grpCmmCont.First()).ToList();
			}

			ZalvitroOne633ComcontractInstance.DataSource = ReportFormType;
			xRSubrpt.ReportSource = ZalvitroOne633ComcontractInstance;
		}
		/// <summary>
		/// strFileName is not read here; the rows are always chosen by exchange MCXSX and sort
		/// order 19, then deduplicated on the same five keys as the other Call methods.
		/// </summary>
		public void CallSpreadCharge(string strFileName, XRSubreport xRSubrpt) {
			XtraReport ZALVITROCommCorpIndivid = new XtraReport();

			SpreadChargeComcontract SpreadChargeComcont = new SpreadChargeComcontract();
			List<Model.MainReport.CpmmonContractEntity> listCmncont = new List<Model.MainReport.CpmmonContractEntity>();

			listCmncont = CpmmonContractList.Where(mbrClientList => mbrClientList.ExchangeCode == ClsExchange.MCXSX && mbrClientList.CCLEARBOOKTYPECODE.Trim() != CmbBk.TLC.ToString() && Convert.ToInt32(mbrClientList.NSORTORDER) == 19 && mbrClientList.CTRAN_TYPE != "Fut.Settlement" && mbrClientList.CTRAN_TYPE != "Opt.Settlement").OrderBy(x => x.NSORTORDER).ToList();
			listCmncont = (from cmmnCont in listCmncont
						   group cmmnCont by new
						   {
							   cmmnCont.TradingCode,
							   cmmnCont.ScripCode,
							   cmmnCont.NSTRIKEPRICE,
							   cmmnCont.OperationType,
							   cmmnCont.ProductCode,
						   } into grpCmmCont
						   select grpCmmCont.First()).ToList();

			SpreadChargeComcont.DataSource = listCmncont;
			xRSubrpt.ReportSource = SpreadChargeComcont;
		}
		/// <summary>
		/// Keeps text of 30 characters or fewer as it is. Longer text becomes its first 27
		/// characters plus "...", so a 45-character name comes out at exactly 30. A null string
		/// throws at Length.
		/// </summary>
		private static string TruncateLongString(string str) {
			int maxLength = 30;
			if (str.Length <= maxLength) {
				return str;
			} else {
				return Convert.ToString(str.Substring(0, (maxLength - 3)) + "...");
			}
		}
	}
}
