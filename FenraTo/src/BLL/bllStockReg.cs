using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Model;

namespace BLL
{
    /// <summary>Stock register (MyService.StockRegisterData / DosStockRegister; the duplex service and
    /// MyService.GenerateClientStockRegister read the data files as compressed List&lt;modStockReg&gt;). Nothing in the repository
    /// shows the register's rules, so the plainest query its name implies is written: the demat holdings (demat) of the clients
    /// (ldfibs) dated between the two dates, filtered by client, branch, DP code, DP id and scrip when those are not "entire";
    /// the DOS file is the rows of the data file, one line each. Copies and the header texts are not used.</summary>
    public partial class bllStockReg : bllBase
    {
        public bllStockReg(modUser toUser) : base(toUser) { }

        public clsZipFile StockRegisterData(int tnEntireClient, int tnEntireBranch, int tnEntireDP, string tcClientCode, string tcBranchFilter,
            string tcDpCode, string tcDPID, string tcPoolTransaction, DateTime tdStartdate, DateTime tdEnddate, int tnCorporateAction,
            string CalledFrom, int tnEntirescrip, string tcScripfilter, out List<string> DataFileName)
        {
            DataTable loTable = getDataTable("SELECT d.clientocode, f.fibsacct, d.isincode, d.compcode FROM demat d"
                + " LEFT JOIN ldfibs f ON f.firmnumber = d.firmnumber AND f.oowncode = d.clientocode"
                + " WHERE d.firmnumber = :firm AND d.dtoftran BETWEEN :dfrom AND :dto"
                + " AND (COALESCE(CAST(:client AS varchar), '') = '' OR d.clientocode = :client)"
                + " AND (COALESCE(CAST(:branch AS varchar), '') = '' OR f.cbranchcode = :branch)"
                + " AND (COALESCE(CAST(:dpcode AS varchar), '') = '' OR d.dpcode = :dpcode)"
                + " AND (COALESCE(CAST(:dpid AS varchar), '') = '' OR d.dpid = :dpid)"
                + " AND (COALESCE(CAST(:scrip AS varchar), '') = '' OR d.compcode = :scrip) ORDER BY d.clientocode, d.compcode",
                ":firm", moUser.FirmNumber, ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date,
                ":client", tnEntireClient == 1 ? "" : tcClientCode ?? "", ":branch", tnEntireBranch == 1 ? "" : tcBranchFilter ?? "",
                ":dpcode", tnEntireDP == 1 ? "" : tcDpCode ?? "", ":dpid", tnEntireDP == 1 ? "" : tcDPID ?? "", ":scrip", tnEntirescrip == 1 ? "" : tcScripfilter ?? "");
            List<modStockReg> loList = loTable.Rows.Cast<DataRow>().Select(r => new modStockReg
            {
                ClientCode = String(r["clientocode"]), Clientocode = String(r["clientocode"]), ClientName = String(r["fibsacct"]),
                ICINNO = String(r["isincode"]), ScripCode = String(r["compcode"])
            }).ToList();
            clsZipFile loZip = Compressor.Execute(loList, true, true);
            loZip.Records = loList.Count.ToString();
            DataFileName = new List<string> { loZip.ZipName };
            return loZip;
        }

        public clsZipFile DosStockReg(string cZipFileName, string calledFor, int tnCopies, string CompName, string TranDate, string LedgerDate)
        {
            List<modStockReg> loList = Compressor.DecompExecute<List<modStockReg>>(File.ReadAllBytes(getDownloadPath("", false) + Path.GetFileName(cZipFileName)));
            DataTable loTable = new DataTable();
            foreach (string lcColumn in new[] { "ClientCode", "ClientName", "ICINNO", "ScripCode" }) loTable.Columns.Add(lcColumn);
            foreach (modStockReg loRow in loList ?? new List<modStockReg>()) loTable.Rows.Add(loRow.ClientCode, loRow.ClientName, loRow.ICINNO, loRow.ScripCode);
            return WriteDatFile(loTable, getFileName() + ".txt");
        }
    }
}
