/*
 * Exposes WCF service operations for turnover, cross-month and extra-charge reports,
 * beneficiary-to-pool and delivery-position files, delivery brokerage checks, liquidation letters,
 * institutional contract prints and collateral reports. Most operations build a new BLL object per
 * call, passing it c4d0ff5ecbfc7bbf79a3dea8615a014f2, and return that object's result unchanged,
 * so no state is shared between calls. The liquidation-letter mail path does its own work instead.
 * It reads an XML dataset from the download folder and filters it to the requested entities. It
 * then exports one PDF per distinct entity and mails it through the private SendMail helper.
 * Before any file is opened, EnsureInsideFolder checks that the requested file name resolves
 * inside the download folder.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Activation;
using Model;
using System.Web;
using System.Data;
using System.Web.Configuration;
using System.Configuration;
using System.IO;
using System.Net.Mail;
using System.Net.Configuration;
using FenraTo.Web.Reports;
using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {

        #region " Method"

        /// <summary>
        /// team: Team App
        /// function Name: GetTurnover
        /// purpose: Get the turnover details
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetTurnover(int tnEntireexchange, string tcExchangecode, int tnEntirebooktype, string tcBooktypecode, int tnStartsettlement, int tnEndSettlement, DateTime tdStartdate, DateTime tdEnddate,
                                        int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcBackend, string tcMainstring, string tcSubstring, int tnIgnoreexchange, int tnSebiturnover,
                                        int tnAdjustrefund, string tcFirmFilter, int tnEntireZone, string tcZonefilter, int tnEntireregion, string tcRegionfilter, int tnEntirebranch,
                                        string tcBranchFilter, string tcDbfalias, string tcTransactiontype, string OptType, string tcSorting, string tcProductFilter,
                                        int tnEntireProduct, int tnIncludeotherincome, int tnTopXnumber, int tnMethodtype, string tcClientcode)
        {
            // Every parameter is forwarded in the same order to BLLGetTurnOver.GetTurnover, so
            // adding or reordering a parameter here needs the same change in the BLL call and in
            // any client proxy built from this contract.
            return new BLL.BLLGetTurnOver(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetTurnover(tnEntireexchange, tcExchangecode, tnEntirebooktype, tcBooktypecode, tnStartsettlement,
                                                                 tnEndSettlement, tdStartdate, tdEnddate, tnIgnorefirmnumber, tnAngleselection, tnDatasessionid, tcBackend,
                                                                 tcMainstring, tcSubstring, tnIgnoreexchange, tnSebiturnover, tnAdjustrefund, tcFirmFilter, tnEntireZone,
                                                                 tcZonefilter, tnEntireregion, tcRegionfilter, tnEntirebranch, tcBranchFilter, tcDbfalias, tcTransactiontype,
                                                                 OptType, tcSorting, tcProductFilter, tnEntireProduct, tnIncludeotherincome, tnTopXnumber, tnMethodtype, tcClientcode);
        }

        /// <summary>
        /// Forwards to BLLCrossMonth.getCrossmonth. tnEntireDate comes first here, ahead of the
        /// exchange filters, and the BLL call keeps that same order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getCrossmonth(int tnEntireDate, int tnEntireexchange, string tcExchangecode, int tnEntirebooktype, string tcBooktypecode, int tnStartsettlement, int tnEndsettlement
                                   , DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcBackend, string tcDbfalias, string tcMainstring
                                   , string tcSubstring, int tnIgnoreexchange, int tnSebiturnover, int tnAdjustrefund, int tnPreviousyear, int tnEntireZone, string tcZonefilter, int tnEntireregion
                                   , string tcRegionfilter, int tnEntirebranch, string tcBranchfilter, string tcFirmFilter, string tcProductFilter, int tnInclstkprice, string tcSorting, string OptType)
        {
            return new BLL.BLLCrossMonth(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getCrossmonth(tnEntireDate, tnEntireexchange, tcExchangecode, tnEntirebooktype, tcBooktypecode, tnStartsettlement, tnEndsettlement, tdStartdate, tdEnddate, tnIgnorefirmnumber,
                                                     tnAngleselection, tnDatasessionid, tcBackend, tcDbfalias, tcMainstring, tcSubstring, tnIgnoreexchange, tnSebiturnover, tnAdjustrefund, tnPreviousyear, tnEntireZone,
                                                     tcZonefilter, tnEntireregion, tcRegionfilter, tnEntirebranch, tcBranchfilter, tcFirmFilter, tcProductFilter, tnInclstkprice, tcSorting, OptType);
        }

        /// <summary>
        /// The operation is named getExtraLevies, but it forwards to getExtraCharges on the same
        /// BLLCrossMonth class that serves the cross-month report. tnProductcode is typed as string
        /// and is passed through as a string.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getExtraLevies(int tnEntireexchange, string tcExchangecode, int tnEntirebooktype, string tcBooktypecode, int tnStartsettlement,
                                                int tnEndsettlement, DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid,
                                                string tcBackend, string tcDbfalias, string tcMainstring, string tcSubstring, int tnEntireZone,
                                                string tcZonefilter, int tnEntireregion, string tcRegionfilter, int tnEntirebranch, string tcBranchfilter,
                                                string tcFirmFilter, int tnEntireproduct, string tnProductcode)
        {
            return new BLL.BLLCrossMonth(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getExtraCharges(tnEntireexchange, tcExchangecode, tnEntirebooktype, tcBooktypecode, tnStartsettlement,
                                                                  tnEndsettlement, tdStartdate, tdEnddate, tnIgnorefirmnumber, tnAngleselection, tnDatasessionid,
                                                                  tcBackend, tcDbfalias, tcMainstring, tcSubstring, tnEntireZone, tcZonefilter, tnEntireregion,
                                                                  tcRegionfilter, tnEntirebranch, tcBranchfilter, tcFirmFilter, tnEntireproduct, tnProductcode);
        }

        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetBeneficiaryToClient(int tnDatasessionid, string tcCashsettlementfilter, string tcPhysicalsettlementfilter, string tcDematsettlementfilter, DateTime tdHoldingupto, string tcDpid,
                                                        int tnProductpickup, int tnNotionalentries, string tcDepository, string tcFilepath, DateTime tdTransactiondate, string tcTransfercritieria, string tcBackend,
                                                        DateTime tdExecutiondate, string ClientCategory, int tnIgnoreSpanclient, out string tblInstruction, int tnOfferforbuy, string tcScripcode,
                                                        string tcExchangecode, string tcBooktypecode, int tnSettlement, int tnIgnorePledgeqty,
                                                        DateTime tdPledgedate, int tnCusaaccount, out string tcNseXmlfile, int tnUccInstruction)
        {
            // Both out values are filled by the BLL call. The BLL signature takes tblInstruction
            // before tnIgnoreSpanclient, so the argument order here differs from this method's own
            // parameter list and must be kept that way when either side changes.
            return new BLL.bllBenificiaryToPool(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetBeneficiaryToPool(tnDatasessionid, tcCashsettlementfilter, tcPhysicalsettlementfilter, tcDematsettlementfilter, tdHoldingupto, tcDpid,
                                                        tnProductpickup, tnNotionalentries, tcDepository, tcFilepath, tdTransactiondate, tcTransfercritieria, tcBackend,
                                                        tdExecutiondate, ClientCategory, out tblInstruction, tnIgnoreSpanclient, tnOfferforbuy, tcScripcode,
                                                        tcExchangecode, tcBooktypecode, tnSettlement, tnIgnorePledgeqty,
                                                        tdPledgedate, tnCusaaccount, out tcNseXmlfile, tnUccInstruction);
        }

        [OperationContract()]
        [FaultContract(typeof(string))]
        public List<clsZipFile> getBenToPoolDosFile(String cOutputFileName, String BenToPoolFile, int tnNoOfCopies, String tcCompnayName, String tcAction, String vUserState,
                                                    String ListFileName, int tnDatasessionid, string tcCashsettlementfilter, string tcPhysicalsettlementfilter, string tcDematsettlementfilter,
                                                    DateTime tdHoldingupto, string tcDpid, int tnProductpickup, int tnNotionalentries, string tcDepository, string tcFilepath,
                                                    DateTime tdTransactiondate, string tcTransfercritieria, string tcBackend, DateTime tdExecutiondate, string ClientCategory)
        {
            // Returns a list of zip files rather than one. The output, copy-count and user-state
            // arguments come first, followed by the same filter set used by
            // GetBeneficiaryToClient.
            return new BLL.bllBenificiaryToPool(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getBenToPoolDosFile(cOutputFileName, BenToPoolFile, tnNoOfCopies, tcCompnayName, tcAction, vUserState, ListFileName, tnDatasessionid, tcCashsettlementfilter,
                                                                            tcPhysicalsettlementfilter, tcDematsettlementfilter, tdHoldingupto, tcDpid, tnProductpickup, tnNotionalentries,
                                                                            tcDepository, tcFilepath, tdTransactiondate, tcTransfercritieria, tcBackend, tdExecutiondate, ClientCategory);
        }

        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetBenToPoolExport(string ListFileName, string BentopoolFile, string SerialMaxEntries, string tcCertificatesubject, string tcDpcode, int tnDirectexport,
                                            int tndatasessionid, DateTime tdExecutiondate, string tcOperation, string tcTransfercriteria, int tnEdpmversion, int tnSpeedeexport,
                                            int tnPrefixformat, string tcTransferreasoncode, string tctransfer, int tnPhysicaltransfer, int tnOfferforbuy, int tnCusaaccount,
                                            out string WarningMsg, string tcNseXmlfile, int tnEasiformat, int tnUccFormat, int tnBlockwithearlypayin)
        {

            // WarningMsg is an out value set by GetBenToPoolExport. The export flags
            // (tnDirectexport, tnSpeedeexport, tnEasiformat, tnUccFormat and the others) are
            // passed through as integers without any check here.
            return new BLL.bllBenificiaryToPool(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetBenToPoolExport(ListFileName, BentopoolFile, SerialMaxEntries, tcCertificatesubject, tcDpcode, tnDirectexport, tndatasessionid,
                                                                            tdExecutiondate, tcOperation, tcTransfercriteria, tnEdpmversion, tnSpeedeexport, tnPrefixformat,
                                                                            tcTransferreasoncode, tctransfer, tnPhysicaltransfer, tnOfferforbuy, tnCusaaccount, out WarningMsg,
                                                                            tcNseXmlfile, tnEasiformat, tnUccFormat, tnBlockwithearlypayin);
        }

        [OperationContract()]
        [FaultContract(typeof(string))]
        public string bentopoolnotional(string tcFilename, int tnNotionalentries, string tcBentopoolxmlfile, List<GetBeneficiaryToPool> tcInstruction,
                                            DateTime tdTransactiondate, string tcBackend, DateTime tdExecutiondate, string tcDepository, string tcTransfercritieria,
                                            string tcBentopoolsettlementfilter)
        {

            // Returns the string produced by bllBenificiaryToPool.bentopoolnotional, not a zip
            // file. tcInstruction is a list of GetBeneficiaryToPool models supplied by the caller.
            return new BLL.bllBenificiaryToPool(c4d0ff5ecbfc7bbf79a3dea8615a014f2).bentopoolnotional(tcFilename, tnNotionalentries, tcBentopoolxmlfile, tcInstruction, tdTransactiondate, tcBackend, tdExecutiondate,
                                                                        tcDepository, tcTransfercritieria, tcBentopoolsettlementfilter);
        }

        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetDeliveryPositinDet(string tcSlipbookxmlfile, string tcDpid, string tcDepository, DateTime tdExecutiondate, string tcCashsettlementfilter, string tcExcashsettlementfilter,
                                                string tcOrderby, string tcInstructiontype, int tnProductBreakup, DateTime tdTransDate)
        {
            // Forwards the slip-book XML file name and the delivery filters to
            // bllBenificiaryToPool.GetDeliveryPositinDet without checking them here.
            return new BLL.bllBenificiaryToPool(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetDeliveryPositinDet(tcSlipbookxmlfile, tcDpid, tcDepository, tdExecutiondate, tcCashsettlementfilter, tcExcashsettlementfilter, tcOrderby,
                                                                            tcInstructiontype, tnProductBreakup, tdTransDate);
        }

        [OperationContract()]
        [FaultContract(typeof(string))]
        public clsZipFile getDelPosDosFile(String cOutputFileName, int tnNoOfCopies, String ListFileName, String tcAction, String vUserState, String DpName, DateTime tdExecutiondate,
                                            DateTime tdTransactiondate, String DpID, String Depository, String Address, int lnExtraBlankLine, string tcInstructionType)
        {
            // Builds the delivery-position output file through the same bllBenificiaryToPool
            // class. lnExtraBlankLine and tnNoOfCopies are passed through as given.
            return new BLL.bllBenificiaryToPool(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getDelPosDosFile(cOutputFileName, tnNoOfCopies, ListFileName, tcAction, vUserState, DpName, tdExecutiondate, tdTransactiondate, DpID, Depository, Address,
                                                                        lnExtraBlankLine, tcInstructionType);
        }

        [OperationContract()]
        [FaultContract(typeof(string))]
        public clsZipFile DosDelBrokChkFileCreation(String cZipFileName, String calledFor, int tnCopies, String CompName, String tcOutputFilename, DateTime tcTransactionDate)
        {
            // The service name DosDelBrokChkFileCreation maps to BLLDelChk.DosDelChkFileCreation.
            // The DateTime parameter is named tcTransactionDate and is forwarded as the
            // transaction date.
            return new BLL.BLLDelChk(c4d0ff5ecbfc7bbf79a3dea8615a014f2).DosDelChkFileCreation(cZipFileName, calledFor, tnCopies, CompName, tcOutputFilename, tcTransactionDate);
        }

        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getDeliverybrokeragecheck(String tcSettlementfilter)
        {
            // The settlement filter string is the only input. The delivery brokerage check is
            // produced by BLLDelChk and returned as a zip file.
            return new BLL.BLLDelChk(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getDeliverybrokeragecheck(tcSettlementfilter);
        }

        #region "LiquidationAcuntDetails"

        /// <summary>
        /// This operation has no FaultContract attribute, unlike the operations above. The
        /// generated XML file name comes back through the out parameter tcXMLFileName.
        /// </summary>
        [OperationContract]
        public clsZipFile Liquidationletter_WPF(int tnAngleselection, int tnTampleteField, string tcMainstring, string tcSubstring, out string tcXMLFileName)
        {
            return new BLL.balLiquidation(c4d0ff5ecbfc7bbf79a3dea8615a014f2).Liquidationletter_WPF(tnAngleselection, tnTampleteField, tcMainstring, tcSubstring, out tcXMLFileName);
        }

        /// <summary>
        /// This method has no OperationContract attribute, so it is not part of the WCF contract
        /// and can only be called in-process. Errors are reported through the ref p_Error string.
        /// </summary>
        public clsZipFile Liquidationletter(int tnAngleselection, int tnTampleteField, string tcMainstring, string tcSubstring, ref string p_Error)
        {
            return new BLL.balLiquidation(c4d0ff5ecbfc7bbf79a3dea8615a014f2).Liquidationletter(tnAngleselection, tnTampleteField, tcMainstring, tcSubstring, ref p_Error);
        }

        [OperationContract]
        public string GetLiqLayoutDetail()
        {
            // Serializes the BLL layout result to bytes with Serialization.Server, so the caller
            // gets a file to fetch rather than the data inline.
            byte[] Serialized = Serialization.Server.Serialize(new BLL.balLiquidation(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetLiqLayoutDetail());
            // A new GUID as the file name keeps concurrent calls from overwriting each other's
            // output in the shared download folder.
            var outFileName = Guid.NewGuid().ToString();
            string outPath = BLL.bllBase.getDownloadPath("");
            // Download path, GUID and the ".netldzip" extension are joined by plain concatenation.
            // The result lands in the download folder only if getDownloadPath returns a path
            // ending in a separator.
            File.WriteAllBytes(outPath + outFileName + ".netldzip", Serialized);
            // Only the bare file name is returned, not the full server path.
            return outFileName + ".netldzip";
        }

        [OperationContract]
        public string GetLiqLayoutDetail_WPF(out string tcFileName)
        {
            tcFileName = String.Empty;
            // Unlike GetLiqLayoutDetail, this variant neither serializes nor writes a file. It
            // returns the BLL's string result directly, both as the out value and as the return
            // value.
            tcFileName = new BLL.balLiquidation(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetLiqLayoutDetail();
            return tcFileName;
        }
        /// <summary>
        /// reportTypeName is one string whose fields are split on "$#$". This method reads fields 0
        /// (dataset XML file), 3 (entity filter pairs), 7 (serialized liquidation file) and 9 (mail
        /// body/from text). SendMail reads fields 5 and 6. Fewer than ten fields makes the indexing
        /// throw.
        /// </summary>
        [OperationContract]
        public string SendLiquidationLetterMail(string reportTypeName, ref string pResult)
        {

            DataSet data = new DataSet();


            // pResult is cleared first, so a caller that catches the exception never sees a stale
            // "Success".
            pResult = string.Empty;
            var values = reportTypeName.Split(new string[] { "$#$" }, StringSplitOptions.None);

            try
            {

                string folder = BLL.bllBase.getDownloadPath("");
                // The XML file is opened only after EnsureInsideFolder confirms that the folder
                // plus the first field resolves inside the download folder. A name such as
                // "..\x.xml" throws UnauthorizedAccessException.
                var xmlMode = data.ReadXml(EnsureInsideFolder(folder, folder + "//" + values[0]));
                String tcSubstring = String.Empty;
                // Field 3 holds entity filter pairs separated by "$|$". Within each pair, "$;$"
                // separates the entity from its value.
                var sValue = values[3].Split(new string[] { "$|$" }, StringSplitOptions.None);

                foreach (String s in sValue)
                {
                    // Blank pieces, such as the one left by a trailing "$|$", are skipped so they
                    // do not add an empty clause.
                    if (!String.IsNullOrWhiteSpace(s))
                    {
                        // Each non-blank piece must contain "$;$". Without it, Constring[1] throws
                        // IndexOutOfRangeException.
                        var Constring = s.ToString().Split(new string[] { "$;$" }, StringSplitOptions.None);

                        // Builds one OR clause per pair. For example, "A$;$1$|$B$;$2$|$" yields "
                        // (paramentity ='A' And paraminduvalue ='1') OR  (paramentity ='B' And
                        // paraminduvalue ='2') OR ".
                        tcSubstring = tcSubstring + " (paramentity ='" + Constring[0] + "' And paraminduvalue ='" + Constring[1] + "') OR ";

                    }
                }
                // Removing the last three characters drops the trailing "OR " so the filter
                // expression parses. When no pairs were given, the filter stays empty and every
                // row of the first table passes.
                if (!String.IsNullOrWhiteSpace(tcSubstring))
                    tcSubstring = tcSubstring.Substring(0, tcSubstring.Length - 3);
                data.Tables[0].DefaultView.RowFilter = tcSubstring;


                // ToTable copies only the rows that pass the filter into a new table, so the later
                // per-entity filters work on this copy and not on the loaded dataset.
                DataTable dt = data.Tables[0].DefaultView.ToTable();

                DataColumn clm = dt.Columns.Add("NEFTDescription", typeof(String));
                dt.Columns.Add("MailTo", typeof(String));

                // Produces one row per distinct EntityID and FileName pair. Every pair comes from
                // dt while its view is unfiltered, so each later entity filter matches at least
                // one row and DefaultView[0] exists.
                var distDTValue = dt.DefaultView.ToTable(true, "EntityID", "FileName");


                // Field 7 is appended to the folder with no separator added, then checked by
                // EnsureInsideFolder. The file is opened read-only with read sharing so other
                // readers are not blocked.
                FileStream fs = new FileStream(EnsureInsideFolder(folder, folder + values[7]), FileMode.Open, FileAccess.Read, FileShare.Read);
                // The stream content is deserialized by ClientSerialization.Client and cast to a
                // list of Liquidation models. A different stored type makes the cast throw
                // InvalidCastException.
                List<Model.Liquidation> Liq = (List<Model.Liquidation>)ClientSerialization.Client.Deserialize(fs);
                fs.Dispose();
                fs.Close();

                foreach (DataRow dr in distDTValue.Rows)
                {

                    // Narrows dt's view to the current entity's rows. EntityID is placed inside
                    // single quotes in the filter expression.
                    dt.DefaultView.RowFilter = "EntityID='" + dr["EntityID"]?.ToString() + "'";

                    FenraTo.Web.Reports.RptLiquidationLetter report = new FenraTo.Web.Reports.RptLiquidationLetter();

                    // The report receives the whole delimited reportTypeName string as its
                    // parameter, not the individual fields.
                    report.Parameters["reportTypeName"].Value = reportTypeName;
                    string formattedName = FormatEmail(dr["FileName"].ToString());
                    // The PDF name is the download path plus the FileName column, with commas and
                    // colons turned into semicolons by FormatEmail, followed by a new GUID. Two
                    // entities with the same FileName therefore still get separate files.
                    string Filename = String.Format("{0}{1}{2}", BLL.bllBase.getDownloadPath(""), formattedName, Guid.NewGuid());


                    // Removes any file already at that exact path, so the export writes a fresh
                    // file.
                    if (File.Exists(Filename))
                        File.Delete(Filename);

                    // The PDF is exported for every entity, even those that receive no mail below.
                    report.ExportToPdf(Filename);

                    // Only the first row of the entity's view decides the recipients. Mail is sent
                    // only when its EmailAddress is not blank after trimming.
                    if (dt.DefaultView[0]["EmailAddress"].ToString().Trim() != string.Empty)
                    {
                        // Field 9 is passed to SendMail as bodyContent, where it is used as the
                        // sender address when not blank.
                        string bodyContent = values[9];
                        SendMail(dr["EntityID"].ToString(), dt.DefaultView[0]["EmailAddress"].ToString(), dt.DefaultView[0]["CCAddress"].ToString(), dt.DefaultView[0]["BCCAddress"].ToString(), reportTypeName, Filename, bodyContent);
                    }
                    // Clears the filter so dt's view is left unfiltered once the loop ends. The
                    // next iteration sets its own filter anyway.
                    dt.DefaultView.RowFilter = string.Empty;

                }

                // "Success" is set only after every entity has been processed. Any failure along
                // the way leaves pResult empty and rethrows.
                pResult = "Success";

                return pResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }



        }

        #endregion

        #region " Common Method "

        /// <summary>
        /// Resolves both paths to absolute form and requires the file to lie under the folder. The
        /// root gets a trailing separator so that "C:\dl" does not also accept "C:\dl2\x". A null
        /// or empty folder means the current directory. The original path is returned, not the
        /// resolved one.
        /// </summary>
        private static string EnsureInsideFolder(string folder, string path)
        {
            string root = Path.GetFullPath(String.IsNullOrEmpty(folder) ? "." : folder);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            // The comparison ignores case. For example, folder "C:\DL" with path "c:\dl//a.xml"
            // resolves to "c:\dl\a.xml", which passes, while "C:\dl//..\b.xml" resolves to
            // "C:\b.xml" and throws.
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The requested file is outside the download folder.");
            return path;
        }

        /// <summary>
        /// Trims the text and turns commas and colons into semicolons; for example, " a,b:c "
        /// becomes "a;b;c". Null, empty or whitespace-only input is returned unchanged, untrimmed.
        /// </summary>
        private string FormatEmail(String emailFeild)
        {

            if (!String.IsNullOrWhiteSpace(emailFeild))
            {
                emailFeild = emailFeild.Trim().Replace(",", ";");
                emailFeild = emailFeild.Replace(":", ";");
                emailFeild = emailFeild.Replace("','", ";");

            }
            return emailFeild;

        }

        private void SendMail1()
        {
            // Calls SendMail with every argument empty. Inside SendMail this leads to the SMTP
            // section's From address and an empty attachment path.
            SendMail("", "", "", "", "", "", "");
        }
        /// <summary>
        /// Builds and synchronously sends one plain-text message with one attachment. Recipient
        /// lists are comma separated. The subject and body come from fields 5 and 6 of the
        /// "$#$"-delimited reportTypeName.
        /// </summary>
        private void SendMail(string Entity, string toMail, string ccMail, string bccMail, string reportTypeName, string attachments1, string bodyContent)
        {
            System.Net.Mail.SmtpClient smtpClient = new System.Net.Mail.SmtpClient();

            // Open the current Web.config using the current virtual path of this application.
            // Afterwards, retrieve the configuration sections you want to work with.
            System.Configuration.Configuration config = WebConfigurationManager.OpenWebConfiguration(HttpContext.Current.Request.ApplicationPath);
            // Takes the first section of the first section group under system.net and casts it to
            // SmtpSection. This needs an HTTP request context, and if that section is not an
            // SmtpSection the cast throws InvalidCastException.
            SmtpSection dd = (SmtpSection)config.GetSectionGroup("system.net").SectionGroups[0].Sections[0];


            MailMessage mailMessage = new MailMessage();

            mailMessage.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure;
            // The configured display-name sender set here is replaced further down by the address
            // chosen from bodyContent or from the SMTP section.
            mailMessage.From = new MailAddress(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FromEmailAddress, c4d0ff5ecbfc7bbf79a3dea8615a014f2.FromEmailDisplayName);

            var valueFormat = reportTypeName.Split(new string[] { "$#$" }, StringSplitOptions.None);



            string mailFrom = string.Empty;
            // A blank bodyContent falls back to the From address in the SMTP configuration.
            // Otherwise the trimmed bodyContent itself becomes the sender, so it must be a valid
            // address or MailAddress throws.
            if (bodyContent.Trim() == string.Empty)
            {
                mailFrom = dd.From;
            }
            else
            {
                mailFrom = bodyContent.Trim();
            }


            var mailTo = toMail.Trim();
            var mailcc = ccMail.Trim();
            var mailbcc = bccMail.Trim();


            mailMessage.From = new MailAddress(mailFrom);

            string[] toUser = mailTo.Split(new string[] { "," }, StringSplitOptions.None);
            for (int iTo = 0; iTo < toUser.Length; iTo++)
            {
                if (toUser[iTo].ToString().Trim() != string.Empty)
                    mailMessage.To.Add(new MailAddress(toUser[iTo].ToString()));
            }

            // CC addresses use the same comma split and blank-entry skip as the To list.
            string[] ccUser = mailcc.Split(new string[] { "," }, StringSplitOptions.None);
            for (int iCC = 0; iCC < ccUser.Length; iCC++)
            {
                if (ccUser[iCC].ToString().Trim() != string.Empty)
                    mailMessage.CC.Add(new MailAddress(ccUser[iCC].ToString()));
            }

            // BCC addresses use the same rule, and the configured extra BCC list is added to them
            // below.
            string[] bccUser = mailbcc.Split(new string[] { "," }, StringSplitOptions.None);
            for (int iBCC = 0; iBCC < bccUser.Length; iBCC++)
            {
                if (bccUser[iBCC].ToString().Trim() != string.Empty)
                    mailMessage.Bcc.Add(new MailAddress(bccUser[iBCC].ToString()));
            }

            // The AddBCC application setting, when present and not blank, adds its comma-separated
            // addresses as BCC on every message this method sends.
            string addBCCMail = System.Configuration.ConfigurationManager.AppSettings["AddBCC"];

            if (!String.IsNullOrWhiteSpace(addBCCMail))
            {
                if (addBCCMail.Trim().Length > 0)
                {
                    string[] addBCC = addBCCMail.Split(new string[] { "," }, StringSplitOptions.None);
                    for (int iadd = 0; iadd < addBCC.Length; iadd++)
                        if (addBCC[iadd].ToString().Trim() != "")
                            mailMessage.Bcc.Add(new MailAddress(addBCC[iadd].ToString()));
                }
            }

            // These indexes need at least seven "$#$" fields. A shorter reportTypeName throws
            // IndexOutOfRangeException before anything is sent.
            mailMessage.Subject = valueFormat[5]; //Subject Format
            mailMessage.Body = valueFormat[6]; // BodyContent
            mailMessage.IsBodyHtml = false;

            smtpClient.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
            // The attachment is created from the exported PDF path, so the file must still exist
            // at this point.
            System.Net.Mail.Attachment attachment = new System.Net.Mail.Attachment(attachments1);
            mailMessage.Attachments.Add(attachment);

            // Send blocks until the SMTP server accepts or rejects the message. Any SMTP failure
            // propagates to SendLiquidationLetterMail, whose handler rethrows it.
            smtpClient.Send(mailMessage);
        }

        /// <summary>
        /// Appends one line per completed asynchronous send to MailSend.txt in the download folder,
        /// creating the folder first when it does not exist.
        /// </summary>
        private void smtpClient_SendCompleted(Object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            string tcPath = BLL.bllBase.getDownloadPath("");
            string FileName = "MailSend.txt";
            try
            {
                if (!System.IO.Directory.Exists(tcPath))
                {
                    System.IO.Directory.CreateDirectory(tcPath);
                }

                // The writer opens in append mode, so earlier entries are kept. The path is the
                // folder and file name joined by plain concatenation.
                StreamWriter fil = new StreamWriter(tcPath + FileName, true);
                if (e.Cancelled)
                {
                    // DateTime.Today holds only the date, so every entry for a day carries the
                    // same midnight timestamp. UserState is written when present and left blank
                    // when null.
                    fil.WriteLine(System.DateTime.Today.ToString() + " - Sending Mail canceled : " + e.UserState?.ToString());
                }

                else if (!(e.Cancelled))
                {
                    fil.WriteLine(System.DateTime.Today.ToString() + " - Sending Mail success : " + e.UserState?.ToString());
                }
                // Any exception while writing the log is caught and discarded, so a logging
                // failure does not reach the caller of the event.
                fil.Close();
            }
            catch (Exception)
            {
            }
        }

        #endregion
        #endregion


        #region "LD_ExCollateralManagement" 

        /// <summary>
        /// Every parameter except GetExContract is forwarded to
        /// bllInstitutionalsumm.ExContractPrint. lcXmlFile is an out value set by that call.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetExContractprint(List<Model.Institutionalsumm> _ListContract, DateTime tdTrandate, Int32 tnInstrateupdate,
                                            string tcOutput, Int32 tnIgnoresubbroker, Int32 tnIgnoreeconfirm, Int32 tnIgnoreFamily,
                                            string tcScripfilter, Int32 tnPrintbouncedcontract, string tcClientfilter, Int32 tnOnlyfailures,
                                            Int32 tnSortorder, Int32 tnNewFormat, Int32 tnUseStrikeprice, string tcOptionname, out string lcXmlFile, bool tblasttradedt,
                                            string GetExContract, Int32 tnNoofCopies, Int32 tnGSTContract, string tcBuysellindicator,
                                            Int32 tnEnableclearcorp, Int32 tnentireproduct, Int32 tnproductcode, bool tlTerminal,
                                            bool tlCtclTerminal, string tcStarttime, string tcEndtime, Int32 tnClearingmethod, Int32 tnPrintAnnx,
                                            Int32 tnPrintsummary


            )
        {

            // Argument order follows ExContractPrint's own signature. That call has no
            // GetExContract argument, so any new parameter must be matched by position on both
            // sides.
            return new BLL.bllInstitutionalsumm(c4d0ff5ecbfc7bbf79a3dea8615a014f2).ExContractPrint(_ListContract, tdTrandate, tnInstrateupdate,
                                                        tcOutput, tnIgnoresubbroker, tnIgnoreeconfirm, tnIgnoreFamily, tcScripfilter, tnPrintbouncedcontract, tcClientfilter,
                                                        tnOnlyfailures, tnSortorder, tnNewFormat, tnUseStrikeprice, tcOptionname, out lcXmlFile, tblasttradedt,
                                                        tnNoofCopies, tnGSTContract, tcBuysellindicator, tnEnableclearcorp, tnentireproduct, tnproductcode, tlTerminal,
                                                        tlCtclTerminal, tcStarttime, tcEndtime, tnClearingmethod, tnPrintAnnx, tnPrintsummary

                                                                      );
        }


        /// <summary>
        /// Forwards the angle selection, collateral status, whole-date-range flag and date range to
        /// bllCashCollateral.GetCashEquivalents.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetCashEquivalents(int tdAngleSelection, string tcCollateralstatus, int EntireDates, DateTime StartDate, DateTime EndDate)
        {
            return new BLL.bllCashCollateral(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetCashEquivalents(tdAngleSelection, tcCollateralstatus, EntireDates, StartDate, EndDate);
        }

        #endregion

        #region "LDExCollateral Register"

        /// <summary>
        /// Takes a single ModBreakupParamSC model in place of a long parameter list. That model is
        /// forwarded as is to bllCashCollateral.getCollateralRegisterPrint.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getCollateralRegisterPrint(Model.ModBreakupParamSC _Param)
        {
            return new BLL.bllCashCollateral(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getCollateralRegisterPrint(_Param);
        }

        #endregion

    }
}
