/*
 * Defines the setup half of a DevExpress weekly ledger report. Each constructor builds the
 * designer layout, fixes the user, picks a logo source (a company-details table or a stream) and
 * hooks DataSourceDemanded, so data is attached only when the report asks for it. That handler
 * calls AttachDatasource and logs any failure instead of passing it on. BindHeaderAndFooter blanks
 * the letter-style header and footer text for an all-accounts listing, ShowTimeStamp sets run date
 * and time visibility from user settings, and ExportPdf writes the finished report to a file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Web;
using DevExpress.XtraReports.Parameters;
using System.IO;
using DevExpress.XtraReports.UI;

namespace FenraTo.Web.Reports
{
    public partial class RptWeeklyLedger : SolvoRa.Report.ReportBase
    {
        public String lcA1 = string.Empty;
        public String lcA2 = string.Empty;
        public String lcA3 = string.Empty;
        public String lcA4 = string.Empty;
        public string lcDematHeader1 = string.Empty;
        public string lcDematHeader2 = string.Empty;
        public string lcDematFooter1 = string.Empty;
        public string lcDematFooter2 = string.Empty;
        public bool llShowOpening = true;

        /// <summary>
        /// Debit and credit amount and balance totals come in two sets, the second suffixed 2, and
        /// all start at zero.
        /// </summary>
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

        /// <summary>
        /// Every constructor overwrites this initial instance with the real user.
        /// </summary>
        private Model.modUser mocurrentUser = new Model.modUser();

        System.Drawing.Image logo = null;
        MemoryStream logostream = null;
        byte[] logoData = null;
        byte[] newLogoData = null;
        string LogoIdentifier = "";
        List<Model.ReportStatus> lstStatus = null;

        DataTable tblLogo = new DataTable();

        IContainer components = null;

        #region "Constructors"
        /// <summary>
        /// Loads the user from AppUser and company details through the business layer. A missing
        /// "CompanyDetals" table leaves tblLogo null, since DataSet.Tables returns null for an
        /// unknown name.
        /// </summary>
        public RptWeeklyLedger()
        {
            InitializeComponent();
            mocurrentUser = AppUser.GetUserObj();
            // Stops the viewer from prompting for parameter values before the report is shown.
            RequestParameters = false;
            DataSet logoDataSet = new BLL.bllFinanceScreen(mocurrentUser).getCompanyDetails();
            tblLogo = logoDataSet.Tables["CompanyDetals"];
            DataSourceDemanded += new System.EventHandler<EventArgs>(RptLedger_DataSourceDemanded);
        }

        /// <summary>
        /// Uses the caller's user, dataset and logo table, so nothing is fetched here.
        /// </summary>
        public RptWeeklyLedger(System.Data.DataSet moRpt, DataTable tblLogo, Model.modUser CurrentUser)
        {
            InitializeComponent();
            mocurrentUser = CurrentUser;
            this.tblLogo = tblLogo;
            this.moRpt = moRpt;
            DataSourceDemanded += new System.EventHandler<EventArgs>(RptLedger_DataSourceDemanded);
        }


        /// <summary>
        /// Takes the logo as a stream, so tblLogo stays the empty table from its field initializer.
        /// </summary>
        public RptWeeklyLedger(System.Data.DataSet moRpt, MemoryStream logo, Model.modUser CurrentUser)
        {
            InitializeComponent();
            mocurrentUser = CurrentUser;
            logostream = logo;
            this.moRpt = moRpt;
            DataSourceDemanded += new System.EventHandler<EventArgs>(RptLedger_DataSourceDemanded);
        }
        #endregion

        #region "Events"
        /// <summary>
        /// Subscriptions go straight to the delegate field named in the accessors.
        /// </summary>
        public event PDFGenerated PDFGenerates
        {
            add { ce31033bd53cd1185b9234a823b55687f += value; }
            remove { ce31033bd53cd1185b9234a823b55687f -= value; }
        }
        #endregion

        #region "Functions"
        private void ShowTimeStamp()
        {

            // Firm number "M9103" always hides both run date and run time; other users get each
            // pair shown only when their ShowRunDate or ShowRunTime flag is set.
            if (mocurrentUser != null && mocurrentUser.FirmNumber == "M9103")
            {
                xrLabel42.Visible = false;
                xrPageInfo8.Visible = false;
                xrLabel40.Visible = false;
                xrPageInfo9.Visible = false;
            }
            else
            {
                xrLabel42.Visible = xrPageInfo8.Visible = mocurrentUser.ShowRunDate;
                xrLabel40.Visible = xrPageInfo9.Visible = mocurrentUser.ShowRunTime;
            }
        }


      

        public void ExportPdf(string FileName)
        {
            // A null, empty or whitespace file name skips the export without any error.
            if (!string.IsNullOrWhiteSpace(FileName))
            {
                // ExportToPdf Returns a void
                base.ExportToPdf(FileName);
            }
        }
        #endregion

        #region FormatReport
        private void BindHeaderAndFooter()
        {
            // Convert.ToString turns a null parameter value into an empty string. The status is
            // appended with no space, so "active" gives "ALL ACCOUNTSACTIVE".
            string status = Convert.ToString(c8aeb1a41c84454c0842b81258e8fa6d9.Value);
            xrTxtFromDate.Visible = false;
            xrLabel34.Text = "ALL ACCOUNTS" + status.ToUpper();
            // The match is case-sensitive and surrounding spaces stay, so "WEEKLY LEDGER" becomes
            // "WEEKLY ".
            xrLabel106.Text = xrLabel106.Text.Replace("LEDGER","");
            lblDearSir.Text = "";
            xrLabel54.Text = "";
            xrLabel56.Text = "";
            xrLabel57.Text = "";
            xrLabel58.Text = "";
            xrLabel55.Text = xrLabel55.Text.Replace("LEDGER", "");
            ctxtFooterLine1.Text = "";

            ctxtFooterLine2.Text = "";
            ctxtFooterLine3.Text= "";
            ctxtFooterLine4.Text= "";
            ctxtFooterLine5.Text= "";
            ctxtFooterLine6.Text= "";
            ctxtFooterLine8.Text = "";

            // Some footer lines are hidden as well as emptied, so they take no visible space.
            ctxtFooterLine9.Visible = false;
            ctxtFooterLine9.Text= "";

            ctxtFooterLine12.Text= "";
            xrLabel18.Text= "";
            ctxtFooterLine14.Text = "";
            ctxtFooterLine14.Visible = false;
            ctxtFooterLine7.Text= "";
            ctxtFooterLine10.Text= "";
            ctxtFooterLine11.Text= "";
            

            c88cceeb509bc1b3f2167ffbb57b0bd4d.Image = null;
            ctxtFooterLine13.Text= "";

            ctxtFooterLine11.Visible = false;
            ctxtFooterLine15.Text= "";

           
            // Clears the demat text fields as well as the labels, keeping them in step.
            lcDematHeader1 = "";
            lcDematHeader2 = "";
            lcDematFooter1 = "";
            lcDematFooter2 = "";
        }


        #endregion

        #region "Methods"
        /// <summary>
        /// Any exception from AttachDatasource is logged under a "RPTWEEKLYLEDGER" key plus the
        /// CompanyName column text, and the report carries on instead of failing.
        /// </summary>
        void RptLedger_DataSourceDemanded(object sender, EventArgs e)
        {
            try
            {
                AttachDatasource();
            }
            catch (Exception ex)
            {
                BLL.bllBase.WriteLog("RPTWEEKLYLEDGER" + this.moRpt.Tables[0].Columns["CompanyName"].ToString().Trim(), ex.Message + Environment.NewLine + ex.StackTrace, "PBL", true, true);
            }
        }

        #endregion
        
    }
}
