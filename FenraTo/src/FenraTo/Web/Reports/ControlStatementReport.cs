/*
 * Builds a control-statement report from an XML data file, applying an optional row filter and
 * sort before binding the rows to the report. The constructor lays out the controls, sets run-date
 * and run-time visibility from the user settings, and records the ignore-decimal flag. When the
 * report asks for data, the handler resolves the file inside the download folder, loads it, and
 * binds the table. Summary handlers then add column values into the public double fields. Result
 * handlers return those totals and write them, currency-formatted, into companion table cells.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using DevExpress.XtraReports.UI;
using System.Web.UI.WebControls;

namespace FenraTo.Web.Reports {
    public partial class ControlStatementReport : SolvoRa.Report.ReportBase {
        
        /// <summary>
        /// Running total that grows by each row's FirstExch value. Like the other ln fields below,
        /// it starts at 0 and the shown code only adds to it.
        /// </summary>
        public double lnFirstExch;
        
        public double lnSecondExch;
        
        public double lnThirdExch;
        
        public double lnFourthExch;
        
        public double lnOtherExch;
        
        public double lnFinalExch;
        
        public double lnMarginAmt;
        
        public double lnCollaterals;
        
        public double lnSpanReq;
        
        /// <summary>
        /// Returned and printed by xrTableCell38_SummaryGetResult. No handler shown here adds to
        /// it.
        /// </summary>
        public double lnOverall;
        
        public double lnLogicalStck;
        
        public double lnPoaStck;
        
        /// <summary>
        /// Holds "Y" or "N", set once in Page_Init. Every handler below tests for "Y" to choose
        /// between floored whole numbers and full decimals.
        /// </summary>
        public string lcIgnoreDecimal;

        private int rowCount;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private XRPageInfo xrPageInfo3;
        private XRLabel xrLabel1;
        private XRLabel xrLabel25;
        private XRPageInfo xrPageInfo1;
        private XRPageInfo xrPageInfo2;
        private XRLabel xrLabel14;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        internal XRLabel xrLabel132;
        internal XRLabel xrLabel23;
        internal XRLabel xrLabel38;
        internal XRLabel xrLabel39;
        internal XRLabel xrLabel55;
        internal XRLabel xrLabel30;
        internal XRLabel xrLabel12;
        internal XRLabel xrLabel9;
        internal XRLabel xrLabel68;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell93;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell38;
        private PageFooterBand PageFooter;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRLabel xrLabel6;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private XRLabel xrLabel10;
        private XRLabel xrLabel11;
        private XRLabel xrLabel13;
        private XRLabel xrLabel15;
        private XRLabel xrLabel16;
        private XRLabel xrLabel17;
        private XRLabel xrLabel18;
        private XRLabel xrLabel19;
        private XRLabel xrLabel20;
        private XRLabel xrLabel21;
        private XRLabel xrLabel22;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private GroupFooterBand GroupFooter1;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell35;
        private XRTable xrTable4;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell16;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;
        private DevExpress.XtraReports.Parameters.Parameter parameter15;
        private DevExpress.XtraReports.Parameters.Parameter parameter16;
        private DevExpress.XtraReports.Parameters.Parameter parameter17;
        private DevExpress.XtraReports.Parameters.Parameter parameter18;
        private XRPictureBox xrPictureBox1;
        private XRControlStyle xrControlStyle1;
        private XRControlStyle xrControlStyle2;
        private XRControlStyle xrControlStyle3;
        private XRControlStyle xrControlStyle4;
        private XRControlStyle xrControlStyle5;
        private XRControlStyle xrControlStyle6;
        private XRControlStyle xrControlStyle7;
        private XRControlStyle xrControlStyle8;
        private XRControlStyle xrControlStyle9;
        private XRControlStyle xrControlStyle10;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell21;
        internal XRLabel xrLabel24;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private int[] groupIndexes = new int[0];
        private bool isFirstGroup = true;
        /// <summary>
        /// Per-report user settings that drive control visibility, the ignore-decimal flag, and the
        /// firm number used to find the logo.
        /// </summary>
        private Model.modUser objUser = new Model.modUser();
        private System.ComponentModel.IContainer components = null;

        public ControlStatementReport() {
            InitializeComponent();
            // Turning RequestParameters off stops the viewer from prompting for parameter values.
            // The handler reads its parameters straight from the Parameters collection.
            this.RequestParameters = false;
            // This must come after InitializeComponent, because Page_Init sets Visible on controls
            // that only exist once the layout is built.
            this.Page_Init();
            // Data loading is deferred to this event, so parameter values set after construction
            // are read when the data is actually needed.
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.ControlStatementReport_DataSourceDemanded);
        }
        
        /// <summary>
        /// Shows or hides the run-date and run-time label/page-info pairs together, so each caption
        /// and its value stay in step.
        /// </summary>
        private void Page_Init() {			
            xrLabel25.Visible = objUser.ShowRunDate;
            xrPageInfo2.Visible = objUser.ShowRunDate;
            xrLabel14.Visible = objUser.ShowRunTime;
            xrPageInfo3.Visible = objUser.ShowRunTime;
            
            this.lcIgnoreDecimal = objUser.IgnoreDecimal ? "Y" : "N";
        }
        
        /// <summary>
        /// Sets the logo, reads the customer, order-column and order-sequence parameters, and loads
        /// the XML file named by pclcFilePath. It then filters and sorts the table's DefaultView
        /// and binds the table.
        /// </summary>
        private void ControlStatementReport_DataSourceDemanded(object sender, System.EventArgs e) {

            // The logo is only replaced when a non-blank URL comes back. Otherwise the image from
            // the designer layout stays.
            string fileName = ExtensionMethods.HelperMethods.ClientLogoUrl(objUser.FirmNumber);
            if(!string.IsNullOrWhiteSpace(fileName))
                xrPictureBox1.ImageUrl = fileName;

            string lcCus; 
            string lcOrdCol;
            string lcOrdSeq;
            string sQryStr;
            // These ToString calls run directly on Value, so these three parameters need a
            // non-null value. The file-path parameter uses ?. instead.
            lcCus = (System.String)(this.Parameters["pclcCus"].Value).ToString();
            lcOrdCol = (System.String)(this.Parameters["pclcOrdCol"].Value).ToString();
            lcOrdSeq = (System.String)(this.Parameters["pclcOrdSeq"].Value).ToString();            
            sQryStr = "";
            DataTable dt = new DataTable();
            // The path is checked against the download folder before ReadXml opens it. A name that
            // resolves outside that folder throws UnauthorizedAccessException and no data is
            // loaded.
            dt.ReadXml(ResolveDownloadFile(BLL.bllBase.getDownloadPath("", false), this.Parameters["pclcFilePath"].Value?.ToString()));           
            // The comparison trims the parameter first, so surrounding spaces still match. Any
            // other value leaves RowFilter unset, and every row is shown.
            if (lcCus.Trim() == "Accounting Entries")
            {
                // Keeps only rows whose ldsource is not 'I' and whose AEEntry is not 'D'.
                dt.DefaultView.RowFilter = "ldsource<>'I' and AEEntry<>'D'";                
            }
            else if (lcCus.Trim() == "Book 11 - Main: BILLSUMMARIES")
            {
                // Keeps only rows whose ldsource is 'B'.
                dt.DefaultView.RowFilter = "ldsource='B'";               
            }
            
            // The two parts are joined with no separator, so the sequence must carry its own
            // leading space. For example, "AcctNo" + " DESC" gives "AcctNo DESC".
            sQryStr = lcOrdCol + lcOrdSeq;
            if (sQryStr.Trim() != string.Empty)
            {
                // A blank combination leaves the view in file order.
                dt.DefaultView.Sort = sQryStr;
            }
            // Binding the table itself still applies the filter and sort, because a DataTable
            // hands its DefaultView to data binding.
            this.DataSource = dt;
        }

        /// <summary>
        /// Returns the absolute path of basePath + fileName, but only if it lies under the absolute
        /// form of basePath. An empty basePath falls back to the current directory.
        /// </summary>
        private static string ResolveDownloadFile(string basePath, string fileName)
        {
            // Adding exactly one trailing separator makes "C:\dl" and "C:\dl\" both become
            // "C:\dl\". This stops a sibling folder such as "C:\dl2" from passing the prefix test.
            string root = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // The two parts are joined by plain concatenation, so basePath needs a trailing
            // separator. "C:\dl" + "a.xml" becomes "C:\dla.xml", which fails the check. "C:\dl\" +
            // "a.xml" passes. "C:\dl\" + "..\x.xml" resolves to "C:\x.xml" and is rejected.
            string fullPath = Path.GetFullPath(basePath + fileName);
            // The prefix test ignores case, so "c:\DL\a.xml" is accepted under root "C:\dl\".
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The report file must be located in the download folder.");
            return fullPath;
        }               

        /// <summary>
        /// Adds the current row's FirstExch to lnFirstExch. With the ignore-decimal flag on,
        /// Math.Floor drops the fraction first, so 12.7 adds 12 and -3.2 adds -4, since floor
        /// rounds toward negative infinity.
        /// </summary>
        private void xrLabel132_SummaryCalculated(object sender, System.EventArgs e)
        {
			if (this.lcIgnoreDecimal == "Y")
                this.lnFirstExch = this.lnFirstExch + Convert.ToInt64(Math.Floor(Convert.ToDouble(this.GetCurrentColumnValue("FirstExch"))));
            else
                this.lnFirstExch = this.lnFirstExch + Convert.ToDouble(this.GetCurrentColumnValue("FirstExch"));
        }
        
        private void xrLabel23_SummaryCalculated(object sender, System.EventArgs e)
        {
            if (this.lcIgnoreDecimal == "Y")
                this.lnSecondExch = this.lnSecondExch + Convert.ToInt64(Math.Floor(Convert.ToDouble(this.GetCurrentColumnValue("SecondExch"))));
            else
                this.lnSecondExch = this.lnSecondExch + Convert.ToDouble(this.GetCurrentColumnValue("SecondExch"));
        }
        
        private void xrLabel38_SummaryCalculated(object sender, System.EventArgs e)
        {
            if (this.lcIgnoreDecimal == "Y")
                this.lnThirdExch = this.lnThirdExch + Convert.ToInt64(Math.Floor(Convert.ToDouble(this.GetCurrentColumnValue("ThirdExch"))));
            else
                this.lnThirdExch = this.lnThirdExch + Convert.ToDouble(this.GetCurrentColumnValue("ThirdExch"));
        }
        
        private void xrLabel39_SummaryCalculated(object sender, System.EventArgs e)
        {
			if (this.lcIgnoreDecimal == "Y")
                this.lnFourthExch = this.lnFourthExch + Convert.ToInt64(Math.Floor(Convert.ToDouble(this.GetCurrentColumnValue("FourthExch"))));
            else
                this.lnFourthExch = this.lnFourthExch + Convert.ToDouble(this.GetCurrentColumnValue("FourthExch"));
        }
        
        /// <summary>
        /// Combines three columns into one running total: BondExch, CSExch and SpecExch.
        /// </summary>
        private void xrLabel55_SummaryCalculated(object sender, System.EventArgs e)
        {
			if (this.lcIgnoreDecimal == "Y")
            {
                // Each column is floored on its own before the values are summed. So 1.6, 1.6 and
                // 1.6 add 3, whereas flooring the sum (4.8) would give 4.
                double ln1 = Convert.ToInt64(Math.Floor(Convert.ToDouble(this.GetCurrentColumnValue("BondExch"))));
                double ln2 = Convert.ToInt64(Math.Floor(Convert.ToDouble(this.GetCurrentColumnValue("CSExch"))));
                double ln3 = Convert.ToInt64(Math.Floor(Convert.ToDouble(this.GetCurrentColumnValue("SpecExch"))));
                this.lnOtherExch = this.lnOtherExch + ln1 + ln2 + ln3;
            }
            else
            {
                double ln1 = Convert.ToDouble(this.GetCurrentColumnValue("BondExch"));
                double ln2 = Convert.ToDouble(this.GetCurrentColumnValue("CSExch"));
                double ln3 = Convert.ToDouble(this.GetCurrentColumnValue("SpecExch"));
                this.lnOtherExch = this.lnOtherExch + ln1 + ln2 + ln3;
            }
           
        }
        
        /// <summary>
        /// Returns lnFinalExch as the summary result and also writes the formatted total into
        /// xrTableCell51. Setting Handled keeps the report from using its own computed value.
        /// </summary>
        private void xrTableCell93_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            e.Result = this.lnFinalExch;

            // The format has three sections: positive, negative and zero. With decimals on, 1234.5
            // shows "$1,234.50" and -1234.5 shows "($1,234.50) ". Zero shows as a single space.
            // With the flag on, the patterns drop ".00", and 1234 shows "$1,234".
            if (this.lcIgnoreDecimal == "Y")
                xrTableCell51.Text = string.Format("{0:$#,##0;($#,##0) ; }", this.lnFinalExch);
            else
                xrTableCell51.Text = string.Format("{0:$#,##0.00;($#,##0.00) ; }", this.lnFinalExch);

            e.Handled = true;
        }
        
        /// <summary>
        /// Adds each row's FinalExch into lnFinalExch, the total that
        /// xrTableCell93_SummaryGetResult reports.
        /// </summary>
        private void xrLabel30_SummaryCalculated(object sender, System.EventArgs e)
        {
			if (this.lcIgnoreDecimal == "Y")
                this.lnFinalExch = this.lnFinalExch + Convert.ToInt64(Math.Floor(Convert.ToDouble(this.GetCurrentColumnValue("FinalExch"))));
            else
                this.lnFinalExch = this.lnFinalExch + Convert.ToDouble(this.GetCurrentColumnValue("FinalExch"));
        }
        
        /// <summary>
        /// Same pattern for the margin total. It returns lnMarginAmt and writes its formatted text
        /// into xrTableCell41.
        /// </summary>
        private void xrTableCell15_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            e.Result = this.lnMarginAmt;

            if (this.lcIgnoreDecimal == "Y")
                xrTableCell41.Text = string.Format("{0:$#,##0;($#,##0) ; }", this.lnMarginAmt);
            else
                xrTableCell41.Text = string.Format("{0:$#,##0.00;($#,##0.00) ; }", this.lnMarginAmt);

            e.Handled = true;
        }
        
        private void xrLabel12_SummaryCalculated(object sender, System.EventArgs e)
        {
			if (this.lcIgnoreDecimal == "Y")
                this.lnMarginAmt = this.lnMarginAmt + Convert.ToInt64(Math.Floor(Convert.ToDouble(this.GetCurrentColumnValue("MarginAmt"))));
            else
                this.lnMarginAmt = this.lnMarginAmt + Convert.ToDouble(this.GetCurrentColumnValue("MarginAmt"));
        }
        
        /// <summary>
        /// Returns lnCollaterals and puts its formatted text in xrTableCell52, using the same
        /// three-section currency formats.
        /// </summary>
        private void xrTableCell20_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            e.Result = this.lnCollaterals;

            if (this.lcIgnoreDecimal == "Y")
                xrTableCell52.Text = string.Format("{0:$#,##0;($#,##0) ; }", this.lnCollaterals);
            else

                xrTableCell52.Text = string.Format("{0:$#,##0.00;($#,##0.00) ; }", this.lnCollaterals);

            e.Handled = true;
        }
        
        /// <summary>
        /// Adds each row's Collaterals value, floored when the flag is "Y", into the total reported
        /// by xrTableCell20_SummaryGetResult.
        /// </summary>
        private void xrLabel9_SummaryCalculated(object sender, System.EventArgs e)
        {
			if (this.lcIgnoreDecimal == "Y")
                this.lnCollaterals = this.lnCollaterals + Convert.ToInt64(Math.Floor(Convert.ToDouble(this.GetCurrentColumnValue("Collaterals"))));
            else
                this.lnCollaterals = this.lnCollaterals + Convert.ToDouble(this.GetCurrentColumnValue("Collaterals"));
        }
        
        /// <summary>
        /// Returns lnSpanReq and writes its formatted text into xrTableCell55.
        /// </summary>
        private void xrTableCell24_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            e.Result = this.lnSpanReq;
            if (this.lcIgnoreDecimal == "Y")
                xrTableCell55.Text = string.Format("{0:$#,##0;($#,##0) ; }", this.lnSpanReq);
            else
                xrTableCell55.Text = string.Format("{0:$#,##0.00;($#,##0.00) ; }", this.lnSpanReq);

            e.Handled = true;
        }
        
        /// <summary>
        /// Adds each row's SpanReq value into lnSpanReq. When the flag is "Y", only whole units are
        /// added, so the printed total matches the no-decimals format.
        /// </summary>
        private void xrLabel68_SummaryCalculated(object sender, System.EventArgs e)
        {
			if (this.lcIgnoreDecimal == "Y")
                this.lnSpanReq = this.lnSpanReq + Convert.ToInt64(Math.Floor(Convert.ToDouble(this.GetCurrentColumnValue("SpanReq"))));
            else
                this.lnSpanReq = this.lnSpanReq + Convert.ToDouble(this.GetCurrentColumnValue("SpanReq"));

        }
        
        /// <summary>
        /// Returns lnOverall and writes it, formatted, into xrTableCell35. As with the other result
        /// handlers, Handled makes the field's value the one shown.
        /// </summary>
        private void xrTableCell38_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            e.Result = this.lnOverall;
            if (this.lcIgnoreDecimal == "Y")
                xrTableCell35.Text = string.Format("{0:$#,##0;($#,##0) ; }", this.lnOverall);
            else
                xrTableCell35.Text = string.Format("{0:$#,##0.00;($#,##0.00) ; }", this.lnOverall);

            e.Handled = true;
        }
    }
}
