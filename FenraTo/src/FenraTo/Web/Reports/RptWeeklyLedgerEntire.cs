/*
 * Defines an interest-calculation ledger report that can be built with the current application
 * user or with a supplied dataset, user and optional logo stream. Every constructor subscribes
 * Report_DataSourceDemanded, so binding through AttachDatasource waits until the report engine
 * asks for data. SetReportHeader titles the report from a parameter value and blanks
 * party-specific text. HideItems suppresses four footer controls for one firm, and ExportPdf
 * writes a PDF only when given a usable file name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using SolvoRa.Report;
using FenraTo.Web;

namespace FenraTo.Web.Reports
{
    public partial class RptWeeklyLedgerEntire : ReportBase
    {
        public string lcA1 = string.Empty;
        public string lcA2 = string.Empty;
        public string lcA3 = string.Empty;
        public string lcA4 = string.Empty;

        public string lcDematHeader1 = string.Empty;
        public string lcDematHeader2 = string.Empty;
        public string lcDematFooter1 = string.Empty;
        public string lcDematFooter2 = string.Empty;
        public bool llShowOpening = true;

        public double lnDrAmount = 0;
        public double lnCrAmount = 0;
        public double lnNetDrBal = 0;
        public double lnNetCrBal = 0;
        public double lnDrAmount2 = 0;
        public double lnCrAmount2 = 0;
        public double lnNetDrBal2 = 0;
        public double lnNetCrBal2 = 0;
        public double lnDrBalance = 0;
        public double lnDrBalance2 = 0;
        public double lnCrBalance = 0;
        public double lnCrBalance2 = 0;

        Model.modUser CurrentUser = new Model.modUser();
        Image Imglogo = null;
        MemoryStream Logo = null;
        byte[] baPicture = null;
        byte[] baCommitmentPicture = null;
        string lcCommitmentLogoPath = "";
        List<Model.ReportStatus> TViewReportStatus = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Handlers are added to and removed from the ce31033bd53cd1185b9234a823b55687f delegate
        /// field, so that field holds every subscriber.
        /// </summary>
        public event PDFGenerated PDFGenerates
        {
            add { ce31033bd53cd1185b9234a823b55687f += value; }
            remove { ce31033bd53cd1185b9234a823b55687f -= value; }
        }

        public RptWeeklyLedgerEntire()
        {
            InitializeComponent();
            CurrentUser = AppUser.GetUserObj();
            // With RequestParameters off, the report can be rendered without prompting for
            // parameter values.
            base.RequestParameters = false;

            this.DataSourceDemanded +=
                new System.EventHandler<System.EventArgs>(this.Report_DataSourceDemanded);
        }

        /// <summary>
        /// Unlike the parameterless constructor, this uses the caller's user and leaves
        /// RequestParameters at its default.
        /// </summary>
        public RptWeeklyLedgerEntire(System.Data.DataSet moRpt, System.Data.DataTable tblLogo, Model.modUser CurrentUser)
        {
            InitializeComponent();
            this.CurrentUser = CurrentUser;
            this.moRpt = moRpt;
            this.DataSourceDemanded +=
                new System.EventHandler<System.EventArgs>(this.Report_DataSourceDemanded);
        }
        public RptWeeklyLedgerEntire(System.Data.DataSet moRpt, System.IO.MemoryStream logo, Model.modUser CurrentUser)
        {
            InitializeComponent();
            this.CurrentUser = CurrentUser;
            // The supplied stream is kept in Logo rather than read here.
            this.Logo = logo;
            this.moRpt = moRpt;

            this.DataSourceDemanded +=
                new System.EventHandler<System.EventArgs>(this.Report_DataSourceDemanded);
        }
        void HideItems()
        {
            // Only firm number "21" hides these two labels and two page-info controls; a null user
            // or any other firm leaves them visible.
            if (CurrentUser != null && CurrentUser.FirmNumber == "21")
            {
                xrLabel42.Visible = false;
                xrPageInfo8.Visible = false;
                xrLabel40.Visible = false;
                xrPageInfo9.Visible = false;
            }
        }

        public void ExportPdf(string FileName)
        {
            // Null, empty or whitespace names skip the export without raising an error.
            if (string.IsNullOrWhiteSpace(FileName) == false)
            {
                this.ExportToPdf(FileName);
            }
        }

        private void SetReportHeader()
        {
            // Convert.ToString turns a null value into an empty string, so the title then ends in
            // "FOR " with no period.
            string Period = Convert.ToString(c8aeb1a41c84454c0842b81258e8fa6d9.Value);
            xrTxtFromDate.Visible = false;
            xrLabel34.Text = "CALCULATION OF INTEREST FOR " + Period.ToUpper();

            // Removing the placeholder, along with the salutation and letter lines, leaves the
            // text free of any party name.
            xrLabel106.Text = xrLabel106.Text.Replace("{@txtPartyName}", "");
            lblDearSir.Text = "";
            xrLabel54.Text = "";
            xrLabel56.Text = "";
            xrLabel57.Text = "";
            xrLabel58.Text = "";
            xrLabel55.Text = xrLabel55.Text.Replace("{@txtPartyName}", "");

            lcDematHeader1 = "";
            lcDematHeader2 = "";
            lcDematFooter1 = "";
            lcDematFooter2 = "";
        }

        private void Report_DataSourceDemanded(object sender, EventArgs e)
        {
            // Data is attached only when the engine demands it, not during construction.
            AttachDatasource();
        }

    }
}
