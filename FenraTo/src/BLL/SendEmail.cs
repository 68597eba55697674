using System;
using System.IO;
using System.Net.Mail;
using Model;

namespace BLL
{
    /// <summary>Mails a report to a client through the SMTP host of appSettings SmtpHost / SmtpPort
    /// (the callers keep their own mail log).</summary>
    public partial class SendEmail : bllBase
    {
        public SendEmail(modUser toUser) : base(toUser) { }

        /// <summary>Sends tcBody from tcFrom to tcTo (cc/bcc: "," or ";" lists) with the file tcAttachPath, or the bytes
        /// taAttachment named tcAttachName; returns "99~" or "01~" and the error. The file type, client, flag, date and report
        /// code only name the mail in the log.</summary>
        public string SendSingleEmail(byte[] taAttachment, string tcFrom, string tcTo, string tcSubject, string tcBody, bool tlIsHtml, string tcAttachName,
            string tcAttachPath, string tcBcc, string tcCc, string tcFileType, string tcClientCode, int tnFlag, string tcDate, string tcReportCode)
        {
            try
            {
                using (MailMessage loMail = new MailMessage())
                using (SmtpClient loSmtp = new SmtpClient(WebConfigDirectVal("SmtpHost") ?? "127.0.0.1", Convert.ToInt32(WebConfigDirectVal("SmtpPort") ?? "25")))
                {
                    loMail.From = new MailAddress(string.IsNullOrWhiteSpace(tcFrom) ? (WebConfigDirectVal("SmtpFrom") ?? "noreply@localhost") : tcFrom.Trim());
                    AddAll(loMail.To, tcTo);
                    AddAll(loMail.CC, tcCc);
                    AddAll(loMail.Bcc, tcBcc);
                    loMail.Subject = tcSubject;
                    loMail.Body = tcBody;
                    loMail.IsBodyHtml = tlIsHtml;
                    if (taAttachment != null) loMail.Attachments.Add(new Attachment(new MemoryStream(taAttachment), string.IsNullOrEmpty(tcAttachName) ? "attachment" : tcAttachName));
                    else if (!string.IsNullOrEmpty(tcAttachPath) && File.Exists(tcAttachPath)) loMail.Attachments.Add(new Attachment(tcAttachPath));
                    loSmtp.Send(loMail);
                }
                return "99~";
            }
            catch (Exception ex)
            {
                WriteLog("SendSingleEmail " + tcReportCode + " " + tcClientCode + " " + tcDate, ex.Message, "EmailLog", true, true);
                return "01~" + ex.Message;
            }
        }

        private static void AddAll(MailAddressCollection toList, string tcAddresses)
        {
            foreach (string lcAddress in (tcAddresses ?? "").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
                if (lcAddress.Trim() != "") toList.Add(lcAddress.Trim());
        }
    }
}
