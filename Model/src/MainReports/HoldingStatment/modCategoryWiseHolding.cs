/*
 * Describes one category-wise holding row: a client BOID and name, an ISIN code and name, a
 * holding type code with its description, a quantity, a closing rate and a holding value. It
 * derives from modBase, parameterised with its own type, and each setter routes through SetValue
 * with the property name as a literal string. The Display attributes give only readable labels and
 * set no AutoGenerateField, so the DataAnnotations default applies.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.MainReports.HoldingStatment
{
    public class modCategoryWiseHolding : modBase<modCategoryWiseHolding>
    {
        private string _CCLIENTBOID;
        [Display(Name = "Client Boid")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTNAME;
        [Display(Name = "Client Name")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CISINCODE;
        [Display(Name = "Isin Code")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CISINNAME;
        [Display(Name = "Isin Name")]
        public string CISINNAME
        {
            get { return _CISINNAME; }
            set { SetValue(ref _CISINNAME, value, "CISINNAME"); }
        }

        /// <summary>
        /// This is the numeric holding type code; its readable text is kept separately in
        /// CHOLDINGTYPEDESCRIPTION, and nothing here keeps the two in step.
        /// </summary>
        private int _NHOLDINGTYPE;
        [Display(Name = "Holding Type")]
        public int NHOLDINGTYPE
        {
            get { return _NHOLDINGTYPE; }
            set { SetValue(ref _NHOLDINGTYPE, value, "NHOLDINGTYPE"); }
        }

        private string _CHOLDINGTYPEDESCRIPTION;
        [Display(Name = "Holding Type Description")]
        public string CHOLDINGTYPEDESCRIPTION
        {
            get { return _CHOLDINGTYPEDESCRIPTION; }
            set { SetValue(ref _CHOLDINGTYPEDESCRIPTION, value, "CHOLDINGTYPEDESCRIPTION"); }
        }

        private double _NQTY;
        [Display(Name = "Qty")]
        public double NQTY
        {
            get { return _NQTY; }
            set { SetValue(ref _NQTY, value, "NQTY"); }
        }


        private double _NCLOSINGRATE;
        [Display(Name = "Closing Rate")]
        public double NCLOSINGRATE
        {
            get { return _NCLOSINGRATE; }
            set { SetValue(ref _NCLOSINGRATE, value, "NCLOSINGRATE"); }
        }


        /// <summary>
        /// The value is stored as given, not computed. Nothing in this class multiplies NQTY by
        /// NCLOSINGRATE, so a row with quantity 100 and rate 25.5 shows whatever value was
        /// assigned, which is not necessarily 2550.
        /// </summary>
        private double _NHOLDINGVALUE;
        [Display(Name = "Holding Value")]
        public double NHOLDINGVALUE
        {
            get { return _NHOLDINGVALUE; }
            set { SetValue(ref _NHOLDINGVALUE, value, "NHOLDINGVALUE"); }
        }
    }
}
