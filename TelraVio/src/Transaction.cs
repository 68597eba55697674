/*
 * Builds Oracle-style SQL text for bank reconciliation, billed-transaction amendment, manual-rate
 * fee rows, pick lists and courier documents, runs it, and returns a DataTable or a DataSet of
 * named tables. Methods that need several result sets put each query and a table name into an
 * lcQueryList. ExecuteQueryUsingThread then runs each query on its own thread through
 * ExecuteQuery, which adds every result to the shared loDataSet field under a lock. The bank
 * reconciliation methods reuse StringBuilder fields, so they clear them before appending. Each
 * public query method sets lcErrorMessage to OK on success, or to an error text before rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;

namespace TelraVio
{
    /// <summary>
    /// Instance fields hold the query builders and the DataSet that the multi-table methods return,
    /// so those methods depend on that state being reset at the start of each call, as they do.
    /// </summary>
    public class Transaction : ValidateConnection
    {
        /*
         * purpose : GetListForBankReco
        */
        public DataSet GetListForBankReco(int vFirmNumber, ref string lcErrorMessage, 
            bool lbReturnError = false)
        {
            // Runs three independent lookups in parallel and returns them in one DataSet as tables
            // named TblBank, TblRecoOption and TblMonth. vFirmNumber narrows only the bank account
            // list, since the two tblgencat lookups are not tied to a firm.
            try
            {
                // These three builders are instance fields that outlive a call, so they are
                // cleared first. Without this, a second call on the same object would append new
                // SQL after the old text and send one malformed statement.
                lcBankAcQuery.Clear();
                lcReconcilOption.Clear();
                lcMonthQuery.Clear();
                // Bank accounts are the tblgeneralacct rows of the firm whose group code is
                // BANKACCTS, with names cut by substr to their first 50 characters. The firm
                // number is an int and goes into the text unquoted.
                lcBankAcQuery.AppendFormat("select caccountcode,substr(caccountname,1,50) as caccountname " +
                    "From tblgeneralacct where cgroupcode='BANKACCTS' " +
                    "and nfirmnumber={0} ", vFirmNumber);
                // Returns the same category description twice, once under its own name and once
                // aliased RecoStatus, from one fixed category number of tblgencat. The string has
                // no braces, so AppendFormat copies it unchanged.
                lcReconcilOption.AppendFormat($"select ccatdesc,ccatdesc as RecoStatus " +
                    $" from tblgencat where ncatcd=32");
                // Same pattern as the option list, for another fixed category number, with the
                // copy aliased curmonth. AppendLine only adds a trailing newline, which the
                // database ignores.
                lcMonthQuery.AppendLine("select ccatdesc,ccatdesc as curmonth from tblgencat where ncatcd=18 ");


                // Order in this list sets only the order in which threads start. Each result is
                // added as soon as its query finishes, so table positions in loDataSet can differ
                // between calls and readers must look tables up by name.
                List<lcQueryList> loTable = new List<lcQueryList>();
                lcQueryList BankList = new lcQueryList();
                lcQueryList ReconcilList = new lcQueryList();
                lcQueryList MonthList = new lcQueryList();
                BankList.lcQuery = lcBankAcQuery.ToString();
                BankList.lcTableName = "TblBank";
                ReconcilList.lcQuery = lcReconcilOption.ToString();
                ReconcilList.lcTableName = "TblRecoOption";
                MonthList.lcQuery = lcMonthQuery.ToString();
                MonthList.lcTableName = "TblMonth";
                loTable.Add(BankList);
                loTable.Add(ReconcilList);
                loTable.Add(MonthList);

                // Blocks until all three named tables are in loDataSet, or throws an
                // InvalidOperationException that wraps the failure a worker thread reported.
                ExecuteQueryUsingThread(loTable);

                lcErrorMessage = "OK";
                // Returns the DataSet object that ExecuteQueryUsingThread just created. A later
                // call assigns a new DataSet to the field, so the object returned here is not
                // refilled afterwards.
                return loDataSet;
            }
            catch (Exception lcEx)
            {
                // lcErrorMessage is a ref parameter, so this text reaches the caller's variable
                // even though the exception is rethrown. It holds the stack trace, not the
                // exception message.
                lcErrorMessage = "Error : " + lcEx.StackTrace.ToString();

                // When lbReturnError is set, a trailing Query label is added to the error text.
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : ";
                }
                // A bare throw rethrows the same exception with its original stack, so callers
                // must still catch it; the ref message is only extra detail.
                throw;
            }

        }
        /*
         * purpose : GetDataForAutoBankReco
         */
        public DataSet GetDataForAutoBankReco(int vFirmNumber, DateTime vStrartDate, DateTime vEndDate, 
            string vBankAc, string vFinancialyear, string vOption, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Returns bank statement rows (tblBankstmtQuery) and cash-bank voucher lines
            // (tblCashbankQuery) for one firm and bank account, both filtered by vOption:
            // UnReconciled, Reconciled or All. Any other value adds none of the option blocks, so
            // the voucher query is then not limited to the bank account or to a financial year.
            try
            {
                // Turns each date into yyyyMMdd text by slicing its dd/MM/yyyy form. For 5 March
                // 2024 the text is 05/03/2024, so Substring(6,4)=2024, Substring(3,2)=03 and
                // Substring(0,2)=05, and lcFDate becomes 20240305. nbankreco is compared against
                // these strings, and the manual reconciliation query reads it back in the same
                // yyyyMMdd layout.
                string lcFDate = vStrartDate.ToString("dd/MM/yyyy").Substring(6, 4) + vStrartDate.ToString("dd/MM/yyyy").Substring(3, 2) +
                    vStrartDate.ToString("dd/MM/yyyy").Substring(0, 2);
                string lcEDate = vEndDate.ToString("dd/MM/yyyy").Substring(6, 4) + vEndDate.ToString("dd/MM/yyyy").Substring(3, 2) +
                    vEndDate.ToString("dd/MM/yyyy").Substring(0, 2);

                // Both are shared fields, and lcMainQuery is also used by
                // GetDataForManualBankReco, so each is cleared before new text is appended.
                lcMainQuery.Clear();
                lcRecoDetquery.Clear();
                // translate replaces every comma in the particulars with a space. The other
                // statement columns come back as stored.
                lcMainQuery.AppendFormat(" select nentrynumber, dtrandate,dvaluedate,cchequeno," +
                    "translate(cparticulars, ',', ' ') as cparticulars, ");
                lcMainQuery.AppendFormat("ncreditamount, ndebitamount,caccountnumber, cvouchernumber,nbankreco, ");
                // ccompareamt and the later cfinancialyear, cupd, ncol and ccheck columns are
                // constant placeholders: a blank, or 0 for ncol.
                lcMainQuery.AppendFormat("' ' as ccompareamt, ");
                // ncompamt puts both sides on one signed scale, because decode takes the negated
                // credit only when the debit is exactly zero. A row with ndebitamount 200 gives
                // 200; a row with ndebitamount 0 and ncreditamount 500 gives -500.
                lcMainQuery.AppendFormat("' ' as cfinancialyear,' ' as cupd, decode(ndebitamount, 0, -1 * ncreditamount, ndebitamount) " +
                    "as ncompamt, ");
                lcMainQuery.AppendFormat(" 0 as ncol,' ' as ccheck ");
                lcMainQuery.AppendFormat(" from tblbankstmt ");
                lcMainQuery.AppendFormat(" where nfirmnumber = {0} ", vFirmNumber);
                // The account code sits inside quotes, so lcSqlText doubles any single quote in
                // it. A null code formats as an empty literal.
                lcMainQuery.AppendFormat(" and cbankcode = '{0}' ", lcSqlText(vBankAc));
              
                 // UnReconciled keeps statement rows whose nbankreco is 0, meaning no
                 // reconciliation date is stored on them.
                 if (vOption == "UnReconciled")
                {
                    lcMainQuery.AppendFormat(" and nbankreco = 0 ");
                }
                // Reconciled keeps rows whose stored yyyyMMdd reconciliation date lies in the
                // inclusive range. With lcFDate 20240401 and lcEDate 20240430, a row with
                // nbankreco 20240415 is kept and one with 20240501 is not.
                if (vOption == "Reconciled")
                {
                    lcMainQuery.AppendFormat("  and (nbankreco >= '" + lcFDate + "' and nbankreco <= '" + lcEDate + "' )  ");
                }
                // All joins the two conditions: unreconciled rows of any date, plus rows
                // reconciled inside the range. Rows reconciled outside the range are still
                // dropped.
                if (vOption == "All")
                {
                    lcMainQuery.AppendFormat(" and (nbankreco = 0 or (nbankreco >= '" + lcFDate + "' and nbankreco <= '" + lcEDate + "')) ");
                }
                // Voucher-side query. It joins each tblcashbankrp header to its tblcashbankdet
                // lines on firm, voucher number and financial year, then to tblgeneralacct for the
                // line account's name. Commas in names and descriptions become spaces.
                lcRecoDetquery.AppendFormat("select tblcashbankrp.nentrynumber," +
                    "tblcashbankrp.cvouchernumber,tblcashbankrp.dcashbankdate, ");
                lcRecoDetquery.AppendFormat( "tblgeneralacct.caccountcode,translate(tblgeneralacct.caccountname, ',', ' ') as caccountname, " );
                // For headers whose CDEBITCREDIT is exactly 'Dr', the cheque number comes from the
                // detail line's receipt cheque. All other headers use their own cheque number.
                lcRecoDetquery.AppendFormat(" decode(tblcashbankrp.CDEBITCREDIT,'Dr', tblcashbankdet.creceiptchequeno,tblcashbankrp.cchequenumber) as cchequenumber, ");
                lcRecoDetquery.AppendFormat( " translate(tblcashbankdet.centrydescription, ',', ' ') as centrydescription," +
                    "tblcashbankdet.ncreditamount,tblcashbankdet.ndebitamount, " );
                lcRecoDetquery.AppendFormat(" tblcashbankrp.cbranchcode, tblcashbankrp.nbankreco, ");
                lcRecoDetquery.AppendFormat("' ' as ccompare, ");
                // ncompamt here is the negated line credit for Dr headers and the line debit for
                // the rest. For example, a Dr header whose line credit is 750 gives -750. ncol is
                // a blank here, unlike the 0 in the statement query.
                lcRecoDetquery.AppendFormat(" tblcashbankrp.cfinancialyear,' ' as cupd, " +
                    "decode(tblcashbankrp.CDEBITCREDIT,'Dr',-1 * tblcashbankdet.ncreditamount,tblcashbankdet.ndebitamount) as ncompamt, ' ' as ncol ,' ' as ccheck ");
                lcRecoDetquery.AppendFormat(" From tblcashbankrp, tblcashbankdet, tblgeneralacct ");
                lcRecoDetquery.AppendFormat(" Where tblcashbankrp.nfirmnumber = {0} ", vFirmNumber);
                lcRecoDetquery.AppendFormat(" and tblcashbankrp.nfirmnumber = tblcashbankdet.nfirmnumber ");
                lcRecoDetquery.AppendFormat(" and tblcashbankrp.cvouchernumber = tblcashbankdet.cvouchernumber ");
                lcRecoDetquery.AppendFormat(" and tblcashbankrp.cfinancialyear = tblcashbankdet.cfinancialyear ");
               
                // Keeps current-year vouchers on this bank account with nbankreco 0. It also keeps
                // vouchers from other financial years that are still unreconciled and dated before
                // vStrartDate.
                if (vOption == "UnReconciled")
                {
                    lcRecoDetquery.AppendFormat( "  and ((tblcashbankrp.cfinancialyear = '{0}' and tblcashbankrp.caccountcode = '{1}' and tblcashbankrp.nbankreco = 0) or " , lcSqlText(vFinancialyear), lcSqlText(vBankAc));
                    lcRecoDetquery.AppendFormat( "  (tblcashbankrp.cfinancialyear != '{0}' and  tblcashbankrp.caccountcode = '{1}' "  , lcSqlText(vFinancialyear), lcSqlText(vBankAc));
                    lcRecoDetquery.AppendFormat("  and ((tblcashbankrp.nbankreco = 0 and  tblcashbankrp.dcashbankdate <" +
                        "   to_date('{0}', 'dd/mm/yyyy')) )))  ", vStrartDate.ToString("dd/MM/yyyy"));
                    // The previous line's closing parentheses end the year and account
                    // alternatives. This exclusion of the bank account's own line therefore
                    // applies to every row, leaving only counter-account lines.
                    lcRecoDetquery.AppendFormat("  and tblcashbankdet.caccountcode <> '{2}' " , lcFDate, lcEDate, lcSqlText(vBankAc));
                }
                // Current-year vouchers are kept whenever nbankreco is above 0, whatever their
                // reconciliation date. Vouchers from other years must have a reconciliation date
                // between lcFDate and lcEDate inclusive.
                if (vOption == "Reconciled")
                {
                    lcRecoDetquery.AppendFormat( "  and ((tblcashbankrp.cfinancialyear = '{0}' and " +
                        "  tblcashbankrp.caccountcode = '{1}' and tblcashbankrp.nbankreco > 0) or " , lcSqlText(vFinancialyear), lcSqlText(vBankAc));
                    lcRecoDetquery.AppendFormat( "  (tblcashbankrp.cfinancialyear != '{0}' and  tblcashbankrp.caccountcode = '{1}' " , lcSqlText(vFinancialyear), lcSqlText(vBankAc));
                    lcRecoDetquery.AppendFormat( "  and ( ", vStrartDate.ToString("dd/MM/yyyy"));
                    lcRecoDetquery.AppendFormat( "  (tblcashbankrp.nbankreco >= '{0}' and tblcashbankrp.nbankreco <= '{1}'))))" +
                        "   and tblcashbankdet.caccountcode <> '{2}' " , lcFDate, lcEDate, lcSqlText(vBankAc));
                }
                // All keeps every current-year voucher on the account. From other years it keeps
                // those unreconciled and dated before vStrartDate, or reconciled inside the date
                // range.
                if (vOption == "All")
                {
                    lcRecoDetquery.AppendFormat( "  and ((tblcashbankrp.cfinancialyear = '{0}' and   tblcashbankrp.caccountcode = '{1}' ) or " , lcSqlText(vFinancialyear), lcSqlText(vBankAc));
                    lcRecoDetquery.AppendFormat( "  (tblcashbankrp.cfinancialyear != '{0}' and  tblcashbankrp.caccountcode = '{1}' " , lcSqlText(vFinancialyear), lcSqlText(vBankAc));
                    lcRecoDetquery.AppendFormat( "  and ((tblcashbankrp.nbankreco = 0 and  tblcashbankrp.dcashbankdate <   to_date('{0}', 'dd/mm/yyyy')) or " , vStrartDate.ToString("dd/MM/yyyy"));
                    lcRecoDetquery.AppendFormat( "  (tblcashbankrp.nbankreco >= '{0}' and tblcashbankrp.nbankreco <= '{1}'))))" +
                        "   and tblcashbankdet.caccountcode <> '{2}' " , lcFDate, lcEDate, lcSqlText(vBankAc));

                }
                // These joins come after the option block and apply whichever option was chosen.
                // The option conditions are fully bracketed, so these plain ands combine at the
                // top level of the WHERE clause.
                lcRecoDetquery.AppendFormat(" and tblgeneralacct.caccountcode = tblcashbankdet.caccountcode ");
                lcRecoDetquery.AppendFormat(" and tblgeneralacct.nfirmnumber = tblcashbankdet.nfirmnumber ");

                // The two results come back in one DataSet under the names tblBankstmtQuery and
                // tblCashbankQuery.
                List<lcQueryList> loTable = new List<lcQueryList>();
                lcQueryList BankList = new lcQueryList();
                lcQueryList ReconcilList = new lcQueryList();
                BankList.lcQuery = lcMainQuery.ToString();
                BankList.lcTableName = "tblBankstmtQuery";
                ReconcilList.lcQuery = lcRecoDetquery.ToString();
                ReconcilList.lcTableName = "tblCashbankQuery";
                loTable.Add(BankList);
                loTable.Add(ReconcilList);

                ExecuteQueryUsingThread(loTable);

                lcErrorMessage = "OK";
                // With lbReturnError set, the success text also carries both generated SQL
                // statements, each followed by a newline.
                if (lbReturnError)
                {
                    lcErrorMessage = "OK " + lcMainQuery.ToString() + Environment.NewLine + 
                        lcRecoDetquery.ToString() + Environment.NewLine;
                }
                return loDataSet;
            }
            catch (Exception lcEx)
            {
                lcErrorMessage = "Error : " + lcEx.StackTrace.ToString();

                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : ";
                }
                throw;
            }
        }
        /*
         * purpose : GetDataForManualBankReco
         */
        public DataSet GetDataForManualBankReco(int vFirmNumber, string vMonthSelected, string vClearenceDate, 
            string vBankAc, string vFinancialyear, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Returns four tables. TblOpBal holds the opening balance, TblClBal the ledger balance
            // at the clearance date, TblRunBal a voucher total over items not yet cleared, and
            // TblMain the voucher lines to reconcile. vMonthSelected must be a month name that
            // Convert.ToDateTime can parse under the current culture, and vClearenceDate must be
            // dd/mm/yyyy text.
            try
            {
                DateTime lcMonYear;
                
                // January to March take the year from characters 5–8 of vFinancialyear; other
                // months take it from characters 0–3. A value like 2023-2024 therefore gives
                // 01-June-2023 for June and 01-February-2024 for February. vFinancialyear must be
                // at least nine characters long, or Substring throws.
                if (vMonthSelected == "January" || vMonthSelected == "February" || vMonthSelected == "March")
                {
                    lcMonYear = Convert.ToDateTime("01-" + vMonthSelected + "-" + vFinancialyear.Substring(5, 4) + ""); // find year
                }
                else
                {
                    lcMonYear = Convert.ToDateTime("01-" + vMonthSelected + "-" + vFinancialyear.Substring(0, 4) + "");
                }
                // Builds the numeric yyyyMMdd form of the clearance date by slicing its text:
                // 15/02/2024 gives 2024 + 02 + 15 = 20240215, the layout stored in nbankreco. Text
                // that is too short or not numeric makes Substring or Convert.ToInt64 throw, and
                // the catch reports and rethrows.
                long lcDate = Convert.ToInt64(vClearenceDate.Substring(6, 4) + vClearenceDate.Substring(3,2) + vClearenceDate.Substring(0,2));
                /* gettting Opening balance, closing balance and total values*/
                lcManualRecoOpBal.Clear();
                // The four builders are fields reused across calls, so all are emptied before this
                // call appends to them.
                lcManualRecoClBal.Clear();
                lcManualRecoRunBal.Clear();
                lcMainQuery.Clear();
                // The opening balance is debit minus credit from tblledger for the bank account in
                // the chosen financial year. It covers entries dated before the first of the
                // selected month, and entries with NENTRYCODE 1 count whatever their date.
                lcManualRecoOpBal.AppendLine("SELECT SUM(nledgerdebitamt - nledgercreditamt) as nOpenBal   FROM tblledger ");
                lcManualRecoOpBal.AppendFormat(" WHERE nfirmnumber = {0} ", vFirmNumber);
                lcManualRecoOpBal.AppendFormat(" AND caccountcode = '{0}' ", lcSqlText(vBankAc));
                lcManualRecoOpBal.AppendFormat(" AND (((dledgerdate < to_date('{0}', 'dd/mm/yyyy') " , lcMonYear.ToString("dd/MM/yyyy"));
                lcManualRecoOpBal.AppendFormat(" and NENTRYCODE <> 1) OR NENTRYCODE = 1) ");
                lcManualRecoOpBal.AppendFormat(" and  cfinancialyear = '{0}') ", lcSqlText(vFinancialyear));
               

                // The closing balance uses the same debit-minus-credit sum over every ledger entry
                // of that financial year dated on or before the clearance date. SUM with no
                // matching rows still returns one row, holding null.
                lcManualRecoClBal.AppendFormat("SELECT SUM(nledgerdebitamt-nledgercreditamt)  as nCloseBal FROM tblledger WHERE nfirmnumber={0} ", vFirmNumber);
                lcManualRecoClBal.AppendFormat(" AND caccountcode='{0}' ", lcSqlText(vBankAc));
                lcManualRecoClBal.AppendFormat(" AND (dledgerdate <= to_date('{0}','dd/mm/yyyy')  ", lcSqlText(vClearenceDate));
                lcManualRecoClBal.AppendFormat(" and cfinancialyear='{0}' ) ", lcSqlText(vFinancialyear));
                      
               
                // Voucher total: Cr amounts minus Dr amounts, with upper making the direction
                // match case-insensitive. For example, Cr vouchers of 1000 and a Dr voucher of 300
                // give 700. The total is not limited to a financial year.
                lcManualRecoRunBal.AppendFormat(" Select sum(DECODE(upper(CDEBITCREDIT), 'CR', NVOUCHERAMOUNT, 0)) -  SUM(DECODE(upper(CDEBITCREDIT), 'DR', NVOUCHERAMOUNT, 0)) as nRunBal ");
                lcManualRecoRunBal.AppendFormat(" from tblCASHBANKRP ");
                lcManualRecoRunBal.AppendFormat(" where nFirmnumber = {0} ", vFirmNumber);
                lcManualRecoRunBal.AppendFormat(" and cAccountcode = '{0}' ", lcSqlText(vBankAc));
                // A voucher counts if it is dated on or before the clearance date and is either
                // unreconciled or reconciled strictly after that date. lcDate is a long, and the
                // quoted digits are turned back into a number by to_number.
                lcManualRecoRunBal.AppendFormat(" and (nbankreco = 0 or nbankreco > to_number('{0}')) ", lcDate);
                lcManualRecoRunBal.AppendFormat(" and dCASHBANKDATE <= to_date('{0}', 'dd/mm/yyyy') ", lcSqlText(vClearenceDate));

              

                // The main list is a UNION ALL. The first part covers the chosen financial year
                // and the second covers the other years, and both select the same column layout so
                // the union is valid.
                lcMainQuery.AppendFormat(" Select TBLCASHBANKRP.DCASHBANKDATE,    " );
                lcMainQuery.AppendFormat("       TBLCASHBANKDET.CVOUCHERNUMBER,  " );
                lcMainQuery.AppendFormat("       TBLCASHBANKDET.CACCOUNTCODE,    " );
                lcMainQuery.AppendFormat("       dpcdsl.valichar(TBLGENERALACCT.CACCOUNTNAME) as CACCOUNTNAME, " );
                // Voucher numbers starting with RE take the detail line's receipt cheque number;
                // all others take the header's cheque number.
                lcMainQuery.AppendFormat("       Decode(Substr(TBLCASHBANKDET.CVOUCHERNUMBER, 1, 2),   " );
                lcMainQuery.AppendFormat("              'RE',                                          " );
                lcMainQuery.AppendFormat("              TBLCASHBANKDET.CRECEIPTCHEQUENO,                 " );
                lcMainQuery.AppendFormat("              TBLCASHBANKRP.CCHEQUENUMBER) as cchqno,         " );
                lcMainQuery.AppendFormat("       dpcdsl.valichar(TBLCASHBANKDET.CENTRYDESCRIPTION) as centrydescription, " );
                lcMainQuery.AppendFormat("       TBLCASHBANKDET.NCREDITAMOUNT,                          " );
                lcMainQuery.AppendFormat("       TBLCASHBANKDET.NDEBITAMOUNT,                           " );
                // Turns the stored yyyyMMdd number into dd/MM/yyyy text using 1-based substr:
                // 20240215 gives 15 + / + 02 + / + 2024 = 15/02/2024. A null or 0 nbankreco gives
                // an empty value. colddate repeats the same expression, so each row carries the
                // date twice.
                lcMainQuery.AppendFormat("       decode(nvl(TBLCASHBANKRP.NBANKRECO, 0),                " );
                lcMainQuery.AppendFormat("              0,                                              " );
                lcMainQuery.AppendFormat("              '',                                             " );
                lcMainQuery.AppendFormat("              substr(to_char(TBLCASHBANKRP.NBANKRECO), 7, 2) || '/' ||      " );
                lcMainQuery.AppendFormat("              substr(to_char(TBLCASHBANKRP.NBANKRECO), 5, 2) || '/' ||      " );
                lcMainQuery.AppendFormat("              substr(to_char(TBLCASHBANKRP.NBANKRECO), 1, 4)) as cbankrecodate, "  );
                // ccol10 is an empty constant column, present in both parts of the union.
                lcMainQuery.AppendFormat("       '' as ccol10,                                                         ");
                lcMainQuery.AppendFormat("       tblcashbankdet.NORDERENTRYNUMBER,                                    ");
                lcMainQuery.AppendFormat("       tblcashbankdet.cfinancialyear,                                       ");
                lcMainQuery.AppendFormat("       decode(nvl(TBLCASHBANKRP.NBANKRECO, 0),                              ");
                lcMainQuery.AppendFormat("              0,                                                            ");
                lcMainQuery.AppendFormat("              '',                                                           ");
                lcMainQuery.AppendFormat("              substr(to_char(TBLCASHBANKRP.NBANKRECO), 7, 2) || '/' ||      ");
                lcMainQuery.AppendFormat("              substr(to_char(TBLCASHBANKRP.NBANKRECO), 5, 2) || '/' ||      " );
                lcMainQuery.AppendFormat("              substr(to_char(TBLCASHBANKRP.NBANKRECO), 1, 4)) as colddate, " );
                lcMainQuery.AppendFormat("       TBLCASHBANKRP.nentrynumber                                           ");
                lcMainQuery.AppendFormat("  From TBLCASHBANKDET, TBLCASHBANKRP, TBLGENERALACCT                        ");
                lcMainQuery.AppendFormat(" Where TBLCASHBANKDET.NFIRMNUMBER = {0}       ", vFirmNumber);
                lcMainQuery.AppendFormat("   And TBLCASHBANKDET.NFIRMNUMBER = TBLGENERALACCT.NFIRMNUMBER              ");
                lcMainQuery.AppendFormat("   And TBLCASHBANKDET.CACCOUNTCODE = TBLGENERALACCT.CACCOUNTCODE            ");
                lcMainQuery.AppendFormat("   And TBLCASHBANKDET.NFIRMNUMBER = TBLCASHBANKRP.NFIRMNUMBER               ");
                lcMainQuery.AppendFormat("   And TBLCASHBANKDET.CVOUCHERNUMBER = TBLCASHBANKRP.CVOUCHERNUMBER         ");
                lcMainQuery.AppendFormat("   and tblcashbankdet.cfinancialyear = tblcashbankrp.cfinancialyear         ");
                // First part: lines of the chosen financial year whose header is on this bank
                // account, excluding the bank account's own line.
                lcMainQuery.AppendFormat("   and tblcashbankdet.cfinancialyear = '{0}'    ",lcSqlText(vFinancialyear));
                lcMainQuery.AppendFormat("   and tblcashbankrp.caccountcode = '{0}'       ",lcSqlText(vBankAc));
                lcMainQuery.AppendFormat("   and tblcashbankdet.caccountcode <> '{0}'     ",lcSqlText(vBankAc));
                // The IN list picks voucher numbers on this account and year, dated on or before
                // the clearance date, that are unreconciled or reconciled on or after that date.
                // With lcDate 20240215, a voucher reconciled on 20240215 is listed here, while the
                // > test in TblRunBal does not count it.
                lcMainQuery.AppendFormat("   and TBLCASHBANKDET.CVOUCHERNUMBER In                                     ");
                lcMainQuery.AppendFormat("       (Select CVOUCHERNUMBER                                               ");
                lcMainQuery.AppendFormat("          From TBLCASHBANKRP                                                ");
                lcMainQuery.AppendFormat("         Where NFIRMNUMBER = {0}                ", vFirmNumber);
                lcMainQuery.AppendFormat("           And CACCOUNTCODE = '{0}'             ", lcSqlText(vBankAc));
                lcMainQuery.AppendFormat("           And cfinancialyear = '{0}'           ",lcSqlText(vFinancialyear));
                lcMainQuery.AppendFormat("           And dcashbankdate <= to_date('{0}', 'dd/mm/yyyy') ", lcSqlText(vClearenceDate));
                lcMainQuery.AppendFormat("           and ((nbankreco = 0 or (nbankreco >= '{0}'))))              ",lcDate);
                // Second part: lines from every financial year other than the chosen one, dated on
                // or before the clearance date, again excluding the bank account's own line.
                lcMainQuery.AppendFormat("Union all                                                                   ");
                lcMainQuery.AppendFormat("select tblcashbankrp.dcashbankdate,                                         ");
                lcMainQuery.AppendFormat("       tblcashbankdet.cvouchernumber,                                       ");
                lcMainQuery.AppendFormat("       tblcashbankdet.caccountcode,                                         ");
                lcMainQuery.AppendFormat("       dpcdsl.valichar(tblgeneralacct.caccountname) as CACCOUNTNAME,                        ");
                lcMainQuery.AppendFormat("       decode(substr(tblcashbankdet.cvouchernumber, 1, 2),                  ");
                lcMainQuery.AppendFormat("              'RE',                                                         ");
                lcMainQuery.AppendFormat("              tblcashbankdet.creceiptchequeno,                              ");
                lcMainQuery.AppendFormat("              tblcashbankrp.cchequenumber) as cchqno,                       ");
                lcMainQuery.AppendFormat("       dpcdsl.valichar(tblcashbankdet.centrydescription) as centrydescription, ");
                lcMainQuery.AppendFormat("       tblcashbankdet.ncreditamount,                                        ");
                lcMainQuery.AppendFormat("       tblcashbankdet.ndebitamount,                                         ");
                lcMainQuery.AppendFormat("       decode(nvl(tblcashbankrp.nbankreco, 0),                              ");
                lcMainQuery.AppendFormat("              0,                                                            ");
                lcMainQuery.AppendFormat("              '',                                                           ");
                lcMainQuery.AppendFormat("              substr(to_char(tblcashbankrp.nbankreco), 7, 2) || '/' ||      ");
                lcMainQuery.AppendFormat("              substr(to_char(tblcashbankrp.nbankreco), 5, 2) || '/' ||      ");
                lcMainQuery.AppendFormat("              substr(to_char(tblcashbankrp.nbankreco), 1, 4)) as cbankrecodate, ");
                lcMainQuery.AppendFormat("       '' as ccol10,                                                         ");
                lcMainQuery.AppendFormat("       tblcashbankdet.norderentrynumber,                                    ");
                lcMainQuery.AppendFormat("       tblcashbankdet.cfinancialyear,                                       ");
                lcMainQuery.AppendFormat("       decode(nvl(tblcashbankrp.nbankreco, 0),                              ");
                lcMainQuery.AppendFormat("              0,                                                            ");
                lcMainQuery.AppendFormat("              '',                                                           ");
                lcMainQuery.AppendFormat("              substr(to_char(tblcashbankrp.nbankreco), 7, 2) || '/' ||      ");
                lcMainQuery.AppendFormat("              substr(to_char(tblcashbankrp.nbankreco), 5, 2) || '/' ||      ");
                lcMainQuery.AppendFormat("              substr(to_char(tblcashbankrp.nbankreco), 1, 4)) as colddate,   ");
                lcMainQuery.AppendFormat("       TBLCASHBANKRP.nentrynumber                                           ");
                lcMainQuery.AppendFormat("  From tblcashbankdet, tblcashbankrp, tblgeneralacct                        ");
                lcMainQuery.AppendFormat(" Where tblcashbankdet.nfirmnumber = {0}         ", vFirmNumber);
                lcMainQuery.AppendFormat("   and tblcashbankdet.nfirmnumber = tblgeneralacct.nfirmnumber              ");
                lcMainQuery.AppendFormat("   and tblcashbankdet.caccountcode = tblgeneralacct.caccountcode            ");
                lcMainQuery.AppendFormat("   and tblcashbankdet.nfirmnumber = tblcashbankrp.nfirmnumber               ");
                lcMainQuery.AppendFormat("   and dcashbankdate <= to_date('{0}', 'dd/mm/yyyy')     ",lcSqlText(vClearenceDate));
                lcMainQuery.AppendFormat("   and tblcashbankdet.cvouchernumber = tblcashbankrp.cvouchernumber         ");
                lcMainQuery.AppendFormat("   and tblcashbankdet.cfinancialyear = tblcashbankrp.cfinancialyear         ");
                lcMainQuery.AppendFormat("   and tblcashbankdet.cfinancialyear <> '{0}'     ",lcSqlText(vFinancialyear));
                lcMainQuery.AppendFormat("   and tblcashbankrp.caccountcode = '{0}'         ",lcSqlText(vBankAc));
                lcMainQuery.AppendFormat("   and tblcashbankdet.caccountcode <> '{0}'       ",lcSqlText(vBankAc));
                // Voucher number and financial year are checked by two separate IN lists. Each
                // list is drawn from other-year headers on this account that are unreconciled and
                // dated before the first of the selected month, or reconciled on or after the
                // clearance date.
                lcMainQuery.AppendFormat("   and (tblcashbankdet.cvouchernumber in                                    ");
                lcMainQuery.AppendFormat("       (select cvouchernumber                                               ");
                lcMainQuery.AppendFormat("           From tblcashbankrp                                               ");
                lcMainQuery.AppendFormat("          Where nfirmnumber = {0}           ", vFirmNumber);
                lcMainQuery.AppendFormat("            and caccountcode = '{0}'        ", lcSqlText(vBankAc));
                lcMainQuery.AppendFormat("            and tblcashbankrp.cfinancialyear <> '{0}'   ",lcSqlText(vFinancialyear));
                lcMainQuery.AppendFormat("            and ((tblcashbankrp.nbankreco = 0 and                           ");
                lcMainQuery.AppendFormat("                tblcashbankrp.dcashbankdate <                               ");
                // lcMonYear is the first day of the selected month, so unreconciled items carried
                // from other years must predate that month rather than the clearance date.
                lcMainQuery.AppendFormat("                to_Date('{0}', 'dd/mm/yyyy')) or                     ", lcMonYear.ToString("dd/MM/yyyy"));
                lcMainQuery.AppendFormat("                (tblcashbankrp.nbankreco >= '{0}'))))                ", lcDate);
                lcMainQuery.AppendFormat("   and (tblcashbankdet.cfinancialyear in                                    ");
                lcMainQuery.AppendFormat("       (select cfinancialyear                                               ");
                lcMainQuery.AppendFormat("           From tblcashbankrp                                               ");
                lcMainQuery.AppendFormat("          Where nfirmnumber = {0}         ", vFirmNumber);
                lcMainQuery.AppendFormat("            and caccountcode = '{0}'      ", lcSqlText(vBankAc));
                lcMainQuery.AppendFormat("            and tblcashbankrp.cfinancialyear <> '{0}'       ", lcSqlText(vFinancialyear));
                lcMainQuery.AppendFormat("            and ((tblcashbankrp.nbankreco = 0 and                           ");
                lcMainQuery.AppendFormat("                tblcashbankrp.dcashbankdate <                               ");
                lcMainQuery.AppendFormat("                to_Date('{0}', 'dd/mm/yyyy')) or            ", lcMonYear.ToString("dd/MM/yyyy"));
                lcMainQuery.AppendFormat("                (tblcashbankrp.nbankreco >= '{0}'))))       ", lcDate);
                // The ordering applies to the whole union: by the first selected column (the
                // date), then the second (the voucher number).
                lcMainQuery.AppendFormat(" order by 1, 2                                              ");

                // Each balance query is an aggregate without GROUP BY, so its table always has
                // exactly one row and one column. The main list can have any number of rows.
                List<lcQueryList> loTable = new List<lcQueryList>();
                lcQueryList OpBal = new lcQueryList();
                lcQueryList ClBal = new lcQueryList();
                lcQueryList RunBal = new lcQueryList();
                lcQueryList MainList = new lcQueryList();
                OpBal.lcQuery = lcManualRecoOpBal.ToString();
                OpBal.lcTableName = "TblOpBal";
                ClBal.lcQuery = lcManualRecoClBal.ToString();
                ClBal.lcTableName = "TblClBal";
                RunBal.lcQuery = lcManualRecoRunBal.ToString();
                RunBal.lcTableName = "TblRunBal";
                MainList.lcQuery = lcMainQuery.ToString();
                MainList.lcTableName = "TblMain";
                loTable.Add(OpBal);
                loTable.Add(ClBal);
                loTable.Add(RunBal);
                loTable.Add(MainList);

                ExecuteQueryUsingThread(loTable);

                lcErrorMessage = "OK";
                return loDataSet;
            }
            catch (Exception lcEx)
            {
                lcErrorMessage = "Error : " + lcEx.StackTrace.ToString();

                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : ";
                }
                throw;
            }

        }
        /// <summary>
        /// Returns history rows for one fee code on one exact date whose manual rate is above zero,
        /// one row per matching client transaction. When vUact is exactly I, it also returns a
        /// placeholder row for each client with no such row that day. The optional branch, family
        /// and client filters narrow both parts alike.
        /// </summary>
        public DataTable GetDataForBulkAdditionalCHg(long vnFirmnumber, DateTime vFromDate, string vUact, string vcBranchcode,
            string vcFamilyFrom, string vcFamilyTo, string vcClientCodeFrom, string vcClientCodeTo,
            int vnfeescode, ref string lcErrorMessage, bool lbReturnError = false)
        {
            string lccondition = string.Empty;
            // This local lcMainQuery hides the field of the same name, so this method builds its
            // SQL apart from the builders the bank reconciliation methods share.
            StringBuilder lcMainQuery = new StringBuilder();
            try
            {
                // A blank or whitespace branch code adds no branch filter.
                if (!string.IsNullOrWhiteSpace(vcBranchcode))
                {
                    lccondition += string.Format(" And Tblclmast.Cbranchcode = '{0}' ", lcSqlText(vcBranchcode));
                }
                // A range filter is added only when both ends are non-blank; if either end is
                // blank, the whole range is skipped. The non-short-circuit & evaluates both
                // checks, which have no side effects, so it behaves like &&. From F001 to F010
                // adds an inclusive range in text order.
                if (!string.IsNullOrWhiteSpace(vcFamilyFrom) & !string.IsNullOrWhiteSpace(vcFamilyTo))
                {
                    lccondition += string.Format(" And (Tblclmast.Cfamilycode >= '{0}' ", lcSqlText(vcFamilyFrom));
                    lccondition += string.Format(" And Tblclmast.Cfamilycode <= '{0}' )", lcSqlText(vcFamilyTo));
                }
                if (!string.IsNullOrWhiteSpace(vcClientCodeFrom) & !string.IsNullOrWhiteSpace(vcClientCodeTo))
                {
                    lccondition += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", lcSqlText(vcClientCodeFrom));
                    lccondition += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", lcSqlText(vcClientCodeTo));
                }
                // The (+) outer join to tbldpclfees keeps history rows whose fee code has no fee
                // entry, leaving cfeesdescription null.
                lcMainQuery.AppendFormat(" Select tblTrnhistorynew.dTransactiondate as dTransactiondate, ");
                lcMainQuery.AppendFormat("  tblTrnhistorynew.cClientboid as cClientboid, ");
                lcMainQuery.AppendFormat("  tblclmast.cclientname as Clientname, ");
                lcMainQuery.AppendFormat("  tblclmast.cbranchcode as cbranchcode,tblclmast.cfamilycode as cfamilycode,tblclmast.cgroupcode as cgroupcode, ");
                lcMainQuery.AppendFormat("  tbldpclfees.cfeesdescription as cfeesdescription,         ");
                lcMainQuery.AppendFormat("  tblTrnhistorynew.cCdsldescription as cCdsldescription,    ");
                lcMainQuery.AppendFormat("  tblTrnhistorynew.nManualrate as nManualrate,              ");
                lcMainQuery.AppendFormat("  tbltrnhistorynew.ncdslcharges as ncdslcharges,            ");
                lcMainQuery.AppendFormat("  tblTrnhistorynew.Ctransactionbilled as Ctransactionbilled, ");
                lcMainQuery.AppendFormat("  tblTrnhistorynew.nFeescode as nFeescode                   ");
                lcMainQuery.AppendFormat("  From tblTrnhistorynew tblTrnhistorynew,                        ");
                lcMainQuery.AppendFormat("  tblclmast,                                                ");
                lcMainQuery.AppendFormat("  tblDpclfees      tblDpclfees                              ");
                lcMainQuery.AppendFormat("   Where tblTrnhistorynew.nFirmnumber = {0}              ", vnFirmnumber);
                // Fixed filters: transaction type -10, the requested fee code, a manual rate above
                // zero, and the exact date. The client's cclientboid must also be 16 characters
                // after trim and differ from its CDPINTERNALREFERENCENO.
                lcMainQuery.AppendFormat("  And tblTrnhistorynew.nTransactiontype = -10                    ");
                lcMainQuery.AppendFormat("  And tbltrnhistorynew.nfeescode = tbldpclfees.nfeescode(+)      ");
                lcMainQuery.AppendFormat("  and tblclmast.cclientboid = tbltrnhistorynew.cclientboid       ");
                lcMainQuery.AppendFormat("  and tblclmast.nfirmnumber = tbltrnhistorynew.nfirmnumber       ");
                lcMainQuery.AppendFormat("  and tblTrnhistorynew.nfeescode = {0}                          ",vnfeescode);
                lcMainQuery.AppendFormat("  and tblTrnhistorynew.nManualrate > 0                           ");
                // The date is written as dd/MM/yyyy text and parsed back with to_date, so the
                // comparison is against midnight of that day.
                lcMainQuery.AppendFormat("  and tblTrnhistorynew.dtransactiondate = to_date('"+ vFromDate.ToString("dd/MM/yyyy") +"','dd/mm/yyyy') ");
                lcMainQuery.AppendFormat("  and tblclmast.cclientboid <> tblclmast.CDPINTERNALREFERENCENO  and length(trim(tblclmast.cclientboid))=16   ");
                // The same condition string is appended to each part of the query, so both parts
                // see identical client filters.
                if (!string.IsNullOrWhiteSpace(lccondition))
                {
                    lcMainQuery.AppendFormat("{0}", lccondition);
                }
                if (vUact == "I")
                {
                    lcMainQuery.AppendFormat("  union all ");
                    // Placeholder rows are dated vFromDate, described as 'No data for this date',
                    // with zero rate and charges and a blank billed flag. There is one row per
                    // client for each tbldpclfees row with that fee code.
                    lcMainQuery.AppendFormat(" Select to_date('"+ vFromDate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') as dTransactiondate, tblclmast.cClientboid as cClientboid, tblclmast.cclientname as Clientname, ");
                    lcMainQuery.AppendFormat("  tblclmast.cbranchcode as cbranchcode,tblclmast.cfamilycode as cfamilycode,tblclmast.cgroupcode as cgroupcode, ");
                    lcMainQuery.AppendFormat("  tbldpclfees.cfeesdescription as cfeesdescription, 'No data for this date' as cCdsldescription, 0 as nManualrate, 0 as ncdslcharges, ' ' as Ctransactionbilled, tbldpclfees.nfeescode as nFeescode ");
                    lcMainQuery.AppendFormat("   From tblclmast ,tbldpclfees                                                          ");
                    lcMainQuery.AppendFormat("  Where tblclmast.nFirmnumber = {0}                                ", vnFirmnumber);
                    lcMainQuery.AppendFormat("  and tblclmast.cclientboid <> tblclmast.CDPINTERNALREFERENCENO   and length(trim(tblclmast.cclientboid))=16           ");
                    lcMainQuery.AppendFormat("  and tbldpclfees.nfeescode ={0}   ", vnfeescode);
                    // NOT EXISTS drops a client as soon as it has any qualifying history row that
                    // day, so no client appears in both parts of the union.
                    lcMainQuery.AppendFormat("    And not exists                                                          ");
                    lcMainQuery.AppendFormat("  (select 'X'                                                               ");
                    lcMainQuery.AppendFormat("           from tbltrnhistorynew                                            ");
                    lcMainQuery.AppendFormat("          where tblTrnhistorynew.nTransactiontype = -10                     ");
                    lcMainQuery.AppendFormat("            and tblTrnhistorynew.nfeescode = {0}                           ", vnfeescode);
                    lcMainQuery.AppendFormat("            and tblclmast.cclientboid = tbltrnhistorynew.cclientboid        ");
                    lcMainQuery.AppendFormat("            and tblclmast.nfirmnumber = tbltrnhistorynew.nfirmnumber        ");
                    lcMainQuery.AppendFormat("            and tblTrnhistorynew.dtransactiondate =                         ");
                    lcMainQuery.AppendFormat("                to_date('" + vFromDate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy')   ");
                    lcMainQuery.AppendFormat("            and tblTrnhistorynew.nManualrate > 0                            ");
                    lcMainQuery.AppendFormat("            and tblclmast.cclientboid <> tblclmast.CDPINTERNALREFERENCENO  and length(trim(tblclmast.cclientboid))=16 ) ");
                    if (!string.IsNullOrWhiteSpace(lccondition))
                    {
                        lcMainQuery.AppendFormat("{0}", lccondition);
                    }
                }


                // OK is set before the query runs. If ExecuteDataTable throws, the catch below
                // overwrites it with the error text.
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    lcErrorMessage = "OK " + lcMainQuery.ToString();
                }
                return ExecuteDataTable(lcMainQuery.ToString());
            }
            catch (Exception lcEx)
            {
                lcErrorMessage = "Error : " + lcEx.StackTrace.ToString();

                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcMainQuery.ToString();
                }
                throw;
            }
        }        
        /// <summary>
        /// Returns two tables. TblMain holds the billed transaction lines in a date range, split by
        /// fee code into two unioned parts. TblBillCheck holds bill summary rows whose status flag
        /// is not Y. Every range filter is optional and takes effect only when both of its ends are
        /// given.
        /// </summary>
        public DataSet GetDataForBillAmendment(long vnFirmnumber, DateTime vFromDate, DateTime vToDate, string vcBranchcodeFrom,
            string vcBranchcodeTo, string vcFamilyFrom, string vcFamilyTo, string vcClientCodeFrom, string vcClientCodeTo,
            string vcIsinFrom, string vcIsinTo, string vcBillFrom, string vcBillTo, int? vnfeescodeFrom, int? vnfeescodeTo,
            ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcMainBill = new StringBuilder();
            StringBuilder lcBillCheck = new StringBuilder();
            string lccondition = string.Empty;
            try
            {
                // Branch and family are compared after trimming the column. Client, ISIN and bill
                // ranges compare the stored values as they are.
                if (!string.IsNullOrWhiteSpace(vcBranchcodeFrom) & !string.IsNullOrWhiteSpace(vcBranchcodeTo))
                {
                    lccondition += string.Format(" And (trim(tblclmast.cbranchcode) >= '{0}' ", lcSqlText(vcBranchcodeFrom));
                    lccondition += string.Format(" And trim(tblclmast.cbranchcode) <= '{0}' )", lcSqlText(vcBranchcodeTo));
                }
                if (!string.IsNullOrWhiteSpace(vcFamilyFrom) & !string.IsNullOrWhiteSpace(vcFamilyTo))
                {
                    lccondition += string.Format(" And (trim(tblclmast.cfamilycode) >= '{0}' ", lcSqlText(vcFamilyFrom));
                    lccondition += string.Format(" And trim(tblclmast.cfamilycode) <= '{0}' )", lcSqlText(vcFamilyTo));
                }
                if (!string.IsNullOrWhiteSpace(vcClientCodeFrom) & !string.IsNullOrWhiteSpace(vcClientCodeTo))
                {
                    lccondition += string.Format(" And (tblclmast.cclientboid >= '{0}' ", lcSqlText(vcClientCodeFrom));
                    lccondition += string.Format(" And tblclmast.cclientboid <= '{0}' )", lcSqlText(vcClientCodeTo));
                }
                // Bill numbers are parsed with Convert.ToInt64 and written unquoted, so 00123
                // becomes 123. A non-numeric bound throws FormatException, which the catch reports
                // and rethrows.
                if (!string.IsNullOrWhiteSpace(vcBillFrom) & !string.IsNullOrWhiteSpace(vcBillTo))
                {
                    lccondition += string.Format(" And (tbltrnhistorynew.nbillnumber >= {0} ", Convert.ToInt64(vcBillFrom));
                    lccondition += string.Format(" And tbltrnhistorynew.nbillnumber <= {0} )", Convert.ToInt64(vcBillTo));
                }
                if (!string.IsNullOrWhiteSpace(vcIsinFrom) & !string.IsNullOrWhiteSpace(vcIsinTo))
                {
                    lccondition += string.Format(" And (tbltrnhistorynew.cisincode >= '{0}' ", lcSqlText(vcIsinFrom));
                    lccondition += string.Format(" And tbltrnhistorynew.cisincode <= '{0}' )", lcSqlText(vcIsinTo));
                }
                // Fee codes are nullable, and a range is added only when both have values. Each
                // boxed int? formats as its plain number.
                if (vnfeescodeFrom.HasValue & vnfeescodeTo.HasValue)
                {
                    lccondition += string.Format(" And (tbltrnhistorynew.nfeescode >= {0} ", vnfeescodeFrom);
                    lccondition += string.Format(" And tbltrnhistorynew.nfeescode <= {0} )", vnfeescodeTo);
                }

               // First part: lines whose fee code is outside the listed set. The ISIN short name
               // comes from an outer join to tblisin, so lines without an ISIN entry are kept.
               // decode and nvl turn zero or null rates and charges into an empty value.
               lcMainBill.AppendFormat( "         select tbltrnhistorynew.NBILLNUMBER,tbltrnhistorynew.DTRANSACTIONDATE,            ");
               lcMainBill.AppendFormat( "        tbltrnhistorynew.CCLIENTBOID,tblclmast.cclientname, tbltrnhistorynew.CISINCODE,    ");
               lcMainBill.AppendFormat( "        tblisin.cisinshortname as cisinshortname,                                          ");
               lcMainBill.AppendFormat( "        decode(nvl(tbltrnhistorynew.NCDSLRATEAPPLICABLE, 0), 0,'',nvl(tbltrnhistorynew.NCDSLRATEAPPLICABLE, 0)) as NCDSLRATEAPPLICABLE,  ");
               lcMainBill.AppendFormat( "        tbltrnhistorynew.CDRCR,                                                                      ");
               lcMainBill.AppendFormat( "        tbltrnhistorynew.CCDSLDESCRIPTION,                                                           ");
               lcMainBill.AppendFormat( "        tbltrnhistorynew.NQUANTITY,                                                                  ");
               lcMainBill.AppendFormat( "        decode(nvl(tbltrnhistorynew.NRATEAPPLIED, 0),0,'',nvl(tbltrnhistorynew.NRATEAPPLIED, 0))  as NRATEAPPLIED, ");
                lcMainBill.AppendFormat("        decode(nvl(tbltrnhistorynew.NCDSLCHARGES, 0),0,'',nvl(tbltrnhistorynew.NCDSLCHARGES, 0)) as NCDSLCHARGES,  ");
                lcMainBill.AppendFormat("        decode(nvl(tbltrnhistorynew.nmanualrate, 0),0,'',nvl(tbltrnhistorynew.nmanualrate, 0)) as nmanualrate,     ");
                lcMainBill.AppendFormat("        tbltrnhistorynew.nfeescode,                                                                  ");
                lcMainBill.AppendFormat("        tbltrnhistorynew.NCDSLTRANSACTIONNO,                                                         ");
                lcMainBill.AppendFormat("        tbltrnhistorynew.NCDSLTRADENO,                                                               ");
                // DTRANSACTIONDATE is selected a second time here, so each row carries that value
                // in two columns. Every row is flagged A.
                lcMainBill.AppendFormat("        tbltrnhistorynew.DTRANSACTIONDATE,                                                           ");
                lcMainBill.AppendFormat("        'A' as cflag                                                                                 ");
                lcMainBill.AppendFormat("   from tbltrnhistorynew, tblclmast, tbldpclfees, tblisin, tblbillsummary                            ");
                lcMainBill.AppendFormat("  where tbltrnhistorynew.nfeescode = tbldpclfees.nfeescode                                           ");
                lcMainBill.AppendFormat("    and (tbltrnhistorynew.nfeescode <> 1 and tbltrnhistorynew.nfeescode <> 2 and                     ");
                lcMainBill.AppendFormat("        tbltrnhistorynew.nfeescode <> 31 and tbltrnhistorynew.nfeescode <> 32 and                    ");
                lcMainBill.AppendFormat("         tbltrnhistorynew.nfeescode <> 40 and tbltrnhistorynew.nfeescode <> 41 and                   ");
                lcMainBill.AppendFormat("         tbltrnhistorynew.nfeescode <> 58 and tbltrnhistorynew.nfeescode <> 61 and                   ");
                lcMainBill.AppendFormat("         tbltrnhistorynew.nfeescode <> 44 and tbltrnhistorynew.nfeescode <> 45 and                   ");
                lcMainBill.AppendFormat("         tbltrnhistorynew.nfeescode <> 46)                                                           ");
                lcMainBill.AppendFormat("    and tbltrnhistorynew.cclientboid = tblclmast.cclientboid                                         ");
                lcMainBill.AppendFormat("    and tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber                                         ");
                // Both parts need the line billed (Y), and its firm, client and bill number
                // matched to a bill summary whose CBSDAACCOUNT is not Y, with null treated as N.
                // Only this first part also requires cincludetransaction Y.
                lcMainBill.AppendFormat("    and tbltrnhistorynew.ctransactionbilled = 'Y'                                                    ");
                lcMainBill.AppendFormat("    and tbltrnhistorynew.cisincode = tblisin.cisincode(+)                                            ");
                lcMainBill.AppendFormat("    and tbltrnhistorynew.cincludetransaction = 'Y'                                                   ");
                lcMainBill.AppendFormat("    and tbltrnhistorynew.cclientboid = tblbillsummary.cclientboid                                    ");
                lcMainBill.AppendFormat("    and tbltrnhistorynew.nfirmnumber = tblbillsummary.nfirmnumber                                    ");
                lcMainBill.AppendFormat("    and tbltrnhistorynew.nbillnumber = to_number(tblbillsummary.cbillnumber)                         ");
                lcMainBill.AppendFormat("    and nvl(tblbillsummary.CBSDAACCOUNT, 'N') != 'Y'                                                 ");
                lcMainBill.AppendFormat("    and tbltrNHISTORYnew.NFIRMNUMBER = {0} ",vnFirmnumber);
                lcMainBill.AppendFormat("    AND tbltrnhistorynew.dtransactiondate >= to_date('{0}', 'dd/mm/yyyy')      ",vFromDate.ToString("dd/MM/yyyy"));
                lcMainBill.AppendFormat("    and tbltrnhistorynew.dtransactiondate <= to_date('{0}', 'dd/mm/yyyy')      ", vToDate.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(lccondition))
                {
                    lcMainBill.AppendFormat("{0}", lccondition);
                }
                // Second part: lines with any of the listed fee codes, except those carrying one
                // fixed description text. Here the cisinshortname column holds the fee's
                // cnewfeesdescription. Since one part takes codes outside the list and the other
                // codes inside it, a line cannot appear in both.
                lcMainBill.AppendFormat( " union all                                                                                           ");
                lcMainBill.AppendFormat( " select tbltrnhistorynew.NBILLNUMBER,                                                                ");
                lcMainBill.AppendFormat( "        tbltrnhistorynew.DTRANSACTIONDATE,                                                           ");
                lcMainBill.AppendFormat( "        tbltrnhistorynew.CCLIENTBOID,                                                                ");
                lcMainBill.AppendFormat( "        tblclmast.cclientname,                                                                       ");
                lcMainBill.AppendFormat( "        tbltrnhistorynew.CISINCODE,                                                                  ");
                lcMainBill.AppendFormat( "        tbldpclfees.cnewfeesdescription as cisinshortname,                                           ");
                lcMainBill.AppendFormat( "        decode(nvl(tbltrnhistorynew.NCDSLRATEAPPLICABLE, 0),0,'',nvl(tbltrnhistorynew.NCDSLRATEAPPLICABLE, 0)) as NCDSLRATEAPPLICABLE, ");
                lcMainBill.AppendFormat( "        tbltrnhistorynew.CDRCR,                                                                       ");
                lcMainBill.AppendFormat( "        tbltrnhistorynew.CCDSLDESCRIPTION,                                                            ");
                lcMainBill.AppendFormat( "        tbltrnhistorynew.NQUANTITY,                                                                   ");
                lcMainBill.AppendFormat( "        decode(nvl(tbltrnhistorynew.NRATEAPPLIED, 0), 0,'', nvl(tbltrnhistorynew.NRATEAPPLIED, 0)) as NRATEAPPLIED, ");
                lcMainBill.AppendFormat( "        decode(nvl(tbltrnhistorynew.NCDSLCHARGES, 0), 0,'', nvl(tbltrnhistorynew.NCDSLCHARGES, 0)) as NCDSLCHARGES, ");
                lcMainBill.AppendFormat( "        decode(nvl(tbltrnhistorynew.nmanualrate, 0),  0,'', nvl(tbltrnhistorynew.nmanualrate, 0)) as nmanualrate,   ");
                lcMainBill.AppendFormat( "        tbltrnhistorynew.nfeescode,                                                                   ");
                lcMainBill.AppendFormat( "        tbltrnhistorynew.NCDSLTRANSACTIONNO,                                                          ");
                lcMainBill.AppendFormat( "        tbltrnhistorynew.NCDSLTRADENO,                                                                ");
                lcMainBill.AppendFormat( "        tbltrnhistorynew.DTRANSACTIONDATE,                                                            ");
                lcMainBill.AppendFormat( "        'A' as cflag                                                                                  ");
                lcMainBill.AppendFormat( "   from tbltrnhistorynew, tblclmast, tbldpclfees, tblisin, tblbillsummary                             ");
                lcMainBill.AppendFormat( "  where tbltrnhistorynew.nfeescode = tbldpclfees.nfeescode                                            ");
                lcMainBill.AppendFormat( "    and (tbltrnhistorynew.nfeescode = 1 or tbltrnhistorynew.nfeescode = 2 or                          ");
                lcMainBill.AppendFormat( "        tbltrnhistorynew.nfeescode = 31 or tbltrnhistorynew.nfeescode = 32 or                         ");
                lcMainBill.AppendFormat( "        tbltrnhistorynew.nfeescode = 40 or tbltrnhistorynew.nfeescode = 41 or                         ");
                lcMainBill.AppendFormat( "         tbltrnhistorynew.nfeescode = 58 or tbltrnhistorynew.nfeescode = 61 or                        ");
                lcMainBill.AppendFormat( "         tbltrnhistorynew.nfeescode = 44 or tbltrnhistorynew.nfeescode = 45 or                        ");
                lcMainBill.AppendFormat( "         tbltrnhistorynew.nfeescode = 46)                                                             ");
                lcMainBill.AppendFormat( "    and tbltrnhistorynew.ccdsldescription <> 'CDSL AMC FOR CORPORATE CLIENT'                          ");
                lcMainBill.AppendFormat( "    and tbltrnhistorynew.cclientboid = tblclmast.cclientboid                                          ");
                lcMainBill.AppendFormat( "    and tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber                                          ");
                lcMainBill.AppendFormat( "    and tbltrnhistorynew.ctransactionbilled = 'Y'                                                     ");
                lcMainBill.AppendFormat( "    and tbltrnhistorynew.cisincode = tblisin.cisincode(+)                                             ");
                lcMainBill.AppendFormat( "    and tbltrnhistorynew.cclientboid = tblbillsummary.cclientboid                                     ");
                lcMainBill.AppendFormat( "    and tbltrnhistorynew.nfirmnumber = tblbillsummary.nfirmnumber                                     ");
                lcMainBill.AppendFormat( "    and tbltrnhistorynew.nbillnumber = to_number(tblbillsummary.cbillnumber)                          ");
                lcMainBill.AppendFormat( "    and nvl(tblbillsummary.CBSDAACCOUNT, 'N') != 'Y'                                                  ");
                lcMainBill.AppendFormat("    and tbltrNHISTORYnew.NFIRMNUMBER = {0} ", vnFirmnumber);
                lcMainBill.AppendFormat("    AND tbltrnhistorynew.dtransactiondate >= to_date('{0}', 'dd/mm/yyyy')      ", vFromDate.ToString("dd/MM/yyyy"));
                lcMainBill.AppendFormat("    and tbltrnhistorynew.dtransactiondate <= to_date('{0}', 'dd/mm/yyyy')      ", vToDate.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(lccondition))
                {
                    lcMainBill.AppendFormat("{0}", lccondition);
                }
                // TblBillCheck lists the firm's bill summaries not flagged Y that have billed,
                // included lines in the range. The optional filters are not applied, and with no
                // DISTINCT a bill appears once per matching line.
                lcBillCheck.AppendFormat(" select tblbillsummary.cstatusflag, tblbillsummary.cclientboid,                 ");
                lcBillCheck.AppendFormat("  tblbillsummary.cbillnumber, tblbillsummary.dbilldate                           ");
                lcBillCheck.AppendFormat("  from tblbillsummary, tbltrnhistorynew                                          ");
                lcBillCheck.AppendFormat("  Where tblbillsummary.nfirmnumber = tbltrnhistorynew.nfirmnumber                ");
                lcBillCheck.AppendFormat("  and tblbillsummary.cclientboid = tbltrnhistorynew.cclientboid                  ");
                lcBillCheck.AppendFormat("  and to_number(tblbillsummary.cbillnumber) = tbltrnhistorynew.nbillnumber       ");
                lcBillCheck.AppendFormat("  and tblbillsummary.nfirmnumber =  {0} ", vnFirmnumber);
                lcBillCheck.AppendFormat("  and tbltrnhistorynew.nfirmnumber =  {0} ", vnFirmnumber);
                lcBillCheck.AppendFormat("  and tblbillsummary.cstatusflag <> 'Y'                                          ");
                lcBillCheck.AppendFormat("  and tbltrnhistorynew.dtransactiondate >= to_date('{0}', 'dd/mm/yyyy')      ", vFromDate.ToString("dd/MM/yyyy"));
                lcBillCheck.AppendFormat("  and tbltrnhistorynew.dtransactiondate <= to_date('{0}', 'dd/mm/yyyy')      ", vToDate.ToString("dd/MM/yyyy"));
                lcBillCheck.AppendFormat("  and tbltrnhistorynew.ctransactionbilled = 'Y'                                  ");
                lcBillCheck.AppendFormat("  and tbltrnhistorynew.cincludetransaction = 'Y'                                 ");

                // Both tables come back in one DataSet under the names TblMain and TblBillCheck.
                List<lcQueryList> loTable = new List<lcQueryList>();
                lcQueryList MyList = new lcQueryList();
                lcQueryList BillList = new lcQueryList();
                MyList.lcQuery = lcMainBill.ToString();
                MyList.lcTableName = "TblMain";
                BillList.lcQuery = lcBillCheck.ToString();
                BillList.lcTableName = "TblBillCheck";
                loTable.Add(MyList);
                loTable.Add(BillList);

                ExecuteQueryUsingThread(loTable);

                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    // With lbReturnError set, the text shows only the main query, not the bill
                    // check query.
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcMainBill.ToString();
                }
                return loDataSet;
            }
            catch (Exception lcEx)
            {
                lcErrorMessage = "Error : " + lcEx.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcMainBill.ToString();
                }
                throw;
            }
        }
        /// <summary>
        /// Returns a distinct pick list for one of six vOption values: Branch, Family, Client,
        /// Bill, Isin or Feescode. Each list is drawn from the firm's billed and included history
        /// rows in the date range and narrowed by a prefix match on vccode.
        /// </summary>
        public DataTable GetListData(long vnFirmnumber, DateTime vFromDate, DateTime vToDate, string vOption,
            string vccode, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcMainBill = new StringBuilder();
            try
            {
                // An unmatched vOption appends nothing, so ExecuteDataTable receives empty SQL
                // text.
                switch (vOption)
                {
                    case "Branch":
                        lcMainBill.AppendFormat("SELECT distinct tbltrnhistorynew.NFIRMNUMBER , tblbrmast.Cbranchname,tblbrmast.cbranchcode  ");
                        lcMainBill.AppendFormat(" FROM tbltrnhistorynew, TBLCLMAST,tblbrmast WHERE tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID ");
                        lcMainBill.AppendFormat(" AND tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER ");
                        lcMainBill.AppendFormat(" AND tblclmast.NFIRMNUMBER = tblbrmast.NFIRMNUMBER ");
                        lcMainBill.AppendFormat(" AND tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                        lcMainBill.AppendFormat(" and ( tbltrnhistorynew.dtransactiondate>= to_date('"+ vFromDate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        lcMainBill.AppendFormat(" and tbltrnhistorynew.dtransactiondate<= to_date('" + vToDate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ) ");
                        lcMainBill.AppendFormat(" and tbltrnhistorynew.cincludetransaction = 'Y' ");
                        lcMainBill.AppendFormat(" and tbltrnhistorynew.ctransactionbilled = 'Y' ");
                        // like '{1}%' is a prefix match, so vccode B1 matches branch codes B1, B10
                        // and B1X. A blank vccode gives like '%', which matches every non-null
                        // code.
                        lcMainBill.AppendFormat(" and  tbltrnhistorynew.nfirmnumber={0} and tblclmast.cbranchcode  like '{1}%' ", vnFirmnumber, lcSqlText(vccode));
                        break;
                    case "Family":
                        lcMainBill.AppendFormat("SELECT distinct tbltrnhistorynew.NFIRMNUMBER , tblfamily.cfamilyname,tblfamily.cfamilycode  ");
                        lcMainBill.AppendFormat(" FROM tbltrnhistorynew, TBLCLMAST,tblfamily WHERE tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID ");
                        lcMainBill.AppendFormat(" AND tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER ");
                        lcMainBill.AppendFormat(" AND tblclmast.NFIRMNUMBER = tblfamily.NFIRMNUMBER ");
                        lcMainBill.AppendFormat(" AND tblclmast.cfamilycode = tblfamily.cfamilycode ");
                        // Family rows join on branch code as well as family code. AppendLine only
                        // puts a newline into the SQL text.
                        lcMainBill.AppendLine(" and tblclmast.cbranchcode = tblfamily.cbranchcode ");
                        lcMainBill.AppendFormat(" and ( tbltrnhistorynew.dtransactiondate>= to_date('" + vFromDate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        lcMainBill.AppendFormat(" and tbltrnhistorynew.dtransactiondate<= to_date('" + vToDate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ) ");
                        lcMainBill.AppendFormat(" and tbltrnhistorynew.cincludetransaction = 'Y' ");
                        lcMainBill.AppendFormat(" and tbltrnhistorynew.ctransactionbilled = 'Y' ");
                        lcMainBill.AppendFormat(" and  tbltrnhistorynew.nfirmnumber={0} and tblclmast.cfamilycode  like '{1}%' ", vnFirmnumber, lcSqlText(vccode));
                        break;
                    case "Client":
                        // Client rows include the bill number, so a client with several bills in
                        // the range appears once per bill.
                        lcMainBill.AppendFormat("SELECT distinct tbltrnhistorynew.NFIRMNUMBER , TBLCLMAST.CCLIENTNAME,tbltrnhistorynew.CCLIENTboid, tbltrnhistorynew.NBILLNUMBER  ");
                        lcMainBill.AppendFormat(" FROM tbltrnhistorynew, TBLCLMAST WHERE tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID ");
                        lcMainBill.AppendFormat(" AND tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER ");
                        lcMainBill.AppendFormat(" and ( tbltrnhistorynew.dtransactiondate>= to_date('" + vFromDate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        lcMainBill.AppendFormat(" and tbltrnhistorynew.dtransactiondate<= to_date('" + vToDate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ) ");
                        lcMainBill.AppendFormat(" and tbltrnhistorynew.cincludetransaction = 'Y' ");
                        lcMainBill.AppendFormat(" and tbltrnhistorynew.ctransactionbilled = 'Y' ");
                        lcMainBill.AppendFormat(" and  tbltrnhistorynew.nfirmnumber={0} and tbltrnhistorynew.cclientboid like '{1}%' ", vnFirmnumber, lcSqlText(vccode));
                        break;
                    case "Bill":
                        lcMainBill.AppendFormat("SELECT distinct tbltrnhistorynew.NFIRMNUMBER , tbltrnhistorynew.nBILLNUMBER,TBLCLMAST.CCLIENTNAME,tbltrnhistorynew.CCLIENTboid  ");
                        lcMainBill.AppendFormat(" FROM tbltrnhistorynew, TBLCLMAST WHERE tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID ");
                        lcMainBill.AppendFormat(" AND tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER ");
                        lcMainBill.AppendFormat(" and ( tbltrnhistorynew.dtransactiondate>= to_date('" + vFromDate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        lcMainBill.AppendFormat(" and tbltrnhistorynew.dtransactiondate<= to_date('" + vToDate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ) ");
                        lcMainBill.AppendFormat(" and tbltrnhistorynew.cincludetransaction = 'Y' ");
                        lcMainBill.AppendFormat(" and tbltrnhistorynew.ctransactionbilled = 'Y' ");
                        lcMainBill.AppendFormat(" and  tbltrnhistorynew.nfirmnumber={0} ", vnFirmnumber);
                        // Bill skips its filter when vccode is blank or exactly 0. Otherwise
                        // Convert.ToInt64 drops leading zeros before the prefix match, so 012
                        // becomes 12 and matches bills 12, 120 and 1250. Non-numeric text throws.
                        if (!string.IsNullOrWhiteSpace(vccode) && vccode !="0")
                        {
                            lcMainBill.AppendFormat(" and to_char(tbltrnhistorynew.nBILLNUMBER) like '{0}%' ", Convert.ToInt64(vccode));
                        }
                        break;
                    case "Isin":
                        lcMainBill.AppendFormat("SELECT distinct tbltrnhistorynew.NFIRMNUMBER , tbltrnhistorynew.cisincode,tblisin.cisinshortname   ");
                        // Isin uses an inner join, so history rows whose ISIN has no tblisin entry
                        // do not appear.
                        lcMainBill.AppendFormat(" FROM tbltrnhistorynew, tblisin WHERE tbltrnhistorynew.cisincode = tblisin.cisincode ");
                        lcMainBill.AppendFormat(" and ( tbltrnhistorynew.dtransactiondate>= to_date('" + vFromDate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        lcMainBill.AppendFormat(" and tbltrnhistorynew.dtransactiondate<= to_date('" + vToDate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ) ");
                        lcMainBill.AppendFormat(" and tbltrnhistorynew.cincludetransaction = 'Y' ");
                        lcMainBill.AppendFormat(" and tbltrnhistorynew.ctransactionbilled = 'Y' ");
                        lcMainBill.AppendFormat(" and  tbltrnhistorynew.nfirmnumber={0} and tbltrnhistorynew.cisincode like '{1}%' ", vnFirmnumber, lcSqlText(vccode));
                        break;
                    case "Feescode":
                        lcMainBill.AppendFormat("SELECT distinct tbltrnhistorynew.NFIRMNUMBER , tbltrnhistorynew.nfeescode,tbldpclfees.cnewfeesdescription   ");
                        lcMainBill.AppendFormat(" FROM tbltrnhistorynew, tbldpclfees WHERE tbltrnhistorynew.nfeescode = tbldpclfees.nfeescode ");
                        lcMainBill.AppendFormat(" and ( tbltrnhistorynew.dtransactiondate>= to_date('" + vFromDate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        lcMainBill.AppendFormat(" and tbltrnhistorynew.dtransactiondate<= to_date('" + vToDate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ) ");
                        lcMainBill.AppendFormat(" and tbltrnhistorynew.cincludetransaction = 'Y' ");
                        lcMainBill.AppendFormat(" and tbltrnhistorynew.ctransactionbilled = 'Y' ");
                        lcMainBill.AppendFormat(" and  tbltrnhistorynew.nfirmnumber={0} ", vnFirmnumber);
                        // Feescode skips its filter only when vccode is blank, so a value of 0 is
                        // applied as a prefix here.
                        if (!string.IsNullOrWhiteSpace(vccode))
                        {
                            lcMainBill.AppendFormat(" and to_char(tbltrnhistorynew.nfeescode) like '{0}%' ", Convert.ToInt64(vccode));
                        }
                        break;
                }
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    lcErrorMessage = "OK " + lcMainBill.ToString();
                }
                return ExecuteDataTable(lcMainBill.ToString());
            }
            catch (Exception lcEx)
            {
                lcErrorMessage = "Error : " + lcEx.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcMainBill.ToString();
                }
                throw;
            }

        }
        /*
        * purpose : get documents
        */
        public DataSet GetListForDoucumentIdPodStatus(long vFirmnumber, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcDocId = new StringBuilder();
            StringBuilder lcPodStatus = new StringBuilder();
            // Loads two lookups together. Documents ordered by description come back as TblDocId,
            // and the tblPODStatusLookup codes ordered by number come back as TblPodStatus.
            try
            {
                lcDocId.AppendFormat("select CDOCUMENTDESC,NDOCUMENTCODE from tbldocument Order by cdocumentdesc");
                lcPodStatus.AppendFormat("select nPodStatus,cPodStatusdesc from tblPODStatusLookup Order by nPodStatus");
                lcErrorMessage = "OK";

                List<lcQueryList> loTable = new List<lcQueryList>();
                lcQueryList MyList = new lcQueryList();
                lcQueryList BillList = new lcQueryList();
                MyList.lcQuery = lcDocId.ToString();
                MyList.lcTableName = "TblDocId";
                BillList.lcQuery = lcPodStatus.ToString();
                BillList.lcTableName = "TblPodStatus";
                loTable.Add(MyList);
                loTable.Add(BillList);

                ExecuteQueryUsingThread(loTable);

                lcErrorMessage = "OK";
                
                return loDataSet;

            }
            catch (Exception lcEx)
            {
                lcErrorMessage = "Error : " + lcEx.StackTrace.ToString();
                if (lbReturnError)
                {
                    // When asked for, the error text shows only the status query.
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcPodStatus.ToString();
                }
                throw;
            }
        }
        /*
        * purpose : get couriers for courier master
        */
        public DataTable GetListForCourier(long vFirmnumber, string vCode, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcMainQuery = new StringBuilder();
            try
            {
                // With a blank vCode all couriers come back, ordered by name; otherwise only the
                // courier with that exact code.
                lcMainQuery.AppendFormat("select ccouriername,ccouriercode from tblcourier ");
                if (!string.IsNullOrWhiteSpace(vCode))
                {
                    lcMainQuery.AppendFormat(" where ccouriercode = '{0}' ", lcSqlText(vCode));
                }
                lcMainQuery.AppendFormat(" Order by ccouriername ");
                lcErrorMessage = "OK";
                return ExecuteDataTable(lcMainQuery.ToString());

            }
            catch (Exception lcEx)
            {
                lcErrorMessage = "Error : " + lcEx.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcMainQuery.ToString();
                }
                throw;
            }
        }
        /*
        * purpose : get active clients
        */
        public DataTable GetListForClient(long vFirmnumber,string vCode, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcMainQuery = new StringBuilder();
            try
            {
                // Lists only the firm's clients with status A, ordered by cclientboid. A non-blank
                // vCode narrows the list to that exact cclientboid.
                lcMainQuery.AppendFormat("select cclientname,cclientboid from tblclmast where tblclmast.nfirmnumber={0} ", vFirmnumber);
                lcMainQuery.AppendFormat(" and  cclientstatus = 'A' ");
                if (!string.IsNullOrWhiteSpace(vCode))
                {
                    lcMainQuery.AppendFormat(" and  cclientboid = '{0}' ",lcSqlText(vCode));
                }

                lcMainQuery.AppendFormat(" order by cclientboid ");
                lcErrorMessage = "OK";
                return ExecuteDataTable(lcMainQuery.ToString());

            }
            catch (Exception lcEx)
            {
                lcErrorMessage = "Error : " + lcEx.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcMainQuery.ToString();
                }
                throw;
            }
        }
        /*
        * purpose : get all courier details
        */
        public DataTable GetDataForCourierDetails(long vFirmnumber, string vSearchBy,string vFiltercode, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcMainQuery = new StringBuilder();
            try
            {
                // Lists courier document rows with their document and status descriptions. Ctypeid
                // is right-padded with spaces to 16 characters to meet cclientboid, and to 10 to
                // meet a branch or family code. All three joins are outer, so a row is kept
                // whichever of them Ctypeid matches, or if it matches none.
                lcMainQuery.AppendFormat("select TBLCourierDOCUMENT.NFIRMNUMBER,TBLCourierDOCUMENT.NLOTNO,TBLCourierDOCUMENT.NSUBTRANSACTION, ");
                lcMainQuery.AppendFormat(" TBLCourierDOCUMENT.DENTRYDATE,TBLCourierDOCUMENT.CCOURIERCODE,TBLCourierDOCUMENT.CTYPE,TBLCourierDOCUMENT.CTYPEID, ");
                lcMainQuery.AppendFormat(" TBLCourierDOCUMENT.NDOCUMENTCODE,tbldocument.cdocumentdesc,TBLCourierDOCUMENT.CSEARCHKEY,TBLCourierDOCUMENT.CREMARK, ");
                lcMainQuery.AppendFormat(" TBLCourierDOCUMENT.CPODCODE,TBLCourierDOCUMENT.DPODDATE,TBLCourierDOCUMENT.NPODSTATUS,tblPODStatusLookup.Cpodstatusdesc, ");
                lcMainQuery.AppendFormat(" TBLCourierDOCUMENT.CPODSTATUSREMARK,TBLCourierDOCUMENT.DPODSTATUSDATE,TBLCourierDOCUMENT.COPERATOR,TBLCourierDOCUMENT.DMODIFYDATE ");
                lcMainQuery.AppendFormat("  from TBLCourierDOCUMENT,tblclmast,tblbrmast,tblfamily,tblPODStatusLookup,tbldocument  ");
                lcMainQuery.AppendFormat("  where TBLCourierDOCUMENT.nfirmnumber=tblclmast.nfirmnumber(+) ");
                lcMainQuery.AppendFormat("  and rpad(TBLCourierDOCUMENT.Ctypeid,16,' ')=tblclmast.cclientboid(+) ");
                lcMainQuery.AppendFormat("  and TBLCourierDOCUMENT.nfirmnumber=tblbrmast.nfirmnumber(+) ");
                lcMainQuery.AppendFormat("  and rpad(TBLCourierDOCUMENT.Ctypeid,10,' ')=tblbrmast.cbranchcode(+) ");
                lcMainQuery.AppendFormat("  and TBLCourierDOCUMENT.nfirmnumber=tblfamily.nfirmnumber(+) ");
                lcMainQuery.AppendFormat("  and rpad(TBLCourierDOCUMENT.Ctypeid,10,' ')=tblfamily.cfamilycode(+) ");
                // The status and document joins are inner joins, so a courier row whose status or
                // document code has no lookup entry is left out.
                lcMainQuery.AppendFormat("  and TBLCourierDOCUMENT.NPODSTATUS=tblPODStatusLookup.NPODSTATUS ");
                lcMainQuery.AppendFormat("  and TBLCourierDOCUMENT.NDOCUMENTCODE=tbldocument.NDOCUMENTCODE ");
                
                lcErrorMessage = "OK";
                return ExecuteDataTable(lcMainQuery.ToString());

            }
            catch (Exception lcEx)
            {
                lcErrorMessage = "Error : " + lcEx.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcMainQuery.ToString();
                }
                throw;
            }
        }
        #region : void ExecuteQueryUsingThread(List<lcQueryList> lcList)
        private void ExecuteQueryUsingThread(List<lcQueryList> lcList)
        {
            // chk1 is the number of tables to wait for. With an empty list it is 0, and the wait
            // below ends on its first check.
            int chk1 = lcList.Count;
            Exception loError = null;
            // Each call gets a fresh DataSet. Worker threads lock on this object and add to it,
            // and the calling method returns it.
            loDataSet = new DataSet();

            foreach (lcQueryList lc in lcList)
            {
                // The query and table name are copied into locals so each thread's lambda captures
                // its own pair.
                string lcNewQuery = lc.lcQuery;
                string lcTableName = lc.lcTableName;
                // One new thread is created per query. Threads are started but never joined;
                // completion is detected only by counting the tables in loDataSet.
                Thread T1 = new Thread(() =>
                {
                    try
                    {
                        ExecuteQuery(lcNewQuery, false, lcTableName);
                    }
                    catch (Exception lcEx)
                    {
                        // ExecuteQuery rethrows, so a failed query lands here. Volatile.Write
                        // publishes the exception to the polling loop, and if several queries
                        // fail, the last write is the one seen.
                        Volatile.Write(ref loError, lcEx);
                    }
                });
                T1.Start();

            }

            // Re-checks without pausing until one of the two exits occurs. A failed query never
            // adds its table, so the count cannot reach chk1 and the error check is the only way
            // out. The failure is rethrown as an InvalidOperationException with the original as
            // its inner exception.
            do
            {
                Exception loThreadError = Volatile.Read(ref loError);
                if (loThreadError != null)
                {
                    throw new InvalidOperationException(loThreadError.Message, loThreadError);
                }
                //wait until every table is in the dataset
                lock (loDataSet)
                {
                    // The count is read under the same lock the workers take while adding, so an
                    // Add still in progress is never counted.
                    if (loDataSet.Tables.Count == chk1)
                    {
                        break;
                    }
                }
            } while (true);
        }
        #endregion

        #region : void ExecuteQuery(string lcQuery, bool lbReturnError, [Optional] string lcTableName)
        /// <summary>
        /// Runs one query, names the resulting table and adds it to loDataSet under a lock.
        /// DataSet.Tables.Add throws DuplicateNameException if a table with that name is already
        /// present, so names within one call must differ.
        /// </summary>
        private void ExecuteQuery(string lcQuery, bool lbReturnError, string lcTableName = null)
        {
            string lcErrorMessage = "";

            try
            {
                DataTable ldt = ExecuteDataTable(lcQuery.ToString());
                // The name set here is the one callers use to find the table in the returned
                // DataSet.
                ldt.TableName = lcTableName;
                lock (loDataSet)
                {
                    loDataSet.Tables.Add(ldt);
                }
            }
            catch (Exception lcEx)
            {
                lcErrorMessage = "Error : " + lcEx.StackTrace.ToString();

                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcQuery.ToString();
                }
                // Any failure is rethrown to the worker thread's catch, which passes it on to the
                // waiting caller through loError.
                throw;
            }
        }
        #endregion : void ExecuteQuery(string lcQuery, bool lbReturnError, [Optional] string lcTableName)

        #region : string lcSqlText(string vValue)
        /// <summary>
        /// Escapes a value for use inside a single-quoted SQL literal by doubling each quote, so
        /// it's becomes it''s. A null value stays null, and string.Format then writes it as empty
        /// text.
        /// </summary>
        private static string lcSqlText(string vValue)
        {
            if (vValue == null)
            {
                return null;
            }
            return vValue.Replace("'", "''");
        }
        #endregion

        #region : local variables
        /// <summary>
        /// Query builders shared by the bank reconciliation methods; each method clears the ones it
        /// uses before appending. Methods that declare a local lcMainQuery hide this field.
        /// </summary>
        StringBuilder lcMainQuery = new StringBuilder();
        StringBuilder lcRecoDetquery = new StringBuilder();
        StringBuilder lcMonthQuery = new StringBuilder();
        StringBuilder lcBankAcQuery = new StringBuilder();
        StringBuilder lcReconcilOption = new StringBuilder();
        StringBuilder lcManualRecoOpBal = new StringBuilder();
        StringBuilder lcManualRecoClBal = new StringBuilder();
        StringBuilder lcManualRecoRunBal = new StringBuilder();
        /// <summary>
        /// Holds the DataSet for the current multi-query call. ExecuteQueryUsingThread replaces it
        /// on each call, and worker threads add their tables to it.
        /// </summary>
        DataSet loDataSet = new DataSet();

        /// <summary>
        /// Pairs a query text with the name its result table gets. Being a struct, it is copied
        /// into the list and again into the loop variable.
        /// </summary>
        struct lcQueryList
        {
            public string lcQuery;
            public string lcTableName;
        }
        #endregion

        #region
        /// <summary>
        /// Does nothing itself; every field is set up by its initializer.
        /// </summary>
        public Transaction()
        {

        }
        #endregion
    }
}
