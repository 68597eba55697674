/*
 * Builds a printable DevExpress report header that shows a company's and a client's contract
 * details. The data constructor lays out the bands, uses the numeric format code to choose which
 * header bands and tables stay visible, and copies the passed strings into labels and table cells.
 * Three print-time handlers then rewrite text already placed in their controls: a trailing-digit
 * mask, a PAN mask, and title-casing of the branch address. A small helper turns a byte array into
 * a GDI+ image.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using DevExpress.XtraReports.UI;
namespace FenraTo.Web.Reports
{
    public partial class CommonDPregulation_Galvinia : XtraReport
    {
        /// <summary>
        /// Report bands that hold the layout sections; the constructor toggles GroupHeader1's
        /// visibility and repetition by format code.
        /// </summary>
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private GroupHeaderBand GroupHeader1;
        private GroupHeaderBand GroupHeader2;
        private PageFooterBand PageFooter;
        public XRLabel xrLabel24;
        public XRLabel xrLabel4;
        public XRLabel xrLabel3;
        public XRLabel xrLabel7;
        public XRLabel xrLabel2;
        public XRLabel xrLabel25;
        public XRLabel xrLabel6;
        public XRLabel xrLabel1;
        public XRLabel xrLabel10;
        public XRLabel xrLabel9;
        public XRLabel xrLabel8;
        public XRLabel xrLabel5;
        public XRLabel xrLabel11;
        /// <summary>
        /// Internal rather than private, and the constructor points its ImageUrl at the second logo
        /// path.
        /// </summary>
        internal XRPictureBox secondLogoPictureBox;
        private XRTable complianceEmailTable;
        private XRTableRow complianceEmailRow;
        private XRTableCell complianceEmailCell;
        private XRTable webSiteTable;
        private XRTableRow webSiteRow;
        private XRTableCell webSiteCell;
        private XRLabel captionLabel1;
        private XRLabel captionLabel2;
        private XRLabel deliveryModeLabel;
        private XRLabel captionLabel3;
        private XRLabel clientPanLabel;
        private XRLabel captionLabel4;
        private XRLabel clientTelephoneLabel;
        private XRLabel captionLabel5;
        private XRLabel captionLabel6;
        private XRLabel captionLabel7;
        private XRLabel clientAddressLabel;
        private XRLabel clientNameLabel;
        private XRLabel branchCodeLabel;
        private XRLabel captionLabel8;
        private XRLabel uccCodeLabel;
        private XRLabel captionLabel9;
        private XRLabel tradingCodeLabel;
        private XRLabel captionLabel10;
        private XRLabel gstInvoiceNoLabel;
        private XRLabel captionLabel11;
        private XRLabel contractDateLabel;
        private XRLabel captionLabel12;
        private XRLabel contractNoLabel;
        private XRLabel captionLabel13;
        private XRTable headerTable1;
        private XRTableRow headerRow1;
        private XRTableCell headerCell1;
        private XRPictureBox companyLogoPictureBox;
        private XRTable companyNameTable;
        private XRTableRow companyNameRow;
        private XRTableCell companyNameCell;
        private XRTable headerTable2;
        private XRTableRow headerRow2;
        private XRTableCell headerCell2;
        private XRLine headerLine;
        private XRLabel captionLabel14;
        private XRLabel gstIdentificationNoLabel;
        private XRLabel gstPlaceLabel;
        private XRTable sebiRegnTable;
        private XRTableRow sebiRegnRow;
        private XRTableCell sebiRegnCell;
        private XRTable regAddressTable;
        private XRTableRow regAddressRow;
        private XRTableCell regAddressCell;
        private XRTable headerTable3;
        private XRTableRow headerRow3;
        private XRTableCell headerCell3;
        private XRTable maskedNumberTable;
        private XRTableRow maskedNumberRow;
        private XRTableCell maskedNumberCell;
        private XRTable compliancePersonTable;
        private XRTableRow compliancePersonRow;
        private XRTableCell compliancePersonCell;
        private XRTable branchAddressTable;
        private XRTableRow branchAddressRow;
        private XRTableCell branchAddressCell;
        private XRTable headerTable4;
        private XRTableRow headerRow4;
        private XRTableCell headerCell4;
        /// <summary>
        /// Container released in Dispose when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds only the layout and fills in no data.
        /// </summary>
        public CommonDPregulation_Galvinia()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Many parameters are accepted but only the ones assigned below reach the layout. Optional
        /// ones default to empty strings, so omitted labels print blank.
        /// </summary>
        public CommonDPregulation_Galvinia(string tcCompanyName, string tcRegAddress, string tcCompanyEmailId, string tcCorpAddress, string tcCompliance, string tcComplianceEmail, string tcCnbNumber, string tcTradingCode, string tcUccCode, string tcBranchCode, string tcClientName, string tcClientAddress, string tcClientTelephone, string tcCPARTICIPANT, string tcClientPAN, string tcDeliveryMode, string tcDate, string tcPlace, string tcPANNo, string tcServiceTaxNo, string tcDealerAddress, string tcAuthorisedSign, string tcBranchAuthSign, string pMCSFormat, string CompanyLogo, string CompanyLogo2, byte[] SignLogo, string tcContractNo = "", string tcContractDate = "", string tcGSTInvoiceNo = "", string tcGSTIdentificationNo = "", string tcGSTPlace = "", string tcSEBIRegn = "", string tcCompPerson = "", string tcCompEmail = "", string tcWebSite = "", string tcBranchAddress = "")
        {
            InitializeComponent();
            // Convert.ToInt16 throws FormatException for non-numeric text and returns 0 for null.
            // Each comparison reparses the same string.
            if (System.Convert.ToInt16(pMCSFormat) == 3)
            {
                GroupHeader1.Visible = false;
                regAddressTable.Visible = false;
                maskedNumberTable.Visible = false;
                sebiRegnTable.Visible = false;
            }
            else if (System.Convert.ToInt16(pMCSFormat) == 4 || System.Convert.ToInt16(pMCSFormat) == 5)
            {
                GroupHeader1.Visible = false;
            }
            else
            {
                // Formats other than 3, 4 and 5 hide the company logo here, but the assignment
                // further down makes it visible again in every case.
                companyLogoPictureBox.Visible = false;
            }
            // Checked separately from the chain above, so format 8 takes the else branch (logo
            // hidden) and also loses these three tables.
            if (System.Convert.ToInt16(pMCSFormat) == 8)
            {
                regAddressTable.Visible = false;
                maskedNumberTable.Visible = false;
                sebiRegnTable.Visible = false;
            }

            // Format 0, which includes a null format string, repeats GroupHeader1 on each page.
            if (System.Convert.ToInt16(pMCSFormat) == 0)
            {
                GroupHeader1.RepeatEveryPage = true;
            }

            // Text is copied unchanged. Masking and casing happen later, when each control's print
            // handler reads back this text.
            contractNoLabel.Text = tcContractNo;
            contractDateLabel.Text = tcContractDate;
            gstInvoiceNoLabel.Text = tcGSTInvoiceNo;
            tradingCodeLabel.Text = tcTradingCode;
            uccCodeLabel.Text = tcUccCode;
            branchCodeLabel.Text = tcBranchCode;
            clientNameLabel.Text = tcClientName;
            clientAddressLabel.Text = tcClientAddress;
            clientTelephoneLabel.Text = tcClientTelephone;
            deliveryModeLabel.Text = tcDeliveryMode;
            clientPanLabel.Text = tcClientPAN;
            gstIdentificationNoLabel.Text = tcGSTIdentificationNo;
            gstPlaceLabel.Text = tcGSTPlace;
            sebiRegnCell.Text = tcSEBIRegn;
            regAddressCell.Text = tcRegAddress;
            compliancePersonCell.Text = tcCompPerson;
            complianceEmailCell.Text = tcCompEmail;
            webSiteCell.Text = tcWebSite;
            branchAddressCell.Text = tcBranchAddress;
            companyNameCell.Text = tcCompanyName;

            // Runs after the format checks, so the company logo ends up visible and stretched for
            // all formats.
            companyLogoPictureBox.Visible = true;
            companyLogoPictureBox.ImageUrl = CompanyLogo;
            companyLogoPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            secondLogoPictureBox.ImageUrl = CompanyLogo2;
        }

        /// <summary>
        /// Returns null for a null array. Bytes that are not a valid image make Image.FromStream
        /// throw.
        /// </summary>
        public Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null) return null;
            else
            {
                // The stream is left open because an image created by Image.FromStream needs its
                // stream for as long as the image is used.
                MemoryStream stream = new MemoryStream(byteArrayIn);
                Image image = Image.FromStream(stream);
                return image;
            }
        }
        /// <summary>
        /// Keeps only the last four characters of the trimmed text and stars out the rest.
        /// Whitespace-only or empty text is left untouched.
        /// </summary>
        private void maskedNumberCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(maskedNumberCell.Text))
            {
                string value = maskedNumberCell.Text.Trim();
                // Example: "1234567890" (length 10) gives six stars plus "7890". Text of four or
                // fewer characters yields an empty lastDigits and zero stars, so the cell becomes
                // empty.
                string lastDigits = value.Length > 4 ? value.Substring(value.Length - 4, 4) : "";
                maskedNumberCell.Text = new string('*', Math.Max(value.Length - 4, 0)) + lastDigits;
            }
        }
        /// <summary>
        /// Shows the first two and last two characters of the trimmed PAN and stars out the middle.
        /// </summary>
        private void clientPanLabel_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string value = clientPanLabel.Text;
            
            if (!string.IsNullOrWhiteSpace(value))
            {
                value = value.Trim();
                // Example: "ABCDE1234F" gives "AB******4F". A length of exactly 4 prints
                // unchanged. Shorter text is not reassigned, so it keeps its untrimmed form.
                if (value.Length >= 4)
                    clientPanLabel.Text = value.Substring(0, 2) + new string('*', value.Length - 4) + value.Substring(value.Length - 2, 2);
            }
        }
        /// <summary>
        /// Blank or whitespace-only addresses become an empty string. Other text is title-cased
        /// first, then a string replacement is applied.
        /// </summary>
        private void branchAddressCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string branchAddress;
            if (string.IsNullOrWhiteSpace(branchAddressCell.Text))
            {
                branchAddress = "";
            }
            else
            {
                branchAddress = UppercaseFirstEach(branchAddressCell.Text);
            }
            branchAddressCell.Text = branchAddress;
            // Runs on the already title-cased text, so the search string must match that casing.
            branchAddressCell.Text = branchAddressCell.Text.Replace(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(290718), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(290735));

        }
        /// <summary>
        /// Lowercases the whole string, then uppercases the first character and each character that
        /// follows a space. Only a plain space counts as a separator, so tabs and hyphens do not
        /// start a new word.
        /// </summary>
        public string UppercaseFirstEach(string s)
        {
            char[] chars = s.ToLower().ToCharArray();
            for (int index = 0; index < System.Linq.Enumerable.Count(chars); index++)
            {
                // Example: "12 MAIN ROAD" becomes "12 main road", then "12 Main Road". An empty
                // string skips the loop and returns empty, while null throws at ToLower.
                chars[index] = index == 0 ? char.ToUpper(chars[index]) : (chars[index - 1] != ' ' ? chars[index] : char.ToUpper(chars[index]));
            }
            return new string(chars);
        }
        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets XtraReport
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
