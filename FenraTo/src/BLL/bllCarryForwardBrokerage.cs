using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Carry forward brokerage print-out: per client the turnover and brokerage of the derivative trades (fosauda); no caller reads a column.</summary>
    public partial class bllCarryForwardBrokerage : bllBase
    {
        public bllCarryForwardBrokerage(modUser toUser) : base(toUser) { }

        public clsZipFile GetDosCarryForwardBrokerage(string tcMainstring, string tcfilename, int tncopies, int tnFileType, string tcStartCode, string tcEndCode, ref string p_OutputType)
        {
            return DosBrokerage("fosauda", "nvaluebrokerage", "oowncode", tcStartCode, tcEndCode, tcfilename);
        }
    }
}
