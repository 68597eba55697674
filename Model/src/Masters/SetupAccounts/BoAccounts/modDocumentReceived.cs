/*
 * Holds the documents-received details for one client: six given flags, document numbers, issue,
 * expiry and received dates, address and contact text, remarks, a holder flag and raw image bytes
 * for five documents. Each property reads a private backing field. Each setter hands the field by
 * reference, the new value and the property's name to SetValue, which is inherited from
 * Model.Settings.modBase. No property reads another, so they can be set in any order. A new
 * instance starts with every field null, because no field has an initializer and no constructor is
 * declared.
 */
using System;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Model;

namespace Model.Masters.SetupAccounts.BoAccounts
{
    /// <summary>
    /// Closes the generic modBase over this class itself. No constructor is declared, so the
    /// compiler-supplied parameterless one is the only way to create an instance.
    /// </summary>
    public class modDocumentReceived : Model.Settings.modBase<modDocumentReceived>
    {
        #region Constructors and Destructors

        #endregion

        #region Fields

        /// <summary>
        /// Field names follow a type prefix: C for string, D for nullable DateTime and CT for byte
        /// array. This value is free text, and nothing in this class checks its length or format.
        /// </summary>
        private string _CCLIENTBOID;
        private string _CDPINTERNALREFERENCENO;
        /// <summary>
        /// The six given fields are strings rather than bool, so this class puts no limit on their
        /// values.
        /// </summary>
        private string _CPANNUMBERGIVEN;
        private string _CPASSPORTGIVEN;
        private string _CDRIVINGLICENCEGIVEN;
        private string _CVOTERSIDGIVEN;
        private string _CMAPINCARDGIVEN;
        private string _CSIGNATUREGIVEN;
        private string _CPANCARDNUMBER;
        /// <summary>
        /// Being nullable, an unrecorded date stays null instead of falling back to
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _DPANCARDRECDATE;
        /// <summary>
        /// The passport block has a number, issue, expiry and received dates, three address lines,
        /// city, state, country, pin code, telephone, fax and email.
        /// </summary>
        private string _CPASSPORTNUMBER;
        /// <summary>
        /// Nothing here requires the issue date to fall before the expiry date.
        /// </summary>
        private DateTime? _DPASSPORTISSUEDATE;
        private DateTime? _DPASSPORTEXPIRYDATE;
        private string _CPASSPORTADDRESS1;
        private string _CPASSPORTADDRESS2;
        private string _CPASSPORTADDRESS3;
        private string _CPASSPORTCITY;
        private string _CPASSPORTSTATE;
        private string _CPASSPORTCOUNTRY;
        /// <summary>
        /// The name is shortened to CPASSPINCODE rather than CPASSPORTPINCODE, so a search on the
        /// CPASSPORT prefix misses this field and its property.
        /// </summary>
        private string _CPASSPINCODE;
        private string _CPASSPORTTELNUMBER;
        private string _CPASSPORTFAXNUMBER;
        private string _CPASSPORTEMAIL;
        private DateTime? _DPASSPORTRECDATE;
        /// <summary>
        /// The driving licence block matches the passport block field for field, with IDATE and
        /// EXPDATE in place of ISSUEDATE and EXPIRYDATE.
        /// </summary>
        private string _CDRIVINGLICENCENUMBER;
        private DateTime? _DDRIVINGLICENCEIDATE;
        private DateTime? _DDRIVINGLICENCEEXPDATE;
        private string _CDRIVINGLICENCEADDRESS1;
        private string _CDRIVINGLICENCEADDRESS2;
        private string _CDRIVINGLICENCEADDRESS3;
        private string _CDRIVINGLICENCECITY;
        private string _CDRIVINGLICENCESTATE;
        private string _CDRIVINGLICENCECOUNTRY;
        private string _CDRIVINGLICENCEPINCODE;
        private string _CDRIVINGLICENCETELNUMBER;
        private string _CDRIVINGLICENCEFAXNUMBER;
        private string _CDRIVINGLICENCEEMAIL;
        private DateTime? _DDRIVINGLICENCERECDATE;
        /// <summary>
        /// The voter ID block has no country, fax or email field. Code that treats the three
        /// address blocks alike must leave those out for voter ID.
        /// </summary>
        private string _CVOTERIDCARDNUMBER;
        private DateTime? _DVOTERIDCARDIDATE;
        private DateTime? _DVOTERIDCARDEXPDATE;
        private string _CVOTERIDCARDADDRESS1;
        private string _CVOTERIDCARDADDRESS2;
        private string _CVOTERIDCARDADDRESS3;
        private string _CVOTERIDCARDCITY;
        private string _CVOTERIDCARDSTATE;
        private string _CVOTERIDCARDPINCODE;
        private string _CVOTERIDCARDTELNUMBER;
        private DateTime? _DVOTERIDCARDRECDATE;
        /// <summary>
        /// The MAPIN card has only a number, a received date and an image. It has no address or
        /// contact fields.
        /// </summary>
        private string _CMAPINCARDNUMBER;
        private DateTime? _DMAPINCARDRECDATE;
        /// <summary>
        /// The signature has only a received date and a given flag. It has no number field and no
        /// image field.
        /// </summary>
        private DateTime? _DSIGRECDATE;
        private string _CREMARKS;
        private string _CHOLDERFLAG;
        /// <summary>
        /// Image contents are held whole inside the object, one array per document. An instance
        /// that carries large scans is large to match.
        /// </summary>
        private byte[] _CTPANCARDIMAGEFILE;
        private byte[] _CTPASSPORTIMAGEFILE;
        private byte[] _CTDRIVINGLICENCEIMAGEFILE;
        private byte[] _CTVOTERSIDIMAGEFILE;
        private byte[] _CTMAPINCARDIMAGEFILE;

