/*
 * Builds report files on the server and returns them, or their paths, to the calling client.
 * Running-balance and profit-and-loss operations fill DevExpress report parameters from the
 * request criteria, export a PDF under a GUID-based name into the download folder, and return that
 * full path. DownloadFile and DownloadFileWeb read such a file back into a clsZipFile. The
 * arbitrage, contract-register and securities operations pass their arguments to business-layer
 * objects built with the shared _objUser. The profit-and-loss paths share the _objCashCumulative
 * field: each step assigns a new bllCashSegmentCumulative to it, uses it, and then calls
 * DisposeCashCumulative.
 */
using DevExpress.XtraReports.Parameters;
using SolvoRa.Report.QueryData.ClientwiseDetails;
using FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition;
using FenraTo.Web;
using FenraTo.Web.Reports;
using Serialization;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;

namespace SolvoRa.Report.ReportService
{
    using BLL;
    using Model;

    public partial class MyService
    {
        /// <summary>
        /// Builds the running-balance report from the criteria, exports it as a PDF in the download
        /// folder, and returns the full server path of that PDF, not just its name.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public string ExportRunningBalance(RunningBalanceCriteria objRunningBalanceCriteria)
        {
            string strFile = string.Empty;
            string tcFileName = string.Empty;
            string tcExportName = string.Empty;
            RunningBalanceRpt objRpt = new RunningBalanceRpt();
            // The computed name goes into the report's FileName parameter only; the exported file
            // gets its own name below.
            string lcResult = GetRunningBalanceName(objRunningBalanceCriteria);
            // The criteria are serialized and base64-encoded, so the whole request travels to the
            // report as a single string parameter.
            byte[] tcBinaryData = Server.Serialize(objRunningBalanceCriteria);
            objRpt.CustomeParameter.Value = Convert.ToBase64String(tcBinaryData);
            // The company heading and financial year come from the current user, not from the
            // criteria.
            objRpt.Address1.Value = _objUser.CompanyAddress1;
            objRpt.Address2.Value = _objUser.CompanyAddress2;
            objRpt.CompanyName.Value = _objUser.CompanyName;
            objRpt.FinYear.Value = _objUser.FinancialYear;
            // Both dates use the dd/MM/yyyy pattern, whatever the culture of the server.
            objRpt.DateCriteria.Value = "Running Balance Date : " + objRunningBalanceCriteria.Intstartdate.ToString("dd/MM/yyyy") + " to " + objRunningBalanceCriteria.Intenddate.ToString("dd/MM/yyyy");
            objRpt.FileName.Value = lcResult;
            objRpt.Sorting.Value = objRunningBalanceCriteria.SortingBy;
            objRpt.SelectionCriteria.Value = objRunningBalanceCriteria.SelectionCriteria;
            // AngleSelection 4 gives the RB_Client prefix and 3 gives RB_Client_AMC; any other
            // value, including 0 or a negative, falls to RB_Client_Category. For example, OOWNCODE
            // "X" with AngleSelection 3 yields RB_Client_AMC_X_<guid>.pdf.
            if (objRunningBalanceCriteria.AngleSelection == 4)
            {
                tcExportName = string.Format("~/Export/RB_Client_{0}_{1}.pdf", objRunningBalanceCriteria.OOWNCODE, Guid.NewGuid());
            }
            else if (objRunningBalanceCriteria.AngleSelection == 3)
            {
                tcExportName = string.Format("~/Export/RB_Client_AMC_{0}_{1}.pdf", objRunningBalanceCriteria.OOWNCODE, Guid.NewGuid());
            }
            else
            {
                tcExportName = string.Format("~/Export/RB_Client_Category_{0}_{1}.pdf", objRunningBalanceCriteria.OOWNCODE, Guid.NewGuid());
            }
            // The "~/Export/" part is only a name template; Path.GetFileName strips it, so the
            // file is written directly into the download path.
            strFile = bllBase.getDownloadPath("", false) + Path.GetFileName(tcExportName);
            // Removes any file with the same name so the export starts from an empty file.
            if (File.Exists(strFile)) File.Delete(strFile);

            objRpt.ExportToPdf(strFile);

            // Callers can pass this full path to DownloadFile, which keeps only the file-name
            // part.
            return strFile;
        }


