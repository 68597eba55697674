using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    // Designer half of CommonContractLanrorexCORPN that no piece holds: the plainest form, the fields its pieces use (typed from their uses),
    // each control created in a band, every parameter the pieces read, and the members written from their calls below.
    public partial class CommonContractLanrorexCORPN
    {
        private DetailBand gapsDetail;
        private GroupHeaderBand gapsGroupHeader;
        private ReportFooterBand gapsReportFooter;
        private XRSubreport ContractDetailsSub;
        private XRSubreport ContractSummaryHelperSUBREPORT;
        private List<CpmmonContractEntity> List = new List<CpmmonContractEntity>();
        private string PrintUnder = "";
        private SummaryHelper SummaryCF = new SummaryHelper();
        private List<SummaryHelper> SummaryList = new List<SummaryHelper>();
        private Parameter accountParameter;
        private XRLabel addressLabel1;
        private XRLabel addressLabel2;
        private XRLabel addressLabel3;
        private XRLabel argumentLabel;
        private XRLabel c028f25f00722827d09d1beb2758d3310;
        private XRLabel c06403f7d10f001bc186c982dcbe802a4;
        private string c07a7742a65442d70d6524e516812b207 = "";
        private XRLabel c0ffadf7cb516adc7d1badfa4206146ec;
        private XRLabel c113da7e12eb7132e4bf86f6ce9ccd24e;
        private Parameter c199696b9f58217cf91eaef377a8b7ca2;
        private XRSubreport c19f388f2f73055e5befa26f0632e41c8;
        private int c1a9bb0baef1bec082441b214f33f9faa;
        private XRLabel c1ab192255e9bc0a886982a8af9d368a6;
        private Func<CpmmonContractEntity, bool> c1bb0e27ba9385656f05d7dc2b8775e9f;
        private DataTable c1f873a68f610673aecfc630823be6e78 = new DataTable();
        private XRLabel c211fa316a41eaa4b258a2816dbd1d4d2;
        private int c242f301b6e7966ea1b266fbe6c2788ab;
        private XRLabel c26517784e1c9720c46469b850fb48500;
        private XRLabel c2ab0b6b000a5373aaddc1ad765870608;
        private double c2cfec0f4d13c80443f50d4a9fd10add4;
        private XRLabel c3173eb2c3e070281bd2653642ee7b190;
        private XRLabel c330e184b6ac70746b6359a205e20701c;
        private XRLabel c38aff2a056ccd27e6a84059c8395f18a;
        private int c3cf9e1df5d48753d5e90892e6045ea70;
        private EventHandler<EventArgs> c3d157602bf77c91abccc6d30bea90e5f;
        private double c45141edafc3a54b6847576e19063a431;
        private XRLabel c4af1bb35153264baf587fa2a150d1387;
        private XRLabel c4b82b39e0ac4d80787e09667f6c66622;
        private System.ComponentModel.IContainer c575a65a29a6a4af780203eef8ee99f32;
        private XRLabel c57e9a2d69c170cb8ee7c02b675440c95;
        private Action<string, string> c6868fc0064aac664cacccaf428e450d1;
        private double c6b4774bff2dba830ca0c5235f1669d77;
        private XRLabel c6c5267c52db22ddfa8b9dbe4546edac3;
        private XRLabel c6d496b9c0a5c9e354e35f64f0a5dedce;
        private double c727f09eadab5f3de0401df38f8c95608;
        private string c74247d7b1a041c7f919f59e76657be9f = "";
        private XRLabel c77c54fc84d93abe45d72783b75446a23;
        private Parameter c7ddf0de92368c40cdf09c40c077aec11;
        private XRLabel c84c2de18c434843e8e4fbb88f71ce638;
        private XRLabel c876d81bc5ac69f1ba46c4f42aa8c11ec;
        private XRLabel c87831595188ee1c4913dad28050f735f;
        private string c8ade9df384f518c8b93dc42a8ce00c31 = "";
        private XRSubreport c8eea5889209249c10e5aa77ea6002d58;
        private DateTime c942a097e6d057841569bb835e2ffc98a;
        private double c97276ee184439033aefc5c186fc4ce8a;
        private List<SummaryHelper> ca4ae082606e4f9967c14d3ad9e7b901a = new List<SummaryHelper>();
        private XRLabel ca60811d28a03502bfe33003c75e1b203;
        private double ca759cc511185499ff37f9e49fa6c5957;
        private XRLabel cad7a114da34096b6c0740a837768ec95;
        private XRLabel captionCell1;
        private XRLabel captionCell2;
        private XRLabel captionCell3;
        private XRLabel cbc852c4d7d950f1364c70af44cc60b35;
        private XRLabel cbce1fedb762b50d7296109233e6f9ade;
        private XRLabel cc41f67371326dd816978abc565f7d443;
        private Parameter cc7f51ebc3dcf2afecd295e8ffd02a326;
        private int cc897005ee3f3117335026063cc6751ea;
        private XRLabel cc8fc4e9ff31bb80e154a69f9959e97d8;
        private XRLabel cd233dbf12528f10f694059b6e82a39dc;
        private XRLabel cd4fa34f5f9a8555018948c2899bdcb69;
        private XRLabel cd673b987edcf0eded803cfde401b2800;
        private XRLabel cd93d92e973db68f7d83c7e630ed6312b;
        private int cda74e56dcf06edf7f64a6bb058ac8abb;
        private List<Model.ReportStatus> cde91959e0667cb8e940601df99d21caf = new List<Model.ReportStatus>();
        private double ce102b62da3e0d9976b22311e1bd776ca;
        private XRLabel ce41c76eca30a7bc5d8d8f610b0343053;
        private string ce5d42dbee276f5e60e9296a1aa90f6fe = "";
        private int ceab3d46ed24f5a1b37abe8660902809f;
        private XRLabel cf2a921093c6caab8458f4acf84186286;
        private SummaryHelper cf59733b3efb6ed29853746e1c7222745 = new SummaryHelper();
        private DateTime cf7cb99237034c68fd8dcf4e6978532ee;
        private List<CpmmonContractEntity> cf9c2ba9951cd83287ab3340bd25bf6f0 = new List<CpmmonContractEntity>();
        private XRLabel companyLabel1;
        private XRLabel companyLabel2;
        private XRLabel companyLabel3;
        private short companyNumber1;
        private short companyNumber2;
        private Parameter companyParameter1;
        private Parameter companyParameter2;
        private Parameter companyParameter3;
        private Parameter companyParameter4;
        private Parameter companyParameter5;
        private Parameter companyParameter6;
        private Parameter companyParameter7;
        private Parameter companyParameter8;
        private Parameter companyParameter9;
        private string companyText = "";
        private Parameter contractFileParameter;
        private List<CpmmonContractEntity> contracts = new List<CpmmonContractEntity>();
        private Parameter dataFileParameter;
        private Parameter defaultDateParameter;
        private string dkey = "";
        private string exchangeCaption = "";
        private XRSubreport exchangeSubreport;
        private DataTable exchangeTable = new DataTable();
        private List<string> exportedFiles = new List<string>();
        private XRLabel hiddenControl1;
        private XRLabel hiddenControl2;
        private XRLabel hiddenControl3;
        private XRLabel hiddenControl4;
        private XRLabel hiddenControl5;
        private XRLabel hiddenControl6;
        private XRLabel hiddenControl7;
        private LogoCell logoCell;
        private List<CpmmonContractEntity> lstContractDetailByIssue = new List<CpmmonContractEntity>();
        private List<string> lstPDFNewPages = new List<string>();
        private List<string> lstRemarks = new List<string>();
        private List<CpOpenPosition> openPositions = new List<CpOpenPosition>();
        private XRLabel optionCaptionCell1;
        private XRLabel optionCaptionCell2;
        private XRLabel optionCaptionCell3;
        private XRLabel optionCell1;
        private XRLabel optionCell2;
        private XRLabel optionCell3;
        private XRLabel optionDetailControl1;
        private XRLabel optionDetailControl2;
        private XRLabel optionOffLabel;
        private XRLabel optionOnLabel;
        private Parameter par_dsrc;
        private XRLabel remarkLabel;
        private string[] reportArguments;
        private string reportMode = "";
        private Parameter settlementDateParameter;
        private XRPictureBox signaturePictureBox;
        private Parameter singleFileParameter;
        private string stateId = "";
        private XRSubreport xrSubreport1;
        private XRLabel xrTableCell24;
        private List<string> zipFiles = new List<string>();

        private void InitializeComponent()
        {
            this.gapsDetail = new DetailBand();
            this.gapsGroupHeader = new GroupHeaderBand();
            this.gapsReportFooter = new ReportFooterBand();
            this.ContractDetailsSub = new XRSubreport();
            this.ContractSummaryHelperSUBREPORT = new XRSubreport();
            this.accountParameter = new Parameter { Name = "accountParameter", Value = "" };
            this.addressLabel1 = new XRLabel();
            this.addressLabel2 = new XRLabel();
            this.addressLabel3 = new XRLabel();
            this.argumentLabel = new XRLabel();
            this.c028f25f00722827d09d1beb2758d3310 = new XRLabel();
            this.c06403f7d10f001bc186c982dcbe802a4 = new XRLabel();
            this.c0ffadf7cb516adc7d1badfa4206146ec = new XRLabel();
            this.c113da7e12eb7132e4bf86f6ce9ccd24e = new XRLabel();
            this.c199696b9f58217cf91eaef377a8b7ca2 = new Parameter { Name = "c199696b9f58217cf91eaef377a8b7ca2", Value = false };
            this.c19f388f2f73055e5befa26f0632e41c8 = new XRSubreport();
            this.c1ab192255e9bc0a886982a8af9d368a6 = new XRLabel();
            this.c211fa316a41eaa4b258a2816dbd1d4d2 = new XRLabel();
            this.c26517784e1c9720c46469b850fb48500 = new XRLabel();
            this.c2ab0b6b000a5373aaddc1ad765870608 = new XRLabel();
            this.c3173eb2c3e070281bd2653642ee7b190 = new XRLabel();
            this.c330e184b6ac70746b6359a205e20701c = new XRLabel();
            this.c38aff2a056ccd27e6a84059c8395f18a = new XRLabel();
            this.c4af1bb35153264baf587fa2a150d1387 = new XRLabel();
            this.c4b82b39e0ac4d80787e09667f6c66622 = new XRLabel();
            this.c57e9a2d69c170cb8ee7c02b675440c95 = new XRLabel();
            this.c6c5267c52db22ddfa8b9dbe4546edac3 = new XRLabel();
            this.c6d496b9c0a5c9e354e35f64f0a5dedce = new XRLabel();
            this.c77c54fc84d93abe45d72783b75446a23 = new XRLabel();
            this.c7ddf0de92368c40cdf09c40c077aec11 = new Parameter { Name = "c7ddf0de92368c40cdf09c40c077aec11", Value = "" };
            this.c84c2de18c434843e8e4fbb88f71ce638 = new XRLabel();
            this.c876d81bc5ac69f1ba46c4f42aa8c11ec = new XRLabel();
            this.c87831595188ee1c4913dad28050f735f = new XRLabel();
            this.c8eea5889209249c10e5aa77ea6002d58 = new XRSubreport();
            this.ca60811d28a03502bfe33003c75e1b203 = new XRLabel();
            this.cad7a114da34096b6c0740a837768ec95 = new XRLabel();
            this.captionCell1 = new XRLabel();
            this.captionCell2 = new XRLabel();
            this.captionCell3 = new XRLabel();
            this.cbc852c4d7d950f1364c70af44cc60b35 = new XRLabel();
            this.cbce1fedb762b50d7296109233e6f9ade = new XRLabel();
            this.cc41f67371326dd816978abc565f7d443 = new XRLabel();
            this.cc7f51ebc3dcf2afecd295e8ffd02a326 = new Parameter { Name = "cc7f51ebc3dcf2afecd295e8ffd02a326", Value = "" };
            this.cc8fc4e9ff31bb80e154a69f9959e97d8 = new XRLabel();
            this.cd233dbf12528f10f694059b6e82a39dc = new XRLabel();
            this.cd4fa34f5f9a8555018948c2899bdcb69 = new XRLabel();
            this.cd673b987edcf0eded803cfde401b2800 = new XRLabel();
            this.cd93d92e973db68f7d83c7e630ed6312b = new XRLabel();
            this.ce41c76eca30a7bc5d8d8f610b0343053 = new XRLabel();
            this.cf2a921093c6caab8458f4acf84186286 = new XRLabel();
            this.companyLabel1 = new XRLabel();
            this.companyLabel2 = new XRLabel();
            this.companyLabel3 = new XRLabel();
            this.companyParameter1 = new Parameter { Name = "companyParameter1", Value = "" };
            this.companyParameter2 = new Parameter { Name = "companyParameter2", Value = "" };
            this.companyParameter3 = new Parameter { Name = "companyParameter3", Value = "" };
            this.companyParameter4 = new Parameter { Name = "companyParameter4", Value = "" };
            this.companyParameter5 = new Parameter { Name = "companyParameter5", Value = "" };
            this.companyParameter6 = new Parameter { Name = "companyParameter6", Value = "" };
            this.companyParameter7 = new Parameter { Name = "companyParameter7", Value = "" };
            this.companyParameter8 = new Parameter { Name = "companyParameter8", Value = "" };
            this.companyParameter9 = new Parameter { Name = "companyParameter9", Value = "" };
            this.contractFileParameter = new Parameter { Name = "contractFileParameter", Value = "" };
            this.dataFileParameter = new Parameter { Name = "dataFileParameter", Value = "" };
            this.defaultDateParameter = new Parameter { Name = "defaultDateParameter", Value = "" };
            this.exchangeSubreport = new XRSubreport();
            this.hiddenControl1 = new XRLabel();
            this.hiddenControl2 = new XRLabel();
            this.hiddenControl3 = new XRLabel();
            this.hiddenControl4 = new XRLabel();
            this.hiddenControl5 = new XRLabel();
            this.hiddenControl6 = new XRLabel();
            this.hiddenControl7 = new XRLabel();
            this.logoCell = new LogoCell();
            this.optionCaptionCell1 = new XRLabel();
            this.optionCaptionCell2 = new XRLabel();
            this.optionCaptionCell3 = new XRLabel();
            this.optionCell1 = new XRLabel();
            this.optionCell2 = new XRLabel();
            this.optionCell3 = new XRLabel();
            this.optionDetailControl1 = new XRLabel();
            this.optionDetailControl2 = new XRLabel();
            this.optionOffLabel = new XRLabel();
            this.optionOnLabel = new XRLabel();
            this.par_dsrc = new Parameter { Name = "par_dsrc", Value = "" };
            this.remarkLabel = new XRLabel();
            this.settlementDateParameter = new Parameter { Name = "settlementDateParameter", Value = "" };
            this.signaturePictureBox = new XRPictureBox();
            this.singleFileParameter = new Parameter { Name = "singleFileParameter", Value = false };
            this.xrSubreport1 = new XRSubreport();
            this.xrTableCell24 = new XRLabel();
            this.gapsDetail.Controls.Add(this.addressLabel1);
            this.gapsDetail.Controls.Add(this.addressLabel2);
            this.gapsDetail.Controls.Add(this.addressLabel3);
            this.gapsDetail.Controls.Add(this.argumentLabel);
            this.gapsDetail.Controls.Add(this.c028f25f00722827d09d1beb2758d3310);
            this.gapsDetail.Controls.Add(this.c06403f7d10f001bc186c982dcbe802a4);
            this.gapsDetail.Controls.Add(this.c0ffadf7cb516adc7d1badfa4206146ec);
            this.gapsDetail.Controls.Add(this.c113da7e12eb7132e4bf86f6ce9ccd24e);
            this.gapsDetail.Controls.Add(this.c1ab192255e9bc0a886982a8af9d368a6);
            this.gapsDetail.Controls.Add(this.c211fa316a41eaa4b258a2816dbd1d4d2);
            this.gapsDetail.Controls.Add(this.c26517784e1c9720c46469b850fb48500);
            this.gapsDetail.Controls.Add(this.c2ab0b6b000a5373aaddc1ad765870608);
            this.gapsDetail.Controls.Add(this.c3173eb2c3e070281bd2653642ee7b190);
            this.gapsDetail.Controls.Add(this.c330e184b6ac70746b6359a205e20701c);
            this.gapsDetail.Controls.Add(this.c38aff2a056ccd27e6a84059c8395f18a);
            this.gapsDetail.Controls.Add(this.c4af1bb35153264baf587fa2a150d1387);
            this.gapsDetail.Controls.Add(this.c4b82b39e0ac4d80787e09667f6c66622);
            this.gapsDetail.Controls.Add(this.c57e9a2d69c170cb8ee7c02b675440c95);
            this.gapsDetail.Controls.Add(this.c6c5267c52db22ddfa8b9dbe4546edac3);
            this.gapsDetail.Controls.Add(this.c6d496b9c0a5c9e354e35f64f0a5dedce);
            this.gapsDetail.Controls.Add(this.c77c54fc84d93abe45d72783b75446a23);
            this.gapsDetail.Controls.Add(this.c84c2de18c434843e8e4fbb88f71ce638);
            this.gapsDetail.Controls.Add(this.c876d81bc5ac69f1ba46c4f42aa8c11ec);
            this.gapsDetail.Controls.Add(this.c87831595188ee1c4913dad28050f735f);
            this.gapsDetail.Controls.Add(this.ca60811d28a03502bfe33003c75e1b203);
            this.gapsDetail.Controls.Add(this.cad7a114da34096b6c0740a837768ec95);
            this.gapsDetail.Controls.Add(this.captionCell1);
            this.gapsDetail.Controls.Add(this.captionCell2);
            this.gapsDetail.Controls.Add(this.captionCell3);
            this.gapsDetail.Controls.Add(this.cbc852c4d7d950f1364c70af44cc60b35);
            this.gapsDetail.Controls.Add(this.cbce1fedb762b50d7296109233e6f9ade);
            this.gapsDetail.Controls.Add(this.cc41f67371326dd816978abc565f7d443);
            this.gapsDetail.Controls.Add(this.cc8fc4e9ff31bb80e154a69f9959e97d8);
            this.gapsDetail.Controls.Add(this.cd233dbf12528f10f694059b6e82a39dc);
            this.gapsDetail.Controls.Add(this.cd4fa34f5f9a8555018948c2899bdcb69);
            this.gapsDetail.Controls.Add(this.cd673b987edcf0eded803cfde401b2800);
            this.gapsDetail.Controls.Add(this.cd93d92e973db68f7d83c7e630ed6312b);
            this.gapsDetail.Controls.Add(this.ce41c76eca30a7bc5d8d8f610b0343053);
            this.gapsDetail.Controls.Add(this.cf2a921093c6caab8458f4acf84186286);
            this.gapsDetail.Controls.Add(this.companyLabel1);
            this.gapsDetail.Controls.Add(this.companyLabel2);
            this.gapsDetail.Controls.Add(this.companyLabel3);
            this.gapsDetail.Controls.Add(this.hiddenControl1);
            this.gapsDetail.Controls.Add(this.hiddenControl2);
            this.gapsDetail.Controls.Add(this.hiddenControl3);
            this.gapsDetail.Controls.Add(this.hiddenControl4);
            this.gapsDetail.Controls.Add(this.hiddenControl5);
            this.gapsDetail.Controls.Add(this.hiddenControl6);
            this.gapsDetail.Controls.Add(this.hiddenControl7);
            this.gapsDetail.Controls.Add(this.logoCell);
            this.gapsDetail.Controls.Add(this.optionCaptionCell1);
            this.gapsDetail.Controls.Add(this.optionCaptionCell2);
            this.gapsDetail.Controls.Add(this.optionCaptionCell3);
            this.gapsDetail.Controls.Add(this.optionCell1);
            this.gapsDetail.Controls.Add(this.optionCell2);
            this.gapsDetail.Controls.Add(this.optionCell3);
            this.gapsDetail.Controls.Add(this.optionDetailControl1);
            this.gapsDetail.Controls.Add(this.optionDetailControl2);
            this.gapsDetail.Controls.Add(this.optionOffLabel);
            this.gapsDetail.Controls.Add(this.optionOnLabel);
            this.gapsDetail.Controls.Add(this.remarkLabel);
            this.gapsDetail.Controls.Add(this.xrTableCell24);
            this.gapsReportFooter.Controls.Add(this.ContractDetailsSub);
            this.gapsReportFooter.Controls.Add(this.ContractSummaryHelperSUBREPORT);
            this.gapsReportFooter.Controls.Add(this.c19f388f2f73055e5befa26f0632e41c8);
            this.gapsReportFooter.Controls.Add(this.c8eea5889209249c10e5aa77ea6002d58);
            this.gapsReportFooter.Controls.Add(this.exchangeSubreport);
            this.gapsReportFooter.Controls.Add(this.signaturePictureBox);
            this.gapsReportFooter.Controls.Add(this.xrSubreport1);
            this.Parameters.Add(new Parameter { Name = "AlterNateColor", Value = "" });
            this.Parameters.Add(new Parameter { Name = "FinBalFileName", Value = "" });
            this.Parameters.Add(new Parameter { Name = "IsAboveAdv", Value = false });
            this.Parameters.Add(new Parameter { Name = "SecDocFileName", Value = "" });
            this.Parameters.Add(new Parameter { Name = "isCustomerCopy", Value = false });
            this.Parameters.Add(new Parameter { Name = "pMCSFormat", Value = 0 });
            this.Parameters.Add(new Parameter { Name = "printInlandletter", Value = false });
            this.Parameters.Add(new Parameter { Name = "printdate", Value = "" });
            this.Parameters.Add(new Parameter { Name = "tcExchange", Value = "" });
            this.Parameters.Add(new Parameter { Name = "tnGSTContract", Value = 0 });
            this.Parameters.Add(new Parameter { Name = "tnOriginalCopy", Value = 0 });
            this.Parameters.Add(new Parameter { Name = "FormatType", Value = 0 });
            this.Parameters.Add(new Parameter { Name = "Sumby", Value = 0 });
            this.Parameters.Add(new Parameter { Name = "p_TypeOfReport", Value = "" });
            this.Parameters.Add(new Parameter { Name = "par_dkey", Value = "" });
            this.Parameters.Add(new Parameter { Name = "par_dpart", Value = "" });
            this.Parameters.Add(new Parameter { Name = "prmGstApplicable", Value = 0 });
            this.Parameters.Add(new Parameter { Name = "prmPrintParams", Value = 0 });
            this.Parameters.Add(new Parameter { Name = "prmPrintUnderName", Value = "" });
            this.Parameters.Add(new Parameter { Name = "showCompInfo", Value = 0 });
            InitializeGaps();
            this.Bands.AddRange(new Band[] { this.gapsGroupHeader, this.gapsDetail, this.gapsReportFooter });
        }

        // The per-exchange summary the footer fills (hides XtraReport.Summary, as the pieces mean it).
        private new SummaryHelper Summary = new SummaryHelper();

        /// <summary>Joins the hidden handlers to the pieces' own routines and the bands' events to their handlers.</summary>
        private void InitializeGaps()
        {
            this.c3d157602bf77c91abccc6d30bea90e5f = this.CommonContract_DataSourceDemanded;
            this.c1bb0e27ba9385656f05d7dc2b8775e9f = this.HideSharingMark;
            this.c6868fc0064aac664cacccaf428e450d1 = (tcRoutine, tcText) => File.AppendAllText(string.Format("{0}log.txt", AppDomain.CurrentDomain.BaseDirectory), string.Format("{0} : {1}{2}", tcRoutine, tcText, Environment.NewLine));
            this.gapsGroupHeader.GroupFields.Add(new GroupField("TradingCode"));
            this.gapsReportFooter.BeforePrint += new BeforePrintEventHandler(this.ReportFooter_BeforePrint);
        }

        /// <summary>Binds the contract rows read by AttachDatasource to the report (and to the per-client split).</summary>
        private void BindContracts()
        {
            cf9c2ba9951cd83287ab3340bd25bf6f0 = contracts;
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
            ce102b62da3e0d9976b22311e1bd776ca = c727f09eadab5f3de0401df38f8c95608 = c97276ee184439033aefc5c186fc4ce8a = ca759cc511185499ff37f9e49fa6c5957 = 0;
        }

        /// <summary>The logo cell, whose size AttachDatasource sets in whole units.</summary>
        private class LogoCell : XRTableCell
        {
            public System.Drawing.Size Size { get { return System.Drawing.Size.Round(SizeF); } set { SizeF = value; } }
        }

    }
}
