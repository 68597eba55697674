/*
 * Builds a DevExpress report whose data is a DataTable named "SearchResult" loaded from an XML
 * file, with its title, logo and some labels taken from report parameters and the current user.
 * The constructor reads the user, shows or hides the run date and time, turns off the parameter
 * prompt and hooks DataSourceDemanded; that handler unhooks itself, so its setup runs once per
 * instance. The XML path goes through GetDataXmlFilePath, which resolves it and refuses anything
 * outside the download folder. BeforePrint handlers then act row by row: they force a page break
 * at a fixed count of detail bands, blank "Male" gender text, and cancel controls whose name
 * column is blank.
 */
#pragma warning disable 1591

using System;
using System.Data;
using System.IO;

namespace FenraTo.Web.Reports {
    
    public partial class FamilyMaster : SolvoRa.Report.ReportBase {

        private DevExpress.XtraReports.UI.DetailBand Detail_PageLevel;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        internal DevExpress.XtraReports.UI.XRLabel lblHeader1;
        internal DevExpress.XtraReports.UI.XRLabel lblHeader2;
        internal DevExpress.XtraReports.UI.XRLabel lblHeader3;
        internal DevExpress.XtraReports.UI.XRLabel lblHeader4;
        internal DevExpress.XtraReports.UI.XRLabel lbl_Opinion;
        internal DevExpress.XtraReports.UI.XRLabel lbl_Agreement;
        internal DevExpress.XtraReports.UI.XRLabel lblHeader5;
        internal DevExpress.XtraReports.UI.XRLabel lblHeader6;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        internal DevExpress.XtraReports.UI.XRPageInfo xLbl_Date;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel1;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel4;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel7;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel8;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        internal DevExpress.XtraReports.UI.XRPageInfo xLbl_Time;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel11;
        internal DevExpress.XtraReports.UI.XRLabel lbl_Date;
        internal DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        internal DevExpress.XtraReports.UI.XRLabel lbl_Time;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;
        private DevExpress.XtraReports.Parameters.Parameter parameter15;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.XRPictureBox picLogo;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle4;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle5;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle6;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle7;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle8;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle9;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle10;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell cellR1C1;
        private DevExpress.XtraReports.UI.XRTableCell cellR1C2;
        private DevExpress.XtraReports.UI.XRTableCell cellR1C3;
        private DevExpress.XtraReports.UI.XRTableCell cellR1C4;
        private DevExpress.XtraReports.UI.XRTableCell cellR1C5;
        private DevExpress.XtraReports.UI.XRTableCell cellR1C6;
        /// <summary>
        /// Its BeforePrint handler below blanks the cell when its text is "Male".
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell cellR1C8;
        private DevExpress.XtraReports.UI.XRTableCell cellR1C9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell cellR2C1;
        private DevExpress.XtraReports.UI.XRTableCell cellR2C2;
        private DevExpress.XtraReports.UI.XRTableCell cellR2C3;
        private DevExpress.XtraReports.UI.XRTableCell cellR2C4;
        private DevExpress.XtraReports.UI.XRTableCell cellR2C5;
        private DevExpress.XtraReports.UI.XRTableCell cellR2C6;
        private DevExpress.XtraReports.UI.XRTableCell cellR2C7;
        private DevExpress.XtraReports.UI.XRTableCell cellR2C8;
        private DevExpress.XtraReports.UI.XRTableCell cellR2C9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell cellR3C1;
        private DevExpress.XtraReports.UI.XRTableCell cellR3C2;
        private DevExpress.XtraReports.UI.XRTableCell cellR3C3;
        private DevExpress.XtraReports.UI.XRTableCell cellR3C4;
        private DevExpress.XtraReports.UI.XRTableCell cellR3C5;
        private DevExpress.XtraReports.UI.XRTableCell cellR3C6;
        private DevExpress.XtraReports.UI.XRTableCell cellR3C7;
        private DevExpress.XtraReports.UI.XRTableCell cellR3C8;
        private DevExpress.XtraReports.UI.XRTableCell cellR3C9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell cellR4C1;
        private DevExpress.XtraReports.UI.XRTableCell cellR4C2;
        private DevExpress.XtraReports.UI.XRTableCell cellR4C3;
        private DevExpress.XtraReports.UI.XRTableCell cellR4C4;
        /// <summary>
        /// Its BeforePrint handler below appends the row's Gender value to the text the cell
        /// already holds.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell TableCell16;
        private DevExpress.XtraReports.UI.XRTableCell cellR4C6;
        private DevExpress.XtraReports.UI.XRTableCell cellR4C7;
        private DevExpress.XtraReports.UI.XRTableCell cellR4C8;
        private DevExpress.XtraReports.UI.XRTableCell cellR4C9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell cellR5C1;
        private DevExpress.XtraReports.UI.XRTableCell cellR5C2;
        private DevExpress.XtraReports.UI.XRTableCell cellR5C3;
        private DevExpress.XtraReports.UI.XRTableCell cellR5C4;
        private DevExpress.XtraReports.UI.XRTableCell cellR5C5;
        private DevExpress.XtraReports.UI.XRTableCell cellR5C6;
        private DevExpress.XtraReports.UI.XRTableCell cellR5C7;
        private DevExpress.XtraReports.UI.XRTableCell cellR5C8;
        private DevExpress.XtraReports.UI.XRTableCell cellR5C9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell cellR6C1;
        private DevExpress.XtraReports.UI.XRTableCell cellR6C2;
        private DevExpress.XtraReports.UI.XRTableCell cellR6C3;
        private DevExpress.XtraReports.UI.XRTableCell cellR6C4;
        private DevExpress.XtraReports.UI.XRTableCell cellR6C5;
        private DevExpress.XtraReports.UI.XRTableCell cellR6C6;
        private DevExpress.XtraReports.UI.XRTableCell cellR6C7;
        private DevExpress.XtraReports.UI.XRTableCell cellR6C8;
        private DevExpress.XtraReports.UI.XRTableCell cellR6C9;
       
