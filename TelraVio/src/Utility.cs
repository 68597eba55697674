/*
 * Builds Oracle SQL for client lists, alert recipients, SMS templates and status rows, runs it and
 * returns the rows. Each public method builds its query in a StringBuilder. Text arguments go
 * through EscapeSql or BuildInList, dates go to to_date as dd/MM/yyyy, and optional filters gather
 * in a string whose pieces each begin with "And". A single query goes to the inherited
 * ExecuteDataTable. GetClientData and GetSmsDetails wrap several queries in lcQueryList items for
 * ExecuteQueryUsingThread, which runs them on parallel threads into the shared loDataSet field and
 * waits for them before that field is returned. On failure, "Error : " and the stack trace go to
 * lcErrorMessage and the exception is rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading;

namespace TelraVio
{
    public partial class Utility : ValidateConnection
    {
        /// <summary>
        /// Reads TBLFNJVSTATUS entries for one firm whose entry date, with the time cut off by
        /// trunc, lies between the two dates inclusive. The firm number is written as a quoted
        /// literal, so Oracle converts it implicitly for the compare.
        /// </summary>
        public DataTable GetDataForLdFinancialTranData(long vFirmnumber, DateTime vFromdate, DateTime vTodate
          , ref string lcErrorMessage, bool lbReturnError = false)
        {
            // The builder is created before the try. That way the catch block can still put
            // whatever SQL was built so far into lcErrorMessage when lbReturnError is set.
            StringBuilder lcQuery = new StringBuilder();
            string cWhereStr = string.Empty;
            string CWhereStr1 = string.Empty;
            try
            {
                
                // No ORDER BY is added, so rows come back in whatever order Oracle reads them. A
                // caller that needs a fixed order has to sort the returned table itself.
                lcQuery.AppendLine("  select TBLFNJVSTATUS.nfirmnumber, TBLFNJVSTATUS.cclientboid, TBLFNJVSTATUS.cclientname,TBLFNJVSTATUS.DENTRYDATE,TBLFNJVSTATUS.cremarks, TBLFNJVSTATUS.cstatus from TBLFNJVSTATUS ");
                // This line opens the WHERE clause, so the date conditions appended after it start
                // with "and". A firm number of 12 is written as nfirmnumber = '12', and
                // AppendFormat adds no line break, so the next condition continues on the same SQL
                // line.
                lcQuery.AppendFormat("  where  TBLFNJVSTATUS.nfirmnumber = '{0}'  ", vFirmnumber);
                // .NET "MM" is month and "mm" is minutes, while in Oracle's mask "mm" is month, so
                // the two formats pair up as written. In the .NET pattern "/" is replaced by the
                // current culture's date separator.
                lcQuery.AppendFormat("  and trunc(TBLFNJVSTATUS.DENTRYDATE) >= to_date('{0}','dd/mm/yyyy') and trunc(TBLFNJVSTATUS.DENTRYDATE) <= to_date('{1}','dd/mm/yyyy')"
                  , vFromdate.ToString("dd/MM/yyyy"), vTodate.ToString("dd/MM/yyyy"));
                // On success the caller gets "OK " followed by the SQL that was run, whether or
                // not lbReturnError is set.
                lcErrorMessage = "OK " + lcQuery.ToString() ;
           
                if (lbReturnError)
                {
                    lcErrorMessage = "OK " + lcQuery.ToString();
                }
                // lcErrorMessage already holds the OK text when this call runs. If
                // ExecuteDataTable throws, the catch replaces that text with the error text, so
                // after a failed query the caller never reads "OK".
                return ExecuteDataTable(lcQuery.ToString());
            }
            catch (Exception ex)
            {
                // The message holds the stack trace, not ex.Message. It is still written to the
                // ref parameter, and then throw rethrows with the original stack.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();

                // With lbReturnError set, the SQL that failed follows the stack trace on a new
                // line after the prefix "Query : ". The message then reads "Error : ", the stack
                // trace, a newline, then "Query : " and the SQL.
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcQuery.ToString();
                }

                // The exception still propagates after the message is written, so a caller reads
                // lcErrorMessage in its own catch. By then the ref value is already set.
                throw;
            }
        }
        /// <summary>
        /// Returns clients of one firm whose account-opening date lies in the range, optionally one
        /// BO id and optionally only branches open to vUser. tblcldetails is outer-joined, but the
        /// opening-date filter needs a non-null date, so clients without a tblcldetails row still
        /// drop out.
        /// </summary>
        public DataTable GetBoSingle(int vFirmnumber, DateTime vFromdate, DateTime vTodate, string vBoid
            , bool vIsbranchlog, string vFinancialyear, string vUser, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // The builder is created before the try for the same reason as in
            // GetDataForLdFinancialTranData: the catch can report the partial SQL text when
            // lbReturnError is set.
            StringBuilder lcQuery = new StringBuilder();
            string cWhereStr = string.Empty;
            string CWhereStr1 = string.Empty;
            
            try
            {
                lcQuery = new StringBuilder();
                // DISTINCT drops rows that are identical in every selected column. A client
                // repeated by the joins therefore shows up once, unless the joined columns differ
                // between the copies.
                lcQuery.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
                // initcap capitalises the first letter of each word and lowers the rest, so a
                // stored description ACTIVE ACCOUNT is returned as Active Account. The opening and
                // closing dates come from the outer-joined tblcldetails row.
                lcQuery.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription,tblcldetails.daccountopeningdate,tblcldetails.daccountclosingdate,tblclmast.cclientstatus   ");
                // The tables are listed with commas and joined through the WHERE conditions below.
                // Oracle's (+) marker marks the outer-joined side instead of ANSI JOIN syntax.
                lcQuery.AppendLine(" from tblclmast,   tbldpstatus,tblcldetails ");
                lcQuery.AppendLine(" where  ");
                // The (+) is on the tbldpstatus side. A client whose status code has no row there
                // is kept with a null cdpstatusdescription instead of being dropped.
                lcQuery.AppendLine(" tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                lcQuery.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber(+) ");
                lcQuery.AppendLine(" and tblclmast.cClientBoId = tblcldetails.cClientBoId(+) ");
                // vFirmnumber is an int here and is written without quotes, unlike the quoted firm
                // number in GetDataForLdFinancialTranData. With 7 the text reads
                // tblclmast.nfirmnumber = 7.
                lcQuery.AppendFormat(" and tblclmast.nfirmnumber = {0} ", vFirmnumber);
                // Both bounds include their ends, but to_date gives midnight and
                // daccountopeningdate is not truncated here. If the column holds a time, a row at
                // 10:00 on vTodate's day is later than vTodate at 00:00 and falls outside the
                // range. A date-only value on that day is kept.
                lcQuery.AppendFormat(" and tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                lcQuery.AppendFormat(" and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                // A blank vBoid means all clients in the range.
                if (!string.IsNullOrWhiteSpace(vBoid))
                {
                    // The BO id filter is on tblcldetails, so, like the date conditions, it needs
                    // a details row to exist. A value such as 12'34 is written as '12''34', so the
                    // quote stays inside the literal.
                    lcQuery.AppendFormat(" and tblcldetails.cClientBoId ='{0}' ", EscapeSql(vBoid)); 
                }
                // When vIsbranchlog is false no branch limit is added, and every branch of the
                // firm can appear.
                if (vIsbranchlog)
                {
                    // The parenthesis opened here is closed by the union appended next. The branch
                    // list is built the same way as in GetClientData.
                    lcQuery.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSql(vFinancialyear), vFirmnumber, EscapeSql(vUser));
                    lcQuery.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", vFirmnumber, EscapeSql(vUser));
                }
                // Here the prefix is "OK" with no space before the SQL. The SQL is returned
                // whether or not lbReturnError is set.
                lcErrorMessage = "OK" + lcQuery.ToString();
                return ExecuteDataTable(lcQuery.ToString());
            }
            catch (Exception ex)
            {
                // The OK text set just before the query ran is replaced here. After a failure the
                // ref value always starts with "Error : ".
                lcErrorMessage = "Error : " + ex.StackTrace.ToString(); ;
                
                if (lbReturnError)
                {
                    // The appended SQL is the full text built so far, including the branch
                    // subquery when vIsbranchlog was set.
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcQuery.ToString();
                }

                // The original exception reaches the caller unchanged. Only lcErrorMessage records
                // which query was being built.
                throw;
            }
        }
        /// <summary>
        /// Builds a client address list and returns loDataSet with two tables. MainData holds the
        /// clients, filtered by account-opening date plus the optional filters. ParamData holds
        /// every Tbladdlparam row for the firm.
        /// </summary>
        public DataSet GetClientData(int vFirmnumber, DateTime vFromDate, DateTime VTodate, string vBranch
            , string vFamilyForm, string vFamilyTo, bool vIsAlpha, string vClientNameFrom, string vClientNameTo
            , bool vIscode, string vClientCodeFrom, string vClientCodeTo, bool vIsnone, string vUds
            , int vSortorder, bool vPermenent, bool vIsbranchlog, string vFinancialyear,string vUser
            , ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcQuery = null;
            StringBuilder lcParamQuery = null;
            // cWhereStr collects the optional filters before any select text exists. Both address
            // variants share it, so each filter is written once whichever address is chosen.
            string cWhereStr = string.Empty;

            try
            {
                
                // lcQuery is created at the top of the try, before any step that can throw. The
                // catch can therefore call ToString on it.
                lcQuery = new StringBuilder();
                #region Where Conditions
                // A blank or whitespace-only branch adds no filter. All branches are then included
                // unless vIsbranchlog narrows them.
                if (!string.IsNullOrWhiteSpace(vBranch))
                {
                    cWhereStr += string.Format(" And Tblclmast.Cbranchcode = '{0}' ", EscapeSql(vBranch));
                }
                // The non-short-circuit & evaluates both tests. The range is applied only when
                // both ends are given, and one end alone adds no filter. The same holds for the
                // name and code ranges below.
                if (!string.IsNullOrWhiteSpace(vFamilyForm) & !string.IsNullOrWhiteSpace(vFamilyTo))
                {
                    // Bounds compare as strings and include both ends. With "C" to "D", "C5" is
                    // included but "D1" is not, because "D1" sorts after "D".
                    cWhereStr += string.Format(" And (Tblclmast.Cfamilycode >= '{0}' ", EscapeSql(vFamilyForm));
                    // This closing parenthesis pairs with the one opened on the line above. The
                    // two bounds stay grouped as one condition inside the WHERE.
                    cWhereStr += string.Format(" And Tblclmast.Cfamilycode <= '{0}' )", EscapeSql(vFamilyTo));
                }
                if (!string.IsNullOrWhiteSpace(vClientNameFrom) & !string.IsNullOrWhiteSpace(vClientNameTo))
                {

                  

                    // The name range is applied only when vIsAlpha is set, and it compares the
                    // trimmed name. The code range below needs vIscode in the same way, and the IN
                    // list needs vIsnone.
                    if (vIsAlpha)
                    {

                        // With "A" to "C", a trimmed name "BZ" is kept and "CA" is left out,
                        // because "CA" sorts after "C". Leading or trailing spaces in the stored
                        // name do not change the result, since trim removes them before the
                        // compare.
                        cWhereStr += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSql(vClientNameFrom));
                        cWhereStr += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSql(vClientNameTo));
                    }
                }
                if (!string.IsNullOrWhiteSpace(vClientCodeFrom) & !string.IsNullOrWhiteSpace(vClientCodeTo))
                {
                    if (vIscode)
                    {
                        // BO ids are compared as text. "1201" to "1205" keeps "1203", and also
                        // "12010", which sorts between the two bounds because it shares the prefix
                        // "1201".
                        cWhereStr += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSql(vClientCodeFrom));
                        cWhereStr += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSql(vClientCodeTo));
                    }
                }
                if (!string.IsNullOrWhiteSpace(vUds))
                {
                    if (vIsnone)
                    {
                        // BuildInList quotes and escapes each code, so vUds may arrive with or
                        // without parentheses and quotes.
                        cWhereStr += string.Format(" And  Tblclmast.Cclientboid in {0} ", BuildInList(vUds));
                    }
                }
                if (vIsbranchlog)
                {
                    // The subquery's opening parenthesis is closed only by the next line, so the
                    // two appends must stay together. The allowed branches are those listed for
                    // the user and financial year in tblInternetUser, plus sub-branches flagged
                    // Callowdplogin = 'Y'.
                    cWhereStr += string.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSql(vFinancialyear),  vFirmnumber,EscapeSql(vUser));
                    // The union merges both branch sources and removes duplicates, so a branch
                    // listed in both tables counts once.
                    cWhereStr += string.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", vFirmnumber, EscapeSql(vUser));
                }
                #endregion

                #region Permanent Address
                // Both address choices alias their columns to the same names, so readers use
                // CCLIENTADDRESS1 and the others whichever address was chosen.
                if (vPermenent)
                {
                    lcQuery.AppendLine("  Select tblclmast.CCLIENTBOID,                                   ");
                    lcQuery.AppendLine("  CCLIENTNAME,                                                    ");
                    lcQuery.AppendLine("  CPCLIENTADDRESS1      as CCLIENTADDRESS1,                       ");
                    lcQuery.AppendLine("  CPCLIENTADDRESS2      as CCLIENTADDRESS2,                       ");
                    lcQuery.AppendLine("  CPCLIENTADDRESS3      as CCLIENTADDRESS3,                       ");
                    lcQuery.AppendLine("  CPCLIENTCITY          as CCLIENTCITY,                           ");
                    lcQuery.AppendLine("  CPCLIENTSTATE         as CCLIENTSTATE,                          ");
                    lcQuery.AppendLine("  CPCLIENTCOUNTRY       as CCLIENTCOUNTRY,                        ");
                    lcQuery.AppendLine("  CPCLIENTPINCODE       as CCLIENTPINCODE,                        ");
                    lcQuery.AppendLine("  CCLIENTTELEPHONENO,                                             ");
                    lcQuery.AppendLine("  CCLIENTFAXNO,                                                   ");
                    lcQuery.AppendLine("  CEMAILADDRESS,                                                  ");
                    lcQuery.AppendLine("  cbranchname                                                     ");
                    // tblcldetails is joined without (+), so only clients that have a details row
                    // are listed. That row also supplies the opening date that the range below
                    // filters on.
                    lcQuery.AppendLine("  From tblclmast, tblcldetails, tblbrmast                         ");
                    lcQuery.AppendLine(" where tblclmast.nfirmnumber = tblcldetails.nfirmnumber           ");
                    lcQuery.AppendLine("   and tblclmast.cclientboid = tblcldetails.cclientboid           ");
                    // tblbrmast is the outer-joined side. A client whose branch code has no
                    // branch-master row is still listed, with cbranchname null.
                    lcQuery.AppendLine("   and tblclmast.cbranchcode = tblbrmast.cbranchcode(+)           ");
                    lcQuery.AppendLine("   and tblclmast.nfirmnumber = tblbrmast.nfirmnumber(+)           ");
                    // AppendFormat adds no line break, so the date conditions appended next
                    // continue on the same SQL line. Each one begins with a space, which keeps the
                    // words apart.
                    lcQuery.AppendFormat("   and tblclmast.Nfirmnumber = {0} ", vFirmnumber);
                }
                #endregion

                #region Correspondance Address
                else
                {
                    lcQuery.AppendLine(" Select tblclmast.CCLIENTBOID,                              ");
                    lcQuery.AppendLine(" CCLIENTNAME,                                               ");
                    lcQuery.AppendLine(" CCLIENTADDRESS1       as CCLIENTADDRESS1,                  ");
                    lcQuery.AppendLine(" CCLIENTADDRESS2       as CCLIENTADDRESS2,                  ");
                    lcQuery.AppendLine(" CCLIENTADDRESS3       as CCLIENTADDRESS3,                  ");
                    lcQuery.AppendLine(" CCLIENTCITY           as CCLIENTCITY,                      ");
                    lcQuery.AppendLine(" CCLIENTSTATE          as CCLIENTSTATE,                     ");
                    lcQuery.AppendLine(" CCLIENTCOUNTRY        as CCLIENTCOUNTRY,                   ");
                    lcQuery.AppendLine(" CCLIENTPINCODE        as CCLIENTPINCODE,                   ");
                    lcQuery.AppendLine(" CCLIENTTELEPHONENO,                                        ");
                    lcQuery.AppendLine(" CCLIENTFAXNO,                                              ");
                    lcQuery.AppendLine(" CEMAILADDRESS,                                             ");
                    lcQuery.AppendLine(" cbranchname                                                ");
                    lcQuery.AppendLine("  From tblclmast, tblcldetails, tblbrmast                       ");
                    lcQuery.AppendLine(" where tblclmast.nfirmnumber = tblcldetails.nfirmnumber         ");
                    lcQuery.AppendLine("   and tblclmast.cclientboid = tblcldetails.cclientboid         ");
                    lcQuery.AppendLine("   and tblclmast.cbranchcode = tblbrmast.cbranchcode(+)         ");
                    lcQuery.AppendLine("   and tblclmast.nfirmnumber = tblbrmast.nfirmnumber(+)         ");
                    lcQuery.AppendFormat("   and tblclmast.Nfirmnumber = {0} ", vFirmnumber);
                }
                #endregion

               
                // These two conditions come after either address branch, so they apply to both. An
                // opening date stored with a time on VTodate's day is later than to_date's
                // midnight and falls outside the range.
                lcQuery.AppendFormat(" and tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", vFromDate.ToString("dd/MM/yyyy"));
                lcQuery.AppendFormat(" and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy') ", VTodate.ToString("dd/MM/yyyy"));
                // Every piece of cWhereStr begins with "And", so it must follow the WHERE and date
                // conditions and come before ORDER BY.
                if (!string.IsNullOrWhiteSpace(cWhereStr))
                {
                    // AppendLine ends the filter text with a line break, so ORDER BY starts on a
                    // new line of the SQL.
                    lcQuery.AppendLine(cWhereStr);
                }
                #region Order By
                // vSortorder 0 sorts by name and then BO id. Any other value sorts by BO id first.
                if (vSortorder == 0)
                {
                    lcQuery.AppendLine(" order by cclientname, cclientboid                                ");
                }
                else
                {
                    lcQuery.AppendLine(" order by cclientboid, cclientname                                 ");
                }

                // ParamData ignores every filter argument except the firm number. Because it uses
                // Select *, it returns every Tbladdlparam column for that firm.
                lcParamQuery = new StringBuilder();
                lcParamQuery.AppendFormat(" Select * From Tbladdlparam Where Nfirmnumber = {0} ", vFirmnumber);
                
                #endregion
                // Two lcQueryList items are queued. Their order in the list does not decide the
                // order of tables in loDataSet; only the table names identify them.
                List<lcQueryList> lcList = new List<lcQueryList>();
                var lcQueryParams = new lcQueryList() { lcQuery = lcQuery.ToString(), lcTableName = "MainData" };
                var lcQueryParamsParam = new lcQueryList() { lcQuery = lcParamQuery.ToString(), lcTableName = "ParamData" };
                lcList.Add(lcQueryParams);
                lcList.Add(lcQueryParamsParam);
                // Both queries run at once. The call returns only after both tables are in
                // loDataSet.
                ExecuteQueryUsingThread(lcList);
                // Only the MainData SQL goes into the OK text, and it is included even when
                // lbReturnError is false. The ParamData query text is not reported.
                lcErrorMessage = "OK" + lcQuery.ToString();
                // The caller receives the DataSet that ExecuteQueryUsingThread just created. It is
                // read by table name, with MainData and ParamData as the two entries.
                return loDataSet;
            }
            catch (Exception ex)
            {
                // Any OK text is replaced here. With lbReturnError, the MainData SQL built so far
                // follows the stack trace; the ParamData text is never added.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();

                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcQuery.ToString();
                }
                throw;
            }
        }
        /// <summary>
        /// Loads SMS templates as MainData, one tblsmsprovider row as ProviderData and all of
        /// TBLTRANMAILER as EmailData into loDataSet.
        /// </summary>
        public DataSet GetSmsDetails(int vFirmnumber, long vndpid, string vOptionname,ref string lcErrorMessage, bool lbReturnError = false)
        {
            // The builder is created before the try so that the catch can report the template
            // query when lbReturnError is set.
            StringBuilder lcQuery = new StringBuilder();
            string Providerquery = string.Empty;
            string Emailquery = string.Empty;
            try
            {
              
                lcQuery = new StringBuilder();
                // By default MainData holds every template, both its description and its message
                // text, ordered by nsmsoutputtype.
                lcQuery.AppendLine(" Select tblsmstype.csmsoutputdesc,tblsmstype.csmsmessage from tblsmstype order by nsmsoutputtype ");
                // This is an exact, case-sensitive match. Only "SendTranEmail" narrows the
                // templates to the two instruction descriptions, compared after trim.
                if (vOptionname == "SendTranEmail")
                {
                    // A new builder replaces the default so that only the filtered query remains.
                    // Appending to the old builder would put two SELECT statements into one text.
                    lcQuery = new StringBuilder();
                    // The two descriptions are compared after trim, so stored values padded with
                    // spaces still match. The OR needs no brackets because it is the only
                    // condition in the WHERE.
                    lcQuery.AppendLine(" Select tblsmstype.csmsoutputdesc,tblsmstype.csmsmessage from tblsmstype where trim(CSMSOUTPUTDESC) = 'Off Market Instruction' or  trim(CSMSOUTPUTDESC) = 'Inter Depository Instruction' order by nsmsoutputtype ");
                }
                // rownum = 1 with no ORDER BY returns whichever row Oracle reads first.
                Providerquery = string.Format(" select * from tblsmsprovider Where  rownum=1  ");
                // Emailquery reads the whole TBLTRANMAILER table with no filter. Neither
                // string.Format call here has arguments, so each returns its text unchanged.
                Emailquery = string.Format(" select * from TBLTRANMAILER     ");

                List<lcQueryList> lcList = new List<lcQueryList>();
                // The three items carry distinct table names. Each Tables.Add in ExecuteQuery
                // therefore gets a name not yet used in the fresh DataSet.
                var lcQueryParams = new lcQueryList() { lcQuery = lcQuery.ToString(), lcTableName = "MainData" };
                var lcQueryParamsProvider = new lcQueryList() { lcQuery = Providerquery.ToString(), lcTableName = "ProviderData" };
                var lcQueryParamsEmail = new lcQueryList() { lcQuery = Emailquery.ToString(), lcTableName = "EmailData" };
                lcList.Add(lcQueryParams);
                lcList.Add(lcQueryParamsProvider);
                lcList.Add(lcQueryParamsEmail);

                // After this call returns, loDataSet holds MainData, ProviderData and EmailData in
                // the order their threads finished.
                ExecuteQueryUsingThread(lcList);

                lcErrorMessage = "OK";
                // The OK text carries only the template query, whichever one was chosen above,
                // whether or not lbReturnError is set.
                lcErrorMessage = "OK" + lcQuery.ToString();
              
                return loDataSet;
            }
            catch (Exception ex)
            {
                // On failure, the SQL added with lbReturnError is the template query only. The
                // provider and mailer queries are not included.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();

                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcQuery.ToString();
                }

                throw;
            }
        }
        /// <summary>
        /// Returns the clients due an SMS or e-mail alert for one alert form. The first character
        /// of vOptionSelected picks the channel: "E" means e-mail, and any other character means
        /// SMS. The rest of the string is the form name matched by the switch, so "SAccount
        /// Opening" runs the SMS Account Opening query. A form name that matches no case leaves the
        /// query text empty.
        /// </summary>
        public DataTable GetData(int vFirmnumber, DateTime vFromdate, DateTime vTodate, string vOptionSelected, string vBranch, string vGroup
            , string vFamilyFrom, string vFamilyTo, DateTime vledgerdate, string vFinancialyear, double vFilteramt
            , ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcQuery = new StringBuilder();
            // cWhereStr collects the branch, group and family filters once. Every case in both
            // switches appends it, so these filters apply to every alert form.
            string cWhereStr = string.Empty;
            string CWhereStr1 = string.Empty;
            // This runs before the try, so an empty vOptionSelected throws
            // ArgumentOutOfRangeException here and a null one throws NullReferenceException. In
            // both cases lcErrorMessage is not touched. A one-character value gives an empty form
            // name and no case matches.
            string FormTypename = vOptionSelected.Substring(1);

            try
            {
              
                lcQuery = new StringBuilder();
                #region Where Condition
                if (!string.IsNullOrWhiteSpace(vBranch))
                {
                    cWhereStr += string.Format(" And Tblclmast.Cbranchcode = '{0}' ", EscapeSql(vBranch));
                }
                // Unlike GetClientData, this method also offers a group-code filter, which
                // compares CGROUPCODE exactly.
                if (!string.IsNullOrWhiteSpace(vGroup))
                {
                    cWhereStr += string.Format(" And Tblclmast.CGROUPCODE = '{0}' ", EscapeSql(vGroup));
                }
                // As in GetClientData, the family range needs both ends, and one end alone adds
                // nothing.
                if (!string.IsNullOrWhiteSpace(vFamilyFrom) & !string.IsNullOrWhiteSpace(vFamilyTo))
                {
                    cWhereStr += string.Format(" And (Tblclmast.Cfamilycode >= '{0}' ", EscapeSql(vFamilyFrom));
                    cWhereStr += string.Format(" And Tblclmast.Cfamilycode <= '{0}' )", EscapeSql(vFamilyTo));
                }
                #endregion
                #region option Selectd E and S Form
                // Every SMS case ends with an EXISTS on tblclsms that needs a row of that case's
                // nsmsoutputtype with csmstobesend = 'Y', numbered 1 to 13 in case order. Only
                // subscribed clients are returned. The e-mail branch below has no such check.
                if (vOptionSelected.Substring(0, 1) != "E")
                { 
                    // Case labels must match the form name exactly, spaces and letter case
                    // included. "INITIAL PUBLIC OFFERING" is all upper case, while the other
                    // labels are mixed case.
                    switch (FormTypename)
                    {
                        case "Account Opening":
                            // Account Opening picks clients whose opening date falls in the range.
                            // It returns that date with the BO id, the name and the phone number.
                            lcQuery.AppendLine("select tblclmast.cclientboid,tblclmast.cclientname,tblcldetails.daccountopeningdate,");
                            // The phone number is aliased to cmobilenumber1, the column name every
                            // case in both branches uses for the contact value.
                            lcQuery.AppendLine(" tblcldetails.cclienttelephoneno as  cmobilenumber1 ");
                            // tblclbackoffdetails adds no columns here. Its inner join only keeps
                            // clients that have a row there, and every case in both switches of
                            // this method joins it the same way.
                            lcQuery.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails ");
                            lcQuery.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                            // The date is compared with to_date at midnight, without trunc. A
                            // value stored with a time on vTodate's day falls outside the range.
                            lcQuery.AppendFormat(" and tblcldetails.daccountopeningdate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendFormat(" and tblcldetails.daccountopeningdate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                            // Rows whose BO id equals cdpinternalreferenceno are left out. Almost
                            // every case in both branches repeats this condition.
                            lcQuery.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                            // The phone number must be present and longer than one character, so a
                            // single placeholder character is dropped too.
                            lcQuery.AppendLine(" and (tblcldetails.cclienttelephoneno is not null and length(nvl(tblcldetails.cclienttelephoneno,' '))>1) ");
                            if (!string.IsNullOrWhiteSpace(cWhereStr))
                            {
                                lcQuery.AppendLine(cWhereStr);
                            }
                            // The EXISTS only tests whether a matching tblclsms row exists. The
                            // 'X' it selects is never read.
                            lcQuery.AppendLine(" and exists (select 'X' From tblclsms Where TBLCLMAST.nfirmnumber = tblclsms.nFirmNumber ");
                            lcQuery.AppendLine(" and nsmsoutputtype = 1 and csmstobesend = 'Y'  and tblclmast.cclientboid = tblclsms.cclientboid) ");
                            break;
                        case "Account Closing":
                            // Account Closing mirrors Account Opening but selects and filters
                            // daccountclosingdate instead.
                            lcQuery.AppendLine("select tblclmast.cclientboid,tblclmast.cclientname,tblcldetails.daccountclosingdate,");
                            lcQuery.AppendLine(" tblcldetails.cclienttelephoneno as  cmobilenumber1 ");
                            lcQuery.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails ");
                            lcQuery.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                            // Clients with no closing date drop out here, because a comparison
                            // with null is never true in Oracle.
                            lcQuery.AppendFormat(" and tblcldetails.daccountclosingdate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendFormat(" and tblcldetails.daccountclosingdate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                            if (!string.IsNullOrWhiteSpace(cWhereStr))
                            {
                                lcQuery.AppendLine(cWhereStr);
                            }
                            lcQuery.AppendLine(" and (tblcldetails.cclienttelephoneno is not null and length(nvl(tblcldetails.cclienttelephoneno,' '))>1) ");
                            lcQuery.AppendLine(" and exists (select 'X' From tblclsms Where TBLCLMAST.nfirmnumber = tblclsms.nFirmNumber ");
                            lcQuery.AppendLine(" and nsmsoutputtype = 2 and csmstobesend = 'Y'  and tblclmast.cclientboid = tblclsms.cclientboid) ");
                            break;
                        case "On Market Instruction":
                            // cserialno joins the slip number with the serial number, or with
                            // 'Closure' when the serial is negative. Slip X12 with serial 3 gives
                            // X123, and with serial -1 gives X12Closure.
                            lcQuery.AppendLine("select distinct tblclmast.cclientboid,tblclmast.cclientname,tblonmarket.dexecutiondate,tblonmarket.cslipno||decode(sign(tblonmarket.NSERIALNO),-1,'Closure',to_char(tblonmarket.NSERIALNO)) as cserialno, tblonmarket.csettlementtype, ");
                            lcQuery.AppendLine(" tblcldetails.cclienttelephoneno as  cmobilenumber1  ");
                            // The instruction cases return one row per distinct combination of
                            // client, execution date, slip-and-serial text, settlement type and
                            // phone number.
                            lcQuery.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails,tblonmarket  ");
                            lcQuery.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                            // The instruction table is matched on both BO id and firm number. Rows
                            // of another firm that share the BO id are not picked up.
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblonmarket.cclientboid and tblclmast.nfirmnumber=tblonmarket.nfirmnumber ");
                            lcQuery.AppendFormat(" and tblonmarket.dexecutiondate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendFormat(" and tblonmarket.dexecutiondate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                            // Only instructions that carry a reference number are reported.
                            lcQuery.AppendLine(" and tblonmarket.cinstructionreferenceno is not null ");
                            // Unlike Account Opening and Closing, the instruction cases check no
                            // phone length. A client with a blank number can still appear here.
                            if (!string.IsNullOrWhiteSpace(cWhereStr))
                            {
                                lcQuery.AppendLine(cWhereStr);
                            }
                            lcQuery.AppendLine(" and exists (select 'X' From tblclsms Where TBLCLMAST.nfirmnumber = tblclsms.nFirmNumber ");
                            lcQuery.AppendLine(" and nsmsoutputtype = 3 and csmstobesend = 'Y'  and tblclmast.cclientboid = tblclsms.cclientboid) ");

                            break;
                        case "Off Market Instruction":
                            // Off Market Instruction follows the on-market pattern, with
                            // tbloffmarket in place of tblonmarket and nsmsoutputtype 4.
                            lcQuery.AppendLine(" select distinct tblclmast.cclientboid,tblclmast.cclientname,tbloffmarket.dexecutiondate,tbloffmarket.cslipno||decode(sign(tbloffmarket.NSERIALNO),-1,'Closure',to_char(tbloffmarket.NSERIALNO)) as cserialno,tbloffmarket.csettlementtype, ");
                            lcQuery.AppendLine(" tblcldetails.cclienttelephoneno as  cmobilenumber1  ");
                            lcQuery.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails,tbloffmarket  ");
                            lcQuery.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tbloffmarket.cclientboid and tblclmast.nfirmnumber=tbloffmarket.nfirmnumber ");
                            lcQuery.AppendFormat(" and tbloffmarket.dexecutiondate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendFormat(" and tbloffmarket.dexecutiondate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendLine(" and tbloffmarket.cinstructionreferenceno is not null ");
                            if (!string.IsNullOrWhiteSpace(cWhereStr))
                            {
                                lcQuery.AppendLine(cWhereStr);
                            }
                            lcQuery.AppendLine(" and exists (select 'X' From tblclsms Where TBLCLMAST.nfirmnumber = tblclsms.nFirmNumber ");
                            lcQuery.AppendLine(" and nsmsoutputtype = 4 and csmstobesend = 'Y'  and tblclmast.cclientboid = tblclsms.cclientboid) ");

                            break;
                        case "Inter Depository Instruction":
                             // Inter Depository Instruction follows the same pattern, with
                             // tblinterdepository and nsmsoutputtype 5.
                             lcQuery.AppendLine(" select distinct tblclmast.cclientboid,tblclmast.cclientname,tblinterdepository.dexecutiondate,tblinterdepository.cslipno||decode(sign(tblinterdepository.NSERIALNO),-1,'Closure',to_char(tblinterdepository.NSERIALNO)) as cserialno, tblinterdepository.csettlementtype,");
                             lcQuery.AppendLine(" tblcldetails.cclienttelephoneno as  cmobilenumber1  ");
                             lcQuery.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails,tblinterdepository  ");
                             lcQuery.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                             lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                             lcQuery.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                             lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                             lcQuery.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                             lcQuery.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                             lcQuery.AppendLine(" and tblclmast.cclientboid=tblinterdepository.cclientboid and tblclmast.nfirmnumber=tblinterdepository.nfirmnumber ");
                             lcQuery.AppendFormat(" and tblinterdepository.dexecutiondate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                             lcQuery.AppendFormat(" and tblinterdepository.dexecutiondate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                             lcQuery.AppendLine(" and tblinterdepository.cinstructionreferenceno is not null ");
                             if (!string.IsNullOrWhiteSpace(cWhereStr))
                             {
                                 lcQuery.AppendLine(cWhereStr);
                             }
                             lcQuery.AppendLine(" and exists (select 'X' From tblclsms Where TBLCLMAST.nfirmnumber = tblclsms.nFirmNumber ");
                             lcQuery.AppendLine(" and nsmsoutputtype = 5 and csmstobesend = 'Y'  and tblclmast.cclientboid = tblclsms.cclientboid) ");

                            break;
                        case "On Market Instruction Failure":
                            // Failure cases read tblresponsefile: nfiletype 3 here, 5 for off
                            // market and 4 for inter DP. The error text is aliased to
                            // csettlementtype so the columns match the instruction cases. The
                            // outer join to tblerror keeps rows whose code has no description, and
                            // nvl turns that into a single space.
                            lcQuery.AppendLine("select distinct tblclmast.cclientboid,tblclmast.cclientname,tblresponsefile.dexecutiondate,to_char(tblresponsefile.nserialno) as cserialno, ");
                            lcQuery.AppendLine(" tblcldetails.cclienttelephoneno as  cmobilenumber1 ,nvl(tblerror.cerrordescription,' ') as csettlementtype  ");
                            // tblerror is listed like the other tables but joined with (+) further
                            // down, so it is the optional side of the join.
                            lcQuery.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails,tblresponsefile,tblerror   ");
                            lcQuery.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                            // Failure rows are dated by tblresponsefile.dexecutiondate. These
                            // cases do not read the instruction tables at all.
                            lcQuery.AppendFormat(" and tblresponsefile.dexecutiondate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendFormat(" and tblresponsefile.dexecutiondate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblresponsefile.cclientboid and tblclmast.nfirmnumber=tblresponsefile.nfirmnumber ");
                            lcQuery.AppendLine(" and tblresponsefile.nfiletype=3 ");
                            if (!string.IsNullOrWhiteSpace(cWhereStr))
                            {
                                lcQuery.AppendLine(cWhereStr);
                            }
                            // This outer-join condition comes after the shared filters, but order
                            // inside the WHERE does not matter to Oracle. Only the leading "and"
                            // on each piece matters.
                            lcQuery.AppendLine(" and tblresponsefile.cerrorcode=tblerror.cerrorcode(+) ");
                            lcQuery.AppendLine(" and exists (select 'X' From tblclsms Where TBLCLMAST.nfirmnumber = tblclsms.nFirmNumber ");
                            lcQuery.AppendLine(" and nsmsoutputtype = 6 and csmstobesend = 'Y'  and tblclmast.cclientboid = tblclsms.cclientboid) ");
                            break;
                        case "Off Market Instruction Failure":
                            // Off Market Instruction Failure repeats the on-market failure query
                            // with nfiletype 5 and nsmsoutputtype 7.
                            lcQuery.AppendLine(" select distinct tblclmast.cclientboid,tblclmast.cclientname,tblresponsefile.dexecutiondate,to_char(tblresponsefile.nserialno) as cserialno, ");
                            lcQuery.AppendLine(" tblcldetails.cclienttelephoneno as  cmobilenumber1 ,nvl(tblerror.cerrordescription,' ') as csettlementtype  ");
                            lcQuery.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails, tblresponsefile,tblerror  ");
                            lcQuery.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                            lcQuery.AppendFormat(" and tblresponsefile.dexecutiondate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendFormat(" and tblresponsefile.dexecutiondate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblresponsefile.cclientboid and tblclmast.nfirmnumber=tblresponsefile.nfirmnumber ");
                            lcQuery.AppendLine(" and tblresponsefile.nfiletype=5 ");
                            if (!string.IsNullOrWhiteSpace(cWhereStr))
                            {
                                lcQuery.AppendLine(cWhereStr);
                            }
                            lcQuery.AppendLine(" and tblresponsefile.cerrorcode=tblerror.cerrorcode(+) ");
                            lcQuery.AppendLine(" and exists (select 'X' From tblclsms Where TBLCLMAST.nfirmnumber = tblclsms.nFirmNumber ");
                            lcQuery.AppendLine(" and nsmsoutputtype = 7 and csmstobesend = 'Y'  and tblclmast.cclientboid = tblclsms.cclientboid) ");
                            break;
                        case "Inter DP Instruction Failure":
                            // Inter DP Instruction Failure uses nfiletype 4 and nsmsoutputtype 8.
                            // Listing tblerror before tblresponsefile in FROM does not change the
                            // result.
                            lcQuery.AppendLine(" select distinct tblclmast.cclientboid,tblclmast.cclientname,tblresponsefile.dexecutiondate,to_char(tblresponsefile.nserialno) as cserialno, ");
                            lcQuery.AppendLine(" tblcldetails.cclienttelephoneno as  cmobilenumber1 ,nvl(tblerror.cerrordescription,' ') as csettlementtype  ");
                            lcQuery.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails,tblerror,tblresponsefile ");
                            lcQuery.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                            lcQuery.AppendFormat(" and tblresponsefile.dexecutiondate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendFormat(" and tblresponsefile.dexecutiondate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblresponsefile.cclientboid and tblclmast.nfirmnumber=tblresponsefile.nfirmnumber ");
                            lcQuery.AppendLine(" and tblresponsefile.nfiletype=4 ");
                            if (!string.IsNullOrWhiteSpace(cWhereStr))
                            {
                                lcQuery.AppendLine(cWhereStr);
                            }
                            lcQuery.AppendLine(" and tblresponsefile.cerrorcode=tblerror.cerrorcode(+) ");
                            lcQuery.AppendLine(" and exists (select 'X' From tblclsms Where TBLCLMAST.nfirmnumber = tblclsms.nFirmNumber ");
                            lcQuery.AppendLine(" and nsmsoutputtype = 8 and csmstobesend = 'Y'  and tblclmast.cclientboid = tblclsms.cclientboid) ");
                            break;
                        // Receipts are rows with creceiptpayment 'R', matched to their detail
                        // lines by firm, voucher number and financial year. There is no DISTINCT,
                        // so a client gets one row per receipt detail line.
                        case "Payment Received":
                            lcQuery.AppendLine("select tblclmast.cclientboid,tblclmast.cclientname,tblcashbankrp.dcashbankdate,");
                            lcQuery.AppendLine(" tblcldetails.cclienttelephoneno as  cmobilenumber1 ,tblcashbankdet.creceiptchequeno,tblcashbankdet.ncreditamount ");
                            lcQuery.AppendLine(" from tblclmast,tblcashbankdet,tblcashbankrp,tblclbackoffdetails ");
                            lcQuery.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblcashbankdet.nfirmnumber ");
                            // Cash-bank detail lines carry the client's BO id in caccountcode.
                            // That column ties each receipt line to a client.
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblcashbankdet.caccountcode ");
                            lcQuery.AppendLine(" and tblcashbankdet.nfirmnumber=tblcashbankrp.nfirmnumber ");
                            lcQuery.AppendLine(" and tblcashbankdet.cvouchernumber=tblcashbankrp.cvouchernumber ");
                            lcQuery.AppendLine(" and tblcashbankdet.cfinancialyear=tblcashbankrp.cfinancialyear ");
                            // The financial year is fixed on the detail table. The join above
                            // carries the same year to the receipt header.
                            lcQuery.AppendFormat(" and tblcashbankdet.cfinancialyear = '{0}' ", EscapeSql(vFinancialyear));
                            lcQuery.AppendLine(" and tblcashbankrp.creceiptpayment='R' ");
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                            // The date range applies to the receipt header's dcashbankdate, not to
                            // any client date.
                            lcQuery.AppendFormat(" and tblcashbankrp.dcashbankdate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendFormat(" and tblcashbankrp.dcashbankdate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                            if (!string.IsNullOrWhiteSpace(cWhereStr))
                            {
                                lcQuery.AppendLine(cWhereStr);
                            }
                            lcQuery.AppendLine(" and exists (select 'X' From tblclsms Where TBLCLMAST.nfirmnumber = tblclsms.nFirmNumber ");
                            lcQuery.AppendLine(" and nsmsoutputtype = 9 and csmstobesend = 'Y'  and tblclmast.cclientboid = tblclsms.cclientboid) ");
                            break;
                        case "INITIAL PUBLIC OFFERING":
                            // IPO rows list each matching transaction's date, its ISIN, the ISIN
                            // short name from tblisin and the quantity.
                            lcQuery.AppendLine(" select distinct tblclmast.cclientboid,tblclmast.cclientname,tbltrnhistorynew.dtransactiondate,tbltrnhistorynew.cisincode,tblisin.CISINSHORTNAME,tbltrnhistorynew.nquantity, ");
                            lcQuery.AppendLine(" tblcldetails.cclienttelephoneno as  cmobilenumber1  ");
                            lcQuery.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails,tbltrnhistorynew,tblisin ");
                            lcQuery.AppendLine(" where tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                            // tblisin is inner-joined, so a transaction whose ISIN has no tblisin
                            // row is left out.
                            lcQuery.AppendLine(" and tbltrnhistorynew.cisincode=tblisin.cisincode ");
                            lcQuery.AppendFormat(" and tblclmast.nfirmnumber = {0} ", vFirmnumber);
                            // The range is applied to dtransactiondate, so it picks transactions,
                            // not clients by opening date.
                            lcQuery.AppendFormat(" and tbltrnhistorynew.dtransactiondate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendFormat(" and tbltrnhistorynew.dtransactiondate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tbltrnhistorynew.cclientboid and tblclmast.nfirmnumber=tbltrnhistorynew.nfirmnumber ");
                            // Upper-casing the description makes both patterns match regardless of
                            // the stored case.
                            lcQuery.AppendLine(" and (upper(tbltrnhistorynew.ccdsldescription) like '%INITIAL PUBLIC%' or upper(tbltrnhistorynew.ccdsldescription) like '%IPO%')   ");
                            if (!string.IsNullOrWhiteSpace(cWhereStr))
                            {
                                lcQuery.AppendLine(cWhereStr);
                            }

                             lcQuery.AppendLine(" and exists (select 'X' From tblclsms Where TBLCLMAST.nfirmnumber = tblclsms.nFirmNumber ");
                             lcQuery.AppendLine(" and nsmsoutputtype = 10 and csmstobesend = 'Y'  and tblclmast.cclientboid = tblclsms.cclientboid) ");

                            break;

                        case "Bill Generated":

                            // Bill Generated returns each bill's period start and end, its bill
                            // number and its amount.
                            lcQuery.AppendLine("select distinct tblclmast.cclientboid,tblclmast.cclientname,tblbillsummary.dstarttransactiondate,tblbillsummary.dendtransactiondate,tblbillsummary.cbillnumber,tblbillsummary.nbillamount, ");
                            lcQuery.AppendLine(" tblcldetails.cclienttelephoneno as  cmobilenumber1   ");
                            lcQuery.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails,tblbillsummary ");
                            lcQuery.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblbillsummary.nfirmnumber and tblclmast.cclientboid = tblbillsummary.cclientboid ");
                            // Bills are chosen by dbilldate. The period dates in the select are
                            // reported but not filtered on.
                            lcQuery.AppendFormat(" and tblbillsummary.dbilldate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendFormat(" and tblbillsummary.dbilldate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                            if (!string.IsNullOrWhiteSpace(cWhereStr))
                            {
                                lcQuery.AppendLine(cWhereStr);
                            }
                            lcQuery.AppendLine(" and exists (select 'X' From tblclsms Where TBLCLMAST.nfirmnumber = tblclsms.nFirmNumber ");
                            lcQuery.AppendLine(" and nsmsoutputtype = 11 and csmstobesend = 'Y'  and tblclmast.cclientboid = tblclsms.cclientboid) ");



                             break;
                        // nbal is the client's ledger debit minus credit for vFinancialyear,
                        // summed up to vTodate. vFromdate plays no part. Debits of 1500 and
                        // credits of 400 give 1100, which is returned when vFilteramt is 1000 and
                        // dropped when it is 1200.
                        case "Ledger Balance (Debit)":
                            lcQuery.AppendLine(" select distinct tblclmast.cclientboid,tblclmast.cclientname,sum(nledgerdebitamt - nledgercreditamt) as nbal, ");
                            lcQuery.AppendLine(" tblcldetails.cclienttelephoneno as  cmobilenumber1  ");
                            // tblcompany is joined on firm number alone. Its ndpid appears only in
                            // the GROUP BY below, so it splits the groups but is not returned.
                            lcQuery.AppendLine(" from tblcompany,tblclmast,tblcldetails,tblclbackoffdetails,tblledger ");
                            lcQuery.AppendLine(" where tblcompany.nfirmnumber = tblclmast.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                            // Ledger rows belong to the client through caccountcode equal to the
                            // BO id.
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblledger.nfirmnumber and tblclmast.cclientboid = tblledger.caccountcode ");
                            // Only an upper date bound applies, so the balance covers every entry
                            // of the year up to vTodate.
                            lcQuery.AppendFormat(" and tblledger.dledgerDate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                            if (!string.IsNullOrWhiteSpace(cWhereStr))
                            {
                                lcQuery.AppendLine(cWhereStr);
                            }
                            lcQuery.AppendLine(" and exists (select 'X' From tblclsms Where TBLCLMAST.nfirmnumber = tblclsms.nFirmNumber ");
                            lcQuery.AppendLine(" and nsmsoutputtype = 12 and csmstobesend = 'Y'  and tblclmast.cclientboid = tblclsms.cclientboid) ");
                            // The financial-year condition must come before the GROUP BY added
                            // next. Anything appended after GROUP BY would no longer be part of
                            // the WHERE.
                            lcQuery.AppendFormat(" And tblledger.Cfinancialyear = '{0}' ", EscapeSql(vFinancialyear));
                            // Every non-aggregated select column, the phone number included, must
                            // appear in this GROUP BY or Oracle rejects the query.
                            lcQuery.AppendLine(" group by tblcompany.ndpid,tblclmast.cclientboid,tblclmast.cclientname,tblcldetails.cclienttelephoneno ");
                            // A vFilteramt of 0 keeps only net debit balances above zero. Credit
                            // balances and balances of exactly zero never qualify.
                            lcQuery.AppendFormat("  having sum(nledgerdebitamt - nledgercreditamt) > {0} ", vFilteramt);

                            break;

                        // templed sums each account's ledger balance up to vledgerdate, not
                        // vTodate, within vFinancialyear. The account-opening date range still
                        // filters the clients themselves.
                        case "Special Message":
                            lcQuery.AppendLine("select tblclmast.cclientboid,tblclmast.cclientname,tblcldetails.daccountopeningdate,");
                            // nvl turns a missing balance into 0. That only happens on the
                            // outer-join path, when vFilteramt is 0.
                            lcQuery.AppendLine(" tblcldetails.cclienttelephoneno as  cmobilenumber1 ,tblcldetails.ddateofbirth,nvl(templed.nbal,0) as nbal ");
                            // templed is an inline view opened here and closed further down. Its
                            // own copy of tblclmast only applies the cdpinternalreferenceno
                            // condition before the ledger is summed.
                            lcQuery.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails,( select tblledger.nfirmnumber,tblledger.caccountcode,");
                            lcQuery.AppendLine(" sum(nledgerdebitamt - nledgercreditamt) as nbal from tblledger,tblclmast ");
                            lcQuery.AppendLine(" where tblledger.nfirmnumber=tblclmast.nfirmnumber and tblledger.caccountcode=tblclmast.cclientboid  ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                            lcQuery.AppendFormat(" And tblledger.Cfinancialyear = '{0}' ", EscapeSql(vFinancialyear));
                            // The view's GROUP BY sits inside the bracket, so a HAVING appended
                            // next still belongs to the view and not to the outer query.
                            lcQuery.AppendFormat(" and tblledger.dledgerDate<=to_date('{0}','dd/mm/yyyy')  group by tblledger.nfirmnumber,tblledger.caccountcode  ", vledgerdate.ToString("dd/MM/yyyy"));
                            // A non-zero vFilteramt both trims templed with HAVING and, below,
                            // inner-joins to it, so only clients above the amount remain. A zero
                            // vFilteramt uses an outer join, so every client in range is kept,
                            // with nbal 0 where no ledger rows exist.
                            if (vFilteramt != 0)
                            {
                                lcQuery.AppendFormat("  having sum(nledgerdebitamt - nledgercreditamt) > {0} ", vFilteramt);
                            }
                            // This only closes the inline view and names it templed. The extra ""
                            // argument has no placeholder to fill.
                            lcQuery.AppendFormat(")   templed ", "");
                            // This WHERE belongs to the outer query, which joins tblclmast,
                            // tblcldetails, tblclbackoffdetails and templed.
                            lcQuery.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                            if (vFilteramt != 0)
                            {
                                // Plain equality makes templed required. Only clients whose summed
                                // balance passed the view's HAVING remain.
                                lcQuery.AppendLine(" and tblclmast.nfirmnumber=templed.nfirmnumber  ");
                                lcQuery.AppendLine(" and tblclmast.cclientboid=templed.caccountcode  ");
                            }
                            else
                            {
                                // (+) on templed keeps clients that have no ledger row for the
                                // year up to vledgerdate.
                                lcQuery.AppendLine(" and tblclmast.nfirmnumber=templed.nfirmnumber(+) ");
                                lcQuery.AppendLine(" and tblclmast.cclientboid=templed.caccountcode(+) ");
                            }
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                            // Clients are still chosen by account-opening date within the range,
                            // as in Account Opening.
                            lcQuery.AppendFormat(" and tblcldetails.daccountopeningdate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendFormat(" and tblcldetails.daccountopeningdate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                            // The phone rule of Account Opening applies here too: a null or
                            // one-character number excludes the client.
                            lcQuery.AppendLine(" and (tblcldetails.cclienttelephoneno is not null and length(nvl(tblcldetails.cclienttelephoneno ,' '))>1) ");
                            if (!string.IsNullOrWhiteSpace(cWhereStr))
                            {
                                lcQuery.AppendLine(cWhereStr);
                            }
                            lcQuery.AppendLine(" and exists (select 'X' From tblclsms Where TBLCLMAST.nfirmnumber = tblclsms.nFirmNumber ");
                            lcQuery.AppendLine(" and nsmsoutputtype = 13 and csmstobesend = 'Y'  and tblclmast.cclientboid = tblclsms.cclientboid) ");
                            break;
                    }

                }
                else
                     {
                    switch (FormTypename)
                    {
                        
                        // In the e-mail branch the address is returned in the column named
                        // cmobilenumber1, so both channels give readers the same column name. A
                        // blank or null address becomes 'No Email ' (with a trailing space)
                        // instead of dropping the row. Only Special Message filters those clients
                        // out.
                        case "Account Opening":
                            lcQuery.AppendLine("select tblclmast.cclientboid,tblclmast.cclientname,tblcldetails.daccountopeningdate,");
                            // nvl maps null to one space, and the test then rejects one space.
                            // Both a null and a single-space address give 'No Email '. An address
                            // with any other text, even with leading spaces, is returned as
                            // stored.
                            lcQuery.AppendLine(" case when nvl(tblcldetails.cemailaddress,' ')!=' ' then  tblcldetails.cemailaddress else 'No Email ' end as  cmobilenumber1 ");
                            lcQuery.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails ");
                            lcQuery.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                            lcQuery.AppendFormat(" and tblcldetails.daccountopeningdate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendFormat(" and tblcldetails.daccountopeningdate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                            if (!string.IsNullOrWhiteSpace(cWhereStr))
                            {
                                lcQuery.AppendLine(cWhereStr);
                            }
                            break;
                        case "Account Closing":
                            // The e-mail Account Closing mirrors the SMS one but returns the
                            // address instead of the phone and checks no tblclsms row.
                            lcQuery.AppendLine("select tblclmast.cclientboid,tblclmast.cclientname,tblcldetails.daccountclosingdate,");
                            lcQuery.AppendLine(" case when nvl(tblcldetails.cemailaddress,' ')!=' ' then  tblcldetails.cemailaddress else 'No Email ' end as  cmobilenumber1 ");
                            lcQuery.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails ");
                            lcQuery.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                            lcQuery.AppendFormat(" and tblcldetails.daccountclosingdate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendFormat(" and tblcldetails.daccountclosingdate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                            if (!string.IsNullOrWhiteSpace(cWhereStr))
                            {
                                lcQuery.AppendLine(cWhereStr);
                            }
                            break;
                        case "On Market Instruction":
                            lcQuery.AppendLine("select distinct tblclmast.cclientboid,tblclmast.cclientname,tblonmarket.dexecutiondate,tblonmarket.cslipno||decode(sign(tblonmarket.NSERIALNO),-1,'Closure',to_char(tblonmarket.NSERIALNO)) as cserialno, tblonmarket.csettlementtype, ");
                            lcQuery.AppendLine(" case when nvl(tblcldetails.cemailaddress,' ')!=' ' then  tblcldetails.cemailaddress else 'No Email ' end as  cmobilenumber1 ");
                            lcQuery.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails,tblonmarket  ");
                            lcQuery.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                             lcQuery.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                             lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                             lcQuery.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                             lcQuery.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                             lcQuery.AppendLine(" and tblclmast.cclientboid=tblonmarket.cclientboid and tblclmast.nfirmnumber=tblonmarket.nfirmnumber ");
                             lcQuery.AppendFormat(" and tblonmarket.dexecutiondate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                             lcQuery.AppendFormat(" and tblonmarket.dexecutiondate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                             lcQuery.AppendLine(" and tblonmarket.cinstructionreferenceno is not null ");
                            if (!string.IsNullOrWhiteSpace(cWhereStr))
                            {
                                lcQuery.AppendLine(cWhereStr);
                            }


                            break;
                        case "Off Market Instruction":
                             lcQuery.AppendLine(" select distinct tblclmast.cclientboid,tblclmast.cclientname,tbloffmarket.dexecutiondate,tbloffmarket.cslipno||decode(sign(tbloffmarket.NSERIALNO),-1,'Closure',to_char(tbloffmarket.NSERIALNO)) as cserialno,tbloffmarket.csettlementtype, ");
                             lcQuery.AppendLine(" case when nvl(tblcldetails.cemailaddress,' ')!=' ' then  tblcldetails.cemailaddress else 'No Email ' end as  cmobilenumber1 ");
                             lcQuery.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails,tbloffmarket  ");
                             lcQuery.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                             lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                             lcQuery.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                             lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                             lcQuery.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                             lcQuery.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                             lcQuery.AppendLine(" and tblclmast.cclientboid=tbloffmarket.cclientboid and tblclmast.nfirmnumber=tbloffmarket.nfirmnumber ");
                             // The e-mail off-market case keeps only ninstructiontype 1. The SMS
                             // off-market case has no such limit.
                             lcQuery.AppendFormat(" and tbloffmarket.ninstructiontype=1  ");
                             lcQuery.AppendFormat(" and tbloffmarket.dexecutiondate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                             lcQuery.AppendFormat(" and tbloffmarket.dexecutiondate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                             lcQuery.AppendLine(" and tbloffmarket.cinstructionreferenceno is not null ");
                            if (!string.IsNullOrWhiteSpace(cWhereStr))
                            {
                                lcQuery.AppendLine(cWhereStr);
                            }


                            break;
                        case "Inter Depository Instruction":
                             lcQuery.AppendLine(" select distinct tblclmast.cclientboid,tblclmast.cclientname,tblinterdepository.dexecutiondate,tblinterdepository.cslipno||decode(sign(tblinterdepository.NSERIALNO),-1,'Closure',to_char(tblinterdepository.NSERIALNO)) as cserialno, tblinterdepository.csettlementtype,");
                             lcQuery.AppendLine(" case when nvl(tblcldetails.cemailaddress,' ')!=' ' then  tblcldetails.cemailaddress else 'No Email ' end as  cmobilenumber1  ");
                             lcQuery.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails,tblinterdepository  ");
                             lcQuery.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                             lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                             lcQuery.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                             lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                             lcQuery.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                             lcQuery.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                             lcQuery.AppendLine(" and tblclmast.cclientboid=tblinterdepository.cclientboid and tblclmast.nfirmnumber=tblinterdepository.nfirmnumber ");
                             lcQuery.AppendFormat(" and tblinterdepository.dexecutiondate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                             lcQuery.AppendFormat(" and tblinterdepository.dexecutiondate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                             lcQuery.AppendLine(" and tblinterdepository.cinstructionreferenceno is not null ");
                             // The e-mail inter-depository case also needs a non-blank counter BO
                             // id and a counter DP id that starts with 'IN', and it leaves out the
                             // listed transfer codes. The SMS case applies none of these.
                             lcQuery.AppendLine("  and nvl(trim(tblinterdepository.CCOUNTERBOID), ' ') <> ' ' ");
                             lcQuery.AppendLine("  and substr(nvl(trim(tblinterdepository.CCOUNTERDPID), ' '), 1, 2) = 'IN' ");
                             lcQuery.AppendLine("  and tblinterdepository.ntransfercode not in (0,14,18,6) ");
                            if (!string.IsNullOrWhiteSpace(cWhereStr))
                            {
                                lcQuery.AppendLine(cWhereStr);
                            }

                            break;
                        case "On Market Instruction Failure":
                            lcQuery.AppendLine("select distinct tblclmast.cclientboid,tblclmast.cclientname,tblresponsefile.dexecutiondate,to_char(tblresponsefile.nserialno) as cserialno, ");
                            // The failure cases put the e-mail CASE before the error text, with a
                            // trailing comma so the select list stays valid.
                            lcQuery.AppendLine(" case when nvl(tblcldetails.cemailaddress,' ')!=' ' then  tblcldetails.cemailaddress else 'No Email ' end as  cmobilenumber1, ");
                            lcQuery.AppendLine(" nvl(tblerror.cerrordescription,' ') as csettlementtype  ");
                            lcQuery.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails,tblresponsefile,tblerror   ");
                            lcQuery.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                            lcQuery.AppendFormat(" and tblresponsefile.dexecutiondate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendFormat(" and tblresponsefile.dexecutiondate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblresponsefile.cclientboid and tblclmast.nfirmnumber=tblresponsefile.nfirmnumber ");
                            lcQuery.AppendLine(" and tblresponsefile.nfiletype=3 ");
                            if (!string.IsNullOrWhiteSpace(cWhereStr))
                            {
                                lcQuery.AppendLine(cWhereStr);
                            }
                            lcQuery.AppendLine(" and tblresponsefile.cerrorcode=tblerror.cerrorcode(+) ");
                            break;
                        case "Off Market Instruction Failure":
                            lcQuery.AppendLine(" select distinct tblclmast.cclientboid,tblclmast.cclientname,tblresponsefile.dexecutiondate,to_char(tblresponsefile.nserialno) as cserialno, ");
                            lcQuery.AppendLine(" case when nvl(tblcldetails.cemailaddress,' ')!=' ' then  tblcldetails.cemailaddress else 'No Email ' end as  cmobilenumber1, ");
                            lcQuery.AppendLine(" nvl(tblerror.cerrordescription,' ') as csettlementtype  ");
                            lcQuery.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails, tblresponsefile,tblerror  ");
                            lcQuery.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                            lcQuery.AppendFormat(" and tblresponsefile.dexecutiondate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendFormat(" and tblresponsefile.dexecutiondate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblresponsefile.cclientboid and tblclmast.nfirmnumber=tblresponsefile.nfirmnumber ");
                            lcQuery.AppendLine(" and tblresponsefile.nfiletype=5 ");
                            if (!string.IsNullOrWhiteSpace(cWhereStr))
                            {
                                lcQuery.AppendLine(cWhereStr);
                            }
                            lcQuery.AppendLine(" and tblresponsefile.cerrorcode=tblerror.cerrorcode(+) ");
                            break;
                        case "Inter DP Instruction Failure":
                            lcQuery.AppendLine(" select distinct tblclmast.cclientboid,tblclmast.cclientname,tblresponsefile.dexecutiondate,to_char(tblresponsefile.nserialno) as cserialno, ");
                            lcQuery.AppendLine(" case when nvl(tblcldetails.cemailaddress,' ')!=' ' then  tblcldetails.cemailaddress else 'No Email ' end as  cmobilenumber1, ");
                            lcQuery.AppendLine(" nvl(tblerror.cerrordescription,' ') as csettlementtype  ");
                            lcQuery.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails,tblerror,tblresponsefile ");
                            lcQuery.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                            lcQuery.AppendFormat(" and tblresponsefile.dexecutiondate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendFormat(" and tblresponsefile.dexecutiondate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblresponsefile.cclientboid and tblclmast.nfirmnumber=tblresponsefile.nfirmnumber ");
                            lcQuery.AppendLine(" and tblresponsefile.nfiletype=4 ");
                            if (!string.IsNullOrWhiteSpace(cWhereStr))
                            {
                                lcQuery.AppendLine(cWhereStr);
                            }
                            lcQuery.AppendLine(" and tblresponsefile.cerrorcode=tblerror.cerrorcode(+) ");
                            break;
                        case "Payment Received":
                            lcQuery.AppendLine("select tblclmast.cclientboid,tblclmast.cclientname,tblcashbankrp.dcashbankdate,");
                            lcQuery.AppendLine(" case when nvl(tblcldetails.cemailaddress,' ')!=' ' then  tblcldetails.cemailaddress else 'No Email ' end as  cmobilenumber1, ");
                            lcQuery.AppendLine("tblcashbankdet.creceiptchequeno,tblcashbankdet.ncreditamount ");
                            lcQuery.AppendLine(" from tblclmast,tblcashbankdet,tblcashbankrp,tblclbackoffdetails ");
                            lcQuery.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblcashbankdet.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblcashbankdet.caccountcode ");
                            lcQuery.AppendLine(" and tblcashbankdet.nfirmnumber=tblcashbankrp.nfirmnumber ");
                            lcQuery.AppendLine(" and tblcashbankdet.cvouchernumber=tblcashbankrp.cvouchernumber ");
                            lcQuery.AppendLine(" and tblcashbankdet.cfinancialyear=tblcashbankrp.cfinancialyear ");
                            lcQuery.AppendFormat(" and tblcashbankdet.cfinancialyear = '{0}' ", EscapeSql(vFinancialyear));
                            lcQuery.AppendLine(" and tblcashbankrp.creceiptpayment='R' ");
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                            lcQuery.AppendFormat(" and tblcashbankrp.dcashbankdate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendFormat(" and tblcashbankrp.dcashbankdate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                            if (!string.IsNullOrWhiteSpace(cWhereStr))
                            {
                                lcQuery.AppendLine(cWhereStr);
                            }
                            break;
                        case "INITIAL PUBLIC OFFERING":
                            lcQuery.AppendLine(" select distinct tblclmast.cclientboid,tblclmast.cclientname,tbltrnhistorynew.dtransactiondate,tbltrnhistorynew.cisincode,tblisin.CISINSHORTNAME,tbltrnhistorynew.nquantity, ");
                            lcQuery.AppendLine(" case when nvl(tblcldetails.cemailaddress,' ')!=' ' then  tblcldetails.cemailaddress else 'No Email ' end as  cmobilenumber1 ");
                            lcQuery.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails,tbltrnhistorynew,tblisin ");
                            lcQuery.AppendLine(" where tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                            lcQuery.AppendLine(" and tbltrnhistorynew.cisincode=tblisin.cisincode ");
                             lcQuery.AppendFormat(" and tblclmast.nfirmnumber = {0} ", vFirmnumber);
                             lcQuery.AppendFormat(" and tbltrnhistorynew.dtransactiondate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                             lcQuery.AppendFormat(" and tbltrnhistorynew.dtransactiondate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                             lcQuery.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                             lcQuery.AppendLine(" and tblclmast.cclientboid=tbltrnhistorynew.cclientboid and tblclmast.nfirmnumber=tbltrnhistorynew.nfirmnumber ");
                             lcQuery.AppendLine(" and (upper(tbltrnhistorynew.ccdsldescription) like '%INITIAL PUBLIC%' or upper(tbltrnhistorynew.ccdsldescription) like '%IPO%')   ");
                            if (!string.IsNullOrWhiteSpace(cWhereStr))
                            {
                                lcQuery.AppendLine(cWhereStr);
                            }

                            break;


                        case "Bill Generated":

                            lcQuery.AppendLine("select distinct tblclmast.cclientboid,tblclmast.cclientname,tblbillsummary.dstarttransactiondate,tblbillsummary.dendtransactiondate,tblbillsummary.cbillnumber,tblbillsummary.nbillamount, ");
                            lcQuery.AppendLine(" case when nvl(tblcldetails.cemailaddress,' ')!=' ' then  tblcldetails.cemailaddress else 'No Email ' end as  cmobilenumber1 ");
                            lcQuery.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails,tblbillsummary ");
                            lcQuery.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblbillsummary.nfirmnumber and tblclmast.cclientboid = tblbillsummary.cclientboid ");
                            lcQuery.AppendFormat(" and tblbillsummary.dbilldate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendFormat(" and tblbillsummary.dbilldate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                            if (!string.IsNullOrWhiteSpace(cWhereStr))
                            {
                                lcQuery.AppendLine(cWhereStr);
                            }

                            break;
                        case "Ledger Balance (Debit)":
                            // The e-mail ledger case runs the same sum and HAVING as the SMS one.
                            // Here the shared filters come before the financial-year condition,
                            // which makes no difference because both precede the GROUP BY.
                            lcQuery.AppendLine(" select distinct tblclmast.cclientboid,tblclmast.cclientname,sum(nledgerdebitamt - nledgercreditamt) as nbal, ");
                            lcQuery.AppendLine(" case when nvl(tblcldetails.cemailaddress,' ')!=' ' then  tblcldetails.cemailaddress else 'No Email ' end as  cmobilenumber1 ");
                            lcQuery.AppendLine(" from tblcompany,tblclmast,tblcldetails,tblclbackoffdetails,tblledger ");
                            lcQuery.AppendLine(" where tblcompany.nfirmnumber = tblclmast.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblledger.nfirmnumber and tblclmast.cclientboid = tblledger.caccountcode ");
                            lcQuery.AppendFormat(" and tblledger.dledgerDate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                            if (!string.IsNullOrWhiteSpace(cWhereStr))
                            {
                                lcQuery.AppendLine(cWhereStr);
                            }

                            lcQuery.AppendFormat(" And tblledger.Cfinancialyear = '{0}' ", EscapeSql(vFinancialyear));
                            // cemailaddress is grouped here because the CASE in the select list
                            // reads it.
                            lcQuery.AppendLine(" group by tblcompany.ndpid,tblclmast.cclientboid,tblclmast.cclientname,tblcldetails.cemailaddress  ");
                            lcQuery.AppendFormat("  having sum(nledgerdebitamt - nledgercreditamt) > {0} ", vFilteramt);

                            break;
                        case "Special Message":
                            // Special Message by e-mail returns the same columns as the SMS case,
                            // with the e-mail CASE in place of the phone.
                            lcQuery.AppendLine("select tblclmast.cclientboid,tblclmast.cclientname,tblcldetails.daccountopeningdate,");
                            lcQuery.AppendLine(" case when nvl(tblcldetails.cemailaddress,' ')!=' ' then  tblcldetails.cemailaddress else 'No Email ' end as  cmobilenumber1, ");
                            lcQuery.AppendLine(" tblcldetails.ddateofbirth,nvl(templed.nbal,0) as nbal ");
                            lcQuery.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails,( select tblledger.nfirmnumber,tblledger.caccountcode,");
                            lcQuery.AppendLine(" sum(nledgerdebitamt - nledgercreditamt) as nbal from tblledger,tblclmast ");
                            lcQuery.AppendLine(" where tblledger.nfirmnumber=tblclmast.nfirmnumber and tblledger.caccountcode=tblclmast.cclientboid  ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                            lcQuery.AppendFormat(" And tblledger.Cfinancialyear = '{0}' ", EscapeSql(vFinancialyear));
                            // The inline view sums ledger entries up to vledgerdate, as in the SMS
                            // case, and vTodate plays no part in it.
                            lcQuery.AppendFormat(" and tblledger.dledgerDate<=to_date('{0}','dd/mm/yyyy')  group by tblledger.nfirmnumber,tblledger.caccountcode  ", vledgerdate.ToString("dd/MM/yyyy"));
                            if (vFilteramt != 0)
                            {
                                lcQuery.AppendFormat("  having sum(nledgerdebitamt - nledgercreditamt) > {0} ", vFilteramt);
                            }
                            lcQuery.AppendFormat(")   templed ", "");
                            lcQuery.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                            // The join choice is the same as in the SMS case: inner when
                            // vFilteramt is non-zero, outer when it is 0.
                            if (vFilteramt != 0)
                            {
                                lcQuery.AppendLine(" and tblclmast.nfirmnumber=templed.nfirmnumber  ");
                                lcQuery.AppendLine(" and tblclmast.cclientboid=templed.caccountcode  ");
                            }
                            else
                            {
                                lcQuery.AppendLine(" and tblclmast.nfirmnumber=templed.nfirmnumber(+) ");
                                lcQuery.AppendLine(" and tblclmast.cclientboid=templed.caccountcode(+) ");
                            }
                            lcQuery.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                            lcQuery.AppendFormat(" and tblcldetails.daccountopeningdate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendFormat(" and tblcldetails.daccountopeningdate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                            lcQuery.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                            // Unlike the other e-mail cases, Special Message drops clients with no
                            // address longer than one character, so 'No Email ' never appears in
                            // its rows.
                            lcQuery.AppendLine(" and (tblcldetails.cemailaddress is not null and length(nvl(tblcldetails.cemailaddress,' '))>1) ");
                            if (!string.IsNullOrWhiteSpace(cWhereStr))
                            {
                                lcQuery.AppendLine(cWhereStr);
                            }
                            break;

                    }
                }
                #endregion
                // Without lbReturnError the caller gets a bare "OK". With it, the SQL text
                // follows.
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + lcQuery.ToString();
                }
                // The DataTable from ExecuteDataTable is returned as is. Its columns differ from
                // form to form, so a caller reads them according to the form it asked for.
                return ExecuteDataTable(lcQuery.ToString());

            }
            catch (Exception ex)
            {
                // With lbReturnError set, the query text is appended a second time below, after
                // the copy already added here.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString() + Environment.NewLine + "Query : " + lcQuery.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcQuery.ToString();
                }
                // The exception reaches the caller after lcErrorMessage has been set.
                throw;
            }
        }
        /// <summary>
        /// Returns transfer detail rows for e-mail alerts. Only "E" options with the form names Off
        /// Market Instruction or Inter Depository Instruction build a query. For anything else the
        /// query text stays empty. The two cases return different column sets, so readers must know
        /// which form they asked for.
        /// </summary>
        public DataTable GetDataEmailDetails(int vFirmnumber, DateTime vFromdate, DateTime vTodate, string vOptionSelected, string vBranch, string vGroup
           , string vFamilyFrom, string vFamilyTo, DateTime vledgerdate, string vFinancialyear, double vFilteramt
           , ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcQuery = new StringBuilder();
            // The same branch, group and family filters as in GetData are collected here and
            // appended to both cases.
            string cWhereStr = string.Empty;
            string CWhereStr1 = string.Empty;
            // Same prefix rule as GetData. This runs outside the try, so an empty or null
            // vOptionSelected throws before lcErrorMessage is set.
            string FormTypename = vOptionSelected.Substring(1);
            try
            {
               
                lcQuery = new StringBuilder();
                #region Where Condition
                if (!string.IsNullOrWhiteSpace(vBranch))
                {
                    cWhereStr += string.Format(" And Tblclmast.Cbranchcode = '{0}' ", EscapeSql(vBranch));
                }
                if (!string.IsNullOrWhiteSpace(vGroup))
                {
                    cWhereStr += string.Format(" And Tblclmast.CGROUPCODE = '{0}' ", EscapeSql(vGroup));
                }
                if (!string.IsNullOrWhiteSpace(vFamilyFrom) & !string.IsNullOrWhiteSpace(vFamilyTo))
                {
                    cWhereStr += string.Format(" And (Tblclmast.Cfamilycode >= '{0}' ", EscapeSql(vFamilyFrom));
                    cWhereStr += string.Format(" And Tblclmast.Cfamilycode <= '{0}' )", EscapeSql(vFamilyTo));
                }
                #endregion

                // An option whose first character is not "E" skips the switch and leaves the query
                // text empty.
                if (vOptionSelected.Substring(0, 1) == "E")
                {
                    switch (FormTypename)
                    {
                        case "Off Market Instruction":


                            // The off-market detail row has no client name and no contact column.
                            // It carries the slip-and-serial text, settlement type, ISIN, short
                            // name, quantity, execution date and the two counterparty parts.
                            lcQuery.AppendLine(" select distinct tblclmast.cclientboid,  tbloffmarket.cslipno||decode(sign(tbloffmarket.NSERIALNO),-1,'Closure',to_char(tbloffmarket.NSERIALNO)) as cserialno,tbloffmarket.csettlementtype, ");
                            // ccountercdslboid is split by position: the first 8 characters become
                            // ccounterdpid and the rest become ccounterboid. A 16-character value
                            // 1234567890123456 gives 12345678 and 90123456.
                            lcQuery.AppendLine(" tbloffmarket.cisincode,tblisin.cisinshortname,tbloffmarket.nquantity,DEXECUTIONDATE,substr(ccountercdslboid,1,8) as ccounterdpid,substr(ccountercdslboid,9) as ccounterboid,  ");
                            // ntransfercode and its description come from the outer-joined
                            // tblinsttrf, so cdescription is null when a code has no description
                            // row.
                            lcQuery.AppendLine(" tbloffmarket.ntransfercode, tblinsttrf.cdescription ");
                            // Neither tblcldetails nor tblclbackoffdetails is joined here, so
                            // clients need no details rows to appear.
                            lcQuery.AppendLine(" from tblclmast,tblisin, tbloffmarket,tblinsttrf  ");
                            lcQuery.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                            lcQuery.AppendLine(" and tbloffmarket.cisincode=tblisin.cisincode ");
                            lcQuery.AppendLine(" and tbloffmarket.ntransfercode = tblinsttrf.ntransfercode(+) ");
                            lcQuery.AppendLine(" and tblclmast.cclientboid=tbloffmarket.cclientboid and tblclmast.nfirmnumber=tbloffmarket.nfirmnumber ");
                             lcQuery.AppendFormat(" and tbloffmarket.dexecutiondate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                             lcQuery.AppendFormat(" and tbloffmarket.dexecutiondate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                             // Only ninstructiontype 1 rows are kept, as in GetData's e-mail
                             // off-market case. The "" argument fills no placeholder.
                             lcQuery.AppendFormat(" and tbloffmarket.ninstructiontype=1  ", "");
                             lcQuery.AppendLine(" and tbloffmarket.cinstructionreferenceno is not null ");
                             // Both cases here keep only rows with ceasislip = 'N'.
                             lcQuery.AppendLine(" and tbloffmarket.ceasislip='N' ");
                            if (!string.IsNullOrWhiteSpace(cWhereStr))
                            {
                                lcQuery.AppendLine(cWhereStr);
                            }

                            break;


                        case "Inter Depository Instruction":

                              // The inter-depository detail row includes the client name. It reads
                              // ccounterdpid and ccounterboid as stored, without splitting a
                              // combined field.
                              lcQuery.AppendLine(" select distinct tblclmast.cclientboid,tblclmast.cclientname,tblinterdepository.dexecutiondate,tblinterdepository.cslipno||decode(sign(tblinterdepository.NSERIALNO),-1,'Closure',to_char(tblinterdepository.NSERIALNO)) as cserialno, tblinterdepository.csettlementtype,");
                              lcQuery.AppendLine(" tblinterdepository.cisincode,tblisin.cisinshortname,tblinterdepository.nquantity,DEXECUTIONDATE ,ccounterdpid as ccounterdpid,ccounterboid as ccounterboid,  ");
                              lcQuery.AppendLine(" tblinterdepository.ntransfercode, tblinsttrf.cdescription ");
                              lcQuery.AppendLine(" from tblclmast, tblinterdepository ,tblisin,tblinsttrf ");
                              lcQuery.AppendFormat(" where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                              lcQuery.AppendLine(" and tblinterdepository.cisincode=tblisin.cisincode ");
                              // This case leaves out rows whose BO id equals
                              // cdpinternalreferenceno. The off-market case above has no such
                              // condition.
                              lcQuery.AppendLine(" and tblclmast.cclientboid!=tblclmast.cdpinternalreferenceno ");
                              lcQuery.AppendLine(" and tblinterdepository.ntransfercode = tblinsttrf.ntransfercode(+) ");
                              lcQuery.AppendLine(" and tblclmast.cclientboid=tblinterdepository.cclientboid and tblclmast.nfirmnumber=tblinterdepository.nfirmnumber ");
                              lcQuery.AppendFormat(" and tblinterdepository.dexecutiondate>=to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                              lcQuery.AppendFormat(" and tblinterdepository.dexecutiondate<=to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                              // Counter BO must be non-blank after trim, and the counter DP id
                              // must start with 'IN'. A null column counts as one space, so it
                              // fails both tests.
                              lcQuery.AppendFormat(" and nvl(trim(tblinterdepository.CCOUNTERBOID),' ')<>' ' and substr(nvl(trim(tblinterdepository.CCOUNTERDPID),' '),1,2)='IN' ", "");
                              lcQuery.AppendLine(" and tblinterdepository.cinstructionreferenceno is not null ");
                             // Transfer codes 0, 14, 18 and 6 are excluded, the same set as in
                             // GetData's e-mail inter-depository case.
                             lcQuery.AppendLine(" and tblinterdepository.ntransfercode not in (0,14,18,6) ");
                             lcQuery.AppendLine(" and tblinterdepository.ceasislip='N' ");
                              
                            if (!string.IsNullOrWhiteSpace(cWhereStr))
                            {
                                lcQuery.AppendLine(cWhereStr);
                            }


                            break;
                    }
                }
                // On success the caller gets "OK", with the SQL appended only when lbReturnError
                // is set, as in GetData.
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + lcQuery.ToString();
                }
                return ExecuteDataTable(lcQuery.ToString());

            }
            catch (Exception ex)
            {
                // As in GetData, the query text is part of the error message even without
                // lbReturnError.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString() + Environment.NewLine + "Query : " + lcQuery.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcQuery.ToString();
                }
                throw;
            }
        }

        /// <summary>
        /// Holds the DataSet of the latest run. ExecuteQueryUsingThread puts a new DataSet here on
        /// each call, and GetClientData and GetSmsDetails return that object.
        /// </summary>
        DataSet loDataSet = new DataSet();


        /// <summary>
        /// Runs each query on its own thread and collects the results into the shared loDataSet
        /// field, one named table per query. Tables arrive in completion order, not list order, so
        /// callers must look them up by lcTableName.
        /// </summary>
        private void ExecuteQueryUsingThread(List<lcQueryList> lcList)
        {
            // TotalTable is the number of queries, and so the number of tables the final wait loop
            // expects to see.
            int TotalTable = lcList.Count;
            // A fresh DataSet is assigned before any thread starts. The tables counted at the end
            // are then those added during this run.
            loDataSet = new DataSet();
            // loError is captured by every thread's lambda. If several queries fail, the one
            // written last is kept and the others are not reported.
            Exception loError = null;
            List<Thread> loThreads = new List<Thread>();

            foreach (var list in lcList)
            {
                string lcNewQuery = list.lcQuery;
                string lcTableName = list.lcTableName;
                // Each pass copies the query and table name into fresh locals before building the
                // lambda. With C# 4 the foreach variable is shared across iterations, so capturing
                // list directly could let every thread read the last item.
                Thread thread = new Thread(() =>
                {
                    try
                    {
                        // lbReturnError is passed as false, so the query text is not added to
                        // ExecuteQuery's local message. The exception it rethrows is caught just
                        // below.
                        ExecuteQuery(lcNewQuery, false, lcTableName);
                    }
                    catch (Exception ex)
                    {
                        // Storing the exception instead of letting it escape keeps the worker
                        // thread from ending with an unhandled exception. The waiting thread
                        // inspects loError after the joins.
                        loError = ex;
                    }
                });
                // Each thread starts before the next one is created, so all the queries can run at
                // the same time. They are foreground threads, the Thread default.
                thread.Start();
                loThreads.Add(thread);
            }
            // Join waits for each thread in turn. After this loop every query has either added its
            // table or failed, so the total wait is about that of the slowest query.
            foreach (var thread in loThreads)
            {
                thread.Join();
            }
            // The error is checked only after every thread has ended, so no thread is still
            // writing to loDataSet when the caller sees it.
            if (loError != null)
            {
                // The new exception keeps the thread's message and carries the original as
                // InnerException. Callers see this method in the outer stack trace and the query's
                // own stack under InnerException.
                throw new Exception(loError.Message, loError);
            }
             // This loop spins until loDataSet holds exactly TotalTable tables. It therefore
             // expects loDataSet to start with no tables, because any table already in it counts
             // toward the total. The method returns only after every started query has added its
             // table.
             while (loDataSet.Tables.Count != TotalTable)
               {
               }


        }
        /// <summary>
        /// Runs one query on the calling worker thread and stores its table in loDataSet under
        /// lcTableName. Failures propagate to the thread lambda in ExecuteQueryUsingThread.
        /// </summary>
        private void ExecuteQuery(string lcQuery, bool lbReturnError, string lcTableName = null)
        {
            string lcErrorMsg = "";
            try
            {

                // ExecuteDataTable is called from several worker threads at once during one
                // ExecuteQueryUsingThread run.
                var loTable = ExecuteDataTable(lcQuery.ToString());
                // The name set here is what callers use to find the table ("MainData",
                // "ParamData", "ProviderData", "EmailData"). DataTableCollection.Add throws
                // DuplicateNameException if a table with that name is already in loDataSet, so
                // names must be unique within one run.
                loTable.TableName = lcTableName;

                // Several threads add to the same DataSet at once, and DataTableCollection.Add is
                // not thread-safe, so every add goes through this lock.
                lock (loDataSet)
                {
                    loDataSet.Tables.Add(loTable);
                }
            }
            catch (Exception ex)
            {
                lcErrorMsg = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMsg = lcErrorMsg + Environment.NewLine + "Query : " + lcQuery.ToString();
                }

                // The exception is rethrown to the lambda, which records it in loError.
                throw;
            }

        }
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' Oracle literal, for
        /// example AB'C becomes AB''C. A null input returns null, and String.Format writes null as
        /// nothing, so the literal becomes ''.
        /// </summary>
        private static string EscapeSql(string lcValue)
        {
            // Replace handles every quote in one pass, so two quotes in a row become four: AB''C
            // turns into AB''''C.
            return lcValue == null ? null : lcValue.Replace("'", "''");
        }
        /// <summary>
        /// Turns a comma-separated code list into a quoted SQL IN list. Accepted forms include
        /// "('1201','1202')", "1201, 1202", or a mix of the two, and each gives ('1201','1202').
        /// Commas always split items, even inside quotes. Null input throws at Trim, and the only
        /// caller passes a non-blank string. A blank item becomes ''.
        /// </summary>
        private static string BuildInList(string lcValues)
        {
            // Trim first removes outer whitespace, so " (1201) " is still treated as bracketed.
            string lcList = lcValues.Trim();
            // Only one outer pair of parentheses is removed, and only when the trimmed text both
            // starts and ends with one.
            if (lcList.StartsWith("(") && lcList.EndsWith(")"))
            {
                // Only one layer is removed: "((1201))" becomes "(1201)", whose single item is
                // then quoted as '(1201)'.
                lcList = lcList.Substring(1, lcList.Length - 2);
            }
            List<string> loItems = new List<string>();
            // Split keeps empty pieces, so a trailing comma as in "1201," gives ('1201','').
            foreach (string lcItem in lcList.Split(','))
            {
                // Whitespace around each item is dropped, so " 1202 " becomes 1202. Spaces inside
                // an item are kept.
                string lcCode = lcItem.Trim();
                // The length test keeps a lone quote from being unwrapped. "'" is instead escaped
                // and returned as ''''.
                if (lcCode.Length >= 2 && lcCode.StartsWith("'") && lcCode.EndsWith("'"))
                {
                    // An item already wrapped in quotes is unwrapped and its doubled quotes are
                    // reduced to single ones. EscapeSql then doubles them again, so 'AB''C' comes
                    // out as 'AB''C' and not 'AB''''C'.
                    lcCode = lcCode.Substring(1, lcCode.Length - 2).Replace("''", "'");
                }
                // Every item is wrapped in quotes, so codes that look numeric are compared as
                // text.
                loItems.Add("'" + EscapeSql(lcCode) + "'");
            }
            // A single item gives a one-element list such as ('1201'). Items are joined with
            // commas and no spaces.
            return "(" + string.Join(",", loItems) + ")";
        }
        /// <summary>
        /// Pairs one SQL text with the DataSet table name its result is stored under.
        /// </summary>
        private struct lcQueryList
        {
            /// <summary>
            /// SQL text handed to ExecuteQuery and run on its own thread.
            /// </summary>
            public string lcQuery;
            /// <summary>
            /// Name given to the resulting DataTable. Callers look tables up by it, and it must
            /// differ from every other name in the same list.
            /// </summary>
            public string lcTableName;
        }
    }
}
