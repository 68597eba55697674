/*
 * Describes one slip book entry tied to a branch, built on modBase<modSlipBookBranch>. It holds a
 * serial number plus instruction details: ISIN, company name, quantity, DP and other client IDs,
 * status, reference numbers, instruction time, entry method, and the maker, checker and rechecker.
 * Each property pairs a lower-case Display name with a setter that goes through the inherited
 * SetValue under the upper-case property name. The properties are independent, and nothing here
 * derives one from another or checks its input.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using System.Xml.Serialization;

namespace Model.Transactions
{
    public class modSlipBookBranch : modBase<modSlipBookBranch>
    {
        /// <summary>
        /// CSERIALNO is the only field given an explicit null initializer. The other string fields
        /// start null by default anyway, so all of them behave the same.
        /// </summary>
        [Display(Name = "cserialno")]
        public string CSERIALNO
        {
            get { return _CSERIALNO; }
            set { SetValue(ref _CSERIALNO, value, "CSERIALNO"); }
        }
        private string _CSERIALNO = null;

        #region New Recontruction
        [Display(Name = "cisincode")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }
        private string _CISINCODE;

        [Display(Name = "ccompanyname")]
        public string CCOMPANYNAME
        {
            get { return _CCOMPANYNAME; }
            set { SetValue(ref _CCOMPANYNAME, value, "CCOMPANYNAME"); }
        }
        private string _CCOMPANYNAME;

        /// <summary>
        /// Quantity is a double, so a fractional value is stored as given, with no check for sign
        /// or zero.
        /// </summary>
        [Display(Name = "nquantity")]
        public double NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }
        private double _NQUANTITY;

        [Display(Name = "cdpid")]
        public string CDPID
        {
            get { return _CDPID; }
            set { SetValue(ref _CDPID, value, "CDPID"); }
        }
        private string _CDPID;

        [Display(Name = "cotherclientid")]
        public string COTHERCLIENTID
        {
            get { return _COTHERCLIENTID; }
            set { SetValue(ref _COTHERCLIENTID, value, "COTHERCLIENTID"); }
        }
        private string _COTHERCLIENTID;

        [Display(Name = "cstatus")]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, "CSTATUS"); }
        }
        private string _CSTATUS;

        [Display(Name = "cldinstrefno")]
        public string CLDINSTREFNO
        {
            get { return _CLDINSTREFNO; }
            set { SetValue(ref _CLDINSTREFNO, value, "CLDINSTREFNO"); }
        }
        private string _CLDINSTREFNO;

        [Display(Name = "cboinstructionref")]
        public string CBOINSTRUCTIONREF
        {
            get { return _CBOINSTRUCTIONREF; }
            set { SetValue(ref _CBOINSTRUCTIONREF, value, "CBOINSTRUCTIONREF"); }
        }
        private string _CBOINSTRUCTIONREF;

        /// <summary>
        /// Not nullable, so an instruction with no time set reads back as DateTime.MinValue rather
        /// than null.
        /// </summary>
        [Display(Name = "dinstdatetime")]
        public DateTime DINSTDATETIME
        {
            get { return _DINSTDATETIME; }
            set { SetValue(ref _DINSTDATETIME, value, "DINSTDATETIME"); }
        }
        private DateTime _DINSTDATETIME;

        /// <summary>
        /// The entry method is an int code here, while modSlipReconciliation carries a string
        /// cENTRYMETHOD next to its own int NENTRYMETHOD.
        /// </summary>
        [Display(Name = "nentrymethod")]
        public int NENTRYMETHOD
        {
            get { return _NENTRYMETHOD; }
            set { SetValue(ref _NENTRYMETHOD, value, "NENTRYMETHOD"); }
        }
        private int _NENTRYMETHOD;

        /// <summary>
        /// Maker, checker and rechecker are three separate strings, and nothing here stops the same
        /// value from appearing in more than one of them.
        /// </summary>
        [Display(Name = "cmaker")]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }
        private string _CMAKER;

        [Display(Name = "cchecker")]
        public string CCHECKER
        {
            get { return _CCHECKER; }
            set { SetValue(ref _CCHECKER, value, "CCHECKER"); }
        }
        private string _CCHECKER;

        [Display(Name = "crechecker")]
        public string CRECHECKER
        {
            get { return _CRECHECKER; }
            set { SetValue(ref _CRECHECKER, value, "CRECHECKER"); }
        }
        private string _CRECHECKER;
        #endregion
    }
}
