using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports
{
    public partial class DrCrNoteVoucher
    {
        private XRLabel xrLabel_accountCode, xrLabel_CostCenter, xrLabel_Project_CostCenter, xrLabel_Remarks;
        public Parameter CompanyNamePara, Address1, Address2, CurrentDateTime, LastDateTime, YearPara, NamePara, Consolidated;

        /// <summary>
        /// Designer half in its plainest form: one voucher group (fields added in
        /// DataSourceDemanded) with the title lines, an inner header that restarts the count and
        /// total, one line per row (count, account, cost centre, project, remarks, amount) and the
        /// footer with the subtotal in figures and words. The parameters are the ones the services
        /// set; cells whose column the code does not name stay unbound.
        /// </summary>
        private void InitializeComponent()
        {
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            Detail = new DetailBand();
            xrGroupFields = new GroupHeaderBand { Level = 1 };
            mGroupHeader = new GroupHeaderBand();
            GroupFooter1 = new GroupFooterBand();
            pictureBoxLogo = new XRPictureBox();
            lblRptTitle = new XRLabel();
            lblRptSubTitle = new XRLabel();
            lblCheckReplacement = new XRLabel();
            lblRunDate = new XRLabel();
            lblRunTime = new XRPageInfo();
            lblDtTmCaption = new XRLabel();
            lblDtTm = new XRPageInfo();
            xrLabel12 = new XRLabel();
            xrLabel17 = new XRLabel();
            xrLabel18 = new XRLabel();
            xrLabel19 = new XRLabel();
            xrLabel20 = new XRLabel();
            xrLabel13 = new XRLabel();
            txtRemarks = new XRRichText { Visible = false };
            lblTaxHead = new XRLabel();
            txtPrevTax = new XRLabel();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            txtCount = new XRTableCell();
            xrTableCell2 = new XRTableCell();
            xrTableCell3 = new XRTableCell();
            txtTax = new XRTableCell();
            xrLabel_accountCode = new XRLabel();
            xrLabel_CostCenter = new XRLabel();
            xrLabel_Project_CostCenter = new XRLabel();
            xrLabel_Remarks = new XRLabel();
            xrTable2 = new XRTable();
            xrTableRow2 = new XRTableRow();
            lblAmtWords = new XRTableCell();
            xrTableCell6 = new XRTableCell();
            txtSubTot = new XRTableCell();
            Parameters.AddRange(new[] {
                prmFirmName = new Parameter { Name = "prmFirmName", Value = "" }, prmDataFileName = new Parameter { Name = "prmDataFileName", Value = "" },
                prmFromDate = new Parameter { Name = "prmFromDate", Value = "" }, prmToDate = new Parameter { Name = "prmToDate", Value = "" },
                prmVchName = new Parameter { Name = "prmVchName", Value = "" }, prmReportTitle = new Parameter { Name = "prmReportTitle", Value = "" },
                prmUserName = new Parameter { Name = "prmUserName", Value = "" }, prmFilter = new Parameter { Name = "prmFilter", Value = "" },
                rptRemarks = new Parameter { Name = "rptRemarks", Value = "" },
                CompanyNamePara = new Parameter { Name = "CompanyNamePara", Value = "" }, Address1 = new Parameter { Name = "Address1", Value = "" },
                Address2 = new Parameter { Name = "Address2", Value = "" }, CurrentDateTime = new Parameter { Name = "CurrentDateTime", Value = "" },
                LastDateTime = new Parameter { Name = "LastDateTime", Value = "" }, YearPara = new Parameter { Name = "YearPara", Value = "" },
                NamePara = new Parameter { Name = "NamePara", Value = "" }, Consolidated = new Parameter { Name = "Consolidated", Value = "" } });
            lblRunTime.PageInfo = lblDtTm.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            lblRptTitle.WidthF = lblCheckReplacement.WidthF = xrLabel12.WidthF = xrLabel20.WidthF = xrLabel_Remarks.WidthF = 400F;
            xrTableRow1.Cells.AddRange(new[] { txtCount, xrTableCell2, xrTableCell3, txtTax });
            xrTable1.Rows.Add(xrTableRow1);
            xrTableRow2.Cells.AddRange(new[] { lblAmtWords, xrTableCell6, txtSubTot });
            xrTable2.Rows.Add(xrTableRow2);
            xrTable1.WidthF = xrTable2.WidthF = 750F;
            lblAmtWords.Weight = 4;
            mGroupHeader.BeforePrint += mGroupHeader_BeforePrint;
            xrLabel19.BeforePrint += xrLabel19_BeforePrint;
            xrLabel13.BeforePrint += xrLabel13_BeforePrint;
            xrLabel17.BeforePrint += xrLabel17_BeforePrint;
            Detail.BeforePrint += GetCurrentRowNo_BeforePrint;
            Detail.BeforePrint += Detail_BeforePrint;
            txtCount.BeforePrint += moHeader_BeforePrint;
            txtTax.BeforePrint += txtAmt_BeforePrint;
            xrGroupFields.Controls.AddRange(new XRControl[] { pictureBoxLogo, lblRptTitle, lblRptSubTitle, lblCheckReplacement, lblRunDate, lblRunTime, lblDtTmCaption, lblDtTm,
                xrLabel19, xrLabel18, xrLabel13, xrLabel20, xrLabel17, xrLabel12, txtRemarks });
            mGroupHeader.Controls.AddRange(new XRControl[] { lblTaxHead, txtPrevTax });
            Detail.Controls.AddRange(new XRControl[] { xrTable1, xrLabel_accountCode, xrLabel_CostCenter, xrLabel_Project_CostCenter, xrLabel_Remarks });
            GroupFooter1.Controls.Add(xrTable2);
            Bands.AddRange(new Band[] { TopMargin, xrGroupFields, mGroupHeader, Detail, GroupFooter1, BottomMargin });
        }
    }
}
