/*
 * Builds one Oracle query over the settlement tables, runs it on the caller's connection and
 * returns the rows as a DataTable. A named subquery, Query1, joins order entries, settlement pool
 * rows, scheme, settlement summary and broker data for one firm and year. Those rows are then
 * filtered by business origin, scheme code and trade date. All state goes through the
 * ldclasslibrary argument: its connection is read and closed, its data adapter is replaced, and
 * gcErrormessage receives the outcome text on every path.
 */
using System;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using Velmera;

namespace Sydalia
{
    public partial class utinew
    {

        /// <summary>
        /// Returns the settlement rows for loVelmera's firm and year. Origins other than '12' are
        /// dated by tdMarketdate, and origin '12' by tdTrandate. Returns null if the connection is
        /// not open, if the process is 32-bit on a 64-bit OS, or if the query fails. The reason is
        /// left in gcErrormessage.
        /// </summary>
        public DataTable Actualsettlementofclfund(ldclasslibrary loVelmera, DateTime tdTrandate, DateTime tdMarketdate)
        {
            // Declared before the try so the catch block can pass the query text built so far to
            // the error log.
            string cQryStr = string.Empty;
            DataTable loTable = new DataTable();
            try
            {
                // This early return leaves the connection as it is and does not log anything,
                // unlike the failure path in the catch block.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "Connection is not open.";
                    return null;
                }
                // This check is true only when a 32-bit process runs on a 64-bit OS. In that case
                // the method closes the connection and returns null before any SQL is built.
                if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess)
                {
                    loVelmera.gcErrormessage = "Process Mismatch. Error 205 Contact S4 Support Team.";
                    if (loVelmera.gcConn.State == ConnectionState.Open) loVelmera.gcConn.Close();
                    return null;
                }
                cQryStr = string.Empty;
                // The outer SELECT repeats Query1's column list by alias. Its column order fixes
                // the DataTable column order the caller gets.
                cQryStr = cQryStr + "SELECT pk_id,TRANSACTION_NUMBER,SCHEMENAME,SCHEMECODE,DESC_NAME,BALANCEUNIT,PRICE,TRNCM_NARRATION,FILENO,DP_ID,CLIENTID,SUMMARYID_CHILD,SUMMARYID_MAIN,ORDERBOOKID,ORDERNO,LUMSUMORSIP_FIXEDORFLEXI,SETTLEMENTID,SETTLEMENTNO,SETTLEMENTSTATUS,SETTLEMENTTYPE,SETTLEMENTDESC,MARKETDATE,INVESTORIDENTIFICATION,RTATRANSACTIONNUMBER,ORDSETT_SETTLEMENTID,ORDSETT_ORDERBOOKID,ORDSETT_SETTLEMENTNO,ORDSETT_SYSTEM,ORDSETT_SNO,ORDSETT_ORDERNO,ORDSETT_SETTLEVALUE,ORDSETT_SETTLEAMOUNT,ORDSETT_SETTLEPRICE,ORDSETT_SETTLEUNIT,ORDSETT_TRANSTYPE,ORDSETT_TRANSNATURE,ORDSETT_POSTEDIN,ORDSETT_POSTED,ORDSETT_RPOSTED,ORDSETT_UPOSTED,ORDSETT_SPOSTED,ORDSETT_EPOSTED,ORDSETT_AMOUNT,ORDSETT_SERVICETAX,ORDSETT_NETAMOUNT,ORDSETT_BANKACNO,ORDSETT_BANKID,ORDSETT_MICR,f_company,f_year,eff_date,entry_ty,TrnMO_entry_ty,TrnMO_cmd_created,BillSundry_lcostcentre,BillSundry_cmd_created,agentcode,APPLICATIONNO,BUSINESSORIGIN,DP_ID_Schw,CLIENTID_Schw,INVESTORIDENTIFICATION_Schw,Folio,ORDERDATE,ORD_SETTLEDATE,ORDSETT_FOLIO,ORD_UNITS,STATUS,BROKERAGEAMOUNT,BROKERAGERATE,ORD_SETTLEMENTUNITS,ORD_SETTLEMENTAMOUNT,ORD_SETTLEMENTRATE,ORD_SETTLEMENTDATE,ORDSETT_ISIN_CODE,ORDSETT_BANK_ACCOUNT_NO,ORDSETT_BANK_NAME,ORDSETT_MICR_NO,ORD_TRANSACTION_NAME FROM ( ";
                // Oracle's || operator treats a null operand as empty text. If one of the five
                // parts of DESC_NAME is null, the result keeps the surrounding spaces instead of
                // becoming null as a whole.
                cQryStr = cQryStr + "WITH Query1 AS (SELECT a.pk_id,a.TRANSACTION_NUMBER,d.SCHEME_NAME AS SCHEMENAME,d.SCHEME_CODE AS SCHEMECODE,d.SCHEME_NAME || ' ' || a.BALANCEUNIT || ' ' || a.PRICE || ' ' || a.TRNCM_NARRATION || ' ' || a.FILENO AS DESC_NAME, ";
                cQryStr = cQryStr + "a.UNIT_BALANCE as  BALANCEUNIT,a.PRICE,a.TRNCM_NARRATION,a.FILENO,a.DP_ID,a.DP_TRAN_NO AS CLIENTID,a.SUMMARY_ID_CHILD as SUMMARYID_CHILD,a.SUMMARY_ID as SUMMARYID_MAIN,a.BOOK_ENTRY_ID as ORDERBOOKID,a.TRANSACTION_NUMBER as ORDERNO,a.LUMSUMORSIP_FIXEDORFLEXI,e.ID as SETTLEMENTID, ";
                cQryStr = cQryStr + "e.TRANSACTION_NUMBER AS SETTLEMENTNO,e.STATUS AS SETTLEMENTSTATUS,e.TRANSACTION_NAME AS SETTLEMENTTYPE,e.SETTLEMENT_DESCRIPTION AS SETTLEMENTDESC,e.TRD_DATE AS MARKETDATE,b.INVESTORIDENTIFICATION,c.FILENO AS RTATRANSACTIONNUMBER, ";
                cQryStr = cQryStr + "b.ID AS ORDSETT_SETTLEMENTID,b.BOOK_ENTRY_ID AS ORDSETT_ORDERBOOKID,b.TRANSACTION_NUMBER AS ORDSETT_SETTLEMENTNO,b.SYSTEM AS ORDSETT_SYSTEM,b.SNO AS ORDSETT_SNO,b.TRANSACTION_NUMBER AS ORDSETT_ORDERNO, ";
                cQryStr = cQryStr + "b.SETTLED_VALUE AS ORDSETT_SETTLEVALUE,b.SETTLED_AMOUNT AS ORDSETT_SETTLEAMOUNT,b.PRICE AS ORDSETT_SETTLEPRICE,b.UNITS AS ORDSETT_SETTLEUNIT,b.TRANSACTION_TYPE AS ORDSETT_TRANSTYPE,b.TRANSACTION_NAME AS ORDSETT_TRANSNATURE,b.POSTEDIN AS ORDSETT_POSTEDIN, ";
                cQryStr = cQryStr + "b.POSTED AS ORDSETT_POSTED,b.R_POSTED AS ORDSETT_RPOSTED,b.U_TAPOSTED AS ORDSETT_UPOSTED,b.STAND_POSTED AS ORDSETT_SPOSTED,b.EXCLUSIONSFLAGS_POSTED AS ORDSETT_EPOSTED,b.AMOUNT AS ORDSETT_AMOUNT,b.STAX AS ORDSETT_SERVICETAX,b.NET_AMOUNT as ORDSETT_NETAMOUNT, ";
                cQryStr = cQryStr + "b.BANK_ACCOUNT_NO AS ORDSETT_BANKACNO,b.BANK_NAME AS ORDSETT_BANKID,b.MICR_NO AS ORDSETT_MICR,b.f_company,b.f_year,d.EFFECTIVE_DATE AS eff_date,d.entry_ty,d.TrnMO_entry_ty,d.TrnMO_cmd_created,d.BillSundry_lcostcentre, ";
                // DP_ID_Schw copies DP_ID only when the order type is 'NEW PURCHASE'. Otherwise it
                // is null, and CLIENTID_Schw on the next line is always null.
                cQryStr = cQryStr + "d.BillSundry_cmd_created,h.agentcode,b.ORDER_REFERENCE AS APPLICATIONNO,a.BUSINESSORIGIN,(CASE WHEN a.TRANSACTION_TYPE='NEW PURCHASE' THEN a.DP_ID ELSE NULL END) AS DP_ID_Schw, ";
                cQryStr = cQryStr + "(NULL) AS CLIENTID_Schw,a.INVESTORIDENTIFICATION AS INVESTORIDENTIFICATION_Schw,c.FOLIONO AS Folio,a.TRNDATE AS ORDERDATE,b.SETTLEMENT_DATE AS ORD_SETTLEDATE,b.FOLIONO AS ORDSETT_FOLIO, ";
                cQryStr = cQryStr + "a.UNITS as ORD_UNITS,a.STATUS,a.BROKERAGEAMOUNT,a.BROKERAGERATE,b.SETTLEMENT_UNITS AS ORD_SETTLEMENTUNITS,b.SETTLEMENT_AMOUNT AS ORD_SETTLEMENTAMOUNT,b.SETTLEMENT_RATE AS ORD_SETTLEMENTRATE,b.SETTLEMENT_DATE AS ORD_SETTLEMENTDATE,b.ISIN_CODE AS ORDSETT_ISIN_CODE,b.BANK_ACCOUNT_NO AS ORDSETT_BANK_ACCOUNT_NO, ";
                cQryStr = cQryStr + "b.BANK_NAME AS ORDSETT_BANK_NAME,b.MICR_NO AS ORDSETT_MICR_NO,b.TRANSACTION_NAME AS ORD_TRANSACTION_NAME";
                // The inner joins to the settlement pool, scheme book and settlement summary drop
                // any order entry with no match in one of those tables. The two left joins keep
                // the row and leave the joined columns null instead.
                cQryStr = cQryStr + "  FROM MF_SETTLEMENT.Wt_OrderPool_Book_Entries a WITH (noLock)"; 
                cQryStr = cQryStr + "   INNER JOIN MF_SETTLEMENT.Wt_OrderSettlementPool b WITH (noLock) ON (a.ID=b.BOOK_ENTRY_ID) ";
                cQryStr = cQryStr + "   Left Join [MF_SETTLEMENT].[Wt_OrderPool_SYSTRAN_Bk_Entries]  c ON (a.SYS_TRAN_CODE=c.TRAN_CODE) ";
                cQryStr = cQryStr + "   INNER JOIN MF_SETTLEMENT.Bm_Schemebook d WITH (noLock) ON (a.Schemecode=d.SCHEME_CODE) ";
                cQryStr = cQryStr + "   INNER JOIN MF_SETTLEMENT.Wt_Order_Settlement_Summary e WITH (noLock) ON(b.SETTLEMENT_ID=e.ID) ";
                // The broker table is matched on MFDIST alone. If one broker code matches several
                // rows, each order row appears once per match.
                cQryStr = cQryStr + "   LEFT JOIN MF_SETTLEMENT.ISTD_Broker_Contract_Head h WITH (noLock) ON (h.MFDIST=a.BROKERCODE) ";
                // Firm and year are filtered on the settlement pool row (b), not on the order
                // entry, so every joined row shares the bound firm and year.
                cQryStr = cQryStr + "   WHERE b.f_company=:firmnumber AND b.f_year=:financialyear) ";
                cQryStr = cQryStr + " SELECT a.pk_id,a.TRANSACTION_NUMBER,a.SCHEMENAME,a.SCHEMECODE,a.DESC_NAME, ";
                cQryStr = cQryStr + "a.BALANCEUNIT,a.PRICE,a.TRNCM_NARRATION,a.FILENO,a.DP_ID,a.CLIENTID,a.SUMMARYID_CHILD,a.SUMMARYID_MAIN,a.ORDERBOOKID,a.ORDERNO,a.LUMSUMORSIP_FIXEDORFLEXI,a.SETTLEMENTID,a.SETTLEMENTNO,a.SETTLEMENTSTATUS,a.SETTLEMENTTYPE,a.SETTLEMENTDESC,a.MARKETDATE,a.INVESTORIDENTIFICATION,a.RTATRANSACTIONNUMBER,a.ORDSETT_SETTLEMENTID,a.ORDSETT_ORDERBOOKID,a.ORDSETT_SETTLEMENTNO,a.ORDSETT_SYSTEM,a.ORDSETT_SNO,a.ORDSETT_ORDERNO,a.ORDSETT_SETTLEVALUE,a.ORDSETT_SETTLEAMOUNT,a.ORDSETT_SETTLEPRICE,a.ORDSETT_SETTLEUNIT,a.ORDSETT_TRANSTYPE,a.ORDSETT_TRANSNATURE,a.ORDSETT_POSTEDIN,a.ORDSETT_POSTED,a.ORDSETT_RPOSTED,a.ORDSETT_UPOSTED,a.ORDSETT_SPOSTED,a.ORDSETT_EPOSTED,a.ORDSETT_AMOUNT,a.ORDSETT_SERVICETAX,a.ORDSETT_NETAMOUNT,a.ORDSETT_BANKACNO,a.ORDSETT_BANKID,a.ORDSETT_MICR,a.f_company,a.f_year,a.eff_date, ";
                cQryStr = cQryStr + "a.entry_ty,a.TrnMO_entry_ty,a.TrnMO_cmd_created,a.BillSundry_lcostcentre,a.BillSundry_cmd_created,a.agentcode,a.APPLICATIONNO, ";
                cQryStr = cQryStr + "a.BUSINESSORIGIN,a.DP_ID_Schw, ";
                cQryStr = cQryStr + "a.CLIENTID_Schw,a.INVESTORIDENTIFICATION_Schw,a.Folio,a.ORDERDATE,a.ORD_SETTLEDATE,a.ORDSETT_FOLIO, ";
                cQryStr = cQryStr + "a.ORD_UNITS,a.STATUS,a.BROKERAGEAMOUNT,a.BROKERAGERATE,a.ORD_SETTLEMENTUNITS,a.ORD_SETTLEMENTAMOUNT,a.ORD_SETTLEMENTRATE,a.ORD_SETTLEMENTDATE,a.ORDSETT_ISIN_CODE,a.ORDSETT_BANK_ACCOUNT_NO, ";
                cQryStr = cQryStr + "a.ORDSETT_BANK_NAME,a.ORDSETT_MICR_NO,a.ORD_TRANSACTION_NAME FROM Query1 a ";
                // This inner join to the scheme master drops Query1 rows whose scheme code has no
                // master row. A code with several master rows yields one row per match.
                cQryStr = cQryStr + " INNER JOIN MF_SETTLEMENT.IST_Trnmf_schemes_Scheme_Master f WITH (noLock)  ON (a.SCHEMECODE=f.Schemecode)  "; 
                // This branch keeps origins '12' and '13', plus any origin whose scheme has
                // btob_Code 'DC'. The branch below takes the remaining rows where both conditions
                // are false.
                cQryStr = cQryStr + "WHERE a.BUSINESSORIGIN IN ('12','13') OR f.btob_Code='DC' ";
                // UNION, unlike UNION ALL, removes rows that are identical in every column, both
                // within each branch and across the two.
                cQryStr = cQryStr + "UNION ";
                cQryStr = cQryStr + "SELECT a.pk_id,a.TRANSACTION_NUMBER,a.SCHEMENAME,a.SCHEMECODE,a.DESC_NAME, ";
                cQryStr = cQryStr + "a.BALANCEUNIT,a.PRICE,a.TRNCM_NARRATION,a.FILENO,a.DP_ID,a.CLIENTID,a.SUMMARYID_CHILD,a.SUMMARYID_MAIN,a.ORDERBOOKID,a.ORDERNO,a.LUMSUMORSIP_FIXEDORFLEXI,a.SETTLEMENTID,a.SETTLEMENTNO,a.SETTLEMENTSTATUS,a.SETTLEMENTTYPE,a.SETTLEMENTDESC,a.MARKETDATE,a.INVESTORIDENTIFICATION,a.RTATRANSACTIONNUMBER,a.ORDSETT_SETTLEMENTID,a.ORDSETT_ORDERBOOKID,a.ORDSETT_SETTLEMENTNO,a.ORDSETT_SYSTEM,a.ORDSETT_SNO,a.ORDSETT_ORDERNO,a.ORDSETT_SETTLEVALUE,a.ORDSETT_SETTLEAMOUNT,a.ORDSETT_SETTLEPRICE,a.ORDSETT_SETTLEUNIT,a.ORDSETT_TRANSTYPE,a.ORDSETT_TRANSNATURE,a.ORDSETT_POSTEDIN,a.ORDSETT_POSTED,a.ORDSETT_RPOSTED,a.ORDSETT_UPOSTED,a.ORDSETT_SPOSTED,a.ORDSETT_EPOSTED,a.ORDSETT_AMOUNT,a.ORDSETT_SERVICETAX,a.ORDSETT_NETAMOUNT,a.ORDSETT_BANKACNO,a.ORDSETT_BANKID,a.ORDSETT_MICR,a.f_company,a.f_year,a.eff_date, ";
                cQryStr = cQryStr + "a.entry_ty,a.TrnMO_entry_ty,a.TrnMO_cmd_created,a.BillSundry_lcostcentre,a.BillSundry_cmd_created,a.agentcode,a.APPLICATIONNO, ";
                cQryStr = cQryStr + "a.BUSINESSORIGIN,a.DP_ID_Schw, ";
                cQryStr = cQryStr + "a.CLIENTID_Schw,a.INVESTORIDENTIFICATION_Schw,a.Folio,a.ORDERDATE,a.ORD_SETTLEDATE,a.ORDSETT_FOLIO, ";
                cQryStr = cQryStr + "a.ORD_UNITS,a.STATUS,a.BROKERAGEAMOUNT,a.BROKERAGERATE,a.ORD_SETTLEMENTUNITS,a.ORD_SETTLEMENTAMOUNT,a.ORD_SETTLEMENTRATE,a.ORD_SETTLEMENTDATE,a.ORDSETT_ISIN_CODE,a.ORDSETT_BANK_ACCOUNT_NO, ";
                cQryStr = cQryStr + "a.ORDSETT_BANK_NAME,a.ORDSETT_MICR_NO,a.ORD_TRANSACTION_NAME FROM Query1 a ";
                cQryStr = cQryStr + " INNER JOIN MF_SETTLEMENT.IST_Trnmf_schemes_Scheme_Master f WITH (noLock)  ON (a.SCHEMECODE=f.Schemecode)  "; 
                cQryStr = cQryStr + "WHERE a.BUSINESSORIGIN NOT IN ('12','13') AND f.btob_Code<>'DC') X ";
                // This filter applies to the merged result X. Because it excludes '12', the
                // origin-'12' rows chosen above never reach the output here. A null origin is also
                // excluded, since NOT IN against a null gives unknown.
                cQryStr = cQryStr + "WHERE X.MARKETDATE=:marketdate AND X.BUSINESSORIGIN NOT IN('12') ";
                // UNION ALL keeps every row of this last branch without removing duplicates. This
                // branch only ever yields origin '12', so it cannot overlap with the part above.
                cQryStr = cQryStr + "UNION ALL ";
                cQryStr = cQryStr + "SELECT a.pk_id,a.TRANSACTION_NUMBER,a.SCHEMENAME,a.SCHEMECODE,a.DESC_NAME, ";
                cQryStr = cQryStr + "a.BALANCEUNIT,a.PRICE,a.TRNCM_NARRATION,a.FILENO,a.DP_ID,a.CLIENTID,a.SUMMARYID_CHILD,a.SUMMARYID_MAIN,a.ORDERBOOKID,a.ORDERNO,a.LUMSUMORSIP_FIXEDORFLEXI,a.SETTLEMENTID,a.SETTLEMENTNO,a.SETTLEMENTSTATUS,a.SETTLEMENTTYPE,a.SETTLEMENTDESC,a.MARKETDATE,a.INVESTORIDENTIFICATION,a.RTATRANSACTIONNUMBER,a.ORDSETT_SETTLEMENTID,a.ORDSETT_ORDERBOOKID,a.ORDSETT_SETTLEMENTNO,a.ORDSETT_SYSTEM,a.ORDSETT_SNO,a.ORDSETT_ORDERNO,a.ORDSETT_SETTLEVALUE,a.ORDSETT_SETTLEAMOUNT,a.ORDSETT_SETTLEPRICE,a.ORDSETT_SETTLEUNIT,a.ORDSETT_TRANSTYPE,a.ORDSETT_TRANSNATURE,a.ORDSETT_POSTEDIN,a.ORDSETT_POSTED,a.ORDSETT_RPOSTED,a.ORDSETT_UPOSTED,a.ORDSETT_SPOSTED,a.ORDSETT_EPOSTED,a.ORDSETT_AMOUNT,a.ORDSETT_SERVICETAX,a.ORDSETT_NETAMOUNT,a.ORDSETT_BANKACNO,a.ORDSETT_BANKID,a.ORDSETT_MICR,a.f_company,a.f_year,a.eff_date, ";
                cQryStr = cQryStr + "a.entry_ty,a.TrnMO_entry_ty,a.TrnMO_cmd_created,a.BillSundry_lcostcentre,a.BillSundry_cmd_created,a.agentcode,a.APPLICATIONNO, ";
                cQryStr = cQryStr + "a.BUSINESSORIGIN,a.DP_ID_Schw, ";
                cQryStr = cQryStr + "a.CLIENTID_Schw,a.INVESTORIDENTIFICATION_Schw,a.Folio,a.ORDERDATE,a.ORD_SETTLEDATE,a.ORDSETT_FOLIO, ";
                cQryStr = cQryStr + "a.ORD_UNITS,a.STATUS,a.BROKERAGEAMOUNT,a.BROKERAGERATE,a.ORD_SETTLEMENTUNITS,a.ORD_SETTLEMENTAMOUNT,a.ORD_SETTLEMENTRATE,a.ORD_SETTLEMENTDATE,a.ORDSETT_ISIN_CODE,a.ORDSETT_BANK_ACCOUNT_NO, ";
                cQryStr = cQryStr + "a.ORDSETT_BANK_NAME,a.ORDSETT_MICR_NO,a.ORD_TRANSACTION_NAME FROM Query1 a ";
                cQryStr = cQryStr + " INNER JOIN MF_SETTLEMENT.IST_Trnmf_schemes_Scheme_Master f WITH (noLock)  ON (a.SCHEMECODE=f.Schemecode)  "; 
                // The same MARKETDATE column is compared here, but against :trandate instead of
                // :marketdate.
                cQryStr = cQryStr + "WHERE a.MARKETDATE=:trandate AND a.BUSINESSORIGIN='12'";
                // The adapter's SelectCommand runs on loVelmera.gcConn. That connection is open at
                // this point, so Fill runs on it directly.
                OracleDataAdapter loAdapter = new OracleDataAdapter(cQryStr, loVelmera.gcConn);
                // With binding by name, each OracleParameter is matched to its :placeholder by
                // name. The order of the Add calls below therefore does not need to follow the
                // order of the placeholders in the SQL.
                loAdapter.SelectCommand.BindByName = true;
                // A null firm number is sent as DBNull. In SQL, b.f_company = NULL is never true,
                // so the whole query would then return no rows.
                loAdapter.SelectCommand.Parameters.Add(new OracleParameter("firmnumber", (object)loVelmera.gcFirmnumber ?? DBNull.Value));
                loAdapter.SelectCommand.Parameters.Add(new OracleParameter("financialyear", (object)loVelmera.gnFinancialyear ?? DBNull.Value));
                // Both dates are sent as text: a two-digit day, a month abbreviation from the
                // current culture, and a four-digit year, with no time part. The database must
                // convert that text to compare it with MARKETDATE.
                loAdapter.SelectCommand.Parameters.Add(new OracleParameter("marketdate", tdMarketdate.ToString("dd/MMM/yyyy")));
                loAdapter.SelectCommand.Parameters.Add(new OracleParameter("trandate", tdTrandate.ToString("dd/MMM/yyyy")));
                // The adapter stays on loVelmera after this method returns.
                loVelmera.moDataadapter = loAdapter;
                // Fill adds one DataRow per result row to loTable and returns how many rows it
                // added.
                int iRetVal = loVelmera.moDataadapter.Fill(loTable);
                
