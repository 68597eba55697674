using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using static FenraTo.Web.Reports.ReportLayoutFill;

namespace FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition
{
    public partial class CashSegGlobalReport
    {
        private XRLabel xrLabel107, xrLabel118, xrLabel122, xrLabel130, xrLabel131, xrLabel132, XrLabel18;
        private XRLabel xrHeader1, xrHeader2, xrHeader3, xrHeader4, xrHeader5, xrHeader6, xrHeader7, xrHeader8, xrHeader9, xrHeader10,
            xrHeader11, xrHeader12, xrHeader13, xrHeader14, xrHeader17, xrHeader18, xrColumn1, xrColumn196, obtxt1, obtxt2, poolheadingls, totalColumnHeaderLs;
        private XRLabel xrBarCode1, opCashTotal, ledgeradjTotal, ECBtotal, snganbkTotal, snombkTotal, ctsBalTotal, NRMschemeTotal, closCashTotal;
        private XRTableCell sumOfDayMTMPLCell, otherChargesCell, runningLotMTMPLCell, brokerage24Cell, mtmMultiplierCell,
            sumOfDayMTMPLTotal, otherChargesTotal, runningLotMTMPLTotal, brokerage24AmtTotal, mtmMultiplierTotal;
        private XRTableRow xrTableRow14, xrTableRow15, xrTableRow16, xrTableRow147, xrTableRow148, lotSummaryRow, totalLotSummaryRow, mtmMultiplierRow, totalMtmMultiplierRow;
        public Parameter lcDisplayLot;
        /// <summary>Report type: item 0 of CustomeParameter (a DownloadFileType value), "LD" for the lot layout.</summary>
        private string ReportType = "";
        /// <summary>The user the report runs for (set by the constructors).</summary>
        private Model.modUser CurrentUserProfile => moCurrentUser;
        /// <summary>The page that built the report; only its release date field (hdRelease) is read. The services set no page.</summary>
        private CallingPage _callingParentPage = new CallingPage();
        private class CallingPage { public System.Web.UI.WebControls.HiddenField hdRelease = new System.Web.UI.WebControls.HiddenField(); }

        private static XRTableRow NewRow(params XRTableCell[] cells)
        {
            XRTableRow loRow = new XRTableRow();
            loRow.Cells.AddRange(cells.Length > 0 ? cells : new[] { new XRTableCell() });
            return loRow;
        }

        /// <summary>Plainest layout: company heading and run date/time, the column headings the code captions, a group per
        /// group/store (GroupHeader1) and per client (GroupHeader2), one line per position row with its amounts, the lot
        /// and MTM-multiplier rows, client totals; the parameters every caller sets by name.</summary>
        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand { HeightF = 40F };
            this.BottomMargin = new BottomMarginBand { HeightF = 40F };
            this.PageHeader = new PageHeaderBand { HeightF = 100F };
            this.GroupHeader1 = new GroupHeaderBand { HeightF = 16F, Level = 1 };
            this.GroupHeader2 = new GroupHeaderBand { HeightF = 16F, Level = 0 };
            this.Detail = new DetailBand { HeightF = 64F };
            this.GroupFooter2 = new GroupFooterBand { HeightF = 48F, Level = 0 };
            this.GroupFooter1 = new GroupFooterBand { HeightF = 16F, Level = 1 };
            this.PageFooter = new PageFooterBand { HeightF = 16F };

