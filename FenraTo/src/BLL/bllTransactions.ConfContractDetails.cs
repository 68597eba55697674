using System;
using System.Data;
using Model;

namespace BLL
{
    public partial class bllTransactions
    {
        /// <summary>Scrip-wise break-up of the confirmation statement (ContractWaveOff): per client (contractno) and scrip of
        /// tcClientCode, or of the clients tcStartCode..tcEndCode when it is blank, the traded quantity and value per side.</summary>
        public DataTable getConfContractDetails(int tnClientFilter, string tcClientCode, string tcScripCodes, string tcStartCode, string tcEndCode, string tcStartName, string tcEndName,
            string tcCashString, string tcFoString)
        {
            return getDataTable("SELECT s.oowncode AS contractno, s.compcode AS ScripCode, s.buysell AS BuySell, sum(s.quantity) AS Quantity, sum(s.quantity * s.final_rat1) AS TradeValue"
                + " FROM sauda s WHERE s.firmnumber = :firm AND (CAST(:code AS varchar) IS NOT NULL AND s.oowncode = :code OR CAST(:code AS varchar) IS NULL AND (CAST(:scode AS varchar) IS NULL OR s.oowncode >= :scode) AND (CAST(:ecode AS varchar) IS NULL OR s.oowncode <= :ecode))"
                + " GROUP BY s.oowncode, s.compcode, s.buysell ORDER BY s.oowncode, s.compcode, s.buysell",
                ":firm", moUser.FirmNumber, ":code", tcClientCode ?? "", ":scode", tcStartCode ?? "", ":ecode", tcEndCode ?? "");
        }
    }
}
