/*
 * Part of a duplex reporting service that builds debit/credit note voucher PDFs per client and
 * triggers AGTS report generation on remote web services. DrCrVouchers and DrCrVouchersDownload
 * pick voucher rows, either by client code or from a serialized table, and hand them to
 * ReportProcessAsync. ReportProcessAsync runs one task per distinct client, exports a PDF for
 * each, and collects statuses in the shared reportStatusList, pushing batches back through
 * CallVack. AGTSReportmaster splits bill numbers into fixed-size slices, one per service URL.
 * get_bbAgtsData writes an XML request file and then CallAGts posts its contents to the AGTS
 * service.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Web.ApplicationServices;
using BLL;
using FenraTo.Web;
using Model;
using BLL;
using System.Threading.Tasks;
using DevExpress.XtraReports.UI;
using System.Text;

namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        #region DrCrVouchers

        /// <summary>
        /// Chooses rows one of two ways: a non-empty clientCode filters the client pick source,
        /// otherwise tb is read as a URL-escaped serialized table. It reports a Processing status
        /// carrying RequestID before starting the per-client PDF export, with no stream, an empty
        /// key and DateTime.MinValue for both dates.
        /// </summary>
        public void DrCrVouchers(string tb, string clientCode, string fileLocation, string RequestID)
        {
            try
            {

                DataTable dt = new DataTable();

                if (!string.IsNullOrEmpty(clientCode))
                {

                    // Rows are matched on the trimmed CCLIENTCODE column, so " C01" and "C01 "
                    // both match a clientCode of "C01".
                    DataTable dtClientCode = CurrentUser.LoadDataSource(CStruct.cStructClientCodeContAllVchsPick, false);
                    EnumerableRowCollection<DataRow> queryClientCode = from row in dtClientCode.AsEnumerable()
                                                                       where row.Field<string>("CCLIENTCODE").ToString().Trim() == clientCode.ToString().Trim()
                                                                       select row;

                    if (queryClientCode != null)
                        dt = queryClientCode.CopyToDataTable();

                    // When the client-code filter leaves no rows, the whole second pick source
                    // replaces it, so the report then covers every client it returns.
                    if (dt != null && dt.Rows.Count == 0)
                    {
                        dt = new DataTable();

                        dt = CurrentUser.LoadDataSource(CStruct.cStructClientCodeContAllVchsPick1, false);
                    }
                }
                else
                {

                    // tb arrives URL-escaped, so it must be unescaped before it can be
                    // deserialized; the raw text is logged first.
                    tb = Uri.UnescapeDataString(tb);
                    BLL.bllBase.WriteLog("tb", tb, "tb", true, true);
                    // The deserialized payload seeds a dataset wrapper whose LoadDataSource yields
                    // the voucher table to filter.
                    UtilityModule.InitilizeDataSet df = new UtilityModule.InitilizeDataSet(Serialization.Server.Deserialize(tb));
                    DataTable tabName = df.LoadDataSource();

                    // Keeps rows whose trimmed voucher type equals the integer value of any listed
                    // EnumVchType. Because && binds tighter than ||, the CSTATUS != -3 test is
                    // joined only to the MaterialConversion comparison.
                    EnumerableRowCollection<DataRow> rowsFilter = from row in tabName.AsEnumerable()
                                                                  where row.Field<string>(CStruct.VchType).ToString().Trim() == ((int)EnumVchType.DebitNote).ToString().Trim() || row.Field<string>(CStruct.VchType).ToString().Trim() == ((int)EnumVchType.CreditNote).ToString().Trim() || row.Field<string>(CStruct.VchType).Trim() == ((int)EnumVchType.Receipt).ToString().Trim() || row.Field<string>(CStruct.VchType).Trim() == ((int)EnumVchType.Payment).ToString().Trim() || row.Field<string>(CStruct.VchType).Trim() == ((int)EnumVchType.Jouranal).ToString().Trim() || row.Field<string>(CStruct.VchType).Trim() == ((int)EnumVchType.Sales).ToString().Trim() || row.Field<string>(CStruct.VchType).Trim() == ((int)EnumVchType.Purchase).ToString().Trim() || row.Field<string>(CStruct.VchType).Trim() == ((int)EnumVchType.SalesMolasa).ToString().Trim() || row.Field<string>(CStruct.VchType).Trim() == ((int)EnumVchType.PurchaseSahaa).ToString().Trim() || row.Field<string>(CStruct.VchType).Trim() == ((int)EnumVchType.CreditCard).ToString().Trim() || row.Field<string>(CStruct.VchType).Trim() == ((int)EnumVchType.DebitCard).ToString().Trim() || row.Field<string>(CStruct.VchType).Trim() == ((int)EnumVchType.Indent).ToString().Trim() || row.Field<string>(CStruct.VchType).Trim() == ((int)EnumVchType.MaterialConversion).ToString().Trim() && row.Field<int>(Model.Fields.CVouchertype.CSTATUS.ToString()) != -3
                                                                  select row;

                    if (rowsFilter != null)
                        dt = System.Data.DataTableExtensions.CopyToDataTable(rowsFilter);
                }


                // Client, file name and location are left empty because this message only
                // announces that the request identified by RequestID is being processed.
                Model.ReportStatus reptStatus = new Model.ReportStatus() { ClientID = "", Status = Languages.Processing, FileName = "", FileLocation = "", RequestID = RequestID };
                ReportStatusByre rstr = new ReportStatusByre() { RequestDetails = Serialization.Server.Serialize(reptStatus) };
                // The status is sent before the export starts, since ReportProcessAsync blocks
                // until every client is done.
                CallVack(rstr);
                ReportProcessAsync(dt, fileLocation, null, "", DateTime.MinValue, DateTime.MinValue);
            }
            catch (Exception ex)
            {
                BLL.bllBase.WriteLog("Dr/Cr Notesupload", ex.Message, "", true);
            }
        }

        /// <summary>
        /// Same row selection as DrCrVouchers, without logging tb and without an initial status
        /// message. It passes tmpMemory, path as the key, and dates parsed from shortDate and
        /// budget on to the export.
        /// </summary>
        public void DrCrVouchersDownload(string tb, System.IO.MemoryStream tmpMemory, string clientCode, string path, string shortDate, string budget, string fileLocation)
        {
            try
            {

                DataTable dt = new DataTable();

                if (!string.IsNullOrEmpty(clientCode))
                {

                    DataTable dtClientCode = CurrentUser.LoadDataSource(CStruct.cStructClientCodeContAllVchsPick, false);
                    EnumerableRowCollection<DataRow> queryClientCode = from row in dtClientCode.AsEnumerable()
                                                                       where row.Field<string>("CCLIENTCODE").ToString().Trim() == clientCode.ToString().Trim()
                                                                       select row;

                    if (queryClientCode != null)
                        dt = queryClientCode.CopyToDataTable();

                    if (dt != null && dt.Rows.Count == 0)
                    {
                        dt = new DataTable();

                        dt = CurrentUser.LoadDataSource(CStruct.cStructClientCodeContAllVchsPick1, false);
                    }
                }
                else
                {

                    tb = Uri.UnescapeDataString(tb);
                    UtilityModule.InitilizeDataSet df = new UtilityModule.InitilizeDataSet(Serialization.Server.Deserialize(tb));
                    DataTable tabName = df.LoadDataSource();

                    EnumerableRowCollection<DataRow> rowsFilter = from row in tabName.AsEnumerable()
                                                                  where row.Field<string>(CStruct.VchType).ToString().Trim() == ((int)EnumVchType.DebitNote).ToString().Trim() || row.Field<string>(CStruct.VchType).ToString().Trim() == ((int)EnumVchType.CreditNote).ToString().Trim() || row.Field<string>(CStruct.VchType).Trim() == ((int)EnumVchType.Receipt).ToString().Trim() || row.Field<string>(CStruct.VchType).Trim() == ((int)EnumVchType.Payment).ToString().Trim() || row.Field<string>(CStruct.VchType).Trim() == ((int)EnumVchType.Jouranal).ToString().Trim() || row.Field<string>(CStruct.VchType).Trim() == ((int)EnumVchType.Sales).ToString().Trim() || row.Field<string>(CStruct.VchType).Trim() == ((int)EnumVchType.Purchase).ToString().Trim() || row.Field<string>(CStruct.VchType).Trim() == ((int)EnumVchType.SalesMolasa).ToString().Trim() || row.Field<string>(CStruct.VchType).Trim() == ((int)EnumVchType.PurchaseSahaa).ToString().Trim() || row.Field<string>(CStruct.VchType).Trim() == ((int)EnumVchType.CreditCard).ToString().Trim() || row.Field<string>(CStruct.VchType).Trim() == ((int)EnumVchType.DebitCard).ToString().Trim() || row.Field<string>(CStruct.VchType).Trim() == ((int)EnumVchType.Indent).ToString().Trim() || row.Field<string>(CStruct.VchType).Trim() == ((int)EnumVchType.MaterialConversion).ToString().Trim() && row.Field<int>(Model.Fields.CVouchertype.CSTATUS.ToString()) != -3
                                                                  select row;

                    if (rowsFilter != null)
                        dt = System.Data.DataTableExtensions.CopyToDataTable(rowsFilter);
                }

                // Convert.ToDateTime parses with the current culture; unparsable text throws, and
                // the exception is caught and logged below, so no report runs.
                ReportProcessAsync(dt, fileLocation, tmpMemory, path, Convert.ToDateTime(shortDate), Convert.ToDateTime(budget));
            }
            catch (Exception ex)
            {
                // Failures are only logged by message; the caller receives no status for them.
                BLL.bllBase.WriteLog("Dr/Cr Notesupload", ex.Message, "", true);
            }
        }

        /// <summary>
        /// Runs synchronously despite its name: it blocks on Task.WaitAll until every per-client
        /// task finishes. dt1 must contain the client code and client name columns, with the code
        /// readable as a string.
        /// </summary>
        public void ReportProcessAsync(DataTable dt1, string fileLocation, MemoryStream oStream, string KeyVale, DateTime ProStartDate, DateTime ProEndDate)
        {
            string zipPath = string.Empty;
            int j = 0;
            try
            {
                // Reduces dt1 to distinct (code, name) pairs; for example five rows, three for
                // client A and two for B, give two rows and therefore two tasks.
                DataTable dt = dt1.DefaultView.ToTable(true, Model.Fields.CClient.ClientCode.ToString(), Model.Fields.CClient.ClientName.ToString());

                // Each task receives its row index as the boxed state object, which the local
                // function casts back to int.
                Task.WaitAll(
                 Enumerable.Range(0, dt.Rows.Count).Select(t => Task.Factory.StartNew(new Action<object>(ReportProcessInNumber), t)).ToArray());

                // The local function captures dt, dt1, fileLocation, oStream, the key and the
                // dates, so every task shares the same stream and output folder.
                void ReportProcessInNumber(object index)
                {
                    DataRow drClient = dt.Rows[(int)index];

                    try
                    {
                        DataTable dtDistinctClientData = new DataTable();

                        // For a client code " C01 " the file is the ClientDrOrCrNoteVoucher text
                        // plus "_C01.pdf". fileLocation is joined by plain concatenation, so it
                        // needs its own trailing separator.
                        var fileName = Languages.ClientDrOrCrNoteVoucher + "_" + Convert.ToString(drClient[Model.Fields.CClient.ClientCode.ToString()]).Trim() + ".pdf";

                        var zipFilePath = fileLocation + fileName;

                        // Pulls every original voucher row for this client by trimmed code
                        // comparison, so the report gets all its vouchers, not just the distinct
                        // pair.
                        EnumerableRowCollection<DataRow> dtDistinctClientRows = from row in dt1.AsEnumerable()
                                                                                where row.Field<string>(Model.Fields.CClient.ClientCode.ToString()).Trim() == drClient[Model.Fields.CClient.ClientCode.ToString()].ToString().Trim()
                                                                                select row;

                        if (dtDistinctClientRows != null)
                            dtDistinctClientData = System.Data.DataTableExtensions.CopyToDataTable(dtDistinctClientRows);

                        if (dtDistinctClientData != null && dtDistinctClientData.Rows.Count == 0)
                        {
                            // A client with no rows gets a NoData status entry in the shared list
                            // instead of a file.
                            reportStatusList.Add(new Model.ReportStatus()
                            {
                                ClientID = drClient[Model.Fields.CClient.ClientCode.ToString()].ToString(),

                                Status = Languages.NoData,

                                FileName = fileName,

                                FileLocation = zipFilePath
                            });

                            j++;
                        }
                        else
                        {
                            // CreateReport builds the report from this client's rows; the PDF is
                            // written straight to the target path and the report is disposed at
                            // once to free its resources inside the task.
                            FenraTo.Web.Reports.DrCrNoteVoucher report = CreateReport(dtDistinctClientData, zipFilePath, oStream, KeyVale, ProStartDate, ProEndDate);

                            report.ExportToPdf(zipFilePath);

                            report.Dispose();

                            j++;

                            // Copies the PDF into the zipPath folder, overwriting any same-named
                            // file, only when that folder string is non-blank.
                            if (!String.IsNullOrWhiteSpace(zipPath))
                                File.Copy(zipFilePath, zipPath + Path.GetFileName(zipFilePath), true);
                        }

                    }
                    catch (Exception ex1)
                    {
                        // Errors for one client are recorded with its code, name and message, and
                        // the other tasks keep running.
                        reportStatusList.Add(new Model.ReportStatus() { ClientID = drClient[Model.Fields.CClient.ClientCode.ToString()].ToString(), ClientName = Convert.ToString(drClient[Model.Fields.CClient.ClientName.ToString()]), Status = Languages.Error, ErrorDescription = ex1.Message });

                        // When the running count j is a multiple of 50, the collected statuses are
                        // sent through CallVack and the list is replaced with an empty one to
                        // begin the next batch.
                        if (j % 50 == 0)
                        {
                            CallVack(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(reportStatusList) });
                            reportStatusList = new List<Model.ReportStatus>();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure outside the per-client work, such as a missing column in ToTable, is
                // reported as a single Error entry wrapped in a new ReportStatusAdd.
                ReportStatusAdd reportStatusAdd1 = new ReportStatusAdd();
                reportStatusAdd1.ReportStatus.Add(new Model.ReportStatus() { Status = Languages.Error, ErrorDescription = ex.Message });
                CallVack(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(reportStatusAdd1) });


            }
        }

        #region CreateReport
        /// <summary>
        /// Constructs the voucher report from the client's rows and the passed location, stream,
        /// key and date range.
        /// </summary>
        public FenraTo.Web.Reports.DrCrNoteVoucher CreateReport(DataTable dt, string fileLocation, MemoryStream oStream, string KeyVale, DateTime ProStartDate, DateTime ProEndDate)
        {
            return new FenraTo.Web.Reports.DrCrNoteVoucher(dt, fileLocation, oStream, KeyVale, ProStartDate, ProEndDate);
        }
        #endregion

        #endregion

        #region getDownloadPath

        /// <summary>
        /// Delegates to the shared helper with Key and lastSlash.
        /// </summary>
        public string getDownloadPath(string Key, bool lastSlash, string budget)
        {
            return BLL.bllBase.getDownloadPath(Key, lastSlash);
        }

        #endregion

        #region AGTS_Report
        /// <summary>
        /// Starts one task per entry in lstLocation; task j asks the service at that URL to
        /// generate the bills from j*Number to (j+1)*Number, and the method returns only after
        /// every call completes.
        /// </summary>
        public void AGTSReportmaster(string reportName, string KeyVale, DateTime ProStartDate, DateTime ProEndDate, string vchTypes, bool isSummary, string filePath, int Number, List<string> lstLocation)
        {
            int maxmNumberOfBill = (int)Number;
            string[] lstUrl = lstLocation.ToArray();

            Task.WaitAll(
             Enumerable.Range(0, lstUrl.Length).Select(t => Task.Factory.StartNew(new Action<object>(AGTSReportmasterInNumber), t)).ToArray());


            void AGTSReportmasterInNumber(object j)
            {
                // With Number 500 and j = 2, start is "1000", end is "1500" and range becomes
                // "1000^1500".
                string start = ((int)j * maxmNumberOfBill).ToString();

                string end = (((int)j + 1) * maxmNumberOfBill).ToString();

                string range = start + "^" + end;

                // Caret-joins the current user's session and company fields, ending with this
                // slice's start number, so the remote service can act for the same user and firm.
                string InputData = CurrentUser.UserName + "^" +
               CurrentUser.Password + "^" +
               CurrentUser.DataString + "^" +
               CurrentUser.FirmNumber + "^" +
               CurrentUser.FinancialYear + "^" +
               CurrentUser.BranchID + "^" +
               CurrentUser.OleClass.ToString() + "^" +
               CurrentUser.CompanyName + "^" +
               CurrentUser.CompanyAddress1 + "^" +
               CurrentUser.CompanyAddress2 + "^" +
               CurrentUser.CINNumber + "^" +
               CurrentUser.CorrAddres1 + "^" +
               CurrentUser.CorrAddress2 + "^" +
               (((int)j * maxmNumberOfBill).ToString());

                // Lays out report name, key, dates as dd/MM/yyyy, voucher types, the summary flag
                // and InputData in fixed caret positions; the last field is the output path with
                // the AGTS report name and slice index, followed by the range.
                string URLCode = string.Format(@"A:0917D\P:1^{0}^{1}^{2}^{3}^{4}^{5}^^{6}^^^^^^^^^^^^^^{7}",
                  reportName, KeyVale, ProStartDate.ToString("dd/MM/yyyy"), ProEndDate.ToString("dd/MM/yyyy"), vchTypes, isSummary, InputData,
                filePath + Languages.AGTSReport + "_" + j.ToString() + "^" + range);

                // The request text goes into a GUID-named .req file in the download folder, so
                // only the file name, not the request text, travels in the URL.
                string fileName = Guid.NewGuid().ToString();
                BLL.bllBase.WriteAllBytesInNewFile(BLL.bllBase.getDownloadPath("", false) + fileName + ".req", Encoding.UTF8.GetBytes(URLCode));

                // Slice j always goes to the j-th location URL, and the extension-less GUID is
                // passed as FileLocation.
                string Url_s = lstUrl[(int)j] + @"/ReportWebService.asmx/CreateReportmasterGST_ILCM_Numbers?FileLocation=" + fileName;

                BLL.bllBase.WriteLog("CreateReportmasterGST ILCM " + j.ToString(), DateTime.Now.ToString() + ":" + Url_s
                    + System.Environment.NewLine, ".req", true, true);

                // The HTTP call is made through bllSMS with the report web service user name and
                // password from configuration; the reply is only logged.
                string returns = new BLL.bllSMS(CurrentUser).CallSMSUrl(Url_s, "", BLL.bllBase.WebConfigVal(CurrentUser,
                    CAddressMap.CAddressMapReportWebserviceUserName), BLL.bllBase.WebConfigVal(CurrentUser,
                    CAddressMap.CAddressMapReportWebserviceUserPassword), "");


                BLL.bllBase.WriteLog("CreateReportmasterGST ILCM " + j.ToString(), DateTime.Now.ToString() + ":" + returns, ".req", true, true);
            }
        }
        #endregion

        #region getILCMAgtsClientsDetails
        /// <summary>
        /// Splits the client list on '\n', so "C1\nC2" becomes two clients, writes and sends the
        /// AGTS file, and always returns an empty string.
        /// </summary>
        public string getILCMAgtsClientsDetails(string lstClient, string filenamePath, bool isNewFile)
        {
            get_bbAgtsData(lstClient.Split('\n'), filenamePath, isNewFile);

            return "";
        }
        #endregion

        #region get_bbAgtsData

        /// <summary>
        /// Writes a FetchILCM XML file for the given clients, then posts it to the AGTS service.
        /// With isNewFile the existing file is removed first.
        /// </summary>
        public void get_bbAgtsData(string[] lstClient, string filenamePath, bool isNewFile)
        {
            string fileLocation = FenraTo.Web.Reports.AddonReportSystemLib.ClientILCMAGTSData.get_AGTSFilenamePath(filenamePath);

            if (isNewFile)
            {

                if (System.IO.File.Exists(fileLocation))
                    System.IO.File.Delete(fileLocation);
            }

            // The writer is opened on the resolved path, and the bank and client steps below
            // receive that same path, so they work on the same file.
            using (System.XML.XMLFastReadWrite xmlFileDoc = new System.XML.XMLFastReadWrite(fileLocation))
            {
                xmlFileDoc.AppendStartFile(".", "FetchILCM", "");

                // The returned string is appended after the bank and client steps have run against
                // fileLocation, keeping bank data ahead of the company barcode and company XML.
                string str = get_bankDetailwithChequeXML(lstClient, fileLocation);

                bllAGTS.getClientsData(lstClient, false, true, fileLocation, false);

                xmlFileDoc.ConcatenateString(str);

                string str1 = bllAGTS.getCompanyBarCode(true, fileLocation);

                xmlFileDoc.ConcatenateString(str1);

                string str2 = bllAGTS.getCompanyXml(false, fileLocation);

                xmlFileDoc.ConcatenateString(str2);

                // Records holds the number of split entries, which includes any empty one produced
                // by a trailing newline.
                int colCount = lstClient.Length;

                xmlFileDoc.addAtts("Records", colCount.ToString(), "", false);

                xmlFileDoc.AppendEndFile();
            }

            // CallAGts reopens the file by path, so it runs only after the using block has
            // disposed this writer.
            CallAGts(filenamePath);
        }

        #region get_bankDetailwithChequeXML

        /// <summary>
        /// Builds the bank and client column list, runs the bank-detail writer against
        /// filenamePath, and returns an empty string.
        /// </summary>
        public string get_bankDetailwithChequeXML(string[] lstClient, string filenamePath)
        {
            string fields = get_selectQuery();

            // The client array is passed first and the column string second, so inside the callee
            // the array lands in fields and the column text in lstClient.
            bBankDetailwithChequeXML1(lstClient, fields, filenamePath);

            return "";
        }

        #region get_selectQuery

        /// <summary>
        /// Produces 34 table-qualified columns. Placeholder {0}, the bank-detail class name,
        /// prefixes the columns at indexes 1 to 20 and 23. Placeholder {21}, the client class name,
        /// prefixes index 22 (ClientName) and indexes 24 to 35, which hold the cheque number,
        /// personal and contact fields.
        /// </summary>
        public string get_selectQuery()
        {
            CBankDetailwithCheque objClass1 = new CBankDetailwithCheque();

            string fields = string.Format("{0}.{1}, {0}.{2}, {0}.{3}, {0}.{4}, {0}.{5}, {0}.{6}, {0}.{7} , {0}.{8}, {0}.{9}, {0}.{10}, {0}.{11}, {0}.{12}, {0}.{13}, {0}.{14}, {0}.{15}, {0}.{16}, {0}.{17}, {0}.{18}, {0}.{19}, {0}.{20},  {0}.{23}, {21}.{22}, {21}.{24}, {21}.{25}, {21}.{26}, {21}.{27}, {21}.{28}, {21}.{29}, {21}.{30}, {21}.{31}, {21}.{32}, {21}.{33}, {21}.{34}, {21}.{35}  ", CBankDetailwithCheque.fill.ClassName, objClass1.get_fClientCode(), objClass1.get_fbankname(), objClass1.get_fAcno(), objClass1.get_fmicrcode(), objClass1.get_fifsccode(), objClass1.get_fisRTGSNEFT(), objClass1.get_fbranchname(), objClass1.get_fchstartno(), objClass1.get_fchendno(), objClass1.get_fchleafs(), objClass1.get_fMailHeadCode(), objClass1.get_facType(), objClass1.get_fbranchCode(), objClass1.get_fbranchaddr1(), objClass1.get_fbranchaddr2(), objClass1.get_fbranchaddr3(), objClass1.get_fbranchaddr4(), objClass1.get_fbranchcityname(), objClass1.get_fbranchstate(), objClass1.get_fbranchCountry(), CClient.fill.ClassName, CClient.fill.ClientName, objClass1.get_fbranchpincode(), CBankDetailwithCheque.fill.chNo, CBankDetailwithCheque.fill.FatherOrHusband, CBankDetailwithCheque.fill.ResidentType, CBankDetailwithCheque.fill.BirthDate, CBankDetailwithCheque.fill.phone1, CBankDetailwithCheque.fill.phone2, CBankDetailwithCheque.fill.mobile, CBankDetailwithCheque.fill.eMail, CBankDetailwithCheque.fill.FaxNumber, CBankDetailwithCheque.fill.Website);

            return fields;

        }

        #endregion

        #region bBankDetailwithChequeXML1

        /// <summary>
        /// Copies the file name, fields and condition into a cBankDetailwithChequeXML24 built for
        /// the current user. An empty file name selects actReturnArray(1); any other name selects
        /// bVoid.
        /// </summary>
        private void bBankDetailwithChequeXML1(string[] fields, string lstClient, string filenamePath)
        {
            cBankDetailwithChequeXML24 objClass = new cBankDetailwithChequeXML24(this.CurrentUser);

            objClass.file_Name = filenamePath;

            objClass.UUU_Fields = fields;

            objClass.UUU_Condition = lstClient;

            if (objClass.file_Name == string.Empty)
                objClass.actReturnArray(1);

            else
                objClass.bVoid();

        }

        #endregion

        #endregion

        #region CallAGts
        /// <summary>
        /// Reads the whole AGTS XML file, stores it as a new GUID-named .req file, and calls the
        /// configured AGTS service with its name, returning the service's reply text.
        /// </summary>
        public string CallAGts(string filenamePath)
        {
            try
            {
                string fileLocation = FenraTo.Web.Reports.AddonReportSystemLib.ClientILCMAGTSData.get_AGTSFilenamePath(filenamePath);

                using (System.XML.XMLFastReadWrite xmlFileDoc = new System.XML.XMLFastReadWrite(fileLocation))
                {
                    string InputData = xmlFileDoc.Read();

                    string str = string.Empty;

                    var files = Guid.NewGuid().ToString();

                    BLL.bllBase.WriteAllBytesInNewFile(BLL.bllBase.getDownloadPath() + files + ".req", Encoding.UTF8.GetBytes(InputData));

                    // Unlike AGTSReportmaster, the query string here carries the file name with
                    // its .req extension.
                    string url = BLL.bllBase.WebConfigVal(CurrentUser, CAddressMap.CAddressMapAGTSWebServiceValue) + "?filenamePath=" + files + ".req";

                    dynamic nlogg = CurrentUser.LoadDataSource(CStruct.cStructCallAgts, false);

                    string returns = new BLL.bllSMS(CurrentUser).CallSMSUrl(url, "", BLL.bllBase.WebConfigVal(CurrentUser, CAddressMap.CAddressMapAGTSWebServiceUsrNameValue), BLL.bllBase.WebConfigVal(CurrentUser, CAddressMap.CAddressMapAGTSWebServiceUsrPasswordValue), "");

                    return returns;
                }
            }
            catch (Exception)
            {
                // Rethrows unchanged so the caller sees the original exception and stack trace.
                throw;
            }
        }

        #endregion

        #endregion
    }
}
