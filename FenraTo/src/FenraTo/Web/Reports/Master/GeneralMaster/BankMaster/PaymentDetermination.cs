/*
 * A DevExpress report that loads an XML file from the download folder into a DataTable named
 * "XMLContainer" and binds it as its data source when the data source is demanded. It also shows
 * the client logo if one is configured. The run-date and run-time labels are first shown or hidden
 * from the current user's settings in the constructor. The top margin's BeforePrint handler can
 * then hide them further based on two report parameters. ResolveDownloadFile rejects any file name
 * that resolves outside the download folder.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Data.SqlClient;
using SolvoRa.Report;
using Model;

namespace FenraTo.Web.Reports.Master.GeneralMaster.BankMaster
{
    #region Definitions

    public partial class PaymentDetermination : ReportBase
    {
        #region Methods and further properties

        string _Exchnage;
        public string Exchnage
        {
            get
            {
                return _Exchnage;
            }

            set
            {
                _Exchnage = value;
            }
        }

        /// <summary>
        /// Each label is paired with its page-info control so that a caption and its value are
        /// always shown or hidden together.
        /// </summary>
        void AssignParameters()
        {
            if (CurrentUser.ShowRunDate)
            {
                xrLabel1.Visible = xrPageInfo1.Visible = true;
            }
            else
            {
                xrLabel1.Visible = xrPageInfo1.Visible = false;
            }
            if (CurrentUser.ShowRunTime)
                xrLabel9.Visible = xrPageInfo4.Visible = true;
            else
                xrLabel9.Visible = xrPageInfo4.Visible = false;
        }


        public PaymentDetermination() :
          base()
        {
            InitializeComponent();

            CurrentUser = AppUser.GetUserObj();
            // Turning off parameter requests keeps the viewer from prompting the user; the file
            // name must come through the "FIleName" parameter supplied by the caller.
            RequestParameters = false;
            // The data is loaded only when the report asks for it, so the parameters set after
            // construction are already in place.
            DataSourceDemanded += PaymentDetermination_DataSourceDemanded;
            AssignParameters();
        }

        private void PaymentDetermination_DataSourceDemanded(object sender, EventArgs e)
        {

            string clientlogo = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);

            if (!string.IsNullOrWhiteSpace(clientlogo))
                pictureBox1.ImageUrl = clientlogo;

            DataTable xmlDataTable = new DataTable();
            // If the "FIleName" parameter has no value, fileName is null and only the base path
            // itself is resolved.
            System.Data.XmlReadMode loadMode = xmlDataTable.ReadXml(ResolveDownloadFile(BLL.bllBase.getDownloadPath("",false), Parameters["FIleName"].Value?.ToString()));
            xmlDataTable.TableName = "XMLContainer";
            DataSource = xmlDataTable;
        }

        private static string ResolveDownloadFile(string basePath, string fileName)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
            // The trailing separator stops a sibling folder from passing the prefix test: with
            // root "C:\dl\", a path like "C:\dl2\a.xml" does not match.
            root = root.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // basePath is joined without a separator, so it must already end with one. For
            // example, "C:\dl\" + "..\x.xml" resolves to "C:\x.xml", which fails the check below
            // and throws.
            string full = Path.GetFullPath((basePath ?? string.Empty) + fileName);
            if (!full.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The requested file is not in the download folder.");
            return full;
        }

        #endregion    

        #region Top margin

        private void topMarginBand1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // This handler only hides controls, so a pair already hidden by AssignParameters stays
            // hidden whatever these parameters hold.
            if (cmpeyRangeBefore_Parameter.Value.Equals("ShowNo"))
            {
                xrPageInfo1.Visible = false;
                xrLabel1.Visible = false;
            }

            if (cmpeyRangeAfter_Parameter.Value.Equals("ShowNo"))
            {
                xrPageInfo4.Visible = false;
                xrLabel9.Visible = false;
            }
        }

        #endregion

        #region Component Overrides

        /// <summary>
        /// Releases all resources used by this instance.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }

    #endregion
}
