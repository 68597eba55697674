/*
 * Defines a DevExpress report built on ReportBase, whose bands, labels, parameters and styles are
 * created by InitializeComponent in the constructor. Three BeforePrint handlers keep state in
 * instance fields as rows print. The xrLabel43 handler adds two column values into sum and sum2
 * and stores their total in sum3, and the xrLabel42 handler clears sum and sum2. The xrLabel41
 * handler counts its calls in n and sets the Detail band to break the page before itself on every
 * 33rd call. Because the state lives in fields, it carries over between prints for as long as the
 * same report instance is used.
 */
namespace FenraTo.Web
{
    using System;
    using System.ComponentModel;
    using DevExpress.Drawing;
    using DevExpress.XtraReports;
    using DevExpress.XtraReports.UI;
    using SolvoRa.Report;
    using FenraTo.Web.Helper;
    using Model;


    public partial class CrossMonthDealer : ReportBase
    {
        /// <summary>
        /// Counts xrLabel41 prints since the last forced page break; it runs from 1 to 33 and drops
        /// back to 0 once it reaches 33.
        /// </summary>
        int n = 0;
       
        /// <summary>
        /// Running totals fed by the xrLabel43 handler; sum and sum2 are cleared by the xrLabel42
        /// handler, but sum3 is not, so sum3 keeps its last value until the next xrLabel43 print
        /// recomputes it.
        /// </summary>
        double sum = 0, sum2 = 0, sum3 = 0;

        /// <summary>
        /// Controls, styles and parameters filled in by InitializeComponent; the handlers below
        /// read Detail and xrLabel15 from this set.
        /// </summary>
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private FormattingRule formattingRule1;
        internal XRLabel xrLabel1;
        internal XRLabel xrLabel2;
        internal XRLabel xrLabel3;
        internal XRLabel xrLabel4;
        internal XRLabel xrLabel5;
        private GroupHeaderBand GroupHeader1;
        private GroupHeaderBand GroupHeader2;
        internal XRLabel xrLabel6;
        internal XRLabel xrLabel7;
        internal XRLabel xrLabel8;
        internal XRLabel xrLabel9;
        internal XRPageInfo xrPageInfo1;
        internal XRPageInfo xrPageInfo2;
        internal XRPageInfo xrPageInfo3;
        private XRLabel xrLabel10;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        /// <summary>
        /// Unlike the other parameters these two are public, so code outside the class can set or
        /// read them directly.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter lcClientCode;
        public DevExpress.XtraReports.Parameters.Parameter lcClientName;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        internal XRLabel xrLabel11;
        internal XRLabel xrLabel12;
        private GroupFooterBand GroupFooter1;
        internal XRLabel xrLabel13;
        internal XRLabel xrLabel14;
        internal XRLabel xrLabel15;
        internal XRLabel xrLabel16;
        private GroupHeaderBand GroupHeader3;
        internal XRLabel xrLabel17;
        internal XRLabel xrLabel18;
        internal XRLabel xrLabel19;
        internal XRLabel xrLabel20;
        internal XRLabel xrLabel21;
        internal XRLabel xrLabel22;
        internal XRLabel xrLabel23;
        internal XRLabel xrLabel24;
        internal XRLabel xrLabel25;
        internal XRLabel xrLabel26;
        internal XRLabel xrLabel27;
        internal XRLabel xrLabel28;
        internal XRLabel xrLabel29;
        internal XRLabel xrLabel30;
        internal XRLabel xrLabel31;
        internal XRLabel xrLabel32;
        internal XRLabel xrLabel33;
        internal XRLabel xrLabel34;
        internal XRLabel xrLabel35;
        internal XRLabel xrLabel36;
        internal XRLabel xrLabel37;
        internal XRLabel xrLabel38;
        internal XRLabel xrLabel43;
        internal XRLabel xrLabel44;
        internal XRLabel xrLabel45;
        internal XRLabel xrLabel46;
        internal XRLabel xrLabel47;
        internal XRLabel xrLabel48;
        internal XRLabel xrLabel49;
        internal XRLabel xrLabel50;
        internal XRLabel xrLabel51;
        internal XRLabel xrLabel52;
        internal XRLabel xrLabel53;
        internal XRLabel xrLabel54;
        internal XRLabel xrLabel55;
        internal XRLabel xrLabel56;
        internal XRLabel xrLabel57;
        internal XRLabel xrLabel58;
        internal XRLabel xrLabel59;
        internal XRLabel xrLabel60;
        internal XRLabel xrLabel61;
        internal XRLabel xrLabel62;
        internal XRLabel xrLabel63;
        internal XRLabel xrLabel64;
        internal XRLabel xrLabel65;
        internal XRLabel xrLabel66;
        internal XRLabel xrLabel67;
        internal XRLabel xrLabel68;
        internal XRLabel xrLabel69;
        internal XRLabel xrLabel70;
        internal XRLabel xrLabel71;
        internal XRLabel xrLabel72;
        internal XRLabel xrLabel73;
        internal XRLabel xrLabel74;
        internal XRLabel xrLabel75;
        internal XRLabel xrLabel76;
        internal XRLabel xrLabel77;
        internal XRLabel xrLabel78;
        internal XRLabel xrLabel79;
        internal XRLabel xrLabel80;
        internal XRLabel xrLabel81;
        internal XRLabel xrLabel82;
        private XRLabel xrLabel83;
        private XRLabel xrLabel84;
        private XRLine xrLine1;
        internal XRLabel xrLabel85;
        internal XRLabel xrLabel86;
        internal XRPictureBox xrPictureBox1;
        private XRLine xrLine2;
        internal XRLabel xrLabel87;
        private XRLabel xrLabel88;
        internal XRLabel xrLabel89;
        internal XRLabel xrLabel90;
        internal XRLabel xrLabel91;
        private XRControlStyle xrControlStyle1;
        private XRControlStyle xrControlStyle2;
        private XRControlStyle xrControlStyle3;
        private XRControlStyle xrControlStyle4;
        private XRLine xrLine3;
        private XRControlStyle xrControlStyle5;
        private XRControlStyle xrControlStyle6;
        private XRControlStyle xrControlStyle7;
        private XRControlStyle xrControlStyle8;
        private XRControlStyle xrControlStyle9;
        private XRControlStyle xrControlStyle10;
        private XRControlStyle xrControlStyle11;
        private XRControlStyle xrControlStyle12;
        private XRControlStyle xrControlStyle13;
        private XRControlStyle xrControlStyle14;
        private XRLabel xrLabel92;
        private XRLabel xrLabel93;
        public XRLabel xrLabel39;
        public XRLabel xrLabel40;
        private XRLabel xrLabel94;
        public XRLabel xrLabel41;
        private XRLabel xrLabel95;
        public XRLabel xrLabel42;
        private XRLabel xrLabel96;
        private XRLabel xrLabel97;
        private XRLabel xrLabel98;
        private XRLabel xrLabel99;
        private XRLabel xrLabel100;
        private XRLabel xrLabel101;

        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CrossMonthDealer()
        {
            // Must run first, because it creates Detail and xrLabel15; the handlers would meet
            // null fields without it.
            InitializeComponent();
        }

      

