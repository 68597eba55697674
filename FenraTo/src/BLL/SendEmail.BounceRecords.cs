using System;
using System.Data;

namespace BLL
{
    public partial class SendEmail
    {
        /// <summary>AutoScheduler "emailBounce": the mails of the date (dd/MM/yyyy) logged in ldemaillogger for the report tcReport that
        /// did not go out (send status other than the senders' "Sent" / "Success"), written as BounceRec_&lt;report&gt;_&lt;yyyyMMdd&gt;.xml in the
        /// download folder; returns that file.</summary>
        public string GetBounceRec(string tcDate, string tcReport)
        {
            System.DateTime ldDate = System.DateTime.ParseExact(tcDate, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
            DataTable loTable = getDataTable("SELECT cclientcode, cemail, cfilename, csendstatus FROM ldemaillogger WHERE cfirmnumber = :firm AND creportcode = :rpt"
                + " AND dmailerdate = :dt AND COALESCE(csendstatus, '') NOT IN ('Sent', 'Success') ORDER BY 1", ":firm", moUser.FirmNumber, ":rpt", tcReport, ":dt", ldDate.ToString("dd-MM-yyyy"));
            return XmlFileWriter.DataTableToXml(loTable, getDownloadPath("", false) + "BounceRec_" + tcReport + "_" + ldDate.ToString("yyyyMMdd") + ".xml");
        }
    }
}
