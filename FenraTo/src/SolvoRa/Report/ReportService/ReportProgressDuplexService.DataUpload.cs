/*
 * Server side of a report progress duplex service. DataUpload turns uploaded marksheet card data
 * into one PDF per marksheet, and UpdateStatus and UpdateStatusTest export report CSVs, build
 * reports and send completion or error notices back through ServiceCallBack. Both status methods
 * follow one sequence: move NumberOfFile into Number, export the CSV, record the sync state,
 * create reports, then mark the upload complete when artwork is ready, or route through
 * DSException when the expected count is reached without completion. DSException backs up the
 * client's folder as a zip and tells the caller whether to stop. IsPlainFileName is checked before
 * the client's database name becomes part of any file system path built in this file.
 */
using SolvoRa.Report.Report;
using Model.MainReport;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Web;
using System.Web.ApplicationServices;

namespace SolvoRa.Report.ReportService
{
    /// <summary>
    /// Progress snapshot exposed as a data contract, so only the three DataMember properties travel
    /// over WCF; it is also marked Serializable for binary or other formatter use.
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public class ProgressDataDB
    {
        #region Public Properties
        [DataMember]
        public string Location { get; set; }
        [DataMember]
        public bool IsCompleted { get; set; }
        /// <summary>
        /// Stored as a float; no range is enforced here, so callers decide whether it is a fraction
        /// or a percentage.
        /// </summary>
        [DataMember]
        public float Progress { get; set; }
        #endregion

    }
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        /// <summary>
        /// Type is passed through as the upload type for initialization; the default 0 applies when
        /// a caller omits it.
        /// </summary>
        public void DataUpload(Model.clsBegDataUpload data, int Type = 0)
        {
            // Any failure, including one thrown for a single marksheet, ends the whole upload and
            // is reported once in the catch below, so later marksheets are not processed.
            try
            {
                var bll = new BLL.bllDataUpload();
                // When initialization fails, nothing else is done and the client receives no
                // callback from this method.
                if (!bll.InitializeMarksheetData(data, isRefresh: data.IsRefresh, UploadType: Type))
                {
                }
                else
                {
                    // PDF generation runs only when this configuration value is exactly the string
                    // "1"; any other value leaves the upload initialized with no report files.
                    if (BLL.bllBase.WebConfigDirectVal("IsWcfIntegrationRequied") == "1")
                    {
                        var selectedMarkSheets = BLL.BLLMarkSheet.getMarkSheets(data.MSIDs, data.ClientDetails.DatabaseName, true, isCutomTextRequired: true);
                        string isCutomText = BLL.bllBase.WebConfigDirectVal("IsCutomTextRequired");
                        // Cards are grouped by marksheet so that one AdsReport, and one PDF, is
                        // built per marksheet; groups whose marksheet was not returned by
                        // getMarkSheets are skipped.
                        foreach (var selectedMarksheetCards in data.SEF.SEFCards.GroupBy(x => x.MarkSheetID))
                        {
                            var markSheetProduct = selectedMarkSheets.FirstOrDefault(x => x.MarkSheetID == selectedMarksheetCards.Key);
                            if (markSheetProduct != null)
                            {
                                var productDetails = BLL.BLLMarkSheet.GetMarkSheetProduct(markSheetProduct.ProductID, markSheetProduct.ProductTypeID, data.ClientDetails.DatabaseName);
                                string mark = productDetails.PromotionalProductCode;
                                Model.MainReport.AdsReport ads = new Model.MainReport.AdsReport();

                                ads.ProductCode = mark.ToString();
                                // A blank setting and "0" both select the product's standard
                                // header and footers.
                                if (string.IsNullOrWhiteSpace(isCutomText))
                                {
                                    ads.FirstPageHeaders = markSheetProduct.Headers;
                                    ads.FirstPageFooters = productDetails.PreviewFooter;
                                    ads.LastPageFooters = productDetails.DoubleSidedFooter;
                                }
                                else if (isCutomText == "0")
                                {
                                    ads.FirstPageHeaders = markSheetProduct.Headers;
                                    ads.FirstPageFooters = productDetails.PreviewFooter;
                                    ads.LastPageFooters = productDetails.DoubleSidedFooter;
                                }
                                else
                                {
                                    // The match is case-insensitive and "first" is tested before
                                    // "last", so a value containing both selects the first-page
                                    // branch. A value containing neither leaves all three header
                                    // and footer fields unset.
                                    if (isCutomText.ToLower().Contains("first"))
                                    {
                                        ads.FirstPageHeaders = markSheetProduct.CustomText;
                                        ads.FirstPageFooters = productDetails.PreviewFooter;
                                        ads.LastPageFooters = productDetails.DoubleSidedFooter;
                                    }
                                    else if (isCutomText.ToLower().Contains("last"))
                                    {
                                        // In this branch FirstPageHeaders takes the product's
                                        // DoubleSidedFooter, not the marksheet headers.
                                        ads.LastPageFooters = markSheetProduct.CustomText;
                                        ads.FirstPageFooters = productDetails.PreviewFooter;
                                        ads.FirstPageHeaders = productDetails.DoubleSidedFooter;
                                    }
                                }
                                ads.PrimarySheet = productDetails.PrimarySheet;
                                ads.LogoImage = SolvoRa.Report.ImageConverter.ConvertByteArrayToImage(productDetails.LogoImage);
                                // Cards within a marksheet are grouped by SEF detail so the
                                // product detail lookup, and the search for the main image,
                                // happens once per detail rather than once per card.
                                foreach (var SEF in selectedMarksheetCards.GroupBy(x => x.SEFDetailID))
                                {
                                    ProductDetails[] details = BLL.BLLMarkSheet.GetProductDetail(SEF.Key, true);
                                    // The main image is the first detail whose file name contains
                                    // "MAIN IMAGE", compared in upper case so the file name's case
                                    // does not matter.
                                    var iamge = (from c in details where c.FileName.ToUpper().Contains("MAIN IMAGE") select c).FirstOrDefault();
                                    foreach (var card in SEF)
                                    {
                                        var SEFImageDetails = BLL.bllSEF.GetSEFImageDetails(card.SEFCardID)[0];
                                        int Position = (int)SEFImageDetails.Orientation;
                                        // Missing or non-positive crop sizes fall back to
                                        // defaults. Orientation 0 gets height 295 and any other
                                        // orientation gets 330, and the width always defaults to
                                        // 228. For example, a card with orientation 1 and no crop
                                        // data is cropped to 228 x 330.
                                        if (SEFImageDetails.CropDataHeight <= 0) SEFImageDetails.CropDataHeight = Position == 0 ? 295 : 330;
                                        if (SEFImageDetails.CropDataWidth <= 0) SEFImageDetails.CropDataWidth = 228;
                                        // Each card gets its own crop file named after its card
                                        // ID, so cards sharing one main image still produce
                                        // separate crops; a later run for the same card overwrites
                                        // the file.
                                        string cropPath = System.Web.HttpContext.Current.Server.MapPath("~/uploads/Crop/MainImageCardID" + card.SEFCardID + ".jpg");
                                        SolvoRa.Report.ImageConverter.SaveMainImage(iamge.Content, 0, cropPath);
                                        // The path is switched to backslashes before being handed
                                        // to the crop control, which then cuts the saved image
                                        // using the card's crop rectangle.
                                        SelectiveImageControl objImgae = new SelectiveImageControl(cropPath.Replace("/", "\\"), 0, (int)SEFImageDetails.CropDataX, (int)SEFImageDetails.CropDataY, (int)SEFImageDetails.CropDataWidth, (int)SEFImageDetails.CropDataHeight);
                                        objImgae.SelectImageWithLogoFromByteArray();
                                        if (ads.adsReportImage == null) ads.adsReportImage = new List<Model.MainReport.AdsReportImage>();
                                        // Card-level fields default missing prices and
                                        // descriptions to empty strings. CardNumber keeps only the
                                        // digits of DisplayCardID, so "C12" gives 12 and "A1B2"
                                        // gives 12; an ID with no digits gives an empty string,
                                        // which Convert.ToInt32 rejects with a FormatException
                                        // that is handled by the catch below.
                                        ads.adsReportImage.Add(new Model.MainReport.AdsReportImage()
                                        {
                                            CardID = card.SEFCardID,
                                            ImageName = objImgae.SelectiveImageName,
                                            ImageLocation = objImgae.SelectiveImageLocation,
                                            Price1 = SEFImageDetails.Price ?? "",
                                            Price2 = SEFImageDetails.Price2 ?? "",
                                            PriceDescription1 = SEFImageDetails.PriceDescription ?? "",
                                            PriceDescription2 = SEFImageDetails.PriceDescription2 ?? "",
                                            CardNumber = Convert.ToInt32(string.Concat((card.DisplayCardID ?? "").Where(c => char.IsDigit(c)))),
                                            PrintSide = BLL.BLLMarkSheet.GetCardSide(data.ClientDetails.DatabaseName, markSheetProduct.MarkSheetID, card.DisplayCardID),
                                            IsResized = SEFImageDetails.IsResized,
                                            CropDataHeight = SEFImageDetails.CropDataHeight,
                                            CropDataWidth = SEFImageDetails.CropDataWidth,
                                            CropDataX = SEFImageDetails.CropDataX,
                                            CropDataY = SEFImageDetails.CropDataY,
                                            Orientation = Position,
                                            DisplayCardID = card.DisplayCardID
                                        });
                                    }
                                }
                                var stream = AldeRia.BLL.Export.ReportWriter.CreateInDesignReport(ads); ;
                                // The database name becomes a folder under ~/Reports, so names
                                // containing path separators, invalid characters, "." or ".." are
                                // refused before any path is built.
                                if (!IsPlainFileName(data.ClientDetails.DatabaseName)) throw new ArgumentException("Invalid database name.");
                                string path = HttpContext.Current.Server.MapPath("~/Reports/" + data.ClientDetails.DatabaseName);
                                if (!Directory.Exists(path)) Directory.CreateDirectory(path);
                                // The PDF is named after the product code, and FileMode.Create
                                // overwrites any earlier file, so two marksheets sharing a product
                                // code leave only the last one written.
                                string strfilename = path + "/" + ads.ProductCode + ".pdf";
                                using (FileStream fs = new FileStream(strfilename, FileMode.Create, FileAccess.Write, FileShare.None))
                                {
                                    stream.WriteTo(fs);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is sent to the client along with the staging server id and then
                // written to the error log, so the client learns of the failure even though the
                // exception is not rethrown.
                ServiceCallBack.Error(data.ClientDetails, data.stagingServerid, ex.Message.ToString());
                BLL.bllBase.WriteLog("DataUpload:" + data.ClientDetails.DatabaseName + " Exception:" + ex.Message.ToString(), data.ClientDetails.DatabaseName, "ErrorLog", true, true);
            }
        }
        /// <summary>
        /// Variant of UpdateStatus that also zips the client's exported folder and, on failure,
        /// copies a backup to the SordidBackUp location; it sends no stage progress messages.
        /// </summary>
        public void UpdateStatusTest(ReportStatusByre data)
        {
            BLL.bllDataUpload bll = new BLL.bllDataUpload();
            BLL.bllMarkSheetReports bllReport = new BLL.bllMarkSheetReports();
            string uploads = "";
            try
            {
                // The DSBackUp setting serves as the root folder for both the client's export
                // directory and the Zip subfolder used below.
                uploads = BLL.bllBase.WebConfigDirectVal("DSBackUp");

                // The file count moves into Number and NumberOfFile is reset before the CSV
                // export, which returns the count compared against Number further down.
                data.Number = data.NumberOfFile;
                data.NumberOfFile = 0;
                int result = bllReport.CreateGenarateReportCSV(data);
                if (result == 0)
                {
                    // Both outcomes of DSException return here; the call is made for its backup,
                    // logging and completion side effects.
                    if (DSException(data, bll, uploads)) return;
                    return;
                }
                else
                {
                    // The non-zero CSV result is kept as text in AdsReportPath, which DSException
                    // later writes to the log.
                    data.AdsReportPath = result.ToString();
                    if (!bllReport.UpdateADOnlySyncStatus(data))
                    {
                        ServiceCallBack.Error(data.ClientDetails, 0);
                        return;
                    }
                    AldeRia.BLL.Export.ReportMain.CreateReports(data);
                    if (!IsPlainFileName(data.ClientDetails.DatabaseName)) throw new ArgumentException("Invalid database name.");
                    if (!Directory.Exists(uploads + "\\Zip")) Directory.CreateDirectory(uploads + "\\Zip");
                    // ZipFile.CreateFromDirectory throws if the target zip already exists, so any
                    // previous archive for this client is deleted first.
                    if (File.Exists(uploads + @"\Zip\" + data.ClientDetails.DatabaseName + ".zip")) File.Delete(uploads + @"\Zip\" + data.ClientDetails.DatabaseName + ".zip");
                    // With includeBaseDirectory false, entries are stored relative to the client
                    // folder rather than under a folder named after it.
                    System.IO.Compression.ZipFile.CreateFromDirectory(uploads + "\\" + data.ClientDetails.DatabaseName, uploads + @"\Zip\" + data.ClientDetails.DatabaseName + ".zip", System.IO.Compression.CompressionLevel.Optimal, false);

                    // When artwork is ready, the status becomes 1 and the completed state is
                    // saved; a successful save is reported to the client through Error with code
                    // 0.
                    if (bll.GetArtworkStatus(data, "1"))
                    {
                        data.Status = 1;
                        if (bllReport.UpdateADOnlyCompletedStatus(data, true))
                        {
                            ServiceCallBack.Error(data.ClientDetails, 0);
                            BLL.bllBase.WriteLog(" Dataloader - report completed.. " + data.ClientDetails.DatabaseName + " - " + data.Number.ToString(), data.ClientDetails.DatabaseName, "DBUpload", false, true);
                        }
                    }
                    // The fallback runs only when the upload is still not complete and the
                    // expected count has been reached with more than one file. For example, Number
                    // 3 and result 3 qualify, while Number 1 never does. Because Status is already
                    // 1 after the block above, the two paths cannot both run.
                    if ((data.Status == null || data.Status == 0) && (data.Number > 1 && data.Number == result))
                    {
                        data.Status = -1;
                        if (bllReport.UpdateADOnlyCompletedStatus(data))
                        {
                            // DSException returns false only when it has found all artwork
                            // generated and marked the upload complete; in that case control
                            // continues to the normal callback.
                            if (DSException(data, bll, uploads)) return;
                        }
                        else
                        {
                            ServiceCallBack.Error(data.ClientDetails, 0);
                            return;
                        }
                    }
                    // Reached on every non-returning path, including when neither completion block
                    // ran.
                    ServiceCallBack.CallVack(data);
                }
            }
            catch (Exception ex)
            {
                // On failure, the client's folder under the DSBackUp root is zipped and copied to
                // the SordidBackUp folder, overwriting an older backup; this is skipped when the
                // setting is blank or the database name is not a plain file name.
                string text = BLL.bllBase.WebConfigDirectVal("SordidBackUp");
                if (!string.IsNullOrWhiteSpace(text) && IsPlainFileName(data.ClientDetails.DatabaseName))
                {
                    Model.clsZipFile zipFile = BLL.Compressor.ZipResult(data.ClientDetails, true, false, Path.Combine(uploads, data.ClientDetails.DatabaseName));
                    System.IO.File.Copy(zipFile.ZipFaildLocation, System.IO.Path.Combine(text, $"{data.ClientDetails.DatabaseName}.zip"), true);
                    BLL.bllBase.WriteLog($"BackUp Completed Main Data Uploader Failed - {data.ClientDetails.DatabaseName}", data.ClientDetails.DatabaseName, Path.Combine(text, $"{data.ClientDetails.DatabaseName}.zip"), false, true);
                }

                ServiceCallBack.Error(data.ClientDetails, 0);
                BLL.bllBase.WriteLog(" DataException: " + data.ClientDetails.DatabaseName + " Exception:" + ex.ToString(), data.ClientDetails.DatabaseName, "DBUpload", false, true);
            }
            return;
        }
        public void UpdateStatus(ReportStatusByre data)
        {
            try
            {
                // The stage counter advances once on entry and once more in the catch, so a failed
                // call moves it two stages.
                SolvoRa.Report.DataReport.DataUploaderStageInfo.IncrementStage();

                BLL.bllDataUpload bll = new BLL.bllDataUpload();
                BLL.bllMarkSheetReports bllReport = new BLL.bllMarkSheetReports();

                // Written before the swap below, so it shows the incoming Number against
                // NumberOfFile, treating a null NumberOfFile as 0.
                DataReport.DataUploaderStageInfo.UpdateMessage("Dataloader - Exporting Data to CSV Report! " + data.Number + "/" + Math.Round(data.NumberOfFile ?? 0));

                data.Number = data.NumberOfFile; data.NumberOfFile = 0;
                int result = bllReport.CreateGenarateReportCSV(data);
                if (result == 0)
                {
                    // An empty string is passed as the uploads root, so Path.Combine inside
                    // DSException yields just the database name, a relative path.
                    this.DSException(data, bll, "");
                    return;
                }
                else
                {
                    data.AdsReportPath = result.ToString();
                    if (!bllReport.UpdateADOnlySyncStatus(data))
                    {
                        ServiceCallBack.Error(data.ClientDetails, 0);
                        return;
                    }

                    DataReport.DataUploaderStageInfo.UpdateMessage("Dataloader - Exported main data to CSV Report! " + data.Number + "/" + Math.Round(data.NumberOfFile ?? 0));

                    AldeRia.BLL.Export.ReportMain.CreateReports(data);

                    DataReport.DataUploaderStageInfo.UpdateMessage("Dataloader - Generate Report Generated " + data.Number + "/ ...");

                    if (bll.GetArtworkStatus(data, "1"))
                    {
                        data.Status = 1;
                        // Number takes the value NumberOfFile holds at this point, after it was
                        // reset to 0 before the CSV export.
                        data.Number = data.NumberOfFile;

                        DataReport.DataUploaderStageInfo.UpdateMessage("Dataloader - Completed! " + data.Number + "/" + Math.Round(data.NumberOfFile ?? 0));

                        if (bllReport.UpdateADOnlyCompletedStatus(data, true))
                        {
                            ServiceCallBack.Error(data.ClientDetails, 0);
                            BLL.bllBase.WriteLog(" Dataloader - report completed.. " + data.ClientDetails.DatabaseName + " - " + data.Number.ToString(), data.ClientDetails.DatabaseName, "DBUpload", false, true);
                        }
                    }
                    // Same rule as in UpdateStatusTest: the status must still be null or 0, and
                    // Number must exceed 1 and equal the CSV result.
                    if ((data.Status == null || data.Status == 0) && (data.Number > 1 && data.Number == result))
                    {
                        data.Status = -1;
                        if (bllReport.UpdateADOnlyCompletedStatus(data))
                        {
                            if (DSException(data, bll, "")) return;
                        }
                        else
                        {
                            ServiceCallBack.Error(data.ClientDetails, 0);
                            return;
                        }
                    }
                    ServiceCallBack.CallVack(data);
                }

            }
            catch (Exception ex)
            {
                SolvoRa.Report.DataReport.DataUploaderStageInfo.IncrementStage();
                // The stack trace goes into the stage message as well as the log, so progress
                // viewers see the failure text directly.
                SolvoRa.Report.DataReport.DataUploaderStageInfo.UpdateMessage(ex.Message + " - " + ex.StackTrace);
                ServiceCallBack.Error(data.ClientDetails, 0);
                BLL.bllBase.WriteLog(" DataException: " + data.ClientDetails.DatabaseName + " Exception:" + ex.ToString(), data.ClientDetails.DatabaseName, "DBUpload", false, true);
            }

            return;
        }
        /// <summary>
        /// Returns true when the caller should stop, which covers every case except a confirmed
        /// completion. That includes any exception here, which is reported through Error and
        /// swallowed.
        /// </summary>
        private bool DSException(ReportStatusByre data, BLL.bllDataUpload bll, string uploads)
        {
            try
            {
                string text = BLL.bllBase.WebConfigDirectVal("DSBackUp");
                // The zip of the uploads folder for this client is built whenever DSBackUp is set,
                // but it is copied only when SordidBackUp is set too; the copy goes into the
                // DSBackUp folder, created if missing, and replaces an older zip of the same name.
                if (!string.IsNullOrWhiteSpace(text) && IsPlainFileName(data.ClientDetails.DatabaseName))
                {
                    Model.clsZipFile zipFile = BLL.Compressor.ZipResult(data.ClientDetails, true, false, Path.Combine(uploads, data.ClientDetails.DatabaseName));
                    string text1 = BLL.bllBase.WebConfigDirectVal("SordidBackUp");
                    if (!string.IsNullOrWhiteSpace(text1))
                    {
                        if (!Directory.Exists(text)) Directory.CreateDirectory(text);
                        File.Copy(zipFile.ZipFaildLocation, Path.Combine(text, $"{data.ClientDetails.DatabaseName}.zip"), true);
                        BLL.bllBase.WriteLog($"BackUp Completed UpdateStatusException - {data.ClientDetails.DatabaseName}", data.ClientDetails.DatabaseName, Path.Combine(text, $"{data.ClientDetails.DatabaseName}.zip"), false, true);
                    }
                }
                BLL.bllBase.WriteLog("Not Completed AD counts: " + data.ClientDetails.DatabaseName + " NumberOfFile: " + data.NumberOfFile + " AD Records: " + data.AdsRecordsInt + " AD Reports: " + data.AdsReportPath, data.ClientDetails.DatabaseName, "DBUpload", false, true);
                // Completion is confirmed against the database named by the
                // IndesignConnectionString setting; when all artwork exists, the upload is marked
                // with status 1 and Number takes NumberOfFile.
                if (bll.IsAllArtworkGenerated(data.ClientDetails, BLL.bllBase.WebConfigDirectVal("IndesignConnectionString")))
                {

                    ServiceCallBack.Error(data.ClientDetails, 0);
                    BLL.bllBase.WriteLog("Dataloader - report completed Status-1.. " + data.ClientDetails.DatabaseName + " - " + data.Number.ToString(), data.ClientDetails.DatabaseName, "DBUpload", false, true);
                    data.Status = 1;
                    data.Number = data.NumberOfFile;
                    // A failed save is reported to the client but still returns false, so the
                    // caller continues as if completion had been recorded.
                    if (!new BLL.bllMarkSheetReports().UpdateADOnlyCompletedStatus(data, true)) ServiceCallBack.Error(data.ClientDetails, 0);
                    BLL.bllBase.WriteLog("Dataloader - report completed Status-1.. " + data.ClientDetails.DatabaseName + " - " + data.Number.ToString(), data.ClientDetails.DatabaseName, "DBUpload", false, true);
                    return false;
                }
            }
            catch (Exception) { ServiceCallBack.Error(data.ClientDetails, 0); }
            return true;
        }
        /// <summary>
        /// Accepts a name only if it could be a single file or folder name. "Client01" passes;
        /// "..\x" fails because the backslash is an invalid file name character; "." and ".." are
        /// rejected explicitly because dots alone are valid characters. Null, empty and whitespace
        /// names fail.
        /// </summary>
        private static bool IsPlainFileName(string name)
        {
            return !string.IsNullOrWhiteSpace(name)
                && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
                && name != "." && name != "..";
        }
    }
}
