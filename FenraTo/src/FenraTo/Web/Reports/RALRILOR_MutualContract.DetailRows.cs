/*
 * Print-time handlers for a DevExpress report. Before each detail row prints, the rows of the
 * RALRILOR_MutualContract table that share the current record's altaexsqno become the data source
 * of the related-banker subreport. Other handlers prefix a number cell with "NO." and show a flag
 * row only when its value is "N". Otherwise they collapse that row and blank the number cell.
 * Dispose releases the designer components before the base report.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using System.Linq;
using DevExpress.XtraReports.UI;
using System.Data;
using System.Web;
using Model;
using DevExpress.XtraCharts;
using System.Data.OleDb;
using SolvoRa.Report;
using LD;

/// <summary>
/// 共用會報告表 物件-altaex0031
/// </summary>
namespace FenraTo.Web.Reports {
    public partial class RALRILOR_MutualContract : SolvoRa.Report.ReportBase {
        private void DetailBand_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            if (!string.IsNullOrWhiteSpace(xrLabel10.Text)) {
                string exSqNo = GetCurrentColumnValue("altaexsqno").ToString();
                string pExSwType = !string.IsNullOrWhiteSpace(this.xrLabel22.Text) ? this.xrLabel22.Text : "";
                string label24Text = !string.IsNullOrWhiteSpace(this.xrLabel24.Text) ? this.xrLabel24.Text : "";
                int label10Value = Convert.ToInt32(xrLabel10.Text);
                // Single quotes are doubled so the value stays a literal in the DataTable filter
                // expression; for example, O'Neil becomes 'O''Neil'.
                DataRow[] rows = reportDataSet.Tables["RALRILOR_MutualContract"].Select("borExSqNo='" + exSqNo.Replace("'", "''") + "'");
                if (rows.Length > 0) {
                    DataTable detailTable = rows.CopyToDataTable();
                    DetailReportRelBankerInfo.DataSource = detailTable;
                } else {
                    // When nothing matches, the subreport gets an empty table rather than keeping
                    // the previous record's rows.
                    DataTable detailTable = new DataTable();
                    DetailReportRelBankerInfo.DataSource = detailTable;
                }
            }
        }
        private void NumberCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            if (!string.IsNullOrWhiteSpace(((XRControl)c5cb986a8ba116d0f5ec5dbdfd93045fe).Text))
                ((XRControl)c5cb986a8ba116d0f5ec5dbdfd93045fe).Text = "NO." + ((XRControl)c5cb986a8ba116d0f5ec5dbdfd93045fe).Text;
        }
        private void Band_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
        }
        private void FlagTable_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            // Only the exact value "N" restores the row to full width and a height of about 19
            // units, and Cancel=false lets it print.
            if (!string.IsNullOrWhiteSpace(c2c55f8646885f9030fc13d3e72025def.Text) && c2c55f8646885f9030fc13d3e72025def.Text == "N") {
                c4ecd3fe7aefbfe3fbc35310909a01fe7.SizeF = new SizeF(790.125F, 18.99999F); e.Cancel = false;
            } else {
                // Any other value, including empty, zeroes the height and cancels printing so the
                // row takes no space.
                c4ecd3fe7aefbfe3fbc35310909a01fe7.HeightF = 0; c5cb986a8ba116d0f5ec5dbdfd93045fe.Text = ""; e.Cancel = true;
            }
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
