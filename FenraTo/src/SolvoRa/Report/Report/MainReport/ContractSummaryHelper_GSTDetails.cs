/*
 * Sets up a DevExpress report's table cells, captions, fonts and data bindings when it is built,
 * based on a format code and an alternate-colour flag. The constructor stores its arguments in
 * fields, calls header, and then runs a series of independent format checks in a fixed order. Each
 * check changes cell text or adds bindings, and later checks can add more bindings to cells an
 * earlier check already bound. One event handler parses a cell's formatted text into the nPercent
 * field.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using AldeRia;
using SolvoRa.Report;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Web;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class ContractSummaryHelper_GSTDetails : DevExpress.XtraReports.UI.XtraReport
    {

        /// <summary>
        /// Holds the number parsed from xrTableCell4's text in xrTableCell4_TextFormatting, or 0
        /// when that text is not numeric.
        /// </summary>
        private double nPercent;
        /// <summary>
        /// Stores the format code from the constructor; the first two format checks read this field
        /// rather than the parameter, but both hold the same value.
        /// </summary>
        private string pcMCSFormat ="";
        /// <summary>
        /// These three fields keep the matching optional constructor arguments and default to an
        /// empty string when the caller omits them.
        /// </summary>
        private string gcFirmNumber = "";
        private string gcFINITYorGALVINIA = "";
        private string gcGalvetroCustMsg1 = "";

        /// <summary>
        /// Designer controls stay null until InitializeComponent assigns them, so the constructor
        /// can only touch them after that call.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private GroupFooterBand GroupFooter1;
        private CalculatedField H_Total;
        private XRTable xrTable22;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTable xrTable19;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell52;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell44;
        private XRControlStyle Title;
        private XRLabel Lbl;
        private ReportFooterBand ReportFooter;
        private XRLabel xrLabel1;
        private XRTable xrTable3;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell50;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell56;
        private XRRichText xrRichText1;
        private XRRichText xrRichText2;
        private XRRichText xrRichText3;
        private XRRichText xrRichText4;
        private XRRichText xrRichText5;
        /// <summary>
        /// Container for designer components; it is null until something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// AlternateColors must be exactly "Y" to turn on even-row styling. The optional arguments
        /// let callers pass only the format code and colour flag.
        /// </summary>
        public ContractSummaryHelper_GSTDetails(string pMCSFormat, string AlternateColors,string FirmNumber = "", string tcFINITYorGALVINIA = "", string tcGalvetroCustMsg1 = "")
        {
            // Must run first, because every later statement sets properties on controls that are
            // null before this call.
            InitializeComponent();
            pcMCSFormat = pMCSFormat;
            gcFirmNumber = FirmNumber;
            gcFINITYorGALVINIA = tcFINITYorGALVINIA;
            gcGalvetroCustMsg1 = tcGalvetroCustMsg1;
            // Receives the raw parameter, which has the same value as the field set just above.
            header(tcFINITYorGALVINIA);

            // The two long format codes relabel the summary table and bind its cells. Each value
            // cell uses "{0:F2}", so 1234.5 prints as "1234.50", while its partner footer cell is
            // bound with no format string and prints the raw value.
            if (pcMCSFormat == "XBPY366" || pcMCSFormat == "XBPY9999") {
                this.xrTableCell15.Text = tbConfigValue.cSetting3;
                this.xrTableCell22.Text = tbConfigValue.cSetting5;
                this.xrTableCell7.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "web_tran_totals.wt_db", "{0:F2}")});
                this.xrTableCell32.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "web_tran_totals.wt_db")});
                // Each caption cell gets text, and the cell beside it is blanked so only the
                // caption and the bound value show.
                this.xrTableCell14.Text = "Outstanding as on ";
                this.xrTableCell23.Text = "";
                this.xrTableCell2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "web_tran_totals.wt_cr", "{0:F2}")});
                this.xrTableCell33.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "web_tran_totals.wt_cr")});
                this.xrTableCell17.Text = "Overdue as on ";
                this.xrTableCell49.Text = "";
                this.xrTableCell3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "LD_Vw_GalvetroCustEMIHeader_Frtdel_Summaryfooter.AUTH_PBAL", "{0:F2}")});
                this.xrTableCell34.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "LD_Vw_GalvetroCustEMIHeader_Frtdel_Summaryfooter.AUTH_PBAL")});
                this.xrTableCell18.Text ="Principal Outstanding as on ";
                this.xrTableCell51.Text = "";
                this.xrTableCell4.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "LD_Vw_GalvetroCustEMIHeader_Frtdel_Summaryfooter.StatusBAL", "{0:F2}")});
                this.xrTableCell30.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "LD_Vw_GalvetroCustEMIHeader_Frtdel_Summaryfooter.StatusBAL")});
                // The SL_NUMCRTD binding also uses the two-decimal format, so a count of 3 prints
                // as "3.00".
                this.xrTableCell19.Text = "No. Of Overdues";
                this.xrTableCell52.Text = "";
                this.xrTableCell5.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "WEB_SCHEDULE_VIEW_bpy366.SL_NUMCRTD", "{0:F2}")});
                this.xrTableCell31.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "WEB_SCHEDULE_VIEW_bpy366.SL_NUMCRTD")});
                // Hides the first rich-text block for these formats; the other rich-text controls
                // keep their designer visibility.
                this.xrRichText1.Visible = false;
                this.xrTableCell56.Text = "Statement Summary for the period ";
                this.xrTableCell50.Text = "This is just your Account Summary, latest principle balance is not shown here---";
                this.xrTableCell46.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "LD_Vw_GalvetroCustEMIHeader_Frtdel_Summaryfooter.ASONPRECLOSEAMOUNT", "{0:F2}")});
                this.xrTableCell53.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "LD_Vw_GalvetroCustEMIHeader_Frtdel_Summaryfooter.ASONPRECLOSEAMOUNT")});
            }

            // Four codes share the "Pmt#" and "Status" headings and a smaller 6.75-point regular
            // font for xrTableCell1, whatever other layout they get later.
            if ((pcMCSFormat == "XBPY") || (pcMCSFormat == "XBPY366") || (pcMCSFormat == "XBPY9999") || (pcMCSFormat == "N"))
            {
                this.xrTableCell11.Text = "Pmt#";
                this.xrTableCell20.Text = "Status";
                this.xrTableCell1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            }

            // The comparison is case-sensitive, so "y" or null leaves the designer's even-row
            // style unchanged.
            if (AlternateColors == "Y")
            {
                this.Detail.EvenStyleName = "EvenStyle";
            }

            // Exactly one of these two layout calls runs: "XBPY" picks the XBPY layout, and every
            // other value, including null, picks the standard one.
            if (pMCSFormat != "XBPY")
                SetStandardLayout();
            if (pMCSFormat == "XBPY")
                SetXbpyLayout();

            // Runs after the standard layout, so for "S", "SR" and "N" the schedule layout applies
            // on top of it.
            if (((pMCSFormat == "S") || (pMCSFormat == "SR")) || (pMCSFormat == "N"))
                SetScheduleLayout(pMCSFormat);

            // Runs after the layout calls and adds more bindings to the same property of cells 5
            // and 31 that the first format block already bound. This block also binds cells 6 and
            // 37 to the non-footer AUTH_PBAL member.
            if (pMCSFormat == "XBPY366" || pMCSFormat == "XBPY9999")
            {
                this.xrTableCell6.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "LD_Vw_GalvetroCustEMIHeader_Frtdel.AUTH_PBAL", "{0:F2}")});
                this.xrTableCell37.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "LD_Vw_GalvetroCustEMIHeader_Frtdel.AUTH_PBAL", "{0:F2}")});
                this.xrTableCell5.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "LD_Vw_GalvetroCustEMIHeader_Frtdel.AUTH_PBAL", "{0:F2}")});
                this.xrTableCell31.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "LD_Vw_GalvetroCustEMIHeader_Frtdel.AUTH_PBAL", "{0:F2}")});
                this.xrTableCell5.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "LD_Vw_GalvetroCustEMIHeader_Frtdel.StatusBAL", "{0:F2}")});
                this.xrTableCell31.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "LD_Vw_GalvetroCustEMIHeader_Frtdel.StatusBAL", "{0:F2}")});
            }

            // Only "XBPY366" replaces the label text; "XBPY9999" keeps the designer's text even
            // though it shares the other blocks.
            if (pMCSFormat == "XBPY366")
                this.xrLabel1.Text = "All amounts are as on ";
        }

        private void SetXbpyLayout()
        {
        }

        private void SetStandardLayout()
        {
        }

        private void SetScheduleLayout(string format)
        {
        }

        private void xrTableCell4_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {

        }

        /// <summary>
        /// Runs while xrTableCell4's text is being formatted and reads only the text, leaving e
        /// unchanged.
        /// </summary>
        private void xrTableCell4_TextFormatting(object sender, TextFormatEventArgs e)
        {
            // TryParse uses the current culture and sets nPercent to 0 on failure. For example,
            // "45.20" gives 45.2 under a dot-decimal culture, while an empty or null text gives 0.
            double.TryParse(System.Convert.ToString(e.Text), out nPercent);
        }

        private void ContractSummaryHelper_GSTDetails_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void ContractSummaryHelper_GSTDetails_SummaryGetResult(object sender, EventArgs e)
        {

        }

    }
}
