/*
 * Three public queries differ only in the transfer type and the output name they hand to
 * getTransfers, which runs one parameterised query over tbldpinstruction and zips the table
 * through bllRowMapper.ZipTable. Three DOS-file methods all delegate to getDosFile. It reloads a
 * list file from the download folder, repeats its rows once per copy, writes them with
 * WriteDatFile and then rewrites that file with a header in front. The list file must already be
 * in the download folder before a DOS-file method is called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Model;

namespace BLL
{
    /// <summary>Depository transfers of the DP (normal inter-depository, pool to principal, actual transfer): the DP instructions
    /// (tbldpinstruction) of the transfer type executed on the day, in slip order, within the serial range unless the entire range is
    /// asked; the DOS files print a list the first step wrote (header: DP, DP code, address, day) as many times as the copies asked.
    /// The slip book, parent broker, club/order/market-value choices of the callers show nothing more and are not used.</summary>
    public partial class bllNormalInterDepository : bllBase
    {
        public bllNormalInterDepository(modUser toUser) : base(toUser) { }

        public clsZipFile GetNormalDepository(long tnLastserialno, string tcSlipbookxmlfile, string tcDpid, string tcDepository, int tnOptionselected, string tcExchangecode, DateTime tdExecutiondate, int tnEntireserialno, long tnStartserial, long tnEndserial, string tcParentbroker, string tcOperation, int tnReinitialize, int tnClubisin, string tcOrderby, double tnMarketvalue, string OptionType)
        {
            return getTransfers("INTERDEPOSITORY", tdExecutiondate, tnEntireserialno, tnStartserial, tnEndserial, "NormalDepository");
        }

        public clsZipFile GetPoolToPrincipal(long tnLastserialno, string tcSlipbookxmlfile, string tcDpid, string tcDepository, int tnOptionselected, string tcExchangecode, DateTime tdExecutiondate, int tnEntireserialno, long tnStartserial, long tnEndserial, string tcParentbroker, string tcOperation, int tnReinitialize, int tnClubisin, string tcOrderby, double tnMarketvalue, string OptionType)
        {
            return getTransfers("POOLTOPRINCIPAL", tdExecutiondate, tnEntireserialno, tnStartserial, tnEndserial, "PoolToPrincipal");
        }

        public clsZipFile GetActualTransfer(long tnLastserialno, string tcSlipbookxmlfile, string tcDpid, string tcDepository, int tnOptionselected, string tcExchangecode, DateTime tdExecutiondate, int tnEntireserialno, long tnStartserial, long tnEndserial, string tcParentbroker, string tcOperation, int tnReinitialize, int tnClubisin, string tcOrderby, double tnMarketvalue)
        {
            return getTransfers("ACTUALTRANSFER", tdExecutiondate, tnEntireserialno, tnStartserial, tnEndserial, "ActualTransfer");
        }

        /// <summary>
        /// tcTranType is matched against ctrantype, and tcName becomes the name ZipTable gives the
        /// output.
        /// </summary>
        private clsZipFile getTransfers(string tcTranType, DateTime tdExecutiondate, int tnEntireserialno, long tnStartserial, long tnEndserial, string tcName)
        {
            // The output type ZipTable reports is dropped here and not returned to callers.
            string lcOutputType;
            // The firm column is cast to text to match the user's firm string, a null firm
            // becoming "". cslipno is cast to numeric so the range compares as numbers: slip "12"
            // falls between 9 and 100, which a text comparison would not give. With :entire = 1
            // the range is skipped, but the ORDER BY still sorts cslipno as text.
            return bllRowMapper.ZipTable(getDataTable("SELECT cslipno, cclientboid, ccounterboid, cisincode, nqty FROM tbldpinstruction WHERE nfirmnumber::text = :firm AND ctrantype = :type"
                + " AND dexecutiondate::date = :exec AND (:entire = 1 OR cslipno::numeric BETWEEN :startno AND :endno) ORDER BY cslipno",
                ":firm", moUser.FirmNumber ?? "", ":type", tcTranType, ":exec", tdExecutiondate.Date, ":entire", tnEntireserialno, ":startno", tnStartserial, ":endno", tnEndserial), tcName, out lcOutputType);
        }

        public List<clsZipFile> GetNormalDepositoryDosFile(string listFileName, string DPName, string DpCode, DateTime ExecutionDate, string TextFileName, int NoCopies, string SelectedInput, string Address, string OptionName)
        {
            // This variant wraps its single file in a one-element list, while the other two return
            // the file itself.
            return new List<clsZipFile> { getDosFile(listFileName, DPName, DpCode, ExecutionDate, TextFileName, NoCopies, Address) };
        }

        public clsZipFile GetPoolToPrincipalDosFile(string listFileName, string DPName, string DpCode, DateTime ExecutionDate, string TextFileName, int NoCopies, string SelectedInput, string Address, string tcExchange)
        {
            return getDosFile(listFileName, DPName, DpCode, ExecutionDate, TextFileName, NoCopies, Address);
        }

        public clsZipFile GetActualTransferDosFile(string listFileName, string DPName, string DpCode, DateTime ExecutionDate, string TextFileName, int NoCopies, string SelectedInput, string Address)
        {
            return getDosFile(listFileName, DPName, DpCode, ExecutionDate, TextFileName, NoCopies, Address);
        }

        private clsZipFile getDosFile(string listFileName, string DPName, string DpCode, DateTime ExecutionDate, string TextFileName, int NoCopies, string Address)
        {
            DataTable ldtList = new DataTable();
            // Path.GetFileName drops any directory in listFileName, so the list is always read
            // from the download folder. DataTable.ReadXml needs the file to carry its own schema.
            ldtList.ReadXml(getDownloadPath("") + Path.GetFileName(listFileName));
            DataTable ldtDos = ldtList.Clone();
            // Clone copies columns but no rows, and each Merge adds the list again when it has no
            // primary key. NoCopies 3 gives three copies, and 0 or a negative count still gives
            // one.
            for (int i = 0; i < Math.Max(1, NoCopies); i++) ldtDos.Merge(ldtList);
            // A blank name falls back to a generated name plus ".txt", and any directory in a
            // given name is dropped.
            string lcName = Path.GetFileName(string.IsNullOrWhiteSpace(TextFileName) ? getFileName() + ".txt" : TextFileName);
            clsZipFile loZip = WriteDatFile(ldtDos, lcName);
            // This must run after WriteDatFile, since it reads the written file back. The three
            // header lines are prepended: name and code as "X (10)", the address, then the date in
            // datefmt.
            File.WriteAllText(loZip.Path, DPName + " (" + DpCode + ")" + Environment.NewLine + Address + Environment.NewLine + ExecutionDate.ToString(datefmt) + Environment.NewLine + File.ReadAllText(loZip.Path));
            return loZip;
        }
    }
}
