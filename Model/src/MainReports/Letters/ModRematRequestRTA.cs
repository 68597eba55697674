/*
 * Describes one record's fields in modRematRequestRTA and the parameters used to select such
 * records in RematRequestRTAParam. The record mixes strings, Int32 counts and a single DateTime,
 * each stored in a private field and assigned through the inherited SetValue with the property
 * name passed as a literal. RematRequestRTAParam follows the same pattern through ReportBase. It
 * adds a pair of DRF number bounds, a Boolean flag, and a footer text that every new instance
 * starts with.
 */
using System;
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.MainReports.Letters
{
    public class modRematRequestRTA : modBase<modRematRequestRTA>
    {
        /// <summary>
        /// Each string passed to SetValue is kept identical to its property name, so renaming a
        /// property without renaming that literal leaves the two out of step.
        /// </summary>
        private String _CRTACODE;
        [Display(Name = "crtacode")]
        public String CRTACODE
        {
            get { return _CRTACODE; }
            set { SetValue(ref _CRTACODE, value, "CRTACODE"); }
        }

        private String _CCONTACTPERSON;
        [Display(Name = "ccontactperson")]
        public String CCONTACTPERSON
        {
            get { return _CCONTACTPERSON; }
            set { SetValue(ref _CCONTACTPERSON, value, "CCONTACTPERSON"); }
        }

        private String _CRTANAME;
        [Display(Name = "crtaname")]
        public String CRTANAME
        {
            get { return _CRTANAME; }
            set { SetValue(ref _CRTANAME, value, "CRTANAME"); }
        }

        private String _CADDRESS1;
        [Display(Name = "caddress1")]
        public String CADDRESS1
        {
            get { return _CADDRESS1; }
            set { SetValue(ref _CADDRESS1, value, "CADDRESS1"); }
        }

        private String _CADDRESS2;
        [Display(Name = "caddress2")]
        public String CADDRESS2
        {
            get { return _CADDRESS2; }
            set { SetValue(ref _CADDRESS2, value, "CADDRESS2"); }
        }

        private String _CADDRESS3;
        [Display(Name = "caddress3")]
        public String CADDRESS3
        {
            get { return _CADDRESS3; }
            set { SetValue(ref _CADDRESS3, value, "CADDRESS3"); }
        }

        private String _CCITY;
        [Display(Name = "ccity")]
        public String CCITY
        {
            get { return _CCITY; }
            set { SetValue(ref _CCITY, value, "CCITY"); }
        }

        private String _CPINCODE;
        [Display(Name = "cpincode")]
        public String CPINCODE
        {
            get { return _CPINCODE; }
            set { SetValue(ref _CPINCODE, value, "CPINCODE"); }
        }

        private String _CSTATE;
        [Display(Name = "cstate")]
        public String CSTATE
        {
            get { return _CSTATE; }
            set { SetValue(ref _CSTATE, value, "CSTATE"); }
        }

        private String _CISINCODE;
        [Display(Name = "cisincode")]
        public String CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private String _CCOMPANYNAME;
        [Display(Name = "ccompanyname")]
        public String CCOMPANYNAME
        {
            get { return _CCOMPANYNAME; }
            set { SetValue(ref _CCOMPANYNAME, value, "CCOMPANYNAME"); }
        }

        private String _CDRFNUMBER;
        [Display(Name = "cdrfnumber")]
        public String CDRFNUMBER
        {
            get { return _CDRFNUMBER; }
            set { SetValue(ref _CDRFNUMBER, value, "CDRFNUMBER"); }
        }

        /// <summary>
        /// NQUANTITY and NNOOFCERTIFICATES are plain Int32 values that default to 0; nothing here
        /// checks that they are positive or relates one to the other.
        /// </summary>
        private Int32 _NQUANTITY;
        [Display(Name = "nquantity")]
        public Int32 NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        private Int32 _NNOOFCERTIFICATES;
        [Display(Name = "nnoofcertificates")]
        public Int32 NNOOFCERTIFICATES
        {
            get { return _NNOOFCERTIFICATES; }
            set { SetValue(ref _NNOOFCERTIFICATES, value, "NNOOFCERTIFICATES"); }
        }

        private String _CCLIENTBOID;
        [Display(Name = "cclientboid")]
        public String CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private String _CCLIENTNAME;
        [Display(Name = "cclientname")]
        public String CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        /// <summary>
        /// DRFNUMBER1 is a non-nullable DateTime, unlike the other fields, so an unset value reads
        /// as DateTime.MinValue instead of null.
        /// </summary>
        private DateTime _DRFNUMBER1;
        [Display(Name = "drfnumber1")]
        public DateTime DRFNUMBER1
        {
            get { return _DRFNUMBER1; }
            set { SetValue(ref _DRFNUMBER1, value, "DRFNUMBER1"); }
        }

        private String _CSECONDHOLDERNAME;
        [Display(Name = "csecondholdername")]
        public String CSECONDHOLDERNAME
        {
            get { return _CSECONDHOLDERNAME; }
            set { SetValue(ref _CSECONDHOLDERNAME, value, "CSECONDHOLDERNAME"); }
        }

        private String _CTHIRDHOLDERNAME;
        [Display(Name = "cthirdholdername")]
        public String CTHIRDHOLDERNAME 
        {
            get { return _CTHIRDHOLDERNAME; }
            set { SetValue(ref _CTHIRDHOLDERNAME, value, "CTHIRDHOLDERNAME"); }
        }

        /// <summary>
        /// INDEX is the only record property here whose Display label is uppercase.
        /// </summary>
        private Int32 _INDEX;
        [Display(Name = "INDEX")]
        public Int32 INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        /// <summary>
        /// CINTERNALDOCUMENTID has a readable Display label, "Internal Ref. No", where the other
        /// record properties use their lowercase field names.
        /// </summary>
        private String _CINTERNALDOCUMENTID;
        [Display(Name = "Internal Ref. No")]
        public String CINTERNALDOCUMENTID { 
            get { return _CINTERNALDOCUMENTID; }
            set { SetValue(ref _CINTERNALDOCUMENTID, value, "CINTERNALDOCUMENTID"); }
        }
    }

    public class RematRequestRTAParam : ReportBase
    {
        /// <summary>
        /// EXCLUDEREJECTEDEDENTRY has no Display attribute, so code reading labels finds none for
        /// it; as a Boolean it starts false.
        /// </summary>
        private Boolean _EXCLUDEREJECTEDEDENTRY;
        public Boolean EXCLUDEREJECTEDEDENTRY
        {
            get { return _EXCLUDEREJECTEDEDENTRY; }
            set { SetValue(ref _EXCLUDEREJECTEDEDENTRY, value, "EXCLUDEREJECTEDEDENTRY"); }
        }
        /// <summary>
        /// The range bounds are held as strings and are neither compared nor validated here; either
        /// one may be null, and nothing ensures that the from value comes before the to value.
        /// </summary>
        private String _CFROMDRFNUMBER;
        [Display(Name = "cfromdrfnumber")]
        public String CFROMDRFNUMBER
        {
            get { return _CFROMDRFNUMBER; }
            set { SetValue(ref _CFROMDRFNUMBER, value, "CFROMDRFNUMBER"); }
        }

        private String _CTODRFNUMBER;
        [Display(Name = "ctodrfnumber")]
        public String CTODRFNUMBER
        {
            get { return _CTODRFNUMBER; }
            set { SetValue(ref _CTODRFNUMBER, value, "CTODRFNUMBER"); }
        }

        /// <summary>
        /// The default footer is a verbatim string, so its line breaks come only from String.Format
        /// replacing each {0} with Environment.NewLine, and each {0}{0} produces a blank line
        /// between paragraphs. The field initializer runs for each new instance without going
        /// through SetValue; only later assignments pass through SetValue.
        /// </summary>
        private String _CREPORTFOOTER = String.Format(@"* REMATERIALISATION REQUEST {0}{0} Physical Share Certificates on rematerialisation be sent to the address of the shareholder as mention in the client master {0} list and not to us. {0}{0} Kindly Acknowledge Receipt.{0}{0} Thanking you", Environment.NewLine);
        [Display(Name = "CREPORTFOOTER")]
        public String CREPORTFOOTER
        {
            get { return _CREPORTFOOTER; }
            set { SetValue(ref _CREPORTFOOTER, value, "CREPORTFOOTER"); }
        }
    }
}
