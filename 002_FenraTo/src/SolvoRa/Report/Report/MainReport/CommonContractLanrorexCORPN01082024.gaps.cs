using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    // Designer half of CommonContractLanrorexCORPN01082024 that no piece holds: the plainest form, the fields its pieces use (typed from their uses),
    // each control created in a band, every parameter the pieces read, and the members written from their calls below.
    public partial class CommonContractLanrorexCORPN01082024
    {
        private DetailBand gapsDetail;
        private GroupHeaderBand gapsGroupHeader;
        private ReportFooterBand gapsReportFooter;
        private List<CpmmonContractEntity> ContractDetail = new List<CpmmonContractEntity>();
        private XRLabel GroupFooter1;
        private XRLabel Pensioner;
        private XRLabel PensionerTitle;
        private XRLabel XrLabel30;
        private DataTable _dt = new DataTable();
        private List<CpmmonContractEntity> _lstCpmmonContractEnitytiesmentData = new List<CpmmonContractEntity>();
        private DateTime _runDate;
        private XRLabel c028f25f00722827d09d1beb2758d3310;
        private XRLabel c06403f7d10f001bc186c982dcbe802a4;
        private string c07a7742a65442d70d6524e516812b207 = "";
        private XRLabel c07bdd37dd3fd40a3ab1412969e56a856;
        private XRLabel c082bf5c395233ec6c465c8a5d9e199a9;
        private Parameter c0ca94ad1c78628cc4914bacb9d6bc90a;
        private XRLabel c0cee9e8e48ac04c38054813a1838e2c0;
        private XRLabel c113da7e12eb7132e4bf86f6ce9ccd24e;
        private Parameter c199696b9f58217cf91eaef377a8b7ca2;
        private XRSubreport c19f388f2f73055e5befa26f0632e41c8;
        private int c1a9bb0baef1bec082441b214f33f9faa;
        private XRLabel c1ab192255e9bc0a886982a8af9d368a6;
        private List<string> c1e42415df0309e7d322239e0d61ed6b1 = new List<string>();
        private Parameter c1e85d6bfa52fcc59cf60d1105cc7ef89;
        private DataTable c1f873a68f610673aecfc630823be6e78 = new DataTable();
        private XRLabel c23376f17b3028156f99b7f7716de831f;
        private int c242f301b6e7966ea1b266fbe6c2788ab;
        private XRLabel c2652c04bd530db2c273430a9941c7096;
        private XRLabel c2ab0b6b000a5373aaddc1ad765870608;
        private string[] c2adcb73f3edb7117ed16e8d5e04327fc;
        private double c2cfec0f4d13c80443f50d4a9fd10add4;
        private XRLabel c330e184b6ac70746b6359a205e20701c;
        private XRLabel c35c4bfca03d82e3148ec7f25d78025f1;
        private XRLabel c38aff2a056ccd27e6a84059c8395f18a;
        private XRLabel c3c7d4d2fde66f4d9f04f6d2e5f7912bd;
        private int c3cf9e1df5d48753d5e90892e6045ea70;
        private EventHandler<EventArgs> c3d157602bf77c91abccc6d30bea90e5f;
        private XRLabel c3d8543f9120f547c92c66a09c9309c0d;
        private double c45141edafc3a54b6847576e19063a431;
        private List<CpOpenPosition> c45c5f391cd5043cc125c4ddbae99c7f0 = new List<CpOpenPosition>();
        private Parameter c4a35be37bdd6d9da2bfda72d0f6efcde;
        private XRLabel c4af1bb35153264baf587fa2a150d1387;
        private XRLabel c4b82b39e0ac4d80787e09667f6c66622;
        private XRLabel c4c8c1c39d28c86b82ba93e56321250ac;
        private XRSubreport c4ddcc747087654ddc8ff4e91e7c0df27;
        private XRLabel c53fc7c9e6e6e073807bf294b12aff9ae;
        private XRLabel c57e9a2d69c170cb8ee7c02b675440c95;
        private Parameter c63da21d577da6f68b449cb6a71b46781;
        private Parameter c69b4a17f4aa1379414f911977df8a538;
        private double c6b4774bff2dba830ca0c5235f1669d77;
        private XRLabel c6c5267c52db22ddfa8b9dbe4546edac3;
        private XRLabel c6d496b9c0a5c9e354e35f64f0a5dedce;
        private double c727f09eadab5f3de0401df38f8c95608;
        private XRLabel c74070eff9e2d2f40d7bef69a0a099c22;
        private string c74247d7b1a041c7f919f59e76657be9f = "";
        private LogoCell c74d1b2d77ca57f698d18a3557de8edae;
        private Action c7780d22117bdcb97497822b1c922fbf3;
        private XRLabel c77c54fc84d93abe45d72783b75446a23;
        private Parameter c7ddf0de92368c40cdf09c40c077aec11;
        private XRLabel c84c2de18c434843e8e4fbb88f71ce638;
        private XRLabel c876d81bc5ac69f1ba46c4f42aa8c11ec;
        private XRPictureBox c88cceeb509bc1b3f2167ffbb57b0bd4d;
        private string c8ade9df384f518c8b93dc42a8ce00c31 = "";
        private Parameter c8be319807f5d0e708173c79d9f6be457;
        private XRSubreport c8c584f0538480ca3b34a4942ea2e63e9;
        private XRLabel c8d58e408bc78d5114ff77fecae9264ed;
        private XRSubreport c8eea5889209249c10e5aa77ea6002d58;
        private XRLabel c8fb1d4a177fed2e79061026da2213485;
        private Parameter c91f75730363828451b72c15574e10220;
        private List<string> c925a95a1b81359dcb10cb6b1c6aa9f14 = new List<string>();
        private DateTime c942a097e6d057841569bb835e2ffc98a;
        private double c97276ee184439033aefc5c186fc4ce8a;
        private XRLabel c9be709545d68f90b324abedf75bb58da;
        private Action c9fc3cdaab6d4cd61285c667a552e9fe7;
        private XRLabel ca21fc2e7ea2d7bab2cae813a1460a67a;
        private List<SummaryHelper> ca4ae082606e4f9967c14d3ad9e7b901a = new List<SummaryHelper>();
        private XRLabel ca60811d28a03502bfe33003c75e1b203;
        private double ca759cc511185499ff37f9e49fa6c5957;
        private Parameter ca9a5ee00c308f5ff8db92d4fa990ca35;
        private Parameter cac057a53251b1e984776c09d3bbad6bd;
        private XRLabel cac241ac2384a6918c3c31742a1168274;
        private XRLabel cad7a114da34096b6c0740a837768ec95;
        private XRLabel cbce1fedb762b50d7296109233e6f9ade;
        private XRLabel cc14486ac6cd390815e0f21c23899ddf1;
        private XRLabel cc348ffdabd77dc9ceeae6b5d6c78a47c;
        private XRLabel cc41f67371326dd816978abc565f7d443;
        private Parameter cc7f51ebc3dcf2afecd295e8ffd02a326;
        private XRLabel cc868f79ab1c0cc18dc902a1a9386d5c8;
        private int cc897005ee3f3117335026063cc6751ea;
        private XRLabel ccc8b9567d4e4472c7c8267bc8bc814bd;
        private Action cd36f9955d94a850df718f448e471bc37;
        private XRLabel cd4fa34f5f9a8555018948c2899bdcb69;
        private XRLabel cd673b987edcf0eded803cfde401b2800;
        private Parameter cd910902cb7c9b5361d6420c8a7082dd6;
        private XRLabel cd93d92e973db68f7d83c7e630ed6312b;
        private int cda74e56dcf06edf7f64a6bb058ac8abb;
        private Parameter cda7b57c6d2f7fb66839c5acff31d7dcc;
        private List<Model.ReportStatus> cde91959e0667cb8e940601df99d21caf = new List<Model.ReportStatus>();
        private XRLabel ce00a919896baf719a5642e43cab25b5a;
        private double ce102b62da3e0d9976b22311e1bd776ca;
        private PDFGenerated ce31033bd53cd1185b9234a823b55687f;
        private XRLabel ce41c76eca30a7bc5d8d8f610b0343053;
        private string ce5d42dbee276f5e60e9296a1aa90f6fe = "";
        private XRLabel ce775f08bb39cc4bafd73e8533ef81c9d;
        private int ceab3d46ed24f5a1b37abe8660902809f;
        private XRLabel cef202221fefdeb3e49ebcca467b6b2ff;
        private SummaryHelper cf59733b3efb6ed29853746e1c7222745 = new SummaryHelper();
        private DateTime cf7cb99237034c68fd8dcf4e6978532ee;
        private List<CpmmonContractEntity> cf9c2ba9951cd83287ab3340bd25bf6f0 = new List<CpmmonContractEntity>();
        private XRLabel cfaa086b27ddf52321bb689320d77504c;
        private Parameter cfdd32a9a731f223efff44ed7ac782fe9;
        private Parameter cfef709b3fff7284d3dbb7ea3e812b08d;
        private SummaryHelper group = new SummaryHelper();
        private string groupValue = "";
        private SummaryHelper group_dv = new SummaryHelper();
        private List<SummaryHelper> listSummaryHelper = new List<SummaryHelper>();
        private int releaseMode;
        private string segmentType = "";
        private XRSubreport sum_common;
        private XRSubreport sum_common_GST;
        private XRCheckBox xrCheckBox4;
        private XRLabel xrLabel2;
        private XRLabel xrLabel28;
        private XRLabel xrLabel3;
        private XRLabel xrLabel40;
        private XRLabel xrLabel9;
        private XRSubreport xrSubreport1;
        private XRLabel xrTableCell7;

        private void InitializeComponent()
        {
            this.gapsDetail = new DetailBand();
            this.gapsGroupHeader = new GroupHeaderBand();
            this.gapsReportFooter = new ReportFooterBand();
            this.GroupFooter1 = new XRLabel();
            this.Pensioner = new XRLabel();
            this.PensionerTitle = new XRLabel();
            this.XrLabel30 = new XRLabel();
            this.c028f25f00722827d09d1beb2758d3310 = new XRLabel();
            this.c06403f7d10f001bc186c982dcbe802a4 = new XRLabel();
            this.c07bdd37dd3fd40a3ab1412969e56a856 = new XRLabel();
            this.c082bf5c395233ec6c465c8a5d9e199a9 = new XRLabel();
            this.c0ca94ad1c78628cc4914bacb9d6bc90a = new Parameter { Name = "c0ca94ad1c78628cc4914bacb9d6bc90a", Value = "" };
            this.c0cee9e8e48ac04c38054813a1838e2c0 = new XRLabel();
            this.c113da7e12eb7132e4bf86f6ce9ccd24e = new XRLabel();
            this.c199696b9f58217cf91eaef377a8b7ca2 = new Parameter { Name = "c199696b9f58217cf91eaef377a8b7ca2", Value = false };
            this.c19f388f2f73055e5befa26f0632e41c8 = new XRSubreport();
            this.c1ab192255e9bc0a886982a8af9d368a6 = new XRLabel();
            this.c1e85d6bfa52fcc59cf60d1105cc7ef89 = new Parameter { Name = "c1e85d6bfa52fcc59cf60d1105cc7ef89", Value = false };
            this.c23376f17b3028156f99b7f7716de831f = new XRLabel();
            this.c2652c04bd530db2c273430a9941c7096 = new XRLabel();
            this.c2ab0b6b000a5373aaddc1ad765870608 = new XRLabel();
            this.c330e184b6ac70746b6359a205e20701c = new XRLabel();
            this.c35c4bfca03d82e3148ec7f25d78025f1 = new XRLabel();
            this.c38aff2a056ccd27e6a84059c8395f18a = new XRLabel();
            this.c3c7d4d2fde66f4d9f04f6d2e5f7912bd = new XRLabel();
            this.c3d8543f9120f547c92c66a09c9309c0d = new XRLabel();
            this.c4a35be37bdd6d9da2bfda72d0f6efcde = new Parameter { Name = "c4a35be37bdd6d9da2bfda72d0f6efcde", Value = "" };
            this.c4af1bb35153264baf587fa2a150d1387 = new XRLabel();
            this.c4b82b39e0ac4d80787e09667f6c66622 = new XRLabel();
            this.c4c8c1c39d28c86b82ba93e56321250ac = new XRLabel();
            this.c4ddcc747087654ddc8ff4e91e7c0df27 = new XRSubreport();
            this.c53fc7c9e6e6e073807bf294b12aff9ae = new XRLabel();
            this.c57e9a2d69c170cb8ee7c02b675440c95 = new XRLabel();
            this.c63da21d577da6f68b449cb6a71b46781 = new Parameter { Name = "c63da21d577da6f68b449cb6a71b46781", Value = "" };
            this.c69b4a17f4aa1379414f911977df8a538 = new Parameter { Name = "c69b4a17f4aa1379414f911977df8a538", Value = "" };
            this.c6c5267c52db22ddfa8b9dbe4546edac3 = new XRLabel();
            this.c6d496b9c0a5c9e354e35f64f0a5dedce = new XRLabel();
            this.c74070eff9e2d2f40d7bef69a0a099c22 = new XRLabel();
            this.c74d1b2d77ca57f698d18a3557de8edae = new LogoCell();
            this.c77c54fc84d93abe45d72783b75446a23 = new XRLabel();
            this.c7ddf0de92368c40cdf09c40c077aec11 = new Parameter { Name = "c7ddf0de92368c40cdf09c40c077aec11", Value = "" };
            this.c84c2de18c434843e8e4fbb88f71ce638 = new XRLabel();
            this.c876d81bc5ac69f1ba46c4f42aa8c11ec = new XRLabel();
            this.c88cceeb509bc1b3f2167ffbb57b0bd4d = new XRPictureBox();
            this.c8be319807f5d0e708173c79d9f6be457 = new Parameter { Name = "c8be319807f5d0e708173c79d9f6be457", Value = "" };
            this.c8c584f0538480ca3b34a4942ea2e63e9 = new XRSubreport();
            this.c8d58e408bc78d5114ff77fecae9264ed = new XRLabel();
            this.c8eea5889209249c10e5aa77ea6002d58 = new XRSubreport();
            this.c8fb1d4a177fed2e79061026da2213485 = new XRLabel();
            this.c91f75730363828451b72c15574e10220 = new Parameter { Name = "c91f75730363828451b72c15574e10220", Value = "" };
            this.c9be709545d68f90b324abedf75bb58da = new XRLabel();
            this.ca21fc2e7ea2d7bab2cae813a1460a67a = new XRLabel();
            this.ca60811d28a03502bfe33003c75e1b203 = new XRLabel();
            this.ca9a5ee00c308f5ff8db92d4fa990ca35 = new Parameter { Name = "ca9a5ee00c308f5ff8db92d4fa990ca35", Value = "" };
            this.cac057a53251b1e984776c09d3bbad6bd = new Parameter { Name = "cac057a53251b1e984776c09d3bbad6bd", Value = "" };
            this.cac241ac2384a6918c3c31742a1168274 = new XRLabel();
            this.cad7a114da34096b6c0740a837768ec95 = new XRLabel();
            this.cbce1fedb762b50d7296109233e6f9ade = new XRLabel();
            this.cc14486ac6cd390815e0f21c23899ddf1 = new XRLabel();
            this.cc348ffdabd77dc9ceeae6b5d6c78a47c = new XRLabel();
            this.cc41f67371326dd816978abc565f7d443 = new XRLabel();
            this.cc7f51ebc3dcf2afecd295e8ffd02a326 = new Parameter { Name = "cc7f51ebc3dcf2afecd295e8ffd02a326", Value = "" };
            this.cc868f79ab1c0cc18dc902a1a9386d5c8 = new XRLabel();
            this.ccc8b9567d4e4472c7c8267bc8bc814bd = new XRLabel();
            this.cd4fa34f5f9a8555018948c2899bdcb69 = new XRLabel();
            this.cd673b987edcf0eded803cfde401b2800 = new XRLabel();
            this.cd910902cb7c9b5361d6420c8a7082dd6 = new Parameter { Name = "cd910902cb7c9b5361d6420c8a7082dd6", Value = "" };
            this.cd93d92e973db68f7d83c7e630ed6312b = new XRLabel();
            this.cda7b57c6d2f7fb66839c5acff31d7dcc = new Parameter { Name = "cda7b57c6d2f7fb66839c5acff31d7dcc", Value = "" };
            this.ce00a919896baf719a5642e43cab25b5a = new XRLabel();
            this.ce41c76eca30a7bc5d8d8f610b0343053 = new XRLabel();
            this.ce775f08bb39cc4bafd73e8533ef81c9d = new XRLabel();
            this.cef202221fefdeb3e49ebcca467b6b2ff = new XRLabel();
            this.cfaa086b27ddf52321bb689320d77504c = new XRLabel();
            this.cfdd32a9a731f223efff44ed7ac782fe9 = new Parameter { Name = "cfdd32a9a731f223efff44ed7ac782fe9", Value = "" };
            this.cfef709b3fff7284d3dbb7ea3e812b08d = new Parameter { Name = "cfef709b3fff7284d3dbb7ea3e812b08d", Value = "" };
            this.sum_common = new XRSubreport();
            this.sum_common_GST = new XRSubreport();
            this.xrCheckBox4 = new XRCheckBox();
            this.xrLabel2 = new XRLabel();
            this.xrLabel28 = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.xrLabel40 = new XRLabel();
            this.xrLabel9 = new XRLabel();
            this.xrSubreport1 = new XRSubreport();
            this.xrTableCell7 = new XRLabel();
            this.gapsDetail.Controls.Add(this.GroupFooter1);
            this.gapsDetail.Controls.Add(this.Pensioner);
            this.gapsDetail.Controls.Add(this.PensionerTitle);
            this.gapsDetail.Controls.Add(this.XrLabel30);
            this.gapsDetail.Controls.Add(this.c028f25f00722827d09d1beb2758d3310);
            this.gapsDetail.Controls.Add(this.c06403f7d10f001bc186c982dcbe802a4);
            this.gapsDetail.Controls.Add(this.c07bdd37dd3fd40a3ab1412969e56a856);
            this.gapsDetail.Controls.Add(this.c082bf5c395233ec6c465c8a5d9e199a9);
            this.gapsDetail.Controls.Add(this.c0cee9e8e48ac04c38054813a1838e2c0);
            this.gapsDetail.Controls.Add(this.c113da7e12eb7132e4bf86f6ce9ccd24e);
            this.gapsDetail.Controls.Add(this.c1ab192255e9bc0a886982a8af9d368a6);
            this.gapsDetail.Controls.Add(this.c23376f17b3028156f99b7f7716de831f);
            this.gapsDetail.Controls.Add(this.c2652c04bd530db2c273430a9941c7096);
            this.gapsDetail.Controls.Add(this.c2ab0b6b000a5373aaddc1ad765870608);
            this.gapsDetail.Controls.Add(this.c330e184b6ac70746b6359a205e20701c);
            this.gapsDetail.Controls.Add(this.c35c4bfca03d82e3148ec7f25d78025f1);
            this.gapsDetail.Controls.Add(this.c38aff2a056ccd27e6a84059c8395f18a);
            this.gapsDetail.Controls.Add(this.c3c7d4d2fde66f4d9f04f6d2e5f7912bd);
            this.gapsDetail.Controls.Add(this.c3d8543f9120f547c92c66a09c9309c0d);
            this.gapsDetail.Controls.Add(this.c4af1bb35153264baf587fa2a150d1387);
            this.gapsDetail.Controls.Add(this.c4b82b39e0ac4d80787e09667f6c66622);
            this.gapsDetail.Controls.Add(this.c4c8c1c39d28c86b82ba93e56321250ac);
            this.gapsDetail.Controls.Add(this.c53fc7c9e6e6e073807bf294b12aff9ae);
            this.gapsDetail.Controls.Add(this.c57e9a2d69c170cb8ee7c02b675440c95);
            this.gapsDetail.Controls.Add(this.c6c5267c52db22ddfa8b9dbe4546edac3);
            this.gapsDetail.Controls.Add(this.c6d496b9c0a5c9e354e35f64f0a5dedce);
            this.gapsDetail.Controls.Add(this.c74070eff9e2d2f40d7bef69a0a099c22);
            this.gapsDetail.Controls.Add(this.c74d1b2d77ca57f698d18a3557de8edae);
            this.gapsDetail.Controls.Add(this.c77c54fc84d93abe45d72783b75446a23);
            this.gapsDetail.Controls.Add(this.c84c2de18c434843e8e4fbb88f71ce638);
            this.gapsDetail.Controls.Add(this.c876d81bc5ac69f1ba46c4f42aa8c11ec);
            this.gapsDetail.Controls.Add(this.c8d58e408bc78d5114ff77fecae9264ed);
            this.gapsDetail.Controls.Add(this.c8fb1d4a177fed2e79061026da2213485);
            this.gapsDetail.Controls.Add(this.c9be709545d68f90b324abedf75bb58da);
            this.gapsDetail.Controls.Add(this.ca21fc2e7ea2d7bab2cae813a1460a67a);
            this.gapsDetail.Controls.Add(this.ca60811d28a03502bfe33003c75e1b203);
            this.gapsDetail.Controls.Add(this.cac241ac2384a6918c3c31742a1168274);
            this.gapsDetail.Controls.Add(this.cad7a114da34096b6c0740a837768ec95);
            this.gapsDetail.Controls.Add(this.cbce1fedb762b50d7296109233e6f9ade);
            this.gapsDetail.Controls.Add(this.cc14486ac6cd390815e0f21c23899ddf1);
            this.gapsDetail.Controls.Add(this.cc348ffdabd77dc9ceeae6b5d6c78a47c);
            this.gapsDetail.Controls.Add(this.cc41f67371326dd816978abc565f7d443);
            this.gapsDetail.Controls.Add(this.cc868f79ab1c0cc18dc902a1a9386d5c8);
            this.gapsDetail.Controls.Add(this.ccc8b9567d4e4472c7c8267bc8bc814bd);
            this.gapsDetail.Controls.Add(this.cd4fa34f5f9a8555018948c2899bdcb69);
            this.gapsDetail.Controls.Add(this.cd673b987edcf0eded803cfde401b2800);
            this.gapsDetail.Controls.Add(this.cd93d92e973db68f7d83c7e630ed6312b);
            this.gapsDetail.Controls.Add(this.ce00a919896baf719a5642e43cab25b5a);
            this.gapsDetail.Controls.Add(this.ce41c76eca30a7bc5d8d8f610b0343053);
            this.gapsDetail.Controls.Add(this.ce775f08bb39cc4bafd73e8533ef81c9d);
            this.gapsDetail.Controls.Add(this.cef202221fefdeb3e49ebcca467b6b2ff);
            this.gapsDetail.Controls.Add(this.cfaa086b27ddf52321bb689320d77504c);
            this.gapsDetail.Controls.Add(this.xrCheckBox4);
            this.gapsDetail.Controls.Add(this.xrLabel2);
            this.gapsDetail.Controls.Add(this.xrLabel28);
            this.gapsDetail.Controls.Add(this.xrLabel3);
            this.gapsDetail.Controls.Add(this.xrLabel40);
            this.gapsDetail.Controls.Add(this.xrLabel9);
            this.gapsDetail.Controls.Add(this.xrTableCell7);
            this.gapsReportFooter.Controls.Add(this.c19f388f2f73055e5befa26f0632e41c8);
            this.gapsReportFooter.Controls.Add(this.c4ddcc747087654ddc8ff4e91e7c0df27);
            this.gapsReportFooter.Controls.Add(this.c88cceeb509bc1b3f2167ffbb57b0bd4d);
            this.gapsReportFooter.Controls.Add(this.c8c584f0538480ca3b34a4942ea2e63e9);
            this.gapsReportFooter.Controls.Add(this.c8eea5889209249c10e5aa77ea6002d58);
            this.gapsReportFooter.Controls.Add(this.sum_common);
            this.gapsReportFooter.Controls.Add(this.sum_common_GST);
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
            this.Parameters.Add(new Parameter { Name = "Buyer", Value = 0 });
            this.Parameters.Add(new Parameter { Name = "Co_BranchID", Value = "" });
            this.Parameters.Add(new Parameter { Name = "DEPOSITORY", Value = "" });
            this.Parameters.Add(new Parameter { Name = "REPORTFORMAT", Value = "" });
            this.Parameters.Add(new Parameter { Name = "SEGMENTTYPE", Value = "" });
            this.Parameters.Add(new Parameter { Name = "Section", Value = "" });
            InitializeGaps();
            this.Bands.AddRange(new Band[] { this.gapsGroupHeader, this.gapsDetail, this.gapsReportFooter });
        }

        /// <summary>Joins the hidden handlers and routines to the pieces' own members and to the ones below.</summary>
        private void InitializeGaps()
        {
            this.c3d157602bf77c91abccc6d30bea90e5f = this.XtraReport_DataSourceDemanded;
            this.c7780d22117bdcb97497822b1c922fbf3 = this.SplitAndExportByClient;
            this.c9fc3cdaab6d4cd61285c667a552e9fe7 = this.BindContracts;
            this.cd36f9955d94a850df718f448e471bc37 = this.PrepareLayout;
            this.gapsGroupHeader.GroupFields.Add(new GroupField("TradingCode"));
        }

        /// <summary>Binds the contract rows AttachDatasource read to the report and to the per-clearing summary.</summary>
        private void BindContracts()
        {
            ContractDetail = cf9c2ba9951cd83287ab3340bd25bf6f0;
            DataSource = cf9c2ba9951cd83287ab3340bd25bf6f0;
        }

        /// <summary>Starts a note afresh: the running quantities and amounts of the previous note are cleared.</summary>
        private void PrepareLayout()
        {
            c2cfec0f4d13c80443f50d4a9fd10add4 = c45141edafc3a54b6847576e19063a431 = c6b4774bff2dba830ca0c5235f1669d77 = 0;
            ce102b62da3e0d9976b22311e1bd776ca = c727f09eadab5f3de0401df38f8c95608 = c97276ee184439033aefc5c186fc4ce8a = ca759cc511185499ff37f9e49fa6c5957 = 0;
        }

        /// <summary>Decryption the pieces name REPORTHelper: the application's AES (key from the AesKey setting) or AES with the given key.</summary>
        private static class REPORTHelper
        {
            public static string DecryptDataWithOutSaltPassword(string tcText)
            {
                return Model.AESEncrytDecrypt.Decrypt64Base(tcText);
            }

            public static string DecryptStringAES(string tcText, string tcKey)
            {
                using (System.Security.Cryptography.Aes loAes = System.Security.Cryptography.Aes.Create())
                {
                    loAes.Key = System.Security.Cryptography.SHA256.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(tcKey));
                    loAes.IV = System.Security.Cryptography.MD5.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(tcKey));
                    byte[] lbCipher = Convert.FromBase64String(tcText);
                    return System.Text.Encoding.UTF8.GetString(loAes.CreateDecryptor().TransformFinalBlock(lbCipher, 0, lbCipher.Length));
                }
            }
        }

        /// <summary>Amounts in words the pieces name REPORTRESOURCEHelper: the project's ExtendedMethods.GetNoInWords.</summary>
        private static class REPORTRESOURCEHelper
        {
            public static string GetNumberToWords(double tnNumber) { return tnNumber.GetNoInWords(); }
            public static string GetNumberToWordsReceipt(double tnNumber) { return tnNumber.GetNoInWords(); }
        }

        /// <summary>A client of one bookmark section (name, address, code).</summary>
        private sealed class c6038d4c8c38caae0c8a01ae2cfb155b9
        {
            public string ClientName { get; set; }
            public string ClientAddress { get; set; }
            public string Code { get; set; }
        }

        /// <summary>One bookmark section of the document: its bookmark, first and last page and its client.</summary>
        private sealed class cb5f69fa422d598454f72aba28ba1b9ee
        {
            public DevExpress.XtraPrinting.BookmarkNode cc6e98c1e6be6b0f27c19cda544a73f4f;
            public int c0431549f11da1dc243c3a09d7727cca4;
            public int c4047e77bc9d5bf8617c60cc504f4a439;
            public c6038d4c8c38caae0c8a01ae2cfb155b9 c426aa94d840003e0ea72a0e6bb62fdaf;
            private string lcCode;

            public bool cbeb89dd26dd0a6e1e95d2d558c845c0d(CpmmonContractEntity toRow)
            {
                if (cc6e98c1e6be6b0f27c19cda544a73f4f != null) lcCode = Convert.ToString(cc6e98c1e6be6b0f27c19cda544a73f4f.Value);
                return toRow.TradingCode == lcCode;
            }

            public c6038d4c8c38caae0c8a01ae2cfb155b9 cbacae4348f8ed828da3b96ad7ea87ade(CpmmonContractEntity toRow)
            {
                return new c6038d4c8c38caae0c8a01ae2cfb155b9 { ClientName = toRow.ClientName, ClientAddress = toRow.ClientAddress, Code = toRow.TradingCode };
            }

            public bool c4424f1f223345293ae1ea9af2fb6a6f1(DevExpress.XtraPrinting.Page toPage) { return toPage.Index >= c0431549f11da1dc243c3a09d7727cca4 && toPage.Index <= c4047e77bc9d5bf8617c60cc504f4a439; }
            public bool ca01338457692577c1a62eadeee144326(DevExpress.XtraPrinting.Page toPage) { return c4424f1f223345293ae1ea9af2fb6a6f1(toPage); }
        }

        /// <summary>The page selector the section export uses (each page as it is).</summary>
        private sealed class w
        {
            public static readonly w c210b9f784a8361a7ea3a5d99c1e17a28 = new w();
            public DevExpress.XtraPrinting.Page cf5b4bb0b98b01ce3ae5e2798d5311dd0(DevExpress.XtraPrinting.Page toPage) { return toPage; }
            public DevExpress.XtraPrinting.Page cbad55aabc8a8c827ff02bdc26a79fad1(DevExpress.XtraPrinting.Page toPage) { return toPage; }
        }

        /// <summary>A charge name test: a listed name holds the row's charge name.</summary>
        private sealed class c8d8d3e7d2d6a0bd2a6602efa76616e6c
        {
            public string cd55b7627f2f04206127aa783c161f3b4;
            private bool Holds(string tcName) { return tcName.Contains(cd55b7627f2f04206127aa783c161f3b4); }
            public bool c7378c3e86893489497554496068b25f7(string tcName) { return Holds(tcName); }
            public bool c00d852ea80157e45bde33564ea88f1dd(string tcName) { return Holds(tcName); }
            public bool c35bae7c1a82285f89e09053b11ef0833(string tcName) { return Holds(tcName); }
            public bool c3dd4921d03a6778ee526e567786752cc(string tcName) { return Holds(tcName); }
            public bool c5025220e6828f7b29798f448d5f14767(string tcName) { return Holds(tcName); }
            public bool c6af5e211159339221eb2b43564e092e0(string tcName) { return Holds(tcName); }
            public bool c9b5ccbdea7c5c826c83c6d9af3b1b230(string tcName) { return Holds(tcName); }
            public bool cb395860e7b015127a41a53457c23e65e(string tcName) { return Holds(tcName); }
        }

        /// <summary>The logo cell, whose size AttachDatasource sets in whole units.</summary>
        private class LogoCell : XRTableCell
        {
            public System.Drawing.Size Size { get { return System.Drawing.Size.Round(SizeF); } set { SizeF = value; } }
        }

    }
}
