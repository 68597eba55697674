/*
 * Runs a link-data upload that builds one report per file set, indexed by a character-valued
 * position in a range. Either it hands off to a beneficiary-holding API call, or, when the member
 * code is the data-upload marker, it walks the range itself. When a PARALLAL_COUNT setting is
 * present and the file name has no "~", the leading part of the range is split across background
 * tasks started through ParallelLinkDataUpload, and the method keeps the remainder. It then polls
 * a shared log file until each task has added a line. The user context, range bounds and a shared
 * run id travel between callers and workers inside "~"-delimited strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;

namespace SolvoRa.Report.ReportService {
    public partial class ReportProgressDuplexService {
        
        public Model.clsZipFile BEFS_LinkDataUpload(string lcFileName, string lcMemberCode, out string lcMessage) {
            if (CurrentUser == null)
                CurrentUser = FenraTo.Web.AppUser.GetUserObj();
            // Default bounds of the index range; a worker call whose file name carries "~"
            // replaces them with fields 5 and 6 of its packed parameters.
            int L_AlFA = 65;
            int L_alfl = 92;
            int i_SpecialNames = 0;
            string s_SpecialNames = string.Empty;

            // Each branch runs only in its own case. A direct caller with no PDF handlers takes
            // the WCF duplex callback channel from the current operation. A "~" worker call
            // rebuilds the user from the '|' fields after the first "~", but only if GetUserObj
            // above returned null.
            if ((!(lcFileName.Contains("~")) && (pdfGeneratedHandlers == null)))
            {
                progressClient = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();
            }
            else if (((CurrentUser == null) 
                        && lcFileName.Contains("~")))
            {
                string[] pro_det = lcFileName.Split('~')[1].Split('|');
                CurrentUser = new MyService(CurrentUser).BuildModUser(pro_det[0], pro_det[1], pro_det[2], pro_det[3], pro_det[4]);
                L_AlFA = Convert.ToInt32(pro_det[5]);
                L_alfl = Convert.ToInt32(pro_det[6]);
                CurrentUser = new LDMirorelService().setCurrVal(CurrentUser, pro_det[11], pro_det[12], pro_det[13], pro_det[14], pro_det[10], pro_det[8], pro_det[9], pro_det[7], pro_det[15], pro_det[16], pro_det[17]);
            }

            string DocFolder = string.Empty;
            string banklogopath = "";
            string lcMemCode = lcMemberCode;
            string ReportBannerChk = "";
            string ShowWebsite = "";

            // Five or more "~###" parts in the member code carry the real member code, document
            // folder, bank logo path, banner flag and website flag. With fewer parts these keep
            // their empty defaults and the code is used unchanged.
            string[] arrHoldingMemAdhr = lcMemberCode.Split(new string[] { "~###" }, StringSplitOptions.None);
            if (arrHoldingMemAdhr != null && arrHoldingMemAdhr.Count() > 4)
            {
                lcMemberCode = arrHoldingMemAdhr[0];
                DocFolder = arrHoldingMemAdhr[1];
                banklogopath = arrHoldingMemAdhr[2];
                ReportBannerChk = arrHoldingMemAdhr[3];
                ShowWebsite = arrHoldingMemAdhr[4];
            }

            // Only this exact marker takes the in-process path; any other member code goes to
            // CallLANVELIXApi in the else branch.
            if (lcMemberCode == "<!--DATAUPLOAD-->")
            {
                int iStartPos = L_AlFA;
                int iEndPos = L_alfl;
                if ((progressClient != null) || (pdfGeneratedHandlers != null))
                {
                    // Reads the special-names text from segment 7 and turns segment 6 into a
                    // positive integer via fnConvertToPossitiveInteger. Both are passed to each
                    // ExcelPDFReport call.
                    string[] arrParam = lcFileName.ToString().Split(new string[] { "~###" }, StringSplitOptions.None);
                    s_SpecialNames = arrParam[7];
                    i_SpecialNames = Convert.ToInt32(fnConvertToPossitiveInteger(arrParam[6], s_SpecialNames, "."));
                }

                string random_file_string = Guid.NewGuid().ToString();
                bool isParllal = false;

                if (!(lcFileName.Contains("~")) 
                            && !(string.IsNullOrWhiteSpace(BLL.bllBase.WebConfigDirectVal("PARALLAL_COUNT")))){
                    System.Collections.Generic.List<System.Threading.Tasks.Task> parTaskList = new System.Collections.Generic.List<System.Threading.Tasks.Task>();
                    string[] parallalCount = BLL.bllBase.WebConfigDirectVal("PARALLAL_COUNT").Split('|');
                    // Block size is the range width divided by worker count plus one, so the local
                    // loop keeps the last share. With bounds 65 and 92 and a setting of "a|b" (two
                    // entries), the result is 27 / 3 = 9. Worker 0 gets 65 to 74, worker 1 gets 74
                    // to 83, and the local loop runs from 83 to 92.
                    int BlockAmnt = ((int)(((L_alfl - iStartPos) 
                                    / (parallalCount.Length + 1))));
                    int iStartPosBlock = 0;
                    int iEndPosBlock = 0;
                    BLL.bllBase.WriteLog("#STARTTask ended" + random_file_string, "", "LANVELIX_LINK_API", false, false);
                    for (int i = 0; (i 
                                <= (parallalCount.Length - 1)); i++)
                    {
                        isParllal = true;
                        iStartPosBlock = ((i * BlockAmnt) 
                                    + iStartPos);
                        iEndPosBlock = (iStartPosBlock + BlockAmnt);
                        // Packs the user fields and this block's start and end, at positions 5 and
                        // 6, into one "~"-separated string for the worker.
                        string strParam = string.Format("{0}~{1}~{2}~{3}~{4}~{5}~{6}~{7}~{8}~{9}~{10}~{11}~{12}~{13}~{14}~{15}~{16}~{17}", new object[] { CurrentUser.UserName, CurrentUser.Password, CurrentUser.DataString, CurrentUser.FirmNumber, CurrentUser.FinancialYear, iStartPosBlock, iEndPosBlock, CurrentUser.CINNumber, CurrentUser.CompanyAddress1, CurrentUser.CompanyAddress2, CurrentUser.CompanyName, CurrentUser.BranchID, CurrentUser.OleClass, CurrentUser.ShowRunDate, CurrentUser.ShowRunTime, CurrentUser.CorrAddres1, CurrentUser.CorrAddress2, CurrentUser.cWebsite });
                        // The loop index is passed as the task state. These tasks are not awaited
                        // here; their completion is judged later from the log file named with
                        // random_file_string.
                        parTaskList.Add(System.Threading.Tasks.Task.Factory.StartNew(new System.Action<object>(state => ParallelLinkDataUpload(lcFileName, lcMemCode, strParam, random_file_string, parallalCount, state)), i));
                    }

                    iStartPos = ((BlockAmnt * parallalCount.Length) 
                                + iStartPos);
                }
                else if (lcFileName.Contains("~") && (!(lcFileName.Split('~').Length < 3)))
                    random_file_string = lcFileName.Split('~')[2];
                
                lcMessage = "Transfer under process.";
                List<string> FileErrList = new List<string>();
                List<Model.ReportStatus> ErrReport = new List<Model.ReportStatus>();
                // Incrementing the counter gives each call its own temp folder name under the
                // download path.
                var parent_folder = "QfileTemp" + (++c0f46428a7fef11e0db3880ac3baa1175);
                BLL.bllBase.FolderCreater(BLL.bllBase.getDownloadPath("", false) + parent_folder);
                DownloadDir = new BLL.bllLDClassLibrary(CurrentUser).DownloadLocation();
                int islash_chr = 65;
                System.Collections.Generic.List<Task> taskList = new System.Collections.Generic.List<Task>();
                for (int i = iStartPos; (i < iEndPos); i++)
                {
                    int fickle = i;//clone to keep chr ref right
                    try
                    {
                        // Swaps the placeholder token for "_" + the index as a char + "_", so each
                        // index points at its own set of file paths.
                        string CurrLcFileName = (lcFileName.Replace("<#!~#!~#!~#!~#!~#!~#!~#!~L_alfl~#!~#!~#!~#!~#!~#!~#!~#!~#>", "_" + (char)fickle + "_"));
                        string[] filePathList = CurrLcFileName.Split(new string[] { "~###" }, StringSplitOptions.None);

                        // Indexes with no XML at path segment 1 are skipped silently. Segments 2
                        // to 6 are the fin file, demat file, parameter XML, and from and to dates.
                        if (File.Exists(filePathList[1]))
                        {
                            DataTable dtAlldata = new DataTable();
                            DataSet dsAlldata = new DataSet();
                            DataSet dsJuridictionPath = new DataSet();
                            DataTable dtDW_DELLIST = new DataTable();
                            List<Model.PDFAnnexure> dsQfoAnnex = new List<Model.PDFAnnexure>();
                            List<Model.PDFqfoFin> dsQfoFin = new List<Model.PDFqfoFin>();
                            List<Model.PDFqfoDemat> dsQfoDemat = new List<Model.PDFqfoDemat>();
                            DataSet dsQfoParm = new DataSet();
                            if (File.Exists(filePathList[1]))
                            {
                                // Table 1 of the loaded XML becomes the main data table, and the
                                // annexure list is decompressed from the matching ".CFA" file.
                                System.Data.XmlReadMode s1 = dsJuridictionPath.ReadXml(filePathList[1]);
                                dtAlldata = dsJuridictionPath.Tables[1];
                                dsQfoAnnex = BLL.Compressor.DecompExecute<List<Model.PDFAnnexure>>(File.ReadAllBytes(filePathList[1].Replace(".XML", ".CFA")), "QfoAnnex");
                            }

                            if (File.Exists(filePathList[2]))
                            {
                                dsAlldata.ReadXml(filePathList[2].Replace(".CFA", ".XML"));
                                var DSTcount = 0;
                                // The row count of table 2 sets how many numbered fin chunks to
                                // try. With 3 rows, "QfoFinic.CFA" is replaced by "_0_", "_1_" and
                                // "_2_", and chunks that do not exist are skipped.
                                if (dsAlldata != default(DataSet) && dsAlldata.Tables.Count > 2 && dsAlldata.Tables[2].Rows.Count > 0)
                                {
                                    DSTcount = Convert.ToInt32(dsAlldata.Tables[2].Rows.Count);
                                }
                                for (int i_QfoFinCount = 0; i_QfoFinCount < DSTcount; i_QfoFinCount++)
                                {
                                    if (File.Exists(filePathList[2].Replace("QfoFinic.CFA", "_" + i_QfoFinCount + "_")))
                                        dsQfoFin.AddRange(BLL.Compressor.DecompExecute<List<Model.PDFqfoFin>>(File.ReadAllBytes(filePathList[2].Replace("QfoFinic.CFA", "_" + i_QfoFinCount + "_")), "QfoAnnex"));
                                }
                            }

                            if (File.Exists(filePathList[3]))
                                dsQfoDemat = BLL.Compressor.DecompExecute<List<Model.PDFqfoDemat>>(File.ReadAllBytes(filePathList[3]), "QfoAnnex");

                            if (File.Exists(filePathList[4])) { System.Data.XmlReadMode s2 = dsQfoParm.ReadXml(filePathList[4]); }

                            // Dates are parsed with the current culture. A parse failure lands in
                            // the catch below and is rethrown, because its message lacks the
                            // file-lock text.
                            DateTime fromDate = Convert.ToDateTime(filePathList[5]);
                            DateTime toDate = Convert.ToDateTime(filePathList[6]);
                            // The index suffix on the run id keeps each index's output name
                            // distinct, and any returned error file names are gathered.
                            var fileErrName = ExcelPDFReport(dtAlldata, dsJuridictionPath, dsAlldata, dtDW_DELLIST, dsQfoParm, fromDate, toDate, parent_folder, dsQfoAnnex, dsQfoFin, dsQfoDemat, DocFolder, DownloadDir, banklogopath, random_file_string + "_" + fickle, ReportBannerChk, s_SpecialNames, i_SpecialNames, ShowWebsite);
                            if (fileErrName != default(List<string>) && fileErrName.Count > 0)
                                    FileErrList.AddRange(fileErrName);
                        }
                    }
                    catch (Exception _Err)
                    {
                        // Every failure is first written to an error text file named with the
                        // index. Only errors whose message contains the file-lock text are
                        // swallowed, letting the loop continue.
                        System.IO.File.WriteAllText(string.Format("{0}Error{1}_{2}Errors.txt", BLL.bllBase.getDownloadPath("", false), fickle, BLL.bllBase.getFileName()), string.Format("DOC!#LANVELIX_LinkDataUpload ({0}) : {1}", fickle, (_Err.Message + ("\r\n" + _Err.StackTrace))));
                        if (!(_Err.Message.Contains("The process cannot access the file")))
                            throw _Err;
                    }
                }

                if (isParllal)
                {
                    var arrParallal = BLL.bllBase.WebConfigDirectVal("PARALLAL_COUNT").Split('|');
                    var strFile = System.IO.File.ReadAllLines(BLL.bllBase.getDownloadPath("", false) + "#STARTTask ended" + random_file_string + "LANVELIX_LINK_API");
                    BLL.bllBase.WriteLog("#STARTCheckProcess", "arrParallal.Length" + strFile.Length, "LANVELIX_LINK_API", true, true);
                    // Waits until the log file has as many lines as there are configured workers.
                    // It rereads the file every 10 seconds and broadcasts progress for the run id
                    // on each pass.
                    while (!(arrParallal.Length == strFile.Length))
                    {
                        BLL.bllBase.WriteLog("#STARTCheckProcess#", arrParallal.Length + "CCCC" + strFile.Length, "LANVELIX_LINK_API", true, true);
                        strFile = System.IO.File.ReadAllLines(BLL.bllBase.getDownloadPath("", false) + "#STARTTask ended" + random_file_string + "LANVELIX_LINK_API");
                        System.Threading.Thread.Sleep(10000);
                        BroadcastDataAll(random_file_string, "", "", 0, "");
                    }
                }

                BLL.bllBase.WriteLog("#STARTERRORFile#", string.Join(Environment.NewLine, exportLogLines.ToArray()), "LANVELIX_LINK_API", true, true);
                string FileName = BLL.bllBase.getFileName();
                // The caller gets the generated file name through lcMessage, while the returned
                // clsZipFile is a new, unfilled instance.
                lcMessage = FileName;
                Model.clsZipFile Res = new Model.clsZipFile();
                return Res;
            }
            else
            {
                BLL.bllBeneficiaryHolding objBLLClientLedger = new BLL.bllBeneficiaryHolding(CurrentUser);
                // Subscribes this service's FileUploadProgress handler before the call so that
                // upload progress is relayed while it runs.
                objBLLClientLedger.FileUploadProgress += new BLL.bllBeneficiaryHolding.FileUploadStatus(FileUploadProgress);
                return objBLLClientLedger.CallLANVELIXApi(lcFileName, lcMemberCode, out lcMessage, false);
            }
        }
    }
}
