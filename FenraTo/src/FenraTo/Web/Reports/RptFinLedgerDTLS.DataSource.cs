/*
 * Prepares the ledger detail report for printing. AttachDatasource sets formats and visibility for
 * certain firm numbers and picks the top logo. It then loads the DataSet from XML when none is set
 * and fills header, footer and compliance text from Table2 and Table3. When lcAAAA is set it
 * narrows the data to one customer group, then binds the report and its subreports by relation
 * name. The statement subreport gets its rows only as it prints: xrSub_BeforePrint filters Table5
 * by the current account code, and it is attached by AttachDatasource. The last three handlers
 * copy company-name and compliance values into their labels.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraReports.UI;
using Model;
using SolvoRa.Report.Report;
using System.Data;

namespace FenraTo.Web.Reports
{
    public partial class RptFinLedgerDTLS : SolvoRa.Report.ReportBase
    {

        /// <summary>
        /// Sets up the report in this order: per-firm tweaks, logo, data loading, text fields,
        /// optional group filtering, binding, then page and band layout.
        /// </summary>
        public void AttachDatasource()
        {
            // For these firm numbers the four balance totals use a custom format with two decimals
            // and no thousands separator, so 1234.5 prints as "1234.50".
            if (SessionVariables.FirmNumber == "269111" || SessionVariables.FirmNumber == "10715")
            {
                this.xrBalTotalDr.TextFormatString = "{0:##0.#0}";
                this.xrBalTotalCr.TextFormatString = "{0:##0.#0}";
                this.xrgrpBalDr.TextFormatString = "{0:##0.#0}";
                this.xrgrpBalCr.TextFormatString = "{0:##0.#0}";
            }

            if (SessionVariables.FirmNumber == "12402")
                this.xrLabel73.Visible = true;

            if (SessionVariables != null && SessionVariables.FirmNumber == "12402")
            {

                xrLabel18.Visible = false;
                ctxtFooterLine6.Visible = ctxtFooterLine7.Visible = ctxtFooterLine8.Visible = ctxtFooterLine9.Visible = ctxtFooterLine10.Visible = ctxtFooterLine11.Visible = ctxtFooterLine12.Visible = ctxtFooterLine13.Visible = ctxtFooterLine14.Visible = ctxtFooterLine15.Visible = false;

            }


            // The image controls are only switched on here; with no ads logo they keep their
            // designer visibility.
            if (AdsLogo != null && AdsLogo.Count() > 0)
            {
                ctbImage.Visible = true;
                xrPbImage.Visible = true;
            }

            string lcClientLogoUrl = String.Empty;

            // The top logo is chosen in order: a non-blank URL from ClientLogoUrl, else the
            // lcClientLogo stream stretched to fit, else defaultLogo; with none of these the
            // picture box is left unchanged.
            PrepareReportLogo();
            lcClientLogoUrl = lcClientLogoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(SessionVariables.FirmNumber);
            if (!String.IsNullOrWhiteSpace(lcClientLogoUrl))
            {
                xrPbTopClientLogo.ImageUrl = lcClientLogoUrl;
            }
            else if (lcClientLogo != null && lcClientLogo.Length > 0)
            {
                xrPbTopClientLogo.Image = System.Drawing.Image.FromStream(lcClientLogo);
                xrPbTopClientLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            }
            else if (defaultLogo != null)
            {

                xrPbTopClientLogo.Image = defaultLogo;
                xrPbTopClientLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            }


            // The XML is read only when no DataSet is attached yet and txtDataSet holds text;
            // DataSet.ReadXml(string) treats the value as a file name or URL.
            if (moRpt == null && !string.IsNullOrWhiteSpace(Convert.ToString(txtDataSet.Value)))
            {
                moRpt = new DataSet();
                moRpt.ReadXml(txtDataSet.Value.ToString());
            }

            // With Export equal to 1, both page-info controls count pages within groupFooterBand1;
            // otherwise RunningBand is cleared and they count over the whole report.
            if (Convert.ToDouble(Parameters["Export"].Value) == 1)
            {
                xrPageInfo7.RunningBand = groupFooterBand1;
                xrPageInfo4.RunningBand = groupFooterBand1;
            }
            else
            {
                xrPageInfo4.RunningBand = null;
                xrPageInfo7.RunningBand = null;
            }

            // When the PAN option is off, the PAN labels and the page-info beside them are hidden.
            if (!Convert.ToBoolean(Parameters["PCompanyPanNumber"].Value))
            {
                xrLabel50.Visible = false;
                xrPageInfo7.Visible = false;
                xrLabel41.Visible = false;
                xrLabel43.Visible = false;
            }

            // Table2 row 0 is read only when Table2 exists and has rows; otherwise the defaults stay.
            if (moRpt.Tables["Table2"] != null && moRpt.Tables["Table2"].Rows.Count > 0)
                lcCompanayPANNo = moRpt.Tables["Table2"].Rows[0]["CompanyCSTNo"].ToString().Trim();
            // Compliance officer, email and phone are taken from row 0 of Table3 and are used
            // later by xrLabel12_Format.
            if (moRpt.Tables["Table3"] != null && moRpt.Tables["Table3"].Rows.Count > 0)
            {
                lcComplianceOfficer = moRpt.Tables["Table3"].Rows[0]["Officer"].ToString().Trim();
                lcComplianceEmailId = moRpt.Tables["Table3"].Rows[0]["Email"].ToString().Trim();
                lcComplianceContact = moRpt.Tables["Table3"].Rows[0]["Phone"].ToString().Trim();
            }

            if (moRpt.Tables["Table2"] != null && moRpt.Tables["Table2"].Rows.Count > 0)
            {
                lcHeader1 = moRpt.Tables["Table2"].Rows[0]["Header1"].ToString().Trim();
                lcHeader2 = moRpt.Tables["Table2"].Rows[0]["Header2"].ToString().Trim();
                lcHeader3 = moRpt.Tables["Table2"].Rows[0]["Header3"].ToString().Trim();
                lcLastLine1 = moRpt.Tables["Table2"].Rows[0]["LastLine1"].ToString().Trim();
                lcLastLine2 = moRpt.Tables["Table2"].Rows[0]["LastLine2"].ToString().Trim();
                lcLastLine3 = moRpt.Tables["Table2"].Rows[0]["LastLine3"].ToString().Trim();
                lcLastLine4 = moRpt.Tables["Table2"].Rows[0]["LastLine4"].ToString().Trim();
                lcLastLine5 = moRpt.Tables["Table2"].Rows[0]["LastLine5"].ToString().Trim();
            }


            // Each header falls back to fixed text when its Table2 value is blank or Table2
            // supplied none.
            if (lcHeader1.Trim() != string.Empty)
            {
                xrLabel56.Text = lcHeader1;
            }
            else
            {
                xrLabel56.Text = "All realised / unrealised and open position gains/ losses are post-tax numbers computed on a mark-to-market basis as on reporting date.";

            }

            if (lcHeader2.Trim() != string.Empty)
            {
                xrLabel57.Text = lcHeader2;
            }
            else
            {
                xrLabel57.Text = "`Software (SAS Research/SAS Premium/SAS Elite) & Exchange (NSE/ZALVITRO) unauthorized use or copyright infringement is punishable under Indian IT Act 2000 (India) and Copyright Laws of India.";
            }

            if (lcHeader3.Trim() != string.Empty)
            {
                xrLabel58.Text = lcHeader3;
            }
            else
            {
                xrLabel58.Text = "`Please Do Not Reply To This E-Mail `";
            }

            if (lcLastLine1.Trim() != string.Empty)
            {
                ctxtFooterLine1.Text = lcLastLine1;
            }
            else
            {
                ctxtFooterLine1.Text = "{0}";
            }


            if (lcLastLine1.Trim() != string.Empty)
                ctxtFooterLine2.Text = lcLastLine2;
            else
                ctxtFooterLine2.Text = "{1}";


            if (lcLastLine1.Trim() != string.Empty)
                ctxtFooterLine3.Text = lcLastLine3;
            else
                ctxtFooterLine3.Text = "{2}";

            if (lcLastLine1.Trim() != string.Empty)
                ctxtFooterLine4.Text = lcLastLine4;
            else
                ctxtFooterLine4.Text = "{3}";

            if (lcLastLine1.Trim() != string.Empty)
                ctxtFooterLine5.Text = lcLastLine5;
            else
                ctxtFooterLine5.Text = "{4}";


            // Convert.ToString turns a null parameter value into an empty string, so the message
            // label is then blank.
            ctxtSpecialMessage.Text = Convert.ToString(Parameters["pcSpecialMessage"].Value);

            // This reads row 0 of Table0 whenever the column exists, so Table0 is expected to have
            // at least one row.
            if (moRpt.Tables["Table0"].Columns.Contains("SAS_Product_Comments"))
                ctxtFooterLine14.Text = "{5} " + moRpt.Tables["Table0"].Rows[0]["SAS_Product_Comments"].ToString();
            ctxtFooterLine15.Text = "PAN NO. " + lcCompanayPANNo;

            if (Convert.ToBoolean(Parameters["ShowAllCust"].Value))
                cbGroupCharge.Visible = true;

            // When lcAAAA is set, the report is rebuilt on a new DataSet holding only that
            // customer group's rows.
            if (!string.IsNullOrWhiteSpace(lcAAAA))
            {
                DataSet moRpt2 = new DataSet();

                DataTable rgSubCust = new DataTable();
                // Single quotes are doubled for the filter expression, so a group named O'Neil
                // becomes CustomerGroup = 'O''Neil'.
                DataRow[] selectedRows = moRpt.Tables[0].Select("CustomerGroup = '" + lcAAAA.Replace("'", "''") + "'");
                if (selectedRows.Length > 0)
                {
                    rgSubCust = moRpt.Tables[0].Select("CustomerGroup = '" + lcAAAA.Replace("'", "''") + "'").CopyToDataTable<DataRow>();
                }
                else
                {
                    // CopyToDataTable throws on an empty row set, so an empty clone is used
                    // instead; it keeps the columns that later relations and bindings look up.
                    rgSubCust = moRpt.Tables[0].Clone(); // No matching rows, create empty table
                }

                DataTable rgScripSummSub = new DataTable();
                DataRow[] selectedRows2 = moRpt.Tables[1].Select("CustomerGroup = '" + lcAAAA.Replace("'", "''") + "'");
                if (selectedRows2.Length > 0)
                {
                    rgScripSummSub = moRpt.Tables[1].Select("CustomerGroup = '" + lcAAAA.Replace("'", "''") + "'").CopyToDataTable<DataRow>();
                }
                else
                {
                    rgScripSummSub = moRpt.Tables[1].Clone();
                }
                DataTable rgSum_LActSub = new DataTable();
                DataRow[] selectedRows3 = moRpt.Tables[2].Select("CustomerGroup = '" + lcAAAA.Replace("'", "''") + "'");
                if (selectedRows3.Length > 0)
                {
                    rgSum_LActSub = moRpt.Tables[2].Select("CustomerGroup = '" + lcAAAA.Replace("'", "''") + "'").CopyToDataTable<DataRow>();
                }
                else
                {
                    rgSum_LActSub = moRpt.Tables[2].Clone();
                }
                // Tables 3 and 4 are copied whole; an empty one is cloned, because CopyToDataTable
                // throws on an empty row set.
                DataTable rgAccount = moRpt.Tables[3].Rows.Count != 0 ? System.Data.DataTableExtensions.CopyToDataTable(moRpt.Tables[3].Select()) : moRpt.Tables[3].Clone();
                DataTable rgExchangeCharges = moRpt.Tables[4].Rows.Count != 0 ? moRpt.Tables[4].Select().CopyToDataTable() : moRpt.Tables[4].Clone();
                // Order matters: the new tables take indices 0 to 5, which the renames below and
                // Tables[5] in xrSub_BeforePrint rely on.
                moRpt2.Tables.Add(rgSubCust);
                moRpt2.Tables.Add(rgScripSummSub);
                moRpt2.Tables.Add(rgSum_LActSub);
                moRpt2.Tables.Add(rgAccount);
                moRpt2.Tables.Add(rgExchangeCharges);
                moRpt2.Tables.Add(moRpt.Tables[5].Copy());
                // Names are set so the relations below and the DataMember strings can find the
                // tables; the sixth table keeps the name it had in the source set.
                moRpt2.Tables[0].TableName = "Table0";
                moRpt2.Tables[1].TableName = "rgScripSummSub";
                moRpt2.Tables[2].TableName = "rgSum_LActSub";
                moRpt2.Tables[3].TableName = "Table3";
                moRpt2.Tables[4].TableName = "rgExchangeCharges";
                // Both relations link Table0 to a child table by CustomerGroup. This constructor
                // also adds a unique constraint on the parent column, so Table0 needs distinct
                // CustomerGroup values when the relations are added.
                DataRelation relCustRGSubCust = new DataRelation("relCustRGSubCust", moRpt2.Tables["Table0"].Columns["CustomerGroup"], moRpt2.Tables["rgScripSummSub"].Columns["CustomerGroup"]);
                DataRelation relCustRGSum_LActSub = new DataRelation("relCustRGSum_LActSub", moRpt2.Tables["Table0"].Columns["CustomerGroup"], moRpt2.Tables["rgSum_LActSub"].Columns["CustomerGroup"]);

                moRpt2.Relations.Add(relCustRGSubCust);
                moRpt2.Relations.Add(relCustRGSum_LActSub);

                // The filtered set keeps Tables[5] whole, as read later in xrSub_BeforePrint.
                moRpt = moRpt2;
            }
            DataSource = moRpt;

            // Each summary subreport is bound through a relation, so for each Table0 row it lists
            // only the child rows with the same CustomerGroup.
            xrSUB_RgScripSumm.DataMember = "relCustRGSubCust";
            xrSUB_RgScripSumm.DataSource = DataSource;
            xrSUBLActSummary.DataMember = "relCustRGSum_LActSub";
            xrSUBLActSummary.DataSource = DataSource;

            AccountCode.BeforePrint += xrGroupBand_BeforePrint;
            // A fresh summary report is attached once; its DataSource is replaced each time the
            // subreport prints.
            xrSUB_RgStatemen.ReportSource = new RptFinLedgerSUMM();
            xrSUB_RgStatemen.BeforePrint += xrSub_BeforePrint;

            // For this firm one label is shown in place of the debit total and its caption.
            if (SessionVariables.FirmNumber == "257087")
            {
                xrLabel38.Visible = true;
                xrTotalDr.Visible = false;
                xrLabel9.Visible = false;
            }

            // With area-wise display off, the area heading, summary, footer band, extra page break
            // and table are hidden, and each PageBreakArea entry after the first starts a new
            // page.
            if (!Convert.ToBoolean(pcShowAreaWise.Value))
            {
                // For these license values the customer-group header repeats on every page.
                if (SessionVariables.lcLicVal == "10715" || SessionVariables.lcLicVal == "11300")
                    xrCustomerGroup.RepeatEveryPage = true;


                groupFooterBand1.Visible = false;
                areaHeading.Visible = false;
                sumaryArea.Visible = false;
                xrPageBreak2.Visible = false;
                xrTable13.Visible = false;

                PageBreakArea.PageBreak = PageBreak.BeforeBandExceptFirstEntry;

            }
            else
            {
                // In area-wise mode the area bands are shown; the area heading forces no page
                // break of its own, while PageBreakArea still breaks before every entry except the
                // first.
                xrLabel98.Visible = false;

                xrCustomerGroup.Visible = true;
                if (SessionVariables.lcLicVal == "10715" || SessionVariables.lcLicVal == "11300")
                    xrCustomerGroup.RepeatEveryPage = true;
                groupFooterBand1.Visible = true;

                areaHeading.Visible = true;
                areaHeading.PageBreak = PageBreak.None;
                PageBreakArea.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
            }

        }
        /// <summary>
        /// Attached to AccountCode.BeforePrint; its body is empty, so printing goes on unchanged.
        /// </summary>
        void xrGroupBand_BeforePrint(object sender, CancelEventArgs e)
        {
        }
        /// <summary>
        /// Runs before each statement subreport prints. It stores the current account code and
        /// gives the subreport a copy of the Table5 rows for that code, or null when none match,
        /// because CopyToDataTable throws on an empty row set.
        /// </summary>
        void xrSub_BeforePrint(object sender, CancelEventArgs e)
        {
            lcAccountCode = AccountCode.Text;
            DataRow[] selectedRows = moRpt.Tables[5].Select("AccountCode = '" + AccountCode.Text + "'");
            if (selectedRows != null && selectedRows.Length > 0)
                ((RptFinLedgerSUMM)xrSUB_RgStatemen.ReportSource).DataSource = selectedRows.CopyToDataTable<DataRow>();
            else
                ((RptFinLedgerSUMM)xrSUB_RgStatemen.ReportSource).DataSource = null;
        }

        /// <summary>
        /// Copies xrLabel37's value into the company-name label only when that value is not null;
        /// otherwise the label keeps its text.
        /// </summary>
        private void xrLabel1_Format(object sender, CancelEventArgs e)
        {
            if (xrLabel37.Value != null)
            {
                ctxtCompanyName.Text = xrLabel37.Value.ToString();

            }
        }

        /// <summary>
        /// Trims surrounding whitespace from the compliance contact label on each format pass.
        /// </summary>
        private void xrLabel44_Format(object sender, CancelEventArgs e)
        {
            ctxtComplianceContact.Text = ctxtComplianceContact.Text.ToString().Trim();
        }



        /// <summary>
        /// Writes the compliance officer, contact and email read from Table3 into their labels;
        /// when Table3 had no rows, the labels get whatever those fields held before
        /// AttachDatasource ran.
        /// </summary>
        private void xrLabel12_Format(object sender, CancelEventArgs e)
        {

            string lcCompOffcr = string.Empty;
            string lcCompCont = string.Empty;
            string lcCompmail = string.Empty;

            if (lcComplianceOfficer != string.Empty)
            {
                lcCompOffcr = lcComplianceOfficer;
            }
            if (lcComplianceContact != string.Empty)
            {
                lcCompCont = lcComplianceContact;
            }
            if (lcComplianceEmailId != string.Empty)
            {
                lcCompmail = lcComplianceEmailId;
            }

            ctxtComplianceOfficer.Text = lcCompOffcr;
            ctxtComplianceContact.Text = lcCompCont;
            ctxtComplianceEmail.Text = lcCompmail;
        }
    }
}
