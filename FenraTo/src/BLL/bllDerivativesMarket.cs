using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Derivatives market: the firm's instruments with an option type or strike (market) as a DOS file, or compressed (all rows, or the first RecordNum); no caller reads a column, and nothing in the repository names the role buttons (RoleButton is empty).</summary>
    public partial class bllDerivativesMarket : bllBase
    {
        public bllDerivativesMarket(modUser toUser) : base(toUser) { }

        public clsZipFile getbllDerivativeDosFile(string ctxtFilename, string p_OutputType, int tnCopies, string companyName, string lcMainString, int tnFileType)
        {
            return WriteDatFile(getDerivatives(), DosFileName(ctxtFilename));
        }

        public clsZipFile GetbllDerivativeLoad(int? RecordNum, bool AllRecords, string tcBrowExcel, out int count, out string[] RoleButton)
        {
            return bllRowMapper.MasterPage(getDerivatives(), RecordNum, AllRecords, "DerivativesMarket", out count, out RoleButton);
        }

        private DataTable getDerivatives()
        {
            return getDataTable("SELECT code, market, strikeprice, optiontype, nprvcloseprice, nhighprice, nlowprice FROM market WHERE firmnumber = :firm AND (optiontype IS NOT NULL OR strikeprice IS NOT NULL) ORDER BY code, market", ":firm", moUser.FirmNumber);
        }
    }
}
