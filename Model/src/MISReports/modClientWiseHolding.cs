/*
 * Declares bindable model classes for the client-wise holding report: one parameter class that
 * derives from ReportBase, and two row classes that each derive from modBase of themselves. Every
 * property keeps a private backing field and writes through the inherited SetValue. Each call
 * passes a string literal that matches the property name in every case shown here. Display names
 * are uppercase column-style identifiers.
 */
using System.ComponentModel.DataAnnotations;

namespace Model.MISReports
{
    /// <summary>
    /// Parameter-side settings for the holding-pattern view; unlike the two row classes, it derives
    /// from ReportBase, so it inherits that base's members alongside these fields.
    /// </summary>
    public class modClientWiseHoldingPattern : Model.MainReports.ReportBase
    {
        double _NQUANTITY;
        [Display(Name = "NQUANTITY")]
        public double NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        double _NMARKETVALUE;
        [Display(Name = "NMARKETVALUE")]
        public double NMARKETVALUE
        {
            get { return _NMARKETVALUE; }
            set { SetValue(ref _NMARKETVALUE, value, "NMARKETVALUE"); }
        }


        double _NHOLDINGPERCENTAGE;
        [Display(Name = "NHOLDINGPERCENTAGE")]
        public double NHOLDINGPERCENTAGE
        {
            get { return _NHOLDINGPERCENTAGE; }
            set { SetValue(ref _NHOLDINGPERCENTAGE, value, "NHOLDINGPERCENTAGE"); }
        }

        /// <summary>
        /// The display name is BDESCENDING, while the property and the name handed to SetValue are
        /// DESCENDING, so lookups by display name and by SetValue name differ for this one member.
        /// </summary>
        bool _DESCENDING;
        [Display(Name = "BDESCENDING")]
        public bool DESCENDING
        {
            get { return _DESCENDING; }
            set { SetValue(ref _DESCENDING, value, "DESCENDING"); }
        }

        /// <summary>
        /// HoldingType is the only property in this class without a Display attribute, and it is a
        /// free string with no link to the integer NHOLDINGTYPE code.
        /// </summary>
        string _HoldingType;

        public string HoldingType
        {
            get { return _HoldingType; }
            set { SetValue(ref _HoldingType, value, "HoldingType"); }
        }

    }

    /// <summary>
    /// Row pairing an integer holding-type code with its text description.
    /// </summary>
    public class modHoldingType : Model.Settings.modBase<modHoldingType>
    {
        int _NHOLDINGTYPE;
        [Display(Name = "NHOLDINGTYPE")]
        public int NHOLDINGTYPE
        {
            get { return _NHOLDINGTYPE; }
            set { SetValue(ref _NHOLDINGTYPE, value, "NHOLDINGTYPE"); }
        }

        string _CHOLDINGTYPEDESCRIPTION;
        [Display(Name = "CHOLDINGTYPEDESCRIPTION")]
        public string CHOLDINGTYPEDESCRIPTION
        {
            get { return _CHOLDINGTYPEDESCRIPTION; }
            set { SetValue(ref _CHOLDINGTYPEDESCRIPTION, value, "CHOLDINGTYPEDESCRIPTION"); }
        }
    }

    public class modClientWiseHolding : Model.Settings.modBase<modClientWiseHolding>
    {
        string _CCLIENTBOID;
        [Display(Name = "CCLIENTBOID")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        string _CCLIENTNAME;
        [Display(Name = "CCLIENTNAME")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        /// <summary>
        /// These three figures are nullable, so a row without a value keeps null, whereas the
        /// parameter class's non-nullable doubles default to zero.
        /// </summary>
        double? _NFREEBAL;
        [Display(Name = "NFREEBAL")]
        public double? NFREEBAL
        {
            get { return _NFREEBAL; }
            set { SetValue(ref _NFREEBAL, value, "NFREEBAL"); }
        }

        double? _NVAL;
        [Display(Name = "NVAL")]
        public double? NVAL
        {
            get { return _NVAL; }
            set { SetValue(ref _NVAL, value, "NVAL"); }
        }

        double? _NPER;
        [Display(Name = "NPER")]
        public double? NPER
        {
            get { return _NPER; }
            set { SetValue(ref _NPER, value, "NPER"); }
        }


    }

}
