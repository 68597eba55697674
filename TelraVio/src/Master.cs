/*
 * Builds one Oracle-style query for a firm's cheque rows with status 'T' whose issue date falls in
 * an inclusive date range. The rows are joined to client master, client details, holder names and
 * a latest-fee-code view, and the query runs through ExecuteDataTable. The two voption branches
 * append the same clauses and differ only in whitespace. lcErrorMessage reports "OK" or the
 * failure's stack trace, with the SQL text appended when lbReturnError is set. Exceptions are
 * rethrown after the message is set.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;


namespace TelraVio
{
    public class Master : ValidateConnection
    {
        public DataTable PrintAutoDISClientDetails(long vFirmnumber, DateTime vFromdate, DateTime vTodate, string voption, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder sbQuery = new StringBuilder();
            string sMaterIDs = string.Empty;

            try
            {
                // The comparison is exact and case-sensitive; any other value, including null,
                // takes the else branch.
                if (voption == "DISBOOKPRINT")
                {
                    // AppendFormat adds no separator, so each fragment starts with a space to keep
                    // SQL tokens apart; the line breaks from AppendLine are harmless in SQL.
                    sbQuery.AppendFormat(" select tblclientchq.*,tblclmast.cclientname,  "); // Client information
                    sbQuery.AppendLine(" initcap(nvl(tblcldetails.cclientaddress1, '')) AS cclientaddress1,  ");
                    sbQuery.AppendLine(" initcap(nvl(tblcldetails.cclientaddress2, '')) AS cclientaddress2,   ");
                    sbQuery.AppendLine(" initcap(nvl(tblcldetails.cclientaddress3, '')) AS cclientaddress3,   ");
                    sbQuery.AppendLine(" trim(initcap(nvl(tblcldetails.cclientcity, ' ')))  as  cclientcity,   ");
                    sbQuery.AppendLine(" nvl(tblcldetails.cclientpincode, ' ') AS cclientpincode, ");
                    sbQuery.AppendLine(" trim(initcap(nvl(tblcldetails.cclientstate, ' '))) as cclientstate, ");
                    sbQuery.AppendLine("  trim(initcap(nvl(tblcldetails.cclientcountry, ' '))) as cclientcountry, ");
                    sbQuery.AppendLine(" trim(nvl(tblcldetails.CCLIENTTELEPHONENO, ' '))  as CCLIENTTELEPHONENO, ");
                    sbQuery.AppendLine(" trim(nvl(tblclmast.cldclientcode, ' '))  as cldclientcode, ");
                    sbQuery.AppendLine(" tempfee.cfeesmaincode as cfeesmaincode, ");


                    // Joins suffix, title, first, middle and last name with single spaces, and the
                    // outer trim removes edge spaces only. For example, title "Mr", first "A", no
                    // middle and last "B" give "Mr A  B", with a double space inside.
                    sbQuery.AppendFormat(" trim(nvl(tblcuststholder.cshsuffix,'')||' '||trim(nvl(tblcuststholder.cshtitle,''))||' '||trim(nvl(tblcuststholder.cshfirstname,'')) ||' '|| trim(nvl(tblcuststholder.cshmiddlename,''))||' ' || trim(nvl(tblcuststholder.cshlastname,'')))  as cClientShName,");
                    sbQuery.AppendFormat(" trim(nvl(tblcuststholder.cthsuffix,'')||' '||trim(nvl(tblcuststholder.cthtitle,''))||' '||trim(nvl(tblcuststholder.cthfirstname,''))||' '||trim(nvl(tblcuststholder.cthmiddlename,''))||' '||trim(nvl(tblcuststholder.cthlastname,''))) as cClientThName ");

                    // Comma-separated tables, so every join condition lives in the where clause
                    // below.
                    sbQuery.AppendFormat(" from tblclientchq,tblclmast,tblcuststholder ,tblcldetails , ");
                    // tempfee yields, per firm and client, the highest cfeesmaincode among fee
                    // rows whose dtodate equals the literal '31dec2999'.
                    sbQuery.AppendFormat(" (select tblcustfee.nfirmnumber,tblcustfee.cclientboid , max(cfeesmaincode) as cfeesmaincode from tblcustfee where tblcustfee.dtodate='31dec2999'   ");
                    // vFirmnumber is inserted as a number here and again in the outer where
                    // clause, so the inline view covers only that firm.
                    sbQuery.AppendFormat("        and  tblcustfee.nfirmnumber={0}  group by tblcustfee.nfirmnumber,tblcustfee.cclientboid ) tempfee ", vFirmnumber);

                    sbQuery.AppendFormat(" where tblclientchq.nfirmnumber={0} ", vFirmnumber);

                    // The (+) markers make these Oracle outer joins, so a client with no holder
                    // row still appears with null name parts. The tblcldetails joins have no
                    // marker, so a client without a details row is dropped.
                    sbQuery.AppendFormat(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber (+) ");
                    sbQuery.AppendFormat(" and tblclmast.cclientboid = tblcuststholder.cclientboid (+) ");
                    sbQuery.AppendFormat(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber  ");
                    sbQuery.AppendFormat(" and tblclmast.cclientboid = tblcldetails.cclientboid   ");

                    
                    sbQuery.AppendFormat(" and  tblclientchq.nfirmnumber=tblclmast.nfirmnumber and tblclientchq.cclientboid=tblclmast.cclientboid ");
                    // Only cheques with status flag 'T' are returned.
                    sbQuery.AppendFormat(" and  tblclientchq.cstatusflag in ('T') ");
                    // Also an outer join: clients with no matching fee row keep the row, with
                    // cfeesmaincode null.
                    sbQuery.AppendFormat(" and tblclmast.nfirmnumber = tempfee.nfirmnumber (+) ");
                    sbQuery.AppendFormat(" and tblclmast.cclientboid = tempfee.cclientboid (+) ");

                    // Each date is formatted to day/month/year text and parsed back by to_date
                    // with the matching mask, so any time of day in vFromdate or vTodate is
                    // discarded. Both bounds are inclusive.
                    sbQuery.AppendFormat(" and tblclientchq.dissuedon>= to_date('{0}','dd/MM/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                    sbQuery.AppendFormat(" and  tblclientchq.dissuedon<=to_date('{0}','dd/MM/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                }
                else
                {
                    sbQuery.AppendFormat(" select tblclientchq.*,tblclmast.cclientname,  "); // Client information
                    sbQuery.AppendLine(" initcap(nvl(tblcldetails.cclientaddress1, '')) AS cclientaddress1,  ");
                    sbQuery.AppendLine(" initcap(nvl(tblcldetails.cclientaddress2, '')) AS cclientaddress2,   ");
                    sbQuery.AppendLine(" initcap(nvl(tblcldetails.cclientaddress3, '')) AS cclientaddress3,   ");
                    sbQuery.AppendLine(" trim(initcap(nvl(tblcldetails.cclientcity, ' ')))  as  cclientcity,   ");
                    sbQuery.AppendLine(" nvl(tblcldetails.cclientpincode, ' ') AS cclientpincode, ");
                    sbQuery.AppendLine(" trim(initcap(nvl(tblcldetails.cclientstate, ' '))) as cclientstate, ");
                    sbQuery.AppendLine("  trim(initcap(nvl(tblcldetails.cclientcountry, ' '))) as cclientcountry, ");
                    sbQuery.AppendLine(" trim(nvl(tblcldetails.CCLIENTTELEPHONENO, ' '))  as CCLIENTTELEPHONENO, ");
                    sbQuery.AppendLine(" trim(nvl(tblclmast.cldclientcode, ' '))  as cldclientcode, ");
                    sbQuery.AppendLine(" tempfee.cfeesmaincode as cfeesmaincode, ");

                    sbQuery.AppendFormat(" trim(nvl(tblcuststholder.cshsuffix,'')||' '||trim(nvl(tblcuststholder.cshtitle,''))||' '||trim(nvl(tblcuststholder.cshfirstname,'')) ||' '|| trim(nvl(tblcuststholder.cshmiddlename,''))||' ' || trim(nvl(tblcuststholder.cshlastname,'')))  as cClientShName,");
                    sbQuery.AppendFormat(" trim(nvl(tblcuststholder.cthsuffix,'')||' '||trim(nvl(tblcuststholder.cthtitle,''))||' '||trim(nvl(tblcuststholder.cthfirstname,''))||' '||trim(nvl(tblcuststholder.cthmiddlename,''))||' '||trim(nvl(tblcuststholder.cthlastname,''))) as cClientThName ");

                    sbQuery.AppendFormat(" from tblclientchq,tblclmast,tblcuststholder ,tblcldetails , "); 
                    sbQuery.AppendFormat(" (select tblcustfee.nfirmnumber,tblcustfee.cclientboid , max(cfeesmaincode) as cfeesmaincode from tblcustfee where tblcustfee.dtodate='31dec2999'    ");
                    sbQuery.AppendFormat("        and  tblcustfee.nfirmnumber={0}  group by tblcustfee.nfirmnumber,tblcustfee.cclientboid ) tempfee  ", vFirmnumber);

                    sbQuery.AppendFormat(" where tblclientchq.nfirmnumber={0} ", vFirmnumber);
                    
                    sbQuery.AppendFormat(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber (+) ");
                    sbQuery.AppendFormat(" and tblclmast.cclientboid = tblcuststholder.cclientboid (+) ");
                    sbQuery.AppendFormat(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber  ");
                    sbQuery.AppendFormat(" and tblclmast.cclientboid = tblcldetails.cclientboid   ");
                    
                    sbQuery.AppendFormat(" and  tblclientchq.nfirmnumber=tblclmast.nfirmnumber and tblclientchq.cclientboid=tblclmast.cclientboid ");
                    sbQuery.AppendFormat(" and  tblclientchq.cstatusflag in ('T') ");
                  
                    sbQuery.AppendFormat(" and tblclmast.nfirmnumber = tempfee.nfirmnumber (+) ");
                    sbQuery.AppendFormat(" and tblclmast.cclientboid = tempfee.cclientboid (+) ");

                    sbQuery.AppendFormat(" and tblclientchq.dissuedon>= to_date('{0}','dd/MM/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                    sbQuery.AppendFormat(" and  tblclientchq.dissuedon<=to_date('{0}','dd/MM/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                }
                // Set before the query runs; if ExecuteDataTable throws, the catch block
                // overwrites it.
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + Environment.NewLine + "Query : " + sbQuery.ToString();
                }
                // Returns the table from ExecuteDataTable directly.
                return ExecuteDataTable(sbQuery.ToString());
            }
            catch (Exception ex)
            {
                // Only the stack trace is kept, not ex.Message. Because lcErrorMessage is a ref
                // parameter, the caller's variable already holds this text when the rethrown
                // exception reaches it.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + sbQuery.ToString();
                }
                // A bare throw keeps the original exception and its stack trace.
                throw;
            }
        }
    }
}
