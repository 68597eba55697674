/*
 * Builds a DevExpress report whose bands, labels, table cells, parameters and styles are held in
 * the fields below. The constructor lays out the report, takes the current user once, fills the
 * company header and date/time visibility from that user, and defers loading data. When the report
 * engine asks for data, Report_DataSourceDemanded sets the firm logo, reads an XML file named by
 * the xmlFileName parameter into a DataTable and binds it. CurrentUser must be set before
 * xComponentEvents or the header labels run, because both read it.
 */
#region using directives

using System;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

#endregion

namespace FenraTo.Web
{
    public partial class ShareRegNormalWRpt : SolvoRa.Report.ReportBase
    {
        #region DevExpress Report Designer generated code
        /// <summary>
        /// These fields have no initializer, so each stays null until assigned; the constructor
        /// touches SecretaryName, CompanyAddress, xrLabel12 and the page-info controls only after
        /// xInitializeComponent_md has run.
        /// </summary>
        DevExpress.XtraReports.UI.DetailBand Detail;
        DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        DevExpress.XtraReports.UI.XRLabel xrLabel4;
        DevExpress.XtraReports.UI.XRLabel SecretaryName;
        DevExpress.XtraReports.UI.XRLabel CompanyAddress;
        DevExpress.XtraReports.UI.XRLabel HoldingName;
        DevExpress.XtraReports.UI.XRLabel xrLabel3;
        DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        DevExpress.XtraReports.UI.XRPictureBox xrPC_FirmLogo;
        DevExpress.XtraReports.UI.XRPageInfo xrPageInfo5;
        DevExpress.XtraReports.UI.XRLine xrLine1;
        DevExpress.XtraReports.UI.GroupHeaderBand CertNoGroupHeader;
        DevExpress.XtraReports.UI.XRLabel xrLabel21;
        DevExpress.XtraReports.UI.XRLabel xrLabel20;
        DevExpress.XtraReports.UI.XRLabel CertificatesNo;
        DevExpress.XtraReports.UI.XRLabel xrLabel12;
        DevExpress.XtraReports.UI.XRLabel KeepDate;
        DevExpress.XtraReports.UI.GroupHeaderBand MemberNoGroupHeader;
        DevExpress.XtraReports.UI.XRLabel xrLabel2;
        DevExpress.XtraReports.UI.XRLabel xrLabel1;
        DevExpress.XtraReports.UI.XRLabel xrLabel9;
        DevExpress.XtraReports.UI.XRLabel xrLabel5;
        DevExpress.XtraReports.UI.GroupHeaderBand TranNoGroupHeader;
        DevExpress.XtraReports.UI.XRTable xrTable1;
        DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        DevExpress.XtraReports.UI.XRTable xrTable2;
        DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell153;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell154;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell155;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell156;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell157;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell158;
        DevExpress.XtraReports.UI.XRTableCell HolderNo;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell160;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell161;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell162;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell163;
        DevExpress.XtraReports.UI.XRTableCell HolderName;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell169;
        DevExpress.XtraReports.UI.XRTableCell FolioDetails;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell170;
        DevExpress.XtraReports.UI.XRTableCell AddressLine1;
        DevExpress.XtraReports.UI.XRTableCell PinCode;
        DevExpress.XtraReports.UI.XRTableCell MobileNumber;
        DevExpress.XtraReports.UI.XRTableCell TaxStatus;
        DevExpress.XtraReports.UI.XRTable xrTable6;
        DevExpress.XtraReports.UI.XRTableRow xrTableRow31;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell111;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell112;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell113;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell114;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell115;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell116;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell117;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell118;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell119;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell120;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell121;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell122;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell123;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell124;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell125;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell126;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell127;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell128;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell129;
        /// <summary>
        /// Of these three parameters, only xmlFileName is read in this class, and it is found by
        /// name through Parameters["xmlFileName"] rather than through this field, so the
        /// parameter's name must match that string.
        /// </summary>
        DevExpress.XtraReports.Parameters.Parameter Company;
        DevExpress.XtraReports.Parameters.Parameter xmlFileName;
        DevExpress.XtraReports.Parameters.Parameter xmlDirPath;
        DevExpress.XtraReports.UI.GroupFooterBand CertNoGroupFooter;
        DevExpress.XtraReports.UI.XRLine xrLine3;
        DevExpress.XtraReports.UI.GroupHeaderBand FolioGroupHeader;
        DevExpress.XtraReports.UI.XRLabel xrLabel11;
        DevExpress.XtraReports.UI.XRLabel xrLabel19;
        DevExpress.XtraReports.UI.XRLabel xrLabel22;
        DevExpress.XtraReports.UI.XRLabel xrLabel23;
        DevExpress.XtraReports.UI.XRLabel xrLabel24;
        DevExpress.XtraReports.UI.XRLabel xrLabel25;
        DevExpress.XtraReports.UI.XRLine xrLine2;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell226;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell141;
        DevExpress.XtraReports.UI.XRControlStyle ReportTitle;
        DevExpress.XtraReports.UI.XRControlStyle GroupHeaderCaption;
        DevExpress.XtraReports.UI.XRControlStyle GroupFooterCaption;
        DevExpress.XtraReports.UI.XRControlStyle ColumnHeaderCaption;
        DevExpress.XtraReports.UI.XRControlStyle GroupHeaderBand1;
        DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        DevExpress.XtraReports.UI.XRControlStyle BandHeaderCaption;
        DevExpress.XtraReports.UI.XRControlStyle GroupHeaderBackground;
        DevExpress.XtraReports.UI.XRControlStyle GroupFooterBackground;
        DevExpress.XtraReports.UI.XRControlStyle GroupFooterBand1;
        DevExpress.XtraReports.UI.XRLine xrLine5;
        DevExpress.XtraReports.UI.GroupFooterBand MemberNoGroupFooter;
        DevExpress.XtraReports.UI.XRLine xrLine7;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order matters: layout first, then the user, then everything that reads the user, and
        /// the data handler last.
        /// </summary>
        public ShareRegNormalWRpt()
        {
            xInitializeComponent_md();
            // CurrentUser is read by xComponentEvents and by the three label assignments below, so
            // it must be assigned before them.
            CurrentUser = AppUser.GetUserObj();
            // With parameter requests off, the viewer does not prompt for parameter values, so
            // xmlFileName has to be supplied by the caller before data is demanded.
            base.RequestParameters = false;
            xComponentEvents();
            SecretaryName.Text = CurrentUser.CompanyName;
            // The two address parts are joined with one space, e.g. "12 Main St" and "Block B"
            // give "12 Main St Block B"; an empty second part leaves a trailing space.
            CompanyAddress.Text = CurrentUser.CompanyAddress1 + " " + CurrentUser.CompanyAddress2;
            xrLabel12.Text = CurrentUser.FinancialYear;
            // Loading is deferred to DataSourceDemanded so that xmlFileName can be set after
            // construction and is read only when the report needs rows.
            this.DataSourceDemanded += Report_DataSourceDemanded;
        }

        /// <summary>
        /// Runs when the report engine needs data; it replaces any data source each time it fires.
        /// </summary>
        void Report_DataSourceDemanded(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // The logo is replaced only when the URL is non-blank; otherwise the picture box keeps
            // whatever image it already has.
            String url = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!String.IsNullOrWhiteSpace(url)) xrPC_FirmLogo.ImageUrl = url;
            // The file path is the download path with the file name appended directly, with no
            // separator added; a null parameter value adds an empty string, leaving only the
            // directory path.
            dt.ReadXml(BLL.bllBase.getDownloadPath("", false) + Parameters["xmlFileName"].Value?.ToString());
            // The name is set after ReadXml, so it replaces any table name taken from the file.
            dt.TableName = "Table";
            this.DataSource = dt;
        }

        /// <summary>
        /// Each caption label and its page-info control share one flag, so a run date or run time
        /// caption never shows without its value, or the other way round.
        /// </summary>
        private void xComponentEvents()
        {
            xrLabel4.Visible = xrPageInfo1.Visible = CurrentUser.ShowRunDate;
            xrLabel3.Visible = xrPageInfo2.Visible = CurrentUser.ShowRunTime;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-held components are released only on an explicit dispose, not from a
            // finalizer path, and only if the container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
