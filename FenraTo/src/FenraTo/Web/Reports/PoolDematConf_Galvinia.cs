/*
 * Builds the report's data when the report asks for it. An XML file named by a parameter is loaded
 * into a DataSet: either it is filtered down to one person's rows and rejoined by two relations,
 * or it is read whole from the download folder. The same handler loads a logo, binds the report
 * and two nested elements to the DataSet, and fills header and footer labels from the first rows
 * of two tables. While printing, each detail row picks its colors from its status, and one label
 * is shown with each word capitalized.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using Model;
using BLL;
using System.IO;

namespace FenraTo.Web.Reports
{
    public partial class PoolDematConf_Galvinia : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Runs when the report requests its data source, so every later step depends on moRpt
        /// being set here. When the file parameter is empty, moRpt is not rebuilt and the code
        /// below reads whatever it already holds.
        /// </summary>
        private void PoolDematConf_Galvinia_DataSourceDemanded(object sender, System.EventArgs e)
        {

            DateTime ldtStartDt = Convert.ToDateTime(c4007bb623318eac17d3df9441ab217be.Value);
            DateTime ldtFromDt = Convert.ToDateTime(c1c5cf8257af8b82728a270a73dc2cdf7.Value);
            if (Convert.ToString(Parameters["c9368e4fa7add36204c7b27e8b55083d3"].Value) != String.Empty)
            {
                string lcPersonId = Convert.ToString(ccece819277272959676005d525cfbe8b.Value);
                // A non-blank person id selects the filtered branch; otherwise the whole file is
                // read from the download path.
                if (!string.IsNullOrWhiteSpace(lcPersonId))
                {
                    System.Data.DataSet loSource = new System.Data.DataSet();
                    // ReadXml with a string treats it as a file path, so the parameter holds a
                    // file name here, not XML text.
                    loSource.ReadXml(Parameters["c9368e4fa7add36204c7b27e8b55083d3"].Value.ToString());

                    // Tables 0, 1 and 4 keep only rows whose id column equals the person id;
                    // tables 2 and 3 are taken in full.
                    var filteredRows1 = from c in loSource.Tables[0].AsEnumerable()
                                        where c.Field<string>("c0962c0bc074ee3adb36fd2a9bb9d76c8") == lcPersonId
                                        select c;

                    var filteredRows2 = from c in loSource.Tables[1].AsEnumerable()
                                        where c.Field<string>("c0962c0bc074ee3adb36fd2a9bb9d76c8") == lcPersonId
                                        select c;

                    var filteredRows3 = from c in loSource.Tables[2].AsEnumerable()
                                        select c;

                    var filteredRows4 = from c in loSource.Tables[3].AsEnumerable()
                                        select c;

                    var filteredRows5 = from c in loSource.Tables[4].AsEnumerable()
                                        where c.Field<string>("c0962c0bc074ee3adb36fd2a9bb9d76c8") == lcPersonId
                                        select c;
                    DataTable lotblBenInfo = new DataTable();
                    if (filteredRows1.Any())
                    {
                        lotblBenInfo = filteredRows1.CopyToDataTable<DataRow>();
                    }
                    else
                    {
                        // An empty clone keeps the columns, which the relations below look up by
                        // name; a bare new DataTable would have none.
                        lotblBenInfo = loSource.Tables[0].Clone();
                    }

                    DataTable lotblAMCFees = new DataTable();
                    if (filteredRows2.Any())
                    {
                        lotblAMCFees = filteredRows2.CopyToDataTable<DataRow>();
                    }
                    else
                    {
                        lotblAMCFees = loSource.Tables[1].Clone();
                    }

                    // CopyToDataTable throws on an empty sequence, so tables 2 and 3 of the file
                    // need at least one row each.
                    DataTable lotblRecords = filteredRows3.CopyToDataTable<DataRow>();
                    DataTable lotblRECGENERALINFO = filteredRows4.CopyToDataTable<DataRow>();
                    DataTable lotblNotPayinPREF = new DataTable();
                    if (filteredRows5.Any())
                    {
                        lotblNotPayinPREF = filteredRows5.CopyToDataTable<DataRow>();
                    }
                    else
                    {
                        lotblNotPayinPREF = loSource.Tables[4].Clone();
                    }



                    moRpt = new DataSet();
                    moRpt.Tables.Add(lotblBenInfo);
                    moRpt.Tables.Add(lotblAMCFees);
                    moRpt.Tables.Add(lotblRecords);
                    moRpt.Tables.Add(lotblRECGENERALINFO);
                    moRpt.Tables.Add(lotblNotPayinPREF);

                    // These names must match those used by the relations and lookups below and by
                    // the bound DataMember values.
                    moRpt.Tables[0].TableName = "RPT_dsNotPayin";
                    moRpt.Tables[1].TableName = "RPT_dsNotPayin_AMCFees";
                    moRpt.Tables[2].TableName = "RPT_dsNotPayin_DDWAccountLedger";
                    moRpt.Tables[3].TableName = "RECGENERALINFO";
                    moRpt.Tables[4].TableName = "RPT_dsNotPayin_NotPayinPREF";

                    System.Data.DataRelation lcRelation01;
                    System.Data.DataRelation lcRelation02;
                    // The relations are created with their default constraints, so the parent id
                    // column must hold unique values and every child key must match a parent row,
                    // or Add throws. The child key is AMC_VchMasterId for fees and the id column
                    // for the other table.
                    lcRelation01 = new System.Data.DataRelation("dsNotPayin_dsNotPayin_AMCFees", moRpt.Tables["RPT_dsNotPayin"].Columns["c0962c0bc074ee3adb36fd2a9bb9d76c8"], moRpt.Tables["RPT_dsNotPayin_AMCFees"].Columns["AMC_VchMasterId"]);
                    lcRelation02 = new System.Data.DataRelation("dsNotPayin_dsNotPayin_NotPayinPREF", moRpt.Tables["RPT_dsNotPayin"].Columns["c0962c0bc074ee3adb36fd2a9bb9d76c8"], moRpt.Tables["RPT_dsNotPayin_NotPayinPREF"].Columns["c0962c0bc074ee3adb36fd2a9bb9d76c8"]);
                    moRpt.Relations.Add(lcRelation01);
                    moRpt.Relations.Add(lcRelation02);
                }
                else
                {
                    moRpt = new System.Data.DataSet();
                    // Here the parameter is a file name relative to the download path.
                    moRpt.ReadXml(BLL.bllBase.getDownloadPath("", false) + ((Parameters["c9368e4fa7add36204c7b27e8b55083d3"]).Value).ToString());
                }
            }

            // A non-empty stored stream takes priority; otherwise the logo is fetched for the firm
            // number and financial year, and GetContractLogo also fills companyDetails through
            // ref.
            if (cfbc68893ebf378e7f135321f30562eb7 != null && cfbc68893ebf378e7f135321f30562eb7.Length > 0)
            {
                c1c37e8d1afac91ac8e6ce7a2f308af8e.Image = System.Drawing.Image.FromStream(cfbc68893ebf378e7f135321f30562eb7);
            }
            else
            {
                companyDetails = string.Empty;
                if (string.IsNullOrWhiteSpace(companyDetails))
                {
                    System.IO.MemoryStream loLogoStream = new System.IO.MemoryStream();
                    if (c4d0ff5ecbfc7bbf79a3dea8615a014f2 != null)
                        loLogoStream = new BLL.bllContracts(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetContractLogo(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber, c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear, ref companyDetails);
                    // An empty stream, as when no contract object exists, leaves the image
                    // unchanged.
                    if (loLogoStream != null && loLogoStream.Length > 0)
                    {
                        c1c37e8d1afac91ac8e6ce7a2f308af8e.Image = System.Drawing.Image.FromStream(loLogoStream);
                    }
                }
            }

            this.DataSource = moRpt;
            // Setting DataMember to a relation name makes each element list only the child rows of
            // the current parent row, e.g. the fee rows whose AMC_VchMasterId equals that parent's
            // id.
            cf49403adbff186e337169e9a4f2f37b8.DataMember = "dsNotPayin_dsNotPayin_AMCFees";
            c6f26446da851b90a5b98a79873f2c24b.DataMember = "dsNotPayin_dsNotPayin_NotPayinPREF";

            this.cf49403adbff186e337169e9a4f2f37b8.DataSource = this.DataSource;
            this.c6f26446da851b90a5b98a79873f2c24b.DataSource = this.DataSource;

            // A null parameter converts to false, so the element is hidden unless the flag is set
            // and a fifth table exists.
            if (!Convert.ToBoolean(Parameters["c92ae5e540acefb6dcf3cff355dd83c4a"].Value) || moRpt.Tables.Count <= 4)
            {
                c6f26446da851b90a5b98a79873f2c24b.Visible = false;
            }

            // Rows[0] needs at least one row in RECGENERALINFO and in the ledger table; DBNull
            // fields become empty strings.
            lcCompanayPANNo = moRpt.Tables["RECGENERALINFO"].Rows[0]["AMC_VchCompPan"].ToString().Trim();
            lcHeaderLine = moRpt.Tables["RECGENERALINFO"].Rows[0]["AMC_vchReportHeader"].ToString().Trim();

            lcFooterLine1 = moRpt.Tables["RECGENERALINFO"].Rows[0]["AMC_vchReportFooter1"].ToString().Trim();
            lcFooterLint2 = moRpt.Tables["RECGENERALINFO"].Rows[0]["AMC_vchReportFooter2"].ToString().Trim();
            lcFooterLint3 = moRpt.Tables["RECGENERALINFO"].Rows[0]["AMC_vchReportFooter3"].ToString().Trim();

            lcComplianceOfficer = moRpt.Tables["RPT_dsNotPayin_DDWAccountLedger"].Rows[0]["vchCmpComplOfficer"].ToString().Trim();
            lcComplianceEmailId = moRpt.Tables["RPT_dsNotPayin_DDWAccountLedger"].Rows[0]["vchCmpComplEmailId"].ToString().Trim();
            lcComplianceContact = moRpt.Tables["RPT_dsNotPayin_DDWAccountLedger"].Rows[0]["vchCmpComplPhoneNo"].ToString().Trim();

            string lcCompOfficer = string.Empty;
            string lcCompEmailId = string.Empty;
            string lcCompContact = string.Empty;

            if (lcComplianceOfficer != string.Empty)
                lcCompOfficer = lcComplianceOfficer;

            if (lcComplianceContact != string.Empty)
                lcCompContact = lcComplianceContact;

            if (lcComplianceEmailId != string.Empty)
                lcCompEmailId = lcComplianceEmailId;

            // Footer lines two and three show only when line one is non-empty, each on its own
            // line.
            if (lcFooterLine1 == string.Empty)
                xrLabel25.Text = "";
            else
                xrLabel25.Text = lcFooterLine1 + "\n" + lcFooterLint2 + "\n" + lcFooterLint3;

            if (lcHeaderLine == string.Empty)
                xrLabel24.Text = "";
            else
                xrLabel24.Text = lcHeaderLine;

        }

        private void GroupHeader1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Convert.ToString turns a null or DBNull status into an empty string, which gets the
            // Pending colors; the comparison ignores case and surrounding spaces.
            this.currentColumnValue = Convert.ToString(this.GetCurrentColumnValue("REC_vchStatus")).Trim();
            if (this.currentColumnValue.ToUpper() == "INACTIVE")
                this.ApplyBrandColors("INACTIVE");
            else
                this.ApplyBrandColors("Pending");
        }

        private void xrLabel183_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraReports.UI.XRLabel f = xrLabel183;
            // Whitespace-only text is blanked, which also keeps null away from UppercaseFirstEach,
            // whose ToLower would throw on it.
            f.Text = string.IsNullOrWhiteSpace(this.xrLabel183.Text) ? "" : UppercaseFirstEach(this.xrLabel183.Text);
        }
        public string UppercaseFirstEach(string s)
        {
            // Lowercases the whole string, then uppercases the first character and each one after
            // a space: "mUMBAI north" gives "Mumbai North". Only spaces separate words, so "a-b"
            // gives "A-b", and an empty string returns empty.
            char[] a = s.ToLower().ToCharArray(); for (int i = 0; i < a.Count(); i++) a[i] = (i == 0 || a[i - 1] == ' ') ? char.ToUpper(a[i]) : a[i]; return new string(a);
        }
    }
}
