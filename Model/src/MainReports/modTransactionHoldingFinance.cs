/*
 * Model that groups four lists of row objects with a single set of client identity, address,
 * status and balance fields. These fields are laid out as in modPledgeTransactionStatement but are
 * declared separately here. Scalar properties write through SetValue from modBase. The list
 * properties instead compare the incoming list with the current one, store it, and call
 * OnPropertyChanged. Lists begin as null and nothing in the class creates them, so readers have to
 * handle a null list.
 */
using System;
using System.Collections.Generic;
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.MainReports
{
    public class modTransactionHoldingFinance : modBase<modTransactionHoldingFinance>
    {
        /// <summary>
        /// INDEX has no Display attribute, unlike the client fields, so anything that reads labels
        /// from DisplayAttribute finds none for it; nothing here ties it to a position in any list.
        /// </summary>
        private int _INDEX;
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, () => INDEX); }
        }

        private List<modClientTransaction> _TransactionList;
        public List<modClientTransaction> TransactionList
        {
            get { return _TransactionList; }
            // This setter skips SetValue and does the check and notification by hand. The field is
            // stored before OnPropertyChanged, so handlers that read TransactionList see the new
            // list.
            set
            {
                // List<T> does not overload ==, so this is a reference comparison. Assigning the
                // same list instance again returns without notifying, while a new list with
                // identical items still raises the event.
                if (TransactionList == value) return;
                _TransactionList = value;
                // Adding or removing items on the stored list goes through List<T> methods, not
                // this setter, so no change event fires for them; replace the whole list to get
                // one.
                OnPropertyChanged(() => TransactionList);
            }
        }

        /// <summary>
        /// HoldingList and FinancialList follow the same order as TransactionList: same-instance
        /// check, then store, then notify.
        /// </summary>
        private List<modClientHolding> _HoldingList;
        public List<modClientHolding> HoldingList
        {
            get { return _HoldingList; }
            set
            {
                if (HoldingList == value) return;
                _HoldingList = value;
                OnPropertyChanged(() => HoldingList);
            }
        }

        private List<modClientFinancial> _FinancialList;
        public List<modClientFinancial> FinancialList
        {
            get { return _FinancialList; }
            set
            {
                if (FinancialList == value) return;
                _FinancialList = value;
                OnPropertyChanged(() => FinancialList);
            }
        }

        /// <summary>
        /// Same element type as TransactionList but a separate list with its own field and
        /// notification; the two are never merged here.
        /// </summary>
        private List<modClientTransaction> _SELVOTECTransactionList;
        public List<modClientTransaction> SELVOTECTransactionList
        {
            get { return _SELVOTECTransactionList; }
            set
            {
                if (SELVOTECTransactionList == value) return;
                _SELVOTECTransactionList = value;
                OnPropertyChanged(() => SELVOTECTransactionList);
            }
        }

        /// <summary>
        /// From here on the client fields match modPledgeTransactionStatement name for name, with
        /// the same Display names, so code can map between the two by name. A change to either
        /// declaration is not reflected in the other.
        /// </summary>
        private int _NFIRMNUMBER;
        [Display(Name = "NFIRMNUMBER")]
        public int NFIRMNUMBER
        {
            // Non-nullable int, reads 0 until set.
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, () => NFIRMNUMBER); }
        }

        private string _CCLIENTBOID;
        [Display(Name = "CCLIENTBOID")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, () => CCLIENTBOID); }
        }

        /// <summary>
        /// Four address strings, kept separately; none is required.
        /// </summary>
        private string _CCLIENTADDRESS1;
        [Display(Name = "CCLIENTADDRESS1")]
        public string CCLIENTADDRESS1
        {
            get { return _CCLIENTADDRESS1; }
            set { SetValue(ref _CCLIENTADDRESS1, value, () => CCLIENTADDRESS1); }
        }

        private string _CCLIENTADDRESS2;
        [Display(Name = "CCLIENTADDRESS2")]
        public string CCLIENTADDRESS2
        {
            get { return _CCLIENTADDRESS2; }
            set { SetValue(ref _CCLIENTADDRESS2, value, () => CCLIENTADDRESS2); }
        }

        private string _CCLIENTADDRESS3;
        [Display(Name = "CCLIENTADDRESS3")]
        public string CCLIENTADDRESS3
        {
            get { return _CCLIENTADDRESS3; }
            set { SetValue(ref _CCLIENTADDRESS3, value, () => CCLIENTADDRESS3); }
        }

        private string _CCLIENTADDRESS4;
        [Display(Name = "CCLIENTADDRESS4")]
        public string CCLIENTADDRESS4
        {
            get { return _CCLIENTADDRESS4; }
            set { SetValue(ref _CCLIENTADDRESS4, value, () => CCLIENTADDRESS4); }
        }

        private string _CCLIENTPINCODE;
        [Display(Name = "CCLIENTPINCODE")]
        public string CCLIENTPINCODE
        {
            get { return _CCLIENTPINCODE; }
            set { SetValue(ref _CCLIENTPINCODE, value, () => CCLIENTPINCODE); }
        }

        private string _CCLIENTTELEPHONENO;
        [Display(Name = "CCLIENTTELEPHONENO")]
        public string CCLIENTTELEPHONENO
        {
            get { return _CCLIENTTELEPHONENO; }
            set { SetValue(ref _CCLIENTTELEPHONENO, value, () => CCLIENTTELEPHONENO); }
        }

        private string _CCLIENTNAME;
        [Display(Name = "CCLIENTNAME")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, () => CCLIENTNAME); }
        }

        private string _CBRANCHNAME;
        [Display(Name = "CBRANCHNAME")]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, () => CBRANCHNAME); }
        }

        private string _CFAMILYNAME;
        [Display(Name = "CFAMILYNAME")]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, () => CFAMILYNAME); }
        }

        private string _CBRANCHCODE;
        [Display(Name = "CBRANCHCODE")]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, () => CBRANCHCODE); }
        }

        private string _CFAMILYCODE;
        [Display(Name = "CFAMILYCODE")]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, () => CFAMILYCODE); }
        }

        /// <summary>
        /// These status strings are independent of CDPSTATUS at the end of the class; nothing here
        /// derives one from another.
        /// </summary>
        private string _CCUSTOMERSTATUS;
        [Display(Name = "CCUSTOMERSTATUS")]
        public string CCUSTOMERSTATUS
        {
            get { return _CCUSTOMERSTATUS; }
            set { SetValue(ref _CCUSTOMERSTATUS, value, () => CCUSTOMERSTATUS); }
        }

        private string _CUSTOMERSUBSTATUS;
        [Display(Name = "CUSTOMERSUBSTATUS")]
        public string CUSTOMERSUBSTATUS
        {
            get { return _CUSTOMERSUBSTATUS; }
            set { SetValue(ref _CUSTOMERSUBSTATUS, value, () => CUSTOMERSUBSTATUS); }
        }

        private string _CDPSTATUSDESCRIPTION;
        [Display(Name = "CDPSTATUSDESCRIPTION")]
        public string CDPSTATUSDESCRIPTION
        {
            get { return _CDPSTATUSDESCRIPTION; }
            set { SetValue(ref _CDPSTATUSDESCRIPTION, value, () => CDPSTATUSDESCRIPTION); }
        }

        private string _CSECONDHOLDERNAME;
        [Display(Name = "CSECONDHOLDERNAME")]
        public string CSECONDHOLDERNAME
        {
            get { return _CSECONDHOLDERNAME; }
            set { SetValue(ref _CSECONDHOLDERNAME, value, () => CSECONDHOLDERNAME); }
        }

        private string _CTHIRDHOLDERNAME;
        [Display(Name = "CTHIRDHOLDERNAME")]
        public string CTHIRDHOLDERNAME
        {
            get { return _CTHIRDHOLDERNAME; }
            set { SetValue(ref _CTHIRDHOLDERNAME, value, () => CTHIRDHOLDERNAME); }
        }

        private string _CCUSTOMERCATEGORY;
        [Display(Name = "CCUSTOMERCATEGORY")]
        public string CCUSTOMERCATEGORY
        {
            get { return _CCUSTOMERCATEGORY; }
            set { SetValue(ref _CCUSTOMERCATEGORY, value, () => CCUSTOMERCATEGORY); }
        }

        private string _CEMAILADDRESS;
        [Display(Name = "CEMAILADDRESS")]
        public string CEMAILADDRESS
        {
            get { return _CEMAILADDRESS; }
            set { SetValue(ref _CEMAILADDRESS, value, () => CEMAILADDRESS); }
        }

        private string _CLDCLIENTCODE;
        [Display(Name = "CLDCLIENTCODE")]
        public string CLDCLIENTCODE
        {
            get { return _CLDCLIENTCODE; }
            set { SetValue(ref _CLDCLIENTCODE, value, () => CLDCLIENTCODE); }
        }

        /// <summary>
        /// Nullable, so an unknown date stays null rather than DateTime.MinValue.
        /// </summary>
        private DateTime? _DDATEOFBIRTH;
        [Display(Name = "DDATEOFBIRTH")]
        public DateTime? DDATEOFBIRTH
        {
            get { return _DDATEOFBIRTH; }
            set { SetValue(ref _DDATEOFBIRTH, value, () => DDATEOFBIRTH); }
        }

        private string _CITPANNUMBER;
        [Display(Name = "CITPANNUMBER")]
        public string CITPANNUMBER
        {
            get { return _CITPANNUMBER; }
            set { SetValue(ref _CITPANNUMBER, value, () => CITPANNUMBER); }
        }
        private string _CCLIENTMOBILENO;
        [Display(Name = "CCLIENTMOBILENO")]
        public string CCLIENTMOBILENO
        {
            get { return _CCLIENTMOBILENO; }
            set { SetValue(ref _CCLIENTMOBILENO, value, () => CCLIENTMOBILENO); }
        }

        /// <summary>
        /// Nullable double: null means no balance was set, which differs from 0.0; floating-point
        /// sums of such values can carry rounding error.
        /// </summary>
        private double? _BAL;
        [Display(Name = "BAL")]
        public double? BAL
        {
            get { return _BAL; }
            set { SetValue(ref _BAL, value, () => BAL); }
        }
        /// <summary>
        /// Unlike the other client fields, CDPSTATUS has no Display attribute, so readers of
        /// DisplayAttribute get no label for it; it is a plain string, not a modDPStatus.
        /// </summary>
        private string _CDPSTATUS;
        public string CDPSTATUS
        {
            get { return _CDPSTATUS; }
            set { SetValue(ref _CDPSTATUS, value, () => CDPSTATUS); }
        }
    }
}
