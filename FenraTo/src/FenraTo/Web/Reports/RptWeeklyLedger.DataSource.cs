/*
 * Fills a DevExpress client weekly ledger report from a DataSet and sets its controls by firm
 * number. AttachDatasource shows or hides labels and logos, loads moRpt from the XmlFilePath
 * parameter when it is not already set, and fills header and footer texts from the company_mst and
 * default_email tables, with fixed defaults for blanks. It then renames the columns of the seventh
 * table, links act_mst to two transaction tables by StrHoldAcNo, and binds the dataset and both
 * detail reports. Last, it switches the bands between summary and detail layout. A BeforePrint
 * handler copies the company name parameter into its label.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Data;
using System.IO;
using System.Windows;

using DevExpress.XtraReports.Parameters;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Linq;
using SolvoRa.Report;

namespace FenraTo.Web.Reports
{
    ///<summary>
    ///Weekly Ledger Report for Client
    ///</summary>
    public partial class RptWeeklyLedger : ReportBase
    {
        #region Methods

        /// <summary>
        /// The steps run in a fixed order: control visibility and logos, then loading moRpt, then
        /// texts, then binding and bands. Everything after the load indexes moRpt.Tables without a
        /// null check, so either moRpt is already set or XmlFilePath holds a path.
        /// </summary>
        public void AttachDatasource()
        {
            #region Logo Display

            // Two firm numbers show Client and hide Firm, and every other firm does the reverse.
            // xrLabel91 is visible in both branches.
            if (Engine.FirmNumber == 14441 || Engine.FirmNumber == 269111)
            {
                xrLabel91.Visible = Client.Visible = true;
                Firm.Visible = false;
            }
            else
            {
                Firm.Visible = xrLabel91.Visible = true;
                Client.Visible = false;
            }
            // A non-blank logo URL from the helper takes precedence. The stored logo bytes are
            // read only when the URL is blank and moRptLogo has at least one row.
            string lcClientUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(Engine.FirmNumber);
            if (!string.IsNullOrWhiteSpace(lcClientUrl))
            {
                xrPictureBox1.ImageUrl = lcClientUrl;
            }
            else
            {
                // Only the first logo row is used: logoimage goes to xrPictureBox1, stretched, and
                // logoimage_firm goes to xrPictureBox2.
                if (moRptLogo != null && moRptLogo.Rows.Count > 0)
                {
                    bytes = BLL.bllBase.Byte(moRptLogo.Rows[0]["logoimage"]);
                    bytes_firm = BLL.bllBase.Byte(moRptLogo.Rows[0]["logoimage_firm"]);

                    xrPictureBox1.Image = byteArrayToImage(bytes);
                    xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                    xrPictureBox2.Image = byteArrayToImage(bytes_firm);
                }
            }

            // For firm 392712 the URL image moves from xrPictureBox1, which is hidden but keeps
            // its ImageUrl, to xrPictureBox3 with a fixed size and zoom sizing.
            if (!string.IsNullOrWhiteSpace(lcClientUrl))
            {
                if (Engine.FirmNumber == 392712)
                {
                    xrPictureBox3.Visible = true;
                    xrPictureBox1.Visible = false;
                    xrPictureBox3.SizeF = new SizeF(185.4995f, 61f);
                    xrPictureBox3.ImageUrl = lcClientUrl;
                    xrPictureBox3.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    // With these StylePriority flags false, the border color and font of the named
                    // style apply to xrLabel25 instead of the label's own.
                    xrLabel25.StyleName = "xrCtrlSrNo";
                    xrLabel25.StylePriority.UseBorderColor = false;
                    xrLabel25.StylePriority.UseFont = false;
                }
            }
            #endregion

            #region TextFormation
            if (Engine.FirmNumber == 269111 || Engine.FirmNumber == 10715)
            {
                // One format string is assigned to all four rate controls, and only for these two
                // firm numbers.
                ctxtRateDebit.TextFormatString = ctxtRateCredit.TextFormatString = ctxtRateDC.TextFormatString = ctxtRate.TextFormatString = "{0:#,##,,,0.00}";
            }
            #endregion

            AddFooter();


            // A dataset that has already been supplied is reused and the XML file is not read
            // again.
            if (moRpt == null && !string.IsNullOrWhiteSpace(Convert.ToString(XmlFilePath.Value)))
            {
                moRpt = new DataSet();
                moRpt.ReadXml(XmlFilePath.Value.ToString());
            }

            #region Display Header
            // A pnPage value of 1 ties both page-info controls to ReportHeader as their running
            // band. Any other value clears the running band.
            if (Convert.ToDouble(base.Parameters["pnPage"].Value) == 1)
            {
                xrPageInfo7.RunningBand = ReportHeader;
                xrPageInfo4.RunningBand = ReportHeader;
            }
            else
            {
                xrPageInfo4.RunningBand = null;
                xrPageInfo7.RunningBand = null;
            }
            #endregion

            #region Hide Opening Balance Description
            // When IsHideDesc is false, the four opening-balance controls are hidden. When it is
            // true, they keep their designer visibility.
            if (!Convert.ToBoolean(base.Parameters["IsHideDesc"].Value))
            {
                xrLabel50.Visible = xrPageInfo7.Visible = xrLabel41.Visible = xrLabel43.Visible = false;
            }
            #endregion

            #region Dematerialization Details
            // Each lookup reads only the first row. When a table is missing or has no rows, the
            // fields keep their earlier values, and the Trim calls below need those values to be
            // non-null.
            if (moRpt.Tables["company_mst"] != null && moRpt.Tables["company_mst"].Rows.Count > 0)
                lcCompanayPANNo = moRpt.Tables["company_mst"].Rows[0]["PANNO"].ToString().Trim();
            if (moRpt.Tables["default_email"] != null && moRpt.Tables["default_email"].Rows.Count > 0)
            {
                lcComplianceOfficer = moRpt.Tables["default_email"].Rows[0]["compliancename"].ToString().Trim();
                lcComplianceEmailId = moRpt.Tables["default_email"].Rows[0]["compliance_emailid"].ToString().Trim();
                lcComplianceContact = moRpt.Tables["default_email"].Rows[0]["Telephone"].ToString().Trim();
            }
            if (moRpt.Tables["company_mst"] != null && moRpt.Tables["company_mst"].Rows.Count > 0)
            {
                lcHeader1 = moRpt.Tables["company_mst"].Rows[0]["letterheadline1"].ToString().Trim();
                lcHeader2 = moRpt.Tables["company_mst"].Rows[0]["letterheadline2"].ToString().Trim();
                lcHeader3 = moRpt.Tables["company_mst"].Rows[0]["letterheadline3"].ToString().Trim();
                lcLastLine1 = moRpt.Tables["company_mst"].Rows[0]["lastline1"].ToString().Trim();
                lcLastLine2 = moRpt.Tables["company_mst"].Rows[0]["lastline2"].ToString().Trim();
                lcLastLine3 = moRpt.Tables["company_mst"].Rows[0]["lastline3"].ToString().Trim();
                lcLastLine4 = moRpt.Tables["company_mst"].Rows[0]["lastline4"].ToString().Trim();
                lcLastLine5 = moRpt.Tables["company_mst"].Rows[0]["lastline5"].ToString().Trim();
                lcDematHeader1 = moRpt.Tables["company_mst"].Rows[0]["heading1"].ToString().Trim();
                lcDematHeader2 = moRpt.Tables["company_mst"].Rows[0]["heading2"].ToString().Trim();
                lcDematFooter1 = moRpt.Tables["company_mst"].Rows[0]["FootNote1"].ToString().Trim();
                lcDematFooter2 = moRpt.Tables["company_mst"].Rows[0]["FootNote2"].ToString().Trim();
            }
            // A blank or whitespace-only header falls back to the fixed text.
            if (lcHeader1.Trim() != string.Empty)
            {
                xrLabel56.Text = lcHeader1;
            }
            else
            {
                xrLabel56.Text = "Depository Participant";
            }

            if (lcHeader2.Trim() != string.Empty)
            {
                xrLabel57.Text = lcHeader2;
            }
            else
            {
                xrLabel57.Text = "DEMAT DEBITS";
            }

            if (lcHeader3.Trim() != string.Empty)
            {
                xrLabel58.Text = lcHeader3;
            }
            else
            {
                xrLabel58.Text = "DEMAT CREDITS";
            }

            if (lcLastLine1.Trim() != string.Empty)
            {
                ctxtFooterLine1.Text = lcLastLine1;
            }
            else
            {
                ctxtFooterLine1.Text = "1. Statement of DEMAT Credits and Debits";
            }

            if (lcLastLine1.Trim() != string.Empty)
                ctxtFooterLine2.Text = lcLastLine2;
            else
                ctxtFooterLine2.Text = "2. The statement is to be regarded as CORRECT if no discrepency is brought to the notice of the DP within 30 days.";

            if (lcLastLine1.Trim() != string.Empty)
                ctxtFooterLine3.Text = lcLastLine3;
            else
                ctxtFooterLine3.Text = "3. This statement is without prejudice and errors if any are subject to rectification.";

            if (lcLastLine1.Trim() != string.Empty)
                ctxtFooterLine4.Text = lcLastLine4;
            else
                ctxtFooterLine4.Text = "4. This statement of transactions in the account is computer generated and does not require signature";

            if (lcLastLine1.Trim() != string.Empty)
                ctxtFooterLine5.Text = lcLastLine5;
            else
                ctxtFooterLine5.Text = "5. Please contact us for account restoration and clarification if any.";

            // Dateto is printed as day/month/four-digit year, and the same date text starts all
            // three labels.
            lblConfirmationofAccounts.Text = "Confirmation of Account or " + Convert.ToDateTime(Dateto.Value).ToString("dd/MM/yyyy") + "";
            xrLabel55.Text = "Confirmation of Account or " + Convert.ToDateTime(Dateto.Value).ToString("dd/MM/yyyy") + "-Debit(Receipt";
            xrLabel106.Text = "Confirmation of Account or " + Convert.ToDateTime(Dateto.Value).ToString("dd/MM/yyyy") + "-Credit(Delivery";

            // Masking keeps the first two and last two characters. For example, "1234567890123456"
            // (16 characters) becomes "12" + 12 asterisks + "56". Substring needs at least four
            // characters, so a shorter ID is left as it is.
            string lcBenId = xrLabel108.Text;
            if (!string.IsNullOrWhiteSpace(lcBenId) && lcBenId.Length >= 4)
                xrLabel108.Text = lcBenId.Substring(0, 2) + new string('*', lcBenId.Length - 4) + lcBenId.Substring(lcBenId.Length - 2, 2);

            // lcBenId is reused for the second ID label, and the same masking rule applies.
            lcBenId = xrLabel111.Text;
            if (!string.IsNullOrWhiteSpace(lcBenId) && lcBenId.Length >= 4)
                xrLabel111.Text = lcBenId.Substring(0, 2) + new string('*', lcBenId.Length - 4) + lcBenId.Substring(lcBenId.Length - 2, 2);

            // Only the presence of the dpid column is checked. Row 0 is then read, so act_mst must
            // have at least one row whenever that column exists.
            if (moRpt.Tables["act_mst"].Columns.Contains("dpid"))
                ctxtFooterLine14.Text = "Depository Participant ID: " + moRpt.Tables["act_mst"].Rows[0]["dpid"].ToString();

            // If company_mst had no rows, lcCompanayPANNo keeps whatever value it held before.
            ctxtFooterLine15.Text = "PAN of DP: " + lcCompanayPANNo;

            ctxtFooter9.Visible = true;
            // Runs after every footer text and ctxtFooter9 visibility is set.
            ApplyFooterSettings();
            #endregion

            #region Path DataSource

            // The table is picked by position, so the dataset needs at least seven tables. When
            // this table has rows, all thirteen source columns must exist, and the report's
            // bindings use the new names.
            if (moRpt.Tables[6] != null && moRpt.Tables[6].Rows.Count > 0)
            {
                moRpt.Tables[6].Columns["IsinCd"].ColumnName = "ISIN";
                moRpt.Tables[6].Columns["Symbol"].ColumnName = "SYMBOL";
                moRpt.Tables[6].Columns["fltrate"].ColumnName = "XXXXX";
                moRpt.Tables[6].Columns["fltamount"].ColumnName = "Amount";
                moRpt.Tables[6].Columns["dpid"].ColumnName = "DPID";
                moRpt.Tables[6].Columns["lcompany_short"].ColumnName = "COMPANY_PANNO";
                moRpt.Tables[6].Columns["LTrxnType"].ColumnName = "TRANSACTION";
                moRpt.Tables[6].Columns["PanNo"].ColumnName = "PANNO";
                moRpt.Tables[6].Columns["BrokerNotes"].ColumnName = "BROKERNOTES";
                moRpt.Tables[6].Columns["Qty_Debit"].ColumnName = "DEBIT";
                moRpt.Tables[6].Columns["Qty_Credit"].ColumnName = "CREDIT";
                moRpt.Tables[6].Columns["OBalCr"].ColumnName = "OBAL";
                moRpt.Tables[6].Columns["dbalCr"].ColumnName = "CBAL";
            }
            if (Engine.FirmNumber == 13137)
            {
                // For firm 13137, every table gets the en-IN locale, which governs
                // culture-sensitive string comparison, sorting and filtering in those tables.
                foreach (DataTable LctempTable in moRpt.Tables)
                {
                    LctempTable.Locale = System.Globalization.CultureInfo.GetCultureInfo("en-IN");
                }
            }

            DataRelation relationObject = null, relationObject2 = null;
            // Each relation is built only when its child table exists and has rows. Because
            // createConstraints is false, parent StrHoldAcNo values need not be unique and no
            // foreign-key constraint is added.
            if (moRpt.Tables["trn_mcdsl_summary"] != null && moRpt.Tables["trn_mcdsl_summary"].Rows.Count > 0)
                relationObject = new DataRelation("DataRelationSub", moRpt.Tables["act_mst"].Columns["StrHoldAcNo"], moRpt.Tables["trn_mcdsl_summary"].Columns["StrHoldAcNo"], false);

            if (moRpt.Tables["trn_TransactionInternal"] != null && moRpt.Tables["trn_TransactionInternal"].Rows.Count > 0)
                relationObject2 = new DataRelation("DataRelationDl", moRpt.Tables["act_mst"].Columns["StrHoldAcNo"], moRpt.Tables["trn_TransactionInternal"].Columns["StrHoldAcNo"], false);


            if (relationObject != null)
                moRpt.Relations.Add(relationObject);

            if (relationObject2 != null)
                moRpt.Relations.Add(relationObject2);

            DataSource = moRpt;
            // Both detail reports take the whole dataset and use a relation name as DataMember, so
            // each one lists only the child rows of the current act_mst row.
            DetailReportSummary.DataMember = "DataRelationSub"; DetailReportSummary.DataSource = DataSource;
            DetailReportInternal.DataSource = DataSource; DetailReportInternal.DataMember = "DataRelationDl";

            #endregion

            #region Summary & Detail Report
            // When pcDetail is false (summary mode), the main header, detail, footer and page
            // bands are hidden. When it is true, DetailReport1 is hidden and the main bands are
            // shown. In both modes GroupHeader2 starts each group after the first on a new page,
            // and two licence values repeat GroupHeader1 on every page.
            if (!Convert.ToBoolean(pcDetail.Value))
            {
                if (Engine.lcLicVal == 10715 || Engine.lcLicVal == 11300) GroupHeader1.RepeatEveryPage = true;
                ReportHeader.Visible = false;
                DetailBand.Visible = false;
                ReportFooter.Visible = false;
                PageHeader.Visible = false;
                PageFooter.Visible = false;
                GroupHeader2.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
            }
            else
            {
                DetailReport1.Visible = false;
                GroupHeader1.Visible = true;
                if (Engine.lcLicVal == 10715 || Engine.lcLicVal == 11300) GroupHeader1.RepeatEveryPage = true;
                ReportHeader.Visible = true;
                DetailBand.Visible = true;
                DetailBand.PageBreak = PageBreak.None;
                GroupHeader2.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
            }
            #endregion
        }

        #endregion

        /// <summary>
        /// A null parameter leaves the label's existing text unchanged. Any other value replaces
        /// the text with its string form.
        /// </summary>
        private void ctxtCompanyName_BeforePrint(object sender, CancelEventArgs e)
        {
            if (pcCompanyName.Value != null)
            {
                ctxtCompanyName.Text = pcCompanyName.Value.ToString();
            }
        }
    }
}
