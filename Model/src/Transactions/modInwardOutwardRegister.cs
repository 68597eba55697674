/*
 * Represents one row of an inward/outward register as bindable properties. These cover dates,
 * received-from and destination details, identifiers, quantity and certificate count, status and
 * remark text, and waybill and RTO fields, plus ROWID, ACTION and CINOUTCBO. Each setter forwards
 * its value and its own property name to the inherited SetValue, and the class has no other logic.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Transactions
{
    /// <summary>
    /// Passes itself as the type argument of modBase, which supplies SetValue.
    /// </summary>
    public class modInwardOutwardRegister : modBase<modInwardOutwardRegister>
    {
        /// <summary>
        /// DDATE is non-nullable, so it reads DateTime.MinValue until assigned, whereas DRTODATE
        /// below stays null.
        /// </summary>
        private DateTime _DDATE;
        private string _CRECEIVEDFROM;
        private string _CDPID;
        private string _CTRADINGCODE;
        private string _CNAME;
        private string _CPARTICULAR;
        private string _CDESCRIPTION;
        private string _CDRFDRNNUMBER;
        /// <summary>
        /// Quantity and certificate count are ints that start at 0, so an unset count cannot be
        /// told apart from a real zero.
        /// </summary>
        private int _NQUANTITY;
        private int _NNOOFCERTIFICATE;
        private string _CSIGNATURE;
        private string _CACTIONTAKEN;
        private string _CREASONFORPENDING;
        private string _CREMARKS;
        private string _CREMARKS1;
        private string _CTHROUGH;
        private string _CWAYBILLNO;
        private DateTime? _DRTODATE;
        private string _CRTOREASON;
        private string _CRESENDDETAILS;
        private string _CDESTINATION;
        private string _CCITY;
        /// <summary>
        /// The pin code is a string, which keeps leading zeros that an int would drop.
        /// </summary>
        private string _CPINCODE;
        /// <summary>
        /// ACTION, ROWID and CINOUTCBO are the only properties here without a Display attribute, so
        /// no display name is given for them.
        /// </summary>
        private string _ACTION;
        private string _ROWID;
        private string _CINOUTCBO;
        /// <summary>
        /// Display names here repeat the property names in upper case, unlike the lower-case names
        /// used in the demat model.
        /// </summary>
        [Display(Name = "DDATE")]
        public DateTime DDATE
        {
            get { return _DDATE; }
            set { SetValue(ref _DDATE, value, nameof(DDATE)); }
        }

        [Display(Name = "CRECEIVEDFROM")]
        public string CRECEIVEDFROM
        {
            get { return _CRECEIVEDFROM; }
            set { SetValue(ref _CRECEIVEDFROM, value, nameof(CRECEIVEDFROM)); }
        }

        [Display(Name = "CDPID")]
        public string CDPID
        {
            get { return _CDPID; }
            set { SetValue(ref _CDPID, value, nameof(CDPID)); }
        }

        [Display(Name = "CTRADINGCODE")]
        public string CTRADINGCODE
        {
            get { return _CTRADINGCODE; }
            set { SetValue(ref _CTRADINGCODE, value, nameof(CTRADINGCODE)); }
        }

        [Display(Name = "CNAME")]
        public string CNAME
        {
            get { return _CNAME; }
            set { SetValue(ref _CNAME, value, nameof(CNAME)); }
        }

        [Display(Name = "CPARTICULAR")]
        public string CPARTICULAR
        {
            get { return _CPARTICULAR; }
            set { SetValue(ref _CPARTICULAR, value, nameof(CPARTICULAR)); }
        }

        [Display(Name = "CDESCRIPTION")]
        public string CDESCRIPTION
        {
            get { return _CDESCRIPTION; }
            set { SetValue(ref _CDESCRIPTION, value, nameof(CDESCRIPTION)); }
        }

        /// <summary>
        /// A single text field, so the value is stored as given and not split or parsed here.
        /// </summary>
        [Display(Name = "CDRFDRNNUMBER")]
        public string CDRFDRNNUMBER
        {
            get { return _CDRFDRNNUMBER; }
            set { SetValue(ref _CDRFDRNNUMBER, value, nameof(CDRFDRNNUMBER)); }
        }

        [Display(Name = "NQUANTITY")]
        public int NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, nameof(NQUANTITY)); }
        }

        [Display(Name = "NNOOFCERTIFICATE")]
        public int NNOOFCERTIFICATE
        {
            get { return _NNOOFCERTIFICATE; }
            set { SetValue(ref _NNOOFCERTIFICATE, value, nameof(NNOOFCERTIFICATE)); }
        }

        [Display(Name = "CSIGNATURE")]
        public string CSIGNATURE
        {
            get { return _CSIGNATURE; }
            set { SetValue(ref _CSIGNATURE, value, nameof(CSIGNATURE)); }
        }

        [Display(Name = "CACTIONTAKEN")]
        public string CACTIONTAKEN
        {
            get { return _CACTIONTAKEN; }
            set { SetValue(ref _CACTIONTAKEN, value, nameof(CACTIONTAKEN)); }
        }

        [Display(Name = "CREASONFORPENDING")]
        public string CREASONFORPENDING
        {
            get { return _CREASONFORPENDING; }
            set { SetValue(ref _CREASONFORPENDING, value, nameof(CREASONFORPENDING)); }
        }

        [Display(Name = "CREMARKS")]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, nameof(CREMARKS)); }
        }

        [Display(Name = "CREMARKS1")]
        public string CREMARKS1
        {
            get { return _CREMARKS1; }
            set { SetValue(ref _CREMARKS1, value, nameof(CREMARKS1)); }
        }

        [Display(Name = "CTHROUGH")]
        public string CTHROUGH
        {
            get { return _CTHROUGH; }
            set { SetValue(ref _CTHROUGH, value, nameof(CTHROUGH)); }
        }

        [Display(Name = "CWAYBILLNO")]
        public string CWAYBILLNO
        {
            get { return _CWAYBILLNO; }
            set { SetValue(ref _CWAYBILLNO, value, nameof(CWAYBILLNO)); }
        }

        /// <summary>
        /// The only nullable date in this class, so an unset value is null rather than
        /// DateTime.MinValue.
        /// </summary>
        [Display(Name = "DRTODATE")]
        public DateTime? DRTODATE
        {
            get { return _DRTODATE; }
            set { SetValue(ref _DRTODATE, value, nameof(DRTODATE)); }
        }

        [Display(Name = "CRTOREASON")]
        public string CRTOREASON
        {
            get { return _CRTOREASON; }
            set { SetValue(ref _CRTOREASON, value, nameof(CRTOREASON)); }
        }

        [Display(Name = "CRESENDDETAILS")]
        public string CRESENDDETAILS
        {
            get { return _CRESENDDETAILS; }
            set { SetValue(ref _CRESENDDETAILS, value, nameof(CRESENDDETAILS)); }
        }

        [Display(Name = "CDESTINATION")]
        public string CDESTINATION
        {
            get { return _CDESTINATION; }
            set { SetValue(ref _CDESTINATION, value, nameof(CDESTINATION)); }
        }

        [Display(Name = "CCITY")]
        public string CCITY
        {
            get { return _CCITY; }
            set { SetValue(ref _CCITY, value, nameof(CCITY)); }
        }

        [Display(Name = "CPINCODE")]
        public string CPINCODE
        {
            get { return _CPINCODE; }
            set { SetValue(ref _CPINCODE, value, nameof(CPINCODE)); }
        }

        /// <summary>
        /// ROWID is kept as text, so it is passed through without any numeric conversion.
        /// </summary>
        public string ROWID
        {
            get { return _ROWID; }
            set { SetValue(ref _ROWID, value, nameof(ROWID)); }
        }
        public string ACTION
        {
            get { return _ACTION; }
            set { SetValue(ref _ACTION, value, nameof(ACTION)); }
        }
        public string CINOUTCBO
        {
            get { return _CINOUTCBO; }
            set { SetValue(ref _CINOUTCBO, value, nameof(CINOUTCBO)); }
        }
    }
}
