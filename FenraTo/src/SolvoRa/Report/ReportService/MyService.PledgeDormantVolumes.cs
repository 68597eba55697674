/*
 * Exposes WCF operations for pledge, dormant account, bill summary, notional profit and loss,
 * margin, volume, portfolio, demat, early pay-in and client password reports, each declaring a
 * string fault contract. Most operations build a BLL object from c4d0ff5ecbfc7bbf79a3dea8615a014f2
 * on every call and return its clsZipFile result unchanged, passing out parameters straight
 * through. The bill summary mail, ShareIO and portfolio PDF paths instead fill DevExpress reports
 * with company header values from c4d0ff5ecbfc7bbf79a3dea8615a014f2 and export a file into the
 * folder given by bllBase.getDownloadPath. ExportShareIOReportName depends on GetShareIOReportName
 * writing an XML data file first, and the portfolio PDF path reads the XML file named by the BLL's
 * out value. The mBLL field is reassigned by several methods and FileExt may be set by
 * ExportShareIOReportName, so both are state shared across calls on the instance.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Data;
using Model;
using BLL;
using DevExpress.XtraReports;
using DevExpress.XtraPrinting;
using FenraTo.Web.Reports.QueryData.ClientwiseDetails.ShareIODemat;


namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        #region -------------"Cash"--------------------

        /// <summary>
        /// Forwards the pledge instruction request to bllInterSettlementTransfer and returns its
        /// clsZipFile as is; a new BLL object is built per call, so no BLL state carries over
        /// between calls.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public Model.clsZipFile getPledgeeInstructionDosFile(string Depositor, string DPID, string FileName, DateTime ExecutionDate, string cOutputFileName, int tnNoOfCopies, string tcCompnayName, string tcAction)
        {
            return new BLL.bllInterSettlementTransfer(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getPledgeeInstructionDosFile(Depositor, DPID, FileName, ExecutionDate, cOutputFileName, tnNoOfCopies, tcCompnayName, tcAction);
        }


        /// <summary>
        /// Unpledge counterpart that selects instructions by serial range; tnEntireserial,
        /// tnStartserialno and tnEndserialno reach the BLL in the order received.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public Model.clsZipFile UnPledgeInstruction(int tnEntireserial, int tnStartserialno, int tnEndserialno, DateTime tdExecutiondate)
        {
            return new BLL.bllInterSettlementTransfer(c4d0ff5ecbfc7bbf79a3dea8615a014f2).UnPledgeInstruction(tnEntireserial, tnStartserialno, tnEndserialno, tdExecutiondate);
        }


        /// <summary>
        /// Same argument shape as getPledgeeInstructionDosFile, but routed to the unpledge file
        /// builder of the same BLL.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public Model.clsZipFile getUnPledgeeInstructionDosFile(string Depositor, string DPID, string FileName, DateTime ExecutionDate, string cOutputFileName, int tnNoOfCopies, string tcCompnayName, string tcAction)
        {
            return new BLL.bllInterSettlementTransfer(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getUnPledgeeInstructionDosFile(Depositor, DPID, FileName, ExecutionDate, cOutputFileName, tnNoOfCopies, tcCompnayName, tcAction);
        }


        /// <summary>
        /// The whole PoolDetailsparam object is passed through, so every filtering decision for the
        /// pool report is made inside bllPoolDetails.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public Model.clsZipFile getPoolDetailsRpt(Model.PoolDetailsparam param)
        {
            return new BLL.bllPoolDetails(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getPoolDetails(param);
        }

        #endregion "Cash"

        #region " Dormat Account Details Reports "


        /// <summary>
        /// TransactionDate and NoOfDays arrive as strings and are handed on without parsing, so any
        /// format rules are applied by BLLDormantAcc.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public Model.clsZipFile getDormantDosFile(string TransactionDate, string NoOfDays, string FileName, string cOutputFileName, bool RunDate, bool RunTime, int tnNoOfCopies, string tcCompnayName, string tcAction)
        {
            return new BLL.BLLDormantAcc(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getDormantDosFile(TransactionDate, NoOfDays, FileName, cOutputFileName, RunDate, RunTime, tnNoOfCopies, tcCompnayName, tcAction);
        }

        [FaultContract(typeof(string))]
        [OperationContract]
        public Model.clsZipFile getDormantaccountdetails(DateTime ldTranDate, int tnTotaldays, int tnIncludepreviousyear, string OptionType, out string tcDormantAccfile, int tnIncludeInstclient)
        {
            // The two false literals and tnIncludeInstclient fill BLL arguments this contract does
            // not expose, so callers cannot change those flags; tcDormantAccfile is set by the BLL
            // and returned through the out parameter.
            return new BLL.BLLDormantAcc(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getDormantaccountdetails(ldTranDate, tnTotaldays, tnIncludepreviousyear, OptionType, out tcDormantAccfile, false, tnIncludeInstclient, false);
        }
        #endregion " Dormat Account Details Reports "

        #region " Bill Summary Information Report "
        /// <summary>
        /// Runs the bill summary query through bllCashSegmentCumulative, stored in the shared mBLL
        /// field, and always passes 1 as the final access argument; the mail variant below lets
        /// callers choose that value.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public Model.clsZipFile getBillsummaryInformation(int tnEntireexchange, string tcExchangecode, int tnEntirebooktype, string tcBooktypecode, int tnStartvallan, int tnEndvallan, string MainString, DateTime tdStartDate, DateTime tdEndDate, string OptionType)
        {
            mBLL = new BLL.bllCashSegmentCumulative(c4d0ff5ecbfc7bbf79a3dea8615a014f2);

            Model.clsZipFile response = mBLL.getBillsummaryInformation(tnEntireexchange, tcExchangecode, tnEntirebooktype, tcBooktypecode, tnStartvallan, tnEndvallan, MainString, tdStartDate, tdEndDate, OptionType,1);
            // Forces a full collection after the report data has been produced and before the
            // response is returned.
            GC.Collect();
            return response;
        }
        /// <summary>
        /// Runs the same query as getBillsummaryInformation, then renders RPTBillSummary to a PDF
        /// in the download folder and returns that PDF's full path instead of the zip; nAccessFrom
        /// defaults to 1, matching the value the other variant fixes.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public string getBillsummaryInformationMail(int tnEntireexchange, string tcExchangecode, int tnEntirebooktype, string tcBooktypecode, int tnStartvallan, int tnEndvallan, string MainString, DateTime tdStartDate, DateTime tdEndDate, string OptionType,int nAccessFrom = 1)
        {
            mBLL = new BLL.bllCashSegmentCumulative(c4d0ff5ecbfc7bbf79a3dea8615a014f2);

            // MainString gets a fixed literal prefix for the query only; the unprefixed MainString
            // is still used to build the PDF name below.
            Model.clsZipFile response = mBLL.getBillsummaryInformation(tnEntireexchange, tcExchangecode, tnEntirebooktype, tcBooktypecode, tnStartvallan, tnEndvallan, "http://localhost:1067" + MainString, tdStartDate, tdEndDate, OptionType, nAccessFrom);


            SolvoRa.Report.Report.QueryData.ClientwiseDetails.RPTBillSummary objReport = new SolvoRa.Report.Report.QueryData.ClientwiseDetails.RPTBillSummary(c4d0ff5ecbfc7bbf79a3dea8615a014f2);

            objReport.Address1.Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1;
            objReport.Address2.Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2;
            objReport.CompanyName.Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName;
            objReport.ExchBookType.Value = tcExchangecode;
            // Relies on the BLL returning a non-null response, since ZipName is read directly.
            objReport.FileName.Value = response.ZipName;
            objReport.FinYear.Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear;
            // For OptionType "blp" the header is replaced by the profit/loss title and TxnDate is
            // left unset; every other option keeps the default header and shows tdStartDate as the
            // transaction date.
            if (OptionType == "blp") objReport.ReportHeader.Value = "Profit/Loss on Settlement"; else objReport.TxnDate.Value = tdStartDate;
            // The name joins MainString with a fresh Guid, so MainString "AB" gives
            // "AB_BillSummary_<guid>.pdf", and concurrent exports do not overwrite each other.
            string PdfFilePath = string.Format(@"{0}\{1}_BillSummary_{2}.pdf", BLL.bllBase.getDownloadPath("", false), MainString, Guid.NewGuid());
            // The path is passed to EnsureInsideFolder with the download folder and a trailing
            // backslash before anything is deleted or written there.
            EnsureInsideFolder(BLL.bllBase.getDownloadPath("", false) + @"\", PdfFilePath);
            // Removes a leftover file with the same name so that ExportToPdf writes a new file.
            if (System.IO.File.Exists(PdfFilePath)) System.IO.File.Delete(PdfFilePath);
            objReport.ExportToPdf(PdfFilePath); //Pdf file load  here                    
            GC.Collect();
            return PdfFilePath;
        }
        #endregion " Bill Summary Information Report" 

        #region " Notional Profit and Loss - DER "
        [FaultContract(typeof(string))]
        [OperationContract]
        public string GetShareIOReportName(NotionalPrfLossFilterCriteria objNotionalProfitLoss)
        {
            // Names the XML data file, not a PDF; the Guid keeps each call's file distinct.
            string PdfFileName = string.Format(@"ShareIODemat_{0}.xml", Guid.NewGuid());
            DataTable objShareIODemat = new DataTable();
            // FormType Notional selects query option 1; any other form type selects 4.
            int lnOption = objNotionalProfitLoss.FormType == FormTypeName.Notional ? 1 : 4;
            // Holds 1 only when Pickltp is set, and stays 0 otherwise.
            int tnpickidd = 0;
            if (objNotionalProfitLoss.Pickltp)
            {
                tnpickidd = 1;
            }
            string ctxtClientCode = objNotionalProfitLoss.OOWNCODE;
            // EntireAccounts equal to 1 clears the client code, so the query is not narrowed to
            // OOWNCODE.
            if (objNotionalProfitLoss.EntireAccounts == 1)
                ctxtClientCode = string.Empty;

            bllNotionalProfitLossDer bLLNotionalProfitLossDer = new bllNotionalProfitLossDer(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            // The four empty strings fill BLL filters this operation never sets; tnProductbreakup
            // is converted to 1 or 0 for the BLL.
            objShareIODemat = bLLNotionalProfitLossDer.getShareIODemat(lnOption, objNotionalProfitLoss.StartDate, objNotionalProfitLoss.EndDate, ctxtClientCode, "", "", "", "", tnpickidd, objNotionalProfitLoss.TransactionDate, objNotionalProfitLoss.tnProductbreakup ? 1 : 0, objNotionalProfitLoss.tdVardate);

            // DataTable.WriteXml needs a table name to serialize, so a fixed name is set before
            // writing.
            objShareIODemat.TableName = "myTable";
            // Writes only when the query returned rows, and includes the schema so the file can be
            // read back with its column types.
            if (objShareIODemat.Rows.Count > 0 && objShareIODemat != null)
            {
                string tempPath = string.Format(@"{0}\", BLL.bllBase.getDownloadPath("", false));
                objShareIODemat.WriteXml(tempPath + @"\" + PdfFileName, XmlWriteMode.WriteSchema);
            }
            else
            {
                // An empty string tells callers such as ExportShareIOReportName that no data came
                // back and no file was written.
                PdfFileName = "";
            }
            // Returns only the file name; the folder is the download path.
            return PdfFileName;
        }

        /// <summary>
        /// Builds the ShareIO Demat report over the XML file written by GetShareIOReportName and
        /// exports it to PDF, or to Excel when FileExt is "XLS"; returns the full output path, or
        /// an empty string when the query returned no rows.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public string ExportShareIOReportName(NotionalPrfLossFilterCriteria objNotionalProfitLoss)
        {
            string mPdfFileName = string.Empty;
            ShareIODematRpt objShareIODemat = new ShareIODematRpt(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            // Runs the query and writes the XML data file first; the returned name is later handed
            // to the report through FileName.
            string mFilename = GetShareIOReportName(objNotionalProfitLoss);
            if (mFilename != "")
            {
                // Serializes the whole filter object and stores it as Base64 text in
                // CustomeParameter, so the criteria travel inside the report as a string
                // parameter.
                byte[] filtercriteria = Serialization.Server.Serialize(objNotionalProfitLoss);
                objShareIODemat.CustomeParameter.Value = Convert.ToBase64String(filtercriteria);
                objShareIODemat.Address1.Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1;
                objShareIODemat.Address2.Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2;
                objShareIODemat.CompanyName.Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName;
                objShareIODemat.FinYear.Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear;
                // Dates are passed as text in day, abbreviated month, four-digit year form, so the
                // month abbreviation follows the current culture.
                objShareIODemat.StartDate.Value = objNotionalProfitLoss.StartDate.ToString("dd-MMM-yyyy");
                objShareIODemat.EndDate.Value = objNotionalProfitLoss.EndDate.ToString("dd-MMM-yyyy");
                objShareIODemat.MarketDate.Value = objNotionalProfitLoss.TransactionDate.ToString("dd-MMM-yyyy");

                objShareIODemat.FileName.Value = mFilename;
                objShareIODemat.PickupLtp.Value = objNotionalProfitLoss.Pickltp ? "Yes" : "No"; ;

                // OOWNCODE prefixes the name even when EntireAccounts cleared it for the query;
                // the Guid keeps each output file unique.
                mPdfFileName = string.Format(@"{0}_ShareIODemat_{1}.pdf", objNotionalProfitLoss.OOWNCODE, Guid.NewGuid());
                mPdfFileName = BLL.bllBase.getDownloadPath("", false) + mPdfFileName;
                EnsureInsideFolder(BLL.bllBase.getDownloadPath("", false), mPdfFileName);

                // FileExt is an instance member, so the output format follows whatever was set on
                // this instance before the call; for XLS the whole path is lower-cased and its
                // .pdf suffix replaced by .xlsx.
                if (!string.IsNullOrWhiteSpace(FileExt) && FileExt.ToUpper() == "XLS")
                    mPdfFileName = mPdfFileName.ToLower().Replace(".pdf", ".xlsx");
                // An empty FileExt is stored back as "PDF" on the instance, so later checks in
                // this and later calls see PDF.
                if (string.IsNullOrWhiteSpace(FileExt)) FileExt = "PDF";
                if (System.IO.File.Exists(mPdfFileName))
                    System.IO.File.Delete(mPdfFileName);
                // Uses the same XLS test to pick the exporter; any other value, including "PDF",
                // produces a PDF.
                if (!string.IsNullOrWhiteSpace(FileExt) && FileExt.ToUpper() == "XLS")
                    objShareIODemat.ExportToXls(mPdfFileName);
                else
                    objShareIODemat.ExportToPdf(mPdfFileName); //Pdf file load  here                    
            }
            return mPdfFileName;
        }

        #endregion " Notional Profit and Loss - DER "

        #region " Initial Margin Statment "

        /// <summary>
        /// p_OutputType is filled by bllStockRecoBenToDel and returned to the caller through the
        /// out parameter.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public Model.clsZipFile getRptStockValuation(int tnAngleselection, DateTime tdHoldingupto, int tnFileType, int tncopies, string tcfilename, string OptionType, string tcReportOutput, out string p_OutputType)
        {
            return new BLL.bllStockRecoBenToDel(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getDosStockValuation(tnAngleselection, tdHoldingupto, tnFileType, tncopies, tcfilename, OptionType, tcReportOutput, out p_OutputType);
        }

        [FaultContract(typeof(string))]
        [OperationContract]
        public Model.clsZipFile DosBusinessVolume(int tnEntireexchange, int tnEntireProduct, string tcProductCode, string tcProdDesc, string tcExchangecode, int tnEntrireDate, DateTime tdStartdate, DateTime tdEnddate, int tnFileType, int tncopies, string tcfilename, string OptionType, string tcReportOutput, out string p_OutputType)
        {
            // All volume filters go to bllActualProLoss in the order received, and the BLL sets
            // p_OutputType.
            return new BLL.bllActualProLoss(c4d0ff5ecbfc7bbf79a3dea8615a014f2).DosBusinessVolume(tnEntireexchange, tnEntireProduct, tcProductCode, tcProdDesc, tcExchangecode, tnEntrireDate, tdStartdate, tdEnddate, tnFileType, tncopies, tcfilename, OptionType, tcReportOutput, out p_OutputType);
        }

        [FaultContract(typeof(string))]
        [OperationContract]
        public Model.clsZipFile getDosInitialmargin(Model.InitialMarginParam tcInitialMarginParam, string tcfilename, int tncopies, int tnFileType, string OptionTyp, out string p_OutputType)
        {
            // The trailing 1 fills a BLL argument this contract does not expose, so callers cannot
            // change it.
            return new BLL.bllIntialMarginStatement(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getDosInitialmargin(tcInitialMarginParam, tcfilename, tncopies, tnFileType, OptionTyp, out p_OutputType,1);
        }

        [FaultContract(typeof(string))]
        [OperationContract]
        public Model.clsZipFile GetMarginStatDatFiles(Model.InitialMarginParam tcInitialMarginParam, string tcFileLocation, DateTime trasdt)
        {
            // Returns the margin statement files built by the BLL for the given location and
            // transaction date.
            return new BLL.bllIntialMarginStatement(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetMarginStatDatFiles(tcInitialMarginParam, tcFileLocation, trasdt);
        }

        #endregion " Initial Margin Statment "
        [FaultContract(typeof(string))]
        [OperationContract]
        public Model.clsZipFile getDosInternetTradingvolume(int tnEntiredates, DateTime tdStartdate, DateTime tdEnddate, string tcExchangefilter, int tnFileType, int tncopies, string tcfilename, int tnStrikepriceplusprem, out string p_OutputType)
        {
            // tnStrikepriceplusprem and the exchange filter are forwarded as given; the BLL sets
            // the output type.
            return new BLL.bllFirmLvlSecurity(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getDosInternetTradingvolume(tnEntiredates, tdStartdate, tdEnddate, tcExchangefilter, tnFileType, tncopies, tcfilename, tnStrikepriceplusprem, out p_OutputType);
        }
        #region "CashBankSummarySC"
        [FaultContract(typeof(string))]
        [OperationContract]
        public Model.clsZipFile getCashBankSummarySC(string tcCashbankcode, DateTime tdStartdate, DateTime tdEnddate, int tnParticularexchange, string tcOption, string tcExchangecode, int tnEntirebranch, string tcBranchcode, int tnProductcode, int tnEntireZone, string tcZonefilter, int tnEntireregion, string tcRegionfilter, int tnEntireexchange, string CompanyName, string tcCashbankName, int tnEntFirm, string Firmname, string p_XmlFileName, int tnCopies, string tcproductDisp, int tncopgReportoutpu, string PreFinancialYear, out string p_OutputType)
        {
            // The argument order differs from this signature: tcOption is passed after
            // tnProductcode, and PreFinancialYear just before the out parameter.
            return new bllCashBankRegi(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getCashBankSummary(tcCashbankcode, tdStartdate, tdEnddate, tnParticularexchange, tcExchangecode, tnEntirebranch, tcBranchcode, tnProductcode, tcOption, tnEntireZone, tcZonefilter, tnEntireregion, tcRegionfilter, PreFinancialYear, out p_OutputType);
        }
        #endregion "CashBankSummarySC
        [FaultContract(typeof(string))]
        [OperationContract]
        public Model.clsZipFile GetMonthlyTradingVolume(int lnEntiredate, DateTime ldStartdate, DateTime ldEnddate, string tcExchangefilter)
        {
            // lnEntiredate and the date range are forwarded unchanged to bllCWNonTradeDays.
            return new bllCWNonTradeDays(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetMonthlyTradingVolume(lnEntiredate, ldStartdate, ldEnddate, tcExchangefilter);
        }
        [FaultContract(typeof(string))]
        [OperationContract]
        public Model.clsZipFile GetMonthVolDosFile(int lnEntiredate, DateTime ldStartdate, DateTime ldEnddate, string tcExchangeFilter, string RunDateTime, int tnNoofCopies, string Companyname, string FileName, string UserState)
        {
            // File form of the monthly volume report; RunDateTime, copy count, company name and
            // UserState go to the BLL as given.
            return new bllCWNonTradeDays(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetMonthVolDosFile(lnEntiredate, ldStartdate, ldEnddate, tcExchangeFilter, RunDateTime, tnNoofCopies, Companyname, FileName, UserState);
        }

        #region " Portfolio"
        /// <summary>
        /// With Pdf set, the portfolio is rendered through CashSegPdfforPortfolioReport to a
        /// Guid-named PDF and the method returns null, putting the PDF path in p_OutputType;
        /// without Pdf it returns the BLL's clsZipFile, with p_OutputType set by the BLL.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public Model.clsZipFile getPortfolioDosFile(DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, string tcBackend, string tcMainstring, string tcSubstring,
       string tcClientfilter, int tnMarkethistory, DateTime tdMarketdate, string tcFirmfilter, int tnFileType, int tncopies, string tcfilename, string tcOptionType, string tcCriteria, bool Pdf, out string p_OutputType)
        {

            string pdfFileLocation = string.Empty;
            if (Pdf)
            {
                // The PDF name is only a Guid, so no caller data ends up in the file name.
                pdfFileLocation = string.Format(@"{0}\{1}.pdf", BLL.bllBase.getDownloadPath("", false), Guid.NewGuid());
                // The helper runs the same BLL query as the other branch; the out value it sets is
                // overwritten below with the PDF path.
                FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.CashSegGlobalReport objXtraPortfolio = CashSegPdfforPortfolioReport(tdStartdate, tdEnddate, tnIgnorefirmnumber, tnAngleselection, tcBackend, tcMainstring, tcSubstring, tcClientfilter, tnMarkethistory, tdMarketdate, tcFirmfilter, tnFileType, tncopies, tcfilename, tcOptionType, tcCriteria, out p_OutputType);
                objXtraPortfolio.ExportToPdf(pdfFileLocation);
            }
            else
            {
                mBLL = new BLL.bllCashSegmentCumulative(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                var response = mBLL.getPortfolioDosFile(tdStartdate, tdEnddate, tnIgnorefirmnumber, tnAngleselection, tcBackend, tcMainstring, tcSubstring,
                tcClientfilter, tnMarkethistory, tdMarketdate, tcFirmfilter, tnFileType, tncopies, tcfilename, tcOptionType, tcCriteria, out  p_OutputType);
                GC.Collect();
                return response;
            }
            // Callers of the Pdf path must read the file location from p_OutputType, since the
            // return value is null.
            p_OutputType = pdfFileLocation;
            return null;
        }



        /// <summary>
        /// Runs getPortfolioDosFile, loads the XML file named by the returned p_OutputType from the
        /// download folder into a DataTable, and binds that table to a CashSegGlobalReport with
        /// company, option and date parameters; the report is returned without being exported.
        /// </summary>
        private FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.CashSegGlobalReport CashSegPdfforPortfolioReport(DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, string tcBackend, string tcMainstring, string tcSubstring,
        string tcClientfilter, int tnMarkethistory, DateTime tdMarketdate, string tcFirmfilter, int tnFileType, int tncopies, string tcfilename, string tcOptionType, string tcCriteria, out string p_OutputType)
        {
            mBLL = new BLL.bllCashSegmentCumulative(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            var response = mBLL.getPortfolioDosFile(tdStartdate, tdEnddate, tnIgnorefirmnumber, tnAngleselection, tcBackend, tcMainstring, tcSubstring,
            tcClientfilter, tnMarkethistory, tdMarketdate, tcFirmfilter, tnFileType, tncopies, tcfilename, tcOptionType, tcCriteria, out  p_OutputType);
            DataTable dtsource = new DataTable();
            // When the BLL gives no output name, no XML is read and the report is bound to an
            // empty table.
            if (!string.IsNullOrEmpty(p_OutputType))
            {
                // The output name is joined directly to the download path with ".xml" appended, so
                // an output of "P123" is read from the download path followed by "P123.xml".
                string lcoutfilename = BLL.bllBase.getDownloadPath("", false) + @"" + Convert.ToString(p_OutputType) + ".xml";
                XmlReadMode objXmlReadMode = dtsource.ReadXml(lcoutfilename);
            }
            FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.CashSegGlobalReport objXtraPortfolio = new FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.CashSegGlobalReport();
            // Parameters are looked up by name, so each name used here must exist in
            // CashSegGlobalReport or setting Value fails.
            objXtraPortfolio.Parameters["Co_Name"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName;
            objXtraPortfolio.Parameters["FinYear"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear;
            // Both address lines are trimmed, which requires them to be non-null.
            objXtraPortfolio.Parameters["CompName1"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1.Trim();
            objXtraPortfolio.Parameters["CompName2"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2.Trim();
            objXtraPortfolio.Parameters["IgnoreFirm"].Value = tcOptionType;
            objXtraPortfolio.Parameters["tdStartDate"].Value = tdStartdate;
            objXtraPortfolio.Parameters["tdEndDate"].Value = tdEnddate;
            // Passes the XML output name to the report as well.
            objXtraPortfolio.Parameters["xmlFileName"].Value = p_OutputType;
            objXtraPortfolio.DataSource = dtsource;
            GC.Collect();
            return objXtraPortfolio;

        }
        #endregion  "Portfolio"
        #region " Export demat "
        [FaultContract(typeof(string))]
        [OperationContract]
        public Model.clsZipFile getExportdemat(string tcDatacriteria, DateTime tdStartdate, DateTime tdEnddate, int tnIncludebeneficiary, int tnEntireexchange, string tcExchangecode, int tnConfirmationStment, int tnFileType, int tncopies, string tcfilename, string ctxtAlphaSelFrom, string ctxtAlphaSelTo, string ctxtCompNamFrom, string ctxtCompNamTo, string UDSstr, int redAlpha, int redRange, int redUds, int chkEntAcc, int chkAlphaSel, out List<string> p_OutputType, int tnEconfirmFlag = 0)
        {
            // p_OutputType is a list of strings here, and tnEconfirmFlag defaults to 0 when
            // callers omit it.
            return new BLL.BLLClientDematConf(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getExportdemat(tcDatacriteria, tdStartdate, tdEnddate, tnIncludebeneficiary, tnEntireexchange, tcExchangecode, tnConfirmationStment, tnFileType, tncopies, tcfilename, ctxtAlphaSelFrom, ctxtAlphaSelTo, ctxtCompNamFrom, ctxtCompNamTo, UDSstr, redAlpha, redRange, redUds, chkEntAcc, chkAlphaSel, out p_OutputType, tnEconfirmFlag);
        }


        #endregion " Export demat "

        #region " Early payIn Instruction "

        [FaultContract(typeof(string))]
        [OperationContract]
        public Model.clsZipFile GetEarlyDpDetails()
        {
            // Takes no input and returns the result of bllEarlyPayIn.GetDpName.
            return new BLL.bllEarlyPayIn(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetDpName();

        }
        [FaultContract(typeof(string))]
        [OperationContract]
        public Model.clsZipFile GetEarlypayIn(int tnLastserialno, string tcDpid, string tcDepository, int tnOptionselected, string tcExchangecode, DateTime tdExecutiondate, int tnEntireserialno, int tnStartserial, int tnEndserial, string tcCashsettlementfilter, string tcExcashsettlementfilter, string tcOperation, int tnReinitialize, int tnClubisin, string tcOrderby, string tcDematsettlementfilter, bool tlPrincipaltoearlypayin, DateTime tdTransactiondate)
        {
            // All eighteen early pay-in arguments are forwarded in their declared order.
            return new BLL.bllEarlyPayIn(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetEarlypayIn(tnLastserialno, tcDpid, tcDepository, tnOptionselected, tcExchangecode, tdExecutiondate, tnEntireserialno, tnStartserial, tnEndserial, tcCashsettlementfilter, tcExcashsettlementfilter, tcOperation, tnReinitialize, tnClubisin, tcOrderby, tcDematsettlementfilter, tlPrincipaltoearlypayin, tdTransactiondate);

        }

        [FaultContract(typeof(string))]
        [OperationContract]
        public Model.clsZipFile getEarlypayinDosFile(string DpName, string tcAction, string Address, string DpId, string MarketType, string Vallan, DateTime Executiondate, string SerialNo, int tnNoOfCopies, int lnExtraBlankLine, string tcFilenName, List<EarlyPayinSC> lstEarlypayin, int tnActualDeliveries, out List<EarlyPayinSC> lstNotional)
        {
            // Builds the pay-in file from the supplied lstEarlypayin; the BLL returns a second
            // list through lstNotional.
            return new BLL.bllEarlyPayIn(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getEarlypayinDosFile(DpName, tcAction, Address, DpId, MarketType, Vallan, Executiondate, SerialNo, tnNoOfCopies, lnExtraBlankLine, tcFilenName, lstEarlypayin, tnActualDeliveries, out lstNotional);


        }
        #endregion " Early payIn Instruction "

        #region "ClientPassword"

        [FaultContract(typeof(string))]
        [OperationContract]
        public Model.clsZipFile GenerateCliPwd(int tnEntireclient, string tcStartclient, string tcEndclient, int tnTimeselection, DateTime tdStartDate, DateTime tdEndDate, 
                                       int tnResetPwd, int tnCliCodeasPwd, string tcCliCodeSelection, int tnPwdLength, int tnLowercaseChar,
                                       int tnNumericChar, int tnUppercaseChar, int tnSpecialChar, string tcClientcodefilter, string OptionName)
        {
            // Password length and the lowercase, numeric, uppercase and special character counts
            // go to bllSegmentClosure as given, together with the client range and date selection.
            return new BLL.bllSegmentClosure(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GenerateCliPwd(tnEntireclient, tcStartclient, tcEndclient, tnTimeselection, tdStartDate, tdEndDate, tnResetPwd, tnCliCodeasPwd, tcCliCodeSelection, tnPwdLength, tnLowercaseChar, tnNumericChar, tnUppercaseChar, tnSpecialChar, tcClientcodefilter, OptionName);
        }

        #endregion "ClientPassword"
    }

}
