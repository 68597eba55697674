using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Firm initial margin exposure (derivative position summary; written from its caller, MyService.PayoutMastersDos): per client the initial
    /// margin required and available on the transaction date (ldclientmargin) and the shortfall; only the clients whose shortfall is above
    /// tnViolationamount when tnOnlyviolation is 1. Written to an XML file (vXmlFileName) and returned compressed. The session, exchange,
    /// book type, settlement, finance/illiquid/market dates, family, sub-broker, stock, collateral and LTP choices and the order show
    /// nothing more and are not used.</summary>
    public partial class bllFirmIntialMarginExposureCalculation : bllBase
    {
        public bllFirmIntialMarginExposureCalculation(modUser toUser) : base(toUser) { }

        public clsZipFile derpossummary(int tnDatasessionid, string tcExchangecode, string tcBooktypecode, int tnVallan, DateTime tdTransactiondate, string tcDbfalias, int tnAngleselection,
            string tcBackend, int tnOnlyfofa, DateTime tdFinancedate, int tnExcludebillspan, bool tlFamily, int tnOnlyviolation, double tnViolationamount, string tcOrderdataby,
            int tnIgnoresubbroker, int tnClienttrades, int tnFoStocks, int tnMarginstock, string tcSettlementfilter, int tnIlliquidpickup, DateTime tdIlliquiddate, int tnIlliquidhaircut, int tnCorporateCollateralfactor, out string vXmlFileName, int tnPickupltp, DateTime tdMarketdate)
        {
            DataTable loTable = getDataTable("SELECT m.oowncode AS ClientCode, f.fibsacct AS ClientName, m.nmarginrequired AS MarginRequired, m.nmarginavailable AS MarginAvailable,"
                + " greatest(coalesce(m.nmarginrequired, 0) - coalesce(m.nmarginavailable, 0), 0) AS Shortfall FROM ldclientmargin m LEFT JOIN ldfibs f ON f.firmnumber = m.firmnumber AND f.oowncode = m.oowncode"
                + " WHERE m.firmnumber = :firm AND m.dtoftran = :ddate AND (:onlyviol = 0 OR greatest(coalesce(m.nmarginrequired, 0) - coalesce(m.nmarginavailable, 0), 0) > :violamt) ORDER BY m.oowncode",
                ":firm", moUser.FirmNumber, ":ddate", tdTransactiondate.Date, ":onlyviol", tnOnlyviolation, ":violamt", tnViolationamount);
            return XmlTable(loTable, "InitialMarginExposure", out vXmlFileName);
        }
    }
}
