/*
 * Builds a ReportBase report whose data comes either from a copy of the data set given to a
 * constructor or from AttachDatasource, which is passed the value of
 * c7bb78d19c512dc3aa26a3d910342b0f8 whenever the report demands data. Each constructor builds the
 * layout first, turns off parameter prompting, stores the user, company details and logo stream,
 * then applies run date and time settings. GenerateSinglePDF exports the report to a PDF under the
 * application base directory and zips the collected paths. The path lists are instance fields, so
 * they keep growing across calls on one instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using BLL;
using DevExpress.XtraReports.Parameters;
using Model;
using SolvoRa.Report;
using System.Data;

namespace FenraTo.Web.Reports
{
    /// <remarks>
    /// For more information on how to design instances of this class, see help topic &quot;Walkthrough:
    /// Creating Instances of an XtraReport Class&quot;: http://documentation.devexpress.com/#XtraReports/DevExpressXtraReportsDesign-Time/CreatingObjectsDesignTimeOverview
    /// </remarks>
    public partial class MarginDeclStatusFast : ReportBase
    {
        /// <summary>
        /// Stays null under the parameterless constructor; the other constructors fill it with a
        /// copy of the caller's data set.
        /// </summary>
        DataSet reportDataSet = null;
        modUser currentUser = new modUser();
        string textValue1 = string.Empty;
        string textValue2 = string.Empty;
        string textValue3 = string.Empty;
        string textValue4 = string.Empty;
        string textValue5 = string.Empty;
        string textValue6 = string.Empty;
        string textValue7 = string.Empty;
        string textValue8 = string.Empty;
        string textValue9 = string.Empty;
        string textValue10 = string.Empty;
        int[] selectedIds = new int[] { };
        int counterValue1 = 0;
        int counterValue2 = 0;
        string textValue11 = string.Empty;
        string textValue12 = string.Empty;
        string textValue13 = string.Empty;
        string textValue14 = string.Empty;
        string textValue15 = string.Empty;

        Color primaryColor = Color.CornflowerBlue;
        Color accentColor = Color.FromArgb(243, 120, 0);
        Color backgroundColor = Color.White;
        string companyDetails = "";
        MemoryStream logoStream = null;
        string clientCode = string.Empty;
        /// <summary>
        /// Receives the whole of pdfFilePaths on every export, so after two exports the first PDF
        /// path appears here twice.
        /// </summary>
        private List<string> zipFilePaths = new List<string>();
        private List<string> pdfFilePaths = new List<string>();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="FenraTo.Web.Reports.MarginDeclStatusFast"/> class.
        /// </summary>
        public MarginDeclStatusFast()
        {
            // The layout is built before any other member is set, so later steps work on
            // initialized report controls.
            InitializeReportLayout()
;
            // Stops the report from prompting for parameter values before it renders.
            this.RequestParameters = false;
            // Takes the user from AppUser rather than from a caller.
            currentUser = AppUser.GetUserObj();
            ApplyRunDateTimeSettings()
;
            // Defers data loading until the report demands a data source.
            this.DataSourceDemanded += OnDataSourceDemanded;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FenraTo.Web.Reports.MarginDeclStatusFast"/> class.
        /// </summary>
        /// <param name="dataSet">Data set.</param>
        /// <param name="_CurrentUser">Current user.</param>
        /// <param name="loCompanyDetails">Lo company details.</param>
        /// <param name="str">STR.</param>
        public MarginDeclStatusFast(System.Data.DataSet dataSet, modUser _CurrentUser, string loCompanyDetails, MemoryStream str)
        {
            try
            {
                InitializeReportLayout()
;
                companyDetails = loCompanyDetails;
                this.RequestParameters = false;
                currentUser = _CurrentUser;
                reportDataSet = new System.Data.DataSet();
                // DataSet.Copy copies structure and rows, so later changes to the caller's set do
                // not reach the report; the empty set made on the line above is replaced.
                reportDataSet = dataSet.Copy();
                logoStream = str;
                ApplyRunDateTimeSettings()
;
                this.DataSourceDemanded += OnDataSourceDemanded;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Unlike the previous constructor, it also stores the client code, does not subscribe to
        /// DataSourceDemanded, and logs any failure through bllBase.WriteLog.
        /// </summary>
        public MarginDeclStatusFast(System.Data.DataSet dataSet, modUser _CurrentUser, string loCompanyDetails, MemoryStream str, string clientcode)
        {
            try
            {
                InitializeReportLayout()
;
                companyDetails = loCompanyDetails;
                this.RequestParameters = false;
                currentUser = _CurrentUser;
                clientCode = clientcode;
                reportDataSet = new System.Data.DataSet();
                reportDataSet = dataSet.Copy();
                logoStream = str;
                ApplyRunDateTimeSettings()
;
            }
            catch (Exception ex)
            {
                bllBase.WriteLog("Error: " + bllBase.getFileName(), ex.Message + "\n" + ex.StackTrace, "", true, true);
            }
        }

        public string GenerateSinglePDF(string DataFile)
        {
            // A GUID suffix gives a distinct default name when no value is set.
            string PDFFileName1 = "Report" + Guid.NewGuid().ToString();

            // A non-blank value supplies the name instead: for example "reports/statement.xls"
            // becomes "statement", giving PDF/statement.pdf.
            if (!string.IsNullOrWhiteSpace(Convert.ToString(c7bb78d19c512dc3aa26a3d910342b0f8.Value)))
                PDFFileName1 = System.IO.Path.GetFileNameWithoutExtension(Convert.ToString(c7bb78d19c512dc3aa26a3d910342b0f8.Value));

            string PDFFilePath1 = string.Format(@"{0}PDF/{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, PDFFileName1);
            this.ExportToPdf(PDFFilePath1);
            pdfFilePaths.Add(PDFFilePath1);

            zipFilePaths.AddRange(pdfFilePaths);
            // The zip is named after the PDF and holds every path in zipFilePaths so far.
            clsZipFile zip3 = Compressor.createZip(PDFFileName1, zipFilePaths.ToArray());
            // Returns the base name only, without folder or extension.
            return PDFFileName1;
        }

        private void OnDataSourceDemanded(object sender, EventArgs e)
        {
            // Runs each time the report needs data, passing the current value as a string.
            AttachDatasource(c7bb78d19c512dc3aa26a3d910342b0f8.Value.ToString());
        }
    }
}
