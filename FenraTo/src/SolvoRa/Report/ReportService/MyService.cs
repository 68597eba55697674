/*
 * Exposes report operations as a WCF service that makes a new instance for each call
 * (InstanceContextMode.PerCall), so field values last for one request only. Each instance holds
 * one user context, mUser, taken from AppUser.GetUserObj or passed to the constructor, and the
 * many alias properties all read and write it. The alias mBLL does the same for a cash-segment
 * business object. SaveReportTemplate renders a JPEG preview of a report style and then saves the
 * setting. CommonCallMethod turns a method name and a pipe-separated string into a typed call on
 * ReportProgressDuplexService, and BillSummary passes its arguments to bllBillSummary.
 */
namespace SolvoRa.Report.ReportService
{
    using System.ServiceModel;
    using System;
    using Model;
    using System.Collections.Generic;
    using FenraTo.Web.Reports;
    using BLL;
    using FenraTo.Web;
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="")]
    [SilverlightFaultBehavior()]
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    [System.ServiceModel.Activation.AspNetCompatibilityRequirementsAttribute(RequirementsMode=System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]    
    public partial class MyService
    {
        private string FileExtValue;
        private object pathValue;
        private System.Threading.ManualResetEvent[] waitObjectsValue;
        /// <summary>
        /// The one store behind every modUser alias below; it is null until a constructor assigns
        /// it.
        /// </summary>
        private Model.modUser mUser = null;
        // The pieces name the session user mUser, mod_User and c4d0ff5ecbfc7bbf79a3dea8615a014f2: one field.
        private Model.modUser mod_User { get { return mUser; } set { mUser = value; } }
        /// <summary>
        /// Assigning through this alias, as getWAPortfolioPositionPDF does with BuildModUser,
        /// replaces mUser for every other alias and for each BLL object built later in the same
        /// call.
        /// </summary>
        private Model.modUser c4d0ff5ecbfc7bbf79a3dea8615a014f2 { get { return mUser; } set { mUser = value; } }
        // ... and loggedInUser, _objUser, UserProfile, mParameter, m_objBllLDClassLibrary, loModUser, LdUser, userModel, _loUser, _ouser, u, ReportCompanyInfo, modUser, p_User.
        private Model.modUser loggedInUser { get { return mUser; } set { mUser = value; } }
        private Model.modUser _objUser { get { return mUser; } set { mUser = value; } }
        private Model.modUser UserProfile { get { return mUser; } set { mUser = value; } }
        private Model.modUser mParameter { get { return mUser; } set { mUser = value; } }
        private Model.modUser m_objBllLDClassLibrary { get { return mUser; } set { mUser = value; } }
        private Model.modUser loModUser { get { return mUser; } set { mUser = value; } }
        private Model.modUser LdUser { get { return mUser; } set { mUser = value; } }
        private Model.modUser userModel { get { return mUser; } set { mUser = value; } }
        private Model.modUser _loUser { get { return mUser; } set { mUser = value; } }
        private Model.modUser _ouser { get { return mUser; } set { mUser = value; } }
        private Model.modUser u { get { return mUser; } set { mUser = value; } }
        private Model.modUser ReportCompanyInfo { get { return mUser; } set { mUser = value; } }
        private Model.modUser modUser { get { return mUser; } set { mUser = value; } }
        private Model.modUser p_User { get { return mUser; } set { mUser = value; } }
        // The firm logo bytes (set by ExportFinancialReport, read by the mail-merge logo provider) under both names.
        private byte[] firmlogo = null;
        /// <summary>
        /// getWAPortfolioPositionPDF assigns this through its own name; disposemBll releases it.
        /// </summary>
        private BLL.bllCashSegmentCumulative mBLL = null;
        // The cash-segment business object is named mBLL, mBLL, _objCashCumulative, ObjblCashSegmentCum, loBllConnection, _lobllMarketNetPosition and bllCashSegmentCumulative: one field.
        private BLL.bllCashSegmentCumulative _objCashCumulative { get { return mBLL; } set { mBLL = value; } }
        private BLL.bllCashSegmentCumulative ObjblCashSegmentCum { get { return mBLL; } set { mBLL = value; } }
        private BLL.bllCashSegmentCumulative loBllConnection { get { return mBLL; } set { mBLL = value; } }
        private BLL.bllCashSegmentCumulative _lobllMarketNetPosition { get { return mBLL; } set { mBLL = value; } }
        private BLL.bllCashSegmentCumulative bllCashSegmentCumulative { get { return mBLL; } set { mBLL = value; } }
        private string message = string.Empty;
        private string _reportPDFPath = string.Empty;
        private List<string> createdFileList = null;
        /// <summary>
        /// The property does no validation, so any string is accepted. getWAPortfolioPositionPDF
        /// turns a blank value into "pdf" and exports Excel for anything else.
        /// </summary>
        public string FileExt
        {
            get
            {
                return FileExtValue;
            }
            set
            {
                FileExtValue = value;
            }
        }
        /// <summary>
        /// Unlike the overload below, this constructor leaves the thread culture unchanged.
        /// </summary>
        public MyService()
        {
            mUser = FenraTo.Web.AppUser.GetUserObj();
        }
        /// <summary>
        /// Formatting on the current thread switches to en-GB with group sizes 3,2,2,… so
        /// 12345678.9 formatted with "N2" becomes "1,23,45,678.90". A new CultureInfo is created
        /// here so that its NumberFormat can be changed.
        /// </summary>
        public MyService(Model.modUser _modUser)
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSizes = new int[] { 3, 2, 2, 2, 2, 2 };
            mUser = _modUser;
        }
        /// <summary>
        /// Splitting on commas and joining the parts with no separator removes every comma, and
        /// then the last two characters are dropped. For example, "A,B,C" becomes "ABC" and then
        /// "A". A result of one character makes Substring throw, and a null input throws before the
        /// split.
        /// </summary>
        private string FormatCommaList(string Values)
        {
            string result = string.Empty;
            string[] items = Values.Split(',');
            foreach (string item in items)
            {
                result += string.Format("{0}", item);
            }
            if (result.Length > 0)
            {
                result = result.Substring(0, result.Length - 2);
                result = string.Format("{0}", result);
            }
            return result;
        }
        [System.ServiceModel.OperationContract]
        [System.ServiceModel.FaultContractAttribute(typeof(string))]
        public void SaveReportTemplate(Model.Login.ReportSetting objReport, string Name)
        {
            // The preview is rendered from the requested setting, objReport, not from the user's
            // saved one.
            MyStyleSetting _PdfOutPutAreaStyleSetting = new MyStyleSetting();
            _PdfOutPutAreaStyleSetting.mReportSetting = objReport;
            MyStyleSheet.Initialize(_PdfOutPutAreaStyleSetting, "");
            DemoReport _PdfOutPutAreaReport = new DemoReport(_PdfOutPutAreaStyleSetting);
            _PdfOutPutAreaReport.CreateDocument();
            // GetFullPath resolves ".." segments, and the folder keeps its trailing backslash. A
            // Name such as "..\x" therefore resolves outside Upload\Report and is rejected before
            // any file is written.
            string reportFolder = System.IO.Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory + "Upload\\Report\\");
            string imagePath = System.IO.Path.GetFullPath(reportFolder + Name + "_Template.Jpeg");
            if (!imagePath.StartsWith(reportFolder, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Invalid template name.", "Name");
            }
            // The JPEG format is set on the report's own image export options, and the export call
            // below passes no separate options object.
            DevExpress.XtraPrinting.ImageExportOptions i_img_jpg_ExportOptions = _PdfOutPutAreaReport.ExportOptions.Image;
            i_img_jpg_ExportOptions.Format = (DevExpress.Drawing.DXImageFormat)System.Drawing.Imaging.ImageFormat.Jpeg;
            _PdfOutPutAreaReport.ExportToImage(imagePath, (DevExpress.XtraPrinting.ImageExportOptions)null);
            // After the preview, the style sheet is set up again from the user's own gRptSetting
            // so that later rendering in this call does not keep the previewed style. Only then is
            // the template saved.
            _PdfOutPutAreaStyleSetting.mReportSetting = mUser.gRptSetting;
            MyStyleSheet.Initialize(_PdfOutPutAreaStyleSetting, "");
            BLL.bllUserConfig bllcashsegment = new BLL.bllUserConfig(mUser);
            bllcashsegment.SaveTemplate(objReport, Name);
        }
        /// <summary>
        /// Setting the field to null makes a second call do nothing.
        /// </summary>
        private void disposemBll()
        {
            if (mBLL != null)
            {
                mBLL.Dispose();
                mBLL = null;
            }
        }
        /// <summary>
        /// CommonCallMethod attaches this handler to PDFGenerates; its body is empty, so a raised
        /// event has no effect here.
        /// </summary>
        private void OnPdfGeneratedEvent(ReportStatusByre Report)
        {
        }
        /// <summary>
        /// Convert.ToString on a string returns it unchanged, so null stays null.
        /// </summary>
        private string Cstring(string PropValue)
        {
            return Convert.ToString(PropValue);
        }
        /// <summary>
        /// Parses with the current thread culture: null gives 0, and non-numeric text throws
        /// FormatException.
        /// </summary>
        private int Cinteger(string PropValue)
        {
            return Convert.ToInt32(PropValue);
        }
        /// <summary>
        /// Only the first ten characters are read, day first, so a trailing time part is ignored.
        /// Strings shorter than ten characters throw, and text that is not in dd/MM/yyyy form
        /// throws FormatException.
        /// </summary>
        private DateTime Cdate(string PropValue)
        {
            return DateTime.ParseExact(PropValue.Substring(0, 10), "dd/MM/yyyy", new System.Globalization.CultureInfo("en-GB"));
        }
        /// <summary>
        /// Accepts "true" or "false" in any letter case; null gives false, and any other text
        /// throws FormatException.
        /// </summary>
        private bool Cboolean(string PropValue)
        {
            return Convert.ToBoolean(PropValue);
        }
        /// <summary>
        /// Values are read by position, so a ParamListStr with too few parts throws
        /// IndexOutOfRangeException. An unknown MethodName falls to the default case and returns an
        /// empty clsZipFile.
        /// </summary>
        [System.ServiceModel.OperationContract]
        [System.ServiceModel.FaultContractAttribute(typeof(string))]
        public Model.clsZipFile CommonCallMethod(string MethodName, string ParamListStr)
        {
            clsZipFile zipfile = new clsZipFile();
            ReportProgressDuplexService objReport = new ReportProgressDuplexService(this.mUser);
            objReport.PDFGenerates += new ReportProgressDuplexService.PDFGenerated(OnPdfGeneratedEvent);
            objReport.GeneData = true;
            // Because the split is on '|', a parameter value can never contain that character.
            string[] ParamList = ParamListStr.Split('|');
            switch (MethodName)
            {
                // This case reads 32 values (indices 0 to 31). Its result is not copied into
                // zipfile, so the caller gets an empty ZipName.
                case "getCashSegmentDetailsPDF":
                    objReport.getCashSegmentDetailsPDF(Cstring(ParamList[0]), Cinteger(ParamList[1]), Cstring(ParamList[2]), Cinteger(ParamList[3]), Cstring(ParamList[4]), Cinteger(ParamList[5]), Cinteger(ParamList[6]), Cdate(ParamList[7]), Cdate(ParamList[8]), Cinteger(ParamList[9]), Cinteger(ParamList[10]), Cinteger(ParamList[11]), Cstring(ParamList[12]), Cstring(ParamList[13]), Cstring(ParamList[14]), Cinteger(ParamList[15]), Cstring(ParamList[16]), Cstring(ParamList[17]), Cboolean(ParamList[18]), Cstring(ParamList[19]), Cinteger(ParamList[20]), Cinteger(ParamList[21]), Cdate(ParamList[22]), Cstring(ParamList[23]), Cstring(ParamList[24]), Cstring(ParamList[25]), Cstring(ParamList[26]), Cinteger(ParamList[27]), Cstring(ParamList[28]), Cboolean(ParamList[29]), Cinteger(ParamList[30]), Cstring(ParamList[31]));
                    break;
                // This case reads 25 values (indices 0 to 24). ZipName is read from
                // objReport.CurrentUser.FilterData after the call has run.
                case "getCashSegmentCostBasisPDF":
                    objReport.getCashSegmentCostBasisPDF(
                        Cstring(ParamList[0]),
                        Cinteger(ParamList[1]),
                        Cstring(ParamList[2]),
                        Cinteger(ParamList[3]),
                        Cstring(ParamList[4]),
                        Cinteger(ParamList[5]),
                        Cinteger(ParamList[6]),
                        Cdate(ParamList[7]),
                        Cdate(ParamList[8]),
                        Cinteger(ParamList[9]),
                        Cinteger(ParamList[10]),
                        Cinteger(ParamList[11]),
                        Cstring(ParamList[12]),
                        Cstring(ParamList[13]),
                        Cstring(ParamList[14]),
                        Cstring(ParamList[15]),
                        Cstring(ParamList[16]),
                        Cinteger(ParamList[17]),
                        Cdate(ParamList[18]),
                        Cinteger(ParamList[19]),
                        Cstring(ParamList[20]),
                        Cstring(ParamList[21]),
                        Cstring(ParamList[22]),
                        Cstring(ParamList[23]),
                        Cinteger(ParamList[24])
                    );
                    zipfile.ZipName = objReport.CurrentUser.FilterData;
                    break;
                // The returned object replaces zipfile entirely; rptPDFPath is filled by the call
                // but not used afterwards.
                case "getDrCrDup":
                    string rptPDFPath = string.Empty;
                    zipfile = objReport.getDrCrDup(Cstring(ParamList[0]), Cstring(ParamList[1]), Cdate(ParamList[2]), Cdate(ParamList[3]), Cboolean(ParamList[4]), out rptPDFPath);
                    break;
                case "getWinInitialmarginDATFile":
                    // The whole unsplit string is passed on, together with the date parsed from
                    // index 6.
                    string path = objReport.getWinInitialmarginDATFile(mUser, ParamListStr, Cdate(ParamList[6]));
                    zipfile.ZipName = path;
                    break;
                case "GetFinanceDematReportPDF":
                    // Nine values are split between two filter objects: indices 0–3 and 7 go to
                    // the grid filter, and 4–6 and 8 go to the finance filter.
                    FinanceFilterCriteria objFilter = new FinanceFilterCriteria();
                    FinancialGridFilter objgridfilter = new FinancialGridFilter();
                    objgridfilter.strSub = Cstring(ParamList[0]);
                    objgridfilter.StartDate = Cdate(ParamList[1]);
                    objgridfilter.EndDate = Cdate(ParamList[2]);
                    objgridfilter.OnlyClient = Cinteger(ParamList[3]);
                    objFilter.NamingConvention = Cstring(ParamList[4]);
                    objFilter.IncludeMargin = Cinteger(ParamList[5]);
                    objFilter.PrintWithoutTxn = Cinteger(ParamList[6]);
                    objgridfilter.tnOnlyactiveclients = Cinteger(ParamList[7]);
                    objFilter.DatFilePath = Cstring(ParamList[8]);
                    objReport.GetFinanceDematReportPDF(objFilter, objgridfilter);
                    break;
                case "getNotionalProfitLossPDF":
                    NotionalPrfLossFilterCriteria objFilterCriteriaDeatils = new NotionalPrfLossFilterCriteria();
                    objFilterCriteriaDeatils.TransactionDate = Cdate(ParamList[0]);
                    objFilterCriteriaDeatils.CashString = Cstring(ParamList[1]);
                    objFilterCriteriaDeatils.FoString = Cstring(ParamList[2]);
                    objFilterCriteriaDeatils.ClientListAngleSelection = Cinteger(ParamList[3]);
                    objFilterCriteriaDeatils.FileLocation = Cstring(ParamList[4]);
                    objFilterCriteriaDeatils.BuySell = Cstring(ParamList[5]);
                    objFilterCriteriaDeatils.tcClientfilter = Cstring(ParamList[6]);
                    objFilterCriteriaDeatils.tlIncludebf = Cboolean(ParamList[7]);
                    objFilterCriteriaDeatils.tlOptionsatprevclose = Cboolean(ParamList[8]);
                    // OptionType is fixed to "POSOPT" whatever the caller sends, and the returned
                    // path becomes ZipName.
                    objFilterCriteriaDeatils.OptionType = "POSOPT";
                    string path123 = objReport.getNotionalProfitLossDATXML(objFilterCriteriaDeatils);
                    zipfile.ZipName = path123;
                    break;
                case "getClientTransDtlsPDF":
                    string path124 = string.Empty;
                    NotionalPrfLossFilterCriteria objFilter1 = new NotionalPrfLossFilterCriteria();
                    objFilter1.TransactionDate = Cdate(ParamList[0]);
                    objFilter1.CashString = Cstring(ParamList[1]);
                    objFilter1.FoString = Cstring(ParamList[2]);
                    objFilter1.ClientListAngleSelection = Cinteger(ParamList[3]);
                    objFilter1.FileLocation = Cstring(ParamList[4]);
                    objFilter1.BuySell = Cstring(ParamList[5]);
                    objFilter1.tcClientfilter = Cstring(ParamList[6]);
                    objFilter1.tlIncludebf = Cboolean(ParamList[7]);
                    objFilter1.tlOptionsatprevclose = Cboolean(ParamList[8]);
                    objFilter1.OOWNCODE = Cstring(ParamList[9]);
                    // Index 10 is a path passed as its own argument rather than stored on the
                    // filter. The call's result is not captured, so ZipName stays empty.
                    path124 = Cstring(ParamList[10]);
                    objFilter1.OptionType = "POSOPT";
                    objReport.getClientTransDtlsPDF(path124, objFilter1);
                    break;
                case "getPassProtect":
                    // No split values are read here; the call uses only the session user.
                    string Value123 = objReport.getPassProtect(mUser);
                    zipfile.ZipName = Convert.ToString(Value123);
                    break;
                default:
                    break;
            }
            return zipfile;
        }
        [FaultContract(typeof(string))]
        [OperationContract]
        public clsZipFile BillSummary(string tcBackend, int tnDatasessionid, string tcDbfalias, int tnIncludejv, int tnAngleselection, string tcBillsumfilter, string tcLedgersumfilter, DateTime tdLedgerdate, int tnClearbalance, DateTime tdTransactiondate, int tnIncludefinancialbalance, int tnIncludeMargin, int tnIncludefomarginaccount)
        {
            // The out value tnRetVal is discarded, and the last argument is always false.
            int tnRetVal = 0;
            return new bllBillSummary(this.mUser).Billsummary(tcBackend, tnDatasessionid, tcDbfalias, tnIncludejv, tnAngleselection, tcBillsumfilter, tcLedgersumfilter, tdLedgerdate, tnClearbalance, tdTransactiondate, tnIncludefinancialbalance, tnIncludeMargin, out tnRetVal, tnIncludefomarginaccount, false);
        }
    }
}
