/*
 * Holds one row of a client-wise bill summary: a date, the CISINCODE and CSCRIPNAME text fields, a
 * charge name, a CDRCR code and four double amounts. Every setter hands its backing field by
 * reference to SetValue from modBase, together with the property's own name as a string, and the
 * class adds no logic beyond that.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.MainReports;
using Model.Settings;

namespace Model.MISReports
{
    /// <summary>
    /// Passes itself as modBase's type argument, so anything modBase declares in terms of its type
    /// parameter is typed as modClientWiseBillSummary.
    /// </summary>
    public class modClientWiseBillSummary : modBase<modClientWiseBillSummary>
    {
        #region Fields
        private DateTime _DDATE;
        private string _CISINCODE;
        private string _CSCRIPNAME;
        private string _CCHARGENAME;
        private string _CDRCR;
        /// <summary>
        /// The quantity and amount fields are non-nullable doubles, so a row cannot hold a missing
        /// amount, and one that was never set reads as 0.
        /// </summary>
        private double _NQUANTITY;
        private double _NVALUE;
        private double _NCHARGES;
        private double _NNSDLCHARGES;
        #endregion
        #region Properties

        [Display(Name = "ddate")]
        public DateTime DDATE
        {
            get { return _DDATE; }
            set { SetValue(ref _DDATE, value, "DDATE"); }
        }
        /// <summary>
        /// The Display name here is cisinname, not the lower-cased property name, so a lookup of
        /// this column by display name must use cisinname.
        /// </summary>
        [Display(Name = "cisinname")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }
        [Display(Name = "cscripname")]
        public string CSCRIPNAME
        {
            get { return _CSCRIPNAME; }
            set { SetValue(ref _CSCRIPNAME, value, "CSCRIPNAME"); }
        }
        [Display(Name = "cchargename")]
        public string CCHARGENAME
        {
            get { return _CCHARGENAME; }
            set { SetValue(ref _CCHARGENAME, value, "CCHARGENAME"); }
        }
        /// <summary>
        /// The Display name cdc, like nquality on NQUANTITY below, differs from the name of the
        /// property it labels.
        /// </summary>
        [Display(Name = "cdc")]
        public string CDRCR
        {
            get { return _CDRCR; }
            set { SetValue(ref _CDRCR, value, "CDRCR"); }
        }
        [Display(Name = "nquality")]
        public double NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }
        [Display(Name = "nvalue")]
        public double NVALUE
        {
            get { return _NVALUE; }
            set { SetValue(ref _NVALUE, value, "NVALUE"); }
        }
        [Display(Name = "ncharges")]
        public double NCHARGES
        {
            get { return _NCHARGES; }
            set { SetValue(ref _NCHARGES, value, "NCHARGES"); }
        }
        [Display(Name = "nnsdlcharges")]
        public double NNSDLCHARGES
        {
            get { return _NNSDLCHARGES; }
            set { SetValue(ref _NNSDLCHARGES, value, "NNSDLCHARGES"); }
        }

        #endregion
    }
}
