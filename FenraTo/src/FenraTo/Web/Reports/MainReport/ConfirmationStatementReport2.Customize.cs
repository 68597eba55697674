/*
 * Customizes a DevExpress confirmation-statement report: the constructors load the current user
 * and set header and table visibility by firm number and run-date and run-time settings. Before
 * printing, CustomizeReportData reads report parameters, adds grouping fields, and uses the
 * supplied DataSet or loads one from an XML file in the download path. It then drops bills that
 * have no detail rows and binds the report and its subreports to named relations. Event handlers
 * pass the previous-month and current amounts through shared fields to compute and label a
 * balance, and they reformat account numbers and totals.
 */
using System;
using System.Data;
using DevExpress.XtraReports.UI;

namespace FenraTo.Web.Reports.MainReport
{
	public partial class ConfirmationStatementReport2 : SolvoRa.Report.ReportBase
	{
		/// <summary>
		/// Replaced in each constructor by AppUser.GetUserObj(); the firm number and
		/// ShowRunDate/ShowRunTime flags on this object drive the layout choices below.
		/// </summary>
		private Model.modUser _objUser = new Model.modUser();
		/// <summary>
		/// Not assigned anywhere in this file, so the subtraction in xrLabel33_SummaryGetResult
		/// subtracts 0 here.
		/// </summary>
		private double totalAmount = 0d;
		private int _pageNo = 1;
		private int _copyNo = 1;
		private int _rowCount = 0;
		/// <summary>
		/// Set by the xrLabel32 and xrLabel35 formatting handlers and read by the print-on-page
		/// handlers, so each of those handlers sees whatever amount was formatted last.
		/// </summary>
		private double dblPrevMonth = 0d;
		private double dblCurrent = 0d;
		private double dblBalance = 0d;
		/// <summary>
		/// Either passed to the second constructor or, when still null, loaded from XML in
		/// CustomizeReportData.
		/// </summary>
		private System.Data.DataSet dsData = null;
		private string _PdfFileName = string.Empty;
		private string _firmName = string.Empty;
		private string _reportDate = string.Empty;
		private System.ComponentModel.IContainer components = null;

		public ConfirmationStatementReport2()
		{
			InitializeComponent();
			_objUser = AppUser.GetUserObj();
			// CustomizeReport runs before the firm check below, so for firm "26404" the visibility
			// set here overrides CustomizeReport's settings and only its heading text remains.
			CustomizeReport();
			if (_objUser.FirmNumber == "26404")
			{
				ctxtHeaderHorizontalLine.Visible = true;
				tableRow_InvoiceNoLabels.Visible = true;
				xrTable2.Visible = false;
				tableRow7.Visible = false;
				xrTableRowBottomHorizontalLine.Visible = true;
			}
			else
			{
				xrTable2.Visible = true;
				tableRow7.Visible = true;
				ctxtHeaderHorizontalLine.Visible = false;
				tableRow_InvoiceNoLabels.Visible = false;
				xrTableRowBottomHorizontalLine.Visible = false;
			}
		}

		public ConfirmationStatementReport2(System.Data.DataSet ds, string PdfFileName)
		{
			InitializeComponent();
			_PdfFileName = PdfFileName;
			dsData = ds;
			_objUser = AppUser.GetUserObj();
			CustomizeReport();
			// Unlike the parameterless constructor, this overload does not set
			// xrTableRowBottomHorizontalLine in either branch.
			if (_objUser.FirmNumber == "26404")
			{
				ctxtHeaderHorizontalLine.Visible = true;
				tableRow_InvoiceNoLabels.Visible = true;
				xrTable2.Visible = false;
				tableRow7.Visible = false;
			}
			else
			{
				xrTable2.Visible = true;
				tableRow7.Visible = true;
				ctxtHeaderHorizontalLine.Visible = false;
				tableRow_InvoiceNoLabels.Visible = false;
			}
		}

