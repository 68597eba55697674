/*
 * Row for a cheque book summary, with book type, inward date, number of books, slips per book,
 * operator, serial-number prefix and DIS format. The value-type fields are not nullable:
 * DINWARDDATE reads DateTime.MinValue and the two counts read 0 until they are set. No totals are
 * derived here. CSERIALNOPFX and CDISFORMAT use the same names as on modDestroySlipDetails.
 */
using System;
using Model.Helper;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using System.Security.Cryptography;

namespace Model.MainReports.Masters.Chequebook
{
    public class modChequeBookSummary : modBase<modChequeBookSummary>
    {


        #region Fields

        private string _CBOOKTYPE;
        /// <summary>
        /// DINWARDDATE is not nullable, so a source row without a date must be given a value before
        /// it is assigned.
        /// </summary>
        private DateTime _DINWARDDATE;
        /// <summary>
        /// Both counts are long, not int, and no range or sign check is made here.
        /// </summary>
        private long _NNOOFBOOKS;
        private long _NNOOFSLIPSPERBOOK;
        private string _COPERATOR;
        private string _CSERIALNOPFX;
        private string _CDISFORMAT;

        #endregion Fields



        #region Property Declarations

        [Display(Name = "cbooktype")]
        public string CBOOKTYPE
        {
            get
            {
                return _CBOOKTYPE;
            }
            set
            {
                SetValue(ref _CBOOKTYPE, value, "CBOOKTYPE");
            }
        }

        [Display(Name = "dinwarddate")]
        public DateTime DINWARDDATE
        {
            get
            {
                return _DINWARDDATE;
            }
            set
            {
                SetValue(ref _DINWARDDATE, value, "DINWARDDATE");
            }
        }

        [Display(Name = "nnoofbooks")]
        public long NNOOFBOOKS
        {
            get
            {
                return _NNOOFBOOKS;
            }
            set
            {
                SetValue(ref _NNOOFBOOKS, value, "NNOOFBOOKS");
            }
        }

        [Display(Name = "nnoofslipsperbook")]
        public long NNOOFSLIPSPERBOOK
        {
            get
            {
                return _NNOOFSLIPSPERBOOK;
            }
            set
            {
                SetValue(ref _NNOOFSLIPSPERBOOK, value, "NNOOFSLIPSPERBOOK");
            }
        }

        [Display(Name = "coperator")]
        public string COPERATOR
        {
            get
            {
                return _COPERATOR;
            }
            set
            {
                SetValue(ref _COPERATOR, value, "COPERATOR");
            }
        }
        /// <summary>
        /// CSERIALNOPFX has no Display attribute, unlike its neighbours.
        /// </summary>
        public string CSERIALNOPFX
        {
            get
            {
                return _CSERIALNOPFX;
            }
            set
            {
                SetValue(ref _CSERIALNOPFX, value, "CSERIALNOPFX");
            }
        }
        /// <summary>
        /// The Display name here is readable text with a space, 'DIS Format', unlike the lowercase
        /// field-style names on the other properties.
        /// </summary>
        [Display(Name = "DIS Format")]
        public string CDISFORMAT
        {
            get
            {
                return _CDISFORMAT;
            }
            set
            {
                SetValue(ref _CDISFORMAT, value, "CDISFORMAT");
            }
        }
        #endregion Property Declarations
    }
}
