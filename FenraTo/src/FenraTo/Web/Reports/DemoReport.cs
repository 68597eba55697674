/*
 * Builds a one-page preview of a report style set with no real data. The constructor first loads
 * the styles of MyStyleSetting into the style sheet when they exist. It then builds one band per
 * style, each with labels that point to a style by name through NewLabel. A two-row data source
 * makes the detail band print twice, so both the even and the odd row styles show.
 */
using System;
using DevExpress.XtraReports.UI;
using SolvoRa.Report;

namespace FenraTo.Web.Reports
{
    /// <summary>
    /// Sample page of the user's report style template: one band per style of MyStyleSetting
    /// (report header, page header, group header, table header, even/odd rows, report footer).
    /// SaveReportTemplate renders it as the template preview; LDReportService returns it for
    /// "PendingTran".
    /// </summary>
    public partial class DemoReport : ReportBase
    {
        public DemoReport(MyStyleSetting vStyleSetting)
        {
            // Styles are added only when both the setting and its mReportSetting are non-null; the
            // labels below point to them only through these style-name strings.
            if (vStyleSetting != null && vStyleSetting.mReportSetting != null)
                this.StyleSheet.AddRange(new XRControlStyle[] { vStyleSetting.ReportHeaderStyle, vStyleSetting.PageHeaderLable,
                    vStyleSetting.PageHeaderData, vStyleSetting.GroupHeaderLableStyle, vStyleSetting.GroupHeaderDataStyle,
                    vStyleSetting.DetailHeaderFooterStyle, vStyleSetting.evenStyle, vStyleSetting.oddStyle, vStyleSetting.ReportFooterStyle });

            ReportHeaderBand ReportHeader = new ReportHeaderBand();
            ReportHeader.Controls.Add(NewLabel("Report Header", "ReportHeaderStyle", 0));
            PageHeaderBand PageHeader = new PageHeaderBand();
            PageHeader.Controls.Add(NewLabel("Page Header Label", "PageHeaderLable", 0));
            // A left of 325 puts the data label right beside the 325-wide caption label on the
            // same line.
            PageHeader.Controls.Add(NewLabel("Page Header Data", "PageHeaderData", 325));
            GroupHeaderBand GroupHeader = new GroupHeaderBand();
            GroupHeader.Controls.Add(NewLabel("Group Header Label", "GroupHeaderLableStyle", 0));
            GroupHeader.Controls.Add(NewLabel("Group Header Data", "GroupHeaderDataStyle", 325));
            // A top of 25 places the table header on a second line of the group header, under the
            // two labels at top 0.
            GroupHeader.Controls.Add(NewLabel("Table Header", "DetailHeaderFooterStyle", 0, 25));
            DetailBand Detail = new DetailBand();
            // This label has no plain style; its look comes from the even and odd style names set
            // next.
            XRLabel lblRow = NewLabel("", "", 0);
            lblRow.EvenStyleName = "evenStyle";
            lblRow.OddStyleName = "oddStyle";
            // Each data row's Row value is copied into the label at BeforePrint.
            lblRow.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[Row]"));
            Detail.Controls.Add(lblRow);
            ReportFooterBand ReportFooter = new ReportFooterBand();
            ReportFooter.Controls.Add(NewLabel("Report Footer", "ReportFooterStyle", 0));
            this.Bands.AddRange(new Band[] { ReportHeader, PageHeader, GroupHeader, Detail, ReportFooter });
            // Two rows make the detail band print twice, so both row styles get used.
            this.DataSource = new[] { new { Row = "Even Row" }, new { Row = "Odd Row" } };
        }

        /// <summary>
        /// Every label is 325 by 25; lnTop defaults to 0 when not given.
        /// </summary>
        private static XRLabel NewLabel(string lcText, string lcStyleName, float lnLeft, float lnTop = 0)
        {
            return new XRLabel() { Text = lcText, StyleName = lcStyleName, LocationFloat = new DevExpress.Utils.PointFloat(lnLeft, lnTop), SizeF = new System.Drawing.SizeF(325, 25) };
        }
    }
}
