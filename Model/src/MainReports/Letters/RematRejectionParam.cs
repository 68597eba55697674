/*
 * Parameter object derived from ReportBase for the rejection report. It adds a CDPDID, a company
 * name, a CALLEDFROM string, an IsCalledFromCombine flag and a raw byte array, DematRejectionList.
 * Each setter passes its field and a literal name to the inherited SetValue. The CDPDID and
 * CCOMPNAYNAME pair uses the same names and Display names as modCompanyRematDetailsX.
 */
using Model.Helper;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using System.Security.Cryptography;

namespace Model.MainReports.Letters
{
    public class RematRejectionParam : ReportBase
    {
        #region Private Member
        private string _CDPDID;
        private string _CCOMPNAYNAME;
        private string _CALLEDFROM;
        /// <summary>
        /// The flag is a plain bool, so it reads false until set.
        /// </summary>
        private bool _IsCalledFromCombine;
        /// <summary>
        /// The array starts null and nothing in this class reads or checks its bytes, so consumers
        /// must allow for a missing array.
        /// </summary>
        private byte[] _DematRejectionList;


        #endregion
        #region Property Declarations
        [Display(Name = "cdpdid")]
        public string CDPDID
        {
            get
            {
                return _CDPDID;
            }
            set
            {
                SetValue(ref _CDPDID, value, "CDPDID");
            }
        }
        [Display(Name = "ccompnayname")]
        public string CCOMPNAYNAME
        {
            get
            {
                return _CCOMPNAYNAME;
            }
            set
            {
                SetValue(ref _CCOMPNAYNAME, value, "CCOMPNAYNAME");
            }
        }
        [Display(Name = "calledfrom")]
        public string CALLEDFROM
        {
            get
            {
                return _CALLEDFROM;
            }
            set
            {
                SetValue(ref _CALLEDFROM, value, "CALLEDFROM");
            }
        }

        public bool IsCalledFromCombine
        {
            get
            {
                return _IsCalledFromCombine;
            }
            set
            {
                SetValue(ref _IsCalledFromCombine, value, "IsCalledFromCombine");
            }
        }

        public byte[] DematRejectionList
        {
            get
            {
                return _DematRejectionList;
            }
            set
            {
                SetValue(ref _DematRejectionList, value, "DematRejectionList");
            }
        }
        #endregion Property Declarations
    }
}
