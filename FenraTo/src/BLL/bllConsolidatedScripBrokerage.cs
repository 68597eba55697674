using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Consolidated scrip brokerage print-out: per scrip the turnover and brokerage of the cash trades (sauda) of the clients; no caller reads a column.</summary>
    public partial class bllConsolidatedScripBrokerage : bllBase
    {
        public bllConsolidatedScripBrokerage(modUser toUser) : base(toUser) { }

        public clsZipFile GetDosConsolidatedScripBrokerage(string tcMainstring, string tcfilename, int tncopies, int tnFileType, string tcStartCode, string tcEndCode, string tcOptionType, ref string p_OutputType)
        {
            return DosBrokerage("sauda", "nbrokerage", "compcode", tcStartCode, tcEndCode, tcfilename);
        }
    }
}
