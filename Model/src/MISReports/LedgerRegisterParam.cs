/*
 * Report parameter object that adds one Int32 voucher type to ReportBase; its setter hands the
 * backing field by reference to SetValue together with the property's own name.
 */
using System;

using Model.Settings;
using System.ComponentModel.DataAnnotations;
using Model.MainReports;

namespace Model.MISReports
{
    public class LedgerRegisterParam : ReportBase
    {
        Int32 _NVOUCHERTYPE;
        [Display(Name = "nvouchertype")]
        public Int32 NVOUCHERTYPE
        {
            get { return _NVOUCHERTYPE; }
            set { SetValue<Int32>(ref _NVOUCHERTYPE, value, "NVOUCHERTYPE"); }
        }
    }
}
