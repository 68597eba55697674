/*
 * Builds a per-call user model from request arguments, with credentials from appSettings as a
 * fallback, and checks that a request naming a client by encrypted code carries a valid token. The
 * parameterless constructor reads the request token, and VerifyRequestToken fills it with the
 * software type, the firm and the decoded client code, then hands it to BLL.bllService1 for
 * checking. A failed check sets HTTP 401 and throws. With PerCall instancing, each operation call
 * gets its own token and user fields.
 */
using System;
using System.Linq;

using System.Xml.Schema;
using System.Xml.Serialization;

using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.MsmqIntegration;
using System.ServiceModel.PeerResolvers;
using System.ServiceModel.Security.Tokens;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Security;


using FenraTo;

using Model;
using BLL;

namespace SolvoRa.Report.ReportService
{
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public partial class LDMobClientService : ILDMobClientService
    {
        Model.modUser cmodUser = null;
        // The pieces name the session user cmodUser, mod_User and c4d0ff5ecbfc7bbf79a3dea8615a014f2: one field.
        Model.modUser mod_User { get { return cmodUser; } set { cmodUser = value; } }
        Model.modUser c4d0ff5ecbfc7bbf79a3dea8615a014f2 { get { return cmodUser; } set { cmodUser = value; } }
        Model.modReportToken cModReportToken = null;

        /// <summary>
        /// This constructor leaves cModReportToken null, so VerifyRequestToken creates an empty
        /// token before filling it.
        /// </summary>
        public LDMobClientService(string cValue)
        {

        }

        public LDMobClientService()
        {
            // The token is read once, when the instance is created.
            cModReportToken = FenraTo.Web.AppUser.GetRequestToken();
        }

        public void DoWork()
        {

        }

        /// <summary>
        /// A blank user name or password is replaced by the ALDERIAUNAME or ALDERIAUPWD setting
        /// only when that setting is itself non-blank; otherwise the blank value is kept. The other
        /// arguments are copied as given.
        /// </summary>
        public Model.modUser BuildModUser(string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, string lcBranchId)
        {
            Model.modUser lcmodUser = new Model.modUser();
            // Then it must be using the hardcoded values ... Not a user....
            // Let us user the default appSettings.
            if (string.IsNullOrWhiteSpace(p_UserName))
            {
                if (System.Configuration.ConfigurationManager.AppSettings["ALDERIAUNAME"] != null &&
                    !string.IsNullOrWhiteSpace(System.Configuration.ConfigurationManager.AppSettings["ALDERIAUNAME"])
                    )
                    p_UserName = System.Configuration.ConfigurationManager.AppSettings["ALDERIAUNAME"];
            }
            if (string.IsNullOrWhiteSpace(p_Password))
            {
                if (System.Configuration.ConfigurationManager.AppSettings["ALDERIAUPWD"] != null &&
                    !string.IsNullOrWhiteSpace(System.Configuration.ConfigurationManager.AppSettings["ALDERIAUPWD"])
                    )
                    p_Password = System.Configuration.ConfigurationManager.AppSettings["ALDERIAUPWD"];
            }

            lcmodUser.UserName = p_UserName;
            lcmodUser.Password = p_Password;
            lcmodUser.DataString = p_DataString;
            lcmodUser.FirmNumber = p_FirmNumber;
            lcmodUser.FinancialYear = p_FinancialYear;
            lcmodUser.BranchID = lcBranchId;

            lcmodUser.IISDownloadPath = "";

            // OleClass is true only for a non-blank branch id, so "07" gives true while "" or null
            // gives false.
            if (!string.IsNullOrWhiteSpace(lcBranchId))
                lcmodUser.OleClass = true;
            else
                lcmodUser.OleClass = false;

            return lcmodUser;
        }

        /// <summary>
        /// Only codes longer than ten characters are treated as encoded: one holding '%' is
        /// URL-decoded, otherwise '+' becomes a space, and the result then goes through
        /// GetMyStringValue. Shorter codes are returned unchanged. If a step throws, the value
        /// reached before that step is returned, so a failed GetMyStringValue yields the
        /// URL-decoded or raw code.
        /// </summary>
        private string GetClientCode(string clientCode)
        {
            string lcClientCodenew = clientCode;
            try
            {
                if (!string.IsNullOrWhiteSpace(clientCode) && clientCode.Length > 10)
                {
                    if (clientCode.Contains(@"%"))
                        lcClientCodenew = System.Web.HttpUtility.UrlDecode(clientCode);
                    else if (clientCode.Contains(@"+"))
                        lcClientCodenew = clientCode.Replace("+", " ");

                    // Change the client code into proper format
                    lcClientCodenew = Model.AESEncrytDecrypt.GetMyStringValue(lcClientCodenew);
                }
            }
            catch (Exception)
            {
            }
            return lcClientCodenew;
        }

        /// <summary>
        /// Returns true without asking the BLL whenever the condition below is false, as for a
        /// ten-character code. A false result from the BLL is never returned, because it becomes an
        /// exception.
        /// </summary>
        internal bool VerifyRequestToken(Model.modUser cmodUser, string SoftwareType, string FirmNumber, string ClientCode)
        {
            bool isVerified = true;
            // A request that names a client by its encrypted code must carry the client's token; a call from this process (no request) has none to check.
            if (!string.IsNullOrWhiteSpace(ClientCode) && ClientCode.Length > 10 &&
                System.ServiceModel.Web.WebOperationContext.Current != null)
            {
                // The token from the constructor is reused when present, and its software type,
                // firm and client code fields are overwritten.
                cModReportToken = cModReportToken ?? new Model.modReportToken();
                cModReportToken.cSoftwareType = SoftwareType;
                cModReportToken.cFirmNumber = FirmNumber;

                cModReportToken.cClientCode = this.GetClientCode(ClientCode);

                isVerified = BLL.bllService1.VerifyRequestToken(cmodUser, cModReportToken);

                if (isVerified == false)
                {
                    // The status is set before the throw, since nothing after the throw runs.
                    System.ServiceModel.Web.OutgoingWebResponseContext ocontext = System.ServiceModel.Web.WebOperationContext.Current.OutgoingResponse;
                    ocontext.StatusCode = System.Net.HttpStatusCode.Unauthorized;
                    throw new Exception("Invalid User Name and / or Password");
                }
            }



            return isVerified;
        }
    }
}
