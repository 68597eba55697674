/*
 * Loads a saved bill dataset from an XML file in the download folder, turns its tables into
 * account, bill and exchange lists, and binds the bills whose party contains the MCX brokerage
 * text to the report. AttachDataSource fills moRpt, clientBills and sebiJurisdictions, and the
 * BeforePrint handlers read these, so it has to run before printing. While rows print, one handler
 * adds buy and sell values into per-bill and report-wide sums. Other handlers turn those sums, and
 * the current exchange's registration data, into label text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Model;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class ClientBillDerivatives : ReportBase
    {
        private void ClientBillReport_ParametersRequestBeforeShow(object sender, EventArgs e)
        {
        }
        public void AttachDataSource()
        {
            // When no file name is given, no file is read, and moRpt and the lists below keep
            // whatever they already held.
            if (lcFileName.Value.ToString().Trim() != string.Empty)
            {
                moRpt = new System.Data.DataSet();
                string LogoPath = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
                if (!string.IsNullOrWhiteSpace(LogoPath)) xrCompanyLogo.ImageUrl = LogoPath;

                string lcFile = lcFileName.Value.ToString();
                string[] aDate = CustomeParameter.Value.ToString().Split(',');
                string cBasePath = BLL.bllBase.getDownloadPath("", false) + @"\";
                string cPath = cBasePath + Convert.ToString(lcFile);
                // MyService.getClientBillRpt returns "<guid>.xml" and saves the data as "<guid>.xml.xml".
                cPath = cPath + ".xml";
                string cFullBasePath = Path.GetFullPath(cBasePath);
                string cFullPath = Path.GetFullPath(cPath);
                // Rejects any name that resolves outside the download folder after "..",
                // rooted or mixed-separator parts are applied, so only files under cBasePath are
                // read; the check compares full paths case-insensitively.
                if (!cFullPath.StartsWith(cFullBasePath, StringComparison.OrdinalIgnoreCase))
                    throw new ArgumentException("Invalid bill report file name.", "lcFileName");
                XmlReadMode r = moRpt.ReadXml(cFullPath);
            }
            // Tables 0, 1 and 2 become the accounts, bills and exchange master rows; with fewer
            // than three tables the earlier lists are kept.
            if (moRpt.Tables.Count >= 3)
            {
                accountList = new BLL.bllClientBill(CurrentUser).FillAccounts(moRpt.Tables[0]);
                clientBills = new BLL.bllClientBill(CurrentUser).FillClientBill(moRpt.Tables[1], true);
                sebiJurisdictions = new BLL.bllClientBill(CurrentUser).FillExchangemaster(moRpt.Tables[2]);

            }
            // The CIN line comes from the first exchange row only; a blank CIN clears the label
            // instead of printing a bare prefix.
            if (string.IsNullOrWhiteSpace(sebiJurisdictions.FirstOrDefault().CCINNUMBER.ToString())) xrCinNo.Text = string.Empty;
            else xrCinNo.Text = "CIN No. : " + sebiJurisdictions.FirstOrDefault().CCINNUMBER.ToString();

            // Each bill copies its bill number, date and ledger balance from the table 4 rows
            // typed Net whose nId equals its settlement id. When several rows match, the last one
            // wins; a bill with no match keeps its values. Table 4 must exist and carry nId,
            // CBillnumber, Billdate and LedgerBalance.
            clientBills.ForEach(x =>
            {
                DataRow[] drNetRow = moRpt.Tables[4].AsEnumerable().Where(r => r.Field<string>("CBillType") == "Net").ToArray<DataRow>();

                foreach (var dr in drNetRow)
                {
                    if (Convert.ToInt64(dr["nId"]) == x.NSETTLEMENT)
                    {
                        x.CBillnumber = dr["CBillnumber"].ToString();
                        x.CBillDate = Convert.ToDateTime(dr["Billdate"]);
                        x.NLedgerBalance = Convert.ToDouble(dr["LedgerBalance"]);
                    }
                }
            });

            Parameters["Parameter1"].Value = "Value1";
            Parameters["Parameter2"].Value = "Value2";
            Parameters["Parameter3"].Value = "Value3";
            Parameters["Parameter4"].Value = "Value4" + CurrentUser.FinancialYear;

            // Keeps the first bill of each exchange, bill number and party combination. For
            // example, two bills on one exchange with different numbers give a count of 2, and
            // that count decides the repeat setting below.
            List<GetClientBill> lList = clientBills.GroupBy(x => new { x.ExchangeName, x.CBillnumber, x.CParty }).Select(g => g.First()).ToList();
            foreach (var oBill in lList)
            {
                foreach (var dr in moRpt.Tables[4].AsEnumerable().Where(r => r.Field<string>("CBillType") == "Net"))
                {
                    if (Convert.ToInt64(dr["nId"]) == oBill.NSETTLEMENT)
                    {
                        oBill.CBillnumber = dr["CBillnumber"].ToString();
                        oBill.CBillDate = Convert.ToDateTime(dr["Billdate"]);
                        oBill.NLedgerBalance = Convert.ToDouble(dr["LedgerBalance"]);
                    }
                }
            }

            // With page skip set to Yes, the control repeats on every page and a break follows
            // each band instance except the last. Otherwise there is no forced break, and the
            // control repeats only when at most one distinct bill exists.
            if (tcPageSkip.Value.ToString() == "Yes") { this.c082bf5c395233ec6c465c8a5d9e199a9.RepeatEveryPage = true; this.c07bdd37dd3fd40a3ab1412969e56a856.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry; }
            else
            {
                if (lList.Count > 1) this.c082bf5c395233ec6c465c8a5d9e199a9.RepeatEveryPage = false; else this.c082bf5c395233ec6c465c8a5d9e199a9.RepeatEveryPage = true;
                this.c07bdd37dd3fd40a3ab1412969e56a856.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
            }

            // Grouping on ExchangeName keeps each exchange's rows together under one group band.
            GroupField oBank = new GroupField("ExchangeName");
            c70e3c0dfabdcb91712cc1ccd53c6eb04.GroupFields.Add(oBank);
            ce5c0e08dcbcdf8d8056a6594365eba5e.DataBindings.AddRange(new XRBinding[] { new XRBinding("", null, "ExchangeName") });
            c2e041d4a9b3e939207a542d6d2cfe9b5.DataBindings.AddRange(new XRBinding[] { new XRBinding("", null, "cAddress") });
            cf7f31f13d4416a33374c4dcf6c09bd06.DataBindings.AddRange(new XRBinding[] { new XRBinding("", null, "refCMBillnumber1") });
            c1b14b92f5616a7fb8e4739551734a6cf.DataBindings.AddRange(new XRBinding[] { new XRBinding("", null, "ExchangeName") });
            xrAddress.DataBindings.AddRange(new XRBinding[] { new XRBinding("", null, "Address") });
            xrCertificateNumber.DataBindings.AddRange(new XRBinding[] { new XRBinding("", null, "CertificateNumber") });
            xrTradeDate.DataBindings.AddRange(new XRBinding[] { new XRBinding("", null, "TradeDate") });
            xrExchangeId.DataBindings.AddRange(new XRBinding[] { new XRBinding("", null, "NEXCHID") });
            cd885907bbcb911ea90345e55202cc1f4.DataBindings.AddRange(new XRBinding[] { new XRBinding("", null, "CParty") });
            // Only bills whose lower-cased, trimmed party contains this literal are bound. If none
            // match, DataSource keeps its earlier value.
            mcxBrokerageBills = clientBills.Where(x => x.CParty.ToLower().Trim().Contains("mcx_brokeage bill")).ToList();
            if (mcxBrokerageBills.Count > 0)
                this.DataSource = mcxBrokerageBills;

        }

        /// <summary>
        /// Builds a key from exchange, bill number, bill date and settlement of the current row.
        /// When the key changes, the per-bill sums restart at zero. B rows add Nvalue to
        /// netValueTotal and reportBuyTotal, and S rows add it to nvalueTotal and sellTotal. The
        /// report-wide pair is never reset here. Example: B 100 then S 40 under one key gives
        /// per-bill sums of 100 and 40.
        /// </summary>
        private void ClientBillDerivatives_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string cGetValue = string.Format("{0}_{1}_{2}_{3}", GetCurrentColumnValue("ExchangeName"), GetCurrentColumnValue("CBillNumber"), GetCurrentColumnValue("BillDate"), GetCurrentColumnValue("nSettlement"));
            if (cGetValue != c143e001966ad24c6be6772923e1aee94)
            {
                c143e001966ad24c6be6772923e1aee94 = cGetValue;
                netValueTotal = nvalueTotal = 0.0;
            }
            // Rows with a null Drcr, or any code other than B or S, add nothing.
            if (GetCurrentColumnValue("Drcr") != null && GetCurrentColumnValue("Drcr").ToString() == "B")
                netValueTotal += Convert.ToDouble(GetCurrentColumnValue("Nvalue"));
            if (GetCurrentColumnValue("Drcr") != null)
                if (GetCurrentColumnValue("Drcr").ToString() == "S")
                    nvalueTotal += Convert.ToDouble(GetCurrentColumnValue("Nvalue"));
            if (GetCurrentColumnValue("Drcr") != null && GetCurrentColumnValue("Drcr").ToString() == "B")
                reportBuyTotal += Convert.ToDouble(GetCurrentColumnValue("Nvalue"));
            if (GetCurrentColumnValue("Drcr") != null)
                if (GetCurrentColumnValue("Drcr").ToString() == "S")
                    sellTotal += Convert.ToDouble(GetCurrentColumnValue("Nvalue"));
        }
        private void lblRegNo_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (GetCurrentColumnValue("ExchangeName") != null)
            {
                // Exchange names must match exactly, including case. With no match, both labels
                // keep the text they last showed.
                List<GetSebiRegJurisdiction> objSebiJURIDICATION = sebiJurisdictions.Where(x => x.CEXCHANGENAME == GetCurrentColumnValue("ExchangeName").ToString()).ToList();
                if (objSebiJURIDICATION.Count > 0)
                {
                    lblRegNo.Text = objSebiJURIDICATION.FirstOrDefault().CSEBIREGNO.ToString();
                    // A missing or blank clearing number empties the label.
                    if (!string.IsNullOrWhiteSpace(objSebiJURIDICATION.FirstOrDefault().CLEARINGNO)) xrClearingNo.Text = "Clearing No. : " + objSebiJURIDICATION.FirstOrDefault().CLEARINGNO.Trim().ToString(); else xrClearingNo.Text = string.Empty;
                }
            }

        }
        private void lblRegAdd_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (GetCurrentColumnValue("ExchangeName") != null)
            {
                // Uses the first matching exchange row; its jurisdiction text is trimmed and
                // suffixed with " Segment".
                List<GetSebiRegJurisdiction> objSebiJURIDICATION = sebiJurisdictions.Where(x => x.CEXCHANGENAME == GetCurrentColumnValue("ExchangeName").ToString()).ToList();
                if (objSebiJURIDICATION.Count > 0)
                    xrJurisdictionSegment.Text = objSebiJURIDICATION.FirstOrDefault().JURIDICATION.Trim().ToString() + " Segment";
            }
        }
        private void DetailReport11325_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Report-wide buys minus sells; a negative result prints as credit and zero or more as
            // debit. Example: buys 150000 and sells 200000 give -50000, shown as "Total (Cr)
            // ₹50,000.00".
            double undue = Convert.ToDouble(reportBuyTotal) - Convert.ToDouble(sellTotal);

            if (undue < 0)
                xrUndueTotal.Text = "Total (Cr) ₹" + Math.Abs(undue).ToString("#,##,##0.00", CultureInfo.InvariantCulture);
            else
                xrUndueTotal.Text = "Total (Dr) ₹" + undue.ToString("#,##,##0.00", CultureInfo.InvariantCulture);
        }
        private void xrTable11_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Shows the running sell sum of the current bill key. The default double formatting
            // has no grouping or fixed decimals, so 1234.5 prints as Σ₹1234.5.
            c5221019ab3417f78a727ebe538e9d875.Text = string.Format("Σ₹{0}", nvalueTotal);
        }

        private void xrTable10_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Shows the running buy sum of the current bill key, formatted the same way as the
            // sell sum.
            xrBuySubtotal.Text = string.Format("Σ₹{0}", netValueTotal);
        }
        private void TransSummary_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

    }

}
