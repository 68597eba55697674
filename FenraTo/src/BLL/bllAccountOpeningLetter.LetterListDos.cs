using System;
using System.Collections.Generic;
using Model;

namespace BLL
{
    /// <summary>Account opening letters (written from the callers, MyService.PayoutMastersDos and ReportProgressDuplexService): the clients whose account
    /// was opened (ldfibs.dopendate) between the two days, with names within the name range when given, as modOpeningLetter rows; the list
    /// is saved compressed in the download folder (ZipName) for the letters and the DOS print-out. The job/delivery/futures exchange and
    /// book type choices, the client SQL filter and the option show nothing more and are not used.</summary>
    public partial class bllAccountOpeningLetter
    {
        public clsZipFile OpeningLetter(DateTime StartDate, DateTime EndDate, string JobExchange, string JobBookTypeCode, string DelExchange, string DelBookTypeCode, string FutJobExchange, string tcFutjobbooktypecode, string ClientFilter, string ClientNameStartFilter, string ClientNameEndFilter, string tcOptionSelected)
        {
            List<modOpeningLetter> loList = bllRowMapper.Fill<modOpeningLetter>(getDataTable("SELECT fibsacct AS CLIENTNAME, to_char(dopendate, 'DD/MM/YYYY') AS ACCOPEN, emailid AS EMAIL, cpanno AS PANGIR,"
                + " caddress1 AS CSTRE, caddress2 AS CTOWN, caddress3 AS CPROV FROM ldfibs WHERE firmnumber = :firm AND dopendate BETWEEN :sdate AND :edate"
                + " AND (coalesce(:sname, '') = '' OR fibsacct >= :sname) AND (coalesce(:ename, '') = '' OR fibsacct <= :ename) ORDER BY fibsacct",
                ":firm", moUser.FirmNumber, ":sdate", StartDate.Date, ":edate", EndDate.Date, ":sname", ClientNameStartFilter ?? "", ":ename", ClientNameEndFilter ?? ""));
            return SaveList(loList, loList.Count);
        }

        /// <summary>DOS print-out of the list OpeningLetter saved (header: company, run date and time); the action shows nothing more.</summary>
        public clsZipFile OpeningLetterDosFile(string FileName, string tcOutputFileName, int tnNoOfCopies, string tcCompnayName, string tcAction, string RunDate, string RunTime)
        {
            return DosFromList(FileName, tcOutputFileName, tnNoOfCopies, false, tcCompnayName, RunDate + " " + RunTime);
        }
    }
}
