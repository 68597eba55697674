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
            c2adcb73f3edb7117ed16e8d5e04327fc = param;
            c07a7742a65442d70d6524e516812b207 = vFirmNumber;
            Parameters["printdate"].Value = Date;
        }

        /// <summary>Binds the client rows (ClientList, else none) and the open positions of the file param[2] names.</summary>
        public void AttachDatasource(string FilePath, List<CpmmonContractEntity> ClientList = null)
        {
            cf9c2ba9951cd83287ab3340bd25bf6f0 = ClientList ?? new List<CpmmonContractEntity>();
            if (c2adcb73f3edb7117ed16e8d5e04327fc != null && c2adcb73f3edb7117ed16e8d5e04327fc.Length > 2 && File.Exists(c2adcb73f3edb7117ed16e8d5e04327fc[2]))
                c45c5f391cd5043cc125c4ddbae99c7f0 = Serialization.Server.Deserialize(File.ReadAllBytes(c2adcb73f3edb7117ed16e8d5e04327fc[2])) as List<CpOpenPosition>;
            DataSource = cf9c2ba9951cd83287ab3340bd25bf6f0;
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
                    cf9c2ba9951cd83287ab3340bd25bf6f0 = Serialization.Server.Deserialize(File.ReadAllBytes(lcFile)) as List<CpmmonContractEntity>;
                    DataSource = cf9c2ba9951cd83287ab3340bd25bf6f0;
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
