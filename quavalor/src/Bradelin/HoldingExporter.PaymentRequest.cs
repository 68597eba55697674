/*
 * Builds and runs an Oracle query that returns one client's aggregated CDSL equity and mutual-fund
 * trades, plus multi-order pay-in requests, joined with client names, depository accounts and
 * security details. It works through the connection, data adapter and error-message fields of the
 * passed ldclasslibrary object. The steps run in order: check the connection and process bitness,
 * read a firm-level value, look up the latest exchange-rate date, assemble one large UNION query,
 * bind parameters by name, then fill and return the table. Every exit writes gcErrormessage, and
 * every exit after the first check closes the connection.
 */
using System;
using System.Linq;
using System.Data;
using System.Reflection;
using System.Text.RegularExpressions;
using Velmera;
using Oracle.ManagedDataAccess.Client;

namespace Bradelin
{
   public partial class HoldingExporter
   {
        /// <summary>
        /// Returns a table named "Paymentrequestconf", or null on any failure, with the reason left
        /// in gcErrormessage; the caller must open gcConn beforehand.
        /// </summary>
        public DataTable Paymentrequest(string tcClientcode, ldclasslibrary loVelmera, int tnIntraday,string tcMarginclientcode)
        {
        
            string lcSqlstatement = string.Empty;
            DataTable loProdudtData;
            int rowcount;
            DataTable ordertable;
            DateTime startdate;
            DateTime enddate;
            DateTime currentdate;
            string lcWhere = string.Empty;

            try
            {
                // The method never opens the connection itself, so a closed connection ends the
                // call at once, leaving the connection untouched.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = ldresource.Getstring(1);
                    return null;
                }
                // A 32-bit process on a 64-bit OS is rejected with resource message 205, and the
                // connection is closed before returning.
                if (Environment.Is64BitOperatingSystem == true && Environment.Is64BitProcess == false)
                {
                    loVelmera.gcErrormessage = ldresource.Getstring(205);
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }


                loProdudtData = new DataTable();
                lcSqlstatement = "";
                // Picks the BISWAMSTER row with the largest No_Of_Days_Per_Year for the firm and
                // subtracts that many days from SYSDATE.
                lcSqlstatement += " SELECT SYSDATE - NO_OF_DAYS_PER_YEAR FROM KTUSER.BISWAMSTER";
                lcSqlstatement += " WHERE No_Of_Days_Per_Year = (SELECT MAX(No_Of_Days_Per_Year) FROM KTUSER.BISWAMSTER WHERE FIRMNUMBER = :firmnumber )";
                loVelmera.moDataadapter = new OracleDataAdapter(lcSqlstatement, loVelmera.gcConn);
                loVelmera.moDataadapter.SelectCommand.BindByName = true;
                // A null firm number is bound as DBNull, so the named parameter still exists for
                // the statement.
                loVelmera.moDataadapter.SelectCommand.Parameters.Add("firmnumber", (object)loVelmera.gcFirmnumber ?? DBNull.Value);
                int i = loVelmera.moDataadapter.Fill(loProdudtData);

                // No row means the firm has no BISWAMSTER entry, and the message names the firm
                // number.
                if (loProdudtData.Rows.Count ==0)
                {
                    loVelmera.gcErrormessage = "Please select " + loVelmera.gcFirmnumber + " in syscontrol..";

                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }

                // Convert.ToInt16 throws OverflowException outside -32768..32767; the catch below
                // turns that into a null result. The value becomes a literal in the TOTAL filter.
                rowcount = Convert.ToInt16(loProdudtData.Rows[0]["total"]);
                DataTable lomaxtable = new DataTable();
                // startdate stays at today and is the lower trade-date bound; enddate is replaced
                // below by the latest exchange-rate date on or before today.
                startdate = System.DateTime.Now;
                enddate = System.DateTime.Now;
                currentdate = System.DateTime.Now;
                lcSqlstatement = string.Empty;
                // The date is written as dd/MM/yyyy and read back with the matching DD/MM/YYYY
                // mask, so both format strings must change together.
                lcSqlstatement = "Select Max(Exchg_Date) From Ob_Exchange_Rate Where Exchg_date <= To_Date('" + startdate.ToString("dd/MM/yyyy") + "','DD/MM/YYYY')" + " AND TOTAL = " + rowcount + "";
                lcSqlstatement = lcSqlstatement + "  order by total";

                loVelmera.moDataadapter = new OracleDataAdapter(lcSqlstatement, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(lomaxtable);
                // "MAX(EXCHG_DATE)" is the column name Oracle gives the unaliased aggregate, so
                // adding an alias in the SQL means changing this key. If no rate row matches, MAX
                // yields DBNull and Convert.ToDateTime throws into the catch.
                enddate = System.Convert.ToDateTime(lomaxtable.Rows[0]["MAX(EXCHG_DATE)"]);
                // Clear removes the rows but keeps the columns, so the second fill reuses the same
                // table.
                lomaxtable.Clear();
                lcSqlstatement = string.Empty;
                lcSqlstatement = "Select Max(Exchg_Date) From Ob_Exchange_Rate Where Exchg_date <= To_Date('" + startdate.ToString("dd/MM/yyyy") + "','DD/MM/YYYY')" + " AND TOTAL = " + rowcount + "";
                lcSqlstatement = lcSqlstatement + "  order by total";
                loVelmera.moDataadapter = new OracleDataAdapter(lcSqlstatement, loVelmera.gcConn);
                int j = loVelmera.moDataadapter.Fill(lomaxtable);
                currentdate = System.Convert.ToDateTime(lomaxtable.Rows[0]["MAX(EXCHG_DATE)"]);
                ordertable = new DataTable();
                lcSqlstatement = string.Empty;
                lcWhere = string.Empty;
                // lcWhere only grows. Each later insertion carries every clause appended so far,
                // so the order of appends decides what each subquery filters on.
                lcWhere += "And Obchdrorder.firmnumber= :firmnumber";
                lcSqlstatement = "";

                // DECODE maps sector codes to display labels, tnIntraday is embedded as the
                // literal INTRADAY column, and BANK_ACCOUNT_ID is always an empty string.
                lcSqlstatement += "  SELECT CH.CLIENTCODE, M.cltname, SD.ISIN_CODE, DECODE(CH.SECTYPE,'EQ','EQUITIES','MF','MUTUAL FUNDS', 'CDS','CDS','SF','SAVING/FIXED DEPOSIT','LFC','LIFE INSURANCE','SGB','SOVEREIGN GOLD BONDS') AS EXCHANGE,sd.Scrip_Cd  Secdesc_Uid, ";
                lcSqlstatement += "  ch.secname  scripname, decode(Ch.TRANTYPE,'B','BUY','S','SELL') Trantype, DP.DPTACNO BO_ID, '' BANK_ACCOUNT_ID,DP.DPCODE DP_ID,sum(CH.Qtytrade) Qty,sum(CH.Funds_payin ) AMOUNT," + tnIntraday + " INTRADAY ";
                // Inline view CH is a UNION ALL of three branches: CDSL equity trades, CDSL
                // mutual-fund trades, and multi-order requests.
                lcSqlstatement += "  FROM  (select ch.trandate,ch.clientcode,ch.secname,ch.trantype,ch.sectype,ch.exchg_seg,ch.firmnumber,ch.finyear,ch.dptype,ch.seriesname,sum(ch.qtytrade) qtytrade,sum(ch.funds_payin) funds_payin,ch.secdesc_uid  FROM Ob_combinestg CH   ";
                lcSqlstatement += "  WHERE  Trandate >= To_Date('" + startdate.ToString("dd/MM/yyyy") + "','DD/MM/YYYY') and trandate <= To_Date('"+enddate.ToString("dd/MM/yyyy")+"','DD/MM/YYYY') ";
                // The equity branch always filters on both the client and margin client codes.
                lcWhere += " And (CH.CLIENTCODE= :clientcode OR CH.CLIENTCODE = :marginclientcode) And CH.SEGMENT in ('I','M')";
                lcWhere += "  And CH.Firmnumber = :firmnumber And CH.Finyear =" + loVelmera.gnFinancialyear;
                lcSqlstatement += lcWhere;
                lcSqlstatement += "  AND ch.dptype = 'CDSL' and ch.sectype = 'EQ'  GROUP BY ch.clientcode, ch.trandate,ch.secname,ch.trantype,ch.sectype,ch.exchg_seg,ch.firmnumber,ch.finyear,ch.dptype,ch.seriesname,ch.secdesc_uid ";
                lcSqlstatement += "  UNION ALL ";
                lcSqlstatement += "  SELECT ch.clientcode,ch.trandate,ch.secname,ch.trantype,ch.sectype,ch.exchg_seg,ch.firmnumber,ch.finyear,ch.dptype,ch.seriesname,sum(ch.qtytrade) qtytrade,sum(ch.funds_payin) funds_payin,ch.secdesc_uid FROM Ob_Combinestg CH   ";
                lcSqlstatement += "  WHERE  Trandate >= To_Date('" + startdate.ToString("dd/MM/yyyy") + "','DD/MM/YYYY') and trandate <= To_Date('" + enddate.ToString("dd/MM/yyyy") + "','DD/MM/YYYY') ";
                // For the mutual-fund branch, an empty tcClientcode narrows the match to
                // :clientcode alone. These clauses are added after the equity clauses, which stay
                // in lcWhere.
                if (!string.IsNullOrEmpty(tcClientcode))
                {
                    lcWhere += " And (CH.CLIENTCODE= :clientcode OR CH.CLIENTCODE = :marginclientcode)";
                }
                else
                {
                    lcWhere += " And CH.CLIENTCODE = :clientcode";
                }
                lcWhere += " And CH.SEGMENT in ('I','M')";
                lcWhere += " And CH.Firmnumber = :firmnumber And CH.Finyear =" + loVelmera.gnFinancialyear;
                lcSqlstatement += lcWhere;
                lcSqlstatement += " AND ch.dptype = 'CDSL' and ch.sectype = 'MF' GROUP BY ch.clientcode, ch.trandate,ch.secname,ch.trantype,ch.sectype,ch.exchg_seg,ch.firmnumber,ch.finyear,ch.dptype,ch.seriesname,ch.secdesc_uid ";
                lcSqlstatement += " UNION ALL ";
                // In the request branch, non-MF rows are pooled under client code 'ALLPAYIN', and
                // MF rows turn tranmode P/R into BUY/SELL.
                lcSqlstatement += " select ch.trandate, Case When ch.sectype= 'MF' Then ch.clientcode else 'ALLPAYIN' END As clientcode, ch.secname, ";
                lcSqlstatement += " Case when ch.sectype = 'MF' AND tranmode='P' then 'BUY' when ch.sectype='MF' AND tranmode='R' THEN 'SELL' ELSE ch.trantype END AS TRANTYPE, ";
                lcSqlstatement += " ch.sectype,ch.exchg_seg,ch.firmnumber,ch.finyear,ch.dptype,ch.seriesname,sum(ch.qtypay) qtytrade,sum(ch.funds_payin) funds_payin,ch.secdesc_uid ";
                lcSqlstatement += " FROM Ob_Multiorderrequest  CH  ";
                lcSqlstatement += " WHERE " + lcWhere;
                // Request rows must be dated strictly before today, unlike the two trade branches.
                lcSqlstatement += "  and  Trandate < To_Date('" + startdate.ToString("dd/MM/yyyy") + "','DD/MM/YYYY')   ";
                lcSqlstatement += "     ";
                lcSqlstatement += "  GROUP BY ch.clientcode, ch.trandate,ch.secname,ch.trantype,ch.sectype,ch.exchg_seg,ch.tranmode,ch.firmnumber,ch.finyear,ch.dptype,ch.seriesname,ch.secdesc_uid)CH, ";
                // Client names come from three tables merged with UNION, which drops duplicate
                // rows. Each table is filtered with the full lcWhere.
                lcSqlstatement += "  (select clientcode,cltname,plant from CLIENTTABLEALL ";
                lcSqlstatement += " Where " + lcWhere;
                lcSqlstatement += " union ";
                lcSqlstatement += "    Select clientcode,cltname,plant from CLIENTDETAILS ";
                lcSqlstatement += " Where " + lcWhere;
                lcSqlstatement += " union ";
                lcSqlstatement += " Select Client_Code as Clientcode,Client_Name as cltname ,plant from Client_Details ";
                lcSqlstatement += " Where " + lcWhere;
                lcSqlstatement += ") M,dp_acct dp, OB_SECURITY_DETAIL sd,scrip_sett ss ";
                lcSqlstatement += "  Where " + lcWhere;
                // (+) makes dp_acct an outer join, and the subquery keeps only the dp_acct row
                // with the latest userdate1 for each client.
                lcSqlstatement += "  AND (CH.CLIENTCODE=M.CLIENTCODE) and ch.clientcode = dp.cltcode(+) and dp.userdate1 = ";
                lcSqlstatement += " (select max(userdate1) from dp_acct where cltcode = ch.clientcode) ";
                // NVL treats a null SLBMDISTACTSEGMENT as 'XX', so only rows explicitly marked 'S'
                // are excluded.
                lcSqlstatement += " and sd.Exchg_Seg = ch.Exchg_Seg and sd.FIRM_CD = DP.FIRMNUMBER  and NVL(sd.SLBMDISTACTSEGMENT,'XX') <> 'S'  ";
                    lcSqlstatement += " and ss.seriesname=ch.seriesname and ss.scripcode=sd.scrip_cd ";
                    lcSqlstatement += "  and ch.sectype not in ('BG','BK','LFC','LE','FL','C2')  ";
                    // Keeps only clients that have collateral rows processed on enddate for a firm
                    // whose syscontrol has confirm_payin 'T' and markbtst 0.
                    lcSqlstatement += "  and ch.clientcode in (Select Party_Code FROM MAND_PAYIN_COLLATERALS A, Ob_syscontrol b Where Trunc(a.Processdate) = To_Date('" + enddate.ToString("dd/MM/yyyy") + "','dd/MM/yyyy') and b.confirm_payin ='T' ";
                    lcSqlstatement += " and b.firmnumber = a.firmnumber and b.markbtst=0) ";
                    // The GROUP BY repeats the select-list DECODE expressions exactly; changing
                    // one without the other makes Oracle reject the query.
                    lcSqlstatement += " GROUP BY CH.CLIENTCODE, M.cltname, sd.ISIN_CODE, DECODE(CH.SECTYPE,'EQ','EQUITIES','MF','MUTUAL FUNDS', 'CDS','CDS','SF','SAVING/FIXED DEPOSIT','LFC','LIFE INSURANCE','SGB','SOVEREIGN GOLD BONDS'), ";
                    lcSqlstatement += " sd.Scrip_Cd,ch.secname, ch.Secdesc_Uid, decode(Ch.TRANTYPE,'B','BUY','S','SELL'), DP.DPTACNO,DP.DPCODE ";

                    loVelmera.moDataadapter = new OracleDataAdapter(lcSqlstatement, loVelmera.gcConn);
                // The same placeholders occur many times in the text; BindByName binds each name
                // once instead of by position.
                loVelmera.moDataadapter.SelectCommand.BindByName = true;
                loVelmera.moDataadapter.SelectCommand.Parameters.Add("firmnumber", (object)loVelmera.gcFirmnumber ?? DBNull.Value);
                // Null client codes are bound as DBNull, which matches no CLIENTCODE under "=".
                loVelmera.moDataadapter.SelectCommand.Parameters.Add("clientcode", (object)tcClientcode ?? DBNull.Value);
                loVelmera.moDataadapter.SelectCommand.Parameters.Add("marginclientcode", (object)tcMarginclientcode ?? DBNull.Value);
                int k = loVelmera.moDataadapter.Fill(ordertable);
                ordertable.TableName = "Paymentrequestconf";
                // On success gcErrormessage carries the row count, not an error.
                loVelmera.gcErrormessage = "Number of record " + ordertable.Rows.Count.ToString();

                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }


                // No filter or sort is set on DefaultView, so ToTable returns a new table holding
                // the same rows.
                return ordertable.DefaultView.ToTable();
            }

            catch (Exception ex)
            {
                string lcTrace;
                lcTrace = string.Empty;
                // Takes the text after the first ":line" in the stack trace; +6 skips ":line" and
                // the following space. The Index > 0 test requires the match not to sit at the
                // very start.
                if (Regex.IsMatch(ex.StackTrace, @":line\s\d+"))
                {
                    if (Regex.Match(ex.StackTrace, @":line\s\d+").Index > 0)
                    {
                        lcTrace = Convert.ToString(ex.StackTrace.Substring(ex.StackTrace.IndexOf(@":line", 0) + 6));
                    }
                }

                loVelmera.gcErrormessage = "Error : " + ex.Message + Environment.NewLine + "Method name : " + MethodBase.GetCurrentMethod().Name + " trace " + lcTrace;
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // lcSqlstatement holds the last statement assigned before the failure, so the log
                // records the query that was being built or run.
                loVelmera.WriteToErrorLog("AbcReukb", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, "", lcSqlstatement);
                return null;
            }

        }
   }
}
