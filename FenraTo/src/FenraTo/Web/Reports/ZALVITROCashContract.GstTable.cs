/*
 * Builds the tax summary of a cash-contract report while it prints. The group footer handler looks
 * up the current group's row in the ReportDS table by company, service invoice, session and Cotr.
 * It sums that row's three tax columns, sets the footer height and adds a table built by
 * GetXRTableGST, which makes its rows with GetXRRow and its cells with GetXRCell. The other
 * BeforePrint handlers only reformat label text: two round a value to two decimals when a
 * companion label reads "0", and one works out a tax amount from a taxable value and ratePercent.
 * Every handler discards exceptions, so a bad value leaves the controls as they were when it
 * failed.
 */
namespace FenraTo.Web.Reports
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using SolvoRa.Report;

    public partial class ZALVITROCashContract : ReportBase
    {
        /// <summary>
        /// Runs before each group footer prints. It clears the footer, looks up the group's tax row
        /// and adds at most one GST table per call, when the tax sum is positive. Any exception,
        /// such as a DBNull tax column whose empty text fails to convert, is caught and discarded,
        /// so the footer keeps whatever height and controls it had reached.
        /// </summary>
        private void GroupFooterBand2_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // The height starts at zero so a footer that ends up with no table takes no space.
                this.GroupFooterSummary.HeightF = 0f;
                // When the tax label says service tax is not applicable, every footer
                // control is dropped and every tax total is zeroed, so later groups start from
                // zero rather than carrying the previous group's amounts.
                if (this.c9742623b7e8b45683b6bd5a7f0a76d31.Text.Trim() == "SERVICE TAX IS NOT APPLICABLE")
                {
                    // Controls are removed one at a time until the footer is empty.
                    while (this.GroupFooterSummary.Controls.Count > 0)
                        this.GroupFooterSummary.Controls.RemoveAt(0);

                    this.cc461b39952a68508cbeab56955d1c1f2 = 0;
                    this.sellAmountTotal = 0;
                    this.c05e1f9fd0dd2a281ad7d1862665c3e7f = 0;
                    this.buyAmountTotal = 0;
                    this.netQuantityTotal = 0;
                    this.amountDifference = 0;
                    return;
                }
                // One to four leftover controls are removed here; a footer holding more than four
                // keeps them all.
                if (this.GroupFooterSummary.Controls.Count == 1)
                {
                    this.GroupFooterSummary.Controls.RemoveAt(0);
                }
                else if (this.GroupFooterSummary.Controls.Count == 2)
                {
                    this.GroupFooterSummary.Controls.RemoveAt(0);
                    this.GroupFooterSummary.Controls.RemoveAt(0);
                }
                else if (this.GroupFooterSummary.Controls.Count == 3)
                {
                    this.GroupFooterSummary.Controls.RemoveAt(0);
                    this.GroupFooterSummary.Controls.RemoveAt(0);
                    this.GroupFooterSummary.Controls.RemoveAt(0);
                }
                else if (this.GroupFooterSummary.Controls.Count == 4)
                {
                    this.GroupFooterSummary.Controls.RemoveAt(0);
                    this.GroupFooterSummary.Controls.RemoveAt(0);
                    this.GroupFooterSummary.Controls.RemoveAt(0);
                    this.GroupFooterSummary.Controls.RemoveAt(0);
                }
                this.GroupFooterSummary.HeightF = 0f;

                // The comparison is an exact double equality, so only a count of exactly 1.0 takes
                // this branch.
                if (this.detailRowCount == 1.0)
                {
                    double dTax1 = 0;
                    double dTax2 = 0;
                    double dTax3 = 0;

                    // ToTable copies the rows the default view currently shows, so Select searches
                    // that copy and not the source table.
                    var tbl = this.reportDataSet.Tables["ReportDS"].DefaultView.ToTable();

                    // String keys have single quotes doubled so the Select expression still
                    // parses; SESSION and Cotr go in unquoted, so their text must be a valid
                    // number. Only the first matching row is read.
                    DataRow[] dr = tbl.Select("COMPANY_ID='" + ("" + this.c74247d7b1a041c7f919f59e76657be9f).Replace("'", "''") + "' and SERVICE_INVOICE='" + ("" + this.cc5c49e683377f09cbbf0ab1698f0535f).Replace("'", "''") + "' and SESSION=" + this.cce62b1c69953e3cba5c3d2218896c09e.ToString() + " and Cotr=" + this.cda6d55cd848de2735c7c29b0489383dd.ToString());
                    if (dr.Length > 0)
                    {
                        dTax1 = Convert.ToDouble(dr[0]["Tax1"].ToString());
                        dTax2 = Convert.ToDouble(dr[0]["Tax2"].ToString());
                        dTax3 = Convert.ToDouble(dr[0]["Tax3"].ToString());

                        // The field is updated only when a row matches; with no match it keeps the
                        // sum from the previous group.
                        this.cc17632e9dd231c7e1e9e9ad620a2e496 = dTax1 + dTax2 + dTax3;
                    }

                    if (this.cc17632e9dd231c7e1e9e9ad620a2e496 > 0.0)
                    {
                        // All six Tax and STPer arguments are zero, so the table holds only the
                        // component rows and a total. With Tax1 9, Tax2 9 and Tax3 0, the sum is
                        // 18 and the rows are IGST 9.0000, SGST 9.0000 and Total Tax 18.0000.
                        this.GroupFooterSummary.Controls.Add(this.GetXRTableGST(1, 0, 0, 0, 0, 0, 0, this.cc17632e9dd231c7e1e9e9ad620a2e496, dTax1,
                            dTax2, dTax3));
                    }
                    else
                    {
                        // Without a positive sum the handler stops here, leaving an empty footer
                        // of zero height.
                        return;
                    }
                }

                // Counts how many of four totals are non-zero to size the footer: one or two give
                // 15, three give 40, four give 60, and none leaves it at 0. For example, non-zero
                // sell and buy totals with the other two at zero give 2, so the height is 15.
                int num11 = 0;
                if (!(this.cc461b39952a68508cbeab56955d1c1f2 == 0.0))
                    num11++;
                if (!(this.c05e1f9fd0dd2a281ad7d1862665c3e7f == 0.0))
                    num11++;
                if (!(this.netQuantityTotal == 0.0))
                    num11++;
                if (!(this.cc17632e9dd231c7e1e9e9ad620a2e496 == 0.0))
                    num11++;
                if (num11 == 1 | num11 == 2)
                    this.GroupFooterSummary.HeightF = 15f;
                else if (num11 == 3)
                    this.GroupFooterSummary.HeightF = 40f;
                else if (num11 == 4)
                    this.GroupFooterSummary.HeightF = 60f;
                double dGstTax1 = 0;
                double dGstTax2 = 0;
                double dGstTax3 = 0;
                var gstTbl = this.reportDataSet.Tables["ReportDS"].DefaultView.ToTable();

                // The same lookup is repeated so that groups whose detail count is not 1 also get
                // their tax sum.
                DataRow[] gstDr = gstTbl.Select("COMPANY_ID='" + ("" + this.c74247d7b1a041c7f919f59e76657be9f).Replace("'", "''") + "' and SERVICE_INVOICE='" + ("" + this.cc5c49e683377f09cbbf0ab1698f0535f).Replace("'", "''") + "' and SESSION=" + this.cce62b1c69953e3cba5c3d2218896c09e.ToString() + " and Cotr=" + this.cda6d55cd848de2735c7c29b0489383dd.ToString());
                if (gstDr.Length > 0)
                {
                    dGstTax1 = Convert.ToDouble(gstDr[0]["Tax1"].ToString());
                    dGstTax2 = Convert.ToDouble(gstDr[0]["Tax2"].ToString());
                    dGstTax3 = Convert.ToDouble(gstDr[0]["Tax3"].ToString());

                    this.cc17632e9dd231c7e1e9e9ad620a2e496 = dGstTax1 + dGstTax2 + dGstTax3;
                }
                // A positive sum sets the height to 15, replacing the 40 or 60 chosen above. A
                // negative sum is reset to zero, so it cannot pass the next check.
                if (this.cc17632e9dd231c7e1e9e9ad620a2e496 > 0.0)
                {
                    this.GroupFooterSummary.HeightF = 15f;
                }
                else
                    this.cc17632e9dd231c7e1e9e9ad620a2e496 = 0;
                if (!(this.cc17632e9dd231c7e1e9e9ad620a2e496 == 0.0))
                {
                    this.GroupFooterSummary.HeightF = 15f;
                    // When the flag block above already added a table, no second table is added
                    // here.
                    if (this.detailRowCount != 1.0)
                        this.GroupFooterSummary.Controls.Add(this.GetXRTableGST(1, 0, 0, 0, 0, 0, 0, this.cc17632e9dd231c7e1e9e9ad620a2e496, dGstTax1,
                            dGstTax2, dGstTax3));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Makes one borderless, fixed-width cell in 7.2 pt Calibri. CanGrow is false, so long text
        /// does not make the row taller.
        /// </summary>
        private XRTableCell GetXRCell(float CellWidth, TextAlignment Alignment, string Text)
        {
            XRTableCell CellObj = new XRTableCell();
            CellObj.Borders = BorderSide.None;
            CellObj.BorderWidth = 2;
            CellObj.CanGrow = false;
            CellObj.CanShrink = true;

            CellObj.WidthF = CellWidth;
            CellObj.StylePriority.UseBorders = false;
            CellObj.StylePriority.UseBorderWidth = false;
            CellObj.StylePriority.UsePadding = false;
            CellObj.StylePriority.UseTextAlignment = false;
            CellObj.TextAlignment = Alignment;
            CellObj.Text = Text;
            CellObj.Font = new Font("Calibri", 7.2F, FontStyle.Regular, GraphicsUnit.Point, 0    );

            return CellObj;
        }

        /// <summary>
        /// Builds a 15-unit-high row of six cells with widths 288, 170, 62, 61, 457 and 101, which
        /// total 1139. The first cell is a blank spacer and the second holds Desc.
        /// </summary>
        private XRTableRow GetXRRow(string Desc, string AMT, string TaxRate, string IGST, string SGST)
        {
            XRTableRow objRow = new XRTableRow();

            // Prefixing "0" turns empty text into 0 before formatting, so "18" becomes 18.0000 and
            // "" becomes 0.0000.
            TaxRate = string.Format("{0:0.0000}", Convert.ToDouble("0" + TaxRate));

            objRow.HeightF = 15f;
            objRow.Cells.Add(this.GetXRCell(288, TextAlignment.MiddleLeft, ""));

            int intCCNT = 0;


            intCCNT = objRow.Cells.Add(this.GetXRCell(170, TextAlignment.MiddleLeft, Desc));
            // The IGST argument picks the column: "IGST" puts AMT in the 62-wide cell, "SGST" puts
            // it in the 61-wide cell, and "CGST" puts the SGST argument in the 457-wide cell.
            objRow.Cells.Add(this.GetXRCell(62, TextAlignment.MiddleRight, IGST == "IGST" ? (AMT) : ""));
            objRow.Cells.Add(this.GetXRCell(61, TextAlignment.MiddleRight, IGST == "SGST" ? (AMT) : ""));
            objRow.Cells.Add(this.GetXRCell(457, TextAlignment.MiddleRight, IGST == "CGST" ? (SGST) : ""));

            intCCNT = objRow.Cells.Add(this.GetXRCell(101, TextAlignment.MiddleRight, TaxRate));
            return objRow;
        }

        private XRTable GetXRTableGST(int PInt, double Tax1Amt, double Tax2Amt, double Tax3Amt, double STPer1, double STPer2, double STPer3, double GSTtaxableAmt, double IGst, double CGst, double SGst
            )
        {

            string IGST = string.Empty;
            XRTable objTbl = new XRTable();
            int intRCNT = 0;

            // BeginInit holds layout updates while rows are added, until EndInit runs after
            // AdjustSize.
            objTbl.BeginInit();
            if (Tax1Amt > 0 & Tax2Amt == 0)
            {
                IGST = "IGST";
            }
            else if (Tax1Amt == 0 & Tax2Amt > 0)
            {
                IGST = "SGST";
            }
            else if (Tax1Amt > 0 & Tax2Amt > 0)
            {
                IGST = "CSGST";
            }

            // Each row here passes "CGST", so its amount lands in the 457-wide column, with 0.0000
            // in the rate column. The IGst, CGst and SGst arguments are labelled IGST, SGST and
            // CSGST in that order, and a Total Tax row always follows them.
            if (GSTtaxableAmt != 0)
            {
                if (IGst != 0)
                {
                    intRCNT = objTbl.Rows.Add(this.GetXRRow("IGST", "0", "0", "CGST", string.Format("{0:0.0000}", IGst)));
                }
                if (CGst != 0)
                    objTbl.Rows.Add(this.GetXRRow("SGST", "0", "0", "CGST", string.Format("{0:0.0000}", CGst)));

                if (SGst != 0)
                    objTbl.Rows.Add(this.GetXRRow("CSGST", "0", "0", "CGST", string.Format("{0:0.0000}", SGst)));

                intRCNT = objTbl.Rows.Add(this.GetXRRow("Total Tax", "0", "0", "CGST", string.Format("{0:0.0000}", GSTtaxableAmt)));
                GSTtaxableAmt = 0;
            }

            // STPer1 is formatted to four decimals here and then parsed and formatted again in
            // GetXRRow, which gives the same text, such as 18.0000. The footer handler passes zero
            // for every Tax and STPer argument, so none of these rows appear from that call.
            if (Tax1Amt != 0)
            {
                intRCNT = objTbl.Rows.Add(this.GetXRRow("Tax 1", Tax1Amt.ToString(), string.Format("{0:0.0000}", STPer1), "IGST", string.Format("{0:0.0000}", 0)));
            }

            if (Tax2Amt != 0)
            {
                intRCNT = objTbl.Rows.Add(this.GetXRRow("Tax 2", Tax2Amt.ToString(), string.Format("{0:0.0000}", STPer2), "SGST", string.Format("{0:0.0000}", 0)));
            }

            // A Tax 3 row is added when its amount is non-zero. With a zero amount the else
            // branch adds it only if STPer3 is set.
            if (Tax3Amt != 0 && Tax1Amt > Tax2Amt)
            {
                intRCNT = objTbl.Rows.Add(this.GetXRRow("Tax 3", Tax3Amt.ToString(), string.Format("{0:0.0000}", STPer3), "SGST", string.Format("{0:0.0000}", 0)));
            }

            if (Tax3Amt != 0 && Tax1Amt <= Tax2Amt)
            {
                objTbl.Rows.Add(this.GetXRRow("Tax 3", Tax3Amt == 0 ? "" : Tax3Amt.ToString(), string.Format("{0:0.0000}", STPer3), "SGST", string.Format("{0:0.0000}", 0)));
            }
            else
            {
                // With a zero amount the row passes an empty amount, so only its rate shows.
                if (STPer3 != 0 && Tax3Amt == 0)
                {
                    intRCNT = objTbl.Rows.Add(this.GetXRRow("Tax 3", Tax3Amt == 0 ? "" : Tax3Amt.ToString(), string.Format("{0:0.0000}", STPer3), "SGST", string.Format("{0:0.0000}", 0)));
                }
            }

            objTbl.BeforePrint += this.AmountHead_BeforePrint;
            // AdjustSize fits the table to the rows that were added before EndInit applies the
            // layout.
            objTbl.AdjustSize();
            objTbl.EndInit();
            return objTbl;
        }

        private void AmountHead_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void CMP_ST_NO_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // The trimmed text is stored in the cellText field, and the rounding below runs
                // only when it is exactly "0".
                this.cellText = this.cad4480611892f9859063995303c87ed9.Text.Trim();
                if (this.cellText == "0")
                {
                    // The "0" prefix makes empty text parse as 0. With text 12.3456 the value
                    // rounds to 12.35 and shows as "12.35". The "#.00" format drops the leading
                    // zero, so 0.5 shows as ".50". Non-numeric text throws and leaves the label
                    // unchanged.
                    double TmpTtl = Math.Round(Convert.ToDouble("0" + this.c537d518123606c11ea679aeb4d5b19e6.Text.ToString()),
                        2);
                    this.c537d518123606c11ea679aeb4d5b19e6.Text = string.Format("{0:#.00}", TmpTtl);
                }
            }
            catch (Exception)
            {
            }
        }

        private void CMP_CST_NO_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Works like the handler above on another pair of labels and keeps the trimmed
                // text in its own field.
                this.c364b248743b4f454a0e50f413d0d324e = this.c311d421b9b9dbf0356bd640d7affbdcb.Text.Trim();
                if (this.c364b248743b4f454a0e50f413d0d324e == "0")
                {
                    double TmpTtl = Math.Round(Convert.ToDouble("0" + this.ccb5c4fe0ed36d27218752feed0ab35af.Text.ToString()),
                        2);
                    this.ccb5c4fe0ed36d27218752feed0ab35af.Text = string.Format("{0:#.00}", TmpTtl);
                }
            }
            catch (Exception)
            {
            }
        }

        private void CMP_ADD_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                double d = 0;
                // The taxable amount is read from label text, with empty text treated as 0.
                double ttaxable = Convert.ToDouble("0" + this.cca376c8a6c99dd1eb0896030e21f0642.Text.ToString());


                // ratePercent is a percentage, so a taxable amount of 1000 at 18 gives 180, which
                // shows as "180.00".
                d = ttaxable * this.ratePercent / 100;

                this.cc41f67371326dd816978abc565f7d443.Text = string.Format("{0:0.00}", d);
            }
            catch (Exception)
            {
            }
        }
    }
}
