/*
 * Prepares a report before it reads any data. It shows a client logo chosen by the current user's
 * firm number. It loads rows from an XML file whose name comes from the SQLResultsId parameter. It
 * then adds grouping fields to the header group band, choosing them from the Driver_Grouping
 * parameter. The fields below hold the bands, labels, page-info controls, parameters and styles
 * that make up the layout.
 */
namespace FenraTo.Web.Reports {
    using BLL;
    using Model;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing.Printing;
    using System.Web;
    using DevExpress.XtraReports.UI;
    using ExtensionMethods;

    public partial class NormalBrokerageReport : SolvoRa.Report.ReportBase {
        /// <summary>
        /// Layout bands and controls. Their names are what the report's grouping and visibility
        /// code refers to.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_RunDate;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo_RunDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_RunTime;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo_RunTime;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Page;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo_Page;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_ReportTitle;
        private DevExpress.XtraReports.UI.GroupHeaderBand ReportHeader_GrpHead;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader_Columns;
        /// <summary>
        /// These labels are internal rather than private, so other code in the same assembly can
        /// reach them.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRLabel xrLabel3;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel4;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel5;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel6;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel7;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel8;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel9;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel10;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel11;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel12;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel13;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel14;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel15;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel16;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel17;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel18;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel19;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel20;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel21;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel22;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel23;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel24;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel25;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel32;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel33;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel34;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel35;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel36;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRPictureBox MyLogo_XPB;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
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
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        /// <summary>
        /// This text label and its caption label are made visible only when the grouping is
        /// Brokerage.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRLabel xrLabel_RepByGroupHeader_Txt;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_RepByGroupHeader_Lbl;
        private DevExpress.XtraReports.UI.XRLabel xrLabel40;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel41;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel43;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        private DevExpress.XtraReports.UI.XRLabel xrLabel47;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel50;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel51;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel52;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel53;
        private DevExpress.XtraReports.UI.XRLabel xrLabel54;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel55;
        private DevExpress.XtraReports.UI.XRLabel xrLabel56;
        private DevExpress.XtraReports.UI.XRLabel xrLabel57;
        /// <summary>
        /// A new modUser is created for each report instance. Only its FirmNumber is read here, to
        /// pick the logo.
        /// </summary>
        modUser usr = new modUser();
        /// <summary>
        /// This is the container that Dispose releases. It stays null unless something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The signature fits an event handler. It sets DataSource and the header group fields, so
        /// it must run before the report binds and groups its rows. Each call adds the group fields
        /// again.
        /// </summary>
        private void xrCustomReport_DataSourceDemanded(object sender, EventArgs e) {
            //Logo
            string logoImageURL = ExtensionMethods.HelperMethods.ClientLogoUrl(usr.FirmNumber);
            // A null, empty or whitespace URL leaves the picture box's image setting as it was.
            if (!String.IsNullOrWhiteSpace(logoImageURL)) //not blank							
                MyLogo_XPB.ImageUrl = logoImageURL;

            // A new DataTable is filled straight from XML. ReadXml infers the columns from the
            // file and reports the read mode it used in res.
            DataTable data = new DataTable();
            // The file path is the download folder from getDownloadPath joined by plain string
            // concatenation to the SQLResultsId value. If that value is null, the null-conditional
            // operator yields null, and concatenation then treats it as an empty string.
            XmlReadMode res = data.ReadXml(bllBase.getDownloadPath("", false) + Parameters["SQLResultsId"].Value?.ToString());
            // The loaded table is renamed to Table, whatever name the XML carried.
            data.TableName = "Table";
            // The loaded table becomes the report's data source, so the grouping fields below
            // refer to its columns.
            DataSource = data;

            // Unlike SQLResultsId, Filter and Driver_Grouping are read without a null check. Both
            // parameters need non-null values here, or ToString throws.
            string filter = Parameters["Filter"].Value.ToString().Trim();
            string grouping = Parameters["Driver_Grouping"].Value.ToString().Trim();

            // The comparison runs after trimming and is case-sensitive. For example, " Brokerage "
            // matches, but "brokerage" falls to the else branch.
            if (grouping == "Brokerage") {
                // The chained assignment sets both the caption and the value label visible in one
                // statement.
                xrLabel_RepByGroupHeader_Lbl.Visible = xrLabel_RepByGroupHeader_Txt.Visible = true;
                // Rows are grouped first by FieldHeaderKey and then by RepByGroupHeader. As a
                // result, each header key is split into sub-groups, one for each RepByGroupHeader
                // value.
                ReportHeader_GrpHead.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[]
                {   new DevExpress.XtraReports.UI.GroupField("FieldHeaderKey")
                    ,new DevExpress.XtraReports.UI.GroupField("RepByGroupHeader")});
            } else {
                // Any other grouping value, including an empty one, groups by FieldHeaderKey
                // alone. In that case the RepByGroupHeader labels keep the visibility they had.
                ReportHeader_GrpHead.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[]
                {new DevExpress.XtraReports.UI.GroupField("FieldHeaderKey")
                });
            }


        }

        /// <summary>
        /// The components container is released only on an explicit dispose, and only when it is
        /// not null. The base report is always disposed afterwards.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
