/*
 * Declares the filter and row models for the IPO allotment details report.
 * modIPOAllotmentDetailsParam derives from ReportBase and carries an ISIN code, an ISIN name and a
 * transaction date, each tagged with a SearchGrid header, width and visibility and with
 * AutoGenerateField set true. modIPOAllotmentDetails derives from modBase and holds client,
 * transaction number, quantity, date and branch fields. Both classes send every write through the
 * inherited SetValue with the property name as text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;


namespace Model.MainReports.IsinWiseDetails
{
    /// <summary>
    /// The SearchGrid Header strings differ from the Display names, so the two attributes are
    /// maintained separately for each property.
    /// </summary>
    public class modIPOAllotmentDetailsParam : ReportBase
    {
      
        private string _CISINCODE;
        [Display(Name = "CISINCODE",AutoGenerateField=true)]
        [SearchGrid(Header = "ISIN Code", Width = 100, Visible = true)]
        public string CISINCODE { get { return _CISINCODE; } set { SetValue(ref this._CISINCODE, value, "CISINCODE"); } }

        private string _CISINNAME;
        [Display(Name = "CISINNAME",AutoGenerateField=true)]
        [SearchGrid(Header = "Company Name", Visible = true, Width = 250)]
        public string CISINNAME { get { return _CISINNAME; } set { SetValue(ref this._CISINNAME, value, "CISINNAME"); } }

        /// <summary>
        /// DateTime is a value type, so an unset date reads as DateTime.MinValue rather than null,
        /// and code reading it cannot tell an unset date from that value.
        /// </summary>
        private DateTime _DTRANSACTIONDATE;
        [SearchGrid(Header = "TRansaction Date", Visible = true, Width = 80)]
        [Display(Name = "DTRANSACTIONDATE", AutoGenerateField = true)]
        public DateTime DTRANSACTIONDATE { get { return _DTRANSACTIONDATE; } set { SetValue(ref this._DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); } }
                      
      
    }

    /// <summary>
    /// The numbers are non-nullable, so a missing transaction number reads 0 and a missing quantity
    /// 0.0.
    /// </summary>
    public class modIPOAllotmentDetails : modBase<modIPOAllotmentDetails>
    {
              
        private string _CCLIENTBOID;
        [Display(Name = "CCLIENTBOID")]
        public string CCLIENTBOID { get { return _CCLIENTBOID; } set { SetValue(ref this._CCLIENTBOID, value, "CCLIENTBOID"); } }

        private string _CCLIENTNAME;
        [Display(Name = "CCLIENTNAME")]
        public string CCLIENTNAME { get { return _CCLIENTNAME; } set { SetValue(ref this._CCLIENTNAME, value, "CCLIENTNAME"); } }

        /// <summary>
        /// Held in a long, so transaction numbers above the int limit of 2,147,483,647 still fit.
        /// </summary>
        private long  _NNSDLDPMTRANSACTIONNO;
        [Display(Name = "NNSDLDPMTRANSACTIONNO")]
        public long  NNSDLDPMTRANSACTIONNO { get { return _NNSDLDPMTRANSACTIONNO; } set { SetValue(ref this._NNSDLDPMTRANSACTIONNO, value, "NNSDLDPMTRANSACTIONNO"); } }

        private double _NQUANTITY;
        [Display(Name = "NQUANTITY")]
        public double NQUANTITY { get { return _NQUANTITY; } set { SetValue(ref this._NQUANTITY, value, "NQUANTITY"); } }

        private DateTime  _DTRANSACTIONDATE;
        [Display(Name = "DTRANSACTIONDATE")]
        public DateTime  DTRANSACTIONDATE { get { return _DTRANSACTIONDATE; } set { SetValue(ref this._DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); } }
             
        private string  _CBRANCHCODE;
        [Display(Name = "CBRANCHCODE")]
        public string  CBRANCHCODE { get { return _CBRANCHCODE; } set { SetValue(ref this._CBRANCHCODE, value, "CBRANCHCODE"); } }

        /// <summary>
        /// CLDCODE is a string separate from CBRANCHCODE and CBRANCHNAME; none of the three is
        /// derived from another.
        /// </summary>
        private string  _CLDCODE;
        [Display(Name = "CLDCODE")]
        public string  CLDCODE { get { return _CLDCODE; } set { SetValue(ref this._CLDCODE, value, "CLDCODE"); } }

        private string  _CBRANCHNAME;
        [Display(Name = "CBRANCHNAME")]
        public string  CBRANCHNAME { get { return _CBRANCHNAME; } set { SetValue(ref this._CBRANCHNAME, value, "CBRANCHNAME"); } }

    }
}