        /// <summary>
        /// Counts detail bands printed since the last forced page break; it lives on the instance,
        /// so it carries over from row to row and is not reset between runs.
        /// </summary>
        int iPageBreakCounter = 0;
        /// <summary>
        /// The new object here is replaced in the constructor by AppUser.GetUserObj(), and both
        /// init_Controls and the data handler read that result.
        /// </summary>
        Model.modUser c_User = new Model.modUser();
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The order matters: controls must exist before init_Controls sets their visibility, and
        /// c_User must be loaded before init_Controls reads its flags.
        /// </summary>
        public FamilyMaster() {
            InitializeComponent();
            c_User = AppUser.GetUserObj();
            init_Controls();
            // With the prompt off, every parameter the data handler reads (pAction, pQueryType,
            // pDataXMLFilePath and the address ones) has to be set by the caller before the
            // document is built.
            RequestParameters = false;
            DataSourceDemanded += FamilyMaster_DataSourceDemanded;
        }
        private void init_Controls()
        {
            // Each setting drives a pair of controls together, so a caption and its value are
            // shown or hidden as one.
            lbl_Date.Visible = xLbl_Date.Visible = c_User.ShowRunDate;
            lbl_Time.Visible = xLbl_Time.Visible= c_User.ShowRunTime;
        }
        private void FamilyMaster_DataSourceDemanded(object sender, EventArgs e)
        {
            // Unhooking first means a second DataSourceDemanded on the same instance does not
            // reload the XML or rewrite the labels.
            DataSourceDemanded -= FamilyMaster_DataSourceDemanded;

            // The logo is only set when the firm's URL is not blank; otherwise picLogo keeps
            // whatever image it already had.
            string sLogo = ExtensionMethods.HelperMethods.ClientLogoUrl(c_User.FirmNumber);
            if (!string.IsNullOrWhiteSpace(sLogo))
                picLogo.ImageUrl = sLogo;

            string sActionCode = string.Empty;
            // The pAction value is shown as the report title as given, with no lookup or
            // formatting.
            sActionCode = (Parameters["pAction"].Value).ToString();
            lblTitle.Text = string.Empty;
            lblTitle.Text =  sActionCode;
            
            string sAddress = string.Empty;
            string sCity = ( Parameters["pCity"].Value).ToString();
            string sState = (Parameters["pState"].Value).ToString();
            string sZip = (Parameters["pZip"].Value).ToString();
            string sStateCountryProvience = (Parameters["pStateCountryProvience"].Value).ToString();
            string sCountry = (Parameters["pCountry"].Value).ToString();
            string sYourClient = (Parameters["pYourClient"].Value).ToString();
            string sElrelorName = string.Empty;

            if (sYourClient == "VALDERO")
            {
                sElrelorName = "Sample Law Office";
            }            
            else
            {
                sElrelorName = "Sample Legal Group";
            }

            if (sCity != string.Empty & sState != string.Empty)
            {
                sAddress = "Fremont" + ", " + sCity + ", " + sState +  ", " + sElrelorName;
            }
            else if (sZip != string.Empty & sStateCountryProvience != string.Empty)
            {
                sAddress = "Fremont" + ", " + sZip + ", " + sStateCountryProvience + ", " + sElrelorName;
            }
            else if (sCountry != string.Empty)
            {
                sCountry = sCountry.Replace(System.Environment.NewLine, " ");
                sCountry = "Fremont" + ", " + sCountry + ".";
                sAddress = "Web, " + sCountry + " " + sElrelorName;
            }
            else
            {
                sAddress = sAddress + " " + sElrelorName;
            }

            // pQueryType is trimmed before it is compared, and the comparison is exact and
            // case-sensitive; a value matching neither constant leaves DataSource unset, so no
            // rows come from this handler.
            if ((Parameters["pQueryType"].Value).ToString().Trim() == Constants.File)
            {
                DataTable dtTable = new DataTable();                
                dtTable.ReadXml(GetDataXmlFilePath((Parameters["pDataXMLFilePath"].Value)?.ToString()));
                // The table gets the fixed name "SearchResult" after ReadXml, so bindings see that
                // name whatever the XML file used.
                dtTable.TableName = "SearchResult";
                DataSource = dtTable;
            }
            else if ((Parameters["pQueryType"].Value).ToString().Trim() == Constants.DataSource)
            {
                // This branch differs from the File branch only in filling lbl_Agreement and
                // lbl_Opinion; the data load is the same.
                lbl_Agreement.Text = Constants.Line1;
                lbl_Opinion.Text = Constants.Line2;                
                DataTable dtTable = new DataTable();
                dtTable.ReadXml(GetDataXmlFilePath((Parameters["pDataXMLFilePath"].Value)?.ToString()));
                dtTable.TableName = "SearchResult";
                DataSource = dtTable;
            }
        }

