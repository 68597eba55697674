using System;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;



namespace FenraTo.Web.Reports
{
    public partial class MarginDeclStatus_GALVINIA : DevExpress.XtraReports.UI.XtraReport
    {
        private void xrTableCell25_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                c52653e6e3f316f40c6a75c380e5bb399 = c52653e6e3f316f40c6a75c380e5bb399 + 1;

                if (((((Parameter)Parameters["_L_ProdCode"]).Value).ToString().Trim() == "AF")
                    && ((cbce1fedb762b50d7296109233e6f9ade).Text.ToString().Trim() != ""))
                {
                    ((XRControl)(c211bfb78e65b394fd17dabab6d7ecf16)).Text = "";
                }
                else if (((((Parameter)Parameters["_L_ProdCode"]).Value).ToString().Trim() == "AF")
                    && ((cbce1fedb762b50d7296109233e6f9ade).Text.ToString().Trim() == ""))
                {
                    double TariffUSD = 0;
                    double TariffRemitAmt = 0;
                    if (((((Parameter)Parameters["_P_RemitCurr"]).Value).ToString().Trim() == "AF"))
                    {
                        TariffRemitAmt = Convert.ToDouble(((XRControl)(cec708570c6eac9822e8cb75918139049)).Text.ToString().Trim() == ""
                            ? "0" + ((XRControl)(cec708570c6eac9822e8cb75918139049)).Text
                            : ((XRControl)(cec708570c6eac9822e8cb75918139049)).Text);
                    }
                    else
                    {
                        TariffRemitAmt = Convert.ToDouble(((XRControl)(cb71333cd7f30febc442e3c780918d6ff)).Text.ToString().Trim() == ""
                            ? "0" + ((XRControl)(cb71333cd7f30febc442e3c780918d6ff)).Text
                            : ((XRControl)(cb71333cd7f30febc442e3c780918d6ff)).Text);
                    }
                    if ((c52653e6e3f316f40c6a75c380e5bb399 == 1))
                    {
                        TariffUSD += TariffRemitAmt;
                        cf93277ebff67f185f470c6f74cc87848 = -1 * Convert.ToDouble(TariffUSD);
                        c65794d6aadb90f0ec9e4a8c3307da7e9 += cf93277ebff67f185f470c6f74cc87848;
                    }
                    else
                    {
                        cf93277ebff67f185f470c6f74cc87848 = 0;
                    }
                    if (TariffUSD == 0)
                    {
                        ((XRControl)(c211bfb78e65b394fd17dabab6d7ecf16)).Text = "";
                    }
                    else
                    {
                        ((XRControl)(c211bfb78e65b394fd17dabab6d7ecf16)).Text = TariffUSD > 0 ? $@"{TariffUSD}" + "" : $@"{TariffUSD}" + "";
                    }
                }
                else
                {
                    double TariffRemitAmt = 0.00;
                    double TariffHKD = 0;
                    if ((((Parameter)Parameters["_P_RemitCurr"]).Value).ToString().Trim() == "AF"
                        || ((Parameter)Parameters["_P_Currency"]).Value.ToString().Trim() == "AF")
                    {
                        TariffRemitAmt = Convert.ToDouble(((XRControl)(cec708570c6eac9822e8cb75918139049)).Text.ToString().Trim() == ""
                            ? "0" + ((XRControl)(cec708570c6eac9822e8cb75918139049)).Text
                            : ((XRControl)(cec708570c6eac9822e8cb75918139049)).Text);
                    }
                    else
                    {
                        TariffRemitAmt = Convert.ToDouble(((XRControl)(cb71333cd7f30febc442e3c780918d6ff)).Text.ToString().Trim() == ""
                            ? "0" + ((XRControl)(cb71333cd7f30febc442e3c780918d6ff)).Text
                            : ((XRControl)(cb71333cd7f30febc442e3c780918d6ff)).Text);
                    }
                    if (c52653e6e3f316f40c6a75c380e5bb399 == 1)
                    {
                        TariffHKD += TariffRemitAmt;
                        cf93277ebff67f185f470c6f74cc87848 = -1 * Convert.ToDouble(TariffHKD);
                        c65794d6aadb90f0ec9e4a8c3307da7e9 += cf93277ebff67f185f470c6f74cc87848;
                    }
                    else
                    {
                        cf93277ebff67f185f470c6f74cc87848 = 0;
                    }
                    if (TariffHKD == 0)
                    {
                        ((XRControl)(c211bfb78e65b394fd17dabab6d7ecf16)).Text = "";
                    }
                    else
                    {
                        ((XRControl)(c211bfb78e65b394fd17dabab6d7ecf16)).Text = TariffHKD > 0 ? $@"{TariffHKD}" + "" : $@"{TariffHKD}" + "";
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void xrTableCell27_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string cash;
                if (((XRControl)(c876d81bc5ac69f1ba46c4f42aa8c11ec)).Text.Trim() != "")
                {
                    cash = "";
                }
                else
                {
                    cash = "0";
                }
                cash = cash + ((XRControl)(c876d81bc5ac69f1ba46c4f42aa8c11ec)).Text.Trim().Replace("", "");
                cash = cash.Replace("", "");
                cash = (((XRControl)(c876d81bc5ac69f1ba46c4f42aa8c11ec)).Text.Trim().Contains("") ? "" : "") + cash;
                c8773f33a50393bb16da0273a06e624f9 = -1 * Convert.ToDouble(cash);
                c205fd12aca9020bbfa07e57bea1f40c2 += c8773f33a50393bb16da0273a06e624f9;
                if (c8773f33a50393bb16da0273a06e624f9 == 0)
                {
                    ((XRControl)(c876d81bc5ac69f1ba46c4f42aa8c11ec)).Text = "";
                }
                else
                {
                    ((XRControl)(c876d81bc5ac69f1ba46c4f42aa8c11ec)).Text = c8773f33a50393bb16da0273a06e624f9 > 0 ? $@"{c8773f33a50393bb16da0273a06e624f9}" + "" : $@"{c8773f33a50393bb16da0273a06e624f9}" + "";
                }
            }
            catch (Exception)
            {
            }
        }

