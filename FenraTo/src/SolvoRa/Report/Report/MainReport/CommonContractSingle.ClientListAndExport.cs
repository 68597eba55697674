using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    // Members of CommonContractSingle its pieces use and no piece holds, written from their callers and names.
    public partial class CommonContractSingle
    {
        // The parameter names AttachDatasource and GenerateSinglePDF test against.
        private enum ContractParaEnum { Sign_Copy }
        private enum ContractTypeEnum { PO }

        // The client rows the report prints: one list under the names its pieces use.
        private List<CpmmonContractEntity> ClientList { get { return lstInfo; } set { lstInfo = value; } }
        private List<CpmmonContractEntity> _CpmmonContractEntity { get { return lstInfo ?? new List<CpmmonContractEntity>(); } }
        private List<CpmmonContractEntity> _LstCpmmonContractEntity { get { return lstInfo ?? new List<CpmmonContractEntity>(); } }

        // The pages of each separately exported document (PO / SeparateExport), kept in order.
        private readonly List<DevExpress.XtraPrinting.Page> loAppendedPages = new List<DevExpress.XtraPrinting.Page>();

        private void AppendCurrentPages()
        {
            loAppendedPages.AddRange(Pages);
        }

        // The name a shared export is listed under: the contract type and the first contract number of the file.
        private string GetContractFileName()
        {
            string lcContractNo = ClientList != null && ClientList.Count > 0 ? ClientList[0].ContractNumber : "";
            return string.Format("{0}_{1}.pdf", ContractType, lcContractNo);
        }

        // Matching of the data-exchange text: the parameter SupplierRemark carries it when the data file gives none.
        private void ProcessDataExchange()
        {
            if (string.IsNullOrWhiteSpace(DataExchange))
                DataExchange = Convert.ToString(Parameters["SupplierRemark"].Value);
        }

        // The client rows just read become the report's data.
        private void RefreshParaValue()
        {
            DataSource = ClientList;
        }

        // Passenger home delivery: the label prints the shipping type.
        private void XrSubreport206_BeforePrint(object sender, CancelEventArgs e)
        {
            ((XRLabel)sender).Text = ShippingType;
        }

        public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null)
                return null;
            System.IO.MemoryStream ms = new System.IO.MemoryStream(byteArrayIn);
            return System.Drawing.Image.FromStream(ms);
        }

        // Adds the group's pay-in/payout (less the product discount) to the summary of the account.
        private void CommonFunction(SummaryHelper toSummary, string tcAccount, double tnDiscount, string tcTradeDate)
        {
            toSummary.PayInPayout += Convert.ToDouble(GetCurrentColumnValue("PayInPayout")) - tnDiscount;
        }
    }
}
