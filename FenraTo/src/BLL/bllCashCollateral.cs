using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Collateral (MyService.GetCashEquivalents, getCollateralRegisterPrint), written from their callers (no caller reads a
    /// column): the firm's collateral (collateral) per client with its instrument, value and dates, in client and receipt-date order;
    /// the cash equivalents take the collateral received in the period (every date when EntireDates is 1) of the status chosen (all when
    /// blank), the register every collateral. The angle and the register's data-file name are screen options and are not run.</summary>
    public partial class bllCashCollateral : bllBase
    {
        public bllCashCollateral(modUser toUser) : base(toUser) { }

        public clsZipFile GetCashEquivalents(int tdAngleSelection, string tcCollateralstatus, int EntireDates, DateTime StartDate, DateTime EndDate)
        {
            string lcOutput;
            return bllRowMapper.ZipTable(Collateral(EntireDates, StartDate, EndDate, tcCollateralstatus), "CashEquivalents", out lcOutput);
        }

        public clsZipFile getCollateralRegisterPrint(Model.ModBreakupParamSC _Param)
        {
            string lcOutput;
            return bllRowMapper.ZipTable(Collateral(1, System.DateTime.Today, System.DateTime.Today, ""), "CollateralRegister", out lcOutput);
        }

        private DataTable Collateral(int tnEntireDates, DateTime tdStart, DateTime tdEnd, string tcStatus)
        {
            return getDataTable("SELECT c.oowncode AS Oowncode, c.exchcode AS Exchcode, c.instrumenttype AS InstrumentType, c.instnumber AS InstNumber, c.instdate AS InstDate,"
                + " c.issuebank AS IssueBank, c.collvalue AS CollValue, c.colrecdate AS ColRecDate, c.expirydate AS ExpiryDate, c.ccollateralstatus AS CollateralStatus"
                + " FROM collateral c WHERE c.firmnumber = :firm AND (:alldate = 1 OR c.colrecdate BETWEEN :dfrom AND :dto) AND (coalesce(CAST(:status AS varchar), '') = '' OR c.ccollateralstatus = :status)"
                + " ORDER BY c.oowncode, c.colrecdate, c.instnumber",
                ":firm", moUser.FirmNumber, ":alldate", tnEntireDates, ":dfrom", tdStart.Date, ":dto", tdEnd.Date, ":status", (tcStatus ?? "").Trim());
        }
    }
}
