/*
 * Builds a DevExpress report of arbitrage cash and derivative positions from an XML file that sits
 * in the download folder. The constructor sets the run date and time labels from the current user
 * and subscribes to DataSourceDemanded. When the report demands data, the handler reads the XML
 * into a DataSet, where table 0 is a client list and table 1 is the position rows. Both tables are
 * turned into typed lists by bllCashSegmentCumulative, and in "Client" mode the rows get client
 * names, branch codes, grouping and bindings before the list becomes the DataSource.
 * Detail_BeforePrint counts detail rows so it can force a page break after a fixed number of rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using Model;
using System.Data;
using System.IO;
using System.Linq;
using BLL;

namespace FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition
{
    public partial class ArbitrageCashDerivesSeg : SolvoRa.Report.ReportBase
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.Parameters.Parameter Parameter1;
        private DevExpress.XtraReports.Parameters.Parameter Parameter2;
        private DevExpress.XtraReports.Parameters.Parameter Parameter3;
        private DevExpress.XtraReports.Parameters.Parameter Parameter4;
        private DevExpress.XtraReports.Parameters.Parameter Parameter5;
        /// <summary>
        /// Its value is a comma-separated string, and only the first item is read: the exact text
        /// "Client" turns on client grouping and binding.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter CustomeParameter;
        private DevExpress.XtraReports.Parameters.Parameter Parameter6;
        private DevExpress.XtraReports.Parameters.Parameter Parameter7;
        private DevExpress.XtraReports.Parameters.Parameter Parameter8;
        public DevExpress.XtraReports.Parameters.Parameter CompanyAdd1;
        public DevExpress.XtraReports.Parameters.Parameter CompanyAdd2;
        /// <summary>
        /// Its value is a comma-separated string, and only the first item is used, as the file's
        /// base name without the ".xml" extension.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter lcFileName;
        public DevExpress.XtraReports.Parameters.Parameter pcCompanyName;
        public DevExpress.XtraReports.Parameters.Parameter lcFinancialYear;
        private DevExpress.XtraReports.UI.XRControlStyle Title;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLine Line1;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        internal DevExpress.XtraReports.UI.XRLabel lblDate;
        internal DevExpress.XtraReports.UI.XRPageInfo lblEqSalHeader;
        internal DevExpress.XtraReports.UI.XRLabel lblTime;
        internal DevExpress.XtraReports.UI.XRPageInfo lblEqSalDataHeader;
        private DevExpress.XtraReports.UI.XRLine Line2;
        private DevExpress.XtraReports.UI.XRLabel Label1;
        private DevExpress.XtraReports.UI.XRLabel Label2;
        private DevExpress.XtraReports.UI.XRLabel Label3;
        private DevExpress.XtraReports.UI.XRPanel Panel1;
        internal DevExpress.XtraReports.UI.XRLabel Label4;
        private DevExpress.XtraReports.UI.XRLabel Label5;
        internal DevExpress.XtraReports.UI.XRLabel Label6;
        internal DevExpress.XtraReports.UI.XRLabel Label7;
        internal DevExpress.XtraReports.UI.XRLabel Label8;
        internal DevExpress.XtraReports.UI.XRLabel Label9;
        internal DevExpress.XtraReports.UI.XRPageInfo PageInfo1;
        private DevExpress.XtraReports.UI.XRLine Line3;
        private DevExpress.XtraReports.UI.XRLine Line4;
        internal DevExpress.XtraReports.UI.XRLabel Label10;
        internal DevExpress.XtraReports.UI.XRLabel Label11;
        internal DevExpress.XtraReports.UI.XRLabel Label12;
        internal DevExpress.XtraReports.UI.XRLabel Label13;
        internal DevExpress.XtraReports.UI.XRLabel Label14;
        internal DevExpress.XtraReports.UI.XRLabel Label15;
        internal DevExpress.XtraReports.UI.XRLabel Label16;
        internal DevExpress.XtraReports.UI.XRLabel Label17;
        internal DevExpress.XtraReports.UI.XRLabel Label18;
        internal DevExpress.XtraReports.UI.XRLabel Label19;
        internal DevExpress.XtraReports.UI.XRLabel Label20;
        internal DevExpress.XtraReports.UI.XRLabel Label21;
        internal DevExpress.XtraReports.UI.XRLabel Label22;
        private DevExpress.XtraReports.UI.XRTable Table1;
        private DevExpress.XtraReports.UI.XRTableRow TableRow1;
        private DevExpress.XtraReports.UI.XRTableCell TableCell1;
        private DevExpress.XtraReports.UI.XRLabel labelClientName;
        internal DevExpress.XtraReports.UI.XRLabel Label93;
        internal DevExpress.XtraReports.UI.XRLabel Label59;
        internal DevExpress.XtraReports.UI.XRLabel Label23;
        internal DevExpress.XtraReports.UI.XRLabel Label24;
        internal DevExpress.XtraReports.UI.XRLabel Label25;
        internal DevExpress.XtraReports.UI.XRLabel Label26;
        internal DevExpress.XtraReports.UI.XRLabel Label27;
        internal DevExpress.XtraReports.UI.XRLabel Label28;
        internal DevExpress.XtraReports.UI.XRLabel Label29;
        internal DevExpress.XtraReports.UI.XRLabel Label30;
        internal DevExpress.XtraReports.UI.XRLabel Label31;
        internal DevExpress.XtraReports.UI.XRLabel Label32;
        internal DevExpress.XtraReports.UI.XRLabel Label33;
        internal DevExpress.XtraReports.UI.XRLabel Label34;
        internal DevExpress.XtraReports.UI.XRLabel Label35;
        internal DevExpress.XtraReports.UI.XRLabel Label36;
        internal DevExpress.XtraReports.UI.XRLabel Label37;
        internal DevExpress.XtraReports.UI.XRLabel Label38;
        internal DevExpress.XtraReports.UI.XRLabel Label39;
        internal DevExpress.XtraReports.UI.XRLabel Label40;
        internal DevExpress.XtraReports.UI.XRLabel Label41;
        internal DevExpress.XtraReports.UI.XRLabel Label42;
        internal DevExpress.XtraReports.UI.XRLabel Label43;
        internal DevExpress.XtraReports.UI.XRLabel Label44;
        internal DevExpress.XtraReports.UI.XRLabel Label45;
        internal DevExpress.XtraReports.UI.XRLabel Label46;
        internal DevExpress.XtraReports.UI.XRLabel Label47;
        internal DevExpress.XtraReports.UI.XRLabel Label48;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        internal DevExpress.XtraReports.UI.XRLabel Label153;
        private DevExpress.XtraReports.UI.XRLabel labelClientID;
        internal DevExpress.XtraReports.UI.XRLabel labelBranchCode;
        internal DevExpress.XtraReports.UI.XRLabel Label49;
        internal DevExpress.XtraReports.UI.XRLabel Label50;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle4;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle5;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle6;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle7;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle8;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle9;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle10;
        private string exSymbol = string.Empty;
        /// <summary>
        /// Counts detail rows printed since the last forced break and is kept across BeforePrint
        /// calls for the life of this report instance. It is reset only when it reaches 56.
        /// </summary>
        int breakIndex = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because it creates the labels that _ShowRunDateTime
        /// changes. CurrentUser must be set before that call, because _ShowRunDateTime reads its
        /// flags.
        /// </summary>
        public ArbitrageCashDerivesSeg()
        {
            InitializeComponent();

            CurrentUser = FenraTo.Web.AppUser.GetUserObj();

            this.DataSourceDemanded += new EventHandler<EventArgs>(Report_DataSourceDemanded);
            _ShowRunDateTime();
        }



        #region Report_DataSourceDemanded
        /// <summary>
        /// The date label and its header are shown or hidden together by ShowRunDate, and the time
        /// pair by ShowRunTime.
        /// </summary>
        private void _ShowRunDateTime()
        {

            lblDate.Visible = lblEqSalHeader.Visible = CurrentUser.ShowRunDate;
            lblTime.Visible = lblEqSalDataHeader.Visible = CurrentUser.ShowRunTime;

        }
        void Report_DataSourceDemanded(object sender, EventArgs e)
        {
            // The logo image is replaced only when the returned URL is not blank; otherwise the
            // picture box keeps its designer setting.
            string url = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(url))
                xrPictureBox1.ImageUrl = url;

            DataSet ds = new DataSet();


            // Splitting on commas allows several values to be passed in one parameter, but only
            // element 0 of each array is used below; an empty value still gives one empty element.
            string[] filenames = this.lcFileName.Value.ToString().Split(',');
            string[] variables = this.CustomeParameter.Value.ToString().Split(',');


            string DownloadFolder = BLL.bllBase.getDownloadPath(string.Empty, false);
            // For example, a first file name of "report1" gives DownloadFolder\report1.xml.
            string T3fileName = DownloadFolder + "\\" + Convert.ToString(filenames.GetValue(0)) + ".xml";

            // GetFullPath resolves ".." segments, so a name such as "..\x" produces a full path
            // outside the folder and fails the prefix check. The trailing separator stops a
            // sibling folder whose name merely begins with the same text from matching.
            string baseFolder = Path.GetFullPath(DownloadFolder + "\\");
            string fullFileName = Path.GetFullPath(T3fileName);
            if (!fullFileName.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The requested file is not in the download folder.");

            // The schema is inferred from the XML, so column names and types come from the file
            // itself.
            XmlReadMode reads = ds.ReadXml(fullFileName);

            DataTable dtClientList = new DataTable();
            // The file must hold at least two tables; indexing a missing table throws before any
            // rows are built.
            dtClientList = ds.Tables[0];
            List<getClientlisttable> lstgetClientlisttable = new bllCashSegmentCumulative(CurrentUser).FillAccounts(dtClientList);

            DataTable dt = new DataTable();
            dt = ds.Tables[1];
            // This list becomes the report rows; the client list above is used only to look up
            // names in client mode.
            List<getArbitrageCashDerivative> lstgetArbitrageCashDerivative = new bllCashSegmentCumulative(CurrentUser).FillArbiCashDerSegment(dt);

            // The comparison is exact and case-sensitive, so "client" does not turn on this mode.
            if (variables.GetValue(0).ToString() == "Client")
            {
                foreach (var item in lstgetArbitrageCashDerivative)
                {
                    // Each position row scans the client list for the first entry whose CID equals
                    // its CCLIENTID. A row with no match keeps the name and branch it already had
                    // from the file.
                    getClientlisttable getClientlisttable = lstgetClientlisttable.Where(a => a.CID == item.CCLIENTID).FirstOrDefault();
                    if(getClientlisttable != null)
                    {
                        item.CCLIENTNAME = getClientlisttable.FIBSACCT;
                        item.CBRANCHCODE = getClientlisttable.BRCODE;
                    }
                }

            }
            // The same "Client" test sets up the layout: field-name and caption pairs go into
            // Parameter5 to Parameter8, and the client fields are bound to labels.
            if (variables.GetValue(0).ToString() == "Client") {
                
                Parameters["Parameter6"].Value = "CCLIENTID";
                Parameters["Parameter5"].Value = "Client Code";
                Parameters["Parameter7"].Value = "CCLIENTNAME";
                Parameters["Parameter8"].Value = "Client Name";
                dt.Columns["CCLIENTNAME"].ColumnName = "bfClientName";
                dt.Columns["CCLIENTID"].ColumnName = "bfClientCode";
                // Groups rows under GroupHeader2 by client name rather than by code, with the
                // GroupField's default ascending order.
                GroupField myGroupField = new GroupField("CCLIENTNAME");
                GroupHeader2.GroupFields.Add(myGroupField);
                // These bindings are added only in client mode, so in any other mode these labels
                // show only the text set in the designer.
                Label93.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "CCLIENTNAME") });//binding Client Name
                Label59.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "CCLIENTID") });//binding Client Code
                Label153.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "CCLIENTNAME") });//labelClientName
                labelBranchCode.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "CBRANCHCODE") });//labelBranchCode
                // Fixed captions for the column headers.
                labelClientID.Text = "Client Code";
                labelClientName.Text = "Client Name";
            }

            
            

            // In non-client mode the list is passed on as filled from the file, with no name
            // lookup and no extra grouping.
            DataSource = lstgetArbitrageCashDerivative;
        }
        #endregion

        private void GroupHeader_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Example: rows 1 to 55 leave the counter below 56 and get no forced break. Row 56 sets
        /// BeforeBand, so it starts a new page, and the counter goes back to 0. Row 57 counts as 1,
        /// and row 112 forces the next break, so each later forced page holds 56 rows. The else
        /// branch is needed because PageBreak is a property of the one shared Detail band; without
        /// resetting it to None, every row after the 56th would start a new page.
        /// </summary>
        private void Detail_BeforePrint(object sender, CancelEventArgs e)
        {
            breakIndex++;
            if (breakIndex == 56)
            {
                Detail.PageBreak = PageBreak.BeforeBand;
                breakIndex = 0;
            }
            else
            {
                Detail.PageBreak = PageBreak.None;
            }
        }

        /// <summary>
        /// Disposes the designer-created components container before the base report is disposed.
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
