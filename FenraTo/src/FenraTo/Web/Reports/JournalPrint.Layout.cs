/*
 * Builds the journal layout in code: firm header, a voucher group with title and column-header
 * tables, a five-cell detail row, and a footer that breaks the page after each voucher.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports
{
    public partial class JournalPrint
    {
        /// <summary>
        /// Sole cell of the voucher group's title row; its BeforePrint goes to
        /// xrTableCell_Title_BeforePrint.
        /// </summary>
        private XRTableCell voucherTitleCell;

        /// <summary>
        /// Designer half in its plainest form: firm header, one voucher group with its title cell,
        /// one line per voucher row (serial, account, narration, debit, credit) and the footer with
        /// the amount in words. The cells whose column the code does not name stay unbound; the
        /// parameters are the ones LDMobClientService sets.
        /// </summary>
        private void InitializeComponent()
        {
            topMarginBand = new TopMarginBand();
            bottomMarginBand = new BottomMarginBand();
            groupHeaderBand1 = new GroupHeaderBand();
            voucherGroupHeader = new GroupHeaderBand();
            detailBand = new DetailBand();
            voucherFooterBand = new GroupFooterBand { PageBreak = PageBreak.AfterBand };
            runTimeInfo = new XRPageInfo();
            runTimeLabel = new XRLabel();
            runDateLabel = new XRLabel();
            runDateInfo = new XRPageInfo();
            companyNameLabel = new XRLabel();
            companyAddressLabel = new XRLabel();
            reportTitleLabel = new XRLabel();
            userNameLabel = new XRLabel();
            logoPictureBox = new XRPictureBox();
            voucherTable = new XRTable();
            voucherRow = new XRTableRow();
            voucherTitleCell = new XRTableCell();
            columnHeaderTable = new XRTable();
            columnHeaderRow = new XRTableRow();
            columnHeaderCell1 = new XRTableCell();
            columnHeaderCell2 = new XRTableCell();
            columnHeaderCell3 = new XRTableCell();
            columnHeaderCell4 = new XRTableCell();
            columnHeaderCell5 = new XRTableCell();
            columnHeaderCell6 = new XRTableCell();
            detailTable = new XRTable();
            detailRow = new XRTableRow();
            serialCell = new XRTableCell();
            accountCell = new XRTableCell();
            narrationCell = new XRTableCell();
            debitCell = new XRTableCell();
            creditCell = new XRTableCell();
            footerTable = new XRTable();
            footerRow = new XRTableRow();
            amountInWordsCell = new XRTableCell();
            footerDebitCell = new XRTableCell();
            footerCreditCell = new XRTableCell();
            foreach (string lcName in new[] { "revision", "pFinancialyear", "pFirmNumber", "pFirmAddress", "pVoucherType", "p_StartDate", "p_EndDate", "fentenex",
                "parameter1", "parameter2", "parameter3", "parameter4", "parameter5", "parameter6", "parameter7", "parameter8", "parameter9", "groupByParameter" })
                Parameters.Add(new Parameter { Name = lcName, Value = "" });
            Parameters.Add(new Parameter { Name = "pshowbranch", Value = false });
            Parameters.Add(sourceParameter = new Parameter { Name = "pDataPath", Value = "" });
            parameter1 = Parameters["parameter1"];
            parameter2 = Parameters["parameter2"];
            parameter3 = Parameters["parameter3"];
            parameter4 = Parameters["parameter4"];
            parameter5 = Parameters["parameter5"];
            parameter6 = Parameters["parameter6"];
            parameter7 = Parameters["parameter7"];
            parameter8 = Parameters["parameter8"];
            parameter9 = Parameters["parameter9"];
            groupByParameter = Parameters["groupByParameter"];
            companyNameLabel.DataBindings.Add(new XRBinding(Parameters["pFirmNumber"], "Text", ""));
            companyAddressLabel.DataBindings.Add(new XRBinding(Parameters["pFirmAddress"], "Text", ""));
            runTimeInfo.PageInfo = runDateInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            companyNameLabel.WidthF = companyAddressLabel.WidthF = reportTitleLabel.WidthF = 650F;
            voucherRow.Cells.Add(voucherTitleCell);
            voucherTable.Rows.Add(voucherRow);
            columnHeaderRow.Cells.AddRange(new[] { columnHeaderCell1, columnHeaderCell2, columnHeaderCell3, columnHeaderCell4, columnHeaderCell5, columnHeaderCell6 });
            columnHeaderTable.Rows.Add(columnHeaderRow);
            detailRow.Cells.AddRange(new[] { serialCell, accountCell, narrationCell, debitCell, creditCell });
            detailTable.Rows.Add(detailRow);
            footerRow.Cells.AddRange(new[] { amountInWordsCell, footerDebitCell, footerCreditCell });
            footerTable.Rows.Add(footerRow);
            voucherTable.WidthF = columnHeaderTable.WidthF = detailTable.WidthF = footerTable.WidthF = 750F;
            voucherTitleCell.BeforePrint += xrTableCell_Title_BeforePrint;
            voucherGroupHeader.BeforePrint += voucherGroupHeader_BeforePrint;
            serialCell.BeforePrint += serialCell_BeforePrint;
            debitCell.BeforePrint += debitCell_BeforePrint;
            creditCell.BeforePrint += creditCell_BeforePrint;
            amountInWordsCell.BeforePrint += amountInWordsCell_BeforePrint;
            groupHeaderBand1.Controls.AddRange(new XRControl[] { logoPictureBox, companyNameLabel, companyAddressLabel, reportTitleLabel, runDateLabel, runDateInfo, runTimeLabel, runTimeInfo, userNameLabel });
            voucherGroupHeader.Controls.AddRange(new XRControl[] { voucherTable, columnHeaderTable });
            detailBand.Controls.Add(detailTable);
            voucherFooterBand.Controls.Add(footerTable);
            Bands.AddRange(new Band[] { topMarginBand, groupHeaderBand1, voucherGroupHeader, detailBand, voucherFooterBand, bottomMarginBand });
            groupHeaderBand1.Level = 1;
        }
    }
}
