/*
 * Prepares the weekly ledger report for rendering by setting control visibility, text and formats,
 * then loading and binding its DataSet. AttachDatasource first adjusts headers, logo and quantity
 * formats by firm number, then takes the DataSet from LoadReport or, failing that, from an XML
 * file named by cReportPath. Header, footer and compliance strings come from the first rows of
 * DISLIP and ComplianceOfficer, and two labels are partly masked. It then links LIHEADER.LI_NO to
 * four child tables, binds the DataSet to the report and four sub-reports, and picks group bands
 * from pbIncCompCode. The order matters: the DataSet must exist before any table is read, and the
 * relations are added before binding. A parameter handler copies the company name parameter into a
 * text control.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Linq;
using System.Data;
using System.Globalization;

using BLL;

namespace FenraTo.Web.Reports
{
    using System;
    using System.ComponentModel;
    using DevExpress.XtraReports.UI;
    
    public partial class RptWeeklyLedgerEntire : SolvoRa.Report.ReportBase
    {
        public void AttachDatasource() 
        {
            #region Prexif
            // For these two firm numbers the firm-specific header is shown in place of the default
            // one; xrLabel91 is visible in both branches.
            if(LocalCommon.FirmNumber == "14441" || LocalCommon.FirmNumber == "269111")
            {
                this.xrLabel91.Visible = this.xrLabelFirmHeader.Visible = true;
                this.xrLabelDefaultHeader.Visible = false;
            }
            else
            {
                this.xrLabel91.Visible = this.xrLabelDefaultHeader.Visible = true;
                this.xrLabelFirmHeader.Visible = false;
            }

            string lcLogoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(LocalCommon.FirmNumber);
            // The logo URL is only assigned when the helper returns a non-blank value, so
            // otherwise the picture box keeps its designer image.
            if(!String.IsNullOrWhiteSpace(lcLogoUrl)) this.xrPictureBox2.ImageUrl = lcLogoUrl;

            if(LocalCommon.FirmNumber == "269111" || LocalCommon.FirmNumber == "10715")
            {
                // For the two listed firm numbers, all four balance and movement quantity controls
                // get the same custom format string.
                this.ctrlOpeningBalanceQty.TextFormatString = "{0:> ### ##,##,##,##0}";
                this.ctrlClosingBalanceQty.TextFormatString = "{0:> ### ##,##,##,##0}";
                this.ctrlReceiptQty.TextFormatString = "{0:> ### ##,##,##,##0}";
                this.ctrlPaymentQty.TextFormatString = "{0:> ### ##,##,##,##0}";
            }
            #endregion


            LoadReport();
            // The XML file is read only when LoadReport left moRpt null and the path parameter is
            // non-blank; its path is the download folder joined with cReportPath.
            if (moRpt == null && !String.IsNullOrWhiteSpace(Convert.ToString(this.cReportPath.Value)))
            {
                moRpt = new System.Data.DataSet();
                moRpt.ReadXml(BLL.bllBase.getDownloadPath("", false) + this.cReportPath.Value.ToString());
            }

            if(Convert.ToDouble(Parameters["pnBranchWise"].Value) == 1)
            {
                // With branch-wise output (pnBranchWise equal to 1), the page info runs per
                // GroupHeader1 group, so page counts restart for each group instead of running
                // across the whole report.
                this.xrPageInfo7.RunningBand = this.GroupHeader1;
            }
            else
            {
                this.xrPageInfo7.RunningBand = null;
            }

            if(!Convert.ToBoolean(Parameters["pbPreview"].Value))
            {
                // Outside preview mode the page info and its related labels are hidden.
                this.xrLabel50.Visible = this.xrPageInfo7.Visible = false;
                this.xrLabel41.Visible = this.xrLabel43.Visible = false;
            }

            if (moRpt.Tables["DISLIP"] != null && moRpt.Tables["DISLIP"].Rows.Count > 0)
            {
                // Only the first DISLIP row is used, and only when the table exists and has rows;
                // otherwise the PAN field keeps its earlier value.
                lcCompanayPANNo = moRpt.Tables["DISLIP"].Rows[0]["COM_PAN"].ToString().Trim();
            }

            if (moRpt.Tables["ComplianceOfficer"] != null && moRpt.Tables["ComplianceOfficer"].Rows.Count > 0)
            {
                // Compliance officer name, email and contact numbers all come from the first row
                // of ComplianceOfficer.
                lcComplianceOfficer = moRpt.Tables["ComplianceOfficer"].Rows[0]["OFFICER_NAME"].ToString().Trim();
                lcComplianceEmailId = moRpt.Tables["ComplianceOfficer"].Rows[0]["EMAIL_ID"].ToString().Trim();
                lcComplianceContact = moRpt.Tables["ComplianceOfficer"].Rows[0]["ContactNumbers"].ToString().Trim();
            }


            //HEADERS
            if (moRpt.Tables["DISLIP"] != null && moRpt.Tables["DISLIP"].Rows.Count > 0)
            {
                // Custom headers, last lines and demat header and footer text are all taken from
                // the first DISLIP row; each value is trimmed.
                lcHeader1 = moRpt.Tables["DISLIP"].Rows[0]["CUSTOM_ONE_1"].ToString().Trim();
                lcHeader2 = moRpt.Tables["DISLIP"].Rows[0]["CUSTOM_ONE_2"].ToString().Trim();
                lcHeader3 = moRpt.Tables["DISLIP"].Rows[0]["CUSTOM_ONE_3"].ToString().Trim();

                lcLastLine1 = moRpt.Tables["DISLIP"].Rows[0]["LAST_LINE_1"].ToString().Trim();
                lcLastLine2 = moRpt.Tables["DISLIP"].Rows[0]["LAST_LINE_2"].ToString().Trim();
                lcLastLine3 = moRpt.Tables["DISLIP"].Rows[0]["LAST_LINE_3"].ToString().Trim();
                lcLastLine4 = moRpt.Tables["DISLIP"].Rows[0]["LAST_LINE_4"].ToString().Trim();
                lcLastLine5 = moRpt.Tables["DISLIP"].Rows[0]["LAST_LINE_5"].ToString().Trim();

                lcDematHeader1 = moRpt.Tables["DISLIP"].Rows[0]["CUSTOM_TWO_1"].ToString().Trim();
                lcDematHeader2 = moRpt.Tables["DISLIP"].Rows[0]["CUSTOM_TWO_2"].ToString().Trim();
                lcDematFooter1 = moRpt.Tables["DISLIP"].Rows[0]["CUSTOM_TWO_3"].ToString().Trim();
                lcDematFooter2 = moRpt.Tables["DISLIP"].Rows[0]["CUSTOM_TWO_4"].ToString().Trim();

            }

            #region HideAmount & HideQty Entry
            // All three period labels format cUptoDate with REPORT_DATEFORMAT; the client and
            // office copies differ only in their suffix.
            this.lblConfirmationofAccounts.Text = "Confirmation of Accounts for the period " + Convert.ToDateTime(this.cUptoDate.Value).ToString(LocalCommon.REPORT_DATEFORMAT) + "";
            this.xrLabel55.Text = "Confirmation of Accounts for the period " + Convert.ToDateTime(this.cUptoDate.Value).ToString(LocalCommon.REPORT_DATEFORMAT) + " (Client Copy)";
            this.xrLabel106.Text = "Confirmation of Accounts for the period " + Convert.ToDateTime(this.cUptoDate.Value).ToString(LocalCommon.REPORT_DATEFORMAT) + " (Office Copy)";


            string lcMaskedValue = xrLabel108.Text;

            // Keeps the first two and last two characters and stars the rest, e.g. "ABCDEFGH"
            // (length 8) becomes "AB****GH"; values of four characters or fewer, or blank, are
            // left as they are.
            if (!string.IsNullOrWhiteSpace(lcMaskedValue) && lcMaskedValue.Length > 4)
                xrLabel108.Text = lcMaskedValue.Substring(0, 2) + new string('*', lcMaskedValue.Length - 4) + lcMaskedValue.Substring(lcMaskedValue.Length - 2, 2);

            lcMaskedValue = xrLabel111.Text;
            if (!string.IsNullOrWhiteSpace(lcMaskedValue) && lcMaskedValue.Length > 4)
                xrLabel111.Text = lcMaskedValue.Substring(0, 2) + new string('*', lcMaskedValue.Length - 4) + lcMaskedValue.Substring(lcMaskedValue.Length - 2, 2);

            #endregion

            #region Footer Entry
            HideAmountQtyInformation();


            // The footer text puts cFooterDate in as the deadline for reporting errors and
            // cUptoDate as the reconciliation date; xrLabel95 gets the same text.
            xrLabel99.Text = "If the above Account Statement mentioned above is free from any discrepancy, no further action is required from you. If any information/ or transactions is not correct, then Kindly intimate the same to us before " + Convert.ToString(Convert.ToDateTime(this.cFooterDate.Value).ToString(LocalCommon.REPORT_DATEFORMAT)) + ". Both the parties are requested to reconcile their accounts with each other up to " + Convert.ToString(Convert.ToDateTime(this.cUptoDate.Value).ToString(LocalCommon.REPORT_DATEFORMAT)) + " and adjust the difference, if any prior to the deadline date mentioned above.";

            xrLabel93.Text = "Please acknowledge the above, and send the copy of the above to us at the following";
            xrLabel95.Text = "If the above Account Statement mentioned above is free from any discrepancy, no further action is required from you. If any information/ or transactions is not correct, then Kindly intimate the same to us before " + Convert.ToString(Convert.ToDateTime(this.cFooterDate.Value).ToString(LocalCommon.REPORT_DATEFORMAT)) + ". Both the parties are requested to reconcile their accounts with each other up to " + Convert.ToString(Convert.ToDateTime(this.cUptoDate.Value).ToString(LocalCommon.REPORT_DATEFORMAT)) + " and adjust the difference, if any prior to the deadline date mentioned above.";

            #endregion

            #region Header Entry
            // The discrepancy notice uses cUptoDate, and the company name and two address lines
            // come from LocalCommon, with the address lines on separate lines.
            this.xrLabel167.Text = "You are requested to report discrepancy if any to us within " + Convert.ToDateTime(this.cUptoDate.Value).ToString(LocalCommon.REPORT_DATEFORMAT) + " from the dispatch date of this statement. Failure to do so, will be treated as confirmation of correctness of information.";
            this.xrLabel87.Text = LocalCommon.CompanyName;
            this.xrLabel68.Text = LocalCommon.CompanyAddress1 + Environment.NewLine + LocalCommon.CompanyAddress2;


            #endregion

            // HOLDING and BENEFICIARY are passed to EnsureTable before the relation step below,
            // which builds a relation only for tables it finds.
            EnsureTable("HOLDING");
            EnsureTable("BENEFICIARY");

            // The table at index 6 has its FIELD_1 to FIELD_13 columns renamed; FIELD_5 becomes
            // COM_PAN and the others become COLUMN_n with the same number.
            if (moRpt.Tables[6] != null && moRpt.Tables[6].Rows.Count > 0)
            {
                moRpt.Tables[6].Columns["FIELD_1"].ColumnName = "COLUMN_1";
                moRpt.Tables[6].Columns["FIELD_2"].ColumnName = "COLUMN_2";
                moRpt.Tables[6].Columns["FIELD_3"].ColumnName = "COLUMN_3";
                moRpt.Tables[6].Columns["FIELD_4"].ColumnName = "COLUMN_4";
                moRpt.Tables[6].Columns["FIELD_5"].ColumnName = "COM_PAN";
                moRpt.Tables[6].Columns["FIELD_6"].ColumnName = "COLUMN_6";
                moRpt.Tables[6].Columns["FIELD_7"].ColumnName = "COLUMN_7";
                moRpt.Tables[6].Columns["FIELD_8"].ColumnName = "COLUMN_8";
                moRpt.Tables[6].Columns["FIELD_9"].ColumnName = "COLUMN_9";
                moRpt.Tables[6].Columns["FIELD_10"].ColumnName = "COLUMN_10";
                moRpt.Tables[6].Columns["FIELD_11"].ColumnName = "COLUMN_11";
                moRpt.Tables[6].Columns["FIELD_12"].ColumnName = "COLUMN_12";
                moRpt.Tables[6].Columns["FIELD_13"].ColumnName = "COLUMN_13";
            }

            foreach (DataTable oTable in moRpt.Tables)
            {
                // Setting each table's Locale to en-IN makes string comparison, sorting and
                // filtering inside that table follow that culture's rules.
                oTable.Locale = CultureInfo.GetCultureInfo("en-IN");
            }

            DataRelation complianceDataRelation = null;
            DataRelation HeaderDataRelation = null;
            DataRelation FooterDataRelation = null;
            DataRelation FooterGRID = null;


            if (moRpt.Tables["LIENTRY"] != null)
                complianceDataRelation = new DataRelation("LIENTRY", moRpt.Tables["LIHEADER"].Columns["LI_NO"], moRpt.Tables["LIENTRY"].Columns["LI_NO"], false);

            if (moRpt.Tables["DISLIP"] != null)
                HeaderDataRelation = new DataRelation("DISLIP", moRpt.Tables["LIHEADER"].Columns["LI_NO"], moRpt.Tables["DISLIP"].Columns["LI_NO"], false);

            if (moRpt.Tables["HOLDING"] != null)
                FooterDataRelation = new DataRelation("HOLDING", moRpt.Tables["LIHEADER"].Columns["LI_NO"], moRpt.Tables["HOLDING"].Columns["LI_NO"], false);

            if (moRpt.Tables["BENEFICIARY"] != null)
                FooterGRID = new DataRelation("BENEFICIARY", moRpt.Tables["LIHEADER"].Columns["LI_NO"], moRpt.Tables["BENEFICIARY"].Columns["LI_NO"], false);



            // The relations are added before the DataSet is bound below; each one is named after
            // its child table, the same string later used as that sub-report's DataMember.
            moRpt.Relations.Add(complianceDataRelation);
            moRpt.Relations.Add(HeaderDataRelation);
            moRpt.Relations.Add(FooterDataRelation);
            moRpt.Relations.Add(FooterGRID);

            // The main report and all four sub-reports share the same DataSet and differ only in
            // their DataMember.
            DataSource = moRpt;
            this.subRptCompliance.DataMember = "LIENTRY";
            this.subRptCompliance.DataSource = DataSource;
            this.subRptHeader.DataSource = DataSource;
            this.subRptHeader.DataMember = "DISLIP";
            this.subRptHolding.DataSource = DataSource;
            this.subRptHolding.DataMember = "HOLDING";
            this.subRptBeneficiary.DataSource = DataSource;
            this.subRptBeneficiary.DataMember = "BENEFICIARY";

            if (LocalCommon.lcLicVal == "10715")
            {
                // For this licence value the first four lines of the firm header are replaced with
                // these captions.
                this.xrLabelFirmHeader.Lines[0] = "PAN No.";
                this.xrLabelFirmHeader.Lines[1] = "A/c Type";
                this.xrLabelFirmHeader.Lines[2] = "Account ID";
                this.xrLabelFirmHeader.Lines[3] = "A/c Number";
            }

            // When the company code is not included, GroupHeader1 and three tables are hidden;
            // when it is, GroupBand1 is hidden and both group headers are shown.
            if (!Convert.ToBoolean(this.pbIncCompCode.Value))
            {

                if (LocalCommon.lcLicVal == "10715" || LocalCommon.lcLicVal == "11300")
                    this.GroupHeader2.RepeatEveryPage = true;

                this.GroupHeader1.Visible = false;
                this.xrTable2.Visible = false;
                this.xrTable1.Visible = false;
                this.xrTable7.Visible = false;
            }
            else
            {
                this.GroupBand1.Visible = false;
                this.GroupHeader2.Visible = true;

                if (LocalCommon.lcLicVal == "10715" || LocalCommon.lcLicVal == "11300")
                    this.GroupHeader2.RepeatEveryPage = true;

                this.GroupHeader1.Visible = true;
            }



        }
        /// <summary>
        /// Copies the company name parameter into ctxtCompanyName only when the parameter value is
        /// not null; otherwise the text is left unchanged.
        /// </summary>
        private void moRpt_disHandleParameters(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.pcCompanyName.Value != null)
            {
                this.ctxtCompanyName.Text = this.pcCompanyName.Value.ToString();
            }
        }
    }
}
