/*
 * Builds a collateral statement from an XML file: when the report asks for data, it loads the file
 * named by the FileName parameter into a DataTable, groups rows by AccountNo and binds the group
 * header cells. At print time, formatting rules colour the radio_type cell according to the parity
 * of GroupNum. The summary handlers total only positive values into report fields, and
 * group_lbl_SummaryGetResult reads MrgnHaircut to derive its shown value. The constructor wires
 * these events and sets whether the run date and run time show, based on the current user.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ExtensionMethods;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;

namespace FenraTo.Web.Reports.QueryData.ClientwiseDetails.BrokingStatement
{
    public partial class CollateralStatementRpt : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// These hold the positive-only totals written by the summary handlers and keep the last
        /// non-empty group's value between groups.
        /// </summary>
        double BenchMaklgTotal = 0;
        double MrgnHaircut = 0;
        string m_calculatedFilter = string.Empty;
        /// <summary>
        /// IsItemLimitReached sums these five counters and resets all of them together.
        /// </summary>
        int icounter1 = 0;
        int i2 = 0;
        int i3 = 0;
        int i4 = 0;
        int i5 = 0;
        int iLimit = 0;
        bool isAsTrue = false;
        bool isFromSummaryExp = true;
        int mItemSeperate = 0;
        public CollateralStatementRpt()
        {
            InitializeComponent();
            CurrentUser = AppUser.GetUserObj();
            // Loading happens in this handler, so it reads the FileName and pgbrk values in effect
            // when the report builds its document.
            this.DataSourceDemanded += new EventHandler<EventArgs>(DataSourceDemanded_);
            this.BeforePrint += new BeforePrintEventHandler(Report_BeforePrint);
            ShowRunDateRunTime();
        }
        void ShowRunDateRunTime()
        {
            // Each caption label shares visibility with the page-info control next to it.
            this.XrLabel34.Visible = this.RunDate.Visible = CurrentUser.ShowRunDate;
            this.XrLabel35.Visible = this.RunTime.Visible = CurrentUser.ShowRunTime;
        }
        void Report_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            FormattingRule format1 = new FormattingRule();
            FormattingRule format2 = new FormattingRule();
            this.FormattingRuleSheet.AddRange(new[] { format1, format2 });

            ((FormattingRule)format1).DataSource = format2.DataSource = this.DataSource;
            // This relies on a GroupNum column in the data: GroupNum 4 gives yellow, and 5 gives
            // light green.
            format1.Condition = "GroupNum % 2 = 0";
            format2.Condition = "GroupNum % 2 = 1";

            ((BrickStyle)format1.Formatting).BackColor = Color.Yellow;
            ((BrickStyle)format2.Formatting).BackColor = Color.LightGreen;


            radio_type.FormattingRules.AddRange(new[] { format1, format2 });
        }

        void DataSourceDemanded_(object sender, EventArgs e)
        {

            string logoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(logoUrl))
            {
                ftrLogo.ImageUrl = logoUrl;
                ftrLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            }

            DataTable data = new DataTable();
            // For FileName "abc" the path is the base directory plus
            // Reporting_Custom\ElnoRo\abc.xml; if that file is absent, the table stays empty and
            // no detail rows print.
            string fileName = string.Format("{0}", AppDomain.CurrentDomain.BaseDirectory) + @"Reporting_Custom\ElnoRo\" + Convert.ToString(FileName.Value) + ".xml";
            if (System.IO.File.Exists(fileName))
            {

                XmlReadMode readMode = data.ReadXml(fileName);

            }
            // A pgbrk of 0 drops the per-account page break; any other value keeps the
            // AfterBandExceptLastEntry setting from the designer.
            if (Convert.ToInt32(pgbrk.Value) == 0)
                GroupFooter1.PageBreak = PageBreak.None;
            // Grouping sorts the detail rows ascending by AccountNo, and GroupHeader1 repeats on
            // each page for the current account.
            DevExpress.XtraReports.UI.GroupField MyGroupField = new GroupField("AccountNo", XRColumnSortOrder.Ascending);
            GroupHeader1.GroupFields.Add(MyGroupField);
            ledgerDescription.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "AccountNo") });
            benchmarkamt.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DueClientAmount") });

            // ToTable copies the default view into a new table before it is assigned as the data
            // source.
            data = data.DefaultView.ToTable();
            this.DataSource = data;
        }

        private void radio_type_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            IList calcValues = e.CalculatedValues;

            double groupTotal = 0;
            // Only positive values count: for example, 10, -4 and 6 give 16.
            foreach (object val in calcValues)
            {
                double ResultV = Convert.ToDouble(val);
                if (ResultV > 0)
                {
                    groupTotal += ResultV;
                }
            }
            // An empty list leaves the previous total in place.
            if (calcValues.Count > 0)
            {
                this.BenchMaklgTotal = groupTotal;
            }
        }
        private void radio_type_SummaryGetResult1(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            IList calcValues = e.CalculatedValues;

            double groupTotal = 0;
            foreach (object val in calcValues)
            {
                double ResultV = Convert.ToDouble(val);
                if (ResultV > 0)
                {
                    groupTotal += ResultV;
                }
            }
            if (calcValues.Count > 0)
                this.MrgnHaircut = groupTotal;
        }
        private void group_lbl_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            // The difference between xrLabel20's summary and MrgnHaircut is shown with two
            // decimals, for example 120.5 − 20 gives "100.50"; a difference of exactly zero shows
            // blank.
            double CashAmt = Convert.ToDouble(this.xrLabel20.Summary.GetResult()) - Convert.ToDouble(this.MrgnHaircut);
            e.Result = CashAmt != 0 ? string.Format("{0:0.00}", CashAmt) : string.Empty;
            e.Handled = true;
        }
        private void XrLabel2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        private void HideTwinGrid(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        private void GroupFooter2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        bool IsItemLimitReached(double count1, double count2, double count3, double count4, double count5)
        {
            bool isReached = false;
            // The five count arguments are not read; only a counter sum of exactly 51 returns true
            // and resets every counter to zero.
            this.iLimit = this.icounter1 + this.i2 + this.i3 + this.i4 + this.i5;
            if (this.iLimit == 51)
            {
                isReached = true;
                icounter1 = 0;
                i2 = 0;
                i3 = 0;
                i4 = 0;
                i5 = 0;
                iLimit = 0;
            }
            else
            {
                isReached = false;
            }
            return isReached;

        }

    }
}
