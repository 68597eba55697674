using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>
    /// Request-token check of the mobile client service (LDMobClientService.VerifyRequestToken): the token the app
    /// sends in the header cRequestToken (decrypted by AppUser.GetRequestToken) must be one issued for the firm,
    /// client, software type and report of the call (tblreportrequesttoken) and not yet expired. Anything that
    /// can't be verified (no token, no matching row, an error) is refused.
    /// </summary>
    public partial class bllService1 : bllBase
    {
        public bllService1(modUser toUser) : base(toUser) { }

        public static bool VerifyRequestToken(modUser toUser, modReportToken toToken)
        {
            if (toUser == null || toToken == null || string.IsNullOrWhiteSpace(toToken.cRequestToken) || string.IsNullOrWhiteSpace(toToken.cClientCode))
                return false;
            try
            {
                DataTable loTable = new bllService1(toUser).getDataTable("SELECT 1 FROM tblreportrequesttoken WHERE crequesttoken = :token AND cfirmnumber = :firm AND cclientcode = :code"
                    + " AND coalesce(csoftwaretype, '') = coalesce(:soft, '') AND (creportname IS NULL OR creportname = :report) AND dexpiry >= :now",
                    ":token", toToken.cRequestToken, ":firm", toToken.cFirmNumber ?? "", ":code", toToken.cClientCode.Trim(), ":soft", toToken.cSoftwareType ?? "",
                    ":report", toToken.cReportName ?? "", ":now", System.DateTime.Now);
                return loTable.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                WriteLog("VerifyRequestToken", ex.Message, "ErrorLog", true, true);
                return false;
            }
        }
    }
}
