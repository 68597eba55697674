/*
 * Defines a DevExpress report whose constructors take the current user, company details, a copied
 * DataSet and a memory stream, then call GeneratePDF. The parameterless and four-argument
 * constructors subscribe to DataSourceDemanded, so each later data request calls AttachDatasource
 * with the ReportName parameter's value; the client-code constructor does not subscribe.
 * GenerateSinglePDF exports the report as a PDF under the application's Report/Temp folder, adds
 * that path to the instance's file lists and compresses the collected paths with
 * Compressor.createZip.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using System.ComponentModel.Design;
using DevExpress.XtraPrinting;
using BLL;
using Model;
using DevExpress.XtraPrinting.Drawing;

namespace FenraTo.Web.Reports
{
    public partial class MarginDeclStatusFast_GALVINIA : DevExpress.XtraReports.UI.XtraReport
    {
        #region Instance Methods
        string loLogText = string.Empty;
        string loBrokerGroups = string.Empty;
        string loExchanges = string.Empty;
        string loBroker = string.Empty;
        string loDates = string.Empty;
        /// <summary>
        /// Stays null in the parameterless constructor; the other two constructors set it to a copy
        /// of the caller's DataSet.
        /// </summary>
        System.Data.DataSet dsGrpRptMarginDeclStatus = null;
        System.Data.DataTable dtFilteredData = new System.Data.DataTable();
        modUser lodbUser = new modUser();
        #endregion

        #region Instance variabls
        
        string Fromdate = string.Empty;
        string Todate = string.Empty;
        string timeperiod = string.Empty;
        string Broker = string.Empty;
        string exchange = string.Empty;
        string segment = string.Empty;
     
        string lsPageBreakOnEachPage = string.Empty;
        int[] RowColorIndices = new int[] { };
        int recordcount = 0;
        int ActualRowCount = 0;
        string[] lscolId = new string[18];
        string[] ldcsiDescription = new string[18];
        string[] lstitle = new string[18];
        string[] lscolAlign = new string[18];
        string[] lscolwidth = new string[18];

        double ldgCustBal = 0.00;
        double ldloCustBalDeposit = 0.00;
        Color lscoloroddRows = Color.CornflowerBlue;
        Color lscolorevenRows = Color.FromArgb(243, 120, 0);
        Color lsColorHeader = Color.White;
        string loCompanyDetails = "";
        System.IO.MemoryStream sr = null;
        string clientname = string.Empty;
        List<string> filePath = new List<string>();
        List<string> fileList = new List<string>();
        private System.ComponentModel.IContainer components = null;
        #endregion
    
        #region Constructor
      
        /// <summary>
        /// Takes the user from AppUser instead of from a parameter, so no DataSet is stored.
        /// </summary>
        public MarginDeclStatusFast_GALVINIA()
        {
            InitializeComponent();
            // Keeps DevExpress from prompting for parameter values before the report is shown.
            RequestParameters = false;
            lodbUser = AppUser.GetUserObj();
            GeneratePDF();
            DataSourceDemanded += XtraReport1_DataSourceDemanded;
        }

        /// <summary>
        /// DataSet.Copy copies both schema and rows, so the caller's later changes to dataSet do
        /// not reach the report; the stream is kept by reference.
        /// </summary>
        public MarginDeclStatusFast_GALVINIA(System.Data.DataSet dataSet, modUser _CurrentUser, string loCompanyDetails, System.IO.MemoryStream str)
        {
            try
            {
                InitializeComponent();
                this.loCompanyDetails = loCompanyDetails;
                RequestParameters = false;
                lodbUser = _CurrentUser;
                dsGrpRptMarginDeclStatus = new System.Data.DataSet();

               

                // A null dataSet throws here, and the empty catch swallows it, so
                // DataSourceDemanded is never subscribed for that instance.
                dsGrpRptMarginDeclStatus = dataSet.Copy();
                sr = str;
                GeneratePDF();
                DataSourceDemanded += XtraReport1_DataSourceDemanded;
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Also stores clientcode in clientname. Failures are written to the log through
        /// bllBase.WriteLog rather than discarded.
        /// </summary>
        public MarginDeclStatusFast_GALVINIA(System.Data.DataSet dataSet, modUser _CurrentUser, string loCompanyDetails, System.IO.MemoryStream str,string clientcode)
        {
            try
            {
                InitializeComponent();
                this.loCompanyDetails = loCompanyDetails;
                RequestParameters = false;
                lodbUser = _CurrentUser;
                clientname = clientcode;
                dsGrpRptMarginDeclStatus = new System.Data.DataSet();

               


                dsGrpRptMarginDeclStatus = dataSet.Copy();
                sr = str;
                GeneratePDF();
            }
            catch (Exception ex)
            {
                bllBase.WriteLog("Error Log on - " + bllBase.getFileName(), ex.Message + "\n\r" + ex.StackTrace, "MarginDeclStatusFast_GALVINIA-MarginDeclStatusFast_GALVINIA", true, true);
            }

        }
        /// <summary>
        /// Uses the ReportName value without its directory and extension as the name, so
        /// "Out/Margin.pdf" gives "Margin". A blank value keeps the random GUID instead.
        /// </summary>
        public string GenerateSinglePDF(string DataFile)
        {
            string FILE_NAME = Guid.NewGuid().ToString();
            if (!string.IsNullOrWhiteSpace(Convert.ToString(ReportName.Value))) FILE_NAME = Path.GetFileNameWithoutExtension(Convert.ToString(ReportName.Value));
            
            // The export path has no extension added, so it is the folder path plus the bare name.
            string FOLDER_PATH = string.Format(@"{0}Report/Temp/{1}", AppDomain.CurrentDomain.BaseDirectory, FILE_NAME);
            // An existing file at that path is not overwritten; it is zipped as it is.
            if (!File.Exists(FOLDER_PATH)) base.ExportToPdf(FOLDER_PATH);
            fileList.Add(FOLDER_PATH);
            filePath.AddRange(fileList);
            clsZipFile loZip = Compressor.createZip(FILE_NAME, filePath.ToArray());
            return FILE_NAME;
        }

        /// <summary>
        /// Calls ToString on ReportName.Value directly, so a null value throws here.
        /// </summary>
        private void XtraReport1_DataSourceDemanded(object sender, EventArgs e)
        {
            AttachDatasource(ReportName.Value.ToString());
        }
        #endregion Instance Methods
    }
}
