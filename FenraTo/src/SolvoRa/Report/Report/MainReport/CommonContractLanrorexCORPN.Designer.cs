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
    // Designer half of CommonContractLanrorexCORPN that no piece holds, in the plainest form: the fields its pieces use and
    // no piece declares (typed from their uses), the controls, bands and parameters created by ReportDesignerSupport (labels and
    // tables in the detail, sub-reports in the footer), every parameter the pieces read, and below the members written from
    // their calls.
    public partial class CommonContractLanrorexCORPN
    {
        private DetailBand contractDetailBand;
        private GroupHeaderBand tradingCodeGroupHeader;
        private ReportFooterBand reportFooterBand;
        private XRSubreport ContractDetailsSub, ContractSummaryHelperSUBREPORT, xrContractExchangeSubreport,
            c8eea5889209249c10e5aa77ea6002d58, exchangeSubreport, xrSubreport1;
        private Parameter accountParameter, c199696b9f58217cf91eaef377a8b7ca2, c7ddf0de92368c40cdf09c40c077aec11,
            cc7f51ebc3dcf2afecd295e8ffd02a326, companyParameter1, companyParameter2, companyParameter3, companyParameter4,
            companyParameter5, companyParameter6, companyParameter7, companyParameter8, companyParameter9, contractFileParameter,
            dataFileParameter, defaultDateParameter, par_dsrc, settlementDateParameter, singleFileParameter;
        private XRLabel addressLabel1, addressLabel2, addressLabel3, argumentLabel, c028f25f00722827d09d1beb2758d3310,
            c06403f7d10f001bc186c982dcbe802a4, c0ffadf7cb516adc7d1badfa4206146ec, c113da7e12eb7132e4bf86f6ce9ccd24e,
            c1ab192255e9bc0a886982a8af9d368a6, c211fa316a41eaa4b258a2816dbd1d4d2, c26517784e1c9720c46469b850fb48500,
            c2ab0b6b000a5373aaddc1ad765870608, c3173eb2c3e070281bd2653642ee7b190, c330e184b6ac70746b6359a205e20701c,
            c38aff2a056ccd27e6a84059c8395f18a, c4af1bb35153264baf587fa2a150d1387, c4b82b39e0ac4d80787e09667f6c66622,
            c57e9a2d69c170cb8ee7c02b675440c95, c6c5267c52db22ddfa8b9dbe4546edac3, c6d496b9c0a5c9e354e35f64f0a5dedce,
            c77c54fc84d93abe45d72783b75446a23, c84c2de18c434843e8e4fbb88f71ce638, c876d81bc5ac69f1ba46c4f42aa8c11ec,
            c87831595188ee1c4913dad28050f735f, ca60811d28a03502bfe33003c75e1b203, cad7a114da34096b6c0740a837768ec95, captionCell1,
            captionCell2, captionCell3, cbc852c4d7d950f1364c70af44cc60b35, cbce1fedb762b50d7296109233e6f9ade,
            cc41f67371326dd816978abc565f7d443, cc8fc4e9ff31bb80e154a69f9959e97d8, cd233dbf12528f10f694059b6e82a39dc,
            cd4fa34f5f9a8555018948c2899bdcb69, cd673b987edcf0eded803cfde401b2800, xrClientPan,
            ce41c76eca30a7bc5d8d8f610b0343053, cf2a921093c6caab8458f4acf84186286, companyLabel1, companyLabel2, companyLabel3,
            hiddenControl1, hiddenControl2, hiddenControl3, hiddenControl4, hiddenControl5, hiddenControl6, hiddenControl7,
            optionCaptionCell1, optionCaptionCell2, optionCaptionCell3, optionCell1, optionCell2, optionCell3, optionDetailControl1,
            optionDetailControl2, optionOffLabel, optionOnLabel, remarkLabel, xrTableCell24;
        private int c1a9bb0baef1bec082441b214f33f9faa, c242f301b6e7966ea1b266fbe6c2788ab, c3cf9e1df5d48753d5e90892e6045ea70,
            sellCount, usePanAsPassword, ceab3d46ed24f5a1b37abe8660902809f;
        private Func<CpmmonContractEntity, bool> hideSharingMarkFilter;
        private double c2cfec0f4d13c80443f50d4a9fd10add4, c45141edafc3a54b6847576e19063a431, c6b4774bff2dba830ca0c5235f1669d77,
            sumForAverage, amountSum, netAmountTotal,
            amountTotal;
        private EventHandler<EventArgs> OnDataSourceDemanded;
        private Action<string, string> AppendLog;
        private DateTime c942a097e6d057841569bb835e2ffc98a, cf7cb99237034c68fd8dcf4e6978532ee;
        private short companyNumber1, companyNumber2;
        private LogoCell logoCell;
        private string[] reportArguments;
        private XRPictureBox signaturePictureBox;
        private List<CpmmonContractEntity> List = new List<CpmmonContractEntity>();
        private string PrintUnder = "";
        private SummaryHelper SummaryCF = new SummaryHelper();
        private List<SummaryHelper> SummaryList = new List<SummaryHelper>();
        private string firmNo = "";
        private DataTable c1f873a68f610673aecfc630823be6e78 = new DataTable();
        private string c74247d7b1a041c7f919f59e76657be9f = "";
        private string c8ade9df384f518c8b93dc42a8ce00c31 = "";
        private List<SummaryHelper> summaryHelperList = new List<SummaryHelper>();
        private List<Model.ReportStatus> reportStatusEntries = new List<Model.ReportStatus>();
        private string serviceTaxLabel = "";
        private SummaryHelper currentSummary = new SummaryHelper();
        private List<CpmmonContractEntity> lstInfo = new List<CpmmonContractEntity>();
        private string companyText = "";
        private List<CpmmonContractEntity> contracts = new List<CpmmonContractEntity>();
        private string dkey = "";
        private string exchangeCaption = "";
        private DataTable exchangeTable = new DataTable();
        private List<string> exportedFiles = new List<string>();
        private List<CpmmonContractEntity> lstContractDetailByIssue = new List<CpmmonContractEntity>();
        private List<string> lstPDFNewPages = new List<string>();
        private List<string> lstRemarks = new List<string>();
        private List<CpOpenPosition> openPositions = new List<CpOpenPosition>();
        private string reportMode = "";
        private string stateId = "";
        private List<string> zipFiles = new List<string>();

        private void InitializeComponent()
        {
            this.c199696b9f58217cf91eaef377a8b7ca2 = new Parameter { Name = "c199696b9f58217cf91eaef377a8b7ca2", Value = false };
            this.singleFileParameter = new Parameter { Name = "singleFileParameter", Value = false };

            ReportDesignerSupport.CreateDeclared(this);
            ReportDesignerSupport.Place(this, this.contractDetailBand, this.reportFooterBand);
            ReportDesignerSupport.AddEntirePdfParameters(this);
            ReportDesignerSupport.AddParameters(this, 0, "FormatType", "Sumby", "prmGstApplicable", "prmPrintParams", "showCompInfo");
            ReportDesignerSupport.AddParameters(this, "", "p_TypeOfReport", "par_dkey", "par_dpart", "prmPrintUnderName");
            JoinHandlers();
            this.Bands.AddRange(new Band[] { this.tradingCodeGroupHeader, this.contractDetailBand, this.reportFooterBand });
        }

        // The per-exchange summary the footer fills (hides XtraReport.Summary, as the pieces mean it).
        private new SummaryHelper Summary = new SummaryHelper();

        /// <summary>Joins the hidden handlers to the pieces' own routines and the bands' events to their handlers.</summary>
        private void JoinHandlers()
        {
            this.OnDataSourceDemanded = this.CommonContract_DataSourceDemanded;
            this.hideSharingMarkFilter = this.HideSharingMark;
            this.AppendLog = (tcRoutine, tcText) => File.AppendAllText(string.Format("{0}log.txt", AppDomain.CurrentDomain.BaseDirectory), string.Format("{0} : {1}{2}", tcRoutine, tcText, Environment.NewLine));
            this.tradingCodeGroupHeader.GroupFields.Add(new GroupField("TradingCode"));
            this.reportFooterBand.BeforePrint += new BeforePrintEventHandler(this.ReportFooter_BeforePrint);
        }

        /// <summary>Binds the contract rows read by AttachDatasource to the report (and to the per-client split).</summary>
        private void BindContracts()
        {
            lstInfo = contracts;
            lstContractDetailByIssue = contracts;
            DataSource = contracts;
        }

        /// <summary>Splits the document just created per client and collects the files it wrote for the zip.</summary>
        private void CollectDocument()
        {
            printingSystem_AfterApplyPageWatermark();
            exportedFiles.AddRange(lstPDFNewPages);
            exportedFiles.AddRange(lstRemarks);
            lstPDFNewPages.Clear();
            lstRemarks.Clear();
        }

        /// <summary>Starts a note afresh: the running quantities and amounts of the previous note are cleared.</summary>
        private void PrepareLayout()
        {
            c2cfec0f4d13c80443f50d4a9fd10add4 = c45141edafc3a54b6847576e19063a431 = c6b4774bff2dba830ca0c5235f1669d77 = 0;
            amountTotal = sumForAverage = amountSum = netAmountTotal = 0;
        }

        /// <summary>The logo cell, whose size AttachDatasource sets in whole units.</summary>
        private class LogoCell : XRTableCell
        {
            public System.Drawing.Size Size { get { return System.Drawing.Size.Round(SizeF); } set { SizeF = value; } }
        }

    }
}
