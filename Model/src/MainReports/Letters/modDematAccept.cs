/*
 * Holds one row of a demat request listing: request identifiers, client, ISIN and RTA details,
 * setup and close dates, the requested, accepted and rejected quantities, rejection reason,
 * status, branch, address fields and a decimal valuation. The Display attributes split the
 * properties into two groups. Those with readable captions such as "DRN No." or "Accept Qty." are
 * left open to automatic field or column generation. Those marked AutoGenerateField = false are
 * skipped by it but can still be read in code: the date range, request type, branch, address,
 * INDEX and valuation. Every setter writes through the inherited SetValue with the property name
 * as a string.
 */
using System;
using Model.Settings;
using Model.Masters;
using System.ComponentModel.DataAnnotations;

namespace Model.MainReports.Letters
{
    public class modDematAccept : modBase<modDematAccept>
    {
        private DateTime _DFROMDATE;

        /// <summary>
        /// DFROMDATE and DTODATE are not nullable, so unset values read as default(DateTime).
        /// Nothing here requires DFROMDATE to come before DTODATE.
        /// </summary>
        [Display(Name = "dfromdate", AutoGenerateField = false)]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private DateTime _DTODATE;

        [Display(Name = "dtodate", AutoGenerateField = false)]
        public DateTime DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        private string _CREQUESTTYPE;

        [Display(Name = "crequesttype", AutoGenerateField = false)]
        public string CREQUESTTYPE
        {
            get { return _CREQUESTTYPE; }
            set { SetValue(ref _CREQUESTTYPE, value, "CREQUESTTYPE"); }
        }

        private string _CDRNNO;

        /// <summary>
        /// From here through CSTATUS, the Display names are readable captions rather than
        /// lower-cased property names. None of them sets AutoGenerateField to false, so these are
        /// the members a generated grid or form would show.
        /// </summary>
        [Display(Name = "DRN No.")]
        public string CDRNNO
        {
            get { return _CDRNNO; }
            set { SetValue(ref _CDRNNO, value, "CDRNNO"); }
        }

        private string _CDRFNO;

        [Display(Name = "DRF No.")]
        public string CDRFNO
        {
            get { return _CDRFNO; }
            set { SetValue(ref _CDRFNO, value, "CDRFNO"); }
        }

        private string _CBOID;

        [Display(Name = "Boid")]
        public string CBOID
        {
            get { return _CBOID; }
            set { SetValue(ref _CBOID, value, "CBOID"); }
        }

        private string _CCLIENTNAME;

