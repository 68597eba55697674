/*
 * Detail row for a maker-checker instruction report. It holds the issue date, a serial number, the
 * client's BOID and name, an ISIN code and name, a quantity, CLRT, a value and the maker, checker
 * and rechecker names. Each property keeps a private field that is set through modBase's SetValue.
 * The quantity, CLRT and value also carry SearchGrid attributes with width 70 and a numeric mask
 * marked as their display format.
 */
using System;

using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.MISReports
{
    public class modMakerChekerInstruction : modBase<modMakerChekerInstruction>
    {
        DateTime _DDATEOFISSUE;
        [Display(Name = "Date Of Issue")]
        public DateTime DDATEOFISSUE
        {
            get { return _DDATEOFISSUE; }
            set { SetValue<DateTime>(ref _DDATEOFISSUE, value, "DDATEOFISSUE"); }
        }
        /// <summary>
        /// The serial number is a string here, whereas modHighValueTransaction holds NSERIALNO as a
        /// long.
        /// </summary>
        string _NSERIALNO;
        [Display(Name = "Serial No.")]
        public string NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue<string>(ref _NSERIALNO, value, "NSERIALNO"); }
        }
        string _CCLIENTBOID;
        [Display(Name = "Client Boid")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue<string>(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }
        string _CCLIENTNAME;
        [Display(Name = "Client Name")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue<string>(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }
        string _CISINCODE;
        [Display(Name = "ISIN Code")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue<string>(ref _CISINCODE, value, "CISINCODE"); }
        }
        string _CISINNAME;
        [Display(Name = "ISIN Name")]
        public string CISINNAME
        {
            get { return _CISINNAME; }
            set { SetValue<string>(ref _CISINNAME, value, "CISINNAME"); }
        }
        /// <summary>
        /// Mask "f3" is a fixed-point pattern with three decimals, so a quantity of 12.5 would read
        /// 12.500; a null quantity leaves no number to format.
        /// </summary>
        Nullable<double> _NQUANTITY;
        [Display(Name = "Quantity")]
        [SearchGrid(Width = 70, EnableMask = true, Mask = "f3", MaskKind = SearchGridAttribute.MaskType.Numeric, MaskUseAsDisplayFormat = true)]
        public Nullable<double> NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue<Nullable<double>>(ref _NQUANTITY, value, "NQUANTITY"); }
        }
        /// <summary>
        /// Listing SearchGrid before Display here, unlike the neighbouring properties, changes
        /// nothing in C#; the mask "f2" gives two decimals, so 3.14159 would read 3.14.
        /// </summary>
        string _CLRT;
        [SearchGrid(Width = 70, EnableMask = true, Mask = "f2", MaskKind = SearchGridAttribute.MaskType.Numeric, MaskUseAsDisplayFormat = true)]
        [Display(Name = "CLRT")]
        public string CLRT
        {
            get { return _CLRT; }
            set { SetValue<string>(ref _CLRT, value, "CLRT"); }
        }
        /// <summary>
        /// NVALUE is a non-nullable double, so a row without a value holds 0, which the "f2"
        /// pattern renders as 0.00.
        /// </summary>
        double _NVALUE;
        [Display(Name = "Value")]
        [SearchGrid(Width = 70, EnableMask = true, Mask = "f2", MaskKind = SearchGridAttribute.MaskType.Numeric, MaskUseAsDisplayFormat = true)]
        public double NVALUE
        {
            get { return _NVALUE; }
            set { SetValue<double>(ref _NVALUE, value, "NVALUE"); }
        }
        string _CMAKER;
        [Display(Name = "Maker")]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue<string>(ref _CMAKER, value, "CMAKER"); }
        }
        /// <summary>
        /// This property is named CHECKER, not CCHECKER as in the account-opening and high-value
        /// models, so anything binding by property name uses CHECKER here.
        /// </summary>
        string _CHECKER;
        [Display(Name = "Checker")]
        public string CHECKER
        {
            get { return _CHECKER; }
            set { SetValue<string>(ref _CHECKER, value, "CHECKER"); }
        }
        string _CRECHECKER;
        [Display(Name = "Rechecker")]
        public string CRECHECKER
        {
            get { return _CRECHECKER; }
            set { SetValue<string>(ref _CRECHECKER, value, "CRECHECKER"); }
        }

    }
}
