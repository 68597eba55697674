/*
 * Builds Oracle SQL text for three report queries and hands each finished statement to
 * ExecuteDataTable for a DataTable, putting the caller's firm number, dates and identifiers
 * straight into the string. One query returns a client's holdings, on a single date, in ISINs
 * whose status is not Active. One totals billed charges and GST per invoice over a date range and
 * tags each invoice as B2B, B2CL or B2CS. The third lists active clients with their status and
 * account dates. The methods share no state beyond the inherited ExecuteDataTable, so they can be
 * called in any order; each reports its outcome through a ref string, and the first two rethrow on
 * failure while the last returns null.
 */
using System;
using System.Linq;
using System.Text;
using Oracle.ManagedDataAccess;
using Oracle.ManagedDataAccess.Client;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;


namespace TelraVio
{
   public partial class MISReports:ValidateConnection
    {

       #region Invalid ISIN Holding
       /// <summary>
       /// Sums holding quantity per client and ISIN for one firm, one client and one exact holding
       /// date. It keeps only ISINs whose trimmed, upper-cased status description differs from
       /// ACTIVE; a null status description makes that comparison unknown in Oracle, so such ISINs
       /// are dropped too. On success lcErrorMessage is "OK", followed by the SQL when
       /// lbReturnError is true, which is the default.
       /// </summary>
       public DataTable GetDataForSuspendedIsinHoldreport(long vFirmnumber, DateTime vFromdate,
            string vClientboid, ref string lcErrorMessage, bool lbReturnError = true)
       {

           // Created before the try so the catch block can still append whatever SQL had been
           // built when the failure happened.
           StringBuilder lsqlstring = new StringBuilder();

           try
           {

               lsqlstring.AppendLine(" Select   ");
               lsqlstring.AppendLine(" tblclmast.cclientboid as cclientboid, ");
               lsqlstring.AppendLine(" tblClmast.cClientname as Clientname,tblboholdingnew.cisincode,tblisin.cisinshortname,   ");
               lsqlstring.AppendLine(" Sum(tblboholdingnew.nholdingqty) as nholdqty       ");
               lsqlstring.AppendLine(" From tblboholdingnew,tblClmast ,tblisin             ");
               lsqlstring.AppendLine(" Where tblboholdingnew.nFirmnumber = tblClmast.nFirmnumber   ");
               lsqlstring.AppendLine("  And tblboholdingnew.cclientboid = tblClmast.cClientboid    ");
               lsqlstring.AppendLine("  And tblboholdingnew.cisincode = tblisin.cisincode    ");
               lsqlstring.AppendFormat("  And tblboholdingnew.nfirmnumber = {0} ", vFirmnumber);
               lsqlstring.AppendFormat(" and tblClmast.nfirmnumber = {0} ", vFirmnumber);
               lsqlstring.AppendFormat(" And TRIM(UPPER(tblisin.CISINSTATUSDESC))!=UPPER('Active')        ");
               // Apostrophes are doubled so a quote in the id stays inside the SQL literal. A null
               // id becomes an empty literal, which Oracle treats as NULL, so the equality matches
               // no row and the table comes back empty.
               lsqlstring.AppendFormat(" And tblClmast.cclientboid = '{0}' ", (vClientboid ?? string.Empty).Replace("'", "''"));
               // The date is written as day/month/year text and parsed back with the matching
               // Oracle mask, so only the calendar day is used and any time of day in vFromdate is
               // dropped; holdings must sit on exactly that day.
               lsqlstring.AppendFormat(" And tblboholdingnew.dholdingdate = to_date('{0}','dd/mm/yyyy')  ",
                                               vFromdate.ToString("dd/MM/yyyy"));
               lsqlstring.AppendLine(" Group by tblclmast.cclientboid,              ");
               lsqlstring.AppendLine("      tblClmast.cClientname,tblboholdingnew.cisincode,tblisin.cisinshortname   ");
               // Sorts by the first select column, the client BO id.
               lsqlstring.AppendLine(" Order by 1 ");


               // Set before execution; if ExecuteDataTable throws, the catch replaces it with the
               // error text.
               lcErrorMessage = "OK";

               if (lbReturnError)
               {
                   lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : "
                                          + lsqlstring.ToString();

               }


               return this.ExecuteDataTable(lsqlstring.ToString());


           }
           catch (Exception ex)
           {
               // The message carries the stack trace rather than the exception message. Because
               // lcErrorMessage is a ref parameter, the caller's variable already holds this text
               // when the exception is rethrown below.
               lcErrorMessage = "Error : " + ex.StackTrace.ToString();

               if (lbReturnError)
               {
                   lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : "
                                          + lsqlstring.ToString();

               }

               // Rethrowing keeps the original exception and stack for the caller, so callers must
               // catch the exception as well as read lcErrorMessage.
               throw;
           }
       }
       #endregion
        /// <summary>
        /// Returns one row per client, invoice and bill whose bill-summary period lies wholly
        /// between vFromdate and vTodate. Each row carries the bill value, taxable and non-taxable
        /// amounts, each GST component with its rate, stamp duty, a composed GST invoice number and
        /// one B2B/B2CL/B2CS flag. On success the SQL is appended to lcErrorMessage whatever
        /// lbReturnError says; that flag only affects the failure message.
        /// </summary>
        public DataTable GstTaxpayable(long vFirmnumber, DateTime vFromdate, DateTime vTodate, string vFinancialyear, bool vIsZerobill, bool vIsbranchlogin, string vUsername, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lsqlstring = new StringBuilder();


            try
            {


                lsqlstring.AppendFormat(" Select b.Cclientboid, ");
                lsqlstring.AppendFormat("        Trim(c.Cclientname) As Cclientname, tblcldetails.citpannumber,c.cldclientcode,    ");

              lsqlstring.AppendFormat("  tempobligatebill.cgstnumber as Cgstnumber,  ");
                lsqlstring.AppendFormat("       tempobligatebill.cclientservicestate as Cclbrservicestate, tempobligatebill.cclientstate as cclientstate,tblcldetails.cclientgstno, ");


                // The invoice number is the trimmed prefix, the lowest GST state code, two
                // characters from vFinancialyear at offset 2, two more at offset 7, then the
                // invoice number. For prefix INV, state code 27, a year value shaped like
                // XX12-XX34 and invoice 105, the result is INV271234105. vFinancialyear must be at
                // least nine characters long, or Substring throws and the catch rethrows.
                lsqlstring.AppendFormat("       trim(tblparameter.cinvoiceprefix)||min(tempobligatebill.cgststatecode) || '{0}'||'{1}' || b.ninvoicenumber As Ngstinvoicenumber,  ", vFinancialyear.Substring(2, 2), vFinancialyear.Substring(7, 2));
                lsqlstring.AppendFormat("        tempobligatebill.nbillnumber, ");



                lsqlstring.AppendFormat("        Min(b.dstarttransactiondate) As Dstarttransactiondate, ");
                lsqlstring.AppendFormat("        Max(b.dendtransactiondate) As Dendtransactiondate, ");
                lsqlstring.AppendFormat("         Round(Sum(nvl(b.nbillamount,0)), 2) As Nbillvalue, ");

                lsqlstring.AppendFormat("        round(sum(temptaxableamt.ntaxableamt),2) as ntaxableamt,     ");
                lsqlstring.AppendFormat("        round(sum(tempnontaxableamt.nnontaxableamt),2) as nnontaxableamt,  ");
                lsqlstring.AppendFormat("        sum(b.ndiffchg) as ndiffchg,  ");

                lsqlstring.AppendFormat("        Round(Sum(b.ncgststax), 2) As Ncgstvalue, ");

                lsqlstring.AppendFormat("        Round(Max(tempobligatebill.Ncgstpercent), 2) As Ncgstpercent, ");

                lsqlstring.AppendFormat("        Round(Sum(b.nsgststax), 2) As Nsgstvalue,                      ");

                lsqlstring.AppendFormat("        Round(Max(tempobligatebill.Nsgstpercent), 2) As Nsgstpercent,  ");

                lsqlstring.AppendFormat("        Round(Sum(b.nigststax), 2) As Nigstvalue,                      ");

                lsqlstring.AppendFormat("        Round(Max(tempobligatebill.Nigstpercent), 2) As Nigstpercent,  ");

                lsqlstring.AppendFormat("        Round(Sum(b.nugststax), 2) As Nugstvalue,                      ");

                lsqlstring.AppendFormat("        Round(Max(tempobligatebill.Nugstpercent), 2) As Nugstpercent,   ");
                lsqlstring.AppendFormat("        Round(Sum(b.nservicetaxkerala), 2) As nservicetaxkeralavalue,   ");
                lsqlstring.AppendFormat("        Round(Max(tempobligatebill.nservicetaxkeralapercent), 2) As nservicetaxkeralapercent,  ");


                lsqlstring.AppendFormat("        Round(Sum(b.nstampduty), 2) As nstampduty ,  ");
                // Trimming a blank GST number yields NULL in Oracle, so nvl maps both null and
                // all-space values to a single space; any non-blank number marks the row B2B.
                lsqlstring.AppendFormat("       case when nvl(trim(tblcldetails.cclientgstno),' ')!=' ' then '1' else ' ' end as B2B, ");
                // Without a GST number the row is B2CL when the rounded bill total is at least
                // 250000 and B2CS below it, so exactly one of the three flags is '1' per row. For
                // example, a total of 250000.00 gives B2CL and 249999.99 gives B2CS.
                lsqlstring.AppendFormat("       case when nvl(trim(tblcldetails.cclientgstno),' ') =' ' and  Round(Sum(nvl(b.nbillamount, 0)), 2) >=250000 then '1' else ' ' end as B2CL, ");
                lsqlstring.AppendFormat("       case when nvl(trim(tblcldetails.cclientgstno),' ') =' ' and  Round(Sum(nvl(b.nbillamount, 0)), 2) <250000 then '1' else ' ' end as B2CS   ");



                lsqlstring.AppendFormat("   From Tblclmast c,                                                   ");
                lsqlstring.AppendFormat("        tblbillsummary b, tblcldetails,  tblparameter,                 ");
                // Derived table with one row per firm, client and bill, built from billed
                // obligatory-bill lines in the date range. It supplies the highest rate of each
                // tax, the service and client states in upper case, and the firm's GST number and
                // state code.
                lsqlstring.AppendFormat("        (select max(tblobligetorybill.Ncgstpercent) as Ncgstpercent,    ");
                lsqlstring.AppendFormat("                max(tblobligetorybill.Nsgstpercent) as Nsgstpercent,    ");
                lsqlstring.AppendFormat("                max(tblobligetorybill.Nigstpercent) as Nigstpercent,    ");
                lsqlstring.AppendFormat("                max(tblobligetorybill.Nugstpercent) as Nugstpercent,  ");
                lsqlstring.AppendFormat("                max(tblobligetorybill.nservicetaxkeralapercent) as nservicetaxkeralapercent,  ");
                lsqlstring.AppendFormat("                upper(max(tblobligetorybill.cclientservicestate)) as cclientservicestate,upper(min(tblobligetorybill.cclientstate)) as  cclientstate, ");
                lsqlstring.AppendFormat("                tblobligetorybill.nfirmnumber,                         ");
                lsqlstring.AppendFormat("                tblobligetorybill.cclientboid,                         ");
                lsqlstring.AppendFormat("                tblobligetorybill.nbillnumber,min(tbldpstates.cgstnumber) as cgstnumber,min(tblstates.cgststatecode) as cgststatecode    ");
                lsqlstring.AppendFormat("           from tblobligetorybill  ,tbldpstates,tblstates              ");
                lsqlstring.AppendFormat("          where tblobligetorybill.dtransactiondate >=  TO_DATE('{0}','dd/mm/yyyy')", vFromdate.ToString("dd/MM/yyyy"));
                lsqlstring.AppendFormat("            And tblobligetorybill.dtransactiondate <=  TO_DATE('{0}','dd/mm/yyyy')", vTodate.ToString("dd/MM/yyyy"));
                lsqlstring.AppendFormat("            and tblobligetorybill.ctransactionbilled = 'Y'             ");

                // The client's service state name is matched, ignoring case and surrounding
                // spaces, to a state whose GST state code then picks the firm's registered DP
                // state. Lines whose state has no match drop out of this derived table.
                lsqlstring.AppendFormat("            and upper(trim(tblobligetorybill.cclientservicestate)) = upper(trim(tblstates.cstatename))     ");
                lsqlstring.AppendFormat("             and  tblstates.cgststatecode =tbldpstates.cgststatecode    ");

                lsqlstring.AppendFormat("            and tbldpstates.nfirmnumber = {0}", vFirmnumber);
                lsqlstring.AppendFormat("            and tblobligetorybill.nfirmnumber = {0}", vFirmnumber);
                lsqlstring.AppendFormat("          group by tblobligetorybill.nfirmnumber,                      ");
                lsqlstring.AppendFormat("                   tblobligetorybill.cclientboid,                      ");
                lsqlstring.AppendFormat("                   tblobligetorybill.nbillnumber) tempobligatebill,      ");

                // Sums applied rates per bill over lines whose combined taxes and stamp duty are
                // non-zero. The next derived table does the same for lines where that total is
                // zero, so one bill can appear in both.
                lsqlstring.AppendFormat("    (select   tblobligetorybill.nfirmnumber, tblobligetorybill.cclientboid,tblobligetorybill.nbillnumber, ");

                lsqlstring.AppendFormat("               sum( case when nvl(tblobligetorybill.nmanualrate,0)=0 then  tblobligetorybill.nrateapplied  else tblobligetorybill.nrateapplied end ) as ntaxableamt ");
                lsqlstring.AppendFormat("        from  tblobligetorybill     ");
                lsqlstring.AppendFormat("        where tblobligetorybill.nfirmnumber = {0}", vFirmnumber);
                lsqlstring.AppendFormat("        and tblobligetorybill.dtransactiondate >=  TO_DATE('{0}','dd/mm/yyyy')", vFromdate.ToString("dd/MM/yyyy"));
                lsqlstring.AppendFormat("        And tblobligetorybill.dtransactiondate <=  TO_DATE('{0}','dd/mm/yyyy')", vTodate.ToString("dd/MM/yyyy"));
                lsqlstring.AppendFormat("        and tblobligetorybill.ctransactionbilled = 'Y'   ");
                // Only stamp duty is wrapped in nvl, so a null in any other tax column makes the
                // total null and the line falls into neither the taxable nor the non-taxable sum.
                lsqlstring.AppendFormat("        and  (tblobligetorybill.ncgststax+tblobligetorybill.nsgststax+tblobligetorybill.nigststax+tblobligetorybill.nugststax+tblobligetorybill.nservicetaxkerala+nvl(tblobligetorybill.nstampduty,0)) <>0  ");
                lsqlstring.AppendFormat("        group by tblobligetorybill.nfirmnumber, tblobligetorybill.cclientboid,tblobligetorybill.nbillnumber) temptaxableamt, ");


                lsqlstring.AppendFormat("     (select  tblobligetorybill.nfirmnumber, tblobligetorybill.cclientboid,tblobligetorybill.nbillnumber, ");
                lsqlstring.AppendFormat("        sum(case when nvl(tblobligetorybill.nmanualrate,0)=0 then tblobligetorybill.nrateapplied else tblobligetorybill.nrateapplied end ) as nnontaxableamt ");
                lsqlstring.AppendFormat("                from  tblobligetorybill   ");
                lsqlstring.AppendFormat("        where  tblobligetorybill.nfirmnumber = {0}", vFirmnumber);
                lsqlstring.AppendFormat("        and tblobligetorybill.dtransactiondate >=  TO_DATE('{0}','dd/mm/yyyy')", vFromdate.ToString("dd/MM/yyyy"));
                lsqlstring.AppendFormat("        And tblobligetorybill.dtransactiondate <=  TO_DATE('{0}','dd/mm/yyyy')", vTodate.ToString("dd/MM/yyyy"));
                lsqlstring.AppendFormat("        and tblobligetorybill.ctransactionbilled = 'Y' ");
                lsqlstring.AppendFormat("        and  (tblobligetorybill.ncgststax+tblobligetorybill.nsgststax+tblobligetorybill.nigststax+tblobligetorybill.nugststax+tblobligetorybill.nservicetaxkerala+nvl(tblobligetorybill.nstampduty,0)) =0 ");
                lsqlstring.AppendFormat("        group by tblobligetorybill.nfirmnumber, tblobligetorybill.cclientboid,tblobligetorybill.nbillnumber ) tempnontaxableamt ");



                lsqlstring.AppendFormat("  Where b.Nfirmnumber = c.Nfirmnumber                                  ");
                lsqlstring.AppendFormat("    And b.Cclientboid = c.Cclientboid                                  ");
                lsqlstring.AppendFormat("    And b.Nfirmnumber =  {0}", vFirmnumber);
                lsqlstring.AppendFormat("    and c.nfirmnumber= tblparameter.nfirmnumber ");
                // The (+) marks make every derived table an outer join, so bill-summary rows with
                // no matching billed lines still appear, with nulls in the derived columns.
                lsqlstring.AppendFormat("    And b.Nfirmnumber = tempobligatebill.Nfirmnumber(+)                ");
                lsqlstring.AppendFormat("    And b.Cclientboid = tempobligatebill.Cclientboid(+)                ");
                // The text bill number is converted for the join; a non-numeric value makes Oracle
                // raise a conversion error and the whole query fails.
                lsqlstring.AppendFormat("    And to_number(b.cbillnumber) = tempobligatebill.nbillnumber(+)     ");



                lsqlstring.AppendFormat("    And b.Nfirmnumber = tempnontaxableamt.Nfirmnumber(+)           ");
                lsqlstring.AppendFormat("    And b.Cclientboid = tempnontaxableamt.Cclientboid(+)           ");
                lsqlstring.AppendFormat("    And to_number(b.cbillnumber) = tempnontaxableamt.nbillnumber(+) ");

                lsqlstring.AppendFormat("    And b.Nfirmnumber = temptaxableamt.Nfirmnumber(+)              ");
                lsqlstring.AppendFormat("    And b.Cclientboid = temptaxableamt.Cclientboid(+)              ");
                lsqlstring.AppendFormat("    And to_number(b.cbillnumber) = temptaxableamt.nbillnumber(+)   ");




                lsqlstring.AppendFormat("    And b.Nfirmnumber = tblcldetails.Nfirmnumber(+)                ");
                lsqlstring.AppendFormat("    And b.Cclientboid = tblcldetails.Cclientboid(+)                ");




                // A bill counts only if its whole period lies inside the range; one starting
                // before vFromdate or ending after vTodate is excluded.
                lsqlstring.AppendFormat("    And b.dstarttransactiondate >= TO_DATE('{0}','dd/mm/yyyy')", vFromdate.ToString("dd/MM/yyyy"));
                lsqlstring.AppendFormat("    And b.dendtransactiondate <=  TO_DATE('{0}','dd/mm/yyyy')", vTodate.ToString("dd/MM/yyyy"));

                // When zero bills are not wanted, only positive amounts are kept, which also drops
                // negative and null amounts.
                if (vIsZerobill == false)
                {
                    lsqlstring.AppendFormat("    And b.nbillamount>0 ");
                }

                #region Login Via Branch

                // Branch users see only clients whose branch is listed for them in tblInternetUser
                // for this financial year and firm, or in tbliesubbranch with DP login allowed.
                // The IN list's parenthesis opens here and closes in the next append, so the two
                // must stay together and in this order.
                if (vIsbranchlogin == true)
                {

                    lsqlstring.AppendFormat(" and c.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ",
                                                                                                                                            vFinancialyear.Replace("'", "''"), vFirmnumber, (vUsername ?? string.Empty).Replace("'", "''"));

                    lsqlstring.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) "
                        , vFirmnumber, (vUsername ?? string.Empty).Replace("'", "''"));
                }
                #endregion
                // Grouping includes the bill number and the invoice number, so each output row
                // stays at invoice and bill level. Every non-aggregated select column must appear
                // here, or Oracle rejects the query.
                lsqlstring.AppendFormat("  Group By b.Cclientboid,                                              ");
                lsqlstring.AppendFormat("           Trim(c.Cclientname),                                        ");

