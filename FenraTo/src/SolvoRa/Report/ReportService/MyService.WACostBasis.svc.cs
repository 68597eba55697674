/*
 * Builds a client cost-basis PDF report as a WCF operation and holds helpers for releasing
 * DataTable, DataSet and List objects, plus a DevExpress stream provider for mail-merge images.
 * getWACashDervCostBasis builds a user context from the caller's credentials and keeps it in the
 * class field c4d0ff5ecbfc7bbf79a3dea8615a014f2, which every business object and report here
 * receives. It resolves the client through a lookup, picks one of two option types, fetches report
 * rows, writes them as XML, loads company details into the context, exports the matching report to
 * PDF and may return the file's bytes. IsWithinFolder guards a caller-supplied file name, and the
 * finally block calls ___Delete___ on every exit.
 */
using System;
using System.IO;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.ServiceModel;
using System.Collections.Generic;
using BLL;
using Model;
using A;
namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        #region
        /// <summary>
        /// Returns the PDF bytes only when the file exists and CalledFrom is blank; otherwise it
        /// returns null, and tcPDFFileName holds the PDF path from the point it is chosen. An
        /// option type that matches neither branch still writes the XML and picks a path, then
        /// returns null.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public byte[] getWACashDervCostBasis(string tcClientcode, DateTime tdStartDate, DateTime tdEndDate, string tcOptionType, string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, out string tcPDFFileName, string tcDefaultFileName = "", string CalledFrom = "")
        {
            try
            {
                // The context stays in a shared field rather than a local, so the business
                // objects, the company lookup and both report constructors below all see the same
                // instance, including the company fields written into it later.
                c4d0ff5ecbfc7bbf79a3dea8615a014f2 = BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);
                bllLDClassLibrary clsLDClassLibrary = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2);

                // Single quotes in the firm number and client code are doubled before the values
                // are joined into the text passed to LD_DataTable, and null becomes an empty
                // string.
                DataTable LoginInfo = clsLDClassLibrary.LD_DataTable(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(356213) + (c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber ?? "").Replace("'", "''") +
                    A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(356338) + (tcClientcode ?? "").Replace("'", "''") + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(328418));
                // With no matching row, the method stops here, before any file is written.
                if (LoginInfo == null || LoginInfo.Rows.Count == 0)
                    throw new Exception(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(331714));

                // The incoming client code is kept as tcBranch before being replaced by column 0
                // of the lookup row, and the first branch passes it on as CTERMCODE.
                String tcBranch = tcClientcode;
                string tcClienttype = LoginInfo.Rows[0][1].ToString();
                tcClientcode = LoginInfo.Rows[0][0].ToString();
                string tcFIBBClientcode = LoginInfo.Rows[0][2].ToString();

                tcPDFFileName = string.Empty;
                int tnAngleSelection = 0;

                // tcClientCode, with a capital C, differs from tcClientcode. It joins the resolved
                // code and the column-2 code with two fixed pieces, and both branches use it as
                // their client filter.
                string tcClientCode = tcClientcode + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(150644) + tcFIBBClientcode + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(150660);
                string errMsg = "";

                DataTable dtEntireReport = new DataTable();
                // Because obj is dynamic, each property assignment below is bound at run time, so
                // a misspelled property name only fails with a RuntimeBinderException when this
                // branch runs.
                dynamic obj = null;
                obj = new Model.CashSegmentClientEntitySC();

                Model.ModTurnoverSC pobjParam = null;
                pobjParam = new Model.ModTurnoverSC();

                // Sets up the CashSegmentCostBasis path. obj is filled here only, later serialized
                // and passed to that report.
                if (tcOptionType == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(360856))
                {
                    tnAngleSelection = 2;
                    obj.AngleSelection = 2;
                    obj.BrCode = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(36450);
                    obj.CashString = null;
                    obj.ClientAngleSelection = 18;
                    obj.ClientFilter = tcClientCode;
                    obj.ClientListAngleSelection = 0;
                    obj.CSegmentPermitted = null;
                    obj.CTERMCODE = tcBranch;
                    obj.CUSERFIRMCODE = null;
                    obj.EndCode = null;
                    obj.EndDate = tdEndDate;
                    obj.EntireAccounts = 0;
                    obj.EntireAlphabeticalSelect = 0;
                    obj.EntirePDFFileName = null;
                    obj.EntireRange = 0;
                    obj.Family = "";
                    obj.FIBSACCT = tcClienttype;
                    obj.FileName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(334518);
                    obj.FoString = null;
                    obj.MktDate = DateTime.Now;
                    obj.NoOfCopies = 1;
                    obj.NotationalAngleSelection = 0;
                    obj.OOWNCODE = tcClientCode;
                    obj.OperatorCriteria = null;
                    obj.OptionType = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(360856);
                    obj.PageSkipPerClient = 0;
                    obj.ProductCode = 9;
                    obj.ReportType = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(334554);
                    obj.ScripFilter = "";
                    obj.SelectedBookType = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(360653);
                    obj.SelectedExchange = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(360653);
                    obj.SelectedSettlement = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(334583);
                    obj.SortingBy = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153751);
                    obj.SortingCostCalcBy = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(374257);
                    obj.StartCode = null;
                    obj.StartDate = tdStartDate;
                    obj.tcFileName = "";
                    obj.TransactionDate = DateTime.Now;
                    // mBLL is a class field, and each branch creates its own instance before
                    // calling it.
                    mBLL = new bllCashSegmentCumulative(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                    // The local tnAngleSelection of 2 is passed as the tenth argument. The pair 1
                    // and 9999999 also appears as tnStartsettlement and tnEndSettlement in the
                    // other branch.
                    dtEntireReport = mBLL.getCashSegmentCostBasisReport(1, "", 1, "", 1, 9999999, tdStartDate, tdEndDate, 0, tnAngleSelection, 0, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156262), tcClientCode, "", "", c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber, 1, DateTime.Now, 0, FileExt, tcOptionType, "", 0, 1);
                    // An empty or null result throws, so the report stage never runs on zero rows
                    // in this branch.
                    if (dtEntireReport == null || dtEntireReport.Rows.Count == 0)
                        throw new Exception(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(375324));
                }
                else if (tcOptionType == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(360881))
                {
                    tnAngleSelection = 41;
                    pobjParam.cFiletyp = "";
                    pobjParam.OptionTyp = tcOptionType;
                    pobjParam.tcBooktypecode = "";
                    pobjParam.tcBranchfilter = "";
                    pobjParam.tcClientCode = "";
                    // tcClientFilter and tcClientfilter are separate properties differing only in
                    // case, and both get the same filter.
                    pobjParam.tcClientFilter = tcClientCode;
                    pobjParam.tcClientfilter = tcClientCode;
                    pobjParam.tcClientFilterString = "";
                    pobjParam.tcClientName = "";
                    pobjParam.tcClientnamefilter = "";
                    pobjParam.tcEndclientcode = "";
                    pobjParam.tcEndclientname = "";
                    pobjParam.tcExchangecode = "";
                    pobjParam.tcFirmFilter = c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber;
                    pobjParam.tcMainstring = tcClientCode;
                    pobjParam.tcPageSkip = "";
                    pobjParam.tcProductfilter = "";
                    pobjParam.tcProducttype = "";
                    pobjParam.tcRegionfilter = "";
                    pobjParam.tcStartclientcode = "";
                    pobjParam.tcStartclientname = "";
                    pobjParam.tcSubstring = "";
                    pobjParam.tcZonefilter = "";
                    pobjParam.tdFoPayindate = DateTime.Now;
                    pobjParam.tdFopayoutdate = DateTime.Now;
                    pobjParam.tdFundedstockdate = DateTime.Now;
                    pobjParam.tdSqoffdate = DateTime.Now;
                    pobjParam.tdStartdate = tdStartDate;
                    pobjParam.tdEnddate = tdEndDate;
                    pobjParam.tdTransactiondate = DateTime.Now;
                    pobjParam.tnAdjustrefund = 0;
                    pobjParam.tnAngleselection = 41;
                    pobjParam.tnClearbalance = 0;
                    pobjParam.tnClientAngleselection = 22;
                    pobjParam.tnDatasessionid = 0;
                    pobjParam.tnEconfirmflag = 0;
                    pobjParam.tnEndSettlement = 9999999;
                    pobjParam.tnEntirebooktype = 1;
                    pobjParam.tnEntirebranch = 0;
                    pobjParam.tnEntireexchange = 1;
                    pobjParam.tnEntireproduct = 0;
                    pobjParam.tnEntireregion = 0;
                    pobjParam.tnEntireZone = 0;
                    pobjParam.tnFundedstockatcost = 0;
                    pobjParam.tnIgnoreexchange = 0;
                    pobjParam.tnIgnorefirmnumber = 0;
                    pobjParam.tnIncludefobalance = 0;
                    pobjParam.tnIncludemarginaccount = 0;
                    pobjParam.tnManualvalfactor = 0d;
                    pobjParam.tnPageSkip = 0;
                    pobjParam.tnPrintonlybounced = 0;
                    pobjParam.tnPrintonlyFailures = 0;
                    pobjParam.tnProductcode = 0;
                    pobjParam.tnRiskpercentage = 0d;
                    pobjParam.tnSebiturnover = 0;
                    pobjParam.tnStartsettlement = 1;
                    pobjParam.tnTradePending = 0;
                    pobjParam.tnTransfermodeclearance = 0;
                    pobjParam.tnTurnonStrike = 0;
                    mBLL = new bllCashSegmentCumulative(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                    // errMsg comes back through the out parameter and is later handed to the
                    // DervSegCostBase report as a parameter, so a message can reach the PDF.
                    dtEntireReport = mBLL.getWinActualprofitloss(pobjParam, tcOptionType, false, out errMsg);
                    if (dtEntireReport == null || dtEntireReport.Rows.Count == 0)
                        throw new Exception(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(375401));
                }

                // DataTable.WriteXml throws InvalidOperationException when TableName is empty, so
                // the name is set first.
                dtEntireReport.TableName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(375492);

                // The concatenated text is used as the format string itself with no arguments, so
                // any brace in it would be read as a format item. A GUID's default text contains
                // none.
                String tcGUID = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(375515) + Guid.NewGuid().ToString());
                string FileUsingPath = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(335489), BLL.bllBase.getDownloadPath());
                // The rows are written with their schema under a name carrying tcGUID, and the
                // same tcGUID value later becomes a parameter of the CashSegmentCostBasis report.
                dtEntireReport.WriteXml(FileUsingPath + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153739) + tcGUID + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153742), XmlWriteMode.WriteSchema);

                clsLDClassLibrary = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                // The company lookup reuses the quote-doubling of the first query.
                System.Data.DataTable dtCompany = clsLDClassLibrary.LD_DataTable(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(332388) +
                    (c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber ?? "").Replace("'", "''") + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(328418));

                // When the lookup finds no row, the company fields keep whatever BuildModUser put
                // into the context.
                if (dtCompany != null && dtCompany.Rows.Count > 0)
                {
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName = dtCompany.Rows[0][0].ToString();
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1 = dtCompany.Rows[0][1].ToString().Trim();
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2 = dtCompany.Rows[0][2].ToString().Trim();
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.lcLicVal = c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber;
                }

                string FileRelativePath = string.Empty;
                bllContracts bllcontract = new bllContracts(c4d0ff5ecbfc7bbf79a3dea8615a014f2);

                // FileRelativePath is filled through ref. The returned logo stream goes to
                // whichever report constructor runs and is disposed after export.
                System.IO.MemoryStream memoryStream = bllcontract.GetContractLogo(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber, c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear, ref FileRelativePath);


                // The default PDF path is a fixed prefix, bllBase.getFileName() and a fixed
                // extension, placed under the application base directory by the format string.
                string JPGFilePath = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(375149) + BLL.bllBase.getFileName() + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156612);
                string FullPath = AppDomain.CurrentDomain.BaseDirectory;
                string PDFFile = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254077), AppDomain.CurrentDomain.BaseDirectory, JPGFilePath);

                // A caller-supplied name replaces the default and goes under the download path.
                // IsWithinFolder rejects names that resolve elsewhere, so "..\\x" throws "Invalid
                // file name."
                if (!string.IsNullOrWhiteSpace(tcDefaultFileName))
                {
                    string lcDownloadPath = BLL.bllBase.getDownloadPath();
                    PDFFile = lcDownloadPath + tcDefaultFileName + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156612);
                    if (!IsWithinFolder(lcDownloadPath, PDFFile))
                        throw new Exception("Invalid file name.");
                }

                // The out parameter is set before any report is built, so a later branch that
                // returns null still leaves the caller with the path.
                tcPDFFileName = PDFFile;


                if (tcOptionType == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(360856))
                {
                    FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.CashSegmentCostBasis rpt = new FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.CashSegmentCostBasis(memoryStream, c4d0ff5ecbfc7bbf79a3dea8615a014f2);

                    rpt.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(162082)].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName;
                    rpt.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(162109)].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear;
                    rpt.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(162236)].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1.Trim();
                    rpt.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(177042)].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2.Trim();

                    // The Base64 text of the serialized filter object is the only way this report
                    // parameter receives the settings built in obj.
                    byte[] da = Serialization.Server.Serialize(obj);
                    rpt.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156013)].Value = Convert.ToBase64String(da);

                    rpt.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(366634)].Value = tcGUID;
                    rpt.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(341000)].Value = tcOptionType;
                    rpt.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(362067)].Value = obj.ReportType;
                    rpt.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(375534)].Value = "";
                    rpt.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(361929)].Value = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(360646);
                    rpt.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(361908)].Value = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(360646);
                    // Both dates use the same format string, so start and end always render alike.
                    rpt.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(361950)].Value = tdStartDate.ToString(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(149767));
                    rpt.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(361971)].Value = tdEndDate.ToString(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(149767));

                    rpt.ExportToPdf(PDFFile);
                    if (File.Exists(PDFFile))
                        File.Delete(PDFFile);
                    rpt.ExportToPdf(PDFFile);

                    // The report is disposed before the logo stream it was built from, and every
                    // DisposeDataTable call nulls the caller's variable through ref.
                    rpt.Dispose();

                    clsLDClassLibrary.Dispose();
                    clsLDClassLibrary = null;
                    DisposeDataTable(ref LoginInfo);
                    DisposeDataTable(ref dtCompany);
                    memoryStream.Dispose();
                    memoryStream = null;
                    DisposeDataTable(ref dtEntireReport);

                    mBLL.Dispose();
                    mBLL = null;
                    obj = null;
                    pobjParam = null;
                    bllcontract.Dispose();
                    bllcontract = null;

                    if (mBLL != null)
                        mBLL.Dispose();
                    mBLL = null;

                    // With CalledFrom set, the file stays on disk and null is returned, so such
                    // callers rely on tcPDFFileName. For a file above Int32.MaxValue bytes,
                    // Convert.ToInt32 throws OverflowException.
                    if (File.Exists(PDFFile))
                    {
                        tcPDFFileName = PDFFile;
                        if (string.IsNullOrWhiteSpace(CalledFrom))
                        {
                            FileStream streamReader = new FileStream(PDFFile, FileMode.Open, FileAccess.Read);
                            BinaryReader reader = new BinaryReader(streamReader);
                            byte[] _Buffer = reader.ReadBytes(Convert.ToInt32(streamReader.Length));
                            // Disposing the BinaryReader also closes the FileStream it wraps,
                            // which is why streamReader gets no separate Dispose.
                            reader.Dispose();
                            return _Buffer;
                        }
                    }
                    return null;
                }
                else if (tcOptionType == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(360881))
                {
                    // Unlike the first report, this one gets no company, GUID or serialized-filter
                    // parameters, only errMsg, the dates and the option type.
                    FenraTo.Web.Reports.DervSegCostBase rpt = new FenraTo.Web.Reports.DervSegCostBase(memoryStream, c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                    rpt.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(361988)].Value = errMsg;
                    rpt.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(361929)].Value = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(360646);
                    rpt.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(361908)].Value = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(360646);
                    rpt.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(361950)].Value = tdStartDate.ToString(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(149767));
                    rpt.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(361971)].Value = tdEndDate.ToString(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(149767));
                    rpt.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(341000)].Value = tcOptionType;

                    rpt.ExportToPdf(PDFFile);
                    if (File.Exists(PDFFile))
                        File.Delete(PDFFile);
                    rpt.ExportToPdf(PDFFile);

                    rpt.Dispose();


                    clsLDClassLibrary.Dispose();
                    clsLDClassLibrary = null;
                    DisposeDataTable(ref LoginInfo);
                    DisposeDataTable(ref dtCompany);
                    memoryStream.Dispose();
                    memoryStream = null;
                    DisposeDataTable(ref dtEntireReport);

                    mBLL.Dispose();
                    mBLL = null;
                    obj = null;
                    pobjParam = null;
                    bllcontract.Dispose();
                    bllcontract = null;

                    if (mBLL != null)
                        mBLL.Dispose();
                    mBLL = null;
                    // Same return rule as the other branch: bytes only when the file exists and
                    // CalledFrom is blank.
                    if (File.Exists(PDFFile))
                    {
                        tcPDFFileName = PDFFile;
                        if (string.IsNullOrWhiteSpace(CalledFrom))
                        {
                            FileStream streamReader = new FileStream(PDFFile, FileMode.Open, FileAccess.Read);
                            BinaryReader reader = new BinaryReader(streamReader);
                            byte[] _Buffer = reader.ReadBytes(Convert.ToInt32(streamReader.Length));
                            reader.Dispose();
                            return _Buffer;
                        }
                    }
                    return null;
                }
                // Reached only when tcOptionType matches neither value.
                return null;
            }
            catch (Exception ex)
            {
                // Writing ex.StackTrace to the log keeps the original trace, because throw ex
                // restarts the exception's trace at this method.
                XmlFileWriter.FileWrite(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(375183), ex.Message + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(151346) + ex.StackTrace);
                throw ex;
            }
            finally
            {
                // Runs after every return and after the rethrow.
                ___Delete___();
            }
        }

        /// <summary>
        /// Treats the base path as a folder only when it ends in a separator. "C:\\Down\\" plus "x"
        /// resolves to "C:\\Down", but "C:\\Down" plus "x" yields "C:\\", so the parent becomes the
        /// root. Only the file's directory is compared, so subfolders pass: "C:\\Down\\sub\\a.pdf"
        /// is accepted, and "C:\\Down\\..\\a.pdf" resolves to "C:\\" and is refused.
        /// </summary>
        private static bool IsWithinFolder(string lcBasePath, string lcFilePath)
        {
            char[] laSeparators = { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };
            string lcRoot = Path.GetDirectoryName(Path.GetFullPath((lcBasePath ?? "") + "x"));
            string lcDir = Path.GetDirectoryName(Path.GetFullPath(lcFilePath));
            if (lcRoot == null || lcDir == null)
                return false;
            // Appending one separator to both sides stops "C:\\Down2\\" from matching the root
            // "C:\\Down\\". The comparison ignores case.
            lcRoot = lcRoot.TrimEnd(laSeparators) + Path.DirectorySeparatorChar;
            lcDir = lcDir.TrimEnd(laSeparators) + Path.DirectorySeparatorChar;
            return lcDir.StartsWith(lcRoot, StringComparison.OrdinalIgnoreCase);
        }
        #endregion

        #region
        /// <summary>
        /// Does nothing for null. Otherwise it drops the key, relations, columns and rows before
        /// Dispose and sets the caller's variable to null through ref.
        /// </summary>
        public void DisposeDataTable(ref DataTable oDataTable)
        {
            if (oDataTable != null)
            {
                if (oDataTable.PrimaryKey.Length != 0)
                    oDataTable.PrimaryKey = null;

                if (oDataTable.ParentRelations.Count > 0)
                    oDataTable.ParentRelations.Clear();

                if (oDataTable.ChildRelations.Count > 0)
                    oDataTable.ChildRelations.Clear();

                oDataTable.Columns.Clear();
                oDataTable.Rows.Clear();
                oDataTable.Dispose();
                oDataTable = null;
            }
        }
        /// <summary>
        /// Constraints are removed first, walking each table's collection from the end so removing
        /// an entry doesn't shift the ones still to visit. Any constraint that CanRemove rejects
        /// stays until the tables are cleared.
        /// </summary>
        public void DisposeDataSet(ref DataSet oDataSet)
        {
            if (oDataSet != null)
            {
                if (oDataSet.Relations.Count > 0)
                {
                    for (int i = oDataSet.Tables.Count - 1; i >= 0; i--)
                    {
                        DataTable constraintTable = oDataSet.Tables[i];
                        for (int j = constraintTable.Constraints.Count - 1; j >= 0; j--)
                        {
                            if (constraintTable.Constraints.CanRemove(constraintTable.Constraints[j]))
                            {
                                constraintTable.Constraints.Remove(constraintTable.Constraints[j]);
                            }
                        }

                    }
                    for (int i = 0; i < oDataSet.Relations.Count; i++)
                    {
                        oDataSet.Relations.Remove(oDataSet.Relations[i]);
                    }
                    // Clear empties the relation collection after the per-item removal loop.
                    oDataSet.Relations.Clear();
                }
                oDataSet.Tables.Clear();
                oDataSet.Clear();
                oDataSet.Dispose();
                oDataSet = null;
            }
        }
        /// <summary>
        /// Clears the list's contents and always nulls the caller's reference, even when it was
        /// already null.
        /// </summary>
        public void DisposeGenericList<T>(ref List<T> list)
        {
            if (list != null)
                list.Clear();
            list = null;
        }
        #endregion

        #region Mail Merge
        /// <summary>
        /// Serves the same image bytes to DevExpress for any URI requested during mail merge.
        /// </summary>
        public class GetLogoForMailMerge : DevExpress.Office.Services.IUriStreamProvider
        {
            private object cds;
            public GetLogoForMailMerge(object ds)
            {
                this.cds = ds;
            }
            /// <summary>
            /// imgString is ignored, and each call wraps the bytes given to the constructor in a
            /// new MemoryStream. If that object isn't a byte array, the cast yields null and the
            /// MemoryStream constructor throws ArgumentNullException.
            /// </summary>
            public Stream GetStream(string imgString)
            {
                byte[] img = cds as byte[];
                Stream memoryStream = new MemoryStream(img);
                return memoryStream;
            }
        }
        #endregion

    }
}