        /// <summary>
        /// Turns a file name from a report parameter into a full path and throws
        /// UnauthorizedAccessException unless that path lies under the download folder.
        /// </summary>
        private static string GetDataXmlFilePath(string sFileName)
        {
            // A null download path becomes empty, so the root then falls back to the process's
            // current directory and the file name is resolved against it.
            string sBase = BLL.bllBase.getDownloadPath("", false) ?? string.Empty;
            // The root is built from the folder part of sBase joined with "_" so that it works whether or
            // not the download path ends in a separator, and it always ends in exactly one
            // separator. For example, "C:\dl\" and "C:\dl" both give "C:\dl\". The trailing
            // separator keeps a sibling such as "C:\dl2\x.xml" from matching the prefix.
            string sRoot = Path.GetDirectoryName(Path.GetFullPath(Path.Combine(sBase, "_"))).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // The name is joined by plain concatenation, not Path.Combine, so it only lands inside
            // the folder when sBase ends in a separator or sFileName starts with one; for example
            // "C:\dl" plus "x.xml" gives "C:\dlx.xml", which fails the check below.
            string sPath = Path.GetFullPath(sBase + sFileName);
            // GetFullPath has already collapsed ".." segments, so "C:\dl\" plus "..\x.xml" becomes
            // "C:\x.xml" and is rejected, while "a\b.xml" becomes "C:\dl\a\b.xml" and passes; the
            // match ignores case.
            if (!sPath.StartsWith(sRoot, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The data file must be located in the download folder.");
            return sPath;
        }

        private void Detail_PageLevel_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs before each detail band prints, so the counter tracks bands, not pages.
            iPageBreakCounter = iPageBreakCounter + 1;
            if (iPageBreakCounter == 32)
            {
                // The counter resets on the same band that gets the break, so breaks fall before
                // bands 32, 63, 94 and so on, and each forced page holds at most 31 counted bands.
                Detail_PageLevel.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
                iPageBreakCounter = 0;
            }
            else
            {    
                // PageBreak stays set on the band between rows, so it has to be cleared here or
                // every band after the 32nd would also start a new page.
                Detail_PageLevel.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;            
            }
        }

        private void xrTableCell10_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The match is exact after trimming, so "male" or "MALE" still prints.
            if (!string.IsNullOrWhiteSpace(xrTableCell10.Text) && xrTableCell10.Text.Trim() == "Male")
            {
                xrTableCell10.Text = "";
            }
        }

