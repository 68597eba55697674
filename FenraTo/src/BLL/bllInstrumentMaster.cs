using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Instrument master DOS list: the instruments of the firm's market table (code, market, strike, option type, previous close); no caller reads a column.</summary>
    public partial class bllInstrumentMaster : bllBase
    {
        public bllInstrumentMaster(modUser toUser) : base(toUser) { }

        public clsZipFile getDosInstMast(string tcfilename, int tncopies, int tnFileType, string tcFirmname, out string p_OutputType)
        {
            p_OutputType = string.Empty;
            return WriteDatFile(getDataTable("SELECT code, market, strikeprice, optiontype, nprvcloseprice FROM market WHERE firmnumber = :firm ORDER BY code, market, strikeprice", ":firm", moUser.FirmNumber), DosFileName(tcfilename));
        }
    }
}
