/*
 * Builds Oracle SQL text for four account reports, runs each through ExecuteDataTable and returns
 * the result as a DataTable. The first report lists the holdings of clients who, on one holding
 * date, hold only ISINs whose status is not 'A'. The second sorts the bills in a date range into
 * seven amount bands, with count and value percentages, and the third lists the bills behind one
 * band, chosen by its label pair. The fourth totals bill amounts, taxes and charges per client, or
 * per bill, and adds the value of the client's holdings on the bill period's end date. Each method
 * writes "OK" or error text into the ref lcErrorMessage and rethrows any exception after recording
 * its stack trace.
 */
using Oracle.ManagedDataAccess.Client;
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace TelraVio
{
    /// <summary>
    /// Reports for Accounts
    /// </summary>
   public partial class MISReports : ValidateConnection
    {
       /// <summary>
       /// Data for AMC Isin Active Inactive
       /// </summary>
       /// <param name="vFirmnumber"></param>
       /// <param name="vFromdate"></param>
       /// <param name="lcErrorMessage"></param>
       /// <returns></returns>
       public DataTable GetDataForAmcIsinActiveInactive(long vFirmnumber,DateTime vFromdate,ref string lcErrorMessage,bool lbReturnError=false)
        {
            // Lists every holding on the given date for clients whose holdings that day include no
            // ISIN with status 'A'. A client with one 'A' ISIN and three others is left out
            // entirely, while a client whose three ISINs are all non-'A' gets three rows. The
            // builder is declared outside the try so the catch block can add the query to the
            // error text.
            StringBuilder lcQuery = new StringBuilder();
            string lcWhereCondtionFamily = string.Empty ;
            string lcMergeQuery = string.Empty ;
            try
            {
                
                // For each client, the CTE counts the held ISINs that are not 'A' and those that
                // are 'A'. The HAVING keeps only clients with at least one of the first and none
                // of the second.
                lcQuery.AppendLine(" With Tbltblactinact As                                 ");
                lcQuery.AppendLine("  (Select h.Cclientboid,                                ");
                lcQuery.AppendLine("          Sum(Case                                      ");
                lcQuery.AppendLine("                  When i.CISINSTATUS != 'A' Then        ");
                lcQuery.AppendLine("                   1                                    ");
                lcQuery.AppendLine("                  Else                                  ");
                lcQuery.AppendLine("                   0                                    ");
                lcQuery.AppendLine("              End) As Ninactive,                        ");
                lcQuery.AppendLine("          Sum(Case                                      ");
                lcQuery.AppendLine("                  When i.CISINSTATUS = 'A' Then         ");
                lcQuery.AppendLine("                   1                                    ");
                lcQuery.AppendLine("                  Else                                  ");
                lcQuery.AppendLine("                   0                                    ");
                lcQuery.AppendLine("              End) As Nactive                           ");
                lcQuery.AppendLine("     From tblboholdingnew h, Tblisin i                  ");
                lcQuery.AppendLine("    Where h.Cisincode = i.Cisincode                     ");
                // AppendFormat adds no line break, so these fragments depend on their own leading
                // and trailing spaces to stay apart from the next clause.
                lcQuery.AppendFormat("      And h.Nfirmnumber = {0}                  ", vFirmnumber);
                // The date is formatted dd/MM/yyyy to match the Oracle mask 'dd/mm/yyyy', so the
                // counts cover only the single holding date passed in.
                lcQuery.AppendFormat("      And h.Dholdingdate = to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                lcQuery.AppendLine("    Group By Cclientboid                                ");
                lcQuery.AppendLine("   Having Sum(Case                                      ");
                lcQuery.AppendLine("       When i.CISINSTATUS != 'A' Then                   ");
                lcQuery.AppendLine("        1                                               ");
                lcQuery.AppendLine("       Else                                             ");
                lcQuery.AppendLine("        0                                               ");
                lcQuery.AppendLine("   End) > 0 And Sum(Case                                ");
                lcQuery.AppendLine("       When i.CISINSTATUS = 'A' Then                    ");
                lcQuery.AppendLine("        1                                               ");
                lcQuery.AppendLine("       Else                                             ");
                lcQuery.AppendLine("        0                                               ");
                lcQuery.AppendLine("   End) = 0)                                            ");
                // The outer query joins back to every holding of the selected clients, adding the
                // client name, branch, ISIN short name and the description of the ISIN's status. A
                // holding whose status has no row in Tbldpstatus drops out through the inner join.
                lcQuery.AppendLine(" Select h.Cclientboid, Trim(c.Cclientname) As Cclientname,c.cbranchcode, h.Cisincode,  ");
                lcQuery.AppendLine("        i.cisinshortname, s.Cdpstatusdescription  ");
                lcQuery.AppendLine("   From Tblboholdingnew h, Tblisin i,  Tbldpstatus s, Tbltblactinact a, Tblclmast c  ");
                lcQuery.AppendLine("  Where h.Nfirmnumber = c.Nfirmnumber   ");
                lcQuery.AppendLine("    And h.Cclientboid = c.Cclientboid   ");
                lcQuery.AppendLine("    And h.Cisincode = i.Cisincode       ");
                lcQuery.AppendLine("    And i.cisinstatus = s.Cdpstatus     ");
                lcQuery.AppendLine("    And h.Cclientboid = a.Cclientboid   ");
                // The firm and date are applied again because the CTE's filter only chooses client
                // ids. Without them the outer query would return those clients' holdings from
                // every date and firm.
                lcQuery.AppendFormat("    And h.Nfirmnumber = {0}    ", vFirmnumber);
                lcQuery.AppendFormat("    And h.Dholdingdate = to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                // Sorts by the second and fourth select columns: the trimmed client name first,
                // then the ISIN code.
                lcQuery.AppendLine("  Order By 2, 4                         ");
                
                // When lbReturnError is set, the success message also carries the SQL text, as "OK
                // " followed by the query.
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    lcErrorMessage = "OK " + lcQuery.ToString();
                }
                return ExecuteDataTable(lcQuery.ToString());
            }
            catch (Exception Ex)
            {
                // lcErrorMessage is a ref parameter, so this assignment reaches the caller's
                // variable before the throw below. A caller that catches the exception can still
                // read the stack trace, and also the query when lbReturnError is set.
                lcErrorMessage = "Error : " + Ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcQuery.ToString();
                }
                // A throw without an operand rethrows the same exception and keeps its original
                // stack.
                throw;
            }
        }

        /// <summary>
        /// Data for Bill analysis
        /// </summary>
        /// <param name="vFirmnumber"></param>
        /// <param name="vFromdate"></param>
        /// <param name="vTodate"></param>
        /// <param name="lcErrorMessage"></param>
        /// <returns></returns>
       public DataTable GetDataForBillanalysis(long vFirmnumber, DateTime vFromdate, DateTime vTodate,ref string lcErrorMessage, bool lbReturnError = false)
       {
           // Sorts the firm's bills dated between the two dates, inclusive, into seven amount
           // bands. For each band that has bills, it returns the count and sum of those bills,
           // each also as a percentage of all bills in the range.
           StringBuilder lcQuery = new StringBuilder();
           string lcWhereCondtionFamily = string.Empty;
           string lcMergeQuery = string.Empty;
           try
           {
               // This CTE yields a single row: the count and total amount of all the firm's bills
               // in the date range, used below as denominators. It has no amount filter, so a bill
               // with a negative or null amount counts here but falls in no band, and the band
               // percentages then add up to less than 100.
               lcQuery.AppendLine("  with tbltempbillsum as ");
               lcQuery.AppendLine(" (select count(*) as ntotcont,sum(nbillamount) as ntotbill from tblbillsummary ");
               lcQuery.AppendLine(string.Format(" Where NFIRMNUMBER = {0} ", vFirmnumber));
               lcQuery.AppendLine(string.Format(" And TBLBILLSUMMARY.DBILLDATE >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
               lcQuery.AppendLine(string.Format(" And TBLBILLSUMMARY.DBILLDATE <= TO_DATE('{0}','dd/mm/yyyy') ), ", vTodate.ToString("dd/MM/yyyy")));
               
               
               lcQuery.AppendLine(" tbltempbilldetails as  ");
               lcQuery.AppendLine(" ( ");
               // Each union branch tags the bills of one band with its label strings and an nflag
               // from 1 to 7 used for ordering. GetDataForBillanalysiszoom matches these exact
               // label strings, so any change to a label or band bound here needs the same change
               // there.
               lcQuery.AppendLine(" Select  '0.00' as cminlimit,'10.00' as cmaxlimit,  ");
               lcQuery.AppendLine(" NBILLAMOUNT,TBLBILLSUMMARY.DBILLDATE,1 as nflag ");
               lcQuery.AppendLine(" From TBLBILLSUMMARY ");
               lcQuery.AppendLine(string.Format(" Where NFIRMNUMBER = {0} ", vFirmnumber));
               lcQuery.AppendLine(string.Format(" And TBLBILLSUMMARY.DBILLDATE >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
               lcQuery.AppendLine(string.Format(" And TBLBILLSUMMARY.DBILLDATE <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
               lcQuery.AppendLine(" and ( NBILLAMOUNT >= 0 and NBILLAMOUNT  <= 10) ");
               lcQuery.AppendLine(" union all ");
               // Every band after the first is open at the bottom. An amount of 10.50 would land
               // in this band even though its label starts at 11.00, and an amount of exactly 50
               // lands here, not in the next band.
               lcQuery.AppendLine(" Select '11.00' as cminlimit,'50.00' as cmaxlimit, ");
               lcQuery.AppendLine(" NBILLAMOUNT,TBLBILLSUMMARY.DBILLDATE,2 as nflag ");
               lcQuery.AppendLine(" From TBLBILLSUMMARY ");
               lcQuery.AppendLine(string.Format(" Where NFIRMNUMBER = {0} ", vFirmnumber));
               lcQuery.AppendLine(string.Format(" And TBLBILLSUMMARY.DBILLDATE >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
               lcQuery.AppendLine(string.Format(" And TBLBILLSUMMARY.DBILLDATE <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
               lcQuery.AppendLine(" and (TBLBILLSUMMARY.NBILLAMOUNT > 10 And TBLBILLSUMMARY.NBILLAMOUNT <= 50 ) ");

               lcQuery.AppendLine(" union all ");
               lcQuery.AppendLine(" Select '51.00' as cminlimit,'100.00' as cmaxlimit, ");
               lcQuery.AppendLine(" NBILLAMOUNT,TBLBILLSUMMARY.DBILLDATE,3 as nflag ");
               lcQuery.AppendLine(" From TBLBILLSUMMARY ");
               lcQuery.AppendLine(string.Format(" Where NFIRMNUMBER = {0} ", vFirmnumber));
               lcQuery.AppendLine(string.Format(" And TBLBILLSUMMARY.DBILLDATE >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
               lcQuery.AppendLine(string.Format(" And TBLBILLSUMMARY.DBILLDATE <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
               lcQuery.AppendLine(" and (TBLBILLSUMMARY.NBILLAMOUNT > 50 And TBLBILLSUMMARY.NBILLAMOUNT <= 100 ) ");
               
               lcQuery.AppendLine(" union all ");
               lcQuery.AppendLine(" Select '101.00' as cminlimit,'200.00' as cmaxlimit, ");
               lcQuery.AppendLine(" NBILLAMOUNT,TBLBILLSUMMARY.DBILLDATE,4 as nflag ");
               lcQuery.AppendLine(" From TBLBILLSUMMARY ");
               lcQuery.AppendLine(string.Format(" Where NFIRMNUMBER = {0} ", vFirmnumber));
               lcQuery.AppendLine(string.Format(" And TBLBILLSUMMARY.DBILLDATE >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
               lcQuery.AppendLine(string.Format(" And TBLBILLSUMMARY.DBILLDATE <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
               lcQuery.AppendLine(" and (TBLBILLSUMMARY.NBILLAMOUNT > 100 And TBLBILLSUMMARY.NBILLAMOUNT <= 200 ) ");
               
               lcQuery.AppendLine(" union all ");
               lcQuery.AppendLine(" Select '201.00' as cminlimit,'500.00' as cmaxlimit, ");
               lcQuery.AppendLine(" NBILLAMOUNT,TBLBILLSUMMARY.DBILLDATE,5 as nflag ");
               lcQuery.AppendLine(" From TBLBILLSUMMARY ");
               lcQuery.AppendLine(string.Format(" Where NFIRMNUMBER = {0} ", vFirmnumber));
               lcQuery.AppendLine(string.Format(" And TBLBILLSUMMARY.DBILLDATE >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
               lcQuery.AppendLine(string.Format(" And TBLBILLSUMMARY.DBILLDATE <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
               lcQuery.AppendLine(" and (TBLBILLSUMMARY.NBILLAMOUNT > 200 And TBLBILLSUMMARY.NBILLAMOUNT <= 500 ) ");
               
               lcQuery.AppendLine(" union all ");
               lcQuery.AppendLine(" Select '501.00' as cminlimit,'1000.00' as cmaxlimit, ");
               lcQuery.AppendLine(" NBILLAMOUNT,TBLBILLSUMMARY.DBILLDATE ,6 as nflag ");
               lcQuery.AppendLine(" From TBLBILLSUMMARY ");
               lcQuery.AppendLine(string.Format(" Where NFIRMNUMBER = {0} ", vFirmnumber));
               lcQuery.AppendLine(string.Format(" And TBLBILLSUMMARY.DBILLDATE >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
               lcQuery.AppendLine(string.Format(" And TBLBILLSUMMARY.DBILLDATE <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
               lcQuery.AppendLine(" and (TBLBILLSUMMARY.NBILLAMOUNT > 500 And TBLBILLSUMMARY.NBILLAMOUNT <= 1000 ) ");
               
               lcQuery.AppendLine(" union all ");
               // The top band has no upper bound, and its max label is the text 'and Above' rather
               // than a number.
               lcQuery.AppendLine(" Select '1001.00' as cminlimit,'and Above' as cmaxlimit, ");
               lcQuery.AppendLine(" NBILLAMOUNT,TBLBILLSUMMARY.DBILLDATE,7 as nflag ");
               lcQuery.AppendLine(" From TBLBILLSUMMARY ");
               lcQuery.AppendLine(string.Format(" Where NFIRMNUMBER = {0} ", vFirmnumber));
               lcQuery.AppendLine(string.Format(" And TBLBILLSUMMARY.DBILLDATE >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
               lcQuery.AppendLine(string.Format(" And TBLBILLSUMMARY.DBILLDATE <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
               lcQuery.AppendLine(" and (TBLBILLSUMMARY.NBILLAMOUNT > 1000 ) ");
               lcQuery.AppendLine(" ) ");
               lcQuery.AppendLine(" Select tbltempbilldetails.cminlimit,tbltempbilldetails.cmaxlimit, ");
               // The join gives every detail row the one totals row, and min() just carries that
               // single value through the GROUP BY. With 200 bills in all and 50 in a band,
               // nbillavg is round(50*100/200, 2) = 25.00. nbillsumavg is worked out the same way
               // from the amount sums.
               lcQuery.AppendLine(" count(*) as nbillcount,round( (count(*) * 100/min(tbltempbillsum.ntotcont)),2)  as nbillavg, ");
               lcQuery.AppendLine(" sum(NBILLAMOUNT) as nbillsum ,round((sum(NBILLAMOUNT)* 100/min(tbltempbillsum.ntotbill)),2) as nbillsumavg, ");
               lcQuery.AppendLine(" nflag ");
               lcQuery.AppendLine(" From tbltempbilldetails,tbltempbillsum ");
               lcQuery.AppendLine(" Where  ");
               lcQuery.AppendLine(string.Format(" tbltempbilldetails.DBILLDATE >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
               lcQuery.AppendLine(string.Format(" And tbltempbilldetails.DBILLDATE <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
               // nflag is in the GROUP BY alongside the two labels, and ordering by it lists the
               // bands from lowest to highest amount. A band with no bills produces no row.
               lcQuery.AppendLine(" group by tbltempbilldetails.cminlimit,tbltempbilldetails.cmaxlimit,nflag ");
               lcQuery.AppendLine(" order by tbltempbilldetails.nflag ");

               // Unlike the first method, a successful run never puts the query in the message,
               // whatever lbReturnError is.
               lcErrorMessage = "OK";
               return ExecuteDataTable(lcQuery.ToString());
           }
           catch (Exception Ex)
           {
               lcErrorMessage = "Error : " + Ex.StackTrace.ToString();
               if (lbReturnError)
               {
                   lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcQuery.ToString();
               }
               throw;
           }
       }

       /// <summary>
       /// Data For Zoom Bill analysis
       /// </summary>
       /// <param name="vFirmnumber"></param>
       /// <param name="vFromdate"></param>
       /// <param name="vTodate"></param>
       /// <param name="lcErrorMessage"></param>
       /// <returns></returns>
       public DataTable GetDataForBillanalysiszoom(long vFirmnumber,string cminlimit,string cmaxlimit, DateTime vFromdate, DateTime vTodate, ref string lcErrorMessage, bool lbReturnError = false)
       {
           // Returns the firm's individual bills in the date range whose amounts fall in the band
           // named by cminlimit and cmaxlimit. Each row carries the client name from tblclmast,
           // and rows are sorted by client id.
           StringBuilder lcQuery = new StringBuilder();
           string lcWhereCondtionFamily = string.Empty;
           string lcMergeQuery = string.Empty;
           try
           {
               lcQuery.AppendLine(" Select TBLBILLSUMMARY.cclientboid,tblclmast.cclientname ,tblbillsummary.cbillnumber,  ");
               lcQuery.AppendLine(" NBILLAMOUNT,TBLBILLSUMMARY.DBILLDATE ");
               lcQuery.AppendLine(" From TBLBILLSUMMARY,tblclmast ");
               // The client join needs a tblclmast row with the same firm and client id, so a bill
               // without one is not listed.
               lcQuery.AppendLine(string.Format(" Where TBLBILLSUMMARY.NFIRMNUMBER = {0} ", vFirmnumber));
               lcQuery.AppendLine(" and TBLBILLSUMMARY.Nfirmnumber=tblclmast.nfirmnumber ");
               lcQuery.AppendLine(" and TBLBILLSUMMARY.Cclientboid=tblclmast.Cclientboid ");
               lcQuery.AppendLine(string.Format(" And TBLBILLSUMMARY.DBILLDATE >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
               lcQuery.AppendLine(string.Format(" And TBLBILLSUMMARY.DBILLDATE <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));

               // The two strings must exactly equal one of the band label pairs produced by
               // GetDataForBillanalysis; for example "51.00" and "100.00" adds the filter 50 <
               // amount <= 100. At most one of these independent checks can match. If none
               // matches, no amount filter is added and every bill in the date range is returned.
               if (cminlimit == "0.00" && cmaxlimit == "10.00")
               {
                   // Only the first band includes its lower bound, so a zero amount is listed
                   // here, while negative amounts belong to no band.
                   lcQuery.AppendLine(" and ( NBILLAMOUNT >= 0 and NBILLAMOUNT  <= 10) ");
               }
               if (cminlimit == "11.00" && cmaxlimit == "50.00")
               {
                   lcQuery.AppendLine(" and (TBLBILLSUMMARY.NBILLAMOUNT > 10 And TBLBILLSUMMARY.NBILLAMOUNT <= 50 ) ");
               }
               if (cminlimit == "51.00" && cmaxlimit == "100.00")
               {
                   lcQuery.AppendLine(" and (TBLBILLSUMMARY.NBILLAMOUNT > 50 And TBLBILLSUMMARY.NBILLAMOUNT <= 100 ) ");
               }
               if (cminlimit == "101.00" && cmaxlimit == "200.00")
               {
                   lcQuery.AppendLine(" and (TBLBILLSUMMARY.NBILLAMOUNT > 100 And TBLBILLSUMMARY.NBILLAMOUNT <= 200 ) ");
               }
               if (cminlimit == "201.00" && cmaxlimit == "500.00")
               {
                   lcQuery.AppendLine(" and (TBLBILLSUMMARY.NBILLAMOUNT > 200 And TBLBILLSUMMARY.NBILLAMOUNT <= 500 ) ");
               }
               if (cminlimit == "501.00" && cmaxlimit == "1000.00")
               {
                   lcQuery.AppendLine(" and (TBLBILLSUMMARY.NBILLAMOUNT > 500 And TBLBILLSUMMARY.NBILLAMOUNT <= 1000 ) ");
               }
               if (cminlimit == "1001.00" && cmaxlimit == "and Above")
               {
                   // The top band, labelled "1001.00" and "and Above", takes every amount over
                   // 1000 with no upper limit.
                   lcQuery.AppendLine(" and (TBLBILLSUMMARY.NBILLAMOUNT > 1000 ) ");
               }
               // Rows are ordered only by client id, so one client's bills come in no set order
               // among themselves.
               lcQuery.AppendLine(" order by TBLBILLSUMMARY.cclientboid ");
               lcErrorMessage = "OK";
               return ExecuteDataTable(lcQuery.ToString());
           }
           catch (Exception Ex)
           {
               lcErrorMessage = "Error : " + Ex.StackTrace.ToString();
               if (lbReturnError)
               {
                   lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcQuery.ToString();
               }
               throw;
           }
       }

       /// <summary>
       /// Data for Extrachg
       /// </summary>
       /// <param name="vFirmnumber"></param>
       /// <param name="vFromdate"></param>
       /// <param name="vTodate"></param>
       /// <param name="vBranchcode"></param>
       /// <param name="vFamilyFrom"></param>
       /// <param name="vIsBillno"></param>
       /// <param name="lcErrorMessage"></param>
       /// <returns></returns>
       public DataTable GetDataForExtrachg(long vFirmnumber, DateTime vFromdate,DateTime vTodate, string vBranchcode, string vFamilyFrom,bool vIsBillno, ref string lcErrorMessage, bool lbReturnError = false)
       {
           // Returns one row per client and billing period, or per bill when vIsBillno is true.
           // Only bills that carry tax and whose transaction period lies wholly inside the two
           // dates are included. Each row holds summed amounts, taxes and charges, a net amount,
           // client and fee details, state fields and the value of the client's holdings on the
           // period end date.
           StringBuilder lcQuery = new StringBuilder();
           string lcWhereCondtion = string.Empty;
           string lcMergeQuery = string.Empty;
           try
           {
               // The optional branch and family filters compare against trimmed client-master
               // values. Single quotes are doubled so that a code containing a quote stays inside
               // its SQL string literal, and a blank or null input adds no filter.
               if (!string.IsNullOrWhiteSpace(vBranchcode))
               {
                   lcWhereCondtion += string.Format(" And trim(Tblclmast.cbranchcode) = '{0}' ", vBranchcode.Replace("'", "''"));
               }
               if (!string.IsNullOrWhiteSpace(vFamilyFrom))
               {
                   lcWhereCondtion += string.Format(" And trim(Tblclmast.cfamilycode) = '{0}' ", vFamilyFrom.Replace("'", "''"));
               }
               // clrateparameters holds the firm's two rate flags, which clientholding passes to
               // the closing-rate lookup for each holding.
               lcQuery.AppendLine(" with clrateparameters as ");
               lcQuery.AppendLine("(select tblparameter.nfirmnumber, tblparameter.cgetfacevalue, tblparameter.cgetlastclrate ");
               lcQuery.AppendLine("   from tblparameter ");
               lcQuery.AppendLine(string.Format("  where tblparameter.nfirmnumber = {0} ), ", vFirmnumber));
               lcQuery.AppendLine(" billsummary as ( ");
               lcQuery.AppendLine(" Select tblBillsummary.cClientboid, ");
               lcQuery.AppendLine("  tblClmast.cClientname, ");
               lcQuery.AppendLine("  tblclmast.cbranchcode,tblclmast.cfamilycode, ");
               // With vIsBillno, the bill number is converted to a number and also grouped on,
               // giving one row per bill. Otherwise a constant placeholder keeps the column in the
               // same position. Each cBillnumber in scope must be numeric text, because to_number
               // is also applied to it in the joins below.
               if (vIsBillno)
               {
                   lcQuery.AppendLine("  to_number(tblBillsummary.cBillnumber) as nbillnumber, ");
               }
               else
               {
                   lcQuery.AppendLine("  '' as nbillnumber, ");
               }
               // nvl turns a missing amount into 0 before summing, so a null tax column cannot
               // make the sum or the net amount null.
               lcQuery.AppendLine("  sum(nvl(tblBillsummary.nBillamount, 0)) as nBillamount, ");
               lcQuery.AppendLine("  sum(nvl(tblBillsummary.nServiceTax, 0)) as nServiceTax, ");
               lcQuery.AppendLine("  sum(nvl(tblBillsummary.nServicetaxii, 0)) as nServicetaxii, ");
               lcQuery.AppendLine("  sum(nvl(tblBillsummary.nServiceTaxiii, 0)) as nServiceTaxiii, ");
               lcQuery.AppendLine("  sum(nvl(tblBillsummary.nServiceTaxiv, 0)) as nServiceTaxiv, ");
               lcQuery.AppendLine("  sum(nvl(tblBillsummary.nServiceTaxv, 0)) as nServiceTaxv, ");
               lcQuery.AppendLine("  sum(nvl(tblBillsummary.Ncgststax, 0)) as Ncgststax, ");
               lcQuery.AppendLine("  sum(nvl(tblBillsummary.Nsgststax, 0)) as Nsgststax, ");
               lcQuery.AppendLine("  sum(nvl(tblBillsummary.Nigststax, 0)) as Nigststax, ");
               lcQuery.AppendLine("  sum(nvl(tblBillsummary.Nugststax, 0)) as Nugststax, ");
               lcQuery.AppendLine("  sum(nvl(tblBillsummary.namcchg, 0)) as namcchg, ");
               lcQuery.AppendLine("  sum(nvl(tblBillsummary.NDOCCHG, 0)) as NDOCCHG, ");
               lcQuery.AppendLine("  sum(nvl(tblBillsummary.NCOURIERCHG, 0)) as NCOURIERCHG, ");
               lcQuery.AppendLine("  sum(nvl(tblBillsummary.NCDSLCHG, 0)) as NCDSLCHG, ");
               lcQuery.AppendLine("  sum(nvl(tblBillsummary.ndiffchg, 0)) as ndiffchg, ");
              
               // nTotbillamt is the billed amount minus all nine tax columns and ndiffchg; a bill
               // amount of 118 with cgst 9, sgst 9 and no other tax gives 100. The charge columns
               // namcchg, NDOCCHG, NCOURIERCHG and NCDSLCHG are not subtracted.
               lcQuery.AppendLine("  sum(nvl(tblBillsummary.nBillamount, 0)) - ");
               lcQuery.AppendLine("  sum(nvl(tblBillsummary.nServiceTax, 0)) - ");
               lcQuery.AppendLine("  sum(nvl(tblBillsummary.nServicetaxii, 0)) - ");
               lcQuery.AppendLine("  sum(nvl(tblBillsummary.nServiceTaxiii, 0)) -sum(nvl(tblBillsummary.nServiceTaxiv, 0))-sum(nvl(tblBillsummary.nServiceTaxv, 0)) -sum(nvl(tblBillsummary.Ncgststax, 0))-sum(nvl(tblBillsummary.Nsgststax, 0))-sum(nvl(tblBillsummary.Nigststax, 0))-sum(nvl(tblBillsummary.Nugststax, 0))- sum(nvl(tblBillsummary.Ndiffchg,0)) as nTotbillamt, ");
               lcQuery.AppendLine(" tblclflagdetails.cbsdaaccount,tblClmast.Cldclientcode, ");
               lcQuery.AppendLine(" tempcustfee.cfeesmaincode, ");
              
               lcQuery.AppendLine(" tblBillsummary.dstarttransactiondate as dstarttransactiondate, ");
               lcQuery.AppendLine(" tblBillsummary.dendtransactiondate as dendtransactiondate, ");
               lcQuery.AppendLine(" tblBillsummary.dbilldate as dbilldate,tblcldetails.cclientgstno,tblobligetorybill.cclientstate,tblobligetorybill.cclientservicestate, tblbillsummary.nfirmnumber ");
               // tempcustfee gives each client of the firm one fee code: the highest cfeesmaincode
               // among its tblcustfee rows whose dtodate equals '31dec2999'.
               lcQuery.AppendLine(string.Format("  from tblbillsummary, tblClmast,tblcldetails,tblclflagdetails,(select  tblcustfee.nfirmnumber,tblcustfee.cclientboid,max(tblcustfee.cfeesmaincode) as cfeesmaincode  from tblcustfee where nfirmnumber= {0}  and dtodate='31dec2999' group by tblcustfee.nfirmnumber,tblcustfee.cclientboid ) tempcustfee, ", vFirmnumber));
               // This derived table takes one client state and one service state, the minimum of
               // each, per firm, client and bill number. It keeps only bills found in
               // tblbillsummary within the same transaction date range, so the outer join below
               // finds at most one row per bill.
               lcQuery.AppendLine(" (select min(tblobligetorybill.cclientstate) as cclientstate, ");
               lcQuery.AppendLine("min(tblobligetorybill.cclientservicestate) as cclientservicestate,nfirmnumber, ");
               lcQuery.AppendLine("cclientboid,nbillnumber from tblobligetorybill ");
               lcQuery.AppendLine(string.Format("where nfirmnumber={0} ",vFirmnumber));
               lcQuery.AppendLine(" And exists (select 'x' from tblbillsummary where  ");
               lcQuery.AppendLine("    tblBillsummary.nFirmnumber = tblobligetorybill.nFirmnumber  ");
               lcQuery.AppendLine("    And tblBillsummary.cClientboid = tblobligetorybill.cClientboid  ");
               lcQuery.AppendLine("    And to_number(tblBillsummary.cbillnumber) = tblobligetorybill.nbillnumber  ");
               lcQuery.AppendLine(string.Format(" And  tblBillsummary.dStarttransactiondate >= to_date('{0}','dd/mm/yyyy')", vFromdate.ToString("dd/MM/yyyy")));
               lcQuery.AppendLine(string.Format(" And tblBillsummary.dEndtransactiondate <= to_date('{0}','dd/mm/yyyy')", vTodate.ToString("dd/MM/yyyy")));
               lcQuery.AppendLine(string.Format(" And tblBillsummary.nFirmnumber = {0} ) ",vFirmnumber));
               lcQuery.AppendLine(" group by   tblobligetorybill.nfirmnumber,tblobligetorybill.cclientboid,tblobligetorybill.nbillnumber ) tblobligetorybill ");
               // The joins to client master, client details and flag details are inner, so a bill
               // whose client lacks any of those rows is dropped. The fee-code and state joins
               // marked (+) are outer, so a bill without them still appears, with nulls.
               lcQuery.AppendLine(" Where tblBillsummary.nFirmnumber = tblClmast.nFirmnumber ");
               lcQuery.AppendLine("   And tblBillsummary.cClientboid = tblClmast.cClientboid ");
               lcQuery.AppendLine("   and tblClmast.nFirmnumber = tblclflagdetails.nFirmnumber ");
               lcQuery.AppendLine("   And tblClmast.cClientboid = tblclflagdetails.cClientboid ");
               lcQuery.AppendLine("   and tblClmast.nFirmnumber = tblcldetails.nFirmnumber ");
               lcQuery.AppendLine("   And tblClmast.cClientboid = tblcldetails.cClientboid ");
               lcQuery.AppendLine("   and tblBillsummary.nFirmnumber = tempcustfee.nFirmnumber(+) ");
               lcQuery.AppendLine("   And tblBillsummary.cClientboid = tempcustfee.cClientboid(+) ");
               lcQuery.AppendLine("   And tblBillsummary.nFirmnumber = tblobligetorybill.nFirmnumber(+)  ");
               lcQuery.AppendLine("   And tblBillsummary.cClientboid = tblobligetorybill.cClientboid(+)  ");
               lcQuery.AppendLine("   And to_number(tblBillsummary.cbillnumber) = tblobligetorybill.nbillnumber(+)  ");
               // A bill qualifies only if its transaction period starts on or after the from date
               // and ends on or before the to date. A period that crosses either boundary is left
               // out.
               lcQuery.AppendLine(string.Format(" And tblBillsummary.dStarttransactiondate >= to_date('{0}','dd/mm/yyyy')", vFromdate.ToString("dd/MM/yyyy")));
               lcQuery.AppendLine(string.Format(" And tblBillsummary.dEndtransactiondate <= to_date('{0}','dd/mm/yyyy')", vTodate.ToString("dd/MM/yyyy")));
               lcQuery.AppendLine(string.Format(" And tblBillsummary.nFirmnumber = {0} ", vFirmnumber));
               if (!string.IsNullOrWhiteSpace(lcWhereCondtion))
               {
                   // The optional filters go after the fixed conditions and before GROUP BY, so
                   // they act on detail rows.
                   lcQuery.AppendLine(string.Format("{0}", lcWhereCondtion));
               }
               // The grouping also takes the bill date, transaction dates, fee code, flag details
               // and state columns. A client with two bills for different periods therefore gives
               // two rows even when vIsBillno is false.
               lcQuery.AppendLine(" Group by tblBillsummary.cClientboid, ");
               lcQuery.AppendLine(" tblClmast.cClientname, ");
               lcQuery.AppendLine(" tblclmast.cbranchcode,tblclmast.cfamilycode, ");
               if (vIsBillno)
               {
                   lcQuery.AppendLine(" tblBillsummary.cBillnumber, ");
               }
               lcQuery.AppendLine(" tblBillsummary.dBilldate,tblclflagdetails.cbsdaaccount,tblClmast.Cldclientcode,tempcustfee.cfeesmaincode,tblBillsummary.dstarttransactiondate,tblBillsummary.dendtransactiondate, tblbillsummary.nfirmnumber,tblcldetails.cclientgstno,tblcldetails.cclientservicestate,tblobligetorybill.cclientservicestate ,tblobligetorybill.cclientstate  ");
               // Groups whose tax components sum to zero or less are dropped, so a bill that
               // carries no tax does not appear.
               lcQuery.AppendLine("Having sum(nvl(tblBillsummary.nServiceTax, 0)) + sum(nvl(tblBillsummary.nServicetaxii, 0)) + sum(nvl(tblBillsummary.nServiceTaxiii, 0))  + sum(nvl(tblBillsummary.nServiceTaxiv, 0))+ sum(nvl(tblBillsummary.nServiceTaxv, 0))+sum(nvl(tblBillsummary.Ncgststax, 0))+sum(nvl(tblBillsummary.Nsgststax, 0))+sum(nvl(tblBillsummary.Nigststax, 0))+sum(nvl(tblBillsummary.Nugststax, 0))  > 0 ");
               lcQuery.AppendLine(" Order by 2 ), ");
               // clientholding values each client's holdings on the end date of each distinct bill
               // period. It multiplies each ISIN's quantity by the rate that dpcdsl.closingrate
               // returns for that ISIN and date, then sums per firm, client and date.
               lcQuery.AppendLine(" clientholding as ");
               lcQuery.AppendLine(" (select tblboholdingnew.nfirmnumber, tblboholdingnew.cclientboid, tblboholdingnew.dholdingdate, ");
               lcQuery.AppendLine("         sum(tblboholdingnew.nholdingqty * dpcdsl.closingrate(tblboholdingnew.cisincode, to_char(tblboholdingnew.dholdingdate,'dd/MM/yyyy'), clrateparameters.cgetfacevalue, clrateparameters.cgetlastclrate) ");
               lcQuery.AppendLine("              .getrate()) as nholdingvalue    ");
               // The distinct subselect gives one row per firm, client and end date, so a holding
               // is not counted once for every bill that shares that period.
               lcQuery.AppendLine("    from tblboholdingnew, (select distinct nfirmnumber, cclientboid, dendtransactiondate from billsummary) billsummary, clrateparameters ");
               lcQuery.AppendLine(string.Format(" where tblboholdingnew.nfirmnumber = {0} ", vFirmnumber));
               lcQuery.AppendLine("     and tblboholdingnew.dholdingdate = billsummary.dendtransactiondate ");
               lcQuery.AppendLine("     and tblboholdingnew.nfirmnumber = billsummary.nfirmnumber ");
               lcQuery.AppendLine("     and tblboholdingnew.cclientboid = billsummary.cclientboid ");
               lcQuery.AppendLine("     and tblboholdingnew.nfirmnumber = clrateparameters.nfirmnumber ");
               lcQuery.AppendLine("     and billsummary.nfirmnumber = clrateparameters.nfirmnumber  ");
               lcQuery.AppendLine("   group by tblboholdingnew.nfirmnumber, tblboholdingnew.cclientboid, tblboholdingnew.dholdingdate) ");
               // The outer joins on firm, client and end date keep every billsummary row, and
               // nholdingvalue is null when the client had no holding rows on that date.
               lcQuery.AppendLine("select billsummary.cclientboid, billsummary.cclientname, billsummary.cbranchcode, ");
               lcQuery.AppendLine("       billsummary.cfamilycode, billsummary.nbillnumber, billsummary.nbillamount, ");
               lcQuery.AppendLine("       billsummary.nservicetax, billsummary.nservicetaxii, billsummary.nservicetaxiii, ");
               lcQuery.AppendLine("       billsummary.nservicetaxiv, billsummary.nservicetaxv,billsummary.Ncgststax,billsummary.Nsgststax,billsummary.Nigststax,billsummary.Nugststax, billsummary.namcchg, billsummary.ndocchg, ");
               lcQuery.AppendLine("       billsummary.ncourierchg, billsummary.ncdslchg, billsummary.ndiffchg, billsummary.ntotbillamt, ");
               lcQuery.AppendLine("       billsummary.cbsdaaccount,billsummary.Cldclientcode, billsummary.cfeesmaincode, billsummary.dstarttransactiondate, ");
               lcQuery.AppendLine("       billsummary.dendtransactiondate, billsummary.dbilldate,billsummary.cclientgstno,billsummary.cclientstate,billsummary.cclientservicestate, clientholding.nholdingvalue ");
               lcQuery.AppendLine("  from billsummary, clientholding ");
               lcQuery.AppendLine(" where billsummary.nfirmnumber = clientholding.nfirmnumber(+) ");
               lcQuery.AppendLine("   and billsummary.cclientboid = clientholding.cclientboid(+) ");
               lcQuery.AppendLine("   and billsummary.dendtransactiondate = clientholding.dholdingdate(+) ");
               
               
               // Here the success message always ends with the full query text, whatever
               // lbReturnError is.
               lcErrorMessage = "OK" + lcQuery.ToString();
               return ExecuteDataTable(lcQuery.ToString());
           }
           catch (Exception Ex)
           {
               // As in the other methods, the caller's message receives the stack trace, plus the
               // query when lbReturnError is set, before the exception is rethrown.
               lcErrorMessage = "Error : " + Ex.StackTrace.ToString();
               if (lbReturnError)
               {
                   lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcQuery.ToString();
               }
               throw;
           }
       }
    }
}