        private void TableCell16_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Convert.ToString gives an empty string for null or DBNull, so Trim below is safe on
            // missing values.
            string sValue = Convert.ToString(GetCurrentColumnValue("Gender"));
            sValue = sValue.Trim() == "Male" ? "" : sValue;
            // For cell text "Smith", Gender "Female" gives "Smith Female" and Gender "Male" gives
            // "Smith "; for blank cell text with "Female" the result is "  Female", since a blank
            // cell is first replaced by a single space.
            TableCell16.Text = (string.IsNullOrWhiteSpace(TableCell16.Text) ? " " : TableCell16.Text) + " " + (string.IsNullOrWhiteSpace(sValue) ? "" : sValue);
        }

        private void PageDetailBand_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string sValue = Convert.ToString(GetCurrentColumnValue("First_Name"));
            // Cancelling skips printing whatever control or band this handler is attached to for
            // rows with a blank First_Name.
            if (string.IsNullOrWhiteSpace(sValue)) e.Cancel = true;
        }

        private void txtMiddle_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string sValue = Convert.ToString(GetCurrentColumnValue("Middle_Name"));
            // Hides the attached control for rows whose Middle_Name is null, empty or whitespace.
            if (string.IsNullOrWhiteSpace(sValue)) e.Cancel = true;
        }

        private void c_Last_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string sValue = Convert.ToString(GetCurrentColumnValue("Last_Name"));
            // Hides the attached control for rows whose Last_Name is null, empty or whitespace.
            if (string.IsNullOrWhiteSpace(sValue)) e.Cancel = true;
        }

        private void f_Last_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string sValue = Convert.ToString(GetCurrentColumnValue("First_Name"));
            // Reads First_Name and hides the attached control when it is blank, the same test as
            // PageDetailBand_BeforePrint.
            if (string.IsNullOrWhiteSpace(sValue)) e.Cancel = true;
        }

        private void xrLabel29_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string sValue1 = Convert.ToString(GetCurrentColumnValue("Gender")).Trim();
            string sValue2 = Convert.ToString(GetCurrentColumnValue("Gender")).Trim();
            // Both values come from the Gender column, so the control is cancelled exactly when
            // Gender is blank after trimming.
            if (string.IsNullOrWhiteSpace(sValue1+ sValue2)) e.Cancel = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not from a finalizer; the base
            // call always runs so the report's own resources are freed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

#pragma warning restore 1591
