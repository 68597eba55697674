/*
 * Builds a brokerage blotter report with no grouping or label changes at run time. The constructor
 * applies the user's run date and time visibility and hooks the data-source event. When data is
 * demanded, the handler sets the firm logo if there is one, reads the XML file named by the
 * XMLFileName parameter from the download folder into a table, and binds that table.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraReports.UI;
using Model;
using BLL;
using DevExpress.XtraPrinting;

namespace FenraTo.Web.Reports
{
    public partial class PDPObliqueBrokerageBlot : SolvoRa.Report.ReportBase
    {
        modUser oUser = new modUser();
        string mProductName = string.Empty;

        public PDPObliqueBrokerageBlot(string lcOptionName)
        {
            InitializeComponent();
            oUser = AppUser.GetUserObj();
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
            // Only a non-blank URL replaces the picture box's image.
            if (!string.IsNullOrWhiteSpace(lcLogo))
                xrImageHeaderLogo.ImageUrl = lcLogo;

            System.Data.DataTable dtBrokerageBlot = new System.Data.DataTable();
            dtBrokerageBlot.ReadXml((BLL.bllBase.getDownloadPath("") + Parameters["XMLFileName"].Value?.ToString()));
            dtBrokerageBlot.TableName = "trlBrokerageBlot";

            this.DataSource = dtBrokerageBlot;
        }

    }
}
