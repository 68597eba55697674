/*
 * Turns the mobile service's URL-encoded request values back into text, reads the caller's address
 * from the current HTTP request, and serves four report calls. Each report call decodes its
 * values, builds the user with BuildModUser and checks the request through ValidateUser, which is
 * VerifyRequestToken. A failed check returns "Invalid User" before any date is parsed. Only after
 * that are the dates parsed and the work handed to clsLDMobClient, MyService or BLLTrialBalance,
 * and the call returns their text or, for the trial balance, the path of the file it wrote.
 */
using System;
using System.Globalization;
using System.IO;
using System.Web;
using BLL;
using Model;

namespace SolvoRa.Report.ReportService
{
    // Members the mobile service's pieces use and no piece declares, written from their uses, and the four contract
    // operations no piece implements.
    public partial class LDMobClientService
    {
        // The request values come URL-encoded (the pieces decode the same values with HttpUtility.UrlDecode or under these names).
        private string CommonDecrypt(string tcValue) { return HttpUtility.UrlDecode(tcValue); }
        /// <summary>
        /// Decodes in the same way as CommonDecrypt; a null input comes back null.
        /// </summary>
        private string getDecryptedString(string tcValue) { return HttpUtility.UrlDecode(tcValue); }
        private string GetDecryptStringWeb(string tcValue) { return HttpUtility.UrlDecode(tcValue); }
        /// <summary>
        /// Null becomes empty before decoding, so Trim never meets null; for example "%20AB+"
        /// decodes to " AB " and returns "AB".
        /// </summary>
        private string FreeString(string tcValue) { return HttpUtility.UrlDecode(tcValue ?? string.Empty).Trim(); }
        /// <summary>
        /// Lets the pieces call WebURLEncryption.UrlDecode; it only URL-decodes.
        /// </summary>
        static class WebURLEncryption
        {
            internal static string UrlDecode(string tcValue) { return HttpUtility.UrlDecode(tcValue); }
        }

        // The caller's address (tlForwarded: the first address a proxy forwarded, when there is one).
        private string getVisitorIpAddress(bool tlForwarded)
        {
            // Outside an HTTP request there is no HttpContext, so the method returns an empty
            // string instead of failing.
            HttpRequest loRequest = HttpContext.Current == null ? null : HttpContext.Current.Request;
            if (loRequest == null) return string.Empty;
            // X-Forwarded-For can list several hops as "A, B"; only the first entry is kept, so
            // that value gives "A".
            string lcForwarded = loRequest.ServerVariables["HTTP_X_FORWARDED_FOR"];
            // With tlForwarded false, or the header blank, the method falls back to the direct
            // connection's UserHostAddress.
            return tlForwarded && !string.IsNullOrWhiteSpace(lcForwarded) ? lcForwarded.Split(',')[0].Trim() : loRequest.UserHostAddress;
        }

        // The request check of a call: the request token of the client (VerifyRequestToken).
        internal bool ValidateUser(Model.modUser toUser, string tcSoftwareType, string tcFirmNumber, string tcClientCode) { return VerifyRequestToken(toUser, tcSoftwareType, tcFirmNumber, tcClientCode); }
        /// <summary>
        /// Makes the same token check as ValidateUser and returns its result.
        /// </summary>
        internal bool getNeedPayment(Model.modUser toUser, string tcSoftwareType, string tcFirmNumber, string tcClientCode) { return VerifyRequestToken(toUser, tcSoftwareType, tcFirmNumber, tcClientCode); }