        #endregion

        #region Public Properties
        /// <summary>
        /// The Display label is read by DataAnnotations-aware code. Every label in this class is
        /// its property name in lower case, so a renamed property needs its label changed too.
        /// </summary>
        [Display(Name = "cclientboid")]
        public string CCLIENTBOID
        {
            get
            {
                return _CCLIENTBOID;
            }

            set
            {
                // The backing field is passed by reference so SetValue can write it. The name is a
                // hand-typed literal, so renaming the property without editing this string leaves
                // SetValue with the old name.
                SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID");
            }
        }

        /// <summary>
        /// This is plain text like the fields around it, with no format rule in this class.
        /// </summary>
        [Display(Name = "cdpinternalreferenceno")]
        public string CDPINTERNALREFERENCENO
        {
            get
            {
                return _CDPINTERNALREFERENCENO;
            }

            set
            {
                SetValue(ref _CDPINTERNALREFERENCENO, value, "CDPINTERNALREFERENCENO");
            }
        }

        /// <summary>
        /// This flag and CPANCARDNUMBER are set independently. Nothing here requires a number when
        /// the flag is set, or a flag when a number is set.
        /// </summary>
        [Display(Name = "cpannumbergiven")]
        public string CPANNUMBERGIVEN
        {
            get
            {
                return _CPANNUMBERGIVEN;
            }

            set
            {
                SetValue(ref _CPANNUMBERGIVEN, value, "CPANNUMBERGIVEN");
            }
        }

        /// <summary>
        /// This flag is independent of the passport number and dates, in the same way as the PAN
        /// flag.
        /// </summary>
        [Display(Name = "cpassportgiven")]
        public string CPASSPORTGIVEN
        {
            get
            {
                return _CPASSPORTGIVEN;
            }

            set
            {
                SetValue(ref _CPASSPORTGIVEN, value, "CPASSPORTGIVEN");
            }
        }

        /// <summary>
        /// This flag is independent of the driving licence number and dates, so either can be set
        /// without the other.
        /// </summary>
        [Display(Name = "cdrivinglicencegiven")]
        public string CDRIVINGLICENCEGIVEN
        {
            get
            {
                return _CDRIVINGLICENCEGIVEN;
            }

            set
            {
                SetValue(ref _CDRIVINGLICENCEGIVEN, value, "CDRIVINGLICENCEGIVEN");
            }
        }

