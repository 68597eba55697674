using System;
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
    // MyService operations that built code calls, moved here unchanged from pieces that stay out of the build:
    // getCashDerFinPortRpt (from MyService.11.svc.cs; the duplex service calls it), GetShareIOReportName/
    // ExportShareIOReportName (.19; the duplex service), EnsureInsideFolder (.12), getBillsummaryInformationMail (.19;
    // getGlobalReport of MyService.8 calls it).
    public partial class MyService
    {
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
    }
}
