/*
 * Fills a bill's client name, address, branch and terminal from its matching account, and decides
 * per report row whether two column sets apply by comparing the bill's client code with the
 * current row's.
 */
namespace SolvoRa.Report.Report.MainReport {
    using System;
    using System.Linq;
    using Model;
    using DevExpress.XtraReports.UI;


    public partial class ClientBillDerivatives : ReportBase {

        private void AddClientDetail(GetClientBill clientBill) {

            // Both codes are trimmed before comparing, and when no account matches, the bill keeps
            // its existing fields.
            var cinfo = accountList.FirstOrDefault(s => s.OOWNCODE.Trim().Equals(clientBill.CCLIENTCODE.Trim()));
            if (cinfo is null)
                return;
            clientBill.CCLIENTNAME = cinfo.FIBSACCT;
            clientBill.CAddress1 = cinfo.Address1;
            clientBill.CAddress2 = cinfo.Address2 + ", " + cinfo.Address3;
            clientBill.City = cinfo.CityName + ", " + cinfo.PinCode + ", " + cinfo.Country;
            clientBill.CBRANCHCODE = cinfo.BRCODE;
            clientBill.Cterminalcode = cinfo.CTERMCODE;
        }

        /// <summary>
        /// Scrip codes containing "MARKET" are excluded even when the client matches.
        /// </summary>
        private bool IsShowDelTypCloseColumn(GetClientBill clientBill) => clientBill.CCLIENTCODE.Equals(GetCurrentColumnValue("CCLIENTCODE")) && !clientBill.CSCRIPCODE.Contains("MARKET");

        private bool IsShowProTypeBookOpen(GetClientBill ClientBill) => ClientBill.CCLIENTCODE.Equals(GetCurrentColumnValue("CCLIENTCODE"))
                       && ClientBill.NSTRIKPRICE == 0 && (ClientBill.NCRQTY > 0 || ClientBill.NDRQTY > 0)
                       && (ClientBill.DEXPIRYDATE.Value.ToString("s") != "1990-01-01T00:00:00" || ClientBill.DEXPIRYDATE.Value.ToString("ddMMMyy").ToUpperInvariant() != "01JAN90");
    }
}
