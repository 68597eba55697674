/*
 * Builds a printable probable-shortage report from a serialized filter entity and an XML data
 * file. When the report asks for its data, it first sets the client logo and reads the
 * transaction, transfer and payout dates from the xfrEntity parameter to build the subtitle. It
 * then reads the XML file named by the fileName parameter into a DataTable. It sets up three
 * nested grouping levels and binds the list returned by the business layer as the data source. Run
 * date and run time visibility come from the current user's settings.
 */
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using System;
using System.Data;
using System.IO;
using Model;
using DevExpress.XtraReports.Parameters;
using System.Windows.Forms;

namespace FenraTo.Web.Reports
{
    public partial class ProbableShortageReport : SolvoRa.Report.ReportBase
    {
        private XRTableCell xrTableCell1;
        private Parameter parameter1;
        private XRTableCell xrTableCell2;
        private XRLabel xrLabel1;
        private Parameter parameter2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRPageInfo xrRunDate;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRPictureBox cltLogo;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRPageInfo xrPageRunTime;
        private Parameter parameter3;
        private BottomMarginBand BottomMargin;
        private XRLabel xrCostCenter;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private Parameter fileName;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTable xrTable3;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell37;
        private XRLabel xrLabel2;
        private PageHeaderBand PageHeader;
        private XRLabel xrLabel3;
        private Parameter parameter4;
        private XRLabel xrLabel4;
        private XRTable xrTable4;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell38;
        private XRLabel xrLabel9;
        private XRTable xrTable5;
        private GroupHeaderBand GHBProbableShortage;
        private Parameter xfrEntity;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell44;
        private XRControlStyle xrControlStyle2;
        private XRControlStyle xrControlStyle3;
        private XRControlStyle xrControlStyle4;
        private XRControlStyle xrControlStyle5;
        private XRControlStyle xrControlStyle6;
        private XRControlStyle xrControlStyle7;
        private XRControlStyle xrControlStyle8;
        private XRControlStyle xrControlStyle9;
        private XRControlStyle xrControlStyle10;
        private GroupFooterBand GroupFooter1;
        private XRPanel xrPanel1;
        private MemoryStream toLogoMemoryStream = null;
        private String tcCaption = string.Empty;

        /// <summary>
        /// The current user is loaded before ShowUserSettings because that method reads the user's
        /// display flags; the rows themselves are loaded later, in the DataSourceDemanded handler.
        /// </summary>
        public ProbableShortageReport()
        {
            InitializeComponent();
            CurrentUser = AppUser.GetUserObj();
            this.DataSourceDemanded += new EventHandler<EventArgs>(ProbableShortageReport_DataSourceDemanded);
            ShowUserSettings();
        }
        /// <summary>
        /// This subtitle comes from the caller's date strings, but the DataSourceDemanded handler
        /// overwrites xrCostCenter.Text with dates taken from the deserialized entity.
        /// </summary>
        public ProbableShortageReport(MemoryStream loLogo, string TransactionDate, string TransferDt, string PayoutDt)
        {
            InitializeComponent();
            this.DataSourceDemanded += new EventHandler<EventArgs>(ProbableShortageReport_DataSourceDemanded);
            toLogoMemoryStream = loLogo;
            xrCostCenter.Text = "Date: "+ TransactionDate 
            +" Transfer Date: " + TransferDt 
            +" Payout Date: " + PayoutDt
            + " Sorted by Payout Number,Payee Name,Transfer Date";
            ShowUserSettings();
        }

        /// <summary>
        /// Each flag drives both a page-info control and its label through chained assignment:
        /// ShowRunDate toggles xrPageRunTime and xrLabel9, and ShowRunTime toggles xrRunDate and
        /// xrLabel11.
        /// </summary>
        private void ShowUserSettings()
        {
            xrPageRunTime.Visible = xrLabel9.Visible = (bool)CurrentUser.ShowRunDate;
            xrRunDate.Visible = xrLabel11.Visible = (bool)CurrentUser.ShowRunTime;
        }

        private void ProbableShortageReport_DataSourceDemanded(Object sender, EventArgs e)
        {
            // The image URL is assigned only when the helper returns non-blank text; otherwise the
            // picture box keeps its designed image.
            string url = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(url))
                cltLogo.ImageUrl = url;

            Model.ShortageDeliveryEntity loEntity = new Model.ShortageDeliveryEntity();
            // The xfrEntity parameter must hold Base64 text of a serialized
            // ShortageDeliveryEntity; malformed Base64 throws FormatException, and any other
            // object type makes the cast below throw InvalidCastException.
            byte[] ac = Convert.FromBase64String(Convert.ToString(xfrEntity.Value));
            Object b = Serialization.Server.Deserialize(ac);
            loEntity = (Model.ShortageDeliveryEntity)b;

            // The "M/d/yyyy" format writes month and day without leading zeros, and
            // OperatorCriteria is appended right after the sort description with no separator.
            xrCostCenter.Text = "Date: " + Convert.ToDateTime(loEntity.TransactionDate).ToString("M/d/yyyy")
            + " Transfer Date: " + Convert.ToDateTime(loEntity.TransferDt).ToString("M/d/yyyy")
            + " Payout Date: " + Convert.ToDateTime(loEntity.PayoutDt).ToString("M/d/yyyy")
            + " Sorted by Payout Number,Payee Name,Transfer Date" + loEntity.OperatorCriteria;

            DataTable dataTable = new DataTable();
            // If fileName is "Run42", the path is the application base directory followed by
            // \LogFIle\Run42.XML.
            String xmldata = AppDomain.CurrentDomain.BaseDirectory + @"\LogFIle\" + Convert.ToString(fileName.Value) + ".XML";
            // When the file is absent, the table stays empty with no columns and is still handed
            // to fillProbableShortage.
            if (File.Exists(xmldata))
            {
                XmlReadMode xmlreadmode = dataTable.ReadXml(xmldata);
                dataTable.TableName = "MYDataSet";
            }

            // Group fields nest in the order they are added: rows group by PayoutNo, then by
            // PayeeName within each payout, then by TransferDt within each payee, matching the
            // sort text in the subtitle.
            GroupField grPayoutNo = new GroupField("PayoutNo");
            GroupField grPayeeName = new GroupField("PayeeName");
            GroupField grTransferDate = new GroupField("TransferDt");

            GHBProbableShortage.GroupFields.Add(grPayoutNo);
            GHBProbableShortage.GroupFields.Add(grPayeeName);
            GHBProbableShortage.GroupFields.Add(grTransferDate);

            List<ProbableShortageDeliveryGrid> paymentBy = new List<ProbableShortageDeliveryGrid>();

            // The business layer converts the XML rows into grid objects, and that list becomes
            // the report's data source for the bands to bind to.
            paymentBy = BLL.bllShortageDelivery.fillProbableShortage(dataTable);
            DataSource = paymentBy;
         }

        /// <summary>
        /// Designer components are released only on an explicit dispose, before the base report
        /// cleans up its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
