using System.Collections.Generic;
using System.IO;
using Model;

namespace SolvoRa.Report.ReportService
{
    // Members the duplex piece ReportProgressDuplexService.ClientBill.svc.cs (GenerateClientBill) uses and no piece holds, written from its uses.
    public partial class ReportProgressDuplexService
    {
        // The columns of the client bill data set the piece reads (upper-cased names).
        private enum enumClientBill { ClientID, OptionStyle, OperationType }

        // The status of each client bill made, handed to the client in batches of 50.
        private List<ReportStatus> clientbilldetail = new List<ReportStatus>();

        // Zips the bill file beside it (same name, .zip); the second argument (a password) is not used by the zip writer.
        private void ZipFiles(string tcFile, string tcPassword)
        {
            BLL.Compressor.createZip(Path.Combine(Path.GetDirectoryName(tcFile), Path.GetFileNameWithoutExtension(tcFile)), tcFile);
        }
    }
}
