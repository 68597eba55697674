/*
 * Computes margin and MTM figures for the RK reports from Oracle data and keeps them in public
 * DataTable fields for a caller to read afterwards. Each protected method splits its '~' string,
 * runs one or more queries through the shared RKDll_LD_DataTable connection and, only on success,
 * swaps in new tables; on failure it writes "01" plus a tag and the reason to its own message
 * field. Span joins three result sets in memory: positions, margins decrypted from Tblrksp, and
 * closing rates. It files each position by exchange into client and client-and-scrip tables.
 * MergeSpanDtataTable must run after Span and MtmForSquareOff, since it only copies the tables
 * they left behind.
 */
using System;
using System.Data;
using Oracle.ManagedDataAccess.Client;

namespace LDRakshakDll.Apex.LDRakshak.Dll
{
    /// <summary>
    /// Base of the margin reports: SPAN and exposure margin per position and per client, the
    /// previous day's margin, option premium and F&amp;O MTM. Each method takes one '~'-separated
    /// string (it runs on a worker thread) and leaves its result in the public tables; on failure
    /// its own *ErrorMessage is non-blank. Written from its subclasses; the original base is not
    /// in the repository. The SPAN risk-parameter files of the exchanges are not either, so the
    /// SPAN and exposure margin of a position are the ones the RK back end stored (encrypted) in
    /// tblrksp for that client, exchange and scrip.
    /// </summary>
    public class SpanCalculate : ApexClass
    {
        /// <summary>
        /// Empty after success; unlike the snapshot report, success writes no "99".
        /// </summary>
        public string SpanErrorMessage;
        public string PreviousSpanErrorMessage;
        public string PremiumErrorMessage;
        public string MtmForSquareOffWErrorMessage;

        // Per client: CLIENT, CLIENTNAME, BRANCHCODE, SPAN, MVM.
        public DataTable ClientWiseSpanNSEC, ClientWiseSpanNSEF, ClientWiseSpanMCX, ClientWiseSpanNCDX, ClientWiseSpanMCXC;
        // Per client and scrip: CLIENT, SCRIPCODE, EXPIRYDATE, NETPOSITION, ComQty, MARKETRATE,
        // SPANMARGIN, MTMMARGIN, NADDITIONALMARGIN, NSPECIALMARGIN, NELMMARGIN.
        public DataTable SummaryWiseSpanNSE, SummaryWiseSpanZALVITRO, SummaryWiseSpanNSEC, SummaryWiseSpanNSEF, SummaryWiseSpanMCX, SummaryWiseSpanNCDX, SummaryWiseSpanMCXC, SummaryWiseSpanMCXD;
        // CLIENTCODE, CLIENTNAME, BRANCHCODE, SPAN, MVM.
        public DataTable ClientWisePreviousSpan;
        // cclientcode, cclientname, cbranchcode, Premium.
        public DataTable ClientWisePremium;
        // CLIENT, CLIENTNAME, BRANCHCODE, FUTMTM, OPMTM, MTM; SummaryWiseFomtm per client and scrip.
        public DataTable ClientWiseFomtm, SummaryWiseFomtm;

        /// <summary>
        /// Tables start empty and without columns, so reading or merging them before the methods
        /// run yields nothing.
        /// </summary>
        public SpanCalculate()
        {
            SpanErrorMessage = string.Empty;
            PreviousSpanErrorMessage = string.Empty;
            PremiumErrorMessage = string.Empty;
            MtmForSquareOffWErrorMessage = string.Empty;
            ClientWiseSpanNSEC = new DataTable();
            ClientWiseSpanNSEF = new DataTable();
            ClientWiseSpanMCX = new DataTable();
            ClientWiseSpanNCDX = new DataTable();
            ClientWiseSpanMCXC = new DataTable();
            SummaryWiseSpanNSE = new DataTable();
            SummaryWiseSpanZALVITRO = new DataTable();
            SummaryWiseSpanNSEC = new DataTable();
            SummaryWiseSpanNSEF = new DataTable();
            SummaryWiseSpanMCX = new DataTable();
            SummaryWiseSpanNCDX = new DataTable();
            SummaryWiseSpanMCXC = new DataTable();
            SummaryWiseSpanMCXD = new DataTable();
            ClientWisePreviousSpan = new DataTable();
            ClientWisePremium = new DataTable();
            ClientWiseFomtm = new DataTable();
            SummaryWiseFomtm = new DataTable();
        }

