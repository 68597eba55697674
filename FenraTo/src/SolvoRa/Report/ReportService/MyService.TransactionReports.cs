/*
 * Builds report PDFs and XML data files under the download path for remote service calls. The two
 * PDF exporters work the same way. They serialize the filter criteria to Base64 for the report and
 * copy company header values from c4d0ff5ecbfc7bbf79a3dea8615a014f2. They check that PDF/<own
 * code>_<guid>.pdf resolves inside the PDF folder, export to it and return its full path. The
 * transaction export first calls GetTxnReportName, which queries transactions and writes them with
 * their schema to a DAT file under Report, and passes that file's name to the report. Broker tally
 * data is written the same way, and the finance statement call is handed straight to its
 * business-layer class.
 */
using FenraTo.Web.Reports.QueryData;
using ClientwiseDetails = FenraTo.Web.Reports.QueryData.ClientwiseDetails;
using DevExpress.XtraReports.UI;
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.IO;
using System.Web.Hosting;

namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        /// <summary>
        /// Returns the absolute PDF path, because the download path is prefixed before export.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public string ExportNotionalProfitLossRpt(Model.NotionalPrfLossFilterCriteria objNotionalProfitLoss )
        {
            string strReportName = string.Empty;


            // Unlike the transaction report, this report is constructed with the same
            // c4d0ff5ecbfc7bbf79a3dea8615a014f2 object that supplies the header values below.
            ClientwiseDetails.NotionalProfitLoss.NotionalProfitLossReport NotionalProfitLossObj = new ClientwiseDetails.NotionalProfitLoss.NotionalProfitLossReport(this.c4d0ff5ecbfc7bbf79a3dea8615a014f2);

            //This is Main Report Name
            string strNotionalReportName=   GetNotionalReportName(objNotionalProfitLoss);

            // The whole criteria object reaches the report as one Base64 text parameter.
            byte[] bytes = Serialization.Server.Serialize(objNotionalProfitLoss);
            NotionalProfitLossObj.CustomeParameter.Value = Convert.ToBase64String(bytes);

            //Setting Mandatory parameters
            NotionalProfitLossObj.Address1.Value = this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1;
            NotionalProfitLossObj.Address2.Value = this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2;
            NotionalProfitLossObj.CompanyName.Value = this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName;
            NotionalProfitLossObj.FinYear.Value = this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear;
            // The "/" in a custom format is replaced by the current culture's date separator, so
            // the output is not always slash-separated.
            NotionalProfitLossObj.TxnDate.Value = objNotionalProfitLoss.TransactionDate.ToString("dd/MM/yyyy");
            NotionalProfitLossObj.FileName.Value = strNotionalReportName;

            //This is path where pdf file will be saved
            strReportName = string.Format("PDF/{0}_{1}.pdf",
                    objNotionalProfitLoss.OOWNCODE,
                    System.Guid.NewGuid());

            // OOWNCODE comes from the caller and becomes part of the file path, which is why the
            // folder check follows.
            strReportName = BLL.bllBase.getDownloadPath("",false) + strReportName;
            // This runs before any delete or export. An own code whose ".." segments lead outside
            // the PDF folder throws ArgumentException and leaves no file behind.
            EnsurePathInFolder(strReportName, BLL.bllBase.getDownloadPath("",false) + "PDF/");

            //if same name exists then override it
            if (System.IO.File.Exists(strReportName))
                System.IO.File.Delete(strReportName);

            //export as PDF
            NotionalProfitLossObj.ExportToPdf(strReportName);

            return strReportName;
        }

        //Txn Report
        [OperationContract]
        [FaultContract(typeof(string))]
        public string GetTxnReportName(Model.NotionalPrfLossFilterCriteria objNotionalProfitLoss)
        {
            // Each call gets a new GUID, so concurrent requests write separate DAT files.
            string strPdfFileName = string.Format("DAT/{0}.DAT",
                      System.Guid.NewGuid());

            System.Data.DataTable tbl = new System.Data.DataTable();

            // Equity maps to 1, Commodity to 2 and Economy to 3. Any other form type leaves 0.
            int intForm = 0;
            string tcOwnCode = string.Empty;
            string tcScripCode = string.Empty;

            if (objNotionalProfitLoss.FormType == Model.FormTypeName.Equity)
                intForm = 1;
            else if (objNotionalProfitLoss.FormType == Model.FormTypeName.Commodity)
                intForm = 2;
            else if (objNotionalProfitLoss.FormType == Model.FormTypeName.Economy)
                intForm = 3;

            // Equity and Commodity filter by own code, but only Equity also sends a scrip code,
            // and only when it isn't blank. Economy sends OOWNCODE as the scrip code and leaves
            // the own code empty.
            if (objNotionalProfitLoss.FormType == Model.FormTypeName.Equity || objNotionalProfitLoss.FormType == Model.FormTypeName.Commodity)
            {
                tcOwnCode = objNotionalProfitLoss.OOWNCODE;

                if (objNotionalProfitLoss.FormType == Model.FormTypeName.Equity)
                {
                    if (!String.IsNullOrWhiteSpace(objNotionalProfitLoss.CScripcode))
                        tcScripCode = objNotionalProfitLoss.CScripcode;
                }
            }
            else if (objNotionalProfitLoss.FormType == Model.FormTypeName.Economy)
                tcScripCode = objNotionalProfitLoss.OOWNCODE;

            // With EntireAccounts set to 1, both filters are cleared. An Equity request with an
            // own code and a scrip code then sends two empty strings.
            if (objNotionalProfitLoss.EntireAccounts == 1)
                tcOwnCode = tcScripCode = string.Empty;

            // Cash, FO, exchange, and the client code and name range values from the criteria are
            // forwarded unchanged.
            tbl =new BLL.bllTransactions(this.c4d0ff5ecbfc7bbf79a3dea8615a014f2).getTransactions(intForm, tcOwnCode, tcScripCode,
                        string.Empty, string.Empty, string.Empty, string.Empty,
                        objNotionalProfitLoss.CashString, objNotionalProfitLoss.FoString,
                        objNotionalProfitLoss.EntireAccounts, objNotionalProfitLoss.StockExchangeCode
                        , objNotionalProfitLoss.tcStartclientcode, objNotionalProfitLoss.tcEndclientcode,
                        objNotionalProfitLoss.tcStartclientname, objNotionalProfitLoss.tcEndclientname);

            // WriteXml uses this name as the row element name in the file.
            tbl.TableName = "transactions";

            string Filepath = string.Format(@"{0}\",
                     BLL.bllBase.getDownloadPath("",false));

            // WriteSchema stores the column definitions with the rows, so the types survive a
            // reload. The Report/DAT folder must already exist, or the write throws.
            tbl.WriteXml(Filepath + "Report//" + strPdfFileName, System.Data.XmlWriteMode.WriteSchema);

            // The comparison is exact and case-sensitive. Only "Y" returns the absolute path. "y",
            // null or any other value returns the relative DAT name.
            if (objNotionalProfitLoss.Physicalstring == "Y")
                return Filepath + "Report//" + strPdfFileName;
            else
                return strPdfFileName;
        }

        //Txn Report
        [OperationContract]
        [FaultContract(typeof(string))]
        public string ExporttransactionRpt(Model.NotionalPrfLossFilterCriteria objNotionalProfitLoss)
        {
            string strReportName = string.Empty;

            // This writes the transaction data file before the report is built, and its returned
            // name is passed to the report through ExportedDataSet.
            string strNotionalReportName = GetTxnReportName(objNotionalProfitLoss);

            // This report takes no constructor argument.
            ClientwiseDetails.Transactions.TransactionReport NotionalProfitLossObj = new ClientwiseDetails.Transactions.TransactionReport();

            byte[] bytes = Serialization.Server.Serialize(objNotionalProfitLoss);
            NotionalProfitLossObj.CustomeParameter.Value = Convert.ToBase64String(bytes);

            //Setting Mandatory parameters
            NotionalProfitLossObj.Address1.Value = this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1;
            NotionalProfitLossObj.Address2.Value = this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2;
            NotionalProfitLossObj.CompanyName.Value = this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName;
            NotionalProfitLossObj.FinYear.Value = this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear;
            NotionalProfitLossObj.TxnDate.Value = objNotionalProfitLoss.TransactionDate.ToString("dd/MM/yyyy");
            // When GetTxnReportName returns a relative name, this value is relative to the
            // download path.
            NotionalProfitLossObj.ExportedDataSet.Value = "Report//" + strNotionalReportName;

            //This is path where pdf file will be saved
            strReportName = string.Format("PDF/{0}_{1}.pdf",
                    objNotionalProfitLoss.OOWNCODE,
                    System.Guid.NewGuid());

            strReportName = BLL.bllBase.getDownloadPath("",false) + strReportName;
            // The same containment check as the notional export, made before the file is touched.
            EnsurePathInFolder(strReportName, BLL.bllBase.getDownloadPath("",false) + "PDF/");

            //if same name exists then override it
            if (System.IO.File.Exists(strReportName))
                System.IO.File.Delete(strReportName);

            //export as PDF
            NotionalProfitLossObj.ExportToPdf(strReportName);

            return strReportName;
        }

        //Broker Tally
        [OperationContract]
        [FaultContract(typeof(string))]
        public string GetBrokTallyReportName(Model.BrokTallyCriteria objBrokTallyCriteria)
        {
            // Always returns the relative name, because this method has no Physicalstring option.
            string strPdfFileName = string.Format("DAT/{0}.DAT",
                      System.Guid.NewGuid());

            System.Data.DataTable tbl = new System.Data.DataTable();

            // Every criteria field is forwarded unchanged.
            tbl = new BLL.bllBrokTally(this.c4d0ff5ecbfc7bbf79a3dea8615a014f2).getBrokTallydt(objBrokTallyCriteria.TransactionDate, objBrokTallyCriteria.BillFilter,
                                        objBrokTallyCriteria.LedgerFilter, objBrokTallyCriteria.BranchFilter, 
                                        objBrokTallyCriteria.tnAngleselection, objBrokTallyCriteria.tcCashfilter, objBrokTallyCriteria.tcFofilter,
                                        objBrokTallyCriteria.tnIncludecustodian);

            tbl.TableName = "brokTally";

            string Filepath = string.Format(@"{0}\",
                     BLL.bllBase.getDownloadPath("",false));

            // Same folder layout and schema mode as the transaction data file.
            tbl.WriteXml(Filepath + "Report//" + strPdfFileName, System.Data.XmlWriteMode.WriteSchema);

            return strPdfFileName;
        }

        [OperationContract]
        [FaultContract(typeof(string))]
        public Model.clsZipFile getFinStatmntDatFiles(Model.FinanceFilterCriteria objFinanceFilterCriteria, Model.FinancialGridFilter objFinanceGridCriteria, string tcFileLocation)
        {
            // A new business-layer object is built on each call.
            return new BLL.bllFinanceScreen(this.c4d0ff5ecbfc7bbf79a3dea8615a014f2).getFinStatmntDatFiles(objFinanceFilterCriteria, objFinanceGridCriteria, tcFileLocation);
        }

        /// <summary>
        /// Throws unless filePath resolves to a location under folder. For example, with folder
        /// "X/PDF/" and file "X/PDF/../a.pdf", the file resolves to "X/a.pdf" and fails the check.
        /// </summary>
        private static void EnsurePathInFolder(string filePath, string folder)
        {
            string fullFolder = Path.GetFullPath(folder);
            // The trailing separator keeps a sibling folder such as "PDF2" from matching the "PDF"
            // prefix.
            if (!fullFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
                fullFolder += Path.DirectorySeparatorChar;

            // The prefix test ignores case, so a path differing from the folder only in letter
            // case still passes.
            if (!Path.GetFullPath(filePath).StartsWith(fullFolder, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Invalid own code for report file name.");
        }
    }
}
