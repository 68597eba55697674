/*
 * Builds a DevExpress report whose data set, user and logo come from the caller or, in the
 * parameterless constructor, from the current application user and the inherited moRpt data set.
 * Each constructor runs InitializeComponent first, so the designer controls exist, and then
 * subscribes to DataSourceDemanded so that AttachDatasource runs whenever the report needs its
 * data. ExportPdf writes the report to a file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using SolvoRa.Report;
using DevExpress.XtraReports.UI;


namespace FenraTo.Web.Reports
{
    public partial class RptWeeklyLedgerEntire_GALVINIA : ReportBase
    {
        string lcCont1 = string.Empty;
        string lcCont2 = string.Empty;
        string lcCont3 = string.Empty;
        string lcCont4 = string.Empty;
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
        System.Drawing.Image logo = null;
        System.IO.MemoryStream msLogo = null;
        byte[] ImgRpt = null;
        byte[] ObjRptRpt = null;
        string mcOrientation = "";
        System.Collections.Generic.List<Model.ReportStatus> lstReportStatus = null;
        DataTable tblLogo = new DataTable();

        private IContainer components = null;
        public RptWeeklyLedgerEntire_GALVINIA()
        {
            InitializeComponent();

            // Replaces the empty modUser from the field initializer with the application's current
            // user.
            CurrentUser = AppUser.GetUserObj();
            // Turns off the DevExpress parameter prompt, so the report renders without asking for
            // parameter values.
            this.RequestParameters = false;
            // moRpt is used for the logo only when it already exists and contains a MAIN table;
            // otherwise tblLogo keeps the empty DataTable from its initializer.
            if ((moRpt != null) && moRpt.Tables.Contains("MAIN"))
                tblLogo = moRpt.Tables["MAIN"];
            DataSourceDemanded += RptLibraryIssues_DataSourceDemanded;
        }

        public RptWeeklyLedgerEntire_GALVINIA(DataSet moRpt, DataTable tblLogo, Model.modUser CurrentUser)
        {
            InitializeComponent();
            this.CurrentUser = CurrentUser;
            // This overload takes the logo as a table, which replaces the initial empty one.
            this.tblLogo = tblLogo;
            this.moRpt = moRpt;
            DataSourceDemanded += RptLibraryIssues_DataSourceDemanded;
        }

        public RptWeeklyLedgerEntire_GALVINIA(DataSet moRpt, System.IO.MemoryStream logo, Model.modUser CurrentUser)
        {
            InitializeComponent();
            this.CurrentUser = CurrentUser;
            // This overload takes the logo as a stream and leaves tblLogo as its empty initial
            // table.
            msLogo = logo;
            this.moRpt = moRpt;
            DataSourceDemanded += RptLibraryIssues_DataSourceDemanded;
        }

        public event PDFGenerated PDFGenerates;
        private void custom()
        {
            if (CurrentUser != null)
            {
                // Only firm number 20016 has xrF3 through xrF6 hidden; a null user or any other
                // firm leaves these controls visible.
                if (CurrentUser.FirmNumber == "20016")
                {
                    xrF3.Visible = false;
                    xrF4.Visible = false;
                    xrF5.Visible = false;
                    xrF6.Visible = false;
                }
            }
        }

        public void ExportPdf(string FileName)
        {
            // A null, empty or whitespace-only file name is silently ignored and not passed to
            // ExportToPdf.
            if (!string.IsNullOrWhiteSpace(FileName))
            {
                ExportToPdf(FileName);
            }
        }



        /// <summary>
        /// Every constructor attaches this handler, so data binding happens when the report
        /// requests its data and not at construction.
        /// </summary>
        void RptLibraryIssues_DataSourceDemanded(object sender, EventArgs e)
        {
            AttachDatasource();
        }

    }
}
