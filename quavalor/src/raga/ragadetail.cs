/*
 * Builds and runs one Oracle report query that totals matched trade records over a date range into
 * brokerage, tax, discount and fee columns, and returns the rows as a DataTable.
 * getCtclTerminalbrokerage first checks the shared connection held by the ldclasslibrary object.
 * It then turns the firm, branch and product filters into SQL fragments and adds branch lists
 * taken from that object's sub-branch arrays. Finally it joins everything into one UNION ALL
 * statement. Branch and product lists go through BindInList, which adds named parameters to the
 * same OracleCommand that later runs the text. Outcomes and errors are reported through
 * gcErrormessage on the shared object, and the connection is closed on success and on failure.
 */
using System;
using System.Linq;
using System.Data;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Oracle.ManagedDataAccess.Client;
using System.Text;
using System.Text.RegularExpressions;
using Velmera;

namespace raga
{
    public class ragadetail
    {
        public ragadetail()
        {
        }

        /// <summary>
        /// Splits a comma-separated list into values, binds each one as a Varchar2 parameter on
        /// toCommand, and returns the placeholder text for an IN clause. Each name is tcPrefix plus
        /// the command's current parameter count, so later calls on the same command keep numbering
        /// upward. Example on an empty command with prefix "br" and list "a, 'b,c'": the result is
        /// ":br0,:br1", with values "a" and "b,c". When no value is found it returns "NULL", so the
        /// caller's "IN (NULL)" matches no rows.
        /// </summary>
        private static string BindInList(OracleCommand toCommand, string tcPrefix, string tcList)
        {
            // Joined placeholder names such as ":br0,:br1", built up as each value is flushed.
            string lcPlaceholders = "";
            StringBuilder loValue = new StringBuilder();
            // llQuoted records that the current item held a quote pair. This lets an item written
            // as '' still produce a parameter even though its text is empty.
            bool llQuoted = false;
            // While llInQuote is set, commas and whitespace are kept as part of the value instead
            // of ending it or being dropped.
            bool llInQuote = false;
            // The loop runs one step past the end (lnPos == Length) so the last item is flushed by
            // the same code that handles a comma.
            for (int lnPos = 0; lnPos <= tcList.Length; lnPos++)
            {
                // A character belongs to the current value unless it is an unquoted comma or the
                // position is past the end. Both of those fall through to the flush below.
                if (lnPos < tcList.Length && (llInQuote || tcList[lnPos] != ','))
                {
                    char lcChar = tcList[lnPos];
                    if (lcChar == '\'')
                    {
                        // Inside quotes, a doubled quote stands for one literal quote, and the
                        // second quote is skipped. For example 'O''Neil' yields O'Neil.
                        if (llInQuote && lnPos + 1 < tcList.Length && tcList[lnPos + 1] == '\'')
                        {
                            loValue.Append('\'');
                            lnPos++;
                        }
                        else
                        {
                            // A single quote only toggles quoting and is never appended itself.
                            llInQuote = !llInQuote;
                            llQuoted = true;
                        }
                    }
                    else if (llInQuote || !Char.IsWhiteSpace(lcChar))
                    {
                        // Whitespace outside quotes is dropped wherever it appears, not only at
                        // the ends. For example "a b" yields "ab", while "'a b'" keeps the space.
                        loValue.Append(lcChar);
                    }
                    continue;
                }
                // Empty unquoted items, as in ",," or a trailing comma, add no parameter. A quoted
                // empty item '' still binds an empty string.
                if (llQuoted || loValue.Length > 0)
                {
                    // Parameters.Count counts every parameter already on the command, including
                    // those from earlier calls. So the product list bound after two branch values
                    // starts at "pd2", not "pd0".
                    string lcName = tcPrefix + toCommand.Parameters.Count.ToString();
                    toCommand.Parameters.Add(lcName, OracleDbType.Varchar2).Value = loValue.ToString();
                    lcPlaceholders = lcPlaceholders + (lcPlaceholders.Length > 0 ? "," : "") + ":" + lcName;
                }
                // Resets the buffer and the quote flag so each item starts fresh.
                loValue.Length = 0;
                llQuoted = false;
            }
            return lcPlaceholders.Length > 0 ? lcPlaceholders : "NULL";
        }