        /// <summary>
        /// The spelling here is VOTERS, while the number and dates use VOTERID. A search on one
        /// form misses the other.
        /// </summary>
        [Display(Name = "cvotersidgiven")]
        public string CVOTERSIDGIVEN
        {
            get
            {
                return _CVOTERSIDGIVEN;
            }

            set
            {
                SetValue(ref _CVOTERSIDGIVEN, value, "CVOTERSIDGIVEN");
            }
        }

        /// <summary>
        /// This flag is independent of CMAPINCARDNUMBER and DMAPINCARDRECDATE.
        /// </summary>
        [Display(Name = "cmapincardgiven")]
        public string CMAPINCARDGIVEN
        {
            get
            {
                return _CMAPINCARDGIVEN;
            }

            set
            {
                SetValue(ref _CMAPINCARDGIVEN, value, "CMAPINCARDGIVEN");
            }
        }

        /// <summary>
        /// DSIGRECDATE is the only other signature value, and nothing links the two.
        /// </summary>
        [Display(Name = "csignaturegiven")]
        public string CSIGNATUREGIVEN
        {
            get
            {
                return _CSIGNATUREGIVEN;
            }

            set
            {
                SetValue(ref _CSIGNATUREGIVEN, value, "CSIGNATUREGIVEN");
            }
        }

        [Display(Name = "cpancardnumber")]
        public string CPANCARDNUMBER
        {
            get
            {
                return _CPANCARDNUMBER;
            }

            set
            {
                // The value is stored exactly as assigned. Case, spacing and null are all kept
                // unchanged.
                SetValue(ref _CPANCARDNUMBER, value, "CPANCARDNUMBER");
            }
        }

        [Display(Name = "dpancardrecdate")]
        public DateTime? DPANCARDRECDATE
        {
            get
            {
                return _DPANCARDRECDATE;
            }

            set
            {
                // Assigning null clears the date. The null passes through SetValue like any other
                // value.
                SetValue(ref _DPANCARDRECDATE, value, "DPANCARDRECDATE");
            }
        }

        [Display(Name = "cpassportnumber")]
        public string CPASSPORTNUMBER
        {
            get
            {
                return _CPASSPORTNUMBER;
            }

            set
            {
                SetValue(ref _CPASSPORTNUMBER, value, "CPASSPORTNUMBER");
            }
        }

        [Display(Name = "dpassportissuedate")]
        public DateTime? DPASSPORTISSUEDATE
        {
            get
            {
                return _DPASSPORTISSUEDATE;
            }

            set
            {
                // The issue and expiry dates are set separately. An expiry earlier than the issue
                // date is stored as given.
                SetValue(ref _DPASSPORTISSUEDATE, value, "DPASSPORTISSUEDATE");
            }
        }

        [Display(Name = "dpassportexpirydate")]
        public DateTime? DPASSPORTEXPIRYDATE
        {
            get
            {
                return _DPASSPORTEXPIRYDATE;
            }

            set
            {
                // Null means no expiry has been recorded. Null is not the same as a passport that
                // never expires.
                SetValue(ref _DPASSPORTEXPIRYDATE, value, "DPASSPORTEXPIRYDATE");
            }
        }

        [Display(Name = "cpassportaddress1")]
        public string CPASSPORTADDRESS1
        {
            get
            {
                return _CPASSPORTADDRESS1;
            }

            set
            {
                // There is no combined address property. Callers that build a full address must
                // join the three lines and skip nulls themselves.
                SetValue(ref _CPASSPORTADDRESS1, value, "CPASSPORTADDRESS1");
            }
        }

        [Display(Name = "cpassportaddress2")]
        public string CPASSPORTADDRESS2
        {
            get
            {
                return _CPASSPORTADDRESS2;
            }

            set
            {
                SetValue(ref _CPASSPORTADDRESS2, value, "CPASSPORTADDRESS2");
            }
        }

