using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports
{
    public partial class InterestCalcDPC5050
    {
        private double c83f3b077ee17034a1843f2a09a1d23f8, c4e7bb54dcf8877150d1e7d1046da2b05;
        private XRLabel c4649459b20b3473d4b0a1849bb8b5198;
        private Parameter c25fd1131218d87233e058ac3e227a274, cab1d8b21fe4298914a343ede269dabf6;
        private XRTableCell cd6b786fa970c9e0a906dcc7e2072fa66, cc173b3097dc464c9ca52384dcff95a5f, c1c1250afd712c0b3b4e9b4d9457272d7, c52e4ae5ccaedad62525b1d1efb2733e1,
            c8c3e68caa5d556776f74448d2fd06e98, ca59b5a1ea899e5d9e9a35c8191ed04c5, ccb43f057ce1072df24070ac47f6e9af8;

        /// <summary>
        /// Designer half in its plainest form: firm header, one group per client (fields added in
        /// DataSourceDemanded) whose first cell fills the client block, the client block and the
        /// overdue paragraph, the two alternate layouts (tblHeader/tblHeader2 and GHClient1), one
        /// line per row with its interest total, and the second total row in the group footer.
        /// Cells whose column the code does not name stay unbound; the parameters are the ones the
        /// services set.
        /// </summary>
        private void InitializeComponent()
        {
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            Detail = new DetailBand();
            GroupHeader1 = new GroupHeaderBand { Level = 3 };
            GroupHeader2 = new GroupHeaderBand { Level = 2 };
            GHClient = new GroupHeaderBand { Level = 1 };
            GHClient1 = new GroupHeaderBand();
            GroupFooter1 = new GroupFooterBand { Level = 2 };
            xrPictureBox1 = new XRPictureBox();
            xrLabel32 = new XRLabel();
            lblRunDate = new XRLabel();
            ctxtRunDate = new XRPageInfo();
            lblRunTime = new XRLabel();
            ctxtRunTime = new XRPageInfo();
            ctxtClientCode = new XRLabel();
            ctxtClientName = new XRLabel();
            ctxtClientAddress1 = new XRLabel();
            ctxtClientAddress2 = new XRLabel();
            ctxtClientAddress3 = new XRLabel();
            c4649459b20b3473d4b0a1849bb8b5198 = new XRLabel { Multiline = true };
            xrLabel7 = new XRLabel { WordWrap = true };
            ctxtGSTINNo = new XRLabel();
            xrLabel1 = new XRLabel();
            xrLabel11 = new XRLabel();
            xrLabel15 = new XRLabel();
            xrLabel21 = new XRLabel();
            xrLabel30 = new XRLabel();
            xrLabel37 = new XRLabel();
            tblHeader = new XRTable();
            xrTableRow3 = new XRTableRow();
            tblHeader2 = new XRTable();
            xrTableRow5 = new XRTableRow();
            xrTable3 = new XRTable();
            xrTableRow4 = new XRTableRow();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrTable2 = new XRTable();
            xrTableRow2 = new XRTableRow();
            xrTableCell21 = new XRTableCell();
            xrTableCell47 = new XRTableCell();
            xrTableCell49 = new XRTableCell();
            xrTableCell57 = new XRTableCell();
            cd6b786fa970c9e0a906dcc7e2072fa66 = new XRTableCell();
            cc173b3097dc464c9ca52384dcff95a5f = new XRTableCell();
            c1c1250afd712c0b3b4e9b4d9457272d7 = new XRTableCell();
            c52e4ae5ccaedad62525b1d1efb2733e1 = new XRTableCell();
            c8c3e68caa5d556776f74448d2fd06e98 = new XRTableCell();
            ca59b5a1ea899e5d9e9a35c8191ed04c5 = new XRTableCell();
            ccb43f057ce1072df24070ac47f6e9af8 = new XRTableCell();
            Parameters.AddRange(new[] {
                parameter1 = new Parameter { Name = "parameter1" }, parameter2 = new Parameter { Name = "parameter2", Value = "" },
                parameter3 = new Parameter { Name = "parameter3", Value = "" }, parameter4 = new Parameter { Name = "parameter4", Value = "" },
                parameter5 = new Parameter { Name = "parameter5", Value = "" }, parameter6 = new Parameter { Name = "Parameter6", Value = "" },
                parameter7 = new Parameter { Name = "Parameter7", Value = "" }, parameter8 = new Parameter { Name = "Parameter8", Value = "" },
                c25fd1131218d87233e058ac3e227a274 = new Parameter { Name = "c25fd1131218d87233e058ac3e227a274" },
                cab1d8b21fe4298914a343ede269dabf6 = new Parameter { Name = "cab1d8b21fe4298914a343ede269dabf6" } });
            foreach (string lcName in new[] { "xssFilePath", "Fixed_Header_Trans", "MFilesCompanyName", "Fixed_Header_Trans1", "Fixed_Header_Trans2",
                "prmCompanyName", "prmFinancialyear", "prmCompanyAdd1", "prmCompanyAdd2", "prmFromDate", "prmToDate", "parRtgc_Period", "prmDependentRpt" })
                Parameters.Add(new Parameter { Name = lcName, Value = "" });
            ctxtRunDate.PageInfo = ctxtRunTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrLabel32.WidthF = ctxtClientName.WidthF = ctxtClientAddress1.WidthF = c4649459b20b3473d4b0a1849bb8b5198.WidthF = xrLabel7.WidthF = 650F;
            xrTableRow3.Cells.Add(new XRTableCell());
            tblHeader.Rows.Add(xrTableRow3);
            xrTableRow5.Cells.Add(new XRTableCell());
            tblHeader2.Rows.Add(xrTableRow5);
            xrTableRow4.Cells.Add(xrTableCell47);
            xrTable3.Rows.Add(xrTableRow4);
            xrTableRow1.Cells.AddRange(new[] { cd6b786fa970c9e0a906dcc7e2072fa66, cc173b3097dc464c9ca52384dcff95a5f, c1c1250afd712c0b3b4e9b4d9457272d7, xrTableCell49, c52e4ae5ccaedad62525b1d1efb2733e1 });
            xrTable1.Rows.Add(xrTableRow1);
            xrTableRow2.Cells.AddRange(new[] { c8c3e68caa5d556776f74448d2fd06e98, ca59b5a1ea899e5d9e9a35c8191ed04c5, ccb43f057ce1072df24070ac47f6e9af8, xrTableCell57, xrTableCell21 });
            xrTable2.Rows.Add(xrTableRow2);
            xrTable1.WidthF = xrTable2.WidthF = xrTable3.WidthF = tblHeader.WidthF = tblHeader2.WidthF = 750F;
            BeforePrint += InterestCalcDPC_BeforePrint;
            xrTableCell47.BeforePrint += xrTableCell47_BeforePrint;
            xrTableCell49.BeforePrint += xrTableCell49_BeforePrint;
            xrTableCell57.BeforePrint += xrTableCell57_BeforePrint;
            xrTableCell21.BeforePrint += xrTableCell21_BeforePrint;
            GroupHeader1.Controls.AddRange(new XRControl[] { xrPictureBox1, xrLabel32, lblRunDate, ctxtRunDate, lblRunTime, ctxtRunTime, tblHeader });
            GroupHeader2.Controls.Add(xrTable3);
            GHClient.Controls.AddRange(new XRControl[] { ctxtClientCode, ctxtClientName, ctxtClientAddress1, ctxtClientAddress2, ctxtClientAddress3, ctxtGSTINNo,
                xrLabel1, xrLabel11, xrLabel15, xrLabel21, xrLabel30, xrLabel37 });
            GHClient1.Controls.AddRange(new XRControl[] { c4649459b20b3473d4b0a1849bb8b5198, tblHeader2 });
            Detail.Controls.Add(xrTable1);
            GroupFooter1.Controls.AddRange(new XRControl[] { xrTable2, xrLabel7 });
            Bands.AddRange(new Band[] { TopMargin, GroupHeader1, GroupHeader2, GHClient, GHClient1, Detail, GroupFooter1, BottomMargin });
        }
    }
}
