using System.Collections.Generic;
using System.IO;
using Model;
using Model.MainReport;

namespace SolvoRa.Report.ReportService
{
    // Members the duplex piece ReportProgressDuplexService.FolderContracts.svc.cs (folder-wise contract notes, folder zip, download links by SMS, December annexure) uses and no
    // piece holds, written from its uses: the run's values (nothing in the repository sets them) and the folder zip.
    public partial class ReportProgressDuplexService
    {
        private string DOT_PDF_PATH, DownLoadVersion, FromDate, DownLoadSignSheetFolderGUID, Userid, OOconnninfo, FolderGuid, CurreduserFolderguid, zipurl, DownloadFileName,
            AnnexureParam1, AnnexureParam2, AnnexureParam3, AnnexureParam4, AnnexureParam5, AnnexureParam6, AnnexureDate, AnnexureFolder;
        private string[] OPTFISDOM = new string[4];
        private List<AdsReportImage> moRpt;
        private List<WhatsApp> PrintedName;
        private List<string> DownLoadNumber = new List<string>(), DownDest = new List<string>();
        private List<PDFAnnexure> AnnexureList;
        private bool IsPDFFolderBackground, IsPageNovisible;
        private int _FreshFolnb;

        // The franchisee is the session user's firm.
        private string FranchiseeNumber { get { return CurrentUser == null ? null : CurrentUser.FirmNumber; } }

        // The GALVINIA franchisee number is not in the repository: it is read from appSettings FranchiseeNumberGALVINIA (unset: no firm
        // prints the GALVINIA contract note).
        private static class DBCommon
        {
            public static class TableNames
            {
                public static class t076_FIS_ReportType_DropDownValue_Details
                {
                    public static string FranchiseeNumberGALVINIA { get { return BLL.bllBase.WebConfigDirectVal("FranchiseeNumberGALVINIA"); } }
                }
            }
        }

        // Zips the files of the download sub-folder tcFolder into tcFolder.zip in the download folder (the other arguments are not used).
        private void ZipFolder(string tcFolder, string tcArg2, string tcArg3, int tnArg4, string tcArg5)
        {
            string lcFolder = BLL.bllBase.getDownloadPath("", false) + Path.GetFileName(tcFolder ?? "");
            if (Directory.Exists(lcFolder)) BLL.Compressor.createZip(Path.GetFileName(tcFolder), Directory.GetFiles(lcFolder));
        }
    }
}
