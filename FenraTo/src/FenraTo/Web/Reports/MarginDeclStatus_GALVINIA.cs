/*
 * Builds a DevExpress report that can be exported to PDF and packed into a zip archive. Each
 * constructor runs the designer setup, turns off the parameter prompt and calls ConfigureBindings.
 * The constructors that take a DataSet store a copy of it, along with the user, the company
 * details text and the memory stream, before ConfigureBindings runs. Data is attached when the
 * report raises DataSourceDemanded, which passes the c7bb78d19c512dc3aa26a3d910342b0f8 parameter
 * value to AttachDatasource.
 */
using BLL;
using DevExpress.Pdf;
using DevExpress.XtraReports.UI;
using System;
using System.Data;
using System.Drawing;
using Model;
using System.IO;
using System.Collections.Generic;

namespace FenraTo.Web.Reports
{
    public partial class MarginDeclStatus_GALVINIA : DevExpress.XtraReports.UI.XtraReport
    {
        string cpAttestedBy3Name = string.Empty;
        string cpAttestedByName = string.Empty;
        string cpApprovedByName = string.Empty;
        string cp_strAttestedName = string.Empty;

        /// <summary>
        /// Holds the report's own copy of the caller's DataSet and stays null when the
        /// parameterless constructor is used.
        /// </summary>
        DataSet _ds = null;
        DataTable _dt = new DataTable();

        modUser _CurrentUser = new modUser();

        string _entityName = string.Empty;
        string _saveDrive = string.Empty;
        string _masterTableName = string.Empty;
        string _filterQuery = string.Empty;
        string _filterCriteria = string.Empty;
        string _addsubscription = string.Empty;
        string _sortCriteria = string.Empty;
        string _groupCriteria = string.Empty;

        int[] dataPointHoverSliceIndex = new int[] { };
        int _videoCategoryCount = 0;
        int _dataSetCounter = 0;
        string[] videoCategoryNames = new string[18];

        string[] negResults = new string[18];
        string[] posResults = new string[18];
        string[] negReason = new string[18];
        string[] posReason = new string[18];

        double _ratingScore_scoreX = 0.0;
        double _ratingScore_scoreY = 0.0;

        Color customRed = Color.CornflowerBlue;
        Color customGreen = Color.FromArgb(243, 120, 0);
        Color customWhite = Color.White;

        private  string _companydetails = "";
        MemoryStream str = null;

        private string _clientcode = string.Empty;
        /// <summary>
        /// Every exported PDF path is added to _zipFiles, and _zipunitName is the list handed to
        /// the zip step.
        /// </summary>
        List<string> _zipFiles = new List<string>();
        List<string> _zipunitName = new List<string>();

        private System.ComponentModel.IContainer components = null;

        #region Constructor
        public MarginDeclStatus_GALVINIA()
        {
            
            InitializeComponent();
            //Requesting Parameters generates a popup window to enter parameter values.
            this.RequestParameters = false;
            // Here the user comes from AppUser, whereas the other constructors take it from the
            // caller.
            _CurrentUser = AppUser.GetUserObj() ;
            ConfigureBindings();

            // The handler runs only when the report asks for its data source, so loading is
            // deferred until then.
            this.DataSourceDemanded += rptAsofoReportAlert_DataSourceDemanded;
        }
        public MarginDeclStatus_GALVINIA(DataSet dataSet, modUser _CurrentUser, string loCompanyDetails, System.IO.MemoryStream str)
        {
            try
            {
                InitializeComponent();

                _companydetails = loCompanyDetails;

                //Requesting Parameters generates a popup window to enter parameter values.
                this.RequestParameters = false;
                this._CurrentUser = _CurrentUser;
                _ds = new DataSet();
                // DataSet.Copy copies both schema and rows, so later changes by the caller do not
                // reach the report.
                _ds = dataSet.Copy();
                this.str = str;
                ConfigureBindings();

                this.DataSourceDemanded += rptAsofoReportAlert_DataSourceDemanded;
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Unlike the other constructors, this one also keeps the client code and does not
        /// subscribe to DataSourceDemanded. Its failures are written to the log through
        /// bllBase.WriteLog.
        /// </summary>
        public MarginDeclStatus_GALVINIA(DataSet dataSet, modUser _CurrentUser, string loCompanyDetails, System.IO.MemoryStream str, string clientcode)
        {
            try
            {
                InitializeComponent();

                _companydetails = loCompanyDetails;

                //Requesting Parameters generates a popup window to enter parameter values.
                this.RequestParameters = false;
                this._CurrentUser = _CurrentUser;
                _clientcode = clientcode;
                _ds = new DataSet();
                _ds = dataSet.Copy();
                
               this.str = str;
                
                ConfigureBindings();

            }
            catch (Exception ex)
            {
                bllBase.WriteLog(("_printtitle - ") + bllBase.getFileName(), ex.Message + (" ") + ex.StackTrace, (""), true, true);
            }
        }
        /// <summary>
        /// Export the report to PDF and add it to a zip archive
        /// </summary>
        public string GenerateSinglePDF(string DataFile)
        {
            // The default name is Rept_ followed by a new GUID. If the parameter holds a non-blank
            // path, that path's file name without its extension is used instead, so a value of
            // report.pdf gives report.
            string filename = ("Rept_") + Guid.NewGuid().ToString();
            if(!string.IsNullOrWhiteSpace(Convert.ToString(c7bb78d19c512dc3aa26a3d910342b0f8.Value)))
            filename = Path.GetFileNameWithoutExtension(Convert.ToString(c7bb78d19c512dc3aa26a3d910342b0f8.Value));

            string _strLocation = String.Format((@"{0}\DataLoad\{1}.PDF"), AppDomain.CurrentDomain.BaseDirectory, filename);
            // An existing file at the path is reused without exporting again, so repeat calls with
            // the same parameter value skip the export.
            if (!File.Exists((_strLocation)))
                this.ExportToPdf(_strLocation);
            
            // The path goes into both lists and the zip is named after filename. The method
            // returns that name, not the PDF or zip path.
            _zipFiles.Add(_strLocation);
            _zipunitName.AddRange(_zipFiles);
            Compressor.createZip(filename, _zipunitName.ToArray());

            return filename;

        }
        #endregion
        #region Methods
        /// <summary>
        /// Event handler for the report's DataSourceDemanded event.
        /// </summary>
        private void rptAsofoReportAlert_DataSourceDemanded(object sender, EventArgs e)
        {
            // ToString is called directly on Value, so a null parameter value throws here.
            AttachDatasource(c7bb78d19c512dc3aa26a3d910342b0f8.Value.ToString());
        }
        #endregion
    }
}
