using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using Model;

namespace BLL
{
    /// <summary>Sends a report (PDF) to a client's WhatsApp number through the gateway of appSettings WhatsAppURL.</summary>
    public class bllWhatsapp : bllBase
    {
        public bllWhatsapp(modUser toUser) : base(toUser) { }

        /// <summary>Posts number, file, report, client code, date and password to the gateway; returns its answer, or "01~" and the error.</summary>
        public string SendwhatsApp1(string tcMobile, string tcFile, string tcReport, string tcClientCode, System.DateTime tdDate, string tcPassword)
        {
            try
            {
                NameValueCollection loForm = new NameValueCollection
                {
                    { "mobile", tcMobile }, { "report", tcReport }, { "clientcode", tcClientCode },
                    { "date", tdDate.ToString("dd/MM/yyyy") }, { "password", tcPassword }, { "firm", moUser?.FirmNumber },
                    { "filename", Path.GetFileName(tcFile ?? "") },
                    { "file", File.Exists(tcFile ?? "") ? System.Convert.ToBase64String(File.ReadAllBytes(tcFile)) : "" }
                };
                using (WebClient loClient = new WebClient())
                {
                    string lcToken = WebConfigVal(moUser, "WhatsAppToken");
                    if (!string.IsNullOrEmpty(lcToken)) loClient.Headers[HttpRequestHeader.Authorization] = "Bearer " + lcToken;
                    return Encoding.UTF8.GetString(loClient.UploadValues(WebConfigVal(moUser, "WhatsAppURL"), loForm));
                }
            }
            catch (Exception ex)
            {
                WriteLog("SendwhatsApp1 " + tcMobile, ex.Message, "WhatsAppLog", true, true);
                return "01~" + ex.Message;
            }
        }
    }

    /// <summary>The same sending, called without a session (settings only).</summary>
    public static class BLL_Whatsapp
    {
        public static string SendwhatsApp1(string tcMobile, string tcFile, string tcReport, string tcClientCode, System.DateTime tdDate, string tcClientName)
        {
            return new bllWhatsapp(null).SendwhatsApp1(tcMobile, tcFile, tcReport, tcClientCode, tdDate, tcClientName);
        }
    }

    /// <summary>Calls an SMS / group-message gateway URL (taken from the settings by the callers).</summary>
    public class bllSMS : bllBase
    {
        public bllSMS(modUser toUser) : base(toUser) { }

        /// <summary>GETs the URL (POSTs tcData when given) with basic credentials; returns the answer, or "01~" and the error.</summary>
        public string CallSMSUrl(string tcUrl, string tcData, string tcUser, string tcPassword, string tcContentType)
        {
            try
            {
                using (WebClient loClient = new WebClient())
                {
                    if (!string.IsNullOrEmpty(tcUser)) loClient.Credentials = new NetworkCredential(tcUser, tcPassword);
                    if (!string.IsNullOrEmpty(tcContentType)) loClient.Headers[HttpRequestHeader.ContentType] = tcContentType;
                    return string.IsNullOrEmpty(tcData) ? loClient.DownloadString(tcUrl) : loClient.UploadString(tcUrl, tcData);
                }
            }
            catch (Exception ex)
            {
                WriteLog("CallSMSUrl", ex.Message, "SMSLog", true, true);
                return "01~" + ex.Message;
            }
        }
    }
}
