/*
 * Splits the finished report into per-contract page ranges and exports them as PDF and text files,
 * and its band handlers hide, clear or fill rows from cell text and current column values.
 * CommonContractLandscape_BeforePrint reads the bookmark tree of the created document, matches
 * each bookmark's page to an entry in lstInfo and sends ordinary contracts to one PDF and common
 * contracts to PDFs of at most about 1000 pages. Output paths are collected in generatedFileList
 * and zipFileList. bd1_BeforePrint stores roundOffAmount, which bd1_PageTotalSummaryFormat later
 * adds to the printed total, so that band must print before the summary is formatted.
 */
namespace SolvoRa.Report.Report.MainReport
{
	using DevExpress.XtraPrinting;
	using DevExpress.XtraReports.UI;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using Model.MainReport;
	using System.Timers;
	using System.Windows.Forms;

	public partial class CommonContractSingle : XtraReport
	{
		/// <summary>
		/// Needs the document already created, since it reads Pages[0]; any exception, including
		/// one from an empty page list, is caught and logged, and files written before the failure
		/// stay in their lists.
		/// </summary>
		private void CommonContractLandscape_BeforePrint()
		{
			try
			{
				var bookmarks = Pages[0].Document.BookmarkNodes.Cast<BookmarkNode>().ToList();
				var rpt = new XtraReport();
				var mainRpt = new XtraReport();
				var isHaveContract = false;
				var isCommonContractSingle = false;
				var lstContractNo = new List<CpmmonContractEntity>();
				var lstContractNoSingle = new List<CpmmonContractEntity>();
				var lstIndex = new List<int>();
				var rangeBookmark = Enumerable.Range(0, bookmarks.Count).ToList();
				foreach (var i in rangeBookmark)
				{
					var bookmark = bookmarks[i];
					var startIndex = bookmark.PageIndex;
					// Each bookmark covers the pages up to the one before the next bookmark, and
					// the last covers the rest of the document; with bookmarks on pages 0, 3 and 7
					// of 10 pages the ranges are 0-2, 3-6 and 7-9, so bookmarks must be in page
					// order.
					var endIndex = (i == bookmarks.Count - 1) ? (Pages.Count - 1) : bookmarks[i + 1].PageIndex - 1;
					// Only the first lstInfo entry whose StartIndex equals the bookmark page is
					// used; with no match the range is skipped in both passes.
					var fContractNo = lstInfo.Where(a => a.StartIndex == startIndex).Select(a => new CpmmonContractEntity
					{
						StartIndex = startIndex,
						EndIndex = endIndex,
						ContractNo = a.ContractNo,
						CustomerId = a.CustomerId,
						ClientName = a.ClientName,
						ClientAddress = a.ClientAddress,
						ClientPhone = a.ClientPhone,
						ClientCode = a.ClientCode,
						ClientBankAccount = a.ClientBankAccount,
						ClientBankName = a.ClientBankName,
						ClientContactName = a.ClientContactName,
						ClientContactPhone = a.ClientContactPhone,
						ClientPersonName = a.ClientPersonName,
						ContractDate = a.ContractDate,
						Code = a.Code,
						ContractAppendixNo = a.ContractAppendixNo,
						IsCommonContract = a.IsCommonContract
					}).FirstOrDefault();
					bookmark = null;
					if (fContractNo != null && !fContractNo.IsCommonContract)
					{
						isHaveContract = true;
						var pageSub = Pages.Where(a => a.PageIndex >= startIndex && a.PageIndex <= endIndex)
                            .Select(x => { return x; }).ToList();
						// Pages of ordinary contracts are copied into mainRpt with a white
						// background.
						mainRpt.Pages.AddRange(Pages.Where(a => a.PageIndex >= startIndex && a.PageIndex <= endIndex).Select(x =>
						{
							x.BackColor = Color.White;
							return x;
						}));
						// For duplex output, a contract with an odd page count records the
						// position just after its pages in mainRpt, where a blank page will go.
						if (duplexPrinting && pageSub.Count % 2 != 0)
						{
							lstIndex.Add(mainRpt.Pages.Count);
						}

						lstContractNo.Add(fContractNo);
					}
				}

				if (isHaveContract)
				{
					int dem = 0;
					foreach (var lst in lstIndex)
					{
						var blank = new BlankRpt();
						blank.CreateDocument();
						// Each inserted blank page pushes later positions down by one, so dem is
						// added; recorded positions 3 and 8 become inserts at 3 and 9.
						mainRpt.Pages.Insert(lst + dem, blank.Pages.First);
						dem += 1;
						blank.Pages.Clear();
					}
					// The file name gets a new GUID so repeated runs in the same base directory do
					// not collide.
					string fileSaveTemp = string.Format(@"{0}TempMain_{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid());
					mainRpt.ExportToPdf(fileSaveTemp);
					generatedFileList.Add(fileSaveTemp);
				}

				foreach (var i in rangeBookmark)
				{
					var bookmark = bookmarks[i];
					var startIndex = bookmark.PageIndex;
					var endIndex = (i == bookmarks.Count - 1) ? (Pages.Count - 1) : bookmarks[i + 1].PageIndex - 1;
					var fContractNo = lstInfo.Where(a => a.StartIndex == startIndex).Select(a => new CpmmonContractEntity
					{
						StartIndex = startIndex,
						EndIndex = endIndex,
						ContractNo = a.ContractNo,
						CustomerId = a.CustomerId,
						ClientName = a.ClientName,
						ClientAddress = a.ClientAddress,
						ClientPhone = a.ClientPhone,
						ClientCode = a.ClientCode,
						ClientBankAccount = a.ClientBankAccount,
						ClientBankName = a.ClientBankName,
						ClientContactName = a.ClientContactName,
						ClientContactPhone = a.ClientContactPhone,
						ClientPersonName = a.ClientPersonName,
						ContractDate = a.ContractDate,
						Code = a.Code,
						ContractAppendixNo = a.ContractAppendixNo,
						IsCommonContract = a.IsCommonContract
					}).FirstOrDefault();
					bookmark = null;

					// Second pass: a common contract contributes only the first page of its range.
					if (fContractNo != null && fContractNo.IsCommonContract)
					{
						isCommonContractSingle = true;
						rpt.Pages.Add(Pages[fContractNo.StartIndex]);

						lstContractNoSingle.Add(fContractNo);
						// When this value is true, each common-contract page is followed by one
						// extra page: blank for duplex printing, otherwise an InlandLetter built
						// from that single contract entity.
						if ((bool)cb6a20250b92af95299947ec08dac916e.Value)
						{
							if (duplexPrinting)
							{
								var blank = new BlankRpt();
								blank.CreateDocument();
								rpt.Pages.Add(blank.Pages.First);
								blank.Pages.Clear();
							}
							else
							{
								var letter = new InlandLetter();
								var letterData = new List<CpmmonContractEntity>();
								letterData.Add(fContractNo);
								letter.DataSource = letterData;
								letter.CreateDocument();
								rpt.Pages.Add(letter.Pages.First);
								letter.Pages.Clear();
							}
						}

						// At 1000 pages the batch is exported and rpt restarts empty; the flag is
						// cleared so the final export below only runs if pages were added after
						// the last split.
						if (rpt.Pages.Count >= 1000)
						{
							isCommonContractSingle = false;

							string fileSaveTemp = string.Format(@"{0}TempCommonContractSingle_{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid());
							rpt.ExportToPdf(fileSaveTemp);
							zipFileList.Add(fileSaveTemp);
							rpt = null;
							rpt = new XtraReport();
						}
					}
				}

				if (isCommonContractSingle)
				{
					string fileSaveTemp = string.Format(@"{0}TempCommonContractSingle_{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid());
					rpt.ExportToPdf(fileSaveTemp);
					zipFileList.Add(fileSaveTemp);
				}

				// Fallback when no bookmark matched any contract: the whole report is exported as
				// one PDF.
				if (lstContractNoSingle.Count == 0 && !isHaveContract && Pages.Count > 0)
				{
					string fileSaveTemp = string.Format(@"{0}TempMain_{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid());
					mainRpt.Pages.AddRange(Pages);
					mainRpt.ExportToPdf(fileSaveTemp);
					generatedFileList.Add(fileSaveTemp);
				}

				// Writes a header line with the value of c7ddf0de92368c40cdf09c40c077aec11, then
				// one line per contract with Code, client name and address, with "TP HCM" and
				// "Quận 9" removed and a null address treated as empty.
				if (lstContractNo.Count > 0)
				{
					string dataPath = string.Format(@"{0}TempContractNoSingle_{1}.txt", AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid());
					File.AppendAllText(dataPath, string.Format(@"[{0}]" + Environment.NewLine, c7ddf0de92368c40cdf09c40c077aec11.Value));
					foreach (var i in lstContractNo)
					{
						File.AppendAllText(dataPath, string.Format(@" {0}|Khách hàng: {1}| Địa chỉ: {2} Q9" + Environment.NewLine, i.Code,
							i.ClientName, (i.ClientAddress ?? "").Replace("TP HCM", "").Replace("Quận 9", "")
							));
					}
					generatedFileList.Add(dataPath);
				}

				// Same text format for common contracts, but the file goes to zipFileList instead
				// of generatedFileList.
				if (lstContractNoSingle.Count > 0)
				{
					string dataPath = string.Format(@"{0}TempContractNoSingle_{1}.txt", AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid());
					File.AppendAllText(dataPath, string.Format(@"[{0}]" + Environment.NewLine, c7ddf0de92368c40cdf09c40c077aec11.Value));
					foreach (var i in lstContractNoSingle)
					{
						File.AppendAllText(dataPath, string.Format(@" {0}|Khách hàng: {1}| Địa chỉ: {2} Q9" + Environment.NewLine, i.Code,
							i.ClientName, (i.ClientAddress ?? "").Replace("TP HCM", "").Replace("Quận 9", "")
							));
					}
					zipFileList.Add(dataPath);
				}
			}
			catch (Exception ec)
			{
				// Errors are not rethrown; the message and stack trace are appended to a text file
				// under the base directory.
				File.AppendAllText(string.Format(@"{0}Log.txt", string.Format(@"{0}\Log", AppDomain.CurrentDomain.BaseDirectory)), "Message: " + ec.Message + Environment.NewLine + "Satackrace: " + ec.StackTrace);
			}
		}
		private void GroupHeader1_BeforePrint(object sender, CancelEventArgs e)
		{
		}
		private void GroupHeader2_BeforePrint(object sender, CancelEventArgs e)
		{
			if (c806089392f6f7b4229cf3e1ca1170e05 == "2" ||
				(!string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[12].Text) && Convert.ToDouble(((XRTableRow)sender).Cells[12].Text) == 0d))
				e.Cancel = true;
		}
		/// <summary>
		/// Same zero check on cell 12 as GroupHeader2_BeforePrint, without the flag test.
		/// </summary>
		private void foo12_BeforePrint(object sender, CancelEventArgs e)
		{
			if (!string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[12].Text))
			{
				if (Convert.ToDouble(((XRTableRow)sender).Cells[12].Text) == 0d)
					e.Cancel = true;
			}
		}
		private void foo1_BeforePrint(object sender, CancelEventArgs e)
		{
			// Cells 3 and 4 are blanked whenever cell 5 is empty or whitespace.
			if (string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[5].Text))
			{
				((XRTableRow)sender).Cells[3].Text = "";
				((XRTableRow)sender).Cells[4].Text = "";
			}
		}
		private void GroupHeader3_BeforePrint(object sender, CancelEventArgs e)
		{
		}

		private void ReportFooter_BeforePrint(object sender, CancelEventArgs e)
		{
		}
		private void GroupFooter1_BeforePrint(object sender, CancelEventArgs e)
		{
		}
		private void GroupFooter2_BeforePrint(object sender, CancelEventArgs e)
		{
		}
		private void GroupHeader4_BeforePrint(object sender, CancelEventArgs e)
		{
		}
		private void GroupHeader5_BeforePrint(object sender, CancelEventArgs e)
		{
		}
		private void GroupFooter3_BeforePrint(object sender, CancelEventArgs e)
		{
		}
		private void GroupFooter4_BeforePrint(object sender, CancelEventArgs e)
		{
		}
		private void PageHeader_BeforePrint(object sender, CancelEventArgs e)
		{
		}
		private void PageFooter_BeforePrint(object sender, CancelEventArgs e)
		{
		}
		private void Detail_BeforePrint(object sender, CancelEventArgs e)
		{
		}
		private void foo2_BeforePrint(object sender, CancelEventArgs e)
		{
			// A row with an empty first cell is not printed.
			if (string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[0].Text))
				e.Cancel = true;
		}
		/// <summary>
		/// Formats the value with two decimals in the current culture, drops a ".00", cuts the text
		/// two characters past its last comma, then parses that and reformats it with N0 group
		/// separators, so the result depends on the culture's separators.
		/// </summary>
		public static string Double2Dig(string ColumnValue)
		{
			string Result = string.Format(@"{0:f2}", Convert.ToDouble(ColumnValue)).ToString().Replace(".00", "");

			return string.Format(@"{0:N0}", Convert.ToDouble(Result.Substring(0, Result.LastIndexOf(",") + 3)));
		}
		private void lbl_Thanhtien_VND_BeforePrint(object sender, CancelEventArgs e)
		{
			// Double2Dig is used only when the Windows_count column is blank; otherwise the amount
			// is simply reformatted with N0.
			if (string.IsNullOrWhiteSpace(GetCurrentColumnValue("Windows_count").ToString()))
				xrAmount.Text = Double2Dig(xrAmount.Text);
			else
				xrAmount.Text = string.Format(@"{0:N0}", Convert.ToDouble(xrAmount.Text));
		}
		private void bd1_BeforePrint(object sender, CancelEventArgs e)
		{
			// The round-off band is hidden for flag "2", for a blank or "2" IsExistMaterial, or
			// for final, other or paying-first history rows.
			if (c0645d60316ea7736aab7451be4dd2b5a == "2" ||
				string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("IsExistMaterial"))) ||
				Convert.ToString(GetCurrentColumnValue("IsExistMaterial")) == "2" ||
				Convert.ToBoolean(GetCurrentColumnValue("IsFinalHistory")) ||
				Convert.ToBoolean(GetCurrentColumnValue("IsOtherHistory")) ||
				Convert.ToBoolean(GetCurrentColumnValue("IsPayingFirstHistory"))
				)
			{
				e.Cancel = true;
			}
			else
			{
				double MoneyResult;
				// The amount is turned into text and parsed back in the current culture. If
				// parsing fails, MoneyResult stays 0.
				var blReult = (double.TryParse(Convert.ToString(c30fd0a9ad81669d8c884afc430e597c4), out MoneyResult));
				// Difference between the amount rounded half away from zero and the amount itself;
				// 1234.6 gives about 0.4, and 1234.0 gives 0, which hides the band.
				roundOffAmount = (Math.Round(MoneyResult, MidpointRounding.AwayFromZero) - MoneyResult);
				if (roundOffAmount != 0)
				{
					xrRoundOff.Text = string.Format(@"{0:N0}", roundOffAmount);
					// netAmountTotal accumulates the round-off for each printed band.
					netAmountTotal += roundOffAmount;
					e.Cancel = false;
				}
				else
					e.Cancel = true;
			}
		}
		private void bd1_PageTotalSummaryFormat(object sender, SummaryGetResultEventArgs e)
		{
			// Replaces the computed summary with the rounded total; with the example above, 1234.6
			// plus about 0.4 gives about 1235. Handled stops the default result from being used.
			e.Result = c30fd0a9ad81669d8c884afc430e597c4 + roundOffAmount;
			e.Handled = true;
		}
		private void bd2_BeforePrint(object sender, CancelEventArgs e)
		{
			// A zero c8fbbc0ebd505a2af3a20d435ea8eabb1 hides the balance band before any lookup.
			if (c8fbbc0ebd505a2af3a20d435ea8eabb1 == 0)
				e.Cancel = true;
			else
			{
				var lst = new List<Model.MainReport.CpFinanceBalance>();
				var contractNo = Convert.ToString(GetCurrentColumnValue("ContractNo"));
				if (Convert.ToBoolean(GetCurrentColumnValue("IsFinalHistory")) || Convert.ToBoolean(GetCurrentColumnValue("IsPayingFirstHistory")))
				{
					e.Cancel = true;
					return;
				}

				if (!string.IsNullOrWhiteSpace(contractNo) && cpFinanceBalances != null && cpFinanceBalances.Count > 0)
				{
					// Balances are matched by comparing ClientCode with the row's ContractNo; only
					// the first match is shown.
					lst = cpFinanceBalances.Where(a => a.ClientCode == contractNo).ToList();

					if (lst.Count == 0)
					{
						e.Cancel = true;
						return;
					}

					// A positive balance is labelled "Hợp đồng thừa" and zero or negative "Hợp
					// đồng thiếu"; -50000 prints as -50,000 under a culture using commas for
					// grouping.
					xrFinanceBalance.Text = "Số dư hợp đồng: " + string.Format(@"{0:N0}", Convert.ToDouble(lst[0].FinanceBalance)) + ".VNĐ - " + (Convert.ToDouble(lst[0].FinanceBalance) > 0 ? "Hợp đồng thừa" : "Hợp đồng thiếu");
					e.Cancel = false;
				}
				else
					e.Cancel = true;
			}
		}
		private void GroupHeader1_BeforePrint_1(object sender, CancelEventArgs e)
		{
			// Shows ExpiryDate when present, otherwise falls back to the text in
			// ce86742156e4a13b3ca5b6afb129c0131.
			if (!string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("ExpiryDate"))))
				c55eee3006c686dd2e9b83cfa6bcff120.Text = Convert.ToString(GetCurrentColumnValue("ExpiryDate"));
			else
				c55eee3006c686dd2e9b83cfa6bcff120.Text = ce86742156e4a13b3ca5b6afb129c0131;
		}
		private void bd1_PrintOnPage(object sender, PrintOnPageEventArgs e)
		{
		}
	}
}
