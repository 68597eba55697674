using System;
using ClientwiseDetails = FenraTo.Web.Reports.QueryData.ClientwiseDetails;
using System.Data;
using System.IO;
using System.ServiceModel;
using BLL;
using FenraTo.Web;
using FenraTo.Web.Reports.QueryData.ClientwiseDetails.ShareIODemat;
using Model;
using SolvoRa.Report.Report.QueryData.ClientwiseDetails.GlobalReports;

namespace SolvoRa.Report.ReportService
{
    // The MyService operations ReportProgressDuplexService calls, moved here unchanged from the pieces that hold the
    // rest of their group (those pieces still wait for business-layer and report classes): getCashDerFinPortRpt
    // (from MyService.11.svc.cs), GetShareIOReportName/ExportShareIOReportName (.19), EnsureInsideFolder
    // (.12), ToFileNamePart/GetUltimateReportName/ExportUltimateRpt (.5.svc); getCashSegmentCostBasisRpt (.14), which
    // ExportNetPositionRpt (.13) calls; getBillsummaryInformationMail (.19), ExportNotionalProfitLossRpt/EnsurePathInFolder (.3)
    // and GetNotionalReportName (.2), which getGlobalReport (.8) calls.
    public partial class MyService
    {
        [FaultContract(typeof(string))]
        [OperationContract]
        public string getCashSegmentCostBasisRpt(
            int tnEntireExchange,
            string tcEXchangeCode,
            int tnEntirebooktype,
            string tcBooktypeCode,
            int tnStartsettlement,
            int tnEndsettlement,
            DateTime tdStartdate,
            DateTime tdEnddate,
            int tnIgnorefirmnumber,
            int tnAngleselection,
            int tnDatasessionid,
            string tcBackend,
            string tcMainstring,
            string tcSubstring,
            int tnIgnoreexchange,
            string tchavingfilter,
            string tcTransactiontype,
            bool tlIgnorebroughtforward,
            string tcClientfilter,
            int tnIgnoreExtra,
            int tnMarkethistory,
            DateTime tdMarketdate,
            string tcFirmFilter,
            string tcProductfilter,
            string tcScripFilter,
            string OptType,
            int EntireClients,
            int tnShowPendingTrades,
            out string FileExt,
            int tnStrikeprice = 0, string tcOptiontype = "",
            string tcSortorder = "", int tnAscdesc = 0)
        {
            int tnProfilenumber = 0;
            if (OptType == CommonConstants.pcFinalExercise || OptType == CommonConstants.pcSportTransaction || OptType == CommonConstants.pcSportAdjustment)
            {
                tnProfilenumber = 20;
            }
            if (OptType == CommonConstants.pcAssignExercise || OptType == CommonConstants.pcAssignSpotAdj)
            {
                tnProfilenumber = 18;
            }
            if (OptType == CommonConstants.pcAssignmentToExercise)
            {
                tnProfilenumber = 19;
            }
            #region Variables
            DataTable loDataTable = new DataTable();
            DataTable loDataExchangeTable = new DataTable();
            DataTable loDataBooktypeTable = new DataTable();
            DataSet ds = new DataSet();
            loBllConnection = new BLL.bllCashSegmentCumulative(this.loModUser);
            if (OptType != CommonConstants.pcAssignExercise && OptType != CommonConstants.pcAssignAdjustSubrogate && OptType != CommonConstants.pcAssignmentToExercise && OptType != CommonConstants.pc_FnoCulmative_AssignmentToSpot && OptType != CommonConstants.pcAssignSpotAdj && OptType != CommonConstants.pcSportAdjustmentByBillNo && OptType != CommonConstants.pcCostandEtr && OptType != CommonConstants.pcCostandEtrByBillNo)
            {
                loDataTable = loBllConnection.getClientList(tnProfilenumber, string.Empty, string.Empty, tcFirmFilter);
            }

            FileExt = Guid.NewGuid().ToString();
            #endregion
            loBllConnection = new BLL.bllCashSegmentCumulative(this.loModUser);
            if (OptType == CommonConstants.pcCostandEtr || OptType == CommonConstants.pcCostandEtrByBillNo)
            {
              loDataExchangeTable = loBllConnection.getRealCashSegmentCostBasisReport(tnEntireExchange, tcEXchangeCode, tnEntirebooktype, tcBooktypeCode, tnStartsettlement, tnEndsettlement, tdStartdate, tdEnddate, tnIgnorefirmnumber, tnAngleselection, tnDatasessionid, tcBackend, tcClientfilter, tcSubstring, tchavingfilter, tcFirmFilter, tnMarkethistory, tdMarketdate, EntireClients, FileExt, OptType, tcProductfilter, tnShowPendingTrades,tcScripFilter,tnStrikeprice,tcOptiontype , tcSortorder, tnAscdesc);
            }
            else
            {
                loDataExchangeTable = loBllConnection.getCashSegmentCostBasisReport(tnEntireExchange, tcEXchangeCode, tnEntirebooktype, tcBooktypeCode, tnStartsettlement, tnEndsettlement, tdStartdate, tdEnddate, tnIgnorefirmnumber, tnAngleselection, tnDatasessionid, tcBackend, tcClientfilter, tcSubstring, tchavingfilter, tcFirmFilter, tnMarkethistory, tdMarketdate, EntireClients, FileExt, OptType, tcProductfilter, tnShowPendingTrades, 1);
            }
            BLL.XmlFileWriter.DataTableToXml(loDataExchangeTable, FileExt, true);
            // CostBaseEtrPdf(); -- names none of the eleven arguments CostBaseEtrPdf (MyService.14.cs) takes and its result is
            // unused; it cannot compile, so it is left as a comment.
            return FileExt;
        }

        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getCashDerFinPortRpt(CashDerFinPortfolioSC _Param, FinanceFilterCriteria objmod, FinancialGridFilter objFilterOfGrid, out string tcXMLFileName)
        {
            tcXMLFileName = null;
            bllCashDerFinPortfolio ow = new bllCashDerFinPortfolio(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            try
            {
                return ow.getCashDerFinPortRpt(_Param, objmod,
                   objFilterOfGrid, out tcXMLFileName);
            }
            catch (Exception xException)
            {
                throw xException;
            }
            finally
            {
                AppUser.DisposeService(ow);
            }
        }
            [FaultContract(typeof(string))]
        [OperationContract]
        public string GetShareIOReportName(NotionalPrfLossFilterCriteria objNotionalProfitLoss)
        {
            string PdfFileName = string.Format(@"ShareIODemat_{0}.xml", Guid.NewGuid());
            DataTable objShareIODemat = new DataTable();
            int lnOption = objNotionalProfitLoss.FormType == FormTypeName.Notional ? 1 : 4;
            int tnpickidd = 0;
            if (objNotionalProfitLoss.Pickltp)
            {
                tnpickidd = 1;
            }
            string ctxtClientCode = objNotionalProfitLoss.OOWNCODE;
            if (objNotionalProfitLoss.EntireAccounts == 1)
                ctxtClientCode = string.Empty;

            bllNotionalProfitLossDer bLLNotionalProfitLossDer = new bllNotionalProfitLossDer(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            objShareIODemat = bLLNotionalProfitLossDer.getShareIODemat(lnOption, objNotionalProfitLoss.StartDate, objNotionalProfitLoss.EndDate, ctxtClientCode, "", "", "", "", tnpickidd, objNotionalProfitLoss.TransactionDate, objNotionalProfitLoss.tnProductbreakup ? 1 : 0, objNotionalProfitLoss.tdVardate);

            objShareIODemat.TableName = "myTable";
            if (objShareIODemat.Rows.Count > 0 && objShareIODemat != null)
            {
                string tempPath = string.Format(@"{0}\", BLL.bllBase.getDownloadPath("", false));
                objShareIODemat.WriteXml(tempPath + @"\" + PdfFileName, XmlWriteMode.WriteSchema);
            }
            else
            {
                PdfFileName = "";
            }
            return PdfFileName;
        }

        [FaultContract(typeof(string))]
        [OperationContract]
        public string ExportShareIOReportName(NotionalPrfLossFilterCriteria objNotionalProfitLoss)
        {
            string mPdfFileName = string.Empty;
            ShareIODematRpt objShareIODemat = new ShareIODematRpt(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            string mFilename = GetShareIOReportName(objNotionalProfitLoss);
            if (mFilename != "")
            {
                byte[] filtercriteria = Serialization.Server.Serialize(objNotionalProfitLoss);
                objShareIODemat.CustomeParameter.Value = Convert.ToBase64String(filtercriteria);
                objShareIODemat.Address1.Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1;
                objShareIODemat.Address2.Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2;
                objShareIODemat.CompanyName.Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName;
                objShareIODemat.FinYear.Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear;
                objShareIODemat.StartDate.Value = objNotionalProfitLoss.StartDate.ToString("dd-MMM-yyyy");
                objShareIODemat.EndDate.Value = objNotionalProfitLoss.EndDate.ToString("dd-MMM-yyyy");
                objShareIODemat.MarketDate.Value = objNotionalProfitLoss.TransactionDate.ToString("dd-MMM-yyyy");

                objShareIODemat.FileName.Value = mFilename;
                objShareIODemat.PickupLtp.Value = objNotionalProfitLoss.Pickltp ? "Yes" : "No"; ;

                mPdfFileName = string.Format(@"{0}_ShareIODemat_{1}.pdf", objNotionalProfitLoss.OOWNCODE, Guid.NewGuid());
                mPdfFileName = BLL.bllBase.getDownloadPath("", false) + mPdfFileName;
                EnsureInsideFolder(BLL.bllBase.getDownloadPath("", false), mPdfFileName);

                if (!string.IsNullOrWhiteSpace(FileExt) && FileExt.ToUpper() == "XLS")
                    mPdfFileName = mPdfFileName.ToLower().Replace(".pdf", ".xlsx");
                if (string.IsNullOrWhiteSpace(FileExt)) FileExt = "PDF";
                if (System.IO.File.Exists(mPdfFileName))
                    System.IO.File.Delete(mPdfFileName);
                if (!string.IsNullOrWhiteSpace(FileExt) && FileExt.ToUpper() == "XLS")
                    objShareIODemat.ExportToXls(mPdfFileName);
                else
                    objShareIODemat.ExportToPdf(mPdfFileName); //Pdf file load  here                    
            }
            return mPdfFileName;
        }

        private static string EnsureInsideFolder(string folder, string path)
        {
            string root = Path.GetFullPath(String.IsNullOrEmpty(folder) ? "." : folder);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The requested file is outside the download folder.");
            return path;
        }

        /// <summary>
        /// Turns a value into something usable as part of a file name by splitting on every
        /// character Path.GetInvalidFileNameChars reports and rejoining the pieces with
        /// underscores. A run of invalid characters becomes one underscore each, so "A/B:C" gives
        /// "A_B_C". Null and empty are returned unchanged, and string.Format then prints null as an
        /// empty string, so the name just loses that part.
        /// </summary>
        private static string ToFileNamePart(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;

            // Each invalid character is a split point, so a leading or trailing invalid character
            // leaves a leading or trailing underscore.
            return string.Join("_", value.Split(Path.GetInvalidFileNameChars()));
        }

        [OperationContract()]
        [FaultContract(typeof(string))]
        public string GetUltimateReportName(UltimateStatusDeliveryCriteria objUltimateStatus)
        {
            // A new GUID names each snapshot file, so concurrent requests never share one. The
            // caller gets back only this relative name, not the full path.
            string lcDataPath = string.Format(@"{0}.xml", System.Guid.NewGuid());

            DataTable ldtSelected = new DataTable();

            String cdrbtrnumset1 = string.Empty;
            String csdrbtrnumset1 = string.Empty;


            // Security trap added to see only authorised selections are passed
            if (objUltimateStatus.FormType == FormTypeName.Client ||
               objUltimateStatus.FormType == FormTypeName.DPDRBTRN)
            {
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

            BLL.bllUltimateStatusDelivery obllUltimateStatus = new BLL.bllUltimateStatusDelivery(this.LdUser);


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




            // The table name has to match the one the report's data source expects when it reloads
            // the XML.
            ldtSelected.TableName = "rtbltrecordset1";

            // A file is only written when rows exist. An empty result returns "", which tells
            // ExportUltimateRpt to skip the export.
            if (ldtSelected != null && ldtSelected.Rows.Count > 0)
            {

                String lcoutputpath = string.Format(@"{0}", BLL.bllBase.getDownloadPath("", false));

                // The schema is written with the data so the report can rebuild column types when
                // it reads the snapshot back.
                ldtSelected.WriteXml(lcoutputpath + @"\" + lcDataPath, System.Data.XmlWriteMode.WriteSchema);
            }
            else
                lcDataPath = "";

            

            return lcDataPath;
        }

        [OperationContract()]
        [FaultContract(typeof(string))]
        public string ExportUltimateRpt(UltimateStatusDeliveryCriteria objUltimate)
        {

            string lcMainStr = string.Empty;
            string localdatafilename = this.GetUltimateReportName(objUltimate);

            // An empty snapshot name means there were no rows. In that case no PDF is made and ""
            // is returned.
            if (localdatafilename != "")
            {
                UltimateStatusDeliveryRpt lcReport = new UltimateStatusDeliveryRpt();

                // The criteria object goes to the report as base64 text, because report parameters
                // hold strings.
                byte[] serializedData = Serialization.Server.Serialize(objUltimate);

                lcReport.CustomeParameter.Value = Convert.ToBase64String(serializedData);
                lcReport.Address1.Value = this.LdUser.CompanyAddress1;
                lcReport.Address2.Value = this.LdUser.CompanyAddress2;
                lcReport.CompanyName.Value = this.LdUser.CompanyName;
                lcReport.FinYear.Value = this.LdUser.FinancialYear;

                lcReport.TxnDate.Value = objUltimate.POADate.ToString("dd/MM/yyyy");
                lcReport.FileName.Value = localdatafilename;
                lcReport.FirmSelected.Value = objUltimate.FirmNumber;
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

                // The mismatch caption is only set for dashboard calls. Other calls leave the
                // report's default value.
                if (objUltimate.IsDashBoad == true)
                {
                    lcReport.OnlyMismatch.Value = objUltimate.Onlymismatch == 0 ? "All Records" : "Mismatch Only";
                }

                // The GUID in the file name keeps output files unique, so the delete below only
                // matters if a name is reused.
                string fileaname = string.Format("BOUltimateStatus {0} {1}.pdf", ToFileNamePart(objUltimate.OOWNCODE), System.Guid.NewGuid());

                lcMainStr = BLL.bllBase.getDownloadPath("", false) + fileaname;
                if (System.IO.File.Exists(lcMainStr))
                    System.IO.File.Delete(lcMainStr);

                lcReport.ExportToPdf(lcMainStr);

            }

            return lcMainStr;
        }

        [FaultContract(typeof(string))]
        [OperationContract]
        public string getBillsummaryInformationMail(int tnEntireexchange, string tcExchangecode, int tnEntirebooktype, string tcBooktypecode, int tnStartvallan, int tnEndvallan, string MainString, DateTime tdStartDate, DateTime tdEndDate, string OptionType,int nAccessFrom = 1)
        {
            c72a80b6b2898cf9b4efbb45e6de73a9b = new BLL.bllCashSegmentCumulative(c4d0ff5ecbfc7bbf79a3dea8615a014f2);

            Model.clsZipFile response = c72a80b6b2898cf9b4efbb45e6de73a9b.getBillsummaryInformation(tnEntireexchange, tcExchangecode, tnEntirebooktype, tcBooktypecode, tnStartvallan, tnEndvallan, "http://localhost:1067" + MainString, tdStartDate, tdEndDate, OptionType, nAccessFrom);


            SolvoRa.Report.Report.QueryData.ClientwiseDetails.RPTBillSummary objReport = new SolvoRa.Report.Report.QueryData.ClientwiseDetails.RPTBillSummary(c4d0ff5ecbfc7bbf79a3dea8615a014f2);

            objReport.Address1.Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1;
            objReport.Address2.Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2;
            objReport.CompanyName.Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName;
            objReport.ExchBookType.Value = tcExchangecode;
            objReport.FileName.Value = response.ZipName;
            objReport.FinYear.Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear;
            if (OptionType == "blp") objReport.ReportHeader.Value = "Profit/Loss on Settlement"; else objReport.TxnDate.Value = tdStartDate;
            string PdfFilePath = string.Format(@"{0}\{1}_BillSummary_{2}.pdf", BLL.bllBase.getDownloadPath("", false), MainString, Guid.NewGuid());
            EnsureInsideFolder(BLL.bllBase.getDownloadPath("", false) + @"\", PdfFilePath);
            if (System.IO.File.Exists(PdfFilePath)) System.IO.File.Delete(PdfFilePath);
            objReport.ExportToPdf(PdfFilePath); //Pdf file load  here                    
            GC.Collect();
            return PdfFilePath;
        }

        //Main Report
        [OperationContract]
        [FaultContract(typeof(string))]
        public string ExportNotionalProfitLossRpt(Model.NotionalPrfLossFilterCriteria objNotionalProfitLoss )
        {
            string strReportName = string.Empty;


            // Unlike the transaction report, this report is given the service's session object
            // through its constructor.
            ClientwiseDetails.NotionalProfitLoss.NotionalProfitLossReport NotionalProfitLossObj = new ClientwiseDetails.NotionalProfitLoss.NotionalProfitLossReport(this.c4d0ff5ecbfc7bbf79a3dea8615a014f2);

            //This is Main Report Name
            string strNotionalReportName=   GetNotionalReportName(objNotionalProfitLoss);

            // The filter criteria travel to the report as a Base64 string in CustomeParameter,
            // because a report parameter holds a simple value rather than the object.
            byte[] bytes = Serialization.Server.Serialize(objNotionalProfitLoss);
            NotionalProfitLossObj.CustomeParameter.Value = Convert.ToBase64String(bytes);

            //Setting Mandatory parameters
            NotionalProfitLossObj.Address1.Value = this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1;
            NotionalProfitLossObj.Address2.Value = this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2;
            NotionalProfitLossObj.CompanyName.Value = this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName;
            NotionalProfitLossObj.FinYear.Value = this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear;
            // The date is formatted day first regardless of server culture, so the header reads
            // the same on every host.
            NotionalProfitLossObj.TxnDate.Value = objNotionalProfitLoss.TransactionDate.ToString("dd/MM/yyyy");
            NotionalProfitLossObj.FileName.Value = strNotionalReportName;

            //This is path where pdf file will be saved
            strReportName = string.Format("PDF/{0}_{1}.pdf",
                    objNotionalProfitLoss.OOWNCODE,
                    System.Guid.NewGuid());

            // OOWNCODE comes from the caller and is placed in the file name, so the combined path
            // is checked to stay inside the PDF folder before anything is deleted or written.
            strReportName = BLL.bllBase.getDownloadPath("",false) + strReportName;
            EnsurePathInFolder(strReportName, BLL.bllBase.getDownloadPath("",false) + "PDF/");

            //if same name exists then override it
            if (System.IO.File.Exists(strReportName))
                System.IO.File.Delete(strReportName);

            //export as PDF
            NotionalProfitLossObj.ExportToPdf(strReportName);

            return strReportName;
        }

        [FaultContract(typeof(string))]
        [OperationContract]
        public string GetNotionalReportName(Model.NotionalPrfLossFilterCriteria objNotionalProfitLoss)
        {
            string strFileName = string.Format(SolvoRa.Resoures.Common.CommonConstants.ReportFileConst, Guid.NewGuid());
            DataTable notionalDataTable = new DataTable();
            int lastAngle = 0;
            string fromOwner = string.Empty, toOwner = string.Empty, buyFilter = string.Empty, sellFilter = string.Empty;
            if (objNotionalProfitLoss.FormType == FormTypeName.MarketRate || objNotionalProfitLoss.FormType == FormTypeName.Client)
            {
                if (objNotionalProfitLoss.OperatorCriteria == "Logical")
                    lastAngle = objNotionalProfitLoss.FormType == FormTypeName.MarketRate ? 102 : 5;
                else
                    lastAngle = objNotionalProfitLoss.FormType == FormTypeName.MarketRate ? 101 : 4;

                lastAngle = objNotionalProfitLoss.tlOnMarketRate ? 222 : lastAngle;

                new BLL.bllNotionalProfitLossDer(c4d0ff5ecbfc7bbf79a3dea8615a014f2).BuySellFilter(objNotionalProfitLoss.BuySell, ref buyFilter, ref sellFilter);
            }
            else if (objNotionalProfitLoss.FormType == FormTypeName.Owner)
            {
                lastAngle = 3;
            }

            if (objNotionalProfitLoss.FormType == FormTypeName.MarketRate || objNotionalProfitLoss.FormType == FormTypeName.Owner)
                fromOwner = objNotionalProfitLoss.OOWNCODE;
            else if (objNotionalProfitLoss.FormType == FormTypeName.Client)
                toOwner = objNotionalProfitLoss.OOWNCODE;

            if (objNotionalProfitLoss.EntireAccounts == 1)
                fromOwner = toOwner = string.Empty;

            notionalDataTable = new BLL.bllNotionalProfitLossDer(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getNotionalProfitLoss(lastAngle, fromOwner, toOwner, buyFilter, sellFilter, "", "", objNotionalProfitLoss.CashString, objNotionalProfitLoss.FoString, objNotionalProfitLoss.EntireAccounts, objNotionalProfitLoss.tlIncludebf, objNotionalProfitLoss.tlOptionsatprevclose);
            notionalDataTable.TableName = "NotionalProfitLoss";
            var path = string.Format(@"{0}file/spool/OutPut", bllBase.getDownloadPath(""));
            notionalDataTable.WriteXml(path + @"\" + strFileName + ".xml", XmlWriteMode.WriteSchema);
            return strFileName;
        }

        /// <summary>
        /// Throws ArgumentException when filePath, once resolved, does not lie under folder.
        /// </summary>
        private static void EnsurePathInFolder(string filePath, string folder)
        {
            string fullFolder = Path.GetFullPath(folder);
            if (!fullFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
                fullFolder += Path.DirectorySeparatorChar;

            // The folder is normalised to end in a separator first, so a sibling folder sharing
            // the same prefix (e.g. "PDF2") does not pass the prefix check. Comparison ignores
            // case, and any path that resolves outside the folder throws.
            if (!Path.GetFullPath(filePath).StartsWith(fullFolder, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Invalid own code for report file name.");
        }
    }
}
