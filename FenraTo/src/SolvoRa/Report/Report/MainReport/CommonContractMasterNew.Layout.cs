/*
 * Declares the fields, controls, parameters, string constants and helper types of the
 * CommonContractMasterNew report, and InitializeComponent builds it. Three boolean parameters are
 * made by hand, and ReportDesignerSupport creates and places the rest. JoinHandlers then wires the
 * data-source handler, the summary-amount routine and the TradingCode grouping, and the bands are
 * added last. Once AttachDatasource has read the contract rows, binding shares that one list with
 * the report. A note's running amounts are cleared before it is laid out. After export, the
 * document is split per client and its pages are released, and the newest file can be gzipped. The
 * data property derives one client per trading code from the same rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    // Designer half of CommonContractMasterNew that no piece holds, in the plainest form: the fields its pieces use and
    // no piece declares (typed from their uses), the controls, bands and parameters created by ReportDesignerSupport (labels and
    // tables in the detail, sub-reports in the footer), every parameter the pieces read, and below the members written from
    // their calls.
    public partial class CommonContractMasterNew
    {
        private DetailBand contractDetailBand;
        /// <summary>
        /// JoinHandlers gives this header the TradingCode group field, which is the same key the
        /// data property groups clients by.
        /// </summary>
        private GroupHeaderBand tradingCodeGroupHeader;
        private ReportFooterBand reportFooterBand;
        /// <summary>
        /// chkAsPerClientList, masterData and c199696b9f58217cf91eaef377a8b7ca2 are the three
        /// parameters built by hand in InitializeComponent with Value false.
        /// </summary>
        private Parameter CURR2, Compony, Date, Edi, Email, Fax, Phone, TaxIDNo, c199696b9f58217cf91eaef377a8b7ca2,
            c7ddf0de92368c40cdf09c40c077aec11, cc7f51ebc3dcf2afecd295e8ffd02a326, chkAsPerClientList, chkFy1, downloadFileNo, footer,
            logoSign, masterData, parDate, path, qSettlementDate, qertail, qfinanceBalance, settlementDate;
        private XRLabel Cell360, Cell366, Cell367, Cell369, Cell385, Cell387, Cell418, DetailReport, MLAdd, bottomIndicate,
            c028f25f00722827d09d1beb2758d3310, c0c98881384645f0577781c34e6a1f0cc, c113da7e12eb7132e4bf86f6ce9ccd24e,
            GroupFooterSecond, c364327cef6050595793d329b81e19e92, c38aff2a056ccd27e6a84059c8395f18a,
            c3f9f082adb76220247869595e66f2228, c402177aaf3b682f38e236835fa079889, xrSpecialMessage,
            c646f5d50630e49a020634d09128b4cb6, c6cdf9cd6d3c196f4e54f2e292302d7ba, c6edd778d5dc1b1d24f1ac5e2f9613acf,
            c74070eff9e2d2f40d7bef69a0a099c22, c77c54fc84d93abe45d72783b75446a23, c7a0291db730dade24cdf2cfe1e129e63,
            c85d6570f1a4571547a1b9f2c67364e22, c876d81bc5ac69f1ba46c4f42aa8c11ec, c9743598347c0577148e16f4aad51b137,
            ca60811d28a03502bfe33003c75e1b203, cad7a114da34096b6c0740a837768ec95, cba4f3e87655b6e2cb489f815f99f8798,
            cbce1fedb762b50d7296109233e6f9ade, cc8fc4e9ff31bb80e154a69f9959e97d8, xrDpBranchName,
            xrClientPan, xrAmount, cell317, cellCommon2, cf2a921093c6caab8458f4acf84186286,
            cf84ab16e42252c3f0699665467b5f2ad, cf8ce7a00412265e6e03481c12e2574f5, dsXlogo, lblUMDsp, musharaka, txtCommon2, xrHeaderTable,
            xrLabel14, xrLabel181, xrLabel35, xrLabel53, xrLabel88, xrPageInfo7, xrRichText4, xrTable26, xrTable27, xrTable29, xrTable31,
            xrTable35, xrTable68;
        private XRSubreport GSTTable, xrRegulationSubreport, xrGstDetailsSubreport,
            xrDpRegulationSubreport, c8eea5889209249c10e5aa77ea6002d58;
        /// <summary>
        /// All these doubles start at 0, and PrepareReportLayout resets only RoundOffAmount and
        /// TaxRemainingAmount among them.
        /// </summary>
        private double RoundOffAmount, TaxRemainingAmount, TotalAmount, c2cfec0f4d13c80443f50d4a9fd10add4,
            c30fd0a9ad81669d8c884afc430e597c4, c45141edafc3a54b6847576e19063a431, c6b4774bff2dba830ca0c5235f1669d77,
            sumForAverage, c8847c0bb889c35e0d8e6a119905e661b, c92fed5fd868dcdb8a21164b3ec05ffc8,
            amountSum, netAmountTotal, amountTotal, exchange;
        /// <summary>
        /// Both flags start false.
        /// </summary>
        private bool ToBePrintIL, exportSingleDocument;
        private XRPictureBox c0b074c300b056780f0f3ad048994983e, pictureBox, pictureBox2;
        private int c1a9bb0baef1bec082441b214f33f9faa, c242f301b6e7966ea1b266fbe6c2788ab, c3cf9e1df5d48753d5e90892e6045ea70,
            dpRegulationFlag, cad80754dc922c07bd94f5efdccde931b, sellCount,
            usePanAsPassword;
        private EventHandler<EventArgs> OnDataSourceDemanded;
        /// <summary>
        /// JoinHandlers binds this to StompPDFTotalAmountSummation, which must therefore take a
        /// SummaryHelper, a string, a double and two more strings, in that order.
        /// </summary>
        private Action<SummaryHelper, string, double, string, string> AddSummaryAmount;
        /// <summary>
        /// reportImages, financeBalance and multipleGSTNumber have no initializer, so they stay
        /// null until assigned, unlike the lists declared further down.
        /// </summary>
        private List<AdsReportImage> reportImages;
        private PDFGenerated ce31033bd53cd1185b9234a823b55687f;
        private List<CpFinanceBalance> financeBalance;
        private string[] multipleGSTNumber;
        /// <summary>
        /// A short holds at most 32767, which is the upper bound for either page dimension stored
        /// here.
        /// </summary>
        private short pageHeight, pageWidth;
        /// <summary>
        /// The string fields start as empty text, not null, so reading them before assignment
        /// yields empty text.
        /// </summary>
        private string ACCD = "";
        private string BankAccount = "";
        private string CURR = "";
        private string ContractAmt = "";
        private string Firmnumber = "";
        private string Mailmergefield = "";
        private string REMD = "";
        private string SellerAddress = "";
        private string SellerFax = "";
        private string SellerPerwakilanJualan = "";
        private string SellerRepresentative = "";
        private string TabCaption = "";
        private string c0645d60316ea7736aab7451be4dd2b5a = "";
        private string firmNo = "";
        private string gstHeader4 = "";
        private string gstHeader3 = "";
        private string c8ade9df384f518c8b93dc42a8ce00c31 = "";
        private List<string> c98441b5f6ae96d4a3dc0f2f286f136c1 = new List<string>();
        private List<SummaryHelper> summaryHelperList = new List<SummaryHelper>();
        private string parameterValue = "";
        private List<Model.ReportStatus> reportStatusEntries = new List<Model.ReportStatus>();
        private string serviceTaxLabel = "";
        private string gstHeader1 = "";
        private string gstHeader2 = "";
        private string ce86742156e4a13b3ca5b6afb129c0131 = "";
        private SummaryHelper currentSummary = new SummaryHelper();
        private List<CpmmonContractEntity> lstInfo = new List<CpmmonContractEntity>();
        private List<CpmmonContractEntity> cpmmonContractEntities = new List<CpmmonContractEntity>();
        private string currency = "";
        private string isApproveRequired = "";
        private string lastPageNoIndicator = "";
        private string output = "";
        /// <summary>
        /// CompressPDF reads the last entry of reportFile, so the newest file must be appended here
        /// before that call.
        /// </summary>
        private List<string> reportFile = new List<string>();
        private List<string> reportPaths = new List<string>();
        private List<string> reportPaths2 = new List<string>();
        private List<string> resultFile = new List<string>();

        /// <summary>
        /// AddParameters is passed empty text for the thirteen names in the first call and 0 for
        /// the four in the second. JoinHandlers dereferences tradingCodeGroupHeader, which this
        /// method does not assign, so it must follow the ReportDesignerSupport calls. The margins
        /// and the page footer are added as bands along with the others.
        /// </summary>
        private void InitializeComponent()
        {
            this.c199696b9f58217cf91eaef377a8b7ca2 = new Parameter { Name = "c199696b9f58217cf91eaef377a8b7ca2", Value = false };
            this.chkAsPerClientList = new Parameter { Name = "chkAsPerClientList", Value = false };
            this.masterData = new Parameter { Name = "masterData", Value = false };

            ReportDesignerSupport.CreateDeclared(this);
            ReportDesignerSupport.Place(this, this.Detail, this.reportFooterBand);
            ReportDesignerSupport.AddEntirePdfParameters(this);
            ReportDesignerSupport.AddParameters(this, "", "AdmittedPayment", "AdmittedPaymentRev", "CurrentBillAmount", "Deduction", "FIRMTYPE", "FTPPath", "GovtTax",
                "PayableRevised", "Sponsor_Flag", "TotalPayable", "TotalPayablePrevious", "TotalPayableRevised", "tracenoRemarks");
            ReportDesignerSupport.AddParameters(this, 0, "IsTaxReport", "Printingtype", "RemotePrintMode", "contchks_sgnnb1");
            JoinHandlers();
            this.Bands.AddRange(new Band[] { this.tradingCodeGroupHeader, this.Detail, this.reportFooterBand, this.TopMargin, this.BottomMargin, this.PageFooter });
        }

        // Voucher, module, bank and column codes the pieces compare with: they stand nowhere, so each holds its own name.
        private static class CommonContractMasterNewModule
        {
            /// <summary>
            /// Each constant's value equals its own name, so a comparison against one matches only
            /// that exact text, case included.
            /// </summary>
            public const string BSECLIENTSTAMPDUTY = "BSECLIENTSTAMPDUTY", DEMAT = "DEMAT", EXCHANGE_DETAIL_CODE_10 = "EXCHANGE_DETAIL_CODE_10", EXCHANGE_DETAIL_CODE_11 = "EXCHANGE_DETAIL_CODE_11", EXCHANGE_DETAIL_CODE_12 = "EXCHANGE_DETAIL_CODE_12", EXCHANGE_DETAIL_CODE_13 = "EXCHANGE_DETAIL_CODE_13", EXCHANGE_DETAIL_CODE_6 = "EXCHANGE_DETAIL_CODE_6", EXCHANGE_DETAIL_CODE_7 = "EXCHANGE_DETAIL_CODE_7", EXCHANGE_DETAIL_CODE_8 = "EXCHANGE_DETAIL_CODE_8", EXCHANGE_DETAIL_CODE_9 = "EXCHANGE_DETAIL_CODE_9", NRESEBITURNOVERINSTC = "NRESEBITURNOVERINSTC", NRINSTI = "NRINSTI", NRINSTU = "NRINSTU", NR_STAMP_DUTY = "NR_STAMP_DUTY", NR_STAMP_DUTY_NSE = "NR_STAMP_DUTY_NSE", NSESEBITURNOVERSC = "NSESEBITURNOVERSC", NSE_EXCHANGE_DETAIL = "NSE_EXCHANGE_DETAIL", NSE_EXCHANGE_DETAIL_24 = "NSE_EXCHANGE_DETAIL_24", PAY_IN = "PAY_IN", POST_CHARGES = "POST_CHARGES", RESTAMP = "RESTAMP", STAMP_DUTY = "STAMP_DUTY", VOUCHER_TYPE_CTT_1 = "VOUCHER_TYPE_CTT_1", VOUCHER_TYPE_CTT_2 = "VOUCHER_TYPE_CTT_2", VOUCHER_TYPE_CTT_3 = "VOUCHER_TYPE_CTT_3", VOUCHER_TYPE_CTT_4 = "VOUCHER_TYPE_CTT_4", VOUCHER_TYPE_CTT_5 = "VOUCHER_TYPE_CTT_5", ZALVITRO_EXCHANGE_DETAIL = "ZALVITRO_EXCHANGE_DETAIL", ZALVITRO_EXCHANGE_DETAIL_24 = "ZALVITRO_EXCHANGE_DETAIL_24";
        }

        private static class GSTOntalEntityNewData
        {
            public const string BROKERAGEAMOUNT = "BROKERAGEAMOUNT", CGST_PERCENT = "CGST_PERCENT", IGST_PERCENT = "IGST_PERCENT", NINSTCGST = "NINSTCGST", NINSTIGST = "NINSTIGST", NINSTSGST = "NINSTSGST", NINSTUGST = "NINSTUGST", NTOTGSTTAXABLE = "NTOTGSTTAXABLE", SEBI_TURNOVER_CHGS = "SEBI_TURNOVER_CHGS", SGST_PERCENT = "SGST_PERCENT", STAMP_CHGS = "STAMP_CHGS", ServiceTAXCGST = "ServiceTAXCGST", ServiceTAXNEW = "ServiceTAXNEW", ServiceTAXSGST = "ServiceTAXSGST", TRADING_IXVATO = "TRADING_IXVATO", TRANSACTION_CHGS = "TRANSACTION_CHGS", UGST_PERCENT = "UGST_PERCENT";
        }

        private static class InternalBankInfo
        {
            /// <summary>
            /// NRINSTI and NRINSTU hold the same text as the constants of the same name in
            /// CommonContractMasterNewModule, so either gives the same result in a comparison.
            /// </summary>
            public const string BCS = "BCS", FSS_NSE = "FSS_NSE", NRINSTC = "NRINSTC", NRINSTI = "NRINSTI", NRINSTS = "NRINSTS", NRINSTU = "NRINSTU", NRTAX = "NRTAX", RITC = "RITC", ZENITH_BCS = "ZENITH_BCS", ZENITH_BILL = "ZENITH_BILL", ZENITH_NSE = "ZENITH_NSE";
        }

        private static class VoucherTypesModule
        {
            /// <summary>
            /// NRESEBITURNOVERINSTC and NSESEBITURNOVERSC repeat values from
            /// CommonContractMasterNewModule; the strings are equal, so the two sets are
            /// interchangeable.
            /// </summary>
            public const string MARGIN_SHORTAGE = "MARGIN_SHORTAGE", NRESEBITURNOVERINSTC = "NRESEBITURNOVERINSTC", NSESEBITURNOVERSC = "NSESEBITURNOVERSC", SEBI_TURNOVER_CHARGES = "SEBI_TURNOVER_CHARGES", SEBI_TURNOVER_CHARGES_ADDON = "SEBI_TURNOVER_CHARGES_ADDON";
        }

        private static class BookKeepingModule
        {
            public const string TRADING_ISTC = "TRADING_ISTC";
        }

        private static class TradingSummaryOutStandingInvestorLedgerNewReportReportModule
        {
            public const string IXVATO_ONLY = "IXVATO_ONLY";
        }

        /// <summary>The advertisement images the constructor was given.</summary>
        private List<AdsReportImage> AdsImageList { get { return lstadv; } }

        /// <summary>One client of a bookmark section (code, name, address, page range) in the split output.</summary>
        private class ContractClientRecords
        {
            public string Code { get; set; }
            public string ClientName { get; set; }
            public string ClientAddress { get; set; }
            /// <summary>
            /// IsNotThisMonth defaults to false and both indices default to 0 until they are set.
            /// </summary>
            public bool IsNotThisMonth { get; set; }
            /// <summary>
            /// StartIndex and EndIndex mark the client's page range in the split output.
            /// </summary>
            public int StartIndex { get; set; }
            public int EndIndex { get; set; }
        }

        /// <summary>Joins the hidden handlers and routines to the pieces' own members.</summary>
        private void JoinHandlers()
        {
            // Xrlayout_Render is hooked through this field as the data-source handler, and the
            // field stays null if JoinHandlers is skipped.
            this.OnDataSourceDemanded = this.Xrlayout_Render;
            this.AddSummaryAmount = this.StompPDFTotalAmountSummation;
            // Calling JoinHandlers again would add a second TradingCode group field;
            // InitializeComponent calls it exactly once.
            this.tradingCodeGroupHeader.GroupFields.Add(new GroupField("TradingCode"));
        }

        /// <summary>Binds the contract rows AttachDatasource read to the report.</summary>
        private void GetSettlementDatasource()
        {
            // Both receive the same list reference, so lstInfo, cpmmonContractEntities and
            // DataSource then share one set of rows, and the data property reads those rows.
            lstInfo = cpmmonContractEntities;
            DataSource = cpmmonContractEntities;
        }

        /// <summary>Starts a note afresh: the running amounts of the previous note are cleared.</summary>
        private void PrepareReportLayout()
        {
            // Chained assignment sets TaxRemainingAmount to 0 first, and that value then goes to
            // RoundOffAmount.
            RoundOffAmount = TaxRemainingAmount = 0;
        }

        /// <summary>Splits the document just exported per client (AAA) and releases its pages.</summary>
        private void ReleaseDocument()
        {
            // AAA runs before Pages.Clear, so the pages stay in place for the whole of that call;
            // clearing releases them only after it returns.
            AAA();
            Pages.Clear();
        }

        /// <summary>Writes a gzip copy of the note's PDF beside it and returns its name.</summary>
        private string CompressPDF()
        {
            // An empty reportFile makes this index -1, which throws ArgumentOutOfRangeException.
            // Otherwise the most recently added path is compressed, so note.pdf becomes
            // note.pdf.gz.
            string lcPdf = reportFile[reportFile.Count - 1];
            string lcGz = lcPdf + ".gz";
            // File.Create overwrites any existing .gz of the same name. The usings dispose in
            // reverse order, so the GZipStream closes first and writes its final block into loOut
            // before loOut closes. The original PDF is kept.
            using (FileStream loIn = File.OpenRead(lcPdf))
            using (FileStream loOut = File.Create(lcGz))
            using (System.IO.Compression.GZipStream loZip = new System.IO.Compression.GZipStream(loOut, System.IO.Compression.CompressionMode.Compress))
                loIn.CopyTo(loZip);
            return lcGz;
        }

        /// <summary>Daily-calculation mode: a zero amount in the cell prints blank.</summary>
        private void Cell200BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The sender must be an XRControl, or the cast throws InvalidCastException.
            XRControl loCell = (XRControl)sender;
            double lnAmount;
            // Parsing uses the current culture. Text such as 0.00 or -0 parses to zero and is
            // blanked, 12.50 prints as it is, and text that does not parse, including empty text,
            // is left alone.
            if (double.TryParse(loCell.Text, out lnAmount) && lnAmount == 0)
                loCell.Text = "";
        }

        /// <summary>A client row the split matches bookmarks with (by name).</summary>
        private class ContractClientRow
        {
            public string Name { get; set; }
            public string ProcessCode { get; set; }
            public string Address { get; set; }
            /// <summary>
            /// The data property never sets this, so it is always false on the rows built there.
            /// </summary>
            public bool CheckExcludePartially { get; set; }
        }

        /// <summary>The clients of the bound contract rows, one per trading code.</summary>
        private List<ContractClientRow> data
        {
            get
            {
                // cpmmonContractEntities is used whenever it is non-null, even if empty. lstInfo
                // is read only when it is null, and an empty list is used when both are null.
                // GroupBy keeps first-appearance order and puts rows with a null TradingCode in
                // one group. Rows with codes A, B, A therefore give two clients, A then B, each
                // named and addressed from its first row. The list is rebuilt on every read.
                return (cpmmonContractEntities ?? lstInfo ?? new List<CpmmonContractEntity>()).GroupBy(x => x.TradingCode)
                    .Select(x => new ContractClientRow { Name = x.First().ClientName, ProcessCode = x.Key, Address = x.First().ClientAddress }).ToList();
            }
        }

    }
}
