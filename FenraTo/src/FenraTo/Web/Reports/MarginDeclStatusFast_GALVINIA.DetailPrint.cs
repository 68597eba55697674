/*
 * Before each detail row prints, this handler fills the name and address labels from the current
 * row and masks a number so that only its first and last two characters show. It copies those
 * texts into a second set of labels, then selects matching rows from four data tables by the row's
 * number. When a report parameter is not blank, it shows the subreports whose sections have rows
 * and marks the last such section with closing labels and a page break. The fields currentNo and
 * maskedNumber carry values between steps, so the masking must run before the address labels are
 * built.
 */
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Data;           // DataTable / DataRow

namespace FenraTo.Web.Reports
{
    public partial class MarginDeclStatusFast_GALVINIA : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Trims the current row's value, so a column holding only whitespace counts as empty in
        /// every check below.
        /// </summary>
        string ColumnText(string columnName)
        {
            return GetCurrentColumnValue(columnName).ToString().Trim();
        }

        private void Detail_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Kept untrimmed, because it is the value used in the lookup filter further down.
                currentNo = GetCurrentColumnValue("").ToString();
                maskedNumber = ColumnText("");
                // Values shorter than four characters, or blank, stay unmasked, which keeps the
                // star count from going negative; for example "12345678" becomes "12****78" and
                // "1234" becomes "1234".
                if (!string.IsNullOrWhiteSpace(maskedNumber) && maskedNumber.Length >= 4)
                {
                    maskedNumber = maskedNumber.Substring(0, 2) + new string('*', maskedNumber.Length - 4) + maskedNumber.Substring(maskedNumber.Length - 2, 2);
                }

                // Both branches fill the same four labels and differ only in which columns they
                // test and choose from.
                if (ColumnText("") == string.Empty)
                {
                    lblNameLine1.Text = ColumnText("") != string.Empty ? ColumnText("") : ColumnText("");
                    lblNameLine2.Text = ColumnText("") == string.Empty ? ColumnText("") : ColumnText("");
                    ctxtClientAddress3.Text = ColumnText("") == string.Empty
                        ? ColumnText("") + "" + ColumnText("") + "" + ColumnText("")
                        : ColumnText("");
                    // When the tested column is blank, the address line shows the masked number
                    // rather than the assembled address.
                    lblAddressLine.Text = ColumnText("") == string.Empty
                        ? "" + maskedNumber
                        : (ColumnText("") == string.Empty ? "" : ColumnText("") + "") + ColumnText("") + "" + ColumnText("") + "" + ColumnText("");
                }
                else
                {
                    lblNameLine1.Text = ColumnText("") == string.Empty ? ColumnText("") : ColumnText("");
                    lblNameLine2.Text = ColumnText("") == string.Empty ? ColumnText("") : ColumnText("");
                    ctxtClientAddress3.Text = ColumnText("") == string.Empty
                        ? ColumnText("") + "" + ColumnText("") + "" + ColumnText("")
                        : ColumnText("");
                    lblAddressLine.Text = ColumnText("") == string.Empty
                        ? "" + maskedNumber
                        : (ColumnText("") == string.Empty ? "" : ColumnText("") + "") + ColumnText("") + "" + ColumnText("") + "" + ColumnText("");
                }

                // Reads the address label after the branch above has set it, so this line must
                // stay after that branch.
                lblMaskedLine.Text = lblAddressLine.Text.Trim().Substring(0, 3) == "" ? "" : "" + maskedNumber;

                // Copies are taken only after every source label is final, so both sets print the
                // same text.
                lblCopyNameLine1.Text = lblNameLine1.Text;
                lblCopyNameLine2.Text = lblNameLine2.Text;
                xrLabel553.Text = ctxtClientAddress3.Text;
                lblCopyAddressLine.Text = lblAddressLine.Text;
                lblCopyMaskedLine.Text = lblMaskedLine.Text;

                // Doubling each apostrophe keeps a quoted value valid inside a DataTable.Select
                // expression.
                string filter = "" + currentNo.Replace("'", "''") + "";
                DataRow[] rows1 = dsReport.Tables[""].Select(filter);
                DataRow[] rows2 = dsReport.Tables[""].Select(filter);
                DataRow[] rows3 = dsReport.Tables[""].Select(filter);
                DataRow[] rows4 = dsReport.Tables[""].Select(filter);

                // lastSection ends as the highest index with rows; for example, rows in the first
                // and third tables only give 2, and no rows at all give 0.
                DataRow[][] sections = { rows1, rows2, rows3, rows4 };
                int lastSection = 0;
                for (int k = 0; k < sections.Length; k++)
                {
                    if (sections[k].Length > 0)
                        lastSection = k;
                }

                // Visibility and page breaks change only when this parameter has text; otherwise
                // the values set earlier stay in place.
                if (Parameters[""].Value.ToString().Trim() != "")
                {
                    subSection1.Visible = rows1.Length != 0;
                    subSection2.Visible = rows2.Length != 0;
                    subSection3.Visible = rows3.Length != 0;
                    subSection4.Visible = rows4.Length != 0;

                    // Every band is reset first because the handler runs once per row, and a break
                    // set for an earlier row would otherwise carry over.
                    sectionBand1.PageBreak = PageBreak.None;
                    sectionBand2.PageBreak = PageBreak.None;
                    sectionBand3.PageBreak = PageBreak.None;
                    sectionBand4.PageBreak = PageBreak.None;

                    XRControl[] groupLabels =
                    {
                        lblGroup1A, lblGroup1B, xrLabel11a,
                        lblGroup2A, lblGroup2B, xrLabel22a,
                        lblGroup3A, lblGroup3B, xrLabel33a,
                        lblGroup4A, lblGroup4B, xrLabel44a,
                        lblGroup5A, lblGroup5B, xrLabel55a,
                        lblGroup6A, lblGroup6B, xrLabel66a,
                        lblGroup7A, lblGroup7B, xrLabel77a,
                        lblGroup8A, lblGroup8B, xrLabel88a
                    };
                    // All 24 labels are hidden first, so only the three chosen by the switch show
                    // for this row.
                    foreach (XRControl control in groupLabels)
                        control.Visible = false;

                    // Each case shows a fixed group of labels and one closing label, and adds a
                    // page break before its band for every entry except the first.
                    switch (lastSection)
                    {
                        case 0:
                            lblGroup4A.Visible = true;
                            lblGroup4B.Visible = true;
                            xrLabel44a.Visible = true;
                            lblClosing1.Visible = true;
                            sectionBand1.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
                            break;
                        case 1:
                            lblGroup6A.Visible = true;
                            lblGroup6B.Visible = true;
                            xrLabel66a.Visible = true;
                            lblClosing2.Visible = true;
                            sectionBand2.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
                            break;
                        case 2:
                            lblGroup7A.Visible = true;
                            lblGroup7B.Visible = true;
                            xrLabel77a.Visible = true;
                            lblClosing3.Visible = true;
                            sectionBand3.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
                            break;
                        case 3:
                            lblGroup8A.Visible = true;
                            lblGroup8B.Visible = true;
                            xrLabel88a.Visible = true;
                            lblClosing4.Visible = true;
                            sectionBand4.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
                            break;
                    }
                }

                // Runs whether or not the parameter block above ran.
                FormatControl(contentControl);
            }
            catch (Exception)
            {
            }
        }
    }
}
