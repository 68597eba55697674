/*
 * Loads client rows from an XML file and passes them on for weekly ledger output, and separately
 * streams listed files from the download folder back to the caller. getWeeklyLedgerPDF splits
 * PreFinancialYear into fields, reads the XML into a DataTable and hands the rows and their count
 * to getWeeklyLedgerFinalPDF. BroadcastDataAll finds list files matched by Key and reads each
 * listed name. Each listed file that exists is sent through CallVack, passed to CopyClient when
 * firmCode is set, deleted, and followed by a one-second pause. Errors in getWeeklyLedgerPDF are
 * written to a file and rethrown.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Web.ApplicationServices;

namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        #region local functions
        /// <summary>
        /// Key selects which list files are read; FilePathName, pageIndex and fileName are only
        /// forwarded to CopyClient.
        /// </summary>
        private void BroadcastDataAll(string Key,string FilePath= "", string FilePathName = "", int pageIndex = 0, string fileName = "")
        {
            // The search name is Key wrapped between two fixed strings, looked up in the download
            // folder; each matching file holds one file name per line.
            System.IO.FileInfo[] ClientFilesInfo = BLL.bllBase.getFileDet(BLL.bllBase.getDownloadPath(""), AldeRia.A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(382896) + Key + AldeRia.A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(389426));
            
            foreach (System.IO.FileInfo item in ClientFilesInfo)
            {
                // Each line is taken as a file name relative to the download folder.
                string[] filesName = System.IO.File.ReadAllLines(item.FullName);
                string total = string.Join(AldeRia.A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156091), filesName);
                foreach (string fileName2 in filesName)
                {
                    
                    // The existence check and the delete use the name after a fixed substitution;
                    // names not found are skipped with no callback and no pause.
                    if (System.IO.File.Exists(BLL.bllBase.getDownloadPath("") + fileName2.Replace(AldeRia.A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(327578), AldeRia.A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(331148))))
                    {
                        byte[] bytes = System.IO.File.ReadAllBytes(BLL.bllBase.getDownloadPath("") + fileName2);
                        // The whole file goes out in one ReportStatusByre before any copy or
                        // delete happens.
                        CallVack(new ReportStatusByre()
                        {
                            ClientDetails = bytes
                        });
                        // firmCode is shared state of the partial class; when it is empty or
                        // whitespace no copy is made.
                        if (!string.IsNullOrWhiteSpace(firmCode))
                        {
                            CopyClient(bytes, firmCode, FilePathName, pageIndex, fileName);                           
                        }
                        // A failed delete is only logged, so the loop still moves on to the next
                        // name.
                        try
                        {
                            System.IO.File.Delete(BLL.bllBase.getDownloadPath("") + fileName2.Replace(AldeRia.A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(327578), AldeRia.A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(331148)));
                        }
                        catch (Exception Ex)
                        {
                            BLL.bllBase.WriteLog(AldeRia.A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(389437), fileName2 + AldeRia.A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151346) + Ex.Message + AldeRia.A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(10271) + Ex.StackTrace, AldeRia.A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151353), true);
                        }
                        // One second per sent file, so a list naming five existing files takes at
                        // least five seconds.
                        System.Threading.Thread.Sleep(1000);
                    }
                }
            }
        }
        #endregion
        #region public functions
        public void getWeeklyLedgerPDF(string tcClientXMLFile, string tcClientCode,string tcClientcodefilter, DateTime tdStartDate, DateTime tdEndDate, string PreFinancialYear, int tnVirtualLedger, int tnPrintonlybounced, int tnPrintonlyFailures, DateTime tdTransactiondate, int tnIgnoreeconfirm, int tnEPN80, int tnIncludemarginacc, int tnIncludeinstitution, int tnIncludereverseepi, string p_UserName = "", string p_Password = "", string p_DataString = "", string p_FirmNumber = "", string p_FinancialYear = "", string FileLocation = "")
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                int tnCtrlno = 0;
                string tcExceptionID = string.Empty;
                // For three parts "A", "B", "5", PreFinancialYear becomes "A" and tnCtrlno becomes
                // 5; with a single part nothing changes and tnCtrlno stays 0.
                string[] filtersArray = PreFinancialYear.Split(new string[] { AldeRia.A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156091) }, StringSplitOptions.None);
                if (filtersArray != null && filtersArray.Length > 1)
                {
                    PreFinancialYear = filtersArray[0];
                    tcExceptionID = AldeRia.A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251257);
                    // A third part that is not an integer makes Convert throw, which lands in the
                    // catch below.
                    tnCtrlno = filtersArray.Length > 2 ? Convert.ToInt32(filtersArray[2]) : 0;
                }
               
                string cXmlFile = tcClientXMLFile;
                // The rows come from the XML file; a missing or unreadable file throws here and
                // also reaches the catch.
                var read = dt.ReadXml(cXmlFile);

                var ClientCount = string.Empty;
                // With no rows ClientCount stays an empty string, so getWeeklyLedgerFinalPDF
                // receives "" rather than "0".
                if (dt != null && dt.Rows.Count > 0)
                    ClientCount = Convert.ToString(dt.Rows.Count);

                // tnCtrlno, parsed above, takes the place following PreFinancialYear in this call.
                var clientFileList = getWeeklyLedgerFinalPDF(dt, tcClientCode,tcClientcodefilter, tdStartDate, tdEndDate, PreFinancialYear, tnCtrlno,
                    tnPrintonlybounced, tnPrintonlyFailures, tdTransactiondate,
                     tnIgnoreeconfirm, tnEPN80, tnIncludemarginacc,
                     tnIncludeinstitution, tnIncludereverseepi, p_UserName, p_Password, p_DataString,
                     p_FirmNumber, p_FinancialYear, FileLocation,"", ClientCount);


                    
            }
            catch (Exception ex)
            {
                // The message and stack trace go to a file in the download folder whose name is
                // built from getFileName, and the exception is then rethrown to the caller.
                System.IO.File.WriteAllText(string.Format(AldeRia.A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(367923),
                BLL.bllBase.getDownloadPath(""), BLL.bllBase.getFileName()), ex.Message + AldeRia.A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(349954) + ex.StackTrace);
                throw ex;
            }
            finally
            {

            }
        }
        #endregion

    }

}
