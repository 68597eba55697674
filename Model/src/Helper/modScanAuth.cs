/*
 * Holds one record of four values: a category, an integer reference number, a sign name and a
 * reference string, each stored through the inherited SetValue.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Helper
{
	public class modScanAuth : modBase<modScanAuth>
    {
        private string _cCategory;
        /// <summary>
        /// This is a non-nullable int, so an unset instance reports 0 rather than null.
        /// </summary>
        private int _nRefNo;
        private string _cSignName;
        private string _cReference;

        /// <summary>
        /// Each Display name is the lowercase form of its property name.
        /// </summary>
        [Display(Name = "ccategory")]
        public string cCategory 
        {
            get { return _cCategory; }
            set { SetValue(ref _cCategory, value, "cCategory"); }
        }
        [Display(Name = "nrefno")]
        public int nRefNo 
        {
            get { return _nRefNo; }
            set { SetValue(ref _nRefNo, value, "nRefNo"); }
        }
        [Display(Name = "csignname")]
        public string cSignName 
        {
            get { return _cSignName; }
            set { SetValue(ref _cSignName, value, "cSignName"); }
        }
        [Display(Name = "creference")]
        public string cReference 
        {
            get { return _cReference; }
            set { SetValue(ref _cReference, value, "cReference"); }
        }
    }
}
