using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Model;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    // Members of CommonContractCORPN its pieces and callers (MyService.GenerateEntirePdf, the duplex service) use and
    // no piece holds, written from their callers and names; the constructors as its sibling CommonContractCORPN_Fast has them.
    public partial class CommonContractCORPN
    {
        public delegate void PDFGenerated(SolvoRa.Report.ReportService.ReportStatusByre ReportStatus);

        public event PDFGenerated PDFGenerates
        {
            add { ce31033bd53cd1185b9234a823b55687f += value; }
            remove { ce31033bd53cd1185b9234a823b55687f -= value; }
        }

        private string[] param;
        private List<WhatsApp> loWhatsApp;
        private string lcMultiFold = string.Empty;

        // The ads images and the contract rows under the names the pieces use.
        private List<AdsReportImage> _model11 { get { return lstAdsImages; } }
        private List<CpmmonContractEntity> CpmmonContractList { get { return lstInfo; } set { lstInfo = value; } }

        public CommonContractCORPN()
        {
            InitializeComponent();
            param = new string[] { "", "", "" };
        }

        public CommonContractCORPN(string Date, string[] param, string vFirmNumber, List<AdsReportImage> loAdsRpt, List<WhatsApp> loWhatsApp, modUser CurrentUser, string lcMultiFold)
        {
            InitializeComponent();
            this.c4d0ff5ecbfc7bbf79a3dea8615a014f2 = CurrentUser;
            this.param = param;
            this.firmNo = vFirmNumber;
            this.c7ddf0de92368c40cdf09c40c077aec11.Value = Date;
            this.lstAdsImages = loAdsRpt;
            this.loWhatsApp = loWhatsApp;
            this.lcMultiFold = lcMultiFold;
            this.c199696b9f58217cf91eaef377a8b7ca2.Value = true;
        }

        // The report reloads its data from the data file the parameter names.
        private void CommonContractCORPN_DataSourceDemanded(object sender, EventArgs e)
        {
            AttachDatasource(BLL.bllBase.getDownloadPath("") + Convert.ToString(cc7f51ebc3dcf2afecd295e8ffd02a326.Value));
        }

        private void OnDataSourceDemanded(object sender, EventArgs e)
        {
            CommonContractCORPN_DataSourceDemanded(sender, e);
        }

        // The rows of one client become the report's data.
        private void InitializeReportData(List<CpmmonContractEntity> lstData)
        {
            lstInfo = lstData;
            DataSource = lstData;
        }

        // The contract rows just read become the report's data.
        private void SettingParameters()
        {
            DataSource = CpmmonContractList;
        }

        // The logo boxes show only when a logo was given.
        private void InitializeLayout()
        {
            xrPictureBox2.Visible = ComponyLogo != null;
            signPictureBox.Visible = SignLogo != null;
        }

        // The contract must carry a contract type: without one the plain type "1" is taken.
        private void CheckIT()
        {
            if (string.IsNullOrWhiteSpace(contractTypeText))
                contractTypeText = "1";
        }

        // The client's signature cell prints only with a sign logo.
        private void clientSigning_BeforePrint(object sender, CancelEventArgs e)
        {
            e.Cancel = SignLogo == null;
        }

        // The GST part of the summary: the service tax of the row.
        private void Get_GSTDetails(SummaryHelper toSummary, string tcCategory, double tnServiceTax, string tcExchange, string tcExchangeAbbr)
        {
            toSummary.ServiceTax += tnServiceTax;
        }

        // One CSV line per contract row of the current data (contract number, client, settlement date), written beside the PDF.
        private string ExportCSVString()
        {
            string lcName = "Contract" + Guid.NewGuid().ToString();
            foreach (CpmmonContractEntity loRow in lstInfo ?? new List<CpmmonContractEntity>())
                File1Create(lcName, string.Format("{0},{1},{2}", loRow.ContractNumber, loRow.ClientName, loRow.SettlementDate));
            return BLL.bllBase.getDownloadPath("", false) + lcName + "_" + Path.GetFileName(BLL.bllBase.getDownloadPath("", false) + Convert.ToString(cc7f51ebc3dcf2afecd295e8ffd02a326.Value));
        }

        private void ExportCSV()
        {
            ExportCSVString();
        }

        // Whether an existing PDF is made again (the caller reuses it only when this says no): no caller or neighbour
        // implies the rule (each variant's own check reads other modes and settings), so it is always made again.
        private bool ShouldRegenerateFile()
        {
            return true;
        }

        // Attached only when the data file's "no upper-case amount line" flag is set: the upper-case amount label does not print.
        private void xrLabel94_BeforePrint(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
        }

        // Error log of the per-client export: one line per failure in Logs\<source>.txt.
        private void AppendLog(string tcSource, string tcMessage)
        {
            File.AppendAllText(string.Format(@"{0}Logs\{1}.txt", AppDomain.CurrentDomain.BaseDirectory, tcSource), tcMessage + Environment.NewLine);
        }
    }

    // The stand-in keeps no z-order apart from the order of a parent's controls: bringing a control to the front moves it last.
    internal static class CommonContractCORPNControlOrder
    {
        public static void BringToFront(this DevExpress.XtraReports.UI.XRControl toControl)
        {
            DevExpress.XtraReports.UI.XRControl loParent = toControl.Parent;
            if (loParent == null) return;
            loParent.Controls.Remove(toControl);
            loParent.Controls.Add(toControl);
        }
    }
}
