/*
 * Declares the fields, controls, parameters and helper types of the
 * CommonContractLanrorexCORPN01082024 report, and InitializeComponent builds it. Two boolean
 * parameters are made by hand first. ReportDesignerSupport then creates and places the controls
 * and adds the named parameters. JoinHandlers wires the delegate fields and the TradingCode
 * grouping, and the bands are added last. BindContracts and PrepareLayout are also reached through
 * Action fields, so a caller can bind the rows and reset the running totals for each note. The
 * nested types handle decryption, amounts in words, splitting the document into per-client
 * bookmark sections by page range, and charge-name matching.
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
    // Designer half of CommonContractLanrorexCORPN01082024 that no piece holds, in the plainest form: the fields its pieces use and
    // no piece declares (typed from their uses), the controls, bands and parameters created by ReportDesignerSupport (labels and
    // tables in the detail, sub-reports in the footer), every parameter the pieces read, and below the members written from
    // their calls.
    public partial class CommonContractLanrorexCORPN01082024
    {
        private DetailBand contractDetailBand;
        /// <summary>
        /// JoinHandlers gives this header a TradingCode group field, so each trading code opens its
        /// own group and header.
        /// </summary>
        private GroupHeaderBand tradingCodeGroupHeader;
        private ReportFooterBand reportFooterBand;
        private XRLabel GroupFooter1, Pensioner, PensionerTitle, XrLabel30, c028f25f00722827d09d1beb2758d3310,
            c06403f7d10f001bc186c982dcbe802a4, c07bdd37dd3fd40a3ab1412969e56a856, c082bf5c395233ec6c465c8a5d9e199a9,
            c0cee9e8e48ac04c38054813a1838e2c0, c113da7e12eb7132e4bf86f6ce9ccd24e, c1ab192255e9bc0a886982a8af9d368a6,
            c23376f17b3028156f99b7f7716de831f, c2652c04bd530db2c273430a9941c7096, c2ab0b6b000a5373aaddc1ad765870608,
            c330e184b6ac70746b6359a205e20701c, c35c4bfca03d82e3148ec7f25d78025f1, c38aff2a056ccd27e6a84059c8395f18a,
            c3c7d4d2fde66f4d9f04f6d2e5f7912bd, c3d8543f9120f547c92c66a09c9309c0d, c4af1bb35153264baf587fa2a150d1387,
            c4b82b39e0ac4d80787e09667f6c66622, c4c8c1c39d28c86b82ba93e56321250ac, c53fc7c9e6e6e073807bf294b12aff9ae,
            c57e9a2d69c170cb8ee7c02b675440c95, c6c5267c52db22ddfa8b9dbe4546edac3, c6d496b9c0a5c9e354e35f64f0a5dedce,
            c74070eff9e2d2f40d7bef69a0a099c22, c77c54fc84d93abe45d72783b75446a23, c84c2de18c434843e8e4fbb88f71ce638,
            c876d81bc5ac69f1ba46c4f42aa8c11ec, c8d58e408bc78d5114ff77fecae9264ed, c8fb1d4a177fed2e79061026da2213485,
            c9be709545d68f90b324abedf75bb58da, ca21fc2e7ea2d7bab2cae813a1460a67a, ca60811d28a03502bfe33003c75e1b203,
            cac241ac2384a6918c3c31742a1168274, cad7a114da34096b6c0740a837768ec95, cbce1fedb762b50d7296109233e6f9ade,
            cc14486ac6cd390815e0f21c23899ddf1, cc348ffdabd77dc9ceeae6b5d6c78a47c, cc41f67371326dd816978abc565f7d443,
            cc868f79ab1c0cc18dc902a1a9386d5c8, xrBranchTitle, cd4fa34f5f9a8555018948c2899bdcb69,
            cd673b987edcf0eded803cfde401b2800, xrClientPan, xrAmount,
            ce41c76eca30a7bc5d8d8f610b0343053, ce775f08bb39cc4bafd73e8533ef81c9d, cef202221fefdeb3e49ebcca467b6b2ff,
            cfaa086b27ddf52321bb689320d77504c, xrLabel2, xrLabel28, xrLabel3, xrLabel40, xrLabel9, xrTableCell7;
        /// <summary>
        /// These dates hold DateTime.MinValue until they are assigned, because value-type fields
        /// start at their default.
        /// </summary>
        private DateTime _runDate, c942a097e6d057841569bb835e2ffc98a, cf7cb99237034c68fd8dcf4e6978532ee;
        private Parameter c0ca94ad1c78628cc4914bacb9d6bc90a, c199696b9f58217cf91eaef377a8b7ca2, c1e85d6bfa52fcc59cf60d1105cc7ef89,
            c4a35be37bdd6d9da2bfda72d0f6efcde, c63da21d577da6f68b449cb6a71b46781, c69b4a17f4aa1379414f911977df8a538,
            c7ddf0de92368c40cdf09c40c077aec11, c8be319807f5d0e708173c79d9f6be457, c91f75730363828451b72c15574e10220,
            ca9a5ee00c308f5ff8db92d4fa990ca35, cac057a53251b1e984776c09d3bbad6bd, cc7f51ebc3dcf2afecd295e8ffd02a326,
            cd910902cb7c9b5361d6420c8a7082dd6, cda7b57c6d2f7fb66839c5acff31d7dcc, cfdd32a9a731f223efff44ed7ac782fe9,
            cfef709b3fff7284d3dbb7ea3e812b08d;
        private XRSubreport xrContractExchangeSubreport, xrDrevSummarySubreport, xrEquitySummarySubreport,
            c8eea5889209249c10e5aa77ea6002d58, sum_common, sum_common_GST, xrSubreport1;
        private int c1a9bb0baef1bec082441b214f33f9faa, c242f301b6e7966ea1b266fbe6c2788ab, c3cf9e1df5d48753d5e90892e6045ea70,
            sellCount, usePanAsPassword, ceab3d46ed24f5a1b37abe8660902809f, releaseMode;
        private string[] reportArgs;
        /// <summary>
        /// There are seven running totals here, and PrepareLayout zeroes every one of them, so a
        /// new note never carries sums from the note before.
        /// </summary>
        private double c2cfec0f4d13c80443f50d4a9fd10add4, c45141edafc3a54b6847576e19063a431, c6b4774bff2dba830ca0c5235f1669d77,
            sumForAverage, amountSum, netAmountTotal,
            amountTotal;
        /// <summary>
        /// JoinHandlers sets this to XtraReport_DataSourceDemanded, which must therefore match
        /// EventHandler&lt;EventArgs&gt;. The field stays null if JoinHandlers has not run.
        /// </summary>
        private EventHandler<EventArgs> OnDataSourceDemanded;
        private LogoCell c74d1b2d77ca57f698d18a3557de8edae;
        /// <summary>
        /// JoinHandlers binds these three parameterless routines to SplitAndExportByClient,
        /// BindContracts and PrepareLayout in that order, so invoking a field runs that method.
        /// </summary>
        private Action c7780d22117bdcb97497822b1c922fbf3, c9fc3cdaab6d4cd61285c667a552e9fe7, cd36f9955d94a850df718f448e471bc37;
        private XRPictureBox c88cceeb509bc1b3f2167ffbb57b0bd4d;
        private PDFGenerated ce31033bd53cd1185b9234a823b55687f;
        private XRCheckBox xrCheckBox4;
        /// <summary>
        /// BindContracts replaces ContractDetail with the very list held in lstInfo, not a copy, so
        /// afterwards both names refer to the same rows.
        /// </summary>
        private List<CpmmonContractEntity> ContractDetail = new List<CpmmonContractEntity>();
        private DataTable _dt = new DataTable();
        private List<CpmmonContractEntity> _lstCpmmonContractEnitytiesmentData = new List<CpmmonContractEntity>();
        private string firmNo = "";
        private List<string> zipFileList = new List<string>();
        /// <summary>
        /// The collections and strings here start as empty instances rather than null, so code that
        /// reads them before any data is bound sees zero rows or empty text.
        /// </summary>
        private DataTable c1f873a68f610673aecfc630823be6e78 = new DataTable();
        private List<CpOpenPosition> c45c5f391cd5043cc125c4ddbae99c7f0 = new List<CpOpenPosition>();
        private string c74247d7b1a041c7f919f59e76657be9f = "";
        private string c8ade9df384f518c8b93dc42a8ce00c31 = "";
        private List<string> generatedFileList = new List<string>();
        private List<SummaryHelper> summaryHelperList = new List<SummaryHelper>();
        private List<Model.ReportStatus> reportStatusEntries = new List<Model.ReportStatus>();
        private string serviceTaxLabel = "";
        private SummaryHelper currentSummary = new SummaryHelper();
        private List<CpmmonContractEntity> lstInfo = new List<CpmmonContractEntity>();
        private SummaryHelper group = new SummaryHelper();
        private string groupValue = "";
        private SummaryHelper group_dv = new SummaryHelper();
        private List<SummaryHelper> listSummaryHelper = new List<SummaryHelper>();
        private string segmentType = "";

        /// <summary>
        /// Both hand-made boolean parameters start with Value false before ReportDesignerSupport
        /// runs. AddParameters is passed 0 for Buyer and empty text for Co_BranchID, DEPOSITORY,
        /// REPORTFORMAT, SEGMENTTYPE and Section. JoinHandlers dereferences tradingCodeGroupHeader,
        /// which this method never assigns, so it must come after the ReportDesignerSupport calls.
        /// The bands are added last, with the group header first.
        /// </summary>
        private void InitializeComponent()
        {
            this.c199696b9f58217cf91eaef377a8b7ca2 = new Parameter { Name = "c199696b9f58217cf91eaef377a8b7ca2", Value = false };
            this.c1e85d6bfa52fcc59cf60d1105cc7ef89 = new Parameter { Name = "c1e85d6bfa52fcc59cf60d1105cc7ef89", Value = false };

            ReportDesignerSupport.CreateDeclared(this);
            ReportDesignerSupport.Place(this, this.Detail, this.reportFooterBand);
            ReportDesignerSupport.AddEntirePdfParameters(this);
            ReportDesignerSupport.AddParameters(this, 0, "Buyer");
            ReportDesignerSupport.AddParameters(this, "", "Co_BranchID", "DEPOSITORY", "REPORTFORMAT", "SEGMENTTYPE", "Section");
            JoinHandlers();
            this.Bands.AddRange(new Band[] { this.tradingCodeGroupHeader, this.Detail, this.reportFooterBand, this.TopMargin, this.BottomMargin, this.PageFooter, this.PageHeader });
        }

        /// <summary>Joins the hidden handlers and routines to the pieces' own members and to the ones below.</summary>
        private void JoinHandlers()
        {
            this.OnDataSourceDemanded = this.XtraReport_DataSourceDemanded;
            this.c7780d22117bdcb97497822b1c922fbf3 = this.SplitAndExportByClient;
            this.c9fc3cdaab6d4cd61285c667a552e9fe7 = this.BindContracts;
            this.cd36f9955d94a850df718f448e471bc37 = this.PrepareLayout;
            // Adding the group field here means that a second call to JoinHandlers would add
            // TradingCode again; InitializeComponent calls it exactly once.
            this.tradingCodeGroupHeader.GroupFields.Add(new GroupField("TradingCode"));
        }

        /// <summary>Binds the contract rows AttachDatasource read to the report and to the per-clearing summary.</summary>
        private void BindContracts()
        {
            // This shares one reference: ContractDetail, lstInfo and DataSource all end up naming
            // the same list, so an edit made through any of them shows in the report.
            ContractDetail = lstInfo;
            DataSource = lstInfo;
        }

        /// <summary>Starts a note afresh: the running quantities and amounts of the previous note are cleared.</summary>
        private void PrepareLayout()
        {
            // Chained assignment runs right to left, so all three fields get 0. Together with the
            // next line, every double declared alongside them is reset.
            c2cfec0f4d13c80443f50d4a9fd10add4 = c45141edafc3a54b6847576e19063a431 = c6b4774bff2dba830ca0c5235f1669d77 = 0;
            amountTotal = sumForAverage = amountSum = netAmountTotal = 0;
        }

        /// <summary>Decryption the pieces name REPORTHelper: the application's AES (key from the AesKey setting) or AES with the given key.</summary>
        private static class REPORTHelper
        {
            public static string DecryptDataWithOutSaltPassword(string tcText)
            {
                // The text goes straight to Model.AESEncrytDecrypt.Decrypt64Base, so any null or
                // format handling belongs to that method.
                return Model.AESEncrytDecrypt.Decrypt64Base(tcText);
            }

            public static string DecryptStringAES(string tcText, string tcKey)
            {
                using (System.Security.Cryptography.Aes loAes = System.Security.Cryptography.Aes.Create())
                {
                    // The key is the SHA-256 hash of the UTF-8 bytes of tcKey. That is always 32
                    // bytes, which selects AES-256 whatever the length of tcKey.
                    loAes.Key = System.Security.Cryptography.SHA256.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(tcKey));
                    // The IV is the MD5 hash of the same text, which is 16 bytes and matches the
                    // AES block size. The same tcKey therefore always yields the same IV.
                    loAes.IV = System.Security.Cryptography.MD5.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(tcKey));
                    // tcText must be Base64; otherwise Convert.FromBase64String throws
                    // FormatException before any decryption starts.
                    byte[] lbCipher = Convert.FromBase64String(tcText);
                    // Aes.Create defaults to CBC with PKCS7 padding, so a wrong key normally fails
                    // here with a CryptographicException rather than returning garbled text. The
                    // decrypted bytes are read back as UTF-8.
                    return System.Text.Encoding.UTF8.GetString(loAes.CreateDecryptor().TransformFinalBlock(lbCipher, 0, lbCipher.Length));
                }
            }
        }

        /// <summary>Amounts in words the pieces name REPORTRESOURCEHelper: the project's ExtendedMethods.GetNoInWords.</summary>
        private static class REPORTRESOURCEHelper
        {
            /// <summary>
            /// Both methods give the same words for the same number, because each defers to the
            /// GetNoInWords extension on double.
            /// </summary>
            public static string GetNumberToWords(double tnNumber) { return tnNumber.GetNoInWords(); }
            public static string GetNumberToWordsReceipt(double tnNumber) { return tnNumber.GetNoInWords(); }
        }

        /// <summary>A client of one bookmark section (name, address, code).</summary>
        private sealed class SectionClient
        {
            public string ClientName { get; set; }
            public string ClientAddress { get; set; }
            public string Code { get; set; }
        }

        /// <summary>One bookmark section of the document: its bookmark, first and last page and its client.</summary>
        private sealed class cb5f69fa422d598454f72aba28ba1b9ee
        {
            public DevExpress.XtraPrinting.BookmarkNode Bookmark;
            /// <summary>
            /// FirstPageIndex and lastPageIndex are both inclusive bounds, and ContainsPage reads
            /// them.
            /// </summary>
            public int FirstPageIndex;
            public int lastPageIndex;
            public SectionClient c426aa94d840003e0ea72a0e6bb62fdaf;
            /// <summary>
            /// lcCode caches the last code read from Bookmark. With Bookmark null, a later call
            /// compares against the previous code, or against null before any read, which then
            /// matches only rows whose TradingCode is null.
            /// </summary>
            private string lcCode;

            public bool MatchesSectionCode(CpmmonContractEntity toRow)
            {
                if (Bookmark != null) lcCode = Convert.ToString(Bookmark.Value);
                // String equality is ordinal and case-sensitive: a bookmark value of A12 matches
                // TradingCode A12 but not a12.
                return toRow.TradingCode == lcCode;
            }

            public SectionClient cbacae4348f8ed828da3b96ad7ea87ade(CpmmonContractEntity toRow)
            {
                // Builds a new client from the row's name, address and trading code; the section's
                // own fields are left as they are.
                return new SectionClient { ClientName = toRow.ClientName, ClientAddress = toRow.ClientAddress, Code = toRow.TradingCode };
            }

            /// <summary>
            /// The test is inclusive at both ends: with FirstPageIndex 3 and lastPageIndex 5, pages
            /// 3, 4 and 5 belong to the section and page 6 does not.
            /// </summary>
            public bool ContainsPage(DevExpress.XtraPrinting.Page toPage) { return toPage.Index >= FirstPageIndex && toPage.Index <= lastPageIndex; }
            /// <summary>
            /// Runs the same test as ContainsPage under another name.
            /// </summary>
            public bool ca01338457692577c1a62eadeee144326(DevExpress.XtraPrinting.Page toPage) { return ContainsPage(toPage); }
        }

        /// <summary>The page selector the section export uses (each page as it is).</summary>
        private sealed class w
        {
            /// <summary>
            /// A single shared instance. Both selectors return the page they are given, so a
            /// selection made through them keeps every page unchanged.
            /// </summary>
            public static readonly w c210b9f784a8361a7ea3a5d99c1e17a28 = new w();
            public DevExpress.XtraPrinting.Page cf5b4bb0b98b01ce3ae5e2798d5311dd0(DevExpress.XtraPrinting.Page toPage) { return toPage; }
            public DevExpress.XtraPrinting.Page cbad55aabc8a8c827ff02bdc26a79fad1(DevExpress.XtraPrinting.Page toPage) { return toPage; }
        }

        /// <summary>A charge name test: a listed name holds the row's charge name.</summary>
        private sealed class ChargeNameMatcher
        {
            /// <summary>
            /// ChargeName must be set before any test, because string.Contains throws
            /// ArgumentNullException on a null argument.
            /// </summary>
            public string ChargeName;
            /// <summary>
            /// The listed name must contain the charge name, not the reverse, and the match is
            /// ordinal and case-sensitive. With ChargeName STT, the name STT ON SALE passes while
            /// ST does not.
            /// </summary>
            private bool Holds(string tcName) { return tcName.Contains(ChargeName); }
            /// <summary>
            /// All eight public tests return the same result as Holds for the same input.
            /// </summary>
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
            /// <summary>
            /// Reading rounds each dimension to the nearest whole number, so a SizeF of 120.6 by
            /// 40.4 reads as 121 by 40. Writing converts the whole-number Size to SizeF without
            /// loss.
            /// </summary>
            public System.Drawing.Size Size { get { return System.Drawing.Size.Round(SizeF); } set { SizeF = value; } }
        }

    }
}
