using System;
using System.Data;
using System.IO;
using Model;
using Oracle.ManagedDataAccess.Client;

namespace BLL
{
    /// <summary>
    /// Hands the session's calls on to 008's class library (Velmera.ldclasslibrary for the session
    /// and plain queries, AldeRia.ldclasslibrary for the masters), logged in as the session's user.
    /// </summary>
    public partial class bllLDClassLibrary : bllBase
    {
        public bllLDClassLibrary(modUser toUser) : base(toUser) { }

        /// <summary>A class library whose connection is open, for the session's firm and year.</summary>
        protected Velmera.ldclasslibrary getVelmera()
        {
            Velmera.ldclasslibrary loVelmera = new Velmera.ldclasslibrary();
            loVelmera.gcConn = new OracleConnection(getConnectionString());
            loVelmera.gcConn.Open();
            loVelmera.gcFirmnumber = moUser.FirmNumber;
            loVelmera.gcFinancialyear = moUser.FinancialYear;
            int lnYear;
            if (moUser.FinancialYear != null && moUser.FinancialYear.Length >= 4 && int.TryParse(moUser.FinancialYear.Substring(0, 4), out lnYear))
                loVelmera.gnFinancialyear = lnYear;
            loVelmera.gcUserid = moUser.UserName;
            loVelmera.gcBranchid = moUser.BranchID;
            return loVelmera;
        }

        private DataTable Done(Velmera.ldclasslibrary toVelmera, DataTable toTable)
        {
            gcErrormessage = toVelmera.gcErrormessage;
            if (toVelmera.gcConn.State == ConnectionState.Open) toVelmera.gcConn.Close();
            return toTable;
        }

        public DataTable LD_DataTable(string tcSqlstring)
        {
            Velmera.ldclasslibrary loVelmera = getVelmera();
            return Done(loVelmera, loVelmera.Ld_Datatable(tcSqlstring));
        }

        /// <summary>Runs the SQL of the call (the second argument, or the first when the second is empty).</summary>
        public DataTable getDataTable(string tcFirst, string tcSql)
        {
            return LD_DataTable(string.IsNullOrWhiteSpace(tcSql) ? tcFirst : tcSql);
        }

        public DataTable getsetupparameters(int tnDatasessionid, int tnAngleselection)
        {
            Velmera.ldclasslibrary loVelmera = getVelmera();
            return Done(loVelmera, loVelmera.getsetupparameters(tnDatasessionid, tnAngleselection));
        }

        public DataTable getExchangeparameter(int tnAngleselection, int tnDatasessionid, string tcMainstring, string tcSubstring, string tcBackend, string tcDbfalias, string tcExchangecode, string tcOperation)
        {
            Velmera.ldclasslibrary loVelmera = getVelmera();
            return Done(loVelmera, new AldeRia.ldclasslibrary().getExchangeparameter(tnAngleselection, tnDatasessionid, tcMainstring, tcSubstring, tcBackend, tcDbfalias, tcExchangecode, tcOperation, loVelmera));
        }

        public DataTable getSettlementmaster(int tnAngleselection, string tcExchangecode, string tcBooktypecode, int tnSettlement, DateTime tdTransactiondate)
        {
            Velmera.ldclasslibrary loVelmera = getVelmera();
            return Done(loVelmera, new AldeRia.ldclasslibrary().getSettlementmaster(0, tnAngleselection, tcExchangecode, tcBooktypecode, tnSettlement, tdTransactiondate, loVelmera));
        }

        /// <summary>The firm's company master row.</summary>
        public DataTable getFirmCreationMaster()
        {
            return getDataTable("select * from companyMaster where firmNumber = :firm", ":firm", moUser.FirmNumber);
        }

        /// <summary>The firm's logo (companyMaster.logo), or null when it has none.</summary>
        public MemoryStream GetCompanyLogo(string tcFirmNumber, string tcFinancialYear)
        {
            DataTable loTable = getDataTable("select logo from companyMaster where firmNumber = :firm", ":firm", tcFirmNumber);
            byte[] laLogo = loTable.Rows.Count > 0 ? loTable.Rows[0]["logo"] as byte[] : null;
            return laLogo != null && laLogo.Length > 0 ? new MemoryStream(laLogo) : null;
        }

        /// <summary>The customer's download location, where the jobs copy the files they write into the download folder:
        /// appSettings DownloadLocation (per firm FIRM_DownloadLocation), else "DownloadLocation" under the site; ends with a separator.</summary>
        public string DownloadLocation()
        {
            string lcPath = WebConfigVal(moUser, "DownloadLocation");
            if (string.IsNullOrWhiteSpace(lcPath)) lcPath = "DownloadLocation";
            if (!Path.IsPathRooted(lcPath)) lcPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, lcPath);
            return lcPath.EndsWith(Path.DirectorySeparatorChar.ToString()) ? lcPath : lcPath + Path.DirectorySeparatorChar;
        }

        /// <summary>Records the use of an option (screen, search, action) in the option history.</summary>
        public int OptionHistory(string tcOptionName, string tcSearchText, int tnActionCode = 0, string tcModule = "", string tcOldValue = "", string tcNewValue = "", int tnSerial = 0, bool tlSuccess = true, int tnAccessFrom = 0)
        {
            try
            {
                return executeNonQuery("insert into tbloptionhistory (cfirmnumber, cuserid, coptionname, csearchtext, nactioncode, cmodule, coldvalue, cnewvalue, nserial, csuccess, naccessfrom, dentrydate) values (:firm, :usr, :opt, :txt, :act, :modl, :oldv, :newv, :ser, :succ, :acc, :dt)",
                    ":firm", moUser.FirmNumber, ":usr", moUser.UserName, ":opt", tcOptionName, ":txt", tcSearchText, ":act", tnActionCode, ":modl", tcModule,
                    ":oldv", tcOldValue, ":newv", tcNewValue, ":ser", tnSerial, ":succ", tlSuccess ? "Y" : "N", ":acc", tnAccessFrom, ":dt", System.DateTime.Now);
            }
            catch (Exception ex)
            {
                gcErrormessage = "01~" + ex.Message;
                return 0;
            }
        }

        /// <summary>The date tnDays working days (Monday to Friday) before tdDate, as dd/MMM/yyyy.</summary>
        public string LastTradedDate(DateTime tdDate, int tnDays)
        {
            System.DateTime ldDate = tdDate;
            for (int i = 0; i < tnDays; )
            {
                ldDate = ldDate.AddDays(-1);
                if (ldDate.DayOfWeek != DayOfWeek.Saturday && ldDate.DayOfWeek != DayOfWeek.Sunday) i++;
            }
            return ldDate.ToString("dd/MMM/yyyy", new System.Globalization.CultureInfo("en-US"));
        }
    }
}
