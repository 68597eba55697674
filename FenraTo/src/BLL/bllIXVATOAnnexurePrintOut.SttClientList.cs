using System;
using System.Data;
using Model;

namespace BLL
{
    public partial class bllIXVATOAnnexurePrintOut
    {
        /// <summary>The STT calculation data the duplex service's getSttcalculationPDF prints, as an XML file in the download folder
        /// (tcXMLFileName): the clients traded between the dates (table sttcalculationMaster: ccode, cname), their trades (table
        /// sttcalculationSection: ccode, date, exchange, scrip, buy/sell, quantity, rate, STT) and the STT total per client (table
        /// sttcalculationCharges: ccode, nstt). Clients tcStartclientcode..tcEndclientcode when given; the other filters show no use.</summary>
        public clsZipFile getIXVATOClientList(int tnAngleSelection, int tnClientAngleSelection, int tnSortingOrder, string tcClientfilter, string tcSubstring,
            int tnEntireexchange, string tcExchcode, int tnEntireBooktype, string tcBooktypecode, int tnStartVallan, int tnEndVallan, DateTime tdStartdate,
            DateTime tdEnddate, string tcStartclientcode, string tcEndclientcode, string tcStartclientname, string tcEndclientname, string tcExchangeOperation,
            int tnIgnoreconfirm, out string tcXMLFileName, DateTime tdFoStartdate, DateTime tdFoenddate)
        {
            string lcWhere = " WHERE s.firmnumber = :firm AND s.dtoftran BETWEEN :dfrom AND :dto AND (COALESCE(CAST(:cfrom AS varchar), '') = '' OR s.oowncode BETWEEN :cfrom AND :cto)";
            object[] laParams = { ":firm", moUser.FirmNumber, ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date, ":cfrom", tcStartclientcode ?? "", ":cto", string.IsNullOrEmpty(tcEndclientcode) ? tcStartclientcode ?? "" : tcEndclientcode };
            DataSet loSet = new DataSet("sttcalculation");
            loSet.Tables.Add(getDataTable("SELECT s.oowncode AS ccode, MAX(f.fibsacct) AS cname FROM sauda s LEFT JOIN ldfibs f ON f.firmnumber = s.firmnumber AND f.oowncode = s.oowncode" + lcWhere + " GROUP BY s.oowncode ORDER BY 1", laParams));
            loSet.Tables.Add(getDataTable("SELECT s.oowncode AS ccode, s.dtoftran, s.exchcode, s.compcode, s.buysell, s.quantity, s.final_rat1, COALESCE(s.nstt, 0) AS nstt FROM sauda s" + lcWhere + " ORDER BY 1, 2", laParams));
            loSet.Tables.Add(getDataTable("SELECT s.oowncode AS ccode, SUM(COALESCE(s.nstt, 0)) AS nstt FROM sauda s" + lcWhere + " GROUP BY s.oowncode ORDER BY 1", laParams));
            loSet.Tables[0].TableName = "sttcalculationMaster";
            loSet.Tables[1].TableName = "sttcalculationSection";
            loSet.Tables[2].TableName = "sttcalculationCharges";
            tcXMLFileName = getDownloadPath("", false) + "SttCalculation_" + getFileName() + ".xml";
            loSet.WriteXml(tcXMLFileName, XmlWriteMode.WriteSchema);
            return new clsZipFile { Path = tcXMLFileName, ZipName = System.IO.Path.GetFileName(tcXMLFileName), Records = loSet.Tables[0].Rows.Count.ToString() };
        }
    }
}
