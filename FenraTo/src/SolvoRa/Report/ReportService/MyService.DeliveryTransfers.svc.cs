/*
 * Builds delivery-status and global delivery-share reports, and passes depository, commodity and
 * financial-statement requests on to business-layer classes. Each report follows the same path. A
 * ...ReportName method picks the client or scrip filter from the criteria, fetches a DataTable
 * through a business-layer class, writes it as an XML file named by a fresh GUID and returns that
 * name. The matching export method then fills a DevExpress report's parameters, including that
 * name and the Base64-serialized criteria, and exports to the download path. Every operation
 * builds its business-layer object from LdUser, so LdUser must be set before the call. The
 * remaining operations create one business-layer object per call and return its result unchanged.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Web;
using Model;
using System.IO;
using System.ServiceModel.Channels;
using DevExpress.XtraPrinting;
using System.Collections.Generic;


using SolvoRa.Report.Report;
using DevExpress.XtraReports.Parameters;
using SolvoRa.Report.Report.QueryData.ClientwiseDetails.GlobalReports;
using System.Data;


namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        /// <summary>
        /// Makes a value usable inside a file name by splitting it at every character the platform
        /// forbids in file names and rejoining the pieces with underscores. For example, "AB/CD"
        /// becomes "AB_CD" and "A//B" becomes "A__B", since each forbidden character leaves its own
        /// split point. Null or empty input is returned as it is.
        /// </summary>
        private static string ToFileNamePart(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;

            return string.Join("_", value.Split(Path.GetInvalidFileNameChars()));
        }

        /// <summary>
        /// Fetches the delivery-status rows for the criteria, saves them with their schema to
        /// ReportFiles\&lt;guid&gt;.xml under the application base directory, and returns the GUID
        /// text without an extension. When no rows come back, nothing is written and an empty
        /// string is returned, which ExportUltimateRpt treats as "no report".
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(string))]
        public string GetUltimateReportName(UltimateStatusDeliveryCriteria objUltimateStatus)
        {
            // A new GUID per call gives each request its own XML file, so two requests running at
            // once do not overwrite each other's data.
            string lcDataPath = string.Format(@"{0}", System.Guid.NewGuid());

            DataTable ldtSelected = new DataTable();

            // cdrbtrnumset1 carries the client filter and csdrbtrnumset1 the scrip filter. After
            // the checks below, at most one of them is non-empty, and both stay empty for any
            // FormType other than Client, DPDRBTRN or Scrip.
            String cdrbtrnumset1 = string.Empty;
            String csdrbtrnumset1 = string.Empty;


            // Security trap added to see only authorised selections are passed
            if (objUltimateStatus.FormType == FormTypeName.Client ||
               objUltimateStatus.FormType == FormTypeName.DPDRBTRN)
            {
                // Client and DPDRBTRN forms both pass only the client filter, so a scrip filter
                // sent alongside is dropped; a Scrip form likewise drops any client filter.
                cdrbtrnumset1 = objUltimateStatus.ClientFilter;
                csdrbtrnumset1 = string.Empty;
            }
            else if (objUltimateStatus.FormType == FormTypeName.Scrip)
            {
                csdrbtrnumset1 = objUltimateStatus.ScripFilter;
                cdrbtrnumset1 = string.Empty;
            }

            // Security trap added to see only authorised selections are passed
            if (objUltimateStatus.EntireAccounts == 1)
                cdrbtrnumset1 = csdrbtrnumset1 = string.Empty;

            // The business-layer object is built from the current LdUser, so the caller must have
            // set LdUser first, as getUltimateDeliveryPDFFile does before calling here.
            BLL.bllUltimateStatusDelivery obllUltimateStatus = new BLL.bllUltimateStatusDelivery(this.LdUser);


            // Angle selection, firm, POA date, output criteria, current-firm flag, product code
            // and mismatch flag come straight from the criteria; only the two filter strings come
            // from the checks above.
            ldtSelected = obllUltimateStatus.getNetFinalDeliverydt(objUltimateStatus.AngleSelection,
                                                                                   objUltimateStatus.FirmNumber,
                                                                                   objUltimateStatus.POADate,
                                                                                   objUltimateStatus.OpCriteria,
                                                                                   cdrbtrnumset1,
                                                                                   csdrbtrnumset1,
                                                                                   objUltimateStatus.CurrentFirm,
                                                                                   Convert.ToString(objUltimateStatus.ProductCode),
                                                                                   objUltimateStatus.Onlymismatch
                                                                                   );




            ldtSelected.TableName = "rtbltrecordset1";

            if (ldtSelected != null && ldtSelected.Rows.Count > 0)
            {

                String lcoutputpath = string.Format(@"{0}ReportFiles", AppDomain.CurrentDomain.BaseDirectory);

                // WriteSchema stores the column definitions with the rows, so the table read back
                // from this file keeps its column types instead of plain text.
                ldtSelected.WriteXml(lcoutputpath + @"\" + lcDataPath + ".xml", System.Data.XmlWriteMode.WriteSchema);
            }
            else
                lcDataPath = "";

            

            return lcDataPath;
        }





        /// <summary>
        /// Generates the delivery-status data file, fills UltimateStatusDeliveryRpt's parameters
        /// from the criteria and LdUser, exports it as a PDF in the download folder and returns the
        /// full path. When GetUltimateReportName returns an empty string, no report is built and an
        /// empty string comes back.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(string))]
        public string ExportUltimateRpt(UltimateStatusDeliveryCriteria objUltimate)
        {

            string lcMainStr = string.Empty;
            string localdatafilename = this.GetUltimateReportName(objUltimate);

            if (localdatafilename != "")
            {
                UltimateStatusDeliveryRpt lcReport = new UltimateStatusDeliveryRpt();

                // The whole criteria object goes to the report as Base64 text in CustomeParameter,
                // next to the GUID data-file name in FileName.
                byte[] serializedData = Serialization.Server.Serialize(objUltimate);

                lcReport.CustomeParameter.Value = Convert.ToBase64String(serializedData);
                lcReport.Address1.Value = this.LdUser.CompanyAddress1;
                lcReport.Address2.Value = this.LdUser.CompanyAddress2;
                lcReport.CompanyName.Value = this.LdUser.CompanyName;
                lcReport.FinYear.Value = this.LdUser.FinancialYear;

                lcReport.TxnDate.Value = objUltimate.POADate.ToString("dd/MM/yyyy");
                lcReport.FileName.Value = localdatafilename;
                lcReport.FirmSelected.Value = objUltimate.FirmNumber;
                // OpCriteria 0 is labelled Summarised. Any other value, including the 1 that
                // getUltimateDeliveryPDFFile sets, is labelled Entire.
                if (objUltimate.OpCriteria == 0)
                {
                    lcReport.OutputCriteria.Value = "Summarised";
                }
                else
                {
                    lcReport.OutputCriteria.Value = "Entire";
                }

                lcReport.TermCode.Value = objUltimate.TermCode;
                lcReport.BrCode.Value = objUltimate.BrCode;
                lcReport.FIBSACCT.Value = objUltimate.FIBSACCT;
                lcReport.IsDashBoard.Value = true;

                // OnlyMismatch is filled only for dashboard requests: Onlymismatch 0 reads "All
                // Records" and any other value "Mismatch Only". IsDashBoard is set true for every
                // request regardless.
                if (objUltimate.IsDashBoad == true)
                {
                    lcReport.OnlyMismatch.Value = objUltimate.Onlymismatch == 0 ? "All Records" : "Mismatch Only";
                }

                // The owner code is made file-name-safe and a new GUID is appended. For example,
                // owner "X/1" gives "BOUltimateStatus X_1 <guid>.pdf", so repeated exports for one
                // owner get distinct names.
                string fileaname = string.Format("BOUltimateStatus {0} {1}.pdf", ToFileNamePart(objUltimate.OOWNCODE), System.Guid.NewGuid());

                lcMainStr = BLL.bllBase.getDownloadPath("", false) + fileaname;
                // Any existing file at that path is removed before the export writes it again.
                if (System.IO.File.Exists(lcMainStr))
                    System.IO.File.Delete(lcMainStr);

                lcReport.ExportToPdf(lcMainStr);

            }

            return lcMainStr;
        }


        /// <summary>
        /// Builds the delivery-status file through getUltimateDeliveryPDFFile, always with an empty
        /// extension so the output is PDF, and returns its bytes when CalledFrom is blank. It
        /// returns null when CalledFrom has text or the file does not exist. tcPDFFileName still
        /// carries whatever path getUltimateDeliveryPDFFile set.
        /// </summary>
        public byte[] getUltimateDeliveryPDF(DateTime dtPOA, string ClientCode, string ClientName, string BRcode, string TermCode, string p_UserName, string p_Password, string p_DataString, string ld_FirmNumber, string p_FinancialYear, out string tcPDFFileName, string CalledFrom = "")
        {
            tcPDFFileName = "";
            // The call's return value is not used, since that method returns null; the path
            // arrives through the out argument.
            getUltimateDeliveryPDFFile(dtPOA, ClientCode, ClientName, BRcode, TermCode, p_UserName, p_Password, p_DataString, ld_FirmNumber, p_FinancialYear, out tcPDFFileName, "");
            string tcFileName = tcPDFFileName;
            if (File.Exists(tcFileName))
            {
                tcPDFFileName = tcFileName;

                if (string.IsNullOrWhiteSpace(CalledFrom))
                {
                    // The file is read whole into memory in one ReadBytes call, and both the
                    // reader and the stream are closed when the method returns.
                    using (FileStream fileStream = new FileStream(tcPDFFileName, FileMode.Open, FileAccess.Read))
                    using (BinaryReader binaryReader = new BinaryReader(fileStream))
                    {
                        return binaryReader.ReadBytes(Convert.ToInt32(fileStream.Length));
                    }
                }

            }

            return null;
        }
        /// <summary>
        /// Rebuilds the criteria from plain arguments, rebuilds LdUser from the given credentials,
        /// generates the data file and company heading, and exports UltimateStatusDeliveryRpt to
        /// the download folder. The output path comes back through tcPDFFileName while the return
        /// value is null. FileExt ".XLS" in any letter case selects Excel output; any other value
        /// selects PDF.
        /// </summary>
        public string getUltimateDeliveryPDFFile(DateTime dtPOA, string ClientCode, string ClientName, string BRcode, string TermCode, string p_UserName, string p_Password, string p_DataString, string ld_FirmNumber, string p_FinancialYear, out string tcPDFFileName, string FileExt = "")
        {
            tcPDFFileName = string.Empty;
            UltimateStatusDeliveryCriteria obj = new UltimateStatusDeliveryCriteria();
            DataTable ldt = new DataTable();

            // A non-blank ClientName marks a client request: AngleSelection 2, FormType Client,
            // and ClientFilter built as code#*branch#@. For example, code C1 and branch B2 give
            // C1#*B2#@. A blank ClientName marks a scrip request: AngleSelection 3, FormType
            // Scrip, and ClientCode is used as the scrip filter.
            obj.AngleSelection = string.IsNullOrWhiteSpace(ClientName) == false ? 2 : 3;
            obj.FirmNumber = ld_FirmNumber;
            obj.POADate = dtPOA;
            obj.CurrentFirm = 1;
            obj.Onlymismatch = 0;

            obj.FormType = string.IsNullOrWhiteSpace(ClientName) == true ? FormTypeName.Scrip : FormTypeName.Client;
            obj.ClientFilter = string.IsNullOrWhiteSpace(ClientName) == true ? "" : ClientCode + "#*" + BRcode + "#@";
            obj.ScripFilter = string.IsNullOrWhiteSpace(ClientName) == true ? ClientCode : "";
            obj.CurrentFirm = 1;
            obj.OpCriteria = 1;
            obj.ProductCode = "";
            // For PDF
            obj.FIBSACCT = ClientName;
            obj.BrCode = BRcode;
            obj.TermCode = TermCode;

            // LdUser is rebuilt here, before GetUltimateReportName and the business-layer objects
            // below, because each of them is constructed from LdUser.
            LdUser = BuildModUser(p_UserName, p_Password, p_DataString, ld_FirmNumber, p_FinancialYear);


            string lcpdfFile = string.Empty;

            // When no rows are found this name is empty. The report is still built and exported
            // below, with an empty FileName parameter.
            string localdatafilename = this.GetUltimateReportName(obj);

            BLL.bllLDClassLibrary obllLDClassLibrary = new BLL.bllLDClassLibrary(this.LdUser);

            // Company name and address come from the firm master row for this firm number. Single
            // quotes in the number are doubled before it is placed inside the quoted SQL literal,
            // and a null number becomes an empty string.
            DataTable DT = obllLDClassLibrary.LD_DataTable("Select mCompName,mCompAddrL1,mCompAddrL2,mPoRd,mCity,mState,mCountry From LDFIRMMST Where mFirmno='" + (ld_FirmNumber ?? "").Replace("'", "''") + "'");


            #region setting user details

            // Only the first row is read. If no firm row exists, the heading keeps the CompanyName
            // and addresses that BuildModUser set.
            if (DT != null && DT.Rows.Count > 0)
            {
                this.LdUser.CompanyName = Convert.ToString(DT.Rows[0][0]);
                this.LdUser.CompanyAddress1 = Convert.ToString(DT.Rows[0][1]);
                this.LdUser.CompanyAddress2 = Convert.ToString(DT.Rows[0][2]);
            }
            #endregion

            #region Logo
            string lclogoname = string.Empty;
            BLL.bllContracts obllContracts = new BLL.bllContracts(this.LdUser);
            // The contract logo for the user's firm and financial year is fetched here, and its
            // returned object is disposed after the export.
            var logo = obllContracts.GetContractLogo(this.LdUser.FirmNumber, this.LdUser.FinancialYear, ref lclogoname);
            #endregion

            // Unlike ExportUltimateRpt, the report is constructed with LdUser, and OnlyMismatch is
            // filled without any dashboard check.
            UltimateStatusDeliveryRpt lcReport = new UltimateStatusDeliveryRpt(LdUser);

            byte[] serializedData = Serialization.Server.Serialize(obj);

            lcReport.CustomeParameter.Value = Convert.ToBase64String(serializedData);
            lcReport.Address1.Value = this.LdUser.CompanyAddress1;
            lcReport.Address2.Value = this.LdUser.CompanyAddress2;
            lcReport.CompanyName.Value = this.LdUser.CompanyName;
            lcReport.FinYear.Value = this.LdUser.FinancialYear;

            lcReport.TxnDate.Value = obj.POADate.ToString("dd/MM/yyyy");
            lcReport.FileName.Value = localdatafilename;
            lcReport.FirmSelected.Value = obj.FirmNumber;
            if (obj.OpCriteria == 0)
            {
                lcReport.OutputCriteria.Value = "Summarised";
            }
            else
            {
                lcReport.OutputCriteria.Value = "Entire";
            }

            lcReport.TermCode.Value = obj.TermCode;
            lcReport.BrCode.Value = obj.BrCode;
            lcReport.FIBSACCT.Value = obj.FIBSACCT;
            lcReport.IsDashBoard.Value = true;

            lcReport.OnlyMismatch.Value = obj.Onlymismatch == 0 ? "All Records" : "Mismatch Only";

            // FileExt is appended after the .pdf suffix. So ".XLS" gives "BOUltimateStatus <owner>
            // <guid>.pdf.XLS", while an empty extension gives a plain .pdf name.
            string fileaname = string.Format("BOUltimateStatus {0} {1}.pdf" + FileExt, ToFileNamePart(obj.OOWNCODE), System.Guid.NewGuid());

            lcpdfFile = BLL.bllBase.getDownloadPath("", false) + fileaname;

            // ToUpper makes ".xls" and ".XLS" select the same Excel branch.
            if (FileExt.ToUpper() == ".XLS")
            {
                lcReport.ExportToXls(lcpdfFile);
            }
            else
            {
                lcReport.ExportToPdf(lcpdfFile);
            }

            // Once the file is written, the report, the local table, both business-layer objects
            // and the logo are disposed.
            lcReport.Dispose();

            obj = null;

            DisposeDataTable(ref ldt);
            obllLDClassLibrary.Dispose();
            obllLDClassLibrary = null;

            obllContracts.Dispose();
            obllContracts = null;

            logo.Dispose();
            logo = null;

            serializedData = null;

            // The path is handed out only after the export has finished, so a caller that finds it
            // set can open the file.
            tcPDFFileName = lcpdfFile;


            return null;
        }




        /// <summary>
        /// Fetches demat delivery-share rows for the criteria and product filter, writes them with
        /// their schema to xmls\&lt;guid&gt;.xml under the base directory, and returns the GUID
        /// text. Unlike GetUltimateReportName, it writes the file and returns the name even when
        /// the table has no rows.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(string))]
        public string GetGlobalDelSharesReportName(UltimateStatusDeliveryCriteria objUltimateStatus, string tcProductFilter)
        {
            string lcDataPath = string.Format(@"{0}", Guid.NewGuid());
            DataTable ldtSelected = new DataTable();

            string cdrbtrnumset1 = string.Empty;
            string csdrbtrnumset1 = string.Empty;

            // Account type, branch, zone, region, transfer type, output criteria, service type,
            // balance type, billing groups, group serial, family serial and company number are
            // passed as fixed empty strings or zero, and tcClosing as null. Per call, only the
            // angle selection, mismatch flag, two filters, firm number, product filter and current
            // time change.
            string tcDPaccounttype = "";
            int tnCompanynumber = 0;

            string tcBranchname = "";
            string tcZonename = "";
            string tcRegionname = "";
            string tcTransfertype = "";
            string tcOutputCriteria = "";
            string tcServiceType = "";
            string tcTransactionBalType = "";
            string tcBillingGroups = "";
            int tcAccountGroupSerialNo = 0;

            string tcClosing = null;

  
            // The close date passed to the query is the server's local time at the moment of the
            // call.
            DateTime tdclosetdate = DateTime.Now;

            // Security trap added to see only authorised selections are passed
            if (string.IsNullOrWhiteSpace(objUltimateStatus.ClientFilter) == false &&
                string.IsNullOrWhiteSpace(objUltimateStatus.ScripFilter) == false)
            {
                // When both filters are non-blank, both are passed whatever FormType says. Only
                // when one is blank does FormType decide, and a FormType other than Client or
                // Scrip then leaves both empty.
                cdrbtrnumset1 = objUltimateStatus.ClientFilter;
                csdrbtrnumset1 = objUltimateStatus.ScripFilter;
            }
            else
            {
                if (objUltimateStatus.FormType == FormTypeName.Client)
                {
                    cdrbtrnumset1 = objUltimateStatus.ClientFilter;
                    csdrbtrnumset1 = string.Empty;
                }
                else if (objUltimateStatus.FormType == FormTypeName.Scrip)
                {
                    csdrbtrnumset1 = objUltimateStatus.ScripFilter;
                    cdrbtrnumset1 = string.Empty;
                }
            }

            // Security trap added to see only authorised selections are passed
            if (objUltimateStatus.EntireAccounts == 1)
                cdrbtrnumset1 = csdrbtrnumset1 = string.Empty;

            int tcAccountFamilySerial = 0;


            BLL.bllGlobalDeliveryShares obllUltimateStatus = new BLL.bllGlobalDeliveryShares(this.LdUser);


            ldtSelected = obllUltimateStatus.getDelSharesDematdt(objUltimateStatus.AngleSelection, tcAccountFamilySerial,
                                                                                     tcDPaccounttype, tcBranchname, tcZonename, objUltimateStatus.Onlymismatch, tcRegionname,
                                                                                     tcTransfertype, tcOutputCriteria, tnCompanynumber, tcServiceType, tcTransactionBalType,
                                                                                     tcBillingGroups, tcClosing, cdrbtrnumset1, csdrbtrnumset1, tcAccountGroupSerialNo, objUltimateStatus.FirmNumber,
                                                                                    tcProductFilter,tdclosetdate);
            // The business-layer object is disposed right after the fetch; only the returned table
            // is used from here on.
            obllUltimateStatus.Dispose();

            obllUltimateStatus = null;

            ldtSelected.TableName = "rtbltrecordset1";

            String lcoutputpath = string.Format(@"{0}xmls", AppDomain.CurrentDomain.BaseDirectory);

            // Column definitions are saved with the rows, as in GetUltimateReportName, but into
            // the xmls folder rather than ReportFiles.
            ldtSelected.WriteXml(lcoutputpath + @"\" + lcDataPath + ".xml", System.Data.XmlWriteMode.WriteSchema);

            return lcDataPath;
        }


        /// <summary>
        /// Builds GlobalDeliverySharesRpt over the data file from GetGlobalDelSharesReportName,
        /// exports it under the download path and returns the full path. The format comes from the
        /// class member FileExt. Only the exact text ".pdf" yields PDF; any other value, such as
        /// ".xls" or ".PDF", goes to ExportToXls. Any exception is logged to a file and rethrown.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(string))]
        public string GetGlobalDelSharesRpt(UltimateStatusDeliveryCriteria objGlobal, string tcProductFilter)
        {
            // A blank FileExt is replaced with ".pdf"; a non-blank one is kept as given.
            if (!string.IsNullOrWhiteSpace(FileExt) == true)
            {
                FileExt = FileExt;
            }
            else
                FileExt = FileExt = ".pdf";

            
            string lcMainStr = string.Empty;
            try
            {
                string localdatafilename = this.GetGlobalDelSharesReportName(objGlobal, tcProductFilter);
                GlobalDeliverySharesRpt lcreport = new GlobalDeliverySharesRpt(this.LdUser);
                byte[] serializedData = Serialization.Server.Serialize(objGlobal);

                lcreport.CustomeParameter.Value = Convert.ToBase64String(serializedData);
                // Both address lines are joined with a line break into the single CompanyAdd1
                // parameter.
                lcreport.CompanyAdd1.Value = this.LdUser.CompanyAddress1 + System.Environment.NewLine + this.LdUser.CompanyAddress2;
                lcreport.pcCompanyName.Value = this.LdUser.CompanyName;
                lcreport.lcFinancialYear.Value = this.LdUser.FinancialYear;
                lcreport.lcFileName.Value = localdatafilename;

                // The path is built from the download folder, a backslash, "BOGlobalDelStats", the
                // trimmed and file-name-safe owner code, a new GUID, and then FileExt. For
                // example, owner " A/B " with ".pdf" gives ...\BOGlobalDelStats A_B <guid>.pdf.
                lcMainStr = string.Format(@"{0}\BOGlobalDelStats {1} {2}" + FileExt, BLL.bllBase.getDownloadPath("", false), ToFileNamePart(objGlobal.OOWNCODE.Trim()), Guid.NewGuid());


                if (System.IO.File.Exists(lcMainStr))
                    System.IO.File.Delete(lcMainStr);

                if (FileExt == ".pdf")
                    lcreport.ExportToPdf(lcMainStr);
                else
                    lcreport.ExportToXls(lcMainStr);

                return lcMainStr;
            }
            catch (Exception ex)
            {
                // The message and stack trace are written to a fixed log file before the exception
                // is rethrown to the caller.
                BLL.XmlFileWriter.FileWrite(@"\\fileserver.example\\LDWS\\LDClient\\Log\\GlobalDelSharesLog.Txt", ex.Message + " " + ex.StackTrace);
                throw ex;
            }
        }






        /// <summary>
        /// Passes every argument unchanged to a bllNormalInterDepository built from LdUser and
        /// returns its zip result.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract()]
        public clsZipFile GetNormalDepository(long tnLastserialno, string tcSlipbookxmlfile, string tcDpid, string tcDepository, int tnOptionselected, string tcExchangecode, DateTime tdExecutiondate, int tnEntireserialno, long tnStartserial, long tnEndserial, string tcParentbroker, string tcOperation, int tnReinitialize, int tnClubisin, string tcOrderby, double tnMarketvalue, string OptionType)
        {
            BLL.bllNormalInterDepository obllNormalInterDepository = new BLL.bllNormalInterDepository(this.LdUser); 
            clsZipFile lcresult = obllNormalInterDepository.GetNormalDepository(tnLastserialno, tcSlipbookxmlfile, tcDpid, tcDepository, tnOptionselected, tcExchangecode, tdExecutiondate, tnEntireserialno, tnStartserial, tnEndserial, tcParentbroker, tcOperation, tnReinitialize, tnClubisin, tcOrderby, tnMarketvalue, OptionType);
            return lcresult;
        }




        /// <summary>
        /// Passes the file-output request to bllNormalInterDepository and returns its list of
        /// clsZipFile results as given.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(string))]
        public List<clsZipFile> GetNormalDepositoryDosFile(string listFileName, string DPName, string DpCode, DateTime ExecutionDate, string TextFileName, int NoCopies, string SelectedInput, string Address, string OptionName)
        {
            BLL.bllNormalInterDepository obllNormalInterDepository = new BLL.bllNormalInterDepository(this.LdUser);
            return obllNormalInterDepository.GetNormalDepositoryDosFile(listFileName, DPName, DpCode, ExecutionDate, TextFileName, NoCopies, SelectedInput, Address, OptionName);
        }



        /// <summary>
        /// Differs from GetNormalDepository in taking int rather than long start and end serials;
        /// the business layer receives them as given.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(string))]
        public clsZipFile GetPoolToPrincipal(long tnLastserialno, string tcSlipbookxmlfile, string tcDpid, string tcDepository, int tnOptionselected, string tcExchangecode, DateTime tdExecutiondate, int tnEntireserialno, int tnStartserial, int tnEndserial, string tcParentbroker, string tcOperation, int tnReinitialize, int tnClubisin, string tcOrderby, double tnMarketvalue, string OptionType)
        {

            BLL.bllNormalInterDepository obllNormalInterDepository = new BLL.bllNormalInterDepository(this.LdUser);
            clsZipFile lcresult = obllNormalInterDepository.GetPoolToPrincipal(tnLastserialno, tcSlipbookxmlfile, tcDpid, tcDepository, tnOptionselected, tcExchangecode, tdExecutiondate, tnEntireserialno, tnStartserial, tnEndserial, tcParentbroker, tcOperation, tnReinitialize, tnClubisin, tcOrderby, tnMarketvalue, OptionType);
            return lcresult;
        }



        /// <summary>
        /// Passes the request to bllNormalInterDepository with tcExchange last, returning its
        /// single zip result.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract()]
        public clsZipFile GetPoolToPrincipalDosFile(string listFileName, string DPName, string DpCode, DateTime ExecutionDate, string TextFileName, int NoCopies, string SelectedInput, string Address, string tcExchange)
        {
            BLL.bllNormalInterDepository obllNormalInterDepository = new BLL.bllNormalInterDepository(this.LdUser);
            return obllNormalInterDepository.GetPoolToPrincipalDosFile(listFileName, DPName, DpCode, ExecutionDate, TextFileName, NoCopies, SelectedInput, Address, tcExchange);
        }






        /// <summary>
        /// Same delegation as GetNormalDepository, but this overload takes no OptionType and calls
        /// GetActualTransfer.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(string))]
        public clsZipFile GetActualTransfer(long tnLastserialno, string tcSlipbookxmlfile, string tcDpid, string tcDepository, int tnOptionselected, string tcExchangecode, DateTime tdExecutiondate, int tnEntireserialno, long tnStartserial, long tnEndserial, string tcParentbroker, string tcOperation, int tnReinitialize, int tnClubisin, string tcOrderby, double tnMarketvalue)
        {
            BLL.bllNormalInterDepository obllNormalInterDepository = new BLL.bllNormalInterDepository(this.LdUser);
            clsZipFile lcresult = obllNormalInterDepository.GetActualTransfer(tnLastserialno, tcSlipbookxmlfile, tcDpid, tcDepository, tnOptionselected, tcExchangecode, tdExecutiondate, tnEntireserialno, tnStartserial, tnEndserial, tcParentbroker, tcOperation, tnReinitialize, tnClubisin, tcOrderby, tnMarketvalue);
            return lcresult;
        }




        /// <summary>
        /// Passes the file-output request to bllNormalInterDepository unchanged and returns its
        /// result.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(string))]
        public clsZipFile GetActualTransferDosFile(string listFileName, string DPName, string DpCode, DateTime ExecutionDate, string TextFileName, int NoCopies, string SelectedInput, string Address)
        {
            BLL.bllNormalInterDepository obllNormalInterDepository = new BLL.bllNormalInterDepository(this.LdUser);
            return obllNormalInterDepository.GetActualTransferDosFile(listFileName, DPName, DpCode, ExecutionDate, TextFileName, NoCopies, SelectedInput, Address);
        }




        /// <summary>
        /// The XML file name chosen by bllBeneficiaryHolding flows straight back to the caller
        /// through tcXMLFileName.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(string))]
        public clsZipFile GetPoaToNbfcInstruction(string tcDpid, string tcDepository, DateTime tdExecutiondate, int tnEntireserialno, long tnStartserial, long tnEndserial, string tcTransfertype, string tcInstructiontype, string tcExchangecode, bool tlInterdepository, string tcOperation, string OptionType, int tnReinitialize, out string tcXMLFileName)
        {
            BLL.bllBeneficiaryHolding objBLLObletia = new BLL.bllBeneficiaryHolding(this.LdUser);
            clsZipFile objHolding = objBLLObletia.GetPoaToNbfcInstruction(tcDpid, tcDepository, tdExecutiondate, tnEntireserialno, tnStartserial, tnEndserial, tcTransfertype, tcInstructiontype, tcExchangecode, tlInterdepository, tcOperation, OptionType, tnReinitialize, out tcXMLFileName);

            return objHolding;
        }






        /// <summary>
        /// Passes all arguments to bllBeneficiaryHolding; p_OutputType is set only by that call.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract()]
        public List<clsZipFile> BentoclientInstructionadd(string tcSlipbookxmlfile, string tcInstructionxmlfile, string tcDpid, string tcDepository, string tcExchangecode, DateTime tdExecutiondate, bool tlInterdepository, string tcParentbroker, string tcOperation, int tnReinitialize, int tnClubisin, string tcOrderby, int tnEntireserial, long tnStartserialnumber, long tnEndserialnumber, int tnFileType, string OptionType, string tcClientName, int tnExtraLine, int tnDpname, out string p_OutputType)
        {
            BLL.bllBeneficiaryHolding obllNormalInterDepository = new BLL.bllBeneficiaryHolding(this.LdUser);

            return obllNormalInterDepository.BentoclientInstructionadd(tcSlipbookxmlfile, tcInstructionxmlfile, tcDpid, tcDepository, tcExchangecode, tdExecutiondate, tlInterdepository, tcParentbroker, tcOperation, tnReinitialize, tnClubisin, tcOrderby, tnEntireserial, tnStartserialnumber, tnEndserialnumber,
                tnFileType, OptionType, tcClientName, tnExtraLine, tnDpname, out p_OutputType);
        }





        /// <summary>
        /// Passes the beneficiary list and slip details to bllBeneficiaryHolding and returns its
        /// zip result unchanged.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract()]
        public clsZipFile getPoaToNbfcBenDosFile(string tcDpId, string tcDepository, string tcAction, DateTime tdExecutiondate, string tcSerialNo, int tnNoOfCopies, string tcFileName, List<getPOAtoNBFCBeneficiary> lstPoaToNbfcBen)
        {
            BLL.bllBeneficiaryHolding objBLLObletia = new BLL.bllBeneficiaryHolding(this.LdUser);
            clsZipFile objHolding = objBLLObletia.getPoaToNbfcBenDosFile(tcDpId, tcDepository, tcAction, tdExecutiondate, tcSerialNo, tnNoOfCopies, tcFileName, lstPoaToNbfcBen);
            return objHolding;
        }



        [FaultContract(typeof(string))]
        [OperationContract()]
        public clsZipFile GetDosCommodityTurnOver(string tcMainstring, string tcfilename, int tncopies, int tnFileType, string tcStartCode, string tcEndCode, out string p_OutputType)
        {
            // p_OutputType is given a value first because it is passed on by ref, and C# requires
            // a ref argument to be definitely assigned, which an out parameter is not on entry.
            p_OutputType = "";
            BLL.bllCommodityTurnOver objBLLObletia = new BLL.bllCommodityTurnOver(this.LdUser);
            return objBLLObletia.GetDosCommodityTurnOver(tcMainstring, tcfilename, tncopies, tnFileType, tcStartCode, tcEndCode, ref p_OutputType);
        }




        [FaultContract(typeof(string))]
        [OperationContract()]
        public clsZipFile GetDosCommoditySpecific(string tcMainstring, string tcfilename, int tncopies, int tnFileType, string tcStartCode, string tcEndCode, out string p_OutputType)
        {
            // Set for the same reason as in GetDosCommodityTurnOver: the value is passed on by
            // ref.
            p_OutputType = "";
            BLL.bllCommoditySpecific objBLLObletia = new BLL.bllCommoditySpecific(this.LdUser);
            return objBLLObletia.GetDosCommoditySpecific(tcMainstring, tcfilename, tncopies, tnFileType, tcStartCode, tcEndCode, ref p_OutputType);
        }



        /// <summary>
        /// Passes the schedule request to BLLPLPeriodicalBalance; the XML file name comes back
        /// through tcXMLFileName.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public clsZipFile getSchedule(int tnAngleselection, int tnDatasessionid, string tcMainstring, string tcSubstring, DateTime tdStartdate, DateTime tdEnddate, string tcFirmFilter, string tcProductFilter, int tnEntireBranch, string tcBranchfilter, int tnEntireZone, string tcZoneFilter, int tnEntireRegion, string tcRegionFilter, int tnEntireExchange, string tcExchangeCode, int tnPreviousyearComparision, out string tcXMLFileName)
        {
            BLL.BLLPLPeriodicalBalance objperiodicalBal = new BLL.BLLPLPeriodicalBalance(this.LdUser);
            return objperiodicalBal.getSchedule(tnAngleselection, tnDatasessionid, tcMainstring, tcSubstring, tdStartdate, tdEnddate, tcFirmFilter, tcProductFilter, tnEntireBranch, tcBranchfilter, tnEntireZone, tcZoneFilter, tnEntireRegion, tcRegionFilter, tnEntireExchange, tcExchangeCode, tnPreviousyearComparision, out tcXMLFileName);
        }




        /// <summary>
        /// Same delegation as getSchedule, with PreFinancialYear also passed for the balance sheet.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public clsZipFile getBalanceSheet(int tnAngleselection, int tnDatasessionid, string tcMainstring, string tcSubstring, DateTime tdStartdate, DateTime tdEnddate, string tcFirmFilter, string tcProductFilter, int tnEntireBranch, string tcBranchfilter, int tnEntireZone, string tcZoneFilter, int tnEntireRegion, string tcRegionFilter, int tnEntireExchange, string tcExchangeCode, int tnPreviousyearComparision, string PreFinancialYear, out string tcXMLFileName)
        {
            BLL.BLLPLPeriodicalBalance objperiodicalBal = new BLL.BLLPLPeriodicalBalance(this.LdUser);
            return objperiodicalBal.getBalanceSheet(tnAngleselection, tnDatasessionid, tcMainstring, tcSubstring, tdStartdate, tdEnddate, tcFirmFilter, tcProductFilter, tnEntireBranch, tcBranchfilter, tnEntireZone, tcZoneFilter, tnEntireRegion, tcRegionFilter, tnEntireExchange, tcExchangeCode, tnPreviousyearComparision, PreFinancialYear, out tcXMLFileName);
        }




        /// <summary>
        /// Same delegation as getBalanceSheet, but it calls getProfitloss.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public clsZipFile getProfitloss(int tnAngleselection, int tnDatasessionid, string tcMainstring, string tcSubstring, DateTime tdStartdate, DateTime tdEnddate, string tcFirmFilter, string tcProductFilter, int tnEntireBranch, string tcBranchfilter, int tnEntireZone, string tcZoneFilter, int tnEntireRegion, string tcRegionFilter, int tnEntireExchange, string tcExchangeCode, int tnPreviousyearComparision, string PreFinancialYear, out string tcXMLFileName)
        {
            BLL.BLLPLPeriodicalBalance objperiodicalBal = new BLL.BLLPLPeriodicalBalance(this.LdUser);
            return objperiodicalBal.getProfitloss(tnAngleselection, tnDatasessionid, tcMainstring, tcSubstring, tdStartdate, tdEnddate, tcFirmFilter, tcProductFilter, tnEntireBranch, tcBranchfilter, tnEntireZone, tcZoneFilter, tnEntireRegion, tcRegionFilter, tnEntireExchange, tcExchangeCode, tnPreviousyearComparision, PreFinancialYear, out tcXMLFileName);
        }
    }
}