        /// <summary>
        /// The loop leaves only its last pass in effect: for n from 1 to 32 the last pass sets
        /// PageBreak to None, and at n = 33 the pass with i = 32 sets BeforeBand.
        /// </summary>
        private void xrLabel41_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            n++;

            // Trace for n = 33: passes i = 0 to 31 set None, pass i = 32 sets BeforeBand and
            // resets n, then i becomes 33, 33 < 0 fails and the loop ends with BeforeBand kept.
            for (int i = 0;i<n;i++)
            {
                if(i == 32)
                {
                    ((DevExpress.XtraReports.UI.Band)(this.Detail)).PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
                    // Resetting n here also ends the loop, so the next call starts counting again
                    // from 1.
                    n = 0;
                }
                else 
                {
                    ((DevExpress.XtraReports.UI.Band)(this.Detail)).PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
                }

            }
        }

        /// <summary>
        /// Starts a fresh running total for the next xrLabel43 prints; sum3 is left unchanged here.
        /// </summary>
        private void xrLabel42_BeforePrint(object sender, System.EventArgs e)
        {
            sum = 0;
            sum2 = 0;
        }

        /// <summary>
        /// Adds the current row's values to both running totals and refreshes their combined total.
        /// </summary>
        private void xrLabel43_BeforePrint(object sender, System.EventArgs e)
        {
            // The column name is read from xrLabel15's text at print time, so changing that
            // label's text changes which column is summed.
            sum = sum + Convert.ToDouble(GetCurrentColumnValue(xrLabel15.Text));
            sum2 = sum2 + Convert.ToDouble(GetCurrentColumnValue("AC300Amount"));            
            // Example: with sum at 100 and sum2 at 50, a row with 20 in the named column and 5 in
            // AC300Amount gives sum 120, sum2 55 and sum3 175.
            sum3 = sum + sum2;

        }

        /// <summary>
        /// Releases the designer container only when called with disposing set to true, then lets
        /// ReportBase release its own resources.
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
