using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Brokerage sharing print-out: per sub-broker (parentbroker) the turnover and brokerage of the cash trades (sauda); no caller reads a column.</summary>
    public partial class bllBrokerageSharing : bllBase
    {
        public bllBrokerageSharing(modUser toUser) : base(toUser) { }

        public clsZipFile GetDosBrokerageSharing(string tcMainstring, string tcfilename, int tncopies, int tnFileType, string tcStartCode, string tcEndCode, ref string p_OutputType)
        {
            return DosBrokerage("sauda", "nbrokerage", "parentbroker", tcStartCode, tcEndCode, tcfilename);
        }
    }
}
