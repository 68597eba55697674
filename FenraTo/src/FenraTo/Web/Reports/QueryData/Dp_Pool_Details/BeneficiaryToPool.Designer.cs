namespace FenraTo.Web.Reports.QueryData.Dp_Pool_Details
{
    public partial class BeneficiaryToPool : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary hiddenRowNumberSummary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary rowNumberSummary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary recordCountSummary = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.hiddenDetailTable = new DevExpress.XtraReports.UI.XRTable();
            this.hiddenDetailRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.hiddenRowNumberCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.hiddenTransDateCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.hiddenTransTypeCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.hiddenMemberNameCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.hiddenCertNoCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.hiddenTransferedCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.hiddenUnitCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.hiddenRemarksCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.hiddenBfMemberNameCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailTable = new DevExpress.XtraReports.UI.XRTable();
            this.detailRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.rowNumberCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.transDateCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.transTypeCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.unitCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.remarksCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.bfMemberNameCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.averageRule = new DevExpress.XtraReports.UI.FormattingRule();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.logoPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.headerLine = new DevExpress.XtraReports.UI.XRLine();
            this.headerLine3Label = new DevExpress.XtraReports.UI.XRLabel();
            this.headerLine3Parameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.headerLine2Label = new DevExpress.XtraReports.UI.XRLabel();
            this.headerLine2Parameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.pageCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.companyNameLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.companyNameParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.poolGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.poolInfoTable = new DevExpress.XtraReports.UI.XRTable();
            this.poolInfoRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.boNameCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.boNameColonCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.boNameCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.periodCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.periodColonCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.periodEndedCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.poolIdLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.poolDescLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.poolGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.recordCountLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.pageTotalRule = new DevExpress.XtraReports.UI.FormattingRule();
            this.recordCountCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.memberGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.hiddenPeriodEndedLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.hiddenTransDateLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.totalsTable = new DevExpress.XtraReports.UI.XRTable();
            this.totalsRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.totalUnitCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalUnitColonCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalUnitCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalUnitParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.totalBaseAmountCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalBaseAmountColonCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalBaseAmountCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.memberInfoTable = new DevExpress.XtraReports.UI.XRTable();
            this.unitRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.unitCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.unitColonCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.unitValueCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.memberNameRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.memberNameCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.memberNameColonCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.memberNameContainerCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.memberNameLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.poolIdRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.poolIdCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.poolIdColonCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.poolIdCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.remarksRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.remarksCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.remarksColonCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.memberRemarksCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.issueDateLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.transUnitsLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.extraParameter1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.extraParameter2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.extraParameter3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.memberGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.memberSeparatorLine = new DevExpress.XtraReports.UI.XRLine();
            this.assetGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.assetCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.assetLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.assetParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.purposeCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.dataFieldStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.pageInfoStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.assetNameDataStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.pageTotalStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.assetNameHeaderGridStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.assetNameHeaderGridBarcodeStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.assetNameGhDataStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.assetNameGhDataBarcodeStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.oddFormattingRowsStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.evenRowsStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.debugParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.columnHeaderGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.columnHeaderTable = new DevExpress.XtraReports.UI.XRTable();
            this.columnHeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.certNoHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.transDateHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.typeHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.unitHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.remarksHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.memberNameHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.hiddenColumnHeaderGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.hiddenColumnHeaderTable = new DevExpress.XtraReports.UI.XRTable();
            this.hiddenColumnHeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.hiddenCertNoHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.hiddenTransDateHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.hiddenTypeHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.hiddenUnitHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.hiddenRemarksHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.hiddenMemberCodeHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.hiddenUnit2HeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.hiddenRemarks2HeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.hiddenMemberNameHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.debugParameter2 = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.hiddenDetailTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.poolInfoTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalsTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memberInfoTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnHeaderTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hiddenColumnHeaderTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.hiddenDetailTable,
            this.detailTable});
            this.Detail.HeightF = 19.39423F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // hiddenDetailTable
            // 
            this.hiddenDetailTable.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.hiddenDetailTable.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.hiddenDetailTable.EvenStyleName = "oddFormattingRows";
            this.hiddenDetailTable.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.hiddenDetailTable.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.hiddenDetailTable.Name = "hiddenDetailTable";
            this.hiddenDetailTable.OddStyleName = "Records_EvenRows";
            this.hiddenDetailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.hiddenDetailRow});
            this.hiddenDetailTable.SizeF = new System.Drawing.SizeF(792F, 19.39422F);
            this.hiddenDetailTable.StylePriority.UseBorderDashStyle = false;
            this.hiddenDetailTable.StylePriority.UseBorders = false;
            this.hiddenDetailTable.StylePriority.UseFont = false;
            this.hiddenDetailTable.Visible = false;
            // 
            // hiddenDetailRow
            // 
            this.hiddenDetailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.hiddenRowNumberCell,
            this.hiddenTransDateCell,
            this.hiddenTransTypeCell,
            this.hiddenMemberNameCell,
            this.hiddenCertNoCell,
            this.hiddenTransferedCell,
            this.hiddenUnitCell,
            this.hiddenRemarksCell,
            this.hiddenBfMemberNameCell});
            this.hiddenDetailRow.Name = "hiddenDetailRow";
            this.hiddenDetailRow.Weight = 1D;
            // 
            // hiddenRowNumberCell
            // 
            this.hiddenRowNumberCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.hiddenRowNumberCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.hiddenRowNumberCell.Name = "hiddenRowNumberCell";
            this.hiddenRowNumberCell.StylePriority.UseBorders = false;
            this.hiddenRowNumberCell.StylePriority.UseFont = false;
            this.hiddenRowNumberCell.StylePriority.UseTextAlignment = false;
            hiddenRowNumberSummary.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            hiddenRowNumberSummary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.hiddenRowNumberCell.Summary = hiddenRowNumberSummary;
            this.hiddenRowNumberCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hiddenRowNumberCell.Weight = 0.21793983567455405D;
            // 
            // hiddenTransDateCell
            // 
            this.hiddenTransDateCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.hiddenTransDateCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "qryBeneficiary_Pool_Details.TransDate")});
            this.hiddenTransDateCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.hiddenTransDateCell.Name = "hiddenTransDateCell";
            this.hiddenTransDateCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.hiddenTransDateCell.StylePriority.UseBorders = false;
            this.hiddenTransDateCell.StylePriority.UseFont = false;
            this.hiddenTransDateCell.StylePriority.UsePadding = false;
            this.hiddenTransDateCell.StylePriority.UseTextAlignment = false;
            this.hiddenTransDateCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.hiddenTransDateCell.Weight = 0.5147205665096402D;
            // 
            // hiddenTransTypeCell
            // 
            this.hiddenTransTypeCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.hiddenTransTypeCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "qryBeneficiary_Pool_Details.TransType")});
            this.hiddenTransTypeCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.hiddenTransTypeCell.Name = "hiddenTransTypeCell";
            this.hiddenTransTypeCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.hiddenTransTypeCell.StylePriority.UseBorders = false;
            this.hiddenTransTypeCell.StylePriority.UseFont = false;
            this.hiddenTransTypeCell.StylePriority.UsePadding = false;
            this.hiddenTransTypeCell.StylePriority.UseTextAlignment = false;
            this.hiddenTransTypeCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.hiddenTransTypeCell.Weight = 0.7292906826704308D;
            // 
            // hiddenMemberNameCell
            // 
            this.hiddenMemberNameCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.hiddenMemberNameCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "qryBeneficiary_Pool_Details.Member_Name")});
            this.hiddenMemberNameCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.hiddenMemberNameCell.Name = "hiddenMemberNameCell";
            this.hiddenMemberNameCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.hiddenMemberNameCell.StylePriority.UseBorders = false;
            this.hiddenMemberNameCell.StylePriority.UseFont = false;
            this.hiddenMemberNameCell.StylePriority.UsePadding = false;
            this.hiddenMemberNameCell.StylePriority.UseTextAlignment = false;
            this.hiddenMemberNameCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.hiddenMemberNameCell.Weight = 0.3111668559147235D;
            // 
            // hiddenCertNoCell
            // 
            this.hiddenCertNoCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.hiddenCertNoCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "qryBeneficiary_Pool_Details.CertNo")});
            this.hiddenCertNoCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.hiddenCertNoCell.Name = "hiddenCertNoCell";
            this.hiddenCertNoCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.hiddenCertNoCell.StylePriority.UseBorders = false;
            this.hiddenCertNoCell.StylePriority.UseFont = false;
            this.hiddenCertNoCell.StylePriority.UsePadding = false;
            this.hiddenCertNoCell.StylePriority.UseTextAlignment = false;
            this.hiddenCertNoCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.hiddenCertNoCell.Weight = 0.4148887435789167D;
            // 
            // hiddenTransferedCell
            // 
            this.hiddenTransferedCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.hiddenTransferedCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "qryBeneficiary_Pool_Details.Transfered")});
            this.hiddenTransferedCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.hiddenTransferedCell.Name = "hiddenTransferedCell";
            this.hiddenTransferedCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.hiddenTransferedCell.StylePriority.UseBorders = false;
            this.hiddenTransferedCell.StylePriority.UseFont = false;
            this.hiddenTransferedCell.StylePriority.UsePadding = false;
            this.hiddenTransferedCell.StylePriority.UseTextAlignment = false;
            this.hiddenTransferedCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.hiddenTransferedCell.TextFormatString = "{0:#,###}";
            this.hiddenTransferedCell.Weight = 0.34574096038427093D;
            // 
            // hiddenUnitCell
            // 
            this.hiddenUnitCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.hiddenUnitCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "qryBeneficiary_Pool_Details.xUnit", "{0:#,###.0000}")});
            this.hiddenUnitCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.hiddenUnitCell.Name = "hiddenUnitCell";
            this.hiddenUnitCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.hiddenUnitCell.StylePriority.UseBorders = false;
            this.hiddenUnitCell.StylePriority.UseFont = false;
            this.hiddenUnitCell.StylePriority.UsePadding = false;
            this.hiddenUnitCell.StylePriority.UseTextAlignment = false;
            this.hiddenUnitCell.Text = "unitCell";
            this.hiddenUnitCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.hiddenUnitCell.Weight = 1.082165544679535D;
            // 
            // hiddenRemarksCell
            // 
            this.hiddenRemarksCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.hiddenRemarksCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "qryBeneficiary_Pool_Details.Remarks")});
            this.hiddenRemarksCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.hiddenRemarksCell.Name = "hiddenRemarksCell";
            this.hiddenRemarksCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.hiddenRemarksCell.StylePriority.UseBorders = false;
            this.hiddenRemarksCell.StylePriority.UseFont = false;
            this.hiddenRemarksCell.StylePriority.UsePadding = false;
            this.hiddenRemarksCell.StylePriority.UseTextAlignment = false;
            this.hiddenRemarksCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.hiddenRemarksCell.Weight = 1.5634351052470814D;
            // 
            // hiddenBfMemberNameCell
            // 
            this.hiddenBfMemberNameCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "qryBeneficiary_Pool_Details.BF_Member_Name")});
            this.hiddenBfMemberNameCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.hiddenBfMemberNameCell.Name = "hiddenBfMemberNameCell";
            this.hiddenBfMemberNameCell.StylePriority.UseFont = false;
            this.hiddenBfMemberNameCell.StylePriority.UseTextAlignment = false;
            this.hiddenBfMemberNameCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.hiddenBfMemberNameCell.Weight = 0.2971859625903629D;
            // 
            // detailTable
            // 
            this.detailTable.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.detailTable.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.detailTable.EvenStyleName = "oddFormattingRows";
            this.detailTable.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.detailTable.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.detailTable.Name = "detailTable";
            this.detailTable.OddStyleName = "Records_EvenRows";
            this.detailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.detailRow});
            this.detailTable.SizeF = new System.Drawing.SizeF(792F, 19.39423F);
            this.detailTable.StylePriority.UseBorderDashStyle = false;
            this.detailTable.StylePriority.UseBorders = false;
            this.detailTable.StylePriority.UseFont = false;
            this.detailTable.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.detailTable_BeforePrint);
            // 
            // detailRow
            // 
            this.detailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.rowNumberCell,
            this.transDateCell,
            this.transTypeCell,
            this.unitCell,
            this.remarksCell,
            this.bfMemberNameCell});
            this.detailRow.Name = "detailRow";
            this.detailRow.Weight = 1D;
            // 
            // rowNumberCell
            // 
            this.rowNumberCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.rowNumberCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rowNumberCell.Name = "rowNumberCell";
            this.rowNumberCell.StylePriority.UseBorders = false;
            this.rowNumberCell.StylePriority.UseFont = false;
            this.rowNumberCell.StylePriority.UseTextAlignment = false;
            rowNumberSummary.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            rowNumberSummary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.rowNumberCell.Summary = rowNumberSummary;
            this.rowNumberCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.rowNumberCell.Weight = 0.1611432912300885D;
            // 
            // transDateCell
            // 
            this.transDateCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.transDateCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "qryBeneficiary_Pool_Details.TransDate")});
            this.transDateCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.transDateCell.Name = "transDateCell";
            this.transDateCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.transDateCell.StylePriority.UseBorders = false;
            this.transDateCell.StylePriority.UseFont = false;
            this.transDateCell.StylePriority.UsePadding = false;
            this.transDateCell.StylePriority.UseTextAlignment = false;
            this.transDateCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.transDateCell.Weight = 0.3805809610208739D;
            // 
            // transTypeCell
            // 
            this.transTypeCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.transTypeCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "qryBeneficiary_Pool_Details.TransType")});
            this.transTypeCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.transTypeCell.Name = "transTypeCell";
            this.transTypeCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.transTypeCell.StylePriority.UseBorders = false;
            this.transTypeCell.StylePriority.UseFont = false;
            this.transTypeCell.StylePriority.UsePadding = false;
            this.transTypeCell.StylePriority.UseTextAlignment = false;
            this.transTypeCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.transTypeCell.Weight = 0.8111414159488699D;
            // 
            // unitCell
            // 
            this.unitCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.unitCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "qryBeneficiary_Pool_Details.xUnit", "{0:#,###.0000}")});
            this.unitCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.unitCell.Name = "unitCell";
            this.unitCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.unitCell.StylePriority.UseBorders = false;
            this.unitCell.StylePriority.UseFont = false;
            this.unitCell.StylePriority.UsePadding = false;
            this.unitCell.StylePriority.UseTextAlignment = false;
            this.unitCell.Text = "unitCell";
            this.unitCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.unitCell.Weight = 0.4489757946193418D;
            // 
            // remarksCell
            // 
            this.remarksCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.remarksCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "qryBeneficiary_Pool_Details.Remarks")});
            this.remarksCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.remarksCell.Name = "remarksCell";
            this.remarksCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.remarksCell.StylePriority.UseBorders = false;
            this.remarksCell.StylePriority.UseFont = false;
            this.remarksCell.StylePriority.UsePadding = false;
            this.remarksCell.StylePriority.UseTextAlignment = false;
            this.remarksCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.remarksCell.Weight = 1.020976359059701D;
            // 
            // bfMemberNameCell
            // 
            this.bfMemberNameCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "qryBeneficiary_Pool_Details.BF_Member_Name")});
            this.bfMemberNameCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.bfMemberNameCell.Name = "bfMemberNameCell";
            this.bfMemberNameCell.StylePriority.UseFont = false;
            this.bfMemberNameCell.StylePriority.UseTextAlignment = false;
            this.bfMemberNameCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.bfMemberNameCell.Weight = 0.22029218752403087D;
            // 
            // averageRule
            // 
            this.averageRule.Name = "Average";
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 9F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 9F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.logoPictureBox,
            this.headerLine,
            this.headerLine3Label,
            this.headerLine2Label,
            this.pageCaptionLabel,
            this.pageInfo,
            this.companyNameLabel});
            this.PageHeader.HeightF = 96.02576F;
            this.PageHeader.Name = "PageHeader";
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(703.3417F, 34.29413F);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.SizeF = new System.Drawing.SizeF(98.65845F, 51.73164F);
            this.logoPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // headerLine
            // 
            this.headerLine.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 90.98409F);
            this.headerLine.Name = "headerLine";
            this.headerLine.SizeF = new System.Drawing.SizeF(792F, 5.041672F);
            // 
            // headerLine3Label
            // 
            this.headerLine3Label.BorderColor = System.Drawing.Color.Black;
            this.headerLine3Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.headerLine3Parameter, "Text", "")});
            this.headerLine3Label.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.headerLine3Label.ForeColor = System.Drawing.Color.Black;
            this.headerLine3Label.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 59.79662F);
            this.headerLine3Label.Name = "headerLine3Label";
            this.headerLine3Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.headerLine3Label.SizeF = new System.Drawing.SizeF(685.3417F, 18.08332F);
            this.headerLine3Label.StyleName = "DataField";
            this.headerLine3Label.StylePriority.UseBorderColor = false;
            this.headerLine3Label.StylePriority.UseFont = false;
            // 
            // headerLine3Parameter
            // 
            this.headerLine3Parameter.Name = "headerLine3Parameter";
            this.headerLine3Parameter.Visible = false;
            // 
            // headerLine2Label
            // 
            this.headerLine2Label.BorderColor = System.Drawing.Color.Black;
            this.headerLine2Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.headerLine2Parameter, "Text", "")});
            this.headerLine2Label.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.headerLine2Label.ForeColor = System.Drawing.Color.Black;
            this.headerLine2Label.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 41.33334F);
            this.headerLine2Label.Name = "headerLine2Label";
            this.headerLine2Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.headerLine2Label.SizeF = new System.Drawing.SizeF(685.3417F, 18.46326F);
            this.headerLine2Label.StyleName = "DataField";
            this.headerLine2Label.StylePriority.UseBorderColor = false;
            this.headerLine2Label.StylePriority.UseFont = false;
            // 
            // headerLine2Parameter
            // 
            this.headerLine2Parameter.Name = "headerLine2Parameter";
            this.headerLine2Parameter.Visible = false;
            // 
            // pageCaptionLabel
            // 
            this.pageCaptionLabel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.pageCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(683.861F, 10.00001F);
            this.pageCaptionLabel.Name = "pageCaptionLabel";
            this.pageCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageCaptionLabel.SizeF = new System.Drawing.SizeF(66.41669F, 19.875F);
            this.pageCaptionLabel.StylePriority.UseFont = false;
            this.pageCaptionLabel.Text = "Page :";
            // 
            // pageInfo
            // 
            this.pageInfo.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.pageInfo.LocationFloat = new DevExpress.Utils.PointFloat(750.2777F, 10.00001F);
            this.pageInfo.Name = "pageInfo";
            this.pageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfo.SizeF = new System.Drawing.SizeF(51.72229F, 19.875F);
            this.pageInfo.StylePriority.UseFont = false;
            // 
            // companyNameLabel
            // 
            this.companyNameLabel.BorderColor = System.Drawing.Color.Black;
            this.companyNameLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.companyNameParameter, "Text", "")});
            this.companyNameLabel.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.companyNameLabel.ForeColor = System.Drawing.Color.MediumOrchid;
            this.companyNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 10.00001F);
            this.companyNameLabel.Name = "companyNameLabel";
            this.companyNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.companyNameLabel.SizeF = new System.Drawing.SizeF(581.2002F, 31.33333F);
            this.companyNameLabel.StyleName = "DataField";
            this.companyNameLabel.StylePriority.UseBorderColor = false;
            this.companyNameLabel.StylePriority.UseFont = false;
            this.companyNameLabel.Text = "FenraTo Software";
            // 
            // companyNameParameter
            // 
            this.companyNameParameter.Name = "companyNameParameter";
            this.companyNameParameter.Visible = false;
            // 
            // poolGroupHeader
            // 
            this.poolGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.poolInfoTable,
            this.poolIdLabel,
            this.poolDescLabel});
            this.poolGroupHeader.HeightF = 41.19266F;
            this.poolGroupHeader.Level = 3;
            this.poolGroupHeader.Name = "poolGroupHeader";
            this.poolGroupHeader.RepeatEveryPage = true;
            // 
            // poolInfoTable
            // 
            this.poolInfoTable.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.poolInfoTable.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 0F);
            this.poolInfoTable.Name = "poolInfoTable";
            this.poolInfoTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.poolInfoRow});
            this.poolInfoTable.SizeF = new System.Drawing.SizeF(581.2003F, 19.25519F);
            this.poolInfoTable.StylePriority.UseFont = false;
            this.poolInfoTable.StylePriority.UseTextAlignment = false;
            this.poolInfoTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // poolInfoRow
            // 
            this.poolInfoRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.boNameCaptionCell,
            this.boNameColonCell,
            this.boNameCell,
            this.periodCaptionCell,
            this.periodColonCell,
            this.periodEndedCell});
            this.poolInfoRow.Name = "poolInfoRow";
            this.poolInfoRow.Weight = 1D;
            // 
            // boNameCaptionCell
            // 
            this.boNameCaptionCell.BorderColor = System.Drawing.Color.Black;
            this.boNameCaptionCell.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.boNameCaptionCell.ForeColor = System.Drawing.Color.Black;
            this.boNameCaptionCell.Name = "boNameCaptionCell";
            this.boNameCaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.boNameCaptionCell.StyleName = "PageInfo";
            this.boNameCaptionCell.StylePriority.UseBorderColor = false;
            this.boNameCaptionCell.StylePriority.UseFont = false;
            this.boNameCaptionCell.Weight = 0.10975947799850722D;
            // 
            // boNameColonCell
            // 
            this.boNameColonCell.Name = "boNameColonCell";
            this.boNameColonCell.StylePriority.UseTextAlignment = false;
            this.boNameColonCell.Text = ":";
            this.boNameColonCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.boNameColonCell.Weight = 0.006440117299795819D;
            // 
            // boNameCell
            // 
            this.boNameCell.BorderColor = System.Drawing.Color.Black;
            this.boNameCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "qryBeneficiary_Pool.BO_Name")});
            this.boNameCell.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.boNameCell.ForeColor = System.Drawing.Color.Black;
            this.boNameCell.Name = "boNameCell";
            this.boNameCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.boNameCell.StyleName = "Asset_Name_Data";
            this.boNameCell.StylePriority.UseBorderColor = false;
            this.boNameCell.StylePriority.UseFont = false;
            this.boNameCell.Weight = 0.12530390674838907D;
            // 
            // periodCaptionCell
            // 
            this.periodCaptionCell.BorderColor = System.Drawing.Color.Black;
            this.periodCaptionCell.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.periodCaptionCell.ForeColor = System.Drawing.Color.Black;
            this.periodCaptionCell.Name = "periodCaptionCell";
            this.periodCaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.periodCaptionCell.StyleName = "PageInfo";
            this.periodCaptionCell.StylePriority.UseBorderColor = false;
            this.periodCaptionCell.StylePriority.UseFont = false;
            this.periodCaptionCell.Weight = 0.10976331892815974D;
            // 
            // periodColonCell
            // 
            this.periodColonCell.Name = "periodColonCell";
            this.periodColonCell.Text = ":";
            this.periodColonCell.Weight = 0.0064400927068729436D;
            // 
            // periodEndedCell
            // 
            this.periodEndedCell.BorderColor = System.Drawing.Color.Black;
            this.periodEndedCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "qryBeneficiary_Pool.PERIOD_ENDED")});
            this.periodEndedCell.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.periodEndedCell.ForeColor = System.Drawing.Color.Black;
            this.periodEndedCell.Name = "periodEndedCell";
            this.periodEndedCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.periodEndedCell.StyleName = "Asset_Name_Data";
            this.periodEndedCell.StylePriority.UseBorderColor = false;
            this.periodEndedCell.StylePriority.UseFont = false;
            this.periodEndedCell.Weight = 0.11016602971842546D;
            // 
            // poolIdLabel
            // 
            this.poolIdLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "qryBeneficiary_Pool_Details.cPoolID")});
            this.poolIdLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.poolIdLabel.ForeColor = System.Drawing.Color.DarkOrange;
            this.poolIdLabel.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 19.25519F);
            this.poolIdLabel.Name = "poolIdLabel";
            this.poolIdLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.poolIdLabel.SizeF = new System.Drawing.SizeF(629.3186F, 20.89581F);
            this.poolIdLabel.StyleName = "DataField";
            this.poolIdLabel.StylePriority.UseFont = false;
            // 
            // poolDescLabel
            // 
            this.poolDescLabel.BorderColor = System.Drawing.Color.Black;
            this.poolDescLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "qryBeneficiary_Pool.Pool_Desc")});
            this.poolDescLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.poolDescLabel.ForeColor = System.Drawing.Color.Black;
            this.poolDescLabel.LocationFloat = new DevExpress.Utils.PointFloat(595.5532F, 0.1718521F);
            this.poolDescLabel.Name = "poolDescLabel";
            this.poolDescLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.poolDescLabel.SizeF = new System.Drawing.SizeF(155.6548F, 19.08333F);
            this.poolDescLabel.StyleName = "Asset_Name_Data";
            this.poolDescLabel.StylePriority.UseBorderColor = false;
            this.poolDescLabel.StylePriority.UseFont = false;
            this.poolDescLabel.Visible = false;
            // 
            // poolGroupFooter
            // 
            this.poolGroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.recordCountLabel,
            this.recordCountCaptionLabel});
            this.poolGroupFooter.HeightF = 22.45762F;
            this.poolGroupFooter.Level = 3;
            this.poolGroupFooter.Name = "poolGroupFooter";
            this.poolGroupFooter.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry;
            // 
            // recordCountLabel
            // 
            this.recordCountLabel.BorderColor = System.Drawing.Color.Black;
            this.recordCountLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "qryBeneficiary_Pool_Details.xUnit")});
            this.recordCountLabel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.recordCountLabel.ForeColor = System.Drawing.Color.Black;
            this.recordCountLabel.FormattingRules.Add(this.pageTotalRule);
            this.recordCountLabel.LocationFloat = new DevExpress.Utils.PointFloat(119.5F, 1F);
            this.recordCountLabel.Name = "recordCountLabel";
            this.recordCountLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.recordCountLabel.SizeF = new System.Drawing.SizeF(335.545F, 19.08332F);
            this.recordCountLabel.StyleName = "Asset_Name_Header_Grid";
            this.recordCountLabel.StylePriority.UseBorderColor = false;
            this.recordCountLabel.StylePriority.UseFont = false;
            recordCountSummary.FormatString = "{0}";
            recordCountSummary.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            recordCountSummary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.recordCountLabel.Summary = recordCountSummary;
            // 
            // pageTotalRule
            // 
            this.pageTotalRule.Name = "pageTotalRule";
            // 
            // recordCountCaptionLabel
            // 
            this.recordCountCaptionLabel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.recordCountCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(9.999999F, 0.999999F);
            this.recordCountCaptionLabel.Name = "recordCountCaptionLabel";
            this.recordCountCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.recordCountCaptionLabel.SizeF = new System.Drawing.SizeF(109.5F, 19.08333F);
            this.recordCountCaptionLabel.StyleName = "PageTotal";
            this.recordCountCaptionLabel.StylePriority.UseFont = false;
            this.recordCountCaptionLabel.Text = "Record(s) :";
            // 
            // memberGroupHeader
            // 
            this.memberGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.hiddenPeriodEndedLabel,
            this.hiddenTransDateLabel,
            this.totalsTable,
            this.memberInfoTable,
            this.issueDateLabel,
            this.transUnitsLabel});
            this.memberGroupHeader.HeightF = 81.03654F;
            this.memberGroupHeader.Level = 2;
            this.memberGroupHeader.Name = "memberGroupHeader";
            this.memberGroupHeader.RepeatEveryPage = true;
            this.memberGroupHeader.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.memberGroupHeader_BeforePrint);
            // 
            // hiddenPeriodEndedLabel
            // 
            this.hiddenPeriodEndedLabel.BorderColor = System.Drawing.Color.Black;
            this.hiddenPeriodEndedLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "qryBeneficiary_Pool.PERIOD_ENDED")});
            this.hiddenPeriodEndedLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.hiddenPeriodEndedLabel.ForeColor = System.Drawing.Color.Black;
            this.hiddenPeriodEndedLabel.LocationFloat = new DevExpress.Utils.PointFloat(639.3186F, 19.87502F);
            this.hiddenPeriodEndedLabel.Name = "hiddenPeriodEndedLabel";
            this.hiddenPeriodEndedLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.hiddenPeriodEndedLabel.SizeF = new System.Drawing.SizeF(141.1871F, 19.87502F);
            this.hiddenPeriodEndedLabel.StyleName = "Asset_Name_Header_Grid";
            this.hiddenPeriodEndedLabel.StylePriority.UseBorderColor = false;
            this.hiddenPeriodEndedLabel.StylePriority.UseFont = false;
            this.hiddenPeriodEndedLabel.Visible = false;
            // 
            // hiddenTransDateLabel
            // 
            this.hiddenTransDateLabel.BorderColor = System.Drawing.Color.Black;
            this.hiddenTransDateLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "qryBeneficiary_Pool_Details.TransDate")});
            this.hiddenTransDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.hiddenTransDateLabel.ForeColor = System.Drawing.Color.Black;
            this.hiddenTransDateLabel.LocationFloat = new DevExpress.Utils.PointFloat(467.2667F, 19.87502F);
            this.hiddenTransDateLabel.Name = "hiddenTransDateLabel";
            this.hiddenTransDateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.hiddenTransDateLabel.SizeF = new System.Drawing.SizeF(141.1871F, 19.87502F);
            this.hiddenTransDateLabel.StyleName = "Asset_Name_Header_Grid";
            this.hiddenTransDateLabel.StylePriority.UseBorderColor = false;
            this.hiddenTransDateLabel.StylePriority.UseFont = false;
            this.hiddenTransDateLabel.Visible = false;
            // 
            // totalsTable
            // 
            this.totalsTable.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.totalsTable.LocationFloat = new DevExpress.Utils.PointFloat(362.0969F, 57.76558F);
            this.totalsTable.Name = "totalsTable";
            this.totalsTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.totalsRow});
            this.totalsTable.SizeF = new System.Drawing.SizeF(439.9031F, 19.25519F);
            this.totalsTable.StylePriority.UseFont = false;
            this.totalsTable.StylePriority.UseTextAlignment = false;
            this.totalsTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // totalsRow
            // 
            this.totalsRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.totalUnitCaptionCell,
            this.totalUnitColonCell,
            this.totalUnitCell,
            this.totalBaseAmountCaptionCell,
            this.totalBaseAmountColonCell,
            this.totalBaseAmountCell});
            this.totalsRow.Name = "totalsRow";
            this.totalsRow.Weight = 1D;
            // 
            // totalUnitCaptionCell
            // 
            this.totalUnitCaptionCell.BorderColor = System.Drawing.Color.Black;
            this.totalUnitCaptionCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.totalUnitCaptionCell.ForeColor = System.Drawing.Color.Black;
            this.totalUnitCaptionCell.Name = "totalUnitCaptionCell";
            this.totalUnitCaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.totalUnitCaptionCell.StyleName = "PageTotal";
            this.totalUnitCaptionCell.StylePriority.UseBorderColor = false;
            this.totalUnitCaptionCell.StylePriority.UseFont = false;
            this.totalUnitCaptionCell.Text = "Total Unit :";
            this.totalUnitCaptionCell.Weight = 0.08466293250895403D;
            // 
            // totalUnitColonCell
            // 
            this.totalUnitColonCell.Name = "totalUnitColonCell";
            this.totalUnitColonCell.StylePriority.UseTextAlignment = false;
            this.totalUnitColonCell.Text = ":";
            this.totalUnitColonCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.totalUnitColonCell.Weight = 0.00874629560998515D;
            // 
            // totalUnitCell
            // 
            this.totalUnitCell.BorderColor = System.Drawing.Color.Black;
            this.totalUnitCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.totalUnitParameter, "Text", "")});
            this.totalUnitCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.totalUnitCell.ForeColor = System.Drawing.Color.Black;
            this.totalUnitCell.Name = "totalUnitCell";
            this.totalUnitCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.totalUnitCell.StyleName = "Asset_Name_Header_Grid";
            this.totalUnitCell.StylePriority.UseBorderColor = false;
            this.totalUnitCell.StylePriority.UseFont = false;
            this.totalUnitCell.Weight = 0.0945257022188627D;
            // 
            // totalUnitParameter
            // 
            this.totalUnitParameter.Name = "totalUnitParameter";
            this.totalUnitParameter.Visible = false;
            // 
            // totalBaseAmountCaptionCell
            // 
            this.totalBaseAmountCaptionCell.BorderColor = System.Drawing.Color.Black;
            this.totalBaseAmountCaptionCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.totalBaseAmountCaptionCell.ForeColor = System.Drawing.Color.Black;
            this.totalBaseAmountCaptionCell.Name = "totalBaseAmountCaptionCell";
            this.totalBaseAmountCaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.totalBaseAmountCaptionCell.StyleName = "PageTotal";
            this.totalBaseAmountCaptionCell.StylePriority.UseBorderColor = false;
            this.totalBaseAmountCaptionCell.StylePriority.UseFont = false;
            this.totalBaseAmountCaptionCell.Text = "Total Base Amt :";
            this.totalBaseAmountCaptionCell.Weight = 0.08033100778000854D;
            // 
            // totalBaseAmountColonCell
            // 
            this.totalBaseAmountColonCell.Name = "totalBaseAmountColonCell";
            this.totalBaseAmountColonCell.Text = ":";
            this.totalBaseAmountColonCell.Weight = 0.006440092706872968D;
            // 
            // totalBaseAmountCell
            // 
            this.totalBaseAmountCell.BorderColor = System.Drawing.Color.Black;
            this.totalBaseAmountCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.totalBaseAmountCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.totalBaseAmountCell.ForeColor = System.Drawing.Color.Black;
            this.totalBaseAmountCell.Name = "totalBaseAmountCell";
            this.totalBaseAmountCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.totalBaseAmountCell.StyleName = "Asset_Name_Header_Grid";
            this.totalBaseAmountCell.StylePriority.UseBorderColor = false;
            this.totalBaseAmountCell.StylePriority.UseFont = false;
            this.totalBaseAmountCell.Weight = 0.07942103403680414D;
            this.totalBaseAmountCell.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.totalBaseAmountCell_BeforePrint);
            // 
            // memberInfoTable
            // 
            this.memberInfoTable.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.memberInfoTable.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 0F);
            this.memberInfoTable.Name = "memberInfoTable";
            this.memberInfoTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.unitRow,
            this.memberNameRow,
            this.poolIdRow,
            this.remarksRow});
            this.memberInfoTable.SizeF = new System.Drawing.SizeF(352.0969F, 77.02077F);
            this.memberInfoTable.StylePriority.UseFont = false;
            this.memberInfoTable.StylePriority.UseTextAlignment = false;
            this.memberInfoTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // unitRow
            // 
            this.unitRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.unitCaptionCell,
            this.unitColonCell,
            this.unitValueCell});
            this.unitRow.Name = "unitRow";
            this.unitRow.Weight = 1D;
            // 
            // unitCaptionCell
            // 
            this.unitCaptionCell.BorderColor = System.Drawing.Color.Black;
            this.unitCaptionCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.unitCaptionCell.ForeColor = System.Drawing.Color.Black;
            this.unitCaptionCell.Name = "unitCaptionCell";
            this.unitCaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.unitCaptionCell.StyleName = "PageTotal";
            this.unitCaptionCell.StylePriority.UseBorderColor = false;
            this.unitCaptionCell.StylePriority.UseFont = false;
            this.unitCaptionCell.Weight = 0.09389632811670837D;
            // 
            // unitColonCell
            // 
            this.unitColonCell.Name = "unitColonCell";
            this.unitColonCell.StylePriority.UseTextAlignment = false;
            this.unitColonCell.Text = ":";
            this.unitColonCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.unitColonCell.Weight = 0.005509317103055053D;
            // 
            // unitValueCell
            // 
            this.unitValueCell.BorderColor = System.Drawing.Color.Black;
            this.unitValueCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "qryBeneficiary_Pool_Details.xUnit")});
            this.unitValueCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.unitValueCell.ForeColor = System.Drawing.Color.Black;
            this.unitValueCell.Name = "unitValueCell";
            this.unitValueCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.unitValueCell.StyleName = "Asset_Name_Header_Grid";
            this.unitValueCell.StylePriority.UseBorderColor = false;
            this.unitValueCell.StylePriority.UseFont = false;
            this.unitValueCell.Weight = 0.14307148334056582D;
            this.unitValueCell.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.unitValueCell_BeforePrint);
            // 
            // memberNameRow
            // 
            this.memberNameRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.memberNameCaptionCell,
            this.memberNameColonCell,
            this.memberNameContainerCell});
            this.memberNameRow.Name = "memberNameRow";
            this.memberNameRow.Weight = 1D;
            // 
            // memberNameCaptionCell
            // 
            this.memberNameCaptionCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.memberNameCaptionCell.Name = "memberNameCaptionCell";
            this.memberNameCaptionCell.StyleName = "PageTotal";
            this.memberNameCaptionCell.StylePriority.UseFont = false;
            this.memberNameCaptionCell.Weight = 1.3634524536132813D;
            // 
            // memberNameColonCell
            // 
            this.memberNameColonCell.Name = "memberNameColonCell";
            this.memberNameColonCell.Text = ":";
            this.memberNameColonCell.Weight = 0.08000000000000002D;
            // 
            // memberNameContainerCell
            // 
            this.memberNameContainerCell.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.memberNameLabel});
            this.memberNameContainerCell.Name = "memberNameContainerCell";
            this.memberNameContainerCell.StyleName = "Asset_Name_Header_Grid";
            this.memberNameContainerCell.Text = "memberNameContainerCell";
            this.memberNameContainerCell.Weight = 2.0775162840540466D;
            // 
            // memberNameLabel
            // 
            this.memberNameLabel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.memberNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 1.489607F);
            this.memberNameLabel.Multiline = true;
            this.memberNameLabel.Name = "memberNameLabel";
            this.memberNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.memberNameLabel.SizeF = new System.Drawing.SizeF(197.7516F, 19.00524F);
            this.memberNameLabel.StyleName = "Asset_Name_Header_Grid";
            this.memberNameLabel.StylePriority.UseFont = false;
            this.memberNameLabel.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.memberNameLabel_BeforePrint);
            // 
            // poolIdRow
            // 
            this.poolIdRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.poolIdCaptionCell,
            this.poolIdColonCell,
            this.poolIdCell});
            this.poolIdRow.Name = "poolIdRow";
            this.poolIdRow.Weight = 1D;
            // 
            // poolIdCaptionCell
            // 
            this.poolIdCaptionCell.BorderColor = System.Drawing.Color.Black;
            this.poolIdCaptionCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.poolIdCaptionCell.ForeColor = System.Drawing.Color.Black;
            this.poolIdCaptionCell.Name = "poolIdCaptionCell";
            this.poolIdCaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.poolIdCaptionCell.StyleName = "PageTotal";
            this.poolIdCaptionCell.StylePriority.UseBorderColor = false;
            this.poolIdCaptionCell.StylePriority.UseFont = false;
            this.poolIdCaptionCell.Weight = 0.13379477491648947D;
            // 
            // poolIdColonCell
            // 
            this.poolIdColonCell.Name = "poolIdColonCell";
            this.poolIdColonCell.Text = ":";
            this.poolIdColonCell.Weight = 0.007850352420042134D;
            // 
            // poolIdCell
            // 
            this.poolIdCell.BorderColor = System.Drawing.Color.Black;
            this.poolIdCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "qryBeneficiary_Pool_Details.cPoolID")});
            this.poolIdCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.poolIdCell.ForeColor = System.Drawing.Color.Black;
            this.poolIdCell.Name = "poolIdCell";
            this.poolIdCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.poolIdCell.StyleName = "Asset_Name_Header_Grid";
            this.poolIdCell.StylePriority.UseBorderColor = false;
            this.poolIdCell.StylePriority.UseFont = false;
            this.poolIdCell.Weight = 0.2038655166776312D;
            this.poolIdCell.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.poolIdCell_BeforePrint);
            // 
            // remarksRow
            // 
            this.remarksRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.remarksCaptionCell,
            this.remarksColonCell,
            this.memberRemarksCell});
            this.remarksRow.Name = "remarksRow";
            this.remarksRow.Weight = 1D;
            // 
            // remarksCaptionCell
            // 
            this.remarksCaptionCell.BorderColor = System.Drawing.Color.Black;
            this.remarksCaptionCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.remarksCaptionCell.ForeColor = System.Drawing.Color.Black;
            this.remarksCaptionCell.Multiline = true;
            this.remarksCaptionCell.Name = "remarksCaptionCell";
            this.remarksCaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.remarksCaptionCell.StyleName = "PageTotal";
            this.remarksCaptionCell.StylePriority.UseBorderColor = false;
            this.remarksCaptionCell.StylePriority.UseFont = false;
            this.remarksCaptionCell.Weight = 0.17519740982925575D;
            // 
            // remarksColonCell
            // 
            this.remarksColonCell.Name = "remarksColonCell";
            this.remarksColonCell.Text = ":";
            this.remarksColonCell.Weight = 0.010279614151421639D;
            // 
            // memberRemarksCell
            // 
            this.memberRemarksCell.BorderColor = System.Drawing.Color.Black;
            this.memberRemarksCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "qryBeneficiary_Pool_Details.Remarks")});
            this.memberRemarksCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.memberRemarksCell.ForeColor = System.Drawing.Color.Black;
            this.memberRemarksCell.Name = "memberRemarksCell";
            this.memberRemarksCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.memberRemarksCell.StyleName = "Asset_Name_Header_Grid";
            this.memberRemarksCell.StylePriority.UseBorderColor = false;
            this.memberRemarksCell.StylePriority.UseFont = false;
            this.memberRemarksCell.Weight = 0.26695138692222D;
            // 
            // issueDateLabel
            // 
            this.issueDateLabel.BorderColor = System.Drawing.Color.Black;
            this.issueDateLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "qryBeneficiary_Pool.Issue_Date")});
            this.issueDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.issueDateLabel.ForeColor = System.Drawing.Color.Black;
            this.issueDateLabel.LocationFloat = new DevExpress.Utils.PointFloat(639.3187F, 0F);
            this.issueDateLabel.Name = "issueDateLabel";
            this.issueDateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.issueDateLabel.SizeF = new System.Drawing.SizeF(141.1871F, 19.87502F);
            this.issueDateLabel.StyleName = "Asset_Name_Header_Grid";
            this.issueDateLabel.StylePriority.UseBorderColor = false;
            this.issueDateLabel.StylePriority.UseFont = false;
            this.issueDateLabel.Visible = false;
            // 
            // transUnitsLabel
            // 
            this.transUnitsLabel.BorderColor = System.Drawing.Color.Black;
            this.transUnitsLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "qryBeneficiary_Pool.TransUnits")});
            this.transUnitsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.transUnitsLabel.ForeColor = System.Drawing.Color.Black;
            this.transUnitsLabel.LocationFloat = new DevExpress.Utils.PointFloat(467.2667F, 0F);
            this.transUnitsLabel.Name = "transUnitsLabel";
            this.transUnitsLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.transUnitsLabel.SizeF = new System.Drawing.SizeF(97.90118F, 19.87501F);
            this.transUnitsLabel.StyleName = "Asset_Name_Header_Grid";
            this.transUnitsLabel.StylePriority.UseBorderColor = false;
            this.transUnitsLabel.StylePriority.UseFont = false;
            this.transUnitsLabel.Visible = false;
            this.transUnitsLabel.TextChanged += new System.EventHandler(this.transUnitsLabel_TextChanged);
            // 
            // extraParameter1
            // 
            this.extraParameter1.Name = "extraParameter1";
            this.extraParameter1.Visible = false;
            // 
            // extraParameter2
            // 
            this.extraParameter2.Name = "extraParameter2";
            this.extraParameter2.Visible = false;
            // 
            // extraParameter3
            // 
            this.extraParameter3.Name = "extraParameter3";
            this.extraParameter3.Visible = false;
            // 
            // memberGroupFooter
            // 
            this.memberGroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.memberSeparatorLine});
            this.memberGroupFooter.HeightF = 8.333333F;
            this.memberGroupFooter.Level = 2;
            this.memberGroupFooter.Name = "memberGroupFooter";
            this.memberGroupFooter.RepeatEveryPage = true;
            // 
            // memberSeparatorLine
            // 
            this.memberSeparatorLine.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 0F);
            this.memberSeparatorLine.Name = "memberSeparatorLine";
            this.memberSeparatorLine.SizeF = new System.Drawing.SizeF(792F, 6.791667F);
            // 
            // assetGroupFooter
            // 
            this.assetGroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.assetCaptionLabel,
            this.assetLabel,
            this.purposeCaptionLabel});
            this.assetGroupFooter.HeightF = 102.2501F;
            this.assetGroupFooter.Level = 1;
            this.assetGroupFooter.Name = "assetGroupFooter";
            this.assetGroupFooter.RepeatEveryPage = true;
            // 
            // assetCaptionLabel
            // 
            this.assetCaptionLabel.BorderColor = System.Drawing.Color.Black;
            this.assetCaptionLabel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.assetCaptionLabel.ForeColor = System.Drawing.Color.Black;
            this.assetCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.assetCaptionLabel.Name = "assetCaptionLabel";
            this.assetCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.assetCaptionLabel.SizeF = new System.Drawing.SizeF(30.33667F, 19.08331F);
            this.assetCaptionLabel.StylePriority.UseBorderColor = false;
            this.assetCaptionLabel.StylePriority.UseFont = false;
            this.assetCaptionLabel.StylePriority.UseForeColor = false;
            this.assetCaptionLabel.Text = "Asset :";
            // 
            // assetLabel
            // 
            this.assetLabel.BorderColor = System.Drawing.Color.Black;
            this.assetLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.assetParameter, "Text", "")});
            this.assetLabel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.assetLabel.ForeColor = System.Drawing.Color.MediumOrchid;
            this.assetLabel.LocationFloat = new DevExpress.Utils.PointFloat(40.33667F, 0F);
            this.assetLabel.Name = "assetLabel";
            this.assetLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.assetLabel.SizeF = new System.Drawing.SizeF(416.2083F, 19.08331F);
            this.assetLabel.StyleName = "DataField";
            this.assetLabel.StylePriority.UseBorderColor = false;
            this.assetLabel.StylePriority.UseFont = false;
            // 
            // assetParameter
            // 
            this.assetParameter.Name = "assetParameter";
            this.assetParameter.Visible = false;
            // 
            // purposeCaptionLabel
            // 
            this.purposeCaptionLabel.BorderColor = System.Drawing.Color.Black;
            this.purposeCaptionLabel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.purposeCaptionLabel.ForeColor = System.Drawing.Color.Black;
            this.purposeCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(10F, 85.20844F);
            this.purposeCaptionLabel.Name = "purposeCaptionLabel";
            this.purposeCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.purposeCaptionLabel.SizeF = new System.Drawing.SizeF(146.9652F, 17.04165F);
            this.purposeCaptionLabel.StylePriority.UseBorderColor = false;
            this.purposeCaptionLabel.StylePriority.UseFont = false;
            this.purposeCaptionLabel.StylePriority.UseForeColor = false;
            this.purposeCaptionLabel.Text = "Purpose :";
            // 
            // dataFieldStyle
            // 
            this.dataFieldStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(162)))));
            this.dataFieldStyle.Name = "DataField";
            // 
            // pageInfoStyle
            // 
            this.pageInfoStyle.BackColor = System.Drawing.Color.White;
            this.pageInfoStyle.ForeColor = System.Drawing.Color.Black;
            this.pageInfoStyle.Name = "PageInfo";
            // 
            // assetNameDataStyle
            // 
            this.assetNameDataStyle.BackColor = System.Drawing.Color.White;
            this.assetNameDataStyle.ForeColor = System.Drawing.Color.Black;
            this.assetNameDataStyle.Name = "Asset_Name_Data";
            // 
            // pageTotalStyle
            // 
            this.pageTotalStyle.BackColor = System.Drawing.Color.White;
            this.pageTotalStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.pageTotalStyle.Name = "PageTotal";
            // 
            // assetNameHeaderGridStyle
            // 
            this.assetNameHeaderGridStyle.BackColor = System.Drawing.Color.White;
            this.assetNameHeaderGridStyle.ForeColor = System.Drawing.Color.Black;
            this.assetNameHeaderGridStyle.Name = "Asset_Name_Header_Grid";
            // 
            // assetNameHeaderGridBarcodeStyle
            // 
            this.assetNameHeaderGridBarcodeStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.assetNameHeaderGridBarcodeStyle.ForeColor = System.Drawing.Color.Black;
            this.assetNameHeaderGridBarcodeStyle.Name = "Asset_Name_Header_Grid_Barcode";
            // 
            // assetNameGhDataStyle
            // 
            this.assetNameGhDataStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.assetNameGhDataStyle.ForeColor = System.Drawing.Color.Black;
            this.assetNameGhDataStyle.Name = "Asset_Name_GH_Data";
            // 
            // assetNameGhDataBarcodeStyle
            // 
            this.assetNameGhDataBarcodeStyle.BackColor = System.Drawing.Color.Orange;
            this.assetNameGhDataBarcodeStyle.ForeColor = System.Drawing.Color.White;
            this.assetNameGhDataBarcodeStyle.Name = "Asset_Name_GH_Data_Barcode";
            // 
            // oddFormattingRowsStyle
            // 
            this.oddFormattingRowsStyle.BackColor = System.Drawing.Color.White;
            this.oddFormattingRowsStyle.ForeColor = System.Drawing.Color.Black;
            this.oddFormattingRowsStyle.Name = "oddFormattingRows";
            // 
            // evenRowsStyle
            // 
            this.evenRowsStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(216)))));
            this.evenRowsStyle.ForeColor = System.Drawing.Color.Black;
            this.evenRowsStyle.Name = "Records_EvenRows";
            // 
            // debugParameter
            // 
            this.debugParameter.Description = "ParameterDebug";
            this.debugParameter.Name = "ParameterDebug";
            this.debugParameter.Type = typeof(int);
            this.debugParameter.ValueInfo = "0";
            this.debugParameter.Visible = false;
            // 
            // columnHeaderGroupHeader
            // 
            this.columnHeaderGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.columnHeaderTable});
            this.columnHeaderGroupHeader.HeightF = 25.54802F;
            this.columnHeaderGroupHeader.Level = 1;
            this.columnHeaderGroupHeader.Name = "columnHeaderGroupHeader";
            this.columnHeaderGroupHeader.RepeatEveryPage = true;
            // 
            // columnHeaderTable
            // 
            this.columnHeaderTable.BackColor = System.Drawing.Color.CornflowerBlue;
            this.columnHeaderTable.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.columnHeaderTable.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.columnHeaderTable.Name = "columnHeaderTable";
            this.columnHeaderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.columnHeaderRow});
            this.columnHeaderTable.SizeF = new System.Drawing.SizeF(792.0001F, 24.93248F);
            this.columnHeaderTable.StyleName = "Asset_Name_Header_Grid_Barcode";
            this.columnHeaderTable.StylePriority.UseBackColor = false;
            this.columnHeaderTable.StylePriority.UseBorders = false;
            this.columnHeaderTable.StylePriority.UseFont = false;
            this.columnHeaderTable.StylePriority.UseTextAlignment = false;
            this.columnHeaderTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // columnHeaderRow
            // 
            this.columnHeaderRow.BackColor = System.Drawing.Color.DarkOrange;
            this.columnHeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.certNoHeaderCell,
            this.transDateHeaderCell,
            this.typeHeaderCell,
            this.unitHeaderCell,
            this.remarksHeaderCell,
            this.memberNameHeaderCell});
            this.columnHeaderRow.Name = "columnHeaderRow";
            this.columnHeaderRow.StylePriority.UseBackColor = false;
            this.columnHeaderRow.StylePriority.UseBorderColor = false;
            this.columnHeaderRow.Weight = 0.8076924593773399D;
            // 
            // certNoHeaderCell
            // 
            this.certNoHeaderCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.certNoHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.certNoHeaderCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.certNoHeaderCell.ForeColor = System.Drawing.Color.White;
            this.certNoHeaderCell.Name = "certNoHeaderCell";
            this.certNoHeaderCell.StyleName = "Asset_Name_GH_Data";
            this.certNoHeaderCell.StylePriority.UseBorders = false;
            this.certNoHeaderCell.StylePriority.UseFont = false;
            this.certNoHeaderCell.StylePriority.UseTextAlignment = false;
            this.certNoHeaderCell.Text = "CertNo";
            this.certNoHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.certNoHeaderCell.Weight = 0.16166854982220072D;
            // 
            // transDateHeaderCell
            // 
            this.transDateHeaderCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.transDateHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.transDateHeaderCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.transDateHeaderCell.ForeColor = System.Drawing.Color.White;
            this.transDateHeaderCell.Name = "transDateHeaderCell";
            this.transDateHeaderCell.StyleName = "Asset_Name_GH_Data";
            this.transDateHeaderCell.StylePriority.UseBorders = false;
            this.transDateHeaderCell.StylePriority.UseFont = false;
            this.transDateHeaderCell.StylePriority.UseTextAlignment = false;
            this.transDateHeaderCell.Text = "TransDate";
            this.transDateHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.transDateHeaderCell.Weight = 0.3818215141229231D;
            // 
            // typeHeaderCell
            // 
            this.typeHeaderCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.typeHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.typeHeaderCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.typeHeaderCell.ForeColor = System.Drawing.Color.White;
            this.typeHeaderCell.Name = "typeHeaderCell";
            this.typeHeaderCell.StyleName = "Asset_Name_GH_Data";
            this.typeHeaderCell.StylePriority.UseBorders = false;
            this.typeHeaderCell.StylePriority.UseFont = false;
            this.typeHeaderCell.StylePriority.UseTextAlignment = false;
            this.typeHeaderCell.Text = "Type\r\n";
            this.typeHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.typeHeaderCell.Weight = 0.8180569978186252D;
            // 
            // unitHeaderCell
            // 
            this.unitHeaderCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.unitHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.unitHeaderCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.unitHeaderCell.ForeColor = System.Drawing.Color.White;
            this.unitHeaderCell.Name = "unitHeaderCell";
            this.unitHeaderCell.StyleName = "Asset_Name_GH_Data";
            this.unitHeaderCell.StylePriority.UseBorders = false;
            this.unitHeaderCell.StylePriority.UseFont = false;
            this.unitHeaderCell.Text = "Unit";
            this.unitHeaderCell.Weight = 0.44616793233767493D;
            // 
            // remarksHeaderCell
            // 
            this.remarksHeaderCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.remarksHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.remarksHeaderCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.remarksHeaderCell.ForeColor = System.Drawing.Color.White;
            this.remarksHeaderCell.Name = "remarksHeaderCell";
            this.remarksHeaderCell.StyleName = "Asset_Name_GH_Data";
            this.remarksHeaderCell.StylePriority.UseBorders = false;
            this.remarksHeaderCell.StylePriority.UseFont = false;
            this.remarksHeaderCell.Text = "Remarks";
            this.remarksHeaderCell.Weight = 1.0248612510531943D;
            // 
            // memberNameHeaderCell
            // 
            this.memberNameHeaderCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.memberNameHeaderCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.memberNameHeaderCell.ForeColor = System.Drawing.Color.White;
            this.memberNameHeaderCell.Name = "memberNameHeaderCell";
            this.memberNameHeaderCell.StyleName = "Asset_Name_GH_Data";
            this.memberNameHeaderCell.StylePriority.UseFont = false;
            this.memberNameHeaderCell.Text = "Member Name";
            this.memberNameHeaderCell.Weight = 0.2204538583063571D;
            // 
            // hiddenColumnHeaderGroupHeader
            // 
            this.hiddenColumnHeaderGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.hiddenColumnHeaderTable});
            this.hiddenColumnHeaderGroupHeader.HeightF = 33.3566F;
            this.hiddenColumnHeaderGroupHeader.Name = "hiddenColumnHeaderGroupHeader";
            this.hiddenColumnHeaderGroupHeader.Visible = false;
            // 
            // hiddenColumnHeaderTable
            // 
            this.hiddenColumnHeaderTable.BackColor = System.Drawing.Color.CornflowerBlue;
            this.hiddenColumnHeaderTable.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.hiddenColumnHeaderTable.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0.1249949F);
            this.hiddenColumnHeaderTable.Name = "hiddenColumnHeaderTable";
            this.hiddenColumnHeaderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.hiddenColumnHeaderRow});
            this.hiddenColumnHeaderTable.SizeF = new System.Drawing.SizeF(792.0002F, 33.23161F);
            this.hiddenColumnHeaderTable.StyleName = "Asset_Name_Header_Grid_Barcode";
            this.hiddenColumnHeaderTable.StylePriority.UseBackColor = false;
            this.hiddenColumnHeaderTable.StylePriority.UseBorders = false;
            this.hiddenColumnHeaderTable.StylePriority.UseFont = false;
            this.hiddenColumnHeaderTable.StylePriority.UseTextAlignment = false;
            this.hiddenColumnHeaderTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // hiddenColumnHeaderRow
            // 
            this.hiddenColumnHeaderRow.BackColor = System.Drawing.Color.DarkOrange;
            this.hiddenColumnHeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.hiddenCertNoHeaderCell,
            this.hiddenTransDateHeaderCell,
            this.hiddenTypeHeaderCell,
            this.hiddenUnitHeaderCell,
            this.hiddenRemarksHeaderCell,
            this.hiddenMemberCodeHeaderCell,
            this.hiddenUnit2HeaderCell,
            this.hiddenRemarks2HeaderCell,
            this.hiddenMemberNameHeaderCell});
            this.hiddenColumnHeaderRow.Name = "hiddenColumnHeaderRow";
            this.hiddenColumnHeaderRow.StylePriority.UseBackColor = false;
            this.hiddenColumnHeaderRow.StylePriority.UseBorderColor = false;
            this.hiddenColumnHeaderRow.Weight = 0.8076924593773399D;
            // 
            // hiddenCertNoHeaderCell
            // 
            this.hiddenCertNoHeaderCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.hiddenCertNoHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.hiddenCertNoHeaderCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.hiddenCertNoHeaderCell.ForeColor = System.Drawing.Color.White;
            this.hiddenCertNoHeaderCell.Name = "hiddenCertNoHeaderCell";
            this.hiddenCertNoHeaderCell.StyleName = "Asset_Name_GH_Data";
            this.hiddenCertNoHeaderCell.StylePriority.UseBorders = false;
            this.hiddenCertNoHeaderCell.StylePriority.UseFont = false;
            this.hiddenCertNoHeaderCell.StylePriority.UseTextAlignment = false;
            this.hiddenCertNoHeaderCell.Text = "CertNo";
            this.hiddenCertNoHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hiddenCertNoHeaderCell.Weight = 0.16166854982220072D;
            // 
            // hiddenTransDateHeaderCell
            // 
            this.hiddenTransDateHeaderCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.hiddenTransDateHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.hiddenTransDateHeaderCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.hiddenTransDateHeaderCell.ForeColor = System.Drawing.Color.White;
            this.hiddenTransDateHeaderCell.Name = "hiddenTransDateHeaderCell";
            this.hiddenTransDateHeaderCell.StyleName = "Asset_Name_GH_Data";
            this.hiddenTransDateHeaderCell.StylePriority.UseBorders = false;
            this.hiddenTransDateHeaderCell.StylePriority.UseFont = false;
            this.hiddenTransDateHeaderCell.StylePriority.UseTextAlignment = false;
            this.hiddenTransDateHeaderCell.Text = "TransDate";
            this.hiddenTransDateHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hiddenTransDateHeaderCell.Weight = 0.3818215141229231D;
            // 
            // hiddenTypeHeaderCell
            // 
            this.hiddenTypeHeaderCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.hiddenTypeHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.hiddenTypeHeaderCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.hiddenTypeHeaderCell.ForeColor = System.Drawing.Color.White;
            this.hiddenTypeHeaderCell.Name = "hiddenTypeHeaderCell";
            this.hiddenTypeHeaderCell.StyleName = "Asset_Name_GH_Data";
            this.hiddenTypeHeaderCell.StylePriority.UseBorders = false;
            this.hiddenTypeHeaderCell.StylePriority.UseFont = false;
            this.hiddenTypeHeaderCell.StylePriority.UseTextAlignment = false;
            this.hiddenTypeHeaderCell.Text = "Type\r\n";
            this.hiddenTypeHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hiddenTypeHeaderCell.Weight = 0.5409906824455548D;
            // 
            // hiddenUnitHeaderCell
            // 
            this.hiddenUnitHeaderCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.hiddenUnitHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.hiddenUnitHeaderCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.hiddenUnitHeaderCell.ForeColor = System.Drawing.Color.White;
            this.hiddenUnitHeaderCell.Name = "hiddenUnitHeaderCell";
            this.hiddenUnitHeaderCell.StyleName = "Asset_Name_GH_Data";
            this.hiddenUnitHeaderCell.StylePriority.UseBorders = false;
            this.hiddenUnitHeaderCell.StylePriority.UseFont = false;
            this.hiddenUnitHeaderCell.StylePriority.UseTextAlignment = false;
            this.hiddenUnitHeaderCell.Text = "Unit";
            this.hiddenUnitHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hiddenUnitHeaderCell.Weight = 0.23082460599508178D;
            // 
            // hiddenRemarksHeaderCell
            // 
            this.hiddenRemarksHeaderCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.hiddenRemarksHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.hiddenRemarksHeaderCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.hiddenRemarksHeaderCell.ForeColor = System.Drawing.Color.White;
            this.hiddenRemarksHeaderCell.Name = "hiddenRemarksHeaderCell";
            this.hiddenRemarksHeaderCell.StyleName = "Asset_Name_GH_Data";
            this.hiddenRemarksHeaderCell.StylePriority.UseBackColor = false;
            this.hiddenRemarksHeaderCell.StylePriority.UseBorders = false;
            this.hiddenRemarksHeaderCell.StylePriority.UseFont = false;
            this.hiddenRemarksHeaderCell.StylePriority.UseTextAlignment = false;
            this.hiddenRemarksHeaderCell.Text = "Remarks";
            this.hiddenRemarksHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hiddenRemarksHeaderCell.Weight = 0.30776614186163503D;
            // 
            // hiddenMemberCodeHeaderCell
            // 
            this.hiddenMemberCodeHeaderCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.hiddenMemberCodeHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.hiddenMemberCodeHeaderCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.hiddenMemberCodeHeaderCell.ForeColor = System.Drawing.Color.White;
            this.hiddenMemberCodeHeaderCell.Name = "hiddenMemberCodeHeaderCell";
            this.hiddenMemberCodeHeaderCell.StyleName = "Asset_Name_GH_Data";
            this.hiddenMemberCodeHeaderCell.StylePriority.UseBackColor = false;
            this.hiddenMemberCodeHeaderCell.StylePriority.UseFont = false;
            this.hiddenMemberCodeHeaderCell.StylePriority.UseTextAlignment = false;
            this.hiddenMemberCodeHeaderCell.Text = "Mem.Code";
            this.hiddenMemberCodeHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hiddenMemberCodeHeaderCell.Weight = 0.2564717846172663D;
            // 
            // hiddenUnit2HeaderCell
            // 
            this.hiddenUnit2HeaderCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.hiddenUnit2HeaderCell.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.hiddenUnit2HeaderCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.hiddenUnit2HeaderCell.ForeColor = System.Drawing.Color.White;
            this.hiddenUnit2HeaderCell.Name = "hiddenUnit2HeaderCell";
            this.hiddenUnit2HeaderCell.StyleName = "Asset_Name_GH_Data";
            this.hiddenUnit2HeaderCell.StylePriority.UseBorders = false;
            this.hiddenUnit2HeaderCell.StylePriority.UseFont = false;
            this.hiddenUnit2HeaderCell.Text = "Unit";
            this.hiddenUnit2HeaderCell.Weight = 0.802754426568401D;
            // 
            // hiddenRemarks2HeaderCell
            // 
            this.hiddenRemarks2HeaderCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.hiddenRemarks2HeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.hiddenRemarks2HeaderCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.hiddenRemarks2HeaderCell.ForeColor = System.Drawing.Color.White;
            this.hiddenRemarks2HeaderCell.Name = "hiddenRemarks2HeaderCell";
            this.hiddenRemarks2HeaderCell.StyleName = "Asset_Name_GH_Data";
            this.hiddenRemarks2HeaderCell.StylePriority.UseBorders = false;
            this.hiddenRemarks2HeaderCell.StylePriority.UseFont = false;
            this.hiddenRemarks2HeaderCell.Text = "Remarks";
            this.hiddenRemarks2HeaderCell.Weight = 1.159761843090506D;
            // 
            // hiddenMemberNameHeaderCell
            // 
            this.hiddenMemberNameHeaderCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.hiddenMemberNameHeaderCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.hiddenMemberNameHeaderCell.ForeColor = System.Drawing.Color.White;
            this.hiddenMemberNameHeaderCell.Name = "hiddenMemberNameHeaderCell";
            this.hiddenMemberNameHeaderCell.StyleName = "Asset_Name_GH_Data";
            this.hiddenMemberNameHeaderCell.StylePriority.UseFont = false;
            this.hiddenMemberNameHeaderCell.Text = "Member Name";
            this.hiddenMemberNameHeaderCell.Weight = 0.2204538583063571D;
            // 
            // debugParameter2
            // 
            this.debugParameter2.Description = "ParameterDebug";
            this.debugParameter2.Name = "ParameterDebug";
            this.debugParameter2.Visible = false;
            // 
            // BeneficiaryToPool
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.poolGroupHeader,
            this.poolGroupFooter,
            this.memberGroupHeader,
            this.memberGroupFooter,
            this.assetGroupFooter,
            this.columnHeaderGroupHeader,
            this.hiddenColumnHeaderGroupHeader});
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.pageTotalRule,
            this.averageRule});
            this.Margins = new DevExpress.Drawing.DXMargins(18, 8, 9, 9);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.companyNameParameter,
            this.headerLine2Parameter,
            this.headerLine3Parameter,
            this.extraParameter1,
            this.extraParameter2,
            this.totalUnitParameter,
            this.extraParameter3,
            this.assetParameter,
            this.debugParameter,
            this.debugParameter2});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.dataFieldStyle,
            this.pageInfoStyle,
            this.assetNameDataStyle,
            this.pageTotalStyle,
            this.assetNameHeaderGridStyle,
            this.assetNameHeaderGridBarcodeStyle,
            this.assetNameGhDataStyle,
            this.assetNameGhDataBarcodeStyle,
            this.oddFormattingRowsStyle,
            this.evenRowsStyle});
            this.Version = "11.1";
            ((System.ComponentModel.ISupportInitialize)(this.hiddenDetailTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.poolInfoTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalsTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memberInfoTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnHeaderTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hiddenColumnHeaderTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