        [Display(Name = "cpassportaddress3")]
        public string CPASSPORTADDRESS3
        {
            get
            {
                return _CPASSPORTADDRESS3;
            }

            set
            {
                SetValue(ref _CPASSPORTADDRESS3, value, "CPASSPORTADDRESS3");
            }
        }

        [Display(Name = "cpassportcity")]
        public string CPASSPORTCITY
        {
            get
            {
                return _CPASSPORTCITY;
            }

            set
            {
                // City, state and country are free text with no lookup or code check in this
                // class.
                SetValue(ref _CPASSPORTCITY, value, "CPASSPORTCITY");
            }
        }

        [Display(Name = "cpassportstate")]
        public string CPASSPORTSTATE
        {
            get
            {
                return _CPASSPORTSTATE;
            }

            set
            {
                SetValue(ref _CPASSPORTSTATE, value, "CPASSPORTSTATE");
            }
        }

        [Display(Name = "cpassportcountry")]
        public string CPASSPORTCOUNTRY
        {
            get
            {
                return _CPASSPORTCOUNTRY;
            }

            set
            {
                SetValue(ref _CPASSPORTCOUNTRY, value, "CPASSPORTCOUNTRY");
            }
        }

        [Display(Name = "cpasspincode")]
        public string CPASSPINCODE
        {
            get
            {
                return _CPASSPINCODE;
            }

            set
            {
                // Along with the field, the Display label uses the shortened form cpasspincode.
                SetValue(ref _CPASSPINCODE, value, "CPASSPINCODE");
            }
        }

        [Display(Name = "cpassporttelnumber")]
        public string CPASSPORTTELNUMBER
        {
            get
            {
                return _CPASSPORTTELNUMBER;
            }

            set
            {
                // Telephone, fax and email are stored as text with no format validation.
                SetValue(ref _CPASSPORTTELNUMBER, value, "CPASSPORTTELNUMBER");
            }
        }

        [Display(Name = "cpassportfaxnumber")]
        public string CPASSPORTFAXNUMBER
        {
            get
            {
                return _CPASSPORTFAXNUMBER;
            }

            set
            {
                SetValue(ref _CPASSPORTFAXNUMBER, value, "CPASSPORTFAXNUMBER");
            }
        }

        [Display(Name = "cpassportemail")]
        public string CPASSPORTEMAIL
        {
            get
            {
                return _CPASSPORTEMAIL;
            }

            set
            {
                SetValue(ref _CPASSPORTEMAIL, value, "CPASSPORTEMAIL");
            }
        }

        [Display(Name = "dpassportrecdate")]
        public DateTime? DPASSPORTRECDATE
        {
            get
            {
                return _DPASSPORTRECDATE;
            }

            set
            {
                // The received date is independent of the issue and expiry dates. Nothing orders
                // these three dates.
                SetValue(ref _DPASSPORTRECDATE, value, "DPASSPORTRECDATE");
            }
        }

        [Display(Name = "cdrivinglicencenumber")]
        public string CDRIVINGLICENCENUMBER
        {
            get
            {
                return _CDRIVINGLICENCENUMBER;
            }

            set
            {
                // This is plain text. An empty string and null are both accepted and kept
                // distinct.
                SetValue(ref _CDRIVINGLICENCENUMBER, value, "CDRIVINGLICENCENUMBER");
            }
        }

        [Display(Name = "ddrivinglicenceidate")]
        public DateTime? DDRIVINGLICENCEIDATE
        {
            get
            {
                return _DDRIVINGLICENCEIDATE;
            }

            set
            {
                SetValue(ref _DDRIVINGLICENCEIDATE, value, "DDRIVINGLICENCEIDATE");
            }
        }

        [Display(Name = "ddrivinglicenceexpdate")]
        public DateTime? DDRIVINGLICENCEEXPDATE
        {
            get
            {
                return _DDRIVINGLICENCEEXPDATE;
            }

            set
            {
                // No check ties this date to DDRIVINGLICENCEIDATE, so the two may be in any order.
                SetValue(ref _DDRIVINGLICENCEEXPDATE, value, "DDRIVINGLICENCEEXPDATE");
            }
        }