            this.xrPictureBox1 = new XRPictureBox { LocationFloat = new DevExpress.Utils.PointFloat(950F, 0F), SizeF = new System.Drawing.SizeF(155F, 54F) };
            this.xrLabel1 = NewLabel(0F, 0F, 500F);
            this.xrLabel2 = NewLabel(0F, 16F, 500F);
            this.xrLabel3 = NewLabel(0F, 32F, 500F);
            this.xlblRunDate = NewLabel(700F, 0F, 40F, "Date :");
            this.xlblShowRunTimeDate = new XRPageInfo { LocationFloat = new DevExpress.Utils.PointFloat(740F, 0F), SizeF = new System.Drawing.SizeF(90F, 16F), PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime, TextFormatString = "{0:dd/MM/yyyy}" };
            this.xlblRunTimeDate = NewLabel(700F, 16F, 40F, "Time :");
            this.xlblShowRunTime = new XRPageInfo { LocationFloat = new DevExpress.Utils.PointFloat(740F, 16F), SizeF = new System.Drawing.SizeF(90F, 16F), PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime, TextFormatString = "{0:HH:mm}" };
            this.xrHeader1 = NewLabel(0F, 64F, 70F, "NET POSN");
            this.xrHeader2 = NewLabel(70F, 64F, 70F, "PAYMENT");
            this.xrHeader3 = NewLabel(140F, 64F, 70F, "PAYOUT");
            this.xrHeader4 = NewLabel(210F, 64F, 70F, "OPN CASH");
            this.xrHeader5 = NewLabel(280F, 64F, 70F, "LEDGER ADJ");
            this.xrHeader6 = NewLabel(350F, 64F, 70F, "FIN");
            this.xrHeader7 = NewLabel(420F, 64F, 70F, "SNG");
            this.xrHeader8 = NewLabel(490F, 64F, 70F, "SNO");
            this.xrHeader9 = NewLabel(560F, 64F, 70F, "CTS BAL");
            this.xrHeader10 = NewLabel(630F, 64F, 70F, "NRM");
            this.xrHeader11 = NewLabel(700F, 64F, 70F, "CLS CASH");
            this.xrHeader12 = NewLabel(770F, 64F, 70F);
            this.xrHeader13 = NewLabel(840F, 64F, 70F);
            this.xrHeader14 = NewLabel(910F, 64F, 70F);
            this.xrHeader17 = NewLabel(980F, 64F, 60F);
            this.xrHeader18 = NewLabel(1040F, 64F, 60F);
            this.xrLabel9 = NewLabel(0F, 80F, 70F);
            this.xrLabel10 = NewLabel(70F, 80F, 70F);
            this.obtxt1 = NewLabel(140F, 80F, 70F, "OPNCASH");
            this.obtxt2 = NewLabel(210F, 80F, 70F, "CLOSECASH");
            this.poolheadingls = NewLabel(280F, 80F, 200F, "LOT SUMMARY");
            this.totalColumnHeaderLs = NewLabel(480F, 80F, 200F, "LOT TOTAL");
            this.PageHeader.Controls.AddRange(new XRControl[] { this.xrPictureBox1, this.xrLabel1, this.xrLabel2, this.xrLabel3, this.xlblRunDate, this.xlblShowRunTimeDate, this.xlblRunTimeDate, this.xlblShowRunTime,
                this.xrHeader1, this.xrHeader2, this.xrHeader3, this.xrHeader4, this.xrHeader5, this.xrHeader6, this.xrHeader7, this.xrHeader8, this.xrHeader9, this.xrHeader10, this.xrHeader11,
                this.xrHeader12, this.xrHeader13, this.xrHeader14, this.xrHeader17, this.xrHeader18, this.xrLabel9, this.xrLabel10, this.obtxt1, this.obtxt2, this.poolheadingls, this.totalColumnHeaderLs });