                if (loTable.Rows.Count == 0)
                {
                    loVelmera.gcErrormessage = "No Transaction found for these Dates.Please change the Dates...";
                }
                // Whatever message came before, gcErrormessage ends as "Rows Fetched " plus the
                // count, for example "Rows Fetched 0". Callers therefore tell success from failure
                // by a non-null return, not by the message.
                loVelmera.gcErrormessage = "Rows Fetched " + loTable.Rows.Count;
                // The caller's connection is closed on every exit after the open check. It must be
                // reopened before loVelmera.gcConn is used again.
                if (loVelmera.gcConn.State == ConnectionState.Open) loVelmera.gcConn.Close();
                return loTable;
            }
            catch (Exception ex)
            {
                // Holds the part of the stack trace that is shown as the line number. It stays
                // empty when the trace contains no "line N" text.
                string loStrTrace = string.Empty;

                // The text after the first "line" in the stack trace, starting six characters past
                // it, is kept to the end of the trace. A match found at position zero is ignored.
                if (Regex.IsMatch(ex.StackTrace, @"line \d+"))
                {
                    if (Regex.Match(ex.StackTrace, @"line \d+").Index > 0)
                        loStrTrace = Convert.ToString(ex.StackTrace.Substring(ex.StackTrace.IndexOf(@"line", 0) + 6));
                }

                // The message combines the exception text, the method name returned by reflection
                // and the extracted trace text. The same string is then passed to WriteToErrorLog.
                loVelmera.gcErrormessage = "Error: " + ex.Message + Environment.NewLine + "Error Method Name : " + MethodBase.GetCurrentMethod().Name + ", Line No :" + loStrTrace;

                // Along with the trace, message and firm number, the full SQL text is passed to
                // WriteToErrorLog. This lets the failing query be recorded even when the failure
                // happened before Fill ran.
                loVelmera.WriteToErrorLog(MethodBase.GetCurrentMethod().Name, ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, string.Empty, cQryStr);
                if (loVelmera.gcConn.State == ConnectionState.Open) loVelmera.gcConn.Close();
                // Any exception, whether thrown while building the query, binding parameters or
                // filling the table, ends here with null. gcErrormessage holds the composed error
                // text.
                return null;
            }

        }

    }
}
