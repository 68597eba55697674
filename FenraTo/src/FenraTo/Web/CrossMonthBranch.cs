/*
 * Defines a DevExpress report that derives from SolvoRa.Report.ReportBase and holds the bands,
 * labels, lines, page-info fields, parameters and styles it lays out, plus event handlers that run
 * while the report is generated. When the data source is demanded, two running totals are cleared.
 * A summary handler then adds two columns of the current row into those totals and keeps their
 * sum. A detail handler counts printed rows and forces a page break after every 33rd one, and
 * Dispose releases the component container before the base report.
 */
using System;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using System.Web;

namespace FenraTo.Web
{
    /// <summary>
    /// 繼續月份
    /// </summary>
    public partial class CrossMonthBranch : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Fields for the report's bands, controls, parameters and styles. The ones declared public
        /// (lcClientCode, lcClientName, xrLabel39 through xrLabel42) can be reached from outside
        /// the class, for example to set values before the report runs.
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
        private Parameter parameter1;
        private Parameter parameter2;
        private Parameter parameter3;
        private Parameter parameter4;
        private Parameter parameter5;
        private Parameter parameter6;
        private Parameter parameter7;
        private Parameter parameter8;
        private Parameter parameter9;
        public Parameter lcClientCode;
        public Parameter lcClientName;
        private Parameter parameter10;
        private Parameter parameter11;
        private Parameter parameter12;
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
        private XRControlStyle xrControlStyle15;
        private XRControlStyle xrControlStyle16;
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
        internal XRLabel xrLabel102;
        /// <summary>
        /// Container for components that need disposal. It stays null unless something assigns it,
        /// and Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Runs the base report constructor first, then InitializeComponent, so the bands and
        /// controls above exist once construction returns.
        /// </summary>
        public CrossMonthBranch() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Row_X1 and Row_X2 build up across summary calls. Row_X3 holds only their sum as of the
        /// most recent call.
        /// </summary>
        double Row_X1 = 0;
        double Row_X2 = 0;
        double Row_X3 = 0;
        /// <summary>
        /// Runs when the report asks for its data source, so each run starts both running totals at
        /// zero.
        /// </summary>
        private void CrossMonthBranch_DataSourceDemanded(object sender, EventArgs e)
        {
            // Row_X3 is not reset here. The next summary call recomputes it from the two cleared
            // totals.
            Row_X1 = 0; 
            Row_X2 = 0; 
        
        } 
        /// <summary>
        /// Adds the current row's values to the running totals each time the summary result is
        /// requested.
        /// </summary>
        private void SEQ_PopupUnit_UnitPrice_SummaryGetResult(object sender, EventArgs e)
        {
            Row_X1 += Convert.ToDouble(GetCurrentColumnValue(xrLabel15.Text));
            // This column name is fixed. Example: with earlier totals of 100 and 20 and row values
            // 10 and 5.5, Row_X1 becomes 110, Row_X2 becomes 25.5 and Row_X3 becomes 135.5.
            Row_X2 += Convert.ToDouble(GetCurrentColumnValue("xrC_SeqPopUnitPrice2"));
            Row_X3 = Row_X1 + Row_X2;
         
        }
        /// <summary>
        /// Counts detail rows printed since the last forced page break.
        /// </summary>
        int I_Cnt = 0;
        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Counts the row about to print before the loop inspects the count.
            I_Cnt++;
            // For rows 1 through 32, the last pass of the loop leaves PageBreak at None. On the
            // 33rd row the pass with i equal to 32 sets AfterBand and resets I_Cnt to 0. The loop
            // condition then fails, so that row ends the page and counting restarts from zero.
            for (int i = 0; i <= I_Cnt - 1; i++)
            {
                // Resetting the counter here means the next row begins a new group of 33.
                if (i == 32) { Detail.PageBreak = PageBreak.AfterBand; 
                    I_Cnt = 0; }
                else
                { Detail.PageBreak = PageBreak.None; }

           


            }
           
        }

        private void PageFooter_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
           
        }

        /// <summary>
        /// Standard dispose pattern: the component container is released only when disposing is
        /// true and it exists. The base report is disposed in either case.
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
