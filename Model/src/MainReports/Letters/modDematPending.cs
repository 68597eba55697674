/*
 * Holds one row of a pending demat request: request numbers, client, ISIN, setup and close dates,
 * the three quantities, rejection reason, status, branch, RTA and address data, plus INDEX. Each
 * property keeps a private backing field, returns it directly on read, and writes through the
 * inherited SetValue with its own name as a string. Display names are the lower-cased property
 * names, except INDEX, which keeps its upper-case name. No property sets AutoGenerateField to
 * false, unlike the hidden members of modDematAccept, so every member is open to automatic field
 * generation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;


namespace Model.MainReports.Letters
{
    public class modDematPending : modBase<modDematPending>
    {
        private string _CDRNNO;

        /// <summary>
        /// CDRNNO, CDRFNO and CBOID are strings, so leading zeros or letters in these identifiers
        /// are kept exactly as assigned.
        /// </summary>
        [Display(Name = "cdrnno")]
        public string CDRNNO
        {
            get { return _CDRNNO; }
            set { SetValue(ref _CDRNNO, value, "CDRNNO"); }
        }

        private string _CDRFNO;

        [Display(Name = "cdrfno")]
        public string CDRFNO
        {
            get { return _CDRFNO; }
            set { SetValue(ref _CDRFNO, value, "CDRFNO"); }
        }

        private string _CBOID;

        [Display(Name = "cboid")]
        public string CBOID
        {
            get { return _CBOID; }
            set { SetValue(ref _CBOID, value, "CBOID"); }
        }

        private string _CCLIENTNAME;

        [Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CISINCODE;

        [Display(Name = "cisincode")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CISINNAME;

        [Display(Name = "cisinname")]
        public string CISINNAME
        {
            get { return _CISINNAME; }
            set { SetValue(ref _CISINNAME, value, "CISINNAME"); }
        }

        private DateTime? _DSETUPDATE;

        /// <summary>
        /// Both dates are nullable, so a row with no close date keeps null instead of
        /// default(DateTime).
        /// </summary>
        [Display(Name = "dsetupdate")]
        public DateTime? DSETUPDATE
        {
            get { return _DSETUPDATE; }
            set { SetValue(ref _DSETUPDATE, value, "DSETUPDATE"); }
        }

        private DateTime? _DCLOSEDATE;

        [Display(Name = "dclosedate")]
        public DateTime? DCLOSEDATE
        {
            get { return _DCLOSEDATE; }
            set { SetValue(ref _DCLOSEDATE, value, "DCLOSEDATE"); }
        }

        private int? _NREQUESTEDQUANTITY;

        /// <summary>
        /// The quantities are nullable, which keeps "no figure" separate from 0. No setter ties the
        /// accepted and rejected counts to the requested count.
        /// </summary>
        [Display(Name = "nrequestedquantity")]
        public int? NREQUESTEDQUANTITY
        {
            get { return _NREQUESTEDQUANTITY; }
            set { SetValue(ref _NREQUESTEDQUANTITY, value, "NREQUESTEDQUANTITY"); }
        }

        private int? _NACCEPTEDQUANTITY;

        [Display(Name = "nacceptedquantity")]
        public int? NACCEPTEDQUANTITY
        {
            get { return _NACCEPTEDQUANTITY; }
            set { SetValue(ref _NACCEPTEDQUANTITY, value, "NACCEPTEDQUANTITY"); }
        }

        private int? _NREJECTEDQUANTITY;

        [Display(Name = "nrejectedquantity")]
        public int? NREJECTEDQUANTITY
        {
            get { return _NREJECTEDQUANTITY; }
            set { SetValue(ref _NREJECTEDQUANTITY, value, "NREJECTEDQUANTITY"); }
        }

        private string _CREJECTIONREASON;

        [Display(Name = "crejectionreason")]
        public string CREJECTIONREASON
        {
            get { return _CREJECTIONREASON; }
            set { SetValue(ref _CREJECTIONREASON, value, "CREJECTIONREASON"); }
        }

        private string _CSTATUS;

        [Display(Name = "cstatus")]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, "CSTATUS"); }
        }

        private string _CBRANCHNAME;

        [Display(Name = "cbranchname")]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        private string _CRTACODE;

        /// <summary>
        /// The RTA code and name are stored side by side; nothing here derives one from the other.
        /// </summary>
        [Display(Name = "crtacode")]
        public string CRTACODE
        {
            get { return _CRTACODE; }
            set { SetValue(ref _CRTACODE, value, "CRTACODE"); }
        }

        private string _CRTANAME;

        [Display(Name = "crtaname")]
        public string CRTANAME
        {
            get { return _CRTANAME; }
            set { SetValue(ref _CRTANAME, value, "CRTANAME"); }
        }

        private string _CADDRESS1;

        /// <summary>
        /// CADDRESS1 to CADDRESS3, CCITY and CPINCODE hold the address in parts, while CADDRESS
        /// below holds a separate single string. No setter builds one from the other, so a reader
        /// sees whichever of them was assigned.
        /// </summary>
        [Display(Name = "caddress1")]
        public string CADDRESS1
        {
            get { return _CADDRESS1; }
            set { SetValue(ref _CADDRESS1, value, "CADDRESS1"); }
        }

        private string _CADDRESS2;

        [Display(Name = "caddress2")]
        public string CADDRESS2
        {
            get { return _CADDRESS2; }
            set { SetValue(ref _CADDRESS2, value, "CADDRESS2"); }
        }

        private string _CADDRESS3;

        [Display(Name = "caddress3")]
        public string CADDRESS3
        {
            get { return _CADDRESS3; }
            set { SetValue(ref _CADDRESS3, value, "CADDRESS3"); }
        }

        private string _CCITY;

        [Display(Name = "ccity")]
        public string CCITY
        {
            get { return _CCITY; }
            set { SetValue(ref _CCITY, value, "CCITY"); }
        }

        private string _CPINCODE;

        [Display(Name = "cpincode")]
        public string CPINCODE
        {
            get { return _CPINCODE; }
            set { SetValue(ref _CPINCODE, value, "CPINCODE"); }
        }

        private string _CADDRESS;

        [Display(Name = "caddress")]
        public string CADDRESS
        {
            get { return _CADDRESS; }
            set { SetValue(ref _CADDRESS, value, "CADDRESS"); }
        }

        private int _INDEX;

        /// <summary>
        /// INDEX is a non-nullable int and reads 0 until assigned. Its Display name stays upper
        /// case, unlike every other property here.
        /// </summary>
        [Display(Name = "INDEX")]
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }
    }
}
