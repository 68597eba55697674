/*
 * Builds and fills a DevExpress report whose data comes from an XML file in the download folder.
 * The constructor lays out the report, turns off the parameter prompt, hooks DataSourceDemanded
 * and shows or hides the run date and run time from CurrentUser settings. When the report asks for
 * data, OnDataSourceDemanded fills the header labels and the logo from CurrentUser. It then loads
 * the file named by the "myFile" parameter into a DataTable and binds it. ResolveDataFile keeps
 * that file inside the download folder: any path that leaves the folder throws before anything is
 * read.
 */
namespace FenraTo.Web.Reports
{
    using DevExpress.XtraReports.UI;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;

    public partial class NBFCControlSheetRpt : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Band, label, table, row and cell fields for the layout. Only the picture box, the
        /// company name, address and year labels and the run date and time controls are used by the
        /// code in this file.
        /// </summary>
        private DetailBand c84c2de18c434843e8e4fbb88f71ce638;
        private TopMarginBand ccc11624532f7fa1c0fafb2e143a24bc9;
        private BottomMarginBand c7f4a597312cd0a66fba213b67bf8af57;
        private PageHeaderBand c53f4b70da7e5dabf0b11ce3e02b54d28;
        private XRLine c30cfffdf05cc18471d2a2f23cec9a0d9;
        private XRLabel c67f9a35c06b5809d52d7fc3e67eca2db;
        private XRPageInfo xrRunDate;
        private XRLabel cebe2eebb142dc1e07d3f75b20f3e5bcd;
        private XRPageInfo c186303447afe39974675d7a4395e59c2;
        private XRLabel xrRunTimeCaption;
        private XRPageInfo xrRunDateTime;
        /// <summary>
        /// Logo picture box. OnDataSourceDemanded changes its ImageUrl only when a client logo URL
        /// is found; otherwise the image from the layout stays.
        /// </summary>
        internal XRPictureBox c0b074c300b056780f0f3ad048994983e;
        private XRLabel xrCompanyName;
        private XRLabel xrCompanyAddress;
        private XRLabel ce718d4b82f1b23bdd7b9ff750c4a66c6;
        private GroupHeaderBand c70e3c0dfabdcb91712cc1ccd53c6eb04;
        private XRLabel c26cb548325ae042ac81873e9172a515e;
        private XRLabel cf7cb03ceaf156e7f313187cfbe3e8438;
        private XRLabel c06403f7d10f001bc186c982dcbe802a4;
        private XRLabel cbd85dbd89257b1f67094c025b0171d24;
        private XRLabel c6edd778d5dc1b1d24f1ac5e2f9613acf;
        private XRLabel c646f5d50630e49a020634d09128b4cb6;
        private XRLabel cc5ce78cb74af5520e2e133e69e145dd3;
        private XRLabel cad0f8f6d4fc5da8e6d31e3e7d7559f6d;
        private GroupHeaderBand cc868f79ab1c0cc18dc902a1a9386d5c8;
        private XRTable caec5721492dbc6fc725421799a431a60;
        private XRTableRow cb8a35686b0bae15b529a4fce04c31c32;
        private XRTableCell c876d81bc5ac69f1ba46c4f42aa8c11ec;
        private XRTableCell c73645ad6d27f8890e2e687b5a18cd5c5;
        private XRTableCell c5cb986a8ba116d0f5ec5dbdfd93045fe;
        private XRTableCell c49a443ac233bf6ec5f7139e5b90386df;
        private XRTableCell c0ffadf7cb516adc7d1badfa4206146ec;
        private XRTableCell cbce1fedb762b50d7296109233e6f9ade;
        private XRTableCell c77c54fc84d93abe45d72783b75446a23;
        private XRTableCell ca60811d28a03502bfe33003c75e1b203;
        private XRTable c4ecd3fe7aefbfe3fbc35310909a01fe7;
        private XRTableRow c81676c1b6d4bf2a2b339c4ec1eb41b6a;
        private XRTableCell c02bbdbb93a1b1b7a921d3e3debdd3500;
        private XRTableCell c2c55f8646885f9030fc13d3e72025def;
        private XRTableCell cd233dbf12528f10f694059b6e82a39dc;
        private XRTableCell c72c134f7970f4fc06b45bf207742368f;
        private XRTableCell c9743598347c0577148e16f4aad51b137;
        private XRTableCell c7c58decd81d72300de2f0f4677220a2b;
        private XRTableCell c51b43258599efecc86b39bdf00dd1c10;
        private XRTableCell cd673b987edcf0eded803cfde401b2800;
        private XRTableCell c4f582a998fdf8f5d13d7c723beeeeed0;
        private XRTableCell c1f8ef1aa7ba442ca76ff122dccbc1ff7;
        private XRTableCell ceb36cdc991e1c2265b7238be1901f5af;
        private XRTableCell ce9a500c7ad7f920813ae5c560a120c95;
        private XRTableCell c66f7e94a0524b5cb79df3b281417e1d9;
        private XRTable c48c0194efd75b5cb97a4744999bb5287;
        private XRTableRow cbd14d2aee9826d5bd6000d82739c72d5;
        private XRTableCell cf84ab16e42252c3f0699665467b5f2ad;
        private XRTableCell c315c4ec3fecc6caf5d214011ade1cb42;
        private XRTableCell cc06f48d2825b00cb0324c03985f346a2;
        private XRTableCell c2baac41e60e5501ca4e9dc5d640459dc;
        private XRTableCell c0c98881384645f0577781c34e6a1f0cc;
        private XRTableCell ce41c76eca30a7bc5d8d8f610b0343053;
        private XRTableCell c5b997289f014c16a6cda9e8b27714d5e;
        private XRTableCell ccea364e7f898b82a645489db54ff7067;
        private XRTableCell cbf9fda10e66895269dc50f5c33e4ccc6;
        private XRTableCell cad7a114da34096b6c0740a837768ec95;
        private XRTableCell c42559ef28b74c9815a6ba8b64f4ea86e;
        private XRTableCell c1c9ef912b23c19a5c1956ef3be037773;
        private XRTableCell c47b3e78115f802ce49676d75156215dd;
        private XRTable c4917745f0f9256d51634d90354915a2d;
        private XRTableRow cb99395e12032e0c6452d85c7b2f32cea;
        private XRTableCell xrClientName;
        private XRTableCell cfaa086b27ddf52321bb689320d77504c;
        private XRTableCell c03e985a9da56a368c1a5b0615dce223d;
        private XRTableCell xrTraderName;
        private XRTableCell c118d8733144608ede81bda4f4a389726;
        private XRTableCell xrClientPan;
        private XRTableCell c4ba97acc5eb2eb151237447a0a041f85;
        private XRTableCell c489f02a7fbb2d6c01d32df955582102e;
        private XRTableCell c59566058ebfec2f3f585126297ea79e0;
        private XRTableCell c04e04bebc1f2840dfa6eb75f2fbe2580;
        private XRTableCell xrDebitCreditCaption;
        private XRTableCell cd36b38c9295ae48bca0e102b556d3739;
        private XRTableCell cc2530f177e19b7bd4f2b16ce283a5215;
        private XRTable ce7002701277fcfd2d13769880e6ab70c;
        private XRTableRow c561ad99b226bb698947af92853b5d1da;
        private XRTableCell cadc995edbe5b57fbb34b40cc6e25af75;
        private XRTableCell c9bd877b81f84710345834414d09b6c09;
        private XRTableCell c0fd129243fcbd24cc1daef300ca56d83;
        private XRTableCell c4fab0f85161d06eccbab8ace13b7b7de;
        private XRTableCell ccad5b6bb7faa6ef40487bba2e7f367fc;
        private XRTableCell c5ac0ab9460187c8c7e70ef36a7d2765a;
        private XRTableCell c23953b8994f5ced7ad104c9693dc3149;
        private XRTableCell cef6b6e3fd02610bb242d8765f3ab14a7;
        private XRTableCell ca7e3d60a0d30248a97283e12de5b2e84;
        private XRTableCell cd17851cb352a2c6c705474d576fd4b25;
        private XRTableCell c51e482411a90491ebeda51fc291abade;
        private XRTableCell c091ba85731477d76124fde7e48b315f9;
        private XRTableCell cbe9ec38a8be6a13199bb42ce82a1a2bf;
        private XRTable c759ada97898ce19028d656695096f184;
        private XRTableRow c6c87a5044bb32bdd58260c6426f7687b;
        private XRTableCell c51c1f58c87c5d56acdaf7508893aab7e;
        private XRTableCell c537d518123606c11ea679aeb4d5b19e6;
        private XRTableCell cd2f96be50c1e3a6e832a5e7680af74d1;
        private XRTableCell cca376c8a6c99dd1eb0896030e21f0642;
        private XRTableCell c58430640879c8d2c17a75177ab2590ee;
        private XRTableCell ccb5c4fe0ed36d27218752feed0ab35af;
        private XRTableCell c35a36cd23fa19880170efeb99ebb81d6;
        private XRTableCell c6cdf9cd6d3c196f4e54f2e292302d7ba;
        private XRTableCell c2494718b98fa97955ad776a2e84b2efb;
        private XRTableCell c23da66acbec437e2b9b641ba9eb3c0e5;
        private XRTableCell cd2b00c3816dca2fb8c269ba6f7893e08;
        private XRTableCell c6d496b9c0a5c9e354e35f64f0a5dedce;
        private XRTableCell c7bc341db2eb3f9441d861b704562cc22;
        private XRTableCell cf2a921093c6caab8458f4acf84186286;
        private XRTableCell c264028115bd34f4b3c6d3704e5a0fdbf;
        private XRTableCell c6c5267c52db22ddfa8b9dbe4546edac3;
        private XRTableCell cc41f67371326dd816978abc565f7d443;
        private XRTableCell cc8fc4e9ff31bb80e154a69f9959e97d8;
        private XRTable c9b9990379486f664417555c579d1e665;
        private XRTableRow cd47668a19500f6ecb020910f5a2dc140;
        private XRTableCell xrLotMarginTotal;
        private XRTableCell ca6565635aa25388bf7ccdc32fed5eefa;
        private XRTableCell c6e24fa1ec25d05784e97dd8d37a577b9;
        private XRTableCell cfad7ac47ff2bbad4600122a4b1e844ef;
        private XRTableCell xrAmount;
        private XRTableCell c7f1654123c6780e5b500e1051a62ef3f;
        private XRTableCell c028f25f00722827d09d1beb2758d3310;
        private XRTableCell c545ca99fd7013d2821a177ace9c05b48;
        private XRTableCell cbcfeb554d2bdc724a91bf1bf7cba5ce5;
        private XRTableCell c2455b7cc58853ae903c5c80d34313d09;
        private XRTableCell ce7c5b8093f0e3b98742377235bbe582f;
        private XRTableCell c5bc888722058d7940c4f017f0461c46d;
        private XRTableCell c3c43341a58ca1898bf9c49e6d609e7d4;
        private XRTable ce77b15bb4194e572b7cb73ecb4f962d5;
        private XRTableRow c3103b4767ec16c7ed64f1894a461e447;
        private XRTableCell cab8f50bab8f8e2c9434aa17d92e836fe;
        private XRTableCell xrPurchaseAmount;
        private XRTableCell c9a33d926bdc1462525461a88658667ba;
        private XRTableCell c211bfb78e65b394fd17dabab6d7ecf16;
        private XRTableCell c8794298baaefb8f7a63c0240759ec044;
        private XRTableCell cc2672f9064f93da84a9ab7b1f247d4ac;
        private XRTableCell c78044dabb9211ced7f869ceaf6894014;
        private XRTableCell c5db323a7780269b6095c52f95a11e9c1;
        private XRTableCell c78f3b68e2c4d02c442b0859bcb24e99d;
        private XRTableCell c4284f5b8e7465981fbf57e77e7bb4492;
        private XRTableCell cddd13ebed549e30cdd30dbd5a6688012;
        private XRTableCell c5e5f3dc15d4281decee71c3eba06c000;
        private XRTableCell c52ccc7c5e0c20551cbb2d6e127a4474b;
        /// <summary>
        /// The binding source, the parameters and the styles below belong to the layout. The one
        /// parameter read here is looked up by the name "myFile", not through these fields.
        /// </summary>
        private BindingSource cdf2f035277f89786e2cc5db6650dfe1d;
        private DevExpress.XtraReports.Parameters.Parameter cf790e759d074584bb1cd6ed0e77b9c71;
        private DevExpress.XtraReports.Parameters.Parameter cd6abeb5bc96a7ee1137372d0cb4ca2bc;
        private DevExpress.XtraReports.Parameters.Parameter c6bc9b847dba6d68c4c00c1f15bfd2348;
        private DevExpress.XtraReports.Parameters.Parameter c0a5f9eca7c5c45f6d157a270e869ee83;
        private DevExpress.XtraReports.Parameters.Parameter c53ebaa9f6f02a04b5faecf8effe0af88;
        private DevExpress.XtraReports.Parameters.Parameter cc94fd05328bd12826ddd52c46731d7af;
        private DevExpress.XtraReports.Parameters.Parameter c0bb5d01acf7545b6d4129e0cc0854dbb;
        private GroupFooterBand c5ec88f829d83ac7df080b60fed976e2b;
        private XRLine c8e626c8b8375c1642681fbb05d3290ca;
        private XRTable c6c4c723efbe18f7ed0d80a262df34c01;
        private XRTableRow ceeca976b30e19e0545d4ff58ae00199a;
        private XRTableCell c6937483495cde0547abab66ca59c30a4;
        private XRTableCell c710254d80f9d4d4ed253bccd57145b39;
        private XRTableCell c01f3bcacfa0d0775e11cd8d662c56561;
        private XRTableCell c64477801d5399dd7ade32037c5ecabee;
        private XRTableCell xrExcessFoundationFundCaption;
        private XRTableCell cb8851b1535a7ee43dd20b21bc167fd93;
        private XRTableCell c5404aa4f6389397dc3591f8b4f28511c;
        private XRTableCell xrTraderCaption;
        private XRTableCell xrBranchTitle;
        private XRTableCell c23376f17b3028156f99b7f7716de831f;
        private XRTableCell ce775f08bb39cc4bafd73e8533ef81c9d;
        private XRTableCell c0cee9e8e48ac04c38054813a1838e2c0;
        private XRTableCell c35c4bfca03d82e3148ec7f25d78025f1;
        private XRLabel c6f1db9144c1d00f25cf36fd369ae7e92;
        private XRLabel c6bf906f99b09a0b2ed6d8a80db52a237;
        private XRTable c4b82b39e0ac4d80787e09667f6c66622;
        private XRTableRow c90f8b8bf16421c946fe245c5a5f93368;
        private XRTableCell c7dcdf6b13a928ce5f815e565c9725fea;
        private XRTableCell c781e09a467e53efbbbfb068d0ee9cc58;
        private XRTableCell cad4480611892f9859063995303c87ed9;
        private XRTableCell c311d421b9b9dbf0356bd640d7affbdcb;
        private XRTableCell c9742623b7e8b45683b6bd5a7f0a76d31;
        private XRTableCell c0b51c5d4761249fbf7faa39844fb1530;
        private XRTableCell cdcdbf37888357673bccdef4a191b09c7;
        private XRTableCell cc4364e91b4c58c5e040a0e4aaf559137;
        private XRTableCell c213a07108e8100f1a444eaf0eef908d0;
        private XRTableCell c7be2eb486ff0e1a9f68b73fe18dc53fd;
        private XRTableCell cbc852c4d7d950f1364c70af44cc60b35;
        private XRTableCell c82faacfb8e4a84a1e65d583de6bd3b92;
        private XRTableCell c9a7937e8d01e7500d6cea0aaf038f940;
        private XRControlStyle MainCaptionStyle;
        private XRControlStyle TitleCaptionStyle;
        private XRControlStyle BarcodeStyle;
        private XRControlStyle cc2b0aaf4ecca8ea7f75c25048025187e;
        private XRControlStyle c9c09168d2fa79a7335c53875ec48ee08;
        private XRControlStyle SubSectionCaption;
        private XRControlStyle c70459f691cf4429abc3c944f61e5afc1;
        private XRControlStyle cb742850fc53c82aa719993ec8fe6a0e9;
        private XRControlStyle c7223c0aed4aaf8c129ff93faf630efd6;
        private XRControlStyle DetailsStyle;
        /// <summary>
        /// Container disposed in Dispose; it is null unless something assigns it, which is why
        /// Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public NBFCControlSheetRpt()
        {
            // The layout must be built first, because every step after this uses its controls.
            InitializeReportLayout();
            // With parameter requests turned off, the viewer does not prompt for values, so the
            // caller has to set "myFile" before the document is generated.
            base.RequestParameters = false;
            // Loading is put off until the report asks for data, so each generation reads the file
            // and the CurrentUser values current at that moment rather than at construction.
            base.DataSourceDemanded += new EventHandler<EventArgs>(OnDataSourceDemanded);
            ApplyRunInfoVisibility();
        }

