/*
 * Builds and runs an Oracle report query that lists edits made to client records, with a readable
 * caption and a current value for each edited column. GetDataForModifyClient first collects
 * optional filters into a condition string. It then writes a WITH query with two subqueries:
 * clientrecord joins each edited column to the client's master, details, branch, family and edit
 * header rows, and tablecolumns reads column comments from the Oracle data dictionary. The final
 * SELECT pairs each edit with its dictionary column and runs the text through ExecuteDataTable.
 * The ref message gets the query text on success or the stack trace on failure.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Data;
using System.Text;
using System.Linq;

namespace TelraVio
{
    public partial class MISReports : ValidateConnection
    {
        /// <summary>
        /// Every filter value goes into the SQL as literal text rather than as a bind parameter.
        /// String filters have each single quote doubled so that they stay inside their quoted
        /// literal. The returned DataTable has one row per matched edit. If any step throws,
        /// lcErrorMessage is set and the exception is rethrown, so nothing is returned. When
        /// lbReturnError is true, the error message also carries the query text.
        /// </summary>
        public DataTable GetDataForModifyClient(long vFirmnumber, bool vIsExportdate, DateTime vFromdate, DateTime vTodate, bool vIsPeriod, DateTime vPeriodDate, int? vPeriodno, string vcBranchcode, string vcFamilyFrom, string vcFamilyTo, string vcClientCodeFrom, string vcClientCodeTo, int? vnBatch, string vcStatus, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcQuery = null;
            // Each filter below adds its own clause, and each clause begins with " And". This lets
            // the whole string be appended directly after the fixed join conditions of the
            // clientrecord WHERE clause.
            string lcCondition = string.Empty;
            DataTable ldt = null;
            try
            {
                lcQuery = new StringBuilder();

                // A blank or null branch code adds no branch filter, so clients in every branch
                // are kept.
                if (!string.IsNullOrWhiteSpace(vcBranchcode))
                {
                    lcCondition += string.Format(" And Tblclmast.Cbranchcode = '{0}' ", vcBranchcode.Replace("'", "''"));
                }

                // The family range is applied only when both bounds are non-blank. If only one
                // bound is given, no family filter is added at all. The bounds are compared as
                // strings and both ends are inclusive. For example, 'F01' to 'F05' keeps 'F03' but
                // also keeps 'F04X'. The single & evaluates both checks, which is harmless because
                // IsNullOrWhiteSpace accepts null.
                if (!string.IsNullOrWhiteSpace(vcFamilyFrom) & !string.IsNullOrWhiteSpace(vcFamilyTo))
                {
                    lcCondition += string.Format(" And (Tblclmast.Cfamilycode >= '{0}' ", vcFamilyFrom.Replace("'", "''"));
                    lcCondition += string.Format(" And Tblclmast.Cfamilycode <= '{0}' )", vcFamilyTo.Replace("'", "''"));
                }

                // This works the same way as the family range, but on the client BO id. Both
                // bounds must be non-blank, and both ends are inclusive.
                if (!string.IsNullOrWhiteSpace(vcClientCodeFrom) & !string.IsNullOrWhiteSpace(vcClientCodeTo))
                {
                    lcCondition += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", vcClientCodeFrom.Replace("'", "''"));
                    lcCondition += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", vcClientCodeTo.Replace("'", "''"));
                }

                // When vnBatch is null, the lifted comparison vnBatch > 0 is false, so null, zero
                // and negative values all skip the batch filter. The number is written into the
                // SQL unquoted.
                if (vnBatch > 0 && vnBatch.HasValue)
                {
                    lcCondition += string.Format(" And tblclupdated.nbatchno =  {0}  ", vnBatch);
                }

                // The status filter compares for exact equality on the edit header's status flag.
                if (!string.IsNullOrWhiteSpace(vcStatus))
                {
                    lcCondition += string.Format(" and tblclupdated.cstatusflag = '{0}' ", vcStatus.Replace("'", "''"));
                }

                // The first subquery, clientrecord, gives one row per distinct edited column. Each
                // row carries the client's branch and family names, the edit's batch, maker,
                // checker, dates and status, and the column's old value.
                lcQuery.AppendLine("  with clientrecord as ");
                lcQuery.AppendLine(" (select distinct tblclupdatecols.nfirmnumber, tblclupdatecols.cclientboid,tblclmast.cbranchcode,tblbrmast.cbranchname,tblclmast.cfamilycode,tblfamily.cfamilyname, ");
                lcQuery.AppendLine("  tblclmast.cclientname,               ");
                lcQuery.AppendLine("  tblclupdatecols.cuploadstatus, tblclupdated.cstatusflag as cstatusflag,tblclupdated.nbatchno, tblclupdated.cmaker, tblclupdated.dupdatedon,tblclupdated.duploadedon,tblclupdated.cchecker, ");
                lcQuery.AppendLine("  tblclupdatecols.ccolumnname, tblclupdatecols.ctablename,tblclupdatecols.nedittrannumber,tblclupdatecols.coldvalue ");
                lcQuery.AppendLine("  from tblclupdatecols, tblclmast, tblcldetails, tblclupdated,tblbrmast,tblfamily   ");
                // The firm number is a long, so it is written unquoted. It limits the
                // edited-column rows to one firm. The join conditions below carry that firm
                // through to every other table.
                lcQuery.AppendFormat(" where tblclupdatecols.nfirmnumber = {0}  ", vFirmnumber);
                lcQuery.AppendLine("   and tblclupdatecols.nfirmnumber = tblclmast.nfirmnumber      ");
                lcQuery.AppendLine("   and tblclupdatecols.cclientboid = tblclmast.cclientboid      ");
                lcQuery.AppendLine("   and tblclmast.nfirmnumber = tblbrmast.nfirmnumber      ");
                lcQuery.AppendLine("   and tblclmast.cbranchcode = tblbrmast.cbranchcode      ");
                lcQuery.AppendLine("   and tblclmast.nfirmnumber = tblfamily.nfirmnumber      ");
                lcQuery.AppendLine("   and tblclmast.cfamilycode = tblfamily.cfamilycode      ");
                // Family rows are matched on firm, family code and branch code together. A family
                // code therefore only joins within the client's own branch.
                lcQuery.AppendLine("   and tblclmast.cbranchcode = tblfamily.cbranchcode      ");
                lcQuery.AppendLine("   and tblclupdatecols.nfirmnumber = tblcldetails.nfirmnumber   ");
                lcQuery.AppendLine("   and tblclupdatecols.cclientboid = tblcldetails.cclientboid   ");
                lcQuery.AppendLine("   and tblclupdatecols.nfirmnumber = tblclupdated.nfirmnumber   ");
                lcQuery.AppendLine("   and tblclupdatecols.cclientboid = tblclupdated.cclientboid   ");
                // The edit header is matched on the edit transaction number as well as on firm and
                // client. This ties each edited column to the one edit it belongs to.
                lcQuery.AppendLine("    and tblclupdatecols.nedittrannumber = tblclupdated.nedittrannumber ");
                // The condition string is empty when no filter above applied. In that case nothing
                // is appended.
                if (!string.IsNullOrWhiteSpace(lcCondition))
                {
                    lcQuery.AppendLine(lcCondition);
                }

                // Both ends of the export date range are inclusive. trunc drops the time of day,
                // so an upload at 18:00 on the To date still counts. The .NET format "dd/MM/yyyy"
                // is built to match Oracle's 'dd/mm/yyyy' mask.
                if (vIsExportdate)
                {
                    lcQuery.AppendLine(string.Format(" and trunc(tblclupdated.duploadedon)  >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                    lcQuery.AppendLine(string.Format(" and trunc(tblclupdated.duploadedon) <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                }
                // This keeps edits whose upload is more than vPeriodno days before vPeriodDate.
                // Subtracting two Oracle dates gives a number of days. For example, with a period
                // date of 10/03 and an upload on 01/03, the difference is 9, so the edit is kept
                // for vPeriodno 7 but dropped for 9.
                if (vIsPeriod)
                {
                    lcQuery.AppendLine(string.Format("and (to_date('{0}', 'dd/MM/yyyy') - trunc(tblclupdated.duploadedon) > {1})  ", vPeriodDate.ToString("dd/MM/yyyy"), vPeriodno));
                }
                // The closing parenthesis and comma end the first subquery. The text that follows
                // begins the second subquery, tablecolumns.
                lcQuery.AppendLine(" order by tblclupdatecols.cclientboid),              ");
                
                lcQuery.AppendLine(" tablecolumns as                                        ");
                lcQuery.AppendLine("  (select all_col_comments.comments as comments,        ");
                lcQuery.AppendLine("          all_col_comments.table_name as table_name,    ");
                lcQuery.AppendLine("          all_col_comments.column_name as column_name, all_synonyms.synonym_name  ");
                lcQuery.AppendLine("     from all_col_comments, all_synonyms                ");
                // Comparing to a single space drops blank comments. Null comments drop out too,
                // because the comparison is never true for null.
                lcQuery.AppendLine("    where all_col_comments.comments != ' '              ");
                // Joining to all_synonyms gives one row per synonym of each listed table. Later,
                // the nominee and guardian match compares this synonym name with the table name
                // stored on the edit.
                lcQuery.AppendLine("      and all_synonyms.table_name = all_col_comments.table_name ");
                lcQuery.AppendLine("      and (all_col_comments.table_name in                ");
                lcQuery.AppendLine("          ('TBLCLIENTMASTER', 'TBLCLIENTDETAILSCDSL', 'TBLCUSTOMERNOMINEECDSL',    ");
                lcQuery.AppendLine("            'TBLCUSTOMERSECONDTHIRDHOLDERCDSL', 'TBLCLIENTBACKOFFICEDETAILSCDSL',  ");
                lcQuery.AppendLine("            'TBLCLIENTFLAGDETAILSCDSL', upper('TBLCUSTOMERFOREIGNDETAILS'),        ");
                lcQuery.AppendLine("            upper('TBLCUSTOMERNMGUARDIANCDSL'), upper('TBLCUSTOMERSIGNATURECDSL')) and ");
                // Because AND binds tighter than OR, this reads as two alternatives. The first is
                // one of the listed client tables with its key columns left out. The second is the
                // POA holder table with only CFILENAME left out.
                lcQuery.AppendLine("          all_col_comments.column_name not in                           ");
                lcQuery.AppendLine("          ('NFIRMNUMBER', 'CCLIENTBOID', 'CDPINTERNALREFERENCENO') or   ");
                lcQuery.AppendLine("          (all_col_comments.table_name = 'TBLBOPOAHOLDERMASTERCDSL' and ");
                // The SQL comment after -- runs only to the end of this line. AppendLine ends the
                // line, so the closing parentheses before it still count. Moving this text onto a
                // shared line would comment out whatever SQL follows it.
                lcQuery.AppendLine("          all_col_comments.column_name not in 'CFILENAME'))) -- order by all_col_comments.comments  ");
                // The ccaption CASE builds a display label from the dictionary comment. The edited
                // column name can carry a one-character prefix for nominee and guardian tables and
                // a two-character prefix for POA holders.
                lcQuery.AppendLine(" select clientrecord.nedittrannumber,clientrecord.cclientboid as cclientboid,clientrecord.cclientname,clientrecord.cbranchcode,clientrecord.cfamilycode,clientrecord.dupdatedon,clientrecord.duploadedon,clientrecord.cstatusflag, clientrecord.nbatchno,clientrecord.cmaker, clientrecord.cchecker,clientrecord.cbranchname,clientrecord.cfamilyname,  case         ");
                lcQuery.AppendLine("                     when tablecolumns.table_name in                                       ");
                lcQuery.AppendLine("                          ('TBLCUSTOMERNOMINEECDSL', 'TBLCUSTOMERNMGUARDIANCDSL') and      ");
                // For nominee and guardian tables, a leading 1, 2 or 3 in the edited column name
                // is copied in front of the comment. For example, '2' followed by the column name
                // gives the caption '2' followed by the comment.
                lcQuery.AppendLine("                          substr(clientrecord.ccolumnname, 1, 1) in ('1', '2', '3') then   ");
                lcQuery.AppendLine("                      substr(clientrecord.ccolumnname, 1, 1) || tablecolumns.comments      ");
                lcQuery.AppendLine("                     when tablecolumns.table_name in                                       ");
                lcQuery.AppendLine("                          ('TBLCUSTOMERNOMINEECDSL', 'TBLCUSTOMERNMGUARDIANCDSL') and      ");
                lcQuery.AppendLine("                          substr(clientrecord.ccolumnname, 1, 1) not in                    ");
                lcQuery.AppendLine("                          ('1', '2', '3') then                                             ");
                // For nominee and guardian columns without a digit prefix, the caption defaults to
                // a '1' prefix.
                lcQuery.AppendLine("                      '1' || tablecolumns.comments                                         ");       
                lcQuery.AppendLine("                       when tablecolumns.table_name in                                     ");
                lcQuery.AppendLine("                          ('TBLBOPOAHOLDERMASTERCDSL' ) then                               ");
                // The POA holder caption uses the second character of the edited name as the
                // holder number. It then adds 'Modify' when the first character is 'M' and 'New'
                // otherwise. For example, 'M3' plus the column name becomes 'BOPOAHOLDER - 3
                // Modify ' followed by the comment.
                lcQuery.AppendLine("                    'BOPOAHOLDER - '|| substr(clientrecord.ccolumnname, 2, 1)||'  '||decode(substr(clientrecord.ccolumnname, 1, 1),'M','Modify','New')|| ");
                lcQuery.AppendLine("                           ' '||  tablecolumns.comments   ");
                lcQuery.AppendLine("                     else                                 ");
                lcQuery.AppendLine("                      tablecolumns.comments               ");
                lcQuery.AppendLine("                 end as ccaption,                         ");
                // The ccolumnvalue CASE calls dpcdsl.pk_executequeryverify.fn_getcolumnvalue with
                // firm, client, table and a column name. Only the occupation column passes an
                // extra lookup table, key column and type column.
                lcQuery.AppendLine("                 case tablecolumns.column_name            ");
                lcQuery.AppendLine("                      when 'NCUSTOMEROCCUPATION' then     ");
                lcQuery.AppendLine("                       dpcdsl.pk_executequeryverify.fn_getcolumnvalue(clientrecord.nfirmnumber,                 ");
                lcQuery.AppendLine("                                                                      clientrecord.cclientboid,                 ");
                lcQuery.AppendLine("                                                                      tablecolumns.table_name,                  ");
                lcQuery.AppendLine("                                                                      tablecolumns.column_name,                 ");
                lcQuery.AppendLine("                                                                      upper('tblcustomeroccupation'),           ");
                lcQuery.AppendLine("                                                                      'NCUSTOMEROCCUPATION',                    ");
                lcQuery.AppendLine("                                                                      upper('CCUSTOMEROCCUPATIONTYPE'),         ");
                lcQuery.AppendLine("                                                                      0)                                        ");
                lcQuery.AppendLine("                      when 'CFILENAME' then                                                                     ");
                lcQuery.AppendLine("                       dpcdsl.pk_executequeryverify.fn_getcolumnvalue(clientrecord.nfirmnumber,                 ");
                lcQuery.AppendLine("                                                                      clientrecord.cclientboid,                 ");
                lcQuery.AppendLine("                                                                      tablecolumns.table_name,                  ");
                // For CFILENAME, the call receives the full edited column name, prefix included,
                // rather than the dictionary column name.
                lcQuery.AppendLine("                                                                      clientrecord.ccolumnname,                 ");
                lcQuery.AppendLine("                                                                      ' ', ' ', ' ', 0)                         ");
                lcQuery.AppendLine("                      else                                                                                      ");
                lcQuery.AppendLine("                       case tablecolumns.table_name                                                             ");
                lcQuery.AppendLine("                           when 'TBLCUSTOMERNOMINEECDSL' then                                                   ");
                lcQuery.AppendLine("                            dpcdsl.pk_executequeryverify.fn_getcolumnvalue(clientrecord.nfirmnumber,            ");
                lcQuery.AppendLine("                                                                           clientrecord.cclientboid,            ");
                lcQuery.AppendLine("                                                                           tablecolumns.table_name,             ");
                // Nominee and guardian values are also fetched with the prefixed edited name. The
                // digit then selects which nominee or guardian row is meant.
                lcQuery.AppendLine("                                                                           clientrecord.ccolumnname,            ");
                lcQuery.AppendLine("                                                                           ' ', ' ', ' ',                       ");
                lcQuery.AppendLine("                                                                           0)                                   ");
                lcQuery.AppendLine("                           when 'TBLCUSTOMERNMGUARDIANCDSL' then                                                ");
                lcQuery.AppendLine("                            dpcdsl.pk_executequeryverify.fn_getcolumnvalue(clientrecord.nfirmnumber,            ");
                lcQuery.AppendLine("                                                                           clientrecord.cclientboid,            ");
                lcQuery.AppendLine("                                                                           tablecolumns.table_name,             ");
                lcQuery.AppendLine("                                                                           clientrecord.ccolumnname,            ");
                lcQuery.AppendLine("                                                                           ' ', ' ', ' ',                       ");
                lcQuery.AppendLine("                                                                           0)                                   ");
                lcQuery.AppendLine("                           else                                                                                 ");
                lcQuery.AppendLine("                            dpcdsl.pk_executequeryverify.fn_getcolumnvalue(clientrecord.nfirmnumber,            ");
                lcQuery.AppendLine("                                                                           clientrecord.cclientboid,            ");
                lcQuery.AppendLine("                                                                           tablecolumns.table_name,             ");
                // Every other table passes the plain dictionary column name.
                lcQuery.AppendLine("                                                                           tablecolumns.column_name,            ");
                lcQuery.AppendLine("                                                                           ' ', ' ', ' ',                       ");
                lcQuery.AppendLine("                                                                           0)                                   ");
                lcQuery.AppendLine("                       end                                                                                      ");
                lcQuery.AppendLine("                  end as ccolumnvalue,clientrecord.coldvalue                                                    ");
                lcQuery.AppendLine("   from clientrecord, tablecolumns                                                                              ");
                // The first match compares column names only, with no table check. The POA holder
                // match accepts any edited name that contains the dictionary name. The nominee and
                // guardian match requires the prefix plus the dictionary name to equal the edited
                // name, and the synonym to equal the table recorded on the edit.
                lcQuery.AppendLine("  where clientrecord.ccolumnname = tablecolumns.column_name                                                     ");
                lcQuery.AppendLine("     or (instr(clientrecord.ccolumnname, tablecolumns.column_name) > 0 and                                      ");
                lcQuery.AppendLine("        tablecolumns.table_name = 'TBLBOPOAHOLDERMASTERCDSL')                                                   ");
                lcQuery.AppendLine("     or (tablecolumns.table_name in                                                                             ");
                lcQuery.AppendLine("        ('TBLCUSTOMERNOMINEECDSL', 'TBLCUSTOMERNMGUARDIANCDSL') and                                             ");
                lcQuery.AppendLine("        substr(clientrecord.ccolumnname, 1, 1) || tablecolumns.column_name =                                    ");
                lcQuery.AppendLine("        clientrecord.ccolumnname and                                                                            ");
                lcQuery.AppendLine("        tablecolumns.synonym_name = clientrecord.ctablename)                                                   ");
                // Sorting is by select-list position: position 1 is nedittrannumber and position 8
                // is cstatusflag.
                lcQuery.AppendLine("  order by 1,8 ");


                // On success the ref message holds "OK" followed by the full query text. It is set
                // before execution, and the catch block replaces it if execution fails.
                lcErrorMessage = "OK" + lcQuery.ToString();
                ldt = ExecuteDataTable(lcQuery.ToString());
            }
            catch (Exception ex)
            {
                // The message records only the stack trace, not the exception text. lcQuery is
                // already built here, because the StringBuilder is created first inside the try
                // block.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcQuery.ToString();
                }
                // A bare throw keeps the original stack trace. The caller sees the exception as
                // well as the message written just above.
                throw;
            }
            return ldt;
        }

     
    }
}
