/*
 * Declares the controls, bands, parameters and running totals of the GALVINIA contract note and
 * wires them together. InitializeComponent creates two boolean parameters. It then has
 * ReportDesignerSupport create and place the declared controls and add the named parameters with
 * their starting values. After that it calls JoinHandlers and finally adds the bands. JoinHandlers
 * points the two Action fields at GetReportTokenBinding and PrepareLayout, adds the
 * scheduled-export parameters and the signature picture, and groups by TradingCode. PrepareLayout
 * clears the round-off for each note, and the mail helpers write a batch list file or export and
 * mail the PDF.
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
    // Designer half of CommonContract_GALVINIA that no piece holds, in the plainest form: the fields its pieces use and
    // no piece declares (typed from their uses), the controls, bands and parameters created by ReportDesignerSupport (labels and
    // tables in the detail, sub-reports in the footer), every parameter the pieces read, and below the members written from
    // their calls.
    public partial class CommonContract_GALVINIA
    {
        /// <summary>
        /// The band that JoinHandlers groups by TradingCode and the footer that receives the
        /// signature picture must exist before JoinHandlers runs, or adding to them throws
        /// NullReferenceException.
        /// </summary>
        private DetailBand contractDetailBand;
        private GroupHeaderBand tradingCodeGroupHeader;
        private ReportFooterBand reportFooterBand;
        /// <summary>
        /// Labels the handlers fill or hide, among them xrRoundOff, xrFinanceBalance, xrAmount and
        /// xrDrCrAmount; the long names are used as they stand.
        /// </summary>
        private XRLabel xrRoundOff, c013fa4be402703eb73bf3efd4493ec50, c03e985a9da56a368c1a5b0615dce223d,
            c0ffadf7cb516adc7d1badfa4206146ec, c118d8733144608ede81bda4f4a389726, GroupFooterSecond,
            c1d3e2ee67f197512cd47075a607aca10, c2652c04bd530db2c273430a9941c7096, c267c1e34709545937844aa63a45e8df9,
            c267ef5061f7d96d1f8da4a8255315dcf, c2baac41e60e5501ca4e9dc5d640459dc, c2e03dbd76285545cc481426e4c8ffc30,
            c364327cef6050595793d329b81e19e92, c38aff2a056ccd27e6a84059c8395f18a, c402177aaf3b682f38e236835fa079889,
            c410025bd6fc8458532bd6ea4f212dfb4, c41892954203033d2657a6003d712080c, c4401cd2c94bf00127598a8bafb61f69d,
            xrFinanceBalance, xrTermsAndConditions, c49a443ac233bf6ec5f7139e5b90386df,
            c49b5f6e087ebb481bd9a3ec2e7706bcb, c4af1bb35153264baf587fa2a150d1387, c4b82b39e0ac4d80787e09667f6c66622,
            c51c8c45161128d8b1c2a1b2e1dfab4b6, c528e9cdf4461363896d68d4be991a311, c5404aa4f6389397dc3591f8b4f28511c,
            xrSpecialMessage, c5dcb2e3141097026b7d8d46bd54e935b, c62296c96396886d66037dd77bac23c96,
            c62cbb6f1409fe37854ea97afb12005a3, c633768996f10963cadc37f31551f5d99, xrTraderName,
            c6870e8c6a3edc7b4feb7f0a81cfd02b7, c6987d92fd0bcbc616448f7fe1ec6a948, c6c5267c52db22ddfa8b9dbe4546edac3,
            c6d496b9c0a5c9e354e35f64f0a5dedce, xrTraderCaption, c6f1db9144c1d00f25cf36fd369ae7e92,
            c74070eff9e2d2f40d7bef69a0a099c22, c775a4c9cadd32ac9eebf668970d3f2de, c7a0291db730dade24cdf2cfe1e129e63,
            c7b75eff602becbeec4e9e8c50194f1c4, c81676c1b6d4bf2a2b339c4ec1eb41b6a, c81d1ce11cdb122353a0be93348700697,
            c84c2de18c434843e8e4fbb88f71ce638, c870b748b9429611145b4f0d877d82f2f, c8e626c8b8375c1642681fbb05d3290ca,
            c8f0cc88198427c7f2f027afc25d94caa, c8f5015a927dc705aa00fab25c8a7f8ff, c93ee70be54b329fb3f461299abf1bdd7,
            c9743598347c0577148e16f4aad51b137, c9b9990379486f664417555c579d1e665, ca72a6863c3401ee31299d808900daf72,
            cad7a114da34096b6c0740a837768ec95, cb125f45ae082b546da947108a7a2d7cf, cb618aeae2182bf2e761498f25cd89a13,
            cb8851b1535a7ee43dd20b21bc167fd93, cba4f3e87655b6e2cb489f815f99f8798, cc14486ac6cd390815e0f21c23899ddf1,
            cc41f67371326dd816978abc565f7d443, xrBranchTitle, cce27be91616e4b42c68489dcefd0b907,
            cd47668a19500f6ecb020910f5a2dc140, cd4fa34f5f9a8555018948c2899bdcb69, cd673b987edcf0eded803cfde401b2800,
            cd7279ba37678f01dbfad230209a514d2, cd885907bbcb911ea90345e55202cc1f4, cdd3218f6193fba09f5e58b4d38ae5864,
            xrAmount, ce458b9bd71e30430a6c5e45421928d43, ce7002701277fcfd2d13769880e6ab70c,
            cebe2eebb142dc1e07d3f75b20f3e5bcd, xrDrCrAmount, cef202221fefdeb3e49ebcca467b6b2ff,
            cf7cb03ceaf156e7f313187cfbe3e8438, cf7f31f13d4416a33374c4dcf6c09bd06, cff75569197a91eb69632a3d7f0474619;
        /// <summary>
        /// Picture boxes, including xrCompanyLogo; picCommonSignature is declared apart because
        /// JoinHandlers creates it itself.
        /// </summary>
        private XRPictureBox c0b074c300b056780f0f3ad048994983e, c2ba1406944dee48200de6fae988c06b1, c88cceeb509bc1b3f2167ffbb57b0bd4d,
            c91acfe19b027334c617e07f27a7b80ee, xrCompanyLogo;
        /// <summary>
        /// cc7f51ebc3dcf2afecd295e8ffd02a326 is the one PrepareLayout overwrites with FILECLASSCODE
        /// when IsClassCode is true.
        /// </summary>
        private Parameter c0ca94ad1c78628cc4914bacb9d6bc90a, c0d7f1801fd04e22f566a4dae29ce0bd9, c199696b9f58217cf91eaef377a8b7ca2,
            c1e85d6bfa52fcc59cf60d1105cc7ef89, c4a35be37bdd6d9da2bfda72d0f6efcde, c63da21d577da6f68b449cb6a71b46781,
            c69b4a17f4aa1379414f911977df8a538, c7ddf0de92368c40cdf09c40c077aec11, c8be319807f5d0e708173c79d9f6be457,
            c91f75730363828451b72c15574e10220, ca9a5ee00c308f5ff8db92d4fa990ca35, cb6a20250b92af95299947ec08dac916e,
            cc7f51ebc3dcf2afecd295e8ffd02a326, cd910902cb7c9b5361d6420c8a7082dd6, cda7b57c6d2f7fb66839c5acff31d7dcc,
            cfdd32a9a731f223efff44ed7ac782fe9, cfef709b3fff7284d3dbb7ea3e812b08d;
        /// <summary>
        /// Sub-reports of the footer, such as exchange, regulation, GST details and DP regulation.
        /// </summary>
        private XRSubreport xrContractExchangeSubreport, xrRegulationSubreport, xrGstDetailsSubreport,
            xrDpRegulationSubreport, c8eea5889209249c10e5aa77ea6002d58;
        private int c1a9bb0baef1bec082441b214f33f9faa, c242f301b6e7966ea1b266fbe6c2788ab, c3cf9e1df5d48753d5e90892e6045ea70,
            dpRegulationFlag, cad80754dc922c07bd94f5efdccde931b, sellCount,
            usePanAsPassword;
        private string[] reportArgs;
        /// <summary>
        /// roundOffAmount accumulates across the rows of one note and is reset to 0 by
        /// PrepareLayout, so it never carries into the next note.
        /// </summary>
        private double c2cfec0f4d13c80443f50d4a9fd10add4, c30fd0a9ad81669d8c884afc430e597c4, c45141edafc3a54b6847576e19063a431,
            c6b4774bff2dba830ca0c5235f1669d77, sumForAverage, c8fbbc0ebd505a2af3a20d435ea8eabb1,
            amountSum, roundOffAmount, netAmountTotal,
            amountTotal;
        private List<CpFinanceBalance> cpFinanceBalances;
        private List<AdsReportImage> reportImages;
        private BeforePrintEventHandler c74e67a49d24d62d6cf693c0a5f60aba4;
        private bool duplexPrinting;
        /// <summary>
        /// Set in JoinHandlers, so invoking c9fc3cdaab6d4cd61285c667a552e9fe7 runs
        /// GetReportTokenBinding and invoking cd36f9955d94a850df718f448e471bc37 runs PrepareLayout.
        /// </summary>
        private Action c9fc3cdaab6d4cd61285c667a552e9fe7, cd36f9955d94a850df718f448e471bc37;
        /// <summary>
        /// Holds a callback of the PDFGenerated type declared below, which receives a
        /// ReportStatusByre.
        /// </summary>
        private PDFGenerated ce31033bd53cd1185b9234a823b55687f;
        /// <summary>
        /// The string fields start as empty text rather than null, so concatenating or comparing
        /// them before any handler sets them does not throw.
        /// </summary>
        private string c0645d60316ea7736aab7451be4dd2b5a = "";
        private string firmNo = "";
        private List<string> zipFileList = new List<string>();
        private DataTable c1f873a68f610673aecfc630823be6e78 = new DataTable();
        private string currentColumnValue = "";
        private string clientLogoUrl2 = "";
        private string gstHeader4 = "";
        private string c48433bd22168f51e905915a7bb755202 = "";
        private string c5bb0eccd3b0df82a533de01cdb8e86df = "";
        private DataTable companyInfoTable = new DataTable();
        private string gstHeader3 = "";
        private string c806089392f6f7b4229cf3e1ca1170e05 = "";
        private string c8ade9df384f518c8b93dc42a8ce00c31 = "";
        private List<string> generatedFileList = new List<string>();
        private string ca16ecf1cc113a2d5107608faaae78518 = "";
        private List<SummaryHelper> summaryHelperList = new List<SummaryHelper>();
        private string ca66405c977e8bc481e9ff5863b0c8a8d = "";
        private string parameterValue = "";
        private List<Model.ReportStatus> reportStatusEntries = new List<Model.ReportStatus>();
        private string propertyAddress = "";
        private string serviceTaxLabel = "";
        private string gstHeader1 = "";
        private string gstHeader2 = "";
        private string ce86742156e4a13b3ca5b6afb129c0131 = "";
        private SummaryHelper currentSummary = new SummaryHelper();
        /// <summary>
        /// The rows the parameterless UpdateEmailFlag writes to the e-mail list file.
        /// </summary>
        private List<CpmmonContractEntity> lstInfo = new List<CpmmonContractEntity>();

        /// <summary>
        /// The order matters: JoinHandlers adds to reportFooterBand and tradingCodeGroupHeader, so
        /// it must follow the ReportDesignerSupport calls that create the declared controls. Each
        /// AddParameters call passes one starting value (0, "" or false) for the names after it,
        /// and PrepareLayout relies on IsClassCode being added with a bool.
        /// </summary>
        private void InitializeComponent()
        {
            this.c199696b9f58217cf91eaef377a8b7ca2 = new Parameter { Name = "c199696b9f58217cf91eaef377a8b7ca2", Value = false };
            this.c1e85d6bfa52fcc59cf60d1105cc7ef89 = new Parameter { Name = "c1e85d6bfa52fcc59cf60d1105cc7ef89", Value = false };

            ReportDesignerSupport.CreateDeclared(this);
            ReportDesignerSupport.Place(this, this.detail, this.reportFooter);
            ReportDesignerSupport.AddEntirePdfParameters(this);
            ReportDesignerSupport.AddParameters(this, 0, "BranchId", "IsGST", "Type", "param_CompanyCode", "pc_clientcode", "pi_ReportSource", "trtype");
            ReportDesignerSupport.AddParameters(this, "", "cliName", "p_FirmNumber");
            ReportDesignerSupport.AddParameters(this, "", "LD_DB", "FILECLASSCODE", "VersionNo", "FromDate", "FILETYPE1", "CurrentDateTime", "Attachmentpath", "Userid");
            ReportDesignerSupport.AddParameters(this, false, "IsClassCode", "IsMasterDelae", "PDFBackGroud", "IsPageNoVisible");
            JoinHandlers();
            this.Bands.AddRange(new Band[] { this.tradingCodeGroupHeader, this.detail, this.reportFooter, this.topMargin, this.bottomMargin, this.pageFooter });
        }

        // Codes, group names and field/caption names the pieces compare with or read: they stand nowhere, so each holds its own name.
        private enum MainCommands { ContractReinu = 1 }
        private enum StockCompanyCode { CALRIFEN = 1, LORROLIA = 2, QUANENIX = 3 }
        private const string _FO = "_FO";
        private static class ReportComparingGroup
        {
            public const string DOMnBC = "DOMnBC", DOMnBCRe = "DOMnBCRe", FISNewReports = "FISNewReports", Others = "Others", ZCommon = "ZCommon", ZIndex = "ZIndex", ZOMS = "ZOMS", ZProCli = "ZProCli", ZTmOv = "ZTmOv", iCore = "iCore";
        }
        private static class StringLiteral
        {
            public const string NEXUSGROUP = "NEXUSGROUP";
            public static class DBField { public const string BranchTitle = "BranchTitle", BrokerBranchTitle = "BrokerBranchTitle", ClientUniqueValue = "ClientUniqueValue", StrCurrentColumnValue = "StrCurrentColumnValue"; }
            public static class XrLabel { public const string Line1Txt1 = "Line1Txt1", Line1Txt1GalviNia = "Line1Txt1GalviNia", contactName = "contactName", contactNameLDS = "contactNameLDS", splTaxLine6 = "splTaxLine6", splTaxLine7 = "splTaxLine7", splTaxLine8 = "splTaxLine8", traderLblDynamicGALVINIA = "traderLblDynamicGALVINIA", traderLblDynamicLDS = "traderLblDynamicLDS"; }
        }

        public delegate void PDFGenerated(SolvoRa.Report.ReportService.ReportStatusByre ReportStatus);

        private XRPictureBox picCommonSignature;

        /// <summary>Joins the hidden routines to the ones below and creates the signature picture.</summary>
        private void JoinHandlers()
        {
            this.c9fc3cdaab6d4cd61285c667a552e9fe7 = this.GetReportTokenBinding;
            this.cd36f9955d94a850df718f448e471bc37 = this.PrepareLayout;
            // Parameter names come from eParam.ToString(), so renaming an enum member renames the
            // parameter the scheduled export looks up.
            this.Parameters.Add(new Parameter { Name = eParam.pramScheduledGen.ToString(), Value = 0 });
            this.Parameters.Add(new Parameter { Name = eParam.pramSelvotecPath.ToString(), Value = "" });
            this.picCommonSignature = new XRPictureBox();
            this.reportFooterBand.Controls.Add(this.picCommonSignature);
            // Grouping on TradingCode makes tradingCodeGroupHeader print again each time the
            // TradingCode value changes between consecutive rows.
            this.tradingCodeGroupHeader.GroupFields.Add(new GroupField("TradingCode"));
        }

        /// <summary>Starts a note afresh: the running round-off of the previous note is cleared, and the client data file is the
        /// one the caller names FILECLASSCODE when it sets IsClassCode (the duplex service's GenerateFolderNumber).</summary>
        private void PrepareLayout()
        {
            roundOffAmount = 0;
            // The (bool) cast throws InvalidCastException if IsClassCode was set to anything but a
            // bool, for example the string "true".
            if ((bool)Parameters["IsClassCode"].Value)
                cc7f51ebc3dcf2afecd295e8ffd02a326.Value = Parameters["FILECLASSCODE"].Value;
        }

        /// <summary>The signature of the client group (C or ZALVITRO): its picture in the PDF image folder.</summary>
        private void strf_CommonSignature(string tcGroup)
        {
            // For tcGroup "C" the image is sign-c.png inside _pdfImagePath. ToLower throws on a
            // null tcGroup.
            picCommonSignature.ImageUrl = Path.Combine(_pdfImagePath, string.Format("sign-{0}.png", tcGroup.ToLower()));
        }

        /// <summary>Institution notes do not print the cell.</summary>
        private void xrTableCell6_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling in BeforePrint suppresses this cell on every row, whatever its data.
            e.Cancel = true;
        }

        /// <summary>
        /// Writes the e-mail list of the batch (trading code, client name per line) beside the notes and returns its name;
        /// the re-issue command lists the corrected rows only.
        /// </summary>
        private string UpdateEmailFlag(MainCommands tnCommand, List<CpmmonContractEntity> toRows)
        {
            // The parts are joined by plain concatenation, not Path.Combine, so the ReportPath
            // setting must end with its own separator. For example, a base directory plus
            // "Reports\" gives the folder, then a new GUID and ".txt". The GUID gives each call a
            // fresh file.
            string lcFile = string.Format("{0}{1}{2}.txt", AppDomain.CurrentDomain.BaseDirectory, System.Configuration.ConfigurationManager.AppSettings["ReportPath"], Guid.NewGuid().ToString());
            // A null list writes an empty file. Rows with the same trading code and client name
            // produce one line, because Distinct compares the joined strings.
            File.WriteAllLines(lcFile, (toRows ?? new List<CpmmonContractEntity>()).Select(x => x.TradingCode + "," + x.ClientName).Distinct().ToArray());
            return lcFile;
        }

        private string UpdateEmailFlag()
        {
            return UpdateEmailFlag(MainCommands.ContractReinu, lstInfo);
        }

        /// <summary>Mails the note just built to the address the settings give for contract notes (ContractMailTo), from ContractMailFrom.</summary>
        private void SendEmailOrSMS()
        {
            // A new GUID file name per call keeps each exported note from overwriting an earlier
            // one in the download folder.
            string lcPdf = string.Format("{0}{1}.pdf", BLL.bllBase.getDownloadPath("", false), Guid.NewGuid().ToString());
            // The export must finish before SendEmail, which attaches the file at lcPdf.
            ExportToPdf(lcPdf);
            BLL.bllBase.SendEmail(BLL.bllBase.WebConfigVal(null, "ContractMailFrom"), "Contract Note", "Contract Note", BLL.bllBase.WebConfigVal(null, "ContractMailTo"), lcPdf);
        }

        /// <summary>Names of the parameters the scheduled export reads.</summary>
        private enum eParam { pramScheduledGen, pramSelvotecPath }

    }
}
