using System;
using System.IO;
using System.Net;
using System.Text;
using Model;

namespace BLL
{
    /// <summary>Uploads a holding file to the depository link API (host from appSettings LANVELIXApiUrl, this machine in
    /// tests): getToken asks for a token with the member code, CallLANVELIXApi posts the file with it and keeps the answer
    /// in a file of the download folder. FileUploadProgress reports each step.</summary>
    public partial class bllBeneficiaryHolding : bllBase
    {
        public delegate void FileUploadStatus(string tcStatus);
        public event FileUploadStatus FileUploadProgress;

        public bllBeneficiaryHolding(modUser toUser) : base(toUser) { }

        private string ApiUrl(string tcPath) { return (WebConfigDirectVal("LANVELIXApiUrl") ?? "http://127.0.0.1").TrimEnd('/') + "/" + tcPath; }

        /// <summary>Token of the member code (tcMemberCode's first "~###" part), "" when refused.</summary>
        public string getToken(string tcMemberCode)
        {
            using (WebClient loClient = new WebClient())
            {
                loClient.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                return loClient.UploadString(ApiUrl("token"), "membercode=" + Uri.EscapeDataString(tcMemberCode.Split(new[] { "~###" }, StringSplitOptions.None)[0])).Trim();
            }
        }

        public clsZipFile CallLANVELIXApi(string tcFileName, string tcMemberCode, out string tcMessage, bool tlParallel)
        {
            clsZipFile loFile = new clsZipFile();
            try
            {
                FileUploadProgress?.Invoke("Token");
                string lcToken = getToken(tcMemberCode);
                FileUploadProgress?.Invoke("Upload " + Path.GetFileName(tcFileName));
                string lcAnswer;
                using (WebClient loClient = new WebClient())
                {
                    loClient.Headers[HttpRequestHeader.Authorization] = "Bearer " + lcToken;
                    lcAnswer = Encoding.UTF8.GetString(loClient.UploadFile(ApiUrl("upload"), tcFileName));
                }
                loFile.ZipName = "LANVELIX_" + getFileName() + ".txt";
                loFile.Path = getDownloadPath("") + loFile.ZipName;
                File.WriteAllText(loFile.Path, lcAnswer);
                tcMessage = "99~" + lcAnswer;
                FileUploadProgress?.Invoke("Completed");
            }
            catch (Exception ex)
            {
                WriteLog("CallLANVELIXApi", ex.Message, "LANVELIX_LINK_API", true, true);
                tcMessage = "01~" + ex.Message;
            }
            return loFile;
        }
    }
}
