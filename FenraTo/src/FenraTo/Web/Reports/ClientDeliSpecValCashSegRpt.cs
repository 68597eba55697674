/*
 * Builds a DevExpress futures-position report whose layout and data depend on the varContractType
 * parameter. Each constructor builds the designer layout, turns off parameter prompting, hooks
 * SetReportDatasource to DataSourceDemanded, and shows or hides the run date and time labels from
 * the current user's settings. When the report asks for data, the handler fills the header from
 * the user's company details. It then reshapes the title, bands and tables for "Metal",
 * "Agricultural", "Agri" or any other type, and loads a DataTable from an XML file resolved inside
 * the download folder. A BeforePrint handler writes the sum of two summary cells into a totals
 * cell.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using SolvoRa.Report;
using DevExpress.XtraPrinting;
using System.Data;
using ExtensionMethods;
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;
#endregion

namespace FenraTo.Web.Reports
{
    public partial class ClientDeliSpecValCashSegRpt : ReportBase
    {

        /// <summary>
        /// The parameterless constructor leaves CurrentUser to the base class, so SetPrintSettings
        /// reads whatever user ReportBase provides.
        /// </summary>
        public ClientDeliSpecValCashSegRpt() : base()
        {

            // Must run first, because it creates the labels and bands that SetPrintSettings and
            // the data handler touch.
            InitializeComponent();

            // With prompting off, the caller must set varIsPDF, varContractType and varFilename
            // before the document is built, because the handler reads them directly.
            this.RequestParameters = false;

            // The data is loaded only when the report raises DataSourceDemanded, so the file read
            // and layout changes happen at document creation, not at construction.
            DataSourceDemanded += SetReportDatasource;

            SetPrintSettings();

        }

        public ClientDeliSpecValCashSegRpt(Model.modUser CurrentUser)
        {

            InitializeComponent();

            this.RequestParameters = false;

            // A null argument keeps the user from the base class instead of clearing it. The
            // assignment comes before SetPrintSettings so the visibility flags come from the user
            // passed in.
            if (CurrentUser != null)
                this.CurrentUser = CurrentUser;

            this.DataSourceDemanded += SetReportDatasource;
            SetPrintSettings();
        }

        private void SetPrintSettings()
        {

            // The chained assignment gives a caption and its value the same visibility, so neither
            // shows without the other.
            xrLabel_Date.Visible = xrLabel_RundateValue.Visible = this.CurrentUser.ShowRunDate;
            xrLabel_Time.Visible = xrPageInfo_Time.Visible = this.CurrentUser.ShowRunTime;

        }

        // ----------------------------------------------------------------
        // This sets the demanded event to call to set the datasource

        private void SetReportDatasource(object sender, EventArgs e)
        {

            DataTable dt = new DataTable();

            //'The logo
            var logoUrl = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);

            // An empty or whitespace URL leaves the designer's image in place.
            if (!String.IsNullOrWhiteSpace(logoUrl)) xrPictureBox_Logo.ImageUrl = logoUrl;

            xrLabel_CompanyName.Text = CurrentUser.CompanyName;
            xrLabel_CompanyAddress.Text = CurrentUser.CompanyAddress1 + " " + CurrentUser.CompanyAddress2;

            // The test matches only the exact lowercase text "true". A null parameter value throws
            // here, because ToString is called without a null check.
            if ((Parameters["varIsPDF"].Value).ToString() == "true")
            {
                // For PDF output, each price-type group header band is followed by a page break.
                GHPriceType.PageBreak = PageBreak.AfterBand;

            }

            if ((Parameters["varContractType"].Value).ToString() == "Metal")
            {
                // Only the "Metal" branch fills the price labels. The values are fixed text, not
                // data from the XML file.
                xrLabel_Title.Text = "CMX Gold Futures Position - " + CurrentUser.FinancialYear;

                xrDate.Text = "31/07/17";
                xrHigh.Text = "1270.2";
                xrLow.Text = "1257.70";
                xrOpen.Text = "1264.3";
                xrTotalR.Text = "Totals:";


            }
            else if ((Parameters["varContractType"].Value).ToString() == "Agricultural")
            {
                // The Agricultural layout swaps the bond header and table for the agricultural
                // group bands and tables.
                xrLabel_Title.Text = "Futures Position - " + CurrentUser.FinancialYear;
                GHAgri.Visible = true;
                GFAgri.Visible = true;

                xrTable_Special.Visible = xrTable_Agri.Visible = true;
                GHBond.Visible = false;
                xrTable_Bond.Visible = xrTable_BondHeader.Visible = false;
                // Removing this row also removes XrLabel1, whose BeforePrint handler writes the
                // combined total. As a result, agricultural reports print no combined total row.
                xrTable_Bond.DeleteRow(XrTableRow13);
                GFAgri.HeightF = 20;

            }
            else xrLabel_Title.Text = "Bond Futures - " + CurrentUser.FinancialYear;

            // Unlike the layout switch above, the revaluation labels appear for both
            // "Agricultural" and "Agri".
            if ((Parameters["varContractType"].Value).ToString() == "Agricultural" || (Parameters["varContractType"].Value).ToString() == "Agri")
            {

                xrLabel_Revaluation.Visible = xrLabel_Revaluation2.Visible = true;

                // The binding is added each time this handler runs. It binds the label text to the
                // Revaluation_Date column of the loaded table.
                xrLabel_Revaluation2.DataBindings.AddRange(new[] { new XRBinding("Text", null, "Revaluation_Date") });

            }


            // A fresh table with no columns is used, so the XML file must carry its own schema for
            // DataTable.ReadXml to load it.
            dt = new DataTable();

            if ((Parameters["varContractType"].Value).ToString() == "Agri")
            {
                // For "Agri", varFilename may carry extra segments after '~', and only the first
                // is the file name. For example, "pos123~x" reads "pos123.xml". A null value
                // becomes an empty string, so az[0] always exists.
                var az = Convert.ToString(Parameters["varFilename"].Value).Split('~');

                var xmlOptions = dt.ReadXml(GetDownloadXmlPath(BLL.bllBase.getDownloadPath("", false), az[0]));

                dt.TableName = "Contract";
                DataSource = dt;
            }

            else
            {

                // The file name comes from the parameter unchanged. A null value adds nothing
                // before ".xml".
                var xmlOptions = dt.ReadXml(GetDownloadXmlPath(BLL.bllBase.getDownloadPath("", false), Parameters["varFilename"].Value?.ToString()));

                dt.TableName = "Contract";
                DataSource = dt;

            }

        }

        /// <summary>
        /// Resolves fileName plus ".xml" under downloadPath and throws ArgumentException if the
        /// result lies outside that folder.
        /// </summary>
        private static string GetDownloadXmlPath(string downloadPath, string fileName)
        {
            // An empty download path means the process's current directory. A trailing separator
            // is added so that a folder such as "C:\dl2" can't pass a prefix check for "C:\dl".
            string basePath = System.IO.Path.GetFullPath(string.IsNullOrEmpty(downloadPath) ? "." : downloadPath);
            if (!basePath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) && !basePath.EndsWith(System.IO.Path.AltDirectorySeparatorChar.ToString()))
                basePath += System.IO.Path.DirectorySeparatorChar;

            // The file name is appended directly to downloadPath with no separator inserted.
            // GetFullPath collapses any ".." segments before the check, so "C:\dl\" plus "..\x"
            // becomes "C:\x.xml" and is rejected.
            string fullPath = System.IO.Path.GetFullPath(downloadPath + fileName + ".xml");
            // The comparison ignores case, which matches Windows paths that differ only in letter
            // case.
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("The report file must be located in the download folder.", nameof(fileName));

            return fullPath;
        }

        private void XrLabel1_BeforePrint(object sender, CancelEventArgs e)
        {
            XrLabel1.Text = System.Convert.ToString(System.Convert.ToDouble(XrLabel28.Summary.GetResult()) + System.Convert.ToDouble(XrLabel45.Summary.GetResult()));

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Report controls

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private XRLine xrLine1;
        private XRLabel xrLabel_Date;
        private XRPageInfo xrLabel_RundateValue;
        private XRLabel xrLabel_Page;
        private XRPageInfo xrPageInfo_Page;
        private XRLabel xrLabel_Time;
        private XRPageInfo xrPageInfo_Time;
        private XRLabel xrLabel_CompanyName;
        private XRLabel xrLabel_CompanyAddress;
        private XRLabel xrLabel_Title;
        private GroupHeaderBand GHPriceType;
        private XRLabel xrLow;
        private XRLabel xrLabel_PriceHeader1;
        private XRLabel xrOpen;
        private XRLabel xrLabel_PriceHeader2;
        private GroupHeaderBand GHBond;
        private XRTable xrTable_BondHeader;
        private XRTableRow xrTableRow_BondHeader;
        private XRTableCell xrTableCell_BondHeader1;
        private XRTableCell xrTableCell_BondHeader2;
        private XRTableCell xrTableCell_BondHeader3;
        private XRTableCell xrTableCell_BondHeader4;
        private XRTableCell xrTableCell_BondHeader5;
        private XRTableCell xrTableCell_BondHeader6;
        private XRTableCell xrTableCell_BondHeader7;
        private XRTableCell xrTableCell_BondHeader8;
        private XRTableCell xrTableCell_BondHeader9;
        private XRTableCell xrTableCell_BondHeader10;
        private XRTableCell xrTableCell_BondHeader11;
        private XRTableCell xrTableCell_BondHeader12;
        private XRTableCell xrTableCell_BondHeader13;
        private XRTableCell xrTableCell_BondHeader14;
        private GroupFooterBand GFAgri;
        private XRTable xrTable_Bond;
        private XRTableRow xrTableRow_Totals;
        private XRTableCell xrTableCell_Total1;
        private XRTableCell xrTableCell_Total2;
        private XRTableCell xrTableCell_Total3;
        private XRTableCell xrTableCell_Total4;
        private XRTableCell xrTableCell_Total5;
        private XRTableCell xrTableCell_Total6;
        private XRTableCell xrTableCell_Total7;
        /// <summary>
        /// This summary cell's result is one of the two addends in XrLabel1's total.
        /// </summary>
        private XRTableCell XrLabel28;
        private XRTableCell xrTableCell_Total9;
        private XRTableCell xrTableCell_Total10;
        private XRTableCell xrTableCell_Total11;
        private XRTableCell xrTableCell_Total12;
        private XRTableCell xrTableCell_Total13;
        /// <summary>
        /// This summary cell's result is the second addend in XrLabel1's total.
        /// </summary>
        private XRTableCell XrLabel45;
        private GroupHeaderBand GroupHeader1;
        private XRLabel xrLabel_Group1;
        private XRLabel xrLabel_Group2;
        private XRLabel xrLabel_Group3;
        private XRLabel xrLabel_Group4;
        private Parameter parameter1;
        private XRLabel xrLabel_Group5;
        private XRLabel xrLabel_Group6;
        private XRLabel xrLabel_Group7;
        private XRLabel xrLabel_Group8;
        private Parameter parameter2;
        private Parameter parameter3;
        private Parameter parameter4;
        private Parameter parameter5;
        private BindingSource bindingSource1;
        private Parameter parameter6;
        private PageFooterBand PageFooter;
        /// <summary>
        /// This is the bond table row that holds XrLabel1. It is deleted when the type is
        /// "Agricultural".
        /// </summary>
        private XRTableRow XrTableRow13;
        private XRTableCell xrTableCell_Row13_1;
        private XRTableCell xrTableCell_Row13_2;
        private XRTableCell xrTableCell_Row13_3;
        private XRTableCell xrTableCell_Row13_4;
        private XRTableCell xrTableCell_Row13_5;
        private XRTableCell xrTableCell_Row13_6;
        private XRTableCell XrLabel1;
        private XRTableCell xrTableCell_Row13_8;
        private XRTableCell xrTableCell_Row13_9;
        private XRTableCell xrTableCell_Row13_10;
        private XRTableCell xrTableCell_Row13_11;
        private XRTableCell xrTableCell_Row13_12;
        private XRTableCell xrTableCell_Row13_13;
        private XRLabel xrTotalR;
        private GroupHeaderBand GHAgri;
        private XRTable xrTable_AgriHeader;
        private XRTableRow xrTableRow_AgriHeader;
        private XRTableCell xrTableCell_AgriHeader1;
        private XRTableCell xrTableCell_AgriHeader2;
        private XRTableCell xrTableCell_AgriHeader3;
        private XRTableCell xrTableCell_AgriHeader4;
        private XRTableCell xrTableCell_AgriHeader5;
        private XRTableCell xrTableCell_AgriHeader6;
        private XRTableCell xrTableCell_AgriHeader7;
        private XRTableCell xrTableCell_AgriHeader8;
        private XRTableCell xrTableCell_AgriHeader9;
        private XRTableCell xrTableCell_AgriHeader10;
        private XRTableRow xrTableRow_AgriHeader2;
        private XRTableCell xrTableCell_AgriHeader11;
        private XRTableCell xrTableCell_AgriHeader12;
        private XRTableCell xrTableCell_AgriHeader13;
        private XRTableCell xrTableCell_AgriHeader14;
        private XRTable xrTable_Special;
        private XRTableRow xrTableRow_Special;
        private XRTableCell xrTableCell_Special1;
        private XRTableCell xrTableCell_Special2;
        private XRTableCell xrTableCell_Special3;
        private XRTableCell xrTableCell_Special4;
        private XRTableCell xrTableCell_Special5;
        private XRTableCell xrTableCell_Special6;
        private XRTableCell xrTableCell_Special7;
        private XRTableCell xrTableCell_Special8;
        private XRTableCell xrTableCell_Special9;
        private XRTableCell xrTableCell_Special10;
        private XRControlStyle xrControlStyle1;
        private XRControlStyle xrControlStyle2;
        private XRControlStyle xrControlStyle3;
        private XRControlStyle xrControlStyle4;
        private XRControlStyle xrControlStyle5;
        private XRControlStyle xrControlStyle6;
        private XRControlStyle xrControlStyle7;
        private XRControlStyle xrControlStyle8;
        private XRControlStyle xrControlStyle9;
        private XRControlStyle xrControlStyle10;
        private XRPictureBox xrPictureBox_Logo;
        private XRLine xrLine2;
        private XRLabel xrLabel_Detail1;
        private XRLabel xrLabel_Detail2;
        private XRLabel xrDate;
        private XRLabel xrHigh;
        private XRLabel xrLabel_Detail5;
        private XRLabel xrLabel_Detail6;
        private XRLabel xrLabel_Detail7;
        private XRLabel xrLabel_Detail8;
        private XRLabel xrLabel_Detail9;
        private XRLabel xrLabel_Detail10;
        private XRLabel xrLabel_Detail11;
        private XRLabel xrLabel_Detail12;
        private XRLabel xrLabel_Detail13;
        private XRLabel xrLabel_Detail14;
        private XRLabel xrLabel_Detail15;
        private XRLabel xrLabel_Detail16;
        private Parameter parameter7;
        private XRLabel xrLabel_Revaluation;
        private XRLabel xrLabel_Revaluation2;
        private XRTable xrTable_Agri;
        private XRTableRow xrTableRow_Agri;
        private XRTableCell xrTableCell_Agri1;
        private XRTableCell xrTableCell_Agri2;
        private XRTableCell xrTableCell_Agri3;
        private XRTableCell xrTableCell_Agri4;
        private XRTableCell xrTableCell_Agri5;
        private XRTableCell xrTableCell_Agri6;
        private XRTableCell xrTableCell_Agri7;
        private XRTableCell xrTableCell_Agri8;
        private XRTableCell xrTableCell_Agri9;
        private XRTableCell xrTableCell_Agri10;
        /// <summary>
        /// Holds the designer-created components that Dispose releases. It stays null if the
        /// designer adds none.
        /// </summary>
        private IContainer components = null;

        #endregion
    }
}
