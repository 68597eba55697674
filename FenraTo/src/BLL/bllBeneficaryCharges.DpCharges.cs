using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Model;

namespace BLL
{
    public partial class bllBeneficaryCharges
    {
        /// <summary>Written from its callers (MyService.ShortageDpCharges.svc RefreshBenChgParam, GetBenificiaryClientPDF, BenChgCSV): the DP
        /// charges of the firm's clients (ldbencharges; tcBranch limits them to a branch), one dpChargesOffSet per charge, a
        /// letter group (NGRNO) per client; NOTPAYNOTRCV marks a client whose charges net to nil, Non_Settlement a client with no
        /// trading account (ldfibs) to transfer them to. Saves the file GetBenificiaryClientPDF reads back (entry 0 the option
        /// and branch, entry 1 the rows in compressed chunks) and the charges as CSV\tcCsvFileName for BenChgCSV.</summary>
        public clsZipFile bllInsertData(BenCharParam toBenCharParam, string tcOptionName, string tcBranch, out string tcOutputfile, out clsZipFile toSaveFile, out string tcJvSaveFileMsg, out string tcDpSaveFileMsg, out string tcCsvFileName)
        {
            DataTable loTable = getDataTable("SELECT b.cclientcode, b.cclientname, b.cfirstname, b.csecondname, b.cthirdname, b.cbranchcode, b.cdpid, b.cclientid, b.ndpaccounttype AS cdpaccountype,"
                + " b.cchildlevelgroupname, b.caddress1, b.caddress2, b.caddress3, b.ccity, b.cstate, b.npincode, to_char(b.dtransdate, 'YYYYMMDD') AS dtransdate, b.ndpamount, b.ndpamount AS ntotalvalue,"
                + " dense_rank() OVER (ORDER BY b.cclientcode) AS ngrno, sum(b.ndpamount) OVER (PARTITION BY b.cclientcode) = 0 AS notpaynotrcv,"
                + " NOT EXISTS (SELECT 1 FROM ldfibs f WHERE f.firmnumber = b.cfirmnumber AND f.oowncode = b.cclientcode) AS non_settlement"
                + " FROM ldbencharges b WHERE b.cfirmnumber = :firm AND (COALESCE(CAST(:branch AS varchar), '') = '' OR b.cbranchcode = :branch) ORDER BY b.cclientcode, b.dtransdate",
                ":firm", moUser.FirmNumber, ":branch", tcBranch ?? "");
            List<dpChargesOffSet> loRows = bllRowMapper.Fill<dpChargesOffSet>(loTable);
            List<clsZipFile> loChunks = Compressor.SplitIntoChunks(loRows, 100000).Select(loChunk => Compressor.Execute(loChunk)).ToList();
            List<ListContainer> loContainer = new List<ListContainer> { new ListContainer { ListItem = Compressor.Execute(tcOptionName + "~" + tcBranch).ZipStream }, new ListContainer { ListItem = Compressor.Execute(loChunks).ZipStream } };
            toSaveFile = Compressor.Execute(loContainer, true, true, getDownloadPath("") + getFileName());
            toSaveFile.Records = loRows.Count.ToString();
            tcOutputfile = toSaveFile.ZipName;

            tcCsvFileName = getFileName() + ".csv";
            File.WriteAllLines(getDownloadPath("CSV") + tcCsvFileName, new[] { "CLIENTCODE,CLIENTNAME,TRANSDATE,DPAMOUNT" }
                .Concat(loRows.Select(loRow => string.Join(",", loRow.CCLIENTCODE, loRow.CCLIENTNAME, loRow.DTRANSDATE, loRow.NDPAMOUNT))));
            tcJvSaveFileMsg = tcOptionName == "JV TRANSFER UPDATION" ? "01~" + tcCsvFileName : "";
            tcDpSaveFileMsg = tcOptionName == "BEN CHARGES UPDATION" ? "01~" + tcCsvFileName : "";
            return toSaveFile;
        }
    }
}
