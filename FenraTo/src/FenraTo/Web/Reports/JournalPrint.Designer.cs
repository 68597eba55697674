using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports
{
    public partial class JournalPrint : SolvoRa.Report.ReportBase
    {
      public System.Data.DataTable moRpt;
      private DetailBand detailBand;
      private TopMarginBand topMarginBand;
      private BottomMarginBand bottomMarginBand;
      private GroupHeaderBand groupHeaderBand1;
      internal XRPageInfo runTimeInfo;
      internal XRLabel runTimeLabel;
      internal XRLabel runDateLabel;
      internal XRPageInfo runDateInfo;
      internal XRPageInfo pageNumberInfo;
      internal XRLabel pageLabel;
      private XRLine headerLine;
      private Parameter parameter1;
      private Parameter sourceParameter;
      private Parameter parameter2;
      private Parameter parameter3;
      internal XRLabel companyNameLabel;
      internal XRLabel companyAddressLabel;
      private CalculatedField calculatedField1;
      private CalculatedField calculatedField2;
      private CalculatedField calculatedField3;
      private CalculatedField calculatedField4;
      private Parameter parameter4;
      private Parameter parameter5;
      internal XRLabel reportTitleLabel;
      internal XRLabel subTitleLabel;
      private GroupHeaderBand voucherGroupHeader;
      private XRTable detailTable;
      private XRTableRow detailRow;
      private XRTableCell serialCell;
      private XRTableCell accountCell;
      private XRTableCell narrationCell;
      private XRTableCell creditCell;
      private GroupFooterBand voucherFooterBand;
      private XRTable footerTable;
      private XRTableRow footerRow;
      private XRTableCell amountInWordsCell;
      private XRTableCell footerDebitCell;
      private XRTableCell footerCreditCell;
      internal XRLabel label1;
      private XRLabel label2;
      private XRLabel label3;
      private XRTable voucherTable;
      private XRTableRow voucherRow;
      private XRTableCell voucherCell1;
      private XRTableCell voucherCell2;
      private XRTableCell voucherCell3;
      private XRTableCell voucherCell4;
      internal XRLabel label4;
      private XRPictureBox logoPictureBox;
      internal XRLabel label5;
      private XRLabel label6;
      private Parameter parameter6;
      private Parameter parameter7;
	private Model.modUser user = new Model.modUser();
	System.IO.MemoryStream logoStream = null;
	string titleText = string.Empty;
	string financialYear = string.Empty;
      internal XRLabel label7;
      internal XRLabel label8;
      internal XRLabel label9;
      private XRTableCell tableCell1;
      private XRTableCell debitCell;
      private XRLabel label10;
      private XRLabel label11;
      private XRLabel userNameLabel;
      private XRLabel label12;
	private string footerText = string.Empty;
      private XRTableCell tableCell2;
      private XRTable columnHeaderTable;
      private XRTableRow columnHeaderRow;
      private XRTableCell columnHeaderCell1;
      private XRTableCell columnHeaderCell2;
      private XRTableCell columnHeaderCell3;
      private XRTableCell columnHeaderCell4;
	string currentVoucherNo = string.Empty;
	int serialNumber = 0;
	double debitTotal = 0;
	double creditTotal = 0;
	double summaryTotal = 0;
	double balanceTotal = 0;
      private XRTableCell columnHeaderCell5;
      private XRTableCell columnHeaderCell6;
      private Parameter parameter8;
      private GroupHeaderBand groupHeaderBand2;
      private Parameter parameter9;
      private XRControlStyle controlStyle1;
	System.Drawing.Color headerBackColor = Color.CornflowerBlue;
	System.Drawing.Color headerForeColor = Color.White;
	private GroupHeaderBand groupHeaderBand3;
      private XRControlStyle controlStyle2;
      private XRControlStyle controlStyle3;
      private XRControlStyle controlStyle4;
      private XRControlStyle controlStyle5;
      private XRControlStyle controlStyle6;
      private XRControlStyle controlStyle7;
      private XRControlStyle controlStyle8;
      private XRControlStyle controlStyle9;
      private XRControlStyle controlStyle10;
      private XRControlStyle controlStyle11;
      private XRTableCell tableCell3;
      private XRTableCell tableCell4;
      private XRCrossBandBox crossBandBox1;
      private XRCrossBandBox crossBandBox2;
      private XRCrossBandBox crossBandBox3;
      private XRCrossBandBox crossBandBox4;
      private XRCrossBandBox crossBandBox5;
      private XRCrossBandBox crossBandBox6;
      private Parameter groupByParameter;
       private IContainer components = null;

	public JournalPrint()
	{
         InitializeComponent();
	  user = AppUser.GetUserObj() ;
         ApplyUserSettings();
         DataSourceDemanded += new System.EventHandler<System.EventArgs>(JournalPrint_DataSourceDemanded);
      }
	public JournalPrint(System.Data.DataTable moRpt ,string path, System.IO.MemoryStream logo,string tcFinancialYear)
	{
         InitializeComponent();
         logoStream = logo;
         this.moRpt = moRpt;
         financialYear = tcFinancialYear;
         DataSourceDemanded += new System.EventHandler<System.EventArgs>(JournalPrint_DataSourceDemanded);
      }

		private void ApplyUserSettings()
		{
         DevExpress.XtraReports.UI.XRLabel e = runDateLabel;
         bool d;
         runDateInfo.Visible = d =  user.ShowRunDate ;
         e.Visible = d; DevExpress.XtraReports.UI.XRLabel t= runTimeLabel;
         runTimeInfo.Visible = d =  user.ShowRunTime;
         t.Visible = d;
      }

	void JournalPrint_DataSourceDemanded(object sender,System.EventArgs e)
	{
         DataSourceDemanded -= new EventHandler<EventArgs>(JournalPrint_DataSourceDemanded);
         if ( Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(335083)].Value.ToString().Trim() == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2006))
         {
            headerBackColor = System.Drawing.Color.Transparent;
            headerForeColor = System.Drawing.Color.Black;
         }
         columnHeaderCell1.BackColor = headerBackColor;
         columnHeaderCell1.ForeColor = headerForeColor;
         columnHeaderCell1.BorderColor = headerForeColor;

         columnHeaderCell2.BackColor = headerBackColor;
         columnHeaderCell2.ForeColor = headerForeColor;
         columnHeaderCell2.BorderColor = headerForeColor;
         columnHeaderCell3.BackColor = headerBackColor;
         columnHeaderCell3.ForeColor = headerForeColor;
         columnHeaderCell3.BorderColor = headerForeColor;
         columnHeaderCell4.BackColor = headerBackColor;
         columnHeaderCell4.ForeColor = headerForeColor;
         columnHeaderCell4.BorderColor = headerForeColor;
         columnHeaderCell5.BackColor = headerBackColor;
         columnHeaderCell5.ForeColor = headerForeColor;
         columnHeaderCell5.BorderColor = headerForeColor;
         columnHeaderCell6.BackColor = headerBackColor;
         columnHeaderCell6.ForeColor = headerForeColor;
         columnHeaderCell6.BorderColor = headerForeColor;


         if (Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(335083)].Value.ToString().Trim() == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2006))
         {
            detailTable.EvenStyleName =  null ;
            detailTable.OddStyleName =  null ;
            voucherTable.EvenStyleName =  null ;
            voucherTable.OddStyleName =  null ;
         }
         else
         {
            detailTable.EvenStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(4226);
            voucherTable.EvenStyleName =  null ;
         }
         financialYear = user.FinancialYear ;
         string dm = ExtensionMethods.HelperMethods.ClientLogoUrl(user.FirmNumber);
         if (sourceParameter.Value.ToString().Trim() != string.Empty)
            {
            if (!string.IsNullOrWhiteSpace(dm)) logoPictureBox.ImageUrl =dm;
            moRpt = new System.Data.DataTable();
            string downloadFolder = BLL.bllBase.getDownloadPath("",false);
            string xmlPath = downloadFolder + Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(332859)].Value?.ToString() + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153742);
            if (!IsInsideFolder(downloadFolder, xmlPath)) throw new System.UnauthorizedAccessException();
            var ds = moRpt.ReadXml(xmlPath);
            moRpt.TableName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(161683);
            DataSource =moRpt;
            }
         reportTitleLabel.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(502975) ;
         if (!System.Convert.ToBoolean(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(335062)].Value))
         {
            voucherFooterBand.PageBreak = PageBreak.None;
         }
         if (System.Convert.ToString(groupByParameter.Value) == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(187677))
         {
            voucherGroupHeader.GroupFields.AddRange(new GroupField[] { new GroupField(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(505505), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
         }
         else if (System.Convert.ToString(groupByParameter.Value) == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(194062))
         {
            voucherGroupHeader.GroupFields.AddRange(new GroupField[] { new GroupField(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2988), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new GroupField(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(505505), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
         }
         else if (System.Convert.ToString(groupByParameter.Value) == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(269303))
         {
            voucherGroupHeader.GroupFields.AddRange(new GroupField[] { new GroupField(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(505524), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new GroupField(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(505505), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
         }
         userNameLabel.Text = user.UserName ;
         if ( moRpt != null &&  moRpt.Rows.Count > 0)currentVoucherNo = moRpt.Rows[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(505505)].ToString() ;
		}
     public void ExportPdf(string FileName)
     {
        ExportToPdf(FileName);
     }
     private static bool IsInsideFolder(string folder, string path)
     {
        string root = System.IO.Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
        if (string.IsNullOrEmpty(folder) && !root.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString())) root += System.IO.Path.DirectorySeparatorChar;
        string full = System.IO.Path.GetFullPath(path);
        return full.Length > root.Length && full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
     }
     void serialCell_BeforePrint(object sender,System.ComponentModel.CancelEventArgs e)
		{
         serialNumber += 1;
         serialCell.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(163989), serialNumber);
		}

     void voucherGroupHeader_BeforePrint(object sender,System.ComponentModel.CancelEventArgs e)
		{
         serialNumber = 0;
         if (!string.IsNullOrWhiteSpace(System.Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(505505)))))
            {
            if (  GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(505505)).ToString() != currentVoucherNo )
                {
                debitTotal = 0d;
                creditTotal = 0d;
                summaryTotal = 0d;
                balanceTotal = 0d;
                currentVoucherNo = GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(505505)).ToString() ;
                }
            }
		}

      private void amountInWordsCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
      {
         try
         {
            if (debitTotal != 0)
            {
               amountInWordsCell.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(503232) + BLL.MyReportExtn.GetNoInWords(debitTotal);
            }
            else
               amountInWordsCell.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(503232) + BLL.MyReportExtn.GetNoInWords(creditTotal);
         }
         catch (Exception ex)
         {
            System.IO.File.AppendAllText(string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253789), string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153714), AppDomain.CurrentDomain.BaseDirectory)), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(269264) + ex.Message);
         }
      }
     void debitCell_BeforePrint(object sender,System.ComponentModel.CancelEventArgs e)
		{
         debitTotal = debitTotal + System.Convert.ToDouble(!string.IsNullOrWhiteSpace(debitCell.Text.Trim()) ? debitCell.Text : A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297));
		}
     void creditCell_BeforePrint(object sender,System.ComponentModel.CancelEventArgs e)
		{
         creditTotal = creditTotal + System.Convert.ToDouble(!string.IsNullOrWhiteSpace(creditCell.Text.Trim()) ? creditCell.Text : A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297));
		}
      void summary_GetResult(object sender,DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
      {
         e.Result = summaryTotal;
      }
   }
}
