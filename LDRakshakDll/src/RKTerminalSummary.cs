/*
 * Summarises one day's trades per terminal, CTCL terminal, exchange, branch and dealer code. The
 * columns are nBfvalue, buy and sell values, turnover, net value, market value, nMtmproloss, trade
 * counts and first and last trade time. TerminalSummary runs HASP_Check, then assembles one
 * grouped SQL statement from tblrktranhistory outer-joined to tblrkclient, tblrkmarket and
 * Tblrkdealerctclactivate. StrikePremium chooses the price expression and EntireExchange the
 * exchange scope. The two-character status from RKDll_LD_DataTable decides between returning the
 * table and returning null with RKTerminalSummaryErrorMessage set.
 */
using System;
using System.Data;
using Microsoft.VisualBasic.CompilerServices;

namespace LDRakshakDll.Apex.LDRakshak.Dll
{
    public sealed class RKTerminalSummary : ApexClass
    {
        public string RKTerminalSummaryErrorMessage;
        private string mcLoginId;
        private string mcPassword;
        private string mcDataString;
        private DateTime mdTransactionDate;
        private string mcLocalOutPutDirectory;

        public RKTerminalSummary()
        {
            RKTerminalSummaryErrorMessage = string.Empty;
        }

        public DataTable TerminalSummary(string LoginId, string Password, string DataString, DateTime TransactionDate, string LocalOutPutDirectory, string CalledFrom, string BranchCode, bool EntireExchange, string ExchangeCode, string ComputerName, bool StrikePremium)
        {
            string csrSQL;
            DataTable RetrieveData;

            RetrieveData = new DataTable();
            // "99" is preset, so a successful run leaves it unchanged.
            RKTerminalSummaryErrorMessage = "99";

            // These assignments sit outside the try, so a null DataString throws to the caller
            // instead of becoming an error message.
            mcLoginId = LoginId;
            mcPassword = Password;
            mcDataString = Conversions.ToString(DataString.Split('~').GetValue(0));
            mcLocalOutPutDirectory = LocalOutPutDirectory;
            mdTransactionDate = TransactionDate;

            try
            {
                if (!HASP_Check(mcLoginId, mcPassword, DataString, mcLocalOutPutDirectory, CalledFrom, BranchCode, ComputerName))
                {
                    RKTerminalSummaryErrorMessage = ErrorMessage;
                    return null;
                }

                csrSQL = "";

                csrSQL = csrSQL + "       Select Tblrktranhistory.cTerminalid as cTerminalid,";
                csrSQL = csrSQL + "              Tblrktranhistory.cCtclTerminalid as cCtclTerminalid,";
                csrSQL = csrSQL + "              Tblrktranhistory.Cexchcode AS Cexchcode,";
                // Nvl turns a terminal with no dealer mapping, where the outer join finds nothing,
                // into a single space.
                csrSQL = csrSQL + "              Nvl(Tblrkdealerctclactivate.Cdealercode,' ') as cDealercode,";
                // nBfvalue sums only 'B/' rows: 'B' rows add quantity times price and every other
                // side subtracts it. All other transaction types add 0.
                csrSQL = csrSQL + "              Sum(Decode(Tblrktranhistory.cTransactiontype,";
                csrSQL = csrSQL + "                         'B/',";
                csrSQL = csrSQL + "                         Decode(Tblrktranhistory.cBuysell,";
                csrSQL = csrSQL + "                                'B',";
                // Quantity is ncomqty unless that is 0, in which case nQuantity is used. For
                // example, ncomqty 0 and nQuantity 50 at rate 20 give 1000. The same rule recurs
                // in every value column below.
                csrSQL = csrSQL + "                                Decode(tblrktranhistory.ncomqty,0,tblrktranhistory.nQuantity,tblrktranhistory.ncomqty) *";

                // With StrikePremium the unit price is market rate plus strike price, for example
                // 12 + 100 = 112; without it only the market rate is used. Each branch carries its
                // own trailing comma or closing parentheses, so both branches have to keep the SQL
                // balanced.
                if (StrikePremium)
                    csrSQL = csrSQL + "                                (tblRktranhistory.nMarketrate + tblRktranhistory.nStrikeprice),";
                else
                {
                    csrSQL = csrSQL + "                                tblrktranhistory.nMarketrate,";
                }

                csrSQL = csrSQL + "                                (Decode(tblrktranhistory.ncomqty,0,tblrktranhistory.nQuantity,tblrktranhistory.ncomqty) *";

                // This fragment also closes the negation and both Decodes for nBfvalue. Its two
                // branches differ only by the extra parentheses around the summed price.
                if (StrikePremium)
                    csrSQL = csrSQL + "                                (tblRktranhistory.nMarketrate + tblRktranhistory.nStrikeprice))*-1),0)) AS nBfvalue,";
                else
                {
                    csrSQL = csrSQL + "                                tblrktranhistory.nMarketrate)*-1),0)) AS nBfvalue,";
                }

                // nBuyvalue and Sellvalue skip 'B/' rows and add quantity times price only for 'B'
                // and 'S' rows respectively.
                csrSQL = csrSQL + "              Sum(Decode(Tblrktranhistory.cTransactiontype,";
                csrSQL = csrSQL + "                         'B/',";
                csrSQL = csrSQL + "                         0,";
                csrSQL = csrSQL + "                         Decode(Tblrktranhistory.cBuysell,";
                csrSQL = csrSQL + "                                'B',";
                csrSQL = csrSQL + "                                Decode(tblrktranhistory.ncomqty,0,tblrktranhistory.nQuantity,tblrktranhistory.ncomqty) *";

                if (StrikePremium)
                    csrSQL = csrSQL + "                                (tblRktranhistory.nMarketrate + tblRktranhistory.nStrikeprice),";
                else
                {
                    csrSQL = csrSQL + "                                tblrktranhistory.nMarketrate,";
                }

                csrSQL = csrSQL + "                                0))) AS nBuyvalue,";
                csrSQL = csrSQL + "              SUM(Decode(Tblrktranhistory.cTransactiontype,";
                csrSQL = csrSQL + "                         'B/',";
                csrSQL = csrSQL + "                         0,";
                csrSQL = csrSQL + "                         Decode(Tblrktranhistory.cBuysell,";
                csrSQL = csrSQL + "                                'S',";
                csrSQL = csrSQL + "                                Decode(tblrktranhistory.ncomqty,0,tblrktranhistory.nQuantity,tblrktranhistory.ncomqty) *";

                if (StrikePremium)
                    csrSQL = csrSQL + "                                (tblRktranhistory.nMarketrate + tblRktranhistory.nStrikeprice),";
                else
                {
                    csrSQL = csrSQL + "                                tblrktranhistory.nMarketrate,";
                }

                csrSQL = csrSQL + "                                0))) AS Sellvalue,";
                // nTotalTurnover adds quantity times price for every non-'B/' row, whatever its
                // cBuysell, so buys and sells both count positively.
                csrSQL = csrSQL + "              Sum(Decode(tblrktranhistory.cTransactiontype,";
                csrSQL = csrSQL + "                         'B/',";
                csrSQL = csrSQL + "                         0,";
                csrSQL = csrSQL + "                         Decode(tblrktranhistory.ncomqty,0,tblrktranhistory.nQuantity,tblrktranhistory.ncomqty) * ";

                if (StrikePremium)
                    csrSQL = csrSQL + "                                (tblRktranhistory.nMarketrate + tblRktranhistory.nStrikeprice)";
                else
                {
                    csrSQL = csrSQL + "                                tblrktranhistory.nMarketrate";
                }

                csrSQL = csrSQL + "                         )) as nTotalTurnover,";
                // Netvalue includes 'B/' rows: buy value minus sell value. For example, buys of
                // 1000 and sells of 600 give 400.
                csrSQL = csrSQL + "              SUM(Decode(Tblrktranhistory.cBuysell,";
                csrSQL = csrSQL + "                         'B',";
                csrSQL = csrSQL + "                         Decode(tblrktranhistory.ncomqty,0,tblrktranhistory.nQuantity,tblrktranhistory.ncomqty) * ";

                if (StrikePremium)
                    csrSQL = csrSQL + "                                (tblRktranhistory.nMarketrate + tblRktranhistory.nStrikeprice),";
                else
                {
                    csrSQL = csrSQL + "                                tblrktranhistory.nMarketrate,";
                }

                csrSQL = csrSQL + "                         0) -";
                csrSQL = csrSQL + "                  Decode(Tblrktranhistory.cBuysell,";
                csrSQL = csrSQL + "                         'S',";
                csrSQL = csrSQL + "                         Decode(tblrktranhistory.ncomqty,0,tblrktranhistory.nQuantity,tblrktranhistory.ncomqty) * ";

                if (StrikePremium)
                    csrSQL = csrSQL + "                                (tblRktranhistory.nMarketrate + tblRktranhistory.nStrikeprice),";
                else
                {
                    csrSQL = csrSQL + "                                tblrktranhistory.nMarketrate,";
                }

                csrSQL = csrSQL + "                         0)) AS Netvalue,";
                // nMarketValue signs nQuantity by side, ignoring ncomqty, and values it at the
                // closing rate. Rows with no market match give NULL, which SUM skips.
                csrSQL = csrSQL + "              Sum(Decode(tblrktranhistory.cBuysell,'B',tblrktranhistory.nQuantity,tblrktranhistory.nQuantity*-1) * tblRkmarket.nClosingrate) as nMarketValue,";
                // nMtmproloss is signed quantity times closing rate minus signed quantity times
                // market rate, always without the strike price. For example, a buy of 10 at 100
                // closing at 105 gives 1050 - 1000 = 50.
                csrSQL = csrSQL + "              SUM((Decode(tblrktranhistory.cBuysell,'B',tblrktranhistory.nQuantity,tblrktranhistory.nQuantity*-1) * tblRkmarket.nClosingrate) - ";
                csrSQL = csrSQL + "                   Decode(Tblrktranhistory.cBuysell,";
                csrSQL = csrSQL + "                         'B',";
                csrSQL = csrSQL + "                         tblrktranhistory.nQuantity * tblrktranhistory.nMarketrate,";
                csrSQL = csrSQL + "                         (tblrktranhistory.nQuantity * tblrkTranhistory.nMarketrate)*-1)) AS nMtmproloss,";
                csrSQL = csrSQL + "              Sum(Decode(tblrktranhistory.cTransactiontype,";
                csrSQL = csrSQL + "                         'B/',";
                csrSQL = csrSQL + "                         0,";
                // Trade counts skip 'B/' rows and count only rows whose Nmodifiedtrd is 0.
                csrSQL = csrSQL + "                         Decode(tblRktranhistory.cBuysell, 'B', Decode(tblRktranhistory.Nmodifiedtrd, 0, 1, 0), 0))) as nBuytrades,";
                csrSQL = csrSQL + "              Sum(Decode(tblrktranhistory.cTransactiontype,";
                csrSQL = csrSQL + "                         'B/',";
                csrSQL = csrSQL + "                         0,";
                csrSQL = csrSQL + "                         Decode(tblRktranhistory.cBuysell, 'S', Decode(tblRktranhistory.Nmodifiedtrd, 0, 1, 0), 0))) as nSelltrades,";
                csrSQL = csrSQL + "              Sum(Decode(tblRktranhistory.cTransactiontype,'B/',0,Decode(tblRktranhistory.nModifiedtrd,0,1,0))) as nTotaltrades,";
                // 'B/' rows are mapped to 999999 for Min and 0 for Max so they do not become the
                // first or last trade time, unless a group holds only 'B/' rows.
                csrSQL = csrSQL + "              Min(Decode(tblRkTranhistory.cTransactiontype,";
                csrSQL = csrSQL + "                         'B/',";
                csrSQL = csrSQL + "                         999999,";
                csrSQL = csrSQL + "                         tblRkTranhistory.nTradetime)) as FirstTrade,";
                csrSQL = csrSQL + "              Max(Decode(tblRkTranhistory.cTransactiontype,";
                csrSQL = csrSQL + "                         'B/',";
                csrSQL = csrSQL + "                         0,";
                csrSQL = csrSQL + "                         tblRkTranhistory.nTradetime)) as LastTrade,";
                // Each row with a non-zero Nmodifiedtrd adds 0.5, so four such rows give 2.
                csrSQL = csrSQL + "              Sum(Decode(tblRkTranhistory.nModifiedtrd, 0, 0, 0.5)) as nModifiedtrades,";
                // The literal is 'C ' with a trailing space, so only that exact value is counted.
                csrSQL = csrSQL + "              Sum(Decode(tblRktranhistory.cTransactiontype, 'C ', 1, 0)) as nInstitutionaltrades,tblrkclient.cBranchCode";
                csrSQL = csrSQL + "         From Tblrktranhistory tblRkTranhistory,";
                csrSQL = csrSQL + "              Tblrkclient      Tblrkclient,";
                csrSQL = csrSQL + "              tblRkMarket      tblRkMarket, Tblrkdealerctclactivate Tblrkdealerctclactivate";
                // .NET writes dd/MM/yyyy while to_date reads dd/mm/yyyy. Oracle masks ignore case,
                // so both mean day, month, year.
                csrSQL = csrSQL + " Where Tblrktranhistory.Dtransactiondate = To_Date('" + mdTransactionDate.ToString("dd/MM/yyyy") + "', 'dd/mm/yyyy') ";

                // With EntireExchange, the shared exchange filter is applied to the history
                // table's exchange column. Otherwise the single ExchangeCode is matched, with
                // quotes doubled and null treated as empty.
                if (EntireExchange)
                    csrSQL = csrSQL + "   " + gcUserExchangeFilter.Replace("EXCHANGECODE", "Tblrktranhistory.cExchcode");
                else
                {
                    csrSQL = csrSQL + "               and Tblrktranhistory.cExchcode='" + (ExchangeCode ?? string.Empty).Replace("'", "''") + "'";
                }

                // gcUserFilter is appended only when it is non-blank, directly after the previous
                // condition with no added space or connector. It therefore has to bring its own
                // leading AND and spacing.
                if (Operators.CompareString(gcUserFilter.Trim(), "", false) != 0)
                    csrSQL = csrSQL + gcUserFilter;

                // Every join is an Oracle (+) outer join, so trades still appear when the client,
                // market row or dealer mapping is missing.
                csrSQL = csrSQL + "          and tblRktranhistory.cClientcode = tblRkclient.cClientcode(+)";
                csrSQL = csrSQL + "          and tblRktranhistory.nSegmenttype = tblRkClient.nSegmenttype(+)";
                csrSQL = csrSQL + "          and tblRkTranhistory.cExchcode = tblrkmarket.cExchcode(+)";
                csrSQL = csrSQL + "          and tblRkTranhistory.dTransactiondate = tblrkmarket.dtransactiondate(+)";
                csrSQL = csrSQL + "          and Tblrktranhistory.Cscripseries = Tblrkmarket.Cscripseries(+)";
                csrSQL = csrSQL + "          and tblRkTranhistory.cScripcode = tblrkmarket.cScripcode(+)";
                csrSQL = csrSQL + "          and tblRkTranhistory.nStrikeprice = tblrkmarket.nStrikeprice(+)";
                csrSQL = csrSQL + "          and tblRktranhistory.cOptiontype = tblrkmarket.cOptiontype(+)";
                // A null trade expiry is replaced by the transaction date, so such trades match
                // market rows whose expiry equals that date.
                csrSQL = csrSQL + "          AND Decode(Tblrktranhistory.Dexpirydate,";
                csrSQL = csrSQL + "          Null,";
                csrSQL = csrSQL + "          Tblrktranhistory.Dtransactiondate,";
                csrSQL = csrSQL + "          Tblrktranhistory.Dexpirydate) = Tblrkmarket.Dexpirydate(+)";
                csrSQL = csrSQL + "          and tblRktranhistory.cTerminalid = Tblrkdealerctclactivate.cNormalterminal(+)";
                csrSQL = csrSQL + "          and Tblrktranhistory.Cexchcode = Tblrkdealerctclactivate.cExchcode(+)";
                // Dealer code is grouped by the raw column, so all terminals without a mapping
                // fall into one NULL group that Nvl shows as a space.
                csrSQL = csrSQL + "        Group By Tblrktranhistory.Cterminalid,Tblrktranhistory.cCtclTerminalid,Tblrktranhistory.Cexchcode,tblrkclient.cBranchCode,Tblrkdealerctclactivate.Cdealercode";
                csrSQL = csrSQL + "        Order By Tblrktranhistory.Cterminalid,Tblrktranhistory.cCtclTerminalid,Tblrktranhistory.Cexchcode,tblrkclient.cBranchCode";

                RetrieveData = new DataTable();
                string cOut = string.Empty;
                RetrieveData = RKDll_LD_DataTable(csrSQL, mcLoginId, mcPassword, mcDataString, ref cOut);
                // Any status other than "99" returns null, with the status code stripped from the
                // message.
                if (Operators.CompareString(cOut.Substring(0, 2), "99", false) != 0)
                {
                    RKTerminalSummaryErrorMessage = cOut.Substring(2);
                    return null;
                }
            }
            catch (Exception exception)
            {
                // Unlike the other report methods here, an exception returns null rather than the
                // table.
                RKTerminalSummaryErrorMessage = exception.Message;
                return null;
            }
            return RetrieveData;
        }
    }
}
