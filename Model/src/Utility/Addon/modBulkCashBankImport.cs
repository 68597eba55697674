/*
 * Describes one cash/bank voucher row with fifteen properties: thirteen strings, such as
 * CVOUCHERNO, DDATE and CACCODE, and two double amounts, NDRAMOUNT and NCRAMOUNT. Each Display
 * name is the lowercase property name, except for CBANKCASHCODE. Every setter passes its backing
 * field and the property's name to SetValue from modBase<modBulkCashBankImport>.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Utility.Addon
{
    public class modBulkCashBankImport: modBase<modBulkCashBankImport>
    {
        [Display(Name = "cvoucherno")]
        public string CVOUCHERNO
        {
            get { return _CVOUCHERNO; }
            set { SetValue(ref _CVOUCHERNO, value, "CVOUCHERNO"); }
        }

        /// <summary>
        /// DDATE is kept as a string, so no date parsing or format check happens on assignment.
        /// </summary>
        [Display(Name = "ddate")]
        public string DDATE
        {
            get { return _DDATE; }
            set { SetValue(ref _DDATE, value, "DDATE"); }
        }
        [Display(Name = "caccode")]
        public string CACCODE
        {
            get { return _CACCODE; }
            set { SetValue(ref _CACCODE, value, "CACCODE"); }
        }
        [Display(Name = "cbranchcode")]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }
        /// <summary>
        /// The double amounts read 0 until assigned, so an unset amount and a real zero look the
        /// same.
        /// </summary>
        [Display(Name = "ndramount")]
        public double NDRAMOUNT
        {
            get { return _NDRAMOUNT; }
            set { SetValue(ref _NDRAMOUNT, value, "NDRAMOUNT"); }
        }
        [Display(Name = "ncramount")]
        public double NCRAMOUNT
        {
            get { return _NCRAMOUNT; }
            set { SetValue(ref _NCRAMOUNT, value, "NCRAMOUNT"); }
        }
        [Display(Name = "cdrcr")]
        public string CDRCR
        {
            get { return _CDRCR; }
            set { SetValue(ref _CDRCR, value, "CDRCR"); }
        }
        [Display(Name = "ccontra")]
        public string CCONTRA
        {
            get { return _CCONTRA; }
            set { SetValue(ref _CCONTRA, value, "CCONTRA"); }
        }
        [Display(Name = "cfinyear")]
        public string CFINYEAR
        {
            get { return _CFINYEAR; }
            set { SetValue(ref _CFINYEAR, value, "CFINYEAR"); }
        }
        [Display(Name = "cchequeno")]
        public string CCHEQUENO
        {
            get { return _CCHEQUENO; }
            set { SetValue(ref _CCHEQUENO, value, "CCHEQUENO"); }
        }
        [Display(Name = "crecppymt")]
        public string CRECPPYMT
        {
            get { return _CRECPPYMT; }
            set { SetValue(ref _CRECPPYMT, value, "CRECPPYMT"); }
        }
        [Display(Name = "cbankcode")]
        public string CBANKCODE
        {
            get { return _CBANKCODE; }
            set { SetValue(ref _CBANKCODE, value, "CBANKCODE"); }
        }
        [Display(Name = "cbankacno")]
        public string CBANKACNO
        {
            get { return _CBANKACNO; }
            set { SetValue(ref _CBANKACNO, value, "CBANKACNO"); }
        }
        [Display(Name = "cnarration")]
        public string CNARRATION
        {
            get { return _CNARRATION; }
            set { SetValue(ref _CNARRATION, value, "CNARRATION"); }
        }
        /// <summary>
        /// The Display name ccashbankcode uses a different word order from the property and field
        /// name, CBANKCASHCODE. Code that maps by Display name must use ccashbankcode.
        /// </summary>
        [Display(Name = "ccashbankcode")]
        public string CBANKCASHCODE
        {
            get { return _CBANKCASHCODE; }
            set { SetValue(ref _CBANKCASHCODE, value, "CBANKCASHCODE"); }
        }

        #region fields  
        string _CVOUCHERNO;
        string _DDATE;
        string _CACCODE;
        string _CBRANCHCODE;
        double _NDRAMOUNT ;
        double _NCRAMOUNT;
        string _CDRCR;
        string _CCONTRA;
        string _CFINYEAR;
        string _CCHEQUENO;
        string _CRECPPYMT;
        string _CBANKCODE;
        string _CBANKACNO;
        string _CNARRATION;
        string _CBANKCASHCODE;

        #endregion      
    }
}
