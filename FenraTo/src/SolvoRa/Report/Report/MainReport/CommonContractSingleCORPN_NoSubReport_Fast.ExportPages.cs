/*
 * Splits the generated contract document into PDF and CSV output files and supplies the
 * BeforePrint and band handlers that decide which rows, labels and bands print.
 * ExportContractPages walks the bookmarks twice over the pages already rendered. Ranges matching
 * an entry in contractEntities go to sealed PDFs and a _MiFu CSV listed in sealedPdfFiles. The
 * remaining ranges go to one normal PDF and CSV listed in normalPdfFiles. It reads base.Pages[0],
 * so the document must already be built. The handlers cancel printing or rewrite text using the
 * current row's column values and fields such as vSourceType, vPrintMode and IsUseBill.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Model.MainReport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;

namespace SolvoRa.Report.Report.MainReport
{
	public partial class CommonContractSingleCORPN_NoSubReport_Fast : XtraReport
	{
		private void ExportContractPages()
		{
			try
			{
				// Each bookmark marks the first page of one contract; its range runs to the page
				// before the next bookmark.
				List<BookmarkNode> list = base.Pages[0].Document.BookmarkNodes.Cast<BookmarkNode>().ToList();
				XtraReport xtraReport = new XtraReport();
				XtraReport xtraReport2 = new XtraReport();
				bool flag = false;
				bool flag2 = false;
				List<ContractRange> list2 = new List<ContractRange>();
				List<ContractRange> list3 = new List<ContractRange>();
				List<int> list4 = new List<int>();
				// Both passes iterate the same index list, so each bookmark yields the same range
				// in each pass.
				List<int> list5 = Enumerable.Range(0, list.Count).ToList();
				foreach (int item3 in list5)
				{
					BookmarkNode target = list[item3];
					int startIndex = target.PageIndex;
					// The last bookmark's range ends at the final page; for example, bookmarks on
					// pages 0, 3 and 7 of 10 pages give 0–2, 3–6 and 7–9.
					int endIndex = ((item3 != list.Count - 1) ? (list[item3 + 1].PageIndex - 1) : (base.Pages.Count - 1));
					// A range counts as matched only when an entity has exactly the same start and
					// end; an unmatched range is built without setting MiFu, Code or ClientName.
					ContractRange contractRange = contractEntities.Where((CpmmonContractEntity t) => t.StartIndex == startIndex && t.EndIndex == endIndex).Select((CpmmonContractEntity t) => new ContractRange
					{
						MiFu = true,
						StartIndex = startIndex,
						EndIndex = endIndex,
						Code = t.Code,
						ClientName = t.ClientName,
						ClientAddress = t.ClientAddress
					}).FirstOrDefault() ?? new ContractRange
					{
						StartIndex = startIndex,
						EndIndex = endIndex,
						ClientAddress = ""
					};
					target = null;
					if (!contractRange.MiFu)
					{
						flag2 = true;
						List<Page> list6 = (from t in base.Pages
						where t.PageIndex >= startIndex && t.PageIndex <= endIndex
						select t).ToList();
						xtraReport2.Pages.AddRange((from t in base.Pages
						where t.PageIndex >= startIndex && t.PageIndex <= endIndex
						select t).ToList());
						// With duplex printing, an odd-length contract is padded so the next one
						// starts on a fresh sheet; the recorded position is the page count right
						// after this contract.
						if (duplexPrint && list6.Count % 2 != 0)
						{
							list4.Add(xtraReport2.Pages.Count);
						}
						list3.Add(contractRange);
					}
					contractRange = null;
				}
				if (flag2)
				{
					int num = 0;
					foreach (int item4 in list4)
					{
						BlankRpt blankRpt = new BlankRpt();
						blankRpt.CreateDocument();
						// Positions were recorded before any insertion, so num shifts each by the
						// blanks already added; for lengths 3 and 5, list4 is [3, 8] and the
						// blanks go in at 3 and 9.
						xtraReport2.Pages.Insert(item4 + num, blankRpt.Pages.First);
						num++;
						blankRpt.Pages.Clear();
						blankRpt = null;
					}
					string text2 = "Normal_" + Guid.NewGuid().ToString();
					text2 = string.Format("{0}Temp\\{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, text2);
					xtraReport2.ExportToPdf(text2);
					normalPdfFiles.Add(text2);
				}
				// The second pass collects only matched ranges and adds just each contract's first
				// page, not the whole range.
				foreach (int item5 in list5)
				{
					BookmarkNode target = list[item5];
					int startIndex = target.PageIndex;
					int endIndex = ((item5 == list.Count - 1) ? (base.Pages.Count - 1) : (list[item5 + 1].PageIndex - 1));
					ContractRange contractRange = contractEntities.Where((CpmmonContractEntity t) => t.StartIndex == startIndex && t.EndIndex == endIndex).Select((CpmmonContractEntity t) => new ContractRange
					{
						MiFu = true,
						StartIndex = startIndex,
						EndIndex = endIndex,
						Code = t.Code,
						ClientName = t.ClientName,
						ClientAddress = t.ClientAddress
					}).FirstOrDefault();
					target = null;
					if (contractRange != null && contractRange.MiFu)
					{
						flag = true;
						xtraReport.Pages.Add(base.Pages[contractRange.StartIndex]);
						list2.Add(contractRange);
						// When printing, each page is followed by a blank in duplex mode, or
						// otherwise by an InlandLetter page built from this single range.
						if ((bool)paramIsPrint.Value)
						{
							if (duplexPrint)
							{
								BlankRpt blankRpt2 = new BlankRpt();
								blankRpt2.CreateDocument();
								xtraReport.Pages.Add(blankRpt2.Pages.First);
								blankRpt2.Pages.Clear();
								blankRpt2 = null;
							}
							else
							{
								InlandLetter inlandLetter = new InlandLetter();
								List<ContractRange> list7 = new List<ContractRange>();
								list7.Add(contractRange);
								inlandLetter.DataSource = list7;
								inlandLetter.CreateDocument();
								xtraReport.Pages.Add(inlandLetter.Pages.First);
								inlandLetter.Pages.Clear();
								inlandLetter = null;
								list7 = null;
							}
						}
						// Output is cut into PDFs of roughly 1000 pages; clearing flag prevents
						// exporting an empty report if the loop ends right after a cut.
						if (xtraReport.Pages.Count >= 1000)
						{
							flag = false;
							string text3 = "Sealed_" + Guid.NewGuid().ToString();
							text3 = string.Format("{0}Temp\\{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, text3);
							xtraReport.ExportToPdf(text3);
							sealedPdfFiles.Add(text3);
							xtraReport = null;
							xtraReport = new XtraReport();
						}
					}
					contractRange = null;
				}
				// Exports whatever was added since the last cut.
				if (flag)
				{
					string text4 = "Sealed_" + Guid.NewGuid().ToString();
					text4 = string.Format("{0}Temp\\{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, text4);
					xtraReport.ExportToPdf(text4);
					sealedPdfFiles.Add(text4);
				}
				// When no range produced any output, for example when the document has no
				// bookmarks, the whole document is exported as one normal PDF.
				if (list2.Count == 0 && !flag2 && base.Pages.Count > 0)
				{
					string text5 = "Normal_" + Guid.NewGuid().ToString();
					text5 = string.Format("{0}Temp\\{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, text5);
					xtraReport2.Pages.AddRange(base.Pages);
					xtraReport2.ExportToPdf(text5);
					normalPdfFiles.Add(text5);
				}
				if (list2.Count > 0)
				{
					string text6 = string.Format("{0}Temp\\{1}_MiFu.csv", AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid().ToString());
					File.AppendAllText(text6, string.Format("No_Start_End,客户姓名,客户地址{0}", lineBreak.Value));
					foreach (ContractRange item6 in list2)
					{
						// Fields are joined with commas unquoted; newlines and the 地址： prefix are
						// removed from the address.
						File.AppendAllText(text6, string.Format("{0},{1},{2}\r\n", item6.Code, item6.ClientName, (item6.ClientAddress ?? "").Replace("\n", "").Replace("地址：", "")));
					}
					sealedPdfFiles.Add(text6);
				}
				if (list3.Count > 0)
				{
					string text7 = string.Format("{0}Temp\\{1}.csv", AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid().ToString());
					File.AppendAllText(text7, string.Format("No_Start_End,客户姓名,客户地址{0}", lineBreak.Value));
					foreach (ContractRange item7 in list3)
					{
						File.AppendAllText(text7, string.Format("{0},{1},{2}\r\n", item7.Code, item7.ClientName, (item7.ClientAddress ?? "").Replace("\n", "").Replace("地址：", "")));
					}
					normalPdfFiles.Add(text7);
				}
			}
			catch (Exception ex)
			{
				// Errors are only logged and not rethrown, so files exported before the failure
				// stay in the output lists.
				File.AppendAllText(string.Format("{0}\\Log.txt", string.Format("{0}Logs", AppDomain.CurrentDomain.BaseDirectory)), "登记表出错了" + ex.Message + Environment.NewLine + "StackTrace:" + ex.StackTrace);
			}
		}

		/// <summary>
		/// Hides the fee row for source type "3", for the Word_Perform format, or when column 13
		/// holds a zero amount; blank text there does not hide it.
		/// </summary>
		private void FeeRowPerform_BeforePrint(object sender, CancelEventArgs e)
		{
			if (vSourceType == "3")
			{
				e.Cancel = true;
			}
			else if (Format == "Word_Perform" || (!string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[13].Text) && Convert.ToDouble(((XRTableRow)sender).Cells[13].Text) == 0.0))
			{
				e.Cancel = true;
			}
		}

		private void FeeRow_BeforePrint(object sender, CancelEventArgs e)
		{
			if (vSourceType == "3")
			{
				e.Cancel = true;
			}
			else if (!string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[13].Text) && Convert.ToDouble(((XRTableRow)sender).Cells[13].Text) == 0.0)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// A row with a blank column 5 has columns 3 and 4 cleared but still prints.
		/// </summary>
		private void DetailRowClear_BeforePrint(object sender, CancelEventArgs e)
		{
			if (string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[5].Text))
			{
				((XRTableRow)sender).Cells[3].Text = "";
				((XRTableRow)sender).Cells[4].Text = "";
			}
		}

		private void EmptyRow_BeforePrint(object sender, CancelEventArgs e)
		{
			if (string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[0].Text))
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Truncates to two decimals instead of rounding: 12.3456 becomes 12.34560000, then 12.34,
		/// where F2 alone would give 12.35.
		/// </summary>
		public static string Double2Dig(string ColumnValue)
		{
			string text = string.Format("{0:F8}", Convert.ToDouble(ColumnValue)).ToString().Replace("(null)", "");
			return $"{Convert.ToDouble(text.Substring(0, text.LastIndexOf(".") + 3)):F2}";
		}

		private void PaidFeeCell_BeforePrint(object sender, CancelEventArgs e)
		{
			// A blank PaidFee truncates the fee through Double2Dig; otherwise the fee is rounded
			// by the F2 format.
			if (string.IsNullOrWhiteSpace(base.GetCurrentColumnValue("PaidFee").ToString()))
			{
				xrcellFee.Text = CommonContractSingleCORPN_NoSubReport_Fast.Double2Dig(xrcellFee.Text);
			}
			else
			{
				xrcellFee.Text = $"{Convert.ToDouble(xrcellFee.Text):F2}";
			}
		}

		private void PaymentInfo_BeforePrint(object sender, CancelEventArgs e)
		{
			bool hidden;
			// Payment info is hidden for print mode "3", for a blank or "3" cooperation type, or
			// for bank or POS payment; otherwise it is hidden exactly when IsAlipayPayment is
			// true.
			if (!(vPrintMode == "3") && !string.IsNullOrWhiteSpace(Convert.ToString(base.GetCurrentColumnValue("CooprateTypeName"))) && !(Convert.ToString(base.GetCurrentColumnValue("CooprateTypeName")) == "3") && !Convert.ToBoolean(base.GetCurrentColumnValue("IsBankPayment")) && !Convert.ToBoolean(base.GetCurrentColumnValue("IsPosPayment")))
			{
				hidden = Convert.ToBoolean(base.GetCurrentColumnValue("IsAlipayPayment"));
			}
			else
			{
				hidden = true;
			}
			// Even when allowed, the label prints only if it already holds text.
			if (hidden)
			{
				e.Cancel = true;
			}
			else if (!string.IsNullOrEmpty(xrlblPaymentInfo.Text))
			{
				e.Cancel = false;
			}
			else
			{
				e.Cancel = true;
			}
		}

		private void BillRemark_BeforePrint(object sender, CancelEventArgs e)
		{
			// The bill remark shows only when billing is in use, the payment is neither bank nor
			// Alipay, and a balance exists for this row's FinanceSetCode.
			if (IsUseBill == 0.0)
			{
				e.Cancel = true;
				return;
			}
			List<CpFinanceBalance> list = new List<CpFinanceBalance>();
			string financeSetCode = Convert.ToString(base.GetCurrentColumnValue("FinanceSetCode"));
			if (Convert.ToBoolean(base.GetCurrentColumnValue("IsBankPayment")) || Convert.ToBoolean(base.GetCurrentColumnValue("IsAlipayPayment")))
			{
				e.Cancel = true;
			}
			else
			{
				if (!string.IsNullOrWhiteSpace(financeSetCode) && vFinanceBalance != null && vFinanceBalance.Count > 0)
				{
					list = (from x in vFinanceBalance
					where x.FinanceSetCode == financeSetCode
					select x).ToList();
					if (list.Count == 0)
					{
						e.Cancel = true;
						return;
					}
					// Only the first matching balance is used; a balance of zero gets the same 负
					// marker as a negative one.
					linelblBillRemark.Text = "(金额：" + $"{Convert.ToDouble(list[0].FinanceBalance):F2}" + "),余额为" + ((Convert.ToDouble(list[0].FinanceBalance) <= 0.0) ? "负" : "正");
					e.Cancel = false;
				}
				else
				{
					e.Cancel = true;
				}
			}
		}

		private void IndvCompanyName_BeforePrint(object sender, CancelEventArgs e)
		{
			// Falls back to vIndvCompanyName when the row's own company name is blank.
			if (!string.IsNullOrWhiteSpace(Convert.ToString(base.GetCurrentColumnValue("IndvCompanyName"))))
			{
				xrlblIndvCompanyName.Text = Convert.ToString(base.GetCurrentColumnValue("IndvCompanyName"));
			}
			else
			{
				xrlblIndvCompanyName.Text = vIndvCompanyName;
			}
		}

		/// <summary>
		/// Header bands are always shown; exactly one of the two detail reports is visible, chosen
		/// by the IsAttributes parameter.
		/// </summary>
		private void SetBandsVisibility(object sender, EventArgs e)
		{
			PageHeaderBand.Visible = true;
			PageHeaderBand.KeepTogether = true;
			OtherInfoHeaderBand.Visible = true;
			OtherAttributesHeaderBand.Visible = true;
			if (Convert.ToInt64(base.Parameters["IsAttributes"].Value) == 1)
			{
				OtherAttributesDetailReport.Visible = true;
				OtherInfoDetailReport.Visible = false;
			}
			else
			{
				OtherInfoDetailReport.Visible = true;
				OtherAttributesDetailReport.Visible = false;
			}
		}

		private void AmountCell_BeforePrint(object sender, CancelEventArgs e)
		{
			// Only the exact text "0.00" is blanked; text "0" still formats to "0.00" below.
			if (xrlblAmount.Text == "0.00")
			{
				xrlblAmount.Text = "";
				return;
			}
			// Adds group separators, so 1234567.5 shows as 1,234,567.50.
			double value = Convert.ToDouble(xrlblAmount.Text.ToString());
			xrlblAmount.Text = $"{value:#,##0.00}";
		}
	}
}
