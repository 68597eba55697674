/*
 * Represents one high-value transaction row. It holds a serial number, the client's BOID and name,
 * an execution date, an ISIN and company, a quantity, the maker, checker and rechecker names, a
 * status and a high value figure. Each property stores into a private field through modBase's
 * SetValue. The execution date and both numeric amounts are nullable, so a missing value stays
 * null instead of becoming zero or DateTime.MinValue.
 */
using System;

using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.MISReports
{
    public class modHighValueTransaction : modBase<modHighValueTransaction>
    {
        long _NSERIALNO;
        [Display(Name = "nserialno")]
        public long NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue<long>(ref _NSERIALNO, value, "NSERIALNO"); }
        }
        string _CCLIENTBOID;
        [Display(Name = "cclientboid")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue<string>(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }
        string _CCLIENTNAME;
        [Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue<string>(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }
        /// <summary>
        /// Nullable, so an absent execution date is null; code reading it checks HasValue before
        /// Value, because Value throws InvalidOperationException when no date is set.
        /// </summary>
        Nullable<DateTime> _DEXECUTIONDATE;
        [Display(Name = "dexecutiondate")]
        public Nullable<DateTime> DEXECUTIONDATE
        {
            get { return _DEXECUTIONDATE; }
            set { SetValue<Nullable<DateTime>>(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE"); }
        }
        string _CISINCODE;
        [Display(Name = "cisincode")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue<string>(ref _CISINCODE, value, "CISINCODE"); }
        }
        string _CCOMPANYNAME;
        [Display(Name = "ccompanyname")]
        public string CCOMPANYNAME
        {
            get { return _CCOMPANYNAME; }
            set { SetValue<string>(ref _CCOMPANYNAME, value, "CCOMPANYNAME"); }
        }
        /// <summary>
        /// The quantity is a nullable double, so it can hold fractional amounts, but binary
        /// rounding applies: 0.1 + 0.2 gives 0.30000000000000004.
        /// </summary>
        Nullable<double> _NQUANTITY;
        [Display(Name = "nquantity")]
        public Nullable<double> NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue<Nullable<double>>(ref _NQUANTITY, value, "NQUANTITY"); }
        }
        /// <summary>
        /// The maker, checker and rechecker names are three independent strings; no check relates
        /// them to one another.
        /// </summary>
        string _CMAKER;
        [Display(Name = "cmaker")]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue<string>(ref _CMAKER, value, "CMAKER"); }
        }
        string _CCHECKER;
        [Display(Name = "cchecker")]
        public string CCHECKER
        {
            get { return _CCHECKER; }
            set { SetValue<string>(ref _CCHECKER, value, "CCHECKER"); }
        }
        string _CRECHECKER;
        [Display(Name = "crechecker")]
        public string CRECHECKER
        {
            get { return _CRECHECKER; }
            set { SetValue<string>(ref _CRECHECKER, value, "CRECHECKER"); }
        }

        string _CSTATUS;
        [Display(Name = "cstatus")]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue<string>(ref _CSTATUS, value, "CSTATUS"); }
        }

        /// <summary>
        /// Of all the properties in this class, only NHIGHVALUE has no Display attribute, so
        /// DataAnnotations gives it no label.
        /// </summary>
        Nullable<double> _NHIGHVALUE;

        public Nullable<double> NHIGHVALUE
        {
            get { return _NHIGHVALUE; }
            set { SetValue<Nullable<double>>(ref _NHIGHVALUE, value, "NHIGHVALUE"); }
        }
    }
}
