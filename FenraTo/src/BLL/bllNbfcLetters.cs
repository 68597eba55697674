using System;
using Model;

namespace BLL
{
    /// <summary>NBFC letters (MyService.GetNbfcLetters), written from its callers: the securities the NBFC firm tcNbfcFirmnumber holds
    /// on todayDate (ldbenholding, with the ISIN's name from tblisin), per client and ISIN, written as an XML file in the download
    /// folder; ZipName names that file (without ".xml"), the FName MyService.ExportNBFCPLedgeeRpt hands to NBFCPledgeeSecuritiesRPT.
    /// The user-defined choice shows nothing more.</summary>
    public partial class bllNbfcLetters : bllBase
    {
        public bllNbfcLetters(modUser toUser) : base(toUser) { }

        public clsZipFile getNbfcLetters(DateTime todayDate, string tcNbfcFirmnumber, int tnUserdefined)
        {
            string lcXml;
            clsZipFile loZip = XmlTable(getDataTable("SELECT h.oowncode AS CCLIENTCODE, h.cisincode AS CISINCODE, MAX(i.cisinshortname) AS CISINNAME, SUM(h.nquantity) AS NQUANTITY"
                + " FROM ldbenholding h LEFT JOIN tblisin i ON i.cisincode = h.cisincode WHERE h.cfirmnumber = :nbfc AND h.dholdingdate = :today GROUP BY h.oowncode, h.cisincode ORDER BY 1, 2",
                ":nbfc", tcNbfcFirmnumber ?? "", ":today", todayDate.Date), "NbfcPledgeeSecurities", out lcXml);
            loZip.ZipName = System.IO.Path.GetFileNameWithoutExtension(lcXml);
            return loZip;
        }
    }
}
