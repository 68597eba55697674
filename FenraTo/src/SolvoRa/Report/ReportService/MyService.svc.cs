/*
 * Generates report PDFs for a WCF service. The ledger operation loads one DataSet per input XML
 * file, or one configured XML file. It prints each set on its own task through the old print
 * classes and waits for all of them. The cash/derivative operation rebuilds the user context,
 * looks up a client by UCC, and fetches master and transaction tables into a related DataSet. It
 * saves that set as XML with schema and exports a report to a PDF whose path it returns. Both
 * operations work on the shared mod_User field, and the second calls deleteTemporaryClient before
 * the report and again when it exits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.IO;
using System.Configuration;
using System.Threading.Tasks;
using BLL;


using Model;

namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        #region --METHODS--
        #region USERDETAILS
        /// <summary>
        /// Prints every ledger data set. _Param[0] must hold the print structure XML and _Param[6]
        /// the report name, so _Param needs at least seven entries. Returns nothing: each print is
        /// written by setReportPRL into the download folder.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]

        public void getLedgerPdf(List<string> _FileList, List<string> _Param, Byte[] bytesFin, Byte[] bytesFinCri)
        {
            bllLDClassLibrary oDataClass = new bllLDClassLibrary(mod_User); 
            string downloadAppPath = oDataClass.DownloadLocation();
            // The logo and the ad image are computed once, before any task starts, and the same
            // arrays go to every task's add-on.
            byte[] imgLog = ImageBytes(new ReportProgressDuplexService().getLogo(null));

            BLL.bllContracts bllContracts = new BLL.bllContracts(mod_User);
            byte[] adImage = Serialization.Server.Serialize(bllContracts.getAdsReportImage(providerTag, "445", "dd/MM/yyyy"));

            List<DataSet> FinalDataSet = new List<DataSet>();
            // Writes a marker with the current time to T3.txt. The markers LDLedger1 to LDLedger3
            // bracket the loading, each print and the final wait.
            BLL.XmlFileWriter.FileWrite("T3.txt", "LDLedger1:- " + DateTime.Now.ToString());
            for (int i = 0; i < _FileList.Count; i++)
            {
                // When the UseDBxml setting is non-blank, its value names a file under DBxml in
                // the download path, which is read instead. The break stops after that one file,
                // so FinalDataSet holds one set however many files were passed. With an empty
                // _FileList the loop never runs, the setting is not read and no task starts.
                if (ConfigurationManager.AppSettings["UseDBxml"] != null &&
                    !string.IsNullOrWhiteSpace(ConfigurationManager.AppSettings["UseDBxml"]))
                {
                    string PrintId = Convert.ToString(ConfigurationManager.AppSettings["UseDBxml"]);
                    DataSet ds = new DataSet();
                    ds.ReadXml(BLL.bllBase.getDownloadPath("", false) + "DBxml\\" + PrintId + ".xml");

                    FinalDataSet.Add(ds);
                    break;
                } 
                DataSet d1 = new DataSet();
                System.Data.XmlReadMode xrmMode;
                // Each file becomes its own DataSet in list order, so task i prints file i.
                xrmMode = d1.ReadXml(_FileList[i]);
                FinalDataSet.Add(d1);
            }
            BLL.XmlFileWriter.FileWrite("T3.txt", "LDLedger2:- " + DateTime.Now.ToString());
            List<System.Threading.Tasks.Task> tasks;
            tasks = new List<Task>();
            // One task per data set. i is passed as the task's state object and converted back
            // inside, so each task keeps its own index. A lambda capturing the shared for-loop
            // variable would instead see the final count.
            for (int i = 0; i < FinalDataSet.Count; i++)
                tasks.Add(System.Threading.Tasks.Task.Factory.StartNew(new Action<object>((object obj) =>
                {
                    int inpData = Convert.ToInt32(obj);
                    string reportName;
                    reportName = _Param[6];
                    // Splits _Param[6] after the marker. "Ledger&CommSetup_X1" gives first
                    // "Ledger&CommSetup_" and second "X1"; without the marker, first is the whole
                    // name and second is null.
                    string searchStr = "Ledger&CommSetup_";
                    int index = reportName.IndexOf(searchStr);
                    string first="", second = "";
                    if (index == -1)
                    {
                        first = reportName;
                        second = null;
                    }
                    else
                    {
                        first = reportName.Substring(0, index + searchStr.Length);
                        second = reportName.Substring(index + searchStr.Length);
                    }

                    string reportName1;
                    // Each task loads the firm process list with argument 1. When it has any
                    // entry, the task copies the first entry's CINNumber onto the shared mod_User,
                    // so every task writes that field on the same object.
                    BLL.bllFirmProcess bllFirm = new BLL.bllFirmProcess(mod_User);
                    bllFirm.getFirmProcessList(1);
                    if (bllFirm.getFirmProcessCount() > 0) mod_User.CINNumber = bllFirm.getFirmProcess(0).CINNumber;
                    string faceLogo = "";
                    reportName1 = null;

                    BLL.XmlFileWriter.FileWrite("T3.txt", "LDLedger2v2:- " + DateTime.Now.ToString());
                    // _Param[0] is deserialized twice. This copy uses the augmented type for the
                    // add-on, whose XmlRoot lets it read the same XML. A second copy below uses
                    // the plain type and goes to setReportPRL, which puts its ReportTitle in the
                    // header.
                    OldCommConfigPrintStructureAugmented objCommConfigPrintStructure = BLL.bllBase.DeserializeFromXmlString_var<OldCommConfigPrintStructureAugmented>(_Param[0]);
                    myJin objmyJin = new SolvoRa.Report.ReportService.myJin();

                    // getPropertyProcess returns the same structure, and setPropertyProcess copies
                    // its ReportTitle into objmyJin.
                    objmyJin.objCommConfigPrintStructureAugmented = objCommConfigPrintStructure.getPropertyProcess();
                    objmyJin.setPropertyProcess();

                    // getPrintAddOn returns the same instance, so the assignments that follow fill
                    // the add-on built from the structure. ds is this task's data set, and
                    // getAlgorithm(0) stores layout number 0.
                    oldCommConfigPrintAddOn objCommConfigPrintAddOn = new oldCommConfigPrintAddOn(objCommConfigPrintStructure);
                    objCommConfigPrintAddOn = objCommConfigPrintAddOn.getPrintAddOn();
                    objCommConfigPrintAddOn.faceLogo = faceLogo;
                    objCommConfigPrintAddOn.imgLog = imgLog;
                    objCommConfigPrintAddOn.dsIMG = adImage;
                    objCommConfigPrintAddOn.objUser = mod_User;
                    objCommConfigPrintAddOn.faceContent = "";
                    objCommConfigPrintAddOn.ds = FinalDataSet[inpData];
                    objCommConfigPrintAddOn.fl_HO = false;
                    objCommConfigPrintAddOn.fl_TranReport = false;
                    objCommConfigPrintAddOn.im_PageCount = 1;
                    objCommConfigPrintAddOn.im_CurrentPage = 1;
                    objCommConfigPrintAddOn.argString = "";
                    objCommConfigPrintAddOn.getAlgorithm(0);

                    BLL.XmlFileWriter.FileWrite("T3.txt", "LDLedger2v3:- " + DateTime.Now.ToString());
                    OldCommConfigPrintStructure objCommConfigPrintStructure1 = BLL.bllBase.DeserializeFromXmlString_var<OldCommConfigPrintStructure>(_Param[0]);
                    LDBPO.Communication.Config.OldPrint.Reports_NEW.ReportLedger ReportLedgerObj1 = new LDBPO.Communication.Config.OldPrint.Reports_NEW.ReportLedger();

                    // With f_showlogo true, setFacesCriteria leaves the add-on's imgLog in place;
                    // false would clear the logo on the add-on. The Show...CheckBox flags are only
                    // stored on oldFacescri.
                    LDBPO.Communication.Config.OldPrint.oldFacescri objFacescri1 = new LDBPO.Communication.Config.OldPrint.oldFacescri();
                    objFacescri1.f_showlogo = true;
                    objFacescri1.f_showfoot = true;
                    objFacescri1.objCommConfigPrintAdd = objCommConfigPrintAddOn;


                    objFacescri1.ShowTitleCheckBox = true;
                    objFacescri1.ShowInwardBookCheckBox = true;
                    objFacescri1.ShowOutwardBookCheckBox = true;
                    objFacescri1.ShowHighCourtBookCheckBox = true;
                    objFacescri1.ShowLargeBookCheckBox = true;
                    objFacescri1.ShowAwakeServeBookCheckBox = true;
                    objFacescri1.ShowBillCNDNCheckBox = true;
                    objFacescri1.ShowSharePositionBookCheckBox = true;
                    objFacescri1.ShowTrialBalanceBookCheckBox = true;
                    objFacescri1.ShowTaxStatementBookCheckBox = true;
                    objFacescri1.ShowPLBookCheckBox = true;
                    objFacescri1.ShowTDSBookCheckBox = true;

                    objFacescri1.setFacesCriteria();

                    BLL.XmlFileWriter.FileWrite("T3.txt", "LDLedger2v4:- " + DateTime.Now.ToString());
                    // setReportPRL prints a header of the structure's title and the user's company
                    // name, then one line per row across all tables of the set. It exports the
                    // result as Ledger_ plus a file name in the download folder and returns that
                    // path.
                    string ReportLedgerObjPR = ReportLedgerObj1.setReportPRL(FinalDataSet[inpData], objCommConfigPrintStructure1, objCommConfigPrintAddOn);
                    BLL.XmlFileWriter.FileWrite("T3.txt", "LDLedger2v5:- " + DateTime.Now.ToString());
                }), i));

            // Blocks until every print task ends. An exception in any task comes out of WaitAll as
            // an AggregateException, and then the last marker is not written.
            Task.WaitAll(tasks.ToArray());
            BLL.XmlFileWriter.FileWrite("T3.txt", "LDLedger3:- " + DateTime.Now.ToString());
        }

        /// <summary>
        /// Fills company fields on oMod from the firm's CompanyInfo table and returns the same
        /// object. The first block runs only when the firm/year FinancialYearInfo table has a row,
        /// yet it reads from the company row. vchCompanyAdd1 becomes CINNumber, and exactly "Y" in
        /// vchCompanyAdd2 or vchCompanyAdd3 turns on ShowRunDate or ShowRunTime. When the company
        /// table is empty, names and addresses keep their earlier values.
        /// </summary>
        private modUser getCompDetails(modUser oMod)
        {
            string compQuery = "Select Top 1 * From " + QuoteTableName("CompanyInfo_" + oMod.FirmNumber) + " ";
            DataTable dtComp = new bllLDClassLibrary(oMod).LD_DataTable(compQuery);
            DataTable dtFinYear = new bllLDClassLibrary(oMod).LD_DataTable("Select Top 1 * From " + QuoteTableName("FinancialYearInfo_" + oMod.FirmNumber + "_" + oMod.FinancialYear) + " ");
            if (dtFinYear != null && dtFinYear.Rows.Count > 0)
            {
                oMod.CINNumber = Convert.ToString(dtComp.Rows[0]["vchCompanyAdd1"]);
                oMod.ShowRunDate = Convert.ToString(dtComp.Rows[0]["vchCompanyAdd2"]) == "Y";
                oMod.ShowRunTime = Convert.ToString(dtComp.Rows[0]["vchCompanyAdd3"]) == "Y";
                oMod.cWebsite = Convert.ToString(dtComp.Rows[0]["vchWebsite"]);
            }
            if (dtComp != null && dtComp.Rows.Count > 0)
            {
                oMod.CompanyName = Convert.ToString(dtComp.Rows[0]["vchCompanyName"]);
                oMod.CompanyAddress1 = Convert.ToString(dtComp.Rows[0]["vchCompanyAdd1"]);
                // Address 2 joins Add2 and Add3 with a space; correspondence address 1 joins
                // CorrAdd1 and CorrAdd2.
                oMod.CompanyAddress2 = Convert.ToString(dtComp.Rows[0]["vchCompanyAdd2"]) + " " + Convert.ToString(dtComp.Rows[0]["vchCompanyAdd3"]);
                oMod.CorrAddres1 = Convert.ToString(dtComp.Rows[0]["vchCorrAdd1"]) + " " + Convert.ToString(dtComp.Rows[0]["vchCorrAdd2"]);
                oMod.CorrAddress2 = Convert.ToString(dtComp.Rows[0]["vchCorrAdd3"]);
            }
            return oMod;
        }

        /// <summary>
        /// Brackets a table name for SQL and doubles any "]" so the name stays one identifier.
        /// "CompanyInfo_01" gives "[CompanyInfo_01]", "a]b" gives "[a]]b]" and null gives "[]".
        /// </summary>
        private static string QuoteTableName(string name)
        {
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Returns the current mod_User unchanged, ignoring every parameter, when it already has a
        /// user name, password and data string. Otherwise it builds a new user from the parameters
        /// with an empty download path and OleClass off, then loads company details into it.
        /// </summary>
        public modUser BuildModUser(string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear)
        {
            modUser oMod = new modUser();
            if (mod_User != null && !string.IsNullOrWhiteSpace(mod_User.UserName) && !string.IsNullOrWhiteSpace(mod_User.Password) && !string.IsNullOrWhiteSpace(mod_User.DataString))
                return mod_User;
            oMod.UserName = p_UserName;
            oMod.Password = p_Password;
            oMod.DataString = p_DataString;
            oMod.FirmNumber = p_FirmNumber;
            oMod.FinancialYear = p_FinancialYear;
            oMod.IISDownloadPath = "";
            oMod.OleClass = false;
            oMod = this.getCompDetails(oMod);
            return oMod;
        }

        /// <summary>
        /// Builds a global report PDF for one client between two dates and returns the PDF's path.
        /// It returns "no file generated" when tcOptionType is neither "CASH" nor "DERIVATICE";
        /// failures are logged and rethrown.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public string getCashCumulativeDetailsPDFApi(string tcClientcode, DateTime tdStartdate, DateTime tdEnddate, DateTime tdMarketDate, string tcOptionType,
                                                                                string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear)
        {
            // Created from mod_User as it stands on entry, before BuildModUser may replace the
            // field.
            bllCashSegmentTrans = new bllCashSegmentCumulative(mod_User);
            try
            {
                mod_User = BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);
                BLL.bllLDClassLibrary objLDClassLibrary = new bllLDClassLibrary(mod_User);
                // Looks up the client by UCC, doubling any single quote in the code; no row ends
                // the call with an "Invalid UCC Code : Exit" exception. Columns are then read by
                // position: column 0 replaces tcClientcode and serves as the process id, 1 is the
                // first name and 2 the last name.
                DataTable _OClientJUC1 = objLDClassLibrary.LD_DataTable("Select Top 1 * From " + QuoteTableName("DALTEBEX_ClientMaster_" + mod_User.FirmNumber) + " Where chrProcessUCC='" + (tcClientcode ?? string.Empty).Replace("'", "''") + "' ");
                if (_OClientJUC1 == null || _OClientJUC1.Rows.Count == 0) throw (new Exception("Invalid UCC Code : Exit"));
                string _FName = _OClientJUC1.Rows[0][1].ToString();
                tcClientcode = _OClientJUC1.Rows[0][0].ToString();
                string _LName = _OClientJUC1.Rows[0][2].ToString();
                // With process id 1234 and last name X, _provTag is "1234-X " and the filter
                // clause is " and intProcessId = 1234 ".
                string _provTag = tcClientcode + "-" + _LName + " ";
                string _ENTITLEMENTAURWHERE = " and intProcessId = " + tcClientcode + " ";
                int intModi = 18;
                DataTable dt = new DataTable();
                DataTable dt_Trans = new DataTable();
                // The client list for mode 18, narrowed by that clause, becomes the master table
                // of the data set.
                dt = bllCashSegmentTrans.getClientList(intModi, String.Empty, _ENTITLEMENTAURWHERE, p_FirmNumber);
                deleteTemporaryClient();
                string _Stitle = "";
                int _enumCashBook = 0;
                // The option type picks the book number and title. "CASH" gives 1 and the cash
                // title, and "DERIVATICE" gives 42 and the derivative title. Any other value
                // leaves 0 and an empty title; data is still fetched and saved, but no PDF is
                // exported.
                if (tcOptionType == "CASH")
                {
                    _enumCashBook = 1;
                    _Stitle = "CASH GLOBAL REPORT";
                }
                else if (tcOptionType == "DERIVATICE")
                {
                    _enumCashBook = 42;
                    _Stitle = "DERIVATIVE CUMULATIVE";
                }
                // Fixed filter values passed unchanged to getCashCumulativeReport.
                int enumClientType = 1;
                string chrGscocode = "";
                int enumClientFilterType = 1;
                string varSelectedClientList = "";
                int enumSortOption = 1;
                int intProcessIDStart = 9999999;
                int intProcessIDEnd = 0;
                int intClientType = 0;
                string constr = "ConnectionString";
                string chrSearchText = "";
                string chrHBankDPBasedID = "";
                string chrScripId = "";
                int intCategoryCode = 0;
                string chrIsinCode = "";
                bool blnScripWise = false;
                int intMasterType = 0;
                int intExtra = 0;
                string sFirmNo = p_FirmNumber;
                string chrBranchCode = "";
                string varSelectedScriptList = null;
                int enumProcesCode = 0;
                bool clientWiseTdsCert = false;
                int startRecord = 1;

                // Formats the start date as dd/MM/yyyy and takes characters 6-9, 3-4 and 0-1,
                // reordering it as yyyyMMdd for the PDF name.
                string strFrmDate = tdStartdate.ToString("dd/MM/yyyy").Substring(6, 4) + tdStartdate.ToString("dd/MM/yyyy").Substring(3, 2) + tdStartdate.ToString("dd/MM/yyyy").Substring(0, 2);
                // A prefix chosen by option type plus a new GUID, which makes the saved XML name
                // unique per call; the report also receives it as chrComponantCode.
                string s_uiqueKey = String.Format(tcOptionType == "CASH" ? "USC_{0}" : "USS_{0}", Guid.NewGuid());

                dt_Trans = bllCashSegmentTrans.getCashCumulativeReport(
                           enumClientType, chrGscocode, enumClientFilterType,
                           varSelectedClientList, enumSortOption, intProcessIDStart, tdStartdate, tdEnddate,
                           intProcessIDEnd, _enumCashBook, intClientType, constr, chrSearchText,
                           chrHBankDPBasedID, intCategoryCode, chrScripId, chrIsinCode, blnScripWise, _provTag,
                           intMasterType, intExtra, tdMarketDate, sFirmNo, chrBranchCode, varSelectedScriptList, _Stitle,
                           enumProcesCode, clientWiseTdsCert, startRecord, 1);

                DataSet FinalDataSet = new DataSet();
                FinalDataSet.Tables.Add(dt);
                FinalDataSet.Tables[0].TableName = "MasterClientData";

                FinalDataSet.Tables.Add(dt_Trans);
                FinalDataSet.Tables[1].TableName = "CashTransaction";

                // The primary key on chrProcessUCC requires master rows to be unique on that
                // column, and setting it throws otherwise. The relation is created with
                // createConstraints false, so transaction rows without a matching master row are
                // still accepted.
                DataColumn[] keys = new DataColumn[1];
                keys[0] = FinalDataSet.Tables[0].Columns["chrProcessUCC"];
                FinalDataSet.Tables[0].PrimaryKey = keys;

                DataRelation relation = new DataRelation("Cashtransationparent",
                FinalDataSet.Tables[0].Columns["chrProcessUCC"],
                FinalDataSet.Tables[1].Columns["chrProcessUCC"], false);
                FinalDataSet.Relations.Add(relation);

                dt_Trans.TableName = "CashTransaction";

                string dataxmlPath = string.Format(@"{0}\{1}", BLL.bllBase.getDownloadPath("", false), @"\DBxml\ClosingBalanceGlobalReport" + s_uiqueKey + ".xml");
                // WriteSchema stores column types and the relation with the data, so ReadXml
                // restores them.
                FinalDataSet.WriteXml(dataxmlPath, XmlWriteMode.WriteSchema);
                // The PDF path is the application base directory plus
                // UCPdf\<yyyyMMdd>_<client>_xml.Pdf. Repeated calls for the same client and start
                // date therefore reuse one file, and the existing file is deleted before export.
                string xmlFilename = string.Format(@"{0}_{1}_xml", strFrmDate, tcClientcode.Trim());


                string DiskFilePath = string.Format(@"UCPdf\{0}.Pdf", xmlFilename);
                string _ServerPdfPath = System.AppDomain.CurrentDomain.BaseDirectory;
                string filepath = "";

                {
                    string outPutFileName = string.Format(@"{0}{1}", AppDomain.CurrentDomain.BaseDirectory, DiskFilePath);

                    objLDClassLibrary = new bllLDClassLibrary(mod_User);
                    DataTable dtComp1 = new DataTable();
                    // Reloads company name and the first two address lines by column position,
                    // overwriting any earlier values. Here CompanyAddress2 is vchCompanyAdd2 alone
                    // rather than Add2 plus Add3.
                    dtComp1 = objLDClassLibrary.LD_DataTable("Select Top 1 vchCompanyName,vchCompanyAdd1,vchCompanyAdd2 From " + QuoteTableName("CompanyInfo_" + mod_User.FirmNumber) + " ");
                    if (dtComp1 != null && dtComp1.Rows.Count > 0)
                    {
                        mod_User.CompanyName = dtComp1.Rows[0][0].ToString();
                        mod_User.CompanyAddress1 = dtComp1.Rows[0][1].ToString();
                        mod_User.CompanyAddress2 = dtComp1.Rows[0][2].ToString();
                    }

                    if (_Stitle == "CASH GLOBAL REPORT")
                    {
                        FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.CashSegGlobalReport RPT = new FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.CashSegGlobalReport(mod_User);

                        // Parameter names must match those the report class defines. For client
                        // 1234 named Y the title becomes "CASH GLOBAL REPORT-1234-Y-Single";
                        // BenTitle is set only for the cash report.
                        RPT.Parameters["CompanyName"].Value = mod_User.CompanyName;
                        RPT.Parameters["FinancialYear"].Value = mod_User.FinancialYear;
                        RPT.Parameters["vchCompanyadd1"].Value = mod_User.CompanyAddress1.Trim();
                        RPT.Parameters["vchCompanyadd2"].Value = mod_User.CompanyAddress2.Trim();
                        RPT.Parameters["Title"].Value = _Stitle + "-" + tcClientcode + "-" + _FName + "-Single";
                        RPT.Parameters["chrComponantCode"].Value = s_uiqueKey;
                        RPT.Parameters["FromDate"].Value = tdStartdate;
                        RPT.Parameters["ToDate"].Value = tdEnddate;
                        RPT.Parameters["BenTitle"].Value = "";

                        if (File.Exists(outPutFileName)) File.Delete(outPutFileName);
                        {
                            RPT.ExportToPdf(outPutFileName);
                        }

                        filepath = outPutFileName;
                        return filepath;
                    }
                    else if (_Stitle == "DERIVATIVE GROUP SUMMARY" || _Stitle == "DERIVATIVE CUMULATIVE")
                    {
                        FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.DerivativeSegGlobalRep RPT = new FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.DerivativeSegGlobalRep(mod_User);


                        RPT.Parameters["CompanyName"].Value = mod_User.CompanyName;
                        RPT.Parameters["FinancialYear"].Value = mod_User.FinancialYear;
                        RPT.Parameters["vchCompanyadd1"].Value = mod_User.CompanyAddress1.Trim();
                        RPT.Parameters["vchCompanyadd2"].Value = mod_User.CompanyAddress2.Trim();
                        RPT.Parameters["Title"].Value = _Stitle + "-" + tcClientcode + "-" + _FName + "-Single";
                        RPT.Parameters["chrComponantCode"].Value = s_uiqueKey;
                        RPT.Parameters["FromDate"].Value = tdStartdate;
                        RPT.Parameters["ToDate"].Value = tdEnddate;

                        if (File.Exists(outPutFileName)) File.Delete(outPutFileName);
                        {
                            RPT.ExportToPdf(outPutFileName);
                        }

                        filepath = outPutFileName;
                        return filepath;

                    }
                    // Reached only with an empty title, that is, an unrecognised option type.
                    return "no file generated";
                }

            }
            catch (Exception ex)
            {
                // Logs the message and stack trace under a fixed method label, then rethrows so
                // the WCF caller sees the failure.
                BLL.XmlFileWriter.FileWrite("Error in Method : /LDAddonFiles/Report/ReportService.svc/getSearchPDF", ex.Message + "  " + ex.StackTrace);
                throw ex;
            }
            finally
            {
                // Runs on every exit, including the invalid-UCC exception, which is thrown before
                // the first deleteTemporaryClient call.
                deleteTemporaryClient();
            }
        }
        #endregion

        #endregion
    }
}
