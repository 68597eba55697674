using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Cheque dishonour and VaR margin (MyService.GetChequeDishonourDet, getChequeDishonourDosFile, GetVarMarginDetails). No caller
    /// reads a column, so the plainest queries the names imply are written: the dishonoured cheques (ldchequedishonour, in
    /// db/002_fenrato_dematregisters.sql) of the period, client tcClientcode when given; the clients' margin required (ldclientmargin) of
    /// the period. The data comes back compressed, the DOS file as tcOutputFileName; the header texts and copies are not used.</summary>
    public partial class bllChequeDishonour : bllBase
    {
        public bllChequeDishonour(modUser toUser) : base(toUser) { }

        private DataTable getDishonoured(DateTime ldStartDate, DateTime ldEndDate, string tcClientcode)
        {
            return getDataTable("SELECT ddishonourdate AS DDISHONOURDATE, oowncode AS CCLIENTCODE, cchequeno AS CCHEQUENO, dchequedate AS DCHEQUEDATE, namount AS NAMOUNT, creason AS CREASON"
                + " FROM ldchequedishonour WHERE firmnumber = :firm AND ddishonourdate BETWEEN :dfrom AND :dto"
                + " AND (COALESCE(CAST(:client AS varchar), '') = '' OR oowncode = :client) ORDER BY ddishonourdate, oowncode",
                ":firm", moUser.FirmNumber, ":dfrom", ldStartDate.Date, ":dto", ldEndDate.Date, ":client", tcClientcode ?? "");
        }

        public clsZipFile GetChequesDishonour(DateTime ldStartDate, DateTime ldEndDate, string tcClientcode, bool tlDosFile)
        {
            string lcOutputType;
            return bllRowMapper.ZipTable(getDishonoured(ldStartDate, ldEndDate, tcClientcode), "ChequeDishonour", out lcOutputType);
        }

        public clsZipFile GetchequeDishonourDosFile(string RunDateTime, int tnNoofCopies, string Companyname, string tcOutputFileName, string FileName,
            DateTime ldStartDate, DateTime ldEndDate, string UserState, string OptionName, string tcClientcode)
        {
            return WriteDatFile(getDishonoured(ldStartDate, ldEndDate, tcClientcode), DosFileName(tcOutputFileName));
        }

        public clsZipFile GetVarMarginDetails(DateTime ldStartDate, DateTime ldEndDate, string tcClientcode)
        {
            string lcOutputType;
            return bllRowMapper.ZipTable(getDataTable("SELECT dtoftran AS DTRANDATE, oowncode AS CCLIENTCODE, nmarginrequired AS NMARGINREQUIRED, nmarginavailable AS NMARGINAVAILABLE"
                + " FROM ldclientmargin WHERE firmnumber = :firm AND dtoftran BETWEEN :dfrom AND :dto"
                + " AND (COALESCE(CAST(:client AS varchar), '') = '' OR oowncode = :client) ORDER BY dtoftran, oowncode",
                ":firm", moUser.FirmNumber, ":dfrom", ldStartDate.Date, ":dto", ldEndDate.Date, ":client", tcClientcode ?? ""), "VarMargin", out lcOutputType);
        }
    }
}
