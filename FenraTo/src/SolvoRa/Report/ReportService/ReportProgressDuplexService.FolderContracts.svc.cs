/*
 * Builds contract PDFs for one folder at a time, sends a download link for a zip by SMS, and
 * produces the annexure report, all from fields of the partial class that are set elsewhere
 * (report options, download arrays, folder GUIDs, annexure parameters). The folder and download
 * methods take their index as an object and unbox it to int, so a caller must pass a boxed int.
 * Contract generation routes its progress through CallVack. FolderCallVack also zips the folder
 * once a config key is set and the fresh-folder counter is zero.
 */
using DevExpress.XtraReports.UI;
using AldeRia;
using SolvoRa.Report.Report.MainReport;
using Model;
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Text;

namespace SolvoRa.Report.ReportService
{
    using System.IO;

    public partial class ReportProgressDuplexService : IReportProgressService
    {
        #region PRIVATE METHODS
        /// <summary>
        /// Firm number that selects the shorter annexure parameter set in GenerateDecemberAnnexure.
        /// </summary>
        private const string DecemberReportFirmNumber = "FIRM0001";

        /// <summary>
        /// Fills one contract report from shared fields plus the entry of DownLoadNumber at the
        /// given index, then attaches the data source and disposes the report.
        /// </summary>
        private void GenerateFolderNumber(object folderIndex)
        {
            // The unboxing sits outside the try, so a non-int argument throws to the caller
            // instead of being written to the error file.
            int d = (int)folderIndex;
            try
            {
                // Franchisee GALVINIA gets its own contract layout; both branches set the same
                // parameters, so a new parameter must be added to each.
                if (FranchiseeNumber == DBCommon.TableNames.t076_FIS_ReportType_DropDownValue_Details.FranchiseeNumberGALVINIA)
                {
                    // OPTFISDOM is read at indexes 1 and 3 below, so it needs at least four
                    // elements; a shorter array throws inside the try and ends up in the error
                    // file.
                    CommonContract_GALVINIA DME = new CommonContract_GALVINIA(DOT_PDF_PATH, OPTFISDOM, CurrentUser.FirmNumber, moRpt, PrintedName);
                    DME.Parameters["LD_DB"].Value = DOT_PDF_PATH;
                    // Only the last path segment is sent, e.g. "C:\out\X12.pdf" gives "X12.pdf"; d
                    // must be a valid index into DownLoadNumber.
                    DME.Parameters["FILECLASSCODE"].Value = Path.GetFileName(DownLoadNumber[d]);
                    DME.Parameters["IsClassCode"].Value = true;
                    DME.Parameters["IsMasterDelae"].Value = false;
                    DME.Parameters["VersionNo"].Value = DownLoadVersion;
                    DME.Parameters["FromDate"].Value = Convert.ToString(FromDate);
                    DME.Parameters["FILETYPE1"].Value = Path.GetFileName(DownLoadSignSheetFolderGUID);
                    DME.Parameters["CurrentDateTime"].Value = OPTFISDOM[1];
                    DME.Parameters["Attachmentpath"].Value = OPTFISDOM[3];
                    DME.Parameters["PDFBackGroud"].Value = IsPDFFolderBackground;
                    DME.Parameters["Userid"].Value = Userid;
                    DME.Parameters["IsPageNoVisible"].Value = IsPageNovisible;
                    // The handler is attached before AttachDatasource, so any PDFGenerates event
                    // raised during that call reaches CallVack.
                    DME.PDFGenerates += CallVack;
                    DME.AttachDatasource(OOconnninfo, null);
                    DME.Dispose();
                }
                else
                {
                    CommonContract DME = new CommonContract(DOT_PDF_PATH, OPTFISDOM, CurrentUser.FirmNumber, moRpt, PrintedName);
                    DME.Parameters["LD_DB"].Value = DOT_PDF_PATH;
                    DME.Parameters["FILECLASSCODE"].Value = Path.GetFileName(DownLoadNumber[d]);
                    DME.Parameters["IsClassCode"].Value = true;
                    DME.Parameters["IsMasterDelae"].Value = false;
                    DME.Parameters["VersionNo"].Value = DownLoadVersion;
                    DME.Parameters["FromDate"].Value = Convert.ToString(FromDate);
                    DME.Parameters["FILETYPE1"].Value = Path.GetFileName(DownLoadSignSheetFolderGUID);
                    DME.Parameters["CurrentDateTime"].Value = OPTFISDOM[1];
                    DME.Parameters["Attachmentpath"].Value = OPTFISDOM[3];
                    DME.Parameters["PDFBackGroud"].Value = IsPDFFolderBackground;
                    DME.Parameters["Userid"].Value = Userid;
                    DME.Parameters["IsPageNoVisible"].Value = IsPageNovisible;
                    DME.PDFGenerates += CallVack;
                    DME.AttachDatasource(OOconnninfo, null);
                    DME.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Writes the folder index and exception message to a new file in the download
                // folder, e.g. index 3 gives "From Loop - New Folder Index = 3" followed by the
                // message on the next line.
                File.WriteAllText($"{BLL.bllBase.getDownloadPath("", false)}{BLL.bllBase.getFileName()}", $"From Loop - New Folder Index = {d}{Environment.NewLine}{ex.Message}");
            }
        }

        /// <summary>
        /// Forwards the status to CallVack first, then zips FolderGuid only when the "CallVack5"
        /// setting is non-blank and _FreshFolnb is 0.
        /// </summary>
        private void FolderCallVack(ReportStatusByre _ReportStatusByre)
        {
            CallVack(_ReportStatusByre);
            if (!string.IsNullOrWhiteSpace(BLL.bllBase.WebConfigDirectVal("CallVack5")) && _FreshFolnb == 0)
                ZipFolder(FolderGuid, "", "", 0, "");
        }
        private void FolderToZip(ReportStatusByre _ReportStatusByre)
        {
            // Zips the client details from the status and logs the zip name.
            clsZipFile ObjZip = BLL.Compressor.ZipResult(_ReportStatusByre.ClientDetails, true, false, "");
            // nameof gives the literal text "_ReportStatusByre", so the entry reads that name,
            // then the folder GUID, then the counter on a new line.
            BLL.bllBase.WriteLog($"{nameof(_ReportStatusByre)}{FolderGuid}{Environment.NewLine}{_FreshFolnb}", ObjZip.ZipName, ".txt", false, true);
        }

        private void DanishFilesDownload(object downloadIndex)
        {
            int fsm = (int)downloadIndex;
            // Pipe-delimited record in a fixed order: user folder GUID, zip URL, file name, folder
            // GUID, e.g. "a|b|c|d".
            string filecontent = string.Format("{0}|{1}|{2}|{3}", CurreduserFolderguid, zipurl, DownloadFileName, FolderGuid);
            // A fresh GUID names the record file, so the link carries only this token and not the
            // paths inside the file.
            string randam = Guid.NewGuid().ToString();
            BLL.bllBase.WriteAllBytesInNewFile($"{BLL.bllBase.getDownloadPath("", false)}{randam}.txt", Encoding.UTF8.GetBytes(filecontent));
            // Nothing is inserted between DownDest[fsm] and "Uploadlinks", so each DownDest entry
            // must end with a separator.
            string zipdwdpath = $"{DownDest[fsm]}Uploadlinks/Download.aspx?DownloadFile=";
            string zipopen = $"{zipdwdpath}{randam}";
            BLL.bllBase.WriteLog($"{nameof(fsm)}{fsm}", $"{zipopen}{Environment.NewLine}", ".txt", true, true);
            // Sends the link through the SMS service using the group URL and access token from
            // config; the reply is logged under the same index.
            string valres = new BLL.bllSMS(CurrentUser).CallSMSUrl(zipopen, "", BLL.bllBase.WebConfigVal(CurrentUser, "GroupURL"), BLL.bllBase.WebConfigVal(CurrentUser, "Groupacesstoken"), "");
            BLL.bllBase.WriteLog($"{nameof(fsm)}{fsm}", valres, ".txt", true, true);
        }

        /// <summary>
        /// Both branches fill the same report type; the configured firm gets only correspondence
        /// address lines and Param1–Param5, while all other firms also get company address lines,
        /// ParamDate and Param6.
        /// </summary>
        private void GenerateDecemberAnnexure(object state)
        {
            if (CurrentUser.FirmNumber == DecemberReportFirmNumber)
            {
                FenraTo.Web.DECEMBER200812_OLD report = new FenraTo.Web.DECEMBER200812_OLD(CurrentUser);
                report.Parameters["CompanyName"].Value = CurrentUser.CompanyName;
                // Null or blank values become "", other values are trimmed, e.g. "  12 Main St "
                // becomes "12 Main St".
                report.Parameters["CorrAddress1"].Value = string.IsNullOrWhiteSpace(CurrentUser.CorrAddres1) ? "" : CurrentUser.CorrAddres1.Trim();
                report.Parameters["CorrAddress2"].Value = string.IsNullOrWhiteSpace(CurrentUser.CorrAddress2) ? "" : CurrentUser.CorrAddress2.Trim();
                report.Parameters["FinancialYear"].Value = CurrentUser.FinancialYear;
                report.Parameters["Param1"].Value = AnnexureParam1;
                report.Parameters["Param2"].Value = AnnexureParam2;
                report.Parameters["Param3"].Value = AnnexureParam3;
                report.Parameters["Param4"].Value = AnnexureParam4;
                report.Parameters["Param5"].Value = AnnexureParam5;
                report.moRpt = AnnexureList;
                // Plain concatenation, so AnnexureFolder must fit directly after the download
                // path.
                report.Folderath = BLL.bllBase.getDownloadPath("", false) + AnnexureFolder;
                // Called only after moRpt and Folderath are assigned, since both are set just
                // above.
                report.Attachmentg();
            }
            else
            {
                FenraTo.Web.DECEMBER200812_OLD report = new FenraTo.Web.DECEMBER200812_OLD(CurrentUser);
                report.Parameters["CompanyName"].Value = CurrentUser.CompanyName;
                report.Parameters["CompanyAddress1"].Value = string.IsNullOrWhiteSpace(CurrentUser.CompanyAddress1) ? "" : CurrentUser.CompanyAddress1.Trim();
                report.Parameters["CompanyAddress2"].Value = string.IsNullOrWhiteSpace(CurrentUser.CompanyAddress2) ? "" : CurrentUser.CompanyAddress2.Trim();
                report.Parameters["CorrAddress1"].Value = string.IsNullOrWhiteSpace(CurrentUser.CorrAddres1) ? "" : CurrentUser.CorrAddres1.Trim();
                report.Parameters["CorrAddress2"].Value = string.IsNullOrWhiteSpace(CurrentUser.CorrAddress2) ? "" : CurrentUser.CorrAddress2.Trim();
                report.Parameters["FinancialYear"].Value = CurrentUser.FinancialYear;
                report.Parameters["Param1"].Value = AnnexureParam1;
                report.Parameters["Param2"].Value = AnnexureParam2;
                report.Parameters["Param3"].Value = AnnexureParam3;
                report.Parameters["ParamDate"].Value = AnnexureDate;
                report.Parameters["Param4"].Value = AnnexureParam4;
                report.Parameters["Param5"].Value = AnnexureParam5;
                report.Parameters["Param6"].Value = AnnexureParam6;
                report.moRpt = AnnexureList;
                report.Folderath = BLL.bllBase.getDownloadPath("", false) + AnnexureFolder;
                report.Attachmentg();
            }
        }
        #endregion
    }
}
