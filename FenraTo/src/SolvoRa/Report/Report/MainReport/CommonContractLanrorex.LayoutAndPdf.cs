/*
 * Builds a DevExpress report with three bands: a group header keyed on ClientCode, the detail
 * band, and a group footer holding the net-amount total, the amount in words, seven labels and
 * three sub-reports. The constructor builds the bands and parameters first, then keeps the
 * argument array, the firm number and the print date. AttachDatasource binds a list of rows to the
 * report. GenerateSinglePDF passes the data-file list and AttachDatasource, as the binding step,
 * to ReportDesignerSupport.PdfPerDataFileLogged.
 */
using System;
using System.Collections.Generic;
using BLL;
using DevExpress.XtraReports.UI;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    // Members of CommonContractLanrorex its pieces and its caller (MyService.GenerateEntirePdf) use and no piece
    // holds (its .Designer.cs holds event handlers only): the plainest designer half, grouped on the client, with the
    // summary and regulation sub-reports in the client's footer, the parameters the callers set and the code reads,
    // and the constructor, AttachDatasource and GenerateSinglePDF as its sibling CommonContractBritevan has them.
    // The code and label names of AppSchemaTable / AppFieldType / ExchangeType stand nowhere: each holds its own name (the
    // folder parameter is pMCSFormat, the one CommonBSEregulation takes there).
    public partial class CommonContractLanrorex
    {
        private static class AppSchemaTable
        {
            public const string FileFolder_Parameter = "pMCSFormat";   // the value Detail_BeforePrint hands CommonBSEregulation as its pMCSFormat
            public const string Parameter_BSHS = "BSHS";
            public const string id_Label = "id_Label";
            /// <summary>
            /// Both amount-in-words formats are the bare "{0}", so string.Format returns the value
            /// unchanged.
            /// </summary>
            public const string AmountInWords = "{0}";
            public const string AmountInWordsPayIn = "{0}";
            public static string Web_Path() { return "{0}"; }
        }

        private static class AppFieldType
        {
            public const string BrokerageCharge = "BrokerageCharge", ExchangeCharge = "ExchangeCharge", InstPenaltyCharge = "InstPenaltyCharge",
                ServiceTaxCharge = "ServiceTaxCharge", InterestCharge = "InterestCharge", DPTransactionCharge = "DPTransactionCharge",
                PLedgeBorrowing = "PLedgeBorrowing", CentralGSTCharge = "CentralGSTCharge", StateGSTCharge = "StateGSTCharge",
                CentralSGSTCharge = "CentralSGSTCharge", StateSGSTCharge = "StateSGSTCharge", CentralIGSTCharge = "CentralIGSTCharge",
                StateIGSTCharge = "StateIGSTCharge", CentralUGSTCharge = "CentralUGSTCharge", StateUGSTCharge = "StateUGSTCharge",
                OtherChargesPayIN = "OtherChargesPayIN", DPTransactionChargeGST = "DPTransactionChargeGST", BrokerageChargeGST = "BrokerageChargeGST";
        }

        private enum ExchangeType { ZALVITRO = 1, MCX = 2 }

        public event PDFGenerated PDFGenerates;

        private string firmNo = "";
        private string[] reportArgs;
        private List<CpmmonContractEntity> lstInfo = new List<CpmmonContractEntity>();
        /// <summary>
        /// AttachDatasource points this at the same list object as lstInfo, so a change made
        /// through either name shows in both.
        /// </summary>
        private List<CpmmonContractEntity> lstContracrEntity = new List<CpmmonContractEntity>();
        private List<SummaryHelper> lstSummaryHelpers = new List<SummaryHelper>();
        private List<SummaryHelper> summaryHelperList = new List<SummaryHelper>();
        private SummaryHelper Trademcx = new SummaryHelper();
        private SummaryHelper Trademcx1 = new SummaryHelper();
        private SummaryHelper currentSummary = new SummaryHelper();
        private string StrClientCode = "";
        private string serviceTaxLabel = "";
        private string LogErrorMessage = "CommonContractLanrorex : ";
        private double netAmountTotal;
        private byte[] ComponyLogo;
        private byte[] SignLogo;
        private DetailBand Detail;
        private GroupHeaderBand groupHeaderBand1;
        private GroupFooterBand groupFooterBand1;
        private XRLabel xrLabel1, lblNetAmount, lblAmtInword;
        private XRLabel cad7a114da34096b6c0740a837768ec95, cbce1fedb762b50d7296109233e6f9ade, c113da7e12eb7132e4bf86f6ce9ccd24e,
            c77c54fc84d93abe45d72783b75446a23, c876d81bc5ac69f1ba46c4f42aa8c11ec, ca60811d28a03502bfe33003c75e1b203, c028f25f00722827d09d1beb2758d3310;
        private XRSubreport subreportFooter_ContractSummaryHelper, subreportFooter_ContractSummaryHelperGST, c8eea5889209249c10e5aa77ea6002d58;

        /// <summary>
        /// lblNetAmount sums NPRINTNETVALUE per client because Running is Group: rows of 100 and
        /// 250 for one client give 350, and the next client starts again from zero. lblAmtInword
        /// has a summary but no binding, so its printed value comes from
        /// lblAmtInword_SummaryGetResult. The three AddParameters calls pass "", 0 and false ahead
        /// of their names, and the bands are added last, header before detail before footer.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.groupHeaderBand1 = new GroupHeaderBand();
            this.groupFooterBand1 = new GroupFooterBand();
            this.xrLabel1 = new XRLabel();
            this.lblNetAmount = new XRLabel();
            this.lblAmtInword = new XRLabel();
            this.cad7a114da34096b6c0740a837768ec95 = new XRLabel();
            this.cbce1fedb762b50d7296109233e6f9ade = new XRLabel();
            this.c113da7e12eb7132e4bf86f6ce9ccd24e = new XRLabel();
            this.c77c54fc84d93abe45d72783b75446a23 = new XRLabel();
            this.c876d81bc5ac69f1ba46c4f42aa8c11ec = new XRLabel();
            this.ca60811d28a03502bfe33003c75e1b203 = new XRLabel();
            this.c028f25f00722827d09d1beb2758d3310 = new XRLabel();
            this.subreportFooter_ContractSummaryHelper = new XRSubreport();
            this.subreportFooter_ContractSummaryHelperGST = new XRSubreport();
            this.c8eea5889209249c10e5aa77ea6002d58 = new XRSubreport();
            this.xrLabel1.DataBindings.Add(new XRBinding("Text", null, "ClientCode"));
            this.lblNetAmount.DataBindings.Add(new XRBinding("Text", null, "NPRINTNETVALUE"));
            this.lblNetAmount.Summary = new XRSummary { Running = SummaryRunning.Group, Func = SummaryFunc.Sum };
            this.lblNetAmount.SummaryCalculated += new TextFormatEventHandler(this.DetailTable_BindingDataSource);
            this.lblAmtInword.Summary = new XRSummary { Running = SummaryRunning.Group, Func = SummaryFunc.Sum };
            this.lblAmtInword.SummaryGetResult += new SummaryGetResultHandler(this.lblAmtInword_SummaryGetResult);
            this.groupHeaderBand1.GroupFields.Add(new GroupField("ClientCode"));
            this.groupHeaderBand1.Controls.Add(this.xrLabel1);
            this.groupFooterBand1.Controls.AddRange(new XRControl[] { this.lblNetAmount, this.lblAmtInword, this.cad7a114da34096b6c0740a837768ec95,
                this.cbce1fedb762b50d7296109233e6f9ade, this.c113da7e12eb7132e4bf86f6ce9ccd24e, this.c77c54fc84d93abe45d72783b75446a23,
                this.c876d81bc5ac69f1ba46c4f42aa8c11ec, this.ca60811d28a03502bfe33003c75e1b203, this.c028f25f00722827d09d1beb2758d3310,
                this.subreportFooter_ContractSummaryHelper, this.subreportFooter_ContractSummaryHelperGST, this.c8eea5889209249c10e5aa77ea6002d58 });
            this.groupHeaderBand1.BeforePrint += new BeforePrintEventHandler(this.CommonContractLanrorex_BeforePrint);
            this.Detail.BeforePrint += (s, e) => this.Detail_BeforePrintt(s, e);
            this.groupFooterBand1.BeforePrint += new BeforePrintEventHandler(this.Detail_BeforePrint);
            this.BeforePrint += (s, e) => this.Report_BeforePrint(s, e);
            ReportDesignerSupport.AddParameters(this, "", "printdate", "SecDocFileName", "AlterNateColor", "tcExchange", "ClientCodeText");
            ReportDesignerSupport.AddParameters(this, 0, AppSchemaTable.FileFolder_Parameter, "tnGSTContract", "tnOriginalCopy", "SEXAppend", "IsTest",
                AppSchemaTable.Parameter_BSHS);
            ReportDesignerSupport.AddParameters(this, false, "IsAboveAdv", "isCustomerCopy", "printInlandletter");
            this.Bands.AddRange(new Band[] { this.groupHeaderBand1, this.Detail, this.groupFooterBand1 });
        }

        public CommonContractLanrorex(string Date, string[] param, string vFirmNumber)
        {
            // This call must stay first: it adds the printdate parameter that the last line looks
            // up.
            InitializeComponent();
            reportArgs = param;
            firmNo = vFirmNumber;
            Parameters["printdate"].Value = Date;
        }

        /// <summary>Binds the client rows (ClientList, else none).</summary>
        public void AttachDatasource(string FilePath, List<CpmmonContractEntity> ClientList = null)
        {
            // A null ClientList yields an empty list, so the report prints nothing instead of
            // failing. FilePath is never read here.
            lstInfo = ClientList ?? new List<CpmmonContractEntity>();
            lstContracrEntity = lstInfo;
            DataSource = lstInfo;
        }

        /// <summary>One PDF per data file (a serialized list of contract rows), all zipped; returns the zip name.</summary>
        public string GenerateSinglePDF(List<string> DataFile)
        {
            // AttachDatasource is passed as a method group, so the helper binds rows through the
            // same null handling as a direct call.
            return ReportDesignerSupport.PdfPerDataFileLogged(this, DataFile, AttachDatasource);
        }
    }
}