        private void xrTableCell26_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string pPurchaseAmt;
                if (((XRControl)(xrPurchaseAmount)).Text.ToString().Trim() != "")
                {
                    pPurchaseAmt = ((XRControl)(xrPurchaseAmount)).Text;
                }
                else
                    pPurchaseAmt = "0" + ((XRControl)(xrPurchaseAmount)).Text;

                double pLocalCurrAmt = Convert.ToDouble(pPurchaseAmt);

                if (Parameters["_L_ProdCode"].Value.ToString().Trim() == "AF")
                {
                    double pLocalCurrTariffAmt = 0;
                    pLocalCurrTariffAmt = Convert.ToDouble(((XRControl)(xrLocalCurrTariffAmt)).Text.ToString().Trim() == ""
                        ? "0" + ((XRControl)(xrLocalCurrTariffAmt)).Text
                        : ((XRControl)(xrLocalCurrTariffAmt)).Text);
                    pLocalCurrTariffAmt = pLocalCurrTariffAmt + pLocalCurrAmt;

                    tariffAmount = -1 * pLocalCurrTariffAmt;
                    cd58ecf642fbc55454455098871c99ec3 = cd58ecf642fbc55454455098871c99ec3 + tariffAmount;
                    if (pLocalCurrTariffAmt == 0)
                    {
                        ((XRControl)(c6c5267c52db22ddfa8b9dbe4546edac3)).Text = "";
                    }
                    else
                    {
                        ((XRControl)(c6c5267c52db22ddfa8b9dbe4546edac3)).Text = pLocalCurrTariffAmt > 0 ? $@"{pLocalCurrTariffAmt}" + "" : $@"{pLocalCurrTariffAmt}" + "";
                    }
                }
                else
                {
                    double pLocalCurrTariffAmt = 0;
                    pLocalCurrTariffAmt += pLocalCurrAmt;

                    tariffAmount = -1 * pLocalCurrTariffAmt;
                    cd58ecf642fbc55454455098871c99ec3 = cd58ecf642fbc55454455098871c99ec3 + tariffAmount;
                    if (pLocalCurrTariffAmt == 0)
                    {
                        ((XRControl)(c6c5267c52db22ddfa8b9dbe4546edac3)).Text = "";
                    }
                    else
                    {
                        ((XRControl)(c6c5267c52db22ddfa8b9dbe4546edac3)).Text = pLocalCurrTariffAmt > 0 ? $@"{pLocalCurrTariffAmt}" + "" : $@"{pLocalCurrTariffAmt}" + "";
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void CalculateRowTotal(object sender, System.ComponentModel.CancelEventArgs e)
        {
            cbd4dbffe5c8ad57d9ed9fd7f3667fd20 = c83f3b077ee17034a1843f2a09a1d23f8 + c4e7bb54dcf8877150d1e7d1046da2b05 + cf93277ebff67f185f470c6f74cc87848 + c8773f33a50393bb16da0273a06e624f9 + tariffAmount;
            c73efec2cb04d1963db4b1434d610ebcb = c73efec2cb04d1963db4b1434d610ebcb + cbd4dbffe5c8ad57d9ed9fd7f3667fd20;
            if (cbd4dbffe5c8ad57d9ed9fd7f3667fd20 == 0)
            {
                ((XRControl)(cc41f67371326dd816978abc565f7d443)).Text = "";
            }
            else
            {
                ((XRControl)(cc41f67371326dd816978abc565f7d443)).Text = cbd4dbffe5c8ad57d9ed9fd7f3667fd20 > 0 ? $@"{cbd4dbffe5c8ad57d9ed9fd7f3667fd20}" + "" : $@"{cbd4dbffe5c8ad57d9ed9fd7f3667fd20}" + "";
            }
        }

        private void CalculateCornerValue(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
            try
            {
                string time = ((XRControl)(c58430640879c8d2c17a75177ab2590ee)).Text.Replace("", "").Replace("", "");
                c76cba8273a5f4c2c4422bff5a6cb299a = Convert.ToDouble(time == "" ? "0" + time : time);
                double ccu_amt = Convert.ToDouble(((XRControl)(c33d8fa8817c47acedcd61c45ea1e15d0)).Text.ToString().Trim() == ""
                    ? "0" + ((XRControl)(c33d8fa8817c47acedcd61c45ea1e15d0)).Text
                    : ((XRControl)(c33d8fa8817c47acedcd61c45ea1e15d0)).Text);
                double cyc_Occu_amt = Convert.ToDouble(((XRControl)(cade221dac0d27d08a3a0e6ed3c212fd3)).Text.ToString().Trim() == ""
                    ? "0" + ((XRControl)(cade221dac0d27d08a3a0e6ed3c212fd3)).Text
                    : ((XRControl)(cade221dac0d27d08a3a0e6ed3c212fd3)).Text);
                double Int_Amt = Convert.ToDouble(((XRControl)(c11aff940584fcaa3ff5ac45d397c3ade)).Text.ToString().Trim() == ""
                    ? "0" + ((XRControl)(c11aff940584fcaa3ff5ac45d397c3ade)).Text
                    : ((XRControl)(c11aff940584fcaa3ff5ac45d397c3ade)).Text);
                double Int_Amt1 = 0;
                double cr_amt_due = Convert.ToDouble(((XRControl)(ca4e8193ff49a19266e4d8d2b9e699034)).Text.ToString().Trim() == ""
                    ? "0" + ((XRControl)(ca4e8193ff49a19266e4d8d2b9e699034)).Text
                    : ((XRControl)(ca4e8193ff49a19266e4d8d2b9e699034)).Text);
                double MP_DB_AMT = Convert.ToDouble(((XRControl)(c474d900af41b1803359e90227df9fe17)).Text.ToString().Trim() == ""
                    ? "0" + ((XRControl)(c474d900af41b1803359e90227df9fe17)).Text
                    : ((XRControl)(c474d900af41b1803359e90227df9fe17)).Text);
                double MP_FINE_AMT = Convert.ToDouble(((XRControl)(xrMpFineAmt)).Text.ToString().Trim() == ""
                    ? "0" + ((XRControl)(xrMpFineAmt)).Text
                    : ((XRControl)(xrMpFineAmt)).Text);
                string time1 = ((XRControl)(c51c1f58c87c5d56acdaf7508893aab7e)).Text.Replace("", "").Replace("", "");

                double LatePayFine = Convert.ToDouble(time1 == "" ? "0" + time1 : time1);
                double LatePayFine1 = Convert.ToDouble(((XRControl)(c675c2a50c740fa731b4c148f1b8fb171)).Text.ToString().Trim() == ""
                    ? "0" + ((XRControl)(c675c2a50c740fa731b4c148f1b8fb171)).Text
                    : ((XRControl)(c675c2a50c740fa731b4c148f1b8fb171)).Text);
                double cr_amt_bal = Convert.ToDouble(((XRControl)(ca4e8193ff49a19266e4d8d2b9e699034)).Text.ToString().Trim() == ""
                    ? "0" + ((XRControl)(ca4e8193ff49a19266e4d8d2b9e699034)).Text
                    : ((XRControl)(ca4e8193ff49a19266e4d8d2b9e699034)).Text);

                if (Parameters["_L_PostTime"].Value.ToString().Trim() == "AF"
                    && !string.IsNullOrWhiteSpace(((XRControl)(c33d8fa8817c47acedcd61c45ea1e15d0)).Text))
                {
                    c76cba8273a5f4c2c4422bff5a6cb299a = Convert.ToDouble(((XRControl)(c33d8fa8817c47acedcd61c45ea1e15d0)).Text);
                    cb9197747fe05be8d4294870a7a5228cc += c76cba8273a5f4c2c4422bff5a6cb299a;
                }
                else if (((XRControl)(cc0942fdc7fb1638107f7d0bc78d98491)).Text.Trim() == ""
                    | ((XRControl)(cc0942fdc7fb1638107f7d0bc78d98491)).Text.Trim() == "")
                {
                    double balance = cr_amt_bal + Int_Amt - (MP_DB_AMT + LatePayFine);
                    if (balance > 0)
                    {
                        c76cba8273a5f4c2c4422bff5a6cb299a = balance;
                    }
                    else
                    {
                        c76cba8273a5f4c2c4422bff5a6cb299a = 0;
                    }
                }
                else if (Parameters["_L_CRInstDueDate"].Value.ToString().Trim() == "AF")
                {
                    if (((XRControl)(cc0942fdc7fb1638107f7d0bc78d98491)).Text.Trim() == ""
                        | ((XRControl)(cc0942fdc7fb1638107f7d0bc78d98491)).Text.Trim() == "")
                    {
                        if (MP_FINE_AMT >= LatePayFine1 && LatePayFine1 != 0)
                        {
                            Int_Amt1 += MP_FINE_AMT - LatePayFine1;
                        }
                        if (MP_FINE_AMT >= cyc_Occu_amt && cyc_Occu_amt != 0)
                        {
                            Int_Amt1 += MP_FINE_AMT - cyc_Occu_amt;
                        }
                        if (Int_Amt > LatePayFine)
                        {
                            Int_Amt1 += Int_Amt;
                        }
                        else
                        {
                            Int_Amt1 += LatePayFine;
                        }
                    }
                    c76cba8273a5f4c2c4422bff5a6cb299a = Int_Amt1;
                    cb9197747fe05be8d4294870a7a5228cc += c76cba8273a5f4c2c4422bff5a6cb299a;
                }
                else
                {
                    c76cba8273a5f4c2c4422bff5a6cb299a = 0;
                }

                if (c76cba8273a5f4c2c4422bff5a6cb299a == 0)
                {
                    ((XRControl)(c58430640879c8d2c17a75177ab2590ee)).Text = "";
                }
                else
                {
                    ((XRControl)(c58430640879c8d2c17a75177ab2590ee)).Text = c76cba8273a5f4c2c4422bff5a6cb299a > 0 ? $@"{c76cba8273a5f4c2c4422bff5a6cb299a}" + "" : $@"{c76cba8273a5f4c2c4422bff5a6cb299a}" + "";
                }
            }
            catch (Exception ex)
            {
                string pGLTL_second_try_catch_exc_msg = ex.StackTrace;
                string pGLTL_second_try_catch_exc_extract = string.Empty;
                if (System.Text.RegularExpressions.Regex.IsMatch(pGLTL_second_try_catch_exc_msg, "at CreditProcess*") && System.Text.RegularExpressions.Regex.Match(pGLTL_second_try_catch_exc_msg, "at CreditProcess*").Index > 0)
                {
                    pGLTL_second_try_catch_exc_extract = Convert.ToString(pGLTL_second_try_catch_exc_msg.Substring(pGLTL_second_try_catch_exc_msg.IndexOf("at CreditProcess", 0) + 6));
                }
            }
        }

        private void xrTableCell42_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            cd31cada0fc6b7ba533145b74404de5d6 = ce10c3f7ba08eef74b7fb8a391c734204 + c76cba8273a5f4c2c4422bff5a6cb299a;
            caeef95d112b7d7478c729b31e3e7246a = caeef95d112b7d7478c729b31e3e7246a + cd31cada0fc6b7ba533145b74404de5d6;
            if (cd31cada0fc6b7ba533145b74404de5d6 == 0)
            {
                ((XRControl)(ccb5c4fe0ed36d27218752feed0ab35af)).Text = "";
            }
            else
            {
                ((XRControl)(ccb5c4fe0ed36d27218752feed0ab35af)).Text = cd31cada0fc6b7ba533145b74404de5d6 > 0 ? $@"{cd31cada0fc6b7ba533145b74404de5d6}" + "" : $@"{cd31cada0fc6b7ba533145b74404de5d6}" + "";
            }
        }
      
    }
}
