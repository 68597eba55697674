using SolvoRa.Report;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;


namespace FenraTo.Web.Reports
{
    public partial class ACECommodity : ReportBase
    {
        private void xrLabel34_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                ctxtClientAddress1.Text = "";
                ctxtClientAddress2.Text = "";
                ctxtClientAddress3.Text = "";
                ctxtFullAddress.Text = "";
                ctxtPANNo.Text = "";
                #region Bill No
            billno = GetCurrentColumnValue("BillNo").ToString().Trim();
            #endregion
                // With Address2 blank, each line falls back to the next non-blank field. Address1
                // falls back to Address3, and Address3 falls back to Pincode, city and state. This
                // way no printed line is left empty while later data exists.
                if(GetCurrentColumnValue("Address2").ToString().Trim() == string.Empty)
                {
                    ctxtClientAddress1.Text = GetCurrentColumnValue("Address1").ToString().Trim() == string.Empty ? GetCurrentColumnValue("Address3").ToString().Trim() : GetCurrentColumnValue("Address1").ToString().Trim();
                    ctxtClientAddress2.Text = GetCurrentColumnValue("Address3").ToString().Trim() == string.Empty ? GetCurrentColumnValue("Pincode").ToString().Trim() : GetCurrentColumnValue("Address3").ToString().Trim();
                    ctxtClientAddress3.Text = GetCurrentColumnValue("Address3").ToString().Trim() == string.Empty ? GetCurrentColumnValue("Pincode").ToString().Trim() + ", " +
                                                                        GetCurrentColumnValue("CityName").ToString().Trim() + ", " +
                                                                        GetCurrentColumnValue("StateName").ToString().Trim() : GetCurrentColumnValue("Address3").ToString().Trim();
                    // When Address3 is blank, its content has already moved up into line 3, so
                    // this line carries the PAN instead of the locality.
                    ctxtFullAddress.Text = GetCurrentColumnValue("Address3").ToString().Trim() == string.Empty ? "PAN : " + billno :
                                                                        (GetCurrentColumnValue("Pincode").ToString().Trim() == string.Empty ? "" : GetCurrentColumnValue("Pincode").ToString().Trim() + ", ") +
                                                                        GetCurrentColumnValue("CityName").ToString().Trim() + "" +
                                                                        GetCurrentColumnValue("DistrictName").ToString().Trim() + "" +
                                                                        GetCurrentColumnValue("StateName").ToString().Trim();
                    // The length check keeps Substring(0, 3) in range. Short or blank text leaves
                    // the PAN label blank.
                    if (!string.IsNullOrWhiteSpace(ctxtFullAddress.Text) && !(ctxtFullAddress.Text.Length < 3))
                        ctxtPANNo.Text = ctxtFullAddress.Text.ToString().Trim().Substring(0, 3) == "PAN" ? "" : "PAN : " + billno;
                }
                else
                {
                    ctxtClientAddress1.Text = GetCurrentColumnValue("Address2").ToString().Trim() == string.Empty ? GetCurrentColumnValue("Address3").ToString().Trim() : GetCurrentColumnValue("Address2").ToString().Trim();
                    ctxtClientAddress2.Text = GetCurrentColumnValue("Address2").ToString().Trim() == string.Empty ? GetCurrentColumnValue("Pincode").ToString().Trim() : GetCurrentColumnValue("Address2").ToString().Trim();
                    ctxtClientAddress3.Text = GetCurrentColumnValue("Pincode").ToString().Trim() == string.Empty ? GetCurrentColumnValue("CityName").ToString().Trim() + ", " +
                                                                        GetCurrentColumnValue("StateName").ToString().Trim() + ", " +
                                                                        GetCurrentColumnValue("CountryName").ToString().Trim() : GetCurrentColumnValue("Pincode").ToString().Trim();
                    // A blank Pincode means line 3 already holds the city, state and country, so
                    // the PAN is shown here instead.
                    ctxtFullAddress.Text = GetCurrentColumnValue("Pincode").ToString().Trim() == string.Empty ? "PAN : " + billno :
                                                                        (GetCurrentColumnValue("CityName").ToString().Trim() == string.Empty ? "" : GetCurrentColumnValue("CityName").ToString().Trim() + ", ") +
                                                                        GetCurrentColumnValue("StateName").ToString().Trim() + "" +
                                                                        GetCurrentColumnValue("DistrictName").ToString().Trim() + "" +
                                                                        GetCurrentColumnValue("CountryName").ToString().Trim();
                    ctxtPANNo.Text = ctxtFullAddress.Text.ToString().Trim().Substring(0, 3) == "PAN" ? "" : "PAN : " + billno;
                }

            }
            catch (Exception ex)
            {

            }
        }

        private void cntxtDealingAddress_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // The lines are cleared first so values from the previous record never remain when
                // a field is missing.
                ctxtDealingAddress1.Text = "";
                ctxtDealingAddress2.Text = "";
                ctxtDealingAddress3.Text = "";
                #region Dealing Address Logic
                // Null columns are turned into empty strings so the fallbacks below can compare
                // with string.Empty without calling ToString on null.
                string s = GetCurrentColumnValue("DealingAddress1") == null ? "" : GetCurrentColumnValue("DealingAddress1").ToString().Trim();
                string d = GetCurrentColumnValue("DealingAddress2") == null ? "" : GetCurrentColumnValue("DealingAddress2").ToString().Trim();
                string s1 = GetCurrentColumnValue("DealingAddress3") == null ? "" : GetCurrentColumnValue("DealingAddress3").ToString().Trim();

                // A blank line takes the next line's value, so the address moves up instead of
                // leaving a gap.
                ctxtDealingAddress1.Text = s.ToString().Trim() == string.Empty ? d.Trim() : s.Trim();
                ctxtDealingAddress2.Text = d.ToString().Trim() == string.Empty ? s1.Trim() : d.Trim();
                ctxtDealingAddress3.Text = s1.ToString().Trim() == string.Empty ? "" : s1.Trim();
                #endregion
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// on page event print , make array of page index which has value TotalNo Of Charges>2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PageFooter_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            try
            {
                // Every footer print adds one entry, so arrint holds the document page index of
                // each footer in print order. GroupFooter1_AfterPrint depends on that order.
                caunt++;
                // The array grows by one element per page, so its length always equals caunt.
                Array.Resize(ref arrint, caunt);
                arrint[caunt - 1] = e.PageIndex;
                //need to add page index number in any control otherwise this event not fired. yes this is stupid
                xrLabel8.Text = ""; ;

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Insert exception page after every bifurcated page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GroupFooter1_AfterPrint(object sender, EventArgs e)
        {
            try
            {
                int j = 0;
                // The loop skips the first and the last recorded page. The last one is handled
                // below, and the end of the document gets its own page further down.
                for (int i = 1; i < arrint.Length - 1; i++)
                {
                    j++;
                    //If main report has page more than 2 , then this will add exception page in between page and then pages gets shif down by 1 page
                    CurrentRPT2.CreateDocument();
                    // Each page already inserted pushes the later pages down by one, so the
                    // recorded index is moved by the i - 1 pages inserted before it. For arrint =
                    // {0, 1, 2}, i = 1 inserts at 1 + 0 = 1.
                    this.Pages.Insert(arrint[i] + i - 1, CurrentRPT2.Pages.First);
                }
                // The document is created even when the loop did not run, so CurrentRPT2.Pages is
                // filled before Pages.First is read below.
                if (j == 0)
                    CurrentRPT2.CreateDocument();
                if (arrint[arrint.Length - 2 + 1] > 0)
                {
                    //second page of report 1
                    if (CurrentRPT2.Pages.First != null)
                    {
                        CurrentRPT2.CreateDocument();
                        // This index works out to the last recorded footer page. It is moved by
                        // the pages the loop inserted, which is Length - 2. For arrint = {0, 1,
                        // 2}, the loop inserted one page, so the annexure goes in at 2 + 1 = 3.
                        this.Pages.Insert(arrint[arrint.Length - 2 + 1] + (arrint.Length - 2), CurrentRPT2.Pages.First);
                    }
                }
                //Print last page if lase page has more than 2 charges
                CurrentRPT2.CreateDocument();
                // The annexure is always appended as the final page, after any pages inserted
                // above.
                this.Pages.Insert(this.Pages.Count, CurrentRPT2.Pages.First);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Contract note 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrTable9_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // A height of 0 hides the charges footer unless charges are found below.
                GroupFooter1.HeightF = 0;//by default we will print last page
                // Nothing is added when the bill shows "Not Applicable".
                if (xrTableCell8.Text.Trim() == "Not Applicable") return;//error in bill
                //Again clear control , because we are going to add contorl dynamically so better clearup before create report
                #region Cleanup
                if (GroupFooter1.Controls != null && GroupFooter1.Controls.Count == 1)
                {
                    // Up to three controls are removed so the table added on the previous record
                    // is not printed again next to the new one.
                    GroupFooter1.Controls.RemoveAt(0);
                }
                else if (GroupFooter1.Controls != null && GroupFooter1.Controls.Count == 2)
                {
                    GroupFooter1.Controls.RemoveAt(0);
                    GroupFooter1.Controls.RemoveAt(0);
                }
                else if (GroupFooter1.Controls != null && GroupFooter1.Controls.Count == 3)
                {
                    GroupFooter1.Controls.RemoveAt(0);
                    GroupFooter1.Controls.RemoveAt(0);
                    GroupFooter1.Controls.RemoveAt(0);
                }
                #endregion

                GroupFooter1.HeightF = 0;

                // A single charge needs no extra table, so the footer stays at height 0.
                if (TotalChargesCount == 1)
                    return;
                // flag counts the non-zero charges. One or two charges get a 15-unit footer, three
                // get 45, and none leaves it at 0 so it does not print.
                int flag = 0;
                //if value are zero , then how many lines are available , we have to 
                //put same count in cell height,otherwise content will not visible
                if (securitytaxvalue != 0)
                    flag++;
                if (servicetaxvalue != 0)
                    flag++;

                if (stampdutyvalue != 0)
                    flag++;
                //Dynamically set group footer height
                if (flag == 1 || flag == 2)
                    GroupFooter1.HeightF = 15;
                else if (flag == 3)
                    GroupFooter1.HeightF = 45;

                //Add vcontorl dynamically , reponsbile for showing charges
                int index = GroupFooter1.Controls.Add(GetCharges(flag, securitytaxvalue, servicetaxvalue, stampdutyvalue,
                    exchangecharge, gst, cgst));

            }
            catch (Exception ex)
            {

            }
        }

        private XRTableCell CreateCell(float width, TextAlignment align, string desc)
        {
            // Create a table cell.
            XRTableCell cell = new XRTableCell();
            cell.Borders = BorderSide.None;
            cell.BorderWidth = 2;
            // The cell cannot grow, which keeps every row at its fixed 15-unit height.
            cell.CanGrow = false; // Disallows the cell to grow
            cell.CanShrink = true; // Ensures the cell text shrinks to fit
                                   // Specify the full cell width within its row.
            cell.WidthF = width;
            // Specify the table cell borders and width.
            cell.StylePriority.UseBorders = false;
            // Turning off the style priorities lets these cell settings win over any report style.
            cell.StylePriority.UseBorderWidth = false;
            // Specify the cell's padding.
            cell.StylePriority.UsePadding = false;
            // Specify the cell's text alignment and font.
            cell.StylePriority.UseTextAlignment = false;
            cell.TextAlignment = align;
            cell.Text = desc;
            cell.Font = new Font("Times New Roman", 8);
            return cell;
        }

        private XRTableRow CreateRow(string desc, string amt, string sgrate, string isCalWithRate)
        {
            //Add values and display String ,based on value
            XRTableRow row = new XRTableRow();
            // The rate is re-parsed and shown with thousands separators and two decimals. For
            // example, 1234.5 becomes "1,234.50". Text that is not numeric throws here.
            sgrate = string.Format("{0:#,#.00}", Convert.ToDouble(sgrate));

            // The row stays at 15 units to match the footer heights set in xrTable9_BeforePrint.
            row.HeightF = 15;
            // The cell widths add up to 215 + 105 + 100 + 330 + 64 + 327 = 1141.
            row.Cells.Add
            (
                CreateCell(215.0f, TextAlignment.MiddleLeft, "")
            );
            row.Cells.Add
            (
                CreateCell(105f, TextAlignment.MiddleLeft, desc)
            );
            // isCalWithRate picks the column pair. "2" fills the first amount and rate columns,
            // and "18.00" fills the second pair. Any other value leaves both pairs blank.
            row.Cells.Add
            (
                CreateCell(100f, TextAlignment.MiddleRight, isCalWithRate == "2" ? amt : "")
            );
            row.Cells.Add
            (
                CreateCell(330f, TextAlignment.MiddleRight, isCalWithRate == "2" ? sgrate : "")
            );
            row.Cells.Add
             (
                 CreateCell(64f, TextAlignment.MiddleRight, isCalWithRate == "18.00" ? amt : "")
             );
            row.Cells.Add
             (
                 CreateCell(327f, TextAlignment.MiddleRight, isCalWithRate == "18.00" ? sgrate : "")
             );


            return row;
        }

        private XRTable GetCharges(int rowcount, double securitytaxvalue, double servicetaxvalue, double stampdutyvalue, double exchangecharge, double gst, double cgst)
        {
            XRTable table = new XRTable();
            // Rows are added between BeginInit and EndInit so the layout is computed once, at the
            // end.
            table.BeginInit();
            //add region to reach 2 requirements from client , see requirements document
            #region add autocalculated charges
            //if our charges are sharing to clild then dont print
            if (securitytaxvalue != 0)
            {
                //region of button "otherchargein1page"
                int i = table.Rows.Add(CreateRow(@"Tax -Commodity Transaction Tax", securitytaxvalue.ToString(), string.Format("{0:#,#.00}", exchangecharge), "2"));
            }

            // The SGST row always uses the "18.00" column pair.
            if (servicetaxvalue != 0)
                table.Rows.Add(CreateRow(@"SGST", servicetaxvalue.ToString(), string.Format("{0:#,#.00}", gst), "18.00"));
            #endregion

            #region Add 2 extra fields in exception ,if all fields are valid
            //if entire 3 fields valuea avalable , then service tax is showing in cgst/servicetax fields , so service value goes down 
            //below s stamp duty and one field will be free , so add servuctax in that free field too
            if (stampdutyvalue != 0 && securitytaxvalue > servicetaxvalue)
                table.Rows.Add(CreateRow(@"CGST", stampdutyvalue.ToString(), string.Format("{0:#,#.00}", cgst), "2"));

            // if securityvalue is greater than service tax , then last onw is have values , so replace last value with servie tax
            if (stampdutyvalue != 0 && securitytaxvalue <= servicetaxvalue)
            {
                // The CGST amount is the stamp duty value. Its column pair is chosen by comparing
                // the transaction tax with the SGST value; when the two are equal it takes
                // the "18.00" pair.
                table.Rows.Add(CreateRow(@"CGST", stampdutyvalue == 0 ? "" : stampdutyvalue.ToString(), string.Format("{0:#,#.00}", cgst), "18.00"));
            }
            else if (cgst != 0 && stampdutyvalue == 0)
            {
                // When stamp duty is zero but cgst is set, the amount is left blank and only the
                // rate is printed. The column pair follows the same comparison as above.
                table.Rows.Add(CreateRow(@"CGST", stampdutyvalue == 0 ? "" : stampdutyvalue.ToString(), string.Format("{0:#,#.00}", cgst), securitytaxvalue > servicetaxvalue ? "2" : "18.00"));
            }
            #endregion
            //raise event to replace all nullvalues by space,otherwise it will show nan in report
            table.BeforePrint += Table_BeforePrint;
            // AdjustSize runs before EndInit, so the added rows set the table size.
            table.AdjustSize();
            table.EndInit();
            return table;
        }
    }
}
