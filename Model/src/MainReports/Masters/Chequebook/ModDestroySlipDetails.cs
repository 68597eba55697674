/*
 * Row holding a serial number, a book number, start and end slip numbers, a tag string, a
 * serial-number prefix and a DIS format. Every numeric field is nullable, so a missing value stays
 * null; Serialno is int?, while the book and slip numbers are long?. None of the properties
 * carries a Display attribute, unlike the other row types near it. Each setter passes its field
 * and a literal name to the inherited SetValue.
 */
using Model.Helper;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using System.Security.Cryptography;

namespace Model.MainReports.Masters.Chequebook
{
    public class modDestroySlipDetails : modBase<modDestroySlipDetails>
    {
        private int? _Serialno;
        private long? _Bookno;
        /// <summary>
        /// The start and end slip numbers are stored independently. Nothing here keeps StartSlipno
        /// at or below EndSlipno, or requires both to be set together.
        /// </summary>
        private long? _StartSlipno;
        private long? _EndSlipno;
        private string _SlipBooktag;
        private string _CSERIALNOPFX;
        private string _CDISFORMAT;
        public int? Serialno
        {
            get
            {
                return _Serialno;
            }
            set
            {
                SetValue(ref _Serialno, value, "Serialno");
            }
        }

        public long? Bookno
        {
            get
            {
                return _Bookno;
            }
            set
            {
                SetValue(ref _Bookno, value, "Bookno");
            }
        }

        public long? StartSlipno
        {
            get
            {
                return _StartSlipno;
            }
            set
            {
                SetValue(ref _StartSlipno, value, "StartSlipno");
            }
        }

        public long? EndSlipno
        {
            get
            {
                return _EndSlipno;
            }
            set
            {
                SetValue(ref _EndSlipno, value, "EndSlipno");
            }
        }

        public string SlipBooktag
        {
            get
            {
                return _SlipBooktag;
            }
            set
            {
                SetValue(ref _SlipBooktag, value, "SlipBooktag");
            }
        }
        /// <summary>
        /// These two strings use the same names as on modChequeBookSummary, where CDISFORMAT has a
        /// Display name and here it has none.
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
    }
}
