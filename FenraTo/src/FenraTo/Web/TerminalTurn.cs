/*
 * Defines a report that, when its data is demanded, reads a table from an XML file in the download
 * folder, adjusts header labels and heights from the table's columns and two filter parameters,
 * and binds the table as its data source. The constructor wires the print and data events and
 * loads the current user. That user decides whether run date and time show and which firm logo is
 * used. The report's BeforePrint and AfterPrint handlers share one counter that switches the
 * Detail band's page break on and off. DownloadFilePath resolves the file name and refuses any
 * path that resolves outside the download folder.
 */
#pragma warning disable
namespace FenraTo.Web
{
    using System;
    using System.ComponentModel;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraReports.Parameters;
    using System.Data;
    using System.IO;

    public partial class TerminalTurn : SolvoRa.Report.ReportBase
    {
        #region Controls
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        internal DevExpress.XtraReports.UI.XRLabel lblRunDt;
        internal DevExpress.XtraReports.UI.XRPageInfo lblRunDt_ctrl;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        internal DevExpress.XtraReports.UI.XRLabel lblRunTm;
        internal DevExpress.XtraReports.UI.XRPageInfo lblRunTm_ctrl;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel4;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel5;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel6;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel7;
        internal DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel30;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel9;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel11;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel12;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel13;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel14;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel15;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel17;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel18;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel19;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel20;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel10;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel22;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel23;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel24;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel25;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel26;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel27;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel28;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel31;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel32;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel33;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel34;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel35;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel36;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel37;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel38;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.Parameters.Parameter Parameter1;
        private DevExpress.XtraReports.Parameters.Parameter Parameter2;
        private DevExpress.XtraReports.Parameters.Parameter Parameter3;
        private DevExpress.XtraReports.Parameters.Parameter Parameter4;
        private DevExpress.XtraReports.Parameters.Parameter Parameter5;
        private DevExpress.XtraReports.Parameters.Parameter Parameter6;
        private DevExpress.XtraReports.Parameters.Parameter Parameter7;
        private DevExpress.XtraReports.Parameters.Parameter FilterString;
        private DevExpress.XtraReports.Parameters.Parameter FilterString2;
        private DevExpress.XtraReports.Parameters.Parameter Parameter8;
        private DevExpress.XtraReports.Parameters.Parameter Parameter9;
        private DevExpress.XtraReports.Parameters.Parameter Parameter10;
        private DevExpress.XtraReports.Parameters.Parameter Parameter11;
        private DevExpress.XtraReports.Parameters.Parameter Parameter12;
        private DevExpress.XtraReports.Parameters.Parameter Parameter13;
        private DevExpress.XtraReports.Parameters.Parameter Parameter14;
        private DevExpress.XtraReports.Parameters.Parameter Parameter15;
        private DevExpress.XtraReports.Parameters.Parameter MergeFields;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        internal DevExpress.XtraReports.UI.XRLabel xrLabelHeadDept_Num;
        internal DevExpress.XtraReports.UI.XRLabel xrLabelHeadDeptName;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel16;
        internal DevExpress.XtraReports.UI.XRLabel lblOfoDate;
        public DevExpress.XtraReports.UI.XRLabel xrLabel21;
        internal DevExpress.XtraReports.UI.XRLabel lblOfhDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel40;
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        private DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        private DevExpress.XtraReports.UI.XRLabel xrLabel47;
        private DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        private DevExpress.XtraReports.UI.XRLabel xrLabel50;
        private DevExpress.XtraReports.UI.XRLabel xrLabel51;
        private DevExpress.XtraReports.UI.XRLabel xrLabel52;
        private DevExpress.XtraReports.UI.XRLabel xrLabel53;
        private DevExpress.XtraReports.UI.XRLabel xrLabel54;
        private DevExpress.XtraReports.UI.XRLabel xrLabel55;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle4;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle5;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle6;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle7;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle8;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle9;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle10;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle11;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle12;
        #endregion

        #region Fields
        System.IO.MemoryStream mstPictureSource = null;

        string strSearchByPunchKey = "";
        /// <summary>
        /// Counter shared by the BeforePrint and AfterPrint handlers; each handler adds one and
        /// resets it to 0 when it reaches 35, so it counts both events together.
        /// </summary>
        int intCallNextTimes = 0;

        private System.ComponentModel.IContainer components = null;
        #endregion
        public TerminalTurn()
        {
            //
            // Required for designer support
            //
            InitializeComponent();

            // Handlers are attached after InitializeComponent, once the Detail band and the labels
            // they change exist.
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.RadarReport_BeforePrint);
            this.AfterPrint += new EventHandler(this.RadarReport_AfterPrint);
            this.DataSourceDemanded += new EventHandler<EventArgs>(TerminalTurn_DataSourceDemanded);

            // CurrentUser must be set before DataInit, which reads its display flags, and before
            // data is demanded, which reads its FirmNumber.
            CurrentUser = FenraTo.Web.AppUser.GetUserObj();