        /// <summary>
        /// Returns the report table, or null with gcErrormessage set. That happens when the
        /// connection is not open, when a 32-bit process runs on a 64-bit OS, or when any step
        /// throws. A null filter string throws at its Trim() inside the try, so it also ends in the
        /// error path. tnInclstkprice equal to 1 makes the voucher subquery use real amounts and
        /// require positive price and amount. Any other value sets amounts to 0 and allows zero
        /// values.
        /// </summary>
        public DataTable getCtclTerminalbrokerage(string tcFirmfilter, DateTime tdStartdate, DateTime tdEnddate
        , string tcBranchFilter, string tcProductFilter, int tnInclstkprice, ldclasslibrary loldclasslibrary)
        {
            // Starts as null so the catch block can log whatever SQL text was built before the
            // failure, or null if it failed earlier.
            string lcSqlStatement = null;
            DataTable loDataTable;
            string lcSearch;
            string lcFamgroupby;
            string lcFamgroupbydetail;
            string lcGroupby;
            string lcFambranch;
            string lcGroupbydetail;
            string lcProductsearch;
            string lcFamproduct;
            string lcProductdetail;
            string lcBranchtemp;
            string lcFamtemp;
            string lcSubfamtemp;
            string lcCurdealertemp;
            string lcDealertemp;
            int lnI;
            string lcErrStr;
            OracleCommand loCommand;

            DataTable Result;

            try
            {
                // Check connection
                if (loldclasslibrary.gcConn.State != ConnectionState.Open)
                {
                    // The method never opens gcConn itself, so callers must open it beforehand.
                    // Here only a message key is set and null is returned.
                    loldclasslibrary.gcErrormessage = "msg_dis_conn";
                    Result = null;
                    return Result;
                }

                // Refuses to run from a 32-bit process on a 64-bit OS, and closes the connection
                // before returning null.
                if (Environment.Is64BitOperatingSystem == true && Environment.Is64BitProcess == false)
                {
                    loldclasslibrary.gcErrormessage = "msg_restart_x64";
                    if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                    {
                        loldclasslibrary.gcConn.Close();
                    }
                    Result = null;
                    return Result;
                }

                loDataTable = new DataTable();
                loCommand = new OracleCommand();
                // By-name binding lets each placeholder from BindInList be written into the text
                // several times (for aliases I, E and EAST) while being bound only once on the
                // command.
                loCommand.BindByName = true;

                // Every fragment starts empty, so a filter that is not given adds nothing to the
                // WHERE clauses it is concatenated into.
                lcSearch = "";
                lcFamgroupby = "";
                lcFamgroupbydetail = "";
                lcGroupby = "";
                lcFambranch = "";
                lcGroupbydetail = "";
                lcProductsearch = "";
                lcFamproduct = "";
                lcProductdetail = "";
                //Dealer
                if (tcFirmfilter.Trim() != String.Empty)
                {
                    // The firm filter has carriage returns removed, single quotes doubled and
                    // letters lowercased, and then becomes a prefix LIKE. For example "Ab'c" gives
                    // LIKE 'ab''c%'. The same condition is written for three aliases: AC in the
                    // trade query, E in the voucher subquery, and EAST in the second UNION branch.
                    lcSearch = lcSearch + Constants.vbCr + "AND LOWER(AC.MNAME) " + " LIKE  '" + tcFirmfilter.Replace(Constants.vbCr, String.Empty).Replace("'", "''").ToLower() + "%'";
                    lcFamgroupby = lcFamgroupby + Constants.vbCr + "AND LOWER(E.MNAME) " + " LIKE  '" + tcFirmfilter.Replace(Constants.vbCr, String.Empty).Replace("'", "''").ToLower() + "%'";
                    lcFamgroupbydetail = lcFamgroupbydetail + Constants.vbCr + "AND LOWER(EAST.MNAME) " + " LIKE  '" + tcFirmfilter.Replace(Constants.vbCr, String.Empty).Replace("'", "''").ToLower() + "%'";
                }

                //Branch
                if (tcBranchFilter.Trim() != String.Empty)
                {
                    // The branch list is bound once under prefix "br". Its placeholder string is
                    // reused in the three fragments for I.MACCT, E.MACCT and EAST.MACCT.
                    string lcBranchparams = BindInList(loCommand, "br", tcBranchFilter.Replace(Constants.vbCr, String.Empty));
                    lcGroupby = lcGroupby + Constants.vbCr + "AND I.MACCT " + " in  (" + lcBranchparams + ")";
                    lcFambranch = lcFambranch + Constants.vbCr + "AND E.MACCT " + " in  (" + lcBranchparams + ")";
                    lcGroupbydetail = lcGroupbydetail + Constants.vbCr + "AND EAST.MACCT " + " in  (" + lcBranchparams + ")";
                }

                //Product
                if (tcProductFilter.Trim() != String.Empty)
                {
                    // The product list is bound under prefix "pd" after any branch values, and is
                    // applied to RE.MARKETTYPE in all three query parts.
                    string lcProductparams = BindInList(loCommand, "pd", tcProductFilter.Replace(Constants.vbCr, String.Empty));
                    lcProductsearch = lcProductsearch + Constants.vbCr + "AND RE.MARKETTYPE " + " in  (" + lcProductparams + ")";
                    lcFamproduct = lcFamproduct + Constants.vbCr + "AND RE.MARKETTYPE " + " in  (" + lcProductparams + ")";
                    lcProductdetail = lcProductdetail + Constants.vbCr + "AND RE.MARKETTYPE " + " in  (" + lcProductparams + ")";
                }

                // These branch-list fragments stay empty unless gcBranchid starts with "9" and is
                // not "9998". Empty fragments add nothing to the SQL.
                lcBranchtemp = "";
                lcFamtemp = "";
                lcSubfamtemp = "";
                lcCurdealertemp = "";
                lcDealertemp = "";

                // Substring(0, 1) throws on an empty gcBranchid, which lands in the catch block
                // and returns null.
                if (loldclasslibrary.gcBranchid.Substring(0, 1) == "9")
                {
                    if (loldclasslibrary.gcBranchid != "9998")
                    {
                        // By sub branch
                        if (loldclasslibrary.gnSubho == 1)
                        {
                            lnI = 0 ;

                            // Each list opens with "(" and receives items written as a carriage
                            // return followed by 'code', with a comma after each item.
                            lcBranchtemp = "(";
                            lcFamtemp = "(";
                            lcSubfamtemp = "(";
                            lcCurdealertemp = "(";

                            // Walks gaSubbranchho until the next entry is blank, then appends ")"
                            // and stops, so entries after the first blank are ignored. Trace for
                            // {"A","B",""}: after A the next entry is non-blank, so a carriage
                            // return is added. After B the next entry is blank, so ")" closes the
                            // list. Values are written into the text as they stand.
                            for (lnI = 0; lnI <= (loldclasslibrary.gaSubbranchho.Length - 1); lnI++)
                            {
                                lcBranchtemp = lcBranchtemp + Constants.vbCr + "'" + loldclasslibrary.gaSubbranchho[lnI] + "',";
                                lcFamtemp = lcFamtemp + Constants.vbCr + "'" + loldclasslibrary.gaSubbranchho[lnI] + "',";
                                lcSubfamtemp = lcSubfamtemp + Constants.vbCr + "'" + loldclasslibrary.gaSubbranchho[lnI] + "',";
                                lcCurdealertemp = lcCurdealertemp + Constants.vbCr + "'" + loldclasslibrary.gaSubbranchho[lnI] + "',";

                                // This bound check keeps lnI + 1 inside the array. On the last
                                // element nothing is appended after the item.
                                if ((lnI + 1) <= (loldclasslibrary.gaSubbranchho.Length - 1))
                                {
                                    if (loldclasslibrary.gaSubbranchho[lnI + 1].Trim() != String.Empty)
                                    {
                                        lcBranchtemp = lcBranchtemp + Constants.vbCr;
                                        lcFamtemp = lcFamtemp + Constants.vbCr;
                                        lcSubfamtemp = lcSubfamtemp + Constants.vbCr;
                                        lcCurdealertemp = lcCurdealertemp + Constants.vbCr;
                                    }
                                    else
                                    {
                                        lcBranchtemp = lcBranchtemp + ")";
                                        lcFamtemp = lcFamtemp + ")";
                                        lcSubfamtemp = lcSubfamtemp + ")";
                                        lcCurdealertemp = lcCurdealertemp + ")";
                                        break;
                                    }
                                }

                            }
                            // A dealer list is built only when at least one of the seven filter
                            // flags on the shared object equals 1.
                            if (((((((loldclasslibrary.gnFamilyfilter == 1) || (loldclasslibrary.gnSubFamilyfilter == 1)) 
                            || (loldclasslibrary.gnDealerfilter == 1)) || (loldclasslibrary.gnTeamleaderfilter == 1))
                            || (loldclasslibrary.gnIntroducerfilter == 1)) || (loldclasslibrary.gnRelationshipfilter == 1)) || (loldclasslibrary.gnCurDealerfilter == 1))
                            {
                                lnI = 0;
                                lcDealertemp = lcDealertemp + "(";

                                for (lnI = 0; lnI <= (loldclasslibrary.gaSubbranchcode.Length - 1); lnI++)
                                {
                                    // Each arm of this chain appends the same quoted code, so
                                    // which flag matched does not change lcDealertemp.
                                    if ((loldclasslibrary.gnFamilyfilter == 1))
                                    {
                                        lcDealertemp = lcDealertemp + Constants.vbCr + "'" + loldclasslibrary.gaSubbranchcode[lnI] + "',";

                                    }
                                    else if ((loldclasslibrary.gnSubFamilyfilter == 1))
                                    {
                                        lcDealertemp = lcDealertemp + Constants.vbCr + "'" + loldclasslibrary.gaSubbranchcode[lnI] + "',";
                                    }
                                    else if ((loldclasslibrary.gnDealerfilter == 1))
                                    {
                                        lcDealertemp = lcDealertemp + Constants.vbCr + "'" + loldclasslibrary.gaSubbranchcode[lnI] + "',";
                                    }
                                    else if ((loldclasslibrary.gnCurDealerfilter == 1))
                                    {
                                        lcDealertemp = lcDealertemp + Constants.vbCr + "'" + loldclasslibrary.gaSubbranchcode[lnI] + "',";
                                    }
                                    else if ((loldclasslibrary.gnTeamleaderfilter == 1))
                                    {
                                        lcDealertemp = lcDealertemp + Constants.vbCr + "'" + loldclasslibrary.gaSubbranchcode[lnI] + "',";
                                    }
                                    else if ((loldclasslibrary.gnIntroducerfilter == 1))
                                    {
                                        lcDealertemp = lcDealertemp + Constants.vbCr + "'" + loldclasslibrary.gaSubbranchcode[lnI] + "',";
                                    }
                                    else
                                    {
                                        lcDealertemp = lcDealertemp + Constants.vbCr + "'" + loldclasslibrary.gaSubbranchcode[lnI] + "',";
                                    }

                                    // Uses the same stopping rule as the loop above: the list ends
                                    // at the first blank code in gaSubbranchcode.
                                    if ((lnI + 1) <= (loldclasslibrary.gaSubbranchcode.Length - 1))
                                    {
                                        if (loldclasslibrary.gaSubbranchcode[lnI + 1].Trim() != String.Empty)
                                        {
                                            lcDealertemp = lcDealertemp + Constants.vbCr;
                                        }
                                        else
                                        {
                                            lcDealertemp = lcDealertemp + ")";
                                            break;
                                        }
                                    }
                                }

                            }
                        }
                        else
                        {
                            // Without sub-branch mode, each fragment holds only the single
                            // gcBranchcode.
                            lcBranchtemp = "(" + Constants.vbCr + "'" + loldclasslibrary.gcBranchcode + "',";
                            lcFamtemp = "(" + Constants.vbCr + "'" + loldclasslibrary.gcBranchcode + "',";
                            lcSubfamtemp = "(" + Constants.vbCr + "'" + loldclasslibrary.gcBranchcode + "',";
                            lcCurdealertemp = "(" + Constants.vbCr + "'" + loldclasslibrary.gcBranchcode + "',";
                        }
                    }
                }

                lcSqlStatement = "";
                // The outer select totals the joined rows per group. Ratio columns use
                // decode(SUM(keyforfeedie),0,0,...) so that a zero divisor gives 0 instead of an
                // Oracle division error. Example: SUM(CLIENTSTAMP)=50 and SUM(keyforfeedie)=2 give
                // 25. COUNT_CASHLESS_TRADE sums xqtymat only where xstkpricepc is non-zero.
                // DISCAMT and TAXONDISCAMT are negated.
                lcSqlStatement = lcSqlStatement + Constants.vbCr + "SELECT " + Constants.vbCr + "'' AS MARKETTYPE" + Constants.vbCr + ",xbranchcode as BRANCH" + Constants.vbCr + ",''  MASTERACCT" + Constants.vbCr + ",'' as MASTERLASTNAME" + Constants.vbCr + ",TRADEFIRM" + Constants.vbCr + ",TRADEFIRMNAME" + Constants.vbCr + ",xref as TRADERSHARE" + Constants.vbCr + ",SUM(xqty) as CNT_TRADE" + Constants.vbCr + ",SUM(xqtymat) as SUM_TRADE_MAT" + Constants.vbCr + ",SUM(xstkpricepc) as SUM_TRADE_AMT" + Constants.vbCr + ",SUM(DECODE(xstkpricepc, 0, 0,xqtymat)) as COUNT_CASHLESS_TRADE" + Constants.vbCr + ",xprice as STKPRICE_PER_TRADE_AMT" + Constants.vbCr + ",0 as DIVISOR" + Constants.vbCr + ",0 as TERMINAL" + Constants.vbCr + ",SUM(XOTFAMT) as TOTAL_OTFAMT_B4_WHT" + Constants.vbCr + ",SUM(CLIENTGROSSOTFAMT) as CLIENT_GROSS_OTFAMT" + Constants.vbCr + ",SUM(TAXONCLIENTGROSSOTF) as CLIENT_VAT_ON_OTFAMT" + Constants.vbCr + ",SUM(CLIENTGROSSOTFAMT+TAXONCLIENTGROSSOTF) as CLIENT_TOTAL_OTFAMT_B4_DISC" + Constants.vbCr + ",SUM(CLIENTGROSSOTFDISCAMT) as CLIENT_GROSS_OTFDISCAMT" + Constants.vbCr + ",SUM(CLIENTGROSSOTFDISCAMT+TAXONCLIENTGROSSOTFDISCAMT) as CLIENT_TOTAL_OTFDISCAMT_B4_DISC" + Constants.vbCr + ",SUM(NETBROKERAGE) as NETBROKERAGE_B4_WHT" + Constants.vbCr + ",SUM(TAXONNETBROKERAGE) as TAXONNETBROKERAGEAMT" + Constants.vbCr + ",SUM(GROSSOTF-(NETBROKERAGE+TAXONNETBROKERAGE)) as TAXONNETBROKERAGELOBAMT" + Constants.vbCr + ",SUM(DECODE(XSTKPRICEPC, 0, 0,NETBROKERAGE+TAXONNETBROKERAGE+COUNTERVATAMT)) as TOTAL_NETBROKERAGE_B4_WHT" + Constants.vbCr + ",SUM(WHTAMT) as CLIENT_WHTAMT" + Constants.vbCr + ",SUM(TOTALOTF) as CLIENT_TOTALOTFAMT" + Constants.vbCr + ",SUM(BROKERAGECOMMAMT) as BROKERAGECOMMAMT" + Constants.vbCr + ",SUM(BROKERAGECOMM_HIGHEST) as BROKERAGECOMM_HIGHEST" + Constants.vbCr + ",SUM(GROSS_BROKERAGECOMM_HIGHEST) as GROSS_BROKERAGECOMM_HIGHEST" + Constants.vbCr + ",SUM(GROSS_BROKERAGECOMM_LOWEST) as GROSS_BROKERAGECOMM_LOWEST" + Constants.vbCr + ",SUM(WHT_BROKERAGECOMM_LOWEST) as WHT_BROKERAGECOMM_LOWEST" + Constants.vbCr + ",SUM(VAT_BROKERAGECOMM_LOWEST) as VAT_BROKERAGECOMM_LOWEST" + Constants.vbCr + ",SUM(WHT_BROKERAGECOMM_HIGHEST) as WHT_BROKERAGECOMM_HIGHEST" + Constants.vbCr + ",SUM(VAT_BROKERAGECOMM_HIGHEST) as VAT_BROKERAGECOMM_HIGHEST" + Constants.vbCr + ",decode(SUM(keyforfeedie),0,0,SUM(CLIENTSTAMP)/SUM(keyforfeedie)) as CLIENTSTAMP" + Constants.vbCr + ",SUM(CLIENTVAT) as CLIENTVAT" + Constants.vbCr + ",SUM(TAXSTAMPONBROKERAGECOMM) as TAXSTAMPONBROKERAGECOMM" + Constants.vbCr + ",SUM(TAXONBROKERAGECOMM) as TAXONBROKERAGECOMM" + Constants.vbCr + ",SUM(TOTALCOMMISSIONAMT) as TOTAL_NETBROKERAGE_WHT" + Constants.vbCr + ",SUM(CLIENTTOTALAMT) as CLIENTTOTALAMT" + Constants.vbCr + ",SUM(COUNTERVATAMT) as COUNTERVATAMT" + Constants.vbCr + ",SUM(COUNTERWHTAMT) as COUNTERWHTAMT" + Constants.vbCr + ",SUM(TAXSTAMPONCOUNTERCOMM) as TAXSTAMPONCOUNTERCOMM" + Constants.vbCr + ",SUM(COUNTERCOMMNAMT) as COUNTERCOMMNAMT" + Constants.vbCr + ",DEALER" + Constants.vbCr + ",DEALERCODE" + Constants.vbCr + ",'TRADED' as SIDE" + Constants.vbCr + ",SUM(BONUSUNIT) as BONUSUNIT" + Constants.vbCr + ",AVGBONUSRATE as AVGBONUSRATE" + Constants.vbCr + ",SUM(ACCRUALBONUS) as ACCRUALBONUS" + Constants.vbCr + ",SUM(OVERBONUS) as OVERBONUS" + Constants.vbCr + ",SUM(VATAMT) as THECOUNTER_VATAMT" + Constants.vbCr + ",SUM(RETURNB) as RETURNB" + Constants.vbCr + ",SUM(RETURNS) as RETURNS" + Constants.vbCr + ",SUM(TOTALBALANCEB4VAT) as TOTALBALANCEB4VAT" + Constants.vbCr + ",decode(SUM(keyforfeedie),0,0,SUM(OTHEREXPENSEAMT)/SUM(keyforfeedie)) as OTHEREXPENSEAMT" + Constants.vbCr + ",decode(SUM(keyforfeedie),0,0,SUM(OTHEREXPENSEVATONSTAMPOTH)/SUM(keyforfeedie)) as OTHEREXPENSEVATONSTAMPOTH" + Constants.vbCr + ",decode(SUM(keyforfeedie),0,0,SUM(STAMPOTH)/SUM(keyforfeedie)) as STAMPOTH" + Constants.vbCr + ",'TEATED' as tranid" + Constants.vbCr + ", XDIVCODE as DIVCODE" + Constants.vbCr + ",'1' as ONOFFSH" + Constants.vbCr + ",SUM(GROSSOTF) as GROSSOTF" + Constants.vbCr + ",SUM(OTHEREXPENSECOMM) as OTHEREXPENSECOMM" + Constants.vbCr + ",SUM(OTHEREXPENSEVAT) as OTHEREXPENSEVAT" + Constants.vbCr + ",SUM(STAMPSELFTRADE) as STAMPSELFTRADE" + Constants.vbCr + ",SUM(STAMPSELFTRADEVAT) as STAMPSELFTRADEVAT" + Constants.vbCr + ",SUM(STAMPCOUNTERTRADE) as STAMPCOUNTERTRADE" + Constants.vbCr + ",SUM(UNMATCHEDTRADEQTY) as UNMATCHEDTRADEQTY" + Constants.vbCr + ",SUM(OTF_DISCRATE) as OTF_DISCRATE" + Constants.vbCr + ",SUM(DISCAMT*-1) as DISCAMT" + Constants.vbCr + ",SUM(OTF_TAXRATE) as OTF_TAXRATE" + Constants.vbCr + ",SUM(TAXONDISCAMT*-1) as TAXONDISCAMT" + Constants.vbCr + ",SUM(NETBROKERAGE2_TAMT) as NETBROKERAGE2_TAMT, " + Constants.vbCr;
                // Opens the derived table that joins the trade rows (TRADE) with the per-voucher
                // master-branch rows (TC).
                lcSqlStatement = lcSqlStatement + "SUM(AUDIT_TRADEQTY) as AUDIT_TRADEQTY, SUM(AUDIT_CASHTRADEQTY) as AUDIT_CASHTRADEQTY,SETCODE,CASHBALANCEDAY" + Constants.vbCr + "FROM (" + Constants.vbCr;
                // Maps a market type of 'Securities' to SET and anything else to MTF.
                // CASHBALANCEDAY is expirydate minus XDATE in days, or 0 when there is no expiry.
                // Example: an expiry 10 days after XDATE gives 10.
                lcSqlStatement = lcSqlStatement + "SELECT" + Constants.vbCr + "CASE WHEN SM.MARKETTYPE='Securities' THEN 'SET' ELSE 'MTF' END MARKETTYPE" + Constants.vbCr + ",CASE WHEN sm.expirydate IS NULL THEN 0 ELSE (sm.expirydate - RE.XDATE) END CASHBALANCEDAY" + Constants.vbCr + ",RE.xqty" + Constants.vbCr + ",RE.xqtymat" + Constants.vbCr + ",RE.xstkpricepc" + Constants.vbCr + ",RE.xsettdate" + Constants.vbCr + ",RE.XDATE" + Constants.vbCr + ",RE.xbroker" + Constants.vbCr + ",RE.xref" + Constants.vbCr + ",RE.xprice" + Constants.vbCr + ",RE.XCOMM" + Constants.vbCr + ",RE.XVAT" + Constants.vbCr + ",RE.XOTFAMT" + Constants.vbCr + ",RE.TRADEFIRM" + Constants.vbCr + ",RE.TRADEFIRM_COUNTER" + Constants.vbCr + ",RE.XSTAMP" + Constants.vbCr + ",RE.XCOMMRATE" + Constants.vbCr + ",RE.XDIVCODE" + Constants.vbCr + ",RE.AUDIT_TRADEQTY" + Constants.vbCr + ",RE.AUDIT_CASHTRADEQTY" + Constants.vbCr + ",RE.XVATRATE" + Constants.vbCr + ",RE.BROKERAGE_TAX_RATE" + Constants.vbCr + ",RE.COUNTER_VAT_RATE" + Constants.vbCr + ",RE.STAMP_RATE" + Constants.vbCr + ",RE.OTH_RATE" + Constants.vbCr + ",RE.OTHVAT_RATE" + Constants.vbCr + ",case when SM.MARKETTYPE='Securities' THEN 'SET' else 'MTF' end as gcMarket" + Constants.vbCr + ",DEALER" + Constants.vbCr + ",DEALERCODE" + Constants.vbCr;
                // setcode is 0 when the first four characters of the trade's division code differ
                // from the stock master's code. Otherwise it is the first character.
                lcSqlStatement = lcSqlStatement + Constants.vbCr + "case when SUBSTR(xdivcode,1,4)<>SUBSTR(sm.divcode,1,4) then 0 ELSE SUBSTR(xdivcode,1,1) END setcode" + Constants.vbCr;
                // Per-row amounts are rounded to 4 places. Other-expense commission and VAT apply
                // only when XSTKPRICEPC is non-zero, and self-trade stamp only on sells
                // (BUYSELL='S'). Example: XOTFAMT 1000, XOTFRATE 5 and XVATRATE 7 give DISCAMT 50
                // and TAXONDISCAMT 3.5.
                lcSqlStatement = lcSqlStatement + Constants.vbCr + ",ROUND(RE.GROSSOTF,4) GROSSOTF " + Constants.vbCr + ",ROUND(CASE WHEN XSTKPRICEPC!=0 THEN XCOMM-BOARDCOMM ELSE 0 END,4) OTHEREXPENSECOMM" + Constants.vbCr + ",ROUND(CASE WHEN XSTKPRICEPC!=0 THEN (XCOMM-BOARDCOMM) * XVATRATE ELSE 0 END,4) OTHEREXPENSEVAT" + Constants.vbCr + ",ROUND(CASE WHEN XSTKPRICEPC!=0 AND BUYSELL='S' THEN XSTAMP ELSE 0 END,4) STAMPSELFTRADE" + Constants.vbCr + ",ROUND(CASE WHEN XSTKPRICEPC!=0 AND BUYSELL='S' THEN XSTAMP * XVATRATE ELSE 0 END,4) STAMPSELFTRADEVAT" + Constants.vbCr + ",RE.STAMP AS STAMPCOUNTERTRADE" + Constants.vbCr + ",QTYUNMATCHED UNMATCHEDTRADEQTY" + Constants.vbCr + ",XOTFRATE OTF_DISCRATE" + Constants.vbCr + ",XOTFAMT*(XOTFRATE/100.00) DISCAMT" + Constants.vbCr + ",XVATRATE as OTF_TAXRATE" + Constants.vbCr + ",XOTFAMT*(XOTFRATE/100.00)*(XVATRATE/100) TAXONDISCAMT" + Constants.vbCr;
                // NETBROKERAGE2_TAMT is computed only for markets other than 'Securities', and is
                // 0 for those.
                lcSqlStatement = lcSqlStatement + Constants.vbCr + ",CASE WHEN SM.MARKETTYPE<>'Securities' THEN ROUND(BROKERAGE_TAX_RATE*XOTFRATE/100*XOTFAMT,4) ELSE 0 END NETBROKERAGE2_TAMT " + Constants.vbCr;
                lcSqlStatement = lcSqlStatement + Constants.vbCr + "FROM" + Constants.vbCr;
                // The innermost trade select splits the account by side: DU goes to xbuyacct for
                // 'B' and to xsellacct for 'S', with a blank on the other. It also sets xotfamt to
                // AMT minus COMM and turns I.COMRATE from a percent into a fraction.
                lcSqlStatement = lcSqlStatement + Constants.vbCr + "( "+Constants.vbCr +"SELECT" + Constants.vbCr + "xbroker" + Constants.vbCr + ",xref" + Constants.vbCr + ",xvouc" + Constants.vbCr + ",xdivcode" + Constants.vbCr + ",xdate" + Constants.vbCr + ",xsettdate" + Constants.vbCr + ",xprice" + Constants.vbCr + ",xbuyacct" + Constants.vbCr + ",xsellacct" + Constants.vbCr + ",xcomm" + Constants.vbCr + ",xvat" + Constants.vbCr + ",xotfamt" + Constants.vbCr + ",registerno" + Constants.vbCr + ",longname" + Constants.vbCr + ",xstamp" + Constants.vbCr + ",FSTX" + Constants.vbCr + ",xqty" + Constants.vbCr + ",xqtymat" + Constants.vbCr + ",xstkpricepc" + Constants.vbCr + ",XCOMMRATE" + Constants.vbCr + ",XOTFRATE" + Constants.vbCr + ",TG.TRADEFIRM" + Constants.vbCr + ",TC.TRADEFIRM as TRADEFIRM_COUNTER" + Constants.vbCr + ",BROKERAGE_TAX_RATE" + Constants.vbCr + ",COUNTER_VAT_RATE" + Constants.vbCr + ",STAMP_RATE" + Constants.vbCr + ",STAMP" + Constants.vbCr + ",OTH_RATE" + Constants.vbCr + ",OTHVAT_RATE" + Constants.vbCr + ",AUDIT_TRADEQTY" + Constants.vbCr + ",AUDIT_CASHTRADEQTY " + Constants.vbCr + "FROM(" + Constants.vbCr + "SELECT" + Constants.vbCr + "RE.BROKER xbroker" + Constants.vbCr + ",RE.VOUCHNO xref" + Constants.vbCr + ",RE.VOUCHNO xvouc" + Constants.vbCr + ", RE.MARKET xdivcode" + Constants.vbCr + ",RE.BUSDATE xdate" + Constants.vbCr + ",RE.XDATE xsettdate" + Constants.vbCr + ",RE.PRICE xprice" + Constants.vbCr + ", case when RE.BUYSELL='B' THEN RE.DU ELSE ' ' END xbuyacct" + Constants.vbCr + ", case when RE.BUYSELL='S' THEN RE.DU ELSE ' ' END xsellacct" + Constants.vbCr + ",RE.COMM xcomm" + Constants.vbCr + ",RE.VAT xvat" + Constants.vbCr + ",(RE.AMT-RE.COMM) xotfamt" + Constants.vbCr + ", CH.REGISTERNO registerno" + Constants.vbCr + ", AC.MNAME as longname" + Constants.vbCr + ",RE.STAMP xstamp" + Constants.vbCr + ",RE.FSTX FSTX" + Constants.vbCr + ",RE.QTY xqty" + Constants.vbCr + ",RE.QTYMAT xqtymat" + Constants.vbCr + ",RE.AMT xstkpricepc" + Constants.vbCr + ",(I.COMRATE/100) XCOMMRATE" + Constants.vbCr;
                // The OTF rate comes from SETOTF when the market code ends in '-S', and from
                // MTFOTF otherwise.
                lcSqlStatement = lcSqlStatement + Constants.vbCr + ",CASE WHEN MARKET LIKE '%-S' THEN XOTF.SETOTF ELSE XOTF.MTFOTF END  XOTFRATE" + Constants.vbCr + ",AUDITQTY AUDIT_TRADEQTY" + Constants.vbCr + ",AUDITCASHQTY AUDIT_CASHTRADEQTY " + Constants.vbCr;
                // Both date bounds are inclusive on ervdate. The "dd/MM/yyyy" format drops the
                // time part of tdStartdate and tdEnddate, and TO_DATE reads the text back with the
                // matching mask.
                lcSqlStatement = lcSqlStatement + Constants.vbCr + "FROM reaggmatchstk RE" + Constants.vbCr + ",gtccdlrbranch I" + Constants.vbCr + ",gtcremisiers CH" + Constants.vbCr + ",gtcmaster AC" + Constants.vbCr + "WHERE" + Constants.vbCr + " RE.ervdate  >= TO_DATE('" + tdStartdate.ToString("dd/MM/yyyy") + "','DD/MM/YYYY') ";
                lcSqlStatement = lcSqlStatement + Constants.vbCr + " AND RE.ervdate <= TO_DATE('" + tdEnddate.ToString("dd/MM/yyyy") + "','DD/MM/YYYY') " + lcSearch + Constants.vbCr;
                // NVL treats a NULL reversal or cancel flag as 'N', so only rows explicitly
                // flagged otherwise are excluded. MACCT must be the buying client on buys and the
                // selling client on sells.
                lcSqlStatement = lcSqlStatement + " AND NVL(RE.RVSAL,'N') =  'N'  " + Constants.vbCr + " AND NVL(RE.CANCELLED,'N') =  'N' " + Constants.vbCr + " AND RE.STKPRICE > 0" + Constants.vbCr + " AND RE.PRICE > 0" + Constants.vbCr + " AND RE.QTY > 0" + Constants.vbCr + " AND RE.AMT > 0" + Constants.vbCr + " AND MACCT = (CASE WHEN BUYSELL='B' THEN BUYCLIENT ELSE SELLCLIENT END)" + Constants.vbCr + " AND RE.BROKER=I.BRANCH" + Constants.vbCr + " AND RE.REG=CH.REGISTERNO";
                // The branch and product fragments are applied here, to the raw trade rows, before
                // any grouping.
                lcSqlStatement = lcSqlStatement + Constants.vbCr + " AND RE.DU=AC.MACCT" + lcGroupby + lcProductsearch + Constants.vbCr;
                // Each branch gets one SETOTF and one MTFOTF rate, the MAX over tsystembrokerage
                // rows joined to a parent row whose remark1 is set.
                lcSqlStatement = lcSqlStatement + ") RE" + Constants.vbCr + ", " + Constants.vbCr + "(" + Constants.vbCr + "SELECT" + Constants.vbCr + " XOTF.BRANCH, XOTF.IACCTCODE" + Constants.vbCr + ",MAX(XOTF.SETOTF) SETOTF" + Constants.vbCr + ",MAX(XOTF.MTFOTF) MTFOTF" + Constants.vbCr + "FROM " + Constants.vbCr + "(" + Constants.vbCr + "SELECT XOTF.*, EAST.MASTERACCT MBRANCH " + Constants.vbCr + ",EAST.MNAME MBRANCHNAME " + Constants.vbCr + "FROM tsystembrokerage XOTF" + Constants.vbCr + ",tsystembrokerage EAST " + Constants.vbCr + "WHERE " + Constants.vbCr + " XOTF.BRANCH=EAST.IACCTCODE " + Constants.vbCr + " AND EAST.remark1 is not null " + Constants.vbCr;
                // Appends lcFamtemp right after the remark1 condition. When it is empty, only a
                // line break is added.
                lcSqlStatement = lcSqlStatement + Constants.vbCr + lcFamtemp;
                // fa is outer-joined with (+), so trades without an account issue record are kept.
                // xdate must fall before the broker's earliest effectivedate. NVL falls back to
                // 01/01/3001 when the broker has none, so such brokers always pass.
                lcSqlStatement = lcSqlStatement + Constants.vbCr + ") XOTF" + Constants.vbCr + "GROUP BY  XOTF.BRANCH, XOTF.IACCTCODE" + Constants.vbCr + ") XOTF" + Constants.vbCr + ", (" + Constants.vbCr + "SELECT distinct" + Constants.vbCr + "mbacctno ACCTNO" + Constants.vbCr + ",ISSUEDATE" + Constants.vbCr + "from   moddatabase" + Constants.vbCr + ")fa" + Constants.vbCr + "WHERE" + Constants.vbCr + " RE.XBROKER=XOTF.branch" + Constants.vbCr + " AND RE.XBUYACCT = fa.ACCTNO (+)" + Constants.vbCr + "AND CASE WHEN RE.XSELLACCT is NOT NULL THEN RE.XSELLACCT ELSE  RE.XDATE END >= fa.ISSUEDATE (+) " + Constants.vbCr + " AND xdate " + Constants.vbCr + " < nvl((select min(effectivedate) " + Constants.vbCr + " from tsystembrokerage where " + Constants.vbCr + " iacctcode = xbroker and remark1 is not null),to_date('01/01/3001','DD/MM/RRRR'))" + Constants.vbCr;
                // Keeps trades where the commission scaled by the OTF rate, minus the commission
                // per amount, is at most 0.10. A zero amount is replaced by 1 in that divisor. A
                // NULL result, for example from a NULL rate, is treated as 0.10 and passes.
                if (tnInclstkprice == 1)
                {
                    lcSqlStatement = lcSqlStatement + " AND nvl(RE.XCOMM*100/(CASE WHEN RE.XDIVCODE LIKE '%-S' THEN XOTF.SETOTF ELSE XOTF.MTFOTF END)-re.xcomm/(case when re.xstkpricepc=0 then 1 else re.xstkpricepc END),0.10)<=0.10" + Constants.vbCr;
                }
                else
                {
                    lcSqlStatement = lcSqlStatement + " AND nvl(RE.XCOMM*100/(CASE WHEN RE.XDIVCODE LIKE '%-S' THEN XOTF.SETOTF ELSE XOTF.MTFOTF END)-re.xcomm/(case when re.xstkpricepc=0 then 1 else re.xstkpricepc END),0.10)<=0.10" + Constants.vbCr;
                }
                // The TC subquery supplies the master branch account and name for each voucher. It
                // is joined back to TRADE by voucher number below.
                lcSqlStatement = lcSqlStatement + ") TRADE," + Constants.vbCr + "(" + Constants.vbCr + "SELECT" + Constants.vbCr + "RE.VOUCHNO xref" + Constants.vbCr + ",RE.VOUCHNO xvouc" + Constants.vbCr + ",E.MASTERACCT MBRANCH" + Constants.vbCr + ",E.MNAME MBRANCHNAME" + Constants.vbCr;
                // With tnInclstkprice equal to 1, TC carries the real trade amount; otherwise it
                // carries 0.
                if (tnInclstkprice == 1)
                {
                    lcSqlStatement = lcSqlStatement + ",RE.AMT xstkpricepc" + Constants.vbCr;
                }
                else
                {
                    lcSqlStatement = lcSqlStatement + ",0 xstkpricepc" + Constants.vbCr;
                }
                lcSqlStatement = lcSqlStatement + "FROM reaggmatchstk RE" + Constants.vbCr + ",tsystembrokerage E" + Constants.vbCr + ",gtccdlrbranch I" + Constants.vbCr;
                if (tnInclstkprice == 1)
                {
                    lcSqlStatement = lcSqlStatement + "WHERE RE.BROKER=E.IACCTCODE" + Constants.vbCr;
                }
                else
                {
                    lcSqlStatement = lcSqlStatement + "WHERE RE.BROKER=E.IACCTCODE" + Constants.vbCr;
                }
                lcSqlStatement = lcSqlStatement + " AND RE.BROKER=I.BRANCH" + Constants.vbCr + " AND NVL(RE.RVSAL,'N') =  'N'  " + Constants.vbCr + " AND NVL(RE.CANCELLED,'N') =  'N' " + Constants.vbCr;
                // With tnInclstkprice equal to 1, zero-priced rows are left out of TC; otherwise
                // rows with STKPRICE equal to 0 are kept.
                if (tnInclstkprice == 1)
                {
                    lcSqlStatement = lcSqlStatement + " AND RE.STKPRICE > 0" + Constants.vbCr;
                }
                else
                {
                    lcSqlStatement = lcSqlStatement + " AND RE.STKPRICE >= 0" + Constants.vbCr;
                }
                lcSqlStatement = lcSqlStatement + " AND RE.QTY > 0" + Constants.vbCr;
                // The amount condition follows the same rule: strictly positive when
                // tnInclstkprice is 1, zero allowed otherwise.
                if (tnInclstkprice == 1)
                {
                    lcSqlStatement = lcSqlStatement + " AND RE.AMT > 0" + Constants.vbCr;
                }
                else
                {
                    lcSqlStatement = lcSqlStatement + " AND RE.AMT >= 0" + Constants.vbCr;
                }
                lcSqlStatement = lcSqlStatement + " AND RE.PRICE > 0" + Constants.vbCr;
                // TC uses the same inclusive ervdate window as the trade query.
                lcSqlStatement = lcSqlStatement + " AND RE.ervdate  >= TO_DATE('" + tdStartdate.ToString("dd/MM/yyyy") + "','DD/MM/YYYY') ";
                lcSqlStatement = lcSqlStatement + Constants.vbCr + " AND RE.ervdate <= TO_DATE('" + tdEnddate.ToString("dd/MM/yyyy") + "','DD/MM/YYYY') " + lcFamgroupby + Constants.vbCr;
                // Applies the firm, branch and product filters under alias E, and requires a
                // parent brokerage row with remark1 set.
                lcSqlStatement = lcSqlStatement + " AND E.remark1 is not null" + lcFambranch + lcFamproduct;
                // The outer join on xref and xvouc keeps trades that have no TC row. Trades still
                // need positive commission, VAT and price.
                lcSqlStatement = lcSqlStatement + Constants.vbCr + ")TC" + Constants.vbCr + "WHERE" + Constants.vbCr + " TRADE.xref = TC.xref (+)" + Constants.vbCr + "AND TRADE.xvouc = TC.xvouc (+)" + Constants.vbCr + "AND TRADE.xcomm > 0" + Constants.vbCr + "AND TRADE.xvat > 0" + Constants.vbCr + "AND TRADE.xprice > 0" + Constants.vbCr;
                // Appends the sub-branch list fragment, which is empty unless the branch id
                // conditions above built it.
                lcSqlStatement = lcSqlStatement + Constants.vbCr + lcSubfamtemp;
                // UNION ALL matches columns by position, so the second branch must list exactly as
                // many columns, in the same order, as the first select. The first select's names
                // label the result. The second branch puts SUM(amt) in SUM_TRADE_AMT and
                // TOTAL_OTFAMT_B4_WHT and SUM(xvat) in DIVISOR, and fills most other totals with
                // 0. Its MARKETTYPE comes from the market code's first letter, with NULL for any
                // letter not listed.
                lcSqlStatement = lcSqlStatement + Constants.vbCr + "GROUP BY xbranchcode, TRADEFIRM, TRADEFIRMNAME, xref, xprice, DEALER, DEALERCODE, AVGBONUSRATE, XDIVCODE, SETCODE, CASHBALANCEDAY" + Constants.vbCr + "UNION ALL" + Constants.vbCr +
                "SELECT MARKETTYPE,xbranchcode,''  MASTERACCT,'' as MASTERLASTNAME,TRADEFIRM,TRADEFIRMNAME,0 TRADERSHARE,0 CNT_TRADE,0 SUM_TRADE_MAT,SUM(amt) SUM_TRADE_AMT,0 COUNT_CASHLESS_TRADE" + Constants.vbCr + ",0 STKPRICE_PER_TRADE_AMT,SUM(xvat) DIVISOR,0 TERMINAL,SUM(AMT) TOTAL_OTFAMT_B4_WHT,0 CLIENT_GROSS_OTFAMT,0 CLIENT_VAT_ON_OTFAMT" + Constants.vbCr +
                ",0 CLIENT_TOTAL_OTFAMT_B4_DISC,0 CLIENT_GROSS_OTFDISCAMT,0 CLIENT_TOTAL_OTFDISCAMT_B4_DISC,0 NETBROKERAGE_B4_WHT,0 TAXONNETBROKERAGEAMT" + Constants.vbCr +
                ",0 TAXONNETBROKERAGELOBAMT,0 TOTAL_NETBROKERAGE_B4_WHT,0 CLIENT_WHTAMT,0 CLIENT_TOTALOTFAMT,0 BROKERAGECOMMAMT,0 BROKERAGECOMM_HIGHEST" + Constants.vbCr +
                ",0 GROSS_BROKERAGECOMM_HIGHEST,0 GROSS_BROKERAGECOMM_LOWEST,0 WHT_BROKERAGECOMM_LOWEST,0 VAT_BROKERAGECOMM_LOWEST" + Constants.vbCr +
                ",0 WHT_BROKERAGECOMM_HIGHEST,0 VAT_BROKERAGECOMM_HIGHEST,0 CLIENTSTAMP,0 CLIENTVAT,0 TAXSTAMPONBROKERAGECOMM,0 TAXONBROKERAGECOMM" + Constants.vbCr +
                ",0 TOTAL_NETBROKERAGE_WHT,0 CLIENTTOTALAMT,0 COUNTERVATAMT,0 COUNTERWHTAMT,0 TAXSTAMPONCOUNTERCOMM,0 COUNTERCOMMNAMT,DEALER,DEALERCODE" + Constants.vbCr +
                ",'TRADED' as SIDE,0 BONUSUNIT,0 AVGBONUSRATE,0 ACCRUALBONUS,0 OVERBONUS,0 THECOUNTER_VATAMT,0 RETURNB,0 RETURNS,0 TOTALBALANCEB4VAT,0 OTHEREXPENSEAMT" + Constants.vbCr +
                ",0 OTHEREXPENSEVATONSTAMPOTH,0 STAMPOTH,gcTranid,xdivcode,'1' ONOFFSH,0 GROSSOTF,0 OTHEREXPENSECOMM,0 OTHEREXPENSEVAT,0 STAMPSELFTRADE,0 STAMPSELFTRADEVAT,0 STAMPCOUNTERTRADE,0 UNMATCHEDTRADEQTY" + Constants.vbCr +
                ",0 OTF_DISCRATE,0 DISCAMT,0 OTF_TAXRATE,0 TAXONDISCAMT,0 NETBROKERAGE2_TAMT,0 AUDIT_TRADEQTY,0 AUDIT_CASHTRADEQTY,SETCODE,0 as CASHBALANCEDAY " + Constants.vbCr +
                "FROM (" + Constants.vbCr + "SELECT case when left(re.market,1)='A' then 'Securities' when left(re.market,1)='F' then 'Futures' WHEN left(re.market,1)='D' THEN 'Derivatives' WHEN left(re.market,1)='C' THEN 'cash equities' END as MARKETTYPE," + Constants.vbCr +
                "re.broker xbranchcode, re.DEALER" + Constants.vbCr +
                ",re.DEALERCODE" + Constants.vbCr +
                ",case when re.markettype='Securities' then re.market || '-S' ELSE re.market end gcTranid" + Constants.vbCr +
                ",re.market xdivcode,re.amt,re.vat xvat" + Constants.vbCr +
                ",EAST.MASTERACCT MBRANCH" + Constants.vbCr +
                ",EAST.MNAME MBRANCHNAME" + Constants.vbCr +
                ",re.TRADEFIRM" + Constants.vbCr +
                ",AC.MNAME as TRADEFIRMNAME" + Constants.vbCr +
                ",re.SETCODE" + Constants.vbCr +
                "FROM reaggmatchstk re" + Constants.vbCr +
                ",tsystembrokerage EAST" + Constants.vbCr +
                ",gtcmaster AC" + Constants.vbCr +
                "WHERE re.BROKER = EAST.IACCTCODE" + Constants.vbCr +
                " AND RE.TRADEFIRM = AC.MACCT" + Constants.vbCr +
                " AND NVL(RE.RVSAL,'N') =  'N'  " + Constants.vbCr +
                " AND NVL(RE.CANCELLED,'N') =  'N' " + Constants.vbCr +
                " AND RE.AMT > 0" + Constants.vbCr;
                // The second branch uses the same inclusive date window, built from the same two
                // parameters.
                lcSqlStatement = lcSqlStatement + " AND RE.ervdate  >= TO_DATE('" + tdStartdate.ToString("dd/MM/yyyy") + "','DD/MM/YYYY') ";
                lcSqlStatement = lcSqlStatement + Constants.vbCr + " AND RE.ervdate <= TO_DATE('" + tdEnddate.ToString("dd/MM/yyyy") + "','DD/MM/YYYY') ";
                // Adds the firm, branch and product fragments for alias EAST and RE, followed by
                // the current-dealer branch list.
                lcSqlStatement = lcSqlStatement + lcFamgroupbydetail + lcGroupbydetail + lcProductdetail + lcCurdealertemp + Constants.vbCr;
                // This ORDER BY applies to the whole UNION ALL result, so rows from both branches
                // come back sorted by TRADEFIRM.
                lcSqlStatement = lcSqlStatement + ")E " + Constants.vbCr +
                "GROUP BY MARKETTYPE, xbranchcode, DEALER" + Constants.vbCr +
                ", DEALERCODE" + Constants.vbCr +
                ", TRADEFIRM" + Constants.vbCr +
                ", TRADEFIRMNAME" + Constants.vbCr +
                ", gcTranid" + Constants.vbCr +
                ", xdivcode" + Constants.vbCr +
                ",SETCODE" + Constants.vbCr +
                "order by TRADEFIRM";

                // The text is assigned only after every BindInList call, so every placeholder in
                // it has a matching parameter on this same command.
                loCommand.CommandText = lcSqlStatement;
                loCommand.Connection = loldclasslibrary.gcConn;
                // The adapter is kept on the shared object, so it remains reachable there after
                // this call returns.
                loldclasslibrary.moDataadapter = new OracleDataAdapter(loCommand);
                int laa = loldclasslibrary.moDataadapter.Fill(loDataTable);
                // Names the table "Table1" before it is copied.
                loDataTable.TableName = "Table1";
                // Success also writes gcErrormessage, with the row count, for example "No of Rows:
                // 42".
                loldclasslibrary.gcErrormessage = "No of Rows: " + loDataTable.Rows.Count.ToString();

                if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                {
                    loldclasslibrary.gcConn.Close();
                }

                // DefaultView.ToTable returns a new DataTable built from the view. No sort or
                // filter is set on the view here, so it holds the same rows.
                Result = loDataTable.DefaultView.ToTable();
            }
            catch (Exception Ex)
            {
                lcErrStr = string.Empty;
                if (Regex.IsMatch(Ex.StackTrace, @"(?<=:line )(.*?)(?=$|\r)"))
                {
                    // got a line number.
                    if (Regex.Match(Ex.StackTrace, @"(?<=:line )(.*?)(?=$|\r)").Index > 0)
                    {
                        lcErrStr = Convert.ToString(Ex.StackTrace.Substring(Ex.StackTrace.IndexOf(":line", 0) + 6));
                    }
                }

                // The message names the method through reflection, so it reads
                // "getCtclTerminalbrokerage" whatever the prefix text says.
                loldclasslibrary.gcErrormessage = "Error getCtclTerminalbrokiarage: " 
                    + Ex.Message + Environment.NewLine + "Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name 
                    + ", Line : " + lcErrStr;

                // Logs the method name, the stack trace, the message, the firm filter, a carriage
                // return and the SQL text built so far. The text may be partial or null depending
                // on where the failure happened.
                loldclasslibrary.WriteToErrorLog(System.Reflection.MethodBase.GetCurrentMethod().Name, Ex.StackTrace, loldclasslibrary.gcErrormessage, tcFirmfilter, Constants.vbCr, lcSqlStatement); 

                // Closes the connection on failure too, so callers must reopen it before the next
                // call.
                if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                {
                    loldclasslibrary.gcConn.Close();
                }
                Result = null;
            }
            // Null here means the caller should read gcErrormessage for the reason.
            return Result;
        }
    }
}
