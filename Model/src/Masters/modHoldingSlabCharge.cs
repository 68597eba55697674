/*
 * Holds one holding-range slab: a from and to holding count and the charge for that band, all
 * nullable ints. GetPropertyError adds one check on the range bounds to the base result.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;
namespace Model.Masters
{
    public class modHoldingSlabCharge : modBase<modHoldingSlabCharge>
    {
        private int? _NHOLDINGFROM;
        [Display(Name = "nholdingfrom")]
        public int? NHOLDINGFROM
        {
            get { return _NHOLDINGFROM; }
            set { SetValue(ref _NHOLDINGFROM, value, "NHOLDINGFROM"); }
        }
        private int? _NHOLDINGTO;
        [Display(Name = "nholdingto")]
        public int? NHOLDINGTO
        {
            get { return _NHOLDINGTO; }
            set { SetValue(ref _NHOLDINGTO, value, "NHOLDINGTO"); }
        }
        private int? _NCHARGES;
        [Display(Name = "ncharges")]
        public int? NCHARGES
        {
            get { return _NCHARGES; }
            set { SetValue(ref _NCHARGES, value, "NCHARGES"); }
        }

        public override void GetPropertyError(string vPropertyName, ErrorInfo vErrorInfo)
        {
            base.GetPropertyError(vPropertyName, vErrorInfo);
            switch (vPropertyName)
            {
                // Both bounds share a branch, so the check runs whichever one was edited, and it
                // is skipped while either is null. Example: from 100 and to 50 sets an error,
                // while equal bounds pass.
                case "NHOLDINGFROM":
                case "NHOLDINGTO":
                    if (NHOLDINGTO != null && NHOLDINGFROM != null)
                    {
                        if (NHOLDINGTO < NHOLDINGFROM)
                            SetErrorInfo(vErrorInfo, "From Holding can not be less than To Holding.");
                    }
                    break;
            }
        }
    }
}
