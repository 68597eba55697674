/*
 * Builds and runs Oracle SQL text for two reports on the instruction slips of one firm within a
 * date range, and returns each result as a DataTable. GetInstscanImageData collects matching slip
 * and client rows from the on-market, off-market and interdepository tables into a with block. It
 * then joins that block back to tblinstform to list scan, upload and file-type details under
 * readable labels. GetDataForSummaryMakerchecker lists each issue date that has instructions and
 * outer-joins per-date counts, quantity totals and serial-number ranges for four categories onto
 * it. Both methods splice their arguments straight into the SQL text, run it through
 * ExecuteDataTable, and on failure write the stack trace, and optionally the query, into the ref
 * message before rethrowing.
 */
namespace TelraVio
{
    using System;
    using System.Data;
    using System.Text;

    public partial class MISReports : ValidateConnection
    {
        /// <summary>
        /// Returns tblinstform rows joined to the client, slip and dates of a qualifying
        /// instruction. vIsissue chooses the date column the range applies to: issue date when
        /// true, execution date when false. vFiletype chooses the category: 3, 5, 4 or 10 pick one,
        /// and 0 picks all four. The ref message is written only when something throws.
        /// </summary>
        public DataTable GetInstscanImageData(long vfirmnumber, DateTime vdFromDate, DateTime vdToDate, bool vIsissue, int vFiletype, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // The four clause strings start empty. A clause stays empty when its category is not
            // selected, and that emptiness later decides whether its select branch is emitted at
            // all.
            StringBuilder lcQry = new StringBuilder();
            string vOnMarketclause = string.Empty;
            string vOffMarketclause = string.Empty;
            string vInterdepoclause = string.Empty;
            string vEarlyPayInclause = string.Empty;

            try
            {
                // Both arms build the same four clauses and differ only in the date column they
                // compare, ddateofissue here and dexecutiondate in the else arm.
                if (vIsissue)
                {
                    // Every fragment begins with " and" because it is appended directly after the
                    // join conditions of its branch. The from and to bounds are both inclusive and
                    // carry no time of day, since only day, month and year are formatted into the
                    // TO_DATE literal.
                    if (vFiletype == 3 || vFiletype == 0)
                    {
                        vOnMarketclause += string.Format(" and tblonmarket.ddateofissue >= TO_DATE('{0}','dd/mm/yyyy') ", vdFromDate.ToString("dd/MM/yyyy"));
                        vOnMarketclause += string.Format(" and tblonmarket.ddateofissue <= TO_DATE('{0}','dd/mm/yyyy') ", vdToDate.ToString("dd/MM/yyyy"));
                        vOnMarketclause += string.Format(" and tblonmarket.nfiletype = 3 ");
                    }
                    if (vFiletype == 5 || vFiletype == 0)
                    {
                        vOffMarketclause += string.Format(" and tbloffmarket.ddateofissue >= TO_DATE('{0}','dd/mm/yyyy') ", vdFromDate.ToString("dd/MM/yyyy"));
                        vOffMarketclause += string.Format(" and tbloffmarket.ddateofissue <= TO_DATE('{0}','dd/mm/yyyy') ", vdToDate.ToString("dd/MM/yyyy"));
                        vOffMarketclause += string.Format(" and tbloffmarket.nfiletype = 5 ");
                    }
                    if (vFiletype == 4 || vFiletype == 0)
                    {
                        vInterdepoclause += string.Format(" and tblinterdepository.ddateofissue >= TO_DATE('{0}','dd/mm/yyyy') ", vdFromDate.ToString("dd/MM/yyyy"));
                        vInterdepoclause += string.Format(" and tblinterdepository.ddateofissue <= TO_DATE('{0}','dd/mm/yyyy') ", vdToDate.ToString("dd/MM/yyyy"));
                        vInterdepoclause += string.Format(" and tblinterdepository.nfiletype = 4 ");
                    }
                    // Early pay-in has no table of its own. It reads tblonmarket like the
                    // on-market clause and is told apart only by nfiletype 10 instead of 3.
                    if (vFiletype == 10 || vFiletype == 0)
                    {
                        vEarlyPayInclause += string.Format(" and tblonmarket.ddateofissue >= TO_DATE('{0}','dd/mm/yyyy') ", vdFromDate.ToString("dd/MM/yyyy"));
                        vEarlyPayInclause += string.Format(" and tblonmarket.ddateofissue <= TO_DATE('{0}','dd/mm/yyyy') ", vdToDate.ToString("dd/MM/yyyy"));
                        vEarlyPayInclause += string.Format(" and tblonmarket.nfiletype = 10 ");
                    }
                }
                else
                {
                    // Execution-date variant. The type tests match the issue arm, so the same
                    // vFiletype values select the same branches.
                    if (vFiletype == 3 || vFiletype == 0)
                    {
                        vOnMarketclause += string.Format(" and tblonmarket.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vdFromDate.ToString("dd/MM/yyyy"));
                        vOnMarketclause += string.Format(" and tblonmarket.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vdToDate.ToString("dd/MM/yyyy"));
                        vOnMarketclause += string.Format(" and tblonmarket.nfiletype = 3 ");
                    }
                    if (vFiletype == 5 || vFiletype == 0)
                    {
                        vOffMarketclause += string.Format(" and tbloffmarket.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vdFromDate.ToString("dd/MM/yyyy"));
                        vOffMarketclause += string.Format(" and tbloffmarket.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vdToDate.ToString("dd/MM/yyyy"));
                        vOffMarketclause += string.Format(" and tbloffmarket.nfiletype = 5 ");
                    }
                    if (vFiletype == 4 || vFiletype == 0)
                    {
                        vInterdepoclause += string.Format(" and tblinterdepository.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vdFromDate.ToString("dd/MM/yyyy"));
                        vInterdepoclause += string.Format(" and tblinterdepository.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vdToDate.ToString("dd/MM/yyyy"));
                        vInterdepoclause += string.Format(" and tblinterdepository.nfiletype = 4 ");
                    }
                    // Any vFiletype other than 0, 3, 4, 5 or 10 matches none of these tests, so
                    // every clause stays empty and no branch is appended below.
                    if (vFiletype == 10 || vFiletype == 0)
                    {
                        vEarlyPayInclause += string.Format(" and tblonmarket.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vdFromDate.ToString("dd/MM/yyyy"));
                        vEarlyPayInclause += string.Format(" and tblonmarket.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vdToDate.ToString("dd/MM/yyyy"));
                        vEarlyPayInclause += string.Format(" and tblonmarket.nfiletype = 10 ");
                    }
                }

                // clmast is a named subquery that lives only inside this statement. Its rows carry
                // the client id and name plus the slip keys and dates that the final select joins
                // on.
                lcQry.AppendLine(" with clmast as ");
                lcQry.AppendLine("  ( ");

                // Each branch joins tblinstform to one instruction table on serial and slip
                // number, and to tblclmast on client id and firm, before its date and type clause
                // narrows the rows.
                if (!string.IsNullOrWhiteSpace(vOnMarketclause))
                {
                    lcQry.AppendLine(" select distinct tblclmast.cclientboid,tblclmast.cclientname,tblinstform.nserialno,tblinstform.cslipno,tblonmarket.ddateofissue as ddateofissue,tblonmarket.dexecutiondate as dexecutiondate from tblclmast ,tblinstform ,tblonmarket   ");
                    // AppendFormat adds no line break, so the leading spaces on the next fragment
                    // are what keep the SQL tokens apart.
                    lcQry.AppendFormat("  where tblinstform.nfirmnumber= {0} ", vfirmnumber);
                    lcQry.AppendLine("  and tblinstform.nserialno=tblonmarket.nserialno                       ");
                    lcQry.AppendLine("  and tblinstform.cslipno=tblonmarket.cslipno                           ");
                    lcQry.AppendLine("  and tblonmarket.cclientboid=tblclmast.cclientboid                     ");
                    lcQry.AppendLine("  and tblonmarket.nfirmnumber=tblclmast.nfirmnumber                     ");
                    lcQry.AppendFormat(" {0} ", vOnMarketclause);
                }
                if (!string.IsNullOrWhiteSpace(vEarlyPayInclause))
                {
                    // A union is needed only when vFiletype is 0, because then all four clauses
                    // are filled and every branch after the first must be joined. With vFiletype
                    // 5, for example, only the off-market clause is filled, so its select is
                    // emitted alone with no union. The on-market block is always first and never
                    // takes a union.
                    if (vFiletype == 0)
                    {
                        // Union also drops rows repeated across branches, on top of the distinct
                        // inside each select.
                        lcQry.AppendLine("  union                                                                 ");
                    }
                    lcQry.AppendLine("   select distinct tblclmast.cclientboid,tblclmast.cclientname,tblinstform.nserialno,tblinstform.cslipno,tblonmarket.ddateofissue as ddateofissue,tblonmarket.dexecutiondate as dexecutiondate from tblclmast ,tblinstform ,tblonmarket   ");
                    lcQry.AppendFormat("  where tblinstform.nfirmnumber= {0} ", vfirmnumber);
                    lcQry.AppendLine("  and tblinstform.nserialno=tblonmarket.nserialno                       ");
                    lcQry.AppendLine("  and tblinstform.cslipno=tblonmarket.cslipno                           ");
                    lcQry.AppendLine("  and tblonmarket.cclientboid=tblclmast.cclientboid                     ");
                    lcQry.AppendLine("  and tblonmarket.nfirmnumber=tblclmast.nfirmnumber                     ");
                    lcQry.AppendFormat(" {0} ", vEarlyPayInclause);
                }
                // Off-market branch, same join shape over tbloffmarket.
                if (!string.IsNullOrWhiteSpace(vOffMarketclause))
                {
                    if (vFiletype == 0)
                    {
                        lcQry.AppendLine("  union                                                                 ");
                    }
                    lcQry.AppendLine("  select distinct tblclmast.cclientboid,tblclmast.cclientname,tblinstform.nserialno,tblinstform.cslipno,tbloffmarket.ddateofissue as ddateofissue,tbloffmarket.dexecutiondate as dexecutiondate from tblclmast ,tblinstform ,tbloffmarket  ");
                    lcQry.AppendFormat("  where tblinstform.nfirmnumber= {0} ", vfirmnumber);
                    lcQry.AppendLine("  and tblinstform.nserialno=tbloffmarket.nserialno                       ");
                    lcQry.AppendLine("  and tblinstform.cslipno=tbloffmarket.cslipno                           ");
                    lcQry.AppendLine("  and tbloffmarket.cclientboid=tblclmast.cclientboid                     ");
                    lcQry.AppendLine("  and tbloffmarket.nfirmnumber=tblclmast.nfirmnumber                     ");
                    lcQry.AppendFormat(" {0} ", vOffMarketclause);
                }
                // Interdepository branch, same join shape over tblinterdepository.
                if (!string.IsNullOrWhiteSpace(vInterdepoclause))
                {
                    if (vFiletype == 0)
                    {
                        lcQry.AppendLine("  union                                                                  ");
                    }
                    lcQry.AppendLine("  select distinct  tblclmast.cclientboid,tblclmast.cclientname,tblinstform.nserialno,tblinstform.cslipno,tblinterdepository.ddateofissue as ddateofissue,tblinterdepository.dexecutiondate as dexecutiondate from tblclmast ,tblinstform ,tblinterdepository ");
                    lcQry.AppendFormat("  where tblinstform.nfirmnumber={0} ", vfirmnumber);
                    lcQry.AppendLine("  and tblinstform.nserialno=tblinterdepository.nserialno                 ");
                    lcQry.AppendLine("  and tblinstform.cslipno=tblinterdepository.cslipno                     ");
                    lcQry.AppendLine("  and tblinterdepository.cclientboid=tblclmast.cclientboid               ");
                    lcQry.AppendLine("  and tblinterdepository.nfirmnumber=tblclmast.nfirmnumber               ");
                    lcQry.AppendFormat(" {0} ", vInterdepoclause);
                }

                // Closes the with block. In the no-match case described above, the parentheses
                // enclose no select.
                lcQry.AppendLine("  )                                                                      ");

                // The final select lists tblinstform details, including the pscannedimage column,
                // alongside the client fields taken from clmast.
                lcQry.AppendLine("  Select   tblinstform.nfirmnumber,tblinstform.nserialno,tblinstform.cslipno,clmast.cclientboid,clmast.cclientname,tblinstform.pscannedimage,  ");
                // Only 'Y' maps to Scanned. Any other value, including null, is shown as Not
                // Scanned.
                lcQry.AppendLine("  case when tblinstform.cstatusflag='Y' then 'Scanned'  else 'Not Scanned' end as cstatusflag,               ");
                lcQry.AppendLine("  tblinstform.cfilename ,tblinstform.npageno,case when tblinstform.cscantype ='O' then 'Original'            ");
                // Scan types other than O, F and R pass through as their raw code because of the
                // else branch.
                lcQry.AppendLine("  when tblinstform.cscantype ='F' then 'Fax Instruction' when tblinstform.cscantype ='R' then 'Rescanned DIS'   else tblinstform.cscantype end as cscantype, ");
                lcQry.AppendLine("  case when tblinstform.ccdsluploadstatus ='Y' then 'Uploaded' else 'Not Uploaded' end as ccdsluploadstatus,  ");
                // This case has no else, so an nfiletype outside 3, 5, 4 and 10 comes back as null
                // in cfiletype.
                lcQry.AppendLine("  case when tblinstform.nfiletype=3 then 'On Market' when tblinstform.nfiletype=5 then 'Off Market'           ");
                lcQry.AppendLine("    when tblinstform.nfiletype=4 then 'Interdepository' when tblinstform.nfiletype=10 then 'Early Pay-In' end as cfiletype,  ");
                lcQry.AppendLine("      tblinstform.nfilesize,                  ");
                // The firm filter is applied again on tblinstform itself, and rows are paired with
                // clmast by serial and slip number on the next two lines.
                lcQry.AppendFormat("  clmast.ddateofissue as ddateofissue,clmast.dexecutiondate From tblinstform ,clmast   where tblinstform.nfirmnumber={0} ", vfirmnumber);
                lcQry.AppendLine("  and tblinstform.nserialno=clmast.nserialno  ");
                lcQry.AppendLine("  and tblinstform.cslipno=clmast.cslipno      ");

                // The assembled text goes to ExecuteDataTable from the base class, and its table
                // is returned unchanged. On success this method leaves lcErrorMessage untouched.
                return this.ExecuteDataTable(lcQry.ToString());
            }
            catch (Exception e)
            {
                // The stack trace is recorded, not the exception message.
                lcErrorMessage = "Error : " + e.StackTrace.ToString();
                if (lbReturnError)
                {
                    // The SQL text is exposed in the message only when the caller asks for it
                    // through lbReturnError.
                    lcErrorMessage += Environment.NewLine + "Query : " + lcQry.ToString();
                }

                // A bare throw keeps the original stack, so the caller receives the exception as
                // well as the ref message.
                throw;
            }
        }

        /// <summary>
        /// Returns one row per issue date in the range that has at least one instruction. Each row
        /// holds, per category, a label, an instruction count, a quantity total and the lowest and
        /// highest serial numbers. A category with nothing on that date comes back as nulls.
        /// </summary>
        public DataTable GetDataForSummaryMakerchecker(long vFirmnumber, DateTime vFromdate, DateTime vTodate, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcQry = null;
            try
            {
                lcQry = new StringBuilder();

                // instructions collects distinct firm and issue-date pairs across all four
                // categories. Union removes repeats, so each date appears once and drives the rows
                // of the final result.
                lcQry.AppendLine("  with instructions as ");
                lcQry.AppendLine(" (select distinct tblonmarket.nfirmnumber, tblonmarket.ddateofissue  ");
                lcQry.AppendLine("    from tblonmarket ");
                lcQry.AppendLine(string.Format(" where tblonmarket.nfirmnumber = {0} ", vFirmnumber));
                lcQry.AppendLine("     and tblonmarket.nfiletype = 3 ");
                // Both bounds are inclusive and carry no time of day, since only day, month and
                // year are formatted into the to_date literal.
                lcQry.AppendLine(string.Format(" and tblonmarket.ddateofissue >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                lcQry.AppendLine(string.Format(" and tblonmarket.ddateofissue <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                lcQry.AppendLine("  union ");
                lcQry.AppendLine("  select distinct tbloffmarket.nfirmnumber, tbloffmarket.ddateofissue ");
                lcQry.AppendLine("    from tbloffmarket ");
                lcQry.AppendLine(string.Format(" where tbloffmarket.nfirmnumber = {0} ", vFirmnumber));
                lcQry.AppendLine("     and tbloffmarket.nfiletype = 5 ");
                lcQry.AppendLine(string.Format(" and tbloffmarket.ddateofissue >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                lcQry.AppendLine(string.Format(" and tbloffmarket.ddateofissue <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                lcQry.AppendLine("  union ");
                lcQry.AppendLine("  select distinct tblinterdepository.nfirmnumber, ");
                lcQry.AppendLine("                  tblinterdepository.ddateofissue ");
                lcQry.AppendLine("    from tblinterdepository ");
                lcQry.AppendLine(string.Format(" where tblinterdepository.nfirmnumber =  {0} ", vFirmnumber));
                lcQry.AppendLine("     and tblinterdepository.nfiletype = 4 ");
                lcQry.AppendLine(string.Format(" and tblinterdepository.ddateofissue  >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                lcQry.AppendLine(string.Format(" and tblinterdepository.ddateofissue <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                lcQry.AppendLine("  union ");
                // The fourth branch is early pay-in, read from tblonmarket with nfiletype 10.
                lcQry.AppendLine("  select distinct tblonmarket.nfirmnumber, tblonmarket.ddateofissue ");
                lcQry.AppendLine("    from tblonmarket ");
                lcQry.AppendLine(string.Format(" where tblonmarket.nfirmnumber =  {0} ", vFirmnumber));
                lcQry.AppendLine("     and tblonmarket.nfiletype = 10 ");
                lcQry.AppendLine(string.Format(" and tblonmarket.ddateofissue  >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                lcQry.AppendLine(string.Format(" and tblonmarket.ddateofissue <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                lcQry.AppendLine("   order by 1), ");
                // instonmkt groups by firm and issue date, so it has at most one row per date.
                // That keeps the later outer join from multiplying rows.
                lcQry.AppendLine("instonmkt as ");
                lcQry.AppendLine(" (select tblonmarket.nfirmnumber,'OnMrk' as coption, ");
                lcQry.AppendLine("         tblonmarket.ddateofissue, ");
                lcQry.AppendLine("         count(*) as ncont, ");
                lcQry.AppendLine("         sum(tblonmarket.nquantity) as nquantity, ");
                lcQry.AppendLine("         min(tblonmarket.nSerialno) as nmin, ");
                lcQry.AppendLine("         max(tblonmarket.nSerialno) as nmax ");
                lcQry.AppendLine("    from tblonmarket ");
                lcQry.AppendLine(string.Format(" where nfirmnumber =  {0} ", vFirmnumber));
                lcQry.AppendLine(string.Format(" and tblonmarket.ddateofissue  >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                lcQry.AppendLine(string.Format(" and tblonmarket.ddateofissue <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                lcQry.AppendLine("     and tblonmarket.nfiletype = 3 ");
                lcQry.AppendLine("   group by tblonmarket.nfirmnumber, tblonmarket.ddateofissue), ");
                // Same aggregate shape over tbloffmarket, labelled OffMrk. Its where clause
                // filters by firm and date.
                lcQry.AppendLine("instoffmkt as ");
                lcQry.AppendLine(" (select tbloffmarket.nfirmnumber, 'OffMrk' as coption,");
                lcQry.AppendLine("         tbloffmarket.ddateofissue, ");
                lcQry.AppendLine("         count(*) as ncont, ");
                lcQry.AppendLine("         sum(tbloffmarket.nquantity) as nquantity, ");
                lcQry.AppendLine("         min(tbloffmarket.nSerialno) as nmin, ");
                lcQry.AppendLine("         max(tbloffmarket.nSerialno) as nmax ");
                lcQry.AppendLine("    from tbloffmarket ");
                lcQry.AppendLine(string.Format(" where nfirmnumber =  {0} ", vFirmnumber));
                lcQry.AppendLine(string.Format(" and tbloffmarket.ddateofissue  >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                lcQry.AppendLine(string.Format(" and tbloffmarket.ddateofissue <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                lcQry.AppendLine("   group by tbloffmarket.nfirmnumber, tbloffmarket.ddateofissue), ");
                // Same aggregate shape over tblinterdepository, labelled Interdepository. Its
                // where clause filters by firm and date.
                lcQry.AppendLine("instinterdepo as ");
                lcQry.AppendLine(" (select tblinterdepository.nfirmnumber,'Interdepository' as coption, ");
                lcQry.AppendLine("         tblinterdepository.ddateofissue, ");
                lcQry.AppendLine("         count(*) as ncont, ");
                lcQry.AppendLine("         sum(tblinterdepository.nquantity) as nquantity, ");
                lcQry.AppendLine("         min(tblinterdepository.nSerialno) as nmin, ");
                lcQry.AppendLine("         max(tblinterdepository.nSerialno) as nmax ");
                lcQry.AppendLine("    from tblinterdepository ");
                lcQry.AppendLine(string.Format(" where nfirmnumber =  {0} ", vFirmnumber));
                lcQry.AppendLine(string.Format(" and tblinterdepository.ddateofissue  >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                lcQry.AppendLine(string.Format(" and tblinterdepository.ddateofissue <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                lcQry.AppendLine("   group by tblinterdepository.nfirmnumber, tblinterdepository.ddateofissue), ");
                // Early pay-in aggregate, drawn from tblonmarket rows with nfiletype 10.
                lcQry.AppendLine("instepay as ");
                lcQry.AppendLine(" (select tblonmarket.nfirmnumber,'ErPayIn' as coption, ");
                lcQry.AppendLine("         tblonmarket.ddateofissue, ");
                lcQry.AppendLine("         count(*) as ncont, ");
                lcQry.AppendLine("         sum(tblonmarket.nquantity) as nquantity, ");
                lcQry.AppendLine("         min(tblonmarket.nSerialno) as nmin, ");
                lcQry.AppendLine("         max(tblonmarket.nSerialno) as nmax ");
                lcQry.AppendLine("    from tblonmarket ");
                lcQry.AppendLine(string.Format(" where nfirmnumber =  {0} ", vFirmnumber));
                lcQry.AppendLine(string.Format(" and tblonmarket.ddateofissue  >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                lcQry.AppendLine(string.Format(" and tblonmarket.ddateofissue <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                lcQry.AppendLine("     and tblonmarket.nfiletype = 10 ");
                lcQry.AppendLine("   group by tblonmarket.nfirmnumber, tblonmarket.ddateofissue) ");

                // Each category's columns get their own prefix, so all four fit side by side in a
                // single row per date.
                lcQry.AppendLine("select instructions.ddateofissue,instonmkt.coption as conoption, ");
                lcQry.AppendLine("       instonmkt.ncont as nonmrkcont, ");
                lcQry.AppendLine("       instonmkt.nquantity as nonmrkqty, ");
                lcQry.AppendLine("       instonmkt.nmin as nonmrkmin, ");
                lcQry.AppendLine("       instonmkt.nmax as nonmrkmax, ");
                lcQry.AppendLine("       instoffmkt.coption as coffoption,instoffmkt.ncont as noffmrkcont, ");
                lcQry.AppendLine("       instoffmkt.nquantity as noffmrkqty, ");
                lcQry.AppendLine("       instoffmkt.nmin as noffmrkmin, ");
                lcQry.AppendLine("       instoffmkt.nmax as noffmrkmax, ");
                lcQry.AppendLine("       instinterdepo.coption as cintoption,instinterdepo.ncont as ninterdepocont, ");
                lcQry.AppendLine("       instinterdepo.nquantity as ninterdepoqty, ");
                lcQry.AppendLine("       instinterdepo.nmin as ninterdepomin, ");
                lcQry.AppendLine("       instinterdepo.nmax as ninterdepomax, ");
                lcQry.AppendLine("       instepay.coption as cerpayoption,instepay.ncont as nearlypaycont, ");
                lcQry.AppendLine("       instepay.nquantity as nearypayqty, ");
                lcQry.AppendLine("       instepay.nmin as nearlypaymin, ");
                lcQry.AppendLine("       instepay.nmax as nearlypaymax ");
                // The comma list is turned into joins by the conditions below rather than by
                // explicit join syntax.
                lcQry.AppendLine("  from instructions, instonmkt, instoffmkt, instinterdepo, instepay ");
                // (+) is Oracle's outer-join marker on the optional side, so every instructions
                // row survives. For a date with only off-market slips, the on-market,
                // interdepository and early pay-in columns, including their option labels, come
                // back null.
                lcQry.AppendLine(" where instructions.nfirmnumber = instonmkt.nfirmnumber(+) ");
                lcQry.AppendLine("   and instructions.ddateofissue = instonmkt.ddateofissue(+) ");
                lcQry.AppendLine("   and instructions.nfirmnumber = instoffmkt.nfirmnumber(+)   ");
                lcQry.AppendLine("   and instructions.ddateofissue = instoffmkt.ddateofissue(+) ");
                lcQry.AppendLine("   and instructions.nfirmnumber = instinterdepo.nfirmnumber(+) ");
                lcQry.AppendLine("   and instructions.ddateofissue = instinterdepo.ddateofissue(+) ");
                lcQry.AppendLine("   and instructions.nfirmnumber = instepay.nfirmnumber(+) ");
                lcQry.AppendLine("   and instructions.ddateofissue = instepay.ddateofissue(+) ");
                // Rows are sorted by firm and then by issue date.
                lcQry.AppendLine(" order by instructions.nfirmnumber, instructions.ddateofissue ");
                // "OK" is set before the query runs. If ExecuteDataTable throws, the catch
                // overwrites it.
                lcErrorMessage = "OK";
                return this.ExecuteDataTable(lcQry.ToString());
            }
            catch (Exception e)
            {
                // As in the other method, the stack trace is recorded, the query is appended only
                // on request, and the exception is rethrown.
                lcErrorMessage = "Error : " + e.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage += Environment.NewLine + "Query : " + lcQry.ToString();
                }

                throw;
            }
        }
    }
}
