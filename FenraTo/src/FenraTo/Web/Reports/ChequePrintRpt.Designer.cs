namespace FenraTo.Web.Reports
{
    partial class ChequePrintRpt
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.DetailBand = new DevExpress.XtraReports.UI.DetailBand();
            this.chqamtinwords2 = new DevExpress.XtraReports.UI.XRLabel();
            this.chequeamt = new DevExpress.XtraReports.UI.XRLabel();
            this.chqamtinwords = new DevExpress.XtraReports.UI.XRLabel();
            this.cheqname = new DevExpress.XtraReports.UI.XRLabel();
            this.cdt = new DevExpress.XtraReports.UI.XRLabel();
            this.Bearer = new DevExpress.XtraReports.UI.XRLabel();
            this.NonNegotiable = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Parameter1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Parameter2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Parameter3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Parameter4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Parameter5 = new DevExpress.XtraReports.Parameters.Parameter();
            this.FileNameParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.CtrlCode = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // DetailBand
            // 
            this.DetailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CtrlCode,
            this.chqamtinwords2,
            this.chequeamt,
            this.chqamtinwords,
            this.cheqname,
            this.cdt,
            this.Bearer,
            this.NonNegotiable});
            this.DetailBand.HeightF = 228.125F;
            this.DetailBand.Name = "DetailBand";
            this.DetailBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.DetailBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // chqamtinwords2
            // 
            this.chqamtinwords2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.chqamtinwords2.LocationFloat = new DevExpress.Utils.PointFloat(30.54164F, 182.705F);
            this.chqamtinwords2.Name = "chqamtinwords2";
            this.chqamtinwords2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.chqamtinwords2.SizeF = new System.Drawing.SizeF(461.8333F, 17.71167F);
            this.chqamtinwords2.StylePriority.UseFont = false;
            this.chqamtinwords2.StylePriority.UsePadding = false;
            this.chqamtinwords2.Text = "chqamtinwords";
            this.chqamtinwords2.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.chqamtinwords2_BeforePrint);
            // 
            // chequeamt
            // 
            this.chequeamt.AutoWidth = true;
            this.chequeamt.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ChequeAmt", "{0:n2}")});
            this.chequeamt.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.chequeamt.LocationFloat = new DevExpress.Utils.PointFloat(265.625F, 145.9167F);
            this.chequeamt.Name = "chequeamt";
            this.chequeamt.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.chequeamt.SizeF = new System.Drawing.SizeF(167.0833F, 20.66667F);
            this.chequeamt.StylePriority.UseFont = false;
            this.chequeamt.StylePriority.UsePadding = false;
            this.chequeamt.StylePriority.UseTextAlignment = false;
            this.chequeamt.Text = "chequeamt";
            this.chequeamt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            this.chequeamt.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.chequeamt_BeforePrint);
            // 
            // chqamtinwords
            // 
            this.chqamtinwords.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.chqamtinwords.LocationFloat = new DevExpress.Utils.PointFloat(30.54164F, 112.5F);
            this.chqamtinwords.Name = "chqamtinwords";
            this.chqamtinwords.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.chqamtinwords.SizeF = new System.Drawing.SizeF(470.7917F, 16.67F);
            this.chqamtinwords.StylePriority.UseBackColor = false;
            this.chqamtinwords.StylePriority.UseFont = false;
            this.chqamtinwords.StylePriority.UsePadding = false;
            this.chqamtinwords.Text = "chqamtinwords";
            this.chqamtinwords.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.chqamtinwords_BeforePrint);
            // 
            // cheqname
            // 
            this.cheqname.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PayeeName")});
            this.cheqname.Font = new System.Drawing.Font("Candara", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cheqname.LocationFloat = new DevExpress.Utils.PointFloat(30.54164F, 75F);
            this.cheqname.Name = "cheqname";
            this.cheqname.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.cheqname.SizeF = new System.Drawing.SizeF(415.0834F, 16.66667F);
            this.cheqname.StylePriority.UseFont = false;
            this.cheqname.StylePriority.UsePadding = false;
            this.cheqname.Text = "cheqname";
            this.cheqname.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.cheqname_BeforePrint);
            // 
            // cdt
            // 
            this.cdt.AutoWidth = true;
            this.cdt.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ChequeDate", "{0:dd/MM/yyyy}")});
            this.cdt.LocationFloat = new DevExpress.Utils.PointFloat(298.9583F, 35.41667F);
            this.cdt.Name = "cdt";
            this.cdt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cdt.SizeF = new System.Drawing.SizeF(90F, 16.67F);
            this.cdt.Text = "cdt";
            this.cdt.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.cdt_BeforePrint_2);
            // 
            // Bearer
            // 
            this.Bearer.LocationFloat = new DevExpress.Utils.PointFloat(192.7083F, 35.41667F);
            this.Bearer.Name = "Bearer";
            this.Bearer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Bearer.SizeF = new System.Drawing.SizeF(44.75003F, 15.625F);
            this.Bearer.Text = "Bearer";
            this.Bearer.Visible = false;
            this.Bearer.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.Bearer_BeforePrint);
            // 
            // NonNegotiable
            // 
            this.NonNegotiable.Borders = (DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.NonNegotiable.BorderWidth = 1F;
            this.NonNegotiable.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 20.83333F);
            this.NonNegotiable.Name = "NonNegotiable";
            this.NonNegotiable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.NonNegotiable.SizeF = new System.Drawing.SizeF(115.5833F, 19.79167F);
            this.NonNegotiable.StylePriority.UseBorders = false;
            this.NonNegotiable.StylePriority.UseBorderWidth = false;
            this.NonNegotiable.Text = "A/C PAYEE ONLY";
            this.NonNegotiable.Visible = false;
            this.NonNegotiable.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.NonNegotiable_BeforePrint);
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.TopMargin.Visible = false;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 3.178914E-05F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Parameter1
            // 
            this.Parameter1.Description = "Parameter 1";
            this.Parameter1.Name = "Parameter1";
            // 
            // Parameter2
            // 
            this.Parameter2.Description = "Parameter 2";
            this.Parameter2.Name = "Parameter2";
            // 
            // Parameter3
            // 
            this.Parameter3.Description = "Parameter 3";
            this.Parameter3.Name = "Parameter3";
            // 
            // Parameter4
            // 
            this.Parameter4.Description = "Parameter 4";
            this.Parameter4.Name = "Parameter4";
            // 
            // Parameter5
            // 
            this.Parameter5.Description = "Parameter 5";
            this.Parameter5.Name = "Parameter5";
            // 
            // FileNameParameter
            // 
            this.FileNameParameter.Description = "File Name";
            this.FileNameParameter.Name = "FileName";
            // 
            // CtrlCode
            // 
            this.CtrlCode.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.CtrlCode.LocationFloat = new DevExpress.Utils.PointFloat(298.9583F, 201.4133F);
            this.CtrlCode.Name = "CtrlCode";
            this.CtrlCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.CtrlCode.SizeF = new System.Drawing.SizeF(283.7083F, 17.71167F);
            this.CtrlCode.StylePriority.UseFont = false;
            this.CtrlCode.StylePriority.UsePadding = false;
            this.CtrlCode.WordWrap = false;
            // 
            // ChequePrintRpt
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailBand,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Custom;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.Parameter1,
            this.Parameter2,
            this.Parameter3,
            this.Parameter4,
            this.Parameter5,
            this.FileNameParameter});
            this.Version = "23.1";
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.ChequeDtEntry_DataSourceDemanded);
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.Rpt_BeforePrint);
            this.AfterPrint += new System.EventHandler(this.Rpt_AfterPrint);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private DevExpress.XtraReports.UI.DetailBand DetailBand;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.Parameters.Parameter Parameter1;
        private DevExpress.XtraReports.Parameters.Parameter Parameter2;
        private DevExpress.XtraReports.Parameters.Parameter Parameter3;
        private DevExpress.XtraReports.Parameters.Parameter Parameter4;
        private DevExpress.XtraReports.Parameters.Parameter Parameter5;
        private DevExpress.XtraReports.Parameters.Parameter FileNameParameter;
        private DevExpress.XtraReports.UI.XRLabel cheqname;
        private DevExpress.XtraReports.UI.XRLabel cdt;
        private DevExpress.XtraReports.UI.XRLabel Bearer;
        private DevExpress.XtraReports.UI.XRLabel NonNegotiable;
        private DevExpress.XtraReports.UI.XRLabel chqamtinwords;
        private DevExpress.XtraReports.UI.XRLabel chequeamt;
        private DevExpress.XtraReports.UI.XRLabel chqamtinwords2;
        private DevExpress.XtraReports.UI.XRLabel CtrlCode;
    }
}