        /// <summary>
        /// Returns the named file from the download folder as bytes in a clsZipFile, or null when
        /// the file is missing or any step throws.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public clsZipFile DownloadFile(string FileName)
        {
            try
            {
                System.IO.FileStream fs = null;
                System.IO.BinaryReader binaryReader = null;
                var tcPath = bllBase.getDownloadPath("", false);
                // Any name containing "excel" is read from a sibling folder. The whole path is
                // upper-cased and every "EXPORT" becomes "EXPORTX", and the name is cut at the
                // first '|'; for example, "a_excel.xlsx|1" becomes "a_excel.xlsx".
                if (FileName.Contains("excel"))
                {
                    tcPath = tcPath.ToUpper().Replace("EXPORT", "EXPORTX");
                    FileName = FileName.Split('|')[0];
                }
                byte[] result = null;
                // 1. Open the file.  
                if ((System.IO.File.Exists(tcPath + System.IO.Path.GetFileName(FileName))))
                {
                    // The stream is opened read-only. The file is read into one array whose length
                    // is fs.Length converted to Int32. A file longer than Int32.MaxValue bytes
                    // makes the conversion throw, and the catch then returns null.
                    fs = new System.IO.FileStream(tcPath + System.IO.Path.GetFileName(FileName), System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    binaryReader = new System.IO.BinaryReader(fs);
                    // 2. Read the file.  
                    result = binaryReader.ReadBytes(System.Convert.ToInt32(fs.Length));

                    // ZipName keeps the name after the '|' cut, not the full path, so the client
                    // sees the same name it asked for.
                    clsZipFile objZipFile = new clsZipFile
                    {
                        ZipName = FileName,
                        ZipStream = result
                    };
                    // 3. close the file.  
                    fs.Close();
                    binaryReader.Close();
                    // Clearing the local does not empty the returned object, which still holds the
                    // array.
                    result = null;

                    return objZipFile;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                // Every exception is turned into null, the same result as a missing file, so
                // callers cannot tell the two cases apart.
                return null;
            }
        }

        /// <summary>
        /// Reads a file from the folder found by replacing every "Api" in the download path with
        /// "WebForms". The name is used as given and may contain subfolders, so IsInsideFolder must
        /// approve the combined path first.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public clsZipFile DownloadFileWeb(string FileName)
        {
            try
            {
                System.IO.FileStream fs = null;
                System.IO.BinaryReader binaryReader = null;
                var tcPath = bllBase.getDownloadPath("", false).Replace("Api", "WebForms");
                byte[] result = null;
                // A rejected path returns null before any file-system access takes place.
                if (!IsInsideFolder(tcPath, tcPath + FileName))
                    return null;
                // 1. Open the file.  
                if ((System.IO.File.Exists(tcPath + FileName)))
                {
                    // Reading, result shape and exception handling match DownloadFile, including
                    // null on failure or on a length that overflows Int32.
                    fs = new System.IO.FileStream(tcPath + FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    binaryReader = new System.IO.BinaryReader(fs);
                    // 2. Read the file.  
                    result = binaryReader.ReadBytes(System.Convert.ToInt32(fs.Length));

                    clsZipFile objZipFile = new clsZipFile
                    {
                        ZipName = FileName,
                        ZipStream = result
                    };
                    // 3. close the file.  
                    fs.Close();
                    binaryReader.Close();
                    result = null;

                    return objZipFile;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Delegates to bllArbitrageSummary. The finally block hands the business object to
        /// AppUser.DisposeService whether the call returns or throws.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public clsZipFile GlobalArbitrage(DateTime dtUpdateDate, DateTime dtMarketDate, string OptionName)
        {
            bllArbitrageSummary objArbitrageSummary = new bllArbitrageSummary(_objUser);

            try
            {
                clsZipFile performanceRpt = objArbitrageSummary.GlobalArbitrage(dtUpdateDate, dtMarketDate, OptionName);

                return performanceRpt;
            }
            catch (Exception ex)
            {
                // The exception still reaches the caller, after the finally block has run.
                throw ex;
            }
            finally
            {

                FenraTo.Web.AppUser.DisposeService(objArbitrageSummary, this);
            }

        }

        /// <summary>
        /// The same delegate-and-dispose pattern as GlobalArbitrage, with every argument passed
        /// through unchanged.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public clsZipFile GlobalArbitrageDos(string FileName, DateTime dtUpdateDate, DateTime dtMarketDate, string ctxtFileName, string tcAction, int tnNoOfCopies, string RunDate, string RunTime, string OptionName)
        {
            bllArbitrageSummary objArbitrageSummary = new bllArbitrageSummary(_objUser);

            try
            {
                clsZipFile performanceRpt = objArbitrageSummary.GlobalArbitrageDos(FileName, dtUpdateDate, dtMarketDate, ctxtFileName, tcAction, tnNoOfCopies, RunDate, RunTime, OptionName);

                return performanceRpt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {

                FenraTo.Web.AppUser.DisposeService(objArbitrageSummary, this);
            }

        }


        /// <summary>
        /// Passes every argument, including the out p_OutputType, to a new bllContractRegister and
        /// returns its clsZipFile as is.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public clsZipFile DosNbfcctrl(int tnClearbalance, int tnClearstocks, string tcFirmFilter, string tcPoaFirmnumber, DateTime tdPoadate, DateTime tdFinancedate, DateTime tdMarketdate,
               int tnFileType, int tncopies, string tcfilename, int OrderBy, out string p_OutputType, int tnTransfermodeclearance)
        {
            bllContractRegister objContractRegister = new bllContractRegister(_objUser);
            return objContractRegister.DosNbfcctrl(tnClearbalance, tnClearstocks, tcFirmFilter, tcPoaFirmnumber, tdPoadate, tdFinancedate, tdMarketdate,
           tnFileType, tncopies, tcfilename, OrderBy, out p_OutputType, tnTransfermodeclearance);
        }

        /// <summary>
        /// Passes every argument straight to a new bllSecuritiesFirm and returns its clsZipFile.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile StockstoUnpledge(string tcMainString, string tcSubstring, string tcExchangecode, string tcBooktypecode, int tnStartsettlement, string tcNodelfilter, string tcPhysicalfilter, string tcDematfilter, string tcSettlementfilter,
                string tcDpid, DateTime tdHoldingupto, string tcBentopoolFilter, int tnShortagebuffer)
        {
            bllSecuritiesFirm objSecuritiesFirm = new bllSecuritiesFirm(_objUser);

            return objSecuritiesFirm.StockstoUnpledge(tcMainString, tcSubstring, tcExchangecode, tcBooktypecode, tnStartsettlement, tcNodelfilter, tcPhysicalfilter, tcDematfilter, tcSettlementfilter,
                     tcDpid, tdHoldingupto, tcBentopoolFilter, tnShortagebuffer);
        }

        /// <summary>
        /// Passes every argument straight to a new bllSecuritiesFirm and returns its result.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public clsZipFile SecuritiesFirmDos(string FileName, string TransactionText, string ExpectedText, string ctxtFileName, string tcAction, int tnNoOfCopies, string RunDate, string RunTime)
        {
            bllSecuritiesFirm objSecuritiesFirm = new bllSecuritiesFirm(_objUser);

            return objSecuritiesFirm.SecuritiesFirmDos(FileName, TransactionText, ExpectedText, ctxtFileName, tcAction, tnNoOfCopies, RunDate, RunTime);
        }

        /// <summary>
        /// With PDFTF true, only PL_TRAN_SEGMENT and PL_SCRIPWISE produce a PDF path, and any other
        /// OptType returns an empty string. With PDFTF false, the data is fetched only so that
        /// p_OutputType is set, and the returned path is empty.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public string getWinActualprofitloss4Preview(ModTurnoverSC _ActualprofitlossParam, string OptType, bool PDFTF, out string p_OutputType)
        {
            string filepath = string.Empty;
            if (PDFTF)
            {
                // Set first so the out parameter is assigned even when OptType matches neither
                // report.
                p_OutputType = string.Empty;
                if (OptType.Equals(enumReportName.PL_TRAN_SEGMENT.ToString()) || OptType.Equals(enumReportName.PL_SCRIPWISE.ToString()))
                {
                    filepath = string.Format("{0}PL_TRANSACTIONS_SEG_{1}.pdf", bllBase.getDownloadPath("", false), Guid.NewGuid());

                    // The client-specific name is used only when the filter lists several clients,
                    // and it takes the first one. For example, "C1, C2" trims to "C1" and gives
                    // PL_TRANSACTIONS_SEG_CLIENT_C1_<guid>.pdf. A single client without a comma
                    // keeps the generic name.
                    if (!string.IsNullOrWhiteSpace(_ActualprofitlossParam.tcClientFilter) && _ActualprofitlossParam.tcClientFilter.Contains(","))
                    {
                        string[] strClient = _ActualprofitlossParam.tcClientFilter.Split(',');
                        filepath = string.Format("{0}PL_TRANSACTIONS_SEG_CLIENT_{1}_{2}.pdf", bllBase.getDownloadPath("", false), Path.GetFileName(strClient[0].Trim()), Guid.NewGuid());
                        // Scrip-wise output swaps the prefix to PL_SCRIP_SEG_CLIENT while keeping
                        // the same client part.
                        if (OptType.Equals(enumReportName.PL_SCRIPWISE.ToString()))
                        {
                            filepath = string.Format("{0}PL_SCRIP_SEG_CLIENT_{1}_{2}.pdf", bllBase.getDownloadPath("", false), Path.GetFileName(strClient[0].Trim()), Guid.NewGuid());
                        }
                    }

                    // The helper returns null when the business layer leaves p_OutputType blank.
                    // In that case nothing is exported, yet the path computed above is still
                    // returned.
                    ProLossTransSegmentRpt profitLossTransSegment = gettProLosTransSegment(_ActualprofitlossParam, OptType, PDFTF, out p_OutputType);
                    if (profitLossTransSegment != null)
                        profitLossTransSegment.ExportToPdf(filepath);
                }
            }
            else
            {
                // The DataSet is not used further; the only output of this branch is p_OutputType.
                _objCashCumulative = new bllCashSegmentCumulative(_objUser);
                DataSet crystalReport = _objCashCumulative.getWinActualprofitloss4Preview(_ActualprofitlossParam, OptType, PDFTF, out p_OutputType);
            }
            // Called on both branches after the helpers have also called it, so the field may
            // already have been released.
            DisposeCashCumulative();
            
            return filepath;
        }

        /// <summary>
        /// Chooses the report class and file prefix from OptType, exports the PDF, and returns its
        /// path; an OptType that matches no branch returns an empty string. nAccessFrom reaches
        /// only the short-term, long-term and capital-gain helpers.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public string getWinActualprofitloss(ModTurnoverSC _ActualprofitlossParam, string OptType, bool PDFTF, out string p_OutputType, int nAccessFrom = 1)
        {
            string filepath = string.Empty;
            if (PDFTF)
            {
                p_OutputType = string.Empty;
                if (OptType.Equals(enumReportName.PL_TRAN_CAPITALGAIN.ToString()) || OptType.Equals(enumReportName.PL_TRAN_LONGTERM.ToString()) || OptType.Equals(enumReportName.PL_TRAN_SHORTTERM.ToString()))
                {
                    // Short-term and capital-gain output share the ShortLongTermCapitalGains
                    // report and differ only in the file name; long-term uses
                    // ShortLongTermSummRpt.
                    if (OptType.Equals(enumReportName.PL_TRAN_SHORTTERM.ToString()))
                    {
                        filepath = string.Format("{0}PL_TRANSACTIONS_SEG_SHORT_TERM_{1}.pdf", bllBase.getDownloadPath("", false), Guid.NewGuid());
                        ShortLongTermCapitalGains objReport = gettShortLongTermCapitalGains(_ActualprofitlossParam, OptType, PDFTF, out p_OutputType, nAccessFrom);
                        objReport.ExportToPdf(filepath);
                    }
                    else if (OptType.Equals(enumReportName.PL_TRAN_LONGTERM.ToString()))
                    {
                        filepath = string.Format("{0}PL_TRANSACTIONS_SEG_LONG_TERM_{1}.pdf", bllBase.getDownloadPath("", false), Guid.NewGuid());
                        ShortLongTermSummRpt objReport = gettShortLongTermSummRpt(_ActualprofitlossParam, OptType, PDFTF, out p_OutputType, nAccessFrom);
                        objReport.ExportToPdf(filepath);
                    }
                    else
                    {
                        filepath = string.Format("{0}PL_TRANSACTIONS_SEG_CAPITAL_GAIN_{1}.pdf", bllBase.getDownloadPath("", false), Guid.NewGuid());
                        ShortLongTermCapitalGains objReport = gettShortLongTermCapitalGains(_ActualprofitlossParam, OptType, PDFTF, out p_OutputType, nAccessFrom);
                        objReport.ExportToPdf(filepath);
                    }
                }
                else if (OptType.Equals(enumReportName.PL_TRAN_NETPOSITION.ToString()))
                {
                    filepath = string.Format("{0}PL_TRANSACTIONS_SEG_NETPOSITION_{1}.pdf", bllBase.getDownloadPath("", false), Guid.NewGuid());
                    CashSegmentDetail objReport = gettNetPosition(_ActualprofitlossParam, OptType, PDFTF, out p_OutputType);
                    objReport.ExportToPdf(filepath);
                }
                else if (OptType.Equals(enumReportName.PL_TRAN_CLINESCR_SELLINGVAL.ToString()) || OptType.Equals(enumReportName.PL_SCR_SELLINGVAL.ToString()))
                {
                    // Both selling-value types use the same report class; only the file prefix
                    // differs.
                    if (OptType.Equals(enumReportName.PL_TRAN_CLINESCR_SELLINGVAL.ToString()))
                    {
                        filepath = string.Format("{0}PL_CLIENTINESCRIP_SELLING_SEG_{1}.pdf", bllBase.getDownloadPath("", false), Guid.NewGuid());
                    }
                    else
                    {
                        filepath = string.Format("{0}PL_SCRIP_SELLING_SEG_{1}.pdf", bllBase.getDownloadPath("", false), Guid.NewGuid());
                    }
                    ClientDeliSpecValCashSegRpt objReport = getClientDeliSpecValCash(_ActualprofitlossParam, OptType, PDFTF, out p_OutputType);
                    objReport.ExportToPdf(filepath);
                }
                else if (OptType.Equals(enumReportName.PL_SCR_COSTOFSELLING.ToString()))
                {
                    filepath = string.Format("{0}PL_SCRIPTWISE_COSTOFSELLING_SEG_{1}.pdf", bllBase.getDownloadPath("", false), Guid.NewGuid());
                    ClientDeliSpecValCashSegRpt objReport = getClientDeliSpecValCash(_ActualprofitlossParam, OptType, PDFTF, out p_OutputType);
                    objReport.ExportToPdf(filepath);
                }
                else if (OptType.Equals(enumReportName.PL_SCR_COSTOFSELLINGSUMM.ToString()))
                {
                    // The summary variant uses the same file prefix as PL_SCR_COSTOFSELLING but a
                    // different report, DervSegCostBase.
                    filepath = string.Format("{0}PL_SCRIPTWISE_COSTOFSELLING_SEG_{1}.pdf", bllBase.getDownloadPath("", false), Guid.NewGuid());
                    DervSegCostBase objReport = getCOSTSession(_ActualprofitlossParam, OptType, PDFTF, out p_OutputType);
                    objReport.ExportToPdf(filepath);
                }
                else if (OptType.Equals(enumReportName.PL_TRAN_SEGMENT.ToString()) || OptType.Equals(enumReportName.PL_SCRIPWISE.ToString()))
                {
                    filepath = string.Format("{0}PL_TRANSACTIONS_SEG_{1}.pdf", bllBase.getDownloadPath("", false), Guid.NewGuid());

                    ProLossTransSegmentRpt profitLossTransSegment = gettProLosTransSegment(_ActualprofitlossParam, OptType, PDFTF, out p_OutputType);
                    if (profitLossTransSegment != null)
                        profitLossTransSegment.ExportToPdf(filepath);
                }
            }
            else
            {
                // The non-PDF branch keeps only p_OutputType from this call and discards the
                // table.
                _objCashCumulative = new bllCashSegmentCumulative(_objUser);
                DataTable tblResult = _objCashCumulative.getWinActualprofitloss(_ActualprofitlossParam, OptType, PDFTF, out p_OutputType);
            }
            DisposeCashCumulative();
            
            return filepath;
        }


        /// <summary>
        /// Fetches the cost-of-selling rows and binds them to a DervSegCostBase report whose header
        /// parameters are filled from the criteria.
        /// </summary>
        private DervSegCostBase getCOSTSession(ModTurnoverSC paramData, string OptType, bool PDFTF, out string p_OutputType)
        {
            _objCashCumulative = new bllCashSegmentCumulative(_objUser);
            DataTable tblResult = _objCashCumulative.getWinActualprofitloss(paramData, OptType, PDFTF, out p_OutputType);
            DervSegCostBase _dataReport = new DervSegCostBase();
            // Both code lists must be non-null, because Split is called on them even when the
            // "entire" flags are set.
            string[] strExch = paramData.tcExchangecode.Split(',');
            string[] strBK = paramData.tcBooktypecode.Split(',');
            // A flag of 1 shows "ALL". Otherwise, more than three codes show the first three plus
            // "..."; for example, "A,B,C,D" becomes "A,B,C...". param2 applies the same rule to
            // book types.
            _dataReport.Parameters["param1"].Value = (paramData.tnEntireexchange == 1) ? "ALL" : ((strExch.Count() <= 3) ? paramData.tcExchangecode : (strExch[0] + "," + strExch[1] + "," + strExch[2] + "..."));
            _dataReport.Parameters["param2"].Value = (paramData.tnEntirebooktype == 1) ? "ALL" : ((strBK.Count() > 3) ? (strBK[0] + "," + strBK[1] + "," + strBK[2] + "...") : paramData.tcBooktypecode);
            _dataReport.Parameters["param3"].Value = paramData.tdStartdate.ToString("dd/MM/yyyy");
            _dataReport.Parameters["param4"].Value = paramData.tdEnddate.ToString("dd/MM/yyyy");
            _dataReport.Parameters["param5"].Value = p_OutputType;
            _dataReport.Parameters["param6"].Value = OptType;
            // The report keeps the table as its data source, so disposing the business object
            // below does not remove the rows.
            _dataReport.DataSource = tblResult;
            DisposeCashCumulative();
            return _dataReport;
        }

        /// <summary>
        /// Fetches the profit-and-loss DataSet and wraps it in a ProLossTransSegmentRpt. It returns
        /// null when the business layer leaves p_OutputType blank, and callers then skip the
        /// export.
        /// </summary>
        private ProLossTransSegmentRpt gettProLosTransSegment(ModTurnoverSC paramData, string OptType, bool PDFTF, out string p_OutputType)
        {

            _objCashCumulative = new bllCashSegmentCumulative(_objUser);
            DataSet dset = _objCashCumulative.getWinActualprofitloss4Preview(paramData, OptType, PDFTF, out p_OutputType);
            if (!string.IsNullOrWhiteSpace(p_OutputType))
            {
                ProLossTransSegmentRpt proLossTransSegmentRpt = new ProLossTransSegmentRpt(null, _objUser);
                string[] strExch = paramData.tcExchangecode.Split(',');
                string[] strBK = paramData.tcBooktypecode.Split(',');
                // The same display rule as getCOSTSession: "ALL" for a flag of 1, and the first
                // three codes plus "..." for longer lists.
                proLossTransSegmentRpt.Parameters["param1"].Value = (paramData.tnEntireexchange == 1) ? "ALL" : ((strExch.Count() > 3) ? (strExch[0] + "," + strExch[1] + "," + strExch[2] + "...") : paramData.tcExchangecode);
                proLossTransSegmentRpt.Parameters["param2"].Value = (paramData.tnEntirebooktype == 1) ? "ALL" : ((strBK.Count() > 3) ? (strBK[0] + "," + strBK[1] + "," + strBK[2] + "...") : paramData.tcBooktypecode);
                proLossTransSegmentRpt.Parameters["param3"].Value = paramData.tdStartdate.ToString("dd/MM/yyyy");
                proLossTransSegmentRpt.Parameters["param4"].Value = paramData.tdEnddate.ToString("dd/MM/yyyy");
                proLossTransSegmentRpt.Parameters["param5"].Value = p_OutputType;
                // The report receives OptType and the page-skip count as one comma-joined value;
                // for example, "PL_SCRIPWISE,2".
                proLossTransSegmentRpt.Parameters["pGroupBy"].Value = OptType + "," + paramData.tnPageSkip.ToString();
                proLossTransSegmentRpt.DataSource = dset;
                // The report reads its rows from the file SourceFileName names in the download folder.
                string lcSourceFileName = Guid.NewGuid().ToString("N");
                // Only the first table is written, with its schema, and this must happen before
                // the report runs. The "N" format gives 32 hex digits without hyphens, so the name
                // needs no escaping.
                dset.Tables[0].WriteXml(BLL.bllBase.getDownloadPath("", false) + lcSourceFileName + ".xml.gz", XmlWriteMode.WriteSchema);
                // The parameter holds the bare GUID, without folder or extension; these are added
                // again when the file is located.
                proLossTransSegmentRpt.Parameters["SourceFileName"].Value = lcSourceFileName;
                DisposeCashCumulative();
                return proLossTransSegmentRpt;
            }
            else
            {
                DisposeCashCumulative();
                return null;
            }
        }
    }
}