        /// <summary>
        /// Each caption and its value are switched together from one setting, so a caption never
        /// shows without its value. ShowRunDate drives the run date pair and ShowRunTime drives the
        /// run time pair.
        /// </summary>
        private void ApplyRunInfoVisibility()
        {
            XRLabel runDateLabel = c67f9a35c06b5809d52d7fc3e67eca2db;
            bool visible;
            // The chained assignment stores the setting in visible and applies it to the value
            // control; the next line gives the same value to the caption.
            xrRunDate.Visible = visible = CurrentUser.ShowRunDate;
            runDateLabel.Visible = visible;
            XRLabel runTimeLabel = xrRunTimeCaption;
            xrRunDateTime.Visible = visible = CurrentUser.ShowRunTime;
            runTimeLabel.Visible = visible;
        }

        /// <summary>
        /// Runs each time the report needs its data source. It fills the header labels first, then
        /// replaces DataSource with a new table read from disk.
        /// </summary>
        private void OnDataSourceDemanded(object sender, EventArgs e)
        {
            string logoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // A blank or whitespace URL leaves the existing image unchanged instead of clearing
            // it.
            if (!string.IsNullOrWhiteSpace(logoUrl)) c0b074c300b056780f0f3ad048994983e.ImageUrl = logoUrl;
            xrCompanyName.Text = CurrentUser.CompanyName;
            // The two address lines are joined with one space; if both are empty the label shows a
            // single space.
            xrCompanyAddress.Text = CurrentUser.CompanyAddress1 + " " + CurrentUser.CompanyAddress2;
            ce718d4b82f1b23bdd7b9ff750c4a66c6.Text = "FY: " + CurrentUser.FinancialYear;
            DataTable table = new DataTable();
            // A missing "myFile" parameter value becomes null through the null-conditional.
            // ResolveDataFile then checks the download folder alone, and that is rejected when the
            // folder path ends in a separator. A path outside the folder throws
            // UnauthorizedAccessException here, before ReadXml opens anything.
            table.ReadXml(ResolveDataFile(BLL.bllBase.getDownloadPath("", false), ((object)base.Parameters["myFile"].Value)?.ToString()));
            // The table is renamed after reading, so any name taken from the XML is replaced with
            // "tblData".
            table.TableName = "tblData";
            base.DataSource = table;
        }

