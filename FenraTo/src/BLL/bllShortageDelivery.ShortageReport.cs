using System;
using System.Data;
using Model;

namespace BLL
{
    public partial class bllShortageDelivery
    {
        /// <summary>Written from its caller (MyService.ShortageDpCharges.svc GetShortageReportName, "new report replace"): the shortage in
        /// delivery of the settlement: per client and scrip the quantity sold net of purchases in the settlement (sauda) less
        /// the quantity the client delivered (demat.recqty); rows with a shortage only. The rows are written with their schema
        /// as an XML file in the download folder; returns the file name.</summary>
        public string getShortageDeliveryRpt(int tnAngle, int tnExchangeGroup, string tcMainString, string tcSubString, string tcOption, int tnAccessFrom, string tcTransactionType, string tcExchange, string tcBookType, int tnSettlement,
            string tcNodelFilter, string tcPhysicalFilter, string tcDematFilter, string tcSettlementFilter, string tcClientFilter, string tcProductfilter, string tdMarketdate, ShortageDeliveryEntity toShortage)
        {
            DataTable loTable = getDataTable("SELECT s.oowncode AS CCLIENTCODE, max(f.fibsacct) AS CCLIENTNAME, s.exchcode AS CEXCHCODE, s.compcode AS CSCRIPCODE, max(s.vallan) AS NSETTLEMENT,"
                + " sum(CASE WHEN s.buysell = 'S' THEN s.quantity ELSE -s.quantity END) AS NSOLDQTY,"
                + " coalesce((SELECT sum(d.recqty) FROM demat d WHERE d.firmnumber = s.firmnumber AND d.clientocode = s.oowncode AND d.compcode = s.compcode AND d.exchcode = s.exchcode), 0) AS NDELQTY"
                + " FROM sauda s LEFT JOIN ldfibs f ON f.firmnumber = s.firmnumber AND f.oowncode = s.oowncode"
                + " WHERE s.firmnumber = :firm AND s.exchcode = :exch AND s.vallan = :sett GROUP BY s.firmnumber, s.oowncode, s.exchcode, s.compcode ORDER BY s.oowncode, s.compcode",
                ":firm", moUser.FirmNumber, ":exch", tcExchange ?? "", ":sett", Convert.ToString(tnSettlement));
            loTable.Columns.Add("NSHORTQTY", typeof(decimal));
            foreach (DataRow loRow in loTable.Rows) loRow["NSHORTQTY"] = Decimal(loRow["NSOLDQTY"]) - Decimal(loRow["NDELQTY"]);
            foreach (DataRow loRow in loTable.Select("NSHORTQTY <= 0")) loTable.Rows.Remove(loRow);
            loTable.TableName = "dtReportData";
            string lcFileName = string.Format("DShort_{0}.xml", Guid.NewGuid());
            loTable.WriteXml(getDownloadPath("") + lcFileName, XmlWriteMode.WriteSchema);
            return lcFileName;
        }
    }
}
