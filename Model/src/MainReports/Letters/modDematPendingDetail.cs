/*
 * Declares modDematPendingDetail, a narrower pending-request row with request numbers, client,
 * setup date, requested quantity, status and RTA code. Also declares DematPendingParam, a set of
 * request values built on ReportBase. Both classes follow the same pattern: a private backing
 * field, a direct read, and a write through SetValue with the property name passed as a string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using Model.Masters;

namespace Model.MainReports.Letters
{
    public class modDematPendingDetail : modBase<modDematPendingDetail>
    {
        private string _CDRNNO;

        [Display(Name = "cdrnno")]
        public string CDRNNO
        {
            get { return _CDRNNO; }
            set
            {
                SetValue(ref _CDRNNO, value, "CDRNNO");
            }
        }

        private string _CDRFNO;

        [Display(Name = "cdrfno")]
        public string CDRFNO
        {
            get { return _CDRFNO; }
            set
            {
                SetValue(ref _CDRFNO, value, "CDRFNO");
            }
        }

        private string _CBOID;

        [Display(Name = "cboid")]
        public string CBOID
        {
            get { return _CBOID; }
            set
            {
                SetValue(ref _CBOID, value, "CBOID");
            }
        }

        private string _CCLIENTNAME;

        [Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set
            {
                SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME");
            }
        }

        private DateTime? _DSETUPDATE;

        [Display(Name = "dsetupdate")]
        public DateTime? DSETUPDATE
        {
            get { return _DSETUPDATE; }
            set
            {
                SetValue(ref _DSETUPDATE, value, "DSETUPDATE");
            }
        }

        private int _NREQUESTEDQUANTITY;

        /// <summary>
        /// In modDematPending this quantity is a nullable int; here it is not. A missing figure
        /// therefore reads as 0 and cannot be told apart from a real zero.
        /// </summary>
        [Display(Name = "nrequestedquantity")]
        public int NREQUESTEDQUANTITY
        {
            get { return _NREQUESTEDQUANTITY; }
            set
            {
                SetValue(ref _NREQUESTEDQUANTITY, value, "NREQUESTEDQUANTITY");
            }
        }

        private string _CSTATUS;

        [Display(Name = "cstatus")]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set
            {
                SetValue(ref _CSTATUS, value, "CSTATUS");
            }
        }

        private string _CRTACODE;

        [Display(Name = "crtacode")]
        public string CRTACODE
        {
            get { return _CRTACODE; }
            set
            {
                SetValue(ref _CRTACODE, value, "CRTACODE");
            }
        }
    }

    /// <summary>
    /// Shares the names IsCalledFromCombine and CHKVALUATION with DematCombineParam. The two
    /// classes are separate and each inherits only from ReportBase, so a value set on one is not
    /// seen by the other.
    /// </summary>
    public class DematPendingParam : ReportBase
    {
        private bool _IsCalledFromCombine;

        public bool IsCalledFromCombine
        {
            get { return _IsCalledFromCombine; }
            set { SetValue(ref _IsCalledFromCombine, value, "IsCalledFromCombine"); }
        }

        private DateTime? _DPERIODDATE;

        /// <summary>
        /// DPERIODDATE is nullable and ISPERIOD is a separate bool. Neither setter changes the
        /// other, so a date can be held while ISPERIOD is false.
        /// </summary>
        public DateTime? DPERIODDATE
        {
            get { return _DPERIODDATE; }
            set { SetValue(ref _DPERIODDATE, value, "DPERIODDATE"); }
        }

        private bool _ISPERIOD;

        public bool ISPERIOD
        {
            get { return _ISPERIOD; }
            set
            {
                SetValue(ref _ISPERIOD, value, "ISPERIOD");
            }
        }

        private int _NPREVIOUSDAYS;

        /// <summary>
        /// NPREVIOUSDAYS is an int with no range check, so 0 or a negative count is stored as
        /// given.
        /// </summary>
        public int NPREVIOUSDAYS
        {
            get { return _NPREVIOUSDAYS; }
            set
            {
                SetValue(ref _NPREVIOUSDAYS, value, "NPREVIOUSDAYS");
            }
        }

        private string _CFrDRNNO;

        /// <summary>
        /// The CFr and CTo pairs for DRN and ISIN numbers are independent strings. No setter
        /// compares them or requires both halves of a pair to be set.
        /// </summary>
        public string CFrDRNNO
        {
            get { return _CFrDRNNO; }
            set
            {
                SetValue(ref _CFrDRNNO, value, "CFrDRNNO");
            }
        }

        private string _CFrISINNO;

        public string CFrISINNO
        {
            get { return _CFrISINNO; }
            set
            {
                SetValue(ref _CFrISINNO, value, "CFrISINNO");
            }
        }

        private string _CToDRNNO;

        public string CToDRNNO
        {
            get { return _CToDRNNO; }
            set
            {
                SetValue(ref _CToDRNNO, value, "CToDRNNO");
            }
        }

        private string _CToISINNO;

        public string CToISINNO
        {
            get { return _CToISINNO; }
            set
            {
                SetValue(ref _CToISINNO, value, "CToISINNO");
            }
        }

        private bool _CHKVALUATION = false;

        /// <summary>
        /// Explicitly initialised to false, which matches bool's default, so this switch also stays
        /// off until a caller sets it.
        /// </summary>
        public bool CHKVALUATION
        {
            get { return _CHKVALUATION; }
            set { SetValue(ref _CHKVALUATION, value, "CHKVALUATION"); }
        }
    }
}
