/*
 * Builds Oracle SQL text for three report queries by joining strings, passes each to
 * ExecuteDataTable and returns its DataTable. GetDataForDematDestatReg picks one of four request
 * tables by lcOption and maps its columns onto one shared set of output names. It then appends
 * client-master filters that fit every branch and sorts by client name. GetCertificateImageData
 * fetches the stored file and signature images of one imported file. GetDataForDigitalSTATUS lists
 * imported files in a date range, optionally narrowed to a group of related file types. All three
 * record the stack trace of any exception in the ref lcErrorMessage argument, add the query text
 * when lbReturnError is set, and then rethrow.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using Oracle.ManagedDataAccess;
using System.Net.Mail;
using System.Security.Cryptography;

namespace TelraVio
{
    public partial class MISReports : ValidateConnection
    {

        /// <summary>
        /// Returns request rows for one firm when lcOption is "DEMAT", "DESTAT", "REMAT" or
        /// "RESTAT". Each branch aliases its columns to the DEMAT names (Ndematreqqty,
        /// Ndematrequestnumber, Cdrfnumber, Ddrnsetupdate, Dclosedate, npendqty, CREJECTIONREASON),
        /// so callers read all four shapes the same way. Client-level filters are collected first
        /// in FilterString and appended after the branch's own conditions. This works because every
        /// branch joins tblclmast under that exact name.
        /// </summary>
        public DataTable GetDataForDematDestatReg(long vFirmnumber,string lcOption, DateTime vFromdate, DateTime vTodate, Boolean vCode, String vFromClientCode, String vToClientCode, Boolean vAlpha, String vFromClientName, String vToClientName, bool vNone,String vUdsclient,string vBranchcode,string vFamilyFrom,String vFamilyTo,Boolean vSetupDate, bool vAcceptAmtCreteria, bool vRejectAmtCreteria, bool vPendingAmtCreteria,bool vIsBranchlogin,String vUsername,String vFinancialyear,ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder Sb = null;
            string FilterString = string.Empty;
            try
            {
                Sb = new StringBuilder();
                
                if (!String.IsNullOrWhiteSpace(vBranchcode))
                {
                    // Branch codes are matched exactly. This value and the other quoted text
                    // values below pass through EscapeSqlLiteral before being placed between
                    // quotes.
                    FilterString = FilterString + String.Format(" and tblclmast.cbranchcode = '{0}' ", EscapeSqlLiteral(vBranchcode));
                }

                // The range applies only when both bounds are non-blank. Both ends are inclusive
                // string comparisons, wrapped in parentheses: with From 'A' and To 'C', family
                // 'B07' is kept, but 'C01' sorts after 'C' and is dropped.
                if (!String.IsNullOrWhiteSpace(vFamilyFrom) && !String.IsNullOrWhiteSpace(vFamilyTo))
                {
                    FilterString = FilterString + String.Format(" and ( tblclmast.cfamilycode >= '{0}' ",EscapeSqlLiteral(vFamilyFrom));
                    FilterString = FilterString + String.Format(" and tblclmast.cfamilycode <= '{0}' ) ",EscapeSqlLiteral(vFamilyTo));
                }

                if (!String.IsNullOrWhiteSpace(vFromClientCode) && !String.IsNullOrWhiteSpace(vToClientCode))
                {
                    // The client code range is matched against cclientboid only when vCode is
                    // true. Blank bounds or a false flag leave client codes unrestricted.
                    if (vCode)
                    {
                        FilterString = FilterString + String.Format(" and ( tblclmast.cclientboid >= '{0}' ",EscapeSqlLiteral(vFromClientCode));
                        FilterString = FilterString + String.Format(" and tblclmast.cclientboid <= '{0}' ) ", EscapeSqlLiteral(vToClientCode));
                    }
                }

                if (!String.IsNullOrWhiteSpace(vFromClientName) && !String.IsNullOrWhiteSpace(vToClientName))
                {
                    // The name range on cclientname applies only under vAlpha and follows the same
                    // inclusive string rule as the family range.
                    if (vAlpha)
                    {
                        FilterString = FilterString + String.Format(" and ( tblclmast.cclientname >= '{0}' ", EscapeSqlLiteral(vFromClientName));
                        FilterString = FilterString + String.Format(" and tblclmast.cclientname <= '{0}' ) ", EscapeSqlLiteral(vToClientName));
                    }
                }

                if (!String.IsNullOrWhiteSpace(vUdsclient))
                {
                    // BuildSqlInList turns vUdsclient into the text that follows "in". This list
                    // is used only when vNone is true.
                    if (vNone) 
                    {
                        FilterString = FilterString + String.Format(" and  tblclmast.cclientboid in {0} ", BuildSqlInList(vUdsclient));
                    }
                }
                // For branch logins, the client's branch must be one the operator may see. These
                // are the branches listed for the operator in tblInternetUser for this financial
                // year and firm, united with the sub-branches in tbliesubbranch flagged
                // Callowdplogin='Y'.
                if (vIsBranchlogin)
                {
                    // The subquery's opening parenthesis on this line closes only at the end of
                    // the next line, so these two appends must stay together and in this order.
                    FilterString = FilterString + String.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), vFirmnumber, EscapeSqlLiteral(vUsername));
                    FilterString = FilterString+String.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ",vFirmnumber, EscapeSqlLiteral(vUsername));
                }



                // DEMAT reads tblPhysicaltodemat directly, and its column names are the ones the
                // other branches alias to.
                if (lcOption == "DEMAT")
                {
                    Sb.AppendLine(" Select tblPhysicaltodemat.Ndematreqqty,tblPhysicaltodemat.Ndematacceptedqty,  ");
                    Sb.AppendLine(" tblPhysicaltodemat.Ndematrejectedqty,tblPhysicaltodemat.Ndematrequestnumber,  ");
                    Sb.AppendLine(" tblPhysicaltodemat.Cdrfnumber,tblPhysicaltodemat.Ddrnsetupdate,tblPhysicaltodemat.Dclosedate,tblPhysicaltodemat.Cisincode,  ");
                    // Pending quantity is the requested quantity minus accepted plus rejected,
                    // with nulls counted as zero. For example, 100 requested, 60 accepted and 15
                    // rejected gives 25, and a request with null accepted and rejected shows its
                    // full quantity as pending.
                    Sb.AppendLine(" (nvl(tblPhysicaltodemat.NDEMATREQQTY,0)-(nvl(tblPhysicaltodemat.NDEMATACCEPTEDQTY,0)+nvl(tblPhysicaltodemat.NDEMATREJECTEDQTY,0))) as npendqty,  ");
                    // A reason whose trimmed text is 'No Error' is returned as null, so only real
                    // rejection reasons appear. DESTAT uses the same rule.
                    Sb.AppendLine("  case when  trim(tblPhytodemrejectioncode.cRejectionReason)   = 'No Error' THEN null ELSE trim(tblPhytodemrejectioncode.cRejectionReason)  end as CREJECTIONREASON,  ");
                    Sb.AppendLine("  tblclmast.cClientboid,  ");
                    Sb.AppendLine("  tblclmast.cClientname,    ");
                    Sb.AppendLine("  tblclmast.cClientstatus,  ");
                    Sb.AppendLine("  tblisin.CISINSHORTNAME,   ");
                    Sb.AppendLine("  tblclmast.nfirmnumber     ");
                    Sb.AppendLine(" From tblclmast, tblisin, tblPhysicaltodemat, tblPhytodemrejectioncode  ");
                    Sb.AppendLine(" WHERE tblPhysicaltodemat.cclientboid = tblclmast.cclientboid  ");
                    Sb.AppendLine(" and tblPhysicaltodemat.nfirmnumber = tblclmast.nfirmnumber  ");
                    // This join to tblPhytodemrejectioncode has no (+), so a DEMAT request is
                    // listed only if its nRejectioncode matches a row there. DESTAT uses an outer
                    // join at this point instead.
                    Sb.AppendLine(" and tblPhysicaltodemat.nRejectioncode =  tblPhytodemrejectioncode.nRejectioncode                 ");
                    // The (+) makes tblisin an Oracle outer join: a request whose ISIN has no
                    // tblisin row is still listed, with CISINSHORTNAME null.
                    Sb.AppendLine(" and tblPhysicaltodemat.cisincode = tblisin.cisincode(+)     ");
                    Sb.AppendLine(String.Format( " and tblPhysicaltodemat.nfirmnumber = {0} ",vFirmnumber));
                    // vSetupDate chooses the date the range applies to: the DRN setup date when
                    // true, otherwise the close date. Both ends are inclusive and are written as
                    // dd/MM/yyyy to match the to_date mask.
                    if (vSetupDate)
                    {
                        Sb.AppendLine(String.Format( " and (tblPhysicaltodemat.DDRNSETUPDATE >= to_date('{0}','dd/mm/yyyy') And  tblPhysicaltodemat.DDRNSETUPDATE <= to_date('{1}','dd/mm/yyyy') ) ",vFromdate.ToString("dd/MM/yyyy"),vTodate.ToString("dd/MM/yyyy")));
                    }
                    else
                    {
                        Sb.AppendLine(String.Format(" and (tblPhysicaltodemat.DCLOSEDATE >= to_date('{0}','dd/mm/yyyy') And  tblPhysicaltodemat.DCLOSEDATE <= to_date('{1}','dd/mm/yyyy') ) ",vFromdate.ToString("dd/MM/yyyy"),vTodate.ToString("dd/MM/yyyy")));
                    }
                    // The three quantity switches add independent conditions. Setting more than
                    // one keeps only rows meeting all of them, for example both accepted and
                    // rejected above zero.
                    if (vAcceptAmtCreteria)
                    {
                        Sb.AppendLine(" and  tblphysicaltodemat.ndematacceptedqty>0 ");
                    }
                    if (vRejectAmtCreteria)
                    {
                        Sb.AppendLine(" and tblphysicaltodemat.ndematrejectedqty>0 ");
                    }
                    // The npendqty formula is repeated in the WHERE clause because Oracle does not
                    // allow a select alias there.
                    if (vPendingAmtCreteria)
                    {
                        Sb.AppendLine(" and (nvl(tblphysicaltodemat.NDEMATREQQTY,0)-(nvl(tblphysicaltodemat.ndematacceptedqty,0)+nvl(tblphysicaltodemat.ndematrejectedqty,0)))>0 ");
                    }
                }
                // DESTAT takes the client, DRF number and entry date from the header table
                // tblphysicaltodestat, and the quantities, DRN number, ISIN and close date from
                // tblphysicaltodestatdet. One output row is produced per detail row, and nquantity
                // fills the Ndematreqqty slot.
                if (lcOption == "DESTAT")
                {
                    Sb.AppendLine(" Select tblphysicaltodestatdet.nquantity as  Ndematreqqty, ");
                    Sb.AppendLine("  tblphysicaltodestatdet.Ndematacceptedqty,                  ");
                    Sb.AppendLine("  tblphysicaltodestatdet.Ndematrejectedqty,                   ");
                    Sb.AppendLine("  tblphysicaltodestatdet.ndrnnumber as Ndematrequestnumber,   ");
                    Sb.AppendLine("  tblphysicaltodestat.cdrfnumber as Cdrfnumber,               ");
                    Sb.AppendLine("  tblphysicaltodestat.dentrydate as Ddrnsetupdate,            ");
                    Sb.AppendLine("  tblphysicaltodestatdet.dclosedate as Dclosedate,            "); 
                    Sb.AppendLine("  tblphysicaltodestatdet.Cisincode,                           ");
                    Sb.AppendLine("  (nvl(tblphysicaltodestatdet.nquantity, 0) -                 ");
                    Sb.AppendLine("  (nvl(tblphysicaltodestatdet.NDEMATACCEPTEDQTY, 0) +         ");
                    Sb.AppendLine("  nvl(tblphysicaltodestatdet.NDEMATREJECTEDQTY, 0))) as npendqty, ");
                    Sb.AppendLine("  case                                                        ");
                    Sb.AppendLine("    when trim(tblPhytodemrejectioncode.cRejectionReason) = 'No Error' THEN ");
                    Sb.AppendLine("     null                                                      ");
                    Sb.AppendLine("    ELSE                                                       ");
                    Sb.AppendLine("     trim(tblPhytodemrejectioncode.cRejectionReason)           ");
                    Sb.AppendLine("  end as CREJECTIONREASON,                                     ");
                    Sb.AppendLine("  tblclmast.cClientboid,                                       ");
                    Sb.AppendLine("  tblclmast.cClientname,                                       ");
                    Sb.AppendLine("  tblclmast.cClientstatus,                                     ");
                    Sb.AppendLine("  tblisin.CISINSHORTNAME,                                      ");
                    Sb.AppendLine("  tblclmast.nfirmnumber                                        ");
                    Sb.AppendLine("  From tblclmast, tblisin, tblphysicaltodestatdet,tblphysicaltodestat, tblPhytodemrejectioncode ");
                    Sb.AppendLine("  WHERE tblphysicaltodestat.cclientboid = tblclmast.cclientboid            ");
                    Sb.AppendLine("  and tblphysicaltodestat.nfirmnumber = tblclmast.nfirmnumber             ");
                    // Header and detail are joined on both DRF number and firm, so a DRF number
                    // used by another firm is not mixed in.
                    Sb.AppendLine("  and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber  ");
                    Sb.AppendLine("  and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber ");
                    // This is an outer join on the rejection code: detail rows with no matching
                    // code are kept, and their CREJECTIONREASON is null.
                    Sb.AppendLine("  and tblphysicaltodestatdet.nRejectioncode =                             ");
                    Sb.AppendLine("      tblPhytodemrejectioncode.nRejectioncode(+)                             ");
                    Sb.AppendLine("  and tblphysicaltodestatdet.cisincode = tblisin.cisincode(+)             ");
                    // AppendFormat adds no line break, but each condition appended after it starts
                    // with a space, so the SQL text still separates correctly.
                    Sb.AppendFormat("  and tblphysicaltodestat.nfirmnumber =  {0} ", vFirmnumber);
                    // In DESTAT, the setup date is the header's entry date and the close date is
                    // the detail row's close date.
                    if (vSetupDate)
                    {
                        Sb.AppendLine(String.Format(" and (tblphysicaltodestat.dentrydate >= to_date('{0}','dd/mm/yyyy') And  tblphysicaltodestat.dentrydate <= to_date('{1}','dd/mm/yyyy') ) ", vFromdate.ToString("dd/MM/yyyy"), vTodate.ToString("dd/MM/yyyy")));
                    }
                    else
                    {
                        Sb.AppendLine(String.Format(" and (tblphysicaltodestatdet.dclosedate >= to_date('{0}','dd/mm/yyyy') And  tblphysicaltodestatdet.dclosedate <= to_date('{1}','dd/mm/yyyy') ) ", vFromdate.ToString("dd/MM/yyyy"), vTodate.ToString("dd/MM/yyyy")));
                    }
                    if (vAcceptAmtCreteria)
                    {
                        Sb.AppendLine(" and tblphysicaltodestatdet.Ndematacceptedqty>0 ");
                    }
                    if (vRejectAmtCreteria)
                    {
                        Sb.AppendLine(" and tblphysicaltodestatdet.Ndematrejectedqty>0 ");
                    }
                    if (vPendingAmtCreteria)
                    {
                        Sb.AppendLine(" and (nvl(tblphysicaltodestatdet.nquantity,0)-(nvl(tblphysicaltodestatdet.Ndematacceptedqty,0)+nvl(tblphysicaltodestatdet.Ndematrejectedqty,0)))>0 ");
                    }
                }

                // REMAT reads everything from tblremat. The RRN and RRF numbers fill the
                // Ndematrequestnumber and Cdrfnumber slots, and the entry date fills
                // Ddrnsetupdate.
                if (lcOption == "REMAT")
                {
                    Sb.AppendLine(" Select tblremat.nquantity as  Ndematreqqty, ");
                    Sb.AppendLine("  tblremat.Ndematacceptedqty,                  ");
                    Sb.AppendLine("  tblremat.Ndematrejectedqty,                   ");
                    Sb.AppendLine("  tblremat.NRRNNUMBER as Ndematrequestnumber,   ");
                    Sb.AppendLine("  tblremat.CRRFNUMBER as Cdrfnumber,               ");
                    Sb.AppendLine("  tblremat.dentrydate as Ddrnsetupdate,            ");
                    Sb.AppendLine("  tblremat.dclosedate as Dclosedate,            ");
                    Sb.AppendLine("  tblremat.Cisincode,                           ");
                    Sb.AppendLine("  (nvl(tblremat.nquantity, 0) -                 ");
                    Sb.AppendLine("  (nvl(tblremat.NDEMATACCEPTEDQTY, 0) +         ");
                    Sb.AppendLine("  nvl(tblremat.NDEMATREJECTEDQTY, 0))) as npendqty, ");
                    // The rejection text comes from CREJREMARK, trimmed, with no 'No Error'
                    // mapping and no join to the rejection code table.
                    Sb.AppendLine("  trim(tblremat.CREJREMARK)   as CREJECTIONREASON,          ");
                    Sb.AppendLine("  tblclmast.cClientboid,                                       ");
                    Sb.AppendLine("  tblclmast.cClientname,                                       ");
                    Sb.AppendLine("  tblclmast.cClientstatus,                                     ");
                    Sb.AppendLine("  tblisin.CISINSHORTNAME,                                      ");
                    Sb.AppendLine("  tblclmast.nfirmnumber                                        ");
                    Sb.AppendLine("  From tblclmast, tblisin, tblremat ");
                    Sb.AppendLine("  WHERE tblremat.cclientboid = tblclmast.cclientboid            ");
                    Sb.AppendLine("  and tblremat.nfirmnumber = tblclmast.nfirmnumber             ");
                    Sb.AppendLine("  and tblremat.cisincode = tblisin.cisincode(+)             ");
                    Sb.AppendFormat("  and tblremat.nfirmnumber =  {0} ", vFirmnumber);
                    if (vSetupDate)
                    {
                        Sb.AppendLine(String.Format(" and (tblremat.dentrydate >= to_date('{0}','dd/mm/yyyy') And  tblremat.dentrydate <= to_date('{1}','dd/mm/yyyy') ) ", vFromdate.ToString("dd/MM/yyyy"), vTodate.ToString("dd/MM/yyyy")));
                    }
                    else
                    {
                        Sb.AppendLine(String.Format(" and (tblremat.dclosedate >= to_date('{0}','dd/mm/yyyy') And  tblremat.dclosedate <= to_date('{1}','dd/mm/yyyy') ) ", vFromdate.ToString("dd/MM/yyyy"), vTodate.ToString("dd/MM/yyyy")));
                    }
                    if (vAcceptAmtCreteria)
                    {
                        Sb.AppendLine(" and tblremat.Ndematacceptedqty>0 ");
                    }
                    if (vRejectAmtCreteria)
                    {
                        Sb.AppendLine(" and tblremat.Ndematrejectedqty>0 ");
                    }
                    if (vPendingAmtCreteria)
                    {
                        Sb.AppendLine(" and (nvl(tblremat.nquantity,0)-(nvl(tblremat.Ndematacceptedqty,0)+nvl(tblremat.Ndematrejectedqty,0)))>0 ");
                    }
                }

                // RESTAT has no accepted, rejected or pending figures, so those columns are the
                // constant 0 and the entry date fills both date columns. The quantity switches are
                // not applied here. The date range is added only when vSetupDate is true;
                // otherwise, every entry date for the firm is returned.
                if (lcOption == "RESTAT")
                {
                    Sb.AppendLine(" Select tblrestat.nquantity as  Ndematreqqty, ");
                    Sb.AppendLine("  0 as Ndematacceptedqty,                  ");
                    Sb.AppendLine("  0 as Ndematrejectedqty,                   ");
                    Sb.AppendLine("  tblrestat.NRRNNUMBER as Ndematrequestnumber,   ");
                    Sb.AppendLine("  tblrestat.CMFRRFNUMBER as Cdrfnumber,               ");
                    Sb.AppendLine("  tblrestat.dentrydate as Ddrnsetupdate,            ");
                    Sb.AppendLine("  tblrestat.dentrydate as Dclosedate,            ");
                    Sb.AppendLine("  tblrestat.Cisincode,                           ");
                    // This column appears only in RESTAT output: flag 'A' shows as 'All', and any
                    // other value, null included, shows as 'Partial'.
                    Sb.AppendLine("  case when CALLQTYFLAG='A' then 'All' else 'Partial' end as CALLQTYFLAG,");
                    Sb.AppendLine("  0 as npendqty,                 ");
                    Sb.AppendLine("  trim(tblrestat.CREMARKS)   as CREJECTIONREASON,          ");
                    Sb.AppendLine("  tblclmast.cClientboid,                                       ");
                    Sb.AppendLine("  tblclmast.cClientname,                                       ");
                    Sb.AppendLine("  tblclmast.cClientstatus,                                     ");
                    Sb.AppendLine("  tblisin.CISINSHORTNAME,                                      ");
                    Sb.AppendLine("  tblclmast.nfirmnumber                                        ");
                    Sb.AppendLine("  From tblclmast, tblisin, tblrestat  ");
                    Sb.AppendLine("  WHERE tblrestat.cclientboid = tblclmast.cclientboid            ");
                    Sb.AppendLine("  and tblrestat.nfirmnumber = tblclmast.nfirmnumber             ");
                    Sb.AppendLine("  and tblrestat.cisincode = tblisin.cisincode(+)             ");
                    Sb.AppendFormat("  and tblrestat.nfirmnumber =  {0} ", vFirmnumber);
                    if (vSetupDate)
                    {
                        Sb.AppendLine(String.Format(" and (tblrestat.dentrydate >= to_date('{0}','dd/mm/yyyy') And  tblrestat.dentrydate <= to_date('{1}','dd/mm/yyyy') ) ", vFromdate.ToString("dd/MM/yyyy"), vTodate.ToString("dd/MM/yyyy")));
                    }
                }


                // FilterString already begins with " and", so it continues the branch's WHERE
                // clause directly.
                if (!String.IsNullOrWhiteSpace(FilterString))
                {
                    Sb.AppendFormat("{0}",FilterString);
                }
                // Rows are sorted by client name only, so rows of the same client come back in no
                // defined order.
                Sb.AppendLine("  Order by cclientname     ");
                
                // "OK" marks success. With lbReturnError set, the query text follows after two
                // spaces so the caller can see the exact SQL that runs.
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    lcErrorMessage = "OK  " + Sb.ToString();
                }
                
                // If ExecuteDataTable throws, the catch below replaces the "OK" message set above.
                return ExecuteDataTable(Sb.ToString());

            }
            catch (Exception exc)
            {
                // The message holds the stack trace, not the exception's message text. Because the
                // argument is passed by ref, the caller's variable already holds this text while
                // it handles the rethrown exception.
                lcErrorMessage = "Error : " + exc.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + Sb.ToString();
                }
                // throw; rethrows with the original stack trace, so callers must still catch even
                // though lcErrorMessage is filled.
                throw;
            }
        }

        /// <summary>
        /// Returns pFileImage and pSignImage from tbldigifiles for one file, identified by firm,
        /// import day, file type and import file name. If no row matches, the result is an empty
        /// table. On success, lcErrorMessage is left as passed in, whereas the other two methods
        /// set it to "OK".
        /// </summary>
        public DataTable GetCertificateImageData(long vfirmnumber, DateTime vdImportDate, int vFiletype, string vFilename, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder Sb = new StringBuilder();

            try
            {
                Sb.AppendLine("Select pFileImage,pSignImage from tbldigifiles ");
                Sb.AppendLine(String.Format(" where nfirmnumber={0} ", vfirmnumber));
                // Only the day part of vdImportDate is used, since the dd/MM/yyyy format drops the
                // time of day.
                Sb.AppendLine(String.Format(" And dImportDate=to_date('{0}','dd/mm/yyyy') ", vdImportDate.ToString("dd/MM/yyyy")));
                Sb.AppendLine(String.Format(" And nFileType={0} ",vFiletype));
                Sb.AppendLine(String.Format(" And cImportfilename='{0}' ",EscapeSqlLiteral(vFilename)));
               
                return ExecuteDataTable(Sb.ToString());
            }
            catch (Exception exc)
            {

                lcErrorMessage = "Error : " + exc.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + Sb.ToString();
                }
                throw;
            }
        
        }

        /// <summary>
        /// Lists files imported for a firm between vFromdate and vTodate inclusive. Each row
        /// carries a label for its file type, the firm's cdigicertificate from tblparameter, and
        /// both stored images. vFiletype selects a group: 3, 4, 5 and 10 each expand to their
        /// related codes, and any other value adds no type filter.
        /// </summary>
        public DataTable GetDataForDigitalSTATUS(long vFirmnumber,  int vFiletype, DateTime vFromdate, DateTime vTodate,  ref string lcErrorMessage, bool lbReturnError = false)
        {

            StringBuilder Sb = new StringBuilder();
            string FilterString = string.Empty;
            
            try
            {
                // For example, vFiletype 10 keeps types 10, 9 and 7, all labelled 'Early Payin'
                // below. A value such as 6 matches no case, so every type is returned.
                switch (vFiletype)
                {
                    case 3:
                        FilterString = " and nFileType in(3,6) ";
                        break;

                    case 5:
                        FilterString = " and nFileType in (5,11) ";
                        break;

                    case 4:
                        FilterString = " and  nFileType in (4,8) ";
                        break;

                    case 10:
                        FilterString = " and nFileType in(10,9,7) ";
                        break;
                }


                Sb.AppendLine(" Select tblDigifiles.nfirmnumber as nfirmnumber, ");
                Sb.AppendLine(" dImportDate as dimportdate, ");
                // decode gives each code the same label as the other members of its group in the
                // switch above. A code not listed here gets a null cfiletype.
                Sb.AppendLine(" decode(nFileType,3,'On Market',6,'On Market', ");
                Sb.AppendLine("        4,'Interdepository',8,'Interdepository', ");
                Sb.AppendLine("        5,'Off Market',11,'Off Market', ");
                Sb.AppendLine("        10,'Early Payin',9,'Early Payin',7,'Early Payin') as cfiletype, ");
                Sb.AppendLine(" cImportFileName, ");
                Sb.AppendLine(" cSignFileName, ");
                Sb.AppendLine(" cOperator, ");
                Sb.AppendLine(" cimpexpflag, ");
                Sb.AppendLine(" nnoofrecords, ");
                Sb.AppendLine(" cimpexptime, ");
                Sb.AppendLine(" cimpexpstatus, ");
                Sb.AppendLine(" nFileType,tblparameter.cdigicertificate,tbldigifiles.pfileimage,tbldigifiles.psignimage ");
                // These joins to tblcompany and tblparameter are inner joins on firm number, so a
                // file is listed only if its firm has rows in both tables.
                Sb.AppendLine("  from tblDigifiles, tblcompany,tblparameter ");
                Sb.AppendLine(" Where tbldigifiles.nfirmnumber = tblcompany.nfirmnumber ");
                Sb.AppendLine(" and  tbldigifiles.nfirmnumber = tblparameter.nfirmnumber ");
                // Both ends of the import date range are inclusive and are written in the same
                // dd/MM/yyyy form the to_date mask expects.
                Sb.AppendLine(String.Format(" And dImportDate >= to_date('{0}', 'dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy")));
                Sb.AppendLine(String.Format(" And dImportDate <= to_date('{0}', 'dd/mm/yyyy')  ", vTodate.ToString("dd/MM/yyyy")));
                Sb.AppendLine(String.Format(" and tbldigifiles.nFirmnumber = {0}   ",vFirmnumber ));

                if (!String.IsNullOrWhiteSpace(FilterString))
                {
                    Sb.AppendLine(String.Format("{0}", FilterString));
                }

                Sb.AppendLine(" order by dimportdate ");
                // Unlike GetDataForDematDestatReg, success here never adds the query text;
                // lbReturnError matters only in the catch.
                lcErrorMessage = "OK";

                return ExecuteDataTable(Sb.ToString());
                

            }
            catch (Exception exc)
            {
                // Errors are reported the same way as in the other two methods: the stack trace,
                // plus the query when lbReturnError is set, followed by a rethrow.
                lcErrorMessage = "Error : " + exc.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + Sb.ToString();
                }
                throw;
            }

        }



    }
}
