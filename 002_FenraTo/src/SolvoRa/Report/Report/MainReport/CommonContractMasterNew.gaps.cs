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
    // Designer half of CommonContractMasterNew that no piece holds: the plainest form, the fields its pieces use (typed from their uses),
    // each control created in a band, every parameter the pieces read, and the members written from their calls below.
    public partial class CommonContractMasterNew
    {
        private DetailBand gapsDetail;
        private GroupHeaderBand gapsGroupHeader;
        private ReportFooterBand gapsReportFooter;
        private string ACCD = "";
        private string BankAccount = "";
        private string CURR = "";
        private Parameter CURR2;
        private XRLabel Cell360;
        private XRLabel Cell366;
        private XRLabel Cell367;
        private XRLabel Cell369;
        private XRLabel Cell385;
        private XRLabel Cell387;
        private XRLabel Cell418;
        private Parameter Compony;
        private string ContractAmt = "";
        private Parameter Date;
        private XRLabel DetailReport;
        private Parameter Edi;
        private Parameter Email;
        private Parameter Fax;
        private string Firmnumber = "";
        private XRSubreport GSTTable;
        private XRLabel MLAdd;
        private string Mailmergefield = "";
        private Parameter Phone;
        private string REMD = "";
        private double RoundOffAmount;
        private string SellerAddress = "";
        private string SellerFax = "";
        private string SellerPerwakilanJualan = "";
        private string SellerRepresentative = "";
        private string TabCaption = "";
        private Parameter TaxIDNo;
        private double TaxRemainingAmount;
        private bool ToBePrintIL;
        private double TotalAmount;
        private XRLabel bottomIndicate;
        private XRLabel c028f25f00722827d09d1beb2758d3310;
        private string c0645d60316ea7736aab7451be4dd2b5a = "";
        private string c07a7742a65442d70d6524e516812b207 = "";
        private XRPictureBox c0b074c300b056780f0f3ad048994983e;
        private XRLabel c0c98881384645f0577781c34e6a1f0cc;
        private XRLabel c113da7e12eb7132e4bf86f6ce9ccd24e;
        private XRLabel c186ee280b57685800f3ddc6711f4bda9;
        private Parameter c199696b9f58217cf91eaef377a8b7ca2;
        private int c1a9bb0baef1bec082441b214f33f9faa;
        private int c242f301b6e7966ea1b266fbe6c2788ab;
        private XRSubreport c25eb733559af01fe5f2af69bd75d498b;
        private double c2cfec0f4d13c80443f50d4a9fd10add4;
        private double c30fd0a9ad81669d8c884afc430e597c4;
        private XRLabel c364327cef6050595793d329b81e19e92;
        private XRLabel c38aff2a056ccd27e6a84059c8395f18a;
        private XRSubreport c39f529b6ea9fac148b76371c9d6e345c;
        private int c3cf9e1df5d48753d5e90892e6045ea70;
        private EventHandler<EventArgs> c3d157602bf77c91abccc6d30bea90e5f;
        private XRLabel c3f9f082adb76220247869595e66f2228;
        private string c401c2fcb277c3eb566263220b1b2a3c0 = "";
        private XRLabel c402177aaf3b682f38e236835fa079889;
        private double c45141edafc3a54b6847576e19063a431;
        private Action<SummaryHelper, string, double, string, string> c453e1f6435dde6f933a7c8ee58cee9c6;
        private System.ComponentModel.IContainer c575a65a29a6a4af780203eef8ee99f32;
        private List<AdsReportImage> c5c47aee0225eedb2b145ec6322cd4094;
        private XRLabel c5dc69227f206c72d0ada0fb058a54265;
        private XRLabel c646f5d50630e49a020634d09128b4cb6;
        private int c6937d0996a0122c3e1fc720647c3a34c;
        private XRSubreport c6af30aa5b6102f406ad4ffa49b22cc60;
        private double c6b4774bff2dba830ca0c5235f1669d77;
        private XRLabel c6cdf9cd6d3c196f4e54f2e292302d7ba;
        private XRLabel c6edd778d5dc1b1d24f1ac5e2f9613acf;
        private double c727f09eadab5f3de0401df38f8c95608;
        private XRLabel c74070eff9e2d2f40d7bef69a0a099c22;
        private string c757741a7df9e9472b61b5372c6a2519d = "";
        private XRLabel c77c54fc84d93abe45d72783b75446a23;
        private XRLabel c7a0291db730dade24cdf2cfe1e129e63;
        private Parameter c7ddf0de92368c40cdf09c40c077aec11;
        private XRLabel c85d6570f1a4571547a1b9f2c67364e22;
        private XRLabel c876d81bc5ac69f1ba46c4f42aa8c11ec;
        private double c8847c0bb889c35e0d8e6a119905e661b;
        private string c8ade9df384f518c8b93dc42a8ce00c31 = "";
        private XRSubreport c8eea5889209249c10e5aa77ea6002d58;
        private double c92fed5fd868dcdb8a21164b3ec05ffc8;
        private double c97276ee184439033aefc5c186fc4ce8a;
        private XRLabel c9743598347c0577148e16f4aad51b137;
        private List<string> c98441b5f6ae96d4a3dc0f2f286f136c1 = new List<string>();
        private List<SummaryHelper> ca4ae082606e4f9967c14d3ad9e7b901a = new List<SummaryHelper>();
        private XRLabel ca60811d28a03502bfe33003c75e1b203;
        private double ca759cc511185499ff37f9e49fa6c5957;
        private XRLabel cad7a114da34096b6c0740a837768ec95;
        private int cad80754dc922c07bd94f5efdccde931b;
        private XRLabel cba4f3e87655b6e2cb489f815f99f8798;
        private XRLabel cbce1fedb762b50d7296109233e6f9ade;
        private Parameter cc7f51ebc3dcf2afecd295e8ffd02a326;
        private int cc897005ee3f3117335026063cc6751ea;
        private XRLabel cc8fc4e9ff31bb80e154a69f9959e97d8;
        private XRLabel ccba71a837bfafbca0ad42d13725c8a44;
        private string cd02b111e549d55b0b303e8ac4eff0313 = "";
        private XRLabel cd93d92e973db68f7d83c7e630ed6312b;
        private int cda74e56dcf06edf7f64a6bb058ac8abb;
        private List<Model.ReportStatus> cde91959e0667cb8e940601df99d21caf = new List<Model.ReportStatus>();
        private XRLabel ce00a919896baf719a5642e43cab25b5a;
        private double ce102b62da3e0d9976b22311e1bd776ca;
        private PDFGenerated ce31033bd53cd1185b9234a823b55687f;
        private string ce5d42dbee276f5e60e9296a1aa90f6fe = "";
        private string ce6f31f8b30bc92ed99f6712ee8dc51ab = "";
        private string ce8067f3c8c077a720306b15bde572e22 = "";
        private string ce86742156e4a13b3ca5b6afb129c0131 = "";
        private XRLabel cell317;
        private XRLabel cellCommon2;
        private XRLabel cf2a921093c6caab8458f4acf84186286;
        private SummaryHelper cf59733b3efb6ed29853746e1c7222745 = new SummaryHelper();
        private XRLabel cf84ab16e42252c3f0699665467b5f2ad;
        private XRLabel cf8ce7a00412265e6e03481c12e2574f5;
        private List<CpmmonContractEntity> cf9c2ba9951cd83287ab3340bd25bf6f0 = new List<CpmmonContractEntity>();
        private Parameter chkAsPerClientList;
        private Parameter chkFy1;
        private List<CpmmonContractEntity> cpmmonContractEntities = new List<CpmmonContractEntity>();
        private string currency = "";
        private Parameter downloadFileNo;
        private XRLabel dsXlogo;
        private double exchange;
        private bool exportSingleDocument;
        private List<CpFinanceBalance> financeBalance;
        private Parameter footer;
        private string isApproveRequired = "";
        private string lastPageNoIndicator = "";
        private XRLabel lblUMDsp;
        private Parameter logoSign;
        private Parameter masterData;
        private string[] multipleGSTNumber;
        private XRLabel musharaka;
        private string output = "";
        private short pageHeight;
        private short pageWidth;
        private Parameter parDate;
        private Parameter path;
        private XRPictureBox pictureBox;
        private XRPictureBox pictureBox2;
        private Parameter qSettlementDate;
        private Parameter qertail;
        private Parameter qfinanceBalance;
        private List<string> reportFile = new List<string>();
        private List<string> reportPaths = new List<string>();
        private List<string> reportPaths2 = new List<string>();
        private List<string> resultFile = new List<string>();
        private Parameter settlementDate;
        private XRLabel txtCommon2;
        private XRLabel xrHeaderTable;
        private XRLabel xrLabel14;
        private XRLabel xrLabel181;
        private XRLabel xrLabel35;
        private XRLabel xrLabel53;
        private XRLabel xrLabel88;
        private XRLabel xrPageInfo7;
        private XRLabel xrRichText4;
        private XRLabel xrTable26;
        private XRLabel xrTable27;
        private XRLabel xrTable29;
        private XRLabel xrTable31;
        private XRLabel xrTable35;
        private XRLabel xrTable68;

        private void InitializeComponent()
        {
            this.gapsDetail = new DetailBand();
            this.gapsGroupHeader = new GroupHeaderBand();
            this.gapsReportFooter = new ReportFooterBand();
            this.CURR2 = new Parameter { Name = "CURR2", Value = "" };
            this.Cell360 = new XRLabel();
            this.Cell366 = new XRLabel();
            this.Cell367 = new XRLabel();
            this.Cell369 = new XRLabel();
            this.Cell385 = new XRLabel();
            this.Cell387 = new XRLabel();
            this.Cell418 = new XRLabel();
            this.Compony = new Parameter { Name = "Compony", Value = "" };
            this.Date = new Parameter { Name = "Date", Value = "" };
            this.DetailReport = new XRLabel();
            this.Edi = new Parameter { Name = "Edi", Value = "" };
            this.Email = new Parameter { Name = "Email", Value = "" };
            this.Fax = new Parameter { Name = "Fax", Value = "" };
            this.GSTTable = new XRSubreport();
            this.MLAdd = new XRLabel();
            this.Phone = new Parameter { Name = "Phone", Value = "" };
            this.TaxIDNo = new Parameter { Name = "TaxIDNo", Value = "" };
            this.bottomIndicate = new XRLabel();
            this.c028f25f00722827d09d1beb2758d3310 = new XRLabel();
            this.c0b074c300b056780f0f3ad048994983e = new XRPictureBox();
            this.c0c98881384645f0577781c34e6a1f0cc = new XRLabel();
            this.c113da7e12eb7132e4bf86f6ce9ccd24e = new XRLabel();
            this.c186ee280b57685800f3ddc6711f4bda9 = new XRLabel();
            this.c199696b9f58217cf91eaef377a8b7ca2 = new Parameter { Name = "c199696b9f58217cf91eaef377a8b7ca2", Value = false };
            this.c25eb733559af01fe5f2af69bd75d498b = new XRSubreport();
            this.c364327cef6050595793d329b81e19e92 = new XRLabel();
            this.c38aff2a056ccd27e6a84059c8395f18a = new XRLabel();
            this.c39f529b6ea9fac148b76371c9d6e345c = new XRSubreport();
            this.c3f9f082adb76220247869595e66f2228 = new XRLabel();
            this.c402177aaf3b682f38e236835fa079889 = new XRLabel();
            this.c5dc69227f206c72d0ada0fb058a54265 = new XRLabel();
            this.c646f5d50630e49a020634d09128b4cb6 = new XRLabel();
            this.c6af30aa5b6102f406ad4ffa49b22cc60 = new XRSubreport();
            this.c6cdf9cd6d3c196f4e54f2e292302d7ba = new XRLabel();
            this.c6edd778d5dc1b1d24f1ac5e2f9613acf = new XRLabel();
            this.c74070eff9e2d2f40d7bef69a0a099c22 = new XRLabel();
            this.c77c54fc84d93abe45d72783b75446a23 = new XRLabel();
            this.c7a0291db730dade24cdf2cfe1e129e63 = new XRLabel();
            this.c7ddf0de92368c40cdf09c40c077aec11 = new Parameter { Name = "c7ddf0de92368c40cdf09c40c077aec11", Value = "" };
            this.c85d6570f1a4571547a1b9f2c67364e22 = new XRLabel();
            this.c876d81bc5ac69f1ba46c4f42aa8c11ec = new XRLabel();
            this.c8eea5889209249c10e5aa77ea6002d58 = new XRSubreport();
            this.c9743598347c0577148e16f4aad51b137 = new XRLabel();
            this.ca60811d28a03502bfe33003c75e1b203 = new XRLabel();
            this.cad7a114da34096b6c0740a837768ec95 = new XRLabel();
            this.cba4f3e87655b6e2cb489f815f99f8798 = new XRLabel();
            this.cbce1fedb762b50d7296109233e6f9ade = new XRLabel();
            this.cc7f51ebc3dcf2afecd295e8ffd02a326 = new Parameter { Name = "cc7f51ebc3dcf2afecd295e8ffd02a326", Value = "" };
            this.cc8fc4e9ff31bb80e154a69f9959e97d8 = new XRLabel();
            this.ccba71a837bfafbca0ad42d13725c8a44 = new XRLabel();
            this.cd93d92e973db68f7d83c7e630ed6312b = new XRLabel();
            this.ce00a919896baf719a5642e43cab25b5a = new XRLabel();
            this.cell317 = new XRLabel();
            this.cellCommon2 = new XRLabel();
            this.cf2a921093c6caab8458f4acf84186286 = new XRLabel();
            this.cf84ab16e42252c3f0699665467b5f2ad = new XRLabel();
            this.cf8ce7a00412265e6e03481c12e2574f5 = new XRLabel();
            this.chkAsPerClientList = new Parameter { Name = "chkAsPerClientList", Value = false };
            this.chkFy1 = new Parameter { Name = "chkFy1", Value = "" };
            this.downloadFileNo = new Parameter { Name = "downloadFileNo", Value = "" };
            this.dsXlogo = new XRLabel();
            this.footer = new Parameter { Name = "footer", Value = "" };
            this.lblUMDsp = new XRLabel();
            this.logoSign = new Parameter { Name = "logoSign", Value = "" };
            this.masterData = new Parameter { Name = "masterData", Value = false };
            this.musharaka = new XRLabel();
            this.parDate = new Parameter { Name = "parDate", Value = "" };
            this.path = new Parameter { Name = "path", Value = "" };
            this.pictureBox = new XRPictureBox();
            this.pictureBox2 = new XRPictureBox();
            this.qSettlementDate = new Parameter { Name = "qSettlementDate", Value = "" };
            this.qertail = new Parameter { Name = "qertail", Value = "" };
            this.qfinanceBalance = new Parameter { Name = "qfinanceBalance", Value = "" };
            this.settlementDate = new Parameter { Name = "settlementDate", Value = "" };
            this.txtCommon2 = new XRLabel();
            this.xrHeaderTable = new XRLabel();
            this.xrLabel14 = new XRLabel();
            this.xrLabel181 = new XRLabel();
            this.xrLabel35 = new XRLabel();
            this.xrLabel53 = new XRLabel();
            this.xrLabel88 = new XRLabel();
            this.xrPageInfo7 = new XRLabel();
            this.xrRichText4 = new XRLabel();
            this.xrTable26 = new XRLabel();
            this.xrTable27 = new XRLabel();
            this.xrTable29 = new XRLabel();
            this.xrTable31 = new XRLabel();
            this.xrTable35 = new XRLabel();
            this.xrTable68 = new XRLabel();
            this.gapsDetail.Controls.Add(this.Cell360);
            this.gapsDetail.Controls.Add(this.Cell366);
            this.gapsDetail.Controls.Add(this.Cell367);
            this.gapsDetail.Controls.Add(this.Cell369);
            this.gapsDetail.Controls.Add(this.Cell385);
            this.gapsDetail.Controls.Add(this.Cell387);
            this.gapsDetail.Controls.Add(this.Cell418);
            this.gapsDetail.Controls.Add(this.DetailReport);
            this.gapsDetail.Controls.Add(this.MLAdd);
            this.gapsDetail.Controls.Add(this.bottomIndicate);
            this.gapsDetail.Controls.Add(this.c028f25f00722827d09d1beb2758d3310);
            this.gapsDetail.Controls.Add(this.c0c98881384645f0577781c34e6a1f0cc);
            this.gapsDetail.Controls.Add(this.c113da7e12eb7132e4bf86f6ce9ccd24e);
            this.gapsDetail.Controls.Add(this.c186ee280b57685800f3ddc6711f4bda9);
            this.gapsDetail.Controls.Add(this.c364327cef6050595793d329b81e19e92);
            this.gapsDetail.Controls.Add(this.c38aff2a056ccd27e6a84059c8395f18a);
            this.gapsDetail.Controls.Add(this.c3f9f082adb76220247869595e66f2228);
            this.gapsDetail.Controls.Add(this.c402177aaf3b682f38e236835fa079889);
            this.gapsDetail.Controls.Add(this.c5dc69227f206c72d0ada0fb058a54265);
            this.gapsDetail.Controls.Add(this.c646f5d50630e49a020634d09128b4cb6);
            this.gapsDetail.Controls.Add(this.c6cdf9cd6d3c196f4e54f2e292302d7ba);
            this.gapsDetail.Controls.Add(this.c6edd778d5dc1b1d24f1ac5e2f9613acf);
            this.gapsDetail.Controls.Add(this.c74070eff9e2d2f40d7bef69a0a099c22);
            this.gapsDetail.Controls.Add(this.c77c54fc84d93abe45d72783b75446a23);
            this.gapsDetail.Controls.Add(this.c7a0291db730dade24cdf2cfe1e129e63);
            this.gapsDetail.Controls.Add(this.c85d6570f1a4571547a1b9f2c67364e22);
            this.gapsDetail.Controls.Add(this.c876d81bc5ac69f1ba46c4f42aa8c11ec);
            this.gapsDetail.Controls.Add(this.c9743598347c0577148e16f4aad51b137);
            this.gapsDetail.Controls.Add(this.ca60811d28a03502bfe33003c75e1b203);
            this.gapsDetail.Controls.Add(this.cad7a114da34096b6c0740a837768ec95);
            this.gapsDetail.Controls.Add(this.cba4f3e87655b6e2cb489f815f99f8798);
            this.gapsDetail.Controls.Add(this.cbce1fedb762b50d7296109233e6f9ade);
            this.gapsDetail.Controls.Add(this.cc8fc4e9ff31bb80e154a69f9959e97d8);
            this.gapsDetail.Controls.Add(this.ccba71a837bfafbca0ad42d13725c8a44);
            this.gapsDetail.Controls.Add(this.cd93d92e973db68f7d83c7e630ed6312b);
            this.gapsDetail.Controls.Add(this.ce00a919896baf719a5642e43cab25b5a);
            this.gapsDetail.Controls.Add(this.cell317);
            this.gapsDetail.Controls.Add(this.cellCommon2);
            this.gapsDetail.Controls.Add(this.cf2a921093c6caab8458f4acf84186286);
            this.gapsDetail.Controls.Add(this.cf84ab16e42252c3f0699665467b5f2ad);
            this.gapsDetail.Controls.Add(this.cf8ce7a00412265e6e03481c12e2574f5);
            this.gapsDetail.Controls.Add(this.dsXlogo);
            this.gapsDetail.Controls.Add(this.lblUMDsp);
            this.gapsDetail.Controls.Add(this.musharaka);
            this.gapsDetail.Controls.Add(this.txtCommon2);
            this.gapsDetail.Controls.Add(this.xrHeaderTable);
            this.gapsDetail.Controls.Add(this.xrLabel14);
            this.gapsDetail.Controls.Add(this.xrLabel181);
            this.gapsDetail.Controls.Add(this.xrLabel35);
            this.gapsDetail.Controls.Add(this.xrLabel53);
            this.gapsDetail.Controls.Add(this.xrLabel88);
            this.gapsDetail.Controls.Add(this.xrPageInfo7);
            this.gapsDetail.Controls.Add(this.xrRichText4);
            this.gapsDetail.Controls.Add(this.xrTable26);
            this.gapsDetail.Controls.Add(this.xrTable27);
            this.gapsDetail.Controls.Add(this.xrTable29);
            this.gapsDetail.Controls.Add(this.xrTable31);
            this.gapsDetail.Controls.Add(this.xrTable35);
            this.gapsDetail.Controls.Add(this.xrTable68);
            this.gapsReportFooter.Controls.Add(this.GSTTable);
            this.gapsReportFooter.Controls.Add(this.c0b074c300b056780f0f3ad048994983e);
            this.gapsReportFooter.Controls.Add(this.c25eb733559af01fe5f2af69bd75d498b);
            this.gapsReportFooter.Controls.Add(this.c39f529b6ea9fac148b76371c9d6e345c);
            this.gapsReportFooter.Controls.Add(this.c6af30aa5b6102f406ad4ffa49b22cc60);
            this.gapsReportFooter.Controls.Add(this.c8eea5889209249c10e5aa77ea6002d58);
            this.gapsReportFooter.Controls.Add(this.pictureBox);
            this.gapsReportFooter.Controls.Add(this.pictureBox2);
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
            this.Parameters.Add(new Parameter { Name = "AdmittedPayment", Value = "" });
            this.Parameters.Add(new Parameter { Name = "AdmittedPaymentRev", Value = "" });
            this.Parameters.Add(new Parameter { Name = "CurrentBillAmount", Value = "" });
            this.Parameters.Add(new Parameter { Name = "Deduction", Value = "" });
            this.Parameters.Add(new Parameter { Name = "FIRMTYPE", Value = "" });
            this.Parameters.Add(new Parameter { Name = "FTPPath", Value = "" });
            this.Parameters.Add(new Parameter { Name = "GovtTax", Value = "" });
            this.Parameters.Add(new Parameter { Name = "IsTaxReport", Value = 0 });
            this.Parameters.Add(new Parameter { Name = "PayableRevised", Value = "" });
            this.Parameters.Add(new Parameter { Name = "Printingtype", Value = 0 });
            this.Parameters.Add(new Parameter { Name = "RemotePrintMode", Value = 0 });
            this.Parameters.Add(new Parameter { Name = "Sponsor_Flag", Value = "" });
            this.Parameters.Add(new Parameter { Name = "TotalPayable", Value = "" });
            this.Parameters.Add(new Parameter { Name = "TotalPayablePrevious", Value = "" });
            this.Parameters.Add(new Parameter { Name = "TotalPayableRevised", Value = "" });
            this.Parameters.Add(new Parameter { Name = "contchks_sgnnb1", Value = 0 });
            this.Parameters.Add(new Parameter { Name = "tracenoRemarks", Value = "" });
            InitializeGaps();
            this.Bands.AddRange(new Band[] { this.gapsGroupHeader, this.gapsDetail, this.gapsReportFooter });
        }

        // Voucher, module, bank and column codes the pieces compare with: they stand nowhere, so each holds its own name.
        private static class CommonContractMasterNewModule
        {
            public const string BSECLIENTSTAMPDUTY = "BSECLIENTSTAMPDUTY", DEMAT = "DEMAT", EXCHANGE_DETAIL_CODE_10 = "EXCHANGE_DETAIL_CODE_10", EXCHANGE_DETAIL_CODE_11 = "EXCHANGE_DETAIL_CODE_11", EXCHANGE_DETAIL_CODE_12 = "EXCHANGE_DETAIL_CODE_12", EXCHANGE_DETAIL_CODE_13 = "EXCHANGE_DETAIL_CODE_13", EXCHANGE_DETAIL_CODE_6 = "EXCHANGE_DETAIL_CODE_6", EXCHANGE_DETAIL_CODE_7 = "EXCHANGE_DETAIL_CODE_7", EXCHANGE_DETAIL_CODE_8 = "EXCHANGE_DETAIL_CODE_8", EXCHANGE_DETAIL_CODE_9 = "EXCHANGE_DETAIL_CODE_9", NRESEBITURNOVERINSTC = "NRESEBITURNOVERINSTC", NRINSTI = "NRINSTI", NRINSTU = "NRINSTU", NR_STAMP_DUTY = "NR_STAMP_DUTY", NR_STAMP_DUTY_NSE = "NR_STAMP_DUTY_NSE", NSESEBITURNOVERSC = "NSESEBITURNOVERSC", NSE_EXCHANGE_DETAIL = "NSE_EXCHANGE_DETAIL", NSE_EXCHANGE_DETAIL_24 = "NSE_EXCHANGE_DETAIL_24", PAY_IN = "PAY_IN", POST_CHARGES = "POST_CHARGES", RESTAMP = "RESTAMP", STAMP_DUTY = "STAMP_DUTY", VOUCHER_TYPE_CTT_1 = "VOUCHER_TYPE_CTT_1", VOUCHER_TYPE_CTT_2 = "VOUCHER_TYPE_CTT_2", VOUCHER_TYPE_CTT_3 = "VOUCHER_TYPE_CTT_3", VOUCHER_TYPE_CTT_4 = "VOUCHER_TYPE_CTT_4", VOUCHER_TYPE_CTT_5 = "VOUCHER_TYPE_CTT_5", ZALVITRO_EXCHANGE_DETAIL = "ZALVITRO_EXCHANGE_DETAIL", ZALVITRO_EXCHANGE_DETAIL_24 = "ZALVITRO_EXCHANGE_DETAIL_24";
        }

        private static class GSTOntalEntityNewData
        {
            public const string BROKERAGEAMOUNT = "BROKERAGEAMOUNT", CGST_PERCENT = "CGST_PERCENT", IGST_PERCENT = "IGST_PERCENT", NINSTCGST = "NINSTCGST", NINSTIGST = "NINSTIGST", NINSTSGST = "NINSTSGST", NINSTUGST = "NINSTUGST", NTOTGSTTAXABLE = "NTOTGSTTAXABLE", SEBI_TURNOVER_CHGS = "SEBI_TURNOVER_CHGS", SGST_PERCENT = "SGST_PERCENT", STAMP_CHGS = "STAMP_CHGS", ServiceTAXCGST = "ServiceTAXCGST", ServiceTAXNEW = "ServiceTAXNEW", ServiceTAXSGST = "ServiceTAXSGST", TRADING_IXVATO = "TRADING_IXVATO", TRANSACTION_CHGS = "TRANSACTION_CHGS", UGST_PERCENT = "UGST_PERCENT";
        }

        private static class InternalBankInfo
        {
            public const string BCS = "BCS", FSS_NSE = "FSS_NSE", NRINSTC = "NRINSTC", NRINSTI = "NRINSTI", NRINSTS = "NRINSTS", NRINSTU = "NRINSTU", NRTAX = "NRTAX", RITC = "RITC", ZENITH_BCS = "ZENITH_BCS", ZENITH_BILL = "ZENITH_BILL", ZENITH_NSE = "ZENITH_NSE";
        }

        private static class VoucherTypesModule
        {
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
            public bool IsNotThisMonth { get; set; }
            public int StartIndex { get; set; }
            public int EndIndex { get; set; }
        }

        /// <summary>Joins the hidden handlers and routines to the pieces' own members.</summary>
        private void InitializeGaps()
        {
            this.c3d157602bf77c91abccc6d30bea90e5f = this.Xrlayout_Render;
            this.c453e1f6435dde6f933a7c8ee58cee9c6 = this.StompPDFTotalAmountSummation;
            this.gapsGroupHeader.GroupFields.Add(new GroupField("TradingCode"));
        }

        /// <summary>Binds the contract rows AttachDatasource read to the report.</summary>
        private void GetSettlementDatasource()
        {
            cf9c2ba9951cd83287ab3340bd25bf6f0 = cpmmonContractEntities;
            DataSource = cpmmonContractEntities;
        }

        /// <summary>Starts a note afresh: the running amounts of the previous note are cleared.</summary>
        private void PrepareReportLayout()
        {
            RoundOffAmount = TaxRemainingAmount = 0;
        }

        /// <summary>Splits the document just exported per client (AAA) and releases its pages.</summary>
        private void ReleaseDocument()
        {
            AAA();
            Pages.Clear();
        }

        /// <summary>Writes a gzip copy of the note's PDF beside it and returns its name.</summary>
        private string CompressPDF()
        {
            string lcPdf = reportFile[reportFile.Count - 1];
            string lcGz = lcPdf + ".gz";
            using (FileStream loIn = File.OpenRead(lcPdf))
            using (FileStream loOut = File.Create(lcGz))
            using (System.IO.Compression.GZipStream loZip = new System.IO.Compression.GZipStream(loOut, System.IO.Compression.CompressionMode.Compress))
                loIn.CopyTo(loZip);
            return lcGz;
        }

        /// <summary>Daily-calculation mode: a zero amount in the cell prints blank.</summary>
        private void Cell200BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            XRControl loCell = (XRControl)sender;
            double lnAmount;
            if (double.TryParse(loCell.Text, out lnAmount) && lnAmount == 0)
                loCell.Text = "";
        }

        /// <summary>A client row the split matches bookmarks with (by name).</summary>
        private class ContractClientRow
        {
            public string Name { get; set; }
            public string ProcessCode { get; set; }
            public string Address { get; set; }
            public bool CheckExcludePartially { get; set; }
        }

        /// <summary>The clients of the bound contract rows, one per trading code.</summary>
        private List<ContractClientRow> data
        {
            get
            {
                return (cpmmonContractEntities ?? cf9c2ba9951cd83287ab3340bd25bf6f0 ?? new List<CpmmonContractEntity>()).GroupBy(x => x.TradingCode)
                    .Select(x => new ContractClientRow { Name = x.First().ClientName, ProcessCode = x.Key, Address = x.First().ClientAddress }).ToList();
            }
        }

    }
}
