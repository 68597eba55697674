/*
 * Builds and runs a three-part Oracle query that returns dealer ranking rows for a date range as a
 * DataTable. Dealernationalranking first checks the shared connection and process bitness on
 * loVelmera. For a sub head-office branch id it then builds OR-joined branch fragments. It
 * concatenates three SELECTs joined by UNION ALL, and each one appends optional firm, exchange,
 * book type, product, branch, zone and region filters. Every filter value is bound through
 * BindValue or BindList into one shared parameter list, so the numbered names stay unique. That
 * list is attached by name to a single OracleCommand. Failures and empty results both come back as
 * null, with the reason in loVelmera.gcErrormessage.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Diagnostics;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using velmeRa = Velmera;
using Microsoft.Win32;
using Oracle.ManagedDataAccess.Client;

namespace quavalor
{
    public partial class dalderia
    {  
        /// <summary>
        /// Dealership Reports - Dealer Ranking Rpt
        /// </summary>
        /// <param name="loVelmera">Handle</param>
        /// <param name="tdStartdate">Starting Date Range</param>
        /// <param name="tdEnddate">Ending Date Range</param>     
        /// <returns>DataTable</returns>
        public System.Data.DataTable Dealernationalranking(Velmera.ldclasslibrary loVelmera
                                            , System.DateTime tdStartdate
                                            , System.DateTime tdEnddate
                                            , int tnEntireZone, string tcZonefilter
                                            , int tnEntireregion,string tcRegionfilter
                                            , int tnEntirebranch, string tcBranchfilter
                                            , int tnEntirefirm , string tcFirmFilter 
                                            , int tnEntireExchange, string tcExchangefilter 
                                            , int tnEntireBooktype, string tcBooktypefilter
                                            , string tcProductfilter)
        {
            // Starts empty so the catch block can log whatever SQL text exists, including none if
            // the failure happens before the statement is built.
            string lcSqlStatement = string.Empty;
            // Returned as is on success; the catch block and the empty-result path replace it with
            // null.
            System.Data.DataTable loDataTable = new System.Data.DataTable();
            // lcFilter restricts the first SELECT through ldCustomer columns, lcwFilter restricts
            // the second through ldSales columns, and lcBranch restricts only the third; an empty
            // string means no branch restriction.
            string lcFilter;
            string lcBranch;
            string lcwFilter;
            // Every placeholder in the SQL text comes from this one list, because BindValue names
            // each new parameter from the list's current count.
            List<OracleParameter> laParameters = new List<OracleParameter>();
            try
            {
                lcFilter = string.Empty;
                lcBranch = string.Empty;
                lcwFilter = string.Empty;
                //------------------------------------------------------------------------------
                // Validate the connection
                //------------------------------------------------------------------------------
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    // Returns before any SQL is built; the caller must read gcErrormessage to
                    // learn why the result is null.
                    loVelmera.gcErrormessage = "Invalid database connection!";
                    return null;
                }
                //------------------------------------------------------------------------------
                // -Check system and process bit level the system and process bits have to match.
                //------------------------------------------------------------------------------
                if (Environment.Is64BitOperatingSystem == true)  // 64 Bit machine.
                {
                    // Rejects only the case of a 32-bit process on a 64-bit OS; on a 32-bit OS
                    // this check is skipped entirely.
                    if (Environment.Is64BitProcess == false)
                    {
                        loVelmera.gcErrormessage = "DalderiaConnection (32bit app) does not support 64 bit server operating system ver 1.8.7.2!";
                        if (loVelmera.gcConn.State == ConnectionState.Open) loVelmera.gcConn.Close();
                        return null;
                    }
                }
                //------------------------------------------------------------------------------------------------------
                // Handle sub HO
                //------------------------------------------------------------------------------------------------------
                if ((loVelmera.gcBranchid.Substring(0, 1) == "H") && (loVelmera.gcBranchid != "HO"))
                {
                    // A flag of 1 builds an OR list from the sub-branch array; any other value
                    // restricts to the single gcBranchcode.
                    if (loVelmera.gnSubho == 1)
                    {
                        int lnI;
                        lcFilter = "And (";
                        lcwFilter = "And (";

                        // Builds fragments such as "And (ldCustomer.Branchcode=:p0 or
                        // ldCustomer.Branchcode=:p1) ". For {"A","B",""}, A is bound as :p0, the
                        // non-blank "B" adds " or ", then B is bound as :p1, and the blank that
                        // follows closes the bracket and breaks. Entries after the first blank are
                        // ignored.
                        for (lnI = 0; lnI <= loVelmera.gaSubbranchho.Length - 1; lnI++)
                        {
                            // One parameter serves both lcFilter and lcwFilter, so the same
                            // placeholder name appears twice in the final SQL.
                            string lcSubho = BindValue(laParameters, loVelmera.gaSubbranchho[lnI]);
                            lcFilter = lcFilter + "ldCustomer.Branchcode=" + lcSubho;
                            lcwFilter = lcwFilter + "ldSales.Branchcode=" + lcSubho;

                            // Looks one entry ahead only when that index exists, so the last
                            // element never reads past the array.
                            if (lnI + 1 <= loVelmera.gaSubbranchho.Length - 1)
                            {
                                // A blank next entry marks the end of the usable list, even if the
                                // array is longer.
                                if (loVelmera.gaSubbranchho[lnI + 1].Trim() != string.Empty) //ok list
                                {
                                    lcFilter = lcFilter + " or ";
                                    lcwFilter = lcwFilter + " or ";
                                }
                                else //end of list
                                {
                                    lcFilter = lcFilter + ") ";
                                    lcwFilter = lcwFilter + ") ";
                                    break;
                                }
                            }
                            else //last entry
                            {
                                // The last array element closes the bracket; the loop then ends on
                                // its own.
                                lcFilter = lcFilter + ") ";
                                lcwFilter = lcwFilter + ") ";
                            }
                        }

                        //Check if there is a dealer filter.If one is exist then use the filter in place of hierarchical
                        //Check if hierarchical branch child filter is available
                        if (loVelmera.gnFamilyfilter == 1 || loVelmera.gnSubFamilyfilter == 1 || loVelmera.gnDealerfilter == 1 || loVelmera.gnTeamleaderfilter == 1 || loVelmera.gnIntroducerfilter == 1
                            || loVelmera.gnRelationshipfilter == 1 || loVelmera.gnCurDealerfilter == 1 || loVelmera.gnCrossdealerfilter == 1)
                        {
                            lnI = 0;

                            // lcBranch is appended only to the third SELECT, so these hierarchy
                            // columns never restrict the first two blocks.
                            lcBranch = lcBranch + "And (";
                            for (lnI = 0; lnI <= loVelmera.gaSubbranchcode.Length - 1; lnI++)
                            {
                                if (loVelmera.gnFamilyfilter == 1)
                                {
                                    lcBranch = lcBranch + "ldSales.Familybranch=" + BindValue(laParameters, loVelmera.gaSubbranchcode[lnI]);
                                }
                                else if (loVelmera.gnSubFamilyfilter == 1)
                                {
                                    lcBranch = lcBranch + "ldSales.SubFamilybranch=" + BindValue(laParameters, loVelmera.gaSubbranchcode[lnI]);
                                }
                                else if (loVelmera.gnDealerfilter == 1)
                                {
                                    lcBranch = lcBranch + "ldSales.Dealerbranch=" + BindValue(laParameters, loVelmera.gaSubbranchcode[lnI]);
                                }
                                else if (loVelmera.gnCurDealerfilter == 1)
                                {
                                    lcBranch = lcBranch + "ldSales.CurDealerbranch=" + BindValue(laParameters, loVelmera.gaSubbranchcode[lnI]);
                                }
                                else if (loVelmera.gnCrossdealerfilter == 1)
                                {
                                    // Binds once and uses the placeholder twice, giving a fragment
                                    // like "ldSales.Dealerbranch=:p3 or ldSales.childbranch=:p3";
                                    // this relies on BindByName below.
                                    string lcCross = BindValue(laParameters, loVelmera.gaSubbranchcode[lnI]);
                                    lcBranch = lcBranch + "ldSales.Dealerbranch=" + lcCross + " or ldSales.childbranch=" + lcCross;
                                }
                                else if (loVelmera.gnTeamleaderfilter == 1)
                                {
                                    lcBranch = lcBranch + "ldSales.Teambranch=" + BindValue(laParameters, loVelmera.gaSubbranchcode[lnI]);
                                }
                                else if (loVelmera.gnIntroducerfilter == 1)
                                {
                                    lcBranch = lcBranch + "ldSales.Introbranch=" + BindValue(laParameters, loVelmera.gaSubbranchcode[lnI]);
                                }
                                else
                                {
                                    // Reached only when gnRelationshipfilter is the sole flag set,
                                    // because every other flag has its own branch above.
                                    lcBranch = lcBranch + "ldSales.childbranch=" + BindValue(laParameters, loVelmera.gaSubbranchcode[lnI]);
                                }

                                // Uses the same lookahead and blank-entry termination as the
                                // sub-HO loop, over gaSubbranchcode instead.
                                if (lnI + 1 <= loVelmera.gaSubbranchcode.Length - 1)  // Prevent array outbound error
                                {
                                    if (loVelmera.gaSubbranchcode[lnI + 1].Trim() != string.Empty) //ok list
                                    {
                                        lcBranch = lcBranch + " or ";
                                    }
                                    else //end of list
                                    {                                        
                                        lcBranch = lcBranch + ") ";
                                        break;
                                    }
                                }
                                else //last entry
                                {
                                    lcBranch = lcBranch + ") ";
                                }

                            }
                        }
                    }

                    else
                    {
                        // A single bound code feeds both fragments, and lcBranch stays empty, so
                        // the third SELECT gets no branch restriction on this path.
                        string lcBranchcode = BindValue(laParameters, loVelmera.gcBranchcode);
                        lcFilter = "And ldCustomer.branchcode=" + lcBranchcode;
                        lcwFilter = "And ldSales.branchcode=" + lcBranchcode;
                    }
                }

                //------------------------------------------------------------------------------
                // Ranking details for columns 1 to 3
                //------------------------------------------------------------------------------
                lcSqlStatement = "SELECT m.detailtotalcol," + Environment.NewLine +
                       "SUM(m.detailtotal) itotal," + Environment.NewLine +
                       "c.name," + Environment.NewLine +
                       "m.detail1," + Environment.NewLine +
                       "m.detail2," + Environment.NewLine +
                       "m.detail3," + Environment.NewLine +
                       "ag," + Environment.NewLine +
                       "salesperson," + Environment.NewLine +
                       "vehicle," + Environment.NewLine +
                       "c.number2," + Environment.NewLine +
                       "c.numbercol" + Environment.NewLine +
                       "FROM (SELECT CASE" + Environment.NewLine +
                        "WHEN l.keog = 'Live Checks' THEN '5'" + Environment.NewLine +
                        "WHEN l.keog = 'Policies Per Customer' THEN '4'" + Environment.NewLine +
                        "ELSE l.lcol" + Environment.NewLine +
                        "END AS detailtotalcol," +
                        "'detail' || l.lcol AS detail1," +
                        "l.rptgroup AS detail2," +
                        "l.category AS detail3," +
                        "l.nrate detailtotal" + Environment.NewLine +
                   "From ldnrate l" + Environment.NewLine +
                   "WHERE l.lcol IN ('1', '2', '3') and (l.keog <> 'Earned Handling Fee') and (l.keog <> 'Earned Bank Fee') AND l.coltype <> 'Total')" + Environment.NewLine +
                   "m LEFT JOIN" + Environment.NewLine +
                  "(SELECT 'name' || RN3," + Environment.NewLine +
                        "TRIM(NAME)" + Environment.NewLine +
                        "|| '..... '" + Environment.NewLine +
                        "|| TO_CHAR(SUM(CASE" + Environment.NewLine +
                                            "WHEN number3 = 0 THEN number2" + Environment.NewLine +
                                            "ELSE number3" + Environment.NewLine +
                                         "END" + Environment.NewLine +
                                        "),'999,999,999,999')" + Environment.NewLine +
                        "AS NAME ," + Environment.NewLine +
                        "'9' || m.tcode col," +
                        "SUM(CASE" + Environment.NewLine +
                            "WHEN number3 = 0 THEN number2" + Environment.NewLine +
                            "ELSE number3" + Environment.NewLine +
                        "END" + Environment.NewLine +
                        ") number2," + Environment.NewLine +
                        "m.tcode numbercol" + Environment.NewLine +
                  "FROM ldsales m," + Environment.NewLine +
                        "ldCustomer c" + Environment.NewLine +
                   "WHERE m.keyrec = c.keyrec AND (m.STATUS<>'VOID') ";
                // Dates are written as MM-dd-yyyy and parsed with the matching Oracle mask. The
                // SQL above sums number3 per RN3, name and tcode, or number2 when number3 is zero,
                // so a row with number3=0 and number2=150 adds 150, while number3=80 adds 80. The
                // label is then formatted with thousands separators, for example "SMITH.....
                // 1,234".
                lcSqlStatement = lcSqlStatement + "And m.DocDate >= to_date('" + tdStartdate.ToString("MM-dd-yyyy") + "','MM-DD-YYYY') ";
                // lcFilter already begins with "And", so it is appended directly after the
                // end-date condition.
                lcSqlStatement = lcSqlStatement + "And m.docdate <= to_date('" + tdEnddate.ToString("MM-dd-yyyy") + "','MM-DD-YYYY') " + lcFilter;
                // For each tnEntire flag, 0 means restrict to the comma list and any other value
                // means include everything.
                if (tnEntirefirm == 0)
                {
                    lcSqlStatement = lcSqlStatement + " And (" + BindList(laParameters, "ldCustomer.Firmnumber", tcFirmFilter) + ") ";
                }
                if (tnEntireExchange == 0)
                {
                    lcSqlStatement = lcSqlStatement + " And (" + BindList(laParameters, "ldCustomer.Exchange", tcExchangefilter) + ") ";
                }
                if (tnEntireBooktype == 0)
                {
                    lcSqlStatement = lcSqlStatement + " And (" + BindList(laParameters, "ldCustomer.Booktype", tcBooktypefilter) + ") ";
                }
                // The product filter has no entire flag; it applies whenever the string is
                // non-empty.
                if (!string.IsNullOrEmpty(tcProductfilter))
                {
                    lcSqlStatement = lcSqlStatement + " And (" + BindList(laParameters, "ldCustomer.Productcode", tcProductfilter) + ")" + Environment.NewLine;
                }
                // Closes the sales subquery and the first block. All three UNION ALL blocks must
                // keep the same eleven columns in the same order: detailtotalcol, itotal, name,
                // detail1 to detail3, ag, salesperson, vehicle, number2, numbercol.
                lcSqlStatement = lcSqlStatement + " AND m.bGroup = 1" + Environment.NewLine +
                   " GROUP BY RN3," + Environment.NewLine +
                        "trim(NAME), tcode) c" + Environment.NewLine +
                        "ON m.detailtotalcol = c.col" + Environment.NewLine +
                     "WHERE m.detailtotalcol IS NOT NULL" + Environment.NewLine +
                        "AND c.name IS NOT NULL" + Environment.NewLine +
                    "GROUP BY c.name, m.detail1, m.detail2, m.detail3, ag, salesperson," + Environment.NewLine +
                        " vehicle, m.detailtotalcol, c.number2, c.numbercol" + Environment.NewLine +
                "UNION ALL" + Environment.NewLine +
                //------------------------------------------------------------------------------
                // Ranking details for columns 4 to 6
                //------------------------------------------------------------------------------
                    "SELECT m.detailtotalcol," + Environment.NewLine +
                        " SUM(m.detailtotal) itotal," + Environment.NewLine +
                        " c.name," + Environment.NewLine +
                        " m.detail1, m.detail2, m.detail3," + Environment.NewLine +
                        " ag, salesperson, vehicle, c.number2, c.numbercol" + Environment.NewLine +
                    " FROM (SELECT " +
                        " CASE" + Environment.NewLine +
                            " WHEN l.keog = 'Remarketed Vehicles' THEN '6'" + Environment.NewLine +
                            " WHEN l.keog = 'Premium Units' THEN '5'" + Environment.NewLine +
                            " ELSE l.lcol" + Environment.NewLine +
                        " END AS detailtotalcol," +
                        " 'detail' || l.lcol AS detail1, l.rptgroup AS detail2, l.category AS detail3, l.nrate detailtotal" + Environment.NewLine +
                  " From ldnrate l" + Environment.NewLine +
                   " WHERE l.lcol IN ('4','5','6') AND l.coltype <> 'Total') m" + Environment.NewLine +
                   " LEFT JOIN (SELECT 'name' || RN3, TRIM (NAME) || '..... ' ||cast(SUM (CASE" + Environment.NewLine +
                                            " WHEN number3 = 0 THEN number2" + Environment.NewLine +
                                            " ELSE number3" + Environment.NewLine +
                                         " END) as varchar2(20))" + Environment.NewLine +
                        " AS NAME ," + Environment.NewLine +
                        "'9' || m.tcode col, SUM (CASE" + Environment.NewLine +
                        " WHEN number3 = 0 THEN number2" + Environment.NewLine +
                        " ELSE number3" + Environment.NewLine +
                        " END) number2," + Environment.NewLine +
                        " m.tcode numbercol" + Environment.NewLine +
                  " From ldsales m inner join ldCustomer c on m.keyrec=c.keyrec inner join LDVEHICLE v on m.VIN=v.VIN" + Environment.NewLine +
                   " WHERE (m.STATUS<>'VOID') And traderemarkingcode!='" + "'" + " ";
                // The second block covers ldnrate columns 4 to 6, remapping 'Remarketed Vehicles'
                // to 6 and 'Premium Units' to 5. It inner-joins LDVEHICLE on VIN, so only sales
                // with a matching vehicle row count. Its label uses a varchar2(20) cast rather
                // than TO_CHAR, so 1234 shows as "1234" with no separators.
                lcSqlStatement = lcSqlStatement + "And m.DocDate >= to_date('" + tdStartdate.ToString("MM-dd-yyyy") + "','MM-DD-YYYY') ";
                // Uses lcwFilter because this block's branch columns are qualified as ldSales.
                lcSqlStatement = lcSqlStatement + "And m.docdate <= to_date('" + tdEnddate.ToString("MM-dd-yyyy") + "','MM-DD-YYYY') " + lcwFilter;
                // Binds the same filter lists again as new parameters. With no branch parameters,
                // firm list "A,B" becomes :p0 and :p1 in the first block and :p2 and :p3 here.
                if (tnEntirefirm == 0)
                {
                    lcSqlStatement = lcSqlStatement + " And (" + BindList(laParameters, "ldSales.Firmnumber", tcFirmFilter) + ") ";
                }
                if (tnEntireExchange == 0)
                {
                    lcSqlStatement = lcSqlStatement + " And (" + BindList(laParameters, "ldSales.Exchange", tcExchangefilter) + ") ";
                }
                if (tnEntireBooktype == 0)
                {
                    lcSqlStatement = lcSqlStatement + " And (" + BindList(laParameters, "ldSales.Booktype", tcBooktypefilter) + ") ";
                }
                if (!string.IsNullOrEmpty(tcProductfilter))
                {
                    lcSqlStatement = lcSqlStatement + " And (" + BindList(laParameters, "ldSales.Productcode", tcProductfilter) + ")" + Environment.NewLine;
                }
                // Closes the second block; its grouping mirrors the first, so each name and detail
                // combination yields one row.
                lcSqlStatement = lcSqlStatement + " AND m.bGroup = 1" + Environment.NewLine +
                   " GROUP BY RN3, TRIM (NAME), tcode) c" + Environment.NewLine +
                        " ON m.detailtotalcol = c.col" + Environment.NewLine +
                        " WHERE m.detailtotalcol IS NOT NULL" + Environment.NewLine +
                        " AND c.name IS NOT NULL" + Environment.NewLine +
                        " GROUP BY c.name," + Environment.NewLine +
                        " m.detail1," + Environment.NewLine +
                        " m.detail2," + Environment.NewLine +
                        " m.detail3," + Environment.NewLine +
                        " ag," + Environment.NewLine +
                        " salesperson," + Environment.NewLine +
                        " vehicle," + Environment.NewLine +
                        " m.detailtotalcol," + Environment.NewLine +
                        " c.number2," + Environment.NewLine +
                        " c.numbercol" + Environment.NewLine +
                " UNION ALL" + Environment.NewLine +
                //------------------------------------------------------------------------------
                // Rate totals per dealer
                //------------------------------------------------------------------------------
                    "SELECT rates.detail detailtotalcol," + Environment.NewLine +
                              "sum (case" + Environment.NewLine +
                              " when coltype = 'Total' then '0'" + Environment.NewLine +
                              " ELSE  case" + Environment.NewLine +
                              " when number3 = 0 then number2" + Environment.NewLine +
                              " else number3" + Environment.NewLine +
                              " end" + Environment.NewLine +
                              " end) itotal," + Environment.NewLine +
                              "trim(c.name) || '..... ' || to_char(sum (case" + Environment.NewLine +
                              " when number3 = 0 then number2" + Environment.NewLine +
                              " else number3" + Environment.NewLine +
                              " end),'999,999,999,999') name," + Environment.NewLine +
                              "rates.detail detail1, rates.coltype detail2, rates.lcol detail3," + Environment.NewLine +
                              "NULL ag, NULL salesperson, NULL vehicle," + Environment.NewLine +
                              "c.number2, rates.lcol numbercol" + Environment.NewLine +
                            " FROM ldsales m, ldCustomer c," + Environment.NewLine +
                            " (SELECT (CASE" + Environment.NewLine +
                            "WHEN coltype = 'Total' THEN 'nrate' || lcol" + Environment.NewLine +
                            "WHEN coltype = 'Row' and lcol not in (4,5,6) THEN 'detail' || lcol" + Environment.NewLine +
                            "ELSE 'detail' || coltype" + Environment.NewLine +
                           "END) AS detail" + Environment.NewLine +
                            ",coltype," + Environment.NewLine +
                            "        lcol" + Environment.NewLine +
                            "         From ldnrate" + Environment.NewLine +
                            "WHERE (coltype not in ('Row','Total') and lcol not in (4,5,6))" + Environment.NewLine +
                            "OR coltype = 'Total') rates" + Environment.NewLine +
                            "where m.keyrec = c.keyrec" + Environment.NewLine +
                            "and (m.STATUS<>'VOID')" + Environment.NewLine;
                // The third block pairs each sales and customer row with every row of the rates
                // derived table, which has no join condition to sales. Total rows are labelled
                // 'nrate'||lcol, and other kept rows 'detail'||coltype. Only this block receives
                // lcBranch.
                lcSqlStatement = lcSqlStatement + " AND m.bGroup = 1 " + lcBranch;
                // These filters use the c alias, and only this block applies the branch, zone and
                // region lists.
                if (tnEntirefirm == 0)
                {
                    lcSqlStatement = lcSqlStatement + " And (" + BindList(laParameters, "c.Firmnumber", tcFirmFilter) + ") ";
                }
                if (tnEntirebranch == 0)
                {
                    lcSqlStatement = lcSqlStatement + " And (" + BindList(laParameters, "c.Branchcode", tcBranchfilter) + ") ";
                }
                if (tnEntireZone == 0)
                {
                    lcSqlStatement = lcSqlStatement + " And (" + BindList(laParameters, "c.Zone", tcZonefilter) + ") ";
                }
                if (tnEntireregion == 0)
                {
                    lcSqlStatement = lcSqlStatement + " And (" + BindList(laParameters, "c.Region", tcRegionfilter) + ") ";
                }
                // HAVING keeps only groups whose summed value is nonzero. "order by 4, 1" sorts
                // the whole union by detail1 and then detailtotalcol, because ORDER BY after UNION
                // ALL applies to the combined result.
                lcSqlStatement = lcSqlStatement + Environment.NewLine +
                            "GROUP BY c.name, rates.detail, rates.coltype, rates.lcol, c.number2" + Environment.NewLine +
                            "HAVING SUM (CASE WHEN coltype = 'Total' THEN '0' ELSE CASE" + Environment.NewLine +
                            " WHEN number3 = 0 THEN number2 " + Environment.NewLine +
                            " else number3 END END)<>0" + Environment.NewLine +
                            "order by 4, 1";
                //------------------------------------------------------------------------------
                // Retrieve the data
                //------------------------------------------------------------------------------
                OracleCommand loCommand = new OracleCommand(lcSqlStatement, loVelmera.gcConn);
                // Binding by name is required because a placeholder can appear more than once
                // (sub-HO and cross-dealer fragments). Positional binding would expect one value
                // per occurrence.
                loCommand.BindByName = true;
                // Each parameter is added exactly once; with BindByName the order of addition does
                // not have to match the order of the placeholders.
                foreach (OracleParameter loParameter in laParameters)
                {
                    loCommand.Parameters.Add(loParameter);
                }
                // The adapter is kept on loVelmera and replaced on every call.
                loVelmera.moDataadapter = new OracleDataAdapter(loCommand);

                // Fill returns the number of rows added; the check below reads the table's row
                // count instead.
                int nCount = loVelmera.moDataadapter.Fill(loDataTable);

                // An empty result is reported the same way as a failure, as null, so only
                // gcErrormessage tells the two apart.
                if (loDataTable.Rows.Count == 0)
                {
                    loVelmera.gcErrormessage = "No qualified activity found!";
                    if (loVelmera.gcConn.State == ConnectionState.Open) loVelmera.gcConn.Close();
                    return null;
                }

                // On success gcErrormessage holds a status such as "Data Query 42" rather than an
                // error.
                loVelmera.gcErrormessage = "Data Query " + loDataTable.Rows.Count.ToString();
                // The connection is closed after success too, so the caller must reopen it before
                // the next call, or the opening check returns null.
                if (loVelmera.gcConn.State == ConnectionState.Open) loVelmera.gcConn.Close();

            }
            catch (System.Exception e)
            {
                // Stays 0 when the stack trace carries no line information.
                int lnLine = 0;

                // The pattern requires the whole trace to end with ":line N", which happens only
                // when line information is available for the last frame.
                if (System.Text.RegularExpressions.Regex.IsMatch(e.StackTrace, @":line (\d+)$"))
                {
                    if (System.Text.RegularExpressions.Regex.Match(e.StackTrace, @":line (\d+)$").Index > 0)
                    {
                        int.TryParse(System.Text.RegularExpressions.Regex.Match(e.StackTrace.Substring(e.StackTrace.IndexOf(@":line ", 0) + 6), @"^\d+").Value, out lnLine);
                    }
                }

                loVelmera.gcErrormessage = "Error: " + e.Message + Environment.NewLine +
                "Procedure: " + MethodBase.GetCurrentMethod().Name + ", At Line Number: " + lnLine;
                // Logs the method name, stack trace, composed message, firm number and the SQL
                // text built so far, which is empty if the failure came first.
                loVelmera.WriteToErrorLog(MethodBase.GetCurrentMethod().Name, e.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, string.Empty, lcSqlStatement);
                if (loVelmera.gcConn.State == ConnectionState.Open) loVelmera.gcConn.Close();
                // A null result is how the caller learns that the query failed.
                loDataTable = null;
            }
            return loDataTable;
        }

        /// <summary>
        /// Names parameters p0, p1 and so on from the list's current count, so names stay unique
        /// only while every bind goes through the same list. A null value is bound as DBNull, and
        /// the returned ":pN" is spliced into the SQL.
        /// </summary>
        private static string BindValue(List<OracleParameter> taParameters, string tcValue)
        {
            string lcName = "p" + taParameters.Count.ToString();
            taParameters.Add(new OracleParameter(lcName, OracleDbType.Char, (object)tcValue ?? DBNull.Value, ParameterDirection.Input));
            return ":" + lcName;
        }

        /// <summary>
        /// Splits on commas without trimming, so "A, B" binds "A" and " B" and returns "col=:p0 or
        /// col=:p1". An empty string binds one empty value; the caller wraps the result in brackets
        /// so the ORs stay grouped.
        /// </summary>
        private static string BindList(List<OracleParameter> taParameters, string tcColumn, string tcList)
        {
            string[] laValues = tcList.Split(',');
            string lcResult = string.Empty;
            for (int lnI = 0; lnI < laValues.Length; lnI++)
            {
                if (lnI > 0) lcResult = lcResult + " or ";
                lcResult = lcResult + tcColumn + "=" + BindValue(taParameters, laValues[lnI]);
            }
            return lcResult;
        }
    }
}
