/*
 * Loads report rows from an XML file when the report requests data, then prints each row's amount
 * under debit or credit and keeps running totals. The debit cell's BeforePrint handler reads the
 * current row, fills both amount cells and adds to DrTot or CrTot; the group footer handler prints
 * those totals and resets them, so each footer shows only its own group's sum.
 */
using BLL;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using SolvoRa.Report;
using DevExpress.XtraReports.UI;
using ExtensionMethods;
using System.Globalization;

namespace FenraTo.Web.Reports
{
    public partial class OpeningBalReport : ReportBase
    {
        public double DrTot = 0;
        public double CrTot = 0;

        DataTable dataTable = new DataTable();


        public OpeningBalReport()
        {
            InitializeComponent();
            CurrentUser = AppUser.GetUserObj();
            RequestParameters = false;
            DataSourceDemanded += OnCompanyStatementDemanded;
            ApplyUserPreferences();

        }

        private void ApplyUserPreferences()
        {
            // Each caption is shown or hidden together with its value.
            lblDate.Visible = lblRunDate.Visible = CurrentUser.ShowRunDate;
            lblTime.Visible = lblRunTime.Visible = CurrentUser.ShowRunTime;
            
        }

        private void OnCompanyStatementDemanded(object sender, EventArgs e)
        {

            string clientLogo=HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if(!string.IsNullOrWhiteSpace(clientLogo))
               xrCompanyLogoPicture.ImageUrl= clientLogo;
            // DTD processing is forbidden and no resolver is set, so the file is read as plain
            // XML.
            var xmlSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            // The parameter value is a file name appended to the download folder path.
            using (XmlReader xmlReader = XmlReader.Create(BLL.bllBase.getDownloadPath("",false) + Parameters["pXMLFilePath"].Value?.ToString(), xmlSettings))
                dataTable.ReadXml(xmlReader);
            dataTable.TableName = "OpeningBalance_ClassStatement";
            DataSource = dataTable;

        }

        private void GrDr_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Column 4 holds the amount and column 5 the DEBIT or CREDIT marker.
            DataRow dr = dataTable.Rows[CurrentRowIndex];
            if (dr.ItemArray[5].ToString().Trim() == "DEBIT")
            {

                cellColDr.Text = Convert.ToDouble(dr.ItemArray[4]).ToString("#,0.00", System.Globalization.CultureInfo.InvariantCulture);

                // The total adds the formatted text parsed back, so it is already rounded:
                // 1234.567 prints as "1,234.57" and adds 1234.57.
                DrTot = DrTot + Convert.ToDouble(cellColDr.Text, System.Globalization.CultureInfo.InvariantCulture);
               cellColCr.Text = "";

            }
            else if (dr.ItemArray[5].ToString().Trim() == "CREDIT")
            {
              cellColCr.Text = Convert.ToDouble(dr.ItemArray[4]).ToString("#,0.00", System.Globalization.CultureInfo.InvariantCulture);
                CrTot = CrTot + Convert.ToDouble(cellColCr.Text, System.Globalization.CultureInfo.InvariantCulture);
                 cellColDr.Text = "";
            }
        }
        private void GrDrF_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A zero total prints as "-" rather than "0.00".
            cellColDrT.Text = DrTot == 0 ? "-" : DrTot.ToString("#,0.00", System.Globalization.CultureInfo.InvariantCulture);
            cellColCrT.Text = CrTot == 0 ? "-" : CrTot.ToString("#,0.00", System.Globalization.CultureInfo.InvariantCulture);
            // Resetting here starts the next group's totals from zero.
            DrTot = 0;
            CrTot = 0;
        }
    }
}
