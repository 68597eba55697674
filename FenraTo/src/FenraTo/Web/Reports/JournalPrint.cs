/*
 * Builds the title cell's text before it prints, from up to three columns of the current row plus
 * a fixed heading line, and releases the report's components on disposal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using FenraTo;
namespace FenraTo.Web.Reports
{
    public partial class JournalPrint : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// 账套抬头
        /// </summary>
        private void xrTableCell_Title_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            List<string> ss = new List<string>();

            // Convert.ToString turns null or DBNull into an empty string, so missing values are
            // skipped; for example, a703="A", blank a704 and a708="B" give the lines A, B, then
            // the heading.
            if (!string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("a703"))))
                ss.Add(GetCurrentColumnValue("a703").ToString());
            if (!string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("a704"))))
                ss.Add(GetCurrentColumnValue("a704").ToString());
            if (!string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("a708"))))
                ss.Add(GetCurrentColumnValue("a708").ToString());

            // Both branches append the heading last, so with no column text the cell shows the
            // heading alone.
            if (ss.Count == 0)
            {
                ss.Add("记账凭证");
                voucherTitleCell.Text = string.Join(Environment.NewLine, ss.ToArray());
            }
            else
            {
                ss.Add("记账凭证");
                voucherTitleCell.Text = string.Join(Environment.NewLine, ss.ToArray());
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, before the base report cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