		private void CustomizeReport()
		{
			if (_objUser.FirmNumber == "26404")
			{
				this.ctxtReportHeading.Text = "CONFIRMATION OF STATEMENT";
				xrTable2.Visible = true;
				tableRow7.Visible = true;
				ctxtHeaderHorizontalLine.Visible = false;
				tableRow_InvoiceNoLabels.Visible = false;
			}

			// Run date and run time are toggled independently, each together with its companion
			// label.
			if (_objUser.ShowRunDate)
				this.txtDateTime.Visible = this.txtDate.Visible = true;
			else
				this.txtDateTime.Visible = this.txtDate.Visible = false;
			if (_objUser.ShowRunTime)
				this.txtTime.Visible = this.xrLabel1.Visible = true;
			else
				this.txtTime.Visible = this.xrLabel1.Visible = false;
		}

		private void xrLabel2_SummaryRowChanged(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
		{
			// Example: a previous-month amount of 100 and a current amount of 40 print "140.00".
			dblBalance = dblPrevMonth + dblCurrent;
			xrLabel56.Text = dblBalance.ToString("N2");
		}

		private void MngrNameOf(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
		{
			// When the two amounts are equal, neither branch runs and xrLabel54 keeps its existing
			// text; for 100 against 40 it shows "(Payments)".
			if (dblPrevMonth > dblCurrent)
				xrLabel54.Text = "(Payments)";
			if (dblPrevMonth < dblCurrent)
				xrLabel54.Text = "(Advances)";
		}

		private void xrLabel32_TextFormatting(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
		{
			dblPrevMonth = System.Convert.ToDouble(e.Value);
		}

		private void xrLabel35_TextFormatting(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
		{
			dblCurrent = System.Convert.ToDouble(e.Value);
		}

		private void xrLabel1_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
		{
		}

		private void xrLabel33_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
		{
			// With totalAmount at 0, this shows xrLabel58's summary formatted with two decimals,
			// e.g. 1234.5 becomes "1,234.50" under an en-US culture; Handled stops the built-in
			// summary from replacing it.
			e.Result = String.Format("{0:N2}", Convert.ToDouble(xrLabel58.Summary.GetResult()) - Convert.ToDouble(totalAmount));
			e.Handled = true;
		}

		private void xrLabel60_SummaryRowChanged(object sender, System.EventArgs e)
		{
		}

		private void xrLabel49_SummaryRowChanged(object sender, System.EventArgs e)
		{
		}

		private void CustomizeReportData()
		{
			string _firmFullLogoLink = ExtensionMethods.HelperMethods.ClientLogoUrl(_objUser.FirmNumber);
			if (!String.IsNullOrWhiteSpace(_firmFullLogoLink))
				ctxImageClientFullLogo.ImageUrl = _firmFullLogoLink;
			ctxImageClientFullLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;

			// Each parameter value is converted to a string, trimmed and parsed, so a missing
			// parameter or a non-numeric value throws here. Invoice mode 1 hides the report header
			// row and switches to the invoice-number layout.
			if (Convert.ToInt32(Parameters["InvoiceRprtMode"].Value.ToString().Trim()) == 1)
			{
				this.tableRow_ReportHeader.Visible = false;
				this.ctxtHeaderHorizontalLine.Visible = true;
				tableRow_InvoiceNoLabels.Visible = true;
				xrTable2.Visible = false;
				tableRow7.Visible = false;
				xrTableRowBottomHorizontalLine.Visible = true;
			}
			if (Convert.ToInt32(Parameters["NotaLegend"].Value.ToString().Trim()) == 1)
				xrSubreport11.Visible = true;
			else
				xrSubreport11.Visible = false;
			if (!Convert.ToBoolean(Parameters["isAttorney"].Value.ToString().Trim()))
			{
				tableCell_Atty.Visible = false;
				tableCell_CasesTitle.Visible = false;
			}
			else
			{
				tableCell_Atty.Visible = true;
				tableCell_CasesTitle.Visible = true;
			}
			// These grouping fields are added on every call, and this method runs from
			// BeforePrint.
			GroupField groupField = new GroupField("StaffID",
				DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending);
			this.xrTableCell_HearderStaff.GroupFields.Add(groupField);
			GroupField staffField = new GroupField("StaffID",
				DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending);
			this.GroupHeader_Staff.GroupFields.Add(staffField);
			GroupField Balance = new GroupField("Balance");
			this.xrTableCell_LabelSub2.GroupFields.Add(Balance);
			GroupField Label1 = new GroupField("Lebal1");
			this.xrTableCell_LabelSub2.GroupFields.Add(Label1);
			GroupField Label2 = new GroupField("Lebal2");
			this.xrTableCell_LabelSub2.GroupFields.Add(Label2);
			GroupField PayeeName = new GroupField("Payee");
			GroupField Line1 = new GroupField("AddressLine1");
			GroupField Line2 = new GroupField("AddressLine2");
			GroupField AccountNumber = new GroupField("AcctNumber");
			this.tableCell_Payee.GroupFields.Add(PayeeName);
			this.tableCell_Payee.GroupFields.Add(Line1);
			this.tableCell_Payee.GroupFields.Add(Line2);
			this.tableCell_Payee.GroupFields.Add(AccountNumber);
			GroupField groupField1 = new GroupField("StaffID",
				DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending);
			this.xrTableCell_Hearder.GroupFields.Add(groupField1);
			GroupField PayeeName1 = new GroupField("Payee");
			GroupField Line11 = new GroupField("AddressLine1");
			GroupField Line22 = new GroupField("AddressLine2");
			GroupField AccountNumber1 = new GroupField("AcctNumber");
			this.xrTableCell_Hearder.GroupFields.Add(PayeeName1);
			this.xrTableCell_Hearder.GroupFields.Add(Line11);
			this.xrTableCell_Hearder.GroupFields.Add(Line22);
			this.xrTableCell_Hearder.GroupFields.Add(AccountNumber1);

			string strFile = BLL.bllBase.getDownloadPath("", false) +
					Convert.ToString(Parameters["XMLFileName"].Value) + ".xml";
			// XML is loaded only when no DataSet was supplied and the file exists; a supplied
			// DataSet skips both the load and the relation setup.
			if (dsData == null && System.IO.File.Exists(strFile))
			{
				dsData = new System.Data.DataSet();
				System.Data.XmlReadMode rdMode = dsData.ReadXml(@strFile);

				if (!dsData.Relations.Contains("CaseBillRel"))
				{
					// Relations are added only if they are absent, so a DataSet whose XML already
					// defines them keeps those definitions.
					System.Data.DataRelation drl = new System.Data.DataRelation("CaseBillRel",
							dsData.Tables["Bill"].Columns["BillNumber"],
							dsData.Tables["CaseBill"].Columns["BillNumber"]);
					dsData.Relations.Add(drl);
				}
				if (!dsData.Relations.Contains("StaffBillRel"))
				{
					System.Data.DataRelation drl = new System.Data.DataRelation("StaffBillRel",
							dsData.Tables["Bill"].Columns["BillNumber"],
							dsData.Tables["BillStaff"].Columns["BillNumber"]);
					dsData.Relations.Add(drl);
				}
				if (Convert.ToInt32(Parameters["NotaLegend"].Value.ToString().Trim()) == 1)
				{
					if (!dsData.Relations.Contains("BillStaffNotesLegendRel"))
					{
						// Passing false to createConstraints adds no unique or foreign-key
						// constraints, so the parent column values do not have to be unique.
						System.Data.DataRelation drl = new System.Data.DataRelation("BillStaffNotesLegendRel",
								dsData.Tables["Bill"].Columns["BillNumber"],
								dsData.Tables["StaffNotesLegend"].Columns["StaffID"],
								false);
						dsData.Relations.Add(drl);
					}
					this.xrTableCell_Bot.Visible = false;
					this.txtTransactionDate.Visible = false;
				}
			}

			//====== **** START: Remove bills that are deleted, present in the xml but not in the bill table **** ======
			string bilnu = "";
			bool isFoundInBillDetail = false;
			bool isFoundInBillStaff = false;
			// Walks backwards so that deleting a row does not shift the rows not yet visited;
			// AcceptChanges after Delete removes the row from the collection right away.
			for (int i = (dsData.Tables[0].Rows.Count - 1); i >= 0; i--)
			{
				bilnu = dsData.Tables[0].Rows[i]["BillNumber"].ToString();
				// The bill number is inserted unquoted into the filter, so it is compared as a
				// number.
				DataRow[] rowsBillDetail = dsData.Tables[1].Select("BillNumber = " + bilnu);
				if (rowsBillDetail.Length > 0)
				{
					isFoundInBillDetail = true;
				}
				// A bill with no matching row in the second table is removed; for a kept bill the
				// flag is reset for the next row.
				if (isFoundInBillDetail == false)
				{
					dsData.Tables[0].Rows[i].Delete();
					dsData.Tables[0].AcceptChanges();
				}
				else
				{
					isFoundInBillDetail = false;
				}
			}
			dsData.Tables[0].DefaultView.Sort = "BillNumber";
			// The subreports below use this same DataSet and follow the named relations to the
			// rows of the current bill.
			DataSource = dsData;
			//====== **** END: Remove bills that are deleted, present in the xml but not in the bill table **** ======

			if (Convert.ToInt32(Parameters["NotaLegend"].Value.ToString().Trim()) == 1)
			{
				this.xrSubreport11.DataMember = "BillStaffNotesLegendRel";
				this.xrSubreport11.DataSource = this.DataSource;
			}
			this.cSubreport.DataMember = "CaseBillRel";
			this.cSubreport.DataSource = this.DataSource;
			this.cSubreport1.DataMember = "StaffBillRel";
			this.cSubreport1.DataSource = this.DataSource;
		}

		private void ConfirmationStatementReport2_BeforePrint(object sender, System.EventArgs e)
		{
			// All data loading and parameter-dependent layout waits until print time, after
			// parameter values have been set.
			CustomizeReportData();
		}

		public void ExportPdf(string FileName, string _Password)
		{
			// An empty or blank file name exports nothing; a blank password gives an unprotected
			// PDF.
			if (!String.IsNullOrWhiteSpace(FileName))
			{
				if (!String.IsNullOrWhiteSpace(_Password))
				{
					DevExpress.XtraPrinting.PdfExportOptions options = new DevExpress.XtraPrinting.PdfExportOptions();
					options.PasswordSecurityOptions.OpenPassword = _Password.Trim();
					this.ExportToPdf(FileName, options);
				}
				else
					this.ExportToPdf(FileName);
			}
		}

		/// <summary>
		/// Keeps the rightmost 8 characters: "12345" pads to "    12345" and becomes "   12345",
		/// while "1234567890" becomes "34567890".
		/// </summary>
		private void tableCell_AcctNumber_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// To Pad 8 Digits to the left
			if (this.tableCell_AcctNumber.Text.Trim() != "")
				this.tableCell_AcctNumber.Text = this.tableCell_AcctNumber.Text.Trim().PadLeft(9).Substring(((Convert.ToInt32(this.tableCell_AcctNumber.Text.Trim().PadLeft(9).Length) - 8)), 8);
		}

		private void xrTableCell_Acct1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Same rule as tableCell_AcctNumber, but any exception is swallowed and the text is
			// left unchanged.
			try
			{
				// To Pad 8 Digits to the left
				if (this.xrTableCell_Acct1.Text.Trim() != "")
				{
					this.xrTableCell_Acct1.Text = this.xrTableCell_Acct1.Text.Trim().PadLeft(9).Substring(((Convert.ToInt32(this.xrTableCell_Acct1.Text.Trim().PadLeft(9).Length) - 8)), 8);
				}
			}
			catch (System.Exception)
			{
			}
		}

		private void xrTableCell_bill_num_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void cTotalAmt_SummaryRowChanged(object sender, System.ComponentModel.CancelEventArgs e)
		{
			double DebitAmt = String.IsNullOrWhiteSpace(cDebitAmt.Text) ? 0 : System.Convert.ToDouble(cDebitAmt.Text);
			double CreditAmt = String.IsNullOrWhiteSpace(cCreditAmt.Text) ? 0 : System.Convert.ToDouble(cCreditAmt.Text);

			// Example: a debit of 10 and a credit of 2.5 show "12.50".
			cTotalAmt.Text = String.Format("{0:N2}", DebitAmt + CreditAmt);
		}
	}
}
