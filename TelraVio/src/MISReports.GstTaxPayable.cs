/*
 * Builds one Oracle-style SQL query (nvl, TO_DATE, (+) outer joins) that totals billed charges and
 * GST amounts per client and invoice for one firm over a date range. It runs the query through
 * ExecuteDataTable and returns the rows. A derived table supplies each bill's GST rates and state
 * data. On failure it writes the stack trace, and optionally the query text, into the ref message
 * and rethrows.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using System.Data.Odbc;



namespace TelraVio
{
   public partial class MISReports : ValidateConnection
    {

       public DataTable GstTaxpayable(long vFirmnumber, DateTime vFromdate, DateTime vTodate, String vFinancialyear, ref string lcErrorMessage, bool lbReturnError = false)
       {
           // Declared outside the try so the catch block can still append the partly or fully
           // built query text.
           StringBuilder lcSqlStatement = new StringBuilder();

           try
           {
               // Fragments are joined with no separator, and several end right after a
               // placeholder. Each fragment therefore relies on its own leading spaces to keep SQL
               // tokens apart.
               lcSqlStatement.AppendFormat(" Select b.Cclientboid, ");
               lcSqlStatement.AppendFormat("        Trim(c.Cclientname) As Cclientname,   ");
               lcSqlStatement.AppendFormat("  tempobligatebill.cgstnumber as Cgstnumber,  ");
               lcSqlStatement.AppendFormat("       tempobligatebill.cclientservicestate as Cclbrservicestate, tempobligatebill.cclientstate as cclientstate,tblcldetails.cclientgstno, ");
               // The invoice label is 'CDSL', then the state code, then two two-digit pieces of
               // the year string. For "2023-2024", Substring(2,2) gives "23" and Substring(7,2)
               // gives "24". A year string shorter than nine characters throws before the query is
               // ever run.
               lcSqlStatement.AppendFormat("       'CDSL'||min(tempobligatebill.cgststatecode) || '{0}'||'{1}' || b.ninvoicenumber As Ngstinvoicenumber,  ", vFinancialyear.Substring(2,2).Replace("'", "''"),vFinancialyear.Substring(7,2).Replace("'", "''"));
               lcSqlStatement.AppendFormat("        Min(b.dstarttransactiondate) As Dstarttransactiondate, ");
               lcSqlStatement.AppendFormat("        Max(b.dendtransactiondate) As Dendtransactiondate, ");
               // Each charge is wrapped in nvl because in Oracle one null term makes the whole sum
               // null. The tax sums below need no nvl, since Sum skips null rows.
               lcSqlStatement.AppendFormat("          Round(Sum(nvl(b.ncdslchg,0)+nvl(b.namcchg,0)+nvl(b.ncourierchg,0)+nvl(b.ndocchg,0)+nvl(b.npoachg,0)), 2) As Nbillvalue, ");
               lcSqlStatement.AppendFormat("        Round(Sum(b.ncgststax), 2) As Ncgstvalue, ");
               // The derived table already reduces rates to one value per bill. Max here picks one
               // rate across the bills that share an invoice.
               lcSqlStatement.AppendFormat("        Round(Max(tempobligatebill.Ncgstpercent), 2) As Ncgstpercent, ");
               lcSqlStatement.AppendFormat("        Round(Sum(b.nsgststax), 2) As Nsgstvalue,                      ");
               lcSqlStatement.AppendFormat("        Round(Max(tempobligatebill.Nsgstpercent), 2) As Nsgstpercent,  ");
               lcSqlStatement.AppendFormat("        Round(Sum(b.nigststax), 2) As Nigstvalue,                      ");
               lcSqlStatement.AppendFormat("        Round(Max(tempobligatebill.Nigstpercent), 2) As Nigstpercent,  ");
               lcSqlStatement.AppendFormat("        Round(Sum(b.nugststax), 2) As Nugstvalue,                      ");
               lcSqlStatement.AppendFormat("        Round(Max(tempobligatebill.Nugstpercent), 2) As Nugstpercent   ");
               lcSqlStatement.AppendFormat("   From Tblclmast c,                                                   ");
               lcSqlStatement.AppendFormat("        tblbillsummary b, tblcldetails,                                ");
               // The derived table gives one row per firm, client and bill number. Client service
               // state is matched to tblstates by trimmed, upper-cased name, then to tbldpstates
               // by GST state code, to get the firm's GST number.
               lcSqlStatement.AppendFormat("        (select min(tblobligetorybill.Ncgstpercent) as Ncgstpercent,    ");
               lcSqlStatement.AppendFormat("                min(tblobligetorybill.Nsgstpercent) as Nsgstpercent,    ");
               lcSqlStatement.AppendFormat("                min(tblobligetorybill.Nigstpercent) as Nigstpercent,    ");
               lcSqlStatement.AppendFormat("                min(tblobligetorybill.Nugstpercent) as Nugstpercent,min(tblobligetorybill.cclientservicestate) as cclientservicestate,min(tblobligetorybill.cclientstate) as  cclientstate, ");
               lcSqlStatement.AppendFormat("                tblobligetorybill.nfirmnumber,                         ");
               lcSqlStatement.AppendFormat("                tblobligetorybill.cclientboid,                         "); 
               lcSqlStatement.AppendFormat("                tblobligetorybill.nbillnumber,min(tbldpstates.cgstnumber) as cgstnumber,min(tblstates.cgststatecode) as cgststatecode    ");
               lcSqlStatement.AppendFormat("           from tblobligetorybill  ,tbldpstates,tblstates              ");
               // The dd/MM/yyyy text must match the 'dd/mm/yyyy' mask passed to TO_DATE.
               lcSqlStatement.AppendFormat("          where tblobligetorybill.dtransactiondate >=  TO_DATE('{0}','dd/mm/yyyy')", vFromdate.ToString("dd/MM/yyyy"));
               lcSqlStatement.AppendFormat("            And tblobligetorybill.dtransactiondate <=  TO_DATE('{0}','dd/mm/yyyy')", vTodate.ToString("dd/MM/yyyy"));
               lcSqlStatement.AppendFormat("            and tblobligetorybill.ctransactionbilled = 'Y'             ");
               lcSqlStatement.AppendFormat("            and upper(trim(tblobligetorybill.cclientservicestate)) = upper(trim(tblstates.cstatename))     ");
               lcSqlStatement.AppendFormat("             and  tblstates.cgststatecode =tbldpstates.cgststatecode    ");
               // The firm filter is applied to both tbldpstates and the obligatory bills. This
               // keeps the GST number taken from the same firm.
               lcSqlStatement.AppendFormat("            and tbldpstates.nfirmnumber = {0}",vFirmnumber);
               lcSqlStatement.AppendFormat("            and tblobligetorybill.nfirmnumber = {0}", vFirmnumber);
               lcSqlStatement.AppendFormat("          group by tblobligetorybill.nfirmnumber,                      ");
               lcSqlStatement.AppendFormat("                   tblobligetorybill.cclientboid,                      ");
               lcSqlStatement.AppendFormat("                   tblobligetorybill.nbillnumber) tempobligatebill     ");
               lcSqlStatement.AppendFormat("  Where b.Nfirmnumber = c.Nfirmnumber                                  ");
               lcSqlStatement.AppendFormat("    And b.Cclientboid = c.Cclientboid                                  ");
               lcSqlStatement.AppendFormat("    And b.Nfirmnumber =  {0}", vFirmnumber);
               // The (+) marks make these outer joins. Bill summary rows with no matching
               // obligatory bill or client details are kept, and those columns come back null.
               lcSqlStatement.AppendFormat("    And b.Nfirmnumber = tempobligatebill.Nfirmnumber(+)                ");
               lcSqlStatement.AppendFormat("    And b.Cclientboid = tempobligatebill.Cclientboid(+)                ");
               // The bill number is stored as text in the summary and as a number in the derived
               // table, so it is converted before comparing.
               lcSqlStatement.AppendFormat("    And to_number(b.cbillnumber) = tempobligatebill.nbillnumber(+)     ");
               lcSqlStatement.AppendFormat("    And b.Nfirmnumber = tblcldetails.Nfirmnumber(+)                ");
               lcSqlStatement.AppendFormat("    And b.Cclientboid = tblcldetails.Cclientboid(+)                ");
               // Only bills lying wholly inside the range are kept. A bill from the 28th to the
               // 3rd of the next month is dropped from both months' reports.
               lcSqlStatement.AppendFormat("    And b.dstarttransactiondate >= TO_DATE('{0}','dd/mm/yyyy')", vFromdate.ToString("dd/MM/yyyy"));
               lcSqlStatement.AppendFormat("    And b.dendtransactiondate <=  TO_DATE('{0}','dd/mm/yyyy')", vTodate.ToString("dd/MM/yyyy"));
               // Every non-aggregated selected expression is repeated here. A client whose bills
               // differ in state or GST number can therefore get several rows for one invoice
               // number.
               lcSqlStatement.AppendFormat("  Group By b.Cclientboid,                                              ");
               lcSqlStatement.AppendFormat("           Trim(c.Cclientname),                                        ");
               lcSqlStatement.AppendFormat("              tempobligatebill.cgstnumber ,             ");
               lcSqlStatement.AppendFormat("       tempobligatebill.cclientservicestate,tempobligatebill.cclientstate,tblcldetails.cclientgstno,  ");
               lcSqlStatement.AppendFormat("           b.ninvoicenumber                                            ");
               lcSqlStatement.AppendFormat("  Order By  tempobligatebill.cclientservicestate,b.Cclientboid,Ngstinvoicenumber      ");

               // Set before execution; it stays "OK" only when the query returns without throwing.
               lcErrorMessage = "OK";

               return ExecuteDataTable(lcSqlStatement.ToString());
           }

           catch (Exception ex)
           {
               // The stack trace is stored, not the exception message.
               lcErrorMessage = "Error : " + ex.StackTrace.ToString();

               if (lbReturnError == true)
               {
                   // Query text is appended only when the caller asks for it, for example to
                   // inspect the generated SQL.
                   lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcSqlStatement.ToString();
               }

               // The rethrow keeps the original exception, so callers get both the filled message
               // and the exception.
               throw;
           }


       }

    }
}
