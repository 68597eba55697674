using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Slip book master DOS list: the slip books of the firm (tblslipbook), book type ccboDepositoryBooktype unless all types (nchkentSliptype 1); no caller reads a column.</summary>
    public partial class bllSlipBookMaster : bllBase
    {
        public bllSlipBookMaster(modUser toUser) : base(toUser) { }

        public clsZipFile GetDosSlipMaster(string ccboDepository, string ccboDepositoryBooktype, string tcfilename, int tncopies, int tnFileType, int nchkentDepo, int nchkentSliptype, string tcFirmname, out string p_OutputType)
        {
            p_OutputType = string.Empty;
            return WriteDatFile(getDataTable("SELECT cbooktype, cslipbook, nbooknumber, nstartslipnumber, nendslipnumber, nused, cprefix FROM tblslipbook WHERE cfirmnumber = :firm AND (:entire = 1 OR cbooktype = :btype)"
                + " ORDER BY cbooktype, nbooknumber", ":firm", moUser.FirmNumber, ":entire", nchkentSliptype, ":btype", ccboDepositoryBooktype ?? ""), DosFileName(tcfilename));
        }
    }
}
