/*
 * Fills this contract report from an XML dataset on disk and binds it to contract lists, and can
 * export many serialized contract files as PDFs gathered into one zip. AttachDatasource reads the
 * dataset and sets captions, company details, images, addresses and control visibility, then loads
 * the contracts and calls BindContracts. The DataSourceDemanded handler runs it with a path built
 * from the download folder and the data file parameter. GenerateSinglePDF detaches that handler
 * while it swaps the contracts field and DataSource for each file, then puts the handler back.
 * Failures in these methods are caught and appended to a log file rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.IO;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
	public partial class CommonContractLanrorexCORPN : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// Any exception is caught and logged, so the caller never sees a failure, and controls set
		/// before the failing step keep their new values.
		/// </summary>
		public void AttachDatasource(string FilePath, List<CpmmonContractEntity> ClientList = null)
		{
			try
			{
				logoCell.Size = new Size(150, 150);

				string caption;
				// All three caption cells get the same text: one string when the parameter
				// converts to 1, the other for any other value.
				if (Convert.ToInt64(Parameters[StringTable.Get(252592)].Value) == 1L)
					caption = StringTable.Get(252619);
				else
					caption = StringTable.Get(271499);
				captionCell3.Text = caption;
				captionCell2.Text = caption;
				captionCell1.Text = caption;

				// The same parameter is tested twice. For a value such as 2, the else branch shows
				// the off label and hides the option cells, but the later test for 0 fails, so the
				// two detail controls are left as they were.
				if (Convert.ToInt64(Parameters[StringTable.Get(252709)].Value) == 1L)
				{
					optionOnLabel.Visible = true;
					optionOffLabel.Visible = false;
					optionCell3.Visible = true;
					optionCell2.Visible = true;
					optionCell1.Visible = true;
					string optionCaption = StringTable.Get(271544);
					optionCaptionCell3.Text = optionCaption;
					optionCaptionCell2.Text = optionCaption;
					optionCaptionCell1.Text = optionCaption;
				}
				else
				{
					optionOffLabel.Visible = true;
					optionOnLabel.Visible = false;
					optionCell3.Visible = false;
					optionCell2.Visible = false;
					optionCell1.Visible = false;
				}
				if (Convert.ToInt64(Parameters[StringTable.Get(252709)].Value) == 0L)
				{
					optionDetailControl1.Visible = false;
					optionDetailControl2.Visible = false;
				}

				PrepareLayout();

				DataSet dataSet = new DataSet();
				// A missing file leaves the dataset without tables. The company table lookup then
				// returns null and the next line throws, which ends the method through the catch.
				if (File.Exists(FilePath))
					dataSet.ReadXml(FilePath);

				// This is only a default; it is replaced by the first contract's settlement date
				// when contracts are loaded below.
				settlementDateParameter.Value = defaultDateParameter.Value;

				byte[] logo = null;
				DataTable companyTable = dataSet.Tables[StringTable.Get(252843)];
				// Only the first company row is read.
				if (companyTable.Rows.Count > 0)
				{
					DataRow companyRow = companyTable.Rows[0];
					companyParameter1.Value = companyRow[StringTable.Get(252884)].ToString();
					companyParameter2.Value = companyRow[StringTable.Get(252903)].ToString();
					companyParameter3.Value = companyRow[StringTable.Get(252936)].ToString();
					companyParameter4.Value = companyRow[StringTable.Get(252969)].ToString();
					companyParameter5.Value = companyRow[StringTable.Get(212561)].ToString();
					companyParameter6.Value = StringTable.Get(271623) + companyRow[StringTable.Get(271640)].ToString();
					logo = BLL.bllBase.Byte(companyRow[StringTable.Get(253011)]);
					SignLogo = BLL.bllBase.Byte(companyRow[StringTable.Get(253020)]);
					companyParameter7.Value = companyRow[StringTable.Get(250215)].ToString();
					companyParameter8.Value = StringTable.Get(156888) + companyRow[StringTable.Get(253037)].ToString();
					companyParameter9.Value = companyRow[StringTable.Get(253044)].ToString();
					// These are unboxing casts, so the columns must hold Int16 values exactly; any
					// other stored type throws InvalidCastException.
					companyNumber1 = (short)companyRow[StringTable.Get(253051)];
					companyNumber2 = (short)companyRow[StringTable.Get(253078)];
					// When the column is blank, companyText keeps whatever value it had before.
					if (!string.IsNullOrWhiteSpace(companyRow[StringTable.Get(253113)].ToString()))
						companyText = Convert.ToString(companyRow[StringTable.Get(253113)]).Trim();
					companyLabel1.Text = string.Format(StringTable.Get(268764), companyRow[StringTable.Get(150576)]);
					companyLabel2.Text = string.Format(StringTable.Get(268764), companyRow[StringTable.Get(150576)]);
					companyLabel3.Text = string.Format(StringTable.Get(268764), companyRow[StringTable.Get(150576)]);
				}

				// SignLogo keeps its earlier value when there is no company row.
				signaturePictureBox.Image = byteArrayToImage(SignLogo);

				// The second report argument, when present and not blank, becomes the label text.
				// The third is a file path holding serialized open positions; the as cast yields
				// null if the content is another type.
				if (reportArguments != null && reportArguments.Length > 1 && !string.IsNullOrWhiteSpace(reportArguments[1]))
					argumentLabel.Text = reportArguments[1];
				if (reportArguments != null && reportArguments.Length > 2 && !string.IsNullOrWhiteSpace(reportArguments[2]))
				{
					openPositions = Serialization.Server.Deserialize(File.ReadAllBytes(reportArguments[2])) as List<CpOpenPosition>;
				}

				exchangeTable = dataSet.Tables[StringTable.Get(253280)];
				List<string> addresses = new List<string>();
				// Value.ToString() throws if the parameter value is null, which sends control to
				// the catch.
				string remark = Parameters[StringTable.Get(253293)].Value.ToString().Trim();
				if (string.IsNullOrWhiteSpace(remark))
					remarkLabel.Visible = false;

				// The subreport gets a fresh helper instance whose data source is the exchange
				// table, so row edits in the loop below change the data it reads.
				exchangeSubreport.ReportSource = new ContractExchangeHelper();
				exchangeSubreport.ReportSource.DataSource = exchangeTable;

				if (exchangeTable != null && exchangeTable.Rows.Count > 0)
				{
					// The caption uses the first exchange row only, with a different format string
					// for one report mode.
					exchangeCaption = string.Format(StringTable.Get(268924), exchangeTable.Rows[0][StringTable.Get(253373)]);
					if (reportMode == StringTable.Get(13298))
						exchangeCaption = string.Format(StringTable.Get(253448), exchangeTable.Rows[0][StringTable.Get(253373)]);

					foreach (DataRow row in exchangeTable.Rows)
					{
						// Two specific trimmed values in this column are replaced in place in the
						// DataTable row.
						if (BLL.bllBase.String(row.Field<string>(StringTable.Get(268965)), true).ToString().Trim() == StringTable.Get(268990))
							row[StringTable.Get(268965)] = StringTable.Get(268995);
						if (BLL.bllBase.String(row.Field<string>(StringTable.Get(268965)), true).ToString().Trim() == StringTable.Get(269004))
							row[StringTable.Get(268965)] = StringTable.Get(269009);

						// The account parameter is overwritten on every row, so the last row
						// processed decides its value.
						accountParameter.Value = StringTable.Get(253463) + BLL.bllBase.String(row.Field<string>(StringTable.Get(253500)), true).ToString();

						// When the first argument matches, only the first row's first two address
						// columns are taken and the loop stops; otherwise every row adds all four
						// columns.
						if (reportArguments != null && reportArguments.Length != 0 && reportArguments[0] == StringTable.Get(153142))
						{
							AddAddress(addresses, row, StringTable.Get(253559));
							AddAddress(addresses, row, StringTable.Get(253578));
							break;
						}
						AddAddress(addresses, row, StringTable.Get(253559));
						AddAddress(addresses, row, StringTable.Get(253578));
						AddAddress(addresses, row, StringTable.Get(253597));
						AddAddress(addresses, row, StringTable.Get(253616));
					}
				}

				// Distinct drops exact duplicates and keeps first-seen order.
				addresses = addresses.Distinct().ToList();
				string addressText = string.Empty;
				if (addresses != null && addresses.Count > 0)
				{
					for (int index = 0; index < addresses.Count; index++)
						addressText += (index > 0 ? "," : "") + Convert.ToString(addresses[index]).Replace(StringTable.Get(256262), "");
				}

				// Addresses are joined with commas and split again, so an address that itself
				// contains commas yields several parts. With no addresses the split returns one
				// empty string.
				string[] addressParts = addressText.Split(new char[] { ',' });
				List<string> firstLines = new List<string>();
				List<string> secondLines = new List<string>();
				List<string> thirdLines = new List<string>();
				// Parts 0 to 5 go to the first label and 6 to 11 to the second, one per line.
				// Parts 12 to 17 are collected but never shown, and later parts are dropped. For
				// example, 8 parts give 6 lines in the first label and 2 in the second.
				for (int index = 0; index < addressParts.Length; index++)
				{
					if (index >= 0 && index <= 5)
						firstLines.Add(addressParts[index]);
					else if (index >= 6 && index <= 11)
						secondLines.Add(addressParts[index]);
					else if (index >= 12 && index <= 17)
						thirdLines.Add(addressParts[index]);
				}
				addressLabel1.Text = string.Join(Environment.NewLine, firstLines.ToArray());
				addressLabel2.Text = string.Join(Environment.NewLine, secondLines.ToArray());
				addressLabel3.Text = string.Empty;

				string reportKind = Convert.ToString(Parameters[StringTable.Get(251985)].Value);
				// For two report kinds, seven controls are hidden together.
				if (reportKind == StringTable.Get(271657) || reportKind == StringTable.Get(2207))
				{
					hiddenControl1.Visible = false;
					hiddenControl2.Visible = false;
					hiddenControl3.Visible = false;
					hiddenControl4.Visible = false;
					hiddenControl5.Visible = false;
					hiddenControl6.Visible = false;
					hiddenControl7.Visible = false;
				}

				exchangeSubreport.Report.DataSource = dataSet.Tables[""];

				// ClientList takes priority over the contract file. contracts[0] throws if the
				// list is empty or the cast gives null.
				if (!(bool)singleFileParameter.Value)
				{
					contracts = new List<CpmmonContractEntity>();
					if (ClientList != null)
						contracts = ClientList;
					else
						contracts = Serialization.Server.Deserialize(File.ReadAllBytes(BLL.bllBase.getDownloadPath("", false) + contractFileParameter.Value.ToString())) as List<CpmmonContractEntity>;
					settlementDateParameter.Value = Convert.ToDateTime(contracts[0].SettlementDate).ToString(StringTable.Get(149767));
					BindContracts();
				}
			}
			catch (Exception ex)
			{
				LogError(ex);
			}
		}

		/// <summary>
		/// Blank or whitespace values are skipped, so empty columns add nothing to the address
		/// list.
		/// </summary>
		private static void AddAddress(List<string> addresses, DataRow row, string column)
		{
			string value = BLL.bllBase.String(row.Field<string>(column), true);
			if (!string.IsNullOrWhiteSpace(value))
				addresses.Add(value);
		}

		/// <summary>
		/// Only the exception message is appended, with no stack trace; AppendAllText creates the
		/// file when it does not exist.
		/// </summary>
		private static void LogError(Exception ex)
		{
			File.AppendAllText(string.Format(StringTable.Get(253789), string.Format(StringTable.Get(153714), AppDomain.CurrentDomain.BaseDirectory)), StringTable.Get(220832) + ex.Message);
		}

		/// <summary>
		/// The data file path is read from the parameter on every call, so the report reloads
		/// whichever file the parameter names at that moment.
		/// </summary>
		private void CommonContract_DataSourceDemanded(object sender, EventArgs e)
		{
			try
			{
				AttachDatasource(BLL.bllBase.getDownloadPath("", false) + dataFileParameter.Value.ToString(), null);
			}
			catch (Exception ex)
			{
				LogError(ex);
			}
		}

		/// <summary>
		/// Returns the zip name, or an empty string after logging a failure. The exportedFiles and
		/// zipFiles fields are not cleared here, so their entries carry over between calls.
		/// </summary>
		public string GenerateSinglePDF(List<string> DataFile)
		{
			try
			{
				DataSource = contracts;
				string zipName = StringTable.Get(253680) + Guid.NewGuid().ToString();
				// The handler is detached while files are exported so that rendering each document
				// does not re-enter AttachDatasource and reload the data file. It is attached
				// again once the zip is built, or in the catch.
				DataSourceDemanded -= CommonContract_DataSourceDemanded;
				foreach (string file in DataFile)
				{
					contracts = Serialization.Server.Deserialize(File.ReadAllBytes(file)) as List<CpmmonContractEntity>;
					// The settlement date is reset from each file's first contract, so each PDF
					// shows its own date.
					settlementDateParameter.Value = Convert.ToDateTime(contracts[0].SettlementDate).ToString(StringTable.Get(149767));
					DataSource = contracts;

					// In these two modes every file is rendered and exported to its own uniquely
					// named PDF. In other modes each file also gets its own PDF path.
					bool separateDocuments = reportMode == StringTable.Get(12591) || reportMode == StringTable.Get(12612);
					if (separateDocuments)
					{
						CreateDocument();
						string pdfName = StringTable.Get(253711) + Guid.NewGuid().ToString();
						pdfName = string.Format(StringTable.Get(253750), AppDomain.CurrentDomain.BaseDirectory, pdfName);
						// The GUID suffix makes the name new each time; the existence check only
						// keeps an existing file from being overwritten.
						if (!File.Exists(pdfName))
							ExportToPdf(pdfName, null);
						CollectDocument();
					}
					else
					{
						string pdfPath = string.Format(StringTable.Get(253750), AppDomain.CurrentDomain.BaseDirectory, StringTable.Get(253680) + Guid.NewGuid().ToString());
						if (!File.Exists(pdfPath))
							ExportToPdf(pdfPath, null);
						exportedFiles.Add(pdfPath);
					}
					// Clearing the pages and the contracts field stops one file's output from
					// carrying into the next document.
					Pages.Clear();
					contracts = null;
				}
				zipFiles.AddRange(exportedFiles);
				BLL.Compressor.createZip(zipName, zipFiles.ToArray());
				DataSourceDemanded += CommonContract_DataSourceDemanded;
				return zipName;
			}
			catch (Exception ex)
			{
				// Removing and then adding leaves exactly one subscription, whether the failure
				// happened before or after the handler was detached.
				DataSourceDemanded -= CommonContract_DataSourceDemanded;
				DataSourceDemanded += CommonContract_DataSourceDemanded;
				LogError(ex);
				return "";
			}
		}

		private void AppendToFile(string fileName, string line)
		{
			// The path combines the download folder, the given name and the file-name part of the
			// contract file parameter. The writer opens in append mode, creating the file if
			// needed, and the using block flushes and closes it after each line.
			string path = string.Format(StringTable.Get(253822), BLL.bllBase.getDownloadPath("", false), fileName, Path.GetFileName(BLL.bllBase.getDownloadPath("", false) + contractFileParameter.Value.ToString()));
			using (StreamWriter writer = new StreamWriter(path, true))
			{
				writer.WriteLine(line);
			}
		}
	}
}
