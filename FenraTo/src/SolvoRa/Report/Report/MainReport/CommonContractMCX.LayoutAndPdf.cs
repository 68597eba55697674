using System;
using System.Collections.Generic;
using BLL;
using DevExpress.XtraReports.UI;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    // Members of CommonContractMCX its caller (MyService.GenerateEntirePdf) uses and no piece holds (CommonContractMCX.cs is its
    // one piece in the repository): the plainest designer half (a header per client, one line per contract row: contract,
    // scrip, quantity, net amount; the net total in the client's footer), the parameters the caller sets, and the
    // constructor, AttachDatasource and GenerateSinglePDF as its sibling CommonContractBritevan has them.
    public partial class CommonContractMCX
    {
        private string firmNo = "";
        private string[] reportArgs;
        private List<CpmmonContractEntity> lstInfo = new List<CpmmonContractEntity>();
        private DetailBand Detail;
        private GroupHeaderBand groupHeaderBand1;
        private GroupFooterBand groupFooterBand1;
        private XRLabel lblClient, lblNetTotal;

        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.groupHeaderBand1 = new GroupHeaderBand();
            this.groupFooterBand1 = new GroupFooterBand();
            this.lblClient = new XRLabel { WidthF = 650F };
            this.lblNetTotal = new XRLabel();
            this.lblClient.DataBindings.Add(new XRBinding("Text", null, "ClientName"));
            this.lblNetTotal.DataBindings.Add(new XRBinding("Text", null, "NPRINTNETVALUE"));
            this.lblNetTotal.Summary = new XRSummary { Running = SummaryRunning.Group, Func = SummaryFunc.Sum };
            XRTable loTable = ReportDesignerSupport.FieldTable("ContractNumber", "ScripName", "Quantity", "NPRINTNETVALUE");
            this.groupHeaderBand1.GroupFields.Add(new GroupField("TradingCode"));
            this.groupHeaderBand1.Controls.Add(this.lblClient);
            this.Detail.Controls.Add(loTable);
            this.groupFooterBand1.Controls.Add(this.lblNetTotal);
            ReportDesignerSupport.AddParameters(this, "", "printdate", "SecDocFileName", "AlterNateColor", "tcExchange");
            ReportDesignerSupport.AddParameters(this, 0, "pMCSFormat", "tnGSTContract", "tnOriginalCopy");
            ReportDesignerSupport.AddParameters(this, false, "IsAboveAdv", "isCustomerCopy", "printInlandletter");
            this.Bands.AddRange(new Band[] { this.groupHeaderBand1, this.Detail, this.groupFooterBand1 });
        }

        public CommonContractMCX(string Date, string[] param, string vFirmNumber)
        {
            InitializeComponent();
            reportArgs = param;
            firmNo = vFirmNumber;
            Parameters["printdate"].Value = Date;
        }

        /// <summary>Binds the client rows (ClientList, else none).</summary>
        public void AttachDatasource(string FilePath, List<CpmmonContractEntity> ClientList = null)
        {
            lstInfo = ClientList ?? new List<CpmmonContractEntity>();
            DataSource = lstInfo;
        }

        /// <summary>One PDF per data file (a serialized list of contract rows), all zipped; returns the zip name.</summary>
        public string GenerateSinglePDF(List<string> DataFile)
        {
            return ReportDesignerSupport.PdfPerDataFileLogged(this, DataFile, AttachDatasource);
        }
    }
}
