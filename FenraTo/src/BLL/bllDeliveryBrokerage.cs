using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Delivery brokerage print-out: per client the turnover and brokerage of the cash trades (sauda); no caller reads a column.</summary>
    public partial class bllDeliveryBrokerage : bllBase
    {
        public bllDeliveryBrokerage(modUser toUser) : base(toUser) { }

        public clsZipFile GetDosDeliveryBrokerage(string tcMainstring, string tcfilename, int tncopies, int tnFileType, string tcStartCode, string tcEndCode, string tcOptionType, ref string p_OutputType)
        {
            return DosBrokerage("sauda", "nbrokerage", "oowncode", tcStartCode, tcEndCode, tcfilename);
        }
    }
}
