using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Client scrip brokerage print-out: per client and scrip the turnover and brokerage of the cash trades (sauda); no caller reads a column.</summary>
    public partial class bllClientScripBrokerage : bllBase
    {
        public bllClientScripBrokerage(modUser toUser) : base(toUser) { }

        public clsZipFile GetDosClientScripBrokerage(string tcMainstring, string tcfilename, int tncopies, int tnFileType, string tcStartCode, string tcEndCode, string tcOptionType, ref string p_OutputType)
        {
            return DosBrokerage("sauda", "nbrokerage", "oowncode, compcode", tcStartCode, tcEndCode, tcfilename);
        }
    }
}
