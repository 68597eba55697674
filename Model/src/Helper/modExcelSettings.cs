/*
 * Holds the styling choices for an Excel export: font families, nullable font sizes, and colour
 * strings for the header, the column headers and the odd and even rows. The colours and families
 * are plain strings, and nothing here parses or checks them. Any format rules are left to the code
 * that reads these values. Every setter forwards to the inherited SetValue with the property's
 * name.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Helper
{
	public class modExcelSettings : modBase<modExcelSettings>
    {
        /// <summary>
        /// Nullable sizes let a reader tell "not chosen" (null) apart from any explicit value, zero
        /// included.
        /// </summary>
        private int? _HeaderFSize;
        private int? _ColFSize;
        private int? _RowFSize;
        /// <summary>
        /// There is no row font family field: rows get only a size and the two background colours,
        /// so row text style depends on how readers fall back.
        /// </summary>
        private string _HeadFontFamily;
        private string _ColFontFamily;
        private string _HeaderF;
        private string _ColHeaderF;
        private string _ColHeaderB;
        private string _RowOddB;
        private string _RowEvenB;

        public string ColHeaderF
        {
            get { return _ColHeaderF; }
            set { SetValue(ref _ColHeaderF, value, "ColHeaderF"); }
        }
        public string ColHeaderB
        {
            get { return _ColHeaderB; }
            set { SetValue(ref _ColHeaderB, value, "ColHeaderB"); }
        }
        public string RowOddB
        {
            get { return _RowOddB; }
            set { SetValue(ref _RowOddB, value, "RowOddB"); }
        }
        public string RowEvenB
        {
            get { return _RowEvenB; }
            set { SetValue(ref _RowEvenB, value, "RowEvenB"); }
        }
        public string HeaderF
        {
            get { return _HeaderF; }
            set { SetValue(ref _HeaderF, value, "HeaderF"); }
        }
        public string HeadFontFamily 
        {
            get { return _HeadFontFamily; }
            set { SetValue(ref _HeadFontFamily, value, "HeadFontFamily"); }
        }
        public int? HeaderFSize 
        {
            get { return _HeaderFSize; }
            set { SetValue(ref _HeaderFSize, value, "HeaderFSize"); }
        }
        public string ColFontFamily 
        {
            get { return _ColFontFamily; }
            set { SetValue(ref _ColFontFamily, value, "ColFontFamily"); }
        }
        public int? ColFSize
        {
            get { return _ColFSize; }
            set { SetValue(ref _ColFSize, value, "ColFSize"); }
        }
        public int? RowFSize
        {
            get { return _RowFSize; }
            set { SetValue(ref _RowFSize, value, "RowFSize"); }
        }
    }
}
