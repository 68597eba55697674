using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>
    /// User audit reports of the admin screens (MyService.AuditsTaxesRegisters): what the users of the firm did, from the option history
    /// every screen writes (tbloptionhistory: user, option, module, old/new value, time), and the user profiles
    /// (tblusprofile). Group and profile audits are the history rows of the modules "Group" / "Profile"; logins those of
    /// "Login". The period is DtFrom..DtTo; ChkDate shows nothing of what it changes and is not used.
    /// </summary>
    public partial class bllGroupMenuRoleUser : bllBase
    {
        public bllGroupMenuRoleUser(modUser toUser) : base(toUser) { }

        private DataTable getHistory(string tcModule, DateTime tdFrom, DateTime tdTo)
        {
            return getDataTable("SELECT cuserid AS UserId, dentrydate AS EntryDate, cmodule AS Module, coptionname AS OptionName, csearchtext AS Details, coldvalue AS OldValue,"
                + " cnewvalue AS NewValue, csuccess AS Success FROM tbloptionhistory WHERE cfirmnumber = :firm AND (CAST(:module AS varchar) IS NULL OR upper(cmodule) = upper(:module))"
                + " AND dentrydate >= :dfrom AND dentrydate < :dto ORDER BY dentrydate, cuserid",
                ":firm", moUser.FirmNumber, ":module", tcModule, ":dfrom", tdFrom.Date, ":dto", tdTo.Date.AddDays(1));
        }

        /// <summary>Users active in the period: actions and last action time per user.</summary>
        public clsZipFile WinReportUser(string ChkDate, DateTime DtFrom, DateTime DtTo, out string p_OutputType)
        {
            return bllRowMapper.ZipTable(getDataTable("SELECT cuserid AS UserId, count(*) AS Actions, max(dentrydate) AS LastAction FROM tbloptionhistory"
                + " WHERE cfirmnumber = :firm AND dentrydate >= :dfrom AND dentrydate < :dto GROUP BY cuserid ORDER BY cuserid",
                ":firm", moUser.FirmNumber, ":dfrom", DtFrom.Date, ":dto", DtTo.Date.AddDays(1)), "UserReport", out p_OutputType);
        }

        public clsZipFile WinReportGroupAudit(out string p_OutputType)
        {
            return bllRowMapper.ZipTable(getHistory("Group", new DateTime(1900, 1, 1), new DateTime(9998, 12, 31)), "GroupAudit", out p_OutputType);
        }

        public clsZipFile GroupAuditWinReport(string ChkDate, DateTime DtFrom, DateTime DtTo, out string p_OutputType)
        {
            return bllRowMapper.ZipTable(getHistory("Group", DtFrom, DtTo), "GroupAudit", out p_OutputType);
        }

        public clsZipFile WinReportProfileAudit(string ChkDate, DateTime DtFrom, DateTime DtTo, out string p_OutputType)
        {
            return bllRowMapper.ZipTable(getHistory("Profile", DtFrom, DtTo), "ProfileAudit", out p_OutputType);
        }

        /// <summary>The user profiles of the firm.</summary>
        public clsZipFile WinRepoProfileDetails(out string p_OutputType)
        {
            return bllRowMapper.ZipTable(getDataTable("SELECT * FROM tblusprofile WHERE cfirmnumber = :firm ORDER BY coperator", ":firm", moUser.FirmNumber), "ProfileDetails", out p_OutputType);
        }

        /// <summary>Every action of the users in the period.</summary>
        public clsZipFile WinUserAuditRepDeatails(string ChkDate, DateTime DtFrom, DateTime DtTo, out string p_OutputType)
        {
            return bllRowMapper.ZipTable(getHistory("", DtFrom, DtTo), "UserAudit", out p_OutputType);
        }

        public clsZipFile WinRepUserLogin(string ChkDate, DateTime DtFrom, DateTime DtTo, out string p_OutputType)
        {
            return bllRowMapper.ZipTable(getHistory("Login", DtFrom, DtTo), "UserLogin", out p_OutputType);
        }
    }
}