        /// <summary>
        /// pcParameters: LoginId~Password~DataString~Date~ClientCode~Segment~Exchange~CalledType~
        /// Query~Mode~~Rows. Query, when given, returns the positions (cClientcode, cScripcode,
        /// dExpirydate, nStrikeprice, cOptiontype, nNetqty, Ncomqty, Cclientname, Cbranchcode, ...);
        /// else the day's F&amp;O positions of Mv_Rkfotransaction are taken, for one client and
        /// exchange when given. Segment CASH takes no F&amp;O position.
        /// </summary>
        protected void Span(string pcParameters)
        {
            // Cleared first so an error from an earlier run does not outlive it.
            SpanErrorMessage = string.Empty;
            try
            {
                string[] laPart = pcParameters.Split('~');
                string lcLoginId = laPart[0], lcPassword = laPart[1], lcDataString = laPart[2];
                // DateTime.Parse follows the current culture; only the day part is bound.
                DateTime ldDate = DateTime.Parse(laPart[3]).Date;
                // Fewer than seven parts throws an index exception, which ends up in
                // SpanErrorMessage through the catch.
                string lcClientCode = laPart[4].Trim(), lcSegment = laPart[5].Trim(), lcExchange = laPart[6].Trim();
                // Part 7 (CalledType) and the parts after 8 are not read here.
                string lcQuery = laPart.Length > 8 ? laPart[8] : string.Empty;
                string lcErr = string.Empty;
                string lcSql;

                // Parameters are added only for the filters used, because the call binds by name.
                System.Collections.Generic.List<OracleParameter> laParameter = new System.Collections.Generic.List<OracleParameter>();
                // A blank Query selects the day's F&O positions built below.
                if (lcQuery.Trim() == "")
                {
                    lcSql = " Select Fo.cClientcode, Fo.cExchcode, Fo.cScripcode, Fo.dExpirydate, Fo.nStrikeprice, Fo.cOptiontype,";
                    lcSql += "        Fo.nNetqty, Fo.nComqty, Fo.nNetvalue, Cl.cClientname, Cl.cBranchcode";
                    lcSql += "   From Mv_Rkfotransaction Fo, Tblrkclientcommon Cl";
                    lcSql += "  Where Fo.cClientcode = Cl.cClientcode(+)";
                    lcSql += "    And Fo.dTransactiondate = :pDate";
                    laParameter.Add(new OracleParameter("pDate", ldDate));
                    if (lcClientCode != "")
                    {
                        lcSql += " And Fo.cClientcode = :pClient";
                        laParameter.Add(new OracleParameter("pClient", lcClientCode));
                    }
                    if (lcExchange != "")
                    {
                        lcSql += " And Fo.cExchcode = :pExch";
                        laParameter.Add(new OracleParameter("pExch", lcExchange));
                    }
                    // Points the user's filter at this query's column, e.g. " And EXCHANGECODE In
                    // ('NSE','NSEF') " becomes " And Fo.cExchcode In ('NSE','NSEF') ".
                    lcSql += gcUserExchangeFilter.Replace("EXCHANGECODE", "Fo.cExchcode");
                    // Compared without regard to case; "1 = 0" keeps the SQL valid while returning
                    // no rows, so every table comes out empty and no error is set.
                    if (string.Compare(lcSegment, "CASH", true) == 0) lcSql += " And 1 = 0";
                    lcQuery = lcSql;
                }
                // A caller's Query gets an empty parameter list, so it may not contain bind
                // placeholders.
                DataTable loPosition = RKDll_LD_DataTable(lcQuery, lcLoginId, lcPassword, lcDataString, ref lcErr, laParameter.ToArray());
                if (lcErr.Substring(0, 2) != "99")
                {
                    SpanErrorMessage = "01Span " + lcErr.Substring(2);
                    return;
                }

                // No date or client filter: all of Tblrksp is summed per client, exchange and
                // scrip, so at most one margin row matches a position later. A value that does not
                // decrypt to a number makes To_Number fail, and the whole Span fails with it.
                lcSql = " Select cClientcode, cExchcode, cScripcode,";
                lcSql += "        Sum(To_Number(Ldbo.Fn_Decrypt(cSpanmargin, :pKey))) as nSpan,";
                lcSql += "        Sum(To_Number(Ldbo.Fn_Decrypt(cExposuremargin, :pKey))) as nExposure";
                lcSql += "   From Tblrksp";
                lcSql += "  Group By cClientcode, cExchcode, cScripcode";
                // The single pKey parameter feeds both :pKey placeholders, since binding is by
                // name.
                DataTable loMargin = RKDll_LD_DataTable(lcSql, lcLoginId, lcPassword, lcDataString, ref lcErr, new OracleParameter("pKey", _PS));
                if (lcErr.Substring(0, 2) != "99")
                {
                    SpanErrorMessage = "01Span " + lcErr.Substring(2);
                    return;
                }

                // Rates for all exchanges and contracts of the day; matching below uses only
                // exchange and scrip and takes the first row found.
                lcSql = " Select cExchcode, cScripcode, dExpirydate, nStrikeprice, cOptiontype, nClosingrate";
                lcSql += "   From Tblrkmarket Where dTransactiondate = :pDate";
                DataTable loRate = RKDll_LD_DataTable(lcSql, lcLoginId, lcPassword, lcDataString, ref lcErr, new OracleParameter("pDate", ldDate));
                if (lcErr.Substring(0, 2) != "99")
                {
                    SpanErrorMessage = "01Span " + lcErr.Substring(2);
                    return;
                }

                // New tables replace the previous run's, so results never add up across calls; a
                // return above leaves the old tables in place.
                ClientWiseSpanNSEC = NewClientTable();
                ClientWiseSpanNSEF = NewClientTable();
                ClientWiseSpanMCX = NewClientTable();
                ClientWiseSpanNCDX = NewClientTable();
                ClientWiseSpanMCXC = NewClientTable();
                SummaryWiseSpanNSE = NewSummaryTable();
                SummaryWiseSpanZALVITRO = NewSummaryTable();
                SummaryWiseSpanNSEC = NewSummaryTable();
                SummaryWiseSpanNSEF = NewSummaryTable();
                SummaryWiseSpanMCX = NewSummaryTable();
                SummaryWiseSpanNCDX = NewSummaryTable();
                SummaryWiseSpanMCXC = NewSummaryTable();
                SummaryWiseSpanMCXD = NewSummaryTable();

                foreach (DataRow loRow in loPosition.Rows)
                {
                    string lcClient = Convert.ToString(loRow["cClientcode"]).Trim();
                    // A custom Query without cExchcode files every row under the requested
                    // Exchange.
                    string lcExch = loPosition.Columns.Contains("cExchcode") ? Convert.ToString(loRow["cExchcode"]).Trim() : lcExchange;
                    string lcScrip = Convert.ToString(loRow["cScripcode"]).Trim();
                    // Exchanges other than the eight SummaryTable knows, including a blank one,
                    // are skipped without an error.
                    DataTable loSummary = SummaryTable(lcExch);
                    if (loSummary == null) continue;

                    // Both columns must exist in the position result, or the row access throws and
                    // Span fails.
                    decimal lnNetQty = ToDecimal(loRow["nNetqty"]);
                    decimal lnComQty = ToDecimal(loRow["nComqty"]);
                    // The key is CLIENT plus SCRIPCODE, so rows of one scrip with other expiries
                    // or strikes share one summary row. Margins, rate, ComQty and expiry come from
                    // the first of them, and only their net quantities add up: rows of 50 and -20
                    // give NETPOSITION 30.
                    DataRow loSumm = loSummary.Rows.Find(new object[] { lcClient, lcScrip });
                    if (loSumm == null)
                    {
                        decimal lnSpan = 0m, lnExposure = 0m;
                        // Quote doubles apostrophes so a code such as O'NEIL stays a valid Select
                        // literal.
                        foreach (DataRow loM in loMargin.Select(string.Format("cClientcode = '{0}' And cExchcode = '{1}' And cScripcode = '{2}'", Quote(lcClient), Quote(lcExch), Quote(lcScrip))))
                        {
                            lnSpan += ToDecimal(loM["nSpan"]);
                            lnExposure += ToDecimal(loM["nExposure"]);
                        }
                        decimal lnRate = 0m;
                        DataRow[] laRate = loRate.Select(string.Format("cExchcode = '{0}' And cScripcode = '{1}'", Quote(lcExch), Quote(lcScrip)));
                        // With no rate for the day MARKETRATE stays 0.
                        if (laRate.Length > 0) lnRate = ToDecimal(laRate[0]["nClosingrate"]);
                        // tblrksp holds no additional, special or ELM margin: those stay 0.
                        loSumm = loSummary.Rows.Add(lcClient, lcScrip, loRow["dExpirydate"], 0m, lnComQty, lnRate, lnSpan, lnExposure, 0m, 0m, 0m);

                        // Only NSEC, NSEF, MCX, NCDX and MCXC have client tables; NSE, ZALVITRO
                        // and MCXD positions appear only in their summary tables.
                        DataTable loClient = ClientTable(lcExch);
                        if (loClient != null)
                        {
                            DataRow loCl = loClient.Rows.Find(lcClient);
                            // Name and branch come from the client's first row, or are blank when
                            // the custom Query lacks those columns.
                            if (loCl == null)
                                loCl = loClient.Rows.Add(lcClient, loPosition.Columns.Contains("cClientname") ? loRow["cClientname"] : "", loPosition.Columns.Contains("cBranchcode") ? loRow["cBranchcode"] : "", 0m, 0m);
                            // Runs once per new scrip, so a client's SPAN is the sum over scrips:
                            // 10000 and 4000 give 14000; MVM gathers the exposure margin the same
                            // way.
                            loCl["SPAN"] = (decimal)loCl["SPAN"] + lnSpan;
                            loCl["MVM"] = (decimal)loCl["MVM"] + lnExposure;
                        }
                    }
                    // The casts hold because the columns are typed decimal by NewSummaryTable.
                    loSumm["NETPOSITION"] = (decimal)loSumm["NETPOSITION"] + lnNetQty;
                }
            }
            catch (Exception ex)
            {
                // Tables already replaced keep the rows added before the exception.
                SpanErrorMessage = "01Span " + ex.Message;
            }
            finally
            {
                // Only Span closes the connection when done; the next call to RKDll_LD_DataTable
                // opens a new one.
                RKDll_LD_Disconnect();
            }
        }

