using System;
using System.Collections.Generic;
using System.IO;
using BLL;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    // Members of CommonContractBritevan its callers (MyService.GenerateEntirePdf, the duplex buildReport)
    // call and no piece holds, written as its sibling CommonContractCommodity has them.
    public partial class CommonContractBritevan
    {
        public event PDFGenerated PDFGenerates;

        public CommonContractBritevan(string Date, string[] param, string vFirmNumber, string tcIsHSNCode, bool tlIsPOSTax, Model.modUser toUser)
        {
            InitializeComponent();
            reportArgs = param;
            firmNo = vFirmNumber;
            Parameters["printdate"].Value = Date;
        }

        /// <summary>Binds the client rows (ClientList, else none) and the open positions of the file param[2] names.</summary>
        public void AttachDatasource(string FilePath, List<CpmmonContractEntity> ClientList = null)
        {
            lstInfo = ClientList ?? new List<CpmmonContractEntity>();
            if (reportArgs != null && reportArgs.Length > 2 && File.Exists(reportArgs[2]))
                c45c5f391cd5043cc125c4ddbae99c7f0 = Serialization.Server.Deserialize(File.ReadAllBytes(reportArgs[2])) as List<CpOpenPosition>;
            DataSource = lstInfo;
        }

        /// <summary>One PDF per data file (a serialized list of contract rows), all zipped; returns the zip name.</summary>
        public string GenerateSinglePDF(List<string> DataFile, out string PdfFileName)
        {
            PdfFileName = string.Empty;
            try
            {
                string lcZipName = "Contract" + Guid.NewGuid().ToString();
                List<string> lstPdf = new List<string>();
                foreach (string lcFile in DataFile)
                {
                    lstInfo = Serialization.Server.Deserialize(File.ReadAllBytes(lcFile)) as List<CpmmonContractEntity>;
                    DataSource = lstInfo;
                    PdfFileName = string.Format("{0}{1}.pdf", bllBase.getDownloadPath("", false), Guid.NewGuid().ToString());
                    ExportToPdf(PdfFileName);
                    lstPdf.Add(PdfFileName);
                    Pages.Clear();
                }
                Compressor.createZip(lcZipName, lstPdf.ToArray());
                return lcZipName;
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format("{0}log.txt", AppDomain.CurrentDomain.BaseDirectory), ex.Message);
                return "";
            }
        }
    }
}