            DataInit();
        }

        private void DataInit()
        {
            // The chained assignment gives the caption label and its page-info control the same
            // visibility, so both show or hide together.
            lblRunDt.Visible = lblRunDt_ctrl.Visible = CurrentUser.ShowRunDate;
            lblRunTm.Visible = lblRunTm_ctrl.Visible = CurrentUser.ShowRunTime;
        }

        /// <summary>
        /// Adds one to the shared counter, then loops as many times as the counter's new value. If
        /// the value is 35, the first pass sets BeforeBandExceptFirstEntry and resets the counter
        /// to 0, which ends the loop. For example, 34 becomes 35, so the break is set once. Any
        /// other value, such as 3, sets None on each of the three passes.
        /// </summary>
        private void RadarReport_AfterPrint(object sender, EventArgs e)
        {
            intCallNextTimes++;
            for (int AA = 0; AA <= intCallNextTimes - 1; AA++)
            {
                if (intCallNextTimes == 35)
                {
                    this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
                    intCallNextTimes = 0;
                }
                else
                {
                    this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
                }
            }
        }

        /// <summary>
        /// Adds one to the same counter that AfterPrint uses. When it hits 35, Detail gets a
        /// BeforeBand page break and the count restarts at 0; otherwise the break is cleared.
        /// </summary>
        private void RadarReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            intCallNextTimes++;
            if (intCallNextTimes == 35)
            {
                this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
                intCallNextTimes = 0;
            }
            else
            {
                this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
            }
        }

        /// <summary>
        /// Runs when the report needs data. It sets the logo, loads the XML table, sizes the header
        /// labels, and only then assigns the table as DataSource.
        /// </summary>
        private void TerminalTurn_DataSourceDemanded(object sender, EventArgs e)
        {
            // The logo URL is applied only when it is non-blank; otherwise the picture box keeps
            // whatever image it already has.
            string strLogoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(strLogoUrl))
            {
                this.xrPictureBox1.ImageUrl = strLogoUrl;
            }

            DataTable newTbl = new DataTable();

            // MergeFields is read as text and split on commas, and only the first piece names the
            // file. For example, "list.xml,x" gives "list.xml". A null value becomes "", which
            // leaves the path equal to the download folder itself.
            newTbl.ReadXml(DownloadFilePath(BLL.bllBase.getDownloadPath("", false), Convert.ToString(Convert.ToString(this.MergeFields.Value).Split(',').GetValue(0))));
            // Renames the loaded table, replacing any name read from the XML.
            newTbl.TableName = ("Report_dsList");

            // Resets the header to its base height on every data load, so a taller height from an
            // earlier load does not carry over when the filters are now empty.
            GroupHeader2.HeightF = 51.9167F;

            // Scans columns by index up to, but not including, the last one. A column named
            // exactly "Department" narrows two labels to 63 and shows the two department header
            // labels.
            for (int i = 0; i < newTbl.Columns.Count - 1; i++)
            {
                if (newTbl.Columns[i].ColumnName == "Department")
                {
                    xrLabel10.WidthF = 63;
                    xrLabel30.WidthF = 63;

                    xrLabelHeadDept_Num.Visible = true;
                    xrLabelHeadDeptName.Visible = true;
                }
            }

            // Both filter parameters must be non-empty (a null value converts to ""). Only then
            // are the two date-range label pairs shown and the header grown to fit them.
            if (Convert.ToString(this.FilterString.Value) != string.Empty &&
                Convert.ToString(this.FilterString2.Value) != string.Empty)
            {
                xrLabel21.Visible = true;
                lblOfoDate.Visible = true;
                xrLabel16.Visible = true;
                lblOfhDate.Visible = true;
                GroupHeader2.HeightF = 75.8751F;
            }

            // Assigned last, so the layout changes above are in place before the table is bound.
            this.DataSource = newTbl;
        }

        private void xrLabel_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Joins strBase and strName by plain concatenation, so strBase must end with a separator.
        /// For example, "C:\dl\" plus "r.xml" gives "C:\dl\r.xml", which is accepted. "C:\dl\" plus
        /// "..\r.xml" resolves to "C:\r.xml" and throws.
        /// </summary>
        private static string DownloadFilePath(string strBase, string strName)
        {
            // An empty or null base falls back to the current directory, and the name then
            // resolves relative to it.
            string strRoot = Path.GetFullPath(string.IsNullOrEmpty(strBase) ? "." + Path.DirectorySeparatorChar : strBase);
            string strFull = Path.GetFullPath(strBase + strName);
            // The prefix test ignores case and runs on fully resolved paths, so ".." segments are
            // removed before the comparison.
            if (!strFull.StartsWith(strRoot, StringComparison.OrdinalIgnoreCase))
            {
                throw new UnauthorizedAccessException("The report file is outside the download folder.");
            }
            return strFull;
        }

        /// <summary>
        /// Disposes the designer's component container when one exists and disposal is explicit,
        /// then lets the base report release its own resources.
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
#pragma warning restore
