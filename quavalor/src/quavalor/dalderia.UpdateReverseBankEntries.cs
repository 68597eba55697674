/*
 * Reads a batch of entries from an XML file and turns each qualifying entry into voucher rows or a
 * receipt row inside a DataSet returned to the caller. The credit account prefix and the branch
 * text of each entry decide whether it qualifies. Before the loop, two Oracle SELECTs fill the
 * tables that the built rows are appended to, so each returned table mixes fetched rows with built
 * ones. Each built entry takes its number from the database function GET_NEXTKEYVALUE: the JV
 * series for "21" accounts and the receipt series for "15" accounts. The outcome is reported
 * through the library object's gcErrormessage, "-001~" on failure with a null return and "00~" on
 * success. Once the connection has been found open, it is closed before every return.
 */
using System;
using System.Linq;
using System.IO;
using System.Data;
using System.Net.Mail;
using System.Diagnostics;
using System.Reflection;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.Data.OleDb;
using Velmera;
using System.Data.SqlClient;
using System.Xml;
using Oracle.ManagedDataAccess.Client;

namespace quavalor
{
    public partial class dalderia
    {
        #region " UpdateReverseBankentries "

        /// <summary>
        /// On success returns a DataSet with tables "VOUCHERS" and "RECEIPTS"; on failure returns
        /// null and leaves the reason in gcErrormessage. The connection in loldclasslibrary must be
        /// open on entry and is closed on the way out, so a caller making another call has to
        /// reopen it. tcChequenumber is the cheque number given to the first receipt built.
        /// </summary>
        public DataSet UpdateReverseBankentries(ldclasslibrary loldclasslibrary, string tcxmlfilename, string tcFilepath, string tcJvseriescode, string tcDebitac,
                                                string tcNarration1, string tcNarration2, string tcNarration3, string tcNarration4, DateTime tdJvdate, string tcReceiptseries,
                                                string tcbankcode, string tcChequenumber)
        {

            string loSql = string.Empty;
            string lcVouchernumber = string.Empty;

            // loDs is the result, and loDt and loDd become its VOUCHERS and RECEIPTS tables;
            // loRetailpos holds the XML input and loDa holds the single next-number row fetched
            // for each entry.
            DataSet loDs = new DataSet();
            OracleTransaction loTra = null;
            OracleCommand loCmd = loldclasslibrary.gcConn.CreateCommand();
            DataTable loRetailpos = new DataTable();
            DataTable loDt = new DataTable();
            DataTable loDa = new DataTable();
            DataTable loDd = new DataTable();
            int i;
            DataRow lodrow;
            DataRow lodrow1;
            int lnMessgrpseqnrecount;
            // Stays true until the first receipt row is built, so only that receipt uses
            // tcChequenumber unchanged.
            bool llFirstreceipt = true;

            try
            {
                #region "  Validation "

                // Any state other than Open fails here, including closed or broken; no close is
                // attempted because the connection is not open.
                if (loldclasslibrary.gcConn.State != ConnectionState.Open)
                {
                    loldclasslibrary.gcErrormessage = "-001~data base not connected";
                    return null;
                }

                //Condition added to overcome Dll issue 

                if (Environment.Is64BitOperatingSystem)
                {
                    // Only a 32-bit process on a 64-bit OS is rejected; on a 32-bit OS this check
                    // is skipped entirely.
                    if (!Environment.Is64BitProcess)
                    {
                        loldclasslibrary.gcErrormessage = "-001~DLL settings mismatch";
                        if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                        {
                            loldclasslibrary.gcConn.Close();
                        }
                        return null;
                    }
                }

                // Null and "" both fail here, before any file access.
                if (string.IsNullOrEmpty(tcxmlfilename))
                {
                    loldclasslibrary.gcErrormessage = "-001~XML FILE NAME CANNOT BE BLANK";
                    if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                    {
                        loldclasslibrary.gcConn.Close();
                    }
                    return null;
                }

                if (System.IO.File.Exists(tcxmlfilename) == false)
                {
                    loldclasslibrary.gcErrormessage = "-001~XML FILE DOES NOT EXIST IN SPECIFIED PATH";
                    if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                    {
                        loldclasslibrary.gcConn.Close();
                    }
                    return null;
                }

                // DTD content is ignored and no resolver is set, so reading the file fetches no
                // outside resources. If a column used below, such as "Creditac", "BRANCH_INI",
                // "AMOUNT", "Debitac", "NARRATION" or "CASH_BANK_CODE", is absent from what
                // ReadXml loads, the lookup throws and the catch block reports the failure.
                using (XmlReader loXmlreader = XmlReader.Create(tcxmlfilename, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
                {
                    loRetailpos.ReadXml(loXmlreader);
                }

                // An empty input table fails here, so the loop below always sees at least one row.
                if (loRetailpos.Rows.Count == 0)
                {
                    loldclasslibrary.gcErrormessage = "-001~NO RECORDS FOUND";
                    if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                    {
                        loldclasslibrary.gcConn.Close();
                    }
                    return null;
                }

                // Always true at this point, since an empty table has already returned.
                if (loRetailpos.Rows.Count > 0)
                {
                    // Fills loDt with open, authorised accounts of the fixed firm and account
                    // type, joined to their customer registration and limited to the schemes the
                    // subquery matches. These rows stay in the VOUCHERS table ahead of any rows
                    // built in the loop. Fragments are joined with no added spaces, so each
                    // fragment must keep its own leading or trailing space.
                    loSql = string.Empty;
                    loSql = loSql + "SELECT ACNOTS.CUSTOMER_NAME AS CUST_NAME,";
                    loSql = loSql + "     ACNOTS.CUSTOMER_NAME AS MERCH_NAME,";
                    loSql = loSql + "     ACNOTS.ACODE AS LOAN_ACNO,";
                    loSql = loSql + "     ACNOTS.SCHEME_CODE  SCREEN_CODE,";
                    loSql = loSql + "     ACNOTS.OD_LIMIT LOAN_AMOUNT,";
                    loSql = loSql + "     ACNOTS.DURATION_DAYS  LOAN_TERMS,";
                    loSql = loSql + "     ACNOTS.INTRODUCER CLAIM_SETTLED,";
                    loSql = loSql + "     ACNOTS.DDNO MOBILE,";
                    loSql = loSql + "     CMREGIS.EMAIL_ID AS EMAIL,";
                    loSql = loSql + "     CMREGIS.REFERRER CREDITOR,";
                    loSql = loSql + "     CMREGIS.REFERRER_PERCAGE COMMISSION ";
                    loSql = loSql + "FROM ACNOTS,";
                    loSql = loSql + "     CMREGIS ";
                    loSql = loSql + "WHERE ACNOTS.FIRM_NUMBER = CMREGIS.FIRM_NUMBER";
                    loSql = loSql + "  AND ACNOTS.CITIZEN_CODE = CMREGIS.CITIZEN_CODE";
                    loSql = loSql + "  AND ACNOTS.FIRM_NUMBER = '001'";
                    loSql = loSql + "  AND ACNOTS.AUTHORISE_STATUS = 'A'";
                    loSql = loSql + "  AND ACNOTS.ACCOUNTOPEN_DATE IS NOT NULL";
                    loSql = loSql + "  AND ACNOTS.ACCOUNTCLOSE_DATE IS NULL";
                    loSql = loSql + "  AND ACNOTS.ACNOTYPE = '0502'";
                    loSql = loSql + "  AND ACNOTS.SCHEME_CODE IN (SELECT SCHEMES.SCHEME_CODE FROM SCHEMES WHERE SCHEMES.FIRM_NUMBER = '001'  AND upper(SCHEMES.LOAN_DEALSCHEME) = 'N'";
                    loSql = loSql + "                                                        AND SCHEMES.AUTH_STATUS = 'A'";
                    loSql = loSql + "                                                        AND ((SCHEMES.BOARD_ON_DATE <='12-may-2017' AND SCHEMES.BOARD_OFF_DATE IS NULL)";
                    loSql = loSql + "                                                               OR ( SCHEMES.BOARD_ON_DATE  <='12-may-2017' AND SCHEMES.BOARD_OFF_DATE >='12-may-2017'))";
                    loSql = loSql + "                                                        AND SCHEMES.LEDGER_NAME<>'RECEIPT'";
                    loSql = loSql + "                                                    ) ";
                    loSql = loSql + "ORDER BY ACNOTS.SCHEME_CODE,ACNOTS.OPENING_DATE";


                    // Each adapter built in this method replaces moDataadapter on the shared
                    // library object, so after the call that field holds the last adapter used.
                    loldclasslibrary.moDataadapter = new OracleDataAdapter(loSql, loldclasslibrary.gcConn);
                    int lncountData = loldclasslibrary.moDataadapter.Fill(loDt);


                    // Fills loDd with unreversed, non-reversal vouchers up to a fixed cut-off
                    // date. They must be on party accounts starting with "15" whose scheme ledger
                    // is RECEIPT. Built receipt rows are appended after these rows in the RECEIPTS
                    // table.
                    loSql = string.Empty;
                    loSql = loSql + "SELECT VOUCHERS.CASH_BANK_CODE ,";
                    loSql = loSql + "      VOUCHERS.VOUCHER_DATE ,";
                    loSql = loSql + "      VOUCHERS.MEMO_VCHRDATE ,";
                    loSql = loSql + "      VOUCHERS.IP_VCHRDATE ,";
                    loSql = loSql + "      VOUCHERS.CHQUE_NUMBER,";
                    loSql = loSql + "      VOUCHERS.PARTY_ACNO ,";
                    loSql = loSql + "      VOUCHERS.AMOUNT ,";
                    loSql = loSql + "      VOUCHERS.NARRATION ,";
                    loSql = loSql + "      VOUCHERS.TRANSACTION_DESC";
                    loSql = loSql + " FROM VOUCHERS ,";
                    loSql = loSql + "     SCHEMES";
                    loSql = loSql + "   WHERE VOUCHERS.FIRM_NUMBER  = '001'";
                    loSql = loSql + "   AND VOUCHERS.FIRM_NUMBER = SCHEMES.FIRM_NUMBER ";
                    loSql = loSql + "   AND VOUCHERS.SCHEME_CODE = SCHEMES.SCHEME_CODE ";
                    loSql = loSql + "   AND VOUCHERS.REVERSAL_VOUCHER = 'N'";
                    loSql = loSql + "   AND NVL(VOUCHERS.REVERSED_VCHRNO,'*') = '*' ";
                    loSql = loSql + "   AND VOUCHERS.PARTY_ACNO NOT LIKE '17%'";
                    loSql = loSql + "   AND VOUCHERS.PARTY_ACNO LIKE '15%'";
                    loSql = loSql + "   AND SCHEMES.LEDGER_NAME='RECEIPT'";
                    loSql = loSql + "   AND VOUCHERS.VOUCHER_DATE <='12-may-2017' ";

                    loldclasslibrary.moDataadapter = new OracleDataAdapter(loSql, loldclasslibrary.gcConn);
                    int lncnt3 = loldclasslibrary.moDataadapter.Fill(loDd);

                    // Walks the XML rows by index; every path through the loop body that does not
                    // end the call reaches the increment, so each row is visited once.
                    i = 0;

                    while (i <= loRetailpos.Rows.Count - 1)
                    {


                        // Only the first two characters of Creditac choose the branch: "21" builds
                        // voucher rows, "15" builds a receipt row, and anything else is skipped. A
                        // Creditac shorter than two characters makes Substring throw, and the
                        // catch then fails the whole call.
                        if (loRetailpos.Rows[i]["Creditac"].ToString().Substring(0, 2) == "21")
                        {
                            // Rows whose BRANCH_INI does not contain the text "SGVBRSG" are
                            // skipped even when the prefix matches; the search is case-sensitive.
                            if (Convert.ToString(loRetailpos.Rows[i]["BRANCH_INI"]).IndexOf("SGVBRSG") >= 0)
                            {
                                // Cleared first so that Rows[0] below is the number just fetched
                                // rather than one left from an earlier entry.
                                loDa.Clear();
                                // The next number is drawn for the JV series passed in, with the
                                // library's firm number and financial year bound as parameters.
                                loSql = "select GET_NEXTKEYVALUE(:FIRMNUMBER,:FINANCIALYEAR,:SERIESCODE, 'VOUCHER') AS NEXTNUMBER from dual";
                                OracleDataAdapter loNextkeyadapter = new OracleDataAdapter(loSql, loldclasslibrary.gcConn);
                                loNextkeyadapter.SelectCommand.Parameters.Add(new OracleParameter("FIRMNUMBER", loldclasslibrary.gcFirmnumber));
                                loNextkeyadapter.SelectCommand.Parameters.Add(new OracleParameter("FINANCIALYEAR", loldclasslibrary.gcFinancialyear));
                                loNextkeyadapter.SelectCommand.Parameters.Add(new OracleParameter("SERIESCODE", tcJvseriescode));
                                loldclasslibrary.moDataadapter = loNextkeyadapter;
                                loldclasslibrary.moDataadapter.Fill(loDa);

                                // Builds a fixed-width number from "01", the series cut or
                                // space-padded to five characters, and the fetched value
                                // zero-padded to seven. Series "JV" with value 42 gives "01JV
                                // 0000042", and series "JOURNALS" is cut to "JOURN". A value
                                // longer than seven digits is not cut, so the number then runs
                                // past 14 characters.
                                lcVouchernumber = "01" + tcJvseriescode.PadRight(5, ' ').Substring(0, 5) + Convert.ToString(loDa.Rows[0]["NEXTNUMBER"]).ToString().PadLeft(7, '0');

                                // Reads gcErrormessage as it was left on the library object,
                                // because this method has not set it before the loop ends. Unless
                                // that text starts with "00", the call fails with "0" appended to
                                // it. A message shorter than two characters makes Substring throw
                                // into the catch.
                                if (loldclasslibrary.gcErrormessage.Substring(0, 2) != "00")
                                {
                                    loldclasslibrary.gcErrormessage = loldclasslibrary.gcErrormessage + "0";
                                    if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                                    {
                                        loldclasslibrary.gcConn.Close();
                                    }
                                    return null;
                                }

                                // Each qualifying "21" entry yields two DR rows with the same
                                // voucher number and absolute amount. This first row carries
                                // tcDebitac as the debit account and joins the entry's narration
                                // to tcNarration4 with no separator. Math.Abs turns an amount of
                                // -250.5 into 250.5.
                                lodrow = loDt.NewRow();
                                lodrow["VCHRNUMBER"] = lcVouchernumber;
                                lodrow["VOUCHERDATE"] = tdJvdate;
                                lodrow["TRANCODE"] = "DR";
                                lodrow["DAYSERIALNO"] = 0;
                                lodrow["PARTY_ACNO"] = Convert.ToString(loRetailpos.Rows[i]["Creditac"]);
                                lodrow["CHQUE_NUMBER"] = "";
                                lodrow["TRAN_SERIALNO"] = 0;
                                lodrow["Debitac"] = tcDebitac;
                                lodrow["AMOUNT"] = Math.Abs(Convert.ToDouble(loRetailpos.Rows[i]["AMOUNT"]));
                                lodrow["CASH_BANK_CODE"] = "3";
                                lodrow["NARRATION"] = tcNarration1;
                                lodrow["NARRATION_1"] = tcNarration2;
                                lodrow["NARRATION_2"] = tcNarration3;
                                lodrow["NARRATION_3"] = Convert.ToString(loRetailpos.Rows[i]["NARRATION"]) + tcNarration4;
                                lodrow["FIRM_NUMBER"] = 10;
                                lodrow["AUTHORISED"] = 0;
                                lodrow["REVE_LOCKED"] = 0;
                                lodrow["IS_DELETED"] = 0;
                                lodrow["MANUAL_JV"] = 1;
                                lodrow["REVERSAL_VOUCHER"] = 0;
                                loDt.Rows.Add(lodrow);

                                // The second row differs only in taking Debitac from the XML entry
                                // and in putting "^" between the entry's narration and
                                // tcNarration4.
                                lodrow = loDt.NewRow();
                                lodrow["VCHRNUMBER"] = lcVouchernumber;
                                lodrow["VOUCHERDATE"] = tdJvdate;
                                lodrow["TRANCODE"] = "DR";
                                lodrow["DAYSERIALNO"] = 0;
                                lodrow["PARTY_ACNO"] = Convert.ToString(loRetailpos.Rows[i]["Creditac"]);
                                lodrow["CHQUE_NUMBER"] = "";
                                lodrow["TRAN_SERIALNO"] = 0;
                                lodrow["Debitac"] = Convert.ToString(loRetailpos.Rows[i]["Debitac"]);
                                lodrow["AMOUNT"] = Math.Abs(Convert.ToDouble(loRetailpos.Rows[i]["AMOUNT"]));
                                lodrow["CASH_BANK_CODE"] = "3";
                                lodrow["NARRATION"] = tcNarration1;
                                lodrow["NARRATION_1"] = tcNarration2;
                                lodrow["NARRATION_2"] = tcNarration3;
                                lodrow["NARRATION_3"] = Convert.ToString(loRetailpos.Rows[i]["NARRATION"]) + "^" + tcNarration4;
                                lodrow["FIRM_NUMBER"] = 10;
                                lodrow["AUTHORISED"] = 0;
                                lodrow["REVE_LOCKED"] = 0;
                                lodrow["IS_DELETED"] = 0;
                                lodrow["MANUAL_JV"] = 1;
                                lodrow["REVERSAL_VOUCHER"] = 0;
                                loDt.Rows.Add(lodrow);
                            }
                        }
                        else if (loRetailpos.Rows[i]["Creditac"].ToString().Substring(0, 2) == "15")
                        {

                            // Same BRANCH_INI filter as the "21" branch.
                            if (Convert.ToString(loRetailpos.Rows[i]["BRANCH_INI"]).IndexOf("SGVBRSG") >= 0)
                            {
                                // Same lookup as the voucher branch, but bound to tcReceiptseries
                                // instead of the JV series.
                                loDa.Clear();
                                loSql = "select GET_NEXTKEYVALUE(:FIRMNUMBER,:FINANCIALYEAR,:SERIESCODE, 'VOUCHER') AS NEXTNUMBER from dual";
                                OracleDataAdapter loNextkeyadapter = new OracleDataAdapter(loSql, loldclasslibrary.gcConn);
                                loNextkeyadapter.SelectCommand.Parameters.Add(new OracleParameter("FIRMNUMBER", loldclasslibrary.gcFirmnumber));
                                loNextkeyadapter.SelectCommand.Parameters.Add(new OracleParameter("FINANCIALYEAR", loldclasslibrary.gcFinancialyear));
                                loNextkeyadapter.SelectCommand.Parameters.Add(new OracleParameter("SERIESCODE", tcReceiptseries));
                                loldclasslibrary.moDataadapter = loNextkeyadapter;
                                int lncount3 = loldclasslibrary.moDataadapter.Fill(loDa);

                                // Same fourteen-character layout as the voucher number, built from
                                // the receipt series.
                                lcVouchernumber = "01" + tcReceiptseries.PadRight(5, ' ').Substring(0, 5) + Convert.ToString(loDa.Rows[0]["NEXTNUMBER"]).ToString().PadLeft(7, '0');

                                if (loldclasslibrary.gcErrormessage.Substring(0, 2) != "00")
                                {
                                    loldclasslibrary.gcErrormessage = loldclasslibrary.gcErrormessage + "0";
                                    if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                                    {
                                        loldclasslibrary.gcConn.Close();
                                    }
                                    return null;
                                }

                                // The new row takes loDd's columns, which come from the VOUCHERS
                                // query above.
                                lodrow1 = loDd.NewRow();

                                // The cheque number is keyed to the count of receipts written. The
                                // first receipt keeps the number passed in, and every later
                                // receipt adds one to the previous value. Receipts
                                // at rows 0, 3 and 5 with "100045" get 100045, 100046 and 100047.
                                // If the first receipt is at row 2, it still gets 100045. Leading
                                // zeros are kept, so "000123" is followed by "000124". A
                                // non-numeric value passes on the first receipt but throws on the
                                // next receipt, which fails the whole batch.
                                tcChequenumber = llFirstreceipt ? tcChequenumber : Convert.ToString(Convert.ToInt64(tcChequenumber) + 1).PadLeft(tcChequenumber.Length, '0');
                                llFirstreceipt = false;

                                // In this CR row the XML Creditac goes to PARTY_ACNO and Debitac
                                // goes to PARTY_CODE, while the positive amount is written to both
                                // AMOUNT and CR_AMOUNT.
                                lodrow1["VCHRNUMBER"] = lcVouchernumber;
                                lodrow1["VOUCHERDATE"] = tdJvdate;
                                lodrow1["CASH_BANK_CODE"] = tcbankcode;
                                lodrow1["TRANCODE"] = "CR";
                                lodrow1["PARTY_ACNO"] = Convert.ToString(loRetailpos.Rows[i]["Creditac"]);
                                lodrow1["CHQUE_NUMBER"] = tcChequenumber;
                                lodrow1["AMOUNT"] = Math.Abs(Convert.ToDouble(loRetailpos.Rows[i]["AMOUNT"]));
                                lodrow1["DAYSERIALNO"] = 0;
                                lodrow1["PARTY_CODE"] = Convert.ToString(loRetailpos.Rows[i]["Debitac"]);
                                lodrow1["CR_AMOUNT"] = Math.Abs(Convert.ToDouble(loRetailpos.Rows[i]["AMOUNT"]));
                                lodrow1["VOUCHER_TYPE"] = "3";
                                lodrow1["ENTRY_TYPE"] = "3";
                                lodrow1["NARRATION"] = tcNarration1;
                                lodrow1["NARRATION_1"] = tcNarration2;
                                lodrow1["NARRATION_2"] = tcNarration3;
                                lodrow1["NARRATION_3"] = Convert.ToString(loRetailpos.Rows[i]["NARRATION"]) + "^" + tcNarration4;
                                lodrow1["FIRM_NUMBER"] = 0;
                                lodrow1["AUTHORISED"] = 0;
                                lodrow1["REVE_LOCKED"] = 0;
                                lodrow1["IS_DELETED"] = 0;
                                lodrow1["VCH_GENERATE"] = 0;
                                lodrow1["PAY_MODE"] = 0;
                                lodrow1["PARTY_BRANCH_CODE"] = "";
                                lodrow1["DRAWEE_BRANCH_CODE"] = "";
                                // The entry's BRANCH_INI and CASH_BANK_CODE are carried as
                                // remitting branch and drawee bank, while the row's own
                                // CASH_BANK_CODE is tcbankcode.
                                lodrow1["REMIT_BRANCH_CODE"] = Convert.ToString(loRetailpos.Rows[i]["BRANCH_INI"]);
                                lodrow1["DRAWEE_BANK_CODE"] = Convert.ToString(loRetailpos.Rows[i]["CASH_BANK_CODE"]);
                                lodrow1["REVERSAL_VOUCHER"] = 0;
                                lodrow1["AUTH_STATUS"] = "";
                                lodrow1["REMARKS"] = "";
                                loDd.Rows.Add(lodrow1);
                            }

                        }

                        i++;
                    }

                }

                // Callers find the two tables in the returned DataSet by these names.
                loDt.TableName = "VOUCHERS";
                loDd.TableName = "RECEIPTS";

                loDs.Tables.Add(loDt);
                loDs.Tables.Add(loDd);

                // Fails only when both tables are empty, counting the rows fetched by the two
                // queries as well as those built in the loop.
                if (loDt.Rows.Count == 0)
                {
                    if (loDd.Rows.Count == 0)
                    {
                        loldclasslibrary.gcErrormessage = "-001~ No records found";
                        if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                        {
                            loldclasslibrary.gcConn.Close();
                        }
                        return null;
                    }
                }

                // The count covers all VOUCHERS rows, meaning query rows plus two per qualifying
                // "21" entry; receipts are not counted. For example, 5 fetched accounts and 3
                // qualifying "21" entries give "00~Voucher Exported Successfully-11".
                loldclasslibrary.gcErrormessage = "00~Voucher Exported Successfully-" + loDt.Rows.Count.ToString();


                #endregion


                // Closing here matches the failure paths, so the caller always gets the connection
                // back closed.
                if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                {
                    loldclasslibrary.gcConn.Close();
                }

                return loDs;
            }
            catch (Exception ex)
            {
                // Recovers a line number from the stack trace for the message; it stays 0 when the
                // trace has no ":line N", as with builds lacking debug symbols.
                lnMessgrpseqnrecount = 0;
                if (Regex.IsMatch(ex.StackTrace, @":line \d+"))
                {
                    if (Regex.Match(ex.StackTrace, @":line \d+").Index > 0)
                    {
                        int.TryParse(Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf("line") + 4), @"^\s*\d+").Value, out lnMessgrpseqnrecount);
                    }
                }
                // Keeps the "-001~" failure prefix and adds the exception text, followed on a new
                // line by the method name and the parsed line.
                loldclasslibrary.gcErrormessage = "-001~" + ex.Message + Environment.NewLine + "METHOD : " + MethodBase.GetCurrentMethod().Name + "  LINE : " + lnMessgrpseqnrecount;

                if (loTra != null)
                {
                    loTra.Rollback();
                }

                if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                {
                    loldclasslibrary.gcConn.Close();
                }

                // Logs after the connection is closed, passing the user id and login address
                // joined into one argument.
                loldclasslibrary.WriteToErrorLog(MethodBase.GetCurrentMethod().Name, ex.StackTrace, loldclasslibrary.gcErrormessage,
                                                 loldclasslibrary.gcFirmnumber, loldclasslibrary.gcUserid + loldclasslibrary.gcLoginipaddress, "");
                return null;
            }
        }

        #endregion



    }
}
