using Model;

namespace BLL
{
    /// <summary>SMS details (MyService.SMSDetailsReport). No caller reads a column and the parameter carries no member, so the plainest
    /// query the name implies is written: the firm's client SMS settings (tblclientsmsdetails), as a DOS file.</summary>
    public partial class bllSMSDetailReport : bllBase
    {
        public bllSMSDetailReport(modUser toUser) : base(toUser) { }

        public clsZipFile DosSMSDetails(modSMSDetailReportparam vmodSMSDetailReportparam, out string p_OutputType)
        {
            p_OutputType = string.Empty;
            return WriteDatFile(getDataTable("SELECT cclientcode AS CCLIENTCODE, nsmsreportcode AS NSMSREPORTCODE, csendsms AS CSENDSMS, cindicator AS CINDICATOR, nvalue AS NVALUE"
                + " FROM tblclientsmsdetails WHERE cfirmnumber = :firm ORDER BY cclientcode, nsmsreportcode", ":firm", moUser.FirmNumber), DosFileName(""));
        }
    }
}
