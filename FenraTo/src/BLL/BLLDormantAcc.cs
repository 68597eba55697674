using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Dormant accounts (MyService.getDormantaccountdetails, getDormantDosFile), written from its callers: the clients (ldfibs) with
    /// no trade (sauda) in the tnTotaldays days up to the transaction date, with their last trade date. The previous-year, institutional and
    /// option choices choose nothing more.</summary>
    public partial class BLLDormantAcc : bllBase
    {
        public BLLDormantAcc(modUser toUser) : base(toUser) { }

        private DataTable DormantClients(DateTime ldTranDate, int tnTotaldays)
        {
            return getDataTable("SELECT f.oowncode, f.fibsacct, (SELECT MAX(s.dtoftran) FROM sauda s WHERE s.firmnumber = f.firmnumber AND s.oowncode = f.oowncode) AS dlasttrade"
                + " FROM ldfibs f WHERE f.firmnumber = :firm AND NOT EXISTS (SELECT 1 FROM sauda s WHERE s.firmnumber = f.firmnumber AND s.oowncode = f.oowncode"
                + " AND s.dtoftran > :dfrom AND s.dtoftran <= :dto) ORDER BY f.oowncode", ":firm", moUser.FirmNumber, ":dfrom", ldTranDate.Date.AddDays(-tnTotaldays), ":dto", ldTranDate.Date);
        }

        public clsZipFile getDormantaccountdetails(DateTime ldTranDate, int tnTotaldays, int tnIncludepreviousyear, string OptionType, out string tcDormantAccfile, bool tlOption1, int tnIncludeInstclient, bool tlOption2)
        {
            return XmlTable(DormantClients(ldTranDate, tnTotaldays), "DormantAccount", out tcDormantAccfile);
        }

        /// <summary>TransactionDate dd/MM/yyyy, NoOfDays the number of days.</summary>
        public clsZipFile getDormantDosFile(string TransactionDate, string NoOfDays, string FileName, string cOutputFileName, bool RunDate, bool RunTime, int tnNoOfCopies, string tcCompnayName, string tcAction)
        {
            DateTime ldTranDate = System.DateTime.ParseExact(TransactionDate, datefmt, null);
            return WriteDatFile(DormantClients(ldTranDate, Int32(NoOfDays)), DosFileName(cOutputFileName));
        }
    }
}