        /// <summary>
        /// pcParameters: LoginId~Password~DataString~dd-MMM-yyyy~Exchange (or All). Fills
        /// ClientWisePreviousSpan with the margins saved in Tblrkprevmargin for that date.
        /// </summary>
        protected void PreviouSpanMargin(string pcParameters)
        {
            PreviousSpanErrorMessage = string.Empty;
            try
            {
                string[] laPart = pcParameters.Split('~');
                // Index 4 must exist; a shorter string throws into the catch.
                string lcExchange = laPart[4].Trim();
                string lcErr = string.Empty;
                string lcSql = " Select Pm.cClientcode as CLIENTCODE, Max(Cl.cClientname) as CLIENTNAME, Max(Cl.cBranchcode) as BRANCHCODE,";
                lcSql += "        Sum(Pm.nSpanmargin) as SPAN, Sum(Pm.nExposuremargin) as MVM";
                lcSql += "   From Tblrkprevmargin Pm, Tblrkclientcommon Cl";
                lcSql += "  Where Pm.cClientcode = Cl.cClientcode(+)";
                lcSql += "    And Pm.dTransactiondate = :pDate";
                System.Collections.Generic.List<OracleParameter> laParameter = new System.Collections.Generic.List<OracleParameter>();
                // DateTime.Parse reads the dd-MMM-yyyy text in the current culture.
                laParameter.Add(new OracleParameter("pDate", DateTime.Parse(laPart[3]).Date));
                // A blank Exchange or "All" in any case leaves only the user's exchange filter in
                // force.
                if (lcExchange != "" && string.Compare(lcExchange, "All", true) != 0)
                {
                    lcSql += " And Pm.cExchcode = :pExch";
                    laParameter.Add(new OracleParameter("pExch", lcExchange));
                }
                lcSql += gcUserExchangeFilter.Replace("EXCHANGECODE", "Pm.cExchcode");
                // Appended after the filters, since each filter begins with its own " And".
                lcSql += "  Group By Pm.cClientcode";
                DataTable loTable = RKDll_LD_DataTable(lcSql, laPart[0], laPart[1], laPart[2], ref lcErr, laParameter.ToArray());
                if (lcErr.Substring(0, 2) != "99")
                {
                    PreviousSpanErrorMessage = "01PrevSpan " + lcErr.Substring(2);
                    return;
                }
                // Replaced only when the query succeeded; a failure keeps the previous table.
                ClientWisePreviousSpan = loTable;
            }
            catch (Exception ex)
            {
                PreviousSpanErrorMessage = "01PrevSpan " + ex.Message;
            }
        }

