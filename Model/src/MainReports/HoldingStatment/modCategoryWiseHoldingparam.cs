/*
 * Adds two report filter inputs to ReportBase: a boolean flag and an array of integer category
 * codes.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.MainReports.HoldingStatment
{
    public class modCategoryWiseHoldingparam : ReportBase
    {
        private bool _CheckValue;
        public bool CheckValue
        {
            get { return _CheckValue; }
            set { SetValue(ref _CheckValue, value, "CheckValue"); }
        }

        /// <summary>
        /// This is null until assigned, and callers must tell that state apart from an empty array.
        /// </summary>
        private int[] _Categories;
        public int[] Categories
        {
            get { return _Categories; }
            set { SetValue(ref _Categories, value, "Categories"); }
        }
    }
}
