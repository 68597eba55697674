/*
 * Holds a category entry: an integer status code, a category text and a PassChar text, each stored
 * through the inherited SetValue.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;


namespace Model.MainReports.HoldingStatment
{
    public class modFillCategory : modBase<modFillCategory>
    {
        private int _CustStatusCode;
        public int CustStatusCode
        {
            get { return _CustStatusCode; }
            set { SetValue(ref _CustStatusCode, value, "CustStatusCode"); }
        }

        private string _Category;
        public string Category
        {
            get { return _Category; }
            set { SetValue(ref _Category, value, "Category"); }
        }

        /// <summary>
        /// This is a string, not a char, so it can be null or longer than one character.
        /// </summary>
        private string _PassChar;
        public string PassChar
        {
            get { return _PassChar; }
            set { SetValue(ref _PassChar, value, "PassChar"); }
        }
    }
}
