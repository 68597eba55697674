/*
 * Handles BeforePrint events for this report's bands, subreport and labels, using the current
 * row's column values and report parameters to show, hide or reformat controls. The report header
 * stores a group value, release mode and run date in fields, and the group footer later checks
 * that run date against the contract list. Detail rows can show two labels, which the second
 * detail band hides again. The detail report builds the subreport's data from rows of a shared
 * table whose key matches the current group's contract numbers. Two labels are masked so only a
 * few edge characters stay readable.
 */
#pragma warning disable
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.XtraReports.UI;
using System.IO;
using System.Data.SqlClient;
using A;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractLanrorexCORPN01082024 : DevExpress.XtraReports.UI.XtraReport
    {
        private void XrSubreport1_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Shows xrLabel2 and xrLabel3 when a numeric column equals 1, and cancels the row when its
        /// fifth cell contains either of two markers. Exceptions are appended to a log file instead
        /// of being raised, so if one occurs before the check, the row is not cancelled.
        /// </summary>
        private void Detail1_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                if (Convert.ToDouble(this.GetCurrentColumnValue(TypeAttributeCore.c(268739))) == 1)
                {
                    xrLabel2.Visible = xrLabel3.Visible = true;
                }

                // The sender is cast to XRTableRow and must have at least five cells. The row is
                // suppressed only when that cell's text is not blank and contains one of the
                // markers.
                if (!string.IsNullOrWhiteSpace(((XRTableCell)(((XRTableRow)(sender)).Cells[4])).Text) & (((XRTableCell)(((XRTableRow)(sender)).Cells[4])).Text.Contains(TypeAttributeCore.c(269306)) || ((XRTableCell)(((XRTableRow)(sender)).Cells[4])).Text.Contains(TypeAttributeCore.c(269309))))
                    e.Cancel = true;
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format(TypeAttributeCore.c(253789), string.Format(TypeAttributeCore.c(153714), AppDomain.CurrentDomain.BaseDirectory)), TypeAttributeCore.c(220832) + ex.Message);
            }
        }

        /// <summary>
        /// _runDate is set here and read by GroupFooter1_BeforePrint, so the footer's check relies
        /// on this header having printed first.
        /// </summary>
        private void ReportHeader_BeforePrint(object sender, CancelEventArgs e)
        {
            groupValue = (GetCurrentColumnValue(TypeAttributeCore.c(256558)).ToString());
            releaseMode = Convert.ToInt32(GetCurrentColumnValue(TypeAttributeCore.c(257155)));
            _runDate = Convert.ToDateTime(GetCurrentColumnValue(TypeAttributeCore.c(261110)).ToString());
        }

        /// <summary>
        /// Hides both labels again so a value of 1 seen by Detail1 does not carry over into this
        /// band.
        /// </summary>
        private void Detail2_BeforePrint(object sender, CancelEventArgs e)
        {
            xrLabel2.Visible = false;
            xrLabel3.Visible = false;
        }

        private void DetailReport1_DataSourceDemanded(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Takes the distinct contract numbers in the current group and merges the matching rows of
        /// _dt into one table for the subreport. Example: contracts 5, 5 and 7 give keys "5" and
        /// "7", so there are two merges. A group with no entries leaves an empty table with no
        /// columns.
        /// </summary>
        private void DetailReport1_BeforePrint(object sender, CancelEventArgs e)
        {
            string groupName = GetCurrentColumnValue(TypeAttributeCore.c(256558)).ToString();
            var lstpensioner = _lstCpmmonContractEnitytiesmentData.Select(p => p).Where(p => p.GroupName == groupName).ToList();
            var lstPaymentMode = lstpensioner.Select(p => p.ContractNo.ToString()).Distinct().ToList();
            DataTable dtsubledger = new DataTable();

            foreach (var item in lstPaymentMode)
            {
                // The column is read as dynamic, so its value is compared with the string key at
                // run time.
                var dtt = _dt.AsEnumerable().Where(row => row.Field<dynamic>(TypeAttributeCore.c(332)) == item);

                // CopyToDataTable throws on an empty sequence, so keys with no matching rows are
                // skipped.
                if (dtt != null && dtt.Count() > 0) 
                    dtsubledger.Merge(dtt.CopyToDataTable());
            }

            xrSubreport1.ReportSource.DataSource = dtsubledger;
        }

        /// <summary>
        /// Starts hidden. It becomes visible only if some entry has type id 10003 and a
        /// start-to-end range that includes _runDate, with both ends inclusive.
        /// </summary>
        private void GroupFooter1_BeforePrint(object sender, CancelEventArgs e)
        {
            GroupFooter1.Visible = false;
            if (_lstCpmmonContractEnitytiesmentData.Where(p => _runDate >= p.StartDate && _runDate <= p.EndDate && p.PentionerTypeId == 10003).Count() > 0)
                GroupFooter1.Visible = true;
        }

        private void PensionerType_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void PensionerTitle_BeforePrint(object sender, CancelEventArgs e)
        {
            // When the parameter is not 1, the title keeps its designer text.
            if (Convert.ToInt64(Parameters[TypeAttributeCore.c(252709)].Value) == 1)
                PensionerTitle.Text = TypeAttributeCore.c(256801) + GetCurrentColumnValue(TypeAttributeCore.c(256852)).ToString();
        }

        private void Pensioner_BeforePrint(object sender, CancelEventArgs e)
        {
            if (Convert.ToInt64(Parameters[TypeAttributeCore.c(252709)].Value) == 1)
            {
                double pension = Convert.ToDouble(GetCurrentColumnValue(TypeAttributeCore.c(256865)).ToString());
                // The value is parsed as a double and printed again. If that text equals a fixed
                // string, an empty string is used instead.
                string pensiondetail = pension.ToString().Trim() == TypeAttributeCore.c(8297) ? string.Empty : pension.ToString().Trim();
                Pensioner.Text = TypeAttributeCore.c(256892) + GetCurrentColumnValue(TypeAttributeCore.c(256929)).ToString() + TypeAttributeCore.c(256948) + pensiondetail;
            }
        }

        private void XrLabel30_BeforePrint(object sender, CancelEventArgs e)
        {
            if (Convert.ToInt64(Parameters[TypeAttributeCore.c(252709)].Value) == 1)
                XrLabel30.Text = TypeAttributeCore.c(256955) + Convert.ToString(GetCurrentColumnValue(TypeAttributeCore.c(257008)).ToString());
        }

        private void XrTableCell7_BeforePrint(object sender, CancelEventArgs e)
        {
            // Blanks the cell when its text equals a fixed string. Otherwise that string is put in
            // front of the text, the result is parsed as a double and then formatted.
            if (xrTableCell7.Text == TypeAttributeCore.c(8297))
                xrTableCell7.Text = string.Empty;
            else
            {
                var pensionEmp = Convert.ToDouble(TypeAttributeCore.c(8297) + xrTableCell7.Text.ToString());
                xrTableCell7.Text = String.Format(TypeAttributeCore.c(170657), pensionEmp);
            }
        }

        private void XrLabel9_BeforePrint(object sender, CancelEventArgs e)
        {
            xrLabel9.Text = xrLabel9.Text.Replace(TypeAttributeCore.c(271735), TypeAttributeCore.c(271752));
        }

        private void XrLabel40_BeforePrint(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(xrLabel40.Text))
            {
                string bakAccountNno = xrLabel40.Text.Trim();
                // Example: "12345678" keeps "5678" and becomes "****5678". Text shorter than four
                // characters is left as it is.
                string last4char = bakAccountNno.Length > 4 ? bakAccountNno.Substring(bakAccountNno.Length - 4, 4) : string.Empty;
                if (bakAccountNno.Length < 4)
                    xrLabel40.Text = bakAccountNno;
                else
                    xrLabel40.Text = new string('*', bakAccountNno.Length - 4) + last4char;
            }
        }

        private void XrLabel28_BeforePrint(object sender, CancelEventArgs e)
        {
            string pan = xrLabel28.Text;
            if (!string.IsNullOrWhiteSpace(pan))
            {
                pan = pan.Trim();
                // Example: "ABCDE12345" becomes "AB", six asterisks, then "45". A value of exactly
                // four characters comes out unchanged.
                if (pan.Length >= 4)
                    xrLabel28.Text = pan.Substring(0, 2) + new string('*', pan.Length - 4) + pan.Substring(pan.Length - 2, 2);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container before the base report is disposed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
