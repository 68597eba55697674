using System;
using System.Data;
using System.Linq;
using System.Text;

namespace TelraVio
{
    public partial class MISReports: ValidateConnection
    {
        DataSet loDataSet = new DataSet();
        public DataTable GetDataForSubbrokertrackerSubZoom(long vFirmnumber, string vClientcode, string vccounterdp,                                                 
                                                       string vccounterbenid,string vcdrcr,
                                                       DateTime vFromdate, DateTime vTodate, ref string lcErrorMessage, bool lbReturnError = false)
        {
           
            StringBuilder lcSqlStrBuilder = new StringBuilder();


            try
            {
                // Any value other than "C", including null or lowercase, takes the debit branch.
                if (vcdrcr == "C")
                {


                    lcSqlStrBuilder.AppendLine("  select tbltrnhistorynew.dtransactiondate, ");
                    lcSqlStrBuilder.AppendLine(" tbltrnhistorynew.cisincode,  ");
                    lcSqlStrBuilder.AppendLine(" tblisin.cisinshortname,  ");
                    lcSqlStrBuilder.AppendLine(" tbltrnhistorynew.nFeescode,  ");
                    // The cdrcr filter below already keeps only credits, so this decode always
                    // yields nquantity here.
                    lcSqlStrBuilder.AppendLine(" decode(tbltrnhistorynew.cdrcr, 'C', tbltrnhistorynew.nquantity, 0) as nqty ");
                    lcSqlStrBuilder.AppendLine(" from tblisin tblisin, tbltrnhistorynew tbltrnhistorynew  ");
                    lcSqlStrBuilder.AppendLine(" Where tbltrnhistorynew.cisincode = tblisin.cisincode  ");
                    // Every text value is quote-doubled before being placed inside single quotes;
                    // a null argument becomes an empty literal, which Oracle treats as null, so
                    // the comparison matches no rows.
                    lcSqlStrBuilder.AppendLine(string.Format(@" and tbltrnhistorynew.ccounterdp = '{0}' ", EscapeSqlLiteral(vccounterdp)));
                    lcSqlStrBuilder.AppendLine(string.Format(@" and tbltrnhistorynew.ccounterbenid = '{0}' ", EscapeSqlLiteral(vccounterbenid)));
                    lcSqlStrBuilder.AppendLine(string.Format(@" and cclientboid = '{0}' ",  EscapeSqlLiteral(vClientcode) ));
                    lcSqlStrBuilder.AppendLine("  and tbltrnhistorynew.cdrcr = 'C'  "); 
                    // Credits are limited to fee codes 10, 12 and 16; the debit branch uses 11, 13
                    // and 17.
                    lcSqlStrBuilder.AppendLine("  and (tbltrnhistorynew.nfeescode = 10 or tbltrnhistorynew.nfeescode = 12 or  ");
                    lcSqlStrBuilder.AppendLine("      tbltrnhistorynew.nfeescode = 16)  ");
                    // Both bounds are inclusive, but to_date gives midnight, so rows on vTodate
                    // that carry a time after midnight fall outside the range.
                    lcSqlStrBuilder.AppendLine(string.Format(@" and tbltrnhistorynew.dtransactiondate >= to_date('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy")));
                    lcSqlStrBuilder.AppendLine(string.Format(@" and tbltrnhistorynew.dtransactiondate <= to_date('{0}','dd/mm/yyyy')  ", vTodate.ToString("dd/MM/yyyy")));
                    // Numeric and date arguments are formatted directly, since their types cannot
                    // carry a quote.
                    lcSqlStrBuilder.AppendLine(string.Format(@" and tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                }
                else
                {
                    lcSqlStrBuilder.AppendLine("  select tbltrnhistorynew.dtransactiondate,  ");
                    lcSqlStrBuilder.AppendLine("  tbltrnhistorynew.cisincode,  ");
                    lcSqlStrBuilder.AppendLine("  tblisin.cisinshortname,  ");
                    lcSqlStrBuilder.AppendLine("  tbltrnhistorynew.nFeescode,  ");
                    lcSqlStrBuilder.AppendLine("  decode(tbltrnhistorynew.cdrcr, 'D', tbltrnhistorynew.nquantity, 0) as nqty ");
                    lcSqlStrBuilder.AppendLine(" from tblisin tblisin, tbltrnhistorynew tbltrnhistorynew  ");
                    lcSqlStrBuilder.AppendLine(" Where tbltrnhistorynew.cisincode = tblisin.cisincode  ");
                    lcSqlStrBuilder.AppendLine(string.Format(@"  and tbltrnhistorynew.ccounterdp = '{0}' ", EscapeSqlLiteral(vccounterdp)));
                    lcSqlStrBuilder.AppendLine(string.Format(@"  and tbltrnhistorynew.ccounterbenid = '{0}' ", EscapeSqlLiteral(vccounterbenid)));
                    lcSqlStrBuilder.AppendLine(string.Format(@"  and cclientboid = '{0}' ", EscapeSqlLiteral(vClientcode))); 
                    lcSqlStrBuilder.AppendLine("  and tbltrnhistorynew.cdrcr = 'D'  ");
                    lcSqlStrBuilder.AppendLine("  and (tbltrnhistorynew.nfeescode = 11 or tbltrnhistorynew.nfeescode = 13 or  ");
                    lcSqlStrBuilder.AppendLine("      tbltrnhistorynew.nfeescode = 17)  ");
                    lcSqlStrBuilder.AppendLine(string.Format(@"  and tbltrnhistorynew.dtransactiondate >= to_date('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy")));
                    lcSqlStrBuilder.AppendLine(string.Format(@"  and tbltrnhistorynew.dtransactiondate <= to_date('{0}','dd/mm/yyyy')  ", vTodate.ToString("dd/MM/yyyy")));
                    lcSqlStrBuilder.AppendLine(string.Format(@"  and tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                }

                // "OK" is set before the query runs; on failure the catch block overwrites it.
                lcErrorMessage = "OK";
                           
                return this.ExecuteDataTable(lcSqlStrBuilder.ToString());

            }
            catch (Exception ex)
            {
                // Only the stack trace is reported, not ex.Message.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    // The SQL text is attached only when the caller asks for it with
                    // lbReturnError.
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcSqlStrBuilder.ToString();
                }

                // The message is filled in for the caller, yet the exception is still rethrown, so
                // callers must catch it as well.
                throw;
            }
        }

        private struct lcQueryList  //Create a Structure
        {
            public string lcQuery;
            public string lcTableName;
        }

        public DataTable GetDataForTranBreakupSubZoom(int vFirmnumber, DateTime vFromDate, DateTime vToDate, string  vClientId,
                                              long vFeescode, string vBillNumber  , ref string lcErrorMessage, bool lbReturnError = false)
        {


            StringBuilder lcSqlStrBuilder = new StringBuilder();

            try
            {
                lcSqlStrBuilder.AppendLine(" Select tblcompany.ndpid,          ");
                lcSqlStrBuilder.AppendLine(" tbltrnhistorynew.dTransactiondate, ");
                lcSqlStrBuilder.AppendLine(" tbltrnhistorynew.cIsincode,        ");
                lcSqlStrBuilder.AppendLine(" tblIsin.cIsinshortname,            ");
                lcSqlStrBuilder.AppendLine(" tblDpclfees.cFeesDescription,      ");
                lcSqlStrBuilder.AppendLine(" tbltrnhistorynew.cDrcr,            ");
                lcSqlStrBuilder.AppendLine(" sum(tbltrnhistorynew.nQuantity) as nQuantity,   ");
                lcSqlStrBuilder.AppendLine(" (NVL(sum(tbltrnhistorynew.nQuantity), 0) * ");
                // A row uses its own ncdslrateapplicable when non-zero; only a null or zero rate
                // falls back to dpcdsl.fn_marketclrate for that date, ISIN and exchange. Example:
                // quantity 500 with rate 2.5 gives nvalue 1250.
                lcSqlStrBuilder.AppendLine(" decode(nvl(tbltrnhistorynew.ncdslrateapplicable, 0),0, dpcdsl.fn_marketclrate(tbltrnhistorynew.nfirmnumber, TO_DATE(to_char(tbltrnhistorynew.dtransactiondate,'dd/mm/yyyy'),'dd/mm/yyyy'), ");
                lcSqlStrBuilder.AppendLine("                                      tbltrnhistorynew.cisincode,           ");
                // Exchange id 12 is passed through as 12; every other exchange id, including null,
                // is sent to the rate function as 11.
                lcSqlStrBuilder.AppendLine("                                      decode(tbltrnhistorynew.nexchangeid,  ");
                lcSqlStrBuilder.AppendLine("                                             12,                            ");
                lcSqlStrBuilder.AppendLine("                                             12,                            ");
                lcSqlStrBuilder.AppendLine("                                             11)),                          ");
                lcSqlStrBuilder.AppendLine("               nvl(tbltrnhistorynew.ncdslrateapplicable, 0))) as nvalue,     ");
                // The manual rate overrides the applied rate whenever it is non-zero; the result
                // is summed, so grouped rows add their rates together rather than averaging them.
                lcSqlStrBuilder.AppendLine("       sum(decode(nvl(tbltrnhistorynew.nmanualrate, 0),                     ");
                lcSqlStrBuilder.AppendLine("                  0,                                                        ");
                lcSqlStrBuilder.AppendLine("                  nvl(tbltrnhistorynew.nrateapplied, 0),                    ");
                lcSqlStrBuilder.AppendLine("                  nvl(tbltrnhistorynew.nmanualrate, 0))) as nRateApplied,   ");
                lcSqlStrBuilder.AppendLine("       sum(nvl(tbltrnhistorynew.ncdslcharges, 0)) as ncdslcharges           ");
                lcSqlStrBuilder.AppendLine("  From tbltrnhistorynew tbltrnhistorynew,                                   ");
                lcSqlStrBuilder.AppendLine("       tblIsin          tblIsin,                                            ");
                lcSqlStrBuilder.AppendLine("       tblDpclfees      tblDpclfees,                                        ");
                lcSqlStrBuilder.AppendLine("       tblcompany                                                           ");
                lcSqlStrBuilder.AppendLine(" Where tbltrnhistorynew.nfirmnumber = tblcompany.nfirmnumber                ");
                // The outer join keeps transactions whose fee code is absent from tblDpclfees;
                // they show a null cFeesDescription instead of vanishing.
                lcSqlStrBuilder.AppendLine("   and tbltrnhistorynew.nFeescode = tblDpclfees.nFeescode(+)                ");
                // This filter has no NVL, so a row with a null nRateapplied or nManualrate makes
                // the sum null and is dropped even when the other rate is positive.
                lcSqlStrBuilder.AppendLine("   And (tbltrnhistorynew.nRateapplied + tbltrnhistorynew.nManualrate) > 0   ");
                lcSqlStrBuilder.AppendLine("   And tbltrnhistorynew.cIsincode = tblIsin.cIsincode                       ");
                lcSqlStrBuilder.AppendLine("   And tbltrnhistorynew.cTransactionbilled = 'Y'                            ");          
                // AppendFormat adds no newline, so each fragment here relies on its own leading
                // space to stay separate from the next clause.
                lcSqlStrBuilder.AppendFormat(" And tbltrnhistorynew.dTransactiondate >= to_date('{0}','dd/mm/yyyy') ", vFromDate.ToString("dd/MM/yyyy"));
                lcSqlStrBuilder.AppendFormat(" And tbltrnhistorynew.dTransactiondate <= to_date('{0}','dd/mm/yyyy') ", vToDate.ToString("dd/MM/yyyy"));
                // to_number fails in Oracle when vBillNumber is not numeric, which surfaces
                // through the catch block.
                lcSqlStrBuilder.AppendFormat(" And tbltrnhistorynew.nBillnumber = to_number('{0}')      ", EscapeSqlLiteral(vBillNumber));
                lcSqlStrBuilder.AppendFormat(" And tbltrnhistorynew.cClientboid = '{0}'   ", EscapeSqlLiteral(vClientId));
                lcSqlStrBuilder.AppendFormat(" And tbltrnhistorynew.nFeescode = {0}  ", vFeescode);
                lcSqlStrBuilder.AppendFormat(" And tbltrnhistorynew.nFirmnumber = {0}  ", vFirmnumber);
                lcSqlStrBuilder.AppendLine(" Group by tbltrnhistorynew.dTransactiondate,                                ");
                lcSqlStrBuilder.AppendLine("          tbltrnhistorynew.cIsincode,                                       ");
                lcSqlStrBuilder.AppendLine("          tblIsin.cIsinshortname,                                           ");
                lcSqlStrBuilder.AppendLine("          tblDpclfees.cFeesDescription,                                     ");
                lcSqlStrBuilder.AppendLine("          tbltrnhistorynew.cDrcr,                                           ");
                // nQuantity is in the GROUP BY, so rows that differ in quantity never merge, and
                // each sum covers only rows with the same quantity, rate, exchange, date, ISIN and
                // side.
                lcSqlStrBuilder.AppendLine("          tbltrnhistorynew.nQuantity,                                       ");
                lcSqlStrBuilder.AppendLine("          tbltrnhistorynew.ncdslRateapplicable,                             ");
                lcSqlStrBuilder.AppendLine("          tbltrnhistorynew.nfirmnumber,                                     ");
                lcSqlStrBuilder.AppendLine("          tbltrnhistorynew.nexchangeid,                                     ");
                lcSqlStrBuilder.AppendLine("          tblcompany.ndpid                                                  ");
                lcSqlStrBuilder.AppendLine(" Order by tbltrnhistorynew.dTransactiondate, tblIsin.cIsinshortname         ");


                lcErrorMessage = "OK";

                return this.ExecuteDataTable(lcSqlStrBuilder.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcSqlStrBuilder.ToString();
                }

                throw;
            }
        }

        /// <summary>
        /// Doubling each single quote lets a value sit inside a SQL string literal without closing
        /// it, for example O'Neil becomes O''Neil.
        /// </summary>
        private static string EscapeSqlLiteral(string vValue)
        {
            if (vValue == null)
            {
                return null;
            }

            return vValue.Replace("'", "''");
        }
    }




 }
