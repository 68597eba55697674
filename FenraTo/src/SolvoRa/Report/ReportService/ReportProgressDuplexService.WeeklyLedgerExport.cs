using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Web.Configuration;
using System.ServiceModel.Activation;
using BLL;
using System.ServiceModel;
using Model;

using Serialization;
using System.IO;
using System.Data.OleDb;
using System.Net.Mail;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data.Common;
using FenraTo.Web.Reports;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        public void ExportPdf(DataTable dtClientInv, DataTable tblFin, DataSet loEntireSet, DataTable tblLogoFile, DateTime tdStartDate, DateTime tdEndDate, modUser CurrentUser, string tcSEBINo, Int16 PasswordProd, Int16 UsePanAsPassword, string FolderName, string tcFinYear, Int32 FolderCnt, string lcGuid, Int32 lnForloop, string CalledFrom, int lnSquence, string lcTotalClient)
        {
            double Cnt = 0;
            double CntFinal = 0;
            int intBucket = !string.IsNullOrWhiteSpace(bllBase.WebConfigDirectVal("ReportStatusBucketCount")) ? Convert.ToInt32(bllBase.WebConfigDirectVal("ReportStatusBucketCount")) : 1000;
            List<ReportStatus> loItems = new List<ReportStatus>();
            string lcClientCode = string.Empty;
            try
            {
                string lcSEBiNo = tcSEBINo;
                int ldTbRowCount = dtClientInv.Rows.Count;
                string gcDownloadDir = bllBase.getDownloadPath("", false);
                if (!string.IsNullOrWhiteSpace(CurrentUser.IISDownloadPath))
                    gcDownloadDir = CurrentUser.IISDownloadPath;
                List<string> loReportEntry = new List<string>();
                for (int i = 0; i < dtClientInv.Rows.Count; i++)
                {
                    string lcUrl = "";
                    lcClientCode = dtClientInv.Rows[i]["sClientCode"].ToString();
                    string lcPAN = Convert.ToString(dtClientInv.Rows[i]["PANNo"]).Trim();
                    bllBase.WriteLog("Export Ledger Log Progress Bar Count : " + FolderCnt.ToString(), lcClientCode, "WeeklyLedgerLog", true, true);
                    if (i == 0)
                    {
#if UAT_LD || (!UATLD && !Production)
                        FolderName = bllBase.getDownloadPath(gcDownloadDir.ToLower().Replace(@"downloads\", @"Uattempdwnloads\"), false) + @"WeeklyLedger_\" + FolderCnt.ToString();
#else
                        FolderName = bllBase.getDownloadPath(gcDownloadDir.ToLower().Replace(@"downloads\", @"tempdwnloads\"), false) + @"WeeklyLedger_\" + FolderCnt.ToString();
#endif
                        bllBase.FolderCreater(FolderName);
                    }
                    string lcStatus = ConstDownloadStstus.Success;
                    string lcKYCStatus = string.Empty;
                    string lcFileName = @"WeeklyStatement_" + tdEndDate.ToString("yyyyMMdd") + lcClientCode.Trim().Replace("BO", "").Replace(@"/", "") + @".pdf";
                    string lcFilePath = string.Format(@"{0}\{1}", FolderName, lcFileName);
                    string lcFilter = "sClientCode='" + lcClientCode.Replace("'", "''") + "'";
                    if (lcFileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                    {
                        lcKYCStatus = ConstDownloadStstus.FilePathError;
                        lcStatus = ConstDownloadStstus.Success;

                        loItems.Add(new ReportStatus { ClientID = lcClientCode, ClientName = dtClientInv.Rows[i]["Name"].ToString(), Status = lcStatus, FileName = lcFileName, FileLocation = lcFilePath, ErrorDescription = lcKYCStatus });
                    }
                    else
                    {
                        if ((System.IO.File.Exists(lcFilePath)))
                        {
                            lcKYCStatus = ConstDownloadStstus.Skip;
                            lcStatus = ConstDownloadStstus.Success;
                            Cnt++;
                            loItems.Add(new ReportStatus { ClientID = lcClientCode, ClientName = dtClientInv.Rows[i]["Name"].ToString(), Status = lcStatus, FileName = lcFileName, FileLocation = lcFilePath, ErrorDescription = lcKYCStatus });
                            if ((Cnt % intBucket) == 0 && loItems != null && loItems.Count > 0)
                            {
                                if (!string.IsNullOrWhiteSpace(lcGuid) && this.CurrentUser == null && CurrentEmployee == null)
                                {
                                    var loZip = Compressor.Execute(loItems, false, false, "");
                                    bllBase.WriteLog("GuiId : " + lcGuid + " ; FolderCnt : " + FolderCnt.ToString(), loZip.ZipName, "WeeklyLedgerLog", false, true);
                                }
                                else
                                {
                                    byte[] abc = Server.Serialize(loItems);
                                    if (lnSquence > 0)
                                    {
                                        SaveExportClientList(abc, tdStartDate.ToString("yyyyMMdd"), lcTotalClient, lnSquence, "WeeklyLedger");
                                    }
                                    CallVack(new ReportStatusByre() { ClientDetails = abc });
                                    if (!string.IsNullOrWhiteSpace(bllBase.WebConfigDirectVal("ExportLedgerLog")) && (FolderCnt == lnForloop))
                                        CreateReport(lcGuid, tdStartDate.ToString("yyyyMMdd"), lcTotalClient, lnSquence, "WeeklyLedger");
                                }
                                loItems = new List<ReportStatus>();
                            }
                        }
                        else
                        {
                            var dt = tblLogoFile;
                            DataTable dtCLient = new DataTable();
                            DataTable dtReportSummary = new DataTable();
                            DataTable dtReportGrp1 = new DataTable();
                            DataTable dtReportGrp2 = new DataTable();
                            DataTable dtReportGrp3 = new DataTable();
                            DataTable tblTrx = new DataTable();
                            DataTable dtReportDP = new DataTable();
                            DataRow[] foundDPRow = dtClientInv.Select(lcFilter);
                            if (foundDPRow != null && foundDPRow.Length > 0) { dtCLient = foundDPRow.CopyToDataTable(); }

                            DataRow[] foundRowSumm = null;
                            if (!tblFin.Columns.Contains("sClientCode"))
                            {
                                DataColumn loClColumn = tblFin.Columns.Add("sClientCode", typeof(string));
                                foundRowSumm = tblFin.Select(lcFilter);
                                if (foundRowSumm != null && foundRowSumm.Length > 0) { dtReportSummary = foundRowSumm.CopyToDataTable(); }
                            }
                            else
                            {
                                foundRowSumm = tblFin.Select(lcFilter);
                                if (foundRowSumm != null && foundRowSumm.Length > 0) dtReportSummary = foundRowSumm.CopyToDataTable();
                                else
                                {
                                    DataTable dt2 = new DataTable();//Empty DT if the dt2 does not have the row
                                    if (tblFin != null && tblFin.Columns.Contains("hClientNote"))
                                        dt2 = tblFin.Clone();
                                    else dt2 = GetMainTable().Clone();
                                    dtReportSummary = dt2;
                                    DataRow dr2 = dtReportSummary.NewRow();
                                    dr2["sClientCode"] = lcClientCode;
                                    dr2["hClientNote"] = @"Mismatched Row";
                                    dr2["OldBal"] = 0;
                                    dr2["NewBal"] = 0;
                                    dr2["lActiveClient"] = 0;
                                    dtReportSummary.Rows.Add(dr2);
                                }
                            }


                            var foundRowGrp1 = loEntireSet.Tables["Table1"].Select(lcFilter);
                            if (foundRowGrp1 != null && foundRowGrp1.Length > 0) dtReportGrp1 = foundRowGrp1.CopyToDataTable();
                            dtReportGrp2 = loEntireSet.Tables["Table2"];
                            dtReportGrp3 = loEntireSet.Tables["Table3"];
                            var foundRowTrx = loEntireSet.Tables["Table4"].Select(lcFilter);
                            if (foundRowTrx != null && foundRowTrx.Length > 0) tblTrx = foundRowTrx.CopyToDataTable();

                            var foundRowDP = loEntireSet.Tables["Table5"].Select(lcFilter);
                            if (foundRowDP != null && foundRowDP.Length > 0) dtReportDP = foundRowDP.CopyToDataTable();

                            DataSet dsReport = new DataSet();
                            dsReport.Tables.Add(dtCLient.Copy());
                            dsReport.Tables.Add(dtReportSummary.Copy());
                            dsReport.Tables.Add(dtReportGrp1.Copy());
                            dsReport.Tables.Add(dtReportGrp2.Copy());
                            dsReport.Tables.Add(dtReportGrp3.Copy());
                            dsReport.Tables.Add(tblTrx.Copy());
                            dsReport.Tables.Add(dtReportDP.Copy());
                            dsReport.Tables[0].TableName = "Table";
                            dsReport.Tables[1].TableName = "Table1";
                            dsReport.Tables[2].TableName = "Table2";
                            dsReport.Tables[3].TableName = "Table3";
                            dsReport.Tables[4].TableName = "Table4";
                            dsReport.Tables[5].TableName = "Table5";
                            dsReport.Tables[6].TableName = "Table6";
                            lcStatus = ConstDownloadStstus.Success;
                            lcKYCStatus = "";

                            if (CurrentUser.FirmNumber == "10471")
                            {

                                RptWeeklyLedgerEntire_GALVINIA loReport = new RptWeeklyLedgerEntire_GALVINIA(dsReport, dt, CurrentUser);
                                loReport.Parameters["Firmname"].Value = CurrentUser.CompanyName;
                                loReport.Parameters["FinYear"].Value = tcFinYear;
                                loReport.Parameters["Date"].Value = tdStartDate;
                                loReport.Parameters["enddate"].Value = tdEndDate;
                                loReport.Parameters["IconImage"].Value = @"";
                                loReport.Parameters["Address"].Value = CurrentUser.CompanyAddress1 + @" " + CurrentUser.CompanyAddress2;
                                loReport.Parameters["sSEBINo"].Value = lcSEBiNo;
                                loReport.Parameters["peri"].Value = @"for the period from " + tdStartDate.ToString("dd/MM/yyyy") + " to " + tdEndDate.ToString("dd/MM/yyyy") + @" Fin " + tcFinYear;
                                loReport.Parameters["CinNo"].Value = CurrentUser.CINNumber;
                                loReport.Parameters["LogoID"].Value = lcUrl;
                                loReport.Parameters["AddressVisible"].Value = true;
                                if (PasswordProd == 1)
                                {
                                    PdfExportOptions pdfOptions = new PdfExportOptions();
                                    pdfOptions.PasswordSecurityOptions.OpenPassword = UsePanAsPassword == 1 ? lcPAN : lcClientCode.Trim();
                                    loReport.ExportToPdf(lcFilePath, pdfOptions);
                                }
                                else loReport.ExportPdf(lcFilePath);

                                loReport.Dispose();
                                if (System.IO.File.Exists(lcFilePath))
                                    CreateZip(lcFilePath, "WeeklyLedger_" + FolderCnt.ToString());

                                Cnt++;
                            }
                            else
                            {
                                RptWeeklyLedger loReport = new RptWeeklyLedger(dsReport, dt, CurrentUser);
                                loReport.Parameters["Firmname"].Value = CurrentUser.CompanyName;
                                loReport.Parameters["FinYear"].Value = tcFinYear;
                                loReport.Parameters["Date"].Value = tdStartDate;
                                loReport.Parameters["enddate"].Value = tdEndDate;
                                loReport.Parameters["IconImage"].Value = @"";
                                loReport.Parameters["Address"].Value = CurrentUser.CompanyAddress1 + @" " + CurrentUser.CompanyAddress2;
                                loReport.Parameters["sSEBINo"].Value = lcSEBiNo;
                                loReport.Parameters["peri"].Value = @"for the period from " + tdStartDate.ToString("dd/MM/yyyy") + " to " + tdEndDate.ToString("dd/MM/yyyy") + @" Fin " + tcFinYear;
                                loReport.Parameters["CinNo"].Value = CurrentUser.CINNumber;
                                loReport.Parameters["LogoID"].Value = lcUrl;
                                loReport.Parameters["AddressVisible"].Value = true;
                                if (PasswordProd == 1)
                                {
                                    PdfExportOptions pdfOptions = new PdfExportOptions();
                                    pdfOptions.PasswordSecurityOptions.OpenPassword = UsePanAsPassword == 1 ? lcPAN : lcClientCode.Trim();
                                    new PdfStreamingExporter(loReport, true).Export(lcFilePath, pdfOptions);
                                }
                                else new PdfStreamingExporter(loReport, true).Export(lcFilePath, null);

                                loReport.Dispose();

                                if (System.IO.File.Exists(lcFilePath))
                                    CreateZip(lcFilePath, "WeeklyLedger_" + FolderCnt.ToString());

                                Cnt++;

                                foundDPRow = null;
                                foundRowSumm = null;
                                foundRowGrp1 = null;
                                foundRowTrx = null;
                                foundRowDP = null;
                            }
                            lcUrl = (!string.IsNullOrWhiteSpace(bllBase.WebConfigDirectVal("DownloadDir")) ? bllBase.WebConfigDirectVal("DownloadDir") : DownloadDir) + @"\" + "WeeklyLedger_" + FolderCnt.ToString() + @".zip";

                            loReportEntry.Add(CreateReportEntry(lcClientCode, dtClientInv.Rows[i]["Name"].ToString().Trim(), DateTime.Now, dtClientInv.Rows[i]["sEmail"].ToString().Trim(), dtClientInv.Rows[i]["sMobile"].ToString().Trim(), dtClientInv.Rows[i]["hAdd"].ToString().Trim(), lcPAN, dtClientInv.Rows[i]["lReportType"].ToString().Trim(), dtClientInv.Rows[i]["lAutoMailSendAfterReportGenerated"].ToString().Trim(), lcUrl + lcFileName, "WeeklyLedger"));

                            if ((Cnt % intBucket) == 0)
                            {
                                CntFinal = Cnt;
                                System.IO.File.WriteAllLines(DownloadDir + @"\" + "WeeklyLedger_" + FolderCnt.ToString() + @"_" + CntFinal.ToString() + @".txt", loReportEntry.ToArray());
                                bllBase.WriteLog("ExportLedgerLog_" + FolderCnt.ToString(), CalledFrom, "WeeklyLedgerLog", true, true);
                                if (CalledFrom.Contains("WEBSERVICELDWL_"))
                                {
                                    System.Collections.Generic.List<System.Threading.Tasks.Task> Items = new System.Collections.Generic.List<System.Threading.Tasks.Task>();
                                    Items.Add(System.Threading.Tasks.Task.Factory.StartNew(obj =>
                                    { var resultx = bllBase.ExportLedgerEntryDETAIL_LD_BY_TASK(obj); }, 0));
                                }
                                loReportEntry = new List<string>();
                            }

                            loItems.Add(new ReportStatus { ClientID = lcClientCode, ClientName = dtClientInv.Rows[i]["Name"].ToString(), Status = lcStatus, FileName = lcFileName, FileLocation = lcFilePath, ErrorDescription = lcKYCStatus });

                            if ((Cnt % intBucket) == 0 && loItems != null && loItems.Count > 0)
                            {
                                if (!string.IsNullOrWhiteSpace(lcGuid) && this.CurrentUser == null && CurrentEmployee == null)
                                {
                                    var loZip = Compressor.Execute(loItems, false, false, "");
                                    bllBase.WriteLog("GuiId : " + lcGuid + " ; FolderCnt : " + FolderCnt.ToString(), loZip.ZipName, "WeeklyLedgerLog", false, true);
                                }
                                else
                                {
                                    byte[] abc = Server.Serialize(loItems);
                                    if (lnSquence > 0)
                                    {
                                        SaveExportClientList(abc, tdStartDate.ToString("yyyyMMdd"), lcTotalClient, lnSquence, "WeeklyLedger");
                                    }
                                    CallVack(new ReportStatusByre() { ClientDetails = abc });
                                    if (!string.IsNullOrWhiteSpace(bllBase.WebConfigDirectVal("ExportLedgerLog")) && (FolderCnt == lnForloop))
                                        CreateReport(lcGuid, tdStartDate.ToString("yyyyMMdd"), lcTotalClient, lnSquence, "WeeklyLedger");
                                }
                                loItems = new List<ReportStatus>();
                            }
                        }
                    }
                }
                if (loReportEntry != null && loReportEntry.Count > 0)
                {
                    CntFinal = Cnt;
                    System.IO.File.WriteAllLines(DownloadDir + @"\" + "WeeklyLedger_" + FolderCnt.ToString() + @"_" + CntFinal.ToString() + @".txt", loReportEntry.ToArray());
                    bllBase.WriteLog("ExportLedgerLog_" + FolderCnt.ToString(), CalledFrom, "WeeklyLedgerLog", true, true);
                    if (CalledFrom.Contains("WEBSERVICELDWL_"))
                    {
                        System.Collections.Generic.List<System.Threading.Tasks.Task> Items = new System.Collections.Generic.List<System.Threading.Tasks.Task>();
                        Items.Add(System.Threading.Tasks.Task.Factory.StartNew(obj =>
                        { var resultx = bllBase.ExportLedgerEntryDETAIL_LD_BY_TASK(obj); }, 0));
                    }
                    loReportEntry = new List<string>();
                }
                if ((loItems != null && loItems.Count > 0))
                {
                    if (!string.IsNullOrWhiteSpace(lcGuid) && this.CurrentUser == null && CurrentEmployee == null)
                    {
                        var loZip = Compressor.Execute(loItems, false, false, "");
                        bllBase.WriteLog("GuiId : " + lcGuid + " ; FolderCnt : " + FolderCnt.ToString(), loZip.ZipName, "WeeklyLedgerLog", false, true);
                    }
                    else
                    {
                        byte[] abc = Server.Serialize(loItems);
                        if (lnSquence > 0)
                        {
                            SaveExportClientList(abc, tdStartDate.ToString("yyyyMMdd"), lcTotalClient, lnSquence, "WeeklyLedger");
                        }
                        CallVack(new ReportStatusByre() { ClientDetails = abc });
                        if (!string.IsNullOrWhiteSpace(bllBase.WebConfigDirectVal("ExportLedgerLog")) && (FolderCnt == lnForloop))
                            CreateReport(lcGuid, tdStartDate.ToString("yyyyMMdd"), lcTotalClient, lnSquence, "WeeklyLedger");
                    }
                    loItems = new List<ReportStatus>();
                }
            }
            catch (Exception ex)
            {
                bllBase.WriteLog("ClientCode : " + lcClientCode.Trim() + " ; Folder : " + bllBase.getFileName(), ex.Message + " >>> " + ex.StackTrace, "WeeklyLedgerLog", true, true);
                throw ex;
            }
            finally
            {

            }
        }
    }
}
