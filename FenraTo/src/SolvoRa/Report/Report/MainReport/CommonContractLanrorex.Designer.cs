using System;
using System.Linq;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractLanrorex
    {
        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var GetOrderno = System.Convert.ToString(GetCurrentColumnValue("Order_no"));
            var strRefPath = System.Convert.ToString(Parameters[AppSchemaTable.FileFolder_Parameter].Value);

            var strBSEISt1 = cad7a114da34096b6c0740a837768ec95.Text;
            var strBSEISt2 = cbce1fedb762b50d7296109233e6f9ade.Text;
            var strBSEISt3 = c113da7e12eb7132e4bf86f6ce9ccd24e.Text;
            var strBSEISt4 = c77c54fc84d93abe45d72783b75446a23.Text;
            var strBSEISt5 = c876d81bc5ac69f1ba46c4f42aa8c11ec.Text;
            var strBSEISt6 = ca60811d28a03502bfe33003c75e1b203.Text;
            var strBSEISt7 = c028f25f00722827d09d1beb2758d3310.Text;

            var strBSEDPItem = System.Convert.ToString(GetCurrentColumnValue("UID"));
            var strZALVITROTmarks = System.Convert.ToString(GetCurrentColumnValue("Remarks"));
            var strBSERVNReason = System.Convert.ToString(GetCurrentColumnValue("PWIDRemarks"));
            var strZALVITROCtclReason = System.Convert.ToString(GetCurrentColumnValue("CTCLRemarks"));
            var strBSEPANITem = System.Convert.ToString(GetCurrentColumnValue("PAN_DATA"));
            var strZALVITROPanBank = System.Convert.ToString(GetCurrentColumnValue("PAN_MaintenanceType"));
            var strBSEPANDPItem = System.Convert.ToString(GetCurrentColumnValue("Demat_PAN_DATA"));
            var strZALVITROTradingRefNo = System.Convert.ToString(GetCurrentColumnValue("Trading_Ref_No"));
            var strBSEAAre1 = System.Convert.ToString(GetCurrentColumnValue("Trigger_AreaType1"));
            var strStatementName = string.Empty;
            var strbranchCode = (System.Convert.ToString(GetCurrentColumnValue("Sub_Trd_Code")));

            c8eea5889209249c10e5aa77ea6002d58.ReportSource = new FenraTo.Web.Reports.CommonBSEregulation(strBSEISt1, strBSEISt2, strBSEISt3, strBSEISt4, strBSEISt5, strBSEISt6, strBSEISt7,
                GetOrderno, strBSEDPItem, strZALVITROTmarks, strBSERVNReason, strZALVITROCtclReason, strBSEPANITem, strZALVITROPanBank, strBSEPANDPItem,
                strZALVITROTradingRefNo, "", "", "", "", strBSEAAre1, strStatementName, strbranchCode, strRefPath, ComponyLogo, SignLogo, "", "");
        }

        private void Detail_BeforePrintt(object sender, EventArgs e)
        {
            try
            {
                double number = 0;
                if (!GetCurrentColumnValue("Instrument_Type").ToString().Contains("Exclu GST"))
                {
                    Boolean result = double.TryParse(System.Convert.ToString(GetCurrentColumnValue("Value")), out number);
                }
                var strValSym = GetCurrentColumnValue("ValSym").ToString();
                var strInsType = GetCurrentColumnValue("Instrument_Type").ToString();
                var strStampType = GetCurrentColumnValue("StampType").ToString();
                var strImplyDuty = GetCurrentColumnValue("MarketType").ToString();
                var strServiceCharge = GetCurrentColumnValue("ServiceCharge").ToString();
                currentSummary.Exchange = string.Format("{0} {1} {2}", strStampType, strImplyDuty, strServiceCharge);
                currentSummary.Exch_BT_Product = string.Format("{0} {1} {2}", strStampType, strImplyDuty, strServiceCharge);
                currentSummary.SettleDate = lstInfo[0].SettlementDate;
                currentSummary.ServiceTaxLabel = serviceTaxLabel;
                AddSummaryValue(currentSummary, strValSym, number, strInsType);
            }
            catch (Exception ex)
            {
                System.IO.File.AppendAllText(string.Format(AppSchemaTable.Web_Path(), string.Format("{0}ErrorLog.txt", AppDomain.CurrentDomain.BaseDirectory)), LogErrorMessage + ex.Message);
            }
        }

        private void Report_BeforePrint(object sender, EventArgs e)
        {
            try
            {
                currentSummary = new SummaryHelper();
            }
            catch (Exception ex)
            {
                System.IO.File.AppendAllText(string.Format(AppSchemaTable.Web_Path(), string.Format("{0}ErrorLog.txt", AppDomain.CurrentDomain.BaseDirectory)), LogErrorMessage + ex.Message);
            }
        }

        private void DetailTable_BindingDataSource(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
        {
            try
            {
                summaryHelperList.Add(currentSummary);
            }
            catch (Exception ex)
            {
                System.IO.File.AppendAllText(string.Format(AppSchemaTable.Web_Path(), string.Format("{0}ErrorLog.txt", AppDomain.CurrentDomain.BaseDirectory)), LogErrorMessage + ex.Message);
            }
        }

        private void AddSummaryValue(SummaryHelper objSummaryHelper, string valsym, double Value, string instType)
        {
            try
            {
                if (valsym == AppSchemaTable.id_Label)
                {
                    if (new[] { AppFieldType.BrokerageCharge, AppFieldType.ExchangeCharge, AppFieldType.InstPenaltyCharge, AppFieldType.ServiceTaxCharge,AppFieldType.InterestCharge,AppFieldType.DPTransactionCharge,AppFieldType.PLedgeBorrowing }.Any(x => x == instType))
                    {
                        objSummaryHelper.IXVATO += Value;
                    }
                    else if (new[] { AppFieldType.CentralGSTCharge, AppFieldType.StateGSTCharge }.Any(x => x == instType))
                    {
                        objSummaryHelper.NINSTCGST += Value;
                    }
                    else if (new[] { AppFieldType.CentralSGSTCharge, AppFieldType.StateSGSTCharge }.Any(x => x == instType))
                    {
                        objSummaryHelper.NINSTSGST += Value;
                    }
                    else if (new[] { AppFieldType.CentralIGSTCharge, AppFieldType.StateIGSTCharge }.Any(x => x == instType))
                    {
                        objSummaryHelper.NINSTIGST += Value;
                    }
                    else if (new[] { AppFieldType.CentralUGSTCharge, AppFieldType.StateUGSTCharge }.Any(x => x == instType))
                    {
                        objSummaryHelper.NINSTUGST += Value;
                    }
                    else if (new[] { AppFieldType.OtherChargesPayIN, AppFieldType.DPTransactionChargeGST, AppFieldType.BrokerageChargeGST }.Any(x => x == instType))
                    {
                        objSummaryHelper.ServiceTax += Value;
                    }
                    else if (new[] { "DERIVSEBITTL", "CASHSEBITTL", "CURRSEBITTL", "TradeTransCharge", "MFDEMATCHG", "CDMFCHG", "NSEFO", "NSECDS" ,
                        "NSFOCM","NSFOCR","NSFODM","TRADTRAN","BSFOCM"}.Any(x => x == instType))
                    {
                        objSummaryHelper.ExchangeTransferCharge += Value;
                        if (Convert.ToInt16(Parameters[AppSchemaTable.Parameter_BSHS].Value) == (int)ExchangeType.ZALVITRO)
                            objSummaryHelper.Other += Value;
                        else if (Convert.ToInt16(Parameters[AppSchemaTable.Parameter_BSHS].Value) == (int)ExchangeType.MCX)
                            objSummaryHelper.Other += Value;
                    }
                    else if (instType == "SEBI Turnover")
                    {
                        objSummaryHelper.SebiTurnoverChg += Value;
                        if (Convert.ToInt16(Parameters[AppSchemaTable.Parameter_BSHS].Value) == (int)ExchangeType.ZALVITRO)
                            objSummaryHelper.Other += Value;
                        else if (Convert.ToInt16(Parameters[AppSchemaTable.Parameter_BSHS].Value) == (int)ExchangeType.MCX)
                            objSummaryHelper.Other += Value;
                    }
                    else if (new[] { "STAMP", "StampDuty", "ConsStamp", "TransferStampDuty", "DPTransStampDuty" }.Any(x => x == instType))
                    {
                        objSummaryHelper.StampDuty += Value;
                        if (Convert.ToInt16(Parameters[AppSchemaTable.Parameter_BSHS].Value) == (int)ExchangeType.ZALVITRO)
                            objSummaryHelper.Other += Value;
                        else if (Convert.ToInt16(Parameters[AppSchemaTable.Parameter_BSHS].Value) == (int)ExchangeType.MCX)
                            objSummaryHelper.Other += Value;
                    }
                    else
                    {
                        objSummaryHelper.Other += Value;
                    }
                }
                else
                {
                    objSummaryHelper.PayInPayout += Value;
                }
                if (Convert.ToDouble(GetCurrentColumnValue("CGSTRATE")) != 0)
                    objSummaryHelper.CGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("CGSTRATE"));
                if (Convert.ToDouble(GetCurrentColumnValue("SGSTRATE")) != 0)
                    objSummaryHelper.SGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("SGSTRATE"));
                if (Convert.ToDouble(GetCurrentColumnValue("IGSTRATE")) != 0)
                    objSummaryHelper.IGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("IGSTRATE"));
                if (Convert.ToDouble(GetCurrentColumnValue("UGSTRATE")) != 0)
                    objSummaryHelper.UGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("UGSTRATE"));

                if (Convert.ToDouble(GetCurrentColumnValue("NINSTCGST")) != 0)
                    objSummaryHelper.ServiceTax += Convert.ToDouble(GetCurrentColumnValue("NINSTCGST"));
                if (Convert.ToDouble(GetCurrentColumnValue("TradTransGST")) != 0)
                    objSummaryHelper.ServiceTax += Convert.ToDouble(GetCurrentColumnValue("TradTransGST"));

                if (Convert.ToDouble(GetCurrentColumnValue("NINSTCGST_BK_ORG")) != 0)
                    objSummaryHelper.IXVATO += Convert.ToDouble(GetCurrentColumnValue("NINSTCGST_BK_ORG"));
                if (Convert.ToDouble(GetCurrentColumnValue("SebiTurnoverChg")) != 0)
                    objSummaryHelper.SebiTurnoverChg += Convert.ToDouble(GetCurrentColumnValue("SebiTurnoverChg"));
                if (Convert.ToDouble(GetCurrentColumnValue("ExchangeTransferCharge")) != 0)
                    objSummaryHelper.ExchangeTransferCharge += Convert.ToDouble(GetCurrentColumnValue("ExchangeTransferCharge"));
                if (Convert.ToDouble(GetCurrentColumnValue("StampDuty")) != 0)
                    objSummaryHelper.StampDuty += Convert.ToDouble(GetCurrentColumnValue("StampDuty"));
            }
            catch (Exception ex)
            {
                System.IO.File.AppendAllText(string.Format(AppSchemaTable.Web_Path(), string.Format("{0}ErrorLog.txt", AppDomain.CurrentDomain.BaseDirectory)), LogErrorMessage + ex.Message);
            }
        }

        private void lblAmtInword_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            try
            {
                double da = 0.0;
                Boolean IS_VAL = double.TryParse(string.Format("{0:0.00}", netAmountTotal).Replace(",", ""), out da);
                if (da > 0)
                {
                    e.Result = string.Format(AppSchemaTable.AmountInWords, ExtendedMethods.GetNoInWords(da));
                    e.Handled = true;
                }
                else
                {
                    e.Result = string.Format(AppSchemaTable.AmountInWordsPayIn, ExtendedMethods.GetNoInWords(Math.Abs(da)));
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                System.IO.File.AppendAllText(string.Format(AppSchemaTable.Web_Path(), string.Format("{0}ErrorLog.txt", AppDomain.CurrentDomain.BaseDirectory)), LogErrorMessage + ex.Message);
            }
        }

        private void CommonContract_PrintProgress(object sender, DevExpress.XtraPrinting.PrintProgressEventArgs e)
        {
            
        }

        private void CommonContract_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            
        }
    }
}
