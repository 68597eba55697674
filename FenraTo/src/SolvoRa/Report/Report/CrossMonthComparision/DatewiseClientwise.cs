/*
 * Builds a DevExpress report whose rows come from an XML data file in the download folder, loaded
 * when the report asks for its data source. The constructor hooks up the DataSourceDemanded
 * handler, reads the current user and applies that user's run date and run time visibility. The
 * handler then sets the logo, loads the file named in parmReportData, sizes the parameter band for
 * the date labels, may hide the run date and time again, and for some client codes adds a grouping
 * field and label bindings. ResolveDownloadFile keeps the file path inside the download folder,
 * and Dispose releases the designer container before the base report.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using BLL;
using ExtensionMethods;
#endregion

namespace SolvoRa.Report.Report.CrossMonthComparision
{
    public partial class DatewiseClientwise : ReportBase
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        /// <summary>
        /// Carries a '|'-separated string: the data file name, then two 'True'/'False' flags that
        /// control whether the run date and run time are shown. It is read in the data source
        /// handler.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parmReportData;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;
        private DevExpress.XtraReports.Parameters.Parameter parameter15;
        private DevExpress.XtraReports.Parameters.Parameter parameter16;
        private DevExpress.XtraReports.Parameters.Parameter parameter17;
        private DevExpress.XtraReports.Parameters.Parameter parameter18;
        private DevExpress.XtraReports.Parameters.Parameter parmFromDate;
        private DevExpress.XtraReports.Parameters.Parameter parmToDate;
        /// <summary>
        /// Its text value selects the grouping. G1 and B2B group by CLIENTNAME1, M and EQEP group
        /// by brokername, and any other value adds no grouping.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parmClient;
        internal DevExpress.XtraReports.UI.XRLabel lblColumn1;
        internal DevExpress.XtraReports.UI.XRLabel lblColumn2;
        internal DevExpress.XtraReports.UI.XRLabel lblColumn3;
        internal DevExpress.XtraReports.UI.XRLabel lblColumn4;
        internal DevExpress.XtraReports.UI.XRLabel lblColumn5;
        internal DevExpress.XtraReports.UI.XRLabel lblColumn6;
        internal DevExpress.XtraReports.UI.XRLabel lblColumn7;
        internal DevExpress.XtraReports.UI.XRLabel lblColumn8;
        internal DevExpress.XtraReports.UI.XRLabel lblColumn9;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        internal DevExpress.XtraReports.UI.XRLabel lblValue1;
        internal DevExpress.XtraReports.UI.XRLabel lblValue2;
        internal DevExpress.XtraReports.UI.XRLabel lblValue3;
        internal DevExpress.XtraReports.UI.XRLabel lblValue4;
        internal DevExpress.XtraReports.UI.XRLabel lblValue5;
        internal DevExpress.XtraReports.UI.XRLabel lblValue6;
        internal DevExpress.XtraReports.UI.XRLabel lblValue7;
        internal DevExpress.XtraReports.UI.XRLabel lblValue8;
        internal DevExpress.XtraReports.UI.XRLabel lblValue9;
        internal DevExpress.XtraReports.UI.XRLabel lblValue10;
        internal DevExpress.XtraReports.UI.XRLabel lblValue11;
        private DevExpress.XtraReports.UI.GroupHeaderBand pBand;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow tblHeaderRow;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader1;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader2;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader3;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader4;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader5;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader6;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader7;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader8;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader9;
        private DevExpress.XtraReports.UI.GroupHeaderBand GH;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel12;
        internal DevExpress.XtraReports.UI.XRLabel XR_BrokerName;
        private DevExpress.XtraReports.UI.XRLabel lblGroupCaption1;
        private DevExpress.XtraReports.UI.XRLabel lblGroupCaption2;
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
        private DevExpress.XtraReports.UI.XRLabel lblTotal1;
        private DevExpress.XtraReports.UI.XRLabel lblTotal2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel54;
        internal DevExpress.XtraReports.UI.XRLabel lblToDate;
        private DevExpress.XtraReports.UI.XRLabel lblFooter1;
        private DevExpress.XtraReports.UI.XRLabel lblFooter2;
        private DevExpress.XtraReports.UI.XRLabel lblFooter3;
        private DevExpress.XtraReports.UI.XRLabel lblFooter4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel52;
        internal DevExpress.XtraReports.UI.XRLabel AsOnDate_Label;
        private DevExpress.XtraReports.UI.XRLabel lblFooter5;
        private DevExpress.XtraReports.UI.XRLabel lblFooter6;
        private DevExpress.XtraReports.UI.XRLabel lblFooter7;
        private DevExpress.XtraReports.UI.XRLabel lblFooter8;
        private DevExpress.XtraReports.UI.XRLabel lblFooter9;
        private DevExpress.XtraReports.UI.XRLabel lblFooter10;
        private DevExpress.XtraReports.UI.XRLabel lblFooter11;
        private DevExpress.XtraReports.UI.XRLabel lblFooter12;
        private DevExpress.XtraReports.UI.XRLabel lblFooter13;
        private DevExpress.XtraReports.UI.XRLabel lblFooter14;
        private DevExpress.XtraReports.UI.XRLine lineFooter1;
        private DevExpress.XtraReports.UI.XRLine lineFooter2;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        internal DevExpress.XtraReports.UI.XRPictureBox pbCompanyLogo;
        private DevExpress.XtraReports.UI.XRLine lineHeader;
        private DevExpress.XtraReports.UI.XRLabel lblReportTitle;
        internal DevExpress.XtraReports.UI.XRLabel lblRunTime;
        internal DevExpress.XtraReports.UI.XRPageInfo panelRunDate;
        internal DevExpress.XtraReports.UI.XRLabel lblRunDate;
        internal DevExpress.XtraReports.UI.XRPageInfo panelRunTime;
        internal DevExpress.XtraReports.UI.XRPageInfo pageInfoPageNumber;
        internal DevExpress.XtraReports.UI.XRLabel lblHeaderInfo1;
        internal DevExpress.XtraReports.UI.XRLabel lblHeaderInfo2;
        internal DevExpress.XtraReports.UI.XRLabel lblHeaderInfo3;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderInfo4;
        internal DevExpress.XtraReports.UI.XRLabel lblHeaderInfo5;
        internal DevExpress.XtraReports.UI.XRLabel lblHeaderInfo6;

        int rowIndex = 0;
        public bool lcScrip = false;
        string flgAmc = string.Empty;
        /// <summary>
        /// Designer container, disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public DatewiseClientwise()
        {
            // Must run first, since the lines below use the controls it creates.
            InitializeComponent();
            // Data loading waits for this handler, so parameter values set after construction are
            // in place when the report is built.
            DataSourceDemanded += MemberwiseMktSummaryNSE_DataSourceDemanded;
            // CurrentUser has to be set before SetVisibilityOfRunDateTime, which reads its flags.
            CurrentUser = FenraTo.Web.AppUser.GetUserObj();
            SetVisibilityOfRunDateTime();
        }
        private void SetVisibilityOfRunDateTime()
        {
            // Each label shares one flag with its page-info control, so the pair shows or hides
            // together. These are only starting values: the data source handler can hide them
            // again but never shows them.
            lblRunDate.Visible = panelRunDate.Visible = CurrentUser.ShowRunDate;
            lblRunTime.Visible = panelRunTime.Visible = CurrentUser.ShowRunTime;
        }
        private void MemberwiseMktSummaryNSE_DataSourceDemanded(object sender, EventArgs e)
        {
            // The logo URL is applied only when it is not blank; otherwise the designer's image
            // stays.
            string clientLogoUrl = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(clientLogoUrl))
            {
                pbCompanyLogo.ImageUrl = clientLogoUrl;
            }

            DataTable dataTable = new DataTable();
            // Index 0 is the file name, and indexes 1 and 2 are the run date and run time flags.
            // If there are fewer than three parts, GetValue throws IndexOutOfRangeException at the
            // flag checks below.
            var reportDataParm = parmReportData.Value.ToString().Split('|');
            // The file name is resolved under the download path before the XML is read into the
            // table. A name that resolves outside that folder throws ArgumentException before any
            // reading.
            dataTable.ReadXml(ResolveDownloadFile(bllBase.getDownloadPath("", false), reportDataParm.GetValue(0)?.ToString()));
            dataTable.TableName = "ScripMaster";
            DataSource = dataTable;
            // Both date parameters must be non-empty for the four date labels to be shown, and the
            // parameter band is then made taller (61.17 instead of 39.98) to fit them. If either
            // is empty, the labels keep their designer visibility and the band uses the shorter
            // height.
            if (parmFromDate.Value.ToString() != string.Empty && parmToDate.Value.ToString() != string.Empty)
            {
                xrLabel52.Visible = true;
                AsOnDate_Label.Visible = true;
                xrLabel54.Visible = true;
                lblToDate.Visible = true;
                pBand.HeightF = 61.16672f;
            }
            else
            {
                pBand.HeightF = 39.98f;
            }


            // The comparison is exact and case-sensitive. Only the text "False" hides the pair, so
            // "false" or any other value keeps the visibility taken from the user settings.
            if (reportDataParm.GetValue(1).Equals("False"))
            {
                lblRunDate.Visible = false;
                panelRunDate.Visible = false;
            }
            if (reportDataParm.GetValue(2).Equals("False"))
            {
                lblRunTime.Visible = false;
                panelRunTime.Visible = false;
            }
            // For the four listed codes, the group header GH gets one grouping field and both name
            // labels get bindings. Other codes leave GH without either.
            if (parmClient.Value.ToString() == "G1" || parmClient.Value.ToString() == "B2B" || parmClient.Value.ToString() == "M" || parmClient.Value.ToString() == "EQEP")
            {
                if (parmClient.Value.ToString() == "G1" || parmClient.Value.ToString() == "B2B")
                {
                    // G1 and B2B group rows by client name, while M and EQEP group by broker name.
                    GroupField groupField = new GroupField("CLIENTNAME1");
                    GH.GroupFields.Add(groupField);
                }
                else
                {
                    GroupField groupField = new GroupField("brokername");
                    GH.GroupFields.Add(groupField);
                }
                // Both labels are bound whichever grouping was chosen, so the group header shows
                // the broker and the client name fields either way.
                XR_BrokerName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "brokername") });

                xrLabel12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                          new DevExpress.XtraReports.UI.XRBinding("Text", null, "CLIENTNAME1") });
                DataSource = dataTable;
            }
        }

        /// <summary>
        /// Returns the normalized full path of fileName under basePath, or throws ArgumentException
        /// when that path falls outside the folder. The base is normalized and given a trailing
        /// separator so the prefix check matches whole folder names: with base C:\dl, the path
        /// C:\dl2\x.xml fails because it does not start with C:\dl\. The check ignores case. A null
        /// or empty basePath means the current directory is used as the base for the check.
        /// </summary>
        private static string ResolveDownloadFile(string basePath, string fileName)
        {
            string baseFull = System.IO.Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
            if (!baseFull.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) && !baseFull.EndsWith(System.IO.Path.AltDirectorySeparatorChar.ToString()))
            {
                baseFull += System.IO.Path.DirectorySeparatorChar;
            }
            // basePath and fileName are joined by plain concatenation, so any separator between
            // them must come from basePath itself. GetFullPath then collapses any .. segments,
            // which is why the prefix check has to come after it.
            string fullPath = System.IO.Path.GetFullPath(basePath + fileName);
            if (!fullPath.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("The report data file must be located in the download folder.");
            }
            return fullPath;
        }

        /// <summary>
        /// Releases the designer container only on explicit disposal, then lets the base report
        /// free its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
