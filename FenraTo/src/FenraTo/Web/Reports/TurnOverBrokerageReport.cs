/*
 * Builds a report whose rows are read from an XML file in the download folder, with the file name
 * and display options supplied as report parameters. The constructor loads the current user,
 * applies that user's footer settings and subscribes to DataSourceDemanded. When the report asks
 * for data, the handler sets the firm logo and loads the XML into a DataTable that becomes the
 * data source. It then uses the NUMBER, brokerSort and LgCode parameters to set the account label,
 * show the guardian labels and choose the grouping order. Because the prompt is turned off, the
 * caller must fill these parameters before the report builds its document.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DevExpress.Data.Linq;
using DevExpress.Data.Linq.Helpers;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
namespace FenraTo.Web.Reports {
	/// <summary>
	/// Summary description for TurnOverBrokerageReport
	/// </summary>
	public partial class TurnOverBrokerageReport : SolvoRa.Report.ReportBase {
        /// <summary>
        /// Bands, labels, lines, parameters and styles that make up the layout; they are only
        /// usable after the InitializeComponent call in the constructor has run.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel lblRunDate;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoRunDate;
        private DevExpress.XtraReports.UI.XRLabel lblRunTime;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoRunTime;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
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
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        /// <summary>
        /// Gets its text at data time in the DataSourceDemanded handler, with a different prefix
        /// for legal guardian accounts.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblAccountNumber;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel40;
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        private DevExpress.XtraReports.UI.XRLabel xrLabel47;
        private DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        private DevExpress.XtraReports.UI.XRLabel xrLabel50;
        private DevExpress.XtraReports.UI.XRLabel xrLabel51;
        private DevExpress.XtraReports.UI.XRLabel xrLabel52;
        private DevExpress.XtraReports.UI.XRLabel xrLabel53;
        /// <summary>
        /// Starts with no group fields of its own here; the handler adds BRKCD and BRKCLSID in an
        /// order picked by the brokerSort parameter.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.UI.XRPictureBox picLogo;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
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
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel54;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel55;
        private DevExpress.XtraReports.UI.XRLabel xrLabel56;
        private DevExpress.XtraReports.UI.XRLabel xrLabel57;
        private DevExpress.XtraReports.UI.XRLabel xrLabel58;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel59;
        private DevExpress.XtraReports.UI.XRLabel xrLabel60;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel61;
        private DevExpress.XtraReports.UI.XRLabel xrLabel62;
        private DevExpress.XtraReports.UI.XRLabel xrLabel63;
        private DevExpress.XtraReports.UI.XRLabel xrLabel64;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel65;
        /// <summary>
        /// The three guardian labels are switched to visible only when LgCode equals "LGI".
        /// </summary>
        internal DevExpress.XtraReports.UI.XRLabel lblGuardian1;
        private DevExpress.XtraReports.UI.XRLabel lblGuardian2;
        private DevExpress.XtraReports.UI.XRLabel lblGuardian3;

        /// <summary>
        /// The initializer gives the field a non-null object before the constructor body runs; the
        /// constructor then replaces it with the object from AppUser.GetUserObj().
        /// </summary>
        private Model.modUser UserObj = new Model.modUser();
        
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// The order of steps matters: controls must exist before Hide_Show_Footer touches them,
		/// and UserObj must be loaded before its display flags are read.
		/// </summary>
		public TurnOverBrokerageReport() {
            InitializeComponent();
            // Must come before Hide_Show_Footer, which reads ShowRunDate and ShowRunTime from this
            // object.
            UserObj = AppUser.GetUserObj();
            // With the prompt off, nothing asks the user for values, so every parameter read in
            // the data handler has to be set by the code that opens the report.
            RequestParameters = false;
            //this will prevent the prompt at startup

            //formating the footer
            //it will appear different based
            //on Report Setting.
            Hide_Show_Footer();
            //this event fires after the parameters are returned
            DataSourceDemanded += TurnoverBrokeragePacket_DataSourceDemanded;
		}

        /// <summary>
        /// Each label shares one boolean with its page-info control, so caption and value always
        /// show or hide together. The flags are read once, at construction, so a later change to
        /// the user's settings does not affect a report already built.
        /// </summary>
        private void Hide_Show_Footer() {
            lblRunDate.Visible = pageInfoRunDate.Visible = UserObj.ShowRunDate;
            lblRunTime.Visible = pageInfoRunTime.Visible = UserObj.ShowRunTime;
        }

        /// <summary>
        /// Runs when the report needs its data, after parameter values are available; it binds the
        /// data first and then adjusts labels and grouping from the parameters.
        /// </summary>
        private void TurnoverBrokeragePacket_DataSourceDemanded(object sender, EventArgs e)
        {
            #region setting image
            // A blank or whitespace URL leaves picLogo with whatever image the layout already
            // gives it.
            string ImageURL = SolvoRa.ExtensionMethods.HelperMethods.ClientLogoUrl(UserObj.FirmNumber);
            if (!string.IsNullOrWhiteSpace(ImageURL))
            {
                picLogo.ImageUrl = ImageURL;
            }
            #endregion
            DataTable dt = new DataTable();
            // The path is plain string concatenation, so the download path must end with its own
            // separator; for example "C:\dl\" plus "t1.xml" gives "C:\dl\t1.xml". If ReportFile
            // holds null, the ?. operator yields null and the path is just the download folder.
            var x = dt.ReadXml(BLL.bllBase.getDownloadPath("", false) + Parameters["ReportFile"].Value?.ToString());
            // The name is set after reading, so it overrides any table name the XML carried.
            dt.TableName = "AddonDataSource";
            // The DataTable itself is bound, so field names in the XML such as BRKCD and BRKCLSID
            // must match the names used for grouping.
            DataSource = dt;
            // Unlike ReportFile, these values are dereferenced directly, so NUMBER, brokerSort,
            // LgCode and NetType must each hold a non-null value or a NullReferenceException is
            // thrown.
            string ACCTNO = Parameters["NUMBER"].Value.ToString();
            string SortBy = Parameters["brokerSort"].Value.ToString();
            string LGI = Parameters["LgCode"].Value.ToString();
            string netType = Parameters["NetType"].Value.ToString().Trim();
            // Only the label text is trimmed; ACCTNO is trimmed again when the guardian text
            // replaces this one.
            lblAccountNumber.Text = "Account Number: " + ACCTNO.Trim();

            // The comparison is exact and case-sensitive with no trimming, so "lgi" or "LGI "
            // leaves the guardian labels hidden and the plain account text in place.
            if (LGI == "LGI")
            {
                lblGuardian2.Visible = lblGuardian1.Visible = lblGuardian3.Visible = true;
                lblAccountNumber.Text = "Legal Guardian Account Number: " + ACCTNO.Trim();
            }
            // "Run" groups by BRKCD and then by BRKCLSID, and "Class" reverses that order. Any
            // other value adds no fields, so GroupHeader3 keeps only the fields it already had.
            if (SortBy == "Run")
            {
                // AddRange appends to the existing collection, so the two new fields come after
                // any group fields GroupHeader3 already holds.
                GroupHeader3.GroupFields.AddRange(new GroupField[] {
                        new GroupField("BRKCD"),
                        new GroupField("BRKCLSID")
                    });
            }
            else if (SortBy == "Class")
            {
                GroupHeader3.GroupFields.AddRange(new GroupField[] {
                        new GroupField("BRKCLSID"),
                        new GroupField("BRKCD")
                    });
            }
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose (disposing true), then
        /// always lets the base report release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
