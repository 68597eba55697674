using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class ClientBillReport
    {
        /// <summary>
        /// Reads the bill file the service wrote (lcFileName, in the download folder, as MyService.ExportClientBillRpt reads
        /// it), takes the commodity lines of the bill data (SEGMENT with "COM", as the service picks this report), the exchange
        /// registrations, and the bill number, date and ledger balance of the "Net" summary rows (as ClientBillDerivatives
        /// does); the bill total is the debit (positive) minus the credit (negative) bill amounts of the lines.
        /// </summary>
        public void AttachDataSource()
        {
            if (Convert.ToString(lcFileName.Value).Trim() != string.Empty)
            {
                moRpt = new DataSet();
                string LogoPath = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
                if (!string.IsNullOrWhiteSpace(LogoPath)) xrCompanyLogo.ImageUrl = LogoPath;
                moRpt.ReadXml(BLL.bllBase.getDownloadPath("", false) + @"\" + Convert.ToString(lcFileName.Value) + ".xml");
            }
            DataTable loLines = moRpt.Tables[1].Clone();
            foreach (DataRow dr in moRpt.Tables[1].AsEnumerable().Where(r => Convert.ToString(r["SEGMENT"]).Contains("COM"))) loLines.ImportRow(dr);
            loData = new BLL.bllClientBill(CurrentUser).FillClientBill(loLines, true);
            FooterData = new BLL.bllClientBill(CurrentUser).FillExchangemaster(moRpt.Tables[2]);
            if (moRpt.Tables.Count > 4)
                foreach (var x in loData)
                    foreach (DataRow dr in moRpt.Tables[4].AsEnumerable().Where(r => r.Field<string>("CBillType") == "Net"))
                        if (Convert.ToInt64(dr["nId"]) == x.NSETTLEMENT)
                        {
                            x.CBillnumber = dr["CBillnumber"].ToString();
                            x.CBillDate = Convert.ToDateTime(dr["Billdate"]);
                            x.NLedgerBalance = Convert.ToDouble(dr["LedgerBalance"]);
                        }
            FirstPageData = loData.GroupBy(x => new { x.CCLIENTCODE, x.CBillnumber }).Select(g => g.First()).ToList();
            balBuy = loData.Where(x => x.NBILLAMOUNT > 0).Sum(x => x.NBILLAMOUNT);
            balSell = -loData.Where(x => x.NBILLAMOUNT < 0).Sum(x => x.NBILLAMOUNT);
            double lnNet = balBuy - balSell;
            xrLabel34.Text = (lnNet < 0 ? "Total (Cr) ₹" : "Total (Dr) ₹") + Math.Abs(lnNet).ToString("#,##,##0.00", CultureInfo.InvariantCulture);
            this.DataSource = loData;
        }
    }
}
