using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class ClientBillDerivatives
    {
        // Generated names the pieces use, declared with the types their uses need.
        private List<Model.GetAccountlists> accountList;
        private List<Model.GetClientBill> clientBills;
        private List<Model.GetSebiRegJurisdiction> sebiJurisdictions;
        private List<Model.GetClientBill> mcxBrokerageBills;
        private string c143e001966ad24c6be6772923e1aee94;
        private double netValueTotal, nvalueTotal, reportBuyTotal, sellTotal;
        private double originalAmountTotal, currentBalanceTotal, cfe290cb593c13f89b8e3650c8d218731, netReturns;
        private GroupHeaderBand c082bf5c395233ec6c465c8a5d9e199a9, c70e3c0dfabdcb91712cc1ccd53c6eb04;
        private GroupFooterBand c07bdd37dd3fd40a3ab1412969e56a856;
        private XRLabel xrCinNo, ce5c0e08dcbcdf8d8056a6594365eba5e, c2e041d4a9b3e939207a542d6d2cfe9b5, cf7f31f13d4416a33374c4dcf6c09bd06,
            c1b14b92f5616a7fb8e4739551734a6cf, xrAddress, xrCertificateNumber, xrTradeDate,
            xrExchangeId, cd885907bbcb911ea90345e55202cc1f4, lblRegNo, xrClearingNo,
            xrJurisdictionSegment, xrUndueTotal, c5221019ab3417f78a727ebe538e9d875, xrBuySubtotal,
            c82149ba2c0650ccec5c0d0fc22b1b3d7, c4cde295e161c2307a436be776d97cec1, xrTotalNetLedgerBalance, c2e51e71d9eebcb52ffd1b79aae1f4798;

        /// <summary>
        /// Designer half in its plainest form: the bands, the labels the code fills or binds, the run date/time pairs, the
        /// logo, the parameters the service sets and the four the data source sets by name, and the print handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.PageFooter = new PageFooterBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.GroupFooter2 = new GroupFooterBand();
            this.c70e3c0dfabdcb91712cc1ccd53c6eb04 = new GroupHeaderBand();
            this.c082bf5c395233ec6c465c8a5d9e199a9 = new GroupHeaderBand();
            this.c07bdd37dd3fd40a3ab1412969e56a856 = new GroupFooterBand();
            this.xrCompanyLogo = new XRPictureBox();
            this.xrLblPageInfo = new XRLabel { Text = "Run Date :" };
            this.xrLblPgInfo = new XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime };
            this.xrlblTime = new XRLabel { Text = "Run Time :" };
            this.xrLabel90 = new XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime };
            this.xrWebSite = new XRLabel();
            this.xrBillDecription = new XRLabel();
            this.xrLabel17 = new XRLabel();
            XRLabel[] laGenerated = new XRLabel[] { this.xrCinNo = new XRLabel(), this.ce5c0e08dcbcdf8d8056a6594365eba5e = new XRLabel(),
                this.c2e041d4a9b3e939207a542d6d2cfe9b5 = new XRLabel(), this.cf7f31f13d4416a33374c4dcf6c09bd06 = new XRLabel(), this.c1b14b92f5616a7fb8e4739551734a6cf = new XRLabel(),
                this.xrAddress = new XRLabel(), this.xrCertificateNumber = new XRLabel(), this.xrTradeDate = new XRLabel(),
                this.xrExchangeId = new XRLabel(), this.cd885907bbcb911ea90345e55202cc1f4 = new XRLabel(), this.lblRegNo = new XRLabel(),
                this.xrClearingNo = new XRLabel(), this.xrJurisdictionSegment = new XRLabel() };
            this.PageHeader.Controls.AddRange(new XRControl[] { this.xrCompanyLogo, this.xrLblPageInfo, this.xrLblPgInfo, this.xrlblTime, this.xrLabel90, this.xrWebSite });
            this.c082bf5c395233ec6c465c8a5d9e199a9.Controls.AddRange(laGenerated);
            this.Detail.Controls.AddRange(new XRControl[] { this.xrBillDecription, this.xrLabel17, this.xrTotalNetLedgerBalance = new XRLabel(),
                this.c2e51e71d9eebcb52ffd1b79aae1f4798 = new XRLabel() });
            this.c07bdd37dd3fd40a3ab1412969e56a856.Controls.AddRange(new XRControl[] { this.xrBuySubtotal = new XRLabel(),
                this.c5221019ab3417f78a727ebe538e9d875 = new XRLabel() });
            this.GroupFooter2.Controls.AddRange(new XRControl[] { this.xrUndueTotal = new XRLabel(), this.c82149ba2c0650ccec5c0d0fc22b1b3d7 = new XRLabel(),
                this.c4cde295e161c2307a436be776d97cec1 = new XRLabel() });
            this.Detail.BeforePrint += ClientBillDerivatives_BeforePrint;
            this.lblRegNo.BeforePrint += lblRegNo_BeforePrint;
            this.xrJurisdictionSegment.BeforePrint += lblRegAdd_BeforePrint;
            this.xrTotalNetLedgerBalance.BeforePrint += lbClosing_0_BeforePrint;
            this.c2e51e71d9eebcb52ffd1b79aae1f4798.BeforePrint += lblaftercb_BeforePrint;
            this.xrBuySubtotal.BeforePrint += xrTable10_BeforePrint;
            this.c5221019ab3417f78a727ebe538e9d875.BeforePrint += xrTable11_BeforePrint;
            this.GroupFooter2.BeforePrint += DetailReport11325_BeforePrint;
            this.GroupFooter2.BeforePrint += DetailReport_BeforePrint;
            this.GroupFooter2.BeforePrint += DetailReport1_BeforePrint;
            this.CustomeParameter = new Parameter { Name = "CustomeParameter" };
            this.DerSettlementDate = new Parameter { Name = "DerSettlementDate" };
            this.CompanyAdd1 = new Parameter { Name = "CompanyAdd1" };
            this.CompanyAdd2 = new Parameter { Name = "CompanyAdd2" };
            this.lcFileName = new Parameter { Name = "lcFileName" };
            this.pcCompanyName = new Parameter { Name = "pcCompanyName" };
            this.lcFinancialYear = new Parameter { Name = "lcFinancialYear" };
            this.tcPageSkip = new Parameter { Name = "tcPageSkip" };
            this.Parameters.AddRange(new Parameter[] { this.CustomeParameter, this.DerSettlementDate, this.CompanyAdd1, this.CompanyAdd2, this.lcFileName, this.pcCompanyName,
                this.lcFinancialYear, this.tcPageSkip, new Parameter { Name = "Parameter1" }, new Parameter { Name = "Parameter2" }, new Parameter { Name = "Parameter3" },
                new Parameter { Name = "Parameter4" } });
            this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.PageHeader, this.PageFooter, this.GroupHeader1,
                this.c70e3c0dfabdcb91712cc1ccd53c6eb04, this.c082bf5c395233ec6c465c8a5d9e199a9, this.c07bdd37dd3fd40a3ab1412969e56a856, this.GroupFooter2 });
        }
    }
}