        [Display(Name = "cdrivinglicenceaddress1")]
        public string CDRIVINGLICENCEADDRESS1
        {
            get
            {
                return _CDRIVINGLICENCEADDRESS1;
            }

            set
            {
                // Like the passport address, the three lines are kept separate with no joined
                // form.
                SetValue(ref _CDRIVINGLICENCEADDRESS1, value, "CDRIVINGLICENCEADDRESS1");
            }
        }

        [Display(Name = "cdrivinglicenceaddress2")]
        public string CDRIVINGLICENCEADDRESS2
        {
            get
            {
                return _CDRIVINGLICENCEADDRESS2;
            }

            set
            {
                SetValue(ref _CDRIVINGLICENCEADDRESS2, value, "CDRIVINGLICENCEADDRESS2");
            }
        }

        [Display(Name = "cdrivinglicenceaddress3")]
        public string CDRIVINGLICENCEADDRESS3
        {
            get
            {
                return _CDRIVINGLICENCEADDRESS3;
            }

            set
            {
                SetValue(ref _CDRIVINGLICENCEADDRESS3, value, "CDRIVINGLICENCEADDRESS3");
            }
        }

        [Display(Name = "cdrivinglicencecity")]
        public string CDRIVINGLICENCECITY
        {
            get
            {
                return _CDRIVINGLICENCECITY;
            }

            set
            {
                SetValue(ref _CDRIVINGLICENCECITY, value, "CDRIVINGLICENCECITY");
            }
        }

        [Display(Name = "cdrivinglicencestate")]
        public string CDRIVINGLICENCESTATE
        {
            get
            {
                return _CDRIVINGLICENCESTATE;
            }

            set
            {
                SetValue(ref _CDRIVINGLICENCESTATE, value, "CDRIVINGLICENCESTATE");
            }
        }

        [Display(Name = "cdrivinglicencecountry")]
        public string CDRIVINGLICENCECOUNTRY
        {
            get
            {
                return _CDRIVINGLICENCECOUNTRY;
            }

            set
            {
                // This country field has a passport twin, but no voter ID counterpart exists.
                SetValue(ref _CDRIVINGLICENCECOUNTRY, value, "CDRIVINGLICENCECOUNTRY");
            }
        }

        [Display(Name = "cdrivinglicencepincode")]
        public string CDRIVINGLICENCEPINCODE
        {
            get
            {
                return _CDRIVINGLICENCEPINCODE;
            }

            set
            {
                // Unlike the passport version, this name keeps the full DRIVINGLICENCE prefix
                // before PINCODE.
                SetValue(ref _CDRIVINGLICENCEPINCODE, value, "CDRIVINGLICENCEPINCODE");
            }
        }

        [Display(Name = "cdrivinglicencetelnumber")]
        public string CDRIVINGLICENCETELNUMBER
        {
            get
            {
                return _CDRIVINGLICENCETELNUMBER;
            }

            set
            {
                SetValue(ref _CDRIVINGLICENCETELNUMBER, value, "CDRIVINGLICENCETELNUMBER");
            }
        }

        [Display(Name = "cdrivinglicencefaxnumber")]
        public string CDRIVINGLICENCEFAXNUMBER
        {
            get
            {
                return _CDRIVINGLICENCEFAXNUMBER;
            }

            set
            {
                SetValue(ref _CDRIVINGLICENCEFAXNUMBER, value, "CDRIVINGLICENCEFAXNUMBER");
            }
        }

        [Display(Name = "cdrivinglicenceemail")]
        public string CDRIVINGLICENCEEMAIL
        {
            get
            {
                return _CDRIVINGLICENCEEMAIL;
            }

            set
            {
                // Driving licence email is the last contact field here, and the voter ID block has
                // no equivalent.
                SetValue(ref _CDRIVINGLICENCEEMAIL, value, "CDRIVINGLICENCEEMAIL");
            }
        }

