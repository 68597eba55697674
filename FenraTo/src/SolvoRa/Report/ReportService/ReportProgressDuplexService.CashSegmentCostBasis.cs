/*
 * Builds one cash-segment cost-basis PDF per client, can e-mail each PDF, and sends status records
 * back in batches. getCashSegmentCostBasisPDF first works out which user is acting and reads a
 * tracker XML listing the selected clients. It then gets a list of data-file paths from
 * bllCashSegmentCumulative, or from tcClientfilter. For each data file it matches rows to clients
 * in a paired tracker file, converts them with FillCashSegmentCostPrice and renders one of two
 * report classes. ReportStatus entries gather in clist and are passed to CallVack in groups. The
 * method uses the members CurrentUser, serviceUser, progressClient, SendEmail, GeneData and mList.
 */
using BLL;
using FenraTo.Web;
using FenraTo.Web.Reports;
using Model;
using Serialization;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;

namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        public void getCashSegmentCostBasisPDF(
        string tcClientFile, int tnEntireExchange, string tcEXchangeCode, int tnEntirebooktype, string tcBooktypeCode,
        int tnStartsettlement, int tnEndsettlement, DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber,
        int tnAngleselection, int tnDatasessionid, string tcBackend, string tcClientfilter, string tcSubstring,
        string tchavingfilter, string tcFirmFilter, int tnMarkethistory, DateTime tdMarketdate, int EntireClients, string FileExt, string OptType, string OptionName, string tcProductfilter, int tnShowpendingtrades)
        {
            // The user is taken from CurrentUser first, then from serviceUser. The third option,
            // AppUser.GetUserObj, is used only when ce31033bd53cd1185b9234a823b55687f is null. If
            // none of these apply, loUser stays null.
            modUser loUser = null;
            if (CurrentUser != null)
            {
                loUser = CurrentUser;
            }
            else if (serviceUser != null)
            {
                loUser = serviceUser;
            }
            else if (ce31033bd53cd1185b9234a823b55687f == null)
            {
                // progressClient is assigned only on this path. The final flush at the end of the
                // method checks it, so that flush depends on which branch resolved the user.
                progressClient = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();
                loUser = AppUser.GetUserObj();
            }

            int transctionOpt = 0;
            int ProdGrp = 0;
            // tcProductfilter can carry three pipe-separated parts: the filter, a transaction
            // option and a product group. For example, "EQ|1|2" gives tcProductfilter "EQ",
            // transctionOpt 1 and ProdGrp 2. With fewer than three parts, the string is kept whole
            // and both numbers stay 0. A non-numeric second or third part makes Convert.ToInt32
            // throw.
            string[] prodList = tcProductfilter.Split(new string[] { "|" }, StringSplitOptions.None);
            if (prodList != null && prodList.Length >= 3)
            {
                tcProductfilter = prodList[0];
                transctionOpt = Convert.ToInt32(prodList[1]);
                ProdGrp = Convert.ToInt32(prodList[2]);
            }

            int currentClientCount = 0;
            string LicenseType = "";
            List<string> clientCodes = new List<string>();
            string fileName = string.Empty;

            DataTable lcClient = new DataTable();
            string Entireclient = string.Empty;
            List<CashSegmentCostPriceSC> PDFFilledList = null;
            // Only the file-name part of tcClientFile is used. The default folder is the base
            // directory with one folder name swapped, plus DownloadTracker. The download path
            // replaces it when the file exists there.
            string tckettracker = Path.GetFileName(tcClientFile.Trim());
            string path = AppDomain.CurrentDomain.BaseDirectory.Replace("FenraTo", "LDAuto") + "DownloadTracker\\";
            if (System.IO.File.Exists(bllBase.getDownloadPath("") + tckettracker))
                path = bllBase.getDownloadPath("");

            // ReadXml loads the tracker rows into lcClient. If the file is not found in the chosen
            // folder, it throws before the try block is reached.
            var xDataReadMode = lcClient.ReadXml(string.Format("{0}\\{1}", path, tckettracker));
            MemoryStream excelMemoryStream = null;


            // Only when EntireClients is 0, each tracker row adds "CCLIENTNO|CCPARTYSHORT," to
            // Entireclient. Rows (A1, X) and (B2, Y) give "A1|X,B2|Y,". LicenseType ends up
            // holding the last row's value. For any other value, Entireclient is passed on empty.
            if (EntireClients == 0)
            {
                foreach (DataRow lrClient in lcClient.Rows)
                {
                    Entireclient = Entireclient + lrClient["CCLIENTNO"].ToString() + "|" + lrClient["CCPARTYSHORT"].ToString() + ",";
                    LicenseType = lrClient["CLICENSETYPE"].ToString();
                }
            }

            try
            {
                // The data call runs only when ce31033bd53cd1185b9234a823b55687f is null or
                // GeneData is set. Otherwise clientCodes stays the empty list created above,
                // unless the tcClientfilter branch below fills it.
                if (ce31033bd53cd1185b9234a823b55687f == null || GeneData)
                    clientCodes = new bllCashSegmentCumulative(loUser).getShortLongDataPDF(tnEntireExchange, tcEXchangeCode, tnEntirebooktype, tcBooktypeCode, tnStartsettlement, tnEndsettlement, tdStartdate, tdEnddate, tnIgnorefirmnumber, tnAngleselection, tnDatasessionid, tcBackend, Entireclient, tcSubstring, tchavingfilter, tcFirmFilter, tnMarkethistory, tdMarketdate, EntireClients, FileExt, OptType, tcProductfilter, tnShowpendingtrades);

            }
            catch (Exception exc)
            {
                // An exception from the data call is written as message plus stack trace to a file
                // in the download folder, and the method carries on. Because the assignment never
                // happened, clientCodes keeps its earlier empty value.
                File.WriteAllText($@"{bllBase.getDownloadPath("")}{bllBase.getFileName()}", $@"Message : {exc.Message + " Stack Trace : " + exc.StackTrace}");
            }

            var clist = new List<ReportStatus>();
            // When tcBackend contains "E_", no PDFs are made. The returned files are zipped, and
            // serviceUser.FilterData gets them joined with a trailing pipe, so ["a","b"] becomes
            // "a|b|".
            if (!string.IsNullOrWhiteSpace(tcBackend) && tcBackend.Contains("E_"))
            {
                Compressor.createZip(tcBackend, clientCodes.ToArray());
                serviceUser.FilterData = string.Join("|", clientCodes.ToArray()) + "|";
            }
            else
            {
                // Here the list of data files comes from the pipe-separated tcClientfilter. Each
                // entry is reduced to its file name and resolved in the download folder. Entries
                // with no existing file are skipped.
                if (ce31033bd53cd1185b9234a823b55687f != null && !string.IsNullOrWhiteSpace(tcClientfilter) && tcClientfilter.Contains("|"))
                {
                    clientCodes = new List<string>();
                    foreach (string row in tcClientfilter.Split('|'))
                    {
                        if (System.IO.File.Exists($@"{bllBase.getDownloadPath("")}{Path.GetFileName(row)}"))
                            clientCodes.Add($@"{bllBase.getDownloadPath("")}{Path.GetFileName(row)}");
                    }
                }

                string Subject = string.Empty;
                string strEmailId = string.Empty;
                // The sender address is looked up in llogin by user name and firm, with single
                // quotes doubled. strEmailId stays empty when no row or a blank value comes back.
                if (SendEmail)
                {
                    string query = @"select cemail from llogin (nolock) where CNAME = '" + (loUser.UserName ?? string.Empty).Replace("'", "''") + "' and CFIRM = '" + Convert.ToString(loUser.FirmNumber).Replace("'", "''") + "'";

                    DataTable dt = new bllLDClassLibrary(loUser).LD_DataTable(query);
                    if (dt != null && dt.Rows.Count > 0 && !string.IsNullOrWhiteSpace(dt.Rows[0][0].ToString()))
                        strEmailId = dt.Rows[0][0].ToString();
                }


                // Each entry is the path of a data XML. The loop stops at the first blank entry,
                // so no entry after it is processed.
                for (int i = 0; i < clientCodes.Count; i++)
                {
                    if (string.IsNullOrWhiteSpace(clientCodes[i]))
                        break;

                    DataTable loDataTable = new DataTable();
                    var lxreadModl = loDataTable.ReadXml(clientCodes[i]);


                    // The paired tracker path is the data path with "\DownloadTracker\\" collapsed
                    // to a single separator. When the path has no doubled separator, Replace
                    // returns it unchanged, and lcClient is read from the same file as
                    // loDataTable.
                    if (System.IO.File.Exists(clientCodes[i].Replace(@"\DownloadTracker\\", @"\DownloadTracker\")))
                    {
                        lcClient = new DataTable();
                        var xDataMode = lcClient.ReadXml(clientCodes[i].Replace(@"\DownloadTracker\\", @"\DownloadTracker\"));

                        // Remarks is added when missing so that the read of Remarks further down
                        // does not fail. In that case the value read is empty.
                        if (!loDataTable.Columns.Contains("Remarks"))
                            loDataTable.Columns.Add(new DataColumn("Remarks", typeof(string)));

                        var src = loDataTable.AsEnumerable();

                        clist = new List<ReportStatus>();

                        for (int rwi = 0; rwi < lcClient.Rows.Count; rwi++)
                        {
                            var lrClient = lcClient.Rows[rwi];
                            // Matching is by the whole value of the second column, ignoring
                            // surrounding spaces.
                            var lrClietCode = src.Where(field => field.Field<string>(1).Trim().Equals(lrClient[0].ToString().Trim()));
                            currentClientCount = rwi;
                            // A tracker client with no matching data rows gets an Error status
                            // keyed by its CCLIENTNO, and no PDF is produced for it.
                            if (lrClietCode == null || lrClietCode.Count() == 0)
                            {
                                clist.Add(new ReportStatus { ClientID = lrClient["CCLIENTNO"].ToString().Trim(), Status = "Error", FileName = "", FileLocation = "", ErrorDescription = "Failed to Generate(Data not available)" });
                            }
                            else
                            {
                                string loClientCode = string.Empty, CropEmail = string.Empty, CropCCEmail = string.Empty, CropBCCEmail = string.Empty, FileLocation = string.Empty;
                                String reportName = string.Empty;
                                DataTable loDtClient = new DataTable();
                                // All matching rows are copied with their schema and go into the
                                // report. Client-level fields such as e-mails and CCPARTYSHORT
                                // come from the first copied row.
                                loDtClient = lrClietCode.CopyToDataTable();

                                if (SendEmail)
                                {
                                    DataTable dtEmailInfo = new DataTable();
                                    if (lrClietCode != null && lrClietCode.Count() > 0)
                                    {
                                        // A missing cell value arrives as DBNull rather than null,
                                        // so these checks pass. Convert.ToString turns DBNull into
                                        // an empty string, and the send below is skipped when
                                        // CropEmail is empty.
                                        if (loDtClient.Rows[0]["CEMAIL"] != null)
                                            CropEmail = Convert.ToString(loDtClient.Rows[0]["CEMAIL"]);
                                        if (loDtClient.Rows[0]["CCCMAIL"] != null)
                                            CropCCEmail = Convert.ToString(loDtClient.Rows[0]["CCCMAIL"]);
                                        if (loDtClient.Rows[0]["CBCCEMAIL"] != null)
                                            CropBCCEmail = Convert.ToString(loDtClient.Rows[0]["CBCCEMAIL"]);
                                    }
                                }


                                loClientCode = loDtClient.Rows[0]["CCPARTYSHORT"].ToString().Trim();
                                fileName = loDtClient.Rows[0]["Remarks"].ToString();
                                // The row index keeps names apart when several tracker rows share
                                // a short code. Short code "ABC" at rwi 4 gives
                                // "Cash_Segment_Cost_Basis_ABC_4_.pdf". The file goes under the
                                // base directory's DownloadTracker folder, not the download path.
                                reportName = string.Format("Cash_Segment_Cost_Basis_{0}.pdf", (loClientCode + $"_{rwi.ToString()}_"));

                                string locateFolder = AppDomain.CurrentDomain.BaseDirectory;
                                FileLocation = string.Format("{0}DownloadTracker\\{1}", AppDomain.CurrentDomain.BaseDirectory, reportName);


                                PDFFilledList = FillCashSegmentCostPrice(loDtClient);
                                // Rows are kept when SegmentCode, which comes from NormalOptions,
                                // equals OptType ignoring case. If nothing matches, the report is
                                // still exported with an empty list.
                                List<CashSegmentCostPriceSC> report = PDFFilledList.Where(x => x.SegmentCode.ToUpper().Equals(OptType.ToUpper())).ToList();

                                // The check is an exact, case-sensitive "STCG". That branch uses
                                // ShortLongTermCapitalGains with subtitle OptionName and also sets
                                // ProdGroup. Any other value uses ShortLongTermSummRpt with
                                // subtitle OptType and no ProdGroup.
                                if (OptionName == "STCG")
                                {
                                    ShortLongTermCapitalGains lrRpt = new ShortLongTermCapitalGains(excelMemoryStream, report, loUser);
                                    string[] loExchanges = tcEXchangeCode != null ? tcEXchangeCode.Split(',') : new string[0];
                                    string[] loBooktypes = tcBooktypeCode != null ? tcBooktypeCode.Split(',') : new string[0];
                                    // With tnEntireExchange 1 the label is "All Exchanges". With
                                    // more than three codes it shows the first three plus "...",
                                    // so "A,B,C,D" becomes "A,B,C...". Otherwise tcEXchangeCode is
                                    // shown as given. Booktypes follow the same rule on the next
                                    // line.
                                    lrRpt.Parameters["EntireExchange"].Value = tnEntireExchange == 1 ? "All Exchanges" : loExchanges.Count() > 3 ? loExchanges[0] + "," + loExchanges[1] + "," + loExchanges[2] + "..." : tcEXchangeCode;
                                    lrRpt.Parameters["EntireBooktype"].Value = tnEntirebooktype == 1 ? "All Booktypes" : loBooktypes.Count() > 3 ? loBooktypes[0] + "," + loBooktypes[1] + "," + loBooktypes[2] + "..." : tcBooktypeCode;
                                    lrRpt.Parameters["ReportSubTitle"].Value = OptionName;
                                    // In a .NET custom format, "/" is the current culture's date
                                    // separator. The separator shown can therefore vary with the
                                    // server culture.
                                    lrRpt.Parameters["dateFrom"].Value = tdStartdate.ToString("dd/MM/yyyy");
                                    lrRpt.Parameters["dateTo"].Value = tdEnddate.ToString("dd/MM/yyyy");
                                    lrRpt.Parameters["Status"].Value = "";
                                    lrRpt.Parameters["IsSegmentWise"].Value = false;
                                    lrRpt.Parameters["draftMode"].Value = "None";
                                    lrRpt.Parameters["ProdGroup"].Value = transctionOpt;
                                    lrRpt.Parameters["PageRange2"].Value = ProdGrp;


                                    // The PDF must be written before the e-mail step, because the
                                    // mail attaches the file at FileLocation.
                                    lrRpt.ExportPdf(FileLocation);
                                    lrRpt.Dispose();

                                    if (SendEmail && !string.IsNullOrWhiteSpace(CropEmail))
                                    {
                                        // The mail goes from strEmailId to CropEmail, with CC and
                                        // BCC, and attaches the exported PDF. An EmailLogger entry
                                        // marked "Sent" is appended to mList once the call
                                        // returns.
                                        new SendEmail(loUser).SendSingleEmail(null, strEmailId, CropEmail, "Cash Seg Cost Basis CapitalGain Report", $@"Cash Seg Cost Basis CapitalGain Report attached for your verification and signature for compliance sign-off. If everything is in order, please sign-off and mail the physical copy to the office. Thank you" + loClientCode, true, Path.GetFileName(FileLocation), FileLocation, CropBCCEmail, CropCCEmail, "pdf", loClientCode, 0, tdStartdate.ToString("dd/MM/yyyy"), "CASH_SEG_COST_BASIS");

                                        mList.Add(new EmailLogger()
                                        {
                                            DMAILERDATE = DateTime.Today.ToString("dd/MM/yyyy"),
                                            DTRANSACTIONDATE = tdStartdate.ToString("dd/MM/yyyy"),
                                            CSENDER = loUser.UserName,
                                            CCLIENTCODE = loClientCode,
                                            CREPORTCODE = "CASH_SEG_COST_BASIS",
                                            CFILENAME = Path.GetFileName(FileLocation),
                                            CSENDSTATUS = "Sent",
                                            DSENDDATE = DateTime.Today.ToString("dd/MM/yyyy"),
                                            CEMAIL = CropEmail,
                                            CEMAILCC = CropCCEmail,
                                            CEMAILBCC = CropBCCEmail,
                                            CCATEGORY = "CLIENT"
                                        });

                                    }
                                }
                                else
                                {
                                    ShortLongTermSummRpt lfRpt = new ShortLongTermSummRpt(excelMemoryStream, report, loUser);
                                    string[] loExchanges = tcEXchangeCode != null ? tcEXchangeCode.Split(',') : new string[0];
                                    string[] loBooktypes = tcBooktypeCode != null ? tcBooktypeCode.Split(',') : new string[0];
                                    // This branch mirrors the STCG branch but exports through
                                    // ExportToPdf. Its labels follow the same three-code
                                    // truncation.
                                    lfRpt.Parameters["EntireExchange"].Value = tnEntireExchange == 1 ? "All Exchanges" : loExchanges.Count() > 3 ? loExchanges[0] + "," + loExchanges[1] + "," + loExchanges[2] + "..." : tcEXchangeCode;
                                    lfRpt.Parameters["EntireBooktype"].Value = tnEntirebooktype == 1 ? "All Booktypes" : loBooktypes.Count() > 3 ? loBooktypes[0] + "," + loBooktypes[1] + "," + loBooktypes[2] + "..." : tcBooktypeCode;
                                    lfRpt.Parameters["ReportSubTitle"].Value = OptType;
                                    lfRpt.Parameters["dateFrom"].Value = tdStartdate.ToString("dd/MM/yyyy");
                                    lfRpt.Parameters["dateTo"].Value = tdEnddate.ToString("dd/MM/yyyy");
                                    lfRpt.Parameters["Status"].Value = "";
                                    lfRpt.Parameters["IsSegmentWise"].Value = false;
                                    lfRpt.Parameters["draftMode"].Value = "None";
                                    lfRpt.Parameters["PageRange2"].Value = ProdGrp;

                                    lfRpt.ExportToPdf(FileLocation);
                                    lfRpt.Dispose();

                                    if (SendEmail && !string.IsNullOrWhiteSpace(CropEmail))
                                    {
                                        // The mail here uses the same subject, body and report
                                        // code as in the STCG branch.
                                        new SendEmail(loUser).SendSingleEmail(null, strEmailId, CropEmail, "Cash Seg Cost Basis CapitalGain Report", $@"Cash Seg Cost Basis CapitalGain Report attached for your verification and signature for compliance sign-off. If everything is in order, please sign-off and mail the physical copy to the office. Thank you" + loClientCode, true, Path.GetFileName(FileLocation), FileLocation, CropBCCEmail, CropCCEmail, "pdf", loClientCode, 0, tdStartdate.ToString("dd/MM/yyyy"), "CASH_SEG_COST_BASIS");

                                        mList.Add(new EmailLogger()
                                        {
                                            DMAILERDATE = DateTime.Today.ToString("dd/MM/yyyy"),
                                            DTRANSACTIONDATE = tdStartdate.ToString("dd/MM/yyyy"),
                                            CSENDER = loUser.UserName,
                                            CCLIENTCODE = loClientCode,
                                            CREPORTCODE = "CASH_SEG_COST_BASIS",
                                            CFILENAME = Path.GetFileName(FileLocation),
                                            CSENDSTATUS = "Sent",
                                            DSENDDATE = DateTime.Today.ToString("dd/MM/yyyy"),
                                            CEMAIL = CropEmail,
                                            CEMAILCC = CropCCEmail,
                                            CEMAILBCC = CropBCCEmail,
                                            CCATEGORY = "CLIENT"
                                        });

                                    }
                                }
                                // FileLocation is used for both FileName and FileLocation in the
                                // Complete entry.
                                clist.Add(new ReportStatus { ClientID = loClientCode, Status = "Complete", FileName = FileLocation, FileLocation = FileLocation, ErrorDescription = "" });
                            }
                            // rwi % 50 is 0 at rows 0, 50, 100 and so on, so the first batch holds
                            // one status and later batches hold fifty. For example, 120 rows are
                            // flushed as 1, 50 and 50, and the remaining 19 go out after the loop.
                            if (rwi % 50 == 0)
                            {
                                CallVack(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(clist) });
                                clist = new List<ReportStatus>();
                            }

                        }

                        // Statuses left over from this data file are sent once all of its tracker
                        // rows are done.
                        if (clist != null && clist.Count > 0)
                            CallVack(new ReportStatusByre() { ClientDetails = Server.Serialize(clist) });
                    }
                }


                // This last send runs only when progressClient was set and clist still holds
                // entries. clist is then cleared.
                if (progressClient != null && clist != null && clist.Count > 0)
                {
                    CallVack(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(clist) });
                    clist = new List<ReportStatus>();
                }
            }
        }
        /// <summary>
        /// Maps each row to a CashSegmentCostPriceSC. Some source names differ from the property
        /// names: StcgCostNetPrice and LtcgCostNetPrice feed the NetPrice properties, and
        /// NormalOptions feeds SegmentCode. A null table returns null, and an empty table returns
        /// an empty list. A missing column or a DBNull in a numeric column makes the conversion
        /// throw.
        /// </summary>
        public List<CashSegmentCostPriceSC> FillCashSegmentCostPrice(DataTable loDataTable)
        {
            List<CashSegmentCostPriceSC> dataFilled = null;
            if (loDataTable != null)
                dataFilled = loDataTable.Rows.Cast<DataRow>().Select(x => new CashSegmentCostPriceSC
                {
                    RowNumber = Convert.ToInt32(x["RowNumber"]),
                    OpenBS = Convert.ToString(x["OpenBS"]).Trim(),
                    StcgNetPrice = Convert.ToDecimal(x["StcgCostNetPrice"]),
                    StcgIndexedCost = Convert.ToDecimal(x["StcgIndexedCost"]),
                    StcgGst = Convert.ToDecimal(x["StcgGst"]),
                    LtcgNetPrice = Convert.ToDecimal(x["LtcgCostNetPrice"]),
                    LtcgIndexedCost = Convert.ToDecimal(x["LtcgIndexedCost"]),
                    LtcgGst = Convert.ToDecimal(x["LtcgGst"]),
                    SegmentCode = Convert.ToString(x["NormalOptions"]).Trim()
                }).ToList();


            return dataFilled;
        }
    }
}
