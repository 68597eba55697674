using System;
using Model;

namespace BLL
{
    /// <summary>Stock valuation (MyService.getRptStockValuation), written from its caller: per client and ISIN the quantity held (ldbenholding)
    /// on the latest holding date up to tdHoldingupto, as a DOS file named in p_OutputType (no table in the repository holds a price to value it
    /// at). The angle and output choices choose nothing more.</summary>
    public partial class bllStockRecoBenToDel : bllBase
    {
        public bllStockRecoBenToDel(modUser toUser) : base(toUser) { }

        public clsZipFile getDosStockValuation(int tnAngleselection, DateTime tdHoldingupto, int tnFileType, int tncopies, string tcfilename, string OptionType, string tcReportOutput, out string p_OutputType)
        {
            p_OutputType = DosFileName(tcfilename);
            return WriteDatFile(getDataTable("SELECT h.oowncode, h.cisincode, h.nquantity FROM ldbenholding h WHERE h.cfirmnumber = :firm AND h.dholdingdate = (SELECT MAX(x.dholdingdate) FROM ldbenholding x WHERE x.cfirmnumber = h.cfirmnumber"
                + " AND x.dholdingdate <= :dto) ORDER BY h.oowncode, h.cisincode", ":firm", moUser.FirmNumber, ":dto", tdHoldingupto.Date), p_OutputType);
        }
    }
}
