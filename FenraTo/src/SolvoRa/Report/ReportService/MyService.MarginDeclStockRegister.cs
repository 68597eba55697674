/*
 * Exposes service operations that build report PDFs and zip them for download. MarginDeclEntirePDF
 * unpacks a caret-separated company string, picks one of six margin declaration report classes by
 * firm number, appURL and a bucket flag, renders one PDF per client path and zips the results.
 * StockRegisterData and DosStockRegister hand their arguments straight to bllStockReg.
 * GenerateClientStockRegister reads compressed stock register rows from the download folder, sorts
 * them by client and scrip, writes them into batches of PDFs and zips those. Each operation builds
 * its business-layer objects from the shared _ouser context.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using FenraTo.Web;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using System.Data;
using System.IO;
using Model;
using BLL;
using System.Security.Policy;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {

        private void MultiThreaded()
        {
            doneEvents = new ManualResetEvent[FileList.Count];
            for (int i = 0; i < FileList.Count; i++)
            {
                doneEvents[i] = new ManualResetEvent(false);
            }
            WaitHandle[] waitHandles = doneEvents;
            bool flag = WaitHandle.WaitAll(waitHandles);
        }

        /// <summary>
        /// Returns the zip path from BLLContractFileGen.CreateZip. Every client path in tcFileName
        /// gets its own report instance, configured with the same parameter set, and yields one
        /// PDF. When tcFileName is empty, the zip is created from an empty list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public string MarginDeclEntirePDF(List<string> tcFileName, string tcCompanyName, DateTime tdTranDate, string lcOutputFormat, int tnPOAValue, int tnPPOAValue, int tnExposureMargin, int tnHairCutApply, int tnScripVarMargin, int tnCustomFormat, int tnMasterAsAddition, string tcBlackColour, string tcSpecialMessage, int tnLatestCircular)
        {
            string lcSEBICompanyID = "";
            string appURL = "123A";

            // These defaults stay in place when tcCompanyName has fewer than three '^' parts. In
            // that case the SEBI id is empty, appURL keeps its initial value and the bucket flag
            // stays 0.
            int tnIsExcludeBucketname = 0;
            string[] tcCompName = tcCompanyName.Split('^');
            if (tcCompName != null && tcCompName.Length >= 3)
            {
                // Example: "Acme^X1^host^1" gives the name "Acme", the SEBI id "X1", the appURL
                // "host" and a flag of 1. A fourth part other than 1 gives 0. A non-numeric fourth
                // part makes Convert.ToInt32 throw a FormatException.
                tcCompanyName = tcCompName[0];
                lcSEBICompanyID = tcCompName[1];
                appURL = tcCompName[2];
                tnIsExcludeBucketname = tcCompName.Length > 3 && Convert.ToInt32(tcCompName[3]) == 1 ? 1 : 0;
            }

            string lcPDFName = string.Empty;
            List<string> arrForZip = new List<string>();
            foreach (string lcClientPathway in tcFileName)
            {
                #region // GALVINIA
                // The firm number selects the report family. Within that family, an appURL match
                // selects the Fast variant. The company name is trimmed only in this family.
                if (_ouser.FirmNumber == "2315")
                {
                    if (appURL == "app.portal.example")
                    {
                        #region
                        FenraTo.Web.Reports.MarginDeclStatusFast_GALVINIA x = new FenraTo.Web.Reports.MarginDeclStatusFast_GALVINIA();
                        x.Parameters["tcClient"].Value = lcClientPathway;
                        x.Parameters["companyName"].Value = tcCompanyName.Trim();
                        // In a custom .NET format, "/" is replaced by the current culture's date
                        // separator. The day and month are two digits and the year is four.
                        x.Parameters["tcDate"].Value = tdTranDate.ToString("dd/MM/yyyy");
                        x.Parameters["lcOutputFormat"].Value = lcOutputFormat;
                        x.Parameters["tnPOAValue"].Value = tnPOAValue;
                        x.Parameters["tnPPOAValue"].Value = tnPPOAValue;
                        x.Parameters["tnExposureMargin"].Value = tnExposureMargin;
                        x.Parameters["tnHairCutApply"].Value = tnHairCutApply;

                        // The branch parameter is always set to empty, in every one of the six
                        // branches.
                        x.Parameters["tcBranch"].Value = "";
                        x.Parameters["tnScripVarMargin"].Value = tnScripVarMargin;
                        x.Parameters["tnCustomFormat"].Value = tnCustomFormat;
                        x.Parameters["tnMasterAsAddition"].Value = tnMasterAsAddition;
                        x.Parameters["tcBlackColour"].Value = tcBlackColour;
                        x.Parameters["tcSpecialMessage"].Value = tcSpecialMessage;
                        x.Parameters["tnLatestCircular"].Value = tnLatestCircular;
                        x.Parameters["tcSEBICompanyId"].Value = lcSEBICompanyID;

                        x.AttachDatasource(lcClientPathway);
                        lcPDFName = x.GenerateSinglePDF(lcClientPathway);                    
                        #endregion


                    }
                    else
                    {
                        #region
                        FenraTo.Web.Reports.MarginDeclStatus_GALVINIA x = new FenraTo.Web.Reports.MarginDeclStatus_GALVINIA();
                        x.Parameters["tcClient"].Value = lcClientPathway;
                        x.Parameters["companyName"].Value = tcCompanyName.Trim();
                        x.Parameters["tcDate"].Value = tdTranDate.ToString("dd/MM/yyyy");
                        x.Parameters["lcOutputFormat"].Value = lcOutputFormat;
                        x.Parameters["tnPOAValue"].Value = tnPOAValue;
                        x.Parameters["tnPPOAValue"].Value = tnPPOAValue;
                        x.Parameters["tnExposureMargin"].Value = tnExposureMargin;
                        x.Parameters["tnHairCutApply"].Value = tnHairCutApply;

                        x.Parameters["tcBranch"].Value = "";
                        x.Parameters["tnScripVarMargin"].Value = tnScripVarMargin;
                        x.Parameters["tnCustomFormat"].Value = tnCustomFormat;
                        x.Parameters["tnMasterAsAddition"].Value = tnMasterAsAddition;
                        x.Parameters["tcBlackColour"].Value = tcBlackColour;
                        x.Parameters["tcSpecialMessage"].Value = tcSpecialMessage;
                        x.Parameters["tnLatestCircular"].Value = tnLatestCircular;
                        x.Parameters["tcSEBICompanyId"].Value = lcSEBICompanyID;

                        x.AttachDatasource(lcClientPathway);
                        lcPDFName = x.GenerateSinglePDF(lcClientPathway);
                        #endregion


                    }
                }
                #endregion
                else
                {
                    #region //Product Type


                    // The ProdType Fast report needs both the appURL match and a bucket flag of 1.
                    // An appURL match alone gives MarginDeclStatusFast, and no match gives
                    // MarginDeclStatus.
                    if (appURL == "app.portal.example" && tnIsExcludeBucketname == 1)
                    {

                        FenraTo.Web.Reports.MarginDeclStatusFast_ProdType x = new FenraTo.Web.Reports.MarginDeclStatusFast_ProdType();
                        x.Parameters["tcClient"].Value = lcClientPathway;
                        x.Parameters["companyName"].Value = tcCompanyName;
                        x.Parameters["tcDate"].Value = tdTranDate.ToString("dd/MM/yyyy");
                        x.Parameters["lcOutputFormat"].Value = lcOutputFormat;
                        x.Parameters["tnPOAValue"].Value = tnPOAValue;
                        x.Parameters["tnPPOAValue"].Value = tnPPOAValue;
                        x.Parameters["tnExposureMargin"].Value = tnExposureMargin;
                        x.Parameters["tnHairCutApply"].Value = tnHairCutApply;

                        x.Parameters["tcBranch"].Value = "";
                        x.Parameters["tnScripVarMargin"].Value = tnScripVarMargin;
                        x.Parameters["tnCustomFormat"].Value = tnCustomFormat;
                        x.Parameters["tnMasterAsAddition"].Value = tnMasterAsAddition;
                        x.Parameters["tcBlackColour"].Value = tcBlackColour;
                        x.Parameters["tcSpecialMessage"].Value = tcSpecialMessage;

                        x.Parameters["tnLatestCircular"].Value = tnLatestCircular;
                        x.Parameters["tcSEBICompanyId"].Value = lcSEBICompanyID;

                        x.AttachDatasource(lcClientPathway);
                        lcPDFName = x.GenerateSinglePDF(lcClientPathway);
                    }
                    else {
                        if (appURL == "app.portal.example")
                        {
                            FenraTo.Web.Reports.MarginDeclStatusFast x = new FenraTo.Web.Reports.MarginDeclStatusFast();
                            x.Parameters["tcClient"].Value = lcClientPathway;
                            x.Parameters["companyName"].Value = tcCompanyName;
                            x.Parameters["tcDate"].Value = tdTranDate.ToString("dd/MM/yyyy");
                            x.Parameters["lcOutputFormat"].Value = lcOutputFormat;
                            x.Parameters["tnPOAValue"].Value = tnPOAValue;
                            x.Parameters["tnPPOAValue"].Value = tnPPOAValue;
                            x.Parameters["tnExposureMargin"].Value = tnExposureMargin;
                            x.Parameters["tnHairCutApply"].Value = tnHairCutApply;

                            x.Parameters["tcBranch"].Value = "";
                            x.Parameters["tnScripVarMargin"].Value = tnScripVarMargin;
                            x.Parameters["tnCustomFormat"].Value = tnCustomFormat;
                            x.Parameters["tnMasterAsAddition"].Value = tnMasterAsAddition;
                            x.Parameters["tcBlackColour"].Value = tcBlackColour;
                            x.Parameters["tcSpecialMessage"].Value = tcSpecialMessage;

                            x.Parameters["tnLatestCircular"].Value = tnLatestCircular;
                            x.Parameters["tcSEBICompanyId"].Value = lcSEBICompanyID;

                            x.AttachDatasource(lcClientPathway);
                            lcPDFName = x.GenerateSinglePDF(lcClientPathway);
                        }
                        else
                        {
                            FenraTo.Web.Reports.MarginDeclStatus x = new FenraTo.Web.Reports.MarginDeclStatus();
                            x.Parameters["tcClient"].Value = lcClientPathway;
                            x.Parameters["companyName"].Value = tcCompanyName;
                            x.Parameters["tcDate"].Value = tdTranDate.ToString("dd/MM/yyyy");
                            x.Parameters["lcOutputFormat"].Value = lcOutputFormat;
                            x.Parameters["tnPOAValue"].Value = tnPOAValue;
                            x.Parameters["tnPPOAValue"].Value = tnPPOAValue;
                            x.Parameters["tnExposureMargin"].Value = tnExposureMargin;
                            x.Parameters["tnHairCutApply"].Value = tnHairCutApply;

                            x.Parameters["tcBranch"].Value = "";
                            x.Parameters["tnScripVarMargin"].Value = tnScripVarMargin;
                            x.Parameters["tnCustomFormat"].Value = tnCustomFormat;
                            x.Parameters["tnMasterAsAddition"].Value = tnMasterAsAddition;
                            x.Parameters["tcBlackColour"].Value = tcBlackColour;
                            x.Parameters["tcSpecialMessage"].Value = tcSpecialMessage;

                            x.Parameters["tnLatestCircular"].Value = tnLatestCircular;
                            x.Parameters["tcSEBICompanyId"].Value = lcSEBICompanyID;

                            x.AttachDatasource(lcClientPathway);
                            lcPDFName = x.GenerateSinglePDF(lcClientPathway);
                        }

                    }

                    #endregion
                }
                // The returned name is joined to the download folder and given a ".pdf" extension.
                // The zip step therefore expects each PDF to be in that folder under that name.
                arrForZip.Add(BLL.bllBase.getDownloadPath("", false) + lcPDFName + ".pdf");
            }
            string lcZipPath = new BLLContractFileGen(_ouser).CreateZip(arrForZip , "");
            return lcZipPath;
        }

        /// <summary>
        /// Zips the given file paths through BLLContractFileGen with the same empty second argument
        /// that MarginDeclEntirePDF uses. Returns the resulting zip path.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public string CreateZip(List<string> arr)
        {                                 
            return new BLLContractFileGen(_ouser).CreateZip(arr , "");
        }           

        /// <summary>
        /// Passes every filter straight to bllStockReg.StockRegisterData. The callee fills
        /// DataFileName, and the caller receives it through this method's out parameter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile StockRegisterData(
                 int tnEntireClient
               , int tnEntireBranch
               , int tnEntireDP
               , string tcClientCode
               , string tcBranchFilter
               , string tcDpCode
               , string tcDPID
               , string tcPoolTransaction
               , DateTime tdStartdate
               , DateTime tdEnddate
               , int tnCorporateAction
               , string CalledFrom
               , int tnEntirescrip
               , string tcScripfilter
               , out List<string> DataFileName)
        {
            return new bllStockReg(_ouser).StockRegisterData(
                           tnEntireClient
               , tnEntireBranch
               , tnEntireDP
               , tcClientCode
               , tcBranchFilter
               , tcDpCode
               , tcDPID
               , tcPoolTransaction
               , tdStartdate
               , tdEnddate
               , tnCorporateAction
               , CalledFrom
               , tnEntirescrip
               , tcScripfilter
               , out DataFileName);
        }

        /// <summary>
        /// Forwards the zip name, copy count and header text to bllStockReg.DosStockReg. Returns
        /// that method's clsZipFile unchanged.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile DosStockRegister(string cZipFileName, string calledFor, int tnCopies, string CompName,string TranDate,string LedgerDate)
        {
            return new bllStockReg(_ouser).DosStockReg(cZipFileName, calledFor, tnCopies, CompName,TranDate,LedgerDate);
        }





        #region //3163
        /// <summary>
        /// Merges the decompressed stock register rows from every named file. When clientWise is 0,
        /// it writes them to PDFs of fewer than 50000 rows each and returns only the name of the
        /// zip that holds those PDFs. For any other clientWise value, no PDFs are added to the list
        /// being zipped.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GenerateClientStockRegister(DateTime tdStartdate, DateTime tdEnddate, string companyName, List<string> filename, int clientWise, string Address1, string address2, string FinYear,string icExchangeFormat)
        {
            string sbmlogopath = string.Empty;
            Image img = null;
            DataTable dtCharges = new DataTable();
            List<modStockReg> myResult = new List<modStockReg>();
            #region // Option History
            // The option history is logged before the work with a trailing ",", and again at the
            // end with "-Automation,". Both entries use the same arguments apart from the text.
            string tcFindStr = "Start Date: " + tdStartdate.ToString("dd/MM/yyyy") + "- End Date: " + tdEnddate.ToString("dd/MM/yyyy") + ",";
            BLL.bllLDClassLibrary lObjOptionHistory = new BLL.bllLDClassLibrary(_ouser);
            lObjOptionHistory.OptionHistory("123N", tcFindStr, 1702, "One Client Page", "", "", 0, true, 1);
            #endregion
            foreach (var item in filename)
            {
                string lcDownloadPath = BLL.bllBase.getDownloadPath("", false);
                string Path = lcDownloadPath + item;
                // Each requested name is resolved against the download folder. A name that falls
                // outside it ends the whole call with a FaultException<string>, the fault type
                // declared in the contract, before any file is read.
                if (!IsInsideFolder(lcDownloadPath, Path))
                {
                    throw new FaultException<string>("Invalid file name: " + item);
                }
                byte[] fileb = File.ReadAllBytes(Path);
                // Each file holds a compressed, serialized List<modStockReg>. The rows from all
                // files are appended into a single list.
                myResult.AddRange(BLL.Compressor.DecompExecute<List<Model.modStockReg>>(fileb));
            }
            if (myResult != null)
            {
                // Sorting by client and then by scrip keeps each client's rows together and in
                // scrip order. The grouping below therefore walks the clients in code order.
                myResult = myResult.OrderBy(x => x.ClientCode).ThenBy(y => y.ScripCode).ToList();
                // The firm logo is read once and resized to 120 by 90. The same image and the same
                // charges table go into every PDF batch.
                MemoryStream ms = new bllContracts(_ouser).GetContractLogo(_ouser.FirmNumber, _ouser.FinancialYear, ref sbmlogopath);
                System.Drawing.Image img1 = Image.FromStream(ms);
                img = BLL.ImageEditor.getResizeImage(img1, 120, 90);
                dtCharges = new bllBeneficaryCharges(_ouser).fnGenerateRegisterAdd();
            }
            List<string> myfilenameList = new List<string>();
            List<string> myfilenameList1 = new List<string>();
            myfilenameList.AddRange(myfilenameList1);
            if (clientWise == 0)
            {
                
                // Each client's rows are kept whole inside one batch, so no client is split across
                // files. Example: clients with 30000, 25000 and 10000 rows. The first client is
                // added. For the second, 30000+25000 is not below 50000, so the first batch is
                // written to AllData0.pdf and the second client starts a new batch. The third fits
                // (35000), and both go to AllData1.pdf at the end.
                var clientlist = myResult.GroupBy(x => x.ClientCode);
                List<modStockReg> clientData = new List<modStockReg>();
                int j = 0;
                foreach (var item in clientlist)
                {
                    List<modStockReg> myClientData = item.ToList<modStockReg>();
                    if (clientData.Count + myClientData.Count < 50000)
                    {
                        clientData.AddRange(myClientData);
                    }
                    else
                    {
                        // Batch files are named AllData0.pdf, AllData1.pdf and so on in the
                        // download folder, numbered by j.
                        string lcRptClientwiseFile = string.Format(@"{0}AllData{1}.pdf", BLL.bllBase.getDownloadPath("", false), j.ToString());
                        myfilenameList.Add(lcRptClientwiseFile);
                        FenraTo.Web.Reports.RptStockReg RptCleintWise = GenerateClientCurrHoldRpt(lcRptClientwiseFile, clientData, tdStartdate, tdEnddate, companyName, Address1, address2, FinYear,img,icExchangeFormat,dtCharges);
                        // The report is exported to the file path first. The batch is then reset
                        // to the current client, whose rows triggered the flush.
                        RptCleintWise.ExportToPdf(lcRptClientwiseFile);
                        clientData.Clear();
                        clientData.AddRange(myClientData);
                        j++;
                    }
                }
                // Writes the remaining batch, which never reached the limit, under the next
                // AllData number.
                if (clientData.Count > 0)
                {
                    string lcRptClientwiseFile = string.Format(@"{0}AllData{1}.pdf", BLL.bllBase.getDownloadPath("", false), j.ToString());
                    myfilenameList.Add(lcRptClientwiseFile);
                    FenraTo.Web.Reports.RptStockReg RptCleintWise = GenerateClientCurrHoldRpt(lcRptClientwiseFile, clientData, tdStartdate, tdEnddate, companyName, Address1, address2, FinYear, img, icExchangeFormat, dtCharges);
                    RptCleintWise.ExportToPdf(lcRptClientwiseFile);

                    clientData.Clear();
                }
            }
            string lcZipPath = @"D:\Download\GetZip_" + BLL.bllBase.getFileName();
            // createZip packs every batch PDF listed so far into one archive. getFileName supplies
            // the name.
            clsZipFile oClsSendZipFile = BLL.Compressor.createZip(lcZipPath, myfilenameList.ToArray());
            #region // Option History
            tcFindStr = "Start Date: " + tdStartdate.ToString("dd/MM/yyyy") + "- End Date: " + tdEnddate.ToString("dd/MM/yyyy") + "-Automation,";
            lObjOptionHistory = new BLL.bllLDClassLibrary(_ouser);
            lObjOptionHistory.OptionHistory("123N", tcFindStr, 1702, "One Client Page", "", "", 0, true, 1);
            #endregion
            // Only ZipName is copied into the returned object. No other field of the createZip
            // result reaches the caller.
            return new clsZipFile() { ZipName = oClsSendZipFile.ZipName };
            
        }
        #endregion
    }
}
