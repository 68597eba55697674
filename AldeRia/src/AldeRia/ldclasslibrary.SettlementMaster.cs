/*
 * Fetches settlement rows from the Settle table, mostly joined to Exchange, for the firm and
 * financial year held on the shared loVelmera object, and returns them as a DataTable. A numeric
 * mode, tnAngleselection, drives three passes. The first two turn the exchange code, book type
 * code, settlement number and transaction date into extra WHERE conditions in lcSqlinsert, or
 * reject the call. The third picks the SELECT shape by the mode's absolute value and splices those
 * conditions in. The outcome is reported through loVelmera.gcErrormessage: '99~' plus the row
 * count on success, and '01~' plus text on rejection, empty result or exception. The query runs on
 * loVelmera.gcConn through an adapter stored on loVelmera.moDataadapter, so both are shared with
 * other users of that object.
 */
using System;
using System.Data;
using System.Reflection;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Oracle.ManagedDataAccess.Client;

namespace AldeRia
{
    public partial class ldclasslibrary
    {
        /// <summary>
        /// Converts any value to a string with the Visual Basic conversion rules and doubles each
        /// single quote, so the text can sit inside a single-quoted SQL literal; for example A'B
        /// becomes A''B. If the conversion yields null, an empty string is used instead, so the
        /// method does not return null. Every text value from the caller or from loVelmera that
        /// goes into a quoted literal below passes through here.
        /// </summary>
        private static string EscapeSqlText(object tvValue)
        {
            return (Conversions.ToString(tvValue) ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Builds and runs a query on Settle for the firm and financial year held in loVelmera.
        /// The query shape is chosen by tnAngleselection. The method returns null with an "01~"
        /// message on any rejection or failure, and closes the shared connection on those paths. On
        /// success it returns the table and leaves the connection open.
        /// </summary>
        public DataTable getSettlementmaster(int tnDatasessionid, int tnAngleselection, string tcExchangecode, string tcBooktypecode, int tnSettlement, DateTime tdTransactiondate, Velmera.ldclasslibrary loVelmera)
        {
            // This check runs before the try block, so on this path the connection is neither
            // touched nor closed. It rejects only a 32-bit process hosted on a 64-bit operating
            // system; a 64-bit process and a 32-bit system both pass.
            if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess)
            {
                // The message keeps the '01~' prefix used by every failure, but nothing is written
                // to the error log for this case because the catch block is never reached.
                loVelmera.gcErrormessage = "01~64 Bit Dll is required to run on 64 bit Operating System.";
                return null;
            }

            // Declared outside the try so the catch block can hand the statement built so far to
            // the error log. It stays empty when a failure happens before the third pass appends
            // any SELECT text.
            var lcSqlstatement = string.Empty;

            // Everything from filter building through the query and the empty-result handling sits
            // inside this try. Any exception, including one thrown by the adapter or by the book
            // type lookup, ends in the catch with an '01~' message and a closed connection.
            try
            {
                // Filled by the adapter and returned to the caller on success; on each failure
                // path it is dropped and null is returned instead.
                var loTblsettlement = new DataTable();
                // Collects the extra conditions. Each piece starts with a space and the word and,
                // so the whole string can be spliced straight after the financial-year test of
                // whichever SELECT is built below.
                var lcSqlinsert = string.Empty;
                // The code is compared only with string.Empty, so a null code counts as given and,
                // after EscapeSqlText, becomes an empty literal. For example, exchange code X adds
                // " and Settle.Exchcode='X' ".
                if (tcExchangecode != string.Empty)
                    lcSqlinsert = " and Settle.Exchcode='" + (EscapeSqlText(tcExchangecode) + "' ");
                // Appended after the exchange filter, so with both codes the text reads " and
                // Settle.Exchcode='..' and Settle.Groupcode='..' ". Either filter can also appear
                // alone.
                if (tcBooktypecode != string.Empty)
                    lcSqlinsert = lcSqlinsert + " and Settle.Groupcode='" + (EscapeSqlText(tcBooktypecode) + "' ");
                // Mode 10 picks one settlement number later in its SELECT, and here it is refused
                // unless both codes are present. The test uses tnAngleselection itself, not its
                // absolute value, so -10 skips this check and still reaches the mode 10 SELECT
                // through Math.Abs in the third pass.
                if ((tcExchangecode == string.Empty | tcBooktypecode == string.Empty) && tnAngleselection == 10)
                {
                    loVelmera.gcErrormessage = "01~ Exchange , Booktype and Settlement cannot be left empty ";
                    // The shared connection is closed only if it is open; the caller receives null
                    // and must read gcErrormessage for the reason.
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                        loVelmera.gcConn.Close();
                    return null;
                }

                // First pass: only the modes listed here add date, group or settlement conditions
                // to lcSqlinsert. Any other mode, including 1 to 4 and 10, keeps only the exchange
                // and book type filters. The raw value is switched on, so negative modes take none
                // of these branches.
                switch (tnAngleselection)
                {
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 99:
                    case 11:
                    case 60:
                    case 88:
                    case 89:
                    case 98:
                    case 509:
                    case 61:
                        {
                            // Mode 5 narrows the result to one settlement number instead of a
                            // date, and only when both codes are given. Without them, the check in
                            // the second pass rejects the call anyway.
                            if (tnAngleselection == 5)
                            {
                                if (tcExchangecode != string.Empty & tcBooktypecode != string.Empty)
                                    lcSqlinsert = lcSqlinsert + " and Settle.Vallan=" + Conversions.ToString(tnSettlement) + " ";
                            }
                            else
                            {
                                // Each mode in this group except 5 first pins the opening date to
                                // the transaction date when both codes are present, written as
                                // day, month and four-digit year. The per-mode conditions below
                                // are added on top of it, so with both codes the range forms of 9,
                                // 11, 61 and the rest are further limited to settlements that open
                                // on that day.
                                if (tcExchangecode != string.Empty & tcBooktypecode != string.Empty)
                                    lcSqlinsert = lcSqlinsert + " and Settle.Op_date=to_date('" + tdTransactiondate.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy') ";
                                // Splits the group in two. The listed modes get a date-range
                                // condition, while 6, 7, 8 and 60 fall to the default and get a
                                // condition on four book types.
                                switch (tnAngleselection)
                                {
                                    case 9:
                                    case 99:
                                    case 11:
                                    case 88:
                                    case 89:
                                    case 98:
                                    case 509:
                                    case 61:
                                        {
                                            // Mode 11 keeps rows whose span from opening to
                                            // closing date covers the transaction date when the
                                            // book type is OU, TE or DL, and also keeps any row
                                            // that opens on the date. With date text D the result
                                            // is " and ((Settle.Op_date <= D and Settle.Cl_date >=
                                            // D and Settle.Groupcode in (...)) or Settle.Op_date =
                                            // D) ".
                                            if (tnAngleselection == 11)
                                            {
                                                // This append opens an outer parenthesis that the
                                                // next statement closes, so the two appends must
                                                // stay together and in this order.
                                                lcSqlinsert = lcSqlinsert + " and ((Settle.Op_date <=to_date('" + tdTransactiondate.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy') " + " and Settle.Cl_date >=to_date('" + tdTransactiondate.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy') " + " and Settle.Groupcode in ('OU','TE','DL')) or ";
                                                // The outer parenthesis keeps the OR inside a single
                                                // condition, so the firm, year and join tests of the
                                                // SELECT still apply to both alternatives.
                                                lcSqlinsert = lcSqlinsert + " Settle.Op_date=to_date('" + tdTransactiondate.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy')) ";
                                            }
                                            else if (tnAngleselection == 61)
                                            {
                                                // Mode 61 keeps each row whose span from opening to
                                                // closing date includes the transaction date, with
                                                // both ends inclusive and no book type restriction.
                                                lcSqlinsert = lcSqlinsert + " and Settle.Op_date <=to_date('" + tdTransactiondate.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy') ";
                                                lcSqlinsert = lcSqlinsert + " and Settle.Cl_date >=to_date('" + tdTransactiondate.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy') ";
                                            }
                                            else
                                            {
                                                // Modes 9, 99, 88, 89, 98 and 509 use the same
                                                // span-or-opening-day condition as mode 11. It is
                                                // again split across two appends that open and close
                                                // the outer parenthesis.
                                                lcSqlinsert = lcSqlinsert + " and ((Settle.Op_date <=to_date('" + tdTransactiondate.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy') " + " and Settle.Cl_date >=to_date('" + tdTransactiondate.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy') " + " and Settle.Groupcode in ('OU','TE','DL')) or ";
                                                lcSqlinsert = lcSqlinsert + " Settle.Op_date=to_date('" + tdTransactiondate.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy')) ";
                                            }

                                            break;
                                        }

                                    default:
                                        {
                                            // Mode 7 excludes the four book types YA, YF, FU and
                                            // FB, while modes 6, 8 and 60 take the else branch and
                                            // keep only those four. Both branches also require the
                                            // opening date to equal the transaction date, whether
                                            // or not any codes were passed.
                                            if (tnAngleselection == 7)
                                            {
                                                // For mode 7 with no codes, lcSqlinsert consists of
                                                // just these two pieces, so the query returns the
                                                // other book types opening on the date for every
                                                // exchange of the firm.
                                                lcSqlinsert = lcSqlinsert + " and Settle.Groupcode!='YA' and Settle.Groupcode!='YF' and Settle.Groupcode!='FU' and Settle.Groupcode!='FB' ";
                                                lcSqlinsert = lcSqlinsert + " and Settle.Op_date=to_date('" + tdTransactiondate.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy') ";
                                            }
                                            else
                                            {
                                                // For mode 8 with no codes, the query returns the
                                                // YA, YF, FU and FB settlements opening on the date.
                                                // With both codes, the earlier group equality is
                                                // ANDed with this list, so a book type code outside
                                                // the four gives no rows.
                                                lcSqlinsert = lcSqlinsert + " and (Settle.Groupcode='YA' or Settle.Groupcode='YF' or Settle.Groupcode='FU' or Settle.Groupcode='FB') ";
                                                lcSqlinsert = lcSqlinsert + " and Settle.Op_date=to_date('" + tdTransactiondate.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy') ";
                                            }

                                            break;
                                        }
                                }
                            }

                            // Second pass applies the empty-code rejection. The date-range modes
                            // skip it, and of the remaining modes only 7 and 8 may run without
                            // both codes.
                            switch (tnAngleselection)
                            {
                                case 9:
                                case 99:
                                case 11:
                                case 88:
                                case 89:
                                case 98:
                                case 509:
                                case 61:
                                    {
                                        break;
                                    }

                                default:
                                    {
                                        // Reached by modes 5, 6 and 60, since 7 and 8 are excluded
                                        // by the test. It uses the same message and cleanup as the
                                        // mode 10 rejection, so the text alone does not tell these
                                        // cases apart.
                                        if ((tcExchangecode == string.Empty | tcBooktypecode == string.Empty) && tnAngleselection != 7 && tnAngleselection != 8)
                                        {
                                            loVelmera.gcErrormessage = "01~ Exchange , Booktype and Settlement cannot be left empty ";
                                            if (loVelmera.gcConn.State == ConnectionState.Open)
                                                loVelmera.gcConn.Close();
                                            return null;
                                        }

                                        break;
                                    }
                            }

                            break;
                        }
                }

                // Third pass chooses the SELECT text by the absolute value of the mode. A negative
                // mode therefore builds the same statement as its positive form but without the
                // conditions of the first two passes. A value that matches no case leaves
                // lcSqlstatement empty, and that empty text is what the adapter receives.
                switch (Math.Abs(tnAngleselection))
                {
                    case 1:
                        {
                            // for financial year
                            lcSqlstatement = lcSqlstatement + "Select Settle.Firmnumber as Firmnumber, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Exchcode as Exchcode, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Groupname as Groupname, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Groupcode as Groupcode,";
                            lcSqlstatement = lcSqlstatement + "       Settle.Vallan as Vallan, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Op_date as Op_date, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Cl_date as Cl_date ";
                            lcSqlstatement = lcSqlstatement + "From Settle Settle ";
                            // Mode 1 is the only shape with no firm filter and no ORDER BY, so it
                            // returns rows of all firms in the financial year in whatever order
                            // the database gives. lcSqlinsert follows the year number directly and
                            // supplies its own leading space.
                            lcSqlstatement = lcSqlstatement + "     Where Settle.nFinancialyear=" + Conversions.ToString(loVelmera.gnFinancialyear) + lcSqlinsert;
                            // Rows with settlement number zero are dropped here and in most other
                            // shapes; modes 10, 11, 88 and 89 do not add this test.
                            lcSqlstatement = lcSqlstatement + "       and Settle.Vallan!=0 ";
                            break;
                        }

                    // Shared shape for modes 2 to 9, 11, 60 and 61: Settle joined to Exchange on
                    // firm and exchange code, limited to the current firm and financial year.
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 60:
                    case 11:
                    case 61:
                        {
                            // The same 27 columns with the same aliases open the shapes for modes
                            // 10, 509, 98, 88, 89 and 99, which add their own extra columns after
                            // them, so code that reads by alias finds these names in each of those
                            // results.
                            lcSqlstatement = lcSqlstatement + "Select Settle.Exchcode as Exchcode, ";
                            lcSqlstatement = lcSqlstatement + "       Exchange.Operation as Operation, ";
                            lcSqlstatement = lcSqlstatement + "       Exchange.Wapoperation as Wapoperation, ";
                            // Operation, Wapoperation and cSegmentPermitted are the only columns
                            // taken from Exchange in this list; all the others come from Settle.
                            lcSqlstatement = lcSqlstatement + "       Exchange.cSegmentPermitted as cSegmentPermitted, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Groupname as Groupname, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Groupcode as Groupcode, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Vallan as Vallan,";
                            lcSqlstatement = lcSqlstatement + "       Settle.Settlevallan as Settlevallan, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Op_date as Op_date, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Cl_date as Cl_date, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payin_date_s as Payin_date_s, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payout_date_s as Payout_date_s, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payin_date_f as Payin_date_f, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payout_date_f as Payout_date_f, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Billprocessed as Billprocessed, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setasdefault as Setasdefault, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan1 as Setvallan1, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan2 as Setvallan2, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan3 as Setvallan3, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan4 as Setvallan4, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan5 as Setvallan5, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payauto as Payauto, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Contractprocessed as Contractprocessed, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.nClichnbatchno as nClichnbatchno, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.nCpdealbatchno as nCpdealbatchno, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.nOtrbatchno as nOtrbatchno, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.n6a7abatchno as n6a7abatchno ";
                            // In this comma-separated FROM list, the join is expressed by the two
                            // equality conditions in the WHERE clause, so each Settle row pairs
                            // with every Exchange row that has the same firm and code.
                            lcSqlstatement = lcSqlstatement + "From Settle Settle,Exchange Exchange ";
                            // The firm number goes in as a quoted text literal, while the
                            // financial year is inserted as a bare number.
                            lcSqlstatement = lcSqlstatement + "     Where Settle.Firmnumber='" + EscapeSqlText(loVelmera.gcFirmnumber) + "' and ";
                            // The conditions built in the first two passes are spliced in here,
                            // between the year test and the join conditions.
                            lcSqlstatement = lcSqlstatement + "           Settle.nFinancialyear=" + Conversions.ToString(loVelmera.gnFinancialyear) + " " + lcSqlinsert + " ";
                            // These two equalities form the join; through them, the firm filter on
                            // Settle also restricts Exchange.
                            lcSqlstatement = lcSqlstatement + "       and Settle.Firmnumber=Exchange.Firmnumber ";
                            lcSqlstatement = lcSqlstatement + "       and Settle.Exchcode=Exchange.Code ";
                            // Mode 11 keeps settlement number zero; every other mode that uses
                            // this shape drops it.
                            if (tnAngleselection != 11)
                                lcSqlstatement = lcSqlstatement + "       and Settle.Vallan!=0 ";
                            // Sorts by exchange code, then group name, then settlement number.
                            // Every shape except mode 1 uses this same order.
                            lcSqlstatement = lcSqlstatement + "Order by ";
                            lcSqlstatement = lcSqlstatement + "      Settle.Exchcode, ";
                            lcSqlstatement = lcSqlstatement + "      Settle.Groupname, ";
                            lcSqlstatement = lcSqlstatement + "      Settle.Vallan";
                            break;
                        }

                    // Mode 10 uses the same columns and join as the shared shape but selects the
                    // single settlement number given by tnSettlement instead of excluding zero.
                    // Its first-pass filters come only from the two codes, which the early check
                    // makes mandatory for positive 10.
                    case 10:
                        {
                            lcSqlstatement = lcSqlstatement + "Select Settle.Exchcode as Exchcode, ";
                            lcSqlstatement = lcSqlstatement + "       Exchange.Operation as Operation, ";
                            lcSqlstatement = lcSqlstatement + "       Exchange.Wapoperation as Wapoperation, ";
                            lcSqlstatement = lcSqlstatement + "       Exchange.cSegmentPermitted as cSegmentPermitted, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Groupname as Groupname, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Groupcode as Groupcode, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Vallan as Vallan,";
                            lcSqlstatement = lcSqlstatement + "       Settle.Settlevallan as Settlevallan, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Op_date as Op_date, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Cl_date as Cl_date, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payin_date_s as Payin_date_s, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payout_date_s as Payout_date_s, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payin_date_f as Payin_date_f, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payout_date_f as Payout_date_f, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Billprocessed as Billprocessed, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setasdefault as Setasdefault, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan1 as Setvallan1, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan2 as Setvallan2, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan3 as Setvallan3, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan4 as Setvallan4, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan5 as Setvallan5, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payauto as Payauto, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Contractprocessed as Contractprocessed, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.nClichnbatchno as nClichnbatchno, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.nCpdealbatchno as nCpdealbatchno, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.nOtrbatchno as nOtrbatchno, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.n6a7abatchno as n6a7abatchno ";
                            lcSqlstatement = lcSqlstatement + "From Settle Settle,Exchange Exchange ";
                            lcSqlstatement = lcSqlstatement + "     Where Settle.Firmnumber='" + EscapeSqlText(loVelmera.gcFirmnumber) + "' and ";
                            lcSqlstatement = lcSqlstatement + "           Settle.nFinancialyear=" + Conversions.ToString(loVelmera.gnFinancialyear) + " " + lcSqlinsert + " ";
                            lcSqlstatement = lcSqlstatement + "       and Settle.Firmnumber=Exchange.Firmnumber ";
                            lcSqlstatement = lcSqlstatement + "       and Settle.Exchcode=Exchange.Code ";
                            // tnSettlement is written as an unquoted integer, so a value of 0 is
                            // accepted and matches rows whose Vallan is 0.
                            lcSqlstatement = lcSqlstatement + "       and Settle.Vallan=" + Conversions.ToString(tnSettlement) + " ";
                            lcSqlstatement = lcSqlstatement + "Order by ";
                            lcSqlstatement = lcSqlstatement + "      Settle.Exchcode, ";
                            lcSqlstatement = lcSqlstatement + "      Settle.Groupname, ";
                            lcSqlstatement = lcSqlstatement + "      Settle.Vallan";
                            break;
                        }

                    // Mode 509 is the shared shape without the firm condition, so it returns
                    // matching settlements of all firms in the financial year.
                    case 509:
                        {
                            lcSqlstatement = lcSqlstatement + "Select Settle.Exchcode as Exchcode, ";
                            lcSqlstatement = lcSqlstatement + "       Exchange.Operation as Operation, ";
                            lcSqlstatement = lcSqlstatement + "       Exchange.Wapoperation as Wapoperation, ";
                            lcSqlstatement = lcSqlstatement + "       Exchange.cSegmentPermitted as cSegmentPermitted, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Groupname as Groupname, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Groupcode as Groupcode, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Vallan as Vallan,";
                            lcSqlstatement = lcSqlstatement + "       Settle.Settlevallan as Settlevallan, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Op_date as Op_date, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Cl_date as Cl_date, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payin_date_s as Payin_date_s, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payout_date_s as Payout_date_s, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payin_date_f as Payin_date_f, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payout_date_f as Payout_date_f, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Billprocessed as Billprocessed, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setasdefault as Setasdefault, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan1 as Setvallan1, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan2 as Setvallan2, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan3 as Setvallan3, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan4 as Setvallan4, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan5 as Setvallan5, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payauto as Payauto, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Contractprocessed as Contractprocessed, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.nClichnbatchno as nClichnbatchno, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.nCpdealbatchno as nCpdealbatchno, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.nOtrbatchno as nOtrbatchno, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.n6a7abatchno as n6a7abatchno ";
                            lcSqlstatement = lcSqlstatement + "From Settle Settle,Exchange Exchange ";
                            // The WHERE clause starts directly with the financial year here.
                            // Without a firm test, the join to Exchange still pairs rows firm by
                            // firm.
                            lcSqlstatement = lcSqlstatement + "     Where Settle.nFinancialyear=" + Conversions.ToString(loVelmera.gnFinancialyear) + " " + lcSqlinsert + " ";
                            lcSqlstatement = lcSqlstatement + "       and Settle.Firmnumber=Exchange.Firmnumber ";
                            lcSqlstatement = lcSqlstatement + "       and Settle.Exchcode=Exchange.Code ";
                            lcSqlstatement = lcSqlstatement + "       and Settle.Vallan!=0 ";
                            lcSqlstatement = lcSqlstatement + "Order by ";
                            lcSqlstatement = lcSqlstatement + "      Settle.Exchcode, ";
                            lcSqlstatement = lcSqlstatement + "      Settle.Groupname, ";
                            lcSqlstatement = lcSqlstatement + "      Settle.Vallan";
                            break;
                        }

                    // Mode 98 adds the cMainmember column from tblExchangeparameters through an
                    // Oracle outer join, so settlements with no parameter row still appear in the
                    // result.
                    case 98:
                        {
                            lcSqlstatement = lcSqlstatement + "Select Settle.Exchcode as Exchcode, ";
                            lcSqlstatement = lcSqlstatement + "       Exchange.Operation as Operation, ";
                            lcSqlstatement = lcSqlstatement + "       Exchange.Wapoperation as Wapoperation, ";
                            lcSqlstatement = lcSqlstatement + "       Exchange.cSegmentPermitted as cSegmentPermitted, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Groupname as Groupname, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Groupcode as Groupcode, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Vallan as Vallan,";
                            lcSqlstatement = lcSqlstatement + "       Settle.Settlevallan as Settlevallan, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Op_date as Op_date, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Cl_date as Cl_date, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payin_date_s as Payin_date_s, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payout_date_s as Payout_date_s, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payin_date_f as Payin_date_f, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payout_date_f as Payout_date_f, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Billprocessed as Billprocessed, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setasdefault as Setasdefault, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan1 as Setvallan1, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan2 as Setvallan2, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan3 as Setvallan3, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan4 as Setvallan4, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan5 as Setvallan5, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payauto as Payauto, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Contractprocessed as Contractprocessed, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.nClichnbatchno as nClichnbatchno, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.nCpdealbatchno as nCpdealbatchno, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.nOtrbatchno as nOtrbatchno, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.n6a7abatchno as n6a7abatchno, ";
                            // Nvl returns 'N' when the parameter row is missing or its flag is
                            // null, so callers see 'N' rather than null in this column.
                            lcSqlstatement = lcSqlstatement + "       Nvl(tblExchangeparameters.cMainmember,'N') as cMainmember ";
                            // tblExchangeparameters is the third FROM entry; the (+) markers below
                            // make it the optional side of the join.
                            lcSqlstatement = lcSqlstatement + "From Settle Settle,Exchange Exchange,tblExchangeparameters tblExchangeparameters ";
                            lcSqlstatement = lcSqlstatement + "     Where Settle.Firmnumber='" + EscapeSqlText(loVelmera.gcFirmnumber) + "' ";
                            lcSqlstatement = lcSqlstatement + "           and Settle.nFinancialyear=" + Conversions.ToString(loVelmera.gnFinancialyear) + " " + lcSqlinsert + " ";
                            lcSqlstatement = lcSqlstatement + "           and Settle.Firmnumber=Exchange.Firmnumber ";
                            lcSqlstatement = lcSqlstatement + "           and Settle.Exchcode=Exchange.Code ";
                            lcSqlstatement = lcSqlstatement + "           and Settle.Vallan!=0 ";
                            // The (+) on both equalities marks tblExchangeparameters as optional
                            // for the join on firm and exchange code.
                            lcSqlstatement = lcSqlstatement + "           and Settle.Firmnumber=tblExchangeparameters.cFirmnumber (+) ";
                            lcSqlstatement = lcSqlstatement + "           and Settle.Exchcode=tblExchangeparameters.cExchangecode (+) ";
                            // The year test carries (+) as well, so it limits which parameter row
                            // is matched instead of dropping Settle rows that have none. The text
                            // gcFinancialyear is compared with cFayear here, while Settle is
                            // filtered on the numeric gnFinancialyear.
                            lcSqlstatement = lcSqlstatement + "           and tblExchangeparameters.cFayear(+) = '" + EscapeSqlText(loVelmera.gcFinancialyear) + "' ";
                            lcSqlstatement = lcSqlstatement + "Order by ";
                            lcSqlstatement = lcSqlstatement + "      Settle.Exchcode, ";
                            lcSqlstatement = lcSqlstatement + "      Settle.Groupname, ";
                            lcSqlstatement = lcSqlstatement + "      Settle.Vallan";
                            break;
                        }

                    // Mode 88 keeps only settlements that have at least one matching Sauda row and
                    // a book type in the fixed list below. DISTINCT collapses the identical rows
                    // the Sauda join would otherwise produce, one for each matching Sauda row.
                    case 88:
                        {
                            lcSqlstatement = lcSqlstatement + "Select Distinct ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Exchcode as Exchcode, ";
                            lcSqlstatement = lcSqlstatement + "       Exchange.Operation as Operation, ";
                            lcSqlstatement = lcSqlstatement + "       Exchange.Wapoperation as Wapoperation, ";
                            lcSqlstatement = lcSqlstatement + "       Exchange.cSegmentPermitted as cSegmentPermitted, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Groupname as Groupname, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Groupcode as Groupcode, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Vallan as Vallan,";
                            lcSqlstatement = lcSqlstatement + "       Settle.Settlevallan as Settlevallan, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Op_date as Op_date, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Cl_date as Cl_date, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payin_date_s as Payin_date_s, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payout_date_s as Payout_date_s, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payin_date_f as Payin_date_f, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payout_date_f as Payout_date_f, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Billprocessed as Billprocessed, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setasdefault as Setasdefault, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan1 as Setvallan1, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan2 as Setvallan2, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan3 as Setvallan3, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan4 as Setvallan4, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan5 as Setvallan5, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payauto as Payauto, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Contractprocessed as Contractprocessed, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.nClichnbatchno as nClichnbatchno, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.nCpdealbatchno as nCpdealbatchno, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.nOtrbatchno as nOtrbatchno, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.n6a7abatchno as n6a7abatchno ";
                            // Sauda is joined without (+), so this is an inner join and
                            // settlements with no Sauda row are left out.
                            lcSqlstatement = lcSqlstatement + "From Settle Settle,Exchange Exchange,Sauda Sauda ";
                            lcSqlstatement = lcSqlstatement + "     Where Settle.Firmnumber='" + EscapeSqlText(loVelmera.gcFirmnumber) + "' ";
                            lcSqlstatement = lcSqlstatement + "       and Settle.nFinancialyear=" + Conversions.ToString(loVelmera.gnFinancialyear) + " " + lcSqlinsert + " ";
                            lcSqlstatement = lcSqlstatement + "       and Settle.Firmnumber=Exchange.Firmnumber ";
                            lcSqlstatement = lcSqlstatement + "       and Settle.Exchcode=Exchange.Code ";
                            // Sauda is matched on firm, exchange, book type through Egroup, and
                            // settlement number, and all four must agree for a settlement to
                            // appear.
                            lcSqlstatement = lcSqlstatement + "       and Settle.Firmnumber=Sauda.Firmnumber ";
                            lcSqlstatement = lcSqlstatement + "       and Settle.Exchcode=Sauda.Exchcode ";
                            lcSqlstatement = lcSqlstatement + "       and Settle.Groupcode=Sauda.Egroup ";
                            lcSqlstatement = lcSqlstatement + "       and Settle.Vallan=Sauda.Vallan ";
                            // This list of 22 book type codes appears negated in mode 89, which
                            // takes the book types outside it and has no Sauda requirement.
                            lcSqlstatement = lcSqlstatement + "       and Settle.Groupcode in ('ML','LL','EL','MU','BF','B3','M2','M3','E6','F1','F3','F5','F7','L1','L0','T3','T4','T2','T5','T6','T7','T8') ";
                            lcSqlstatement = lcSqlstatement + "Order by ";
                            lcSqlstatement = lcSqlstatement + "      Settle.Exchcode, ";
                            lcSqlstatement = lcSqlstatement + "      Settle.Groupname, ";
                            lcSqlstatement = lcSqlstatement + "      Settle.Vallan";
                            break;
                        }

                    // Mode 89 is the shared shape restricted to book types outside the mode 88
                    // list, with no Sauda join and no zero-settlement test.
                    case 89:
                        {
                            lcSqlstatement = lcSqlstatement + "Select Settle.Exchcode as Exchcode, ";
                            lcSqlstatement = lcSqlstatement + "       Exchange.Operation as Operation, ";
                            lcSqlstatement = lcSqlstatement + "       Exchange.Wapoperation as Wapoperation, ";
                            lcSqlstatement = lcSqlstatement + "       Exchange.cSegmentPermitted as cSegmentPermitted, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Groupname as Groupname, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Groupcode as Groupcode, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Vallan as Vallan,";
                            lcSqlstatement = lcSqlstatement + "       Settle.Settlevallan as Settlevallan, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Op_date as Op_date, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Cl_date as Cl_date, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payin_date_s as Payin_date_s, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payout_date_s as Payout_date_s, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payin_date_f as Payin_date_f, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payout_date_f as Payout_date_f, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Billprocessed as Billprocessed, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setasdefault as Setasdefault, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan1 as Setvallan1, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan2 as Setvallan2, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan3 as Setvallan3, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan4 as Setvallan4, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan5 as Setvallan5, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payauto as Payauto, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Contractprocessed as Contractprocessed, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.nClichnbatchno as nClichnbatchno, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.nCpdealbatchno as nCpdealbatchno, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.nOtrbatchno as nOtrbatchno, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.n6a7abatchno as n6a7abatchno ";
                            lcSqlstatement = lcSqlstatement + "From Settle Settle,Exchange Exchange ";
                            lcSqlstatement = lcSqlstatement + "     Where Settle.Firmnumber='" + EscapeSqlText(loVelmera.gcFirmnumber) + "' ";
                            lcSqlstatement = lcSqlstatement + "       and Settle.nFinancialyear=" + Conversions.ToString(loVelmera.gnFinancialyear) + " " + lcSqlinsert + " ";
                            lcSqlstatement = lcSqlstatement + "       and Settle.Firmnumber=Exchange.Firmnumber ";
                            lcSqlstatement = lcSqlstatement + "       and Settle.Exchcode=Exchange.Code ";
                            // NOT IN drops the 22 book types that mode 88 keeps. With no Vallan
                            // test, settlement zero rows of other book types can appear.
                            lcSqlstatement = lcSqlstatement + "       and Settle.Groupcode not in ('ML','LL','EL','MU','BF','B3','M2','M3','E6','F1','F3','F5','F7','L1','L0','T3','T4','T2','T5','T6','T7','T8') ";
                            lcSqlstatement = lcSqlstatement + "Order by ";
                            lcSqlstatement = lcSqlstatement + "      Settle.Exchcode, ";
                            lcSqlstatement = lcSqlstatement + "      Settle.Groupname, ";
                            lcSqlstatement = lcSqlstatement + "      Settle.Vallan";
                            break;
                        }

                    // Mode 99 adds nine lock flags from tblLockdetails to each settlement through
                    // an outer join on firm, exchange, book type and settlement number.
                    case 99:
                        {
                            lcSqlstatement = lcSqlstatement + "Select Settle.Exchcode as Exchcode, ";
                            lcSqlstatement = lcSqlstatement + "       Exchange.Operation as Operation, ";
                            lcSqlstatement = lcSqlstatement + "       Exchange.Wapoperation as Wapoperation, ";
                            lcSqlstatement = lcSqlstatement + "       Exchange.cSegmentPermitted as cSegmentPermitted, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Groupname as Groupname, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Groupcode as Groupcode, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Vallan as Vallan,";
                            lcSqlstatement = lcSqlstatement + "       Settle.Settlevallan as Settlevallan, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Op_date as Op_date, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Cl_date as Cl_date, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payin_date_s as Payin_date_s, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payout_date_s as Payout_date_s, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payin_date_f as Payin_date_f, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payout_date_f as Payout_date_f, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Billprocessed as Billprocessed, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setasdefault as Setasdefault, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan1 as Setvallan1, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan2 as Setvallan2, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan3 as Setvallan3, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan4 as Setvallan4, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Setvallan5 as Setvallan5, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Payauto as Payauto, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.Contractprocessed as Contractprocessed, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.nClichnbatchno as nClichnbatchno, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.nCpdealbatchno as nCpdealbatchno, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.nOtrbatchno as nOtrbatchno, ";
                            lcSqlstatement = lcSqlstatement + "       Settle.n6a7abatchno as n6a7abatchno, ";
                            // Each flag falls back to 'N' when no lock row exists or the flag
                            // itself is null.
                            lcSqlstatement = lcSqlstatement + "       Nvl(tblLockdetails.cSaudafile,'N') as cSaudafile, ";
                            lcSqlstatement = lcSqlstatement + "       Nvl(tblLockdetails.cNodeliveryfile,'N') as cNodeliveryfile, ";
                            lcSqlstatement = lcSqlstatement + "       Nvl(tblLockdetails.cHavalafile,'N') as cHavalafile, ";
                            lcSqlstatement = lcSqlstatement + "       Nvl(tblLockdetails.cDailymarginfile,'N') as cDailymarginfile, ";
                            lcSqlstatement = lcSqlstatement + "       Nvl(tblLockdetails.cVolatilityfile,'N') as cVolatilityfile, ";
                            lcSqlstatement = lcSqlstatement + "       Nvl(tblLockdetails.cBillfile,'N') as cBillfile, ";
                            lcSqlstatement = lcSqlstatement + "       Nvl(tblLockdetails.cShareiofile,'N') as cShareiofile, ";
                            lcSqlstatement = lcSqlstatement + "       Nvl(tblLockdetails.cFinancialposting,'N') as cFinancialposting, ";
                            lcSqlstatement = lcSqlstatement + "       Nvl(tblLockdetails.cDematiofile,'N') as cDematiofile ";
                            lcSqlstatement = lcSqlstatement + "From Settle Settle,Exchange Exchange, tblLockdetails tblLockdetails ";
                            lcSqlstatement = lcSqlstatement + "     Where Settle.Firmnumber='" + EscapeSqlText(loVelmera.gcFirmnumber) + "' ";
                            lcSqlstatement = lcSqlstatement + "           and Settle.nFinancialyear=" + Conversions.ToString(loVelmera.gnFinancialyear) + " " + lcSqlinsert + " ";
                            lcSqlstatement = lcSqlstatement + "       and Settle.Firmnumber=Exchange.Firmnumber ";
                            lcSqlstatement = lcSqlstatement + "       and Settle.Exchcode=Exchange.Code ";
                            // All four (+) conditions mark tblLockdetails as optional, so a
                            // settlement without a lock row is kept with every flag 'N'. If
                            // several lock rows match one settlement, that settlement appears once
                            // for each of them.
                            lcSqlstatement = lcSqlstatement + "       and Settle.firmnumber = tblLockdetails.cfirmnumber(+) ";
                            lcSqlstatement = lcSqlstatement + "       and Settle.exchcode = tblLockdetails.cexchange(+) ";
                            lcSqlstatement = lcSqlstatement + "       and Settle.groupcode = tblLockdetails.cbooktypecode(+) ";
                            lcSqlstatement = lcSqlstatement + "       and Settle.vallan = tblLockdetails.nvallan(+) ";
                            lcSqlstatement = lcSqlstatement + "       and Settle.Vallan!=0 ";
                            lcSqlstatement = lcSqlstatement + "Order by ";
                            lcSqlstatement = lcSqlstatement + "      Settle.Exchcode, ";
                            lcSqlstatement = lcSqlstatement + "      Settle.Groupname, ";
                            lcSqlstatement = lcSqlstatement + "      Settle.Vallan";
                            break;
                        }
                }

                // The adapter is stored on the shared object, replacing any earlier one, and runs
                // on the shared connection; this method does not open gcConn itself.
                loVelmera.moDataadapter = new OracleDataAdapter(lcSqlstatement, loVelmera.gcConn);
                // Fill opens a closed connection and closes it again afterwards, and leaves an
                // already open connection open. On success the connection therefore ends in the
                // same state it had before the call.
                loVelmera.moDataadapter.Fill(loTblsettlement);
                // An empty result counts as a failure for every mode except 60. The raw value is
                // tested, so only positive 60 returns the empty table, with '99~0'.
                if (loTblsettlement.Rows.Count == 0 && tnAngleselection != 60)
                {
                    // With both codes, the message names the exchange, the book type's group name,
                    // and either the date or the settlement number. The group name comes from a
                    // separate lookup that runs before the connection is closed.
                    if (tcExchangecode != string.Empty & tcBooktypecode != string.Empty)
                    {
                        // Looks up the book type row for the given group code through
                        // getbooktypelookup on the same loVelmera, and that call writes its own
                        // outcome into gcErrormessage.
                        var loTblbooktype = getbooktypelookup(1, tnDatasessionid, "tblBooktype", "Where tblBooktypelookup.cGroupcode='" + (EscapeSqlText(tcBooktypecode) + "' "), "", "Oracle", 1, loVelmera);
                        // Continues only if the lookup reported '99'. Otherwise the lookup's own
                        // message is left in gcErrormessage and null is returned, so the caller
                        // sees the lookup's error rather than a settlement one.
                        if (!Strings.Left(loVelmera.gcErrormessage, 2).Equals("99"))
                        {
                            if (loVelmera.gcConn.State == ConnectionState.Open)
                                loVelmera.gcConn.Close();
                            return null;
                        }

                        // Mode 6, and -6 through Math.Abs, selects by date, so its message shows
                        // the transaction date in the default DateTime text form; the other modes
                        // show tnSettlement.
                        if ((Math.Abs(tnAngleselection) == 6))
                        {
                            // The group name from the first lookup row is trimmed before use. The
                            // exchange code is inserted into this user message as given, without
                            // EscapeSqlText, because it does not go into SQL.
                            loVelmera.gcErrormessage = "01~" + tcExchangecode + " " + Strings.Trim(Convert.ToString(loTblbooktype.Rows[0]["Groupname"])) + " " + tdTransactiondate.ToString() + " does not exist in Settlement master.";
                        }
                        else
                        {
                            loVelmera.gcErrormessage = "01~" + tcExchangecode + " " + Strings.Trim(Convert.ToString(loTblbooktype.Rows[0]["Groupname"])) + " " + tnSettlement + " does not exist in Settlement master.";
                        }
                    }
                    else
                    {
                        // Without both codes the message is generic, and modes 9, 88 and 89 append
                        // the transaction date as dd/MM/yyyy.
                        switch (tnAngleselection)
                        {
                            case 9:
                            case 88:
                            case 89:
                                {
                                    loVelmera.gcErrormessage = "01~Settlement Details does not exist for the Criteria Selected by You. " + tdTransactiondate.ToString("dd/MM/yyyy");
                                    break;
                                }

                            default:
                                {
                                    loVelmera.gcErrormessage = "01~Settlement Details does not exist for the Criteria Selected by You.";
                                    break;
                                }
                        }
                    }

                    // Every empty-result path ends here: the connection is closed if open and null
                    // is returned.
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                        loVelmera.gcConn.Close();
                    return null;
                }

                // The success message carries the row count after the '99~' prefix, for example
                // '99~3' for three rows. The connection is not closed on this path, so a
                // connection that was open before the call stays open for the caller.
                loVelmera.gcErrormessage = "99~" + loTblsettlement.Rows.Count.ToString();
                return loTblsettlement;
            }
            catch (Exception ex)
            {
                // Stays 0 when no line number can be read from the stack trace, for example when
                // the trace has no ':line' marker.
                int lnErrorline = 0;
                if (Regex.IsMatch(ex.StackTrace, ":line"))
                {
                    if (Regex.Match(ex.StackTrace, ":line").Index > 0)
                        int.TryParse(Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf(":line ", 0) + 6), @"^\d+").Value, out lnErrorline);
                }

                // Builds an '01~' message from the exception text, the method name taken through
                // reflection and the extracted line number, keeping the same prefix convention as
                // the other failures.
                loVelmera.gcErrormessage = "01~Error Description : " + ex.Message + Environment.NewLine + "Method : " + MethodBase.GetCurrentMethod().Name + "Line : " + Conversions.ToString(lnErrorline);
                // Logs the stack trace, the message, the firm number and the SQL text built so
                // far. That text is empty if the failure came before the third pass.
                loVelmera.WriteToErrorLog("getSettlementmaster", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, " ", lcSqlstatement);
                // The shared connection is closed on the exception path too, so a failure leaves
                // gcConn closed even when the caller had opened it before the call.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                    loVelmera.gcConn.Close();
                return null;
            }
        }
    }
}
