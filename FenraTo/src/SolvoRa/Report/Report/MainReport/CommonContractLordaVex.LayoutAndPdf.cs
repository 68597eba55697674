/*
 * Sets up the contract report's bands, table rows, summaries and parameters, binds client rows
 * either from a list or from a serialized file, and exports PDFs. InitializeComponent has to run
 * before any parameter is read, since it registers every parameter the handlers use.
 * AttachDatasource loads rows into lstInfo and calls SetData, and GenerateSinglePDF hands
 * AttachDatasource to the per-file PDF routine. multipart exports one contract and records a
 * status entry for it. SetValueAccordingToTaxCode adds one row's parsed amounts into a
 * SummaryHelper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using BLL;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    // Members of CommonContractLordaVex its pieces and its caller (MyService.GenerateEntirePdf) use and no piece holds
    // (its .Designer.cs holds the group merger only): the plainest designer half, grouped on the customer, the parameters
    // the callers set and the code reads, the constructor, AttachDatasource and GenerateSinglePDF as its sibling
    // CommonContractBritevan has them, and the tax-distribution (SetValueAccordingToTaxCode) and per-contract export
    // (multipart) routines, written from their calls. The merger's per-row amounts are those GetData sums.
    // KeyReport.ReportType stands nowhere: its code holds its own name.
    public partial class CommonContractLordaVex
    {
        private static class KeyReport
        {
            public enum ReportType { วางเบิก = 1 }
        }

        private sealed partial class ContractGroupMerger
        {
            /// <summary>
            /// Four of these accessors read the same NPRINTNETVALUE column and only NetTotalDueToOf
            /// reads NetTotsl, so changing the column behind one accessor leaves the others
            /// unchanged.
            /// </summary>
            private static double BrokerageAmountOf(CpmmonContractEntity x) { return x.Brokerage; }
            private static double BuyNetTotalOf(CpmmonContractEntity x) { return x.NPRINTNETVALUE; }
            private static double NetTotalOf(CpmmonContractEntity x) { return x.NPRINTNETVALUE; }
            private static double NetTotalDueToOf(CpmmonContractEntity x) { return x.NetTotsl; }
            private static double PrintNetValueOf(CpmmonContractEntity x) { return x.NPRINTNETVALUE; }
            private static double QuantityOf(CpmmonContractEntity x) { return x.Quantity; }
            private static double SellNetTotalOf(CpmmonContractEntity x) { return x.NPRINTNETVALUE; }
        }

        public event PDFGenerated PDFGenerates;

        private string firmNo = "";
        private string[] reportArgs;
        private List<CpmmonContractEntity> lstInfo = new List<CpmmonContractEntity>();
        private List<Model.ReportStatus> reportStatusEntries = new List<Model.ReportStatus>();
        private PDFGenerated ce31033bd53cd1185b9234a823b55687f;
        private List<string> generatedFileList = new List<string>();
        private List<string> zipFileList = new List<string>();
        private List<CpFinanceBalance> cpFinanceBalances = new List<CpFinanceBalance>();
        private List<SummaryHelper> dtSummary = new List<SummaryHelper>();
        private SummaryHelper SummaryHelper = new SummaryHelper();
        private bool duplexPrinting;
        private string c806089392f6f7b4229cf3e1ca1170e05 = "";
        private string c0645d60316ea7736aab7451be4dd2b5a = "";
        private double c30fd0a9ad81669d8c884afc430e597c4;
        /// <summary>
        /// exportcell_BeforePrint sets roundOffAmount for the row and adds each non-zero value to
        /// netAmountTotal. lblNetAmount_SummaryGetResult reads roundOffAmount, so the summary uses
        /// the last difference computed.
        /// </summary>
        private double roundOffAmount;
        private double netAmountTotal;
        private double c8fbbc0ebd505a2af3a20d435ea8eabb1;
        private double totalValueAccountCurr;
        private string TaxLabel = "", GSTHeader1 = "", GSTHeader2 = "", GSTHeader3 = "", GSTHeader4 = "";
        /// <summary>
        /// InitializeComponent creates these in order as IsMultiPart, IsPlanAll, ExcludedBillNo and
        /// IsInlandLetterPage. The print handlers read the third and fourth.
        /// </summary>
        private Parameter c199696b9f58217cf91eaef377a8b7ca2, c1e85d6bfa52fcc59cf60d1105cc7ef89, c7ddf0de92368c40cdf09c40c077aec11, cb6a20250b92af95299947ec08dac916e;
        private DetailBand Detail;
        private GroupHeaderBand groupHeaderBand1;
        private GroupFooterBand groupFooterBand1;
        private XRLabel xrLabel1, lblSummary, lblNetAmount;
        private XRLabel xrAmount, xrRoundOff, xrFinanceBalance;
        private XRTableCell c38aff2a056ccd27e6a84059c8395f18a;
        private XRTableRow rowNetAmt, rowConCurrency, rowRateConversion, pagebreaktable;

        /// <summary>
        /// Each of the four table rows gets six cells before cell 5 is bound, so Cells[5] exists
        /// for the row handlers, and rowNetAmt then receives a seventh cell. Grouping is on
        /// TradingCode, and both footer summaries sum per group.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.groupHeaderBand1 = new GroupHeaderBand();
            this.groupFooterBand1 = new GroupFooterBand();
            this.xrLabel1 = new XRLabel();
            this.lblSummary = new XRLabel();
            this.lblNetAmount = new XRLabel();
            this.xrAmount = new XRLabel();
            this.xrRoundOff = new XRLabel();
            this.xrFinanceBalance = new XRLabel();
            this.c38aff2a056ccd27e6a84059c8395f18a = new XRTableCell();
            XRTable loTable = new XRTable();
            foreach (XRTableRow loRow in new[] { this.rowNetAmt = new XRTableRow(), this.rowConCurrency = new XRTableRow(), this.rowRateConversion = new XRTableRow(), this.pagebreaktable = new XRTableRow() })
            {
                for (int lnCell = 0; lnCell < 6; lnCell++)
                    loRow.Cells.Add(new XRTableCell());
                loTable.Rows.Add(loRow);
            }
            this.c199696b9f58217cf91eaef377a8b7ca2 = new Parameter { Name = "IsMultiPart", Value = false };
            this.c1e85d6bfa52fcc59cf60d1105cc7ef89 = new Parameter { Name = "IsPlanAll", Value = false };
            this.c7ddf0de92368c40cdf09c40c077aec11 = new Parameter { Name = "ExcludedBillNo", Value = "" };
            this.cb6a20250b92af95299947ec08dac916e = new Parameter { Name = "IsInlandLetterPage", Value = false };
            this.xrLabel1.DataBindings.Add(new XRBinding("Text", null, "TradingCode"));
            this.xrAmount.DataBindings.Add(new XRBinding("Text", null, "NPRINTNETVALUE"));
            this.lblSummary.Summary = new XRSummary { Running = SummaryRunning.Group, Func = SummaryFunc.Sum };
            this.lblSummary.SummaryCalculated += new TextFormatEventHandler(this.SummaryHelper_TextFormat);
            this.lblNetAmount.DataBindings.Add(new XRBinding("Text", null, "NPRINTNETVALUE"));
            this.lblNetAmount.Summary = new XRSummary { Running = SummaryRunning.Group, Func = SummaryFunc.Sum };
            this.lblNetAmount.SummaryGetResult += new SummaryGetResultHandler(this.lblNetAmount_SummaryGetResult);
            this.rowNetAmt.Cells[5].DataBindings.Add(new XRBinding("Text", null, "NetTotsl"));
            this.rowConCurrency.Cells[5].DataBindings.Add(new XRBinding("Text", null, "CrossCurrencyRate"));
            this.rowRateConversion.Cells[5].DataBindings.Add(new XRBinding("Text", null, "NetRate"));
            this.pagebreaktable.Cells[0].DataBindings.Add(new XRBinding("Text", null, "ContractNumber"));
            this.rowNetAmt.Cells.Add(this.c38aff2a056ccd27e6a84059c8395f18a);
            this.groupHeaderBand1.GroupFields.Add(new GroupField("TradingCode"));
            this.groupHeaderBand1.Controls.Add(this.xrLabel1);
            this.Detail.Controls.AddRange(new XRControl[] { loTable, this.xrAmount });
            this.groupFooterBand1.Controls.AddRange(new XRControl[] { this.lblSummary, this.lblNetAmount, this.xrRoundOff, this.xrFinanceBalance });
            this.groupHeaderBand1.BeforePrint += (s, e) => this.cnt_Customer_BeforePrint1(s, e);
            this.Detail.BeforePrint += (s, e) => this.cnt_Customer_BeforePrint(s, e);
            this.rowNetAmt.BeforePrint += new BeforePrintEventHandler(this.rowNetAmt_BeforePrint);
            this.rowConCurrency.BeforePrint += new BeforePrintEventHandler(this.rowConCurrency_BeforePrint);
            this.rowRateConversion.BeforePrint += new BeforePrintEventHandler(this.rowRateConversion_BeforePrint);
            this.pagebreaktable.BeforePrint += new BeforePrintEventHandler(this.pagebreaktable_BeforePrint);
            this.xrAmount.BeforePrint += new BeforePrintEventHandler(this.lblAmount_BeforePrint);
            this.xrRoundOff.BeforePrint += new BeforePrintEventHandler(this.exportcell_BeforePrint);
            this.xrFinanceBalance.BeforePrint += new BeforePrintEventHandler(this.lblPerMillion_BeforePrint);
            this.BeforePrint += new BeforePrintEventHandler(this.CommonContractLordaVex_BeforePrint);
            this.Parameters.AddRange(new Parameter[] { this.c199696b9f58217cf91eaef377a8b7ca2, this.c1e85d6bfa52fcc59cf60d1105cc7ef89, this.c7ddf0de92368c40cdf09c40c077aec11, this.cb6a20250b92af95299947ec08dac916e });
            ReportDesignerSupport.AddParameters(this, "", "printdate", "SecDocFileName", "AlterNateColor", "tcExchange", "FinBalFileName", "pMCSBookName", "pMCSBotName");
            ReportDesignerSupport.AddParameters(this, 0, "pMCSFormat", "tnGSTContract", "tnOriginalCopy", "pCtype");
            ReportDesignerSupport.AddParameters(this, false, "IsAboveAdv", "isCustomerCopy", "printInlandletter");
            this.Bands.AddRange(new Band[] { this.groupHeaderBand1, this.Detail, this.groupFooterBand1 });
        }

        public CommonContractLordaVex(string Date, string[] param, string vFirmNumber) : this()
        {
            // This call must come before the print date is set, because it registers the printdate
            // parameter that the last line writes.
            InitializeComponent();
            reportArgs = param;
            firmNo = vFirmNumber;
            Parameters["printdate"].Value = Date;
        }

        /// <summary>Binds the client rows (ClientList, else those the file FilePath holds) through SetData; with neither, nothing
        /// is bound yet (GenerateSinglePDF binds each data file).</summary>
        public void AttachDatasource(string FilePath, List<CpmmonContractEntity> ClientList = null)
        {
            // A list passed in takes precedence over the file. If the file's bytes deserialize to
            // anything but a List<CpmmonContractEntity>, the as cast gives null and the method
            // returns without binding.
            if (ClientList == null && File.Exists(FilePath))
                ClientList = Serialization.Server.Deserialize(File.ReadAllBytes(FilePath)) as List<CpmmonContractEntity>;
            if (ClientList == null) return;
            lstInfo = ClientList;
            SetData();
        }

        /// <summary>One PDF per data file (a serialized list of contract rows), all zipped; returns the zip name.</summary>
        public string GenerateSinglePDF(List<string> DataFile)
        {
            try
            {
                // AttachDatasource serves as the binder for each data file. Any exception from
                // binding or exporting is logged and results in an empty zip name.
                return ReportDesignerSupport.PdfPerDataFile(this, DataFile, AttachDatasource);
            }
            catch (Exception ex)
            {
                AddLog("GenerateSinglePDF", ex.Message);
                return "";
            }
        }

        /// <summary>Appends one line (routine and text) to the report's log file.</summary>
        private void AddLog(string tcRoutine, string tcText)
        {
            // Each line goes to log.txt in the application base directory as timestamp, routine, a
            // colon, then the text.
            File.AppendAllText(string.Format("{0}log.txt", AppDomain.CurrentDomain.BaseDirectory), string.Format("{0} {1} : {2}{3}", DateTime.Now, tcRoutine, tcText, Environment.NewLine));
        }

        /// <summary>
        /// Exports one contract (its rows) to its own PDF in the download folder and records it as one status entry
        /// (contract number, client, file), which SetData sends on in batches of ten.
        /// </summary>
        private void multipart(List<CpmmonContractEntity> dr)
        {
            // dr[0] is read outside the try, so an empty list throws to the caller and no status
            // entry is added.
            Model.ReportStatus loStatus = new Model.ReportStatus { CONTRACT = dr[0].ContractNumber, ClientID = dr[0].TradingCode, ClientName = dr[0].ClientName, TRDATE = DateTime.Now };
            try
            {
                DataSource = dr;
                loStatus.FileName = Guid.NewGuid().ToString() + ".pdf";
                loStatus.FileLocation = bllBase.getDownloadPath("", false);
                ExportToPdf(loStatus.FileLocation + loStatus.FileName);
                // The generated pages are cleared after each export, so the next contract's export
                // does not carry them along.
                Pages.Clear();
                loStatus.Status = "01";
            }
            catch (Exception ex)
            {
                // The status is "01" on success and "99" on failure, with the exception message
                // kept as the error description.
                loStatus.Status = "99";
                loStatus.ErrorDescription = ex.Message;
            }
            // The entry is recorded whether the export succeeded or failed.
            reportStatusEntries.Add(loStatus);
        }

        /// <summary>
        /// Distributes one customer row's amounts over the summary by its tax code: the transaction cost is the pay-in/pay-out,
        /// the withholding tax at the row's rate is the service tax unless the row knocks it off, the distributed amount goes
        /// to the other charges and the remaining amount to the net total.
        /// </summary>
        private void SetValueAccordingToTaxCode(SummaryHelper toSummary, string tcCost, double tnRate, string tcKnockoff, string tcDistributed, string tcRemaining)
        {
            double lnCost, lnDistributed, lnRemaining;
            // A string that fails to parse leaves its amount at 0 instead of throwing.
            double.TryParse(tcCost, out lnCost);
            double.TryParse(tcDistributed, out lnDistributed);
            double.TryParse(tcRemaining, out lnRemaining);
            toSummary.PayInPayout += lnCost;
            // With cost "200", rate 7 and a blank knock-off, PayInPayout grows by 200 and
            // ServiceTax by 14. Any non-blank knock-off skips the tax.
            if (string.IsNullOrWhiteSpace(tcKnockoff))
                toSummary.ServiceTax += lnCost * tnRate / 100;
            toSummary.Other += lnDistributed;
            toSummary.NetTotal += lnRemaining;
        }

        /// <summary>Institution notes do not print the control.</summary>
        private void Dispose_processVisible_BeforePrint(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
        }
    }
}