        [Display(Name = "ddrivinglicencerecdate")]
        public DateTime? DDRIVINGLICENCERECDATE
        {
            get
            {
                return _DDRIVINGLICENCERECDATE;
            }

            set
            {
                // Null means no driving licence received date has been recorded.
                SetValue(ref _DDRIVINGLICENCERECDATE, value, "DDRIVINGLICENCERECDATE");
            }
        }

        [Display(Name = "cvoteridcardnumber")]
        public string CVOTERIDCARDNUMBER
        {
            get
            {
                return _CVOTERIDCARDNUMBER;
            }

            set
            {
                // The voter ID number is text and is independent of CVOTERSIDGIVEN.
                SetValue(ref _CVOTERIDCARDNUMBER, value, "CVOTERIDCARDNUMBER");
            }
        }

        [Display(Name = "dvoteridcardidate")]
        public DateTime? DVOTERIDCARDIDATE
        {
            get
            {
                return _DVOTERIDCARDIDATE;
            }

            set
            {
                // The voter ID issue and expiry dates mirror the driving licence pair and are not
                // ordered against each other.
                SetValue(ref _DVOTERIDCARDIDATE, value, "DVOTERIDCARDIDATE");
            }
        }

        [Display(Name = "dvoteridcardexpdate")]
        public DateTime? DVOTERIDCARDEXPDATE
        {
            get
            {
                return _DVOTERIDCARDEXPDATE;
            }

            set
            {
                SetValue(ref _DVOTERIDCARDEXPDATE, value, "DVOTERIDCARDEXPDATE");
            }
        }

        [Display(Name = "cvoteridcardaddress1")]
        public string CVOTERIDCARDADDRESS1
        {
            get
            {
                return _CVOTERIDCARDADDRESS1;
            }

            set
            {
                // The voter ID address runs to three lines, city, state and pin code, with no
                // country.
                SetValue(ref _CVOTERIDCARDADDRESS1, value, "CVOTERIDCARDADDRESS1");
            }
        }

        [Display(Name = "cvoteridcardaddress2")]
        public string CVOTERIDCARDADDRESS2
        {
            get
            {
                return _CVOTERIDCARDADDRESS2;
            }

            set
            {
                SetValue(ref _CVOTERIDCARDADDRESS2, value, "CVOTERIDCARDADDRESS2");
            }
        }

        [Display(Name = "cvoteridcardaddress3")]
        public string CVOTERIDCARDADDRESS3
        {
            get
            {
                return _CVOTERIDCARDADDRESS3;
            }

            set
            {
                SetValue(ref _CVOTERIDCARDADDRESS3, value, "CVOTERIDCARDADDRESS3");
            }
        }

        [Display(Name = "cvoteridcardcity")]
        public string CVOTERIDCARDCITY
        {
            get
            {
                return _CVOTERIDCARDCITY;
            }

            set
            {
                SetValue(ref _CVOTERIDCARDCITY, value, "CVOTERIDCARDCITY");
            }
        }

        [Display(Name = "cvoteridcardstate")]
        public string CVOTERIDCARDSTATE
        {
            get
            {
                return _CVOTERIDCARDSTATE;
            }

            set
            {
                SetValue(ref _CVOTERIDCARDSTATE, value, "CVOTERIDCARDSTATE");
            }
        }

        [Display(Name = "cvoteridcardpincode")]
        public string CVOTERIDCARDPINCODE
        {
            get
            {
                return _CVOTERIDCARDPINCODE;
            }

            set
            {
                SetValue(ref _CVOTERIDCARDPINCODE, value, "CVOTERIDCARDPINCODE");
            }
        }

        [Display(Name = "cvoteridcardtelnumber")]
        public string CVOTERIDCARDTELNUMBER
        {
            get
            {
                return _CVOTERIDCARDTELNUMBER;
            }

            set
            {
                // The voter ID block has a telephone field but no fax or email field.
                SetValue(ref _CVOTERIDCARDTELNUMBER, value, "CVOTERIDCARDTELNUMBER");
            }
        }

