/*
 * Fills an exchange contract-note report from a DataSet just before it prints. The data comes from
 * DBHelper, or from an XML file when that leaves no tables. The handler copies header values from
 * the first rows of the bill, party and company tables into labels. It renames columns and adds
 * three relations keyed on GLCODE, binds the two subreports to those relations, and sets the
 * grouping and filter from report parameters. Everything depends on DBHelper having filled _ds
 * before the table lookups run.
 */
#pragma warning disable 1591

namespace FenraTo.Web.Reports {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using DevExpress.XtraReports.UI;
    using BLL;
    using System.Data;
    using ExtensionMethods;
    using System.IO;

    public partial class MCXFutureContract : SolvoRa.Report.ReportBase {

        /// <summary>
        /// Fills the whole contract note before printing. Any exception is passed on to the caller, so a
        /// missing table or column fails the report instead of leaving it partly filled or blank.
        /// </summary>
        private void xrMain_BeforePrint(object sender, System.EventArgs e) {
            try {
                // The logo URL is set only when one is returned for the firm. Later,
                // xPicLogo.Image is also assigned from the company table.
                string urlLogo = HelperMethods.ClientLogoUrl(Login.FirmNumber);
                if (!string.IsNullOrWhiteSpace(urlLogo)) {
                    xPicLogo.ImageUrl = urlLogo;
                }

                // DBHelper is expected to populate _ds. Every table lookup below reads that field.
                DBHelper();
                // The XML fallback is used only when DBHelper produced no tables and xrptListBy is
                // non-empty. Path.GetFileName keeps only the file name from the parameter, so the
                // file is always read from the download folder.
                if (_ds.Tables.Count < 1 && xrptListBy.Value.ToString() != "") {
                    _ds = new DataSet();
                    _ds.ReadXml(BLL.bllBase.getDownloadPath("", false) + Path.GetFileName(Convert.ToString(xrptListBy.Value.ToString())));
                }

                // If tblCompanyInfo is absent, this lookup throws. If it has no rows, the whole
                // report is left unbound, with no grouping or filter.
                if (_ds.Tables["tblCompanyInfo"].Rows.Count > 0) {

                    byte[] logo = null;
                    byte[] signature = null;
                    DataTable dtfromexcel = _ds.Tables["B1BillCompanyDetail"];
                    // When the company detail table has no rows, logo and signature stay null and
                    // are still passed to byteArrayToImage below.
                    if (dtfromexcel.Rows.Count > 0) {
                        logo = bllBase.Byte(dtfromexcel.Rows[0]["LOGO"]);
                        signature = bllBase.Byte(dtfromexcel.Rows[0]["SIGNATURE"]);
                        xrlblPlaceOfSupply.Value = Convert.ToString(dtfromexcel.Rows[0]["PlaceOfSupply"]);
                        ctxtCorporateOfficeAddress.Text = Convert.ToString(dtfromexcel.Rows[0]["CorporateAddr"]);
                        ctxtOfficeAddress.Text = Convert.ToString(dtfromexcel.Rows[0]["OfficeAddr"]);
                        ctxtCompanyWebSite.Text = (dtfromexcel.Rows[0]["WebSite"].ToString().ToUpper().Contains("WWW") ? "" : "www.") + dtfromexcel.Rows[0]["WebSite"].ToString();
                        ctxtCompanyEmailID.Text = "Helpdesk@tradingdesk.example" + Convert.ToString(dtfromexcel.Rows[0]["email"]);
                    }
                    xPicLogo.Image = byteArrayToImage(logo);
                    xPicSign.Image = byteArrayToImage(signature);
                    // Both child tables must expose a column named GLCODE. The relations below and
                    // the GLCODE grouping use that name. On an already-processed set, "GLID" no
                    // longer exists and this line throws.
                    _ds.Tables["B1BillLedgerRleationship"].Columns["GLID"].ColumnName = "GLCODE";
                    _ds.Tables["B1BillLedgerDetail"].Columns["LedgerID"].ColumnName = "GLCODE";
                    _totalDebit = Convert.ToDouble(_ds.Tables["B1BillDetail"].Rows[0]["NETAMOUNT"].ToString().Trim());
                    // The entry table is exposed under this new name, so anything bound to the new
                    // name finds it.
                    _ds.Tables["B1BillLedgerEntry"].TableName = "MCXFutureLedgerCreditDebitEntry";
                    DataColumn LedgerAmount = _ds.Tables["tblCompanyInfo"].Columns.Add("LedgerAmount", typeof(double));
                    // All three relations take tblGLCodeMaster.GLCODE as the parent key. By
                    // default, DataSet.Relations.Add also creates a unique constraint on the
                    // parent and a foreign-key constraint on the child. Duplicate parent codes, or
                    // child codes with no parent, therefore make the add throw.
                    DataRelation yyy = new DataRelation("B1BillDetail_B1BillLedgerDetail", _ds.Tables["tblGLCodeMaster"].Columns["GLCODE"], _ds.Tables["tblCompanyInfo"].Columns["GLCODE"]);
                    DataRelation xxx = new DataRelation("B1BillDetail_B1BillLedgerRleationship", _ds.Tables["tblGLCodeMaster"].Columns["GLCODE"], _ds.Tables["B1BillLedgerRleationship"].Columns["GLCODE"]);
                    DataRelation zzz = new DataRelation("B1BillDetail_B1BillLedgerDetailRleationship", _ds.Tables["tblGLCodeMaster"].Columns["GLCODE"], _ds.Tables["B1BillLedgerDetail"].Columns["GLCODE"]);
                    // Relation names must be unique in the set. Adding them a second time to the
                    // same DataSet throws.
                    _ds.Relations.Add(yyy);
                    _ds.Relations.Add(xxx);
                    _ds.Relations.Add(zzz);
                    // The contract header fields are all taken from the first bill row, so extra
                    // rows in B1BillDetail are ignored here.
                    dtDate = _ds.Tables["B1BillDetail"].Rows[0]["CM_CONTRACT_DATE"].ToString().Trim();
                    dtContractNo = _ds.Tables["B1BillDetail"].Rows[0]["B1NUMBER"].ToString().Trim();
                    dtTmId = _ds.Tables["B1BillDetail"].Rows[0]["TMID"].ToString().Trim();
                    dtTmPieceNo = _ds.Tables["B1BillDetail"].Rows[0]["TERMINALND"].ToString().Trim();
                    // A DataRow item holding DBNull is not null, so it goes through ToString,
                    // which yields an empty string.
                    dtTraderFirstName = _ds.Tables["B1BillDetail"].Rows[0]["TRDNAMEFIRST"] == null ? "" : _ds.Tables["B1BillDetail"].Rows[0]["TRDNAMEFIRST"].ToString().Trim();
                    dtTraderLastName = _ds.Tables["B1BillDetail"].Rows[0]["TRDNAMELAST"] == null ? "" : _ds.Tables["B1BillDetail"].Rows[0]["TRDNAMELAST"].ToString().Trim();
                    dtTraderOrderNo = _ds.Tables["B1BillDetail"].Rows[0]["TRDORDERNUMBER"] == null ? "" : _ds.Tables["B1BillDetail"].Rows[0]["TRDORDERNUMBER"].ToString().Trim();
                    dtTraderTxnID = _ds.Tables["B1BillDetail"].Rows[0]["TRDTXNID3"] == null ? "" : _ds.Tables["B1BillDetail"].Rows[0]["TRDTXNID3"].ToString().Trim();

                    ctxtAuthorizedSignatory1.Text = dtTraderFirstName.Trim() == "" ? "" : dtTraderFirstName.Trim();
                    ctxtAuthorizedSignatory2.Text = dtTraderLastName.Trim() == "" ? "" : dtTraderLastName.Trim();
                    ctxtAuthorizedSignatory3.Text = dtTraderOrderNo.Trim() == "" ? "" : dtTraderOrderNo.Trim();
                    ctxtAuthorizedSignatory4.Text = dtTraderTxnID.Trim() == "" ? "" : dtTraderTxnID.Trim();

                    dtDealerFirstName = _ds.Tables["B1BillDetail"].Rows[0]["DLRNAMEFIRST"] == null ? "" : _ds.Tables["B1BillDetail"].Rows[0]["DLRNAMEFIRST"].ToString().Trim();
                    dtDealerLastName = _ds.Tables["B1BillDetail"].Rows[0]["DLRNAMELAST"] == null ? "" : _ds.Tables["B1BillDetail"].Rows[0]["DLRNAMELAST"].ToString().Trim();
                    dtDealerBranchId = _ds.Tables["B1BillDetail"].Rows[0]["DLRBRANCHID"] == null ? "" : _ds.Tables["B1BillDetail"].Rows[0]["DLRBRANCHID"].ToString().Trim();
                    dtBrokerBranchAddr1 = _ds.Tables["B1BillDetail"].Rows[0]["DLRBRANCHADDR1"] == null ? "" : _ds.Tables["B1BillDetail"].Rows[0]["DLRBRANCHADDR1"].ToString().Trim();
                    dtBrokerBranchAddr2 = _ds.Tables["B1BillDetail"].Rows[0]["DLRBRANCHADDR2"] == null ? "" : _ds.Tables["B1BillDetail"].Rows[0]["DLRBRANCHADDR2"].ToString().Trim();

                    ctxtDirector1.Text = dtDealerFirstName.Trim() == "" ? "" : dtDealerFirstName.Trim();
                    ctxtDirector2.Text = dtDealerLastName.Trim() == "" ? "" : dtDealerLastName.Trim();
                    ctxtDirector3.Text = dtDealerBranchId.Trim() == "" ? "" : dtDealerBranchId.Trim();
                    ctxtDirector4.Text = dtBrokerBranchAddr1.Trim() == "" ? "" : dtBrokerBranchAddr1.Trim();
                    ctxtDirector5.Text = dtBrokerBranchAddr2.Trim() == "" ? "" : dtBrokerBranchAddr2.Trim();

                    // The three codes are joined into one line on ctxtClearingNo further down.
                    SubbrokerCode = "Sub.Brk.Code - " + _ds.Tables["B1BillDetail"].Rows[0]["CLTDLRALPHA"].ToString().Trim();
                    trmlCode = "TrmlCode - " + _ds.Tables["B1BillDetail"].Rows[0]["TERMINALID"].ToString().Trim();
                    clientSubBrokerCode = "Client Sub.Brk.Code - " + _ds.Tables["B1BillDetail"].Rows[0]["TRDCPCODE"].ToString().Trim();
                    // Party details are read from the first row only. An empty party table throws
                    // and the exception is passed on to the caller.
                    dtExchangeCode = _ds.Tables["B1BillPartyDetail"].Rows[0]["P2CODE"].ToString().Trim();
                    ctxtClearingNo.Text = SubbrokerCode + "   " + trmlCode + "   " + clientSubBrokerCode;

                    placeInstalled = _ds.Tables["B1BillPartyDetail"].Rows[0]["P2NAME"].ToString().Trim();
                    ctxtPlaceInstalled.Text = placeInstalled;

                    comPAN = _ds.Tables["B1BillPartyDetail"].Rows[0]["P2EXCHANGEPAN"].ToString().Trim();
                    ctxtCompanyPANNo.Text = "PAN No. " + comPAN;

                    // If the FirmName or SpecialMessage parameter value is null, ToString throws.
                    ctxtForCompanyName.Text = " For " + Parameters["FirmName"].Value.ToString().Trim();

                    ctxtSpecialMessage.Text = Parameters["SpecialMessage"].Value.ToString().Trim();

                    // For this one firm number, the heading label and all five dealer fields are
                    // hidden. The values are still filled above.
                    if (Login.FirmNumber == "000044") {
                        xrLabel35.Visible = false;
                        ctxtDirector1.Visible = false;
                        ctxtDirector2.Visible = false;
                        ctxtDirector3.Visible = false;
                        ctxtDirector4.Visible = false;
                        ctxtDirector5.Visible = false;
                    }

                    // The report and both subreports share this DataSet. Each subreport's
                    // DataMember is a relation name, so each one shows only the child rows for the
                    // current parent GLCODE.
                    DataSource = _ds;

                    xrSubMain.DataMember = "B1BillDetail_B1BillLedgerDetail";
                    xrSubMain.DataSource = DataSource;

                    xrSubLedger.DataMember = "B1BillDetail_B1BillLedgerDetailRleationship";
                    xrSubLedger.DataSource = DataSource;

                    // The grouping is picked by exact, trimmed match on the filter-by parameter.
                    // For example, "SecurityExpiry" groups by SECURITYID and then GLCODE. Any
                    // value not listed adds no groups. GroupFields is appended to, not cleared, so
                    // each run of this handler adds more groups.
                    if (xrrListFilterBy.Value.ToString().Trim() == "ExpirySecurity")
                        xrMain.GroupFields.AddRange(new GroupField[] { new GroupField("GLCODE", XRColumnSortOrder.Ascending) });
                    else if (xrrListFilterBy.Value.ToString().Trim() == "Security")
                        xrMain.GroupFields.AddRange(new GroupField[] { new GroupField("DESCRIPTION", XRColumnSortOrder.Ascending) });
                    else if (xrrListFilterBy.Value.ToString().Trim() == "SecurityExpiry")
                        xrMain.GroupFields.AddRange(new GroupField[] { new GroupField("SECURITYID", XRColumnSortOrder.Ascending), new GroupField("GLCODE", XRColumnSortOrder.Ascending) });
                    else if (xrrListFilterBy.Value.ToString().Trim() == "ExpirySecurityCP")
                        xrMain.GroupFields.AddRange(new GroupField[] { new GroupField("SECURITYID", XRColumnSortOrder.Ascending), new GroupField("DESCRIPTION", XRColumnSortOrder.Ascending) });
                    else if (xrrListFilterBy.Value.ToString().Trim() == "SecurityCP")
                        xrMain.GroupFields.AddRange(new GroupField[] { new GroupField("INSTRUMENT", XRColumnSortOrder.Ascending), new GroupField("GLCODE", XRColumnSortOrder.Ascending) });
                    else if (xrrListFilterBy.Value.ToString().Trim() == "ExpiryStrikePrice")
                        xrMain.GroupFields.AddRange(new GroupField[] { new GroupField("INSTRUMENT", XRColumnSortOrder.Ascending), new GroupField("DESCRIPTION", XRColumnSortOrder.Ascending) });
                    else if (xrrListFilterBy.Value.ToString().Trim() == "ExpiryTableName")
                        xrMain.GroupFields.AddRange(new GroupField[] { new GroupField("TABLENAME", XRColumnSortOrder.Ascending) });

                    // Blank or whitespace filter text leaves FilterString as it was. Otherwise the
                    // text is wrapped in brackets and ANDed with TransactionType=1. For example,
                    // "Active" becomes "[Active] and TransactionType=1".
                    string strFilter = prmFilterString.Value.ToString();
                    if (!string.IsNullOrEmpty(strFilter.Trim()))
                        FilterString = "[" + strFilter + "]" + " and TransactionType=1";
                }
            }
            catch (Exception) {
                // "throw;" rethrows the same exception with its original stack trace.
                throw;

            }
        }

    }
}
#pragma warning restore 1591
