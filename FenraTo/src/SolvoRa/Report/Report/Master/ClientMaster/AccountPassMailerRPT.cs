/*
 * Builds a printable set of credential letters, one per row of an XML table stored under the
 * download folder. The constructor lays out the bands and hooks data loading. When the report
 * demands data, the handler reads the file named by the FileName parameter, after a containment
 * check, and makes that table the data source. For each detail row, the rich-text control's
 * BeforePrint handler joins fixed text pieces with five column values, the current date and the
 * FirmName parameter into that row's letter. FileName and FirmName need values before the document
 * is generated, because the report never prompts for them.
 */
using DevExpress.XtraReports.UI;
using ExtensionMethods;
using Model;
using A;
using System.Collections.Generic;
using System;
namespace SolvoRa.Report.Report.Master.ClientMaster
{
    /// <summary>
    /// Prints one credential letter per row of a saved XML table; the letter text is rebuilt for
    /// each row as it prints.
    /// </summary>
    public class AccountPassMailerRPT : ReportBase
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// With RepeatEveryPage set in InitializeComponent, this band's picture prints at the top
        /// of every page, including the page of each letter that starts a new page.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        /// <summary>
        /// Declared internal, so other code in the assembly can reach it. The data handler replaces
        /// its image URL whenever the logo URL is not blank.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRPictureBox xrClientLogo;
        internal DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        internal DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        internal DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        internal DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRRichText xrRichText1;
        /// <summary>
        /// Public so the caller can set Value directly. The data handler looks it up with the same
        /// expression that sets its Name in InitializeComponent.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter FileName;
        /// <summary>
        /// Read only while each letter is composed. Its Value is joined into the text as is, so a
        /// null value adds nothing to the letter.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter FirmName;
        private List<ModSegmentClosure> segmentClosures = null;
        private System.ComponentModel.IContainer components = null;

        public AccountPassMailerRPT()
        {
            // Must run first, because it creates FileName, FirmName and every control the later
            // statements and handlers use.
            InitializeComponent();
            // Kept on the report so the data handler can choose the logo by this user's firm
            // number.
            CurrentUser = FenraTo.Web.AppUser.GetUserObj();
            // Parameters are not prompted for, so the caller must set FileName and FirmName before
            // the document is created.
            RequestParameters = (false);
            // The data is loaded only when the report asks for it, so the parameter values current
            // at that moment are the ones read.
            DataSourceDemanded += new EventHandler<EventArgs>(AccountPassMailerRPT_DataSourceDemanded);
        }

