/*
 * Fills a prepared page layout with contract data. The constructor first has the designer half
 * build every control, then copies the firm name, registered address, client name and address and
 * contract date into table cells. It also turns two raw byte arrays into the header and footer
 * pictures through byteArrayToImage. The object keeps no state of its own beyond the filled
 * controls.
 */
using System.Drawing;
using System.IO;

namespace FenraTo.Web.Reports
{
    /// <summary>
    /// Code half of the Galvinia regulation page (its designer half is CommonBSEregulation_Galvinia.Designer.cs),
    /// written from its callers (CommonContract_GALVINIA, CommonContractCORPN_GALVINIA, which pass the same
    /// values as to CommonBSEregulation) and the names of its cells: the controls the designer builds, and
    /// the constructor that puts the firm, the client, the contract date and the two logos in them.
    /// </summary>
    public partial class CommonBSEregulation_Galvinia
    {
        /// <summary>
        /// These fields hold nothing until InitializeComponent in the designer half creates them.
        /// The constructor writes into only six of the cells and two of the picture boxes; every
        /// other control keeps the text and look set by the designer.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMarginBand1;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupFishHeaderBand, groupFooterBand;
        private DevExpress.XtraReports.UI.XRRichText xrRichSchedule2Lanrorex, xrRichText1;
        private DevExpress.XtraReports.UI.XRTableCell xrCellHeader, xrLabel14, xrLabel2, xrLabel6, xrPageInfo2, xrTableCell1,
            xrTableCell10, xrTableCell10__c1, xrTableCell11, xrTableCell13, xrTableCell16, xrTableCell19,
            xrTableCell1Broker, xrTableCell1_Car, xrTableCell1_Terms, xrTableCell1__c1, xrTableCell1_footerLogo, xrTableCell1_header,
            xrTableCell1footer1, xrTableCell1footer2, xrTableCell1footer3, xrTableCell2, xrTableCell21, xrTableCell22,
            xrTableCell23, xrTableCell2Broker, xrTableCell2Client, xrTableCell2Terms, xrTableCell2_Terms, xrTableCell2footer1,
            xrTableCell2footer11, xrTableCell2footer2, xrTableCell2footer21, xrTableCell2footer31, xrTableCell3Client, xrTableCell3Footer2,
            xrTableCell3Terms, xrTableCell3_Terms, xrTableCell3footer1, xrTableCell3footer11, xrTableCell3footer21, xrTableCell3footer31,
            xrTableCell4, xrTableCell4Terms, xrTableCell4footer1, xrTableCell4footer2, xrTableCell5, xrTableCell5Terms,
            xrTableCell5__c1, xrTableCell5footer1, xrTableCell6__c1, xrTableCell6footer1, xrTableCell7__c1, xrTableCell7__c10,
            xrTableCell8, xrTableCell8__c1, xrTableCell8__c10, xrTableCell9, xrTableCell9__c1, xrTableCellIndexDateVal;
        private DevExpress.XtraReports.UI.XRPageInfo xrFooterPageInfo, xrPageInfo1;
        private DevExpress.XtraReports.UI.XRTableRow xrRowHeader, xrTableHeader, xrTableRow1, xrTableRow1_Terms, xrTableRow1_Terms1, xrTableRow1__c1,
            xrTableRow1_footer1, xrTableRow1_footer2, xrTableRow1_footer3, xrTableRow1_footerLogo, xrTableRow2, xrTableRow2_Terms,
            xrTableRow2_Terms1, xrTableRow2_footer1, xrTableRow3, xrTableRow3__c1, xrTableRow3_footer1, xrTableRow3_footer2,
            xrTableRow4, xrTableRow4__c1, xrTableRow4_footer1, xrTableRow5, xrTableRow5__c1, xrTableRow5__c10,
            xrTableRow6, xrTableRow6__c1, xrTableRow6__c10, xrTableRow7, xrTableRow7__c1, xrTableRow8__c1,
            xrTableRowIndex;
        private DevExpress.XtraReports.UI.XRTable tblFooterTerm, xrTable1, xrTable1__c1, xrTable2, xrTable3, xrTable3__c1,
            xrTable4, xrTable4__c1, xrTable5__c1, xrTable6__c1, xrTable7, xrTable7__c1,
            xrTable8, xrTableFooterLogo, xrTableIndex;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1, xrPictureBox2, xrPictureBoxFooterLogo, xrPictureBoxHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1, xrLabel10, xrLabel11, xrLabel14__c1, xrLabel18, xrLabel19,
            xrLabel20, xrLabel21, xrLabel22, xrLabel23, xrLabel25, xrLabel26,
            xrLabel27, xrLabel28, xrLabel29, xrLabel3, xrLabel30, xrLabel31,
            xrLabel32, xrLabel33, xrLabel34, xrLabel35, xrLabel36, xrLabel4,
            xrLabel5, xrLabel7__c1, xrLabel8__c1;
        private DevExpress.XtraReports.UI.XRLine xrLine1;

        /// <summary>
        /// Builds the layout alone, so every cell keeps its designer text and both logo boxes stay
        /// empty.
        /// </summary>
        public CommonBSEregulation_Galvinia()
        {
            InitializeComponent();
        }

        public CommonBSEregulation_Galvinia(string tcCompanyName, string tcRegAddress, string tcCompanyEmailId, string tcCorpAddress, string tcCompliance, string tcComplianceEmail, string tcCnbNumber, string tcTradingCode, string tcUccCode, string tcBranchCode, string tcClientName, string tcClientAddress, string tcClientTelephone, string tcCPARTICIPANT, string tcClientPAN, string tcDeliveryMode, string tcDate, string tcPlace, string tcPANNo, string tcServiceTaxNo, string tcDealerAddress, string tcAuthorisedSign, string tcBranchAuthSign, string pMCSFormat, byte[] CompanyLogo, byte[] SignLogo, string tcContractDate = "", string tcGSTInvoiceNo = "")
        {
            // This call must come first: the cell and picture fields are null until it runs, so
            // any assignment before it would throw a NullReferenceException.
            InitializeComponent();
            // The firm name goes into two cells, the page header and the broker block, so both
            // places show the same name.
            xrTableCell1_header.Text = tcCompanyName;
            xrTableCell1Broker.Text = tcCompanyName;
            xrTableCell2Broker.Text = tcRegAddress;
            xrTableCell2Client.Text = tcClientName;
            xrTableCell3Client.Text = tcClientAddress;
            // tcContractDate defaults to an empty string, so the date cell prints blank when a
            // caller leaves it out.
            xrTableCellIndexDateVal.Text = tcContractDate;
            // A null CompanyLogo gives a null Image, and the header picture box then shows nothing
            // rather than failing.
            xrPictureBoxHeader.Image = byteArrayToImage(CompanyLogo);
            xrPictureBoxFooterLogo.Image = byteArrayToImage(SignLogo);
        }

        /// <summary>
        /// Decodes image bytes such as PNG or JPEG into an Image for a picture box. It returns null
        /// only when the input is null; any non-null array goes to the decoder.
        /// </summary>
        public Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null)
                return null;
            // The MemoryStream stays open because the Image reads from it while it exists. An
            // empty array or bytes that are not a readable image make Image.FromStream throw
            // ArgumentException, and that exception escapes the constructor.
            return Image.FromStream(new MemoryStream(byteArrayIn));
        }
    }
}
