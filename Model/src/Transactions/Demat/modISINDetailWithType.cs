/*
 * Describes one ISIN as the search grid lists it: code, company name, security type, face value,
 * description, status and a banned flag. Each setter hands its backing field by reference, with
 * the property name, to the inherited SetValue. The first three properties get grid widths and
 * Display Orders 1 to 3, and the face value takes Order 4. The last three properties carry only
 * Display names.
 */
using System;
using Settings = Model.Settings;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;


namespace Model.Transactions.Demat
{
    public class modISINDetailWithType : Model.Settings.modBase<modISINDetailWithType>
    {

        private string _Cisincode;
        /// <summary>
        /// The widths 110, 250 and 150 apply to the first three columns in order.
        /// </summary>
        [Settings.SearchGrid(Width = 110)]
        [Display(Name = "Isin Code", Order = 1)]
        public string Cisincode { get { return _Cisincode; } set { SetValue(ref _Cisincode, value, "Cisincode"); } }

        private string _Ccompanyname;
        [Settings.SearchGrid(Width = 250)]
        [Display(Name = "Company Name", Order = 2)]
        public string Ccompanyname { get { return _Ccompanyname; } set { SetValue(ref _Ccompanyname, value, "Ccompanyname"); } }

        private string _cSecurityType;
        [Settings.SearchGrid(Width = 150)]
        [Display(Name = "Security Type", Order = 3)]
        public string cSecurityType { get { return _cSecurityType; } set { SetValue(ref _cSecurityType, value, "cSecurityType"); } }
        /// <summary>
        /// Non-nullable, so an ISIN with no face value still reports 0.
        /// </summary>
        private double _NFACEVALUE;
        [Display(Name = "Face Value", Order = 4)]
        public double NFACEVALUE { get { return _NFACEVALUE; } set { SetValue(ref _NFACEVALUE, value, "NFACEVALUE"); } }
        private string _CSECURITYDESCRIPTION;
        [Display(Name = "Security Description")]
        public string CSECURITYDESCRIPTION { get { return _CSECURITYDESCRIPTION; } set { SetValue(ref _CSECURITYDESCRIPTION, value, "CSECURITYDESCRIPTION"); } }
        private string _CSECURITYSTATUS;
        [Display(Name = "SECURITY STATUS")]
        public string CSECURITYSTATUS { get { return _CSECURITYSTATUS; } set { SetValue(ref _CSECURITYSTATUS, value, "CSECURITYSTATUS"); } }
        /// <summary>
        /// The banned flag is held as a string rather than a bool.
        /// </summary>
        private string _CISBANNED;
        [Display(Name = "Is Banned")]
        public string CISBANNED { get { return _CISBANNED; } set { SetValue(ref _CISBANNED, value, "CISBANNED"); } }
    }
}