        /// <summary>
        /// Returns the absolute path of fileName under baseFolder, or throws if that path is not
        /// strictly inside the folder. baseFolder should end with a separator, because the two
        /// strings are joined with no separator between them. For example, "C:\dl" plus "a.xml"
        /// gives "C:\dla.xml", which fails the check.
        /// </summary>
        private static string ResolveDataFile(string baseFolder, string fileName)
        {
            // The folder is normalised to its full path with exactly one trailing separator, so
            // "C:\dl" and "C:\dl\\" both give "C:\dl\". This keeps a sibling such as
            // "C:\dl2\x.xml" from passing the prefix test. An empty folder falls back to the
            // current directory.
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // GetFullPath resolves "..", "." and relative segments first, so the prefix test sees
            // where the path really points. For example, "C:\dl\" plus "..\x.xml" becomes
            // "C:\x.xml" and is rejected.
            string fullPath = Path.GetFullPath(baseFolder + fileName);
            // The comparison ignores case, as Windows paths do. The length test rejects a path
            // that resolves to the folder itself: an empty or null name gives "C:\dl\", which
            // equals root.
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase) || fullPath.Length == root.Length)
            {
                throw new UnauthorizedAccessException("The report data file must be located in the download folder.");
            }
            return fullPath;
        }

        /// <summary>
        /// Disposes the component container only on an explicit dispose, not during finalization.
        /// base.Dispose runs in both cases so the report's own resources are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
