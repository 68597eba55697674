namespace FenraTo.Web.Reports
{
    partial class ProbableShortageReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Model.ProbableShortageDeliveryGrid probableShortageDeliveryGrid1 = new Model.ProbableShortageDeliveryGrid();
            this.cellSTABOOKTYPE = new DevExpress.XtraReports.UI.XRTableCell();
            this.cBOOKTYPE = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellCCLIENTCODE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.cCLIENTCODE = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellCCLIENTNAME = new DevExpress.XtraReports.UI.XRTableCell();
            this.Row3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellNSEGMENTID = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNSETTLEMENT = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellCDPID = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellCTERMCODE = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNTRANSACTIONNO = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.cellXRTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellXRTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellCTERMCODESHORT = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellCCLIENTNAMED = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellXRTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellCINDICATOR = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.cellXRTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellCBOOKTYPECODE = new DevExpress.XtraReports.UI.XRTableCell();
            this.table2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrPictureBox3 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.cellClientShort = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAFSClient = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellxrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellxrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrCLIENTCODE = new DevExpress.XtraReports.Parameters.Parameter();
            this.PageFooter = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xtraReport11 = new DevExpress.XtraReports.UI.XRLabel();
            this.cellscripname = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellxrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCSCRIPNAME = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellxrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellxrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellXRTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellxrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellxrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNBENALLOCATEQTY = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellxrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellxrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNBENQTY = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellxrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellXRTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellxrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellxrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellxrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellxrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellxrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellxrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellxrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellxrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellxrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellxrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.pageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.panelXRPanel7 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.cCLIENTNAMED = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelBy = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.tableHeader = new DevExpress.XtraReports.UI.XRTable();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.PageFooter2 = new DevExpress.XtraReports.UI.PageFooterBand();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xCSCRIPCODE = new DevExpress.XtraReports.Parameters.Parameter();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.TitleStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PageInfoStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.cellStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Style1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.HeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ReportFooterStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.BandStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.EvenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.oddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.groupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            ((System.ComponentModel.ISupportInitialize)(this.table2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // cellSTABOOKTYPE
            // 
            this.cellSTABOOKTYPE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.cellSTABOOKTYPE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.cBOOKTYPE, "Text", "")});
            this.cellSTABOOKTYPE.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cellSTABOOKTYPE.Name = "cellSTABOOKTYPE";
            this.cellSTABOOKTYPE.StyleName = "cellStyle";
            this.cellSTABOOKTYPE.StylePriority.UseFont = false;
            this.cellSTABOOKTYPE.StylePriority.UseTextAlignment = false;
            this.cellSTABOOKTYPE.Text = "cellSTABOOKTYPE";
            this.cellSTABOOKTYPE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellSTABOOKTYPE.Weight = 0.7916668701171874D;
            // 
            // cBOOKTYPE
            // 
            this.cBOOKTYPE.Name = "cBOOKTYPE";
            this.cBOOKTYPE.Visible = false;
            // 
            // cellCCLIENTCODE
            // 
            this.cellCCLIENTCODE.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.cellCCLIENTCODE.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellCCLIENTCODE.Font = new System.Drawing.Font("Arial", 9F);
            this.cellCCLIENTCODE.Name = "cellCCLIENTCODE";
            this.cellCCLIENTCODE.StyleName = "Style1";
            this.cellCCLIENTCODE.StylePriority.UseBorders = false;
            this.cellCCLIENTCODE.StylePriority.UseFont = false;
            this.cellCCLIENTCODE.Text = "Custodian";
            this.cellCCLIENTCODE.Weight = 0.3227864366358217D;
            // 
            // xrLabel18
            // 
            this.xrLabel18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.cCLIENTCODE, "Text", "")});
            this.xrLabel18.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(7.000001F, 70.8333F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(520.5869F, 17.79165F);
            this.xrLabel18.StyleName = "Title";
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.Text = "xrLabel18";
            // 
            // cCLIENTCODE
            // 
            this.cCLIENTCODE.Name = "cCLIENTCODE";
            this.cCLIENTCODE.Visible = false;
            // 
            // cellCCLIENTNAME
            // 
            this.cellCCLIENTNAME.BorderColor = System.Drawing.Color.Black;
            this.cellCCLIENTNAME.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellCCLIENTNAME.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cellCCLIENTNAME.Name = "cellCCLIENTNAME";
            this.cellCCLIENTNAME.StyleName = "ReportFooterStyle";
            this.cellCCLIENTNAME.StylePriority.UseBorderColor = false;
            this.cellCCLIENTNAME.StylePriority.UseBorders = false;
            this.cellCCLIENTNAME.StylePriority.UseFont = false;
            this.cellCCLIENTNAME.StylePriority.UseTextAlignment = false;
            this.cellCCLIENTNAME.Text = "cellCCLIENTNAME";
            this.cellCCLIENTNAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellCCLIENTNAME.Weight = 0.6610048598351497D;
            // 
            // Row3
            // 
            this.Row3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellNSEGMENTID,
            this.cellNSETTLEMENT,
            this.cellCDPID,
            this.cellCTERMCODE});
            this.Row3.Name = "Row3";
            this.Row3.Weight = 1D;
            // 
            // cellNSEGMENTID
            // 
            this.cellNSEGMENTID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.cellNSEGMENTID.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.cellNSEGMENTID.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cellNSEGMENTID.ForeColor = System.Drawing.Color.White;
            this.cellNSEGMENTID.Name = "cellNSEGMENTID";
            this.cellNSEGMENTID.StyleName = "ReportFooterStyle";
            this.cellNSEGMENTID.StylePriority.UseBorders = false;
            this.cellNSEGMENTID.StylePriority.UseFont = false;
            this.cellNSEGMENTID.StylePriority.UseTextAlignment = false;
            this.cellNSEGMENTID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellNSEGMENTID.Weight = 3.3090432218257826D;
            // 
            // cellNSETTLEMENT
            // 
            this.cellNSETTLEMENT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.cellNSETTLEMENT.BorderColor = System.Drawing.Color.Black;
            this.cellNSETTLEMENT.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.cellNSETTLEMENT.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cellNSETTLEMENT.ForeColor = System.Drawing.Color.Black;
            this.cellNSETTLEMENT.Name = "cellNSETTLEMENT";
            this.cellNSETTLEMENT.StyleName = "HeaderStyle";
            this.cellNSETTLEMENT.StylePriority.UseBorderColor = false;
            this.cellNSETTLEMENT.StylePriority.UseBorders = false;
            this.cellNSETTLEMENT.StylePriority.UseFont = false;
            this.cellNSETTLEMENT.StylePriority.UseTextAlignment = false;
            this.cellNSETTLEMENT.Text = "Settlement No";
            this.cellNSETTLEMENT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellNSETTLEMENT.Weight = 2.1343825114422827D;
            // 
            // cellCDPID
            // 
            this.cellCDPID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.cellCDPID.BorderColor = System.Drawing.Color.Black;
            this.cellCDPID.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.cellCDPID.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cellCDPID.ForeColor = System.Drawing.Color.Black;
            this.cellCDPID.Name = "cellCDPID";
            this.cellCDPID.StyleName = "HeaderStyle";
            this.cellCDPID.StylePriority.UseBorderColor = false;
            this.cellCDPID.StylePriority.UseBorders = false;
            this.cellCDPID.StylePriority.UseFont = false;
            this.cellCDPID.StylePriority.UseTextAlignment = false;
            this.cellCDPID.Text = "Depository";
            this.cellCDPID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellCDPID.Weight = 1.903535664266536D;
            // 
            // cellCTERMCODE
            // 
            this.cellCTERMCODE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.cellCTERMCODE.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellCTERMCODE.Name = "cellCTERMCODE";
            this.cellCTERMCODE.StyleName = "ReportFooterStyle";
            this.cellCTERMCODE.StylePriority.UseBorders = false;
            this.cellCTERMCODE.Weight = 0.4939445796035073D;
            // 
            // cellNTRANSACTIONNO
            // 
            this.cellNTRANSACTIONNO.BorderColor = System.Drawing.Color.Black;
            this.cellNTRANSACTIONNO.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cellNTRANSACTIONNO.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellNTRANSACTIONNO.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "{0:N0}")});
            this.cellNTRANSACTIONNO.Font = new System.Drawing.Font("Arial", 6F);
            this.cellNTRANSACTIONNO.Name = "cellNTRANSACTIONNO";
            this.cellNTRANSACTIONNO.StylePriority.UseBorderColor = false;
            this.cellNTRANSACTIONNO.StylePriority.UseBorderDashStyle = false;
            this.cellNTRANSACTIONNO.StylePriority.UseBorders = false;
            this.cellNTRANSACTIONNO.StylePriority.UseFont = false;
            this.cellNTRANSACTIONNO.StylePriority.UseTextAlignment = false;
            this.cellNTRANSACTIONNO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellNTRANSACTIONNO.Weight = 0.5385426034882739D;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(368.8701F, 9.00001F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(86.51642F, 17F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrPageInfo1.TextFormatString = "{0:dd-MMM-yyyy}";
            // 
            // cellXRTableCell3
            // 
            this.cellXRTableCell3.BorderColor = System.Drawing.Color.Black;
            this.cellXRTableCell3.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cellXRTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellXRTableCell3.CanGrow = false;
            this.cellXRTableCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellXRTableCell3.Font = new System.Drawing.Font("Arial", 6F);
            this.cellXRTableCell3.Name = "cellXRTableCell3";
            this.cellXRTableCell3.StylePriority.UseBorderColor = false;
            this.cellXRTableCell3.StylePriority.UseBorderDashStyle = false;
            this.cellXRTableCell3.StylePriority.UseBorders = false;
            this.cellXRTableCell3.StylePriority.UseFont = false;
            this.cellXRTableCell3.StylePriority.UseTextAlignment = false;
            this.cellXRTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellXRTableCell3.Weight = 0.3975069918990623D;
            this.cellXRTableCell3.WordWrap = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellXRTableCell7,
            this.cellCTERMCODESHORT,
            this.cellCCLIENTNAMED,
            this.cellXRTableCell10,
            this.cellCCLIENTCODE,
            this.cellCINDICATOR});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // cellXRTableCell7
            // 
            this.cellXRTableCell7.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.cellXRTableCell7.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellXRTableCell7.Font = new System.Drawing.Font("Arial", 9F);
            this.cellXRTableCell7.Name = "cellXRTableCell7";
            this.cellXRTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.cellXRTableCell7.StyleName = "Style1";
            this.cellXRTableCell7.StylePriority.UseBorders = false;
            this.cellXRTableCell7.StylePriority.UseFont = false;
            this.cellXRTableCell7.StylePriority.UsePadding = false;
            this.cellXRTableCell7.Text = "Account";
            this.cellXRTableCell7.Weight = 0.3125436150092822D;
            // 
            // cellCTERMCODESHORT
            // 
            this.cellCTERMCODESHORT.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cellCTERMCODESHORT.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellCTERMCODESHORT.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellCTERMCODESHORT.Font = new System.Drawing.Font("Arial", 9F);
            this.cellCTERMCODESHORT.Name = "cellCTERMCODESHORT";
            this.cellCTERMCODESHORT.StyleName = "xrControlStyle1";
            this.cellCTERMCODESHORT.StylePriority.UseBorders = false;
            this.cellCTERMCODESHORT.StylePriority.UseFont = false;
            this.cellCTERMCODESHORT.Weight = 0.6874563849907178D;
            // 
            // cellCCLIENTNAMED
            // 
            this.cellCCLIENTNAMED.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.cellCCLIENTNAMED.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellCCLIENTNAMED.Font = new System.Drawing.Font("Arial", 9F);
            this.cellCCLIENTNAMED.Name = "cellCCLIENTNAMED";
            this.cellCCLIENTNAMED.StyleName = "Style1";
            this.cellCCLIENTNAMED.StylePriority.UseBorders = false;
            this.cellCCLIENTNAMED.StylePriority.UseFont = false;
            this.cellCCLIENTNAMED.Text = "Name";
            this.cellCCLIENTNAMED.Weight = 0.3107503993658858D;
            // 
            // cellXRTableCell10
            // 
            this.cellXRTableCell10.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cellXRTableCell10.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellXRTableCell10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellXRTableCell10.Name = "cellXRTableCell10";
            this.cellXRTableCell10.StyleName = "xrControlStyle1";
            this.cellXRTableCell10.StylePriority.UseBorders = false;
            this.cellXRTableCell10.Weight = 0.6458213641749802D;
            // 
            // cellCINDICATOR
            // 
            this.cellCINDICATOR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cellCINDICATOR.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellCINDICATOR.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellCINDICATOR.Font = new System.Drawing.Font("Arial", 9F);
            this.cellCINDICATOR.Name = "cellCINDICATOR";
            this.cellCINDICATOR.StyleName = "xrControlStyle1";
            this.cellCINDICATOR.StylePriority.UseBorders = false;
            this.cellCINDICATOR.StylePriority.UseFont = false;
            this.cellCINDICATOR.Weight = 0.7266897013857997D;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(7F, 26.91668F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(789.9999F, 2.083332F);
            // 
            // cellXRTableCell14
            // 
            this.cellXRTableCell14.BackColor = System.Drawing.Color.LightGray;
            this.cellXRTableCell14.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cellXRTableCell14.Name = "cellXRTableCell14";
            this.cellXRTableCell14.StyleName = "PageInfoStyle";
            this.cellXRTableCell14.StylePriority.UseFont = false;
            this.cellXRTableCell14.StylePriority.UseTextAlignment = false;
            this.cellXRTableCell14.Text = "Scrip";
            this.cellXRTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellXRTableCell14.Weight = 0.9431025040774925D;
            // 
            // cellCBOOKTYPECODE
            // 
            this.cellCBOOKTYPECODE.BorderColor = System.Drawing.Color.Black;
            this.cellCBOOKTYPECODE.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cellCBOOKTYPECODE.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellCBOOKTYPECODE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellCBOOKTYPECODE.Font = new System.Drawing.Font("Arial", 6F);
            this.cellCBOOKTYPECODE.Name = "cellCBOOKTYPECODE";
            this.cellCBOOKTYPECODE.StylePriority.UseBorderColor = false;
            this.cellCBOOKTYPECODE.StylePriority.UseBorderDashStyle = false;
            this.cellCBOOKTYPECODE.StylePriority.UseBorders = false;
            this.cellCBOOKTYPECODE.StylePriority.UseFont = false;
            this.cellCBOOKTYPECODE.StylePriority.UseTextAlignment = false;
            this.cellCBOOKTYPECODE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellCBOOKTYPECODE.TextFormatString = "{0:N0}";
            this.cellCBOOKTYPECODE.Weight = 0.5733003241659429D;
            // 
            // table2
            // 
            this.table2.LocationFloat = new DevExpress.Utils.PointFloat(7.999998F, 0F);
            this.table2.Name = "table2";
            this.table2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.Row3});
            this.table2.SizeF = new System.Drawing.SizeF(787F, 16F);
            this.table2.StylePriority.UseTextAlignment = false;
            this.table2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrPictureBox3
            // 
            this.xrPictureBox3.LocationFloat = new DevExpress.Utils.PointFloat(718.0629F, 32F);
            this.xrPictureBox3.Name = "xrPictureBox3";
            this.xrPictureBox3.SizeF = new System.Drawing.SizeF(76.93713F, 50F);
            this.xrPictureBox3.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // cellClientShort
            // 
            this.cellClientShort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.cellClientShort.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cellClientShort.Name = "cellClientShort";
            this.cellClientShort.StyleName = "cellStyle";
            this.cellClientShort.StylePriority.UseFont = false;
            this.cellClientShort.StylePriority.UseTextAlignment = false;
            this.cellClientShort.Text = "Client Short";
            this.cellClientShort.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellClientShort.Weight = 0.7916668701171874D;
            // 
            // cellAFSClient
            // 
            this.cellAFSClient.BorderColor = System.Drawing.Color.Black;
            this.cellAFSClient.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellAFSClient.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cellAFSClient.Name = "cellAFSClient";
            this.cellAFSClient.StyleName = "ReportFooterStyle";
            this.cellAFSClient.StylePriority.UseBorderColor = false;
            this.cellAFSClient.StylePriority.UseBorders = false;
            this.cellAFSClient.StylePriority.UseFont = false;
            this.cellAFSClient.StylePriority.UseTextAlignment = false;
            this.cellAFSClient.Text = "AFS";
            this.cellAFSClient.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellAFSClient.Weight = 0.344733686626015D;
            // 
            // cellxrTableCell19
            // 
            this.cellxrTableCell19.BorderColor = System.Drawing.Color.Black;
            this.cellxrTableCell19.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cellxrTableCell19.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellxrTableCell19.CanGrow = false;
            this.cellxrTableCell19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellxrTableCell19.Font = new System.Drawing.Font("Arial", 6F);
            this.cellxrTableCell19.Name = "cellxrTableCell19";
            this.cellxrTableCell19.StylePriority.UseBorderColor = false;
            this.cellxrTableCell19.StylePriority.UseBorderDashStyle = false;
            this.cellxrTableCell19.StylePriority.UseBorders = false;
            this.cellxrTableCell19.StylePriority.UseFont = false;
            this.cellxrTableCell19.StylePriority.UseTextAlignment = false;
            this.cellxrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellxrTableCell19.Weight = 0.6338629472894856D;
            this.cellxrTableCell19.WordWrap = false;
            // 
            // cellxrTableCell23
            // 
            this.cellxrTableCell23.BorderColor = System.Drawing.Color.Black;
            this.cellxrTableCell23.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cellxrTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellxrTableCell23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "{0:N0}")});
            this.cellxrTableCell23.Font = new System.Drawing.Font("Arial", 6F);
            this.cellxrTableCell23.Name = "cellxrTableCell23";
            this.cellxrTableCell23.StylePriority.UseBorderColor = false;
            this.cellxrTableCell23.StylePriority.UseBorderDashStyle = false;
            this.cellxrTableCell23.StylePriority.UseBorders = false;
            this.cellxrTableCell23.StylePriority.UseFont = false;
            this.cellxrTableCell23.StylePriority.UseTextAlignment = false;
            this.cellxrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellxrTableCell23.Weight = 0.24109198425789907D;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(92.99999F, 9.00001F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(107.2917F, 17F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.TextFormatString = "{0:dd-MMM-yyyy HH:mm:ss}";
            // 
            // xrCLIENTCODE
            // 
            this.xrCLIENTCODE.Name = "xrCLIENTCODE";
            this.xrCLIENTCODE.Visible = false;
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 15F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xtraReport11});
            this.GroupHeader1.HeightF = 18.83333F;
            this.GroupHeader1.Level = 2;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xtraReport11
            // 
            this.xtraReport11.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xtraReport11.LocationFloat = new DevExpress.Utils.PointFloat(8.00006F, 0F);
            this.xtraReport11.Name = "xtraReport11";
            this.xtraReport11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xtraReport11.SizeF = new System.Drawing.SizeF(785.4167F, 18.83333F);
            this.xtraReport11.StylePriority.UseFont = false;
            this.xtraReport11.StylePriority.UseTextAlignment = false;
            this.xtraReport11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // cellscripname
            // 
            this.cellscripname.BorderColor = System.Drawing.Color.Black;
            this.cellscripname.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellscripname.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cellscripname.Name = "cellscripname";
            this.cellscripname.StyleName = "ReportFooterStyle";
            this.cellscripname.StylePriority.UseBorderColor = false;
            this.cellscripname.StylePriority.UseBorders = false;
            this.cellscripname.StylePriority.UseFont = false;
            this.cellscripname.StylePriority.UseTextAlignment = false;
            this.cellscripname.Text = "cellscripname";
            this.cellscripname.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellscripname.Weight = 0.2928356319756911D;
            // 
            // cellxrTableCell30
            // 
            this.cellxrTableCell30.BorderColor = System.Drawing.Color.Black;
            this.cellxrTableCell30.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cellxrTableCell30.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellxrTableCell30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "{0:N0}")});
            this.cellxrTableCell30.Font = new System.Drawing.Font("Arial", 6F);
            this.cellxrTableCell30.Name = "cellxrTableCell30";
            this.cellxrTableCell30.StylePriority.UseBorderColor = false;
            this.cellxrTableCell30.StylePriority.UseBorderDashStyle = false;
            this.cellxrTableCell30.StylePriority.UseBorders = false;
            this.cellxrTableCell30.StylePriority.UseFont = false;
            this.cellxrTableCell30.StylePriority.UseTextAlignment = false;
            this.cellxrTableCell30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellxrTableCell30.Weight = 0.4679568105336509D;
            // 
            // xrCSCRIPNAME
            // 
            this.xrCSCRIPNAME.Name = "xrCSCRIPNAME";
            this.xrCSCRIPNAME.Visible = false;
            // 
            // cellxrTableCell26
            // 
            this.cellxrTableCell26.BorderColor = System.Drawing.Color.Black;
            this.cellxrTableCell26.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cellxrTableCell26.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellxrTableCell26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellxrTableCell26.Font = new System.Drawing.Font("Arial", 6F);
            this.cellxrTableCell26.Name = "cellxrTableCell26";
            this.cellxrTableCell26.StylePriority.UseBorderColor = false;
            this.cellxrTableCell26.StylePriority.UseBorderDashStyle = false;
            this.cellxrTableCell26.StylePriority.UseBorders = false;
            this.cellxrTableCell26.StylePriority.UseFont = false;
            this.cellxrTableCell26.StylePriority.UseTextAlignment = false;
            this.cellxrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellxrTableCell26.TextFormatString = "{0:N0}";
            this.cellxrTableCell26.Weight = 0.5157048667747826D;
            // 
            // cellxrTableCell6
            // 
            this.cellxrTableCell6.BorderColor = System.Drawing.Color.Black;
            this.cellxrTableCell6.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellxrTableCell6.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cellxrTableCell6.Name = "cellxrTableCell6";
            this.cellxrTableCell6.StyleName = "ReportFooterStyle";
            this.cellxrTableCell6.StylePriority.UseBorderColor = false;
            this.cellxrTableCell6.StylePriority.UseBorders = false;
            this.cellxrTableCell6.StylePriority.UseFont = false;
            this.cellxrTableCell6.StylePriority.UseTextAlignment = false;
            this.cellxrTableCell6.Text = "Client Pay-out Alloc.Qty";
            this.cellxrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellxrTableCell6.Weight = 0.17760750854644458D;
            // 
            // xrTable1
            // 
            this.xrTable1.BorderColor = System.Drawing.Color.Transparent;
            this.xrTable1.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrTable1.EvenStyleName = "EvenStyle";
            this.xrTable1.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(8.00004F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.OddStyleName = "oddStyle";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable1.SizeF = new System.Drawing.SizeF(786.9999F, 18F);
            this.xrTable1.StylePriority.UseBorderColor = false;
            this.xrTable1.StylePriority.UseBorderDashStyle = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellXRTableCell23,
            this.cellxrTableCell32,
            this.cellxrTableCell19,
            this.cellxrTableCell31,
            this.cellXRTableCell3,
            this.cellxrTableCell26,
            this.cellCBOOKTYPECODE,
            this.cellxrTableCell23,
            this.cellNBENALLOCATEQTY,
            this.cellxrTableCell30,
            this.cellNTRANSACTIONNO,
            this.cellxrTableCell29,
            this.cellxrTableCell28,
            this.cellNBENQTY,
            this.cellxrTableCell24});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // cellXRTableCell23
            // 
            this.cellXRTableCell23.BorderColor = System.Drawing.Color.Black;
            this.cellXRTableCell23.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cellXRTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellXRTableCell23.CanGrow = false;
            this.cellXRTableCell23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellXRTableCell23.Font = new System.Drawing.Font("Arial", 6F);
            this.cellXRTableCell23.Name = "cellXRTableCell23";
            this.cellXRTableCell23.StylePriority.UseBorderColor = false;
            this.cellXRTableCell23.StylePriority.UseBorderDashStyle = false;
            this.cellXRTableCell23.StylePriority.UseBorders = false;
            this.cellXRTableCell23.StylePriority.UseFont = false;
            this.cellXRTableCell23.StylePriority.UseTextAlignment = false;
            this.cellXRTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellXRTableCell23.Weight = 0.4841408972917533D;
            this.cellXRTableCell23.WordWrap = false;
            // 
            // cellxrTableCell32
            // 
            this.cellxrTableCell32.BorderColor = System.Drawing.Color.Black;
            this.cellxrTableCell32.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cellxrTableCell32.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellxrTableCell32.CanGrow = false;
            this.cellxrTableCell32.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellxrTableCell32.Font = new System.Drawing.Font("Arial", 6F);
            this.cellxrTableCell32.Name = "cellxrTableCell32";
            this.cellxrTableCell32.StylePriority.UseBorderColor = false;
            this.cellxrTableCell32.StylePriority.UseBorderDashStyle = false;
            this.cellxrTableCell32.StylePriority.UseBorders = false;
            this.cellxrTableCell32.StylePriority.UseFont = false;
            this.cellxrTableCell32.StylePriority.UseTextAlignment = false;
            this.cellxrTableCell32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellxrTableCell32.Weight = 0.8972759191437615D;
            this.cellxrTableCell32.WordWrap = false;
            // 
            // cellxrTableCell31
            // 
            this.cellxrTableCell31.BorderColor = System.Drawing.Color.Black;
            this.cellxrTableCell31.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cellxrTableCell31.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellxrTableCell31.CanGrow = false;
            this.cellxrTableCell31.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellxrTableCell31.Font = new System.Drawing.Font("Arial", 6F);
            this.cellxrTableCell31.Name = "cellxrTableCell31";
            this.cellxrTableCell31.StylePriority.UseBorderColor = false;
            this.cellxrTableCell31.StylePriority.UseBorderDashStyle = false;
            this.cellxrTableCell31.StylePriority.UseBorders = false;
            this.cellxrTableCell31.StylePriority.UseFont = false;
            this.cellxrTableCell31.StylePriority.UseTextAlignment = false;
            this.cellxrTableCell31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellxrTableCell31.Weight = 1.0680674881372305D;
            this.cellxrTableCell31.WordWrap = false;
            // 
            // cellNBENALLOCATEQTY
            // 
            this.cellNBENALLOCATEQTY.BorderColor = System.Drawing.Color.Black;
            this.cellNBENALLOCATEQTY.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cellNBENALLOCATEQTY.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellNBENALLOCATEQTY.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellNBENALLOCATEQTY.Font = new System.Drawing.Font("Arial", 6F);
            this.cellNBENALLOCATEQTY.Name = "cellNBENALLOCATEQTY";
            this.cellNBENALLOCATEQTY.StylePriority.UseBorderColor = false;
            this.cellNBENALLOCATEQTY.StylePriority.UseBorderDashStyle = false;
            this.cellNBENALLOCATEQTY.StylePriority.UseBorders = false;
            this.cellNBENALLOCATEQTY.StylePriority.UseFont = false;
            this.cellNBENALLOCATEQTY.StylePriority.UseTextAlignment = false;
            this.cellNBENALLOCATEQTY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellNBENALLOCATEQTY.TextFormatString = "{0:N0}";
            this.cellNBENALLOCATEQTY.Weight = 0.4471487136596559D;
            // 
            // cellxrTableCell29
            // 
            this.cellxrTableCell29.BorderColor = System.Drawing.Color.Black;
            this.cellxrTableCell29.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cellxrTableCell29.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellxrTableCell29.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellxrTableCell29.Font = new System.Drawing.Font("Arial", 6F);
            this.cellxrTableCell29.Name = "cellxrTableCell29";
            this.cellxrTableCell29.StylePriority.UseBorderColor = false;
            this.cellxrTableCell29.StylePriority.UseBorderDashStyle = false;
            this.cellxrTableCell29.StylePriority.UseBorders = false;
            this.cellxrTableCell29.StylePriority.UseFont = false;
            this.cellxrTableCell29.StylePriority.UseTextAlignment = false;
            this.cellxrTableCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellxrTableCell29.TextFormatString = "{0:N0}";
            this.cellxrTableCell29.Weight = 0.4130441291478043D;
            // 
            // cellxrTableCell28
            // 
            this.cellxrTableCell28.BorderColor = System.Drawing.Color.Black;
            this.cellxrTableCell28.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellxrTableCell28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellxrTableCell28.Font = new System.Drawing.Font("Arial", 6F);
            this.cellxrTableCell28.Name = "cellxrTableCell28";
            this.cellxrTableCell28.StylePriority.UseBorderColor = false;
            this.cellxrTableCell28.StylePriority.UseBorders = false;
            this.cellxrTableCell28.StylePriority.UseFont = false;
            this.cellxrTableCell28.StylePriority.UseTextAlignment = false;
            this.cellxrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellxrTableCell28.TextFormatString = "{0:N0}";
            this.cellxrTableCell28.Weight = 0.49346071570927674D;
            // 
            // cellNBENQTY
            // 
            this.cellNBENQTY.BorderColor = System.Drawing.Color.Black;
            this.cellNBENQTY.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellNBENQTY.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellNBENQTY.Font = new System.Drawing.Font("Arial", 6F);
            this.cellNBENQTY.Name = "cellNBENQTY";
            this.cellNBENQTY.StylePriority.UseBorderColor = false;
            this.cellNBENQTY.StylePriority.UseBorders = false;
            this.cellNBENQTY.StylePriority.UseFont = false;
            this.cellNBENQTY.StylePriority.UseTextAlignment = false;
            this.cellNBENQTY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellNBENQTY.TextFormatString = "{0:N0}";
            this.cellNBENQTY.Weight = 0.5573226486028183D;
            // 
            // cellxrTableCell24
            // 
            this.cellxrTableCell24.BorderColor = System.Drawing.Color.Black;
            this.cellxrTableCell24.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellxrTableCell24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellxrTableCell24.Font = new System.Drawing.Font("Arial", 6F);
            this.cellxrTableCell24.Name = "cellxrTableCell24";
            this.cellxrTableCell24.StylePriority.UseBorderColor = false;
            this.cellxrTableCell24.StylePriority.UseBorders = false;
            this.cellxrTableCell24.StylePriority.UseFont = false;
            this.cellxrTableCell24.StylePriority.UseTextAlignment = false;
            this.cellxrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellxrTableCell24.TextFormatString = "{0:N0}";
            this.cellxrTableCell24.Weight = 0.5195896067642904D;
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = System.Drawing.Color.White;
            this.xrTable2.BorderColor = System.Drawing.Color.Black;
            this.xrTable2.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable2.Font = new System.Drawing.Font("Arial", 9F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(8.00006F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable2.SizeF = new System.Drawing.SizeF(786.9999F, 17F);
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseBorderColor = false;
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellXRTableCell12,
            this.cellCCLIENTNAME,
            this.cellxrTableCell1,
            this.cellxrTableCell3,
            this.cellscripname,
            this.cellxrTableCell4,
            this.cellxrTableCell5,
            this.cellxrTableCell6,
            this.cellxrTableCell7,
            this.cellAFSClient,
            this.cellxrTableCell8,
            this.cellxrTableCell9,
            this.cellxrTableCell15,
            this.cellxrTableCell16,
            this.cellxrTableCell17});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // cellXRTableCell12
            // 
            this.cellXRTableCell12.BorderColor = System.Drawing.Color.Black;
            this.cellXRTableCell12.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellXRTableCell12.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cellXRTableCell12.Name = "cellXRTableCell12";
            this.cellXRTableCell12.StyleName = "ReportFooterStyle";
            this.cellXRTableCell12.StylePriority.UseBorderColor = false;
            this.cellXRTableCell12.StylePriority.UseBorders = false;
            this.cellXRTableCell12.StylePriority.UseFont = false;
            this.cellXRTableCell12.StylePriority.UseTextAlignment = false;
            this.cellXRTableCell12.Text = "AFS Short";
            this.cellXRTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellXRTableCell12.Weight = 0.3566564178862438D;
            // 
            // cellxrTableCell1
            // 
            this.cellxrTableCell1.BorderColor = System.Drawing.Color.Black;
            this.cellxrTableCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellxrTableCell1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cellxrTableCell1.Multiline = true;
            this.cellxrTableCell1.Name = "cellxrTableCell1";
            this.cellxrTableCell1.StyleName = "ReportFooterStyle";
            this.cellxrTableCell1.StylePriority.UseBorderColor = false;
            this.cellxrTableCell1.StylePriority.UseBorders = false;
            this.cellxrTableCell1.StylePriority.UseFont = false;
            this.cellxrTableCell1.StylePriority.UseTextAlignment = false;
            this.cellxrTableCell1.Text = "No.Of Eligible Ben Accounts";
            this.cellxrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellxrTableCell1.Weight = 0.4669535585422867D;
            // 
            // cellxrTableCell3
            // 
            this.cellxrTableCell3.BorderColor = System.Drawing.Color.Black;
            this.cellxrTableCell3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellxrTableCell3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cellxrTableCell3.Name = "cellxrTableCell3";
            this.cellxrTableCell3.StyleName = "ReportFooterStyle";
            this.cellxrTableCell3.StylePriority.UseBorderColor = false;
            this.cellxrTableCell3.StylePriority.UseBorders = false;
            this.cellxrTableCell3.StylePriority.UseFont = false;
            this.cellxrTableCell3.StylePriority.UseTextAlignment = false;
            this.cellxrTableCell3.Text = "Eligible Ben. Qty";
            this.cellxrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellxrTableCell3.Weight = 0.786823331242122D;
            // 
            // cellxrTableCell4
            // 
            this.cellxrTableCell4.BorderColor = System.Drawing.Color.Black;
            this.cellxrTableCell4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellxrTableCell4.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cellxrTableCell4.Name = "cellxrTableCell4";
            this.cellxrTableCell4.StyleName = "ReportFooterStyle";
            this.cellxrTableCell4.StylePriority.UseBorderColor = false;
            this.cellxrTableCell4.StylePriority.UseBorders = false;
            this.cellxrTableCell4.StylePriority.UseFont = false;
            this.cellxrTableCell4.StylePriority.UseTextAlignment = false;
            this.cellxrTableCell4.Text = "Eligible Ben. Alloc.Qty";
            this.cellxrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellxrTableCell4.Weight = 0.37990892692596634D;
            // 
            // cellxrTableCell5
            // 
            this.cellxrTableCell5.BorderColor = System.Drawing.Color.Black;
            this.cellxrTableCell5.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellxrTableCell5.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cellxrTableCell5.Name = "cellxrTableCell5";
            this.cellxrTableCell5.StyleName = "ReportFooterStyle";
            this.cellxrTableCell5.StylePriority.UseBorderColor = false;
            this.cellxrTableCell5.StylePriority.UseBorders = false;
            this.cellxrTableCell5.StylePriority.UseFont = false;
            this.cellxrTableCell5.StylePriority.UseTextAlignment = false;
            this.cellxrTableCell5.Text = "Client Pay-out Qty";
            this.cellxrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellxrTableCell5.Weight = 0.42233852040466513D;
            // 
            // cellxrTableCell7
            // 
            this.cellxrTableCell7.BorderColor = System.Drawing.Color.Black;
            this.cellxrTableCell7.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellxrTableCell7.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cellxrTableCell7.Name = "cellxrTableCell7";
            this.cellxrTableCell7.StyleName = "ReportFooterStyle";
            this.cellxrTableCell7.StylePriority.UseBorderColor = false;
            this.cellxrTableCell7.StylePriority.UseBorders = false;
            this.cellxrTableCell7.StylePriority.UseFont = false;
            this.cellxrTableCell7.StylePriority.UseTextAlignment = false;
            this.cellxrTableCell7.Text = "Margin Qty";
            this.cellxrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellxrTableCell7.Weight = 0.32940572116734795D;
            // 
            // cellxrTableCell8
            // 
            this.cellxrTableCell8.BorderColor = System.Drawing.Color.Black;
            this.cellxrTableCell8.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellxrTableCell8.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cellxrTableCell8.Name = "cellxrTableCell8";
            this.cellxrTableCell8.StyleName = "ReportFooterStyle";
            this.cellxrTableCell8.StylePriority.UseBorderColor = false;
            this.cellxrTableCell8.StylePriority.UseBorders = false;
            this.cellxrTableCell8.StylePriority.UseFont = false;
            this.cellxrTableCell8.StylePriority.UseTextAlignment = false;
            this.cellxrTableCell8.Text = "cellxrTableCell8";
            this.cellxrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellxrTableCell8.Weight = 0.396733742157287D;
            // 
            // cellxrTableCell9
            // 
            this.cellxrTableCell9.BorderColor = System.Drawing.Color.Black;
            this.cellxrTableCell9.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellxrTableCell9.Font = new System.Drawing.Font("Arial", 8F);
            this.cellxrTableCell9.Name = "cellxrTableCell9";
            this.cellxrTableCell9.StyleName = "ReportFooterStyle";
            this.cellxrTableCell9.StylePriority.UseBorderColor = false;
            this.cellxrTableCell9.StylePriority.UseBorders = false;
            this.cellxrTableCell9.StylePriority.UseFont = false;
            this.cellxrTableCell9.StylePriority.UseTextAlignment = false;
            this.cellxrTableCell9.Text = "cellxrTableCell9";
            this.cellxrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellxrTableCell9.Weight = 0.30428064381939957D;
            // 
            // cellxrTableCell15
            // 
            this.cellxrTableCell15.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellxrTableCell15.Font = new System.Drawing.Font("Arial", 8F);
            this.cellxrTableCell15.Name = "cellxrTableCell15";
            this.cellxrTableCell15.StyleName = "ReportFooterStyle";
            this.cellxrTableCell15.StylePriority.UseBorders = false;
            this.cellxrTableCell15.StylePriority.UseFont = false;
            this.cellxrTableCell15.StylePriority.UseTextAlignment = false;
            this.cellxrTableCell15.Text = "cellxrTableCell15";
            this.cellxrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellxrTableCell15.Weight = 0.3635228108388358D;
            // 
            // cellxrTableCell16
            // 
            this.cellxrTableCell16.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellxrTableCell16.CanGrow = false;
            this.cellxrTableCell16.Font = new System.Drawing.Font("Arial", 7.9F);
            this.cellxrTableCell16.Name = "cellxrTableCell16";
            this.cellxrTableCell16.StyleName = "ReportFooterStyle";
            this.cellxrTableCell16.StylePriority.UseBorders = false;
            this.cellxrTableCell16.StylePriority.UseFont = false;
            this.cellxrTableCell16.StylePriority.UseTextAlignment = false;
            this.cellxrTableCell16.Text = "cellxrTableCell16";
            this.cellxrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellxrTableCell16.Weight = 0.4105685871664476D;
            this.cellxrTableCell16.WordWrap = false;
            // 
            // cellxrTableCell17
            // 
            this.cellxrTableCell17.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellxrTableCell17.Font = new System.Drawing.Font("Arial", 8F);
            this.cellxrTableCell17.Name = "cellxrTableCell17";
            this.cellxrTableCell17.StyleName = "ReportFooterStyle";
            this.cellxrTableCell17.StylePriority.UseBorders = false;
            this.cellxrTableCell17.StylePriority.UseFont = false;
            this.cellxrTableCell17.StylePriority.UseTextAlignment = false;
            this.cellxrTableCell17.Text = "cellxrTableCell17";
            this.cellxrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellxrTableCell17.Weight = 0.3827701067544748D;
            // 
            // xrLabel17
            // 
            this.xrLabel17.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(657.6463F, 9.00001F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(60.41669F, 17F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.Text = "Page";
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellXRTableCell14,
            this.cellClientShort});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1,
            this.panelXRPanel7,
            this.xrLabel18,
            this.xrLabel10,
            this.xrLabel19,
            this.xrPictureBox3,
            this.labelBy,
            this.xrPageInfo1,
            this.xrLabel17,
            this.xrPageInfo3,
            this.xrLabel5,
            this.xrPageInfo2,
            this.xrLabel6});
            this.pageHeader.HeightF = 115.9167F;
            this.pageHeader.Name = "pageHeader";
            // 
            // panelXRPanel7
            // 
            this.panelXRPanel7.BackColor = System.Drawing.Color.Transparent;
            this.panelXRPanel7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.panelXRPanel7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel11});
            this.panelXRPanel7.LocationFloat = new DevExpress.Utils.PointFloat(7F, 93.62495F);
            this.panelXRPanel7.Name = "panelXRPanel7";
            this.panelXRPanel7.SizeF = new System.Drawing.SizeF(787F, 20F);
            this.panelXRPanel7.StylePriority.UseBackColor = false;
            this.panelXRPanel7.StylePriority.UseBorders = false;
            // 
            // xrLabel11
            // 
            this.xrLabel11.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 12F);
            this.xrLabel11.ForeColor = System.Drawing.Color.Black;
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(1.430511E-06F, 0F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(547.9588F, 19.66666F);
            this.xrLabel11.StyleName = "Title";
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UsePadding = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "Probable Shortage Report";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel10
            // 
            this.xrLabel10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.cCLIENTNAMED, "Text", "")});
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(7.000001F, 52.00002F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(520.5869F, 18.83335F);
            this.xrLabel10.StyleName = "Title";
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.Text = "xrLabel10";
            this.xrLabel10.WordWrap = false;
            // 
            // cCLIENTNAMED
            // 
            this.cCLIENTNAMED.Name = "cCLIENTNAMED";
            this.cCLIENTNAMED.ValueInfo = "";
            this.cCLIENTNAMED.Visible = false;
            // 
            // xrLabel19
            // 
            this.xrLabel19.BorderColor = System.Drawing.Color.Black;
            this.xrLabel19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.xrCLIENTCODE, "Text", "")});
            this.xrLabel19.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(101)))), ((int)(((byte)(185)))));
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(7F, 29.00001F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(520.5869F, 23F);
            this.xrLabel19.StyleName = "Title";
            this.xrLabel19.StylePriority.UseBorderColor = false;
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.Text = "xrLabel19";
            // 
            // labelBy
            // 
            this.labelBy.LocationFloat = new DevExpress.Utils.PointFloat(541.3361F, 45.00001F);
            this.labelBy.Name = "labelBy";
            this.labelBy.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3,
            this.xrTableRow5});
            this.labelBy.SizeF = new System.Drawing.SizeF(173.4769F, 40F);
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell6,
            this.cellSTABOOKTYPE});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCell6.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StyleName = "PageInfoStyle";
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "*AFS*This Client is Auto BENP Funded";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell6.Weight = 0.9431025040774925D;
            // 
            // xrPageInfo3
            // 
            this.xrPageInfo3.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(718.0629F, 9.00001F);
            this.xrPageInfo3.Name = "xrPageInfo3";
            this.xrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo3.SizeF = new System.Drawing.SizeF(70.34729F, 17F);
            this.xrPageInfo3.StylePriority.UseFont = false;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(7F, 9.00001F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(74.99999F, 17F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "Document No";
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(302.2033F, 9.00001F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(66.66669F, 17F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Document Date";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 24F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(786.9999F, 2F);
            // 
            // tableHeader
            // 
            this.tableHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.tableHeader.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tableHeader.ForeColor = System.Drawing.Color.White;
            this.tableHeader.LocationFloat = new DevExpress.Utils.PointFloat(8.00006F, 15.99998F);
            this.tableHeader.Name = "tableHeader";
            this.tableHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.tableHeader.SizeF = new System.Drawing.SizeF(786.9999F, 18F);
            this.tableHeader.StylePriority.UseBackColor = false;
            this.tableHeader.StylePriority.UseFont = false;
            this.tableHeader.StylePriority.UseForeColor = false;
            this.tableHeader.StylePriority.UseTextAlignment = false;
            this.tableHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table2,
            this.tableHeader});
            this.GroupHeader2.HeightF = 34F;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatEveryPage = true;
            // 
            // PageFooter2
            // 
            this.PageFooter2.HeightF = 7.208379F;
            this.PageFooter2.Name = "PageFooter2";
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.GroupHeader3.HeightF = 17F;
            this.GroupHeader3.Name = "GroupHeader3";
            this.GroupHeader3.RepeatEveryPage = true;
            // 
            // xCSCRIPCODE
            // 
            this.xCSCRIPCODE.Name = "xCSCRIPCODE";
            this.xCSCRIPCODE.Visible = false;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.Detail.HeightF = 18F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // bindingSource1
            // 
            probableShortageDeliveryGrid1.CAGREEMENTNUMBER = null;
            probableShortageDeliveryGrid1.Careamanagercode = null;
            probableShortageDeliveryGrid1.Careamanagername = null;
            probableShortageDeliveryGrid1.CBOOKTYPE = null;
            probableShortageDeliveryGrid1.CBOOKTYPECODE = null;
            probableShortageDeliveryGrid1.CBRANCHCODE = null;
            probableShortageDeliveryGrid1.CBRANCHCODESHORT = null;
            probableShortageDeliveryGrid1.Cbranchmanagercode = null;
            probableShortageDeliveryGrid1.Cbranchmanagername = null;
            probableShortageDeliveryGrid1.CBRANCHNAME = null;
            probableShortageDeliveryGrid1.CBSECODE = null;
            probableShortageDeliveryGrid1.CBUYSELL = null;
            probableShortageDeliveryGrid1.CCITY = null;
            probableShortageDeliveryGrid1.CCLIENTCODE = null;
            probableShortageDeliveryGrid1.CCLIENTNAME = null;
            probableShortageDeliveryGrid1.Cclusterheadcode = null;
            probableShortageDeliveryGrid1.Cclusterheadname = null;
            probableShortageDeliveryGrid1.CDEALERCODE = null;
            probableShortageDeliveryGrid1.Cdealername = null;
            probableShortageDeliveryGrid1.CDPCODE = null;
            probableShortageDeliveryGrid1.CDPID = null;
            probableShortageDeliveryGrid1.CEXCHCODE = null;
            probableShortageDeliveryGrid1.CFAMILY = null;
            probableShortageDeliveryGrid1.Cfamilyname = null;
            probableShortageDeliveryGrid1.CINDICATOR = null;
            probableShortageDeliveryGrid1.CINTRODUCERCODE = null;
            probableShortageDeliveryGrid1.Cintroducername = null;
            probableShortageDeliveryGrid1.CISINCODE = null;
            probableShortageDeliveryGrid1.CMOBILE = null;
            probableShortageDeliveryGrid1.Cnationalheadcode = null;
            probableShortageDeliveryGrid1.Cnationalheadname = null;
            probableShortageDeliveryGrid1.CNSESERIES = null;
            probableShortageDeliveryGrid1.CNSESYMBOL = null;
            probableShortageDeliveryGrid1.CPLEDGEEDPCODE = null;
            probableShortageDeliveryGrid1.CPLEDGEEDPID = null;
            probableShortageDeliveryGrid1.CPOADPCODEID = null;
            probableShortageDeliveryGrid1.CPOWEROFATTORNEY = null;
            probableShortageDeliveryGrid1.CPRFNUMBER = null;
            probableShortageDeliveryGrid1.Cregionalheadcode = null;
            probableShortageDeliveryGrid1.Cregionalheadname = null;
            probableShortageDeliveryGrid1.Cregionalmanagercode = null;
            probableShortageDeliveryGrid1.Cregionalmanagername = null;
            probableShortageDeliveryGrid1.CRELATIONSHIPCODE = null;
            probableShortageDeliveryGrid1.Crelationshipname = null;
            probableShortageDeliveryGrid1.CROCODE = null;
            probableShortageDeliveryGrid1.CRONAME = null;
            probableShortageDeliveryGrid1.CSCRIPCODE = null;
            probableShortageDeliveryGrid1.CSCRIPNAME = null;
            probableShortageDeliveryGrid1.CSEBIMTF = null;
            probableShortageDeliveryGrid1.CSENDSMS = null;
            probableShortageDeliveryGrid1.CSMSMESSAGE = null;
            probableShortageDeliveryGrid1.CSTATE = null;
            probableShortageDeliveryGrid1.CSTDNO = null;
            probableShortageDeliveryGrid1.CSUBFAMILY = null;
            probableShortageDeliveryGrid1.Csubfamilyname = null;
            probableShortageDeliveryGrid1.CTEAMLEADER = null;
            probableShortageDeliveryGrid1.Cteamleadername = null;
            probableShortageDeliveryGrid1.Cteammanagercode = null;
            probableShortageDeliveryGrid1.Cteammanagername = null;
            probableShortageDeliveryGrid1.CTEL1 = null;
            probableShortageDeliveryGrid1.CTEL2 = null;
            probableShortageDeliveryGrid1.CTERMCODE = null;
            probableShortageDeliveryGrid1.CTERMCODESHORT = null;
            probableShortageDeliveryGrid1.CZOCODE = null;
            probableShortageDeliveryGrid1.CZONAME = null;
            probableShortageDeliveryGrid1.GridExpand = false;
            probableShortageDeliveryGrid1.NBENALLOCATEQTY = null;
            probableShortageDeliveryGrid1.NBENQTY = null;
            probableShortageDeliveryGrid1.NFINALSHORTAGE = null;
            probableShortageDeliveryGrid1.NFUNDEDALLOCATEQTY = 0D;
            probableShortageDeliveryGrid1.NFUNDEDQTY = 0D;
            probableShortageDeliveryGrid1.NFUNDEDSTOCK = 0D;
            probableShortageDeliveryGrid1.NMAINDPTRANSACTIONNO = 0D;
            probableShortageDeliveryGrid1.NMARGINALLOCQTY = null;
            probableShortageDeliveryGrid1.NMARGINQTY = null;
            probableShortageDeliveryGrid1.NMASTERSUBTRANSACTIONNO = 0D;
            probableShortageDeliveryGrid1.NMASTERTRANSACTIONNO = 0D;
            probableShortageDeliveryGrid1.nNbfcPoaAllocateqty = 0D;
            probableShortageDeliveryGrid1.nNbfcPoaqty = 0D;
            probableShortageDeliveryGrid1.NNORMALSTOCK = 0D;
            probableShortageDeliveryGrid1.NPAYOUTALLOCQTY = null;
            probableShortageDeliveryGrid1.NPAYOUTQTY = null;
            probableShortageDeliveryGrid1.NPLEDGEPOAALLOCQTY = 0D;
            probableShortageDeliveryGrid1.NPLEDGEPOAQTY = 0D;
            probableShortageDeliveryGrid1.nPledgeqty = 0D;
            probableShortageDeliveryGrid1.NPOAALLOCATEQTY = null;
            probableShortageDeliveryGrid1.NPOAQTY = null;
            probableShortageDeliveryGrid1.NPRODUCTCODE = null;
            probableShortageDeliveryGrid1.NREPLEDGEMAINDPTRANSACTIONNO = 0D;
            probableShortageDeliveryGrid1.NREPLEDGESTOCK = 0D;
            probableShortageDeliveryGrid1.NRUNSHORTQTY = null;
            probableShortageDeliveryGrid1.NSEBIMTFSTKPICKUP = 0D;
            probableShortageDeliveryGrid1.NSEBIMTFSTOCK = 0D;
            probableShortageDeliveryGrid1.NSEGMENTID = 0;
            probableShortageDeliveryGrid1.NSETTLEMENT = null;
            probableShortageDeliveryGrid1.NSHORTQTY = null;
            probableShortageDeliveryGrid1.NSOLDQTY = null;
            probableShortageDeliveryGrid1.NSTKPICKUP = 0;
            probableShortageDeliveryGrid1.NSUMSHORTQTY = null;
            probableShortageDeliveryGrid1.NTRANSACTIONNO = 0D;
            probableShortageDeliveryGrid1.nUnpledgeqty = 0D;
            probableShortageDeliveryGrid1.NVALUE = null;
            this.bindingSource1.DataSource = probableShortageDeliveryGrid1;
            this.bindingSource1.Position = 0;
            // 
            // TitleStyle
            // 
            this.TitleStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(162)))));
            this.TitleStyle.Name = "Title";
            // 
            // PageInfoStyle
            // 
            this.PageInfoStyle.BackColor = System.Drawing.Color.White;
            this.PageInfoStyle.ForeColor = System.Drawing.Color.Black;
            this.PageInfoStyle.Name = "PageInfoStyle";
            // 
            // cellStyle
            // 
            this.cellStyle.BackColor = System.Drawing.Color.White;
            this.cellStyle.ForeColor = System.Drawing.Color.Black;
            this.cellStyle.Name = "cellStyle";
            // 
            // Style1
            // 
            this.Style1.BackColor = System.Drawing.Color.White;
            this.Style1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.Style1.Name = "Style1";
            // 
            // xrControlStyle1
            // 
            this.xrControlStyle1.BackColor = System.Drawing.Color.White;
            this.xrControlStyle1.ForeColor = System.Drawing.Color.Black;
            this.xrControlStyle1.Name = "xrControlStyle1";
            // 
            // HeaderStyle
            // 
            this.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.HeaderStyle.ForeColor = System.Drawing.Color.Black;
            this.HeaderStyle.Name = "HeaderStyle";
            // 
            // ReportFooterStyle
            // 
            this.ReportFooterStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.ReportFooterStyle.ForeColor = System.Drawing.Color.Black;
            this.ReportFooterStyle.Name = "ReportFooterStyle";
            // 
            // BandStyle
            // 
            this.BandStyle.BackColor = System.Drawing.Color.Orange;
            this.BandStyle.ForeColor = System.Drawing.Color.White;
            this.BandStyle.Name = "BandStyle";
            // 
            // EvenStyle
            // 
            this.EvenStyle.BackColor = System.Drawing.Color.White;
            this.EvenStyle.ForeColor = System.Drawing.Color.Black;
            this.EvenStyle.Name = "EvenStyle";
            // 
            // oddStyle
            // 
            this.oddStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(216)))));
            this.oddStyle.ForeColor = System.Drawing.Color.Black;
            this.oddStyle.Name = "oddStyle";
            // 
            // groupFooter
            // 
            this.groupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2});
            this.groupFooter.HeightF = 7.291667F;
            this.groupFooter.Name = "groupFooter";
            this.groupFooter.RepeatEveryPage = true;
            // 
            // ProbableShortageReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.PageFooter,
            this.pageHeader,
            this.GroupHeader3,
            this.PageFooter2,
            this.GroupHeader2,
            this.GroupHeader1,
            this.groupFooter});
            this.DataSource = this.bindingSource1;
            this.Margins = new System.Drawing.Printing.Margins(10, 17, 24, 15);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.xfrEntity = new DevExpress.XtraReports.Parameters.Parameter { Name = "xfrEntity" };
            this.fileName = new DevExpress.XtraReports.Parameters.Parameter { Name = "fileName" };
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.xfrEntity,
            this.fileName,
            new DevExpress.XtraReports.Parameters.Parameter { Name = "CompanyLogo" },
            new DevExpress.XtraReports.Parameters.Parameter { Name = "CompanyName" },
            new DevExpress.XtraReports.Parameters.Parameter { Name = "CompanyAddress1" },
            new DevExpress.XtraReports.Parameters.Parameter { Name = "CompanyAddress2" },
            new DevExpress.XtraReports.Parameters.Parameter { Name = "CompanyAddress3" },
            new DevExpress.XtraReports.Parameters.Parameter { Name = "CompanyAddress4" },
            this.xrCLIENTCODE,
            this.cBOOKTYPE,
            this.xCSCRIPCODE,
            this.cCLIENTNAMED,
            this.cCLIENTCODE,
            this.xrCSCRIPNAME});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.TitleStyle,
            this.PageInfoStyle,
            this.cellStyle,
            this.Style1,
            this.xrControlStyle1,
            this.HeaderStyle,
            this.ReportFooterStyle,
            this.BandStyle,
            this.EvenStyle,
            this.oddStyle});
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this.table2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            // The run-date and run-time labels ShowUserSettings shows or hides are declared but created in no designer half.
            SolvoRa.Report.Report.MainReport.ReportDesignerSupport.CreateDeclared(this);

        }

        #endregion

        /// <summary>
        /// Bound to the hidden cBOOKTYPE parameter, so it prints whatever value the caller passes
        /// in; the data source never fills it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellSTABOOKTYPE;
        /// <summary>
        /// Hidden parameter. It is left out of the parameter prompt, so it has to be set in code
        /// before the report is built.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter cBOOKTYPE;
        private DevExpress.XtraReports.UI.XRTableCell cellCCLIENTCODE;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        /// <summary>
        /// Hidden parameter bound to xrLabel18 in the page header. If it is not set, that label
        /// prints nothing.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter cCLIENTCODE;
        private DevExpress.XtraReports.UI.XRTableCell cellCCLIENTNAME;
        private DevExpress.XtraReports.UI.XRTableRow Row3;
        private DevExpress.XtraReports.UI.XRTableCell cellNSEGMENTID;
        private DevExpress.XtraReports.UI.XRTableCell cellNSETTLEMENT;
        private DevExpress.XtraReports.UI.XRTableCell cellCDPID;
        private DevExpress.XtraReports.UI.XRTableCell cellCTERMCODE;
        /// <summary>
        /// Its binding has no data member, only the "{0:N0}" format, so the cell shows data only if
        /// a member is assigned somewhere else.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellNTRANSACTIONNO;
        /// <summary>
        /// PageInfo is DateTime, so the format string "{0:dd-MMM-yyyy}" prints the document date as
        /// {0}.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRTableCell cellXRTableCell3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell cellXRTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell cellCTERMCODESHORT;
        private DevExpress.XtraReports.UI.XRTableCell cellCCLIENTNAMED;
        private DevExpress.XtraReports.UI.XRTableCell cellXRTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell cellCINDICATOR;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRTableCell cellXRTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell cellCBOOKTYPECODE;
        private DevExpress.XtraReports.UI.XRTable table2;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox3;
        private DevExpress.XtraReports.UI.XRTableCell cellClientShort;
        private DevExpress.XtraReports.UI.XRTableCell cellAFSClient;
        private DevExpress.XtraReports.UI.XRTableCell cellxrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell cellxrTableCell23;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        /// <summary>
        /// Hidden parameter that feeds xrLabel19, the top line of the client details in the page
        /// header.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter xrCLIENTCODE;
        /// <summary>
        /// This is the bottom margin band, although the name says footer. Its 15F height matches
        /// the bottom value in Margins(10, 17, 24, 15).
        /// </summary>
        private DevExpress.XtraReports.UI.BottomMarginBand PageFooter;
        /// <summary>
        /// Level 2 makes this the outermost group header, above GroupHeader2 (level 1) and
        /// GroupHeader3 (level 0).
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xtraReport11;
        private DevExpress.XtraReports.UI.XRTableCell cellscripname;
        private DevExpress.XtraReports.UI.XRTableCell cellxrTableCell30;
        /// <summary>
        /// Hidden parameter. It is registered with the report, but no control in this layout is
        /// bound to it.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter xrCSCRIPNAME;
        private DevExpress.XtraReports.UI.XRTableCell cellxrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell cellxrTableCell6;
        /// <summary>
        /// The detail row table has 15 cells, which line up in order with the 15 header cells in
        /// xrTableRow2. Add or remove cells in both tables together, or the columns will shift.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell cellXRTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell cellxrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell cellxrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell cellNBENALLOCATEQTY;
        private DevExpress.XtraReports.UI.XRTableCell cellxrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell cellxrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell cellNBENQTY;
        private DevExpress.XtraReports.UI.XRTableCell cellxrTableCell24;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        /// <summary>
        /// Column header row, repeated on every page through GroupHeader2. Its cell order must
        /// match xrTableRow4.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell cellXRTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell cellxrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell cellxrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell cellxrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell cellxrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell cellxrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell cellxrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell cellxrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell cellxrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell cellxrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell cellxrTableCell17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.PageHeaderBand pageHeader;
        private DevExpress.XtraReports.UI.XRPanel panelXRPanel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        /// <summary>
        /// Hidden parameter that feeds xrLabel10, the client name line in the page header.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter cCLIENTNAMED;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRTable labelBy;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRTable tableHeader;
        /// <summary>
        /// RepeatEveryPage keeps the settlement header and the column headers at the top of each
        /// page when a group runs over a page break.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter2;
        /// <summary>
        /// Level 0 group header: it holds the innermost group, the account row, and repeats on
        /// every page.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        /// <summary>
        /// Hidden parameter. It is registered with the report, but no control in this layout is
        /// bound to it.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter xCSCRIPCODE;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// At design time this holds a single empty grid object so the field list is available. The
        /// real data source has to replace it at runtime.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// It is registered under the name "Title". Controls refer to it through StyleName =
        /// "Title", not through the field name.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle TitleStyle;
        private DevExpress.XtraReports.UI.XRControlStyle PageInfoStyle;
        private DevExpress.XtraReports.UI.XRControlStyle cellStyle;
        private DevExpress.XtraReports.UI.XRControlStyle Style1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle HeaderStyle;
        private DevExpress.XtraReports.UI.XRControlStyle ReportFooterStyle;
        private DevExpress.XtraReports.UI.XRControlStyle BandStyle;
        private DevExpress.XtraReports.UI.XRControlStyle EvenStyle;
        private DevExpress.XtraReports.UI.XRControlStyle oddStyle;
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooter;
    }
}
