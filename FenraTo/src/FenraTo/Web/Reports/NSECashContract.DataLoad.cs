/*
 * Builds the header of a cash contract report from one data set, taken either from what
 * DataSetCommon fills or, when that holds no tables, from an XML file in the download folder.
 * Company, exchange and trade tables supply the logo, signature, addresses, charge and director
 * lines, codes and settlement date, each read from the first row of its table. Several columns are
 * renamed to AccountNumber so that three relations can link TradePool to the trade, company and SK
 * trade tables; two subreports bind to those relations. The order matters: the renames must come
 * before the relations, and the relations before the subreports bind. The last steps add group
 * fields and a row filter chosen by report parameters.
 */
using BLL;
using DevExpress.XtraReports.UI;
using System;
using System.Data;

namespace FenraTo.Web.Reports {
    public partial class NSECashContract : SolvoRa.Report.ReportBase {
        /// <summary>
        /// Runs once before the header prints. It loads the data set, fills the header fields,
        /// links the trade tables and sets grouping and the filter. Any exception is caught and
        /// logged, so a failing step leaves every later field unset.
        /// </summary>
        private void ReportHeader_BeforePrint(object sender, System.EventArgs e) {
            try
            {
                DataSetCommon();
                // The logo URL is set only when it is not blank; the logo image from the company
                // parameters is still assigned further down.
                String imgUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(base.ClientDetail.FirmNumber);
                if (!String.IsNullOrWhiteSpace(imgUrl))
                    ptbLogo.ImageUrl = imgUrl;

                // The file is read only when the data set has no tables and a file name was given.
                // Path.GetFileName keeps only the last part of the parameter, so any folder in it
                // is dropped and the file is always taken from the download path.
                if (DBSetData.Tables.Count < 1 && FileName.Value.ToString() != "")
                {
                    DBSetData = new DataSet();
                    DBSetData.ReadXml(bllBase.getDownloadPath("", false) + System.IO.Path.GetFileName(Convert.ToString(FileName.Value.ToString())));
                }

                // An empty trade table ends the setup here, after the logo step but before any
                // text field is filled.
                if (DBSetData.Tables["RMTRADEPOOGN"].Rows.Count <= 0)
                {
                   
                    return;
                }

                byte[] LgoPhoto = null;
                byte[] SignPhoto = null;
                
                // If this table has no rows, both images get null bytes and the address, website
                // and email fields keep their current text.
                DataTable dtInitLine = DBSetData.Tables["CompanyParameters"];
                if (dtInitLine.Rows.Count > 0)
                {
                    LgoPhoto = bllBase.Byte(dtInitLine.Rows[0]["ILLogo"]);
                    SignPhoto = bllBase.Byte(dtInitLine.Rows[0]["ILSignature"]);
                    strExternalReferenceNo = dtInitLine.Rows[0]["ExternalReference_No"].ToString().Trim();
                    txtBrokerId.Value = Convert.ToString(dtInitLine.Rows[0]["brokerId"]);
                    ctxtCorporateOfficeAddress.Text = Convert.ToString(dtInitLine.Rows[0]["CorporateOfficeAddress"]);
                    ctxtOfficeAddress.Text = Convert.ToString(dtInitLine.Rows[0]["OfficeAddress"]);
                    ctxtCompanyWebSite.Text = (dtInitLine.Rows[0]["WebSite"].ToString().ToUpper().Contains("WWW.") ? "" : "WWW.") + dtInitLine.Rows[0]["WebSite"].ToString();
                    ctxtCompanyEmailID.Text = "EMAIL-ID: " + Convert.ToString(dtInitLine.Rows[0]["ExternalReference_No"]);
                }

                DataTable CompanyContactUs = DBSetData.Tables["CompanyContactUs"];
                if (CompanyContactUs.Rows.Count > 35)
                {
                    // This reads fixed row positions 34 and 35, column 5. A table with fewer
                    // than 36 rows leaves both codes unset.
                    tradingmemberUlavwCode = CompanyContactUs.Rows[34][5].ToString();
                    tradingMemcode = CompanyContactUs.Rows[35][5].ToString();
                }
                ptbLogo.Image = byteArrayToImage(LgoPhoto);
                psbSignature.Image = byteArrayToImage(SignPhoto);
                // These two renames let the relations below join on one column name; without them
                // the relation constructors would find no AccountNumber column in these tables.
                DBSetData.Tables["CompanyDetail"].Columns["STRNO"].ColumnName = "AccountNumber";
                DBSetData.Tables["SK_TradePool"].Columns["ACCNO"].ColumnName = "AccountNumber";

                dblExchangeValue = Convert.ToDouble(DBSetData.Tables["ExchangeDetail"].Rows[0]["VALUE"].ToString().Trim());
                // A database null comes back as DBNull rather than null, and its ToString gives an
                // empty string, so such a column ends as empty text.
                strSecuritiesTxncharge = DBSetData.Tables["ExchangeDetail"].Rows[0]["COL_1"] == null ? "" : DBSetData.Tables["ExchangeDetail"].Rows[0]["COL_1"].ToString().Trim();
                strSecuritiesTxnChargeOn = DBSetData.Tables["ExchangeDetail"].Rows[0]["COL_2"] == null ? "" : DBSetData.Tables["ExchangeDetail"].Rows[0]["COL_2"].ToString().Trim();
                strGSTTxnCharge = DBSetData.Tables["ExchangeDetail"].Rows[0]["COL_3"] == null ? "" : DBSetData.Tables["ExchangeDetail"].Rows[0]["COL_3"].ToString().Trim();
                strGSTTxnChargeOn = DBSetData.Tables["ExchangeDetail"].Rows[0]["COL_4"] == null ? "" : DBSetData.Tables["ExchangeDetail"].Rows[0]["COL_4"].ToString().Trim();


                // The four signatory lines show COL_1 to COL_4 of the exchange detail, trimmed;
                // blank values give empty lines.
                this. ctxtAuthorizedSignatory1.Text = strSecuritiesTxncharge.Trim() == "" ? "" : strSecuritiesTxncharge.Trim();
                this.ctxtAuthorizedSignatory2.Text = strSecuritiesTxnChargeOn.Trim() == "" ? "" : strSecuritiesTxnChargeOn.Trim();
                this.ctxtAuthorizedSignatory3.Text = strGSTTxnCharge.Trim() == "" ? "" : strGSTTxnCharge.Trim();
                this.ctxtAuthorizedSignatory4.Text = strGSTTxnChargeOn.Trim() == "" ? "" : strGSTTxnChargeOn.Trim();

                reportDefCurr = DBSetData.Tables["ExchangeDetail"].Rows[0]["COL_5"].ToString().Trim();
                // Table lookup by name ignores case when only one table matches, so
                // "COMPANYPARAMETERS" finds the same table as "CompanyParameters" above.
                strAcNoText = DBSetData.Tables["COMPANYPARAMETERS"].Rows[0]["ILDptId2"].ToString().Trim();
                tradingCode = DBSetData.Tables["TradePool"].Rows[0]["ParticipantsCode"].ToString().Trim();
                // With currency X, participants code Y and account text Z this reads "TRADING
                // ACCOUNT NO. : X / Y / Z".
                ctxtTRADINGNo.Text = "TRADING ACCOUNT NO. : " + reportDefCurr + " / " + tradingCode + " / " + strAcNoText;

                strSTaxRegn = "SERVICE TAX REG.NO : " + DBSetData.Tables["ExchangeDetail"].Rows[0]["COL_6"].ToString().Trim();
                this.ctxtSTaxRegn.Text = strSTaxRegn;
                CompanyPAN = DBSetData.Tables["ExchangeDetail"].Rows[0]["PanNo"].ToString().Trim();
                strPANno = DBSetData.Tables["COMPANYPARAMETERS"].Rows[0]["COL_7"].ToString().Trim();

                ctxtCompanyPANNo.Text = "PAN NO. : " + strPANno;

                strPlaceInstalled = DBSetData.Tables["COMPANYPARAMETERS"].Rows[0]["InstallationPlace"].ToString().Trim();
                this.ctxtPlaceInstalled.Text = strPlaceInstalled;
                // Reads below use the new name Addressee1; the old name no longer finds the table.
                DBSetData.Tables["Addressee"].TableName = "Addressee1";
                // The column is added empty and of type double. Adding a column with the same name
                // again to this table would throw, so this step runs once per data set.
                DataColumn dcTotalAmount = DBSetData.Tables["RMTRADEPOOGN"].Columns.Add("TotalAmount", typeof(double));
                strClientCode = DBSetData.Tables["RMTRADEPOOGN"].Rows[0]["CLICODE"].ToString().Trim();
                if (DBSetData.Tables["Addressee1"].Rows.Count > 0)
                {
                    // With no addressee rows the settlement date keeps whatever value the field
                    // already held.
                    dtSettlementDate = Convert.ToDateTime(DBSetData.Tables["Addressee1"].Rows[0]["DATE"]);
                }

                // The settlement number box shows the client code of the first trade row.
                this.ctxtSettlementNo.Text = strClientCode;
                this.dtxtSettlementDate.Text = dtSettlementDate.ToString("dd/MM/yyyy");
                this.ctxtForCompanyName.Text = "FOR "+ Parameters["CompanyTextHeader1"].Value .ToString().Trim();
                this.ctxtSpecialMessage.Text = Parameters["Specialmessageprintinreport"].Value.ToString().Trim();

                strDirA_Prefix = DBSetData.Tables["ExchangeDetail"].Rows[0]["DIRA_Prefix"] == null ? "" : DBSetData.Tables["ExchangeDetail"].Rows[0]["DIRA_Prefix"].ToString().Trim();
                strDirB_Prefix = DBSetData.Tables["ExchangeDetail"].Rows[0]["DIRB_Prefix"] == null ? "" : DBSetData.Tables["ExchangeDetail"].Rows[0]["DIRB_Prefix"].ToString().Trim();
                strDirC_Prefix = DBSetData.Tables["ExchangeDetail"].Rows[0]["DIRC_Prefix"] == null ? "" : DBSetData.Tables["ExchangeDetail"].Rows[0]["DIRC_Prefix"].ToString().Trim();
                strDirD_Prefix = DBSetData.Tables["ExchangeDetail"].Rows[0]["DIRD_Prefix"] == null ? "" : DBSetData.Tables["ExchangeDetail"].Rows[0]["DIRD_Prefix"].ToString().Trim();
                strDirE_Prefix = DBSetData.Tables["ExchangeDetail"].Rows[0]["DIRE_Prefix"] == null ? "" : DBSetData.Tables["ExchangeDetail"].Rows[0]["DIRE_Prefix"].ToString().Trim();
                this.ctxtDirector1.Text = strDirA_Prefix.Trim() == "" ? "" : strDirA_Prefix.Trim();
                this.ctxtDirector2.Text = strDirB_Prefix.Trim() == "" ? "" : strDirB_Prefix.Trim();
                this.ctxtDirector3.Text = strDirC_Prefix.Trim() == "" ? "" : strDirC_Prefix.Trim();
                this.ctxtDirector4.Text = strDirD_Prefix.Trim() == "" ? "" : strDirD_Prefix.Trim();
                this.ctxtDirector5.Text = strDirE_Prefix.Trim() == "" ? "" : strDirE_Prefix.Trim();

                // With default constraints, adding a relation needs unique AccountNumber values in
                // TradePool and a parent row for every child value; otherwise Add throws and the
                // catch ends the setup.
                DataRelation rel = new DataRelation("joinRelation", DBSetData.Tables["TradePool"].Columns["AccountNumber"], DBSetData.Tables["RMTRADEPOOGN"].Columns["AccountNumber"]);
                DataRelation rel2 = new DataRelation("joinRelation2", DBSetData.Tables["TradePool"].Columns["AccountNumber"], DBSetData.Tables["CompanyDetail"].Columns["AccountNumber"]);
                DataRelation rel3 = new DataRelation("joinRelation3", DBSetData.Tables["TradePool"].Columns["AccountNumber"], DBSetData.Tables["SK_TradePool"].Columns["AccountNumber"]);
                DBSetData.Relations.Add(rel);
                DBSetData.Relations.Add(rel2);
                DBSetData.Relations.Add(rel3);
                // For this one firm number the director label and all five director lines are
                // hidden; their text is still set above.
                if (ClientDetail.FirmNumber == "06851")
                {
                    xrLabel35.Visible = false;
                    ctxtDirector1.Visible = false;
                    ctxtDirector2.Visible = false;
                    ctxtDirector3.Visible = false;
                    ctxtDirector4.Visible = false;
                    ctxtDirector5.Visible = false;
                }
                DataSource = DBSetData;
                // Binding to a relation name makes each subreport show only the child rows of the
                // current TradePool row.
                rptTradingDetailOfBuy.DataMember = "joinRelation";
                rptTradingDetailOfBuy.DataSource = DataSource;
                rptSubCalReport.DataMember = "joinRelation3";
                rptSubCalReport.DataSource = DataSource;


                // Each option adds its fields to the fields already on GroupHeader1, sorted
                // ascending; a value that matches none of the strings adds no group field.
                if (Parameters["Selordergroup"].Value.ToString().Trim() == "SecurityName")
                {
                    GroupHeader1.GroupFields.AddRange(
                        new DevExpress.XtraReports.UI.GroupField[] {  
                               new DevExpress.XtraReports.UI.GroupField("AccountNumber",
                                   DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
                }
                else if (Parameters["Selordergroup"].Value.ToString().Trim() == "Buy&Sell(Normal)(BS)")
                {
                    // Groups by SCNO alone.
                    GroupHeader1.GroupFields.AddRange(
                                          new DevExpress.XtraReports.UI.GroupField[] {  
                               new DevExpress.XtraReports.UI.GroupField("SCNO",
                                   DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
                }
                else if (Parameters["Selordergroup"].Value.ToString().Trim() == "AccountNumber&SecurityName")
                {
                    // Groups by SymbolCode first, then by AccountNumber inside each symbol.
                    GroupHeader1.GroupFields.AddRange(
                                          new DevExpress.XtraReports.UI.GroupField[] {  
                               new DevExpress.XtraReports.UI.GroupField("SymbolCode",
                                    DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
                                new DevExpress.XtraReports.UI.GroupField("AccountNumber",
                                    DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
                }
                else if (Parameters["Selordergroup"].Value.ToString().Trim() == "SecurityName&BuysellNormalBs")
                {
                    // Groups by SymbolCode, then SCNO.
                    GroupHeader1.GroupFields.AddRange(
                                          new DevExpress.XtraReports.UI.GroupField[] {  
                               new DevExpress.XtraReports.UI.GroupField("SymbolCode",
                                    DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
                                new DevExpress.XtraReports.UI.GroupField("SCNO",
                                    DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
                }
                else if (Parameters["Selordergroup"].Value.ToString().Trim() == "SecurityName&Buy/Sell(Normal,BS)")
                {
                    // Adds the same SymbolCode and AccountNumber pair as the third option.
                    GroupHeader1.GroupFields.AddRange(
                                          new DevExpress.XtraReports.UI.GroupField[] {  
                               new DevExpress.XtraReports.UI.GroupField("SymbolCode",
                                    DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
                                new DevExpress.XtraReports.UI.GroupField("AccountNumber",
                                    DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
                }
                else if (Parameters["Selordergroup"].Value.ToString().Trim() == "GroupOption6")
                {
                    // Adds the same SymbolCode and SCNO pair as the fourth option.
                    GroupHeader1.GroupFields.AddRange(
                                          new DevExpress.XtraReports.UI.GroupField[] {  
                               new DevExpress.XtraReports.UI.GroupField("SymbolCode",
                                    DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
                                new DevExpress.XtraReports.UI.GroupField("SCNO",
                                    DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
                }
                else if (Parameters["Selordergroup"].Value.ToString().Trim() == "Branch")
                {
                    // Groups by the CTCLID column.
                    GroupHeader1.GroupFields.AddRange(
                                          new DevExpress.XtraReports.UI.GroupField[] {  
                               new DevExpress.XtraReports.UI.GroupField("CTCLID",
                                    DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
                }

                // A blank or whitespace-only value sets no filter, so all rows print.
                string selDSQLFilter = Parameters["DssAlert"].Value.ToString();
                if (!string.IsNullOrEmpty(selDSQLFilter.Trim()))
                {
                    // Single quotes are doubled so the value stays one string literal: O'Neil
                    // gives CPCode = 'O''Neil'.
                    FilterString = "  CPCode = '" + selDSQLFilter.Replace("'", "''") + "'";
                }
            }
            catch (Exception e1) { System.Diagnostics.Trace.TraceError(e1.ToString()); }
        }
    }
}