        /// <summary>
        /// pcParameters: LoginId~Password~DataString~dd/MM/yyyy~. Option premium per client for
        /// the day: today's buy value minus sell value of the option rows.
        /// </summary>
        protected void Premium(string pcParameters)
        {
            PremiumErrorMessage = string.Empty;
            try
            {
                string[] laPart = pcParameters.Split('~');
                string lcErr = string.Empty;
                string lcSql = " Select Fo.cClientcode as cclientcode, Max(Cl.cClientname) as cclientname, Max(Cl.cBranchcode) as cbranchcode,";
                // Positive when the client bought more option value than it sold that day: 5000
                // bought and 2000 sold give 3000.
                lcSql += "        Sum(Fo.nTodaybuyvalue - Fo.nTodaysellvalue) as Premium";
                lcSql += "   From Mv_Rkfotransaction Fo, Tblrkclientcommon Cl";
                lcSql += "  Where Fo.cClientcode = Cl.cClientcode(+)";
                // A strike of 0 marks a future, so only option rows count.
                lcSql += "    And Fo.nStrikeprice != 0";
                lcSql += "    And Fo.dTransactiondate = :pDate";
                lcSql += gcUserExchangeFilter.Replace("EXCHANGECODE", "Fo.cExchcode");
                lcSql += "  Group By Fo.cClientcode";
                DataTable loTable = RKDll_LD_DataTable(lcSql, laPart[0], laPart[1], laPart[2], ref lcErr,
                    new OracleParameter("pDate", ParseDay(laPart[3])));
                if (lcErr.Substring(0, 2) != "99")
                {
                    PremiumErrorMessage = "01Premium " + lcErr.Substring(2);
                    return;
                }
                ClientWisePremium = loTable;
            }
            catch (Exception ex)
            {
                PremiumErrorMessage = "01Premium " + ex.Message;
            }
        }

