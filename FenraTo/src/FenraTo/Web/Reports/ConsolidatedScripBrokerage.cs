/*
 * Builds a consolidated brokerage report from rows in an XML file that is read only when the
 * report asks for its data, not when it is constructed. The constructor stores the display option,
 * shows or hides run date and time from the user's settings, and hooks the data-source event. That
 * handler loads the table, sets the heading and footer labels from the option, and picks
 * GroupHeaderBand4's group fields from the ReportType parameter. The XMLFileName, ReportDate,
 * ReportOn and ReportType parameters must be set before data is demanded.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraReports.UI;
using Model;
using BLL;
using DevExpress.XtraPrinting;

namespace FenraTo.Web.Reports
{
    public partial class ConsolidatedScripBrokerage : SolvoRa.Report.ReportBase
    {
        modUser oUser = new modUser();
        string mProductName = string.Empty;

        public ConsolidatedScripBrokerage(string lcOptionName)
        {
            InitializeComponent();
            oUser = AppUser.GetUserObj();
            // No parameter prompt is shown, so the caller must assign every parameter value before
            // preview or export.
            RequestParameters = false;
            mProductName = lcOptionName;
            DefineProperties();
            this.DataSourceDemanded += reportBrokerageBlot_DataSourceDemanded;
        }

        private void DefineProperties()
        {
            xrLabelRunDate.Visible = xrRunDate.Visible = oUser.ShowRunDate;
            xrLabelRunTime.Visible = xrRunTime.Visible = oUser.ShowRunTime;
        }

        private void reportBrokerageBlot_DataSourceDemanded(object sender, EventArgs e)
        {
            string lcLogo = ExtensionMethods.HelperMethods.ClientLogoUrl(oUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(lcLogo))
                xrImageHeaderLogo.ImageUrl = lcLogo;

            System.Data.DataTable dtConsolidatedScripBrokerage = new System.Data.DataTable();
            // The download folder and file name are joined as they are, with no separator added
            // between them.
            dtConsolidatedScripBrokerage.ReadXml((BLL.bllBase.getDownloadPath("") + Parameters["XMLFileName"].Value?.ToString()));
            dtConsolidatedScripBrokerage.TableName = "trlConsolidatedScripBrokerage";

            this.DataSource = dtConsolidatedScripBrokerage;

            // The options "DetailReport" and "Report" show the Symbol footer and put a dash before
            // the date; every other option hides the footer and pads with spaces instead.
            if (mProductName == "DetailReport" || mProductName == "Report")
            {
                xrLabelFooter.Visible = true;
                xrLabelFooterValue.Visible = true;
                this.xrLabelFirmBrokerage.Text = "Firm Consolidated Brokerage - " + Parameters["ReportDate"].Value.ToString();
            }
            else
            {
                xrLabelFooter.Visible = false;
                xrLabelFooterValue.Visible = false;
                this.xrLabelFirmBrokerage.Text = "Firm Consolidated Brokerage" + "        " + Parameters["ReportDate"].Value.ToString();
            }

            string lcReportOn = Parameters["ReportOn"].Value.ToString().Trim();
            string lcReportType = Parameters["ReportType"].Value.ToString();

            // Any ReportType other than these two leaves GroupHeaderBand4 with no group fields.
            if (lcReportType == "FullReport")
            {
                GroupHeaderBand4.GroupFields.AddRange(new GroupField[] { new GroupField("XcExcName"), new GroupField("Symbol") });
            }
            else if (lcReportType == "DetailReport")
            {
                GroupHeaderBand4.GroupFields.AddRange(new GroupField[] { new GroupField("GLAccount"), new GroupField("Symbol") });
            }
        }

    }
}
