/*
 * Builds the data set behind a DevExpress report and fills its labels while the report prints.
 * When the report asks for data, InvoiceForm_DataSourceDemanded reads an XML file named by a
 * parameter. It keeps only the rows for the current report, adds five tables and two relations to
 * moRpt, and binds two controls to those relations. It also stores company and compliance text in
 * fields. The BeforePrint handlers run after that step and read those fields and parameters into
 * labels, so the data-loading step must come first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace FenraTo.Web.Reports
{
    public partial class DematConf : DevExpress.XtraReports.UI.XtraReport
    {
        private void InvoiceForm_DataSourceDemanded(System.Object sender, System.EventArgs e)
        {

            // Starts as empty rather than unassigned so the log message in the catch block still
            // has a value if a failure happens before the parameter is read.
            var currentReport = "";

            try
            {
                HelperMethod();

                // moRpt is built only once: later demands reuse the existing data set.
                // Convert.ToString turns a null parameter value into an empty string, so a null
                // parameter also skips the build.
                if (moRpt == null && System.Convert.ToString(this.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(369289)].Value) != string.Empty)
                {
                    // An empty or whitespace value for the current report selects the else branch,
                    // which loads the whole file without filtering.
                    currentReport = System.Convert.ToString(ccece819277272959676005d525cfbe8b.Value);

                    if (!string.IsNullOrWhiteSpace(currentReport))
                    {
                        var l_ds = new DataSet();
                        // With a string argument, DataSet.ReadXml treats the parameter's value as
                        // a file path or URL, not as XML text.
                        var l_IsSchemaLoaded = l_ds.ReadXml(this.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(369289)].Value.ToString());

                        var table1 = new DataTable();

                        // The filter expression is the current report value placed between two
                        // fixed strings. The value goes into the expression unchanged, so its
                        // content becomes part of the Select syntax.
                        var rows = l_ds.Tables[0].Select(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(384279) + currentReport + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(179251));

                        // CopyToDataTable throws InvalidOperationException when there are no rows,
                        // which is why a row count of zero takes the Clone branch instead.
                        if (rows.Length != 0)
                        {
                            table1 = l_ds.Tables[0].Select(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(384279) + currentReport + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(179251)).CopyToDataTable();
                        }
                        else
                        {
                            // Clone copies only the schema. The empty table still has the columns
                            // that the relations below need.
                            table1 = l_ds.Tables[0].Clone();
                        }

                        var table2 = new DataTable();
                        var rows2 = l_ds.Tables[1].Select(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(384304) + currentReport + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(179251));
                        if (rows2.Length != 0)
                        {
                            table2 = l_ds.Tables[1].Select(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(384304) + currentReport + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(179251)).CopyToDataTable();
                        }
                        else
                        {
                            table2 = l_ds.Tables[1].Clone();
                        }

                        // Tables 2 and 3 are copied whole and must each hold at least one row.
                        // CopyToDataTable throws on an empty set, and the Rows[0] reads further
                        // down need a first row.
                        var table3 = l_ds.Tables[2].Select().CopyToDataTable();

                        var table4 = l_ds.Tables[3].Select().CopyToDataTable();

                        var table5 = new DataTable();
                        var rows5 = l_ds.Tables[4].Select(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(384331) + currentReport + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(179251));

                        if (rows5.Length != 0)
                        {
                            table5 = l_ds.Tables[4].Select(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(384331) + currentReport + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(179251)).CopyToDataTable();
                        }
                        else
                        {
                            table5 = l_ds.Tables[4].Clone();
                        }

                        // A DataTable can belong to only one DataSet. The tables are copied or
                        // cloned above so they can be added here without detaching them from l_ds.
                        moRpt = new System.Data.DataSet();
                        moRpt.Tables.Add(table1);
                        moRpt.Tables.Add(table2);
                        moRpt.Tables.Add(table3);
                        moRpt.Tables.Add(table4);
                        moRpt.Tables.Add(table5);
                        // The new names matter: the relations below and the Rows[0] reads near the
                        // end look up tables by these names, not by index.
                        moRpt.Tables[0].TableName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(220942);
                        moRpt.Tables[1].TableName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(378461);
                        moRpt.Tables[2].TableName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(353386);
                        moRpt.Tables[3].TableName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(353421);
                        moRpt.Tables[4].TableName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(369302);

                        // Both relations use the same parent column of table 0. One links it to
                        // table 1 and the other to table 4.
                        var MasterDetailRelationship = new DataRelation(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(221112), moRpt.Tables[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(220942)].Columns[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184727)],
                        moRpt.Tables[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(378461)].Columns[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153785)]);

                        var MasterDetailRelationship1 = new DataRelation(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(221143), moRpt.Tables[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(220942)].Columns[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184727)],
                        moRpt.Tables[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(369302)].Columns[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(378480)]);

                        // With this DataRelation constructor, Add also creates constraints. Parent
                        // values must be unique, and every child value must match a parent, or Add
                        // throws and control jumps to the catch.
                        moRpt.Relations.Add(MasterDetailRelationship);
                        moRpt.Relations.Add(MasterDetailRelationship1);

                    }
                    else
                    {
                        // This path keeps whatever tables and relations the file itself defines.
                        // It can hold fewer than five tables, which the check before the second
                        // bound control's visibility accounts for.
                        moRpt = new System.Data.DataSet();
                        var l_IsSchemaLoaded = moRpt.ReadXml(this.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(369289)].Value.ToString());
                    }
                }

                // The image is loaded only from a stream that exists and has content. It is
                // stretched to fill the control.
                if (cfbc68893ebf378e7f135321f30562eb7 != null && cfbc68893ebf378e7f135321f30562eb7.Length > 0)
                {
                    c1c37e8d1afac91ac8e6ce7a2f308af8e.Image = Image.FromStream(cfbc68893ebf378e7f135321f30562eb7);
                    c1c37e8d1afac91ac8e6ce7a2f308af8e.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                }
                // DataSource is assigned even when moRpt is still null, for example when the
                // parameter was empty.
                DataSource = moRpt;
                // Each DataMember uses a relation name added above, so each control lists only the
                // child rows of the current table-0 row.
                this.cf49403adbff186e337169e9a4f2f37b8.DataMember = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(221112);
                this.c6f26446da851b90a5b98a79873f2c24b.DataMember = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(221143);
                cf49403adbff186e337169e9a4f2f37b8.DataSource = DataSource;
                c6f26446da851b90a5b98a79873f2c24b.DataSource = DataSource;

                // The company details string is split on a fixed separator, keeping empty entries
                // so field positions do not shift.
                string[] allDetails = this.loCompanyDetails.Split(new string[] { A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156091) }, StringSplitOptions.None);

                // Index 20 is read only when there are at least 21 parts. A whitespace-only entry
                // becomes an empty string.
                if (allDetails.Length > 20)
                    this.ctxtSplMsg.Text = !string.IsNullOrWhiteSpace(allDetails[20]) ? allDetails[20] : "";

                // The second bound control is hidden when its boolean parameter is false, or when
                // the data set has four or fewer tables. The filtered path always adds exactly
                // five tables.
                if (!System.Convert.ToBoolean(this.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(369323)].Value) || moRpt.Tables.Count <= 4)
                {
                    c6f26446da851b90a5b98a79873f2c24b.Visible = false;
                }

                // When this boolean parameter is false, four header and page-info labels are
                // hidden as a group.
                if (!System.Convert.ToBoolean(this.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(354916)].Value))
                {
                    xrLabel48.Visible = false;
                    xrPageInfo4.Visible = false;
                    xrLabel23.Visible = false;
                    xrLabel22.Visible = false;

                }

                // Reads the first row of the table renamed from Tables[3] above. The trimmed
                // values are kept in fields for the header and footer handlers below.
                lcCompanayPANNo = moRpt.Tables[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(353421)].Rows[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(462424)].ToString().Trim();
                lcHeaderLine = moRpt.Tables[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(353421)].Rows[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(462437)].ToString().Trim();
                lcFooterLine1 = moRpt.Tables[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(353421)].Rows[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(462466)].ToString().Trim();
                lcFooterLint2 = moRpt.Tables[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(353421)].Rows[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(462495)].ToString().Trim();
                lcFooterLint3 = moRpt.Tables[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(353421)].Rows[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(462524)].ToString().Trim();

                // Reads the first row of the table renamed from Tables[2]. The values feed
                // ctxtComplianceOfficer_BeforePrint.
                lcComplianceOfficer = moRpt.Tables[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(353386)].Rows[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156329)].ToString().Trim();
                lcComplianceEmailId = moRpt.Tables[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(353386)].Rows[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156366)].ToString().Trim();
                lcComplianceContact = moRpt.Tables[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(353386)].Rows[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(382733)].ToString().Trim();

            }
            catch (System.Exception ex)
            {
                // The exception is logged, not rethrown. The report then continues with whatever
                // state was set before the failure, and the log text names currentReport, which is
                // empty if it was never read.
                BLL.bllBase.WriteLog(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(462553) + currentReport + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156649) + BLL.bllBase.getFileName(), ex.Message + System.Environment.NewLine + ex.StackTrace, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151353), true, true);
            }
        }

        private void ctxtCompanyName_BeforePrint(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // When the parameter's value is null, the label keeps its designed text.
            if (c6c6aa017fe386c1ca269733daa6fc8cf.Value != null)
            {
                ctxtCompanyName.Text = c6c6aa017fe386c1ca269733daa6fc8cf.Value.ToString();
            }
        }

        /// <summary>
        /// Copies the three compliance fields loaded during the data step into their labels. An
        /// empty field leaves its label empty.
        /// </summary>
        private void ctxtComplianceOfficer_BeforePrint(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            string l_ComplianceOfficer = string.Empty;
            string l_ComplianceContact = string.Empty;
            string l_ComplianceEmail = string.Empty;

            if (lcComplianceOfficer != string.Empty)
            {
                l_ComplianceOfficer = lcComplianceOfficer;
            }

            if (lcComplianceContact != string.Empty)
            {
                l_ComplianceContact = lcComplianceContact;
            }

            if (lcComplianceEmailId != string.Empty)
            {
                l_ComplianceEmail = lcComplianceEmailId;
            }

            ctxtComplianceOfficer.Text = l_ComplianceOfficer;
            ctxtComplianceContact.Text = l_ComplianceContact;
            ctxtComplianceEmail.Text = l_ComplianceEmail;
        }
        private void ctxtExchange_BeforePrint(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Convert.ToString maps a null value to an empty string, so a null or blank parameter
            // leaves the label's existing text unchanged.
            if (System.Convert.ToString(this.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(378528)].Value).Trim() != string.Empty)
            {
                ctxtExchange.Text = this.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(378528)].Value.ToString().Trim();
            }
        }

        private void ctxtFromToDate_BeforePrint(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The date range text is built only when both date parameters have values. The other
            // parts of the text are joined without any check.
            if (c4007bb623318eac17d3df9441ab217be.Value != null && c1c5cf8257af8b82728a270a73dc2cdf7.Value != null)
            {
                var l_FromDate = System.Convert.ToDateTime(c4007bb623318eac17d3df9441ab217be.Value);
                var l_ToDate = System.Convert.ToDateTime(c1c5cf8257af8b82728a270a73dc2cdf7.Value);

                // Both dates use the same format string. Fixed strings surround them, and the text
                // ends with another parameter's trimmed value.
                ctxtFromToDate.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(353592) + l_FromDate.ToString(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(149767)) + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(247751) + l_ToDate.ToString(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(149767)) + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(353607) + c377c45b01fba439a7b147be0178681d2.Value.ToString().Trim();

            }
        }

        private void cbd0612cae04d991962e8a06399d763ce(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Keeps only the first character of the control's text, so "ABC" becomes "A". Empty
            // text stays empty.
            if (cc41f67371326dd816978abc565f7d443.Text != string.Empty)
            {
                cc41f67371326dd816978abc565f7d443.Text = cc41f67371326dd816978abc565f7d443.Text.Substring(0, 1);
            }
            else
            {
                cc41f67371326dd816978abc565f7d443.Text = "";
            }

        }

        private void xrLabel24_BeforePrint(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty header line from the data falls back to fixed text.
            if (lcHeaderLine == string.Empty)
            {
                xrLabel24.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(462572);
            }
            else
            {
                xrLabel24.Text = lcHeaderLine;
            }

        }

        private void xrLabel25_BeforePrint(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only the first footer line is checked. When it is present, all three lines are
            // joined with the same separator, even if the second or third is empty.
            if (lcFooterLine1 == string.Empty)
            {
                xrLabel25.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(462826);
            }
            else
            {
                xrLabel25.Text = lcFooterLine1 + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154) + lcFooterLint2 + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154) + lcFooterLint3;
            }
        }

        private void xrLabel26_BeforePrint(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            var lc_Traslates = string.Empty;
            // Compares the trimmed label text against seven fixed values, each with its own
            // replacement. Text that matches none of them stays as the initial empty string, which
            // blanks the label at the end.
            if (xrLabel26.Text.Trim() == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297))
            {
                lc_Traslates = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(463326);
            }
            else if (xrLabel26.Text.Trim() == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(187677))
            {
                lc_Traslates = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(463403);
            }
            else if (xrLabel26.Text.Trim() == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(194062))
            {
                lc_Traslates = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(463476);
            }
            else if (xrLabel26.Text.Trim() == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(269303))
            {
                lc_Traslates = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(463533);
            }
            else if (xrLabel26.Text.Trim() == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(317539))
            {
                lc_Traslates = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(463582);
            }
            else if (xrLabel26.Text.Trim() == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(271657))
            {
                lc_Traslates = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(463730);
            }
            else if (xrLabel26.Text.Trim() == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(463853))
            {
                lc_Traslates = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(463856);
            }

            xrLabel26.Text = lc_Traslates;
        }

        private void cfb322cea01a950bfd11123189869db56(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Compares the text exactly, without trimming, against two fixed values. Any other
            // text is replaced with the same fixed string used as the footer separator.
            if (c51c1f58c87c5d56acdaf7508893aab7e.Text == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(455505))
            {
                c51c1f58c87c5d56acdaf7508893aab7e.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(464016);
            }
            else if (c51c1f58c87c5d56acdaf7508893aab7e.Text == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(464021))
            {
                c51c1f58c87c5d56acdaf7508893aab7e.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(464042);
            }
            else
            {
                c51c1f58c87c5d56acdaf7508893aab7e.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154);
            }
        }

        private void Detail_BeforePrint(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose. The base class is disposed in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
