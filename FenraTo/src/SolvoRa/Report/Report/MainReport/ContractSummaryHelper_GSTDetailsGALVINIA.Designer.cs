using System;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class ContractSummaryHelper_GSTDetailsGALVINIA : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private double reportDoubleValue;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMarginBand1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.CalculatedField _interestAmount;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell cmgstTotal;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRControlStyle xrStyle1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell Cell71;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRRichText xrRichText2;
        private DevExpress.XtraReports.UI.XRRichText xrRichText3;
        private DevExpress.XtraReports.UI.XRRichText xrRichText5;
        private DevExpress.XtraReports.UI.XRRichText xrRichText6;
        private DevExpress.XtraReports.UI.XRRichText xrRichText1;
        private string MCSFormat = string.Empty;
        private string FirmName = string.Empty;
        private string FinityorGalvinia = string.Empty;

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="ContractSummaryHelper_GSTDetailsGALVINIA"/> class.
        /// </summary>
        public ContractSummaryHelper_GSTDetailsGALVINIA(string pMCSFormat,string AlternateColors,string FirmNumber="",string tcFINITYorGALVINIA="")
        {
            this.InitializeComponent();
            MCSFormat = pMCSFormat;
            FirmName = FirmNumber;
            FinityorGalvinia = tcFINITYorGALVINIA;
            SetTableColor(tcFINITYorGALVINIA);
            if(MCSFormat == A.MCSFormat.MCS_Format317 || MCSFormat == A.MCSFormat.MCS_Format271)
            {
                xrTableCell22.Text = "Amount";
                xrTableCell37.Text = " GST IN %";
                xrTableCell26.DataBindings.Add("Text", null, "cgst", "{0:0.00}");
                cmgstTotal.DataBindings.Add("Text", null, "cgst");
                xrTableCell23.Text = "CGST @";
                xrTableCell36.Text = "";
                xrTableCell11.DataBindings.Add("Text", null, "sgst", "{0:0.00}");
                xrTableCell38.DataBindings.Add("Text", null, "sgst");
                xrTableCell24.Text = "SGST @";
                xrTableCell35.Text = "";
                xrTableCell12.DataBindings.Add("Text", null, "igst", "{0:0.00}");
                xrTableCell39.DataBindings.Add("Text", null, "igst");
                xrTableCell25.Text = "IGST @";
                xrTableCell34.Text = "";
                xrTableCell13.DataBindings.Add("Text", null, "gstTotal", "{0:0.00}");
                xrTableCell42.DataBindings.Add("Text", null, "gstTotal");
                xrTableCell28.Text = "GST Amount";
                xrTableCell33.Text = "";
                xrTableCell18.DataBindings.Add("Text", null, "Contract_Total_WO_Amount", "{0:0.00}");
                xrTableCell19.DataBindings.Add("Text", null, "Contract_Total_WO_Amount");
                xrRichText2.Visible = false;
                xrTableCell16.Text = "Rupees  ";
                xrTableCell8.Text = "GST (5%) Amount Pyrl.";
                xrTableCell9.DataBindings.Add("Text", null, "sbTotal", "{0:0.00}");
                xrTableCell4.DataBindings.Add("Text", null, "sbTotal");
            }
            if(MCSFormat == A.MCSFormat.MCS_Format269 || MCSFormat == A.MCSFormat.MCS_Format317 || MCSFormat == A.MCSFormat.MCS_Format271 || MCSFormat == A.MCSFormat.MCS_Format210)
            {
                xrTableCell20.Text = "IRN/Priliminary";
                xrTableCell40.Text = A.MCSFormat.MCS_HSN_Code24970;
                xrTableCell1.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.75F);
            }
            if (AlternateColors == "Y")
            {
                Detail.EvenStyleName = "xrStyle1";
            }
            if (pMCSFormat != A.MCSFormat.MCS_Format269)
                SetDefaultLayout();
            if (pMCSFormat == A.MCSFormat.MCS_Format269)
                SetFormat269Layout();
            if (pMCSFormat == A.MCSFormat.MCS_Format187 || pMCSFormat == A.MCSFormat.MCS_Format194 || pMCSFormat == A.MCSFormat.MCS_Format210)
                SetFormatLayout(pMCSFormat);
            if (pMCSFormat == A.MCSFormat.MCS_Format317 || pMCSFormat == A.MCSFormat.MCS_Format271)
            {
                xrTableCell6.DataBindings.Add("Text", null, "gst_st_Total", "{0:0.00}");
                xrTableCell30.DataBindings.Add("Text", null, "gst_st_Total", "{0:0.00}");
                if (xrTableCell18.DataBindings["Text"] == null && xrTableCell19.DataBindings["Text"] == null)
                {
                    xrTableCell18.DataBindings.Add("Text", null, "gst_st_Total", "{0:0.00}");
                    xrTableCell19.DataBindings.Add("Text", null, "gst_st_Total", "{0:0.00}");
                    xrTableCell18.DataBindings.Add("Text", null, "kbTotal", "{0:0.00}");
                    xrTableCell19.DataBindings.Add("Text", null, "kbTotal", "{0:0.00}");
                }
            }
            if (pMCSFormat == A.MCSFormat.MCS_Format317)
                xrLabel2.Text = "Note: Interest @ 24% per annum will be charged on delayed payments on monthly resting basis.Cheque Received will be subject to realisation only.";
        }
        #endregion
        #region Function Section
        private void SetFormat269Layout()
        {
        }
        private void SetDefaultLayout()
        {
        }
        private void SetFormatLayout(string format)
        {
        }
        private void CalculateTotal(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        #region Function: Calculate Total
        {
            
        }
        #endregion
        private void DoubleValue_GetValue(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
        #region Function DoubleValue_GetValue
        {
            var isNumeric = Double.TryParse(Convert.ToString(e.Text), out this.reportDoubleValue);

        }
        #endregion
        private void interestAmountIn_EvaluateBinding(object sender, System.ComponentModel.CancelEventArgs e)
        #region Function interestAmountIn_EvaluateBinding
        {

        }
        #endregion
        private void InterestAmount_EvaluateBinding(object sender, EventArgs e)
        #region InterestAmount
        {

        }
        #endregion
        #region
        private void xrLabel1_BeforePrint(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            if (reportDoubleValue > 0)
            {
                this.xrTableCell43.Text = String.Format("( in words ) Rupees {0} Only", ExtendedMethods.GetNoInWords(reportDoubleValue));
            }
            else
            {
                this.xrTableCell43.Text = String.Format("( in words ) Rupees  Zero Only", ExtendedMethods.GetNoInWords(reportDoubleValue));
            }
        }
        #endregion
        #endregion
    }
}
