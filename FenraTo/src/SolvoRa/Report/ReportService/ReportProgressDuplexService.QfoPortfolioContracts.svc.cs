/*
 * Produces report PDFs on the service side for contracts and portfolios. GenTrea reads serialized
 * entity lists from files and splits the distinct clients into batches of at most 64. It queues
 * one GetData worker per client on the thread pool. Each worker renders a CommonContract report
 * and signals its slot in the shared doneEvents array, and GenTrea waits on that array before
 * starting the next batch. ProcessPDFqfoPorfolyo merges per-client part files into one PDF,
 * optionally encrypted, while AddTarih and AddFinTarih cut a positional slice of entity lists
 * bounded by the first and last client codes that have rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Web;
using Model;
using Model.MainReport;
using SolvoRa.Report.Report.MainReport;
using DevExpress.Pdf;
using System.Threading;
using System.Collections.Concurrent;
using System.IO;
using System.Data;
using BLL;
using DevExpress.XtraReports.UI;
using System.Web;
using FenraTo.Web;

namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        /// <summary>
        /// Returns the slice of EntityList between the first client in list that has rows (scanning
        /// forward) and the last such client (scanning backward), using their iPaper_Number values
        /// as positions. Example: first paper number 5 and last 10 give ilk 5+1-2 = 4 and
        /// Skip(4).Take(10-4-1), so five items from position 4. With an empty list, count is -1 and
        /// uniqQoures[0] throws to the caller.
        /// </summary>
        private List<PDFqfoDemat> AddTarih(List<PDFAnnexure> list, List<PDFqfoDemat> EntityList)
        {
            var uniqQoures = list;
            List<PDFqfoDemat> ent = new List<PDFqfoDemat>();
            int count = uniqQoures.Count - 1;
            int i = 0, ilk = 0;
            while (true)
            {
                var firstTar = uniqQoures[i].CCLIENTCODE;
                var Ilktarihler = EntityList.Where(x => x.sMusteri_Numarasi == firstTar).ToList();
                // Reset on each pass so a client without rows leaves ilk at 0 and the scan moves
                // on.
                ilk = 0;
                if (Ilktarihler != null && Ilktarihler.Count() > 0)
                {
                    ilk = Ilktarihler.Select(x => x.iPaper_Number).FirstOrDefault();
                    // The +1 lets a match with paper number 0 still stop the loop, since 0 means
                    // not found.
                    ilk = ilk + 1;
                }
                // i keeps the stopping position, which also bounds the backward scan below.
                if (ilk != 0 || i >= count) { break; }
                i++;
            }
            // Net start is the first paper number minus one.
            if (ilk > 0 )ilk = ilk - 2;

            int son = 0;
            while (true)
            {
                // Scans backward from the end of list, stopping at the first client with rows or
                // once count reaches the forward scan's index i.
                var lastCode = uniqQoures[count].CCLIENTCODE;
                var SonTarihler = EntityList.Where(x => x.sMusteri_Numarasi == lastCode).ToList();
                if (SonTarihler != null && SonTarihler.Count() > 0)
                    son = SonTarihler.Select(x => x.iPaper_Number).LastOrDefault();

                if (son != 0 || i >= count) { break; }
                count--;
            }
            // If no end was found (son 0) or the start is not before the end, the empty list is
            // returned.
            if (ilk < son)
                ent = EntityList.Skip(ilk).Take((son - ilk) - 1).ToList(); ;
            return ent;
        }
        /// <summary>
        /// Same bounding as AddTarih for PDFqfoFin rows, but takes son - ilk items, one more than
        /// AddTarih: first paper 5 and last 10 give Skip(4).Take(6). Any exception, an empty list
        /// included, is logged and an empty list is returned.
        /// </summary>
        private List<PDFqfoFin> AddFinTarih(List<PDFAnnexure> list, List<PDFqfoFin> EntityList)
        {
            var uniqQoures = list;
            List<PDFqfoFin> ent = new List<PDFqfoFin>();
            int count = uniqQoures.Count - 1;
            int i = 0;
            try
            {
                int ilk = 0;
                while (true)
                {
                    var firstTar = uniqQoures[i].CCLIENTCODE;
                    var Ilktarihler = EntityList.Where(x => x.sMusteri_Numarasi == firstTar).ToList();
                    ilk = 0;
                    if (Ilktarihler != null && Ilktarihler.Count() > 0)
                    {
                        ilk = Ilktarihler.Select(x => x.iPaper_Number).FirstOrDefault();
                        ilk = ilk + 1;
                    }
                    if (ilk != 0 || i >= count) { break; }
                    i++;
                }
                if (ilk > 0) ilk = ilk - 2;
                int son = 0;
                while (true)
                {
                    var lastCode = uniqQoures[count].CCLIENTCODE;
                    var SonTarihler = EntityList.Where(x => x.sMusteri_Numarasi == lastCode).ToList();
                    if (SonTarihler != null && SonTarihler.Count() > 0) son = SonTarihler.Select(x => x.iPaper_Number).LastOrDefault();

                    if (son != 0 || i >= count) { break; }
                    count--;
                }
                if (ilk < son)
                    ent = EntityList.Skip(ilk).Take(son - ilk).ToList();
                return ent;
            }
            catch (Exception ex)
            {
                // ent is only assigned at the end, so after a failure the caller gets an empty
                // list.
                BLL.bllBase.WriteLog("Hata Adımı 0000000000", ex.Message+ "\t\n   "+ ex.StackTrace, "Error_Exception", true,true);
                return ent;
            }
        }

        /// <summary>
        /// For each client, builds the final PDF from up to four part files
        /// &lt;FileName&gt;&lt;client&gt;_1.pdf.psd to _4.pdf.psd in the download path, skipping
        /// parts that do not exist. When pass equals "QFO_Global_" the merge is written directly to
        /// &lt;FileName&gt;&lt;client&gt;.pdf and page counts are logged. Otherwise the merge goes
        /// to an _ExtendGlobal.pdf file and an encrypted copy is saved under the .pdf name.
        /// </summary>
        private void ProcessPDFqfoPorfolyo(List<PDFAnnexure> list, int type, string pass, string FileName, string ThreadNumber)
        {
            foreach (var item in list)
            {
                var clientcode = item.CCLIENTCODE.Trim();

                // type 1 uses CPANGIR as the PDF password; any other value uses CTERMINALCODE.
                string inpass = type == 1 ? item.CPANGIR.Trim() : item.CTERMINALCODE.Trim();
                string file = BLL.bllBase.getDownloadPath("", false) + FileName + clientcode + ".pdf";
                var files = new List<string>();
                // Replace swaps every ".pdf" in the path, so text in FileName containing ".pdf"
                // changes too.
                files.Add(file.Replace(".pdf", "_1.pdf.psd"));
                files.Add(file.Replace(".pdf", "_2.pdf.psd"));
                files.Add(file.Replace(".pdf", "_3.pdf.psd"));
                files.Add(file.Replace(".pdf", "_4.pdf.psd"));
                try
                {

                    if (pass == "QFO_Global_")
                    {
                        file = BLL.bllBase.getDownloadPath("", false) + FileName + clientcode + ".pdf";

                        // An existing output file is left as is, so repeated runs don't merge the
                        // parts again.
                        if (!File.Exists(file))
                        {
                            using (PdfDocumentProcessor processor = new PdfDocumentProcessor())
                            {
                                processor.CreateEmptyDocument(file);
                                string deneme = clientcode + "\t" + Path.GetFileName(file) + "\t";
                                foreach (var f in files.ToList())
                                {
                                    if (File.Exists(f))
                                    {
                                        processor.AppendDocument(f);
                                        deneme = deneme + Path.GetFileName(f) + "\t";
                                    }
                                    // The page count is logged after every part, also when that
                                    // part was missing, giving the running total per step.
                                    int Fincount = processor.Document.Pages.Count();
                                    deneme = deneme + Fincount.ToString() + "\t";
                                }
                                BLL.bllBase.WriteLog("Pdf sayıları \t / Thread : " + ThreadNumber, deneme,"Error_Exception",false,true);
                            }
                        }

                    }
                    else
                    {
                        file = BLL.bllBase.getDownloadPath("", false) + FileName + clientcode + "_ExtendGlobal.pdf";
                        // The unencrypted merge is built only once; the encrypted copy below is
                        // written on every run.
                        if (!File.Exists(file))
                        {
                            using (PdfDocumentProcessor processor = new PdfDocumentProcessor())
                            {
                                processor.CreateEmptyDocument(file);
                                foreach (var f in files.ToList())
                                {
                                    if (File.Exists(f)) processor.AppendDocument(f);
                                }
                            }
                        }
                            // Runs even when the merge already existed, overwriting the .pdf with
                            // a fresh encrypted copy.
                            using (PdfDocumentProcessor Dim = new PdfDocumentProcessor())
                            {
                                var inFinalfile = BLL.bllBase.getDownloadPath("", false) + FileName + clientcode + "_ExtendGlobal.pdf";
                                file = BLL.bllBase.getDownloadPath("", false) + FileName + clientcode + ".pdf";
                                Dim.LoadDocument(inFinalfile);

                                PdfEncryptionOptions encryption = new PdfEncryptionOptions();
                                encryption.PrintingPermissions = PdfDocumentPrintingPermissions.Allowed;
                                encryption.DataExtractionPermissions = PdfDocumentDataExtractionPermissions.NotAllowed;
                                encryption.ModificationPermissions = PdfDocumentModificationPermissions.DocumentAssembling;
                                encryption.InteractivityPermissions = PdfDocumentInteractivityPermissions.Allowed;
                                // Owner and user passwords are both the client value chosen above.
                                encryption.OwnerPasswordString = inpass;
                                encryption.UserPasswordString = inpass;
                                encryption.Algorithm = PdfEncryptionAlgorithm.AES128;
                                Dim.SaveDocument(file, new PdfSaveOptions { EncryptionOptions = encryption });
                            }
                    }

                    // Copies the final .pdf (the same name in both branches) to DownloadDir;
                    // DownloadDir is used as a plain prefix, so it needs a trailing separator.
                    if (!string.IsNullOrWhiteSpace(DownloadDir) && File.Exists(file) && Directory.Exists(DownloadDir))
                        File.Copy(file, DownloadDir + Path.GetFileName(file), true);
                }
                catch (Exception ex)
                {
                    BLL.bllBase.WriteLog("Hata Adımı 1"+ clientcode, ex.Message + "\t\n   " + ex.StackTrace, "Error_Exception", true,true);
                    // A failing client is logged with its code, and the loop goes on to the next
                    // client.
                    continue;
                }
            }
        }

        /// <summary>
        /// Sends the serialized status list to the connected client through progressClient; a null
        /// list sends nothing. progressClient must already have been set, as GeneratePdfOrg does.
        /// </summary>
        private void PdfGeneratedCount(List<ReportStatus> StatusList)
        {
            if (StatusList != null)
            {
                ReportStatusByre static_entity = new ReportStatusByre();
                static_entity.ClientDetails = Serialization.Server.Serialize(StatusList);
                progressClient.PdfGeneratedCount(static_entity);
            }
        }


        #region Generate Pdf Multi Thread Contract Begin


        /// <summary>
        /// Worker taking a string array: [0] is the doneEvents slot to signal, [1] is passed to
        /// AttachDatasource, [2] is the main data parameter and [3] the file parameter.
        /// </summary>
        private void GetDataCommon(object list)
        {
            try
            {
                String[] list1 = (String[])list;
                CommonContract static_report = new  Report.MainReport.CommonContract(list1[2].ToString(), (list1[3].ToString()), "");
                static_report.Parameters["MainDataParameter"].Value = list1[2];
                static_report.Parameters["FileParameter"].Value = list1[3];
                static_report.Parameters["PrintToPdf"].Value = true;
                static_report.Parameters["PrintToPrinter"].Value = false;
                static_report.PDFGenerates += new Report.MainReport.CommonContract.PDFGenerated(this.CallVack);

                static_report.AttachDatasource(list1[1], null);
                // Signalled only after AttachDatasource returns, so a waiter on doneEvents sees
                // the report finished.
                doneEvents[(int)Convert.ToInt16(list1[0])].Set();

            }
            catch (Exception ex)
            {
                File.WriteAllText(String.Format(@"{0}\{1}ww.txt", BLL.bllBase.getDownloadPath("",false), BLL.bllBase.getFileName()), ex.Message);
            }
        }

        /// <summary>
        /// Thread-pool worker queued by GenTrea: renders one client's report from the shared firm,
        /// file and count fields. It then signals the doneEvents slot held in the INDEX of the
        /// list's last element, a marker GenTrea appends.
        /// </summary>
        private void GetData(object list)
        {
            List<CpmmonContractEntity> LIST = (List<CpmmonContractEntity>)list;
            try
            {
                CommonContract static_report = new CommonContract(firmCode, firmNo, "");
                static_report.Parameters["MainDataParameter"].Value = firmCode;
                static_report.Parameters["FileParameter"].Value = "";
                static_report.Parameters["PrintToPdf"].Value = true;
                static_report.Parameters["PrintToPrinter"].Value = false;
                static_report.Parameters["FinalClient"].Value = finalClientFile;
                static_report.Parameters["clientCount"].Value = c888d18a1ce322813bc5d4766b19cfebb;

                static_report.PDFGenerates += new CommonContract.PDFGenerated(this.CallVack);

                static_report.AttachDatasource(c328c85213bc1808882d2ed07f9bd9b3f, LIST);
                static_report.Dispose();
                // The marker is the last element; the other elements carry INDEX 63 and are not
                // used for signalling.
                doneEvents[LIST[LIST.Count() - 1].INDEX].Set();
            }
            catch (Exception ex)
            {
                File.WriteAllText(String.Format(@"{0}\{1}ss.txt", BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName()), string.Format(@"{0}\{1}", (LIST != null && LIST.Count > 0 ? LIST[LIST.Count - 1].INDEX : 0), ex.Message));
                // Signals even after a failure so that GenTrea's WaitAll for this batch still
                // returns.
                if (LIST != null && LIST.Count > 0) doneEvents[LIST[LIST.Count - 1].INDEX].Set();
            }
        }

        #endregion

        #region Genered One By One Modul
        /// <summary>
        /// Renders one CommonContract report per DataFile entry with the given date and attaches
        /// FileName as data source. progressClient is read from the current WCF operation context,
        /// so this must run inside a service call. An exception ends the loop and its message is
        /// written to a text file in the download path.
        /// </summary>
        public void GeneratePdfOrg(string FileName, string Date, string[] DataFile)
        {
            try
            {
                for (int i = 0; i < DataFile.Length; i++)
                {
                    progressClient = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();
                    CommonContract static_report = new  SolvoRa.Report.Report.MainReport.CommonContract(Date, (DataFile[i]), "");
                    static_report.Parameters["MainDataParameter"].Value = Date;
                    static_report.Parameters["FileParameter"].Value = DataFile[i];
                    static_report.Parameters["PrintToPdf"].Value = true;
                    static_report.Parameters["PrintToPrinter"].Value = false;
                    static_report.PDFGenerates += new Report.MainReport.CommonContract.PDFGenerated(this.CallVack);
                    static_report.AttachDatasource(FileName, null);
                }
            }
            catch (Exception ex)
            {
                File.WriteAllText(String.Format(@"{0}\{1}ww.txt", BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName()), ex.Message);
            }
        }

        #endregion

        #region Contract
        /// <summary>
        /// Renders contract PDFs per client for each serialized data file. Clients go in batches of
        /// at most 64 because WaitHandle.WaitAll accepts no more than 64 handles. Each batch gets a
        /// fresh doneEvents array, and the next batch starts only after all its workers signal and
        /// a one-second pause.
        /// </summary>
        void GenTrea(string process, string FirmCode, string[] DataFile, string fileName, int cp, string[] TempData)
        {
            modUser signedUser = AppUser.GetUserObj();
            List<CpmmonContractEntity> list = new List<CpmmonContractEntity>();
            // GetData reads these fields on pool threads, so they are set before any work item is
            // queued.
            this.firmCode = FirmCode;
            this.finalClientFile = fileName;
            firmNo = signedUser.FirmNumber;
            this.c328c85213bc1808882d2ed07f9bd9b3f = process;
            this.c888d18a1ce322813bc5d4766b19cfebb = cp;
            int M = 0;
            try
            {


                for (int k = 0; k < DataFile.Length; k++)
                {

                    list = Serialization.Server.Deserialize(File.ReadAllBytes(DataFile[k].ToString())) as List<CpmmonContractEntity>;
                    // Distinct client codes in first-seen order; each one becomes one work item.
                    var uniqQoures = list.Select(x => x.CClient_1x).Distinct().ToList();
                    uniqueClientCount = uniqQoures.Count();
                    int geriKaLan = 0;
                    c0f46428a7fef11e0db3880ac3baa1175 = 0;
                    c3b797c3d7009655ed7a69407d6ac733d = 0;
                    // Batch count example: 150 clients give 150/64 = 2 with remainder 22, then +1
                    // below makes 3 batches of 64, 64 and 22. With 40 clients there is one batch
                    // of 40, with exactly 128 two full batches, and with none no batch runs.
                    if (uniqueClientCount > 64)
                    {
                        c0f46428a7fef11e0db3880ac3baa1175 = uniqueClientCount / 64;
                        geriKaLan = uniqueClientCount % 64;
                    }
                    else
                    {
                        geriKaLan = uniqueClientCount;
                    }
                    if (geriKaLan > 0)
                    {
                        c0f46428a7fef11e0db3880ac3baa1175 += 1;

                    }

                    int l = 1;
                    M = 0;
                    while (l <= c0f46428a7fef11e0db3880ac3baa1175)
                    {
                        // Only the last batch takes the remainder size; a remainder of 0 means the
                        // last batch is full.
                        if (l == c0f46428a7fef11e0db3880ac3baa1175 && (geriKaLan != 0))
                            M = geriKaLan;
                        else
                            M = 64;

                        // The shared array is replaced only after the previous batch's WaitAll
                        // returned, so no running worker still indexes the old one.
                        doneEvents = new ManualResetEvent[M];
                        for (int j = 0; j < M; j++)
                        {
                            doneEvents[j] = new ManualResetEvent(false);
                            // Copies this client's rows into new entities carrying only the client
                            // code and INDEX 63. The index (l - 1) * 64 + j maps batch and slot to
                            // a client, so batch 2, slot 5 is client 69.
                            var trdInformations = list
                                .Select(x => new CpmmonContractEntity { CClient_1x = x.CClient_1x, INDEX = 64 - 1 }).Where(x => x.CClient_1x == uniqQoures[(l - 1) * 64 + j]).ToList();

                            // Marker element whose INDEX is the slot GetData signals.
                            trdInformations.Add(new CpmmonContractEntity { INDEX = j });



                            ThreadPool.QueueUserWorkItem(new WaitCallback(GetData), trdInformations);
                            // Counts queued work items across the batches of the current file;
                            // reset to 0 for each file.
                            c3b797c3d7009655ed7a69407d6ac733d++;
                        }
                        System.Threading.WaitHandle[] waitHandle = doneEvents;
                        WaitHandle.WaitAll(waitHandle);
                        l++;
                        // One-second pause before the next batch starts.
                        System.Threading.Thread.Sleep(1000);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure stops all remaining batches and files; the last batch size M and the
                // message go to a text file.
                File.WriteAllText(String.Format(
                    @"{0}\{1}ffs.txt"
                    , BLL.bllBase.getDownloadPath("", false)
                    , BLL.bllBase.getFileName())
                    , string.Format(@"{0} === {1}", M, ex.Message));
            }
        }

        #endregion
    }
}
