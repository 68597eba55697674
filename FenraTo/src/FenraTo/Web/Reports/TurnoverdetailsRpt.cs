/*
 * Builds a DevExpress turnover report whose rows come from an XML file that is read only when the
 * report asks for its data source. The constructor builds the controls, turns off the parameter
 * prompt, hooks the data-source handler and sets the run date and time visibility from the current
 * user's settings. On demand, the handler fills the company header and reads the "isOrganization"
 * parameter, which picks both the XML path and the table layout. The business layer then turns the
 * filled DataTable into a list, and that list is bound as the report's data source. A print
 * handler sets the title labels from the text of the TurnoverGrouping label.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraReports.UI;
using ExtensionMethods;
using Model;
using BLL;
#endregion

namespace FenraTo.Web.Reports
{

    public partial class TurnoverdetailsRpt : SolvoRa.Report.ReportBase
    {
        #region Variables

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel companyAddress;
        private DevExpress.XtraReports.UI.XRLabel companyName;
        internal DevExpress.XtraReports.UI.XRPictureBox Turnoverdetailslogo;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRLabel Turnoverdetails;
        private DevExpress.XtraReports.UI.XRLabel xrLabel64;
        private DevExpress.XtraReports.UI.XRLabel xrLabel86;
        private DevExpress.XtraReports.UI.XRLabel xrLabel85;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell turnDays;
        private DevExpress.XtraReports.UI.XRTableCell turnHours;
        private DevExpress.XtraReports.UI.XRTableCell turnAmount;
        private DevExpress.XtraReports.UI.XRTableCell repAmount;
        private DevExpress.XtraReports.UI.XRTableCell turnSalary;
        private DevExpress.XtraReports.UI.XRTableCell turnProAmt;
        private DevExpress.XtraReports.UI.XRTableCell turnSerChAmt;
        private System.Windows.Forms.BindingSource _bindingSourceTurnService;
        private DevExpress.XtraReports.Parameters.Parameter xmlPath;
        private DevExpress.XtraReports.Parameters.Parameter parameterIsOrganization;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRLabel TurnoverGrouping;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel68;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel72;
        private DevExpress.XtraReports.UI.XRLabel xrLabel74;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2_total;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6_total;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7_total;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8_total;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel84;
        private DevExpress.XtraReports.UI.XRLabel xrLabel69;
        private DevExpress.XtraReports.UI.XRLabel xrLabel88;
        private DevExpress.XtraReports.UI.XRLabel xrLabel66;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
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
        private XRTableCell xrTableCell6;
        private XRLine xrLine1;
        private GroupHeaderBand GroupHeader4;
        private XRLabel xrLabel65;
        private XRLabel turnoverPayDesc;
        private XRLabel xrLabel75;
        private XRLabel xrLabel77;
        private XRLabel xrLabel17;
        private XRLabel xrLabel19;
        private XRLabel xrLabel20;
        private XRLabel xrLabel21;
        private XRLabel xrLabel22;
        private XRLabel xrLabel23;
        private XRLabel xrLabel24;
        private XRLabel xrLabel25;
        private XRTable xrTable3;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell21_total;
        private XRTableCell xrTableCell22_total;
        private XRTableCell xrTableCell25_total;
        private XRTableCell xrTableCell26_total;
        private XRTableCell xrTableCell27_total;
        private XRTableCell xrTableCell28_total;
        private XRTableCell xrTableCell29_total;
        private XRTableCell xrTableCell30_total;
        private XRTableCell xrTableCell31;
        private XRTable xrTable5;
        private XRTableRow xrTableRow7_total;
        private XRTableCell xrTableCell32_total;
        private XRTableCell xrTableCell33_total;
        private XRTableCell xrTableCell34_total;
        private XRTableCell xrTableCell35_total;
        private XRTableCell xrTableCell36_total;
        private XRTableCell xrTableCell37_total;
        private XRTableCell xrTableCell38_total;
        private XRTableCell xrTableCell39_total;
        private XRTableCell xrTableCell40_total;
        /// <summary>
        /// This table persists across calls. ReadXml adds rows to whatever it already holds, so it
        /// is reset before each read on a second DataSourceDemanded on the same instance.
        /// </summary>
        DataTable _table = new DataTable();
        /// <summary>
        /// Holds the grouping mode read from the "isOrganization" parameter; the code compares it
        /// against "WAGE CATEGORY", "CONTRACT" and "NORMAL" using ordinal, case-sensitive
        /// comparisons.
        /// </summary>
        string isOrganization = string.Empty;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        public TurnoverdetailsRpt()
        {
            InitializeComponent();
            // With prompting off, the viewer never asks for parameters, so the caller must set
            // "isOrganization" and "xmlPath" before the data source is demanded.
            RequestParameters = false;
            DataSourceDemanded += TurnoverdetailsRptV2_DataSourceDemanded;
            // Must run after InitializeComponent, because it sets properties on labels and
            // page-info controls that InitializeComponent creates.
            SetCommonStuffs();
        }
        #region Functions

        /// <summary>
        /// Runs once, from the constructor. If the user's flags change later, an already built
        /// report does not pick up the change.
        /// </summary>
        private void SetCommonStuffs()
        {
            if (CurrentUser.ShowRunDate)
                xrLabel5.Visible = xrPageInfo3.Visible = true;
            else
                xrLabel5.Visible = xrPageInfo3.Visible = false;

            if (CurrentUser.ShowRunTime)
                xrLabel18.Visible = xrPageInfo1.Visible = true;
            else
                xrLabel18.Visible = xrPageInfo1.Visible = false;
        }

        private void TurnoverdetailsRptV2_DataSourceDemanded(object sender, EventArgs e)
        {
            //set report header
            companyName.Text = CurrentUser.CompanyName;

            // Joins the two address parts with a comma. If the second part is empty, the text ends
            // in a trailing comma.
            companyAddress.Text = CurrentUser.CompanyAddress1 + "," + CurrentUser.CompanyAddress2;

            #region Set FirmLogo

            string logourl = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // A blank URL leaves ImageUrl as it was, so the designer image or an earlier logo
            // stays in place.
            if (!string.IsNullOrWhiteSpace(logourl))
                Turnoverdetailslogo.ImageUrl = logourl;
            #endregion

            isOrganization = Parameters["isOrganization"].Value.ToString();

            // Reset also drops the columns and schema, so the "location" column check below only
            // sees columns from the file just read.
            _table.Reset();
            // In "WAGE CATEGORY" mode the parameter is a full file path. In every other mode it is
            // a folder prefix appended to the download path with no separator added. For example,
            // a prefix "abc/" reads downloadPath + "abc/Turnovers.xml", and a null prefix reads
            // downloadPath + "Turnovers.xml".
            if (isOrganization.Equals("WAGE CATEGORY"))
            {
                _table.ReadXml(System.Convert.ToString(Parameters["xmlPath"].Value));
            }
            else
            {
                _table.ReadXml(BLL.bllBase.getDownloadPath() + Parameters["xmlPath"].Value?.ToString() + @"Turnovers.xml");
            }

            BLL.bllTurnoverdetails bllTurnoverdetail = new BLL.bllTurnoverdetails(this.CurrentUser);
            // The report binds to this list, not to _table. The table only feeds the conversion,
            // so layout decisions below still look at the table's columns.
            List<ModTurnoverGridDeSC> _modTurnGridDe = bllTurnoverdetail.FillTurnSc(_table);
            // These labels are only ever switched on here. In "NORMAL" mode their visibility stays
            // as it already was, including across repeated calls on the same instance.
            if (isOrganization != "NORMAL")
            {
                xrLabel84.Visible = xrLabel69.Visible = true;
            }

            // When the file has a location column, the report becomes location-wise by retitling
            // the header and the first column label. This applies in every mode, including
            // contract.
            if (_table.Columns.Contains("location"))
            {
                this.Turnoverdetails.Text = "Location wise Turnover Details";
                xrLabel86.Text = "Location";
            }

            // Contract mode swaps the layouts: it shows the contract header and its two tables and
            // hides the standard group header and its two tables. Other modes leave the visibility
            // untouched, so a second call in another mode does not undo this switch.
            if (isOrganization.Equals("CONTRACT"))
            {
                xrTable5.Visible = GroupHeader4.Visible = xrTable3.Visible = true;
                xrTable2.Visible = GroupHeader2.Visible = xrTable6.Visible = false;
            }

            DataSource = _modTurnGridDe;
        }

        /// <summary>
        /// Sets the two title labels from whatever text TurnoverGrouping holds when printing
        /// starts. For example, "CONTRACT" with financial year Y gives "Contract No: Y" and
        /// "Contract Turnover Report". Any text other than the three known modes leaves both labels
        /// unchanged.
        /// </summary>
        private void TurnoverdetailsRptV2_BeforePrint(object sender, CancelEventArgs e)
        {
            if (TurnoverGrouping.Text.Equals("CONTRACT"))
            {
                xrLabel1.Text = "Contract No: " + CurrentUser.FinancialYear;
                xrLabel2.Text = "Contract Turnover Report";
            }
            else if (TurnoverGrouping.Text.Equals("WAGE CATEGORY"))
            {
                xrLabel1.Text = "Wage Details " + CurrentUser.FinancialYear;
                xrLabel2.Text = "Wage Category Wise Turnover Report";
            }
            else if (TurnoverGrouping.Text.Equals("NORMAL"))
            {
                xrLabel1.Text = "Turnover Details " + CurrentUser.FinancialYear;
                xrLabel2.Text = "Turnover Report";
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer components only on an explicit dispose. The base class always
            // gets its own chance to clean up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
