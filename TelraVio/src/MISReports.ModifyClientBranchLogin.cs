/*
 * Builds one Oracle SQL statement that lists client-record modifications for a firm, runs it, and
 * returns the rows as a DataTable. GetDataForModifyClient first turns the optional branch, family,
 * client, batch, status and branch-login arguments into one filter fragment, and every text value
 * it embeds goes through EscapeSqlText to double its single quotes. The statement is a union of
 * two selects. The first pairs each changed column from tblclupdatecols with its data-dictionary
 * comment to produce a caption and a value computed by fn_getcolumnvalue; the second takes
 * bank-name changes from tblclmodifyreport. Both halves receive the same filter fragment and
 * period condition, so that fragment may only name tables that both halves join. The query text,
 * or a stack trace on failure, is reported back through the ref message argument.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace TelraVio
{
    public partial class MISReports : ValidateConnection
    {
        /// <summary>
        /// Returns one row per changed column per client, with ccaption, ccolumnvalue and coldvalue
        /// plus client, branch, family and batch details. vFirmnumber is always applied. The date
        /// range applies only when vIsEnterdate is true, and the age condition only when vIsPeriod
        /// is true. When execution succeeds, lcErrorMessage holds "OK" followed by the SQL. When it
        /// fails, lcErrorMessage holds the stack trace, with the query text added only if
        /// lbReturnError is true, and the exception is rethrown. Because lcErrorMessage is a ref
        /// parameter, the caller sees that message even when the exception propagates.
        /// </summary>
        public  System.Data.DataTable GetDataForModifyClient(long vFirmnumber, bool vIsEnterdate, DateTime vFromdate, DateTime vTodate,
            bool vIsPeriod, DateTime vPeriodDate, int? vPeriodno, string vcBranchcode, string vcFamilyFrom, string vcFamilyTo, string vcClientCodeFrom, 
            string vcClientCodeTo, int? vnBatch, string vcStatus, bool vIsbranchlogin, string vUsername, string vFinancialyear, 
            string vOption, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Declared outside the try block so the catch block can append whatever query text has
            // been built when a failure occurs.
            StringBuilder lcQrystmt = null;
            // Every clause added to this fragment starts with "And", so it can follow any existing
            // where condition. It is built once and appended to both halves of the union, which is
            // why it must only reference tblclmast, tblclupdated and self-contained subqueries.
            string lcFilter = string.Empty;
            // Assigned only inside the try block. The catch block always rethrows, so the return
            // statement is reached only after a successful execution.
            DataTable dt;
            try
            {
                lcQrystmt = new StringBuilder();
                // A null, empty or whitespace-only branch code adds no branch condition. Otherwise
                // the match is an exact equality on the quote-doubled value.
                if (!string.IsNullOrWhiteSpace(vcBranchcode))
                {
                    lcFilter += string.Format(" And Tblclmast.Cbranchcode = '{0}' ", EscapeSqlText(vcBranchcode));
                }
                // The family range is added only when both bounds are non-blank. If only one bound
                // is supplied, no family condition is added at all, rather than an open-ended
                // range. Both bounds are inclusive and are compared as quoted literals.
                if (!string.IsNullOrWhiteSpace(vcFamilyFrom) & !string.IsNullOrWhiteSpace(vcFamilyTo))
                {
                    lcFilter += string.Format(" And (Tblclmast.Cfamilycode >= '{0}' ", EscapeSqlText(vcFamilyFrom));
                    lcFilter += string.Format(" And Tblclmast.Cfamilycode <= '{0}' )", EscapeSqlText(vcFamilyTo));
                }
                // Applies the same rule to the client BO id range: both ends are required, both
                // are inclusive, and supplying a single end drops the condition entirely.
                if (!string.IsNullOrWhiteSpace(vcClientCodeFrom) & !string.IsNullOrWhiteSpace(vcClientCodeTo))
                {
                    lcFilter += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlText(vcClientCodeFrom));
                    lcFilter += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlText(vcClientCodeTo));
                }
                // For an int? value, a lifted comparison with null is false, so a null, zero or
                // negative batch number adds no batch condition.
                if(vnBatch > 0 && vnBatch != null)
                {
                    // The batch number is inserted unquoted. For example, a batch of 12 produces "
                    // And tblclupdated.nbatchno =  12  ".
                    lcFilter += string.Format(" And tblclupdated.nbatchno =  {0}  ", vnBatch);
                }
                // Status is an exact match on tblclupdated.cstatusflag. A blank status leaves all
                // statuses in the result.
                if (!string.IsNullOrWhiteSpace(vcStatus))
                {
                    lcFilter += string.Format(" and tblclupdated.cstatusflag = '{0}' ", EscapeSqlText(vcStatus));
                }


                // For a branch login, clients are limited to branches linked to the operator.
                // Those branches come from a union of two sources: tblInternetUser rows for the
                // given financial year, firm and operator, and tbliesubbranch rows for the same
                // firm and operator with Callowdplogin = 'Y'.
                if (vIsbranchlogin)
                {
                    // The parenthesis opened after "in" is closed only at the end of the next
                    // statement, so these two appends must stay together and in this order, or the
                    // SQL will not parse.
                    lcFilter += string.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlText(vFinancialyear), vFirmnumber, EscapeSqlText(vUsername));
                    // The sub-branch part of the union has no financial-year condition; only the
                    // firm, the operator and the login flag are checked.
                    lcFilter += string.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", vFirmnumber, EscapeSqlText(vUsername));

                }


                // The statement begins with two common table expressions: clientrecord, the
                // filtered change rows, and tablecolumns, the column captions. The final select
                // joins them and then unions in a second, independent select that uses neither of
                // them.
                lcQrystmt.AppendLine("  with clientrecord as ");
                // Because of distinct, identical rows produced by the multi-table join collapse
                // into one. Each remaining row describes one changed column (ccolumnname in
                // ctablename) of one edit transaction for one client.
                lcQrystmt.AppendLine(" (select distinct tblclupdatecols.nfirmnumber, tblclupdatecols.cclientboid,tblclmast.cbranchcode,tblbrmast.cbranchname,tblclmast.cfamilycode,tblfamily.cfamilyname, ");
                // decode returns ddateofbirth when ddateofincorporation is null, and otherwise
                // returns ddateofincorporation. As a result, ddob carries whichever of the two
                // dates the details row holds.
                lcQrystmt.AppendLine("  tblclmast.cclientname, decode(tblcldetails.ddateofincorporation,null,tblcldetails.ddateofbirth, tblcldetails.ddateofincorporation) as ddob,            ");
                lcQrystmt.AppendLine("  tblclupdatecols.cuploadstatus, tblclupdated.cstatusflag as cstatusflag,tblclupdated.nbatchno, tblclupdated.cmaker, tblclupdated.dupdatedon,tblclupdated.duploadedon,tblclupdated.cchecker, ");
                lcQrystmt.AppendLine("  tblclupdatecols.ccolumnname, tblclupdatecols.ctablename,tblclupdatecols.nedittrannumber,tblclupdatecols.coldvalue,tblclmast.CLDCLIENTCODE,tblcldetails.citpannumber,tblcldetails.daccountopeningdate, ");
                // nflag is 0 for every table except TBLBOPOAHOLDERCDSL. For that table it is the
                // single character at position 34 of the stored column name, converted with
                // to_number, so that character must be a digit for the query to run. The value is
                // later passed as the last argument for reason-code lookups.
                lcQrystmt.AppendLine("    case                                                                         ");
                lcQrystmt.AppendLine("                      when ctablename = 'TBLBOPOAHOLDERCDSL' then                ");
                lcQrystmt.AppendLine("                       to_number(substr(tblclupdatecols.ccolumnname, 34, 1))     ");
                lcQrystmt.AppendLine("                      else                                                       ");
                lcQrystmt.AppendLine("                       0                                                         ");
                lcQrystmt.AppendLine("                  end as nflag                                                   ");

                // These are comma-style inner joins, so a change row is dropped whenever its
                // client lacks a matching master, details, updated, branch or family row.
                lcQrystmt.AppendLine("  from tblclupdatecols, tblclmast, tblcldetails, tblclupdated,tblbrmast,tblfamily   ");
                // AppendFormat adds no line break, so the next appended text must begin with a
                // space to keep "{0}" and "and" apart. The firm number is numeric and inserted
                // unquoted.
                lcQrystmt.AppendFormat(" where tblclupdatecols.nfirmnumber = {0}  ", vFirmnumber);
                lcQrystmt.AppendLine("   and tblclupdatecols.nfirmnumber = tblclmast.nfirmnumber      ");
                lcQrystmt.AppendLine("   and tblclupdatecols.cclientboid = tblclmast.cclientboid      ");

                lcQrystmt.AppendLine("   and tblclmast.nfirmnumber = tblbrmast.nfirmnumber      ");
                lcQrystmt.AppendLine("   and tblclmast.cbranchcode = tblbrmast.cbranchcode      ");

                // Family rows are matched on firm, family code and branch code together, so the
                // same family code under two branches refers to two different family rows.
                lcQrystmt.AppendLine("   and tblclmast.nfirmnumber = tblfamily.nfirmnumber      ");
                lcQrystmt.AppendLine("   and tblclmast.cfamilycode = tblfamily.cfamilycode      ");
                lcQrystmt.AppendLine("   and tblclmast.cbranchcode = tblfamily.cbranchcode      ");

                lcQrystmt.AppendLine("   and tblclupdatecols.nfirmnumber = tblcldetails.nfirmnumber   ");
                lcQrystmt.AppendLine("   and tblclupdatecols.cclientboid = tblcldetails.cclientboid   ");



                // A changed column belongs to exactly one update header, identified by firm,
                // client and edit transaction number. That header supplies the status, batch,
                // maker, checker and dates.
                lcQrystmt.AppendLine("   and tblclupdatecols.nfirmnumber = tblclupdated.nfirmnumber   ");
                lcQrystmt.AppendLine("   and tblclupdatecols.cclientboid = tblclupdated.cclientboid   ");
                lcQrystmt.AppendLine("    and tblclupdatecols.nedittrannumber = tblclupdated.nedittrannumber ");

                // The filter is placed inside clientrecord's where clause, before its order by.
                // Both tables it names, tblclmast and tblclupdated, are joined at this point.
                if (!string.IsNullOrWhiteSpace(lcFilter))
                {
                    lcQrystmt.AppendLine(lcFilter);
                }
                // When vIsEnterdate is true, vOption selects the date column: "E" filters on
                // dupdatedon and "P" on duploadedon. Any other option adds no date condition.
                // trunc removes the time, so both ends are whole inclusive days. For example, a
                // range of 01/03 to 31/03 keeps an update made on 31/03 at 18:00.
                if (vIsEnterdate)
                {
                    if (vOption == "E")
                    {
                        lcQrystmt.AppendLine(string.Format(" and trunc(tblclupdated.dupdatedon)  >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQrystmt.AppendLine(string.Format(" and trunc(tblclupdated.dupdatedon) <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                    }
                    if (vOption == "P")
                    {
                        lcQrystmt.AppendLine(string.Format(" and trunc(tblclupdated.duploadedon)  >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQrystmt.AppendLine(string.Format(" and trunc(tblclupdated.duploadedon) <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                    }
                }
                // Keeps rows uploaded more than vPeriodno days before vPeriodDate, because Oracle
                // date subtraction yields days. Example with a period date of 31/03 and vPeriodno
                // 30: an upload on 28/02 gives 31 > 30 and is kept; an upload on 01/03 gives 30
                // and is dropped. A null duploadedon makes the comparison null, so that row is
                // excluded.
                if (vIsPeriod)
                {
                    lcQrystmt.AppendLine(string.Format("and (to_date('{0}', 'dd/MM/yyyy') - trunc(tblclupdated.duploadedon) > {1})  ",
                         vPeriodDate.ToString("dd/MM/yyyy"), vPeriodno));

                }

                // Closes the clientrecord expression. The final ordering of the output comes from
                // the order by at the end of the whole union.
                lcQrystmt.AppendLine(" order by tblclupdatecols.cclientboid),              ");
                // tablecolumns reads the Oracle dictionary views all_col_comments and
                // all_synonyms. Column comments become the captions, and synonym_name lets nominee
                // and guardian rows be matched on the table name stored in ctablename. The != ' '
                // test excludes single-space comments, and null comments fail it as well.
                lcQrystmt.AppendLine(" tablecolumns as                                        ");
                lcQrystmt.AppendLine("  (select all_col_comments.comments as comments,        ");
                lcQrystmt.AppendLine("          all_col_comments.table_name as table_name,    ");
                lcQrystmt.AppendLine("          all_col_comments.column_name as column_name, all_synonyms.synonym_name  ");
                lcQrystmt.AppendLine("     from all_col_comments, all_synonyms                ");
                lcQrystmt.AppendLine("    where all_col_comments.comments != ' '              ");
                lcQrystmt.AppendLine("      and all_synonyms.table_name = all_col_comments.table_name ");
                // AND binds tighter than OR in this condition. A dictionary column passes if it
                // belongs to one of the listed tables and is not NFIRMNUMBER, CCLIENTBOID or
                // CDPINTERNALREFERENCENO, or if it belongs to TBLBOPOAHOLDERMASTERCDSL and is not
                // CFILENAME. The three key columns are excluded only for the listed tables.
                lcQrystmt.AppendLine("      and (all_col_comments.table_name in                ");
                lcQrystmt.AppendLine("          ('TBLCLIENTMASTER', 'TBLCLIENTDETAILSCDSL', 'TBLCUSTOMERNOMINEECDSL',    ");
                lcQrystmt.AppendLine("            'TBLCUSTOMERSECONDTHIRDHOLDERCDSL', 'TBLCLIENTBACKOFFICEDETAILSCDSL',  ");
                lcQrystmt.AppendLine("            'TBLCLIENTFLAGDETAILSCDSL', upper('TBLCUSTOMERFOREIGNDETAILS'),        ");
                lcQrystmt.AppendLine("            upper('TBLCUSTOMERNMGUARDIANCDSL'), upper('TBLCUSTOMERSIGNATURECDSL')) and ");
                lcQrystmt.AppendLine("          all_col_comments.column_name not in                           ");
                lcQrystmt.AppendLine("          ('NFIRMNUMBER', 'CCLIENTBOID', 'CDPINTERNALREFERENCENO') or   ");
                lcQrystmt.AppendLine("          (all_col_comments.table_name = 'TBLBOPOAHOLDERMASTERCDSL' and ");
                // The three closing parentheses end, in order, the holder-master group, the outer
                // condition group and the tablecolumns expression.
                lcQrystmt.AppendLine("          all_col_comments.column_name not in 'CFILENAME')))    ");
                // Both halves of the union must list twenty columns in the same order with
                // compatible types, because union matches columns by position and takes its column
                // names from this first select. Positions 1 and 8, nedittrannumber and
                // duploadedon, are the ones the final order by refers to.
                lcQrystmt.AppendLine(" select clientrecord.nedittrannumber,clientrecord.cclientboid as cclientboid,clientrecord.cclientname,clientrecord.cbranchcode,clientrecord.cfamilycode,clientrecord.ddob,clientrecord.dupdatedon,clientrecord.duploadedon,clientrecord.cstatusflag, clientrecord.nbatchno,clientrecord.cmaker, clientrecord.cchecker,clientrecord.cbranchname,clientrecord.cfamilyname,  case         ");
                // Nominee and guardian column names are stored with a one-character prefix. A
                // prefix of 1, 2 or 3 is copied to the front of the caption, and any other first
                // character produces the prefix "1". For example, a stored name starting with "2"
                // whose comment is "Name" yields the caption "2Name".
                lcQrystmt.AppendLine("                     when tablecolumns.table_name in                                       ");
                lcQrystmt.AppendLine("                          ('TBLCUSTOMERNOMINEECDSL', 'TBLCUSTOMERNMGUARDIANCDSL') and      ");
                lcQrystmt.AppendLine("                          substr(clientrecord.ccolumnname, 1, 1) in ('1', '2', '3') then   ");
                lcQrystmt.AppendLine("                      substr(clientrecord.ccolumnname, 1, 1) || tablecolumns.comments      ");
                lcQrystmt.AppendLine("                     when tablecolumns.table_name in                                       ");
                lcQrystmt.AppendLine("                          ('TBLCUSTOMERNOMINEECDSL', 'TBLCUSTOMERNMGUARDIANCDSL') and      ");
                lcQrystmt.AppendLine("                          substr(clientrecord.ccolumnname, 1, 1) not in                    ");
                lcQrystmt.AppendLine("                          ('1', '2', '3') then                                             ");
                lcQrystmt.AppendLine("                      '1' || tablecolumns.comments                                         ");
                lcQrystmt.AppendLine("                       when tablecolumns.table_name in                                     ");
                lcQrystmt.AppendLine("                          ('TBLBOPOAHOLDERMASTERCDSL' ) then                               ");
                // For holder-master rows the caption is "BOPOAHOLDER - " followed by the second
                // character of the stored name, then two spaces, then "Modify" when the first
                // character is "M" and "New" otherwise, then a space and the comment. For example,
                // a name starting "M3" gives "BOPOAHOLDER - 3  Modify " plus the comment.
                lcQrystmt.AppendLine("                    'BOPOAHOLDER - '|| substr(clientrecord.ccolumnname, 2, 1)||'  '||decode(substr(clientrecord.ccolumnname, 1, 1),'M','Modify','New')|| ");
                lcQrystmt.AppendLine("                           ' '||  tablecolumns.comments   ");
                lcQrystmt.AppendLine("                     else                                 ");
                lcQrystmt.AppendLine("                      tablecolumns.comments               ");
                lcQrystmt.AppendLine("                 end as ccaption,                         ");
                // Every branch calls dpcdsl.pk_executequeryverify.fn_getcolumnvalue with the firm,
                // client, table and column, followed by a lookup table, its key column, its
                // description column and a flag. Oracle's searched case returns the first when
                // that matches, so branch order decides which lookup a column receives.
                lcQrystmt.AppendLine("    case -- tablecolumns.column_name                                       ");
                lcQrystmt.AppendLine("       when tablecolumns.column_name='NCUSTOMEROCCUPATION' then                                                                    ");
                lcQrystmt.AppendLine("        dpcdsl.pk_executequeryverify.fn_getcolumnvalue(clientrecord.nfirmnumber,                                                   ");
                lcQrystmt.AppendLine("                                                       clientrecord.cclientboid,                                                   ");
                lcQrystmt.AppendLine("                                                       tablecolumns.table_name,                                                    ");
                lcQrystmt.AppendLine("                                                       tablecolumns.column_name,                                                   ");
                lcQrystmt.AppendLine("                                                       upper('tblcustomeroccupation'),                                             ");
                lcQrystmt.AppendLine("                                                       'NCUSTOMEROCCUPATION',                                                      ");
                lcQrystmt.AppendLine("                                                       upper('CCUSTOMEROCCUPATIONTYPE'),                                           ");
                lcQrystmt.AppendLine("                                                       0)                                                                          ");
                // Both dividend and ordinary bank account type columns are looked up against the
                // same tblbankaccounttype key and description.
                lcQrystmt.AppendLine("        when tablecolumns.column_name in                                                                                           ");
                lcQrystmt.AppendLine("                                       ('NDIVIDENDBANKACTYPE', 'NBANKACCOUNTTYPE') then                                            ");
                lcQrystmt.AppendLine("                                   dpcdsl.pk_executequeryverify.fn_getcolumnvalue(clientrecord.nfirmnumber,                        ");
                lcQrystmt.AppendLine("                                                                                  clientrecord.cclientboid,                        ");
                lcQrystmt.AppendLine("                                                                                  tablecolumns.table_name,                         ");
                lcQrystmt.AppendLine("                                                                                  tablecolumns.column_name,                        ");
                lcQrystmt.AppendLine("                                                                                  upper('tblbankaccounttype'),                     ");
                lcQrystmt.AppendLine("                                                                                  'NBANKACCOUNTTYPE',                              ");
                lcQrystmt.AppendLine("                                                                                  upper('CBANKACCOUNTTYPEDESC'),                   ");
                lcQrystmt.AppendLine("                                                                                  0)                                               ");
                lcQrystmt.AppendLine("                                                                                                                                   ");
                lcQrystmt.AppendLine("                                  when tablecolumns.column_name in 'NCUSTOMEROCCUPATION' then                                      ");
                lcQrystmt.AppendLine("                                   dpcdsl.pk_executequeryverify.fn_getcolumnvalue(clientrecord.nfirmnumber,                        ");
                lcQrystmt.AppendLine("                                                                                  clientrecord.cclientboid,                        ");
                lcQrystmt.AppendLine("                                                                                  tablecolumns.table_name,                         ");
                lcQrystmt.AppendLine("                                                                                  tablecolumns.column_name,                        ");
                lcQrystmt.AppendLine("                                                                                  upper('tblcustomeroccupation'),                  ");
                lcQrystmt.AppendLine("                                                                                  'NCUSTOMEROCCUPATION',                           ");
                lcQrystmt.AppendLine("                                                                                  upper('CCUSTOMEROCCUPATIONTYPE'),                ");
                lcQrystmt.AppendLine("                                                                                  0)                                               ");
                lcQrystmt.AppendLine("                                                                                                                                   ");
                lcQrystmt.AppendLine("                                  when tablecolumns.column_name = 'NCUSTOMERCATEGORYCODE' then                                     ");
                lcQrystmt.AppendLine("                                   dpcdsl.pk_executequeryverify.fn_getcolumnvalue(clientrecord.nfirmnumber,                        ");
                lcQrystmt.AppendLine("                                                                                  clientrecord.cclientboid,                        ");
                lcQrystmt.AppendLine("                                                                                  tablecolumns.table_name,                         ");
                lcQrystmt.AppendLine("                                                                                  tablecolumns.column_name,                        ");
                lcQrystmt.AppendLine("                                                                                  upper('tblcustomercategorylookup'),              ");
                lcQrystmt.AppendLine("                                                                                  'NCUSTOMERCATEGORYCODE',                         ");
                lcQrystmt.AppendLine("                                                                                  upper('ccustomercategory'),                      ");
                lcQrystmt.AppendLine("                                                                                  0)                                               ");
                lcQrystmt.AppendLine("                                  when tablecolumns.column_name = 'NAICODE' then                                                   ");
                lcQrystmt.AppendLine("                                   dpcdsl.pk_executequeryverify.fn_getcolumnvalue(clientrecord.nfirmnumber,                        ");
                lcQrystmt.AppendLine("                                                                                  clientrecord.cclientboid,                        ");
                lcQrystmt.AppendLine("                                                                                  tablecolumns.table_name,                         ");
                lcQrystmt.AppendLine("                                                                                  tablecolumns.column_name,                        ");
                lcQrystmt.AppendLine("                                                                                  upper('tblannualincomelookup'),                  ");
                lcQrystmt.AppendLine("                                                                                  'NAICODE',                                       ");
                lcQrystmt.AppendLine("                                                                                  upper('caidescription'),                         ");
                lcQrystmt.AppendLine("                                                                                  0)                                               ");
                lcQrystmt.AppendLine("                                  when tablecolumns.column_name = 'NLANGUAGECODE' then                                             ");
                lcQrystmt.AppendLine("                                   dpcdsl.pk_executequeryverify.fn_getcolumnvalue(clientrecord.nfirmnumber,                        ");
                lcQrystmt.AppendLine("                                                                                  clientrecord.cclientboid,                        ");
                lcQrystmt.AppendLine("                                                                                  tablecolumns.table_name,                         ");
                lcQrystmt.AppendLine("                                                                                  tablecolumns.column_name,                        ");
                lcQrystmt.AppendLine("                                                                                  upper('tbllanguagelookup'),                      ");
                lcQrystmt.AppendLine("                                                                                  'NLANGUAGECODE',                                 ");
                lcQrystmt.AppendLine("                                                                                  upper('clanguagedescription'),                   ");
                lcQrystmt.AppendLine("                                                                                  0)                                               ");
                // For nationality, the lookup key argument is CNATIONALITYCODE, not the source
                // column name CNATIONALITY.
                lcQrystmt.AppendLine("                                  when tablecolumns.column_name = 'CNATIONALITY' then                                              ");
                lcQrystmt.AppendLine("                                   dpcdsl.pk_executequeryverify.fn_getcolumnvalue(clientrecord.nfirmnumber,                        ");
                lcQrystmt.AppendLine("                                                                                  clientrecord.cclientboid,                        ");
                lcQrystmt.AppendLine("                                                                                  tablecolumns.table_name,                         ");
                lcQrystmt.AppendLine("                                                                                  tablecolumns.column_name,                        ");
                lcQrystmt.AppendLine("                                                                                  upper('tblcustomernationalitylookup'),           ");
                lcQrystmt.AppendLine("                                                                                  'CNATIONALITYCODE',                              ");
                lcQrystmt.AppendLine("                                                                                  upper('cnationdescription'),                     ");
                lcQrystmt.AppendLine("                                                                                  0)                                               ");
                lcQrystmt.AppendLine("                                  when tablecolumns.column_name = 'NSTATEMENTFREQUENCY' then                                       ");
                lcQrystmt.AppendLine("                                   dpcdsl.pk_executequeryverify.fn_getcolumnvalue(clientrecord.nfirmnumber,                        ");
                lcQrystmt.AppendLine("                                                                                  clientrecord.cclientboid,                        ");
                lcQrystmt.AppendLine("                                                                                  tablecolumns.table_name,                         ");
                lcQrystmt.AppendLine("                                                                                  tablecolumns.column_name,                        ");
                lcQrystmt.AppendLine("                                                                                  upper('tblstatementfrequencylookup'),            ");
                lcQrystmt.AppendLine("                                                                                  'NSTATEMENTFREQUENCY',                           ");
                lcQrystmt.AppendLine("                                                                                  upper('cstatementdescription'),                  ");
                lcQrystmt.AppendLine("                                                                                  0)                                               ");
                lcQrystmt.AppendLine("                                  when tablecolumns.column_name = 'CCUSTOMEREDUCATIONCODE' then                                    ");
                lcQrystmt.AppendLine("                                   dpcdsl.pk_executequeryverify.fn_getcolumnvalue(clientrecord.nfirmnumber,                        ");
                lcQrystmt.AppendLine("                                                                                  clientrecord.cclientboid,                        ");
                lcQrystmt.AppendLine("                                                                                  tablecolumns.table_name,                         ");
                lcQrystmt.AppendLine("                                                                                  tablecolumns.column_name,                        ");
                lcQrystmt.AppendLine("                                                                                  upper('tblcustomereducationlookup'),             ");
                lcQrystmt.AppendLine("                                                                                  'CCUSTOMEREDUCATIONCODE',                        ");
                lcQrystmt.AppendLine("                                                                                  upper('CCUSTOMEREDUCATION'),                     ");
                lcQrystmt.AppendLine("                                                                                  0)                                               ");
                lcQrystmt.AppendLine("                                  when tablecolumns.column_name = 'NCUSTOMERSTATUSCODE' then                                       ");
                lcQrystmt.AppendLine("                                   dpcdsl.pk_executequeryverify.fn_getcolumnvalue(clientrecord.nfirmnumber,                        ");
                lcQrystmt.AppendLine("                                                                                  clientrecord.cclientboid,                        ");
                lcQrystmt.AppendLine("                                                                                  tablecolumns.table_name,                         ");
                lcQrystmt.AppendLine("                                                                                  tablecolumns.column_name,                        ");
                lcQrystmt.AppendLine("                                                                                  upper('tblcustomerstatuslookup'),                ");
                lcQrystmt.AppendLine("                                                                                  'NCUSTOMERSTATUSCODE',                           ");
                lcQrystmt.AppendLine("                                                                                  upper('ccustomerstatus'),                        ");
                lcQrystmt.AppendLine("                                                                                  0)                                               ");
                lcQrystmt.AppendLine("                                  when tablecolumns.column_name = 'NBOSUBSTATUS' then                                              ");
                lcQrystmt.AppendLine("                                   dpcdsl.pk_executequeryverify.fn_getcolumnvalue(clientrecord.nfirmnumber,                        ");
                lcQrystmt.AppendLine("                                                                                  clientrecord.cclientboid,                        ");
                lcQrystmt.AppendLine("                                                                                  tablecolumns.table_name,                         ");
                lcQrystmt.AppendLine("                                                                                  tablecolumns.column_name,                        ");
                lcQrystmt.AppendLine("                                                                                  upper('tblcustomersubstatuslookup'),             ");
                lcQrystmt.AppendLine("                                                                                  'ncustomersubstatuscode',                        ");
                lcQrystmt.AppendLine("                                                                                  upper('ccustomerstatus'),                        ");
                lcQrystmt.AppendLine("                                                                                  0)                                               ");
                // Matches any flag-table column whose name contains CREASONCODE. This is the only
                // branch that passes clientrecord.nflag rather than 0 as the last argument.
                lcQrystmt.AppendLine("                                  when tablecolumns.table_name = 'TBLCLIENTFLAGDETAILSCDSL'                                        ");
                lcQrystmt.AppendLine("                                       and tablecolumns.column_name like '%CREASONCODE%' then                                      ");
                lcQrystmt.AppendLine("                                   dpcdsl.pk_executequeryverify.fn_getcolumnvalue(clientrecord.nfirmnumber,                        ");
                lcQrystmt.AppendLine("                                                                                  clientrecord.cclientboid,                        ");
                lcQrystmt.AppendLine("                                                                                  tablecolumns.table_name,                         ");
                lcQrystmt.AppendLine("                                                                                  tablecolumns.column_name,                        ");
                lcQrystmt.AppendLine("                                                                                  upper('tblchangenamereason'),                    ");
                lcQrystmt.AppendLine("                                                                                  'CREASONCODE',                                   ");
                lcQrystmt.AppendLine("                                                                                  upper('cdescription'),                           ");
                lcQrystmt.AppendLine("                                                                                  clientrecord.nflag)                              ");
                lcQrystmt.AppendLine("                                                                                                                                   ");
                lcQrystmt.AppendLine("                                                                                                                                   ");
                lcQrystmt.AppendLine("                                                                                                                                   ");
                lcQrystmt.AppendLine("                                                                                                                                   ");
                lcQrystmt.AppendLine("                                                                                                                                   ");
                // For CFILENAME the stored clientrecord.ccolumnname is passed instead of the
                // dictionary column name, and blanks are passed for the three lookup arguments.
                lcQrystmt.AppendLine("       when tablecolumns.column_name='CFILENAME' then                                                                              ");
                lcQrystmt.AppendLine("        dpcdsl.pk_executequeryverify.fn_getcolumnvalue(clientrecord.nfirmnumber,                                                   ");
                lcQrystmt.AppendLine("                                                       clientrecord.cclientboid,                                                   ");
                lcQrystmt.AppendLine("                                                       tablecolumns.table_name,                                                    ");
                lcQrystmt.AppendLine("                                                       clientrecord.ccolumnname,                                                   ");
                lcQrystmt.AppendLine("                                                       ' ',                                                                        ");
                lcQrystmt.AppendLine("                                                       ' ',                                                                        ");
                lcQrystmt.AppendLine("                                                       ' ',                                                                        ");
                lcQrystmt.AppendLine("                                                       0)                                                                          ");
                // Columns without a lookup fall through to here. Nominee and guardian rows pass
                // the stored column name, which still carries its prefix character, because the
                // dictionary name lacks that prefix. All other tables pass the dictionary
                // column_name.
                lcQrystmt.AppendLine("       else                                                                                                                        ");
                lcQrystmt.AppendLine("        case tablecolumns.table_name                                                                                               ");
                lcQrystmt.AppendLine("          when 'TBLCUSTOMERNOMINEECDSL' then                                                                                       ");
                lcQrystmt.AppendLine("           dpcdsl.pk_executequeryverify.fn_getcolumnvalue(clientrecord.nfirmnumber,                                                ");
                lcQrystmt.AppendLine("                                                          clientrecord.cclientboid,                                                ");
                lcQrystmt.AppendLine("                                                          tablecolumns.table_name,                                                 ");
                lcQrystmt.AppendLine("                                                          clientrecord.ccolumnname,                                                ");
                lcQrystmt.AppendLine("                                                          ' ',                                                                     ");
                lcQrystmt.AppendLine("                                                          ' ',                                                                     ");
                lcQrystmt.AppendLine("                                                          ' ',                                                                     ");
                lcQrystmt.AppendLine("                                                          0)                                                                       ");
                lcQrystmt.AppendLine("          when 'TBLCUSTOMERNMGUARDIANCDSL' then                                                                                    ");
                lcQrystmt.AppendLine("           dpcdsl.pk_executequeryverify.fn_getcolumnvalue(clientrecord.nfirmnumber,                                                ");
                lcQrystmt.AppendLine("                                                          clientrecord.cclientboid,                                                ");
                lcQrystmt.AppendLine("                                                          tablecolumns.table_name,                                                 ");
                lcQrystmt.AppendLine("                                                          clientrecord.ccolumnname,                                                ");
                lcQrystmt.AppendLine("                                                          ' ',                                                                     ");
                lcQrystmt.AppendLine("                                                          ' ',                                                                     ");
                lcQrystmt.AppendLine("                                                          ' ',                                                                     ");
                lcQrystmt.AppendLine("                                                          0)                                                                       ");
                lcQrystmt.AppendLine("          else                                                                                                                     ");
                lcQrystmt.AppendLine("           dpcdsl.pk_executequeryverify.fn_getcolumnvalue(clientrecord.nfirmnumber,                                                ");
                lcQrystmt.AppendLine("                                                          clientrecord.cclientboid,                                                ");
                lcQrystmt.AppendLine("                                                          tablecolumns.table_name,                                                 ");
                lcQrystmt.AppendLine("                                                          tablecolumns.column_name,                                                ");
                lcQrystmt.AppendLine("                                                          ' ',                                                                     ");
                lcQrystmt.AppendLine("                                                          ' ',                                                                     ");
                lcQrystmt.AppendLine("                                                          ' ',                                                                     ");
                lcQrystmt.AppendLine("                                                          0)                                                                       ");
                lcQrystmt.AppendLine("        end                                                                                                                        ");
                lcQrystmt.AppendLine("     end as ccolumnvalue,    ");
                // coldvalue is taken unchanged from the change record, while ccolumnvalue is
                // computed by fn_getcolumnvalue.
                lcQrystmt.AppendLine(" clientrecord.coldvalue ,  ");
                lcQrystmt.AppendLine("                clientrecord.CLDCLIENTCODE,clientrecord.citpannumber,clientrecord.daccountopeningdate           ");
                // A change row pairs with a dictionary row in three cases. The first is an exact
                // name match, which has no table condition. The second is a holder-master row
                // whose stored name contains the dictionary column name. The third is a nominee or
                // guardian row whose prefix character plus the dictionary name equals the stored
                // name and whose synonym equals ctablename; for example, stored "2X" matches
                // dictionary "X". A name that meets several of these cases yields one output row
                // per dictionary match.
                lcQrystmt.AppendLine("   from clientrecord, tablecolumns                                                                              ");
                lcQrystmt.AppendLine("  where clientrecord.ccolumnname = tablecolumns.column_name                                                     ");
                lcQrystmt.AppendLine("     or (instr(clientrecord.ccolumnname, tablecolumns.column_name) > 0 and                                      ");
                lcQrystmt.AppendLine("        tablecolumns.table_name = 'TBLBOPOAHOLDERMASTERCDSL')                                                   ");
                lcQrystmt.AppendLine("     or (tablecolumns.table_name in                                                                             ");
                lcQrystmt.AppendLine("        ('TBLCUSTOMERNOMINEECDSL', 'TBLCUSTOMERNMGUARDIANCDSL') and                                             ");
                lcQrystmt.AppendLine("        substr(clientrecord.ccolumnname, 1, 1) || tablecolumns.column_name =                                    ");
                lcQrystmt.AppendLine("        clientrecord.ccolumnname and                                                                            ");
                lcQrystmt.AppendLine("        tablecolumns.synonym_name = clientrecord.ctablename)                                                   ");
                // union, rather than union all, also removes rows that are identical across or
                // within the two halves.
                lcQrystmt.AppendLine("                             union                  ");
                // The second half groups bank-name rows from tblclmodifyreport by client,
                // description and values. Each min is taken independently, so when a group spans
                // several update rows, cmaker and dupdatedon may come from different rows. For
                // example, batches 7 and 9 with the same values report nbatchno 7.
                lcQrystmt.AppendLine("       select min(tblclupdated.nedittrannumber) as nedittrannumber,                                 ");
                lcQrystmt.AppendLine("        tblclmodifyreport.cclientboid,                                                              ");
            lcQrystmt.AppendLine("          tblclmast.cclientname,                                                                    ");
                lcQrystmt.AppendLine("          tblclmast.cbranchcode,                                                                    ");
                lcQrystmt.AppendLine("           tblclmast.cfamilycode,                                                                   ");
                lcQrystmt.AppendLine("      decode(tblcldetails.ddateofincorporation,                                                     ");
                lcQrystmt.AppendLine("                               null,                                                                ");
                lcQrystmt.AppendLine("                               tblcldetails.ddateofbirth,                                           ");
                lcQrystmt.AppendLine("                               tblcldetails.ddateofincorporation) as ddob,                          ");
                lcQrystmt.AppendLine("         min(tblclupdated.dupdatedon) as   dupdatedon,                                              ");
                lcQrystmt.AppendLine("         min(tblclupdated.duploadedon ) as    duploadedon,                                          ");
                lcQrystmt.AppendLine("         min(tblclupdated.cstatusflag) as cstatusflag,                                              ");
                lcQrystmt.AppendLine("         min(tblclupdated.nbatchno) as nbatchno,                                                    ");
                lcQrystmt.AppendLine("         min(tblclupdated.cmaker) as cmaker,                                                        ");
                lcQrystmt.AppendLine("          min(tblclupdated.cchecker) as cchecker,                                                   ");
                lcQrystmt.AppendLine("                                 tblbrmast.cbranchname,                                             ");
                lcQrystmt.AppendLine("                        tblfamily.cfamilyname,                                                      ");
                // Caption, new value and old value come directly from the report row's
                // description, cnewvalue and coldvalue, with no dictionary or lookup function
                // involved.
                lcQrystmt.AppendLine("         tblclmodifyreport.cdescription as ccaption,                                                ");
                lcQrystmt.AppendLine("         tblclmodifyreport.cnewvalue as ccolumnvalue,                                               ");
                lcQrystmt.AppendLine("         tblclmodifyreport.coldvalue as coldvalue   ,                                               ");
                lcQrystmt.AppendLine("         tblclmast.cldclientcode ,                                                                  ");
                lcQrystmt.AppendLine("         tblcldetails.citpannumber,                                                                 ");
                lcQrystmt.AppendLine("         tblcldetails.daccountopeningdate                                                           ");
                lcQrystmt.AppendLine("         from tblclmodifyreport,                                                                    ");
                lcQrystmt.AppendLine("               tblclmast,                                                                           ");
                lcQrystmt.AppendLine("               tblcldetails,                                                                        ");
                lcQrystmt.AppendLine("               tblclupdated,                                                                        ");
                lcQrystmt.AppendLine("               tblbrmast,                                                                           ");
                lcQrystmt.AppendLine("               tblfamily                                                                            ");
                // Like the first half, this AppendFormat adds no line break, so the following
                // line's leading spaces keep the firm number and "and" apart.
                lcQrystmt.AppendFormat("         where tblclmodifyreport.nfirmnumber =  {0}  ", vFirmnumber);
                lcQrystmt.AppendLine("           and tblclmodifyreport.nfirmnumber = tblclmast.nfirmnumber                                ");
                lcQrystmt.AppendLine("           and tblclmodifyreport.cclientboid = tblclmast.cclientboid                                ");
                lcQrystmt.AppendLine("           and tblclmast.nfirmnumber = tblbrmast.nfirmnumber                                        ");
                lcQrystmt.AppendLine("           and tblclmast.cbranchcode = tblbrmast.cbranchcode                                        ");
                lcQrystmt.AppendLine("           and tblclmast.nfirmnumber = tblfamily.nfirmnumber                                        ");
                lcQrystmt.AppendLine("           and tblclmast.cfamilycode = tblfamily.cfamilycode                                        ");
                lcQrystmt.AppendLine("           and tblclmast.cbranchcode = tblfamily.cbranchcode                                        ");
                lcQrystmt.AppendLine("           and tblclmodifyreport.nfirmnumber = tblcldetails.nfirmnumber                             ");
                lcQrystmt.AppendLine("           and tblclmodifyreport.cclientboid = tblcldetails.cclientboid                             ");
                // This half links to tblclupdated by firm, client and batch number rather than by
                // edit transaction number. All update rows of the batch therefore join, and the
                // min aggregates reduce them to one row.
                lcQrystmt.AppendLine("           and tblclmodifyreport.nfirmnumber = tblclupdated.nfirmnumber                             ");
                lcQrystmt.AppendLine("           and tblclmodifyreport.cclientboid = tblclupdated.cclientboid                             ");
                lcQrystmt.AppendLine("           and tblclmodifyreport.nbatchno = tblclupdated.nbatchno                                   ");
                // Only descriptions containing BANK followed somewhere later by NAME are kept,
                // compared in upper case. "Bank Name" and "BANK BRANCH NAME" match, but "Name of
                // Bank" does not.
                lcQrystmt.AppendLine("           and upper(tblclmodifyreport.cdescription) like upper('%BANK%NAME%')                      ");
                // The same filter fragment is reused here. This works because this half also joins
                // tblclmast and tblclupdated under the same names.
                if (!string.IsNullOrWhiteSpace(lcFilter))
                {
                    lcQrystmt.AppendLine(lcFilter);
                }
                // In this half the entry-date range always filters on dupdatedon and does not
                // consult vOption. With vOption "P", the two halves therefore filter on different
                // date columns.
                if (vIsEnterdate)
                {
                    lcQrystmt.AppendLine(string.Format(" and trunc(tblclupdated.dupdatedon)  >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                    lcQrystmt.AppendLine(string.Format(" and trunc(tblclupdated.dupdatedon) <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                }
                // Applies the same upload-age condition as the first half: the gap in days between
                // vPeriodDate and duploadedon must exceed vPeriodno.
                if (vIsPeriod)
                {
                    lcQrystmt.AppendLine(string.Format("and (to_date('{0}', 'dd/MM/yyyy') - trunc(tblclupdated.duploadedon) > {1})  ",
                         vPeriodDate.ToString("dd/MM/yyyy"),vPeriodno));
                }
                // Every non-aggregated column is grouped. The two date columns are grouped
                // separately, which covers the decode expression that yields ddob.
                lcQrystmt.AppendLine("      group by                                                                                      ");
                lcQrystmt.AppendLine("       tblclmodifyreport.cclientboid,                                                               ");
                lcQrystmt.AppendLine("       tblclmast.cclientname,                                                                       ");
                lcQrystmt.AppendLine("       tblclmast.cbranchcode,                                                                       ");
                lcQrystmt.AppendLine("       tblclmast.cfamilycode,                                                                       ");
                lcQrystmt.AppendLine("       tblcldetails.ddateofincorporation,                                                           ");
                lcQrystmt.AppendLine("       tblcldetails.ddateofbirth,                                                                   ");
                lcQrystmt.AppendLine("       tblbrmast.cbranchname,                                                                       ");
                lcQrystmt.AppendLine("       tblfamily.cfamilyname,                                                                       ");
                lcQrystmt.AppendLine("         tblclmodifyreport.cdescription  ,                                                          ");
                lcQrystmt.AppendLine("         tblclmodifyreport.cnewvalue  ,                                                             ");
                lcQrystmt.AppendLine("         tblclmodifyreport.coldvalue  ,                                                             ");
                lcQrystmt.AppendLine("         tblclmast.cldclientcode ,                                                                  ");
                lcQrystmt.AppendLine("         tblcldetails.citpannumber,                                                                 ");
                lcQrystmt.AppendLine("         tblcldetails.daccountopeningdate                                                           ");
                // Positional sort over the whole union: column 1 is nedittrannumber and column 8
                // is duploadedon. Reordering either select list changes the sort.
                lcQrystmt.AppendLine("  order by 1,8 ");
                // The message is set to "OK" with the SQL appended directly, with no separator,
                // before execution runs. If execution throws, the catch block overwrites it.
                lcErrorMessage = "OK" + lcQrystmt.ToString();
                // The finished SQL text is passed to ExecuteDataTable, and its result is what the
                // method returns.
                dt = ExecuteDataTable(lcQrystmt.ToString());
            }
            catch (Exception ex)
            {
                // The message carries the stack trace, not the exception's message text. The query
                // text is added only when lbReturnError is true. The bare throw then rethrows the
                // original exception with its stack intact.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError == true)
                {
                    lcErrorMessage = lcErrorMessage + System.Environment.NewLine + "Query : " + lcQrystmt.ToString();
                }
                throw;
            }
            return dt;
        }

        /// <summary>
        /// Doubles every single quote so the value can sit between the quotes of an SQL literal.
        /// For example, O'Neil becomes O''Neil. A null input returns null, and string.Format
        /// renders null as an empty string.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
