using System.Collections.Generic;
using Model;

namespace BLL
{
    public partial class bllLDClassLibrary
    {
        /// <summary>The mails a report batch sent (the duplex service's mail list) logged in ldemaillogger, one row each with its file
        /// in tcPath; SendEmail.GetBounceRec reads them back. Returns the rows logged.</summary>
        public int InsertEmailList(List<EmailLogger> taMails, string tcPath, string tcOption)
        {
            int lnRows = 0;
            foreach (EmailLogger loMail in taMails)
                lnRows += executeNonQuery("INSERT INTO ldemaillogger (cfirmnumber, cclientcode, ccategory, cemail, cemailcc, cemailbcc, cfilename, creportcode, csender, csendstatus, dmailerdate, dsenddate, dtransactiondate)"
                    + " VALUES (:firm, :code, :cat, :mail, :cc, :bcc, :file, :rpt, :sender, :status, :dmail, :dsend, :dtran)",
                    ":firm", moUser.FirmNumber, ":code", loMail.CCLIENTCODE, ":cat", loMail.CCATEGORY, ":mail", loMail.CEMAIL, ":cc", loMail.CEMAILCC, ":bcc", loMail.CEMAILBCC,
                    ":file", System.IO.Path.Combine(tcPath ?? "", loMail.CFILENAME ?? ""), ":rpt", loMail.CREPORTCODE, ":sender", loMail.CSENDER, ":status", loMail.CSENDSTATUS,
                    ":dmail", loMail.DMAILERDATE, ":dsend", loMail.DSENDDATE, ":dtran", loMail.DTRANSACTIONDATE);
            return lnRows;
        }
    }
}
