/*
 * Builds a holding statement report over a DataSet supplied by the caller, with the data-reading
 * work deferred until the report engine raises DataSourceDemanded. The data constructor stores the
 * DataSet and the current user and attaches the handler, while the parameterless constructor only
 * builds the layout. When the handler runs, it sets the client logo from the user's firm number,
 * adds BOID and DPID grouping to the two group headers, binds the report to the
 * HoldingStmtForDemat table, and copies the Address, Date and BSEID parameter values into header
 * controls. Dispose releases the component container before deferring to the base report.
 */
using ExtensionMethods;
using BLL;
using Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard
{
    public partial class CDSLHoldingStatementRpt : ReportBase
    {
        #region Field Declaration
        /// <summary>
        /// Bands and controls of the layout; of these, the handler writes to Logo, xrLabel17,
        /// xrTableCell206 and xrTableCell220, and adds group fields to GroupHeader1 and
        /// GroupHeader2.
        /// </summary>
        DevExpress.XtraReports.UI.DetailBand Detail;
        DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        DevExpress.XtraReports.UI.XRControlStyle xrControlStyle14;
        DevExpress.XtraReports.UI.XRControlStyle xrControlStyle13;
        DevExpress.XtraReports.UI.XRControlStyle xrControlStyle12;
        DevExpress.XtraReports.UI.XRControlStyle xrControlStyle11;
        DevExpress.XtraReports.UI.XRControlStyle xrControlStyle10;
        DevExpress.XtraReports.UI.XRControlStyle xrControlStyle9;
        DevExpress.XtraReports.UI.XRControlStyle xrControlStyle8;
        DevExpress.XtraReports.UI.XRControlStyle xrControlStyle7;
        DevExpress.XtraReports.UI.XRControlStyle xrControlStyle6;
        DevExpress.XtraReports.UI.XRControlStyle xrControlStyle5;
        /// <summary>
        /// Report parameters; the handler reads Address, Date and BSEID through their Value and
        /// writes them as text, so callers must set those values before the report asks for its
        /// data source.
        /// </summary>
        DevExpress.XtraReports.Parameters.Parameter BOID;
        DevExpress.XtraReports.Parameters.Parameter DPName;
        DevExpress.XtraReports.Parameters.Parameter CompanyName;
        DevExpress.XtraReports.Parameters.Parameter Address;
        DevExpress.XtraReports.Parameters.Parameter Date;
        DevExpress.XtraReports.Parameters.Parameter BSEID;
        DevExpress.XtraReports.UI.XRTable xrTable14;
        DevExpress.XtraReports.UI.XRTableRow xrTableRow51;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell141;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell142;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell143;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell144;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell146;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell156;
        DevExpress.XtraReports.UI.XRTable xrTable15;
        DevExpress.XtraReports.UI.XRTableRow xrTableRow55;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell148;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell150;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell152;
        DevExpress.XtraReports.UI.XRTableRow xrTableRow57;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell157;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell158;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell159;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell160;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell161;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell162;
        DevExpress.XtraReports.UI.XRTable xrTable16;
        DevExpress.XtraReports.UI.XRTableRow xrTableRow59;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell164;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell166;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell167;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell168;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell169;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell170;
        DevExpress.XtraReports.UI.XRTableRow xrTableRow61;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell172;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell174;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell176;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell177;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell178;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell179;
        DevExpress.XtraReports.UI.XRTableRow xrTableRow63;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell181;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell183;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell184;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell185;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell186;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell187;
        DevExpress.XtraReports.UI.XRTableRow xrTableRow64;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell188;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell190;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell191;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell192;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell193;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell194;
        DevExpress.XtraReports.UI.XRTableRow xrTableRow65;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell195;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell196;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell197;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell198;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell199;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell200;
        DevExpress.XtraReports.UI.XRTableRow xrTableRow66;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell201;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell203;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell205;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell207;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell208;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell210;
        DevExpress.XtraReports.UI.XRTableRow xrTableRow68;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell211;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell213;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell215;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell216;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell217;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell219;
        DevExpress.XtraReports.UI.XRTable xrTable17;
        DevExpress.XtraReports.UI.XRTableRow xrTableRow67;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell206;
        DevExpress.XtraReports.UI.XRTableRow xrTableRow73;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell220;
        DevExpress.XtraReports.UI.XRTableRow xrTableRow77;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        /// <summary>
        /// Declared public, unlike the other controls here, so code holding a report instance can
        /// reach this label directly.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel34;
        DevExpress.XtraReports.UI.XRLine xrLine8;
        DevExpress.XtraReports.UI.XRTable xrTable23;
        DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        DevExpress.XtraReports.UI.XRTable xrTable26;
        DevExpress.XtraReports.UI.XRTableRow xrTableRow34;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        /// <summary>
        /// Its ImageUrl is replaced only when the firm's logo URL is non-blank; otherwise the image
        /// already on the control is kept.
        /// </summary>
        DevExpress.XtraReports.UI.XRPictureBox Logo;
        DevExpress.XtraReports.UI.XRLabel xrLabel17;
        DevExpress.XtraReports.UI.XRLine xrLine10;
        DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        DevExpress.XtraReports.UI.XRTable xrTable35;
        DevExpress.XtraReports.UI.XRTableRow xrTableRow79;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell242;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell243;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell244;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell245;
        DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        DevExpress.XtraReports.UI.XRTable xrTable36;
        DevExpress.XtraReports.UI.XRTableRow xrTableRow80;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell241;
        DevExpress.XtraReports.UI.XRTable xrTable37;
        DevExpress.XtraReports.UI.XRTableRow xrTableRow81;
        DevExpress.XtraReports.UI.XRTableCell cell165;
        DevExpress.XtraReports.UI.XRTableRow xrTableRow83;
        DevExpress.XtraReports.UI.XRTableCell XRTableCell255;
        DevExpress.XtraReports.UI.XRTableRow xrTableRow84;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell257;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell258;
        DevExpress.XtraReports.UI.XRTableRow xrTableRow85;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell256;
        DevExpress.XtraReports.UI.XRTableRow xrTableRow87;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell259;
        DevExpress.XtraReports.UI.XRTableRow xrTableRow88;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell260;
        DevExpress.XtraReports.UI.XRTableRow xrTableRow86;
        DevExpress.XtraReports.UI.XRTableCell cell175;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell246;
        DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        DevExpress.XtraReports.UI.XRLabel xrLabel29;
        DevExpress.XtraReports.UI.XRLabel xrLabel30;
        DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        DevExpress.XtraReports.UI.XRLabel xrLabel22;
        DevExpress.XtraReports.UI.XRPageInfo xrPageInfo11;
        DevExpress.XtraReports.UI.XRPageInfo xrPageInfo6;

        /// <summary>
        /// Stays null when the parameterless constructor is used; the handler dereferences it for
        /// FirmNumber, so passing a null user to the data constructor makes the handler throw.
        /// </summary>
        private modUser _CurrentUser = null;
        /// <summary>
        /// Data source for this Report
        /// </summary>
        private System.Data.DataSet _mDataSource = null;

        /// <summary>
        /// Container disposed in Dispose; the null check there covers the case where it was never
        /// assigned.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructore
        /// <summary>
        /// Builds the layout only: no handler is attached, so no logo, grouping, data binding or
        /// parameter text is applied by this class.
        /// </summary>
        public CDSLHoldingStatementRpt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs InitializeComponent first so the bands and controls the handler later touches
        /// already exist when the handler is attached.
        /// </summary>
        public CDSLHoldingStatementRpt(DataSet vDataSource, modUser CurrentUser)
        {
            InitializeComponent();
            // Only the reference is stored; the tables are read later in the handler, so the
            // DataSet must still hold the HoldingStmtForDemat table when the report requests data.
            _mDataSource = vDataSource;
            _CurrentUser = CurrentUser;
            // Binding waits for this event instead of running in the constructor, so parameter
            // values set after construction, for example Date assigned before previewing, are
            // still seen when the handler copies them into the header.
            this.DataSourceDemanded += new EventHandler<EventArgs>(CDSLHoldingStatementRpt_DataSourceDemanded);
        }
        #endregion
        #region Method Declaration

        /// <summary>
        /// DataSource demanded for Report
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CDSLHoldingStatementRpt_DataSourceDemanded(object sender, EventArgs e)
        {

            #region Logo

            // The logo URL is looked up by the current user's firm number; a null, empty or
            // whitespace-only result leaves Logo unchanged.
            string clientLogo = HelperMethods.ClientLogoUrl(_CurrentUser.FirmNumber);
            if (!String.IsNullOrWhiteSpace(clientLogo))
                Logo.ImageUrl = clientLogo;
            #endregion
            // Selects the statement rows by the table name from DataTableNames; the same name is
            // reused below as the DataMember.
            DataTable userProfile = _mDataSource.Tables[DataTableNames.HoldingStmtForDemat];
            // Grouping is added at run time: GroupHeader1 is keyed on the BOID column and
            // GroupHeader2 on the DPID column, so the bound table must contain both columns.
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[]
     		{new DevExpress.XtraReports.UI.GroupField("BOID")});
            // A single GroupField is built separately and added with Add, while GroupHeader1
            // receives its field through AddRange; both leave one field per header on the first
            // run of the handler.
            DevExpress.XtraReports.UI.GroupField xrGroupField2 =
                new DevExpress.XtraReports.UI.GroupField("DPID");
            this.GroupHeader2.GroupFields.Add(xrGroupField2);

            // The DataTable itself becomes the data source, and DataMember names that same table.
            this.DataSource = userProfile;
            this.DataMember = DataTableNames.HoldingStmtForDemat;
            // Convert.ToString turns a null parameter Value into an empty string, so an unset
            // Address shows a blank label instead of throwing; a DateTime in Date is formatted
            // with the current culture's default format.
            this.xrLabel17.Text = Convert.ToString(this.Address.Value);
            this.xrTableCell206.Text = Convert.ToString(this.Date.Value);
            this.xrTableCell220.Text = Convert.ToString(this.BSEID.Value);

        }
        /// <summary>
        /// Disposes the component container only on an explicit dispose, where disposing is true,
        /// and always calls the base implementation so the report's own resources are released as
        /// well.
        /// </summary>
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
}
