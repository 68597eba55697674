/*
 * Builds and runs a monthly introducer brokerage breakup query on the open Oracle connection held
 * by the passed library object. It returns one row per grouped transaction with its valuation,
 * introducer amount, brokerage percentage, and that amount placed into one of seven percentage
 * slabs. Introbreakupbrokmth first checks the connection, the process bitness and the six slab
 * bounds. It then turns the comma-separated firm, branch and product filters into bind-parameter
 * IN lists through BuildInList, which numbers parameters from one shared list so names never
 * repeat. The SQL unions three introducer variants and re-aggregates them. The outcome is reported
 * through gcErrormessage, and every path that finds the connection open closes it, so callers must
 * open it again before each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Globalization;
using System.Data.Sql;
using System.Data.OleDb;
using System.Data.SqlClient;
using Oracle.ManagedDataAccess.Client;
using System.Text.RegularExpressions;
using System.Reflection;

namespace evlalia
{
    public partial class BrokerageReport
    {
        /// <summary>
        /// Returns the report table, or null when input is rejected or an exception occurs, with
        /// the reason left in gcErrormessage. tdStartdate and tdEnddate bound cst.cost_date
        /// inclusively at day precision. The six tn values are ascending percentage cut-offs that
        /// split IntAmt across Slab1 to Slab7.
        /// </summary>
        public DataTable Introbreakupbrokmth(string tcFirmfilter, DateTime tdStartdate, DateTime tdEnddate, string tcBranchFilter,
                                      string tcProductFilter, double tnFirstbrok, double tnSecondbrok, double tnThirdbrok,
                                      double tnFourthbrok, double tnFifthbrok, double tnSixthbrok, Velmera.ldclasslibrary loldclasslibrary)
        {
            // Declared outside the try so the catch block can pass the SQL built so far to the
            // error log. It stays null when the failure comes before query building starts, for
            // example when a null filter string throws at Trim.
            string lcsql = null;

            try
            {
                // The connection must already be open. This branch returns without closing
                // anything because nothing is open.
                if (loldclasslibrary.gcConn.State != ConnectionState.Open)
                {
                    loldclasslibrary.gcErrormessage = "Unable to connect to the database server";
                    return null;
                }
                else if (Environment.Is64BitOperatingSystem == true && Environment.Is64BitProcess == false)
                {
                    // A 32-bit process on a 64-bit operating system is refused, and the connection
                    // is closed before returning.
                    loldclasslibrary.gcErrormessage = "Server load error 205";
                    if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                        loldclasslibrary.gcConn.Close();
                    return null;
                }
                else if (tnFirstbrok == 0 && tnSecondbrok == 0 && tnThirdbrok == 0 && tnFourthbrok == 0 && tnFifthbrok == 0 && tnSixthbrok == 0)
                {
                    // All six bounds at zero counts as no slab setup. A single nonzero bound, such
                    // as 0,0,0,0,0,5, passes this check and the ordering checks.
                    loldclasslibrary.gcErrormessage = "Invalid slab option(s), please check";
                    if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                        loldclasslibrary.gcConn.Close();
                    return null;
                }
                else if (tnSecondbrok < tnFirstbrok)
                {
                    // This check and the four after it require tnFirstbrok <= tnSecondbrok <= ...
                    // <= tnSixthbrok. Equal neighbours are allowed and only make the slab between
                    // them empty: second = first = 1 leaves Slab2 always 0. Only the first pair
                    // out of order is reported.
                    loldclasslibrary.gcErrormessage = "First slab value shpuld be the minimum slab value, please check";
                    if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                        loldclasslibrary.gcConn.Close();
                    return null;
                }
                else if (tnThirdbrok < tnSecondbrok)
                {
                    // Second ordering check, comparing the third bound against the second.
                    loldclasslibrary.gcErrormessage = "Second slab value shpuld be greater than or equal to first slab value, please check";
                    if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                        loldclasslibrary.gcConn.Close();
                    return null;
                }
                else if (tnFourthbrok < tnThirdbrok)
                {
                    // Third ordering check, comparing the fourth bound against the third.
                    loldclasslibrary.gcErrormessage = "Third slab value shpuld be greater than or equal to second slab value, please check";
                    if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                        loldclasslibrary.gcConn.Close();
                    return null;
                }
                else if (tnFifthbrok < tnFourthbrok)
                {
                    // Fourth ordering check, comparing the fifth bound against the fourth.
                    loldclasslibrary.gcErrormessage = "Fourth slab value shpuld be greater than or equal to third slab value, please check";
                    if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                        loldclasslibrary.gcConn.Close();
                    return null;
                }
                else if (tnSixthbrok < tnFifthbrok)
                {
                    // Last ordering check. After it the bounds never decrease, which is what the
                    // Slab CASE expressions need so that each row's IntAmt goes to exactly one
                    // slab.
                    loldclasslibrary.gcErrormessage = "Fifth slab value shpuld be greater than or equal to fourth slab value, please check";
                    if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                        loldclasslibrary.gcConn.Close();
                    return null;
                }

                // Filled by the adapter further down. It is created here so the success path can
                // name it and copy it.
                DataTable loDatatable = new DataTable();

                // Each filter has three spellings, one per UNION ALL branch, because the branches
                // filter on different columns. Each stays empty when its input is blank.
                string lcFlFilter = "";
                    string lcFlmclFilter = "";
                    string lcFlcmdtyFilter = "";

                    string lcBrFlFilter = "";
                    string lcBrFlmclFilter = "";
                    string lcBrFlcmdtyFilter = "";

                    string lcProFlFilter = "";
                    string lcProFlmclFilter = "";
                    string lcProFlcmdtyFilter = "";

                    // Holds every bind parameter for the command. BuildInList names each new
                    // parameter from this list's current count, so the order of the BuildInList
                    // calls fixes which :fltN name each value gets.
                    List<OracleParameter> loParameters = new List<OracleParameter>();

                    // Whitespace-only input counts as no filter. A null argument throws here and
                    // ends in the catch block with a null return.
                    if (!tcFirmfilter.Trim().Equals(String.Empty))
                    {
                        // BuildInList is called once per branch, so each IN list gets its own
                        // parameters. For firm list "A,B": this line yields :flt0,:flt1, the next
                        // line :flt2,:flt3, and the line after :flt4,:flt5, all holding A and B.
                        lcFlFilter = lcFlFilter + " AND FIRM_EQU_CODE IN (" + BuildInList(tcFirmfilter, loParameters) + ") ";
                        lcFlmclFilter = lcFlmclFilter + " AND MSTCLT_FIRM_EQU_CODE IN (" + BuildInList(tcFirmfilter, loParameters) + ") ";
                        lcFlcmdtyFilter = lcFlcmdtyFilter + " AND MSTCMDTY_FIRM_EQU_CODE IN (" + BuildInList(tcFirmfilter, loParameters) + ") ";
                    }

                    if (!tcBranchFilter.Trim().Equals(String.Empty))
                    {
                        // Branch parameters continue the numbering after any firm parameters. The
                        // second and third branch filters use the same column and repeat the same
                        // values under new names.
                        lcBrFlFilter = lcBrFlFilter + " AND BRANCH_CODE IN (" + BuildInList(tcBranchFilter, loParameters) + ") ";
                        lcBrFlmclFilter = lcBrFlmclFilter + " AND MASTERCLIENT_BRANCH_CODE IN (" + BuildInList(tcBranchFilter, loParameters) + ") ";
                        lcBrFlcmdtyFilter = lcBrFlcmdtyFilter + " AND MASTERCLIENT_BRANCH_CODE IN (" + BuildInList(tcBranchFilter, loParameters) + ") ";
                    }

                    if (!tcProductFilter.Trim().Equals(String.Empty))
                    {

                        // Product parameters are numbered last, after any firm and branch ones.
                        lcProFlFilter = lcProFlFilter + " AND firm_fil_code IN (" + BuildInList(tcProductFilter, loParameters) + ") ";
                        lcProFlmclFilter = lcProFlmclFilter + " AND MSTCMDTY_FIRM_FIL_CODE IN (" + BuildInList(tcProductFilter, loParameters) + ") ";
                        lcProFlcmdtyFilter = lcProFlcmdtyFilter + " AND MASTERCOMMODITY_FIRM_FIL_CODE IN (" + BuildInList(tcProductFilter, loParameters) + ") ";

                    }

                    // The query has three layers. First, the aggregates CTE of brokerage cost
                    // rows. Next, an inner UNION ALL of three introducer variants, each tagged in
                    // ActualIntName. Last, an outer GROUP BY that sums the branch rows and derives
                    // the percentages and slabs.
                    lcsql = "";
                    lcsql = lcsql + " with aggregates as  ";
                    lcsql = lcsql +"( ";
                    // The CTE renames t_trn_cost columns (trnDate, feeCode, cltCode, commCode,
                    // mpcode, constype7, valamt, INTRODUCER_PRODUCT_CODE and others). The
                    // correlated IntAmt subqueries in each branch match on these names.
                    lcsql = lcsql +"         select t1.cost_date trnDate, t1.cmpnent_code feeCode, t1.mstclt_equ_code cltCode, ";
                    lcsql = lcsql +"t1.branch_equ_code branchCode, t1.chamcode, t1.firm_equ_code firmcode, ";
                    lcsql = lcsql +"t1.mstclt_firm_equ_code cltFirmCode, t1.mstcmdty_equ_code commCode, t1.mstcmdty_firm_equ_code commFirmCode, ";
                    lcsql = lcsql +"t1.cost_type_07 constype7, t1.cost_netcost valamt, ";
                    lcsql = lcsql +"t1.mstclt_mpr_equ_code mpcode, t1.mastercommodity_equ_code cmcode, t1.bank_code bankcode, ";
                    lcsql = lcsql +"t1.firm_fil_code firmfilcode,t1.product_code AS INTRODUCER_PRODUCT_CODE ";
                    // Excludes rows with cost_equ_code '3'. Keeps only the eight listed component
                    // codes, compared after trimming.
                    lcsql = lcsql +"from t_trn_cost t1 where t1.cost_equ_code <> '3' ";
                    lcsql = lcsql + "      and (trim(t1.cmpnent_code)='TRBROK' or trim(t1.cmpnent_code)='MNBROK'or trim(t1.cmpnent_code)='CVBROK'";
                    lcsql = lcsql + "      or trim(t1.cmpnent_code)='WSBROK' or trim(t1.cmpnent_code)='TRBOX'or trim(t1.cmpnent_code)='MNBOX'";
                    lcsql = lcsql + "      or trim(t1.cmpnent_code)='CVBOX'or trim(t1.cmpnent_code)='WSBOX')";
                    // The CASE yields upstreamfeeid only for MNBOX and MNBROK rows and NULL for
                    // any other code. This drops only MNBOX/MNBROK rows that carry an
                    // upstreamfeeid, and rows of the other six codes pass whatever their
                    // upstreamfeeid holds.
                    lcsql = lcsql + "      and (CASE WHEN t1.cmpnent_code = 'MNBOX' or t1.cmpnent_code = 'MNBROK' THEN t1.upstreamfeeid END) is NULL";
                    lcsql = lcsql +")";
                    // The outer select keeps the descriptive columns and re-aggregates the branch
                    // rows. ActualIntName is also a group key, so rows from different branches
                    // never merge, even when every other key matches.
                    lcsql = lcsql + " select t1.FeeDate,t1.branchcode,t1.mpcode,t1.cltCode,t1.commCode,t1.mpName,t1.cltName,t1.commName,t1.productCode,t1.intTrnCode,t1.TrnDate  ";
                    // FinalValuation and IntAmt are summed per group, and every derived column
                    // below uses only these two sums.
                    lcsql = lcsql + " ,SUM(t1.FinalValuation) AS  FinalValuation,SUM(t1.IntAmt) AS  IntAmt";
                    // The ratio is IntAmt over FinalValuation times 100, forced to 0 when either
                    // sum is 0, so it never divides by zero. Example: IntAmt 30 and FinalValuation
                    // 2000 give 1.5.
                    lcsql = lcsql + " ,(CASE WHEN SUM(t1.FinalValuation) = 0 OR SUM(t1.IntAmt) = 0 THEN 0 ELSE SUM(t1.IntAmt)/SUM(t1.FinalValuation) END) * 100 AS AvgClientBrokPct";
                    lcsql = lcsql + " ,COUNT(DISTINCT t1.intTrnCode) Cnt ";
                    // Same ratio as AvgClientBrokPct, rounded to two decimals. The slab tests use
                    // the unrounded ratio: 1.004 shows as 1.00 here, yet lands in Slab2 when
                    // tnFirstbrok is 1.
                    lcsql = lcsql + " , ROUND((CASE WHEN SUM(t1.FinalValuation) = 0 OR SUM(t1.IntAmt) = 0 THEN 0 ELSE SUM(t1.IntAmt)/SUM(t1.FinalValuation) END) * 100, 2) AS TranBrokPct";
                    // Slab1 takes the whole IntAmt when the ratio is at or below tnFirstbrok, so a
                    // guarded zero ratio lands here whenever tnFirstbrok is 0 or more.
                    // InvariantCulture keeps the decimal point as '.', so 1.5 is never written
                    // into the SQL as 1,5.
                    lcsql = lcsql + " ,CASE WHEN (CASE WHEN SUM(t1.FinalValuation) = 0 OR SUM(t1.IntAmt) = 0 THEN 0 ELSE SUM(t1.IntAmt)/SUM(t1.FinalValuation) END) * 100 <= " + tnFirstbrok.ToString(CultureInfo.InvariantCulture) + " THEN SUM(t1.IntAmt) ELSE 0 END AS Slab1";
                    // Slabs 2 to 6 each take IntAmt when the ratio is above the previous bound and
                    // at or below their own, giving half-open ranges. Example with bounds 0.5, 1,
                    // 1.5, 2, 2.5, 3: ratio 1.5 puts IntAmt in Slab3 and 0 in every other slab.
                    lcsql = lcsql + " ,CASE WHEN (CASE WHEN SUM(t1.FinalValuation) = 0 OR SUM(t1.IntAmt) = 0 THEN 0 ELSE SUM(t1.IntAmt)/SUM(t1.FinalValuation) END) * 100 <= " + tnSecondbrok.ToString(CultureInfo.InvariantCulture) + " AND (CASE WHEN SUM(t1.FinalValuation) = 0 OR SUM(t1.IntAmt) = 0 THEN 0 ELSE SUM(t1.IntAmt)/SUM(t1.FinalValuation) END) * 100 > " + tnFirstbrok.ToString(CultureInfo.InvariantCulture) + " THEN SUM(t1.IntAmt) ELSE 0 END AS Slab2";
                    lcsql = lcsql + " ,CASE WHEN (CASE WHEN SUM(t1.FinalValuation) = 0 OR SUM(t1.IntAmt) = 0 THEN 0 ELSE SUM(t1.IntAmt)/SUM(t1.FinalValuation) END) * 100 <= " + tnThirdbrok.ToString(CultureInfo.InvariantCulture) + " AND (CASE WHEN SUM(t1.FinalValuation) = 0 OR SUM(t1.IntAmt) = 0 THEN 0 ELSE SUM(t1.IntAmt)/SUM(t1.FinalValuation) END) * 100 > " + tnSecondbrok.ToString(CultureInfo.InvariantCulture) + " THEN SUM(t1.IntAmt) ELSE 0 END AS Slab3";
                    lcsql = lcsql + " ,CASE WHEN (CASE WHEN SUM(t1.FinalValuation) = 0 OR SUM(t1.IntAmt) = 0 THEN 0 ELSE SUM(t1.IntAmt)/SUM(t1.FinalValuation) END) * 100 <= " + tnFourthbrok.ToString(CultureInfo.InvariantCulture) + " AND (CASE WHEN SUM(t1.FinalValuation) = 0 OR SUM(t1.IntAmt) = 0 THEN 0 ELSE SUM(t1.IntAmt)/SUM(t1.FinalValuation) END) * 100 > " + tnThirdbrok.ToString(CultureInfo.InvariantCulture) + " THEN SUM(t1.IntAmt) ELSE 0 END AS Slab4";
                    lcsql = lcsql + " ,CASE WHEN (CASE WHEN SUM(t1.FinalValuation) = 0 OR SUM(t1.IntAmt) = 0 THEN 0 ELSE SUM(t1.IntAmt)/SUM(t1.FinalValuation) END) * 100 <= " + tnFifthbrok.ToString(CultureInfo.InvariantCulture) + " AND (CASE WHEN SUM(t1.FinalValuation) = 0 OR SUM(t1.IntAmt) = 0 THEN 0 ELSE SUM(t1.IntAmt)/SUM(t1.FinalValuation) END) * 100 > " + tnFourthbrok.ToString(CultureInfo.InvariantCulture) + " THEN SUM(t1.IntAmt) ELSE 0 END AS Slab5";
                    lcsql = lcsql + " ,CASE WHEN (CASE WHEN SUM(t1.FinalValuation) = 0 OR SUM(t1.IntAmt) = 0 THEN 0 ELSE SUM(t1.IntAmt)/SUM(t1.FinalValuation) END) * 100 <= " + tnSixthbrok.ToString(CultureInfo.InvariantCulture) + " AND (CASE WHEN SUM(t1.FinalValuation) = 0 OR SUM(t1.IntAmt) = 0 THEN 0 ELSE SUM(t1.IntAmt)/SUM(t1.FinalValuation) END) * 100 > " + tnFifthbrok.ToString(CultureInfo.InvariantCulture) + " THEN SUM(t1.IntAmt) ELSE 0 END AS Slab6";
                    // Slab7 takes everything above tnSixthbrok, such as ratio 3.2 with the bounds
                    // in the Slab2 example.
                    lcsql = lcsql + " ,CASE WHEN (CASE WHEN SUM(t1.FinalValuation) = 0 OR SUM(t1.IntAmt) = 0 THEN 0 ELSE SUM(t1.IntAmt)/SUM(t1.FinalValuation) END) * 100 > " + tnSixthbrok.ToString(CultureInfo.InvariantCulture) + " THEN SUM(t1.IntAmt) ELSE 0 END AS Slab7";
                    // clientcode is the introducer id cast to text. The outer GROUP BY repeats the
                    // same cast expression so this column is valid in the select.
                    lcsql = lcsql + " ,IntDate,cast(introducerid as varchar2(75)) clientcode" + " ,BrokMth ";
 
                    lcsql = lcsql + " ,t1.productName ,t1.introducerId,t1.ActualIntName ,t1.IntTrnDate ,t1.refid, ";
                    lcsql = lcsql + " t1.intbranch,t1.introduceridname,t1.IntMpCode ";

                    lcsql = lcsql + " FROM ";
                    // First branch, tagged 'ATM'. FeeDate is the transaction month as MM-YYYY,
                    // taken from t_trn_mdar.trndate.
                    lcsql = lcsql + "(SELECT Date_Format(t_trn_mdar.trndate,'%m-%Y') FeeDate,t_trn_mdar.mstclt_branch_code branchCode,t_trn_mdar.mstclt_mpr_equ_code mpCode ";
                    lcsql = lcsql + " ,t_trn_mdar.mstclt_equ_code cltCode,t_trn_mdar.mstcmdty_equ_code commCode ";
                    lcsql = lcsql + " ,t_mst_customerdetails.CUSTOMER_NAME mpName ";
                    lcsql = lcsql + " ,t_mst_client.mstclt_name cltName, t_mst_commodity.mstcmdty_name commName, t_trn_mdar.mstclt_prd_code productCode ";
                    lcsql = lcsql + " ,t_trn_mdar.TRNRUNNO intTrnCode,t_trn_mdar.TrnDate ";
                    // FinalValuation sums weight times rate plus the rssi and rcss amounts over
                    // the mdar rows in each inner group.
                    lcsql += " ,SUM(t_trn_mdar.mdato_weight * t_trn_mdar.mdato_mdh_rate + t_trn_mdar.mdato_rssi + t_trn_mdar.mdato_rcss) FinalValuation ";
                    // IntAmt is a correlated lookup into aggregates for the same client, commodity
                    // and transaction date, limited to constype7 'M' and fee code MNBROK. The sum
                    // is rounded to two decimals, and ifnull gives 0 when no row matches. This
                    // branch takes product codes 01E and 03E and does not match on mpcode.
                    lcsql += " ,ifnull((Select round(sum(aggregates.valamt),2) from aggregates WHERE aggregates.cltcode = t_trn_mdar.mstclt_equ_code and aggregates.commcode = t_trn_mdar.mstcmdty_equ_code ";
                    lcsql += " and aggregates.trnDate = t_trn_mdar.trndate and aggregates.travelterr_equ_code = t_trn_mdar.mstclt_travelterr_equ_code and aggregates.constype7 = 'M' and aggregates.feecode = 'MNBROK'";
                    lcsql += " and (t_mst_client.mstclt_mpr_equ_code = 'C' or t_mst_commodity.MSTCMDTY_FPI_FPI_CODE = '006')";
                    lcsql += " and aggregates.INTRODUCER_PRODUCT_CODE in ('01E','03E')),0) IntAmt";
                    // The introducer columns come from the cst cost row: its month, introducer
                    // code, date and branch.
                    lcsql = lcsql + " ,Date_Format(cst.cost_date,'%m-%Y') IntDate,cst.mstintclt_code introducerId ";
                    lcsql = lcsql + " ,cst.cost_date IntTrnDate, t_mst_customerdetails.CUSTOMER_ID AS customerid ";
                    lcsql = lcsql + " , cst.branch_code intbranch, cbranch.CUSTOMER_NAME introduceridname,it2.mstclt_mpr_equ_code IntMpCode";
                    lcsql = lcsql + " ,t_mst_customerdetails.cusDetails_Ref_id AS refid ";
                    // The literal ActualIntName records which branch a row came from and keeps
                    // branches apart in the outer grouping.
                    lcsql = lcsql + " ,t_mst_product.mstprd_name productName,'ATM' AS ActualIntName";
                    lcsql += " ,date_format(cst.cost_date,'%m-%Y') BrokMth ";
                    lcsql += " FROM ";
                    lcsql = lcsql + " t_trn_mdar  ";
                    // Master tables are joined on company and branch as well as code, so a code
                    // only matches the record of its own company and branch.
                    lcsql = lcsql + " INNER JOIN t_mst_commodity ON t_trn_mdar.mstclt_company_code = t_mst_commodity.mstcmdty_company_code  ";
                    lcsql = lcsql + " AND t_trn_mdar.mstclt_branch_code = t_mst_commodity.mstcmdty_branch_code  ";
                    lcsql = lcsql + " AND t_trn_mdar.mstcmdty_equ_code = t_mst_commodity.mstcmdty_code ";
                    lcsql = lcsql + " INNER JOIN t_mst_client ON t_trn_mdar.mstclt_company_code = t_mst_client.mstclt_company_code ";
                    lcsql = lcsql + " AND t_trn_mdar.mstclt_branch_code = t_mst_client.mstclt_branch_code  ";
                    lcsql = lcsql + " AND t_trn_mdar.mstclt_equ_code = t_mst_client.mstclt_code ";
                    lcsql = lcsql + " INNER JOIN t_trn_header ON t_trn_mdar.mstclt_company_code = t_trn_header.Trnheader_company_code  ";
                    lcsql = lcsql + " AND t_trn_mdar.mstclt_branch_code = t_trn_header.Trnheader_branch_code  ";
                    lcsql = lcsql + " AND mdar_trnrunno = t_trn_header.trnheader_code ";
                    lcsql = lcsql + " INNER JOIN t_mst_customerdetails ON t_trn_mdar.mstclt_company_code = t_mst_customerdetails.CUSTOMER_COMPANY_CODE ";
                    lcsql = lcsql + " AND t_trn_mdar.mstclt_branch_code = t_mst_customerdetails.CUSTOMER_BRANCH_CODE  ";
                    lcsql = lcsql + " AND t_trn_mdar.mstclt_mpr_equ_code = t_mst_customerdetails.CUSTOMER_CODE ";         
                    lcsql = lcsql + " INNER JOIN t_mst_product ON t_trn_mdar.mstclt_company_code = t_mst_product.mstprd_company_code  ";
                    lcsql = lcsql + " AND t_trn_mdar.mstclt_branch_code = t_mst_product.mstprd_branch_code  ";
                    lcsql = lcsql + " AND t_trn_mdar.mstclt_prd_code = t_mst_product.mstprd_code ";
                    // t_mst_profi is joined on the mdar row's introducer company code, not the
                    // client company code used by the other master joins.
                    lcsql = lcsql + " INNER JOIN t_mst_profi ON t_trn_mdar.mstintclt_company_code = t_mst_profi.mstprofi_company_code ";
                    lcsql = lcsql + " AND t_trn_mdar.mstprofi_code = t_mst_profi.mstprofi_code ";
                    // This unaliased t_trn_cost join requires the mdar row to have a cost row for
                    // MNBROK or MNFT with cost_cum_proamt 'N'. Being an inner join, an mdar row
                    // appears once for each such matching cost row before grouping.
                    lcsql = lcsql + " INNER JOIN t_trn_cost on t_trn_cost.cost_mdar_tran_id = t_trn_mdar.mdar_tran_id and t_trn_cost.cost_cum_proamt = 'N' and  t_trn_cost.cmpnent_code IN ('MNBROK','MNFT')  ";
                    // it2 is the client record for the mdar row's mpr code. cbranch is the
                    // customer-details row whose CUSTOMER_CODE equals it2's branch code.
                    lcsql = lcsql + "    INNER JOIN t_mst_client it2 on it2.mstclt_code = 	t_trn_mdar.mstclt_mpr_equ_code AND it2.mstclt_company_code = 	t_trn_mdar.mstclt_company_code";
                    lcsql = lcsql + "    AND it2.mstclt_branch_code = 	t_trn_mdar.mstclt_branch_code ";
                    lcsql = lcsql + "    INNER JOIN t_mst_customerdetails  AS cbranch on  cbranch.CUSTOMER_CODE = 	it2.mstclt_branch_code";
                    // cst is the cost row that supplies the introducer columns. It is matched on
                    // company, branch, client, run number and exact transaction date.
                    lcsql = lcsql + " INNER JOIN t_trn_cost AS cst ON t_trn_mdar.mstclt_company_code = cst.cost_company_code  ";
                    lcsql = lcsql + " AND t_trn_mdar.mstclt_branch_code = cst.branch_code  ";
                    lcsql = lcsql + " AND t_trn_mdar.mstclt_equ_code = cst.mstclt_equ_code ";
                    lcsql = lcsql + " AND t_trn_mdar.trnrunno = cst.cost_bmapno ";
                    lcsql = lcsql + " AND t_trn_mdar.trndate = cst.cost_date ";
                    // intclt is the introducer's client record, used only for the quick-code
                    // prefix test in the WHERE clause.
                    lcsql = lcsql + " INNER JOIN t_mst_client AS intclt on intclt.mstclt_code = cst.mstintclt_code AND intclt.mstclt_company_code = cst.cost_company_code AND intclt.mstclt_company_code = cst.cost_company_code";
                    lcsql = lcsql + " WHERE ";
                    // The leading 1=1 lets every later condition start with AND. The component
                    // code list repeats the CTE's eight codes, applied here to cst.
                    lcsql = lcsql + " 1=1 AND ((trim(cst.cmpnent_code)='TRBROK' OR trim(cst.cmpnent_code)='MNBROK'or trim(cst.cmpnent_code)='CVBROK'";
                    lcsql = lcsql + " OR trim(cst.cmpnent_code)='WSBROK' OR trim(cst.cmpnent_code)='TRBOX'or trim(cst.cmpnent_code)='MNBOX'";
                    lcsql = lcsql + " or trim(cst.cmpnent_code)='CVBOX'or trim(cst.cmpnent_code)='WSBOX')";
                    lcsql +=" and t_trn_mdar.mstclt_mpr_equ_code = it2.mstclt_code )";
                    // Further fixed filters: introducer quick code starting with AR and territory
                    // '0001'. Then, it2 mpr code 'C' or commodity FPI code '006', an active
                    // introducer flag on the client, and no upstreamfeeid on cst.
                    lcsql = lcsql + "    AND intclt.mstclt_firm_quick_code LIKE   'AR%' AND t_trn_mdar.mstclt_travelterr_equ_code='0001' ";
                    lcsql += " AND (it2.mstclt_mpr_equ_code = 'C' or t_mst_commodity.MSTCMDTY_FPI_FPI_CODE = '006')";
                    lcsql = lcsql + "    AND t_mst_client.introducer_active ='Y'   AND cst.upstreamfeeid IS NULL  ";
                    // Dates are written as dd-MM-yyyy text and read back with the matching to_date
                    // mask, so any time of day in tdStartdate or tdEnddate is dropped. Both ends
                    // are inclusive at midnight.
                    lcsql = lcsql + " AND cst.cost_date >= to_date('" + tdStartdate.ToString("dd-MM-yyyy") + "','dd-mm-yyyy') ";
                    lcsql = lcsql + " AND cst.cost_date <= to_date('" + tdEnddate.ToString("dd-MM-yyyy") + "','dd-mm-yyyy') ";
                    // Appends this branch's firm, branch and product IN lists, each empty when its
                    // filter was blank.
                    lcsql = lcsql + lcFlFilter + lcBrFlFilter + lcProFlFilter;
                    // Keeps only rows with a customer id, a customer name and a posted transaction
                    // header.
                    lcsql = lcsql + " AND t_mst_customerdetails.CUSTOMER_ID IS NOT NULL  AND t_mst_customerdetails.CUSTOMER_Name IS NOT NULL ";
                    lcsql = lcsql + " AND t_trn_header.Trnheader_posted_flag = 'Y' ";
                    // The inner GROUP BY reduces rows to one per month, branch, mpr code, client,
                    // commodity, run number, date and product, plus cost-row keys. FinalValuation
                    // is summed at this level before the outer query sums again.
                    lcsql += " GROUP BY date_format(cst.Cost_date,'%Y-%m'),t_trn_mdar.mstclt_branch_code,t_trn_mdar.mstclt_mpr_equ_code ";
                    lcsql += " ,t_trn_mdar.mdar_mstclt_code,t_trn_mdar.mstcmdty_equ_code, t_trn_mdar.trnrunno,t_trn_mdar.TrnDate,t_trn_mdar.mstclt_prd_code";
                    lcsql += " ,it2.mstclt_code,it2.mstclt_name,t_mst_product.mstprd_name,it2.mstclt_mpr_equ_code";
                    lcsql = lcsql + " ,t_mst_customerdetails.CUSTOMER_NAME,date_format(cst.Cost_date,'%Y-%m')";
                    lcsql = lcsql + " ,date_format(cst.Cost_date,'%m-%Y') ";
                    lcsql = lcsql + " ,t_mst_client.mstclt_name, t_mst_commodity.mstcmdty_name,cst.cost_come_code_key ";
                    lcsql = lcsql + " ,cst.cost_date ,cst.mstclt_equ_code,t_mst_customerdetails.CUSTOMER_ID ,t_mst_customerdetails.cusDetails_Ref_id ";
                    lcsql = lcsql + " ,cst.branch_code, cbranch.CUSTOMER_NAME,cst.cost_cum_proamt ";
                    lcsql = lcsql + " ,it2.mstclt_mpr_equ_code ";


                    // UNION ALL keeps duplicate rows across branches. They stay separate
                    // downstream because of ActualIntName.
                    lcsql = lcsql + " UNION ALL ";

                    // Second branch, tagged 'BO'. It has the same joins and fixed filters as the
                    // first branch.
                    lcsql = lcsql + "SELECT date_format(t_trn_mdar.TrnDate,'%m-%Y') FeeDate,t_trn_mdar.mstclt_branch_code branchCode, t_trn_mdar.mstclt_mpr_equ_code mpCode ";
                    lcsql = lcsql + " ,t_trn_mdar.mstclt_equ_code cltCode,t_trn_mdar.mstcmdty_equ_code commCode ";
                    lcsql = lcsql + " , t_mst_customerdetails.CUSTOMER_NAME mpName ";
                    lcsql = lcsql + " ,t_mst_client.mstclt_name cltName,t_mst_commodity.mstcmdty_name commName,t_trn_mdar.mstclt_prd_code productCode ";
                    lcsql = lcsql + " ,t_trn_mdar.TRNRUNNO intTrnCode ,t_trn_mdar.TrnDate, SUM(t_trn_mdar.mdato_weight * t_trn_mdar.mdato_mdh_rate + t_trn_mdar.mdato_rssi + t_trn_mdar.mdato_rcss) FinalValuation ";
                    // Unlike the first branch, this IntAmt lookup also matches mpcode and accepts
                    // product code 01B as well as 01E and 03E.
                    lcsql += " ,ifnull((Select round(sum(aggregates.valamt),2) from aggregates WHERE aggregates.cltcode = t_trn_mdar.mstclt_equ_code and aggregates.commcode = t_trn_mdar.mstcmdty_equ_code ";
                    lcsql += " and aggregates.trnDate = t_trn_mdar.trndate and aggregates.travelterr_equ_code = t_trn_mdar.mstclt_travelterr_equ_code and aggregates.mpcode = t_trn_mdar.mstclt_mpr_equ_code and aggregates.constype7 = 'M' and aggregates.feecode = 'MNBROK'";
                    lcsql += " and (t_mst_client.mstclt_mpr_equ_code = 'C' or t_mst_commodity.MSTCMDTY_FPI_FPI_CODE = '006')";
                    lcsql += " and aggregates.INTRODUCER_PRODUCT_CODE in ('01B','01E','03E')),0) IntAmt";
                    lcsql = lcsql + " ,date_format(cst.Cost_date,'%m-%Y') IntDate,cst.mstintclt_code introducerId ";
                    lcsql = lcsql + " ,cst.cost_date IntTrnDate, t_mst_customerdetails.CUSTOMER_ID AS customerid ";
                    lcsql = lcsql + " , cst.branch_code intbranch, cbranch.CUSTOMER_NAME introduceridname,it2.mstclt_mpr_equ_code IntMpCode ";
                    lcsql = lcsql + " ,t_mst_customerdetails.cusDetails_Ref_id AS refid ";
                    lcsql = lcsql + " ,t_mst_product.mstprd_name productName,'BO' AS ActualIntName";
                    lcsql += " ,date_format(cst.cost_date,'%m-%Y') BrokMth ";
                    lcsql += " FROM  ";
                    lcsql = lcsql + "t_trn_mdar  ";
                    lcsql = lcsql + " INNER JOIN t_mst_commodity ON t_trn_mdar.mstclt_company_code = t_mst_commodity.mstcmdty_company_code  ";
                    lcsql = lcsql + " AND t_trn_mdar.mstclt_branch_code = t_mst_commodity.mstcmdty_branch_code ";
                    lcsql = lcsql + " AND t_trn_mdar.mstcmdty_equ_code = t_mst_commodity.mstcmdty_code  ";
                    lcsql = lcsql + " INNER JOIN t_mst_client ON t_trn_mdar.mstclt_company_code = t_mst_client.mstclt_company_code  ";
                    lcsql = lcsql + " AND t_trn_mdar.mstclt_branch_code = t_mst_client.mstclt_branch_code ";
                    lcsql = lcsql + " AND t_trn_mdar.mstclt_equ_code = t_mst_client.mstclt_code ";
                    lcsql = lcsql + " INNER JOIN t_trn_header ON t_trn_mdar.mstclt_company_code = t_trn_header.Trnheader_company_code ";
                    lcsql = lcsql + " AND t_trn_mdar.mstclt_branch_code = t_trn_header.Trnheader_branch_code ";
                    lcsql = lcsql + " AND mdar_trnrunno = t_trn_header.trnheader_code ";
                    lcsql = lcsql + " INNER JOIN t_mst_customerdetails ON t_trn_mdar.mstclt_company_code = t_mst_customerdetails.CUSTOMER_COMPANY_CODE ";
                    lcsql = lcsql + " AND t_trn_mdar.mstclt_branch_code = t_mst_customerdetails.CUSTOMER_BRANCH_CODE ";
                    lcsql = lcsql + " AND t_trn_mdar.mstclt_mpr_equ_code = t_mst_customerdetails.CUSTOMER_CODE  ";
                    lcsql = lcsql + " INNER JOIN t_mst_product ON t_trn_mdar.mstclt_company_code = t_mst_product.mstprd_company_code ";
                    lcsql = lcsql + " AND t_trn_mdar.mstclt_branch_code = t_mst_product.mstprd_branch_code ";
                    lcsql = lcsql + " AND t_trn_mdar.mstclt_prd_code = t_mst_product.mstprd_code  ";
                    lcsql = lcsql + " INNER JOIN t_mst_profi ON t_trn_mdar.mstintclt_company_code = t_mst_profi.mstprofi_company_code ";
                    lcsql = lcsql + " AND t_trn_mdar.mstprofi_code = t_mst_profi.mstprofi_code ";
                    lcsql = lcsql + " INNER JOIN t_trn_cost on t_trn_cost.cost_mdar_tran_id = t_trn_mdar.mdar_tran_id and t_trn_cost.cost_cum_proamt = 'N' and  t_trn_cost.cmpnent_code IN ('MNBROK','MNFT')  ";
                    lcsql = lcsql + "    INNER JOIN t_mst_client it2 on it2.mstclt_code = 	t_trn_mdar.mstclt_mpr_equ_code AND it2.mstclt_company_code = 	t_trn_mdar.mstclt_company_code";
                    lcsql = lcsql + "    AND it2.mstclt_branch_code = 	t_trn_mdar.mstclt_branch_code ";
                    lcsql = lcsql + "    INNER JOIN t_mst_customerdetails  AS cbranch on  cbranch.CUSTOMER_CODE = 	it2.mstclt_branch_code";
                    lcsql = lcsql+ " INNER JOIN t_trn_cost AS cst ON t_trn_mdar.mstclt_company_code = cst.cost_company_code ";
                    lcsql = lcsql + " AND t_trn_mdar.mstclt_branch_code = cst.branch_code  ";
                    lcsql = lcsql + " AND t_trn_mdar.mstclt_equ_code = cst.mstclt_equ_code ";
                    lcsql = lcsql + " AND t_trn_mdar.trnrunno = cst.cost_bmapno ";
                    lcsql = lcsql + " AND t_trn_mdar.trndate = cst.cost_date ";
                    lcsql = lcsql + " INNER JOIN t_mst_client AS intclt on intclt.mstclt_code = cst.mstintclt_code AND intclt.mstclt_company_code = cst.cost_company_code AND intclt.mstclt_company_code = cst.cost_company_code";
                    lcsql = lcsql + " WHERE ";
                    lcsql = lcsql + " 1=1  ";
                    lcsql = lcsql + " AND ((trim(cst.cmpnent_code)='TRBROK' OR trim(cst.cmpnent_code)='MNBROK'or trim(cst.cmpnent_code)='CVBROK'";
                    lcsql = lcsql + " OR trim(cst.cmpnent_code)='WSBROK' OR trim(cst.cmpnent_code)='TRBOX'or trim(cst.cmpnent_code)='MNBOX'";
                    lcsql = lcsql + " or trim(cst.cmpnent_code)='CVBOX'or trim(cst.cmpnent_code)='WSBOX')";
                    lcsql +=" and t_trn_mdar.mstclt_mpr_equ_code = it2.mstclt_code )";
                    lcsql = lcsql + "    AND intclt.mstclt_firm_quick_code LIKE   'AR%' AND t_trn_mdar.mstclt_travelterr_equ_code='0001' ";
                    lcsql += " AND (it2.mstclt_mpr_equ_code = 'C' or t_mst_commodity.MSTCMDTY_FPI_FPI_CODE = '006')";
                    lcsql = lcsql + "    AND t_mst_client.introducer_active ='Y'   AND cst.upstreamfeeid IS NULL  ";
                    lcsql = lcsql + " AND cst.cost_date >= to_date('" + tdStartdate.ToString("dd-MM-yyyy") + "','dd-mm-yyyy') ";
                    lcsql = lcsql + " AND cst.cost_date <= to_date('" + tdEnddate.ToString("dd-MM-yyyy") + "','dd-mm-yyyy') ";
                    // Uses the second spelling of each filter, built for this branch's columns.
                    lcsql = lcsql + lcFlmclFilter + lcBrFlmclFilter + lcProFlmclFilter;
                    // This branch keeps only cost rows whose come-code key is the it2 client and
                    // whose come-code type is 'F'.
                    lcsql = lcsql + " AND cst.cost_come_code_key = it2.mstclt_code ";
                    lcsql = lcsql + " AND t_mst_customerdetails.CUSTOMER_ID IS NOT NULL  AND t_mst_customerdetails.CUSTOMER_Name IS NOT NULL ";
                    lcsql = lcsql + " AND t_trn_header.Trnheader_posted_flag = 'Y' ";
                    lcsql = lcsql + " AND cst.cost_come_code_typcode = 'F' ";
                    lcsql += " GROUP BY date_format(cst.Cost_date,'%Y-%m'),t_trn_mdar.mstclt_branch_code,t_trn_mdar.mstclt_mpr_equ_code ";
                    lcsql = lcsql + " ,t_trn_mdar.mdar_mstclt_code,t_trn_mdar.mstcmdty_equ_code, t_trn_mdar.trnrunno,t_trn_mdar.TrnDate,t_trn_mdar.mstclt_prd_code";
                    lcsql += " ,it2.mstclt_code,it2.mstclt_name,t_mst_customerdetails.CUSTOMER_NAME,t_mst_product.mstprd_name,it2.mstclt_mpr_equ_code";
                    lcsql = lcsql + " ,date_format(cst.Cost_date,'%Y-%m')";
                    lcsql = lcsql + " ,date_format(cst.Cost_date,'%m-%Y') ";
                    lcsql = lcsql + " ,t_mst_client.mstclt_name, t_mst_commodity.mstcmdty_name ,cst.cost_come_code_key ";
                    lcsql = lcsql + " ,cst.cost_date, cst.mstclt_equ_code,t_mst_customerdetails.CUSTOMER_ID ,t_mst_customerdetails.cusDetails_Ref_id ";
                    lcsql = lcsql + " ,cst.branch_code, cbranch.CUSTOMER_NAME,cst.cost_cum_proamt ";
                    lcsql = lcsql + " ,it2.mstclt_mpr_equ_code ";
 

                    lcsql = lcsql + " UNION ALL ";

                    // Third branch, tagged 'INTRO F'. Its IntAmt lookup matches the second
                    // branch's.
                    lcsql = lcsql + "SELECT date_format(t_trn_mdar.TrnDate,'%m-%Y') FeeDate,t_trn_mdar.mstclt_branch_code branchCode,t_trn_mdar.mstclt_mpr_equ_code mpCode  ";
                    lcsql = lcsql + " ,t_trn_mdar.mstclt_equ_code cltCode, t_trn_mdar.mstcmdty_equ_code commCode ";
                    lcsql = lcsql + " , t_mst_customerdetails.CUSTOMER_NAME mpName ";
                    lcsql = lcsql + " ,t_mst_client.mstclt_name cltName,t_mst_commodity.mstcmdty_name commName,t_trn_mdar.mstclt_prd_code productCode ";
                    lcsql = lcsql + " ,t_trn_mdar.TRNRUNNO intTrnCode,t_trn_mdar.TrnDate,SUM(t_trn_mdar.mdato_weight * t_trn_mdar.mdato_mdh_rate + t_trn_mdar.mdato_rssi + t_trn_mdar.mdato_rcss) FinalValuation ";
                    lcsql += " ,ifnull((Select round(sum(aggregates.valamt),2) from aggregates WHERE aggregates.cltcode = t_trn_mdar.mstclt_equ_code and aggregates.commcode = t_trn_mdar.mstcmdty_equ_code ";
                    lcsql += " and aggregates.trnDate = t_trn_mdar.trndate and aggregates.travelterr_equ_code = t_trn_mdar.mstclt_travelterr_equ_code and aggregates.mpcode = t_trn_mdar.mstclt_mpr_equ_code and aggregates.constype7 = 'M' and aggregates.feecode = 'MNBROK'";
                    lcsql += " and (t_mst_client.mstclt_mpr_equ_code = 'C' or t_mst_commodity.MSTCMDTY_FPI_FPI_CODE = '006')";
                    lcsql += " and aggregates.INTRODUCER_PRODUCT_CODE in ('01B','01E','03E')),0) IntAmt";
                    lcsql = lcsql + " ,date_format(cst.Cost_date,'%m-%Y') IntDate,cst.mstintclt_code introducerId ";
                    lcsql = lcsql + " ,cst.cost_date IntTrnDate, t_mst_customerdetails.CUSTOMER_ID AS customerid ";
                    lcsql = lcsql + " , cst.branch_code intbranch, cbranch.CUSTOMER_NAME introduceridname , it2.mstclt_mpr_equ_code IntMpCode ";
                    lcsql = lcsql + " ,t_mst_customerdetails.cusDetails_Ref_id AS refid ";
                    lcsql = lcsql + " ,t_mst_product.mstprd_name productName,'INTRO F' AS ActualIntName";
                    lcsql += " ,date_format(cst.cost_date,'%m-%Y') BrokMth ";
                    lcsql += " FROM ";
                    lcsql = lcsql + " t_trn_mdar  ";
                    lcsql = lcsql + " INNER JOIN t_mst_commodity ON t_trn_mdar.mstclt_company_code = t_mst_commodity.mstcmdty_company_code  ";
                    lcsql = lcsql + " AND t_trn_mdar.mstclt_branch_code = t_mst_commodity.mstcmdty_branch_code  ";
                    lcsql = lcsql + " AND t_trn_mdar.mstcmdty_equ_code = t_mst_commodity.mstcmdty_code ";
                    lcsql = lcsql + " INNER JOIN t_mst_client ON t_trn_mdar.mstclt_company_code = t_mst_client.mstclt_company_code  ";
                    lcsql = lcsql + " AND t_trn_mdar.mstclt_branch_code = t_mst_client.mstclt_branch_code ";
                    lcsql = lcsql + " AND t_trn_mdar.mstclt_equ_code = t_mst_client.mstclt_code ";
                    lcsql = lcsql + " INNER JOIN t_trn_header ON t_trn_mdar.mstclt_company_code = t_trn_header.Trnheader_company_code ";
                    lcsql = lcsql + " AND t_trn_mdar.mstclt_branch_code = t_trn_header.Trnheader_branch_code ";
                    lcsql = lcsql + " AND mdar_trnrunno = t_trn_header.trnheader_code  ";
                    lcsql = lcsql + " INNER JOIN t_mst_customerdetails ON t_trn_mdar.mstclt_company_code = t_mst_customerdetails.CUSTOMER_COMPANY_CODE ";
                    lcsql = lcsql + " AND t_trn_mdar.mstclt_branch_code = t_mst_customerdetails.CUSTOMER_BRANCH_CODE ";
                    lcsql = lcsql + " AND t_trn_mdar.mstclt_mpr_equ_code = t_mst_customerdetails.CUSTOMER_CODE  ";
                    lcsql = lcsql + " INNER JOIN t_mst_product ON t_trn_mdar.mstclt_company_code = t_mst_product.mstprd_company_code  ";
                    lcsql = lcsql + " AND t_trn_mdar.mstclt_branch_code = t_mst_product.mstprd_branch_code ";
                    lcsql = lcsql + " AND t_trn_mdar.mstclt_prd_code = t_mst_product.mstprd_code ";
                    lcsql = lcsql + " INNER JOIN t_mst_profi ON t_trn_mdar.mstintclt_company_code = t_mst_profi.mstprofi_company_code ";
                    lcsql = lcsql + " AND t_trn_mdar.mstprofi_code = t_mst_profi.mstprofi_code ";
                    lcsql = lcsql + " INNER JOIN t_trn_cost on t_trn_cost.cost_mdar_tran_id = t_trn_mdar.mdar_tran_id and t_trn_cost.cost_cum_proamt = 'N' and  t_trn_cost.cmpnent_code IN ('MNBROK','MNFT')  ";
                    lcsql = lcsql + "    INNER JOIN t_mst_client it2 on it2.mstclt_code = 	t_trn_mdar.mstclt_mpr_equ_code AND it2.mstclt_company_code = 	t_trn_mdar.mstclt_company_code";
                    lcsql = lcsql + "    AND it2.mstclt_branch_code = 	t_trn_mdar.mstclt_branch_code ";
                    lcsql = lcsql + "    INNER JOIN t_mst_customerdetails  AS cbranch on  cbranch.CUSTOMER_CODE = 	it2.mstclt_branch_code";
                    lcsql = lcsql + " INNER JOIN t_trn_cost AS cst ON t_trn_mdar.mstclt_company_code = cst.cost_company_code ";
                    lcsql = lcsql + " AND t_trn_mdar.mstclt_branch_code = cst.branch_code  ";
                    lcsql = lcsql + " AND t_trn_mdar.mstclt_equ_code = cst.mstclt_equ_code ";
                    lcsql = lcsql + " AND t_trn_mdar.trnrunno = cst.cost_bmapno ";
                    lcsql = lcsql + " AND t_trn_mdar.trndate = cst.cost_date ";
                    lcsql = lcsql + " INNER JOIN t_mst_client AS intclt on intclt.mstclt_code = cst.mstintclt_code AND intclt.mstclt_company_code = cst.cost_company_code AND intclt.mstclt_company_code = cst.cost_company_code";
                    lcsql = lcsql + " WHERE ";
                    lcsql = lcsql + " 1=1 ";
                    lcsql = lcsql + " AND ((trim(cst.cmpnent_code)='TRBROK' OR trim(cst.cmpnent_code)='MNBROK'or trim(cst.cmpnent_code)='CVBROK'";
                    lcsql = lcsql + " OR trim(cst.cmpnent_code)='WSBROK' OR trim(cst.cmpnent_code)='TRBOX'or trim(cst.cmpnent_code)='MNBOX'";
                    lcsql = lcsql + " or trim(cst.cmpnent_code)='CVBOX'or trim(cst.cmpnent_code)='WSBOX')";
                    lcsql +=" and t_trn_mdar.mstclt_mpr_equ_code = it2.mstclt_code )";
                    lcsql = lcsql + "    AND intclt.mstclt_firm_quick_code LIKE   'AR%' AND t_trn_mdar.mstclt_travelterr_equ_code='0001' ";
                    lcsql += " AND (it2.mstclt_mpr_equ_code = 'C' or t_mst_commodity.MSTCMDTY_FPI_FPI_CODE = '006')";
                    lcsql = lcsql + "    AND t_mst_client.introducer_active ='Y'   AND cst.upstreamfeeid IS NULL  ";
                    lcsql = lcsql + " AND cst.cost_date >= to_date('" + tdStartdate.ToString("dd-MM-yyyy") + "','dd-mm-yyyy') ";
                    lcsql = lcsql + " AND cst.cost_date <= to_date('" + tdEnddate.ToString("dd-MM-yyyy") + "','dd-mm-yyyy') ";
                    // Uses the third spelling of each filter.
                    lcsql = lcsql + lcFlcmdtyFilter + lcBrFlcmdtyFilter + lcProFlcmdtyFilter;
                    // Here the cost row's intro-code key must equal it2's mstintclt_code, and its
                    // come-code type must be 'N'.
                    lcsql = lcsql + " AND cst.cost_intro_code_key = it2.mstintclt_code  ";
                    lcsql = lcsql + " AND t_mst_customerdetails.CUSTOMER_ID IS NOT NULL  AND t_mst_customerdetails.CUSTOMER_Name IS NOT NULL  ";
                    lcsql = lcsql + " AND t_trn_header.Trnheader_posted_flag = 'Y' ";
                    lcsql = lcsql + " AND cst.cost_come_code_typcode = 'N' ";
                    lcsql += " GROUP BY date_format(cst.Cost_date,'%Y-%m'),t_trn_mdar.mstclt_branch_code,t_trn_mdar.mstclt_mpr_equ_code ";
                    lcsql = lcsql + " ,t_trn_mdar.mdar_mstclt_code,t_trn_mdar.mstcmdty_equ_code, t_trn_mdar.trnrunno,t_trn_mdar.TrnDate,t_trn_mdar.mstclt_prd_code";
                    lcsql += " ,it2.mstclt_code,it2.mstclt_name,t_mst_customerdetails.CUSTOMER_NAME,t_mst_product.mstprd_name,it2.mstclt_mpr_equ_code";
                    lcsql = lcsql + " ,date_format(cst.Cost_date,'%Y-%m')";
                    lcsql = lcsql + " ,date_format(cst.Cost_date,'%m-%Y') ";
                    lcsql = lcsql + " ,t_mst_client.mstclt_name, t_mst_commodity.mstcmdty_name ,cst.cost_come_code_key ";
                    lcsql = lcsql + " ,cst.cost_date, cst.mstclt_equ_code,t_mst_customerdetails.CUSTOMER_ID ,t_mst_customerdetails.cusDetails_Ref_id ";
                    lcsql = lcsql + " ,cst.branch_code, cbranch.CUSTOMER_NAME,cst.cost_cum_proamt ";
                    lcsql = lcsql + " ,it2.mstclt_mpr_equ_code ";

                    // Closes the union as derived table t1 for the outer aggregation.
                    lcsql = lcsql + ")t1 ";
                    // The outer keys include ActualIntName, IntDate and BrokMth, so each sum
                    // covers only rows equal in all listed columns.
                    lcsql = lcsql + " GROUP BY t1.FeeDate,t1.branchcode,t1.mpcode,t1.cltCode,t1.commCode,t1.mpName,t1.cltName,t1.commName,t1.productCode,t1.intTrnCode,t1.TrnDate";
                    lcsql = lcsql + " ,t1.productName ,t1.introducerId,t1.ActualIntName ,t1.IntTrnDate ,cast(t1.introducerid as varchar2(75)) ,t1.intbranch,t1.introduceridname,t1.refid,t1.IntMpCode ,IntDate, BrokMth";

                    // The adapter runs the text on the shared connection. Placeholders appear in
                    // the SQL branch by branch, but parameters were added filter by filter.
                    // Binding by name is therefore what lines each :fltN up with its value, since
                    // positional binding would not match.
                    OracleDataAdapter loAdapter = new OracleDataAdapter(lcsql, loldclasslibrary.gcConn);
                    loAdapter.SelectCommand.BindByName = true;
                    foreach (OracleParameter loParameter in loParameters)
                        loAdapter.SelectCommand.Parameters.Add(loParameter);
                    // The adapter is kept on the library object, so it and its parameters stay
                    // reachable after this call returns.
                    loldclasslibrary.moDataadapter = loAdapter;
                    
                    // gcConn is already open, so Fill leaves it open. The close below is what ends
                    // the session.
                    loldclasslibrary.moDataadapter.Fill(loDatatable);
                    // Names the result table 'iptable'.
                    loDatatable.TableName = "iptable";

                    // On success gcErrormessage holds a row-count text. A non-empty message
                    // therefore does not mean failure; a null return does.
                    loldclasslibrary.gcErrormessage = "DataTable successfully fetched with - " + loDatatable.Rows.Count.ToString();

                // Success path: the connection is closed whenever it is open.
                if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                    loldclasslibrary.gcConn.Close();

                // Returns a new table built from the default view. With no sort or filter set, it
                // holds the same rows in the same order.
                return loDatatable.DefaultView.ToTable();
            }
            catch (Exception exp)
            {
                // Stays empty unless the class name is found in the trace after its first
                // character.
                string lcErrorDesc = string.Empty;
                // The pattern is a regular expression, so its dots match any character.
                if (Regex.IsMatch(exp.StackTrace, "evlalia.BrokerageReport"))
                {
                    if (Regex.Match(exp.StackTrace, "evlalia.BrokerageReport").Index > 0)
                    {
                        // Takes the stack trace from six characters into the first occurrence of
                        // the class name through to its end.
                        lcErrorDesc = Convert.ToString(exp.StackTrace.Substring(exp.StackTrace.IndexOf("evlalia.BrokerageReport", 0) + 6));
                    }
                }

                // Joins the exception text, this method's name and the trimmed trace into one
                // message for the caller.
                loldclasslibrary.gcErrormessage = "Error Message - " + exp.Message + Environment.NewLine + "Method Name - " + MethodBase.GetCurrentMethod().Name + "::in Method-" + lcErrorDesc;
                // The log entry gets the firm filter and the SQL as far as it was built, which is
                // null if the failure came before query building began.
                loldclasslibrary.WriteToErrorLog("Error Message - Introbreakupbrokmth", exp.StackTrace, loldclasslibrary.gcErrormessage, tcFirmfilter, "", lcsql);

                // The connection is closed here too, so no exit path leaves it open.
                if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                    loldclasslibrary.gcConn.Close();

                // Null tells the caller to read gcErrormessage.
                return null;
            }


        }

        /// <summary>
        /// Splits tcList on commas and adds one OracleParameter per item to loParameters, returning
        /// the matching comma-separated placeholders. Names come from the list's count, so calls
        /// continue the numbering. With three parameters present, "X, 'Y'" adds flt3 = X and flt4 =
        /// Y and returns ":flt3,:flt4". Items lose spaces, then single quotes; the empty middle
        /// item of "A,,B" still becomes a parameter with an empty value.
        /// </summary>
        private static string BuildInList(string tcList, List<OracleParameter> loParameters)
        {
            List<string> loNames = new List<string>();
            foreach (string lcItem in tcList.Split(','))
            {
                string lcName = "flt" + loParameters.Count.ToString();
                loParameters.Add(new OracleParameter(lcName, lcItem.Trim().Trim('\'')));
                loNames.Add(":" + lcName);
            }
            return string.Join(",", loNames);
        }
    }
}
