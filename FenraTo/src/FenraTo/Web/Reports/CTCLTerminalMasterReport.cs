/*
 * Renders a report whose rows come from an XML file. The constructor builds the designer layout,
 * loads the current user and shows or hides the run date and time from that user's settings. When
 * data is demanded, a client logo is set if its URL is not blank, and the file named by the data
 * source parameter is loaded as the report's table. Before the top margin prints, the two choose
 * parameters can hide those labels again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using System.Data;
using Model;
using System.Web;

using Font = System.Drawing.Font;
using Point = System.Drawing.Point;
using ExtensionMethods;

namespace FenraTo.Web.Reports
{
    /// <summary>
    /// Summary description for CTCLTerminalMasterReport.
    /// </summary>
    public partial class CTCLTerminalMasterReport : SolvoRa.Report.ReportBase
    {
        modUser _user = new modUser();
        private string _logoFile = "";
        public CTCLTerminalMasterReport()
        {
            InitializeComponent();

            // Must come before ConfigureReport, which reads this user's ShowRunDate and
            // ShowRunTime flags.
            _user = AppUser.GetUserObj();

            this.RequestParameters = false; //no need for default user interface
            this.DataSourceDemanded += new EventHandler<EventArgs>(FundHoldingReport_DataSourceDemanded);
            
            this.ConfigureReport(); //show or hide run date and time
        }

        private void ConfigureReport()
        {
            xrPageInfo4.Visible = xrLblRunDate.Visible = _user.ShowRunDate;
            xrPageInfo3.Visible = xrLbltRunTime.Visible = _user.ShowRunTime;
        }


        void FundHoldingReport_DataSourceDemanded(object sender, EventArgs e)
        {
            //client logo
            var strURL = HelperMethods.ClientLogoUrl(_user.FirmNumber);
            if (!string.IsNullOrWhiteSpace(strURL))
                logo.ImageUrl = strURL;

            //get data
            DataTable dt = new DataTable();
            // The parameter value is appended straight to the download path, so it must be a file
            // name relative to that folder; the table starts with no columns, so the file needs an
            // inline schema.
            dt.ReadXml(BLL.bllBase.getDownloadPath("", false) + this.Parameters[ApplicationConstants.REPORT_XML_DATASOURCE].Value);
            dt.TableName = "Holding";
            this.DataSource = dt;
        }

        //execute before print
        private void xrTopMarginBand1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only the exact string "true" hides anything, and this can only hide labels, never
            // show ones the user settings turned off.
            if (cChooseData.Value.Equals("true"))
            {
                xrPageInfo4.Visible = false;
                xrLblRunDate.Visible = false;
            }
            if (cChooseTime.Value.Equals("true"))
            {
                xrPageInfo3.Visible = false;
                xrLbltRunTime.Visible = false;
            }
        }

    }
}