                lsqlstring.AppendFormat("              tempobligatebill.cgstnumber ,             ");
                lsqlstring.AppendFormat("       tempobligatebill.cclientservicestate,tempobligatebill.cclientstate,tblcldetails.cclientgstno,c.cldclientcode,   ");
                lsqlstring.AppendFormat("           b.ninvoicenumber ,tblparameter.cinvoiceprefix , tempobligatebill.nbillnumber, tblcldetails.citpannumber  ");


                // Rows come out grouped by client service state, then by invoice number.
                lsqlstring.AppendFormat("   Order By   tempobligatebill.cclientservicestate,b.ninvoicenumber      ");


                lcErrorMessage = "OK" + Environment.NewLine + "Query : " + lsqlstring.ToString();

                return this.ExecuteDataTable(lsqlstring.ToString());
            }
            catch (Exception ex)
            {
                // As in the holdings method, the stack trace replaces the success text, and the
                // exception is rethrown after the ref parameter is set.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError == true)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lsqlstring.ToString();
                }
                throw;
            }
        }

        /// <summary>
        /// Lists distinct active clients (status 'A') of one firm, optionally narrowed to one
        /// client, with branch, family and group codes, status description, and account opening and
        /// closing dates. Failures are not rethrown: the method returns null and leaves only the
        /// stack trace in lcErrorMessage, so callers must check for null.
        /// </summary>
        public DataTable GetClientListForHighValue(Int32 lnFirmNumber, string lcclientboid, ref string lcErrorMessage)
        {
            StringBuilder sqlQry = null;
            try
            {
                sqlQry = new StringBuilder();
                sqlQry.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
                sqlQry.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription,tblcldetails.daccountopeningdate,tblcldetails.daccountclosingdate,tblclmast.cclientstatus   ");
                sqlQry.AppendLine(" from tblclmast,   tbldpstatus,tblcldetails ");
                sqlQry.AppendLine(" where tblclmast.cclientstatus='A' ");
                // These outer joins keep a client even when no status description or detail row
                // exists.
                sqlQry.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                sqlQry.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber(+) ");
                sqlQry.AppendLine(" and tblclmast.cClientBoId = tblcldetails.cClientBoId(+) ");
                sqlQry.AppendFormat(" and tblclmast.nfirmnumber = {0} ", lnFirmNumber);
                // A null, empty or whitespace id skips the filter and returns every active client
                // of the firm.
                if (!string.IsNullOrWhiteSpace(lcclientboid))
                {
                    // This filter tests the details table's id, so when a client id is given, a
                    // client without a details row is not returned, even though the outer join
                    // would otherwise keep it.
                    sqlQry.AppendFormat(" and tblcldetails.cClientBoId ='{0}' ", lcclientboid.Replace("'", "''"));
                }
                sqlQry.AppendLine(" order by tblclmast.cclientboid");
                lcErrorMessage = "OK";
                return this.ExecuteDataTable(sqlQry.ToString());
            }
            catch (Exception e)
            {
                lcErrorMessage = e.StackTrace.ToString();
                return null;
            }
        }

    }
}