        /// <summary>
        /// pcParameters: LoginId~Password~DataString~dd/MM/yyyy~. F&amp;O MTM of the day per client
        /// and scrip (SummaryWiseFomtm) and per client (ClientWiseFomtm): quantity (Ncomqty, or
        /// Nnetqty when that is 0) times closing rate less net value; strike 0 is a future.
        /// </summary>
        protected void MtmForSquareOff(string pcParameters)
        {
            MtmForSquareOffWErrorMessage = string.Empty;
            try
            {
                string[] laPart = pcParameters.Split('~');
                string lcErr = string.Empty;
                string lcSql = " Select Fo.cClientcode as CLIENT, Max(Cl.cClientname) as CLIENTNAME, Max(Cl.cBranchcode) as BRANCHCODE,";
                lcSql += "        Fo.cExchcode as EXCHANGE, Fo.cScripcode as SCRIPCODE,";
                // Decode uses nComqty unless it is 0. With nComqty 0, nNetqty 100, close 210 and
                // net value 20000 the MTM is 100 × 210 − 20000 = 1000; a missing rate counts as 0,
                // giving −20000.
                lcSql += "        Sum(Case When Fo.nStrikeprice = 0 Then (Decode(Fo.nComqty, 0, Fo.nNetqty, Fo.nComqty) * Nvl(Mk.nClosingrate, 0)) - Fo.nNetvalue Else 0 End) as FUTMTM,";
                lcSql += "        Sum(Case When Fo.nStrikeprice != 0 Then (Decode(Fo.nComqty, 0, Fo.nNetqty, Fo.nComqty) * Nvl(Mk.nClosingrate, 0)) - Fo.nNetvalue Else 0 End) as OPMTM";
                lcSql += "   From Mv_Rkfotransaction Fo, Tblrkmarket Mk, Tblrkclientcommon Cl";
                // The outer joins match the rate on day, exchange and the full contract, so each
                // expiry, strike and option type gets its own rate.
                lcSql += "  Where Fo.dTransactiondate = Mk.dTransactiondate(+)";
                lcSql += "    And Fo.cExchcode = Mk.cExchcode(+)";
                lcSql += "    And Fo.cScripcode = Mk.cScripcode(+)";
                lcSql += "    And Fo.dExpirydate = Mk.dExpirydate(+)";
                lcSql += "    And Fo.nStrikeprice = Mk.nStrikeprice(+)";
                lcSql += "    And Fo.cOptiontype = Mk.cOptiontype(+)";
                lcSql += "    And Fo.cClientcode = Cl.cClientcode(+)";
                lcSql += "    And Fo.dTransactiondate = :pDate";
                lcSql += gcUserExchangeFilter.Replace("EXCHANGECODE", "Fo.cExchcode");
                // One row per client, exchange and scrip; the same scrip on two exchanges gives
                // two rows.
                lcSql += "  Group By Fo.cClientcode, Fo.cExchcode, Fo.cScripcode";
                DataTable loTable = RKDll_LD_DataTable(lcSql, laPart[0], laPart[1], laPart[2], ref lcErr,
                    new OracleParameter("pDate", ParseDay(laPart[3])));
                if (lcErr.Substring(0, 2) != "99")
                {
                    MtmForSquareOffWErrorMessage = "01Fomtm " + lcErr.Substring(2);
                    return;
                }
                // An expression column, so MTM is computed and cannot be set.
                loTable.Columns.Add("MTM", typeof(decimal), "FUTMTM + OPMTM");
                SummaryWiseFomtm = loTable;

                DataTable loClient = new DataTable();
                loClient.Columns.Add("CLIENT");
                loClient.Columns.Add("CLIENTNAME");
                loClient.Columns.Add("BRANCHCODE");
                loClient.Columns.Add("FUTMTM", typeof(decimal));
                loClient.Columns.Add("OPMTM", typeof(decimal));
                loClient.Columns.Add("MTM", typeof(decimal), "FUTMTM + OPMTM");
                // The CLIENT key lets Find below merge a client's exchanges and scrips into one
                // row.
                loClient.PrimaryKey = new DataColumn[] { loClient.Columns["CLIENT"] };
                foreach (DataRow loRow in loTable.Rows)
                {
                    DataRow loCl = loClient.Rows.Find(loRow["CLIENT"]);
                    if (loCl == null) loCl = loClient.Rows.Add(loRow["CLIENT"], loRow["CLIENTNAME"], loRow["BRANCHCODE"], 0m, 0m);
                    // ToDecimal turns a null sum into 0 before adding.
                    loCl["FUTMTM"] = (decimal)loCl["FUTMTM"] + ToDecimal(loRow["FUTMTM"]);
                    loCl["OPMTM"] = (decimal)loCl["OPMTM"] + ToDecimal(loRow["OPMTM"]);
                }
                ClientWiseFomtm = loClient;
            }
            catch (Exception ex)
            {
                MtmForSquareOffWErrorMessage = "01Fomtm " + ex.Message;
            }
        }

