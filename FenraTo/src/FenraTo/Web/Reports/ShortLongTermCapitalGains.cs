/*
 * A DevExpress report whose bands, labels, tables, styles and parameters are held as fields and
 * built by InitializeComponent, with running sums and cost detail lists kept as instance state.
 * Each of the three constructors first calls InitializeComponent so the controls exist, turns off
 * the parameter prompt, and subscribes PublicMaster_DataSourceDemanded so data is loaded when the
 * report asks for it. The overloads differ in what they keep: nothing extra, a logo stream and a
 * cost detail list, or those plus the current user. Only the user overload then calls
 * updModulewiseSetting, which shows or hides the run date and run time controls from that user's
 * flags.
 */
using System;
using System.IO;
using System.Data;
using System.Collections.Generic;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Model;
using BLL;

namespace FenraTo.Web.Reports
{
    public partial class ShortLongTermCapitalGains : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Running sums for the report, each zero when an instance is built. As doubles they can
        /// gather small binary rounding error when many amounts or rates are added.
        /// </summary>
        private double mdTotSaleAmt = 0;
        private double mdTotQty = 0;
        private double mdTotSaleRate = 0;
        private double mdTotPurAmt = 0;
        private double mdTotPurRate = 0;
        private double mdTotTotAmt = 0;
        private double mdTotProfit = 0;
        private double mdTotPer = 0;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private XRLabel xrLabel9;
        private XRLabel xrLabel25;
        private XRLabel xrLabel14;
        internal XRPictureBox picLogo;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabel5;
        private XRPageInfo xrPageInfo2;
        private XRLabel xrLabel20;
        private XRPageInfo xrPageInfo3;
        private XRLabel xrLabel15;
        private GroupHeaderBand GroupHeader1;
        private XRLabel xrLabel23;
        private XRLabel xrLabel8;
        private XRLabel xrLabel30;
        private XRLabel xrLabel33;
        private XRLabel xrLabel27;
        private XRLabel xrLabel17;
        private XRLabel xrLabel19;
        private XRLabel xrLabel21;
        private GroupHeaderBand GroupHeader2;
        private XRLabel xrLabel28;
        private XRLabel xrLabel29;
        private XRLabel xrLabel31;
        private XRLabel xrLabel32;
        private GroupHeaderBand GroupHeader3;
        private GroupHeaderBand GroupHeader4;
        private XRLabel xrLabel34;
        private XRLabel xrLabel35;
        private System.Windows.Forms.BindingSource bindingSource1;
        private GroupFooterBand GroupFooter1;
        private PageFooterBand PageFooter;
        private GroupFooterBand GroupFooter2;
        /// <summary>
        /// Parameters exposed as public fields, so the calling code can assign their values
        /// directly before the report runs.
        /// </summary>
        public Parameter tcBookType;


        public Parameter tcExchange;
        public Parameter tdTodate;
        public Parameter tdFromdate;
        public Parameter tcReportType;
        public Parameter tcTermcode;
        public Parameter tcBranchcode;

        /// <summary>
        /// Public like the parameters above, so callers can fill it in the same way.
        /// </summary>
        public Parameter XMLCLIENTSPEC;


        public Parameter tcOptionType;
        public Parameter tlPageSkip;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private GroupFooterBand GroupFooter3;
        private XRLabel xrLabel2;
        private XRLabel xrLabel13;
        private XRLabel xrLabel38;
        private XRLabel xrLabel37;
        private XRLabel xrLabel39;
        private XRLabel xrLabel36;
        private XRLabel xrLabel24;
        private XRLabel xrLabel40;
        private XRLabel xrLabel41;
        private XRLabel xrLabel42;
        private XRLabel xrLabel43;
        private XRLabel xrLabel44;
        private XRLabel xrLabel45;
        private XRLabel xrLabel46;
        private XRLabel xrLabel47;
        private XRTable xrTable3;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        /// <summary>
        /// These styles have no access modifier, so they default to private like the other
        /// controls.
        /// </summary>
        XRControlStyle xrControlStyle1;
        XRControlStyle xrControlStyle2;
        XRControlStyle xrControlStyle3;
        XRControlStyle xrControlStyle4;
        XRControlStyle xrControlStyle5;
        XRControlStyle xrControlStyle6;
        XRControlStyle xrControlStyle7;
        XRControlStyle xrControlStyle8;
        XRControlStyle xrControlStyle9;
        XRControlStyle xrControlStyle10;
        private XRPanel xrPanel1;
        private XRLabel xrLabel60;
        private XRLabel xrLabel61;
        private XRLabel xrLabel62;
        private XRLabel xrLabel63;
        private XRLabel xrLabel64;
        private XRLabel xrLabel65;
        private XRLabel xrLabel66;
        private XRLabel xrLabel67;
        private XRLabel xrLabel68;
        private XRLabel xrLabel69;
        private XRLabel xrLabel70;
        private XRLabel xrLabel71;
        private XRLabel xrLabel72;
        private XRLabel xrLabel73;
        private XRLabel xrLabel74;
        private XRLabel xrLabel75;
        private XRLabel xrLabel76;
        private XRLabel xrLabel77;
        private XRLabel xrLabel78;
        private XRLabel xrLabel79;
        private XRLabel xrLabel80;
        private XRLabel xrLabel81;
        private XRLine xrLine1;
        private XRLabel xrLabel49;
        private XRLabel xrLabel50;
        private XRLabel xrLabel51;
        private XRLabel xrLabel52;
        private XRTableCell xrTableCell27;
        private GroupFooterBand GroupFooter4;
        private XRLabel xrLabel56;
        private XRLabel xrLabel55;
        private XRLine xrLine2;
        private XRLabel xrLabel53;
        private XRLabel xrLabel54;
        private XRLabel xrLabel26;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell41;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell46;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell50;
        private XRTableCell xrTableCell51;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell57;
        private XRSubreport xrSubreport1;
        private XRLabel xrLabel18;
        private XRLabel xrLabel10;
        private XRLabel xrLabel11;
        private XRLabel xrLabel57;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private GroupFooterBand GroupFooter5;
        private XRLabel xrLabel59;

