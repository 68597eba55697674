/*
 * Builds finance demat confirmation output in one of two modes chosen by GeneData. When GeneData
 * is true, it asks bllFinanceDematConfirmation for a filter string and writes the firm's details
 * to FirmDetails.xml. It then stores both in serviceUser.FilterData and zips them. Otherwise it
 * loads firm password settings, ad images, a download directory and a logo, resets the progress
 * fields, and runs ExtractFinancialDematPDF once per lstList entry on parallel tasks. The
 * FirmDetails.xml written in the first mode is read back in the second whenever
 * ce31033bd53cd1185b9234a823b55687f is non-null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Web.Configuration;
using System.Web.ApplicationServices;
using BLL;
using System.Diagnostics;
using Model;
using System.IO;
using System.Data;

namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        #region Reports

        public void GetFinanceDematReportPDF(Model.FinanceFilterCriteria objFinanceFilterCriteria, Model.FinancialGridFilter objFinanceGridCriteria)
        {
            try
            {
                modUser LoggedInUser = null;

                // The caller's user is taken first, then serviceUser (the user
                // the service was made with); the callback channel and web user are fetched only when
                // ce31033bd53cd1185b9234a823b55687f is null, so LoggedInUser can stay null if none
                // of these branches runs.
                if (objFinanceFilterCriteria.CurrentUser != null && !string.IsNullOrWhiteSpace(objFinanceFilterCriteria.CurrentUser.UserName))
                    LoggedInUser = objFinanceFilterCriteria.CurrentUser;
                else if (serviceUser != null)
                {
                    LoggedInUser = serviceUser;
                }
                else if (ce31033bd53cd1185b9234a823b55687f == null)
                {
                    // The callback channel is kept in the progressClient field rather than a
                    // local.
                    progressClient = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();
                    LoggedInUser = FenraTo.Web.AppUser.GetUserObj();
                }

                String lcSQLStr = String.Empty;

                DataTable tmpdata = new DataTable();
                if (GeneData == true)
                {
                    List<string> items = new List<string>();

                    lcSQLStr = new bllFinanceDematConfirmation(LoggedInUser).GetFinancedigitalclifilter
                        (objFinanceGridCriteria.strSub,
                        0,
                        objFinanceGridCriteria.StartDate, objFinanceGridCriteria.EndDate, objFinanceGridCriteria.OnlyClient,
                        2,
                        string.Empty,
                           objFinanceFilterCriteria.NamingConvention,
                           objFinanceFilterCriteria.IncludeMargin, objFinanceFilterCriteria.PrintWithoutTxn, objFinanceGridCriteria.tnOnlyactiveclients, objFinanceFilterCriteria.DatFilePath);

                    // items ends up holding the filter string first and the FirmDetails.xml path
                    // second, and both FilterData and the zip use that order.
                    items.Add(lcSQLStr);

                    // The firm number goes through EscapeSqlText so a quote in it stays inside the
                    // SQL literal; only the firm's row with strSub '000' is selected.
                    tmpdata = new bllLDClassLibrary(LoggedInUser).LD_DataTable(String.Concat("SELECT * FROM modClinformation  Where strBr = '", EscapeSqlText(LoggedInUser.FirmNumber),"' AND strSub = '000'"));
                    BLL.XmlFileWriter.DataTableToXml(tmpdata, "FirmDetails", true);
                    // This is the same path the else branch reads back when
                    // ce31033bd53cd1185b9234a823b55687f is non-null.
                    items.Add(bllBase.getDownloadPath(string.Empty) +  "\\FirmDetails.xml");
                    
                    // This writes FilterData on serviceUser, the user the service was
                    // made with (MyService.CommonCallMethod, which sets GeneData, hands in its session user).
                    serviceUser.FilterData = String.Concat(string.Join("",items.ToArray()),"");
                    clsZipFile objclsZipFile;
                    objclsZipFile = Compressor.createZip("DigitalConfirmationFiles", items.ToArray());
                    
                }
                else
                {
                    if( ce31033bd53cd1185b9234a823b55687f == null)
                        lcSQLStr = new bllFinanceDematConfirmation(LoggedInUser).GetFinancedigitalclifilter
                        (objFinanceGridCriteria.strSub,
                        0,
                        objFinanceGridCriteria.StartDate, objFinanceGridCriteria.EndDate, objFinanceGridCriteria.OnlyClient,
                        2,
                        string.Empty, 
                       objFinanceFilterCriteria.NamingConvention,
                        objFinanceFilterCriteria.IncludeMargin, objFinanceFilterCriteria.PrintWithoutTxn, objFinanceGridCriteria.tnOnlyactiveclients, objFinanceFilterCriteria.DatFilePath);

                    string execdt, FileName;
                    
                    execdt = objFinanceFilterCriteria.EndDate.ToString("dd/MM/yyyy");
                    // SebiNumber takes the third output entry only when there are at least three;
                    // with two entries it becomes an empty string.
                    objFinanceFilterCriteria.SebiNumber = objFinanceGridCriteria.lstpOutPutLst.Count >= 3 ? objFinanceGridCriteria.lstpOutPutLst[2] : string.Empty;

                    // The list is created before the conditional load, so it is empty rather than
                    // null when the ad images are not fetched.
                    lstAdsReportImage = new List<Model.MainReport.AdsReportImage>();

                    if (ce31033bd53cd1185b9234a823b55687f == null)
                        lstAdsReportImage = new bllContracts(LoggedInUser).getAdsReportImage(objFinanceFilterCriteria.StartDate.ToString("dd/MM/yyyy"), "FIN", "dummy");


                    if (ce31033bd53cd1185b9234a823b55687f != null)
                        DownloadDir = LoggedInUser.DownloadDirec;
                    else
                        DownloadDir = new bllLDClassLibrary(LoggedInUser).DownloadLocation();

                    // tmpdata here is the empty table made at the top, filled from the XML file
                    // instead of the database.
                    if (ce31033bd53cd1185b9234a823b55687f != null)
                        tmpdata.ReadXml(bllBase.getDownloadPath(string.Empty) + "\\FirmDetails.xml");
                    else
                        tmpdata = new bllLDClassLibrary(LoggedInUser).LD_DataTable("SELECT * FROM modClinformation  Where strBr = '" + EscapeSqlText(LoggedInUser.FirmNumber) + "' AND strSub = '000'");

                    // These zeros remain in effect when no firm row is found.
                    objFinanceFilterCriteria.PasswordProd = 0;
                    objFinanceFilterCriteria.UsePanAsPassword = 0;

                    if (tmpdata != null && tmpdata.Rows.Count > 0)
                    {
                        // The unboxing casts require Int16 column values; a DBNull or another type
                        // throws InvalidCastException, which reaches the catch below.
                        objFinanceFilterCriteria.PasswordProd = (Int16)tmpdata.Rows[0]["passwordProd"];
                        objFinanceFilterCriteria.UsePanAsPassword =   (Int16)tmpdata.Rows[0]["UsePAN"];
                    }
                    
                    // These shared fields are reset before any task is launched.
                    TotalPerprocess = 0;
                    Totalprocessed = 0;
                    FileName = string.Empty;
                    Iscompleted = false;
                    mFirmLogo = null;

                    if (ce31033bd53cd1185b9234a823b55687f == null)
                        mFirmLogo = getLogo(LoggedInUser);
                        

                    List<Task> taskList = new List<Task>();
                    // The index is passed as the task's state object instead of being captured, so
                    // each task gets its own value. For example, three entries start tasks with
                    // states 0, 1 and 2.
                    for (int i = 0; i < objFinanceGridCriteria.lstList.Count; i++)
                    {
                        taskList.Add(Task.Factory.StartNew(state => ExtractFinancialDematPDF(state, objFinanceFilterCriteria, objFinanceGridCriteria, LoggedInUser), i));
                    }

                    // This blocks until every task finishes; a failure in any task surfaces as an
                    // AggregateException and goes to the catch.
                    Task.WaitAll(taskList.ToArray());

                }

               
            }
            catch (Exception ex)
            {
                // The message and stack trace are written to a ReportError file in the download
                // path before the exception is rethrown.
                File.WriteAllText(string.Format("{0}\\ReportError_{1}.txt", bllBase.getDownloadPath()
                    , bllBase.getFileName()), ex.Message + " StackTrace:: " + ex.StackTrace);
                throw ex;
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. A null becomes an empty string through Convert.ToString.
        /// </summary>
        private static string EscapeSqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Switches the _PLAIN_ and _BOLD_ markers to match the flag. For example, A_PLAIN_1.pdf
        /// with true gives A_BOLD_1.pdf. When the name already matches the flag, or has neither
        /// marker, the out value is an empty string.
        /// </summary>
        void ConvertPlainTextToBold(string pName, bool _mhasPesel, out string _mFileName)
        {
            _mFileName = string.Empty;
            if (pName.Contains("_PLAIN_") & _mhasPesel)
            {
                _mFileName = pName.Replace("_PLAIN_", "_BOLD_");
            }
            else if (pName.Contains("_BOLD_") && !_mhasPesel)
            {
                _mFileName = pName.Replace("_BOLD_", "_PLAIN_");
            }
        }

        /// <summary>
        /// lcFinancialdate must be in dd/MM/yyyy form, since the day, month and year are cut at
        /// offsets 0, 3 and 6. A string shorter than ten characters makes Substring throw.
        /// </summary>
        public string getFinDemPDFName(string ClientCode, string Filetype, string lcFinancialdate, double lnCnt)
        {
            string lcFileName = string.Empty;

            if (String.IsNullOrWhiteSpace(Filetype))
            {
                lcFileName = "CDSL" + lcFinancialdate.Substring(0, 2) + lcFinancialdate.Substring(3, 2) + lcFinancialdate.Substring(6, 4) + ClientCode + "_Plain" + ".pdf";
            }
            else
            {
                if (Filetype == "MS")
                {
                    // The MS form puts the date as yyyyMMdd after the client code, e.g. code C1
                    // gives MobileNoC1_yyyyMMdd.pdf.
                    lcFileName = "MobileNo" + ClientCode + "_" + lcFinancialdate.Substring(6, 4) + lcFinancialdate.Substring(3, 2) + lcFinancialdate.Substring(0, 2) + ".pdf";
                }

                else if (Filetype == "O")
                {
                    // lnCnt is a by-value parameter, so the increment only affects this name. With
                    // lnCnt 0 and code C1, the result is C1-1_ddMMyyyy.pdf.
                    lnCnt = lnCnt + 1;
                    lcFileName = ClientCode + "-" + System.Convert.ToString(lnCnt).Trim() + "_" + lcFinancialdate.Substring(0, 2) + lcFinancialdate.Substring(3, 2) + lcFinancialdate.Substring(6, 4) + ".pdf";
                }
                else
                {
                    // Any unrecognised type gives the same name as a blank type: the fixed prefix,
                    // ddMMyyyy, the client code and _Plain.pdf.
                    lcFileName = "CDSL" + lcFinancialdate.Substring(0, 2) + lcFinancialdate.Substring(3, 2) + lcFinancialdate.Substring(6, 4) + ClientCode + "_Plain" + ".pdf";
                }
            }
            return lcFileName;
        }


        #endregion

    }
}
