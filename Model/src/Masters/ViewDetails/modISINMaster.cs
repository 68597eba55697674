/*
 * Holds one row of security master data as a bindable model. Each property pairs a private backing
 * field with a getter that returns it and a setter that passes the new value to the base class's
 * SetValue, along with the property's own name as a string. Display attributes give each column
 * its label. AutoGenerateField false keeps a column out of generated field lists, and CCOMPANYNAME
 * also carries a SearchGrid width. The accessors are the only logic, so no call order is needed.
 */
using Model.Settings;
using System;
using System.ComponentModel.DataAnnotations;

namespace Model.Masters.ViewDetails
{
    /// <summary>
    /// Security master row; columns with AutoGenerateField false stay out of generated grids but
    /// still carry values.
    /// </summary>
    public class modISINMaster : modBase<modISINMaster>
    {
        #region ---Variable Declaration---

        /// <summary>
        /// Until a setter runs, the string fields read as null and the double fields read as 0.
        /// </summary>
        private string _CISINCODE;
        private string _CCOMPANYCODE;
        private string _CISINSHORTNAME;
        private string _CRTACODE;
        private string _CRTANAME;
        private string _CBOOKINGBASIS;
        private string _CCOMPANYNAME;
        /// <summary>
        /// Security type and subtype are held as double, so comparing them to whole codes relies on
        /// exact floating values.
        /// </summary>
        private double _NSECURITYTYPE;
        private double _NSECURITYSUBTYPE;
        private string _CSECURITYDESCRIPTION;
        private string _CSECURITYSTATUS;
        private string _CDPSTATUSDESCRIPTION;
        private double _NFACEVALUE;

        #endregion ---Variable Declaration---

        #region ---Model Property---

        /// <summary>
        /// No AutoGenerateField is set, so the default applies and the ISIN code stays in generated
        /// grids as the first declared column.
        /// </summary>
        [Display(Name = "ISIN Code")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set
            {
                // This literal must match the property name exactly; renaming the property without
                // editing the string leaves the two out of step.
                SetValue(ref _CISINCODE, value, "CISINCODE");
            }
        }

        /// <summary>
        /// The SearchGrid width of 200 sets the company column in search grids apart from the
        /// default width.
        /// </summary>
        [Display(Name = "Company Name")]
        [SearchGrid(Width = 200)]
        public string CCOMPANYNAME
        {
            get { return _CCOMPANYNAME; }
            set
            {
                SetValue(ref _CCOMPANYNAME, value, "CCOMPANYNAME");
            }
        }

        /// <summary>
        /// The company code is hidden while CCOMPANYNAME is shown, so generated grids list
        /// companies by name and the code travels only as data on the row.
        /// </summary>
        [Display(Name = "Company Code", AutoGenerateField = false)]
        public string CCOMPANYCODE
        {
            get { return _CCOMPANYCODE; }
            set
            {
                SetValue(ref _CCOMPANYCODE, value, "CCOMPANYCODE");
            }
        }

        [Display(Name = "ISIN Short Name", AutoGenerateField = false)]
        public string CISINSHORTNAME
        {
            get { return _CISINSHORTNAME; }
            set
            {
                SetValue(ref _CISINSHORTNAME, value, "CISINSHORTNAME");
            }
        }

        /// <summary>
        /// Both the RTA code and the RTA name are shown, unlike the company pair, where only the
        /// name appears.
        /// </summary>
        [Display(Name = "RTA Code")]
        public string CRTACODE
        {
            get { return _CRTACODE; }
            set
            {
                SetValue(ref _CRTACODE, value, "CRTACODE");
            }
        }

        [Display(Name = "RTA Name")]
        public string CRTANAME
        {
            get { return _CRTANAME; }
            set
            {
                SetValue(ref _CRTANAME, value, "CRTANAME");
            }
        }

        /// <summary>
        /// Booking basis is one of six hidden columns (company code, short name, booking basis,
        /// type, subtype and status); the other seven properties are shown.
        /// </summary>
        [Display(Name = "Booking Basis", AutoGenerateField = false)]
        public string CBOOKINGBASIS
        {
            get { return _CBOOKINGBASIS; }
            set
            {
                SetValue(ref _CBOOKINGBASIS, value, "CBOOKINGBASIS");
            }
        }

        /// <summary>
        /// A type that was never set reads as the double default of 0, which cannot be told apart
        /// from an explicit 0 code.
        /// </summary>
        [Display(Name = "Security Type", AutoGenerateField = false)]
        public double NSECURITYTYPE
        {
            get { return _NSECURITYTYPE; }
            set
            {
                SetValue(ref _NSECURITYTYPE, value, "NSECURITYTYPE");
            }
        }

        [Display(Name = "Security Subtype", AutoGenerateField = false)]
        public double NSECURITYSUBTYPE
        {
            get { return _NSECURITYSUBTYPE; }
            set
            {
                SetValue(ref _NSECURITYSUBTYPE, value, "NSECURITYSUBTYPE");
            }
        }

        /// <summary>
        /// AutoGenerateField = true is written out here; it matches the default and only marks
        /// these columns as shown.
        /// </summary>
        [Display(Name = "Security Description", AutoGenerateField = true)]
        public string CSECURITYDESCRIPTION
        {
            get { return _CSECURITYDESCRIPTION; }
            set
            {
                SetValue(ref _CSECURITYDESCRIPTION, value, "CSECURITYDESCRIPTION");
            }
        }

        /// <summary>
        /// Security status is kept out of generated grids; of the two status columns, only
        /// CDPSTATUSDESCRIPTION is shown.
        /// </summary>
        [Display(Name = "Security Status", AutoGenerateField = false)]
        public string CSECURITYSTATUS
        {
            get { return _CSECURITYSTATUS; }
            set
            {
                SetValue(ref _CSECURITYSTATUS, value, "CSECURITYSTATUS");
            }
        }

        [Display(Name = "DPStatus Description", AutoGenerateField = true)]
        public string CDPSTATUSDESCRIPTION
        {
            get { return _CDPSTATUSDESCRIPTION; }
            set
            {
                SetValue(ref _CDPSTATUSDESCRIPTION, value, "CDPSTATUSDESCRIPTION");
            }
        }

        /// <summary>
        /// Face value is a double, so sums of many values can pick up rounding error.
        /// </summary>
        [Display(Name = "Face Value", AutoGenerateField = true)]
        public double NFACEVALUE
        {
            // A face value that was never set reads as 0, so a 0 here cannot tell an unset row
            // from a security with zero face value.
            get { return _NFACEVALUE; }
            set
            {
                SetValue(ref _NFACEVALUE, value, "NFACEVALUE");
            }
        }

        #endregion ---Model Property---
    }
}
