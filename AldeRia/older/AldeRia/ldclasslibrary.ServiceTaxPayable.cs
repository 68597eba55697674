/*
 * Builds and runs one Oracle query that lists client trade lines within a date range, each with a
 * rounded quantity-times-amount total, outer-joined to the charges summed from alltrx for the same
 * client, contract and day. The firm, transaction-charge and fee filters arrive as SQL fragments;
 * they are rewritten into bracketed conditions and pasted into the query text along with the dates
 * and the financial year. tcScripcharges picks between two query shapes: "C" multiplies by
 * brok_amt, and any other value multiplies by slb_amount and drops rows where that column is null
 * or zero. All shared state lives on the passed Velmera.ldclasslibrary object. Its connection must
 * already be open, it holds the data adapter, and its error message field ends up with either the
 * row count or the failure text. After the opening connection check, every return path closes that
 * connection, so the caller must reopen it before calling again.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using System.Reflection;
using System.Text.RegularExpressions;

namespace AldeRia
{
    #region Custom Class
    /// <summary>
    /// Holds the query builder for this export. The class keeps no fields of its own, so each call
    /// depends only on its arguments and on the passed connection object.
    /// </summary>
    public class ldclasslibrary
    {
        #region getServicetaxPayable Query
        /// <summary>
        /// This function generates (Data Export Type - Service Tax Payable)
        /// </summary>
        /// <param name="tdFromdate"></param>
        /// <param name="tdTodate"></param>
        /// <param name="tcScripcharges"></param>
        /// <param name="tcTrxcharge"></param>
        /// <param name="tcSebiFees"></param>
        /// <param name="tcMultiFirm"></param>
        /// <returns></returns>
        public DataTable getServicetaxPayable(DateTime tdFromdate, DateTime tdTodate, string tcScripcharges, string tcTrxcharge, string tcSebiFees, string tcMultiFirm, string tcFinancialyear, Velmera.ldclasslibrary loVelmera)
        {
            // Declared outside the try block so that the catch block can pass the partly or fully
            // built SQL text to the error log.
            string strSql = string.Empty;

            try
            {
                // Refuses to run unless the caller has already opened the connection. This is the
                // only early return that leaves the connection as it found it.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "Error: Application failed to establish the database connection!";
                    return null;
                }

                //CHECKING SYSTEM REQUIREMENTS
                if (Environment.Is64BitOperatingSystem)
                {
                    // A 32-bit process on a 64-bit system is rejected with a set-up error before
                    // any SQL is built. The connection is closed here too.
                    if (!Environment.Is64BitProcess)
                    {
                        loVelmera.gcErrormessage = "Error: Trade Extract Utility Description hasn't been Set-up";
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }
                        return null;
                    }
                }

                string lcMulti,
                lcTransactioncharges,
                lcSebiFees;
                // Each of the three filters is built the same way: " ( " is prepended, every "=="
                // becomes " in ", the text is trimmed, and its last two characters are cut off.
                // The query text then supplies the closing ")" after each fragment.
                lcMulti = "";
                // Condition for order
                if (tcMultiFirm.Trim() != string.Empty) lcMulti = lcMulti + " ( " + tcMultiFirm.Replace("==", " in ");
                // Worked example: "x==('A') or " becomes " ( x in ('A') or ", trims to "( x in
                // ('A') or", and loses its last two characters to give "( x in ('A') ". If the
                // filter is empty, Substring receives a length of -2 and throws, so control goes
                // to the catch block and the method returns null. A null filter fails earlier, at
                // Trim, with the same result.
                lcMulti = lcMulti.Trim().Substring(0, lcMulti.Trim().Length - 2);

                lcTransactioncharges = "";
                // Condition for order
                if (tcTrxcharge.Trim() != string.Empty) lcTransactioncharges = lcTransactioncharges + " ( " + tcTrxcharge.Replace("==", " in ");
                // The transaction-charge filter follows the same rule. It is pasted only into the
                // first alltrx branch of the charge subquery H.
                lcTransactioncharges = lcTransactioncharges.Trim().Substring(0, lcTransactioncharges.Trim().Length - 2);

                lcSebiFees = "";
                // Condition for order
                if (tcSebiFees.Trim() != string.Empty) lcSebiFees = lcSebiFees + " ( " + tcSebiFees.Replace("==", " in ");
                // The fee filter follows the same rule. It is pasted only into the second alltrx
                // branch of H, whose sums are then added to those of the first branch.
                lcSebiFees = lcSebiFees.Trim().Substring(0, lcSebiFees.Trim().Length - 2);

                // Null becomes empty, and each single quote is doubled, so the value can sit
                // inside the quoted literal compared with B.FINANCIAL_YEAR.
                string lcFinancialyear = (tcFinancialyear ?? string.Empty).Replace("'", "''");

                DataTable myDataTable = new DataTable();

                // The two query shapes are identical apart from these differences. The non-"C"
                // shape carries slb_amount through every CTE, requires acc_code in pretrx, and
                // requires a non-zero qty in alltrx. It also drops zero charge groups and rows
                // with a null ContractSrNo.
                if (tcScripcharges == "C")
                {
                    strSql = "";
                    // pretrx takes sett_mst rows in the two listed categories whose per-lot
                    // brokerage is negative. Prefix 'N' is mapped to 'S', and other prefixes pass
                    // through.
                    strSql += "  with pretrx as ";
                    strSql += " \r         ( select acc_code,invoice_no,invoice_date,sauda_date,voucher_no,tran_cat,party_cd, ";
                    strSql += " \r        part_party_cd,brok_amt,qty,contract_no,ctr_no,table_name,lot_size, ";
                    strSql += " \r        decode(prefix_stk,'N','S',prefix_stk) prefix_stk,scheme_code ";
                    strSql += " \r                     from sett_mst where tran_cat in ('NBRK', 'NONBROK') ";
                    strSql += " \r                    and brok_amt/lot_size < 0 )  , ";
                    strSql += " \r     postrx as ";
                    strSql += " \r         ( select acc_code, invoice_no,invoice_date, sauda_date,voucher_no,tran_cat, ";
                    strSql += " \r        party_cd,part_party_cd,brok_amt,qty,contract_no,ctr_no,table_name,lot_size, ";
                    strSql += " \r        prefix_stk,scheme_code ";
                    strSql += " \r           from pretrx ), ";
                    // tran2 stacks three sources with UNION ALL, so duplicate rows are kept. They
                    // are pretrx rows, data_import_file rows of charge type 'T' that take tran_cat
                    // from prd_mst, and charge type 'S' rows fixed to 'NBRK'. For the import rows,
                    // tran_date fills both the invoice_date and sauda_date positions.
                    strSql += " \r      tran2  as ";
                    strSql += " \r       (select * from postrx ";
                    strSql += " \r                    UNION ALL ";
                    strSql += " \r                      select null acc_code,a.invoice_no,a.tran_date,a.tran_date,a.voucher_no,c.tran_cat, ";
                    strSql += " \r                      a.party_code,a.party_code,a.brok_amt,a.trade_qty,a.contract_no,a.ctr_no,a.table_name,a.lot_size, ";
                    strSql += " \r       decode(a.prefix_stk,'N','S',a.prefix_stk) prefix_stk,a.scheme_code ";
                    // scheme_mst is joined with Oracle's (+) outer-join marker, so 'T' rows with
                    // no matching scheme are still kept. No scheme_mst column is selected.
                    strSql += " \r                      from data_import_file a,scheme_mst b,prd_mst c where a.chargetype='T' AND a.scheme_code=b.scheme_code(+) ";
                    strSql += " \r                    UNION ALL ";
                    // For 'S' rows, part_party_cd comes from its own column, while 'T' rows repeat
                    // party_code in that position. Rows whose add_chg_li is 2 or 3 are excluded.
                    strSql += " \r                      select null acc_code,a.invoice_no,a.tran_date,a.tran_date,a.voucher_no,'NBRK' tran_cat, ";
                    strSql += " \r                      a.party_code,a.part_party_cd,a.brok_amt,a.trade_qty,a.contract_no,a.ctr_no,a.table_name,a.lot_size, ";
                    strSql += " \r       a.prefix_stk,a.scheme_code ";
                    strSql += " \r                      from data_import_file a ";
                    strSql += " \r                     where a.chargetype='S' ";
                    strSql += " \r                     AND add_chg_li NOT IN(2,3) ";
                    strSql += " \r                ), ";
                    strSql += " \r      tran1 AS ";
                    strSql += " \r       (SELECT * FROM tran2 ";
                    // tran1 narrows tran2 to the firm filter and to trade days in the range. TRUNC
                    // drops the time part, so a trade late on tdTodate still counts. The ") "
                    // closes the bracket opened inside lcMulti.
                    strSql += " \r        WHERE " + lcMulti + ") ";
                    // Dates are written as dd/MM/yyyy literals and parsed back with the matching
                    // to_date mask. Only the day part of the DateTime arguments is used.
                    strSql += " \r        AND TRUNC(sauda_date) BETWEEN to_date('" + tdFromdate.ToString("dd/MM/yyyy") + "','dd/MM/yyyy') ";
                    strSql += " \r        AND to_date('" + tdTodate.ToString("dd/MM/yyyy") + "','dd/MM/yyyy') ";
                    strSql += " \r       ) ";
                    strSql += " \r ";
                    // The final result is a cross product of the trade lines S and the charge
                    // totals H. It is turned into an outer join by the (+) conditions below, so
                    // its columns are those of S followed by those of H.
                    strSql += "  select * from ";
                    strSql += " \r        ( ";
                    strSql += " \r        SELECT ";
                    // PARTY_CD is split at the seventh character. For example, 'ABCDEFG123' gives
                    // Firmcode 'ABCDEFG' and Partycode '123', and the two are concatenated again
                    // for the joins.
                    strSql += " \r        SUBSTR(A.PARTY_CD,8) AS Partycode, ";
                    strSql += " \r        SUBSTR(A.PARTY_CD,1,7) AS Firmcode, ";
                    // TRADEDATE is text, not a date. The join to H and the slab lookup both
                    // compare or parse it using the same dd/mm/yyyy mask.
                    strSql += " \r        to_char(A.SAUDA_DATE,'dd/mm/yyyy') AS TRADEDATE, ";
                    strSql += " \r        A.PREFIX_STK AS Prefix, ";
                    strSql += " \r        A.BROK_AMT as BrokAmt, ";
                    // BillNo keeps only the first nine characters of the voucher number.
                    strSql += " \r        SUBSTR(A.VOUCHER_NO,1,9) AS BillNo, ";
                    strSql += " \r        A.CONTRACT_NO AS ContractNo, ";
                    strSql += " \r        A.CTR_NO AS ContractSrNo, ";
                    strSql += " \r        A.TABLE_NAME AS TableName, ";
                    strSql += " \r        A.SCHEME_CODE AS Scheme_Code, ";
                    strSql += " \r        NVL(A.QTY,0) AS Qty, ";
                    strSql += " \r        A.LOT_SIZE AS Lot_Size, ";
                    strSql += " \r        A.TRAN_CAT AS Tran_Type, ";
                    strSql += " \r        A.PART_PARTY_CD AS Part_Party_Code, ";
                    // Per-line total: with qty 150 and brok_amt -0.125, the product is -18.75. A
                    // null in either column counts as 0, giving 0.
                    strSql += " \r        round(NVL(A.QTY,0)*NVL(A.BROK_AMT,0),2) as TotalScripWise, ";
                    strSql += " \r        A.INVOICE_NO AS Invoice_No ";
                    strSql += " \r        FROM tran1 A ";
                    strSql += " \r        WHERE NVL(A.QTY,0) <> 0 ";
                    strSql += " \r        AND A.TRAN_CAT in ('NBRK', 'NONBROK') ";
                    strSql += " \r        AND " + lcMulti + ") ";
                    strSql += " \r        AND TRUNC(A.SAUDA_DATE) BETWEEN to_date('" + tdFromdate.ToString("dd/MM/yyyy") + "','dd/MM/yyyy') ";
                    strSql += " \r        AND to_date('" + tdTodate.ToString("dd/MM/yyyy") + "','dd/MM/yyyy') ";
                    strSql += " \r        ) S, ";
                    strSql += " \r        ( ";
                    // H sums alltrx amounts twice per party, contract and day, once under each
                    // charge filter. The outer group by then adds the two results, so a key
                    // matched by both filters gets one combined charge_amount.
                    strSql += " \r        select party_code,contract_no,tran_date,sum(charge_amount) charge_amount from ( ";
                    strSql += " \r        SELECT ";
                    strSql += " \r        party_code,contract_no,tran_date,charge_amount ";
                    strSql += " \r        from ";
                    strSql += " \r         ( ";
                    // alltrx.tran_date is parsed with the two-digit-year mask 'dd/mm/yy'. Groups
                    // whose sum rounds to zero at two decimals are dropped by the HAVING clause.
                    strSql += " \r        select party_code,cont_no contract_no,to_date(tran_date,'dd/mm/yy') tran_date,sum(nvl(trx_amount,0)) charge_amount from alltrx ";
                    strSql += " \r        where tran_cat in ('NONBROK','NBRK') and " + lcTransactioncharges + " ) ";
                    strSql += " \r        and nvl(trx_amount,0) <> 0 ";
                    strSql += " \r        group by party_code,cont_no,tran_date ";
                    strSql += " \r        having round(sum(nvl(trx_amount,0)),2) <> 0 ";
                    strSql += " \r        UNION ALL ";
                    strSql += " \r        select party_code,cont_no contract_no,to_date(tran_date,'dd/mm/yy') tran_date,sum(nvl(trx_amount,0)) charge_amount from alltrx ";
                    strSql += " \r        where tran_cat in ('NONBROK','NBRK') and " + lcSebiFees + " ) ";
                    strSql += " \r        and nvl(trx_amount,0) <> 0 ";
                    strSql += " \r        group by party_code,cont_no,tran_date ";
                    strSql += " \r        having round(sum(nvl(trx_amount,0)),2) <> 0 ";
                    strSql += " \r         ) ";
                    // In this shape, a key whose two filter sums cancel out is still kept. The
                    // other shape drops it with an extra HAVING clause.
                    strSql += " \r        ) group by party_code,contract_no,tran_date ) H ";
                    // This lcMulti sits in the outer WHERE, where both S and H are in scope. The
                    // same fragment text appears in every subquery, and its unqualified column
                    // names resolve against whatever table is in scope at each spot.
                    strSql += " \r        WHERE " + lcMulti + ") ";
                    // The (+) markers make every H condition part of the outer join. An S row with
                    // no charges in range is still returned, with null H columns.
                    strSql += " \r        AND H.TRAN_DATE(+) BETWEEN to_date('" + tdFromdate.ToString("dd/MM/yyyy") + "','dd/MM/yyyy') ";
                    strSql += " \r        AND to_date('" + tdTodate.ToString("dd/MM/yyyy") + "','dd/MM/yyyy') ";
                    strSql += " \r ";
                    // Match on contract number, on the full client code rebuilt from Firmcode and
                    // Partycode, and on the trade day compared as dd/mm/yyyy text.
                    strSql += " \r        AND S.ContractNo = H.CONTRACT_NO(+) ";
                    strSql += " \r        AND S.Firmcode || S.Partycode = H.PARTY_CODE(+) ";
                    strSql += " \r        AND S.TRADEDATE = to_char(H.TRAN_DATE(+),'dd/mm/yyyy') ";
                    // Keeps a trade line only if client_slab_galaxy_vw has a row for the client
                    // with a non-null segment, the given financial year and the firm filter. That
                    // row must also carry the latest effective date on or before the trade day for
                    // its segment and client type.
                    strSql += " \r        AND EXISTS (SELECT 1 FROM client_slab_galaxy_vw B ";
                    strSql += " \r        WHERE B.CL_CODE = S.Firmcode || S.Partycode ";
                    strSql += " \r        AND B.SEGMENT IS NOT NULL ";
                    strSql += " \r        AND " + lcMulti + ") ";
                    strSql += " \r ";
                    // NVL to '*' lets null SEGMENT or CL_TYPE values match each other in the
                    // latest-effective-date subquery. Plain equality would never match two nulls.
                    strSql += " \r        AND B.EFFECTIVE_DATE = (SELECT MAX(T.EFFECTIVE_DATE) ";
                    strSql += " \r        FROM client_slab_galaxy_vw T WHERE T.CL_CODE = B.CL_CODE ";
                    strSql += " \r        AND nvl(T.SEGMENT,'*') = nvl(B.SEGMENT,'*') ";
                    strSql += " \r        AND nvl(T.CL_TYPE,'*') = nvl(B.CL_TYPE,'*') ";
                    strSql += " \r        AND T.EFFECTIVE_DATE <= to_date(S.TRADEDATE,'dd/mm/yyyy') AND " + lcMulti + ")) ";
                    // The financial-year literal comes from lcFinancialyear, whose quotes were
                    // doubled above.
                    strSql += " \r        AND B.FINANCIAL_YEAR = '" + lcFinancialyear + "' ";
                    strSql += " \r ";
                    strSql += " \r        ) ";
                    // Lines with zero or null quantity or lot size are removed again at the outer
                    // level, after the join.
                    strSql += " \r        AND NVL(S.Qty,0) <> 0 ";
                    strSql += " \r        AND NVL(S.Lot_Size,0) <> 0 ";
                    strSql += " \r ";
                    // Sorting is by firm, party, trade date, bill, contract and serial number.
                    // Because TRADEDATE is dd/mm/yyyy text, dates sort by day first, then month,
                    // then year as characters.
                    strSql += " \r        ORDER BY S.Firmcode,S.Partycode, ";
                    strSql += " \r        S.TRADEDATE,S.BillNo, ";
                    strSql += " \r        S.ContractNo ";
                    strSql += " \r        ,S.ContractSrNo ";
                }
                else
                {
                    // This is the slb_amount shape. It mirrors the "C" query, so a change to
                    // shared logic has to be made in both strings.
                    strSql = "";
                    strSql += " with pretrx as ";
                    strSql += " \r         ( select acc_code,invoice_no,invoice_date,sauda_date,voucher_no,tran_cat,null slb_amount,party_cd, ";
                    strSql += " \r        part_party_cd,brok_amt,qty,contract_no,ctr_no,table_name,lot_size, ";
                    strSql += " \r        decode(prefix_stk,'N','S',prefix_stk) prefix_stk,scheme_code ";
                    strSql += " \r                     from sett_mst where tran_cat in ('NBRK','NONBROK') ";
                    // Unlike the "C" shape, pretrx here also requires acc_code to be non-null.
                    // slb_amount is a literal null in pretrx, so these rows are removed later by
                    // tran1.
                    strSql += " \r                    and brok_amt/lot_size < 0 and acc_code is not null ) , ";
                    strSql += " \r     postrx  as ";
                    strSql += " \r         ( select acc_code,invoice_no,invoice_date,sauda_date,voucher_no,tran_cat,slb_amount, ";
                    strSql += " \r        party_cd,part_party_cd,brok_amt,qty,contract_no,ctr_no,table_name,lot_size, ";
                    strSql += " \r        prefix_stk,scheme_code ";
                    strSql += " \r           from pretrx ), ";
                    strSql += " \r      tran2 as ";
                    strSql += " \r       (select * from postrx ";
                    strSql += " \r                    UNION ALL  ";
                    strSql += " \r                      select null acc_code,a.invoice_no,a.tran_date,a.tran_date,a.voucher_no,c.tran_cat,a.slb_amount, ";
                    strSql += " \r                      a.party_code,a.party_code,a.brok_amt,a.trade_qty,a.contract_no,a.ctr_no,a.table_name,a.lot_size,  ";
                    strSql += " \r       decode(a.prefix_stk,'N','S',a.prefix_stk) prefix_stk,a.scheme_code  ";
                    strSql += " \r                      from data_import_file a,scheme_mst b,prd_mst c ";
                    strSql += " \r                     where a.chargetype='T' AND a.scheme_code=b.scheme_code(+) ";
                    strSql += " \r                    UNION ALL   ";
                    strSql += " \r                      select null acc_code,a.invoice_no,a.tran_date,a.tran_date,a.voucher_no,'NBRK' tran_cat,a.slb_amount, ";
                    strSql += " \r                      a.party_code,a.part_party_cd,a.brok_amt,a.trade_qty,a.contract_no,a.ctr_no,a.table_name,a.lot_size,  ";
                    strSql += " \r       a.prefix_stk,a.scheme_code from data_import_file a ";
                    strSql += " \r                     where a.chargetype='S'  ";
                    // Only 'S' import rows with a slb_amount value reach tran2. 'T' rows are
                    // filtered on slb_amount afterwards, in tran1.
                    strSql += " \r                     AND add_chg_li NOT IN(2,3) AND a.slb_amount is not null ";
                    strSql += " \r                ), ";
                    strSql += " \r      tran1 AS ";
                    strSql += " \r       (SELECT * FROM tran2 ";
                    // A zero or null slb_amount drops the row in tran1, before the date filter is
                    // applied.
                    strSql += " \r        WHERE nvl(slb_amount,0) <> 0 AND " + lcMulti + ") ";
                    strSql += " \r        AND TRUNC(sauda_date) BETWEEN to_date('" + tdFromdate.ToString("dd/MM/yyyy") + "','dd/MM/yyyy') ";
                    strSql += " \r        AND to_date('" + tdTodate.ToString("dd/MM/yyyy") + "','dd/MM/yyyy') ";
                    strSql += " \r       ) ";
                    strSql += " \r ";
                    strSql += "  select * from ";
                    strSql += " \r        ( ";
                    strSql += " \r        SELECT ";
                    strSql += " \r        SUBSTR(A.PARTY_CD,8) AS Partycode , ";
                    strSql += " \r        SUBSTR(A.PARTY_CD,1,7) AS Firmcode , ";
                    strSql += " \r        to_char(A.SAUDA_DATE,'dd/mm/yyyy') AS TRADEDATE , ";
                    strSql += " \r        A.PREFIX_STK AS Prefix , ";
                    strSql += " \r        A.BROK_AMT AS BrokAmt , ";
                    strSql += " \r        SUBSTR(A.VOUCHER_NO,1,9) AS BillNo , ";
                    strSql += " \r        A.CONTRACT_NO AS ContractNo , ";
                    strSql += " \r        A.CTR_NO AS ContractSrNo , ";
                    // SlbAmount replaces the BrokAmt-based total. TotalScripWise here is round(qty
                    // × slb_amount, 2); for example, 200 × 0.035 gives 7.
                    strSql += " \r        NVL(A.SLB_AMOUNT,0) ";
                    strSql += " \r        AS SlbAmount , ";
                    strSql += " \r        A.SCHEME_CODE AS Scheme_Code , ";
                    strSql += " \r        ROUND(NVL(A.QTY,0) * ";
                    strSql += " \r        NVL(A.SLB_AMOUNT,0) ";
                    strSql += " \r        ,2) AS TotalScripWise , ";
                    strSql += " \r        NVL(A.QTY,0) AS Qty , ";
                    strSql += " \r        A.LOT_SIZE AS Lot_Size , ";
                    strSql += " \r        A.TRAN_CAT AS Tran_Type , ";
                    strSql += " \r        A.INVOICE_NO AS Invoice_No ";
                    strSql += " \r        FROM tran1 A ";
                    strSql += " \r        WHERE NVL(A.QTY,0) <> 0 ";
                    // This repeats the non-null check on slb_amount already done in tran1.
                    strSql += " \r        AND A.SLB_AMOUNT IS NOT NULL ";
                    strSql += " \r         AND " + lcMulti + ") ";
                    strSql += " \r        AND TRUNC(A.SAUDA_DATE) BETWEEN to_date('" + tdFromdate.ToString("dd/MM/yyyy") + "','dd/MM/yyyy') ";
                    strSql += " \r        AND to_date('" + tdTodate.ToString("dd/MM/yyyy") + "','dd/MM/yyyy') ";
                    strSql += " \r        ) S, ";
                    strSql += " \r ";
                    strSql += " \r        (  ";
                    strSql += " \r        select party_code,contract_no,tran_date,sum(charge_amount) charge_amount from (  ";
                    strSql += " \r        SELECT ";
                    strSql += " \r        party_code,contract_no,tran_date,charge_amount  ";
                    strSql += " \r        from  ";
                    strSql += " \r         (  ";
                    strSql += " \r        select party_code,cont_no contract_no,to_date(tran_date,'dd/mm/yy') tran_date,sum(nvl(trx_amount,0)) charge_amount from alltrx ";
                    strSql += " \r        where tran_cat in ('NBRK', 'NONBROK') and " + lcTransactioncharges + " ) ";
                    // Charge rows with zero or null quantity are also left out of the sums in this
                    // shape.
                    strSql += " \r        and nvl(trx_amount,0) <> 0 and nvl(qty,0) <> 0 ";
                    strSql += " \r        group by party_code,cont_no,tran_date ";
                    strSql += " \r        having round(sum(nvl(trx_amount,0)),2) <> 0 ";
                    strSql += " \r        UNION ALL ";
                    strSql += " \r        select party_code,cont_no contract_no,to_date(tran_date,'dd/mm/yy') tran_date,sum(nvl(trx_amount,0)) charge_amount from alltrx ";
                    strSql += " \r        where tran_cat in ('NBRK', 'NONBROK') and " + lcSebiFees + " ) ";
                    strSql += " \r        and nvl(trx_amount,0) <> 0 and nvl(qty,0) <> 0 ";
                    strSql += " \r        group by party_code,cont_no,tran_date ";
                    strSql += " \r        having round(sum(nvl(trx_amount,0)),2) <> 0 ";
                    strSql += " \r         ) ";
                    // Keys whose two filter sums add up to exactly zero are removed from H. Such S
                    // rows still appear through the outer join, with null H columns.
                    strSql += " \r        ) group by party_code,contract_no,tran_date having sum(charge_amount) <> 0 ) H ";
                    strSql += " \r        WHERE NVL(S.SlbAmount,0) <> 0 AND " + lcMulti + ") ";
                    strSql += " \r        AND H.TRAN_DATE(+) BETWEEN to_date('" + tdFromdate.ToString("dd/MM/yyyy") + "','dd/MM/yyyy') ";
                    strSql += " \r        AND to_date('" + tdTodate.ToString("dd/MM/yyyy") + "','dd/MM/yyyy') ";
                    strSql += " \r ";
                    // S rows without a contract serial number are dropped. This condition has no
                    // (+) marker, so it filters S directly.
                    strSql += " \r        AND S.ContractNo = H.CONTRACT_NO(+) AND S.ContractSrNo IS NOT NULL ";
                    strSql += " \r        AND S.Firmcode || S.Partycode = H.PARTY_CODE(+)  ";
                    strSql += " \r        AND S.TRADEDATE = to_char(H.TRAN_DATE(+),'dd/mm/yyyy')  ";
                    strSql += " \r        AND EXISTS (SELECT 1 FROM client_slab_galaxy_vw B ";
                    strSql += " \r        WHERE B.CL_CODE = S.Firmcode || S.Partycode ";
                    strSql += " \r        AND B.SEGMENT IS NOT NULL ";
                    strSql += " \r        AND " + lcMulti + ") ";
                    strSql += " \r ";
                    strSql += " \r        AND B.EFFECTIVE_DATE = (SELECT MAX(T.EFFECTIVE_DATE) ";
                    strSql += " \r        FROM client_slab_galaxy_vw T WHERE T.CL_CODE = B.CL_CODE ";
                    strSql += " \r        AND nvl(T.SEGMENT,'*') = nvl(B.SEGMENT,'*') ";
                    strSql += " \r        AND nvl(T.CL_TYPE,'*') = nvl(B.CL_TYPE,'*') ";
                    strSql += " \r        AND T.EFFECTIVE_DATE <= to_date(S.TRADEDATE,'dd/mm/yyyy') AND " + lcMulti + ")) ";
                    strSql += " \r        AND B.FINANCIAL_YEAR = '" + lcFinancialyear + "' ";
                    strSql += " \r ";
                    strSql += " \r        ) ";
                    strSql += " \r        AND NVL(S.Qty,0) <> 0 ";
                    strSql += " \r        AND NVL(S.Lot_Size,0) <> 0 ";
                    strSql += " \r ";
                    strSql += " \r        ORDER BY S.Firmcode,S.Partycode, ";
                    strSql += " \r        S.TRADEDATE,S.BillNo, ";
                    strSql += " \r        S.ContractNo ";
                    strSql += " \r        ,S.ContractSrNo ";
                }

                // The adapter is stored on the shared object, replacing any adapter already held
                // there, and reads through the passed connection.
                loVelmera.moDataadapter = new OracleDataAdapter(strSql, loVelmera.gcConn);
                // Fill loads the whole result in one round trip. Its return value is not used
                // afterwards.
                int lnret = loVelmera.moDataadapter.Fill(myDataTable);
                // On success, the error message field holds the row count, so callers cannot tell
                // success from failure by whether it is empty.
                loVelmera.gcErrormessage = "No. of Records fetched : " + myDataTable.Rows.Count;
                // The connection is closed before returning. The next call will fail the opening
                // check unless the caller reopens it.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // DefaultView has no filter or sort set here, so ToTable returns a new DataTable
                // with the same rows in query order.
                return myDataTable.DefaultView.ToTable();
            }
            catch (Exception ex)
            {
                // Stays empty when no line number can be found in the stack trace.
                string lcLineNo = string.Empty;
                if (Regex.IsMatch(ex.StackTrace, "line"))
                {
                    if (Regex.Match(ex.StackTrace, "line").Index > 0)
                    {
                        lcLineNo = Convert.ToString(ex.StackTrace.Substring(ex.StackTrace.IndexOf(":line", 0) + 6));
                    }
                }
                // GetCurrentMethod names this method, so the message reads 'Function Name:
                // getServicetaxPayable'.
                loVelmera.gcErrormessage = "Error: " + ex.Message + Environment.NewLine + "Function Name: " + MethodBase.GetCurrentMethod().Name + " Line No: " + lcLineNo;
                // The firm filter and the SQL text built so far are passed to the log. On a
                // Substring failure, strSql is still empty.
                loVelmera.WriteToErrorLog("getServicetaxPayable", ex.StackTrace, loVelmera.gcErrormessage, tcMultiFirm, "ldclasslibrary", strSql);
                // Closes the connection on failure as well, so the caller must reopen it before
                // calling again.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // A null return signals failure; the reason is in gcErrormessage.
                return null;
            }
        }
        #endregion
    }
    #endregion

}