        /// <summary>
        /// Unlike the public parameters, these two are private, so outside code cannot assign them
        /// directly.
        /// </summary>
        private Parameter pcTradeType;
        private Parameter llMRF;
        private GroupHeaderBand GroupHeader5;
        private XRLabel xrLabel1;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLabel xrLabel102;
        private XRLabel xrLabel106;
        private XRLabel xrLabel107;
        private XRLabel xrLabel6;
        private XRLabel xrLabel7;
        private XRLabel xrLabel94;
        private XRLabel xrLabel58;
        private XRLabel xrLabel91;
        private XRLabel xrLabel92;
        private XRLabel xrLabel98;
        private XRLabel xrLabel99;
        private XRLabel xrLabel100;
        private XRLabel xrLabel95;
        private XRLabel xrLabel96;
        private XRTable xrTable4;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell66;
        private XRTableCell xrTableCell67;
        private XRTableCell xrTableCell68;
        private XRTableCell xrTableCell69;
        private XRTableCell xrTableCell70;
        private XRTableCell xrTableCell71;
        private XRLabel xrLabel101;
        private XRLabel xrLabel104;
        /// <summary>
        /// The table is created empty with the instance, but the data set starts null, so code that
        /// reads it must allow for null until it is assigned.
        /// </summary>
        DataTable ndtLDDataTable = new DataTable();
        DataSet ndstLDDataSet = null;
        /// <summary>
        /// The constructors fill mloCostdet, not this list, so this one stays null unless it is
        /// assigned elsewhere.
        /// </summary>
        List<Model.CashSegmentCostPriceSC> mloCostdetList = null;
        /// <summary>
        /// A second sum and a counter, both starting at zero for each instance.
        /// </summary>
        private double mdTotal = 0;
        private int mnCount = 0;
        /// <summary>
        /// Designer container for components; it stays null when no component needs disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// With this overload mLogo and mloCostdet stay null, and updModulewiseSetting is not
        /// called, so the run date and time controls keep their designed visibility.
        /// </summary>
        public ShortLongTermCapitalGains()
        {
            // Creates every band and control; any later line that touches a control depends on
            // this running first.
            InitializeComponent();

            // Stops the DevExpress viewer from asking the user for parameter values, so the values
            // must be set in code.
            base.RequestParameters = false;
            // Hooks the handler after the controls exist; it runs whenever the report needs its
            // data source.
            DataSourceDemanded += new EventHandler<EventArgs>(PublicMaster_DataSourceDemanded);
        }

        /// <summary>
        /// Null unless one of the two logo constructors assigns it.
        /// </summary>
        MemoryStream mLogo = null;

        /// <summary>
        /// Keeps the logo and cost list but sets no user, so updModulewiseSetting is skipped and
        /// the run date and time controls keep their designed visibility.
        /// </summary>
        public ShortLongTermCapitalGains(MemoryStream mLogo, List<Model.CashSegmentCostPriceSC> loCostDet)
        {
            InitializeComponent();

 
            // Stores a reference to the caller's stream object, not a copy, so the caller and the
            // report share one stream.
            this.mLogo = mLogo;
            // Also a shared reference: changes the caller makes to the list afterwards are seen by
            // the report.
            mloCostdet = loCostDet;
            base.RequestParameters = false;
            DataSourceDemanded += new EventHandler<EventArgs>(PublicMaster_DataSourceDemanded);
        }

        List<Model.CashSegmentCostPriceSC> mloCostdet = null;
        /// <summary>
        /// The only overload that sets the user and applies the per-user display settings.
        /// </summary>
        public ShortLongTermCapitalGains(MemoryStream mLogo, List<Model.CashSegmentCostPriceSC> loCostDet, modUser loCurrentUser)
        {
            InitializeComponent();


            this.mLogo = mLogo;
            // updModulewiseSetting reads CurrentUser, so this assignment must come before that
            // call.
            CurrentUser = loCurrentUser;
            mloCostdet = loCostDet;
            base.RequestParameters = false;
            DataSourceDemanded += new EventHandler<EventArgs>(PublicMaster_DataSourceDemanded);

            // Called last because it sets Visible on controls created by InitializeComponent and
            // reads the user assigned above.
            updModulewiseSetting();
        }
        /// <summary>
        /// Copies two display flags from CurrentUser onto the header controls. If reading the user
        /// or setting a control throws, the error is written to a file instead of being passed to
        /// the constructor, so the report is still built.
        /// </summary>
        private void updModulewiseSetting()
        {
            try
            {
                // The chained assignment gives the caption label and the page info the same value,
                // so with ShowRunDate false both the caption and the date are hidden together.
                xrLabel15.Visible = xrPageInfo3.Visible = CurrentUser.ShowRunDate;
                xrLabel5.Visible = xrPageInfo1.Visible = CurrentUser.ShowRunTime;



            }
            catch (Exception exp)
            {
                // Writes one line of the form "Cocode value|message" to a file whose path is the
                // download path joined directly to the generated file name. WriteAllText replaces
                // any existing file of that name, and a null Cocode value becomes an empty string
                // through Convert.ToString.
                System.IO.File.WriteAllText(string.Format(@"{0}{1}", bllBase.getDownloadPath("", false), bllBase.getFileName()), string.Format(@"{0}|{1}", Convert.ToString(Parameters["Cocode"].Value), exp.Message));
            }
            return;
        }
    }
}
