/*
 * Holds two report parameters, a double nNetTotal and a string cDrCr, each kept in a private field
 * and written through the inherited SetValue together with the property's own name.
 */
using Model.Settings;
using System.ComponentModel.DataAnnotations;
using System.Windows;

namespace Model.MainReports
{
    public class GroupAccountClassificationParam : ReportBase
    {
        /// <summary>
        /// Defaults to 0 until set; its Display name is the lowercase form of the property name.
        /// </summary>
        private double _nNetTotal;
        [Display(Name = "nnettotal")]
        public double nNetTotal
        {
            get
            {
                return _nNetTotal;
            }
            set
            {
                SetValue(ref _nNetTotal, value, "nNetTotal");
            }
        }

        private string _cDrCr;
        [Display(Name = "cdrcr")]
        public string cDrCr
        {
            get
            {
                return _cDrCr;
            }
            set
            {
                SetValue(ref _cDrCr, value, "cDrCr");
            }
        }
    }
}
