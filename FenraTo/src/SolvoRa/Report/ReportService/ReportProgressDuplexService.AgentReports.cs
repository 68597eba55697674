/*
 * Builds one contract PDF per entry in the file list, running the entries in parallel through the
 * DevExpress report classes for the current client. Type 0 builds a CommonContract; Type 1 picks
 * one of three corporate contract classes from the client's strOption and IsAuNew1stAug values;
 * any other Type builds nothing. Each iteration fills the report's Parameters from members of this
 * service, hooks its PDFGenerates event to PDFGeneratedAt, attaches the data source and disposes
 * the report. The only state the iterations write in common is the applySecurity flag, read after
 * all of them finish to decide whether PDF security is applied once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Threading.Tasks;
using System.Web;
using System.Web.ApplicationServices;
using System.Web.Hosting;
using BLL;
using DevExpress.XtraReports.UI;
using BLL;
using SolvoRa.Report.Report;
using SolvoRa.Report.Report.MainReport;
using Model;
using Model.MainReport;

namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        /// <summary>
        /// oFilesPath.Count sets the number of iterations, but each iteration reads its file name
        /// from FilesPath[i], and for Type 1 its row from ReportsToShowToAgent[i]. Both must hold
        /// at least that many entries, or the iteration fails and is logged. An empty oFilesPath
        /// runs no iteration and applies no security.
        /// </summary>
        public void GeneratePDFReportsForEachAgent(ClientDetails oClient, string AppPath, List<string> oFilesPath, int FirmNumber, int Type, List<AdsReportImage> images, List<adxSpecialReportsAlloc> ReportsToShowToAgent, cPrefill prefill, int AuSeqNo, string password)
        {
            // Starts false and is only ever set to true, from the 1stAug24 report's handler, so
            // concurrent writes from parallel iterations all store the same value. It is read only
            // after Parallel.For returns, when every iteration has finished.
            bool applySecurity = false;
            // Each index gets its own report object, while the image list, prefill and the class
            // members read here are shared by all iterations running at once.
            Parallel.For(0, oFilesPath.Count, (i) =>
            {
                // The try sits inside the loop body, so a failure on one file is logged and the
                // remaining indices still run; the exception never reaches the caller.
                try
                {
                    switch (Type)
                    {
                        case 0:
                            // The Type 0 report takes neither the current user nor a
                            // ReportsToShowToAgent row, unlike the Type 1 classes.
                            var oDetails = new SolvoRa.Report.Report.MainReport.CommonContract(ClientNo, AdditVars, PDFGeneratedAt.CurrentUser.FirmNumber, images, prefill);

                            oDetails.Parameters[Constants.ClientNumberParam].Value = ClientNo;
                            // Only the file-name part is passed, e.g. C:\Forms\App1.pdf gives
                            // App1.pdf.
                            oDetails.Parameters[Constants.ApplicationFormParam].Value = Path.GetFileName(FilesPath[i]);
                            // IsCashApp is set to true and printAppSig to false in every branch of
                            // this method.
                            oDetails.Parameters[Constants.IsCashApp].Value = true;
                            oDetails.Parameters[Constants.printAppSig].Value = false;
                            oDetails.Parameters[Constants.UploadDocPath].Value = UploadDocPath;
                            oDetails.Parameters[Constants.LocationParam].Value = Convert.ToString(Location);
                            oDetails.Parameters[Constants.CSToSaveApp].Value = Path.GetFileName(CSToSaveApp);
                            // AdditVars is read at indexes 1 and 3 here, and also at 4 in the
                            // corporate branches, so it needs at least four elements for Type 0
                            // and five for Type 1.
                            oDetails.Parameters[Constants.pSalutation].Value = AdditVars[1];
                            oDetails.Parameters[Constants.pLastName].Value = AdditVars[3];
                            oDetails.Parameters[Constants.pJointFirstName].Value = JointFirstName;
                            oDetails.Parameters[Constants.TFSFundCode].Value = TFSFundCode;
                            oDetails.Parameters[Constants.pAccountType].Value = AccountType;

                            // The handler is attached before AttachDatasource so it is in place
                            // for any PDFGenerates raised during that call. Dispose follows at
                            // once, and the report is not used again.
                            oDetails.PDFGenerates += PDFGeneratedAt.CallVack;
                            oDetails.AttachDatasource(ReportPath, null);
                            oDetails.Dispose();
                            break;
                        case 1:
                            // The Fast corporate contract is chosen by strOption alone and takes
                            // precedence over the IsAuNew1stAug test below.
                            if (oClient.strOption == Constants.CORPORATION_FAST)
                            {
                                var oDetailsCorpn_Fast = new CommonContractCORPN_Fast(ClientNo, AdditVars, PDFGeneratedAt.CurrentUser.FirmNumber,
                                    images, prefill, PDFGeneratedAt.CurrentUser, ReportsToShowToAgent[i]);

                                oDetailsCorpn_Fast.Parameters[Constants.ClientNumberParam].Value = ClientNo;
                                oDetailsCorpn_Fast.Parameters[Constants.ApplicationFormParam].Value = Path.GetFileName(FilesPath[i]);
                                oDetailsCorpn_Fast.Parameters[Constants.IsCashApp].Value = true;
                                oDetailsCorpn_Fast.Parameters[Constants.printAppSig].Value = false;
                                oDetailsCorpn_Fast.Parameters[Constants.UploadDocPath].Value = UploadDocPath;
                                oDetailsCorpn_Fast.Parameters[Constants.LocationParam].Value = Convert.ToString(Location);
                                oDetailsCorpn_Fast.Parameters[Constants.CSToSaveApp].Value = Path.GetFileName(CSToSaveApp);
                                oDetailsCorpn_Fast.Parameters[Constants.pSalutation].Value = AdditVars[1];
                                oDetailsCorpn_Fast.Parameters[Constants.pLastName].Value = AdditVars[3];
                                oDetailsCorpn_Fast.Parameters[Constants.pJointFirstName].Value = JointFirstName;
                                oDetailsCorpn_Fast.Parameters[Constants.TFSFundCode].Value = TFSFundCode;
                                oDetailsCorpn_Fast.Parameters[Constants.pAccountType].Value = AccountType;
                                // On top of the base parameters, adds the reallocation flag from
                                // AdditVars[4] and passes the client's IsAuNew1stAug and strOption
                                // through as parameters.
                                oDetailsCorpn_Fast.Parameters[Constants.pISReallocationSignIn].Value = AdditVars[4];
                                oDetailsCorpn_Fast.Parameters[Constants.IsAuNew1stAug].Value = oClient.IsAuNew1stAug;
                                oDetailsCorpn_Fast.Parameters[Constants.SelectedOption].Value = oClient.strOption;
                                oDetailsCorpn_Fast.PDFGenerates += PDFGeneratedAt.CallVack;
                                oDetailsCorpn_Fast.AttachDatasource(ReportPath, null);
                                oDetailsCorpn_Fast.Dispose();
                            }
                            else
                            {
                                // Reached only when strOption is not CORPORATION_FAST. The
                                // 1stAug24 class is then chosen when IsAuNew1stAug equals that
                                // same constant; otherwise the plain CommonContractCORPN is used.
                                if (oClient.IsAuNew1stAug == Constants.CORPORATION_FAST)
                                {
                                    var oDetailsCorpnNEW = new CommonContractCORPN1stAug24(ClientNo, AdditVars, PDFGeneratedAt.CurrentUser.FirmNumber,
                                    images, prefill, PDFGeneratedAt.CurrentUser, ReportsToShowToAgent[i]);

                                    oDetailsCorpnNEW.Parameters[Constants.ClientNumberParam].Value = ClientNo;
                                    oDetailsCorpnNEW.Parameters[Constants.ApplicationFormParam].Value = Path.GetFileName(FilesPath[i]);
                                    oDetailsCorpnNEW.Parameters[Constants.IsCashApp].Value = true;
                                    oDetailsCorpnNEW.Parameters[Constants.printAppSig].Value = false;
                                    oDetailsCorpnNEW.Parameters[Constants.UploadDocPath].Value = UploadDocPath;
                                    oDetailsCorpnNEW.Parameters[Constants.LocationParam].Value = Convert.ToString(Location);
                                    oDetailsCorpnNEW.Parameters[Constants.CSToSaveApp].Value = Path.GetFileName(CSToSaveApp);
                                    oDetailsCorpnNEW.Parameters[Constants.pSalutation].Value = AdditVars[1];
                                    oDetailsCorpnNEW.Parameters[Constants.pLastName].Value = AdditVars[3];
                                    oDetailsCorpnNEW.Parameters[Constants.pJointFirstName].Value = JointFirstName;
                                    oDetailsCorpnNEW.Parameters[Constants.TFSFundCode].Value = TFSFundCode;
                                    oDetailsCorpnNEW.Parameters[Constants.pAccountType].Value = AccountType;
                                    oDetailsCorpnNEW.Parameters[Constants.pISReallocationSignIn].Value = AdditVars[4];
                                    // Only this variant also receives AuSeqNo, password and
                                    // IsInvestNdeposit.
                                    oDetailsCorpnNEW.Parameters[Constants.pAuSeqNo].Value = AuSeqNo;
                                    oDetailsCorpnNEW.Parameters[Constants.IsAuNew1stAug].Value = oClient.IsAuNew1stAug;
                                    oDetailsCorpnNEW.Parameters[Constants.pPassword].Value = password;
                                    oDetailsCorpnNEW.Parameters[Constants.IsInvestNdeposit].Value = oClient.IsInvestNdeposit;
                                    oDetailsCorpnNEW.Parameters[Constants.SelectedOption].Value = oClient.strOption;
                                    // Inside the callback the order matters: the merge runs before
                                    // CallVack. Security is applied after the loop, so it covers
                                    // the merged output.
                                    oDetailsCorpnNEW.PDFGenerates += (oReport) =>
                                    {
                                        // A FileMergePeriod of zero or less skips the merge, so
                                        // the handler only forwards to CallVack and sets the flag.
                                        if (FileMergePeriod > 0) PDFGeneratedAt.MergePDFs(oReport.ClientDetails, ClientNo, AgentNo, FileMergePeriod, "");
                                        PDFGeneratedAt.CallVack(oReport);

                                        // Security is applied once, after all parallel files are
                                        // done, so that the files do not each secure the same
                                        // output; it depends only on the PDFSecurityCheck setting
                                        // being non-blank, whatever its value.
                                        applySecurity = true;
                                    };
                                    oDetailsCorpnNEW.AttachDatasource(ReportPath, null);
                                    oDetailsCorpnNEW.Dispose();
                                }
                                else
                                {
                                    // The plain corporate contract gets the same base parameters
                                    // and reallocation flag, but no AuSeqNo, password,
                                    // IsInvestNdeposit, IsAuNew1stAug or SelectedOption. Its
                                    // output never sets applySecurity.
                                    var oDetailsCorpn = new CommonContractCORPN(ClientNo, AdditVars, PDFGeneratedAt.CurrentUser.FirmNumber,
                                    images, prefill, PDFGeneratedAt.CurrentUser, ReportsToShowToAgent[i]);

                                    oDetailsCorpn.Parameters[Constants.ClientNumberParam].Value = ClientNo;
                                    oDetailsCorpn.Parameters[Constants.ApplicationFormParam].Value = Path.GetFileName(FilesPath[i]);
                                    oDetailsCorpn.Parameters[Constants.IsCashApp].Value = true;
                                    oDetailsCorpn.Parameters[Constants.printAppSig].Value = false;
                                    oDetailsCorpn.Parameters[Constants.UploadDocPath].Value = UploadDocPath;
                                    oDetailsCorpn.Parameters[Constants.LocationParam].Value = Convert.ToString(Location);
                                    oDetailsCorpn.Parameters[Constants.CSToSaveApp].Value = Path.GetFileName(CSToSaveApp);
                                    oDetailsCorpn.Parameters[Constants.pSalutation].Value = AdditVars[1];
                                    oDetailsCorpn.Parameters[Constants.pLastName].Value = AdditVars[3];
                                    oDetailsCorpn.Parameters[Constants.pJointFirstName].Value = JointFirstName;
                                    oDetailsCorpn.Parameters[Constants.TFSFundCode].Value = TFSFundCode;
                                    oDetailsCorpn.Parameters[Constants.pAccountType].Value = AccountType;
                                    oDetailsCorpn.Parameters[Constants.pISReallocationSignIn].Value = AdditVars[4];

                                    oDetailsCorpn.PDFGenerates += PDFGeneratedAt.CallVack;
                                    oDetailsCorpn.AttachDatasource(ReportPath, null);
                                    oDetailsCorpn.Dispose();
                                }


                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // The log is written to the download folder under a name from getFileName with
                    // the suffix _AppGenError.txt. Its text is the index and the message, e.g. 3 -
                    // Index was out of range. WriteAllText replaces any existing file at that path
                    // rather than appending.
                    File.WriteAllText(string.Format(@"{0}\{1}_AppGenError.txt", BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName()), string.Format("{0} - {1}", i, ex.Message));
                }
            });

            // The && short-circuits, so the configuration value is looked up only when a 1stAug24
            // handler has run. Security then runs once on the member AppPathToOpen, not once per
            // file.
            if (applySecurity && !string.IsNullOrWhiteSpace(BLL.bllBase.WebConfigDirectVal("PDFSecurityCheck")))
                PDFGeneratedAt.SetPDFSDecurity(AppPathToOpen, ClientNo, AgentNo, FileMergePeriod, "");
        }
    }
}
