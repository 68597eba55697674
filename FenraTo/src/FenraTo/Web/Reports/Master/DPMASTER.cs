/*
 * Renders a report from an XML data file named by a report parameter. The constructor subscribes
 * to DataSourceDemanded, which sets the logo, loads and binds the table and picks A4Extra paper;
 * BeforePrint forces a page break every 52 calls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using SolvoRa.Report;

namespace FenraTo.Web.Reports.Master
{
   /// <summary>
   /// 流水单
   /// </summary>
   public partial class DPMASTER : ReportBase
   {
      /// <summary>
      /// Counts BeforePrint calls since the last forced page break; reset to 0 when it reaches 52.
      /// </summary>
      int rowcount = 0;
      public DPMASTER()
      {
         InitializeComponent();

         //必须在构造函数里设置，如果在Page_load里则可能不准确
         SetLabelVisible();

         CurrentUser = AppUser.GetUserObj();
         this.RequestParameters = false;
         this.DataSourceDemanded += DPMASTER_DataSourceDemanded;
      }

      private void SetLabelVisible()
      {
         labDate.Visible = DatePageInfo.Visible = CurrentUser.ShowRunDate;
         labTime.Visible = TimePageInfo.Visible = CurrentUser.ShowRunTime;
      }

      private void DPMASTER_DataSourceDemanded(object sender, EventArgs e)
      {
         //#5659客户LOGO显示
         var imgUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
         if (!string.IsNullOrWhiteSpace(imgUrl))
            this.picLogo.ImageUrl = imgUrl;

         // dynamically attach fields to a report:
         DataTable table = new DataTable();
         // The path is the download folder followed by the file name held in the
         // GridXmlDiskFilename parameter.
         XmlReadMode rm = table.ReadXml(BLL.bllBase.getDownloadPath("", false) + Parameters[ReportParams.GridXmlDiskFilename].Value);
         table.TableName = ReportTableName.Master;
         this.DataSource = table;

         //set paper size
         PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4Extra;
      }


      private void DPMASTER_BeforePrint(object sender, CancelEventArgs e)
      {
         rowcount++;
         // Calls 1 to 51 leave no break; call 52 breaks before the band and resets the counter, so
         // the next break comes at call 104.
         if (rowcount == 52)
         {
            Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            rowcount = 0;
         }
         else
         {
            Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
         }

      }
   }
}
