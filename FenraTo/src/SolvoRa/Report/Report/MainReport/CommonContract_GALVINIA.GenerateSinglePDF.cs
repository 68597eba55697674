/*
 * Turns serialized contract lists into PDF files. It either exports per data file and zips the
 * results, or exports per client group with optional password, copying and phone delivery.
 * GenerateSinglePDF reads each file, binds the deserialized list as DataSource and exports one or
 * two PDFs depending on firmNo. It collects each PDF path and UpdateEmailFlag result in
 * generatedFileList, then zips them through zipFileList. GetReportTokenBinding groups lstInfo by
 * trimmed BelowBranchLogo and hands each group to SendProcesstoMail, which exports it and appends
 * a ReportStatus to reportStatusEntries. Both export paths detach DataSourceDemanded while
 * exporting and attach it again afterwards, and the CancelEventArgs handlers suppress rows with
 * zero amounts or hidden charges.
 */
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System;
using Model;
using Model.MainReport;
using System.Drawing;

using SolvoRa.Report.ReportService;
using DevExpress.XtraPrinting;
using Serialization;
using BLL;
namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContract_GALVINIA : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Each DataFile entry is a path whose bytes are deserialized into a
        /// List&lt;CpmmonContractEntity&gt;. Returns the zip path, or "" after any exception, so
        /// one bad file abandons the whole batch. generatedFileList and zipFileList are fields that
        /// this method adds to but never clears.
        /// </summary>
        public string GenerateSinglePDF(List<string> DataFile)
        {

            try
            {
                this.DataSource = lstInfo;
                // Zip target is BaseDirectory + ReportPath setting + a new GUID with no extension
                // appended; if ReportPath were "Out\", the result is "<base>Out\<guid>".
                string GeneratedFIleName = System.AppDomain.CurrentDomain.BaseDirectory + System.Configuration.ConfigurationManager.AppSettings["ReportPath"] + Guid.NewGuid().ToString();
                // Data-source requests are unhooked during the batch so that the report is not
                // rebound while it exports. The handler is attached again after the zip is built,
                // or in the catch.
                DataSourceDemanded -= new EventHandler<System.EventArgs>(this.CommonContract_GALVINIA_DataSourceDemanded);




                foreach (var item in DataFile)
                {

                    // Empty or "TermOVsIndex" firmNo splits each file into corrected ("Y") and
                    // original ("N") records; records with any other IsCorrected value land in
                    // neither list.
                    if (this.firmNo == "" || this.firmNo == "TermOVsIndex")
                    {
                        lstInfo = new List<CpmmonContractEntity>();
                        // If the bytes are not that list type, "as" yields null, and the
                        // lstInfo[0] access below throws into the catch; an empty list throws
                        // there too.
                        lstInfo = Serialization.Server.Deserialize(File.ReadAllBytes(item)) as List<CpmmonContractEntity>;
                        List<CpmmonContractEntity> lToberegen = lstInfo.Where(p => p.IsCorrected == "Y").ToList();
                        List<CpmmonContractEntity> lOriginal = lstInfo.Where(p => p.IsCorrected == "N").ToList();

                        // The first record's SettlementDate, converted to DateTime and formatted
                        // day-month-year, is stored in this parameter.
                        cfdd32a9a731f223efff44ed7ac782fe9.Value = Convert.ToDateTime(lstInfo[0].SettlementDate).ToString("dd-MM-yyyy");
                        string fileName = "";
                        // Two fixed passes: pass 1 exports the corrected list, pass 2 the original
                        // list, each even when empty. Each pass adds the PDF path and the
                        // UpdateEmailFlag(ContractReinu, list) result, so one file contributes
                        // four entries.
                        for (int i = 1; i <= 2; i++)
                        {
                            if (i == 1)
                            {
                                DataSource = lToberegen;
                                fileName = string.Format(@"{0}{1}", AppDomain.CurrentDomain.BaseDirectory, System.Configuration.ConfigurationManager.AppSettings["ReportPath"] + Guid.NewGuid().ToString());
                                // The name carries a fresh GUID, so this check only skips export
                                // if that exact path already exists.
                                if (!File.Exists(fileName))
                                    ExportToPdf(fileName);
                                generatedFileList.Add(fileName);
                                generatedFileList.Add(UpdateEmailFlag(MainCommands.ContractReinu, lToberegen));
                            }
                            else
                            {
                                DataSource = lOriginal;
                                fileName = string.Format(@"{0}{1}", AppDomain.CurrentDomain.BaseDirectory, System.Configuration.ConfigurationManager.AppSettings["ReportPath"] + Guid.NewGuid().ToString());
                                if (!File.Exists(fileName))
                                    ExportToPdf(fileName);
                                generatedFileList.Add(fileName);
                                generatedFileList.Add(UpdateEmailFlag(MainCommands.ContractReinu, lOriginal));
                            }

                        }
                    }
                    else
                    {
                        lstInfo = new List<CpmmonContractEntity>();
                        lstInfo = Serialization.Server.Deserialize(File.ReadAllBytes(item)) as List<CpmmonContractEntity>;
                        cfdd32a9a731f223efff44ed7ac782fe9.Value = Convert.ToDateTime(lstInfo[0].SettlementDate).ToString("dd-MM-yyyy");
                        DataSource = lstInfo;

                        // In this branch CreateDocument builds pages before export and
                        // SendEmailOrSMS follows; nothing is added to generatedFileList, so this
                        // PDF is left out of the zip.
                        if (firmNo == "FISRe" || duplexPrinting)
                        {
                            CreateDocument();
                            string strFilename = System.Configuration.ConfigurationManager.AppSettings["ReportPath"] + Guid.NewGuid().ToString();
                            var fileName = string.Format(@"{0}{1}", AppDomain.CurrentDomain.BaseDirectory, strFilename);
                            if (!File.Exists(fileName))
                                ExportToPdf(fileName);
                            SendEmailOrSMS();
                        }
                        else
                        {
                            var fileName = string.Format(@"{0}{1}", AppDomain.CurrentDomain.BaseDirectory, System.Configuration.ConfigurationManager.AppSettings["ReportPath"] + Guid.NewGuid().ToString());
                            if (!File.Exists(fileName))
                                ExportToPdf(fileName);
                            generatedFileList.Add(fileName);
                            // Parameterless UpdateEmailFlag result is added next to the PDF path,
                            // two entries per file.
                            generatedFileList.Add(UpdateEmailFlag());
                        }

                        // Pages and lstInfo are reset after each file in this branch so the next
                        // file starts from an empty page set.
                        Pages.Clear();
                        lstInfo = null;
                    }
                }
                // All collected entries, together with whatever zipFileList already held, go into
                // the archive written at GeneratedFIleName.
                zipFileList.AddRange(generatedFileList);
                clsZipFile zf = BLL.Compressor.createZip(GeneratedFIleName, zipFileList.ToArray());
                DataSourceDemanded += new EventHandler<System.EventArgs>(this.CommonContract_GALVINIA_DataSourceDemanded);
                return GeneratedFIleName;
            }
            catch (Exception ex)
            {
                // Removing before adding leaves exactly one subscription whether the failure came
                // before or after the handler was detached.
                DataSourceDemanded -= new EventHandler<System.EventArgs>(this.CommonContract_GALVINIA_DataSourceDemanded);
                DataSourceDemanded += new EventHandler<System.EventArgs>(this.CommonContract_GALVINIA_DataSourceDemanded);
                // Only the message is appended, to
                // BaseDirectory\ReportDownload\Error_GenertateSinglePDF.txt.
                File.AppendAllText(string.Format(@"{0}\Error_GenertateSinglePDF.txt", string.Format(@"{0}ReportDownload\", AppDomain.CurrentDomain.BaseDirectory)), "Error While Generating PDF: " + ex.Message);
                return "";
            }

        }

        private void WriteLog(string logName, string message)
        {
            using (StreamWriter writer = new StreamWriter(string.Format(@"{0}{1}_{2}.log", bllBase.getDownloadPath("", false), logName, Path.GetFileName(cc7f51ebc3dcf2afecd295e8ffd02a326.Value.ToString())), true))
            {
                writer.WriteLine(message);
            }
        }

        /// <summary>
        /// When parameter c199696b9f58217cf91eaef377a8b7ca2 is true, output is produced group by
        /// group; otherwise the whole lstInfo is bound for normal rendering. Any exception
        /// overwrites a text file named by bllBase.getFileName with its message.
        /// </summary>
        private void GetReportTokenBinding()
        {
            try
            {
                if ((bool)c199696b9f58217cf91eaef377a8b7ca2.Value)
                {
                    // Group keys are trimmed strings, so "A " and "A" form one group; a null
                    // BelowBranchLogo throws and ends the loop through the catch.
                    List<string> groupCode2 = lstInfo.Select(p => p.BelowBranchLogo.ToString().Trim()).Distinct().ToList();
                    List<CpmmonContractEntity> clientData = new List<CpmmonContractEntity>();
                    WriteLog("ReportLog", string.Format("Groups: {0}, started at {1}", groupCode2.Count(), DateTime.Now));
                    int processed = 0;
                    // SendProcesstoMail appends to this list, so it must be created before the
                    // first group is processed.
                    reportStatusEntries = new List<ReportStatus>();
                    foreach (string groupCode in groupCode2)
                    {
                        clientData = lstInfo.Select(p => p).Where(p => p.BelowBranchLogo.ToString().Trim() == groupCode).ToList();
                        // Every key came from a record in lstInfo, so each group has at least one
                        // record and this check always passes.
                        if (clientData.Count > 0)
                        {
                            SendProcesstoMail(clientData);
                            processed++;
                            // Status is flushed in batches of 50 groups: with 120 groups, flushes
                            // happen after 50 and 100, and the remaining 20 go out after the loop.
                            if (processed % 50 == 0)
                            {
                                ce31033bd53cd1185b9234a823b55687f(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
                                reportStatusEntries = new List<ReportStatus>();
                            }
                        }
                    }
                    if (reportStatusEntries != null && reportStatusEntries.Count > 0)
                        ce31033bd53cd1185b9234a823b55687f(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
                }
                else
                {
                    if (lstInfo[0].INSTITUTE)
                    {
                        // Removing first keeps repeated calls from stacking
                        // xrTableCell6_BeforePrint more than once on that cell.
                        c38aff2a056ccd27e6a84059c8395f18a.BeforePrint -= new BeforePrintEventHandler(xrTableCell6_BeforePrint);
                        c38aff2a056ccd27e6a84059c8395f18a.BeforePrint += new BeforePrintEventHandler(xrTableCell6_BeforePrint);
                    }
                    DataSource = lstInfo;
                }
            }
            catch (Exception ex)
            {
                File.WriteAllText(string.Format(@"{0}{1}.txt", bllBase.getDownloadPath("", false), bllBase.getFileName()), ex.Message);
            }
        }

        /// <summary>
        /// Cancels printing of the control this handler is attached to when control
        /// c8f5015a927dc705aa00fab25c8a7f8ff has empty or whitespace Text.
        /// </summary>
        private void Checksubreport(object CurrentRow, CancelEventArgs cancelEventArgs)
        {
            if (string.IsNullOrWhiteSpace(this.c8f5015a927dc705aa00fab25c8a7f8ff.Text))
            {
                cancelEventArgs.Cancel = true;
            };
        }

        private void ShowChargeRow(object sender, CancelEventArgs e)
        {
            XRTableRow row = (XRTableRow)sender;
            // A charge row prints only if cell 12 holds a nonzero number, ShowCharge or ShowTax is
            // true, and HideCharge is false; cell text "0.00" hides it, and non-numeric text
            // throws.
            bool show = !string.IsNullOrWhiteSpace(row.Cells[12].Text)
                && Convert.ToDouble(row.Cells[12].Text) != 0d
                && (Convert.ToBoolean(GetCurrentColumnValue("ShowCharge")) || Convert.ToBoolean(GetCurrentColumnValue("ShowTax")))
                && !Convert.ToBoolean(GetCurrentColumnValue("HideCharge"));
            e.Cancel = !show;
        }

        private void HideZeroFirstAmount(object sender, CancelEventArgs e)
        {
            if (Convert.ToDouble(GetCurrentColumnValue("FirstAmount")) == 0d)
                e.Cancel = true;
        }

        private void HideZeroSecondAmount(object sender, CancelEventArgs e)
        {
            // Same rule as above for SecondAmount, so a null SecondAmount likewise hides the band.
            if (Convert.ToDouble(GetCurrentColumnValue("SecondAmount")) == 0d)
                e.Cancel = true;
        }

        /// <summary>
        /// Cancels when NetAmount is zero, when cell 12 is blank or zero, or when ShowCharge or
        /// ShowTax is set without HideCharge. Otherwise the row prints, and a "-" in cell 12
        /// switches "Dr" to "Cr" in cell 4. Example: NetAmount 100, cell 12 "-25", all flags false
        /// prints the row with "Cr".
        /// </summary>
        private void CheckAmountRow(object sender, CancelEventArgs e)
        {
            if (Convert.ToDouble(GetCurrentColumnValue("NetAmount")) == 0d)
            {
                e.Cancel = true;
                return;
            }
            XRTableRow row = (XRTableRow)sender;
            bool hide;
            if (!string.IsNullOrWhiteSpace(row.Cells[12].Text) && Convert.ToDouble(row.Cells[12].Text) != 0d)
                hide = (Convert.ToBoolean(GetCurrentColumnValue("ShowCharge")) || Convert.ToBoolean(GetCurrentColumnValue("ShowTax")))
                    && !Convert.ToBoolean(GetCurrentColumnValue("HideCharge"));
            else
                hide = true;
            if (hide)
            {
                e.Cancel = true;
            }
            else if (row.Cells[12].Text.Contains("-"))
            {
                // Replace changes every "Dr" occurrence in the cell text, not just the first.
                row.Cells[4].Text = row.Cells[4].Text.Replace("Dr", "Cr");
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Returns null for null input; the MemoryStream stays open because an Image from
        /// Image.FromStream needs its stream for its whole lifetime.
        /// </summary>
        public Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null) { return null; }
            MemoryStream ms = new MemoryStream(byteArrayIn);
            Image returnImage = Image.FromStream(ms);
            return returnImage;
        }

        #region
        /// <summary>
        /// True when config EnableMultipleReport is "1" or firmNo is one of five listed groups;
        /// SendProcesstoMail then overwrites an existing PDF instead of skipping it.
        /// </summary>
        private bool ChecktheFocsesLimit()
        {
            return ((bllBase.WebConfigVal(null, "EnableMultipleReport") == "1")
                || (this.firmNo == ReportComparingGroup.Others
                || firmNo == ReportComparingGroup.DOMnBC
                || firmNo == ReportComparingGroup.iCore
                || firmNo == ReportComparingGroup.DOMnBCRe
                || firmNo == ReportComparingGroup.FISNewReports));
        }

        private void SendProcesstoMail(List<CpmmonContractEntity> clientData)
        {
            string nclientcode = clientData[0].TradingCode;
            try
            {
                #region for binding the productwise file name 


                string errormessage = string.Empty;
                DataSourceDemanded -= new EventHandler<System.EventArgs>(this.CommonContract_GALVINIA_DataSourceDemanded);
                string StrfileFormat = @"{0}_{1}";
                DateTime TT = Convert.ToDateTime(clientData[0].SettlementDate);
                // Default name is "<settlement yyyyMMdd>_<trimmed code>", for example
                // "<date>_AB12" for code " AB12 ".
                string C_FileName = string.Format(StrfileFormat, TT.ToString("yyyyMMdd"), nclientcode.Trim());
                if (this.firmNo == ReportComparingGroup.ZOMS || this.firmNo == ReportComparingGroup.ZCommon
                    || this.firmNo == ReportComparingGroup.ZTmOv || firmNo == ReportComparingGroup.ZProCli
                    || this.firmNo == ReportComparingGroup.ZIndex)
                {
                    StrfileFormat = @"{0:ddMMyyyy}_{1}_{2}_{3}_{4}";
                    DateTime TradeDate = Convert.ToDateTime(c7ddf0de92368c40cdf09c40c077aec11.Value);
                    // Argument 0 is already a string, so the ddMMyyyy specifier has no effect and
                    // the name starts with the yyyyMMdd trade date, followed by code, exchange,
                    // contract number and product code.
                    C_FileName = string.Format(StrfileFormat, TradeDate.ToString("yyyyMMdd")
                        , nclientcode.Trim()
                        , clientData[0].Exchange.Trim()
                        , clientData[0].ContractNumber.Trim()
                        , clientData[0].ProductCode);

                }

                string fileName = string.Format(@"{0}\ReportDownload\{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, C_FileName);
                #endregion for binding the productwise file name 
                // An existing PDF is left alone unless ChecktheFocsesLimit is true; the skip is
                // still reported as status "2" with an error description.
                if (!File.Exists(fileName) || ChecktheFocsesLimit())
                {
                    // Clearing DataMember and DataSource before assigning makes the report bind to
                    // this group's list alone.
                    DataMember = null;
                    DataSource = null;
                    DataSource = clientData;

                    if (c3cf9e1df5d48753d5e90892e6045ea70 == 1)
                    {
                        PdfExportOptions pdfOptions = new PdfExportOptions();
                        // With usePanAsPassword set to 1 the open password is the unmasked PAN,
                        // otherwise the trimmed trading code.
                        pdfOptions.PasswordSecurityOptions.OpenPassword = usePanAsPassword == 1 ? clientData[0].ClientPANUnMask : nclientcode.Trim();
                        ExportToPdf(fileName, pdfOptions);
                    }
                    else
                    {
                        if (Convert.ToInt16(Parameters[eParam.pramScheduledGen.ToString()].Value) == 0 &&
                            !string.IsNullOrWhiteSpace(Convert.ToString(Parameters[eParam.pramSelvotecPath.ToString()].Value)))
                        {
                            string smfPath = Convert.ToString(Parameters[eParam.pramSelvotecPath.ToString()].Value);
                            ExportToPdf(fileName);
                            // The target is smfPath concatenated directly with the file name, so
                            // the parameter needs a trailing separator; an existing copy is
                            // overwritten.
                            File.Copy(fileName, smfPath + Path.GetFileName(fileName), true);
                        }
                        else
                        {
                            ExportToPdf(fileName);
                        }
                    }
                    string response = string.Empty;

                    // Clear Old Data
                    Pages.Clear();

                    // Numbers of 10 characters or fewer get "91" in front, so 10 digits become 12;
                    // longer numbers are passed unchanged.
                    if (!string.IsNullOrWhiteSpace(clientData[0].ClientTelephone))
                    {
                        Model.modUser moduser = FenraTo.Web.AppUser.GetUserObj();
                        response = new bllWhatsapp(moduser).SendwhatsApp1
                            (clientData[0].ClientTelephone.Length > 10 ? clientData[0].ClientTelephone : "91" + clientData[0].ClientTelephone
                            , fileName
                            , ""
                            , nclientcode
                            , lstInfo[0].SettleDate
                            , clientData[0].ClientName
                        );
                    }
                    if (Directory.Exists(c8ade9df384f518c8b93dc42a8ce00c31))
                    {
                        // The copy is named with C_FileName alone, without the ".pdf" extension
                        // used for the main file.
                        File.Copy(fileName, string.Format("{0}{1}", c8ade9df384f518c8b93dc42a8ce00c31, C_FileName), true);
                    }
                }
                else
                {
                    errormessage = "File already exists for : " + nclientcode;
                }
                DataSourceDemanded += new EventHandler<System.EventArgs>(this.CommonContract_GALVINIA_DataSourceDemanded);
                reportStatusEntries.Add(new ReportStatus
                {
                    ClientID = nclientcode,
                    OptionName = "2",
                    Status = "2",
                    FileName = C_FileName,
                    FileLocation = fileName,
                    TRDATE = clientData[0].SettlementDate,
                    ErrorDescription = errormessage
                });
            }
            catch (Exception ex)
            {
                // Reattaches the handler, clears partly built pages, logs the message with stack
                // trace, and records status "3" with no file name or location.
                DataSourceDemanded -= new EventHandler<System.EventArgs>(this.CommonContract_GALVINIA_DataSourceDemanded);
                DataSourceDemanded += new EventHandler<System.EventArgs>(this.CommonContract_GALVINIA_DataSourceDemanded);
                Pages.Clear();
                WriteLog("ReportError", string.Format("mail notification failure client - {0} error due to - {1}", nclientcode.Trim(), ex.Message + " STRACE - " + ex.StackTrace));
                reportStatusEntries.Add(new ReportStatus
                {
                    ClientID = nclientcode,
                    OptionName = "2",
                    Status = "3",
                    ErrorDescription = ex.Message,
                    TRDATE = clientData[0].SettlementDate
                });
            }
        }
        #endregion



    }
}
