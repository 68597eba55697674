using System;
using System.Data;

namespace BLL
{
    public partial class bllShortageDelivery
    {
        /// <summary>Settlements of the firm open on tdDate (settle.op_date .. cl_date), with the segment of their exchange group
        /// (exgroup.equider, 'D' derivatives).</summary>
        public DataTable getSettlementTable(int tnAngle, int tnExchangeGroup, string tcMainString, string tcSubString, int tnSettlement, DateTime tdDate, string tcOption)
        {
            return getDataTable("SELECT s.exchcode, s.groupcode, s.groupname, s.vallan, coalesce((SELECT max(g.equider) FROM exgroup g WHERE g.firmnumber = s.firmnumber"
                + " AND g.code = s.exchcode AND g.groupcode = s.groupcode), 'E') AS equider FROM settle s WHERE s.firmnumber = :firm AND :dt BETWEEN s.op_date AND s.cl_date"
                + " ORDER BY s.exchcode, s.groupcode, s.vallan", ":firm", moUser.FirmNumber, ":dt", tdDate.Date);
        }
    }
}
