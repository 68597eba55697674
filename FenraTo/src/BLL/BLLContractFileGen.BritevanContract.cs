/*
 * Collects the contract rows of every selected client and selected exchange group within the date
 * range, and writes each client's rows to its own serialized file in the download folder. The file
 * paths are appended to the caller's toFileNames list. Once the loops finish, the first path, the
 * folder and a PDF name are handed back through the ref strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Model;
using Model.MainReport;

namespace BLL
{
    public partial class BLLContractFileGen
    {
        /// <summary>
        /// Written from its caller (MyService.getBritevanContractFilePDF): the contract rows of each selected client
        /// and exchange group between the two dates (table contract) go, one data file per client, into the download
        /// folder (fileNames, read back by the contract report); lcOldFileName is the first data file, lcOutputFile
        /// the folder, lcSinglePDF and the returned value the name of the merged PDF.
        /// </summary>
        public string GenerateContractBritevan(DateTime tdStartdate, DateTime tdEnddate, List<getSettlementMaster> toExchGroups, List<ContractFileGenerationSc> toClients, int tnYear, int tnMonth, int tnBatchNo6A7A, int tnBatchNoRED, int tnBatchNoClichCPDeal, int tnBatchNoOTR, string tcCommod, string tcPdf, int tnRunning, string tcSc, int tnCommodity, ref List<string> toFileNames, ref string tcOldFileName, ref string tcOutputFileCpy, ref string tcOutputFile, ref string tcSinglePDF, int tnMergedContract, int tnPrintsummary)
        {
            // Set first, so tcOutputFile holds the folder even when the method returns "".
            tcOutputFile = getDownloadPath("");
            foreach (ContractFileGenerationSc loClient in toClients)
            {
                if (!loClient.NSelect)
                    continue;
                // Rows gather across all of a client's groups, so one client yields one file, not
                // one per group.
                var loRows = new List<CpmmonContractEntity>();
                foreach (getSettlementMaster loGroup in toExchGroups)
                {
                    if (!loGroup.NSelect)
                        continue;
                    // Both dates are truncated to midnight.
                    DataTable loTable = getDataTable("select code, exchange, egroup, contract, contractdate from contract where firmnumber = :firm and code = :code and exchange = :exch and egroup = :egroup and contractdate between :fromdate and :todate order by contractdate, contract",
                        ":firm", moUser.FirmNumber, ":code", loClient.lcClientCode, ":exch", loGroup.EXCHCODE, ":egroup", loGroup.GROUPCODE, ":fromdate", tdStartdate.Date, ":todate", tdEnddate.Date);
                    // The code and exchange columns each fill two members of the entity.
                    foreach (DataRow loRow in loTable.Rows)
                        loRows.Add(new CpmmonContractEntity
                        {
                            TradingCode = String(loRow["code"]), ClientCode = String(loRow["code"]), ClientName = loClient.lcClientName,
                            Exchange = String(loRow["exchange"]), ExchangeCode = String(loRow["exchange"]), ContractNumber = String(loRow["contract"]),
                            SettlementDate = Convert.ToDateTime(loRow["contractdate"])
                        });
                }
                // A client with no matching contracts writes no file and adds no path.
                if (loRows.Count == 0)
                    continue;
                string lcFile = tcOutputFile + getFileName() + ".bin";
                File.WriteAllBytes(lcFile, Serialization.Server.Serialize(loRows));
                toFileNames.Add(lcFile);
            }
            // Checks the whole list, so paths the caller passed in count too. When the list is
            // empty, the remaining ref strings keep their incoming values.
            if (toFileNames.Count == 0)
                return "";
            // With a non-empty incoming list, this is the caller's own first path rather than a
            // file written here.
            tcOldFileName = toFileNames[0];
            tcOutputFileCpy = tcOutputFile;
            // Named after the first client in toClients, even an unselected one. For example, code
            // C1 gives C1_ plus the ddMMyyyy end date plus .pdf.
            tcSinglePDF = tcOutputFile + (toClients.Count > 0 ? toClients[0].lcClientCode : "") + "_" + tdEnddate.ToString("ddMMyyyy") + ".pdf";
            // Only the bare name is returned, while tcSinglePDF keeps the full path.
            return Path.GetFileName(tcSinglePDF);
        }
    }
}
