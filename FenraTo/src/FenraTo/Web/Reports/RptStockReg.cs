/*
 * Stock-register report built with DevExpress XtraReports. The constructors lay out the bands and
 * controls, turn off the parameter prompt and choose the current user. Unless the first
 * constructor gets the option "Preview", they also hook DataSourceDemanded so that data is
 * attached only when the report asks for it. FormatFields reads the date-range flag parameter and
 * decides whether the run date and time controls show. The DataSourceDemanded handler unhooks
 * itself around its call to AttachDatasource and then hooks itself again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

using BLL;
using Model;
using SolvoRa.Report;

namespace FenraTo.Web.Reports
{
    public partial class RptStockReg : ReportBase
    {
        DetailBand Detail;
        TopMarginBand TopMargin;
        BottomMarginBand BottomMargin;
        XRLabel xrlRunDate;
        XRPageInfo xrPageInfoRunDate;
        XRLabel xrLabel1;
        XRPageInfo xrPageInfo1;
        XRLabel xrLabel2;
        XRLabel xrLabel3;
        XRLabel xrlRunTime;
        XRPageInfo xrPageInfoRunTime;
        XRLine xrLine1;
        XRLabel xrLabel4;
        XRLabel xrLabel5;
        XRLabel xrLabel6;
        internal XRPictureBox xrPictureBoxLogo;
        XRLabel xrLabel7;
        GroupHeaderBand GroupHeader1;
        Parameter parameter1;
        Parameter parameter2;
        Parameter parameter3;
        Parameter parameter4;
        Parameter parameter5;
        Parameter parameter6;
        Parameter parameter7;
        GroupHeaderBand GroupHeader2;
        XRLabel xrLabel8;
        XRLabel xrLabel9;
        XRLabel xrLabel10;
        XRLabel xrLabel11;
        XRLabel xrLabel12;
        XRLabel xrLabel13;
        GroupHeaderBand GroupHeader3;
        XRLabel xrLabel14;
        XRLabel xrLabel15;
        XRLabel xrLabel16;
        XRLabel xrLabel17;
        XRTable xrTable1;
        XRTableRow xrTableRow1;
        XRTableCell xrTableCell1;
        XRTableCell xrTableCell2;
        XRTableCell xrTableCell3;
        XRTableCell xrTableCell4;
        XRTableCell xrTableCell5;
        XRTableCell xrTableCell6;
        XRTableCell xrTableCell7;
        XRTableCell xrTableCell8;
        XRTableCell xrTableCell9;
        XRTableCell xrTableCell10;
        XRTableCell xrTableCell11;
        XRTable xrTable2;
        XRTableRow xrTableRow2;
        XRTableCell xrTableCell12;
        XRTableCell xrTableCell13;
        XRTableCell xrTableCell14;
        XRTableCell xrTableCell15;
        XRTableCell xrTableCell16;
        XRTableCell xrTableCell17;
        XRTableCell xrTableCell18;
        XRTableCell xrTableCell19;
        XRTableCell xrTableCell20;
        XRTableCell xrTableCell21;
        XRTableCell xrTableCell22;
        GroupFooterBand GroupFooter1;
        PageHeaderBand PageHeader;
        XRLabel xrLabel18;
        XRLabel xrLabel19;
        XRTableCell xrTableCell23;
        XRTableCell xrTableCell24;
        XRLabel xrLabel20;
        XRLabel xrLabel21;
        XRLabel xrLabel22;
        XRLabel xrLabel23;
        XRLabel xrLabel24;
        XRLabel xrLabel25;
        XRLabel xrLabel26;
        XRTable xrTable3;
        XRTableRow xrTableRow3;
        XRTableCell xrTableCell25;
        XRLabel xrLabel27;
        XRLabel xrLabel28;
        XRLabel xrLabel30;
        XRLabel xrLabel31;
        XRLabel xrLabel33;
        XRLabel xrLabel34;
        XRLabel xrLabel35;
        XRLabel xrLabel36;
        Parameter parameter8;
        XRTable xrTable4;
        XRTableRow xrTableRow4;
        XRTableCell xrTableCell26;
        XRTableCell xrTableCell27;
        XRTableCell xrTableCell28;
        XRTableCell xrTableCell29;
        XRTableCell xrTableCell30;
        XRTableCell xrTableCell31;
        XRTableCell xrTableCell32;
        XRTableCell xrTableCell33;
        XRTableCell xrTableCell34;
        XRTable xrTable5;
        XRTableRow xrTableRow5;
        XRTableCell xrTableCell35;
        XRTableCell xrTableCell36;
        XRTableCell xrTableCell37;
        XRTableCell xrTableCell38;
        XRTableCell xrTableCell39;
        XRTableCell xrTableCell40;
        XRTableCell xrTableCell41;
        XRTableCell xrTableCell42;
        XRTableCell xrTableCell43;
        PageFooterBand PageFooter;
        XRLine xrLine2;
        XRLabel xrLabel38;
        XRLabel xrLabel39;
        public XRLabel xrlRegCompanyName;
        public XRLabel xrlCINNumber;
        XRLabel xrLabel40;
        XRLabel xrLabel41;
        XRLabel xrLabel42;
        XRLabel xrLabel43;
        public XRLabel xrlRegCompanyAdd1;
        public XRLabel xrlRegCompanyFax;
        XRLabel xrLabel44;
        XRLabel xrLabel45;
        XRLabel xrLabel46;
        XRLabel xrLabel47;
        public XRLabel xrlRegCompanyWebSite;
        Parameter parameter9;
        Parameter parameter10;
        Parameter parameter11;
        Parameter parameter12;
        Parameter parameter13;
        Parameter parameter14;
        Parameter parameter15;
        Parameter parameter16;
        Parameter parameter17;
        XRTableCell xrTableCell44;
        XRTableCell xrTableCell45;
        XRLabel xrLabel48;
        XRLabel xrLabel49;
        public XRLabel xrLabel29;
        XRLabel xrLabel50;
        XRLabel xrLabel51;
        public XRLabel xrLabel32;
        XRLabel xrLabel52;
        XRLabel xrLabel53;
        public XRLabel xrLabel37;
        Parameter parameter18;
        Parameter parameter19;
        Parameter parameter20;
        XRTableCell xrTableCell46;
        XRTableCell xrTableCell47;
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
        /// <summary>
        /// Logo image handed to the first constructor. It stays null when the parameterless
        /// constructor is used.
        /// </summary>
        Image mRegLogo = null;
        List<modStockReg> dbfList = null;
        /// <summary>
        /// Set by FormatFields. It is true only when the date-range parameter's text is exactly
        /// "1", and while it is true the run date and time are hidden.
        /// </summary>
        bool mDateRangeExists = false;
        int pg = 0;
        IContainer components = null;
        /// <summary>
        /// The user from AppUser.GetUserObj() takes precedence, and the CurrentUser argument is
        /// used only when that call returns null. OptType defaults to "", which hooks the data
        /// handler.
        /// </summary>
        public RptStockReg(modUser CurrentUser, Image mLogo, string OptType = "")
        {
            InitializeComponent();
            // Turns off the built-in prompt for parameter values, so the parameters are expected
            // to be filled in before the report is shown.
            RequestParameters = false;
            this.CurrentUser =  AppUser.GetUserObj();
            if (this.CurrentUser == null)
                this.CurrentUser = CurrentUser;
            mRegLogo = mLogo;
            // The comparison is exact and case-sensitive, so "preview" or "PREVIEW" still hooks
            // the handler. Only "Preview" leaves DataSourceDemanded without AttachDatasource.
            if (OptType != "Preview")
                DataSourceDemanded += TableReport_DataSourceDemanded;
            // Every GroupFooter1 instance after the first starts on a new page, so the first
            // group's footer does not push a blank page ahead of the report.
            GroupFooter1.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
        }
        /// <summary>
        /// Unlike the first constructor, this one always hooks the data handler and sets no logo.
        /// CurrentUser comes only from AppUser.GetUserObj(), with no fallback.
        /// </summary>
        public RptStockReg()
        {
            InitializeComponent();
            RequestParameters = false;
            CurrentUser = AppUser.GetUserObj();
            DataSourceDemanded += TableReport_DataSourceDemanded;
            GroupFooter1.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
        }
        /// <summary>
        /// The run date and time controls are visible only when no date range is set. Then the
        /// user's ShowRunDate and ShowRunTime flags decide. For example, a value of "1" hides all
        /// four controls, while "0" or "true" shows each pair according to the user settings.
        /// </summary>
        void FormatFields()
        {
            mDateRangeExists = ((Parameters[Parameter_Keys.DateRangeExists].Value.ToString()).Equals("1") ? true : false);
            if (!mDateRangeExists)
            {
                // The chained assignment gives the caption label and its page-info control the
                // same visibility, so a caption never appears without its value.
                xrlRunDate.Visible = xrPageInfoRunDate.Visible = CurrentUser.ShowRunDate;
                xrlRunTime.Visible = xrPageInfoRunTime.Visible = CurrentUser.ShowRunTime;
            }
            else
            {
                xrlRunDate.Visible = xrPageInfoRunDate.Visible = false;
                xrlRunTime.Visible = xrPageInfoRunTime.Visible = false;
            }
        }
        /// <summary>
        /// While AttachDatasource runs, this handler is unhooked, so any DataSourceDemanded raised
        /// during that call does not reach it again.
        /// </summary>
        void TableReport_DataSourceDemanded(object sender, EventArgs e)
        {
            DataSourceDemanded -= TableReport_DataSourceDemanded;
            AttachDatasource();
            // Hooking the handler again lets later data demands on the same report instance attach
            // data once more. If AttachDatasource throws, this line is skipped and the handler
            // stays unhooked.
            DataSourceDemanded += TableReport_DataSourceDemanded;
        }
    }
}