        // CDSL statements of a client, as getSELVOTECReportPDF does for NSDL: user and client decoded with the data string, then
        // clsLDMobClient.generateCDSLReportsPDF (dates dd-MM-yyyy).
        public string getCDSLReportPDF(string vClientCode, string vBoId, string dStartdate, string dEnddate, string p_UserName, string p_Password, string p_DataString,
            string ld_FirmNumber, string p_FinancialYear, string lcBranchId, int CDSLFirmNo, string p_ReportName, string tcOption, int nAccessFrom = 12)
        {
            // The decoded data string serves as the key for both decryptions below and is also
            // passed into BuildModUser and the report call.
            string lcIv = HttpUtility.UrlDecode(p_DataString);
            string lcUserName = bllBase.StringEncryptorAssembly.GetDecryptedValueForKey(HttpUtility.UrlDecode(p_UserName), lcIv);
            // Unlike p_UserName, the client code is decrypted as received, without URL-decoding
            // first.
            string lcClientCode = bllBase.StringEncryptorAssembly.GetDecryptedValueForKey(vClientCode, lcIv);
            Model.modUser loUser = BuildModUser(lcUserName, HttpUtility.UrlDecode(p_Password), lcIv, ld_FirmNumber, p_FinancialYear, lcBranchId);
            // The check receives vClientCode as it arrived, while the report below receives the
            // decrypted lcClientCode.
            if (!ValidateUser(loUser, nAccessFrom.ToString(), ld_FirmNumber, vClientCode))
                return "Invalid User";
            // A blank date means the current date and time; anything else must match dd-MM-yyyy
            // exactly, or ParseExact throws FormatException.
            DateTime ldStart = string.IsNullOrWhiteSpace(dStartdate) ? DateTime.Now : DateTime.ParseExact(dStartdate, "dd-MM-yyyy", new CultureInfo("en-US"));
            DateTime ldEnd = string.IsNullOrWhiteSpace(dEnddate) ? DateTime.Now : DateTime.ParseExact(dEnddate, "dd-MM-yyyy", new CultureInfo("en-US"));
            return new clsLDMobClient(loUser).generateCDSLReportsPDF(lcClientCode, vBoId, ldStart, ldEnd, lcUserName, loUser.Password, lcIv, ld_FirmNumber, p_FinancialYear, lcBranchId,
                CDSLFirmNo, p_ReportName, tcOption, nAccessFrom);
        }

        // Financial statement of a client: MyService.getFinancialPdfApi (dates dd/MM/yyyy).
        public string getFinancialStmtReportPDF(string tcClientcode, string dStartdate, string dEnddate, string p_UserName, string p_Password, string p_DataString,
            string p_FirmNumber, string p_FinancialYear, string lcBranchId, string FileExt, int tnIncludeMargin = 0, string tcProductFilter = "", string tcExchange = "",
            string lcSegment = "", int nAccessFrom = 12, int tnIncludeCashMargin = 1)
        {
            // Here the client code is only URL-decoded, not decrypted with the data string as in
            // getCDSLReportPDF.
            string lcClient = CommonDecrypt(tcClientcode), lcData = CommonDecrypt(p_DataString);
            Model.modUser loUser = BuildModUser(HttpUtility.UrlDecode(p_UserName), HttpUtility.UrlDecode(p_Password), lcData, p_FirmNumber, p_FinancialYear, lcBranchId);
            if (!ValidateUser(loUser, nAccessFrom.ToString(), p_FirmNumber, lcClient))
                return "Invalid User";
            // Dates must match dd/MM/yyyy and have no blank fallback: a null date throws
            // ArgumentNullException and any other shape throws FormatException. Because parsing
            // comes after the check, an invalid user still gets "Invalid User".
            return new MyService(loUser).getFinancialPdfApi(lcClient, DateTime.ParseExact(dStartdate, "dd/MM/yyyy", new CultureInfo("en-IN")), DateTime.ParseExact(dEnddate, "dd/MM/yyyy", new CultureInfo("en-IN")),
                loUser.UserName, loUser.Password, lcData, p_FirmNumber, p_FinancialYear);
        }