        [Display(Name = "Client Name")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CISINCODE;

        [Display(Name = "ISIN Code")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CISINNAME;

        [Display(Name = "ISIN Name")]
        public string CISINNAME
        {
            get { return _CISINNAME; }
            set { SetValue(ref _CISINNAME, value, "CISINNAME"); }
        }

        private string _CRTACODE;

        [Display(Name = "RTA Code")]
        public string CRTACODE
        {
            get { return _CRTACODE; }
            set { SetValue(ref _CRTACODE, value, "CRTACODE"); }
        }

        private string _CRTANAME;

        [Display(Name = "RTA Name")]
        public string CRTANAME
        {
            get { return _CRTANAME; }
            set { SetValue(ref _CRTANAME, value, "CRTANAME"); }
        }

        private string _CREFNO;

        [Display(Name = "Ref No.")]
        public string CREFNO
        {
            get { return _CREFNO; }
            set { SetValue(ref _CREFNO, value, "CREFNO"); }
        }

        /// <summary>
        /// Setup and close dates are nullable, so either can be absent without falling back to
        /// default(DateTime).
        /// </summary>
        private DateTime? _DSETUPDATE;

        [Display(Name = "Setup Date")]
        public DateTime? DSETUPDATE
        {
            get { return _DSETUPDATE; }
            set { SetValue(ref _DSETUPDATE, value, "DSETUPDATE"); }
        }

        private DateTime? _DCLOSEDATE;

        [Display(Name = "Close Date")]
        public DateTime? DCLOSEDATE
        {
            get { return _DCLOSEDATE; }
            set { SetValue(ref _DCLOSEDATE, value, "DCLOSEDATE"); }
        }

        /// <summary>
        /// The three quantities are nullable ints, so null (no figure) stays distinct from 0. No
        /// setter relates them, so accepted plus rejected is never checked against requested.
        /// </summary>
        private int? _NREQUESTEDQUANTITY;

        [Display(Name = "Req. Qty.")]
        public int? NREQUESTEDQUANTITY
        {
            get { return _NREQUESTEDQUANTITY; }
            set { SetValue(ref _NREQUESTEDQUANTITY, value, "NREQUESTEDQUANTITY"); }
        }

        private int? _NACCEPTEDQUANTITY;

        [Display(Name = "Accept Qty.")]
        public int? NACCEPTEDQUANTITY
        {
            get { return _NACCEPTEDQUANTITY; }
            set { SetValue(ref _NACCEPTEDQUANTITY, value, "NACCEPTEDQUANTITY"); }
        }

        private int? _NREJECTEDQUANTITY;

        [Display(Name = "Reject Qty.")]
        public int? NREJECTEDQUANTITY
        {
            get { return _NREJECTEDQUANTITY; }
            set { SetValue(ref _NREJECTEDQUANTITY, value, "NREJECTEDQUANTITY"); }
        }

        private string _CREJECTIONREASON;

        [Display(Name = "Rej. Reason")]
        public string CREJECTIONREASON
        {
            get { return _CREJECTIONREASON; }
            set { SetValue(ref _CREJECTIONREASON, value, "CREJECTIONREASON"); }
        }

        private string _CSTATUS;

        [Display(Name = "Status")]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, "CSTATUS"); }
        }

        private string _CBRANCHNAME;

        /// <summary>
        /// From here to the end, every property is marked AutoGenerateField = false. The address is
        /// kept as three lines plus city and pin code, whereas modDebitIntimation uses four address
        /// lines.
        /// </summary>
        [Display(Name = "cbranchname", AutoGenerateField = false)]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        private string _CADDRESS1;

        [Display(Name = "caddress1", AutoGenerateField = false)]
        public string CADDRESS1
        {
            get { return _CADDRESS1; }
            set { SetValue(ref _CADDRESS1, value, "CADDRESS1"); }
        }

        private string _CADDRESS2;

        [Display(Name = "caddress2", AutoGenerateField = false)]
        public string CADDRESS2
        {
            get { return _CADDRESS2; }
            set { SetValue(ref _CADDRESS2, value, "CADDRESS2"); }
        }

        private string _CADDRESS3;

        [Display(Name = "caddress3", AutoGenerateField = false)]
        public string CADDRESS3
        {
            get { return _CADDRESS3; }
            set { SetValue(ref _CADDRESS3, value, "CADDRESS3"); }
        }

        private string _CCITY;

        [Display(Name = "ccity", AutoGenerateField = false)]
        public string CCITY
        {
            get { return _CCITY; }
            set { SetValue(ref _CCITY, value, "CCITY"); }
        }

        private string _CPINCODE;

        [Display(Name = "cpincode", AutoGenerateField = false)]
        public string CPINCODE
        {
            get { return _CPINCODE; }
            set { SetValue(ref _CPINCODE, value, "CPINCODE"); }
        }

        private int _INDEX;

        /// <summary>
        /// INDEX is a plain int that reads 0 until assigned, and it is kept out of generated fields
        /// like the address block.
        /// </summary>
        [Display(Name = "INDEX", AutoGenerateField = false)]
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        private decimal _NQUANTITYVALUATION;

        /// <summary>
        /// NQUANTITYVALUATION is the only decimal in this class. It is not nullable, so it reads 0
        /// until a value is assigned.
        /// </summary>
        [Display(Name = "QUANTITYVALUATION", AutoGenerateField = false)]
        public decimal NQUANTITYVALUATION
        {
            get { return _NQUANTITYVALUATION; }
            set { SetValue(ref _NQUANTITYVALUATION, value, "NQUANTITYVALUATION"); }
        }
    }
}
