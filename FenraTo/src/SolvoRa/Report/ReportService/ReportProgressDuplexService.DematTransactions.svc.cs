/*
 * Builds one demat confirmation PDF per client from an XML data set, reports progress to the
 * caller over a duplex WCF callback, and can bundle the PDFs into a zip for email.
 * getWindowRptdemattrans reads the XML and, for every row of its first table, copies that client's
 * rows into a new five-table DataSet linked by relations. It then passes that set to createReport
 * or createReport_Galvinia, chosen by the user's firm number. The report is exported to a PDF,
 * with the client's phone number as its password when the tnphLen setting is 1, and copied to a
 * second location when one is configured. Per-client results collect in the clientDetails field
 * and go to CallVack in batches, and a failure for one client is recorded without stopping the
 * others.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;
using DevExpress.XtraReports.Service;
using FenraTo.Web;
using FenraTo.Web.Reports;
using DevExpress.Pdf;

namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        /// <summary>
        /// Works per row of the first table: a failure inside the loop becomes a failed status for
        /// that client, while a failure before the loop (reading the XML, the callback channel, the
        /// tnphLen setting) ends the whole call.
        /// </summary>
        public Model.clsZipFile getWindowRptdemattrans(string tcExchangecode, DateTime tdStartdate, DateTime tdEnddate, int tnConfirmationStment, string p_OutputType0, string p_OutputType1, string p_OutputType2, bool tlEmail, out string Emailfilepath)
        {
            DataSet oDataSetClient = new DataSet();
            // ReadXml with a string reads from that file path or URL; table 0 must hold ClientID
            // rows, and a set with fewer than four tables makes every client fail at its Tables[n]
            // lookups.
            oDataSetClient.ReadXml(p_OutputType0);
            List<string> pdfEmailfiles = new List<string>();
            Model.modUser Appuser = AppUser.GetUserObj();
            // OperationContext.Current is set only during a WCF operation, so this must run inside
            // one with a duplex callback contract.
            CallBack = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();
            int cnt = 0;
            // clientDetails is an instance field holding statuses not yet sent; it is recreated
            // here at the start of every call and replaced after each batch.
            clientDetails = new List<Model.ReportStatus>();
            DataSet dsnew = new DataSet();
            // A blank setting gives 0 (no passwords), while a non-numeric one makes
            // Convert.ToInt16 throw before any client is processed.
            var tnphLen = (!string.IsNullOrWhiteSpace(BLL.bllBase.WebConfigVal(Appuser, "tnphLen")) ? Convert.ToInt16(BLL.bllBase.WebConfigVal(Appuser, "tnphLen")) : 0);

            string zipfilename;
            Model.clsZipFile zipinfo;

            foreach (DataRow dr in oDataSetClient.Tables[0].Rows)
            {
                try
                {
                    // Doubling single quotes escapes them inside the Select string literal: an ID
                    // of O'Neil becomes O''Neil, so the filter stays valid.
                    string clientFilter = Convert.ToString(dr[FN.ClientID]).Replace("'", "''");

                    DataRow[] dr1 = oDataSetClient.Tables[0].Select(FN.ClientID + " = '" + clientFilter + "'");
                    DataTable tdt = new DataTable();
                    // With no matching rows, Clone gives an empty table that keeps the columns, so
                    // the report still finds its schema.
                    if (dr1.Length > 0)
                        tdt = dr1.CopyToDataTable<DataRow>();
                    else
                        tdt = oDataSetClient.Tables[0].Clone();

                    DataRow[] dr2 = oDataSetClient.Tables[1].Select(FN.ClientID + " = '" + clientFilter + "'");
                    DataTable tdt1 = new DataTable();
                    if (dr2.Length > 0)
                        tdt1 = dr2.CopyToDataTable<DataRow>();
                    else
                        tdt1 = oDataSetClient.Tables[1].Clone();
                    // The copies drop the source names, as the row copies above do, so the names
                    // the new set gives them cannot clash with another table's name.
                    DataTable tdt2 = oDataSetClient.Tables[2].Copy();
                    tdt2.TableName = string.Empty;

                    DataTable tdt3 = oDataSetClient.Tables[3].Copy();
                    tdt3.TableName = string.Empty;

                    DataTable tdt4 = new DataTable();
                    DataRow[] dr4 = null;
                    // A data set without a fifth table leaves tdt4 as a new table with no columns.
                    if (oDataSetClient.Tables.Count > 4)
                    {
                        dr4 = oDataSetClient.Tables[4].Select(FN.ClientID + " = '" + clientFilter + "'");
                        if (dr4.Length > 0)
                            tdt4 = dr4.CopyToDataTable<DataRow>();
                        else
                            tdt4 = oDataSetClient.Tables[4].Clone();
                    }


                    // Tables go in this fixed order because the renaming below works by index.
                    dsnew = new DataSet();
                    dsnew.Tables.Add(tdt);
                    dsnew.Tables.Add(tdt1);
                    dsnew.Tables.Add(tdt2);
                    dsnew.Tables.Add(tdt3);
                    dsnew.Tables.Add(tdt4);

                    dsnew.Tables[0].TableName = FN.TablePoolDematBalConfirmation;
                    dsnew.Tables[1].TableName = FN.TablePoolDematConfStatement;
                    dsnew.Tables[2].TableName = FN.TablePoolDematConfStatementAcctType;
                    dsnew.Tables[3].TableName = FN.TablePoolDematConfStatementAcctExceptionType;
                    dsnew.Tables[4].TableName = FN.TablePoolDematConfStatementConfirmationMessage;



                    DataRelation rel = null;
                    // Adding this relation also creates a unique constraint on the parent ClientID
                    // and a foreign key on BenAccNumber, so a client repeated in table 0 or a
                    // statement row whose BenAccNumber matches no parent ClientID makes the Add
                    // throw, and that client is recorded as failed.
                    rel = new DataRelation(FN.ConstraintDematBalToDematDetail, dsnew.Tables[FN.TablePoolDematBalConfirmation].Columns[FN.ClientID], dsnew.Tables[FN.TablePoolDematConfStatement].Columns[FN.BenAccNumber]);

                    DataRelation rel2 = null;
                    // The row check skips the message relation when tdt4 is empty, which also
                    // covers the column-less table made when the fifth table is absent; the
                    // table-count test always passes here, since five tables were added above.
                    if (dsnew.Tables.Count > 3 && dsnew.Tables[FN.TablePoolDematConfStatementConfirmationMessage].Rows.Count > 0)
                    {
                        rel2 = new DataRelation(FN.ConstraintDematBalToDematBalMessages, dsnew.Tables[FN.TablePoolDematBalConfirmation].Columns[FN.ClientID], dsnew.Tables[FN.TablePoolDematConfStatementConfirmationMessage].Columns[FN.DPID]);
                        dsnew.Relations.Add(rel2);
                    }


                    dsnew.Relations.Add(rel);


                    // For example, client C001 with an end date in March gives _PDCAS_03 followed
                    // by the four-digit year, then C001.pdf.
                    string strDate = Convert.ToDateTime(tdEnddate).ToString("MMyyyy");
                    string txtFileName = "_PDCAS_" + strDate + dr[FN.ClientID].ToString().Trim() + ".pdf";
                    // An ID containing a path separator makes GetFileName return something shorter
                    // than the name, so such IDs fail here instead of writing outside the download
                    // folder.
                    if (txtFileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || txtFileName != Path.GetFileName(txtFileName))
                        throw new ArgumentException("Client ID contains characters that are not allowed in a file name.");
                    string pdffilepath = BLL.bllBase.getDownloadPath("") + txtFileName;
                    string downloadPath;

                    // The two branches differ only in the report class built; the export and
                    // password handling are duplicated and must be kept in step.
                    if (Appuser.FirmNumber == "9999")
                    {
                        PoolDematConf_Galvinia report = createReport_Galvinia(tcExchangecode, tdStartdate, tdEnddate, tnConfirmationStment, dsnew, p_OutputType1, p_OutputType2, pdffilepath);
                        if (tnphLen == 1)
                        {
                            // The column check comes first so that dr[FN.ClientPhNumber] is read
                            // only when the column exists; otherwise the client is marked failed
                            // and skipped, and cnt does not advance.
                            if (dsnew.Tables[FN.TablePoolDematBalConfirmation].Columns.Contains(FN.ClientPhNumber) && !String.IsNullOrWhiteSpace(Convert.ToString(dr[FN.ClientPhNumber])))
                            {
                                DevExpress.XtraPrinting.PdfExportOptions pdfExportOptions = new DevExpress.XtraPrinting.PdfExportOptions();
                                pdfExportOptions.PasswordSecurityOptions.OpenPassword = dr[FN.ClientPhNumber].ToString();
                                report.ExportToPdf(pdffilepath, pdfExportOptions);
                            }
                            else
                            {
                                clientDetails.Add(new Model.ReportStatus() { ClientID = dr[FN.ClientID].ToString(), OptionName = FN.OptionName, Status = FN.RecordStatusFailed, ErrorDescription = FN.ClientPhoneNotAvailable });
                                report.Dispose();
                                continue;
                            }
                        }
                        else
                            report.ExportToPdf(pdffilepath);

                        report.Dispose();
                    }
                    else
                    {
                        PoolDematConf report = createReport(tcExchangecode, tdStartdate, tdEnddate, tnConfirmationStment, dsnew, p_OutputType1, p_OutputType2, pdffilepath);
                        if (tnphLen == 1)
                        {
                            if (dsnew.Tables[FN.TablePoolDematBalConfirmation].Columns.Contains(FN.ClientPhNumber) && !String.IsNullOrWhiteSpace(Convert.ToString(dr[FN.ClientPhNumber])))
                            {
                                DevExpress.XtraPrinting.PdfExportOptions pdfExportOptions = new DevExpress.XtraPrinting.PdfExportOptions();
                                pdfExportOptions.PasswordSecurityOptions.OpenPassword = dr[FN.ClientPhNumber].ToString();
                                report.ExportToPdf(pdffilepath, pdfExportOptions);
                            }
                            else
                            {
                                clientDetails.Add(new Model.ReportStatus() { ClientID = dr[FN.ClientID].ToString(), OptionName = FN.OptionName, Status = FN.RecordStatusFailed, ErrorDescription = FN.ClientPhoneNotAvailable });
                                report.Dispose();
                                continue;
                            }
                        }
                        else
                            report.ExportToPdf(pdffilepath);

                        report.Dispose();
                    }
                    // cnt counts successful exports only, and is raised before File.Copy, so a
                    // failed copy still counts while the client gets a failed status.
                    downloadPath = new BLL.bllLDClassLibrary(Appuser).DownloadLocation();
                    cnt += 1;
                    if (!string.IsNullOrWhiteSpace(downloadPath))
                        File.Copy(pdffilepath, downloadPath + Path.GetFileName(pdffilepath), true);
                    clientDetails.Add(new Model.ReportStatus() { ClientID = dr[FN.ClientID].ToString(), OptionName = FN.OptionName, Status = FN.RecordStatusPassed, FileName = txtFileName, FileLocation = pdffilepath });

                    if (tlEmail)
                        pdfEmailfiles.Add(pdffilepath);

                    // A batch is sent after every fiftieth success, for example after the 50th and
                    // the 100th, and the list is then started afresh.
                    if ((cnt % 50) == 0)
                    {
                        CallVack(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(clientDetails) });
                        clientDetails = new List<Model.ReportStatus>();
                    }
                }
                catch (Exception ex)
                {
                    clientDetails.Add(new Model.ReportStatus() { ClientID = dr[FN.ClientID].ToString(), OptionName = FN.OptionName, Status = FN.RecordStatusFailed, ErrorDescription = ex.Message });


                    // Failures do not change cnt, so while it sits on a multiple of 50, including
                    // 0 before any success, each failure sends the list at once: a first client
                    // that fails is sent alone.
                    if ((cnt % 50) == 0)
                    {
                        CallVack(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(clientDetails) });
                        clientDetails = new List<Model.ReportStatus>();
                    }

                }
            }

            // Sends whatever is left after the last full batch of fifty.
            if (clientDetails != null && clientDetails.Count > 0)
                CallVack(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(clientDetails) });

            zipfilename = "CAPDF_" + BLL.bllBase.getFileName();
            zipinfo = new Model.clsZipFile();

            Emailfilepath = string.Empty;
            if (tlEmail)
            {
                // Only PDFs that exported successfully were added to pdfEmailfiles, so failed
                // clients are absent from the zip.
                Model.clsZipFile emailZipinfo = BLL.Compressor.createZip(zipfilename, pdfEmailfiles.ToArray());
                // Stays empty when tlEmail is false; otherwise it is built from the same download
                // path and zip name, with .zip added.
                Emailfilepath = BLL.bllBase.getDownloadPath("") + zipfilename + ".zip";
            }

            pdfEmailfiles = null;
            oDataSetClient = null;
            dsnew = null;
            clientDetails = null;
            Appuser = null;

            return new Model.clsZipFile() { ZipName = zipinfo.ZipName };

        }

        /// <summary>
        /// The caller passes the PDF path as tserverTraceLevel, and it goes unchanged to the
        /// report's constructor; the user object is fetched again here, not taken from the caller.
        /// </summary>
        private PoolDematConf createReport(string tcExchangecode, DateTime tdStartdate, DateTime tdEnddate, int tnConfirmationStment, DataSet oDataSetnew, string p_OutputType1, string p_OutputType2, string tserverTraceLevel)
        {
            Model.modUser Appuser = AppUser.GetUserObj();
            PoolDematConf report = new PoolDematConf(oDataSetnew, tserverTraceLevel, Appuser);
            report.Parameters["p_bsumm_need"].Value = true;
            report.Parameters["p_bneed_forward"].Value = true;
            report.Parameters["rstCompanyName"].Value = Appuser.CompanyName;
            report.Parameters["rstFinYear"].Value = Appuser.FinancialYear;
            report.Parameters["p_dt_start_date"].Value = tdStartdate;
            report.Parameters["p_dt_end_date"].Value = tdEnddate;
            report.Parameters["rstAddress"].Value = Appuser.CompanyAddress1 + ", " + Appuser.CompanyAddress2;
            report.Parameters["rstcustody"].Value = p_OutputType2;

            // A null tcExchangecode makes Split throw here, which the caller's catch records as a
            // failure for that client.
            string[] tisin = tcExchangecode.Split(',');
            // Empty input shows All; up to three codes pass through as given; more show the first
            // three and an ellipsis, so A,B,C,D becomes A, B, C,...
            report.Parameters["p_isin_nste"].Value = (tcExchangecode == string.Empty ? "All" : (tisin.Count() <= 3 ? tcExchangecode : (tisin[0] + ", " + tisin[1] + ", " + tisin[2] + ",...")));

            // The comparison is exact and case-sensitive, so only SELVOTEC turns the watermark on.
            report.Parameters["p_bneed_watermark"].Value = (p_OutputType1 == "SELVOTEC" ? true : false);
            report.Parameters["p_issuingPartyID"].Value = Appuser.CINNumber;
            // Only 1 selects the complete statement; any other value, including 0, gives the short
            // one.
            report.Parameters["p_statement_type"].Value = (tnConfirmationStment == 1 ? "COMPLETE" : "SHORT");

            return report;
        }

        /// <summary>
        /// Sets the same parameters with the same rules as createReport and differs only in
        /// building PoolDematConf_Galvinia, so a parameter change belongs in both methods.
        /// </summary>
        private PoolDematConf_Galvinia createReport_Galvinia(string tcExchangecode, DateTime tdStartdate, DateTime tdEnddate, int tnConfirmationStment, DataSet oDataSetnew, string p_OutputType1, string p_OutputType2, string tserverTraceLevel)
        {
            Model.modUser Appuser = AppUser.GetUserObj();
            PoolDematConf_Galvinia report = new PoolDematConf_Galvinia(oDataSetnew, tserverTraceLevel, Appuser);
            report.Parameters["p_bsumm_need"].Value = true;
            report.Parameters["p_bneed_forward"].Value = true;
            report.Parameters["rstCompanyName"].Value = Appuser.CompanyName;
            report.Parameters["rstFinYear"].Value = Appuser.FinancialYear;
            report.Parameters["p_dt_start_date"].Value = tdStartdate;
            report.Parameters["p_dt_end_date"].Value = tdEnddate;
            report.Parameters["rstAddress"].Value = Appuser.CompanyAddress1 + ", " + Appuser.CompanyAddress2;
            report.Parameters["rstcustody"].Value = p_OutputType2;

            string[] tisin = tcExchangecode.Split(',');
            report.Parameters["p_isin_nste"].Value = (tcExchangecode == string.Empty ? "All" : (tisin.Count() <= 3 ? tcExchangecode : (tisin[0] + ", " + tisin[1] + ", " + tisin[2] + ",...")));

            report.Parameters["p_bneed_watermark"].Value = (p_OutputType1 == "SELVOTEC" ? true : false);
            report.Parameters["p_issuingPartyID"].Value = Appuser.CINNumber;
            report.Parameters["p_statement_type"].Value = (tnConfirmationStment == 1 ? "COMPLETE" : "SHORT");

            return report;
        }
    }

}
