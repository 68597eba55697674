using System;
using System.Collections.Generic;
using Model;

namespace BLL
{
    /// <summary>Institutional contract summary (MyService.GetExContractprint), written from its caller (no caller reads a column; the
    /// contract list is an empty type): the trades (sauda) of the transaction date per client, scrip and side with the quantity, average
    /// rate, value (quantity x rate), brokerage and the client's contract number of that date (contract), as an XML file (lcXmlFile), in
    /// client and scrip order. Scrip/client filters and the print options are SQL fragments or screen options and are not run.</summary>
    public partial class bllInstitutionalsumm : bllBase
    {
        public bllInstitutionalsumm(modUser toUser) : base(toUser) { }

        public clsZipFile ExContractPrint(List<Institutionalsumm> _ListContract, DateTime tdTrandate, Int32 tnInstrateupdate,
            string tcOutput, Int32 tnIgnoresubbroker, Int32 tnIgnoreeconfirm, Int32 tnIgnoreFamily, string tcScripfilter, Int32 tnPrintbouncedcontract, string tcClientfilter,
            Int32 tnOnlyfailures, Int32 tnSortorder, Int32 tnNewFormat, Int32 tnUseStrikeprice, string tcOptionname, out string lcXmlFile, bool tblasttradedt,
            Int32 tnNoofCopies, Int32 tnGSTContract, string tcBuysellindicator, Int32 tnEnableclearcorp, Int32 tnentireproduct, Int32 tnproductcode, bool tlTerminal,
            bool tlCtclTerminal, string tcStarttime, string tcEndtime, Int32 tnClearingmethod, Int32 tnPrintAnnx, Int32 tnPrintsummary)
        {
            return XmlTable(getDataTable("SELECT s.oowncode AS Oowncode, max(f.fibsacct) AS ClientName, (SELECT max(c.contract) FROM contract c WHERE c.firmnumber = s.firmnumber"
                + " AND c.code = s.oowncode AND CAST(c.contractdate AS date) = :dt) AS ContractNo, s.compcode AS Compcode, s.buysell AS BuySell, sum(s.quantity) AS Quantity,"
                + " round(sum(s.quantity * s.final_rat1) / nullif(sum(s.quantity), 0), 4) AS AvgRate, sum(s.quantity * s.final_rat1) AS TradeValue, sum(coalesce(s.nbrokerage, 0)) AS Brokerage"
                + " FROM sauda s LEFT JOIN ldfibs f ON f.firmnumber = s.firmnumber AND f.oowncode = s.oowncode WHERE s.firmnumber = :firm AND s.dtoftran = :dt"
                + " GROUP BY s.firmnumber, s.oowncode, s.compcode, s.buysell ORDER BY s.oowncode, s.compcode, s.buysell",
                ":firm", moUser.FirmNumber, ":dt", tdTrandate.Date), "ExContract", out lcXmlFile);
        }
    }
}
