/*
 * Builds the margin-declaration status report at run time. It sets logos and company text, loads a
 * branch dataset from an XML config file, reshapes its tables, links them with data relations and
 * binds report bands and tables to those relations. AttachDatasource runs the whole sequence and
 * calls BranchConfigPath to turn the branch-code parameter into a file path that stays inside the
 * download folder. Fields shared with the rest of the class are read and written along the way,
 * such as fillDataSet, user, the logo URLs, the colour fields and the group arrays. Column
 * renaming and locale alignment must come before the relations are built, and the relations must
 * exist before the tables are bound by relation name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.UI;
using System.Data;
using BLL;
using System.Security;

namespace FenraTo.Web.Reports
{
    public partial class MarginDeclStatus_GALVINIA : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Loads the report data, sets up branding, company details and the data relations of the sub-sections.
        /// </summary>
        /// <param name="FilePath"></param>
        public void AttachDatasource(string FilePath = "")
        {
            // Everything runs inside one try block. A failure at any step, such as a missing
            // table, a missing column or a rejected branch code, skips all later steps and goes to
            // the catch at the end, leaving whatever labels and fields were already set.
            try
            {
                // A culture built with new is writable, unlike one from
                // CultureInfo.GetCultureInfo, so its number and date formats can be changed in the
                // next lines. The second argument makes it honour user overrides.
                System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-IN", true);

                culture.NumberFormat.CurrencySymbol = "";
                // info is the culture's own DateTimeFormatInfo object, so setting DateSeparator on
                // it changes the culture itself.
                System.Globalization.DateTimeFormatInfo info = culture.DateTimeFormat;
                info.DateSeparator = "/";
                // The three logo URLs are looked up by the user's firm number and kept in fields
                // of the class.
                logourl1 = ExtensionMethods.HelperMethods.ClientLogoUrl1(user.FirmNumber);
                logourl2 = ExtensionMethods.HelperMethods.ClientLogoUrl2(user.FirmNumber);
                logourl3 = ExtensionMethods.HelperMethods.ClientLogoUrl3(user.FirmNumber);

                // A non-blank first URL wins: three picture boxes show it by URL and the fourth
                // shows the third URL. Only when it is blank does the code fall back to the stream
                // below. If the stream is also null or empty, the boxes keep their designer
                // images.
                if (!string.IsNullOrWhiteSpace(logourl1))
                {
                    xrPictureBox1.ImageUrl = pbInvoiceLogoMain.ImageUrl = pbInvoiceLogoMain2.ImageUrl = logourl1;
                    pbInvoiceLogoMain1.ImageUrl = logourl3;
                }
                else
                    if (logoimageStream != null && logoimageStream.Length > 0)
                {
                    // Image.FromStream reads from the current position, and each read leaves the
                    // stream at its end. The position is therefore reset to 0 before each of the
                    // three loads; without the reset, the second and third loads would find no
                    // data and fail.
                    logoimageStream.Position = 0;
                    xrPictureBox1.Image = System.Drawing.Image.FromStream(logoimageStream);
                    // StretchImage scales the bitmap to the box's bounds without keeping its
                    // aspect ratio.
                    xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;

                    logoimageStream.Position = 0;
                    pbInvoiceLogoMain.Image = System.Drawing.Image.FromStream(logoimageStream);
                    pbInvoiceLogoMain.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;

                    logoimageStream.Position = 0;
                    pbInvoiceLogoMain2.Image = System.Drawing.Image.FromStream(logoimageStream);
                    pbInvoiceLogoMain2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                }

                // dsDecl is passed to DeclDetails here, before the branch dataset is loaded; it is
                // passed again once the data source is bound.
                DeclDetails(dsDecl);


                if (user != null)
                {
                    // Both address labels join two address lines with ", ", so a blank second line
                    // still leaves a trailing ", ".
                    ctxtRegOff.Text = user.CompanyAddress1 + ", " + user.CompanyAddress2;
                    ctxtCorrAdd.Text = user.CorrAddres1 + ", " + user.CorrAddress2;

                    xrLabel147.Text = user.CompanyAddress1 + ", " + user.CompanyAddress2;
                    // The fixed sentence is stripped from the joined address only on this label,
                    // so ctxtRegOff still shows it if either address line contains it.
                    xrLabel147.Text = xrLabel147.Text.Replace("Please deposit your Margin funding against the shortfall in your Trading Account", "");
                }

                // The special-message parameter is one string of fields separated by "<br>", and
                // each field is read by its position: 3 website, 4 email, 10 to 12 head office,
                // phone and fax, 13 to 17 corporate office parts, 18 CIN, 19 PAN and 20 the
                // special message. StringSplitOptions.None keeps empty fields, so "a<br><br>c"
                // gives three entries and positions never shift when a field is blank. A null
                // value converts to an empty string and gives one entry.
                string[] SplMsg = System.Convert.ToString(ccoSplMsg.Value).Split(new[] { "<br>" }, StringSplitOptions.None);
                // Index 20 is read only when the split gave at least 21 fields. A blank field 20
                // clears the label.
                if (SplMsg.Length > 20)
                    ctxtSplMsg.Text = !string.IsNullOrWhiteSpace(SplMsg[20])
                                        ? SplMsg[20]
                                        : "";

                // The branch dataset is reloaded from XML when none is held, when the held one has
                // no tables, or when the branch-code value compares unequal to an empty string.
                // Otherwise the existing fillDataSet is reused and only re-sorted.
                if (fillDataSet == null || fillDataSet.Tables.Count < 1 || ccoBrCode.Value != "")
                {
                    // A fresh DataSet replaces the held one before reading, so tables from an
                    // earlier load never mix with the new file. If BranchConfigPath rejects the
                    // code, the field is already this empty set when the catch runs.
                    fillDataSet = new DataSet();
                    // The file path is the download path plus the branch code plus ".Config".
                    // ReadXml builds the tables used below, such as Branch, Branch1, DayTrade and
                    // CompanyDtls, from that file; ds only receives the read mode it returns.
                    var ds = fillDataSet.ReadXml(BranchConfigPath(BLL.bllBase.getDownloadPath("", false), Convert.ToString(((dynamic)ccoBrCode.Value).ToString())));
                    if (fillDataSet.Tables["Branch"].Columns.Contains("SBBranchName"))
                    {
                        // Setting Sort on the default view orders the view's rows. ToTable then
                        // copies them into a new table in that order, which is what changes the
                        // stored row order.
                        DataView dv = fillDataSet.Tables["Branch"].DefaultView;
                        dv.Sort = "SBBranchName";
                        DataTable scoped = fillDataSet.Tables["Branch"].DefaultView.ToTable();
                        // The old table is removed before the copy is added under the same name,
                        // because a DataSet cannot hold two tables named Branch. Adding first
                        // would throw a DuplicateNameException.
                        fillDataSet.Tables.Remove("Branch");
                        // The copy takes the name Branch back, so later lookups by name and the
                        // relations below find the sorted table.
                        scoped.TableName = "Branch";
                        fillDataSet.Tables.Add(scoped);
                    }
                }
                else
                {
                    // Same re-sort for a reused dataset, so Branch is in SBBranchName order on
                    // both paths when that column exists.
                    if (fillDataSet.Tables["Branch"].Columns.Contains("SBBranchName"))
                    {

                        DataView dv = fillDataSet.Tables["Branch"].DefaultView;
                        dv.Sort = "SBBranchName";
                        DataTable scoped = fillDataSet.Tables["Branch"].DefaultView.ToTable();
                        fillDataSet.Tables.Remove("Branch");
                        scoped.TableName = "Branch";
                        fillDataSet.Tables.Add(scoped);
                    }
                }

                DataSet dsNew = (new BLL.bllFinanceScreen(user).getCompanyDetails());
                // Slgmt is set only when the first table has at least one row and an SlgmtNo
                // column; otherwise it keeps its previous value. Only the first row is read, and
                // its value is trimmed.
                if (dsNew != null && dsNew.Tables.Count > 0)
                    if (dsNew.Tables[0].Rows.Count > 0 && dsNew.Tables[0].Columns.Contains("SlgmtNo"))
                        Slgmt = Convert.ToString(dsNew.Tables[0].Rows[0]["SlgmtNo"]).Trim();
                

                // For the two firm numbers listed, the second mobile-number label and field are
                // shown, and the default mobile field with its two labels is hidden; every other
                // firm gets the reverse. Both branches set all five controls, so the outcome never
                // depends on an earlier call.
                if (user.FirmNumber == "IHNO" || user.FirmNumber == "BTCG")
                {
                    lblMobileNo2B.Visible = true;
                    ctxtMobileNo2B.Visible = true;
                    ctxtMobileNo.Visible = false;
                    xrLabel128.Visible = false;
                    xrLabel124.Visible = false;
                }
                else
                {
                    lblMobileNo2B.Visible = false;
                    ctxtMobileNo2B.Visible = false;
                    ctxtMobileNo.Visible = true;
                    xrLabel128.Visible = true;
                    xrLabel124.Visible = true;
                }

                // When DISALLOWADJ is 1, the four formula legends are rewritten; otherwise they
                // keep their designer text. Convert.ToInt32 turns a null value into 0, which also
                // keeps the designer text.
                if (Convert.ToInt32(Parameters["DISALLOWADJ"].Value) == 1)
                {

                    xrLabel168.Text = "( T ) = ( Shortfall )";

                    xrLabel169.Text = "( V ) = ( M2M Loss + Margin Short )";

                    xrLabel170.Text = "( W ) = (Adhoc) ";

                    xrLabel193.Text = "* T = (E-F)-G+H - ( K-I ) + D";
                }

                // When Detailsconsideredfortotal is "All" after trimming, header cells get a
                // transparent background and black text, and so do row cells. Header cells copy
                // xrLabel115's colour and row cells copy xrLabel2's. The even-row style is also
                // cleared so rows print without banding. Any other value leaves the colours alone
                // and turns banding on through xrControlStyle3.
                if ((((dynamic)Parameters["Detailsconsideredfortotal"].Value).ToString().Trim() == "All"))
                {
                    // The shared colour fields are set first, because every label assignment below
                    // reads them, either directly or through xrLabel115 and xrLabel2.
                    headerBackColor = Color.Transparent;
                    rowBackColor = Color.Transparent;
                    color = Color.Black;
                    // xrLabel115 is coloured before the other header cells because they copy its
                    // BackColor. xrLabel2 plays the same part for the row cells further down.
                    xrLabel115.BackColor = headerBackColor;
                    xrLabel114.BackColor = xrLabel115.BackColor;
                    xrLabel113.BackColor = xrLabel115.BackColor;
                    xrLabel116.BackColor = xrLabel115.BackColor;
                    xrLabel117.BackColor = xrLabel115.BackColor;
                    xrLabel113.ForeColor = color;
                    xrLabel114.ForeColor = color;
                    xrLabel115.ForeColor = color;
                    xrLabel116.ForeColor = color;
                    xrLabel117.ForeColor = color;
                    xrLabel67.BackColor = xrLabel115.BackColor;
                    xrLabel15.BackColor = xrLabel115.BackColor;
                    xrLabel14.BackColor = xrLabel115.BackColor;
                    xrLabel6.BackColor = xrLabel115.BackColor;
                    xrLabel8.BackColor = xrLabel115.BackColor;
                    xrLabel1.BackColor = xrLabel115.BackColor;
                    xrLabel9.BackColor = xrLabel115.BackColor;
                    xrLabel11.BackColor = xrLabel115.BackColor;
                    xrLabel12.BackColor = xrLabel115.BackColor;
                    xrLabel13.BackColor = xrLabel115.BackColor;
                    xrLabel16.BackColor = xrLabel115.BackColor;
                    xrLabel17.BackColor = xrLabel115.BackColor;
                    xrLabel18.BackColor = xrLabel115.BackColor;
                    xrLabel2.BackColor = rowBackColor;
                    xrLabel2.ForeColor = color;
                    xrLabel3.BackColor = xrLabel2.BackColor;
                    xrLabel3.ForeColor = color;
                    xrLabel19.BackColor = xrLabel2.BackColor;
                    xrLabel19.ForeColor = color;
                    xrLabel20.BackColor = xrLabel2.BackColor;
                    xrLabel20.ForeColor = color;
                    xrLabel21.BackColor = xrLabel2.BackColor;
                    xrLabel21.ForeColor = color;
                    xrLabel22.BackColor = xrLabel2.BackColor;
                    xrLabel22.ForeColor = color;
                    xrLabel23.BackColor = xrLabel2.BackColor;
                    xrLabel23.ForeColor = color;
                    xrLabel24.BackColor = xrLabel2.BackColor;
                    xrLabel24.ForeColor = color;
                    xrLabel25.BackColor = xrLabel2.BackColor;
                    xrLabel25.ForeColor = color;
                    xrLabel26.BackColor = xrLabel2.BackColor;
                    xrLabel26.ForeColor = color;
                    xrLabel27.BackColor = xrLabel2.BackColor;
                    xrLabel27.ForeColor = color;
                    xrLabel28.BackColor = xrLabel2.BackColor;
                    xrLabel28.ForeColor = color;
                    xrLabel29.BackColor = xrLabel2.BackColor;
                    xrLabel29.ForeColor = color;
                    xrLabel67.ForeColor = color;
                    xrLabel15.ForeColor = color;
                    xrLabel14.ForeColor = color;
                    xrLabel6.ForeColor = color;
                    xrLabel8.ForeColor = color;
                    xrLabel1.ForeColor = color;
                    xrLabel9.ForeColor = color;
                    xrLabel11.ForeColor = color;
                    xrLabel12.ForeColor = color;
                    xrLabel13.ForeColor = color;
                    xrLabel16.ForeColor = color;
                    xrLabel17.ForeColor = color;
                    xrLabel18.ForeColor = color;
                    // Both colour fields are Transparent on this path, so these labels end with
                    // the same background whether it was copied from xrLabel115 above or from
                    // xrLabel2 here.
                    xrLabel67.BackColor = xrLabel2.BackColor;
                    xrLabel15.BackColor = xrLabel2.BackColor;
                    xrLabel14.BackColor = xrLabel2.BackColor;
                    xrLabel6.BackColor = xrLabel2.BackColor;
                    xrLabel8.BackColor = xrLabel2.BackColor;
                    xrLabel1.BackColor = xrLabel2.BackColor;
                    xrLabel9.BackColor = xrLabel2.BackColor;
                    xrLabel11.BackColor = xrLabel2.BackColor;
                    xrLabel12.BackColor = xrLabel2.BackColor;
                    xrLabel13.BackColor = xrLabel2.BackColor;
                    xrLabel16.BackColor = xrLabel2.BackColor;
                    xrLabel17.BackColor = xrLabel2.BackColor;
                    xrLabel18.BackColor = xrLabel2.BackColor;
                    xrLabel81.BackColor = xrLabel115.BackColor;
                    xrLabel81.ForeColor = color;
                    xrLabel91.BackColor = xrLabel2.BackColor;
                    xrLabel91.ForeColor = color;
                    xrLabel99.BackColor = xrLabel2.BackColor;
                    xrLabel99.ForeColor = color;
                    xrLabel92.BackColor = xrLabel2.BackColor;
                    xrLabel92.ForeColor = color;
                    xrLabel93.BackColor = xrLabel2.BackColor;
                    xrLabel93.ForeColor = color;
                    xrLabel100.BackColor = xrLabel2.BackColor;
                    xrLabel100.ForeColor = color;
                    xrLabel94.BackColor = xrLabel2.BackColor;
                    xrLabel94.ForeColor = color;
                    xrLabel95.BackColor = xrLabel2.BackColor;
                    xrLabel95.ForeColor = color;
                    xrLabel101.BackColor = xrLabel2.BackColor;
                    xrLabel101.ForeColor = color;
                    xrLabel96.BackColor = xrLabel2.BackColor;
                    xrLabel96.ForeColor = color;
                    xrLabel97.BackColor = xrLabel2.BackColor;
                    xrLabel97.ForeColor = color;
                    xrLabel98.BackColor = xrLabel2.BackColor;
                    xrLabel98.ForeColor = color;
                    xrLabel38.BackColor = xrLabel115.BackColor;
                    xrLabel38.ForeColor = color;
                    xrLabel40.BackColor = xrLabel2.BackColor;
                    xrLabel40.ForeColor = color;
                    xrLabel39.BackColor = xrLabel2.BackColor;
                    xrLabel39.ForeColor = color;
                    xrLabel41.BackColor = xrLabel2.BackColor;
                    xrLabel41.ForeColor = color;
                    xrLabel42.BackColor = xrLabel2.BackColor;
                    xrLabel42.ForeColor = color;
                    xrLabel43.BackColor = xrLabel2.BackColor;
                    xrLabel43.ForeColor = color;
                    xrLabel121.BackColor = xrLabel2.BackColor;
                    xrLabel121.ForeColor = color;
                    xrLabel44.BackColor = xrLabel2.BackColor;
                    xrLabel44.ForeColor = color;
                    xrLabel45.BackColor = xrLabel2.BackColor;
                    xrLabel45.ForeColor = color;
                    xrLabel46.BackColor = xrLabel2.BackColor;
                    xrLabel46.ForeColor = color;
                    xrLabel47.BackColor = xrLabel2.BackColor;
                    xrLabel47.ForeColor = color;
                    xrLabel48.BackColor = xrLabel2.BackColor;
                    xrLabel48.ForeColor = color;
                    xrLabel49.BackColor = xrLabel2.BackColor;
                    xrLabel49.ForeColor = color;
                    xrLabel50.BackColor = xrLabel2.BackColor;
                    xrLabel50.ForeColor = color;
                    xrLabel51.BackColor = xrLabel2.BackColor;
                    xrLabel51.ForeColor = color;
                    xrLabel52.BackColor = xrLabel115.BackColor;
                    xrLabel52.ForeColor = color;
                    xrLabel53.BackColor = xrLabel2.BackColor;
                    xrLabel53.ForeColor = color;
                    xrLabel54.BackColor = xrLabel2.BackColor;
                    xrLabel54.ForeColor = color;
                    xrLabel55.BackColor = xrLabel2.BackColor;
                    xrLabel55.ForeColor = color;
                    xrLabel56.BackColor = xrLabel2.BackColor;
                    xrLabel56.ForeColor = color;
                    xrLabel57.BackColor = xrLabel2.BackColor;
                    xrLabel57.ForeColor = color;
                    xrLabel58.BackColor = xrLabel2.BackColor;
                    xrLabel58.ForeColor = color;
                    xrLabel59.BackColor = xrLabel2.BackColor;
                    xrLabel59.ForeColor = color;
                    xrLabel60.BackColor = xrLabel2.BackColor;
                    xrLabel60.ForeColor = color;
                    xrLabel61.BackColor = xrLabel2.BackColor;
                    xrLabel61.ForeColor = color;
                    xrLabel104.BackColor = xrLabel115.BackColor;
                    xrLabel104.ForeColor = color;
                    xrLabel105.BackColor = xrLabel2.BackColor;
                    xrLabel105.ForeColor = color;
                    xrLabel103.BackColor = xrLabel2.BackColor;
                    xrLabel103.ForeColor = color;
                    xrLabel4.BackColor = xrLabel2.BackColor;
                    xrLabel4.ForeColor = color;
                    xrLabel102.BackColor = xrLabel2.BackColor;
                    xrLabel102.ForeColor = color;
                    xrLabel130.BackColor = xrLabel2.BackColor;
                    xrLabel130.ForeColor = color;
                    xrLabel110.BackColor = xrLabel2.BackColor;
                    xrLabel110.ForeColor = color;
                    xrLabel111.BackColor = xrLabel2.BackColor;
                    xrLabel111.ForeColor = color;
                    xrLabel112.BackColor = xrLabel2.BackColor;
                    xrLabel112.ForeColor = color;
                    xrLabel149.BackColor = xrLabel2.BackColor;
                    xrLabel149.ForeColor = color;
                    xrLabel109.BackColor = xrLabel2.BackColor;
                    xrLabel109.ForeColor = color;
                    xrLabel106.BackColor = xrLabel2.BackColor;
                    xrLabel106.ForeColor = color;
                    xrLabel107.BackColor = xrLabel2.BackColor;
                    xrLabel107.ForeColor = color;
                    xrLabel108.BackColor = xrLabel2.BackColor;
                    xrLabel108.ForeColor = color;
                    xrLabel62.BackColor = xrLabel115.BackColor;
                    xrLabel62.ForeColor = color;
                    xrLabel64.BackColor = xrLabel2.BackColor;
                    xrLabel64.ForeColor = color;
                    xrLabel65.BackColor = xrLabel2.BackColor;
                    xrLabel65.ForeColor = color;
                    xrLabel66.BackColor = xrLabel2.BackColor;
                    xrLabel66.ForeColor = color;
                    xrLabel68.BackColor = xrLabel2.BackColor;
                    xrLabel68.ForeColor = color;
                    xrLabel132.BackColor = xrLabel2.BackColor;
                    xrLabel132.ForeColor = color;
                    xrLabel70.BackColor = xrLabel2.BackColor;
                    xrLabel70.ForeColor = color;
                    xrLabel71.BackColor = xrLabel2.BackColor;
                    xrLabel71.ForeColor = color;
                    xrLabel72.BackColor = xrLabel2.BackColor;
                    xrLabel72.ForeColor = color;
                    xrLabel73.BackColor = xrLabel2.BackColor;
                    xrLabel73.ForeColor = color;
                    xrLabel74.BackColor = xrLabel2.BackColor;
                    xrLabel74.ForeColor = color;
                    xrLabel75.BackColor = xrLabel2.BackColor;
                    xrLabel75.ForeColor = color;
                    xrLabel76.BackColor = xrLabel2.BackColor;
                    xrLabel76.ForeColor = color;
                    xrLabel63.BackColor = xrLabel115.BackColor;
                    xrLabel63.ForeColor = color;
                    xrLabel69.BackColor = xrLabel2.BackColor;
                    xrLabel69.ForeColor = color;
                    xrLabel77.BackColor = xrLabel2.BackColor;
                    xrLabel77.ForeColor = color;
                    xrLabel78.BackColor = xrLabel2.BackColor;
                    xrLabel78.ForeColor = color;
                    xrLabel89.BackColor = xrLabel2.BackColor;
                    xrLabel89.ForeColor = color;
                    xrLabel90.BackColor = xrLabel2.BackColor;
                    xrLabel90.ForeColor = color;
                    xrLabel79.BackColor = xrLabel2.BackColor;
                    xrLabel79.ForeColor = color;
                    xrLabel80.BackColor = xrLabel2.BackColor;
                    xrLabel80.ForeColor = color;
                    xrLabel131.BackColor = xrLabel2.BackColor;
                    xrLabel131.ForeColor = color;
                    xrLabel82.BackColor = xrLabel2.BackColor;
                    xrLabel82.ForeColor = color;
                    xrLabel83.BackColor = xrLabel2.BackColor;
                    xrLabel83.ForeColor = color;
                    xrLabel84.BackColor = xrLabel2.BackColor;
                    xrLabel84.ForeColor = color;
                    xrLabel85.BackColor = xrLabel2.BackColor;
                    xrLabel85.ForeColor = color;
                    xrLabel86.BackColor = xrLabel2.BackColor;
                    xrLabel86.ForeColor = color;
                    xrLabel87.BackColor = xrLabel2.BackColor;
                    xrLabel87.ForeColor = color;
                    xrLabel88.BackColor = xrLabel2.BackColor;
                    xrLabel88.ForeColor = color;
                    xrLabel31.BackColor = xrLabel115.BackColor;
                    xrLabel31.ForeColor = color;
                    xrLabel32.BackColor = xrLabel2.BackColor;
                    xrLabel32.ForeColor = color;
                    xrLabel33.BackColor = xrLabel2.BackColor;
                    xrLabel33.ForeColor = color;
                    xrLabel34.BackColor = xrLabel2.BackColor;
                    xrLabel34.ForeColor = color;
                    xrLabel35.BackColor = xrLabel2.BackColor;
                    xrLabel35.ForeColor = color;
                    xrLabel36.BackColor = xrLabel2.BackColor;
                    xrLabel36.ForeColor = color;
                    xrLabel37.BackColor = xrLabel2.BackColor;
                    xrLabel37.ForeColor = color;
                    xrLabel137.BackColor = xrLabel2.BackColor;
                    xrLabel137.ForeColor = color;
                    xrLabel138.BackColor = xrLabel115.BackColor;
                    xrLabel138.ForeColor = color;
                    xrLabel139.BackColor = xrLabel115.BackColor;
                    xrLabel139.ForeColor = color;
                    xrLabel140.BackColor = xrLabel115.BackColor;
                    xrLabel140.ForeColor = color;
                    xrLabel141.BackColor = xrLabel115.BackColor;
                    xrLabel141.ForeColor = color;
                    xrLabel143.BackColor = xrLabel115.BackColor;
                    xrLabel143.ForeColor = color;
                    // Clearing EvenStyleName removes the alternate-row style from these nine rows,
                    // so no banding prints under the transparent cells.
                    xrTableRow85.EvenStyleName = null;
                    xrTableRow70.EvenStyleName = null;
                    xrTableRow21.EvenStyleName = null;
                    xrTableRow17.EvenStyleName = null;
                    xrTableRow39.EvenStyleName = null;
                    xrTableRow50.EvenStyleName = null;
                    xrTableRow55.EvenStyleName = null;
                    xrTableRow37.EvenStyleName = null;
                    xrTableRow89.EvenStyleName = null;

                }
                else
                {
                    // The same nine rows get xrControlStyle3 for their even rows, which restores
                    // banding after a call that took the All path.
                    xrTableRow85.EvenStyleName = "xrControlStyle3";
                    xrTableRow70.EvenStyleName = "xrControlStyle3";
                    xrTableRow21.EvenStyleName = "xrControlStyle3";
                    xrTableRow17.EvenStyleName = "xrControlStyle3";
                    xrTableRow39.EvenStyleName = "xrControlStyle3";
                    xrTableRow50.EvenStyleName = "xrControlStyle3";
                    xrTableRow55.EvenStyleName = "xrControlStyle3";
                    xrTableRow37.EvenStyleName = "xrControlStyle3";
                    xrTableRow89.EvenStyleName = "xrControlStyle3";
                }

                // Fields 13 to 17 are joined with ", ", and blank ones become empty strings:
                // fields "A", "", "C", "", "" give "Corporate Oﬃce : A, , C, , ". These indexes
                // need the split to have given at least 18 fields.
                xrTableCell122.Text = "Corporate Oﬃce : " + (!string.IsNullOrWhiteSpace(SplMsg[13]) ? SplMsg[13] : "") + ", " + (!string.IsNullOrWhiteSpace(SplMsg[14]) ? SplMsg[14] : "") + ", " + (!string.IsNullOrWhiteSpace(SplMsg[15]) ? SplMsg[15] : "") + ", " + (!string.IsNullOrWhiteSpace(SplMsg[16]) ? SplMsg[16] : "") + ", " + (!string.IsNullOrWhiteSpace(SplMsg[17]) ? SplMsg[17] : "");
                // The email label gets its prefix only when its field is non-empty, and an empty
                // field clears it. A whitespace-only field passes the IsNullOrEmpty test, and the
                // inner check then leaves just the prefix; the website label below works the same
                // way.
                if (!string.IsNullOrEmpty(SplMsg[4]))
                {
                    ctxtCompEmail.Text = "Email : " + (!string.IsNullOrWhiteSpace(SplMsg[4]) ? SplMsg[4] : "");
                }
                else
                {
                    ctxtCompEmail.Text = "";
                }
                if (!string.IsNullOrEmpty(SplMsg[3]))
                {
                    ctxtCompWebSite.Text = "Website : " + (!string.IsNullOrWhiteSpace(SplMsg[3]) ? SplMsg[3] : "");
                }
                else
                {
                    ctxtCompWebSite.Text = "";
                }
                // Field 18 fills both CIN labels with the same "CIN - " prefix, and an empty field
                // clears both.
                if (!string.IsNullOrEmpty(SplMsg[18]))
                {
                    ctxtCompCIN.Text = "CIN - " + SplMsg[18];
                    xrLabel151.Text = "CIN - " + SplMsg[18];
                }
                else
                {
                    ctxtCompCIN.Text = xrLabel151.Text = string.Empty;
                }
                // Field 19 fills both PAN labels, each with its own prefix, when the split gave at
                // least 18 fields. A field that is blank after trimming leaves just the prefix.
                if ((SplMsg != null) && (SplMsg.Length >= 18))
                {
                    ctxtCOPANNo.Text = "PAN No. " + (!string.IsNullOrEmpty(SplMsg[19].Trim()) ? SplMsg[19] : "");
                    xrLabel150.Text = "PANNo. No. " + (!string.IsNullOrEmpty(SplMsg[19].Trim()) ? SplMsg[19] : "");
                }
                else
                {
                    ctxtCOPANNo.Text = xrLabel150.Text = string.Empty;
                }
                // The head-office line is built from fields 10 to 12, adding the phone and fax
                // parts only when they are non-blank. For example, "HO", "", "99" gives "HO | Fax
                // : 99", and three blank fields give an empty label.
                temp1 = string.IsNullOrWhiteSpace(SplMsg[10]) ? "" : SplMsg[10].ToString().Trim();
                temp2 = string.IsNullOrWhiteSpace(SplMsg[11]) ? "" : " | Phone : " + SplMsg[11].ToString().Trim();
                temp3 = string.IsNullOrWhiteSpace(SplMsg[12]) ? "" : " | Fax : " + SplMsg[12].ToString().Trim();
                ctxtCoHeadOff.Text = temp1 + temp2 + temp3;

                // When DayTrade still carries its SBBranchName column, the raw key columns of the
                // child tables are renamed to BranchCode and Scrip, so every table used in the
                // relations below has matching key names. When it does not, the columns are used
                // as loaded. Each table touched here must have the named column: the indexer
                // returns null for a missing one, and setting ColumnName on it throws.
                if (fillDataSet.Tables["DayTrade"].Columns.Contains("SBBranchName"))
                {
                    fillDataSet.Tables["DayTrade"].Columns["SBBranchName"].ColumnName = "BranchCode";
                    fillDataSet.Tables["DayTrade"].Columns["SABranchName"].ColumnName = "Scrip";

                    fillDataSet.Tables["DbMargin"].Columns["SBBranchName"].ColumnName = "BranchCode";
                    fillDataSet.Tables["MarginDetails"].Columns["SABranchCode"].ColumnName = "BranchCode";

                    fillDataSet.Tables["M2M_Briefsheet"].Columns["SABranchCode"].ColumnName = "BranchCode";
                    fillDataSet.Tables["M2M_Briefsheet"].Columns["SABranchName"].ColumnName = "Scrip";
                    fillDataSet.Tables["CrMargin"].Columns["SBBranchName"].ColumnName = "BranchCode";
                    fillDataSet.Tables["CrMargin"].Columns["Scrip"].ColumnName = "Scrip";
                    fillDataSet.Tables["M2MDetails"].Columns["SABranchCode"].ColumnName = "BranchCode";
                    fillDataSet.Tables["STD"].Columns["SBBranchName"].ColumnName = "BranchCode";
                    fillDataSet.Tables["STD"].Columns["SABranchName"].ColumnName = "Scrip";
                    fillDataSet.Tables["SummMargin"].Columns["SABranchCode"].ColumnName = "BranchCode";
                    fillDataSet.Tables["SummMargin"].Columns["SABranchName"].ColumnName = "Scrip";
                }



                // A DataRelation can only join tables that share one Locale. For the listed firms,
                // or whenever Branch is not en-IN, every table is therefore set to en-IN;
                // otherwise the tables keep the locale ReadXml gave them.
                if (user.FirmNumber == "MAHE" || user.FirmNumber == "MFIN" || user.FirmNumber == "KLAS" || user.FirmNumber == "KLAF" || user.FirmNumber == "NJNE" || fillDataSet.Tables["Branch"].Locale.IetfLanguageTag != "en-IN")
                {
                    foreach (DataTable table in fillDataSet.Tables)
                        table.Locale = System.Globalization.CultureInfo.GetCultureInfo("en-IN");
                }

                // Three kinds of link are built. Branch1 links to Branch on BranchCode; Branch
                // links to several child tables on the pair BranchCode and Scrip; and Branch1
                // links to other child tables on BranchCode alone. With this constructor, adding a
                // relation also adds a unique constraint on the parent columns and a foreign key
                // on the child columns. Parent keys must therefore be unique and child keys must
                // match a parent row, or Relations.Add throws and the catch takes over.
                DataRelation relations = new DataRelation("BrLedger", new DataColumn[] { fillDataSet.Tables["Branch1"].Columns["BranchCode"] }, new DataColumn[] { fillDataSet.Tables["Branch"].Columns["BranchCode"] });
                DataRelation relTrackBranch = new DataRelation("BranchInfo", new DataColumn[] { fillDataSet.Tables["Branch"].Columns["BranchCode"], fillDataSet.Tables["Branch"].Columns["Scrip"] }, new DataColumn[] { fillDataSet.Tables["Trade"].Columns["BranchCode"], fillDataSet.Tables["Trade"].Columns["Scrip"] });
                DataRelation relTrackDayBranch = new DataRelation("DayBranchInfo", new DataColumn[] { fillDataSet.Tables["Branch"].Columns["BranchCode"], fillDataSet.Tables["Branch"].Columns["Scrip"] }, new DataColumn[] { fillDataSet.Tables["DayTrade"].Columns["BranchCode"], fillDataSet.Tables["DayTrade"].Columns["Scrip"] });
                DataRelation relBalBranch = new DataRelation("BranchBalLedger", new DataColumn[] { fillDataSet.Tables["Branch"].Columns["BranchCode"], fillDataSet.Tables["Branch"].Columns["Scrip"] }, new DataColumn[] { fillDataSet.Tables["DbMargin"].Columns["BranchCode"], fillDataSet.Tables["DbMargin"].Columns["Scrip"] });
                DataRelation relBalBranch1 = new DataRelation("BranchBalLedger1", new DataColumn[] { fillDataSet.Tables["Branch"].Columns["BranchCode"], fillDataSet.Tables["Branch"].Columns["Scrip"] }, new DataColumn[] { fillDataSet.Tables["CrMargin"].Columns["BranchCode"], fillDataSet.Tables["CrMargin"].Columns["Scrip"] });
                // The optional relations are built only when their child table has rows, and stay
                // null otherwise. The child table itself must still exist, since its Rows are
                // read.
                DataRelation relcrm1 = null;
                if (fillDataSet.Tables["SummMargin"].Rows.Count > 0)
                    relcrm1 = new DataRelation("BrMargin", new DataColumn[] { fillDataSet.Tables["Branch"].Columns["BranchCode"], fillDataSet.Tables["Branch"].Columns["Scrip"] }, new DataColumn[] { fillDataSet.Tables["SummMargin"].Columns["BranchCode"], fillDataSet.Tables["SummMargin"].Columns["Scrip"] });
                DataRelation relades = null;
                if (fillDataSet.Tables["AdhocMarginDetails"].Rows.Count > 0)
                    relades = new DataRelation("CDSLHIAdhoc", new DataColumn[] { fillDataSet.Tables["Branch"].Columns["BranchCode"], fillDataSet.Tables["Branch"].Columns["Scrip"] }, new DataColumn[] { fillDataSet.Tables["AdhocMarginDetails"].Columns["BranchCode"], fillDataSet.Tables["AdhocMarginDetails"].Columns["Scrip"] });
                DataRelation relsm = null;
                if (fillDataSet.Tables["DayTrade"].Rows.Count > 0)
                    relsm = new DataRelation("SMFundSummary", new DataColumn[] { fillDataSet.Tables["Branch1"].Columns["BranchCode"] }, new DataColumn[] { fillDataSet.Tables["DayTrade"].Columns["BranchCode"] });
                DataRelation relMargin = null;
                if (fillDataSet.Tables["MarginDetails"].Rows.Count > 0)
                    relMargin = new DataRelation("Margin", new DataColumn[] { fillDataSet.Tables["Branch1"].Columns["BranchCode"] }, new DataColumn[] { fillDataSet.Tables["MarginDetails"].Columns["BranchCode"] });
                DataRelation relscrip = null;
                if (fillDataSet.Tables["M2M_Briefsheet"].Rows.Count > 0)
                    relscrip = new DataRelation("Scrip", new DataColumn[] { fillDataSet.Tables["Branch1"].Columns["BranchCode"] }, new DataColumn[] { fillDataSet.Tables["M2M_Briefsheet"].Columns["BranchCode"] });
                DataRelation relM2M = null;
                if (fillDataSet.Tables["M2MDetails"].Rows.Count > 0)
                    relM2M = new DataRelation("M2M", new DataColumn[] { fillDataSet.Tables["Branch1"].Columns["BranchCode"] }, new DataColumn[] { fillDataSet.Tables["M2MDetails"].Columns["BranchCode"] });
                DataRelation relstm = null;
                if (fillDataSet.Tables["STD"].Rows.Count > 0)
                    relstm = new DataRelation("BrSrip", new DataColumn[] { fillDataSet.Tables["Branch"].Columns["BranchCode"], fillDataSet.Tables["Branch"].Columns["Scrip"] }, new DataColumn[] { fillDataSet.Tables["STD"].Columns["BranchCode"], fillDataSet.Tables["STD"].Columns["Scrip"] });
                DataRelation relm = null;
                if (fillDataSet.Tables["RMS"].Rows.Count > 0)
                    relm = new DataRelation("BrM2M", new DataColumn[] { fillDataSet.Tables["Branch"].Columns["BranchCode"], fillDataSet.Tables["Branch"].Columns["Scrip"] }, new DataColumn[] { fillDataSet.Tables["RMS"].Columns["BranchCode"], fillDataSet.Tables["RMS"].Columns["Scrip"] });
                DataRelation relm2mf = null;
                if (fillDataSet.Tables["M2M_Brief"].Rows.Count > 0)
                    relm2mf = new DataRelation("M2m_Brief", new DataColumn[] { fillDataSet.Tables["Branch1"].Columns["BranchCode"] }, new DataColumn[] { fillDataSet.Tables["M2M_Brief"].Columns["BranchCode"] });
                // Relations are added one by one and the null ones are skipped. BrLedger,
                // BranchInfo, DayBranchInfo, BranchBalLedger and BranchBalLedger1 are added on
                // every run that gets this far.
                fillDataSet.Relations.Add(relations);
                fillDataSet.Relations.Add(relTrackBranch);
                fillDataSet.Relations.Add(relTrackDayBranch);
                fillDataSet.Relations.Add(relBalBranch);
                if (relsm != null)
                    fillDataSet.Relations.Add(relsm);
                if (relMargin != null)
                    fillDataSet.Relations.Add(relMargin);
                if (relscrip != null)
                    fillDataSet.Relations.Add(relscrip);
                if (relstm != null)
                    fillDataSet.Relations.Add(relstm);
                fillDataSet.Relations.Add(relBalBranch1);
                if (relcrm1 != null)
                    fillDataSet.Relations.Add(relcrm1);
                if (relM2M != null)
                    fillDataSet.Relations.Add(relM2M);
                if (relades != null)
                    fillDataSet.Relations.Add(relades);
                if (relm != null)
                    fillDataSet.Relations.Add(relm);
                if (relm2mf != null)
                    fillDataSet.Relations.Add(relm2mf);
                // The report and its detail band bind to the dataset, and each nested table binds
                // through a relation name, so it lists only the child rows of the current parent
                // row. The names used must match those given to the relations above: BrLedger,
                // SMFundSummary, Margin, Scrip and M2m_Brief.
                this.DataSource = fillDataSet;
                DetailReport.DataSource = fillDataSet;
                DetailReport.DataMember = "BrLedger";
                xrTable21.DataSource = fillDataSet;
                xrTable21.DataMember = "BrLedger";
                xrTable42.DataSource = fillDataSet;
                xrTable42.DataMember = "SMFundSummary";
                xrTable38.DataSource = fillDataSet;
                xrTable38.DataMember = "Margin";
                xrTable3.DataSource = fillDataSet;
                xrTable3.DataMember = "Scrip";
                xrTable88.DataSource = fillDataSet;
                xrTable88.DataMember = "M2m_Brief";
                // ToDate must be text in exact dd/MM/yyyy form, or ParseExact throws. The label
                // then prints it with the slashes turned into ", ", as "Date : dd, MM, yyyy".
                DateTime dt = DateTime.ParseExact(((dynamic)Parameters["ToDate"].Value).ToString(), "dd/MM/yyyy", new System.Globalization.CultureInfo("en-IN"));
                xrLabel194.Text = "Date : " + dt.ToString("dd/MM/yyyy").Replace("/", ", ");
                // The three support fields come from the first CompanyDtls row, so that table
                // needs at least one row here.
                temp1 = fillDataSet.Tables["CompanyDtls"].Rows[0]["EmailSupport"].ToString().Trim();
                temp2 = fillDataSet.Tables["CompanyDtls"].Rows[0]["TechSupport"].ToString().Trim();
                temp3 = fillDataSet.Tables["CompanyDtls"].Rows[0]["SMSSupport"].ToString().Trim();
                // With ComholidayRpt equal to "N", all eight tables are hidden and each
                // BranchHeader after the first starts a new page. Any other value shows six of
                // them, while xrTable40 and xrTable9 stay hidden either way. The else branch
                // leaves the page-break setting as it was.
                if (((dynamic)Parameters["ComholidayRpt"].Value).ToString().Trim() == "N")
                {
                    xrTable21.Visible = false;
                    xrTable40.Visible = false;
                    xrTable9.Visible = false;
                    xrTable38.Visible = false;
                    xrTable30.Visible = false;
                    xrTable3.Visible = false;
                    xrTable42.Visible = false;
                    xrTable88.Visible = false;
                    BranchHeader.PageBreak = PageBreak.BeforeBandExceptFirstEntry;

                }
                else
                {
                    xrTable21.Visible = true;
                    xrTable40.Visible = false;
                    xrTable9.Visible = false;
                    xrTable38.Visible = true;
                    xrTable30.Visible = true;
                    xrTable3.Visible = true;
                    xrTable42.Visible = true;
                    xrTable88.Visible = true;
                }
                // The loop fills the parallel arrays ccGrpEmail, ccoGroupID, ccGrpName, ccGrpName1
                // and ccGrpName2 at index count. count grows only for rows that carry some data,
                // so skipped rows leave no gaps. It is reset first, so a repeated call starts
                // again at slot 0.
                count = 0;
                for (int i = 0; i <= fillDataSet.Tables["CompanyDtls"].Rows.Count - 1; i++)
                {
                    // The test string joins the first 12 characters of BranchCode with the three
                    // support fields, and a row is kept when any of them is non-blank. BranchCode
                    // needs at least 12 characters for Substring(0, 12).
                    string temp = fillDataSet.Tables["CompanyDtls"].Rows[i]["BranchCode"].ToString().Substring(0, 12).Trim() +
                                  fillDataSet.Tables["CompanyDtls"].Rows[i]["EmailSupport"].ToString().Trim() +
                                  fillDataSet.Tables["CompanyDtls"].Rows[i]["TechSupport"].ToString().Trim() +
                                  fillDataSet.Tables["CompanyDtls"].Rows[i]["SMSSupport"].ToString().Trim();

                    if (temp.Trim() != string.Empty)
                    {
                        ccGrpEmail[count] = fillDataSet.Tables["CompanyDtls"].Rows[i]["EMAIL"].ToString().Trim();
                        // PadRight(12) before Substring(0, 12) fixes the group ID at exactly 12
                        // characters. For example, "B1" becomes "B1" followed by ten spaces, and a
                        // longer code is cut to 12.
                        ccoGroupID[count] = fillDataSet.Tables["CompanyDtls"].Rows[i]["BranchCode"].ToString().PadRight(12).Substring(0, 12);
                        ccGrpName[count] = fillDataSet.Tables["CompanyDtls"].Rows[i]["EmailSupport"].ToString().Trim();
                        ccGrpName1[count] = fillDataSet.Tables["CompanyDtls"].Rows[i]["TechSupport"].ToString().Trim();
                        ccGrpName2[count] = fillDataSet.Tables["CompanyDtls"].Rows[i]["SMSSupport"].ToString().Trim();
                        count++;
                    }

                }
                // DetailsView is set to "Summary" right before the test, so the branch band gets
                // an ascending BranchCode group field on every call that reaches this point.
                Parameters["DetailsView"].Value = "Summary";
                if ((((dynamic)Parameters["DetailsView"].Value).ToString().Trim() == "Summary"))
                {
                    this.Branch.GroupFields.AddRange
                        (new DevExpress.XtraReports.UI.GroupField[] {
                                                   new DevExpress.XtraReports.UI.GroupField("BranchCode", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
                }
                // The branch-code value goes into the filter as it stands, without quotes, so
                // "101" gives "[BranchCode] = 101". A blank value leaves FilterString unchanged.
                branchFilter = ((dynamic)ccoBrCode.Value).ToString();
                if (!string.IsNullOrEmpty(branchFilter.Trim()))
                {
                    this.FilterString = "[BranchCode] = " + branchFilter + "";
                }

                // DeclDetails runs again with dsDecl, now after the data source, grouping and
                // filter are set.
                DeclDetails(dsDecl);

                // Slot 0 holds the group ID of the first CompanyDtls row kept by the loop above,
                // padded to 12 characters, and it is shown after the "Email : " prefix.
                if (ccoGroupID != null && ccoGroupID.Count() > 0)
                    xrLabel148.Text = "Email : " + ccoGroupID[0];


            }
            catch (Exception ex)
            {
                // Errors are written to a file rather than rethrown. The message, FilePath and
                // firm number go to RStkPayIn.txt in a folder named by clientCode under the
                // application base directory, replacing any earlier file. That folder must already
                // exist, because WriteAllText does not create it.
                System.IO.File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + clientCode.Trim() + "\\" + "RStkPayIn.txt", ex.Message + Environment.NewLine + FilePath + Environment.NewLine + user.FirmNumber);
            }
        }

        /// <summary>
        /// Builds the branch config path and returns it only if the file would sit in the same
        /// folder as basePath. The folder comparison ignores case.
        /// </summary>
        private static string BranchConfigPath(string basePath, string branchCode)
        {
            string configPath = basePath + branchCode + ".Config";
            // Appending "_" makes GetDirectoryName return basePath's own folder whether or not
            // basePath ends with a separator. For example, "C:\dl\" becomes "C:\dl\_", whose
            // folder is "C:\dl".
            string folder = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(basePath + "_"));
            // GetFullPath resolves ".." and separators in the branch code before the folders are
            // compared. "B01" gives "C:\dl\B01.Config" in folder "C:\dl" and is returned, while
            // "..\x" resolves to "C:\x.Config" in "C:\" and is rejected. A code with its own
            // separator, such as "a\b", lands in a subfolder and is rejected too.
            string configFolder = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(configPath));
            // The ArgumentException is caught by AttachDatasource's catch block, so a rejected
            // code ends that run with the error file and no data source bound.
            if (!string.Equals(configFolder, folder, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Invalid branch code.");
            return configPath;
        }


    }
}