        /// <summary>
        /// Gathers the results of Span: "SpanClient" (all ClientWiseSpan tables), "SpanSumm" (all
        /// SummaryWiseSpan tables) and "Fomtm" (ClientWiseFomtm), each when its flag is set.
        /// </summary>
        protected DataSet MergeSpanDtataTable(bool pbClientWise, bool pbSummaryWise, bool pbFomtm)
        {
            DataSet loDataSet = new DataSet();
            if (pbClientWise)
            {
                DataTable loClient = new DataTable("SpanClient");
                // Merged in the listed order, so rows keep exchange order; tables Span has not
                // filled have no columns and add nothing.
                foreach (DataTable loTable in new[] { ClientWiseSpanNSEC, ClientWiseSpanNSEF, ClientWiseSpanMCX, ClientWiseSpanNCDX, ClientWiseSpanMCXC })
                    loClient.Merge(loTable, false, MissingSchemaAction.Add);
                loClient.PrimaryKey = null;
                loDataSet.Tables.Add(loClient);
            }
            if (pbSummaryWise)
            {
                DataTable loSumm = new DataTable("SpanSumm");
                foreach (DataTable loTable in new[] { SummaryWiseSpanNSE, SummaryWiseSpanZALVITRO, SummaryWiseSpanNSEC, SummaryWiseSpanNSEF, SummaryWiseSpanMCX, SummaryWiseSpanNCDX, SummaryWiseSpanMCXC, SummaryWiseSpanMCXD })
                    loSumm.Merge(loTable, false, MissingSchemaAction.Add);
                loSumm.PrimaryKey = null;
                loDataSet.Tables.Add(loSumm);
            }
            if (pbFomtm)
            {
                // A copy, so the caller's changes to the returned set leave ClientWiseFomtm
                // untouched; SummaryWiseFomtm is not included.
                DataTable loFomtm = ClientWiseFomtm.Copy();
                loFomtm.TableName = "Fomtm";
                loDataSet.Tables.Add(loFomtm);
            }
            return loDataSet;
        }