        /// <summary>
        /// Sets the logo, reads the XML file into a new table and assigns it as the data source. A
        /// rejected path throws here, so no data is bound.
        /// </summary>
        private void AccountPassMailerRPT_DataSourceDemanded(object sender, EventArgs e)
        {
            // client logo
            string logoLocal = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // A blank logo URL leaves the picture box's existing image in place instead of
            // clearing it.
            if (!String.IsNullOrWhiteSpace(logoLocal))
            {
                xrClientLogo.ImageUrl = logoLocal;
            }
            // Sizing is applied again whether or not the URL changed above.
            xrClientLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;


            System.Data.DataTable dt = new System.Data.DataTable();
            {
                {
                    // Whether this path ends with a separator decides which folder IsInsideFolder
                    // treats as the root.
                    string downloadPath = BLL.bllBase.getDownloadPath(string.Empty, false);
                    // The parameter value is joined to the download path as is, so it must be a
                    // path relative to that folder.
                    string filePath = downloadPath + Parameters[c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155996)].Value;
                    // The containment check must run before ReadXml, so that no file outside the
                    // folder is ever opened.
                    if (!IsInsideFolder(downloadPath, filePath))
                    {
                        // The exception leaves DataSource unassigned, so no letters are produced
                        // for a rejected path.
                        throw new UnauthorizedAccessException("The requested file is outside the download folder.");
                    }
                    // DataTable.ReadXml does not infer a schema, so the file must carry its own
                    // schema or the call throws.
                    dt.ReadXml(filePath);
                }
                // This name is set after ReadXml, so it replaces whatever table name the file
                // carried.
                dt.TableName = c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(161683);

                // The detail band repeats once per row of this table, so an empty table produces
                // no letters.
                DataSource = dt;
            }
        }

        /// <summary>
        /// Returns true when the resolved path lies under the folder's root, compared without
        /// regard to case.
        /// </summary>
        private static bool IsInsideFolder(string folder, string path)
        {
            // By the comparison below, root always ends with exactly one trailing separator.
            string root;
            // An empty folder means the process's current directory.
            if (String.IsNullOrEmpty(folder))
            {
                root = System.IO.Path.GetFullPath(".");
            }
            else if (folder.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) || folder.EndsWith(System.IO.Path.AltDirectorySeparatorChar.ToString()))
            {
                // GetFullPath keeps the trailing separator, so the folder itself becomes the root.
                root = System.IO.Path.GetFullPath(folder);
            }
            else
            {
                // Without a trailing separator the last segment counts as a file name, so its
                // parent is the root. For example, "C:\a\dl" gives root "C:\a\", while "C:\a\dl\"
                // gives root "C:\a\dl\".
                root = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(folder)) ?? System.IO.Path.GetFullPath(folder);
            }
            // The trailing separator stops a sibling such as "C:\a\dl2" from matching the root
            // "C:\a\dl".
            if (!root.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
            {
                root += System.IO.Path.DirectorySeparatorChar;
            }
            // An empty path resolves to the current directory, and GetFullPath also collapses ".."
            // segments before the comparison.
            string full = System.IO.Path.GetFullPath(String.IsNullOrEmpty(path) ? "." : path);
            // For example, root "C:\a\dl\" and path "C:\a\dl\..\x.xml" give full "C:\a\x.xml",
            // which does not start with the root, so the result is false.
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Runs once per detail row and composes that row's letter from its column values.
        /// </summary>
        private void xrRichText1_BeforePrint(
            object sender,
            System.ComponentModel.CancelEventArgs e)
        {
            string mailText = string.Empty;
            // These labels only hold text. None is added to a band, so they never print on their
            // own.
            DevExpress.XtraReports.UI.XRLabel valueLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel valueLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel valueLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel valueLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel valueLabel2 = new DevExpress.XtraReports.UI.XRLabel();

            {
                // Convert.ToString turns a DBNull cell into an empty string, so missing columns
                // print blank rather than throw.
                valueLabel1.Text = System.Convert.ToString(GetCurrentColumnValue(c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd
                          (153785)));
                valueLabel2.Text = System.Convert.ToString(GetCurrentColumnValue(c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd
                          (160549)));

                valueLabel3.Text =
                    System.Convert.ToString(GetCurrentColumnValue(c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd
                        (243171)));
                valueLabel4.Text = System.Convert.ToString(GetCurrentColumnValue(c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd
                          (243196)));
                valueLabel5.Text = System.Convert.ToString(GetCurrentColumnValue(c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd
                          (243221)));

                // Formatting the current time and parsing it back with the same format keeps only
                // the parts that format shows. The fixed culture makes the parse independent of
                // the thread culture.
                System.DateTime mailDate = System.DateTime.ParseExact(System.DateTime.Now.ToString(c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd
                                                                                            (243250), new System.Globalization.CultureInfo(c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(150049), true)),
                    c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd
                    (243250),
                    new System.Globalization.CultureInfo(c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd
                        (150049), true));
                // The pieces are joined in printed order: valueLabel2 first, then valueLabel1,
                // valueLabel3, the date, valueLabel4 and valueLabel5, with FirmName last.
                mailText = c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(243295);
                mailText +=
                    c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(243312);
                mailText += c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd
                                                  (156853) + (valueLabel2).Text;
                mailText +=
                    c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(243335) + (valueLabel1).Text +
                    c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(243342);
                mailText +=
                    c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(243353);
                mailText +=
                    c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(243583);
                mailText += c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd
                                                  (243717) + (valueLabel3).Text +
                                                  c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd
                                                  (243342);
                // This ToString has no culture argument, so the thread culture, not the fixed one
                // used above, controls the printed date's separators and names.
                mailText +=
                    c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(243772) +
                    mailDate.ToString(c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd
                        (243250)) + c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(243803);
                mailText +=
                    c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(243822);
                mailText += c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd
                                                  (2154) + (valueLabel4).Text + c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd
                                                  (244024) + (valueLabel5).Text +
                                                  c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(182756);
                mailText +=
                    c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(244063);
                mailText +=
                    c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(244188);
                mailText +=
                    c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(244221);
                // Adding an object to a string calls its ToString, and a null Value contributes an
                // empty string, so an unset FirmName prints blank instead of throwing.
                mailText += c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd
                                                  (156853) + FirmName.Value + c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd
                                                  (244260);

                {
                    // Each letter after the first starts on a new page, so the first letter shares
                    // the page with the group header.
                    Detail.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
                }
            }

            // Assigning Text replaces the designer's RTF content for this row.
            xrRichText1.Text = (mailText);
        }


        /// <summary>
        /// Only the components container is disposed here; the report's controls are released by
        /// the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (
                disposing &&
                (components != null))
            {
                components.Dispose();
            }
            // The base class is disposed whether or not disposing is true. Only the container
            // release depends on it.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, sets positions and sizes in the report's units, and registers the
        /// bands and the two parameters. BeginInit and EndInit bracket the property assignments so
        /// they are applied together.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountPassMailerRPT));
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrRichText1 = new DevExpress.XtraReports.UI.XRRichText();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrClientLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            FileName = new DevExpress.XtraReports.Parameters.Parameter();
            FirmName = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(xrRichText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrRichText1});
            Detail.HeightF = 271.0833F;
            Detail.Name = c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2883);
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100.0F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrRichText1
            // 
            xrRichText1.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font(c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(15.16669F, 1.041667F);
            xrRichText1.Name = c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(244269);
            xrRichText1.SerializableRtfString = resources.GetString(c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(244298));
            xrRichText1.SizeF = new System.Drawing.SizeF(792.8333F, 270.0417F);
            xrRichText1.StylePriority.UseFont = false;
            xrRichText1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(xrRichText1_BeforePrint);
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 0F;
            TopMargin.Name = c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2896);
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100.0F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 7.333374F;
            BottomMargin.Name = c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2915);
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100.0F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrPictureBox1});
            GroupHeader1.HeightF = 100F;
            GroupHeader1.Name = c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152392);
            GroupHeader1.RepeatEveryPage = true;
            // 
            // xrPictureBox1
            // 
            xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(692.9415F, 10.00001F);
            xrPictureBox1.Name = c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(244371);
            xrPictureBox1.SizeF = new System.Drawing.SizeF(101.1667F, 79.99999F);
            xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell1});
            xrTableRow1.Name = c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152845);
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(180312))});
            xrTableCell1.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font(c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 12F);
            xrTableCell1.ForeColor = System.Drawing.Color.Orchid;
            xrTableCell1.Name = c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(243121);
            xrTableCell1.StylePriority.UseBorders = false;
            xrTableCell1.StylePriority.UseFont = false;
            xrTableCell1.StylePriority.UseForeColor = false;
            xrTableCell1.StylePriority.UseTextAlignment = false;
            xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell1.Weight = 3D;
            // 
            // xrClientLogo
            // 
            xrClientLogo.LocationFloat = new DevExpress.Utils.PointFloat(710.5081F, 36.99999F);
            xrClientLogo.Name = c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(163626);
            xrClientLogo.SizeF = new System.Drawing.SizeF(68.87506F, 62.08334F);
            xrClientLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font(c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(87.72918F, 73F);
            xrPageInfo1.Name = c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155310);
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0F);
            xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo1.SizeF = new System.Drawing.SizeF(76.795F, 23F);
            xrPageInfo1.StylePriority.UseFont = false;
            xrPageInfo1.StylePriority.UseTextAlignment = false;
            xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrPageInfo1.TextFormatString = c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5606);
            // 
            // xrLabel1
            // 
            xrLabel1.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font(c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(26.16667F, 73F);
            xrLabel1.Name = c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(190776);
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0F);
            xrLabel1.SizeF = new System.Drawing.SizeF(61.5625F, 23F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(244398);
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell2});
            xrTableRow2.Name = c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152509);
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(180312))});
            xrTableCell2.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font(c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 12F);
            xrTableCell2.ForeColor = System.Drawing.Color.Orchid;
            xrTableCell2.Name = c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152868);
            xrTableCell2.StylePriority.UseBorders = false;
            xrTableCell2.StylePriority.UseFont = false;
            xrTableCell2.StylePriority.UseForeColor = false;
            xrTableCell2.StylePriority.UseTextAlignment = false;
            xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell2.Weight = 3D;
            // 
            // xrPictureBox2
            // 
            xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(710.5081F, 36.99999F);
            xrPictureBox2.Name = c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(169790);
            xrPictureBox2.SizeF = new System.Drawing.SizeF(68.87506F, 62.08334F);
            xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrPageInfo2
            // 
            xrPageInfo2.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font(c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(87.72918F, 73F);
            xrPageInfo2.Name = c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155199);
            xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0F);
            xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo2.SizeF = new System.Drawing.SizeF(76.795F, 23F);
            xrPageInfo2.StylePriority.UseFont = false;
            xrPageInfo2.StylePriority.UseTextAlignment = false;
            xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrPageInfo2.TextFormatString = c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5606);
            // 
            // xrLabel2
            // 
            xrLabel2.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font(c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(159184), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(26.16667F, 73F);
            xrLabel2.Name = c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3862);
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0F);
            xrLabel2.SizeF = new System.Drawing.SizeF(61.5625F, 23F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(244398);
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // FileName
            // 
            FileName.Name = c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(155996);
            FileName.Visible = false;
            // 
            // FirmName
            // 
            FirmName.Name = c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(180312);
            FirmName.Visible = false;

            // 
            // AccountPassMailerRPT
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail,
            TopMargin,
            BottomMargin,
            GroupHeader1});
            Margins = (DevExpress.Drawing.DXMargins)new System.Drawing.Printing.Margins(10, 22, 0, 7);
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            FileName,
            FirmName});
            Version = c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(9375);
            ((System.ComponentModel.ISupportInitialize)(xrRichText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