        // Share in/out (demat) statement of a client, as MyService.getShareIODemat builds its criteria: MyService.ExportShareIOReportName.
        public string getShareIODemat(string tcClientcode, string tcStartdate, string tcEnddate, string tcMarketdate, bool tlGlobal, bool lPickup, bool tlprodBrkUp,
            string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, string lcBranchId, string FileExt, int nAccessFrom = 12)
        {
            string lcClient = CommonDecrypt(tcClientcode);
            Model.modUser loUser = BuildModUser(HttpUtility.UrlDecode(p_UserName), HttpUtility.UrlDecode(p_Password), CommonDecrypt(p_DataString), p_FirmNumber, p_FinancialYear, lcBranchId);
            if (!ValidateUser(loUser, nAccessFrom.ToString(), p_FirmNumber, lcClient))
                return "Invalid User";
            // The criteria object is the one MyService.ExportShareIOReportName reads; the dates
            // are parsed in the order market, start, end, and the first bad one throws before any
            // export runs.
            NotionalPrfLossFilterCriteria loCriteria = new NotionalPrfLossFilterCriteria();
            loCriteria.FormType = FormTypeName.ShareIO;
            loCriteria.Pickltp = lPickup;
            loCriteria.OOWNCODE = lcClient;
            loCriteria.TransactionDate = DateTime.ParseExact(tcMarketdate, "dd/MM/yyyy", new CultureInfo("en-IN"));
            loCriteria.tnProductbreakup = tlprodBrkUp;
            loCriteria.StartDate = DateTime.ParseExact(tcStartdate, "dd/MM/yyyy", new CultureInfo("en-IN"));
            loCriteria.EndDate = DateTime.ParseExact(tcEnddate, "dd/MM/yyyy", new CultureInfo("en-IN"));
            return new MyService(loUser).ExportShareIOReportName(loCriteria);
        }

        // Trial balance of the period (BLLTrialBalance, the financial summary) saved in the download folder; returns the file.
        public string getTrialBalance(string p_DataString, string p_UserName, string p_Password, string p_FirmNumber, string p_FinancialYear, string lcBranchId, string lcLoginDate,
            string dStartdate, string dEnddate, int lnIgnoreExchange, string lcExchCode, int lnEntireZone, string lcZoneFilter, int lnEntireRegion, string lcRegionFilter,
            int lnGroupTrialBalance, string lcMenuName, int tnIgnoresubbroker, string FileExt, int nAccessFrom = 12, string tcFamilyfilter = "")
        {
            // The trial balance covers no single client, so the check below is given an empty
            // client code.
            Model.modUser loUser = BuildModUser(HttpUtility.UrlDecode(p_UserName), HttpUtility.UrlDecode(p_Password), CommonDecrypt(p_DataString), p_FirmNumber, p_FinancialYear, lcBranchId);
            if (!ValidateUser(loUser, nAccessFrom.ToString(), p_FirmNumber, ""))
                return "Invalid User";
            // getFinancialsummary returns a zip object; of the call's own arguments only the
            // dates, exchange, zone, region and sub-broker values are passed, and everything else
            // is a fixed literal.
            clsZipFile loZip = new BLLTrialBalance(loUser).getFinancialsummary(DateTime.ParseExact(dStartdate, "dd/MM/yyyy", new CultureInfo("en-IN")), DateTime.ParseExact(dEnddate, "dd/MM/yyyy", new CultureInfo("en-IN")),
                0, 0, 0, "", "", "", "", 0, lnIgnoreExchange, lcExchCode, 1, "", "", lnEntireZone, lcZoneFilter, lnEntireRegion, loUser.CompanyName, "", "", "", "", 0, 0, "", tnIgnoresubbroker, 0, 0);
            // The file name is "TrialBalance_" plus bllBase.getFileName(), placed in the download
            // folder.
            string lcPath = bllBase.getDownloadPath("", false) + "TrialBalance_" + bllBase.getFileName();
            // File.WriteAllBytes replaces any file already at that path.
            File.WriteAllBytes(lcPath, loZip.ZipStream);
            // Returns the full local path rather than just the file name.
            return lcPath;
        }
    }
}
