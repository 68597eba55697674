/*
 * Binds the weekly ledger report to its data and adjusts its layout for the current firm.
 * AttachDatasource loads the report DataSet from an XML file if none is held yet, then sets logos,
 * captions, masked text and band visibility by firm number, licence value and report parameters.
 * It gives every demat and share table a ClientCode column, even when the table is empty, and
 * links four child tables to dtClient through DataRelations. It then points four detail reports at
 * those relations by name. The column renames and relations must be in place before the detail
 * reports' DataMember names can resolve.
 */
namespace FenraTo.Web.Reports
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Linq;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using System.Web;
    using ExtensionMethods;
    using System.Windows;
    using System.Data.OleDb;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Globalization;
    using Model;
    using BLL;
    using SolvoRa.Report;

    public partial class RptWeeklyLedgerEntire_GALVINIA : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Runs the whole binding in one pass over the shared moRpt DataSet and the report
        /// controls. If any step throws, the exception is logged and swallowed, so the report keeps
        /// whatever was applied before that step.
        /// </summary>
        public void AttachDatasource()
        {
            try
            {
                // For these two firm numbers, xrF1 and GroupFooter11 are forced visible. Every
                // other firm keeps their designed visibility.
                if (Details.FirmNumber == "14441" || Details.FirmNumber == "269111")
                {
                    xrF1.Visible = GroupFooter11.Visible = true;
                }
                // Loads data only when no DataSet has been supplied and xrTableCell568 holds a
                // file name. The file path is the download folder plus that value. Every later
                // step reads moRpt directly, so it must be set either here or before the call.
                if ((moRpt == null) && (!string.IsNullOrWhiteSpace(Convert.ToString(xrTableCell568.Value))))
                {
                    moRpt = new DataSet();
                    moRpt.ReadXml(bllBase.getDownloadPath("") + xrTableCell568.Value);
                }
                // All three logo URLs are looked up by firm number. Only the first one decides
                // which branch below is taken.
                lsClientLogoUrl1 = HelperMethods.ClientLogoUrl1(Details.FirmNumber);
                lsClientLogoUrl2 = HelperMethods.ClientLogoUrl2(Details.FirmNumber);
                lsClientLogoUrl3 = HelperMethods.ClientLogoUrl3(Details.FirmNumber);
                // A non-empty first URL means the logos are loaded by URL. Otherwise they come
                // from the bytes stored in dtFirmLogo. xrPictureBox10 and xrPictureBox20 get no
                // Sizing here, so they keep their designer setting.
                if (!string.IsNullOrWhiteSpace(lsClientLogoUrl1))
                {
                    xrPictureBox1.ImageUrl = lsClientLogoUrl1;
                    xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;

                    xrPictureBox6.ImageUrl = lsClientLogoUrl1;
                    xrPictureBox6.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;

                    xrPictureBox9.ImageUrl = lsClientLogoUrl1;
                    xrPictureBox9.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;

                    xrPictureBox10.ImageUrl = lsClientLogoUrl1;

                    // xrPictureBox20 takes the third URL in both branches, even when the other
                    // boxes are filled from bytes.
                    xrPictureBox20.ImageUrl = lsClientLogoUrl3;

                    xrPictureBox19.ImageUrl = lsClientLogoUrl1;
                    xrPictureBox19.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;

                    xrPictureBoxEmail.ImageUrl = lsClientLogoUrl1;
                    xrPictureBoxEmail.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                }
                else
                {
                    // Only the first row of dtFirmLogo is read. If the table is null or empty, the
                    // picture boxes stay as designed.
                    if (dtFirmLogo != null && dtFirmLogo.Rows.Count > 0)
                    {
                        // Both byte fields are kept on the instance, but only Logo1 is drawn into
                        // the boxes below. Each box gets its own image decoded from the same
                        // bytes.
                        _ByteFirmLogo1 = bllBase.Byte(dtFirmLogo.Rows[0]["Logo1"]);
                        _ByteFirmLogo2 = bllBase.Byte(dtFirmLogo.Rows[0]["Logo2"]);

                        xrPictureBox1.Image = byteArrayToImage(_ByteFirmLogo1);
                        xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;

                        xrPictureBox6.Image = byteArrayToImage(_ByteFirmLogo1);
                        xrPictureBox6.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;

                        xrPictureBox9.Image = byteArrayToImage(_ByteFirmLogo1);
                        xrPictureBox9.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;

                        xrPictureBox10.Image = byteArrayToImage(_ByteFirmLogo1);

                        xrPictureBox20.ImageUrl = lsClientLogoUrl3;

                        xrPictureBox19.Image = byteArrayToImage(_ByteFirmLogo1);
                        xrPictureBox19.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;

                        xrPictureBoxEmail.Image = byteArrayToImage(_ByteFirmLogo1);
                        xrPictureBoxEmail.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                    }
                }
                // These firm identifiers switch the four variance labels to a day-month-year
                // format: the day has no leading zero, the month is abbreviated and the year has
                // two digits.
                if (Details.FirmNumber == "269111" || Details.FirmNumber == "MOF")
                {
                    lblVariance.TextFormatString = "{0:d-MMM-yy}";
                    lblVariance1.TextFormatString = "{0:d-MMM-yy}";
                    lblVariance2.TextFormatString = "{0:d-MMM-yy}";
                    lblVariance3.TextFormatString = "{0:d-MMM-yy}";
                }
                Show7Price_F();
                // The report-type parameter is compared as a number. A value of exactly 1 makes
                // xrF8 repeat along GroupShowBand, and any other value detaches it.
                if (Convert.ToDouble(this.Parameters["p018_Report_Type"].Value) == 1)
                {
                    xrF8.RunningBand = GroupShowBand;
                }
                else
                {
                    xrF8.RunningBand = null;
                }
                // When this parameter converts to false, the four xrF controls are hidden. When it
                // is true, their visibility is left as designed.
                if (!Convert.ToBoolean(this.Parameters["p019_IsHideExportButton==1"].Value))
                {
                    xrF7.Visible = false;
                    xrF8.Visible = false;
                    xrF9.Visible = false;
                    xrF10.Visible = false;
                }

                if (Details.FirmNumber == "269111" || Details.FirmNumber == "12089")
                {
                    // The SEBI and CIN lines take their numbers from the bound values of two table
                    // cells. Other firms keep the labels' designed text.
                    ctxtSEBINo.Text = "Your SEBI Number is " + Convert.ToString(xrTableCell484.Value);
                    ctxtCINNo.Text = "Your CIN Number is " + Convert.ToString(xrTableCell487.Value);
                }
                // Header, footer and compliance fields are taken from the first row of their
                // tables, trimmed. When a table is missing or empty, the fields keep any earlier
                // values. ComPAN is read both here and again as the first demat header.
                if (moRpt.Tables["DtLetter"] != null && moRpt.Tables["DtLetter"].Rows.Count > 0)
                    lcCompanayPANNo = moRpt.Tables["DtLetter"].Rows[0]["ComPAN"].ToString().Trim();
                if (moRpt.Tables["dtDemat_txn"] != null && moRpt.Tables["dtDemat_txn"].Rows.Count > 0)
                {
                    lcComplianceOfficer = moRpt.Tables["dtDemat_txn"].Rows[0]["CompliOffName"].ToString().Trim();
                    lcComplianceEmailId = moRpt.Tables["dtDemat_txn"].Rows[0]["CompliOffMailID"].ToString().Trim();
                    lcComplianceContact = moRpt.Tables["dtDemat_txn"].Rows[0]["CompliOffTelNo"].ToString().Trim();
                }
                if (moRpt.Tables["DtLetter"] != null && moRpt.Tables["DtLetter"].Rows.Count > 0)
                {
                    lcHeader1 = moRpt.Tables["DtLetter"].Rows[0]["ComAddress"].ToString().Trim();
                    lcHeader2 = moRpt.Tables["DtLetter"].Rows[0]["ComTelNo"].ToString().Trim();
                    lcHeader3 = moRpt.Tables["DtLetter"].Rows[0]["ComWebSite"].ToString().Trim();

                    lcLastLine1 = moRpt.Tables["DtLetter"].Rows[0]["LastLine1"].ToString().Trim();
                    lcLastLine2 = moRpt.Tables["DtLetter"].Rows[0]["LastLine2"].ToString().Trim();
                    lcLastLine3 = moRpt.Tables["DtLetter"].Rows[0]["LastLine3"].ToString().Trim();
                    lcLastLine4 = moRpt.Tables["DtLetter"].Rows[0]["LastLine4"].ToString().Trim();
                    lcLastLine5 = moRpt.Tables["DtLetter"].Rows[0]["LastLine5"].ToString().Trim();

                    lcDematHeader1 = moRpt.Tables["DtLetter"].Rows[0]["ComPAN"].ToString().Trim();
                    lcDematHeader2 = moRpt.Tables["DtLetter"].Rows[0]["DpNoValue"].ToString().Trim();
                    lcDematFooter1 = moRpt.Tables["DtLetter"].Rows[0]["DpFooter1"].ToString().Trim();
                    lcDematFooter2 = moRpt.Tables["DtLetter"].Rows[0]["DpFooter2"].ToString().Trim();
                }
                if (Details.FirmNumber == "269111" || Details.FirmNumber == "12089")
                {
                    xrLabel26.Visible = xrLabel40.Visible = true;
                    lblConfirmationofAccounts.Text = "Confirmation of Accounts";
                    xrLabel55.Text = "Confirmation of Accounts";
                    // For these firms the date is written with spaces instead of hyphens. The else
                    // branch keeps the hyphenated dd-MMM-yy form.
                    xrLabel106.Text = "Account Ledger as on " + Convert.ToDateTime(fromDate.Value).ToString("dd-MMM-yy").Replace("-", " ") + " for CLIENT COPY";
                }
                else
                {
                    lblConfirmationofAccounts.Text = "Statement of Account for the period from " + Convert.ToDateTime(fromDate.Value).ToString("dd-MMM-yy") + " to ";
                    xrLabel55.Text = "Statement of Account for the period from " + Convert.ToDateTime(fromDate.Value).ToString("dd-MMM-yy") + " to ";
                    xrLabel106.Text = "Account Ledger as on " + Convert.ToDateTime(fromDate.Value).ToString("dd-MMM-yy") + " for CLIENT COPY";
                }

                // Masks the value so only the first two and last two characters show. For example,
                // "ABCDEFGH" (8 characters) becomes "AB" plus 4 asterisks plus "GH", giving
                // "AB****GH". Blank or whitespace-only text is left unchanged.
                string lsTrimmedValue = xrLabel108.Text;
                if (!string.IsNullOrWhiteSpace(lsTrimmedValue))
                    xrLabel108.Text = lsTrimmedValue.Substring(0, 2) + new string('*', (lsTrimmedValue.Length - 4)) + lsTrimmedValue.Substring(lsTrimmedValue.Length - 2, 2);
                // The same masking is applied to xrLabel111, reusing the local variable for the
                // second label.
                lsTrimmedValue = xrLabel111.Text;
                if (!string.IsNullOrWhiteSpace(lsTrimmedValue))
                    xrLabel111.Text = lsTrimmedValue.Substring(0, 2) + new string('*', (lsTrimmedValue.Length - 4)) + lsTrimmedValue.Substring(lsTrimmedValue.Length - 2, 2);
                CheckEmailId();
                if (Details.FirmNumber == "269111" || Details.FirmNumber == "12089")
                {
                    // The fixed verification notice is written into both the cellDescription and
                    // DescriptionTable copies, so both bands show the same text.
                    cellDescription.Text = "Kindly verify your accounts and report any discrepancies to your Relationship Manager on the aforesaid email ID or contact details if any, within 10 days from the date of receipt of this mail. If no discrepancies are reported within this period, this statement shall be deemed to be final and conclusive.";
                    cellDescription1.Text = "Client Unique Identification Number / Agreement No:" + Convert.ToString(Convert.ToDateTime(toDate.Value).ToString("dd-MMM-yy").Replace("-", " ")) + " to " + Convert.ToString(Convert.ToDateTime(fromDate.Value).ToString("dd-MMM-yy").Replace("-", " ")) + " for F&O and Cash segment - " + Details.FinancialYear;
                    // For these firms xrLabel241 is emptied.
                    xrLabel241.Text = "";
                    DescriptionTable1.Text = "Kindly verify your accounts and report any discrepancies to your Relationship Manager on the aforesaid email ID or contact details if any, within 10 days from the date of receipt of this mail. If no discrepancies are reported within this period, this statement shall be deemed to be final and conclusive.";
                    DescriptionTable2.Text = "Client Unique Identification Number / Agreement No:" + Convert.ToString(Convert.ToDateTime(toDate.Value).ToString("dd-MMM-yy").Replace("-", " ")) + " to " + Convert.ToString(Convert.ToDateTime(fromDate.Value).ToString("dd-MMM-yy").Replace("-", " ")) + " for F&O and Cash segment - " + Details.FinancialYear;
                    xrLabel188.Text = "* This statement is deemed to be confirmed if no discrepancies are reported within 10 days from the date of receipt of this mail.";
                }
                else
                {
                    // Firms outside the pair get transaction-period and holdings captions instead
                    // of the confirmation text.
                    lblTranspAsonCustodial.Text = "Transactions from : " + Convert.ToString(Convert.ToDateTime(toDate.Value).ToString("dd-MMM-yy")) + "  to " + Convert.ToString(Convert.ToDateTime(fromDate.Value).ToString("dd-MMM-yy")) + "";
                    xrLabel93.Text = "Held to Date";
                    xrTableCell683.Text = "Transactions from : " + Convert.ToString(Convert.ToDateTime(toDate.Value).ToString("dd-MMM-yy")) + "  to " + Convert.ToString(Convert.ToDateTime(fromDate.Value).ToString("dd-MMM-yy")) + "";
                    xrLabel167.Text = "Held as on : " + Convert.ToDateTime(fromDate.Value).ToString("dd-MMM-yy") + "";
                }
                // Company name and the two address lines come from Details. The address lines are
                // joined with a single space.
                cellCompanyName.Text = Details.CompanyName;
                cellAddress.Text = Details.CompanyAddress1 + " " + Details.CompanyAddress2;

                // Column configuration and table preparation run on moRpt before the table-6
                // renames, the locale change and the relation building below.
                ApplyColumnConfig("");
                PrepareTable("DtDPPHolding");
                PrepareTable("DematOverallASon");
                // Picks the seventh table by position, not by name, so moRpt must hold at least
                // seven tables. Each SourceColumnNN becomes ReportColumnNN, except SourceColumn05,
                // which becomes ComPAN. All thirteen source columns must exist when the table has
                // rows. With zero rows nothing is renamed.
                if (moRpt.Tables[6] != null && moRpt.Tables[6].Rows.Count > 0)
                {
                    moRpt.Tables[6].Columns["SourceColumn01"].ColumnName = "ReportColumn01";
                    moRpt.Tables[6].Columns["SourceColumn02"].ColumnName = "ReportColumn02";
                    moRpt.Tables[6].Columns["SourceColumn03"].ColumnName = "ReportColumn03";
                    moRpt.Tables[6].Columns["SourceColumn04"].ColumnName = "ReportColumn04";
                    moRpt.Tables[6].Columns["SourceColumn05"].ColumnName = "ComPAN";
                    moRpt.Tables[6].Columns["SourceColumn06"].ColumnName = "ReportColumn06";
                    moRpt.Tables[6].Columns["SourceColumn07"].ColumnName = "ReportColumn07";
                    moRpt.Tables[6].Columns["SourceColumn08"].ColumnName = "ReportColumn08";
                    moRpt.Tables[6].Columns["SourceColumn09"].ColumnName = "ReportColumn09";
                    moRpt.Tables[6].Columns["SourceColumn10"].ColumnName = "ReportColumn10";
                    moRpt.Tables[6].Columns["SourceColumn11"].ColumnName = "ReportColumn11";
                    moRpt.Tables[6].Columns["SourceColumn12"].ColumnName = "ReportColumn12";
                    moRpt.Tables[6].Columns["SourceColumn13"].ColumnName = "ReportColumn13";
                }
                // Setting en-US on every table makes their string comparisons and expression
                // evaluation independent of the server's culture.
                for (int i = 0; i < moRpt.Tables.Count; i++)
                {
                    moRpt.Tables[i].Locale = CultureInfo.GetCultureInfo("en-US");
                }
                // Each relation stays null unless its table pair reaches the else branch that
                // creates it.
                DataRelation rel1 = null;
                DataRelation rel2 = null;
                DataRelation rel3 = null;
                DataRelation rel4 = null;
                #region Relationship


                // When both share-payin and demat-transaction tables are empty, they are cleared
                // and given a ClientCode column, and no relations are built for them. The code
                // assumes neither table already has a ClientCode column, because adding a
                // duplicate column name throws.
                if (moRpt.Tables["dtSharetrans_Payin"] != null && moRpt.Tables["dtSharetrans_Payin"].Rows.Count == 0 && moRpt.Tables["dtDemat_txn"] != null && moRpt.Tables["dtDemat_txn"].Rows.Count == 0)
                {
                    moRpt.Tables["dtSharetrans_Payin"].Clear();
                    moRpt.Tables["dtSharetrans_Payin"].Columns.Add("ClientCode");
                    moRpt.Tables["dtDemat_txn"].Clear();
                    moRpt.Tables["dtDemat_txn"].Columns.Add("ClientCode");
                }
                else
                {
                    // If only the share-payin table is empty and the demat table has rows, the
                    // payin table is replaced by an empty copy of the demat schema. That gives it
                    // a ClientCode column to relate on. Clone copies structure only, so the new
                    // table has no rows.
                    if (moRpt.Tables["dtSharetrans_Payin"] != null && moRpt.Tables["dtSharetrans_Payin"].Rows.Count == 0)
                    {
                        DataTable dtNewT = new DataTable();
                        if (moRpt.Tables["dtDemat_txn"] != null && moRpt.Tables["dtDemat_txn"].Rows.Count > 0)
                        {
                            dtNewT = moRpt.Tables["dtDemat_txn"].Clone();
                            dtNewT.TableName = "dtSharetrans_Payin";
                            moRpt.Tables.Remove("dtSharetrans_Payin");
                            // The old table is removed before the new one is added because a
                            // DataSet cannot hold two tables with the same name. AcceptChanges
                            // then commits the DataSet's pending state.
                            moRpt.Tables.Add(dtNewT.Copy());
                            moRpt.AcceptChanges();
                        }
                    }
                    // Links each dtClient row to its payin rows by ClientCode. Passing false for
                    // createConstraints adds no unique or foreign-key constraints, so child rows
                    // with no matching client are allowed.
                    if (moRpt.Tables["dtSharetrans_Payin"] != null)
                        rel1 = new DataRelation("Ledger_Share_Payin", moRpt.Tables["dtClient"].Columns["ClientCode"], moRpt.Tables["dtSharetrans_Payin"].Columns["ClientCode"], false);

                    // This check runs after the payin rebuild. A payin table rebuilt above has
                    // zero rows, so it is never cloned back here. Example: payin has 0 rows and
                    // demat has 5, so payin takes demat's schema and this branch is skipped.
                    if (moRpt.Tables["dtDemat_txn"] != null && moRpt.Tables["dtDemat_txn"].Rows.Count == 0)
                    {
                        DataTable dtNewT = new DataTable();
                        if (moRpt.Tables["dtSharetrans_Payin"] != null && moRpt.Tables["dtSharetrans_Payin"].Rows.Count > 0)
                        {
                            dtNewT = moRpt.Tables["dtSharetrans_Payin"].Clone();
                            dtNewT.TableName = "dtDemat_txn";
                            moRpt.Tables.Remove("dtDemat_txn");
                            moRpt.Tables.Add(dtNewT.Copy());
                            moRpt.AcceptChanges();
                        }
                    }

                    // Links dtClient to the demat-transaction rows by ClientCode, again without
                    // constraints.
                    if (moRpt.Tables["dtDemat_txn"] != null)
                        rel2 = new DataRelation("Ledger_for_Dpheader", moRpt.Tables["dtClient"].Columns["ClientCode"], moRpt.Tables["dtDemat_txn"].Columns["ClientCode"], false);
                }

                // The holdings pair follows the same rules as the transaction pair: empty both
                // ways means clear and add ClientCode, and empty one way means borrow the other
                // table's schema.
                if (moRpt.Tables["DtDPPHolding"] != null && moRpt.Tables["DtDPPHolding"].Rows.Count == 0 && moRpt.Tables["DematOverallASon"] != null && moRpt.Tables["DematOverallASon"].Rows.Count == 0)
                {
                    moRpt.Tables["DtDPPHolding"].Clear();
                    moRpt.Tables["DtDPPHolding"].Columns.Add("ClientCode");
                    moRpt.Tables["DematOverallASon"].Clear();
                    moRpt.Tables["DematOverallASon"].Columns.Add("ClientCode");
                }
                else
                {
                    if (moRpt.Tables["DtDPPHolding"] != null && moRpt.Tables["DtDPPHolding"].Rows.Count == 0)
                    {
                        DataTable dtNewT = new DataTable();
                        if (moRpt.Tables["DematOverallASon"] != null && moRpt.Tables["DematOverallASon"].Rows.Count > 0)
                        {
                            dtNewT = moRpt.Tables["DematOverallASon"].Clone();
                            dtNewT.TableName = "DtDPPHolding";
                            moRpt.Tables.Remove("DtDPPHolding");
                            moRpt.Tables.Add(dtNewT.Copy());
                            moRpt.AcceptChanges();
                        }

                    }
                    // Relation for holding headers, keyed on ClientCode from dtClient.
                    if (moRpt.Tables["DtDPPHolding"] != null)
                        rel3 = new DataRelation("Ledger_for_Dpheaderasa", moRpt.Tables["dtClient"].Columns["ClientCode"], moRpt.Tables["DtDPPHolding"].Columns["ClientCode"], false);

                    if (moRpt.Tables["DematOverallASon"] != null && moRpt.Tables["DematOverallASon"].Rows.Count == 0)
                    {
                        DataTable dtNewT = new DataTable();
                        if (moRpt.Tables["DtDPPHolding"] != null && moRpt.Tables["DtDPPHolding"].Rows.Count > 0)
                        {
                            dtNewT = moRpt.Tables["DtDPPHolding"].Clone();
                            dtNewT.TableName = "DematOverallASon";
                            moRpt.Tables.Remove("DematOverallASon");
                            moRpt.Tables.Add(dtNewT.Copy());
                            moRpt.AcceptChanges();
                        }
                    }

                    // Relation for holding details, keyed on ClientCode from dtClient.
                    if (moRpt.Tables["DematOverallASon"] != null)
                        rel4 = new DataRelation("Ledger_for_Dpheaderasadetail", moRpt.Tables["dtClient"].Columns["ClientCode"], moRpt.Tables["DematOverallASon"].Columns["ClientCode"], false);
                }

                // The relation names added here are the strings the detail reports below use as
                // their DataMember.
                moRpt.Relations.Add(rel1);
                moRpt.Relations.Add(rel2);
                moRpt.Relations.Add(rel3);
                moRpt.Relations.Add(rel4);
                #endregion
                // The main report iterates the DataSet itself. Each detail report shares that
                // DataSet and uses a relation name as its DataMember, so it shows only the child
                // rows of the current dtClient row.
                DataSource = moRpt;

                // Payin detail band follows the Ledger_Share_Payin relation.
                detailreportSharetrans_Payin.DataMember = "Ledger_Share_Payin";
                detailreportSharetrans_Payin.DataSource = DataSource;

                // Demat transaction band follows Ledger_for_Dpheader.
                detailreportDemat_txn.DataSource = DataSource;
                detailreportDemat_txn.DataMember = "Ledger_for_Dpheader";

                // Holdings header band follows Ledger_for_Dpheaderasa.
                detailreportDemat_holdingDp.DataSource = DataSource;
                detailreportDemat_holdingDp.DataMember = "Ledger_for_Dpheaderasa";

                // Holdings detail band follows Ledger_for_Dpheaderasadetail.
                detailreportDemat_holdingDpDetail.DataSource = DataSource;
                detailreportDemat_holdingDpDetail.DataMember = "Ledger_for_Dpheaderasadetail";

                // For this licence value the four GroupFooter11 lines are overwritten with fixed
                // text. Other licence values keep the designed footer.
                if (Details.lcLicVal == "MOF")
                {
                    GroupFooter11.Lines[0] = "® SEBI *I/S/C/I*G*-*M/O 4* * *.";
                    GroupFooter11.Lines[1] = "* Brightfield Wealth – A Division of Northwind Financial Services Limited | Registered Office: Northwind House, 1 Example Road, Example City 400001*";
                    GroupFooter11.Lines[2] = "* Correspondence Office, 2nd Floor, Northwind House, 1 Example Road, Example City 400001 |* Tel: 00 00 0000 0000";
                    GroupFooter11.Lines[3] = "* Email:  *support@brightfield.example | Website: http://www.brightfield.example/ | CIN No: CIN-PLACEHOLDER | GST No. GST-PLACEHOLDER * ";
                }
                // The bound value of xrTableCell516 decides the layout. False hides the grouped
                // summary bands, and true hides detailReport66 and shows the group header and
                // GroupShowBand. In both cases, MOF and FCL licences repeat GroupHeader1 on every
                // page.
                if (Convert.ToBoolean(xrTableCell516.Value) == false)
                {
                    if (Details.lcLicVal == "MOF" || Details.lcLicVal == "FCL")
                        GroupHeader1.RepeatEveryPage = true;
                    GroupShowBand.Visible = false;

                    GroupFooter3.Visible = false;
                    GroupFooter6.Visible = false;
                    Group_1Range.Visible = false;
                }
                else
                {
                    detailReport66.Visible = false;
                    GroupHeader1.Visible = true;
                    if (Details.lcLicVal == "MOF" || Details.lcLicVal == "FCL")
                        GroupHeader1.RepeatEveryPage = true;
                    GroupShowBand.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // Writes the message and stack trace under a fixed label. The exception is not
                // rethrown, so callers cannot tell from this method that binding stopped partway.
                bllBase.WriteLog("LedgerGALVINIA_RptWeeklyLedgerEntire AttachDatasource", ex.Message + " | " + ex.StackTrace, "Write");

            }
        }
    }
}
