/*
 * Builds a DevExpress report section that lays out GST-related contract amounts in a group header,
 * detail rows, a group footer and a report footer. The constructor first runs the designer setup.
 * It then stores the caller's settings in fields and passes the brand argument to SetColor.
 * Finally it rewrites captions, currency symbols and data bindings according to the format code.
 * Only codes compared explicitly in the constructor alter the layout, while the alternate-colour
 * choice is applied independently. A text-formatting handler parses formatted cell text into one
 * shared numeric field, which each call overwrites.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraPrinting;
using System.Drawing;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using System.Web.Script.Serialization;
using DevExpress.Utils;
using System.Web.UI;
using System.Windows.Forms;
using System.Runtime.ConstrainedExecution;


namespace SolvoRa.Report.Report.MainReport
{
    public partial class ContractSummaryHelper_GSTDetails_Galvetro : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Caller-supplied settings copied in by the constructor; the last three stay empty strings
        /// when their optional arguments are omitted.
        /// </summary>
        string tcFirmNumber = string.Empty;
        string tcGalnovexOrGalvinia = string.Empty;
        string tcMCSFormat = string.Empty;
        string tcGalvetroCustMsg = string.Empty;

        /// <summary>
        /// The band and control fields are assigned during InitializeComponent, so every
        /// constructor statement that touches them depends on that call having run first.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell237;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell242;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRRichText xrRichText4;
        private DevExpress.XtraReports.UI.XRRichText xrRichText1;
        private DevExpress.XtraReports.UI.XRRichText xrRichText2;
        private DevExpress.XtraReports.UI.XRRichText xrRichText3;
        private DevExpress.XtraReports.UI.XRRichText xrRichText5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        /// <summary>
        /// Component container field used by the designer pattern; it starts as null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Constructor
        /// <summary>
        /// Worked example: format "MCS0047" with colours "whitebrown" runs the first two
        /// customisation blocks, sets the even-row style, calls SetCBCoFinance, adds the invoice
        /// bindings and replaces the footer note. Format "MC0041" runs only the "Facility Amort"
        /// block and SetCoNote, keeping the designer's default bindings.
        /// </summary>
        public ContractSummaryHelper_GSTDetails_Galvetro(string pMCSFormat, string AlternateColors, string FirmNumber = "", string tcFINITYorGALVINIA = "", string tcGalvetroCustMsg1 = "")
        {

            // Must stay first, because the statements below dereference designer-created controls
            // that would otherwise still be null.
            InitializeComponent();

            tcMCSFormat = pMCSFormat;
            tcFirmNumber = FirmNumber;
            tcGalnovexOrGalvinia = tcFINITYorGALVINIA;
            tcGalvetroCustMsg = tcGalvetroCustMsg1;

            // Receives the raw brand argument, which holds the same value just stored in
            // tcGalnovexOrGalvinia.
            this.SetColor(tcFINITYorGALVINIA);

            // For MCS0047 and CB0041, each amount is shown in a pair of cells. The first cell uses
            // the "{0:N2}" format string and the second binds the raw field value. Changing a
            // field name means changing both cells in the pair.
            if(tcMCSFormat == "MCS0047" || tcMCSFormat == "CB0041")
            {
                // Relabels the header captions for the GST layout; these are fixed strings, not
                // bound values.
                this.xrTableCell9.Text = "GST Amount";
                this.xrTableCell13.Text = "Total GST Amount";
                this.xrTableCell7.DataBindings.Add(new XRBinding("Text", null, "GSTDetails_GSTAmtGalvetro", "{0:N2}"));
                this.xrTableCell8.DataBindings.Add(new XRBinding("Text", null, "GSTDetails_GSTAmtGalvetro"));
                // The symbol cells in the first header row get the rupee sign, and the matching
                // cell in the second header row is blanked so the symbol appears once per column.
                this.xrTableCell12.Text = "₹";
                this.xrTableCell18.Text = "";
                this.xrTableCell5.DataBindings.Add(new XRBinding("Text", null, "GSTDetails_BaseRateGalvetro", "{0:N2}"));
                this.xrTableCell6.DataBindings.Add(new XRBinding("Text", null, "GSTDetails_BaseRateGalvetro"));
                this.xrTableCell16.Text = "₹";
                this.xrTableCell17.Text = "";
                this.xrTableCell15.DataBindings.Add(new XRBinding("Text", null, "GSTDetails_AmtDueGalvetro", "{0:N2}"));
                this.xrTableCell3.DataBindings.Add(new XRBinding("Text", null, "GSTDetails_AmtDueGalvetro"));
                this.xrTableCell20.Text = "₹";
                this.xrTableCell21.Text = "";
                this.xrTableCell19.DataBindings.Add(new XRBinding("Text", null, "RemittanceAltTotalAmtDue", "{0:N2}"));
                this.xrTableCell4.DataBindings.Add(new XRBinding("Text", null, "RemittanceAltTotalAmtDue"));
                this.xrTableCell11.Text = "₹";
                this.xrTableCell22.Text = "";
                this.xrTableCell37.DataBindings.Add(new XRBinding("Text", null, "GSTDetails_TotalAmtDueGalvetro", "{0:N2}"));
                this.xrTableCell38.DataBindings.Add(new XRBinding("Text", null, "GSTDetails_TotalAmtDueGalvetro"));
                // Hidden only in these two formats; every other format keeps the designer's
                // visibility setting.
                this.xrRichText4.Visible = false;
                // Both caption cells receive the same text, and cells 28 and 29 form another
                // formatted/raw pair for the GST amount.
                this.xrTableCell32.Text = "GST Amount";
                this.xrTableCell33.Text = "GST Amount";
                this.xrTableCell28.DataBindings.Add(new XRBinding("Text", null, "GSTDetails_GSTAmtGalvetro", "{0:N2}"));
                this.xrTableCell29.DataBindings.Add(new XRBinding("Text", null, "GSTDetails_GSTAmtGalvetro"));
            }

            // Matches MCS0047, CB0041 and MC0041. MC0041 gets this caption, symbol and smaller
            // font without the GST bindings from the block above.
            if (tcMCSFormat == "CB0041" || tcMCSFormat == "MCS0047" || tcMCSFormat == "CB0041" || tcMCSFormat == "MC0041")
            {
                this.xrTableCell237.Text = "Facility Amort";
                this.xrTableCell242.Text = "₹";
                // Sets a 6.75-point regular Arial font on the first header cell for these formats,
                // replacing whatever font the designer set.
                this.xrTableCell1.Font = new Font("Arial", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            }
            // The comparison is exact and case-sensitive, so "WhiteBrown" keeps the designer's
            // even-row styling; the style name must match a style sheet entry spelled exactly as
            // written.
            if (AlternateColors == "whitebrown")
            {
                this.Detail.EvenStyleName = "Row_Sytle2";
            }
            // These two conditions are complements, so each format code triggers exactly one of
            // SetCBCoFinance and SetCBCoFinanceloan.
            if (pMCSFormat != "CB0041")
                SetCBCoFinance();
            if (pMCSFormat == "CB0041")
                SetCBCoFinanceloan();
            // Only these three codes reach SetCoNote, and the code is passed through unchanged.
            if (pMCSFormat == "MC0039" || pMCSFormat == "CO0039" || pMCSFormat == "MC0041")
                SetCoNote(pMCSFormat);
            // Runs after the first block, so cells 37 and 38 receive these invoice bindings in
            // addition to the total-amount bindings added there; cells 77 and 34 carry the invoice
            // number.
            if (pMCSFormat == "MCS0047" || pMCSFormat == "CB0041")
            {
                this.xrTableCell77.DataBindings.Add(new XRBinding("Text", null, "GSTDetails_CBInvoiceNoGalvetro"));
                this.xrTableCell34.DataBindings.Add(new XRBinding("Text", null, "GSTDetails_CBInvoiceNoGalvetro"));
                this.xrTableCell37.DataBindings.Add(new XRBinding("Text", null, "GSTDetails_CBInvoiceNoGalvetro"));
                this.xrTableCell38.DataBindings.Add(new XRBinding("Text", null, "GSTDetails_CBInvoiceNoGalvetro"));
                this.xrTableCell37.DataBindings.Add(new XRBinding("Text", null, "GSTDetails_CBInvoiceAmtGalvetro", "{0:N2}"));
                this.xrTableCell38.DataBindings.Add(new XRBinding("Text", null, "GSTDetails_CBInvoiceAmtGalvetro", "{0:N2}"));
            }

            // Only MCS0047 replaces the footer note; CB0041 shares the other customisations but
            // keeps the designer text.
            if(pMCSFormat == "MCS0047")
                this.xrLabel25.Text = "Please note that HSN code for Equipment Financing is 997215, Operating Lease 997330 and SAC code for Asset & Fleet Management Services & Electronic Toll Collection and KPO Services. 998599";

        }
        /// <summary>
        /// Called from the constructor for every format code except CB0041.
        /// </summary>
        private void SetCBCoFinance()
        {
        }

        /// <summary>
        /// Called from the constructor only for CB0041.
        /// </summary>
        private void SetCBCoFinanceloan()
        {
        }
        /// <summary>
        /// Called from the constructor for MC0039, CO0039 and MC0041, with that code as its
        /// argument.
        /// </summary>
        private void SetCoNote(string pMCSFormat)
        {

        }

        private void CompleteReport_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Shared across formatting events: each event overwrites it, so it holds only the value
        /// parsed from the most recently formatted cell.
        /// </summary>
        Double gdAmtTable1 = 0;
        private void ItemsTable_TextFormatting(object sender, TextFormatEventArgs e)
        {
            // Uses the current culture, so "1,234.50" parses to 1234.5 where the comma is the
            // group separator. Text that cannot be parsed, such as "₹" or an empty string, leaves
            // the field at 0 rather than its previous value.
            Double.TryParse(Convert.ToString(e.Text), out gdAmtTable1);
        }

        private void xrPageInfo1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {


        }

        private void ContractSummaryHelperWithGst_BeforePrint(object sender, EventArgs e)
        {
        }


    }
}