        [Display(Name = "dvoteridcardrecdate")]
        public DateTime? DVOTERIDCARDRECDATE
        {
            get
            {
                return _DVOTERIDCARDRECDATE;
            }

            set
            {
                // This is the last voter ID value. Its image lives in CTVOTERSIDIMAGEFILE further
                // down.
                SetValue(ref _DVOTERIDCARDRECDATE, value, "DVOTERIDCARDRECDATE");
            }
        }

        [Display(Name = "cmapincardnumber")]
        public string CMAPINCARDNUMBER
        {
            get
            {
                return _CMAPINCARDNUMBER;
            }

            set
            {
                // The MAPIN number is plain text with no format check here.
                SetValue(ref _CMAPINCARDNUMBER, value, "CMAPINCARDNUMBER");
            }
        }

        [Display(Name = "dmapincardrecdate")]
        public DateTime? DMAPINCARDRECDATE
        {
            get
            {
                return _DMAPINCARDRECDATE;
            }

            set
            {
                SetValue(ref _DMAPINCARDRECDATE, value, "DMAPINCARDRECDATE");
            }
        }

        [Display(Name = "dsigrecdate")]
        public DateTime? DSIGRECDATE
        {
            get
            {
                return _DSIGRECDATE;
            }

            set
            {
                // This is the only dated value for the signature.
                SetValue(ref _DSIGRECDATE, value, "DSIGRECDATE");
            }
        }

        [Display(Name = "cremarks")]
        public string CREMARKS
        {
            get
            {
                return _CREMARKS;
            }

            set
            {
                // Remarks are unbounded free text in this class. Any length limit is applied
                // elsewhere.
                SetValue(ref _CREMARKS, value, "CREMARKS");
            }
        }

        [Display(Name = "cholderflag")]
        public string CHOLDERFLAG
        {
            get
            {
                return _CHOLDERFLAG;
            }

            set
            {
                // The holder flag is a string, so this class does not restrict its values.
                SetValue(ref _CHOLDERFLAG, value, "CHOLDERFLAG");
            }
        }

        /// <summary>
        /// Unlike every other property here, the image properties have no Display attribute. The
        /// getter returns the stored array itself, so changing its bytes changes this object's
        /// image without passing through SetValue.
        /// </summary>
        public byte[] CTPANCARDIMAGEFILE
        {
            get
            {
                return _CTPANCARDIMAGEFILE;
            }

            set
            {
                // SetValue receives the new array reference. A null array clears the image.
                SetValue(ref _CTPANCARDIMAGEFILE, value, "CTPANCARDIMAGEFILE");
            }
        }

        public byte[] CTPASSPORTIMAGEFILE
        {
            get
            {
                return _CTPASSPORTIMAGEFILE;
            }

            set
            {
                // The passport image follows the same reference rules as the PAN card image.
                SetValue(ref _CTPASSPORTIMAGEFILE, value, "CTPASSPORTIMAGEFILE");
            }
        }

        public byte[] CTDRIVINGLICENCEIMAGEFILE
        {
            get
            {
                return _CTDRIVINGLICENCEIMAGEFILE;
            }

            set
            {
                // The driving licence image is shared by reference with whoever holds the returned
                // array.
                SetValue(ref _CTDRIVINGLICENCEIMAGEFILE, value, "CTDRIVINGLICENCEIMAGEFILE");
            }
        }

        public byte[] CTVOTERSIDIMAGEFILE
        {
            get
            {
                return _CTVOTERSIDIMAGEFILE;
            }

            set
            {
                // The spelling here is VOTERS, matching CVOTERSIDGIVEN rather than the VOTERID
                // fields.
                SetValue(ref _CTVOTERSIDIMAGEFILE, value, "CTVOTERSIDIMAGEFILE");
            }
        }

        public byte[] CTMAPINCARDIMAGEFILE
        {
            get
            {
                return _CTMAPINCARDIMAGEFILE;
            }

            set
            {
                // The MAPIN card image is the last of the five image arrays, and the signature has
                // none.
                SetValue(ref _CTMAPINCARDIMAGEFILE, value, "CTMAPINCARDIMAGEFILE");
            }
        }
        #endregion
    }
}
