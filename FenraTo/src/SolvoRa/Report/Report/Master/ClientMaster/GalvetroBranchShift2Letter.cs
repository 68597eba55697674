/*
 * Builds a one-page-per-record letter report with DevExpress. The constructor lays out the bands,
 * stores the current user, turns off the parameter prompt and hooks DataSourceDemanded. When data
 * is demanded, the handler sets the firm logo and maps the FileName parameter to a file inside the
 * download folder. It then reads and deserializes that file into a list of ModBranchShiftLetter as
 * the data source. Before each detail row prints, the BeforePrint handler fills the two rich-text
 * blocks from that row's CustCode, CustName and old and new branch fields, plus today's date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.Report.Master.ClientMaster
{
    public class GalvetroBranchShift2Letter : ReportBase
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private GroupHeaderBand GroupHeader1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        /// <summary>
        /// Sits in GroupHeader1; its image comes only from the client logo URL set when data is
        /// demanded.
        /// </summary>
        internal XRPictureBox pictureBox5;
        internal XRPageInfo pageInfo1;
        private XRLabel label1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell2;
        internal XRPictureBox pictureBox1;
        internal XRPageInfo pageInfo2;
        private XRLabel label2;
        internal XRPictureBox pictureBox2;
        private XRRichText xrRichText1;
        /// <summary>
        /// Hidden parameter holding the name of the serialized file, joined to the download path
        /// when data is demanded.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter FileName;
        public DevExpress.XtraReports.Parameters.Parameter FirmName;
        internal XRLabel label3;
        internal XRLabel label4;
        internal XRLabel label5;
        internal XRLabel label6;
        private XRRichText xrRichText4;
        private XRRichText xrRichText2;
        internal XRLabel label7;
        internal XRLabel label8;
        internal XRLabel label9;
        internal XRLabel label10;
        internal XRLabel label11;
        internal XRLabel label12;
        internal XRLabel label13;
        internal XRLabel label14;
        internal XRLabel label15;
        internal XRLabel label16;
        private XRPictureBox pictureBox3;
        internal XRLabel label17;
        internal XRLabel label18;
        internal XRLabel label19;
        internal XRLabel label20;
        internal XRLabel label21;
        /// <summary>
        /// InitializeComponent never assigns this, so the null check in Dispose skips it.
        /// </summary>
        private IContainer components = null;

        public GalvetroBranchShift2Letter()
        {
            // Must run first, because the handlers below use pictureBox5, Detail and the rich-text
            // controls it creates.
            InitializeComponent();
            CurrentUser = FenraTo.Web.AppUser.GetUserObj();
            // With the prompt off, the caller must set the FileName parameter before the report
            // asks for data.
            RequestParameters = false;
            DataSourceDemanded += GalvetroBranchShift2Letter_DataSourceDemanded;
        }
        private void GalvetroBranchShift2Letter_DataSourceDemanded(object sender, EventArgs e)
        {
            var logoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // A blank URL leaves pictureBox5 without an image, but the stretch sizing below still
            // applies.
            if (!string.IsNullOrWhiteSpace(logoUrl))
                pictureBox5.ImageUrl = logoUrl;
            pictureBox5.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;

            List<Model.ModBranchShiftLetter> modBranchShiftLetters = new List<Model.ModBranchShiftLetter>();
            // A null parameter value gives a null name, so the path resolves to the base path
            // alone.
            var fileName = ResolveDownloadFile(BLL.bllBase.getDownloadPath(""), Parameters["FileName"].Value?.ToString());
            byte[] fileData = System.IO.File.ReadAllBytes(fileName);
            // If the file holds any other type, the `as` cast yields null and the report gets no
            // rows.
            modBranchShiftLetters = Serialization.Server.Deserialize(fileData) as List<Model.ModBranchShiftLetter>;

            DataSource = modBranchShiftLetters;
        }
        private static string ResolveDownloadFile(string basePath, string name)
        {
            // An empty base path falls back to the current directory, so names resolve relative to
            // it.
            string root = System.IO.Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
            // The trailing separator stops a sibling folder passing the prefix check: "C:\dl" must
            // not match "C:\dlx\a.bin".
            if (!root.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(System.IO.Path.AltDirectorySeparatorChar.ToString()))
                root += System.IO.Path.DirectorySeparatorChar;
            // The path is built by plain concatenation, so the base path must already end with a
            // separator to form a proper path.
            string fullPath = System.IO.Path.GetFullPath(basePath + name);
            // Example: base "C:\dl\" plus "..\x.bin" resolves to "C:\x.bin", which lacks the
            // "C:\dl\" prefix and throws. The comparison ignores case.
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The requested file lies outside the download folder.");
            return fullPath;
        }
        /// <summary>
        /// Attached to xrRichText1.BeforePrint, so it runs once per detail row with that row's
        /// column values.
        /// </summary>
        private void xrRichText2_BeforePrint(object sender, CancelEventArgs e)
        {
            string bodyHead = string.Empty;
            string bodyText = string.Empty;
            // These labels are never added to any band; they only hold text for building the
            // strings below.
            XRLabel xrLabel1 = new XRLabel();
            xrLabel1.Text = Convert.ToString(GetCurrentColumnValue("CustName"));
            XRLabel xrLabel3 = new XRLabel();
            xrLabel3.Text = Convert.ToString(GetCurrentColumnValue("CustName"));

            XRLabel xrLabel4 = new XRLabel();
            XRLabel xrLabel10 = new XRLabel();
            XRLabel xrLabel7 = new XRLabel();

            xrLabel7.Text = Convert.ToString(GetCurrentColumnValue("CustCode"));
            xrLabel4.Text = Convert.ToString(GetCurrentColumnValue("OldBrBranchCodeName"));
            xrLabel10.Text = Convert.ToString(GetCurrentColumnValue("NewBrBranchCodeName"));
            DateTime dt;
            DateTime dateTime = DateTime.Now;
            // Formatting and parsing back drops the time of day, leaving today's date at midnight.
            dt = DateTime.ParseExact(dateTime.ToString("dd-MMM-yyyy"), "dd-MMM-yyyy", new System.Globalization.CultureInfo("en-IN"));


            // With CustCode "A1" and CustName "X", this reads "Dear Sir/Madam, A1 ( X ) " followed
            // by the date and the attachment note.
            bodyHead = "Dear Sir/Madam," + " " +
                xrLabel7.Text + " " + "( " + xrLabel1.Text + " ) " + dt.ToString("dd-MMM-yyyy") + "(Gross Brokerage Mapping Detail Attached)";


            bodyText = xrLabel3.Text + "(Gross Brokerage Mapping Detail Attached)" + dt.ToString("dd-MMM-yyyy") + "  " +
                    "vide UCC BRANCH CHANGE File sent by you , Existing Client's Branch Code (" + xrLabel4.Text + ") has been changed to 'New Branch (" + xrLabel10.Text + ") '. Accordingly, our records have been modified .";



            // Each record after the first starts on a new page, giving one letter per page.
            Detail.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
            // Setting Text replaces the RTF loaded from resources with plain text.
            xrRichText1.Text = bodyHead;
            xrRichText4.Text = bodyText;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fixes a label's size and position: CanGrow is off, so longer text is clipped unless
        /// wordWrap and the height allow it. Turning off the style priorities makes the explicit
        /// font, padding and alignment override any report style.
        /// </summary>
        private static void SetupLetterLabel(XRLabel label, string name, float x, float y, float width, float height,
            float fontSize, DXFontStyle fontStyle, TextAlignment alignment, bool wordWrap)
        {
            label.BackColor = Color.White;
            label.CanGrow = false;
            label.CanShrink = true;
            label.Font = new DXFont("Arial", fontSize, fontStyle);
            label.ForeColor = Color.Black;
            label.LocationFloat = new DevExpress.Utils.PointFloat(x, y);
            label.Name = name;
            label.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            label.SizeF = new SizeF(width, height);
            label.StylePriority.UseFont = false;
            label.StylePriority.UsePadding = false;
            label.StylePriority.UseTextAlignment = false;
            label.TextAlignment = alignment;
            label.WordWrap = wordWrap;
        }

        /// <summary>
        /// Places rich text at the same left edge as the body labels, in Calibri 11.25.
        /// </summary>
        private static void SetupRichText(XRRichText richText, string name, float y, float width, float height, string rtf)
        {
            richText.Font = new DXFont("Calibri", 11.25F, DXFontStyle.Regular);
            richText.LocationFloat = new DevExpress.Utils.PointFloat(15.16669F, y);
            richText.Name = name;
            richText.SerializableRtfString = rtf;
            richText.SizeF = new SizeF(width, height);
            richText.StylePriority.UseFont = false;
        }

        /// <summary>
        /// Binds the cell's Text to the FirmName data field with a weight of 3.
        /// </summary>
        private static void SetupFirmCell(XRTableRow row, string rowName, XRTableCell cell, string cellName)
        {
            row.Cells.AddRange(new XRTableCell[] { cell });
            row.Name = rowName;
            row.Weight = 1D;
            cell.Borders = BorderSide.None;
            cell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "FirmName") });
            cell.Font = new DXFont("Calibri", 12F, DXFontStyle.Regular);
            cell.ForeColor = Color.Orchid;
            cell.Name = cellName;
            cell.StylePriority.UseBorders = false;
            cell.StylePriority.UseFont = false;
            cell.StylePriority.UseForeColor = false;
            cell.StylePriority.UseTextAlignment = false;
            cell.TextAlignment = TextAlignment.MiddleLeft;
            cell.Weight = 3D;
        }

        /// <summary>
        /// Puts the picture at the top right, with the label and a date-time page info side by side
        /// at y 73. It is used for both pictureBox5 and pictureBox1.
        /// </summary>
        private static void SetupHeaderBlock(XRPictureBox pictureBox, string pictureName, XRPageInfo pageInfo, string pageInfoName, XRLabel label, string labelName)
        {
            pictureBox.LocationFloat = new DevExpress.Utils.PointFloat(710.5081F, 36.99999F);
            pictureBox.Name = pictureName;
            pictureBox.SizeF = new SizeF(68.87506F, 62.08334F);
            pictureBox.Sizing = ImageSizeMode.StretchImage;

            pageInfo.Font = new DXFont("Calibri", 9.75F, DXFontStyle.Regular);
            pageInfo.LocationFloat = new DevExpress.Utils.PointFloat(87.72918F, 73F);
            pageInfo.Name = pageInfoName;
            pageInfo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            pageInfo.PageInfo = PageInfo.DateTime;
            pageInfo.SizeF = new SizeF(76.795F, 23F);
            pageInfo.StylePriority.UseFont = false;
            pageInfo.StylePriority.UseTextAlignment = false;
            pageInfo.TextAlignment = TextAlignment.MiddleLeft;

            label.Font = new DXFont("Calibri", 9.75F, DXFontStyle.Regular);
            label.LocationFloat = new DevExpress.Utils.PointFloat(26.16667F, 73F);
            label.Name = labelName;
            label.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            label.SizeF = new SizeF(61.5625F, 23F);
            label.StylePriority.UseFont = false;
            label.StylePriority.UseTextAlignment = false;
            label.TextAlignment = TextAlignment.MiddleLeft;
        }

        /// <summary>
        /// Runs between BeginInit and EndInit. It attaches the row handler to xrRichText1 and sets
        /// GroupHeader1 to repeat the logo and labels on every page.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GalvetroBranchShift2Letter));
            Detail = new DetailBand();
            xrRichText2 = new XRRichText();
            label7 = new XRLabel();
            label8 = new XRLabel();
            label9 = new XRLabel();
            label10 = new XRLabel();
            label11 = new XRLabel();
            xrRichText4 = new XRRichText();
            label5 = new XRLabel();
            label6 = new XRLabel();
            xrRichText1 = new XRRichText();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            GroupHeader1 = new GroupHeaderBand();
            label3 = new XRLabel();
            label4 = new XRLabel();
            pictureBox2 = new XRPictureBox();
            xrTableRow1 = new XRTableRow();
            xrTableCell1 = new XRTableCell();
            pictureBox5 = new XRPictureBox();
            pageInfo1 = new XRPageInfo();
            label1 = new XRLabel();
            xrTableRow2 = new XRTableRow();
            xrTableCell2 = new XRTableCell();
            pictureBox1 = new XRPictureBox();
            pageInfo2 = new XRPageInfo();
            label2 = new XRLabel();
            FileName = new DevExpress.XtraReports.Parameters.Parameter();
            FirmName = new DevExpress.XtraReports.Parameters.Parameter();
            pictureBox3 = new XRPictureBox();
            label16 = new XRLabel();
            label15 = new XRLabel();
            label14 = new XRLabel();
            label13 = new XRLabel();
            label12 = new XRLabel();
            label21 = new XRLabel();
            label20 = new XRLabel();
            label19 = new XRLabel();
            label18 = new XRLabel();
            label17 = new XRLabel();
            ((ISupportInitialize)xrRichText2).BeginInit();
            ((ISupportInitialize)xrRichText4).BeginInit();
            ((ISupportInitialize)xrRichText1).BeginInit();
            ((ISupportInitialize)this).BeginInit();

            Detail.Controls.AddRange(new XRControl[] {
                label17, label18, label19, label20, label21, label12, label13, label14, label15, label16,
                pictureBox3, xrRichText2, label7, label8, label9, label10, label11, xrRichText4, label5, label6, xrRichText1 });
            Detail.HeightF = 963.25F;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = TextAlignment.TopLeft;

            SetupRichText(xrRichText2, "xrRichText2", 677.5F, 792.8334F, 25.25F, resources.GetString("xrRichText2.SerializableRtfString"));
            SetupLetterLabel(label7, "label7", 15.16669F, 631.7917F, 792.8335F, 17.00003F, 9.75F, DXFontStyle.Regular, TextAlignment.TopJustify, false);
            SetupLetterLabel(label8, "label8", 16.04167F, 603.9584F, 792.8335F, 17F, 9.75F, DXFontStyle.Bold, TextAlignment.TopJustify, false);
            SetupLetterLabel(label9, "label9", 15.16669F, 544F, 792.8336F, 17F, 9.75F, DXFontStyle.Bold, TextAlignment.TopJustify, false);
            SetupLetterLabel(label10, "label10", 15.16669F, 513.3333F, 792.8335F, 17F, 9.75F, DXFontStyle.Bold, TextAlignment.TopJustify, false);
            SetupLetterLabel(label11, "label11", 15.16669F, 346.5417F, 792.8334F, 16.99998F, 9.75F, DXFontStyle.Regular, TextAlignment.TopJustify, false);
            SetupRichText(xrRichText4, "xrRichText4", 254.5417F, 792.8333F, 84.625F, resources.GetString("xrRichText4.SerializableRtfString"));
            SetupLetterLabel(label5, "label5", 15.16669F, 138.125F, 792.8333F, 16.99999F, 9.75F, DXFontStyle.Bold | DXFontStyle.Underline, TextAlignment.TopJustify, false);
            SetupLetterLabel(label6, "label6", 15.16669F, 113.25F, 135.6031F, 16.99999F, 9.75F, DXFontStyle.Bold, TextAlignment.MiddleLeft, false);
            SetupRichText(xrRichText1, "xrRichText1", 164F, 792.8333F, 84.625F, resources.GetString("xrRichText1.SerializableRtfString"));
            xrRichText1.BeforePrint += xrRichText2_BeforePrint;

            TopMargin.HeightF = 0F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = TextAlignment.TopLeft;

            BottomMargin.HeightF = 6.333415F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = TextAlignment.TopLeft;

            GroupHeader1.Controls.AddRange(new XRControl[] { label3, label4, pictureBox2, pictureBox5 });
            GroupHeader1.HeightF = 118.5687F;
            GroupHeader1.Name = "GroupHeader1";
            GroupHeader1.RepeatEveryPage = true;

            SetupLetterLabel(label3, "label3", 694.6725F, 92.70834F, 113.3275F, 16.99999F, 8F, DXFontStyle.Bold, TextAlignment.MiddleLeft, false);
            label3.CanShrink = false;
            SetupLetterLabel(label4, "label4", 641.8382F, 92.70834F, 49.14478F, 16.99999F, 9.75F, DXFontStyle.Bold, TextAlignment.MiddleLeft, false);

            pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
            pictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(15.16669F, 4F);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.SizeF = new SizeF(170.9583F, 79.99999F);
            pictureBox2.Sizing = ImageSizeMode.StretchImage;

            SetupFirmCell(xrTableRow1, "xrTableRow1", xrTableCell1, "xrTableCell1");
            SetupHeaderBlock(pictureBox5, "pictureBox5", pageInfo1, "pageInfo1", label1, "label1");
            SetupFirmCell(xrTableRow2, "xrTableRow2", xrTableCell2, "xrTableCell2");
            SetupHeaderBlock(pictureBox1, "pictureBox1", pageInfo2, "pageInfo2", label2, "label2");

            FileName.Name = "FileName";
            FileName.Visible = false;
            FirmName.Name = "FirmName";
            FirmName.Visible = false;

            pictureBox3.Image = (Image)resources.GetObject("pictureBox3.Image");
            pictureBox3.LocationFloat = new DevExpress.Utils.PointFloat(15.16669F, 708.9166F);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.SizeF = new SizeF(792.8334F, 251.0417F);

            SetupLetterLabel(label16, "label16", 15.16669F, 10.00001F, 435.6031F, 16.99998F, 9.75F, DXFontStyle.Bold, TextAlignment.MiddleLeft, false);
            SetupLetterLabel(label15, "label15", 15.16669F, 28.5F, 435.6031F, 16.99998F, 9.75F, DXFontStyle.Bold, TextAlignment.MiddleLeft, false);
            SetupLetterLabel(label14, "label14", 15.16669F, 45.91666F, 435.6031F, 16.99998F, 9.75F, DXFontStyle.Bold, TextAlignment.MiddleLeft, false);
            SetupLetterLabel(label13, "label13", 15.16669F, 63.875F, 435.6031F, 16.99998F, 9.75F, DXFontStyle.Bold, TextAlignment.MiddleLeft, false);
            SetupLetterLabel(label12, "label12", 15.16669F, 81.04167F, 435.6031F, 16.99998F, 9.75F, DXFontStyle.Bold, TextAlignment.MiddleLeft, false);
            SetupLetterLabel(label21, "label21", 15.16669F, 370.2917F, 792.8334F, 48.25003F, 9.75F, DXFontStyle.Regular, TextAlignment.TopJustify, true);
            label21.Text = resources.GetString("label21.Text");
            SetupLetterLabel(label20, "label20", 15.16669F, 428.5F, 792.8334F, 17F, 9.75F, DXFontStyle.Regular, TextAlignment.TopJustify, false);
            SetupLetterLabel(label19, "label19", 15.16669F, 452.0416F, 792.8335F, 35.75003F, 9.75F, DXFontStyle.Regular, TextAlignment.TopJustify, true);
            SetupLetterLabel(label18, "label18", 15.16669F, 492.25F, 792.8335F, 17F, 9.75F, DXFontStyle.Regular, TextAlignment.TopJustify, false);
            SetupLetterLabel(label17, "label17", 15.16669F, 653.7083F, 792.8336F, 17.00006F, 9.75F, DXFontStyle.Regular, TextAlignment.TopJustify, false);

            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin, GroupHeader1 });
            Margins = new DXMargins(10, 22, 0, 6);
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { FileName, FirmName });
            Version = "23.1";
            ((ISupportInitialize)xrRichText2).EndInit();
            ((ISupportInitialize)xrRichText4).EndInit();
            ((ISupportInitialize)xrRichText1).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
