/*
 * Holds one authorised-signatory record as five bindable properties: a sign category, a numeric
 * and a text reference, a signatory name and an order value. Each setter passes its backing field
 * by reference, the new value and the property's own name as a string to the inherited SetValue. A
 * rename must therefore change that string too.
 */
using System.ComponentModel.DataAnnotations;

namespace Model.Masters
{
    public class modAuthoriseSign : Model.Settings.modBase<modAuthoriseSign>
    {
        string _CSIGNCATEGORY;
        [Display(Name = "csigncategory")]
        public string CSIGNCATEGORY
        {
            get { return _CSIGNCATEGORY; }
            set { SetValue<string>(ref _CSIGNCATEGORY, value, "CSIGNCATEGORY"); }
        }
        int _NREFERENCENO;
        [Display(Name = "nreferenceno")]
        public int NREFERENCENO
        {
            get { return _NREFERENCENO; }
            set { SetValue<int>(ref _NREFERENCENO, value, "NREFERENCENO"); }
        }
        string _CSIGNATORYNAME;
        [Display(Name = "csignatoryname")]
        public string CSIGNATORYNAME
        {
            get { return _CSIGNATORYNAME; }
            set { SetValue<string>(ref _CSIGNATORYNAME, value, "CSIGNATORYNAME"); }
        }
        string _CREFERENCE;
        [Display(Name = "creference")]
        public string CREFERENCE
        {
            get { return _CREFERENCE; }
            set { SetValue<string>(ref _CREFERENCE, value, "CREFERENCE"); }
        }

        /// <summary>
        /// NORDER is a plain int, so a record whose order was never set reads back as 0, not as
        /// missing.
        /// </summary>
        int _NORDER;
        [Display(Name = "norder")]
        public int NORDER
        {
            get { return _NORDER; }
            set { SetValue<int>(ref _NORDER, value, "NORDER"); }
        }
    }
}
