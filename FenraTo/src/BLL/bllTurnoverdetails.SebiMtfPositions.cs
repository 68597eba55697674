using System.Data;
using Model;

namespace BLL
{
    public partial class bllTurnoverdetails
    {
        /// <summary>SEBI MTF (margin trading) dat file: the funded positions (ldmtfposition) of the day tdStartdate (the one date its callers set), clients tcStartclientcode
        /// to tcEndclientcode (all when blank); returns the file path. The caller shows nothing more.</summary>
        public string SebiMTFDatFilesSTR(ModTurnoverSC toParam)
        {
            return WriteDatFile(getDataTable("SELECT oowncode AS ClientCode, compcode AS ScripCode, dtoftran AS PositionDate, nquantity AS Quantity, nfundedamount AS FundedAmount"
                + " FROM ldmtfposition WHERE firmnumber = :firm AND dtoftran = :dfrom AND (CAST(:cfrom AS varchar) IS NULL OR oowncode BETWEEN :cfrom AND :cto) ORDER BY 1, 3, 2",
                ":firm", moUser.FirmNumber, ":dfrom", toParam.tdStartdate.Date, ":cfrom", toParam.tcStartclientcode ?? "", ":cto", toParam.tcEndclientcode ?? ""),
                "SebiMTF_" + getFileName() + ".dat").Path;
        }
    }
}
