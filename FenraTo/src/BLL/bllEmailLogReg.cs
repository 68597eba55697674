using System.Data;
using Model;

namespace BLL
{
    /// <summary>E-mail log register (MyService.getEmailReport), written from its caller: the firm's mails of ldemaillogger (the parameter
    /// object carries no filter), as a DOS file; p_opType names it.</summary>
    public partial class bllEmailLogReg : bllBase
    {
        public bllEmailLogReg(modUser toUser) : base(toUser) { }

        public clsZipFile dosEmailLogReg(modSMSDetailReportparam toParam, out string p_opType)
        {
            p_opType = DosFileName("");
            return WriteDatFile(getDataTable("SELECT cclientcode, ccategory, cemail, creportcode, csendstatus, dsenddate FROM ldemaillogger WHERE cfirmnumber = :firm"
                + " ORDER BY dsenddate, cclientcode", ":firm", moUser.FirmNumber), p_opType);
        }
    }
}
