/*
 * A DevExpress report that takes a caller-supplied DataSet, exports it to a PDF and packs the
 * accumulated PDFs into a zip. The constructors store the user, company details, stream and a copy
 * of the DataSet in fields, then build the parameter controls. The parameterless and four-argument
 * constructors also subscribe to DataSourceDemanded, so the data source is attached only when the
 * report is rendered. That attachment uses the value of parameter
 * c7bb78d19c512dc3aa26a3d910342b0f8, which GenerateSinglePDF also uses to name its output file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Linq;
using DevExpress.XtraReports.UI;
using FenraTo.Web;
using BLL;
using System.ServiceModel;
using DevExpress.XtraReports.Parameters;
using System.IO;
using SolvoRa.Report;
using System.IO.Compression;
using System.Web.Configuration;
using DevExpress.XtraPrinting;
using System.Drawing;
using System.Web.Script.Serialization;
using System.Linq.Expressions;

namespace FenraTo.Web.Reports
{
    public partial class MarginDeclStatusFast_ProdType : ReportBase
    {
        #region variable declaration

        /// <summary>
        /// Holds a deep copy made by DataSet.Copy, so later edits to the caller's DataSet do not
        /// reach the report.
        /// </summary>
        DataSet _DSPrint = null;
        Model.modUser CurrentUser = new Model.modUser();

        string FromDate = string.Empty;
        string ToDate = string.Empty;
        string UserName = string.Empty;
        string CompanyName = string.Empty;
        string CompanyAddress = string.Empty;
        string CustomerName = string.Empty;
        string CustomerAddress = string.Empty;
        string PrintedBy = string.Empty;
        string DateString = string.Empty;
        string TimeString = string.Empty;
        int[] UsernameArray = new int[0];

        // Declare your class-level variables
        int TotalNoOfInvoice = 0;
        int TotalNoOrder = 0;
        string Companylogo = string.Empty;
        string CompanyLogoPath = string.Empty;
        string _CustName = string.Empty;
        string _CustCode = string.Empty;
        string _Address = string.Empty;

        Color BarcodelableBackColor = Color.CornflowerBlue;
        Color BarcodelableBackColor2 = Color.FromArgb(243, 120, 0);
        Color BarcodelableForeColor = Color.White;
        string CompanyDetails = "";

        /// <summary>
        /// Keeps a reference to the caller's stream, not a copy.
        /// </summary>
        MemoryStream DecompressStreamFromMemory = null;

        string _clientcode = string.Empty;
        /// <summary>
        /// Grows by one path per GenerateSinglePDF call and is never cleared.
        /// </summary>
        List<string> pInputFiles = new List<string>();
        List<string> UploadedFileNamesArray = new List<string>();
        #endregion
        private System.ComponentModel.IContainer components = null;

        #region Grid  Constuctor
        public MarginDeclStatusFast_ProdType()
        {
            InitializeComponent();

            // Stops the DevExpress viewer from prompting the user for parameter values.
            RequestParameters = false;
            CurrentUser = AppUser.GetUserObj();

            CreateParameterControls();

            DataSourceDemanded += new EventHandler<EventArgs>(OnReportsDataSourceDemanded);
        }

        public MarginDeclStatusFast_ProdType(DataSet dataSet, Model.modUser _CurrentUser, string loCompanyDetails, MemoryStream str)
        {
            try
            {
                InitializeComponent();
                CompanyDetails = loCompanyDetails;

                RequestParameters = false;
                CurrentUser = _CurrentUser;

                _DSPrint = new DataSet();
                _DSPrint = dataSet.Copy();

                DecompressStreamFromMemory = str;

                CreateParameterControls();


                DataSourceDemanded += new EventHandler<EventArgs>(OnReportsDataSourceDemanded);
            }
            catch (Exception e)
            { 
            }
        }


        public MarginDeclStatusFast_ProdType(DataSet dataSet, Model.modUser _CurrentUser, string loCompanyDetails, MemoryStream str, string clientcode)
        {
            try
            {
                InitializeComponent();

                CompanyDetails = loCompanyDetails;

                RequestParameters = false;

                CurrentUser = _CurrentUser;
                _clientcode = clientcode;

                _DSPrint = new DataSet();
                _DSPrint = dataSet.Copy();

                DecompressStreamFromMemory = str;

                CreateParameterControls();
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the report can be left with fields
                // unset if a step above failed.
                bllBase.WriteLog("CustomerOrderReport" + bllBase.getFileName(), ex.Message + "  " + ex.StackTrace, "LDReports", true, true);
            }
        }
        #endregion

        #region Report Code

        public string GenerateSinglePDF(string DataFile) 
        {
            // The GUID-based name is a fallback used when the parameter is blank.
            string pFileNameAndPath = "Report " + System.Guid.NewGuid().ToString();

            // A non-blank parameter value replaces the default name, keeping only the bare name:
            // "C:\x\Margin.pdf" becomes "Margin".
            if (!string.IsNullOrWhiteSpace(Convert.ToString(c7bb78d19c512dc3aa26a3d910342b0f8.Value)))
                pFileNameAndPath = Path.GetFileNameWithoutExtension(Convert.ToString(c7bb78d19c512dc3aa26a3d910342b0f8.Value));


            // Assumes BaseDirectory ends with a separator: "C:\app\" gives
            // "C:\app\Images\Margin.pdf".
            string ReportPathPDF = string.Format(@"{0}Images\{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, pFileNameAndPath);
            base.ExportToPdf(ReportPathPDF);
            pInputFiles.Add(ReportPathPDF);

            // The whole list is appended on every call, so a second call after [A] leaves this
            // list as [A, A, B].
            UploadedFileNamesArray.AddRange(pInputFiles);
            // Compress all the PDF files..........
            Model.clsZipFile z1 = Compressor.createZip(pFileNameAndPath, UploadedFileNamesArray.ToArray());

            // Returns the base file name, not the full PDF path.
            return pFileNameAndPath;
        }
        private void OnReportsDataSourceDemanded(object sender, EventArgs e)
        {
            // Uses .Value.ToString(), so a null parameter value throws here, unlike the
            // Convert.ToString check in GenerateSinglePDF.
            AttachDatasource(c7bb78d19c512dc3aa26a3d910342b0f8.Value.ToString());
        }

        #endregion
    }
}
