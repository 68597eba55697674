/*
 * Turns a batch of contract data files into PDFs by fanning each file out to its own background
 * task and waiting for all of them. Optional credentials first replace the current user, and the
 * file name can carry a "ROTATE" suffix that overrides a font value passed to every worker.
 * Positional entries in Parameters set flags, and with the audit-trail flag a token row is read
 * from the XML file named by FileName. The third parameter or pMCSFormat, plus tnSingleHeader,
 * picks which PrintToPdf variant runs; failures in workers are logged, and any other exception
 * ends as a message written into a file under the download path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Web.Configuration;
using Model;
using BLL;
using System.IO;
using DevExpress.XtraReports.UI;
using System.ServiceModel.Web;
using System.Threading.Tasks;
using System.Data;


namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        /// <summary>
        /// Each entry of DataFile becomes one PDF job tagged "TAG" plus its index, so DataFile[3]
        /// runs as "TAG3". Exceptions are caught here and never reach the caller.
        /// </summary>
        public void GenerateContractPdf(string FileName, string Date, string[] DataFile, string AlterNateColor, int pMCSFormat, string[] Parameters, string vFinanceBalFilePath, int tnGSTContract, string tcExchange, int tnOriginalCopy, int tnSingleHeader, string tcDigitalprovider, string p_UserName = "", string p_Password = "", string p_DataString = "", string p_FirmNumber = "", string p_FinancialYear = "",string tcAnnexureFileNM="", string lcGuid = "", int tnSquence = 0)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(p_UserName))
                {
                    // With a user name supplied, CurrentUser is rebuilt from the credentials and
                    // connection values; with a blank name the existing CurrentUser is kept as is.
                    CurrentUser = new SolvoRa.Report.ReportService.MyService(CurrentUser).BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);
                }
                // A name such as "a.xmlROTATE90" splits into ["a.xml", "90"], giving FileName
                // "a.xml" and tnAscFont 90; a name without "ROTATE" splits into one element and
                // keeps the default of 77.
                string[] arrFileName = FileName.Split(new string[] { "ROTATE" }, StringSplitOptions.None);
                int tnAscFont = 77;

                if (arrFileName != null && arrFileName.Length > 1)
                {
                    FileName = arrFileName[0];
                    // Only the element after the first "ROTATE" is read, and a non-numeric value
                    // makes Convert.ToInt32 throw into the outer catch.
                    tnAscFont = Convert.ToInt32(arrFileName[1]);
                }
                // The instance field receives the path with the suffix already removed.
                mcContractDataSet = FileName;
                string tcFunctionalityName = "REPORT_DILIVERY_SECTION";
                // The first history entry is written only when getFunctionalityDetails is null,
                // while the one after the PDFs finish is written whenever that point is reached.
                if (getFunctionalityDetails == null)
                    new bllLDClassLibrary(CurrentUser).OptionHistory("REPORT", tcFunctionalityName, 2111, "GENERATE_CONTRACT_PDF_METHOD", "", "", 0, true, 1);

                string lcEmailMsg = null;

                bool llEmailSend = false;
                // Parameters is read by position, and each check tests the length first so shorter
                // arrays leave the defaults in place; index 4 is compared in lower case, so "MAIL"
                // and "Mail" also match.
                if (Parameters.Length >= 5 && Parameters[4].ToLower() == "mail")
                {
                    lcEmailMsg = new bllLDClassLibrary(CurrentUser).CallWhatsApp("YES");
                    llEmailSend = true;
                }
                string lcAgree, lcInvoice, lcAuditTrail, lcAgreeGst, lcAnnexure;
                string tcPropertyFileName = "";
                // Indexes 7 to 10 change a flag from "T" only when the value is "YES" in any case,
                // and index 6 changes lcAgree from "Y" only for "NO".
                lcInvoice = lcAuditTrail = lcAgreeGst = lcAnnexure = "T";
                if (Parameters.Length >= 6 && Parameters[5].ToUpper() == "NO")
                    tcPropertyFileName = "NO";
                lcAgree = "Y";
                if (Parameters.Length >= 7 && Parameters[6].ToUpper() == "NO")
                    lcAgree = Parameters[6].ToUpper();
                if (Parameters.Length >= 8 && Parameters[7].ToUpper() == "YES")
                    lcInvoice = Parameters[7].ToUpper();
                if (Parameters.Length >= 9 && Parameters[8].ToUpper() == "YES")
                    lcAuditTrail = Parameters[8].ToUpper();
                if (Parameters.Length >= 10 && Parameters[9].ToUpper() == "YES")
                    lcAgreeGst = Parameters[9].ToUpper();
                if (Parameters.Length >= 11 && Parameters[10].ToUpper() == "YES")
                    lcAnnexure = Parameters[10].ToUpper();

                Double pnAGSTAmt = 0;
                string p_CLBegDate = string.Empty;
                string plcTokenRef = string.Empty;

                short pnCLMonth;
                short pnCLYear;
                string plcSectFourOne = string.Empty;
                string plcSectFourFour = string.Empty;
                string plcSectFiveHead = string.Empty;
                string plcSectThreeHead = string.Empty;
                string plcSectFourOneDesc = string.Empty;
                string plcSectFourFourDesc = string.Empty;
                string plcSectFourPart2WheA_1 = string.Empty;
                string plcSectFourPart2WheA_2 = string.Empty;
                string plcSectFourPart2WheA_3 = string.Empty;
                string plcSectFourPart2WheB_1 = string.Empty;
                string plcSectFourPart2WheB_2 = string.Empty;
                string lcCompletionLicence = string.Empty;
                string lcTmc = string.Empty;
                string lcConstructBuildComp = string.Empty;
                string lcRentContGross = string.Empty;
                string lcMgmtFee = string.Empty;

                // The token data is read only when index 8 was "YES" and a file name remains after
                // the suffix is stripped.
                if (lcAuditTrail == "YES" && !string.IsNullOrWhiteSpace(FileName))
                {
                    DataSet dsTokenFileAutoSave = new DataSet();
                    dsTokenFileAutoSave.ReadXml(FileName);
                    if (dsTokenFileAutoSave != null)
                    {
                        // Every value comes from row 0 of the "gsttoken" table, so a missing table
                        // or an empty table throws and lands in the outer catch.
                        pnAGSTAmt = Convert.ToDouble(dsTokenFileAutoSave.Tables["gsttoken"].Rows[0]["AgrGst"]);
                        p_CLBegDate = Convert.ToString(dsTokenFileAutoSave.Tables["gsttoken"].Rows[0]["ClBegDt"]);
                        plcTokenRef = dsTokenFileAutoSave.Tables["gsttoken"].Rows[0]["TokenRef"].ToString();
                        // These casts unbox, so they succeed only when the column holds a 16-bit
                        // integer; an Int32 or a string value throws InvalidCastException.
                        pnCLMonth = (short)dsTokenFileAutoSave.Tables["gsttoken"].Rows[0]["ClMonth"];
                        pnCLYear = (short)dsTokenFileAutoSave.Tables["gsttoken"].Rows[0]["ClYear"];
                        if (!string.IsNullOrWhiteSpace(dsTokenFileAutoSave.Tables["gsttoken"].Rows[0]["ClRngs"].ToString()))
                            plcSectFourOne = dsTokenFileAutoSave.Tables["gsttoken"].Rows[0]["ClRngs"].ToString() + " qyItmS";
                        plcSectFourFour = string.Format("qyItmA{0}", dsTokenFileAutoSave.Tables["gsttoken"].Rows[0]["OSiNo"]);
                        plcSectFiveHead = dsTokenFileAutoSave.Tables["gsttoken"].Rows[0]["GSTReg"].ToString();
                        plcSectThreeHead = dsTokenFileAutoSave.Tables["gsttoken"].Rows[0]["ASHNM"].ToString();
                        plcSectFourOneDesc = dsTokenFileAutoSave.Tables["gsttoken"].Rows[0]["FundRule"].ToString();
                        plcSectFourFourDesc = dsTokenFileAutoSave.Tables["gsttoken"].Rows[0]["BusiNM"].ToString();
                        plcSectFourPart2WheA_1 = dsTokenFileAutoSave.Tables["gsttoken"].Rows[0]["SIDSCR1"].ToString();
                        plcSectFourPart2WheA_2 = dsTokenFileAutoSave.Tables["gsttoken"].Rows[0]["SIDSCR2"].ToString();
                        // A single space is always prefixed, so even an empty SIDSCR3 yields " ".
                        plcSectFourPart2WheA_3 = " " + dsTokenFileAutoSave.Tables["gsttoken"].Rows[0]["SIDSCR3"].ToString();
                        plcSectFourPart2WheB_1 = dsTokenFileAutoSave.Tables["gsttoken"].Rows[0]["NASPN1"].ToString();
                        plcSectFourPart2WheB_2 = Convert.ToString(dsTokenFileAutoSave.Tables["gsttoken"].Rows[0]["NASPN2"]) != null ? dsTokenFileAutoSave.Tables["gsttoken"].Rows[0]["NASPN2"].ToString() : "";
                        // Convert.ToString turns a DBNull cell into an empty string, and together
                        // with the whitespace test any blank or whitespace-only value ends as "".
                        lcCompletionLicence = !string.IsNullOrWhiteSpace(Convert.ToString(dsTokenFileAutoSave.Tables["gsttoken"].Rows[0]["NPCL"])) ? Convert.ToString(dsTokenFileAutoSave.Tables["gsttoken"].Rows[0]["NPCL"]) : "";
                        lcTmc = !string.IsNullOrWhiteSpace(Convert.ToString(dsTokenFileAutoSave.Tables["gsttoken"].Rows[0]["NMST"])) ? Convert.ToString(dsTokenFileAutoSave.Tables["gsttoken"].Rows[0]["NMST"]) : "";
                        lcConstructBuildComp = !string.IsNullOrWhiteSpace(Convert.ToString(dsTokenFileAutoSave.Tables["gsttoken"].Rows[0]["DTCB"])) ? Convert.ToString(dsTokenFileAutoSave.Tables["gsttoken"].Rows[0]["DTCB"]) : "";
                        lcRentContGross = !string.IsNullOrWhiteSpace(Convert.ToString(dsTokenFileAutoSave.Tables["gsttoken"].Rows[0]["NDCG"])) ? Convert.ToString(dsTokenFileAutoSave.Tables["gsttoken"].Rows[0]["NDCG"]) : "";
                        lcMgmtFee = !string.IsNullOrWhiteSpace(Convert.ToString(dsTokenFileAutoSave.Tables["gsttoken"].Rows[0]["NDMF"])) ? Convert.ToString(dsTokenFileAutoSave.Tables["gsttoken"].Rows[0]["NDMF"]) : "";
                    }
                }

                string lcExchange = string.Empty;
                string lcPrntExchange = string.Empty;
                int liPrnt = 65;
                string lcPrntAll = string.Empty;
                List<string> files = new System.Collections.Generic.List<string>();
                // One entry is added for each data file, so files[i] lines up with DataFile[i].
                for (int lnCnt = 0; lnCnt < DataFile.Length; lnCnt++)
                {
                    // Only the two listed firm numbers get a folder, such as "Print\0\" for the
                    // first file, created under the download path; every other firm gets an empty
                    // entry.
                    string lcPrnt = CurrentUser.FirmNumber == "FIRM_CODE_1" || CurrentUser.FirmNumber == "FIRM_CODE_2" ? "Print" : "";
                    if (!string.IsNullOrWhiteSpace(lcPrnt))
                    {
                        lcPrnt += "\\" + lnCnt + "\\";
                        BLL.bllBase.FolderCreater(BLL.bllBase.getDownloadPath("")+lcPrnt);
                    }
                    files.Add(lcPrnt);
                }

                List<Task> tasks = new List<Task>();
                // A non-blank third parameter takes precedence over every pMCSFormat branch and
                // routes every file to PrintToPdf.
                if (Parameters!=null && Parameters.Length>2 && !string.IsNullOrWhiteSpace(Parameters[2])) {
                    for (int lnCnt = 0; lnCnt < DataFile.Length; lnCnt++)
                    {
                        // The index goes in as the task state instead of being captured, because a
                        // lambda that closed over the shared loop variable could read it after it
                        // had already moved on, even at DataFile.Length.
                        tasks.Add(Task.Factory.StartNew(lnRow => PrintToPdf(DataFile[(int)lnRow], Date, "TAG" + (int)lnRow, AlterNateColor, pMCSFormat, tnSquence, tnAscFont, tcPropertyFileName, tcDigitalprovider, tnOriginalCopy), lnCnt) as Task);
                    }
                }
                else if (pMCSFormat == 2)
                {
                    // The image data is stored in a static member of bllBase before any task
                    // starts, so it is already set when the workers run.
                    bllBase._MyAdsReportImage = new bllContracts(CurrentUser).getAdsReportImage(Date, "Print", "XpathInfo");
                    for (int lnCnt = 0; lnCnt < DataFile.Length; lnCnt++)
                    {
                        tasks.Add(Task.Factory.StartNew(lnRow =>  PrintToPdfADS_MAS(DataFile[(int)lnRow], Date, "TAG" + (int)lnRow, AlterNateColor, pMCSFormat, tnSquence, tnAscFont, tcPropertyFileName, tcDigitalprovider, tnOriginalCopy), lnCnt) as Task);
                    }
                }
                else if (pMCSFormat == 4 || pMCSFormat == 5 || pMCSFormat == 11 || pMCSFormat==12)
                {
                    for (int lnCnt = 0; lnCnt < DataFile.Length; lnCnt++)
                    {
                        tasks.Add(Task.Factory.StartNew(lnRow => PrintToPdfRTA(DataFile[(int)lnRow], Date, "TAG" + (int)lnRow, AlterNateColor, pMCSFormat, tnSquence, tnAscFont, tcDigitalprovider, tnOriginalCopy, tcPropertyFileName), lnCnt) as Task);
                    }
                }
                else if (pMCSFormat == 6)
                {
                    for (int lnCnt = 0; lnCnt < DataFile.Length; lnCnt++) {
                        tasks.Add(Task.Factory.StartNew(lnRow => PrintToPdfRTAA(DataFile[(int)lnRow], Date, "TAG" + (int)lnRow, AlterNateColor, pMCSFormat, tnSquence, tnAscFont, tcDigitalprovider, tnOriginalCopy), lnCnt) as Task);
                    }
                }
                else if (pMCSFormat == 7)
                {
                    for (int lnCnt = 0; lnCnt < DataFile.Length; lnCnt++) {
                        tasks.Add(Task.Factory.StartNew(lnRow => PrintToPdfRTAP(DataFile[(int)lnRow], Date, "TAG" + (int)lnRow, AlterNateColor, pMCSFormat, tnSquence, tnAscFont, tcDigitalprovider, tnOriginalCopy), lnCnt) as Task);
                    }
                }
                else if (pMCSFormat == 8 || pMCSFormat == 13 || pMCSFormat == 14)
                {
                    for (int lnCnt = 0; lnCnt < DataFile.Length; lnCnt++) {
                        tasks.Add(Task.Factory.StartNew(lnRow => PrintToPdfRTALR(DataFile[(int)lnRow], Date, "TAG" + (int)lnRow, AlterNateColor, pMCSFormat, tnSquence, tnAscFont, tcDigitalprovider, tnOriginalCopy, tcPropertyFileName), lnCnt) as Task);
                    }
                }
                else if (pMCSFormat == 9) {
                    bllBase._MyAdsReportImage = new bllContracts(CurrentUser).getAdsReportImage(Date, "Print", "XpathInfo");
                    for (int lnCnt = 0; lnCnt < DataFile.Length; lnCnt++) {
                        tasks.Add(Task.Factory.StartNew(lnRow => PrintToPdfRTALRA(DataFile[(int)lnRow], Date, "TAG" + (int)lnRow, AlterNateColor, pMCSFormat, tnSquence, tnAscFont, tcDigitalprovider, tnOriginalCopy, tcPropertyFileName), lnCnt) as Task);
                    }
                }
                else if (pMCSFormat == 10) {
                    bllBase._MyAdsReportImage = new bllContracts(CurrentUser).getAdsReportImage(Date, "Print", "XpathInfo");
                    for (int lnCnt = 0; lnCnt < DataFile.Length; lnCnt++) {
                        tasks.Add(Task.Factory.StartNew(lnRow => PrintToPdfRTALRP(DataFile[(int)lnRow], Date, "TAG" + (int)lnRow, AlterNateColor, pMCSFormat, tnSquence, tnAscFont, tcDigitalprovider, tnOriginalCopy, tcPropertyFileName), lnCnt) as Task);
                    }
                }
                else {
                    // Any format not matched above, including 1 and 3, falls through here, where
                    // tnSingleHeader picks the worker.
                    bllBase._MyAdsReportImage = new bllContracts(CurrentUser).getAdsReportImage(Date, "Print", "XpathInfo");
                    if (tnSingleHeader == 1) {
                        for (int lnCnt = 0; lnCnt < DataFile.Length; lnCnt++) {

                            tasks.Add(Task.Factory.StartNew(lnRow => PrintToPdfADSImage(DataFile[(int)lnRow], Date, "TAG" + (int)lnRow, AlterNateColor, pMCSFormat, tnSquence, tnAscFont, tcPropertyFileName, tcDigitalprovider, tnOriginalCopy), lnCnt) as Task);
                        }
                    }
                    else if (tnSingleHeader == 2) {
                        // lnSkipCnt is fixed at 1, so each index is visited once, as in the other
                        // loops.
                        for (int lnCnt = 0, lnSkipCnt = 1; lnCnt < DataFile.Length; lnCnt += lnSkipCnt) {
                            tasks.Add(Task.Factory.StartNew(lnRow => PrintToPdfADSImageEvenOdd(DataFile[(int)lnRow], Date, "TAG" + (int)lnRow, AlterNateColor, pMCSFormat, tnSquence, tnAscFont, tcPropertyFileName, tcDigitalprovider, tnOriginalCopy), lnCnt) as Task);
                        }
                        try
                        {
                            // The even/odd jobs are awaited here, and the list is replaced with an
                            // empty one on success so the final WaitAll has nothing more to wait
                            // for.
                            Task.WaitAll(tasks.ToArray());
                            tasks = new List<Task>();
                        }
                        catch (AggregateException e)
                        {
                            string lcEx = string.Empty;
                            // Each inner exception's message and stack trace is appended, joined
                            // by "<br/>", into a single log entry.
                            foreach (Exception ex in e.InnerExceptions) lcEx += ex.Message + "<br/>" + ex.StackTrace;
                            BLL.bllBase.WriteLog("Pdf-MissingPage", lcEx, "Log");
                        }
                    }
                    else {
                        for (int lnCnt = 0; lnCnt < DataFile.Length; lnCnt++) {
                        // PrintToPdfADSImAge differs from PrintToPdfADSImage (tnSingleHeader 1)
                        // only in letter case, and it is the worker used when tnSingleHeader is
                        // neither 1 nor 2.
                        tasks.Add(Task.Factory.StartNew(lnRow => PrintToPdfADSImAge(DataFile[(int)lnRow], Date, "TAG" + (int)lnRow, AlterNateColor, pMCSFormat, tnSquence, tnAscFont, tcPropertyFileName, tcDigitalprovider, tnOriginalCopy), lnCnt) as Task);
                        }
                    }
                }

                try
                {
                    // WaitAll blocks until every task has ended, even when some fail, and then
                    // raises one AggregateException carrying all the failures.
                    Task.WaitAll(tasks.ToArray());
                }
                catch (AggregateException e)
                {
                    string lcEx = string.Empty;
                    foreach (Exception ex in e.InnerExceptions) lcEx += ex.Message + "<br/>" + ex.StackTrace;
                    // A failed job is only logged, so the remaining PDFs are still counted as done
                    // and the method goes on to its history entry.
                    BLL.bllBase.WriteLog("Pdf-MissingPage", lcEx, "Log");
                }
                tcFunctionalityName = "REPORT_EXTERNAL_FILE_READ";
                // This second history entry runs after the wait whether or not any worker failed.
                new bllLDClassLibrary(CurrentUser).OptionHistory("REPORT", tcFunctionalityName, 2111, "GENERATE_CONTRACT_PDF_METHOD", "", "", 0, true, 1);
                // This logs only the end time, under the "Pdf-GenStarttime" label.
                BLL.bllBase.WriteLog("Pdf-GenStarttime", "End Time : " + System.DateTime.Now.ToString()+Environment.NewLine,"Log");
            }
            catch (Exception e)
            {
                // Any exception that escaped the steps above, such as a bad token file or a failed
                // cast, is written as its message into a file under the download path, with a name
                // from bllBase.getFileName().
                File.WriteAllText(String.Format("{0}{1}", BLL.bllBase.getDownloadPath(""), BLL.bllBase.getFileName()), e.Message);
            }
        }
    }
}
