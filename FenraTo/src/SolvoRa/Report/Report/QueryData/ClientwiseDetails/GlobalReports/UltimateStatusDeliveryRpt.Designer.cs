namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails.GlobalReports
{
    public partial class UltimateStatusDeliveryRpt
    {
        // Names UltimateStatusDeliveryRpt.DelayCounters.cs uses for members the main piece declares (joined by
        // their uses: the same hide/widen steps stand in both pieces) and its own line counters.
        private DevExpress.XtraReports.UI.XRLabel c6edd778d5dc1b1d24f1ac5e2f9613acf => xrLabel7;
        private DevExpress.XtraReports.UI.XRTableCell cdec723a12234e737094f4970954cfa5a => xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell c2494718b98fa97955ad776a2e84b2efb => xrTableCell2;
        private DevExpress.XtraReports.UI.GroupFooterBand c5ec88f829d83ac7df080b60fed976e2b => groupFooterBand1;
        private double pageRowCount;
        private double c8f49a40c282a7a88ee33c1a9b7ccebbc;
        private double c450ecd8f4ca9309029f628197635e2c0;
        private double c45e4ed6c18eb9eb4f84e254c1f15b614;
        private bool needsPageBreak;

        /// <summary>
        /// Designer half in its plainest form: the bands and the controls the report's code sets or
        /// binds, the print handlers, and the parameters the services fill.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.groupHeaderBand1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.groupHeaderBand2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.groupFooterBand1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.groupFooterBand2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo4 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pictureClientLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.ctxtReportHeading = new DevExpress.XtraReports.UI.XRLabel();
            this.runDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.runDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Address1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Address1.Name = "Address1";
            this.Address2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Address2.Name = "Address2";
            this.CompanyName = new DevExpress.XtraReports.Parameters.Parameter();
            this.CompanyName.Name = "CompanyName";
            this.CustomeParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.CustomeParameter.Name = "CustomeParameter";
            this.FileName = new DevExpress.XtraReports.Parameters.Parameter();
            this.FileName.Name = "FileName";
            this.FinYear = new DevExpress.XtraReports.Parameters.Parameter();
            this.FinYear.Name = "FinYear";
            this.TxnDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.TxnDate.Name = "TxnDate";
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ctxtReportHeading = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.OutputCriteria = new DevExpress.XtraReports.Parameters.Parameter();
            this.OutputCriteria.Name = "OutputCriteria";
            this.FirmSelected = new DevExpress.XtraReports.Parameters.Parameter();
            this.FirmSelected.Name = "FirmSelected";
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.OnlyMismatch = new DevExpress.XtraReports.Parameters.Parameter();
            this.OnlyMismatch.Name = "OnlyMismatch";
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle4 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle5 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle6 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle7 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle8 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle9 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle10 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.IsDashBoard = new DevExpress.XtraReports.Parameters.Parameter();
            this.IsDashBoard.Name = "IsDashBoard";
            this.FIBSACCT = new DevExpress.XtraReports.Parameters.Parameter();
            this.FIBSACCT.Name = "FIBSACCT";
            this.BrCode = new DevExpress.XtraReports.Parameters.Parameter();
            this.BrCode.Name = "BrCode";
            this.TermCode = new DevExpress.XtraReports.Parameters.Parameter();
            this.TermCode.Name = "TermCode";
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            this.xrPageInfo3.PageInfo = this.xrPageInfo4.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.runDateTime.Text = "Run Date :";
            this.xrLabel9.Text = "Run Time :";
            this.xrLabel1.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(this.CompanyName, "Text", ""));
            this.xrLabel11.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(this.Address1, "Text", ""));
            this.xrLabel12.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(this.Address2, "Text", ""));
            this.xrLabel13.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(this.TxnDate, "Text", ""));
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.pictureClientLogo, this.xrLabel1, this.xrLabel11, this.xrLabel12, this.xrLabel13, this.ctxtReportHeading, this.runDateTime,
                this.xrPageInfo3, this.xrLabel9, this.xrPageInfo4, this.xrPageInfo1, this.xrLabel22, this.xrLabel23, this.xrLine1 });
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell2, this.xrTableCell3, this.xrTableCell4, this.xrTableCell6, this.xrTableCell7, this.xrTableCell8 });
            this.xrTable1.Rows.Add(this.xrTableRow1);
            this.groupHeaderBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrTable1, this.xrLabel10, this.xrLabel3, this.xrLabel4, this.xrLabel5, this.xrLabel6, this.xrLabel7, this.xrLabel8, this.xrLabel14,
                this.xrLabel15, this.xrLabel16, this.xrLabel17, this.xrLabel18, this.xrLabel19, this.xrLabel20, this.xrLabel21 });
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell39, this.xrTableCell30, this.xrTableCell36, this.xrTableCell9, this.xrTableCell72, this.xrTableCell35, this.xrTableCell73, this.xrTableCell38 });
            this.xrTable2.Rows.Add(this.xrTableRow2);
            this.groupHeaderBand2.Controls.Add(this.xrTable2);
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell15, this.xrTableCell5, this.xrTableCell37, this.xrTableCell16, this.xrTableCell17, this.xrTableCell18, this.xrTableCell19, this.xrTableCell20,
                this.xrTableCell21, this.xrTableCell22, this.xrTableCell23, this.xrTableCell24, this.xrTableCell25, this.xrTableCell26, this.xrTableCell29 });
            this.xrTable3.Rows.Add(this.xrTableRow3);
            this.Detail.Controls.Add(this.xrTable3);
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell27, this.xrTableCell28 });
            this.xrTable4.Rows.Add(this.xrTableRow4);
            this.groupFooterBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable4, this.xrLabel24, this.xrLine2 });
            this.groupFooterBand2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel25, this.xrLine3 });
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin, this.PageHeader, this.groupHeaderBand1, this.groupHeaderBand2, this.Detail, this.groupFooterBand2, this.groupFooterBand1, this.BottomMargin });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
                this.Address1, this.Address2, this.CompanyName, this.CustomeParameter, this.FileName, this.FinYear, this.TxnDate, this.OutputCriteria,
                this.FirmSelected, this.OnlyMismatch, this.IsDashBoard, this.FIBSACCT, this.BrCode, this.TermCode });
            foreach (string lcName in new[] { "IsBranchOrDeptPrint", "par_reporttype", "par_CurrentFirmID", "par_CriteriaPassIN", "g_querystorefilename", "par_Onlymismatch" })
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = lcName });
            this.PageHeader.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.PageHeaderBand1_BeforePrint);
            this.groupHeaderBand1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.groupHeaderBand1_BeforePrint);
            this.groupHeaderBand2.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.groupHeaderBand2_BeforePrint);
            this.groupFooterBand1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.GroupFooter1_BeforePrint);
        }
    }
}
