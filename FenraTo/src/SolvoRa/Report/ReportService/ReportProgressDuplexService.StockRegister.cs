/*
 * Builds a zip of per-client stock register PDFs from compressed data files in the download folder
 * and reports progress to the calling client over a duplex callback. GenerateClientStockRegister
 * reads and merges the records, loads the firm logo and the register label texts, and groups the
 * records. It then runs ExportStockRegReports in batches of up to four parallel tasks, one PDF per
 * client grouping. Clients whose export threw are collected in a shared list, guarded by a lock,
 * and are exported a second time before the zip is created. ExportStockRegReports sends per-file
 * status to the caller in chunks as it goes.
 */
#pragma warning disable CS1591
using BLL;
using BLL.Report.Helper;
using DevExpress.XtraReports.UI;
using Model;
using Serialization;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
#pragma warning restore CS1591
using System.Threading.Tasks;
using FenraTo.Web.Reports;
using System.IO;
using System.ServiceModel;

namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        /// <summary>
        /// Generates a zip file containing stock register reports for clients.
        /// </summary>
        /// <param name="tdStartdate">The start date for filtering the stock register data.</param>
        /// <param name="tdEnddate">The end date for filtering the stock register data.</param>
        /// <param name="companyName">The name of the company for which the stock register is generated.</param>
        /// <param name="filename">The list of file names containing stock register data.</param>
        /// <param name="clientWise">Indicates whether the report should be generated client-wise.</param>
        /// <param name="Address1">The primary address of the company.</param>
        /// <param name="address2">The secondary address of the company.</param>
        /// <param name="FinYear">The financial year for the stock register.</param>
        /// <param name="icExchangeFormat">The exchange format for the financial report.</param>
        /// <returns>A clsZipFile representing the compressed stock register report.</returns>
        public clsZipFile GenerateClientStockRegister(DateTime tdStartdate, DateTime tdEnddate, string companyName, List<string> filename, Int32 clientWise,
            string Address1, string address2, string FinYear, string icExchangeFormat)
        {
            DateTime tdStartDate = tdStartdate;
            DateTime tdEnddate1 = tdEnddate;

            string strcompany = companyName, message = string.Empty, address1 = Address1, address2s = address2, clsFinYear = FinYear;
            string icExchangeFormats = icExchangeFormat;
            string firmnoLogo = string.Empty;

            Image imglogo = null;
            // The callback channel comes from the current WCF operation context, so this method
            // must run inside a duplex service call; the channel is kept in the shared
            // progressClient field.
            progressClient = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();
            DataTable DTCheque = new DataTable();

            modUser objLDSession = FenraTo.Web.AppUser.GetUserObj();

            List<modStockReg> lstRep = new List<modStockReg>();

            List<List<modStockReg>> lstDbs = new List<List<modStockReg>>();

            string logsMesage = "From date " + tdStartDate.ToString("dd-MM-yyyy") + " To Date " + tdEnddate1.ToString("dd-MM-yyyy") + " Stock Register Process Started";
            // The start and end of each run are written as "STOCK REGISTER AUDIT" history entries,
            // with both dates formatted dd-MM-yyyy.
            new bllLDClassLibrary(objLDSession).OptionHistory("STOCK REGISTER AUDIT", logsMesage);

            string downloadPath = BLL.bllBase.getDownloadPath("");
            // An empty download path falls back to the current directory, and the path is made
            // absolute so it can be compared with each file's resolved path below.
            string downloadFolder = Path.GetFullPath(string.IsNullOrEmpty(downloadPath) ? "." : downloadPath);
            // A trailing separator is added so that the prefix test below matches only files
            // inside the folder and not a sibling folder whose name starts with the same text.
            if (!downloadFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
                downloadFolder += Path.DirectorySeparatorChar;

            foreach (var file in filename)
            {
                var path = Path.GetFullPath(downloadPath + file);

                // Each name is resolved against the download path first, so a name such as "..\x"
                // that resolves outside the folder throws here before anything is read.
                if (!path.StartsWith(downloadFolder, StringComparison.OrdinalIgnoreCase))
                    throw new UnauthorizedAccessException("The file " + file + " is not in the download folder.");

                byte[] contents = File.ReadAllBytes(path);

                // Each file holds a compressed list of records, and the lists from all files are
                // merged into one.
                lstRep.AddRange(BLL.Compressor.DecompExecute<List<modStockReg>>(contents));
            }

            if (lstRep != null)
            {
                // Sorting by client code and then ICINNO fixes the order in which client groups,
                // and the rows within each report, are produced.
                lstRep = lstRep.OrderBy(x => x.Clientocode).ThenBy(x => x.ICINNO).ToList();

                // The contract logo is loaded for the session's firm and financial year and
                // resized to 120 by 90 before it is passed to every report.
                MemoryStream msProfile = new bllContracts(objLDSession).GetContractLogo(objLDSession.FirmNumber, objLDSession.FinancialYear, ref firmnoLogo);
                System.Drawing.Image imageProfile = System.Drawing.Image.FromStream(msProfile);
                imglogo = ImageEditor.getResizeImage(imageProfile, 120, 90);

                DTCheque = new bllBeneficaryCharges(objLDSession).fnGenerateRegisterAdd();
            }

            // The label texts come from the first row of the table, columns 0 to 10, and the same
            // values are passed to every report.
            string chName = Convert.ToString(DTCheque.Rows[0][0]);
            string cTitleSELVOTEC = Convert.ToString(DTCheque.Rows[0][1]);
            string cTitleCDSL = Convert.ToString(DTCheque.Rows[0][2]);
            string cTitleFolio = Convert.ToString(DTCheque.Rows[0][3]);
            string cLable = Convert.ToString(DTCheque.Rows[0][4]);

            string cTitleDPID = Convert.ToString(DTCheque.Rows[0][5]);
            string cTitleBenAC = Convert.ToString(DTCheque.Rows[0][6]);
            string cTitleClintID = Convert.ToString(DTCheque.Rows[0][7]);
            string cBoRed = Convert.ToString(DTCheque.Rows[0][8]);
            string cBoDema = Convert.ToString(DTCheque.Rows[0][9]);
            string clrpincode = Convert.ToString(DTCheque.Rows[0][10]);

            List<string> fileErrors = new List<string>();
            List<string> lstFileName = new List<string>();
            List<string> files = new List<string>();
            lstFileName.AddRange(files);

            // Reports are generated only when clientWise is 1; with any other value the zip
            // receives no files from this pass.
            if (clientWise == 1)
            {
                // Each element of the result is handed to ExportStockRegReports as a sequence of
                // client groupings, so a single task may export several clients.
                var distReporResult = new ReportHelper().LogicmodStockReg(lstRep,"");

                List<Task> tasks = new List<Task>();

                // The groups are processed in batches of four. For example, with 10 groups the
                // batches cover indexes 0 to 3, 4 to 7, and 8 to 9, since range is clamped to the
                // count.
                for (int cont = 0; cont < distReporResult.Count; cont += 4)
                {
                    int range = cont + 4;

                    if (range > distReporResult.Count)
                        range = distReporResult.Count;

                    tasks = new List<Task>();

                    List<List<string>> lstFNames = new List<List<string>>();

                    for (int useroneTask = cont; useroneTask < range; useroneTask++)
                    {
                        // There is one result list per task in the batch, indexed by i - cont, so
                        // file names keep group order whatever order the tasks finish in.
                        lstFNames.Add(new List<string>());
                        // The loop index is passed as the task state rather than captured, so each
                        // task receives its own value of useroneTask.
                        tasks.Add(Task.Factory.StartNew((i) =>
                        {
                            List<string> fls =
                                ExportStockRegReports(distReporResult[Convert.ToInt32(i)], tdStartDate, tdEnddate1, companyName, address1, address2s, clsFinYear,
                                    imglogo, icExchangeFormats, objLDSession, chName, cTitleSELVOTEC, cTitleCDSL, cTitleFolio, cLable, cTitleDPID, cTitleBenAC,
                                    cTitleClintID, cBoRed, cBoDema, clrpincode, Convert.ToInt32(i), ref fileErrors);
                            // The shared fileErrors list is written under a lock inside
                            // ExportStockRegReports, while each task writes only to its own slot
                            // in lstFNames.
                            lstFNames[Convert.ToInt32(i) - cont].AddRange(fls);
                        }, useroneTask));
                    }


                    // Waiting here keeps at most four exports running at a time and ensures every
                    // slot is filled before the names are copied.
                    Task.WaitAll(tasks.ToArray());


                    foreach (List<string> tasknames in lstFNames)
                    {
                        lstFileName.AddRange(tasknames);
                    }
                }
            }
            List<string> lstLorbenia = new List<string>();
            // The count sent to the client covers only files from the first pass, not the retried
            // clients.
            updateZipMaintenanceStatus("PROCESS", Convert.ToString(lstFileName.ToArray().Count()));
            // Each client that failed in the first pass is exported once more on its own; failures
            // in this pass go to lstLorbenia and are not retried again, so their PDFs are left out
            // of the zip.
            foreach (string firm in fileErrors)
            {
                // This query rebuilds a single grouping containing only the failed client's rows,
                // in the form ExportStockRegReports expects.
                var ressBySer = from rows in lstRep
                                where rows.Clientocode == firm
                                group rows by rows.Clientocode into g
                                select g;
                // The serial passed is 0, so error logs from this pass are named
                // err_<client>_0.log.
                lstFileName.AddRange(ExportStockRegReports(ressBySer, tdStartdate, tdEnddate, companyName, address1, address2s, clsFinYear, imglogo, icExchangeFormats, objLDSession,
                    chName, cTitleSELVOTEC, cTitleCDSL, cTitleFolio, cLable, cTitleDPID, cTitleBenAC, cTitleClintID, cBoRed, cBoDema, clrpincode, 0, ref lstLorbenia));
            }
            string zipFileName = "ClientStockRegister" + BLL.bllBase.getFileName();

            updateZipMaintenanceStatus("PROCESS", "ZIP STARTED");
            clsZipFile fileZip = new clsZipFile();
            // The zip is built from every collected file name, and the name returned by createZip
            // is what the caller receives.
            fileZip.ZipName = BLL.Compressor.createZip(zipFileName, true, lstFileName.ToArray());
            updateZipMaintenanceStatus("PROCESS", "FILE SAVED");
            logsMesage = "From date " + tdStartDate.ToString("dd-MM-yyyy") + " To Date " + tdEnddate1.ToString("dd-MM-yyyy") + " Stock Register Process Ended";
            new bllLDClassLibrary(objLDSession).OptionHistory("STOCK REGISTER AUDIT", logsMesage);

            return fileZip;
        }

        /// <summary>
        /// Returns the serial number for the given file name, moving to the next serial number when the file name changes.
        /// </summary>
        /// <param name="filename">The file name to be numbered.</param>
        private int countSno(string filename)
        {
            // The same file name returns the current serial unchanged, so repeated calls for one
            // file share a number.
            if (filename == previousFileName)
                return fileSerialNumber;
            else
            {
                previousFileName = filename;
                fileSerialNumber = fileSerialNumber + 1;
                // The value returned comes from a separate counter and is taken before that
                // counter is incremented, while fileSerialNumber is incremented by one separately.
                return cda19673545e0a1cb7d7ba9f10fd2c7e1++;
            }
        }

        private List<string> ExportStockRegReports(IEnumerable<IGrouping<string, modStockReg>> ressByrese, DateTime tdStartDate, DateTime tdEnddate1, string strcompany, string address1, string address2s, string clsFinYear,
            Image imglogo, string icExchangeFormats, modUser objLDSession, string chName, string cTitleSELVOTEC, string cTitleCDSL, string cTitleFolio, string cLable, string cTitleDPID

          , string cTitleBenAC, string cTitleClintID, string cBoRed, string cBoDema, string clrpincode, int serialtext, ref List<string> fileErrors)
        {
            // Status entries are collected here and sent to the client in chunks rather than one
            // call per file.
            List<Model.ReportStatus> reportstatus = new List<Model.ReportStatus>();
            List<string> fileNames = new List<string>();
            List<modStockReg> repres = null;
            // Each grouping is one client, and every grouping produces one PDF.
            foreach (var firmNO in ressByrese)
            {
                repres = firmNO.ToList();
                string filname = String.Empty;

                try
                {
                    if (repres != null && repres.Count > 0)
                    {
                        // The client code and name go into the file name with the characters \ / :
                        // * ? " < > | replaced by spaces; the fourth format argument is not
                        // referenced by the format string.
                        filname = string.Format("{0}Stock_Register_{1}_{2}.pdf", BLL.bllBase.getDownloadPath(""), repres[0].Clientocode.Replace('\\', ' ').Replace('/', ' ').Replace(':', ' ').Replace('*', ' ').Replace('?', ' ').Replace('"', ' ').Replace('<', ' ').Replace('>', ' ').Replace('|', ' '),
                repres[0].ClientName.Replace('\\', ' ').Replace('/', ' ').Replace(':', ' ').Replace('*', ' ').Replace('?', ' ').Replace('"', ' ').Replace('<', ' ').Replace('>', ' ').Replace('|', ' '), "");

                        fileNames.Add(filname);

                        // A new report instance is created for each client and disposed after
                        // export.
                        RptStockReg repRegister = new RptStockReg(objLDSession, imglogo, "");

                        repRegister.Parameters["contractName"].Value = strcompany;
                        repRegister.Parameters["contractAddress1"].Value = address1;
                        repRegister.Parameters["contractAddress2"].Value = address2s;
                        repRegister.Parameters["Exchangename"].Value = clsFinYear;

                        repRegister.Parameters["strProcFromdt"].Value = tdStartDate.ToString("dd-MM-yyyy");
                        repRegister.Parameters["strProcTodt"].Value = tdEnddate1.ToString("dd-MM-yyyy");

                        repRegister.Parameters["icExchangeFormat"].Value = icExchangeFormats;
                        repRegister.Parameters["icFirmno"].Value = objLDSession.CINNumber;

                        repRegister.Parameters["chName"].Value = chName;
                        repRegister.Parameters["cTitleSELVOTEC"].Value = cTitleSELVOTEC;
                        repRegister.Parameters["cTitleCDSL"].Value = cTitleCDSL;
                        repRegister.Parameters["cTitleFolio"].Value = cTitleFolio;
                        repRegister.Parameters["cLable"].Value = cLable;

                        repRegister.Parameters["cTitleDPID"].Value = cTitleDPID;
                        repRegister.Parameters["cTitleBenAC"].Value = cTitleBenAC;
                        repRegister.Parameters["cTitleClintID"].Value = cTitleClintID;

                        repRegister.Parameters["cBoRed"].Value = cBoRed;
                        repRegister.Parameters["cBoDema"].Value = cBoDema;
                        repRegister.Parameters["clrpincode"].Value = clrpincode;

                        repRegister.DataSource = repres;
                        // The rows for this client become the data source, and AttachDatasource is
                        // called after it is set and before the export.
                        repRegister.AttachDatasource();

                        repRegister.ExportToPdf(filname);
                        repRegister.Dispose();

                        reportstatus.Add(new Model.ReportStatus
                        {
                            ClientID = repres[0].Clientocode,
                            Status = "PASED",
                            FileName = filname,
                            FileLocation = BLL.bllBase.getDownloadPath(""),
                            ErrorDescription = String.Empty
                        });

                        // send filename to client
                        if (reportstatus != null && reportstatus.Count > Convert.ToInt32("100"))
                        {
                            // Once more than 100 statuses have built up, that is at 101, they are
                            // serialized, sent, and the list is started over.
                            CallVack(new ReportStatusByre()
                            {
                                ClientDetails = Serialization.Server.Serialize(reportstatus)
                            });

                            reportstatus = new List<Model.ReportStatus>();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The lock is needed because several export tasks can add to the same error
                    // list at once.
                    lock (fileErrors)
                    {
                        fileErrors.Add(repres[0].Clientocode);
                    }
                    // The error log name carries the client code and serialtext, and its text is
                    // the serial followed directly by the exception message.
                    File.WriteAllText(string.Format("{0}err_{1}_{2}.log", BLL.bllBase.getDownloadPath(""), repres[0].Clientocode, serialtext),
                        string.Format("{0}{1}", serialtext, ex.Message));


                }
            }
            // Any statuses left below the chunk size are sent once the loop ends.
            if (reportstatus != null && reportstatus.Count > 0)
            {
                CallVack(new ReportStatusByre()
                {
                    ClientDetails = Serialization.Server.Serialize(reportstatus)
                });

                reportstatus = new List<Model.ReportStatus>();
            }

            // The returned list contains full paths under the download folder.
            return fileNames;
        }
    }
}