            this.xrLabel131 = NewLabel(0F, 0F, 200F);
            this.xrLabel7 = NewLabel(200F, 0F, 150F);
            this.xrLabel107 = NewLabel(350F, 0F, 150F, "GROUP");
            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.xrLabel131, this.xrLabel7, this.xrLabel107 });
            this.XrLabel18 = NewLabel(0F, 0F, 150F);
            this.xrLabel132 = NewLabel(150F, 0F, 200F);
            this.GroupHeader2.Controls.AddRange(new XRControl[] { this.XrLabel18, this.xrLabel132 });

            this.xrBarCode1 = NewLabel(0F, 0F, 70F);
            this.xrLabel34 = NewLabel(70F, 0F, 70F);
            this.xrLabel31 = NewLabel(140F, 0F, 70F);
            this.xrColumn1 = NewLabel(210F, 0F, 70F);
            this.xrColumn196 = NewLabel(280F, 0F, 70F);
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableRow1 = NewRow(this.xrTableCell1, this.xrTableCell2, this.xrTableCell3, this.xrTableCell4, this.xrTableCell5, this.xrTableCell8);
            this.sumOfDayMTMPLCell = new XRTableCell();
            this.otherChargesCell = new XRTableCell();
            this.runningLotMTMPLCell = new XRTableCell();
            this.brokerage24Cell = new XRTableCell();
            this.lotSummaryRow = NewRow(this.sumOfDayMTMPLCell, this.otherChargesCell, this.runningLotMTMPLCell, this.brokerage24Cell);
            this.mtmMultiplierCell = new XRTableCell();
            this.mtmMultiplierRow = NewRow(this.mtmMultiplierCell);
            this.xrTableRow14 = NewRow();
            this.xrTableRow15 = NewRow();
            this.xrTableRow16 = NewRow();
            this.xrTableRow147 = NewRow();
            this.xrTableRow148 = NewRow();
            this.xrTable1 = new XRTable { LocationFloat = new DevExpress.Utils.PointFloat(0F, 16F), SizeF = new System.Drawing.SizeF(600F, 16F) };
            this.xrTable1.Rows.AddRange(new XRTableRow[] { this.xrTableRow1, this.lotSummaryRow, this.mtmMultiplierRow, this.xrTableRow14, this.xrTableRow15, this.xrTableRow16, this.xrTableRow147, this.xrTableRow148 });
            this.Detail.Controls.AddRange(new XRControl[] { this.xrBarCode1, this.xrLabel34, this.xrLabel31, this.xrColumn1, this.xrColumn196, this.xrTable1 });

            this.xrLabel91 = NewLabel(0F, 0F, 300F, "Total");
            this.xrLabel118 = NewLabel(300F, 0F, 100F);
            this.xrLabel130 = NewLabel(400F, 0F, 100F);
            this.opCashTotal = NewLabel(0F, 16F, 70F);
            this.ledgeradjTotal = NewLabel(70F, 16F, 70F);
            this.ECBtotal = NewLabel(140F, 16F, 70F);
            this.snganbkTotal = NewLabel(210F, 16F, 70F);
            this.snombkTotal = NewLabel(280F, 16F, 70F);
            this.ctsBalTotal = NewLabel(350F, 16F, 70F);
            this.NRMschemeTotal = NewLabel(420F, 16F, 70F);
            this.closCashTotal = NewLabel(490F, 16F, 70F);
            this.sumOfDayMTMPLTotal = new XRTableCell();
            this.otherChargesTotal = new XRTableCell();
            this.runningLotMTMPLTotal = new XRTableCell();
            this.brokerage24AmtTotal = new XRTableCell();
            this.totalLotSummaryRow = NewRow(this.sumOfDayMTMPLTotal, this.otherChargesTotal, this.runningLotMTMPLTotal, this.brokerage24AmtTotal);
            this.mtmMultiplierTotal = new XRTableCell();
            this.totalMtmMultiplierRow = NewRow(this.mtmMultiplierTotal);
            this.xrTable3 = new XRTable { LocationFloat = new DevExpress.Utils.PointFloat(0F, 32F), SizeF = new System.Drawing.SizeF(600F, 16F) };
            this.xrTable3.Rows.AddRange(new XRTableRow[] { this.totalLotSummaryRow, this.totalMtmMultiplierRow });
            this.GroupFooter2.Controls.AddRange(new XRControl[] { this.xrLabel91, this.xrLabel118, this.xrLabel130, this.opCashTotal, this.ledgeradjTotal, this.ECBtotal, this.snganbkTotal,
                this.snombkTotal, this.ctsBalTotal, this.NRMschemeTotal, this.closCashTotal, this.xrTable3 });
            this.xrLabel122 = NewLabel(0F, 0F, 400F, "Total");
            this.GroupFooter1.Controls.Add(this.xrLabel122);

            this.xrPageInfo1 = new XRPageInfo { LocationFloat = new DevExpress.Utils.PointFloat(900F, 0F), SizeF = new System.Drawing.SizeF(130F, 16F), PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal, TextFormatString = "Page {0} of {1}" };
            this.PageFooter.Controls.Add(this.xrPageInfo1);

            this.CustomeParameter = new Parameter { Name = "CustomeParameter", Value = "" };
            this.CompanyAdd1 = new Parameter { Name = "CompanyAdd1", Value = "" };
            this.CompanyAdd2 = new Parameter { Name = "CompanyAdd2", Value = "" };
            this.lcFileName = new Parameter { Name = "lcFileName", Value = "" };
            this.pcCompanyName = new Parameter { Name = "pcCompanyName", Value = "" };
            this.lcFinancialYear = new Parameter { Name = "lcFinancialYear", Value = "" };
            this.hdFromDate = new Parameter { Name = "hdFromDate" };
            this.hdToDate = new Parameter { Name = "hdToDate" };
            this.lcDisplayLot = new Parameter { Name = "lcDisplayLot", Value = "D" };
            this.Parameters.AddRange(new Parameter[] { this.CustomeParameter, this.CompanyAdd1, this.CompanyAdd2, this.lcFileName, this.pcCompanyName, this.lcFinancialYear, this.hdFromDate, this.hdToDate, this.lcDisplayLot });
            for (int i = 1; i <= 95; i++)
                this.Parameters.Add(new Parameter { Name = "xParam" + i, Value = "" });
            // The names the other services set.
            foreach (string lcName in new[] { "Co_Name", "FinYear", "CompName1", "CompName2", "IgnoreFirm", "tdStartDate", "tdEndDate", "xmlFileName", "pcCompanyname", "pCFinancialYear",
                "pCAddress", "pCAddress1", "pClientCodeAndName", "pDownloadName", "pdFromDate", "pdToDate", "pcFlag", "CompanyName", "RFinancialYear", "CompanyAddress1", "CompanyAddress2",
                "RClientName", "RClientCode", "RShowNetAmt", "FilterData", "TDate", "RPeriod", "StartDate", "EndDate", "FinancialYear", "vchCompanyadd1", "vchCompanyadd2", "Title",
                "chrComponantCode", "FromDate", "ToDate", "BenTitle" })
                this.Parameters.Add(new Parameter { Name = lcName, Value = "" });

            this.xrLabel1.DataBindings.Add(new XRBinding(this.pcCompanyName, "Text", ""));
            this.xrLabel2.DataBindings.Add(new XRBinding(this.CompanyAdd1, "Text", ""));
            this.xrLabel3.DataBindings.Add(new XRBinding(this.lcFinancialYear, "Text", ""));

            this.Bands.AddRange(new Band[] { this.TopMargin, this.PageHeader, this.GroupHeader1, this.GroupHeader2, this.Detail, this.GroupFooter2, this.GroupFooter1, this.PageFooter, this.BottomMargin });
            this.Margins = new DevExpress.Drawing.DXMargins(40, 40, 40, 40);
            this.BeforePrint += CashSegGlobalReport_BeforePrint;
        }
    }
}