        /// <summary>
        /// Exact, case-sensitive match; it returns the current field, so it must run after Span has
        /// replaced the tables.
        /// </summary>
        private DataTable ClientTable(string pcExchange)
        {
            switch (pcExchange)
            {
                case "NSEC": return ClientWiseSpanNSEC;
                case "NSEF": return ClientWiseSpanNSEF;
                case "MCX": return ClientWiseSpanMCX;
                case "NCDX": return ClientWiseSpanNCDX;
                case "MCXC": return ClientWiseSpanMCXC;
            }
            return null;
        }

        /// <summary>
        /// Same lookup as ClientTable, with NSE, ZALVITRO and MCXD added.
        /// </summary>
        private DataTable SummaryTable(string pcExchange)
        {
            switch (pcExchange)
            {
                case "NSE": return SummaryWiseSpanNSE;
                case "ZALVITRO": return SummaryWiseSpanZALVITRO;
                case "NSEC": return SummaryWiseSpanNSEC;
                case "NSEF": return SummaryWiseSpanNSEF;
                case "MCX": return SummaryWiseSpanMCX;
                case "NCDX": return SummaryWiseSpanNCDX;
                case "MCXC": return SummaryWiseSpanMCXC;
                case "MCXD": return SummaryWiseSpanMCXD;
            }
            return null;
        }

        /// <summary>
        /// SPAN and MVM are typed decimal so Span can cast them when adding.
        /// </summary>
        private static DataTable NewClientTable()
        {
            DataTable loTable = new DataTable();
            loTable.Columns.Add("CLIENT");
            loTable.Columns.Add("CLIENTNAME");
            loTable.Columns.Add("BRANCHCODE");
            loTable.Columns.Add("SPAN", typeof(decimal));
            loTable.Columns.Add("MVM", typeof(decimal));
            loTable.PrimaryKey = new DataColumn[] { loTable.Columns["CLIENT"] };
            return loTable;
        }

        private static DataTable NewSummaryTable()
        {
            DataTable loTable = new DataTable();
            loTable.Columns.Add("CLIENT");
            loTable.Columns.Add("SCRIPCODE");
            // Typed object so it takes a DateTime or DBNull straight from the position row.
            loTable.Columns.Add("EXPIRYDATE", typeof(object));
            foreach (string lcName in new[] { "NETPOSITION", "ComQty", "MARKETRATE", "SPANMARGIN", "MTMMARGIN", "NADDITIONALMARGIN", "NSPECIALMARGIN", "NELMMARGIN" })
                loTable.Columns.Add(lcName, typeof(decimal));
            // The two-column key is what Rows.Find in Span searches.
            loTable.PrimaryKey = new DataColumn[] { loTable.Columns["CLIENT"], loTable.Columns["SCRIPCODE"] };
            return loTable;
        }

        private static decimal ToDecimal(object poValue)
        {
            // Null and DBNull both count as 0; any other value goes through Convert.ToDecimal.
            return poValue == null || poValue == DBNull.Value ? 0m : Convert.ToDecimal(poValue);
        }

        private static string Quote(string pcValue)
        {
            // Doubling apostrophes is how DataTable.Select escapes a quote inside a literal.
            return pcValue.Replace("'", "''");
        }

        // The date comes as dd/MM/yyyy.
        private static DateTime ParseDay(string pcDate)
        {
            // Invariant culture and an exact pattern: day first, then month, then a four-digit
            // year.
            return DateTime.ParseExact(pcDate.Trim(), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
