/*
 * Holds slip-book data in two shapes: modSlipBookInfo is the editable entity, whose setters hand
 * the backing field, the new value and the property name to the inherited SetValue, and
 * modSlipDetails is a plain record of a book's issue, slip range, client and despatch data. The
 * two share names such as NBOOKNO, CCLIENTBOID and CSERIALNOPFX but not always types: NBOOKNO is
 * long? in the entity and long in the record.
 */
using System;
using Model.Settings;
using Model.Helper;
using System.ComponentModel.DataAnnotations;

namespace Model.Masters.Slipbook
{
    public class modSlipBookInfo : modBase<modSlipBookInfo>
    {
        private string _CSLIPBOOK;
        public string CSLIPBOOK
        {
            get { return _CSLIPBOOK; }
            // Every setter passes its property name as a string literal, so renaming a property
            // without changing that string leaves SetValue working with the old name.
            set { SetValue(ref _CSLIPBOOK, value, "CSLIPBOOK"); }
        }


        private string _CSLIPBOOKTAG;
        public string CSLIPBOOKTAG
        {
            get { return _CSLIPBOOKTAG; }
            set { SetValue(ref _CSLIPBOOKTAG, value, "CSLIPBOOKTAG"); }
        }


        /// <summary>
        /// NSTARTSLIP and NENDSLIP are auto-properties, so unlike every other member of this class
        /// their assignments do not go through SetValue.
        /// </summary>
        public long NSTARTSLIP { get; set; }
        public long NENDSLIP { get; set; }

        /// <summary>
        /// Book and slip numbers are nullable here, so an entity can exist before either is set,
        /// and null stays distinct from 0.
        /// </summary>
        private long? _NBOOKNO;
        public long? NBOOKNO
        {
            get { return _NBOOKNO; }
            set { SetValue(ref _NBOOKNO, value, "NBOOKNO"); }
        }

        private long? _NSLIPNO;
        public long? NSLIPNO
        {
            get { return _NSLIPNO; }
            set { SetValue(ref _NSLIPNO, value, "NSLIPNO"); }
        }
             
        private string _CCLIENTBOID;
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CLIENTNAME;
        public string CLIENTNAME
        {
            get { return _CLIENTNAME; }
            set { SetValue(ref _CLIENTNAME, value, "CLIENTNAME"); }
        }

        private DateTime? _DDESPATCHDATE;
        public DateTime? DDESPATCHDATE
        {
            get { return _DDESPATCHDATE; }
            set { SetValue(ref _DDESPATCHDATE, value, "DDESPATCHDATE"); }
        }

        private string _CDESPATCHDESC;
        public string CDESPATCHDESC
        {
            get { return _CDESPATCHDESC; }
            set { SetValue(ref _CDESPATCHDESC, value, "CDESPATCHDESC"); }
        }

        private string _CREFERENCE;
        public string CREFERENCE
        {
            get { return _CREFERENCE; }
            set { SetValue(ref _CREFERENCE, value, "CREFERENCE"); }
        }

        private FillAllComboBox _FillAllComboBox;  
        public FillAllComboBox FillAllComboBoxEntity
        {
            get { return _FillAllComboBox; }
            // The name passed is the property's name, FillAllComboBoxEntity, not the field's name.
            set { SetValue(ref _FillAllComboBox, value, "FillAllComboBoxEntity"); }
        }

        private string _CSERIALNOPFX;
        public string CSERIALNOPFX
        {
            get { return _CSERIALNOPFX; }
            set { SetValue(ref _CSERIALNOPFX, value, "CSERIALNOPFX"); }
        }
    }


    /// <summary>
    /// Has no base class and no setter logic, so assignments have no side effects; Display names
    /// are the lower-case forms of the property names, and CSTARTSLIP, CENDSLIP and CSERIALNOPFX
    /// carry none.
    /// </summary>
    public class modSlipDetails
    {
        [Display(Name = "nbookno")]
        public long NBOOKNO { get; set; }

        [Display(Name = "dissuedate")]
        public DateTime? DISSUEDATE { get; set; }

        /// <summary>
        /// The slip range is held both as longs here and as strings in CSTARTSLIP and CENDSLIP; the
        /// class does no conversion or check between the two forms or against NOOFSLIP, so whoever
        /// fills it sets each one.
        /// </summary>
        [Display(Name = "nstartslip")]
        public long NSTARTSLIP { get; set; }

        [Display(Name = "nendslip")]
        public long NENDSLIP { get; set; }

        public string CSTARTSLIP { get; set; }

        public string CENDSLIP { get; set; }

        [Display(Name = "noofslip")]
        public int NOOFSLIP { get; set; }

        [Display(Name = "cusrid")]
        public string CUSRID { get; set; }

        [Display(Name = "cclientboid")]
        public string CCLIENTBOID { get; set; }

        [Display(Name = "clientname")]
        public string CLIENTNAME { get; set; }

        [Display(Name = "ddespatchdate")]
        public DateTime? DDESPATCHDATE { get; set; }

        [Display(Name = "cdespatchdesc")]
        public string CDESPATCHDESC { get; set; }

        [Display(Name = "creference")]
        public string CREFERENCE { get; set; }

        public string CSERIALNOPFX { get; set; }
    }    
}
