/*
 * Exposes service operations that return financial report file names, plus a hook that adds a URI
 * stream provider to a rich-edit document server. GetFinancialReportName uses the LDADDON_NA app
 * setting to choose between a PDF path and a business-layer call, and releases the business object
 * when it finishes. GetFinancialReportNameOrg returns "Accounts.csv" when that file already exists
 * in the download folder.
 */
using DevExpress.Office.Services;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.ServiceModel;
using System.Threading.Tasks;
using BLL;

namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        [OperationContract]
        [System.ServiceModel.FaultContract(typeof(string))]
        public List<string> GetFinancialReportName(Model.FinanceFilterCriteria objFinanceFilterCriteria, Model.FinancialGridFilter objFinanceGridCriteria, Boolean IsLedgerTableUsed, out Model.clsZipFile _ClientDet)
        {
            // An out parameter must be assigned before the method can return, so it starts as null
            // and either branch may then replace it.
            _ClientDet = null;
            // This is created before the try block so that the finally block can release it.
            BLL.bllFinanceScreen objbllFinanceScreen = new BLL.bllFinanceScreen(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            try
            {
                // Any non-blank value selects the PDF path; a missing key or a value of only
                // spaces goes to the business-layer call.
                if (System.Configuration.ConfigurationManager.AppSettings["LDADDON_NA"] != null && !string.IsNullOrWhiteSpace((System.Configuration.ConfigurationManager.AppSettings["LDADDON_NA"])))
                {
                    return GetFinancialReportName_PDF(objFinanceFilterCriteria, objFinanceGridCriteria, IsLedgerTableUsed, out _ClientDet);
                }
                else
                {
                    // _ClientDet is passed by ref, so whatever the call assigns to it goes back to
                    // the caller.
                    return objbllFinanceScreen.GetFinancialReportNameDig(objFinanceFilterCriteria, objFinanceGridCriteria, IsLedgerTableUsed, ref _ClientDet);
                }
            }

            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // This runs on both return paths and also when an exception is rethrown.
                FenraTo.Web.AppUser.DisposeService(objbllFinanceScreen, this);
            }
        }
        [OperationContract]
        [System.ServiceModel.FaultContract(typeof(string))]
        public List<string> GetFinancialReportNameOrg(Model.FinanceFilterCriteria objFinanceFilterCriteria, Model.FinancialGridFilter objFinanceGridCriteria)
        {
            try
            {


                string strfilename = string.Format("Ledger_{0}.xlsx", Guid.NewGuid());
                string strFile = string.Empty;
                DataSet dfinal = new DataSet();
                List<string> lstList = new List<string>();
                string strCSVFile = BLL.bllBase.getDownloadPath("", false) + "Accounts.csv";
                // If the file exists, the list holds only its bare name, not the full path.
                if (System.IO.File.Exists(strCSVFile))
                {
                    lstList.Add("Accounts.csv");
                    return lstList;
                }
                ParallelLoopResult resInner = Parallel.For(0, objFinanceFilterCriteria.EntireAccounts == 1 ? 8 : 1, _index =>
                {
                });
                return lstList;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        void internalService_RemapUri(DevExpress.XtraRichEdit.RichEditDocumentServer documentServer)
        {
            // The provider is added to the server's own URI stream service, so it affects only
            // this document server.
            IUriStreamService service = documentServer.GetService<IUriStreamService>();
            service.RegisterProvider(new GetLogoForMailMerge(firmlogo));
        }
    }
}
