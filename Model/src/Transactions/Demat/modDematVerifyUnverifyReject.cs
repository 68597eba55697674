using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Model.Settings;

namespace Model.Transactions.Demat
{
    /// <summary>
    /// Passes itself as modBase's type argument; SetValue, Metadata, SetErrorInfo and the
    /// overridable GetPropertyError are not declared here, so they come from that base.
    /// </summary>
    public class modDematVerifyUnverifyReject : modBase<modDematVerifyUnverifyReject>
    {
        /// <summary>
        /// Until a setter runs, DateTime fields hold DateTime.MinValue, int and long fields hold 0,
        /// and string fields hold null.
        /// </summary>
        private bool _Select;
        private DateTime _DENTRYDATE;
        private string _CDRFNUMBER;
        private string _CREFNO;
        private string _CCLIENTBOID;
        private string _CISINCODE;
        private int _NQUANTITY;
        private DateTime _DDISPATCHDATE;
        /// <summary>
        /// The start and end distinctive numbers are long rather than int, so values above
        /// int.MaxValue (2147483647) fit.
        /// </summary>
        private long _NSTARTDISTINCTIVENO;
        private long _NENDDISTINCTIVENO;
        private string _CFOLIONUMBER;
        private string _CCLIENTNAME;
        private string _CCOMPANYNAME;
        private string _CMAKER;
        private string _CCHECKER;
        private int _NTRANSACTION;
        private int _NSUBTRANSACTION;
        private string _CSECONDHOLDERNAME;
        private string _CTHIRDHOLDERNAME;
        private string _CCERTIFICATENUMBER;
        private int _NNOOFCERTIFICATES;
        private int _NFACEVALUE;
        private string _CDPSTATUSDESCRIPTION;
        private string _CREJECTIONREASON;

        /// <summary>
        /// These counters describe a whole list rather than one row; CountRecords is the only code
        /// here that sets them.
        /// </summary>
        private int _SelectedRecords;
        private int _TotalRecords;

        /// <summary>
        /// Select is the only property with SearchGrid (Width 50) and the only one without a
        /// Display name.
        /// </summary>
        [SearchGrid(Width = 50)]
        public bool Select
        {
            get { return _Select; }
            set
            {
                _Select = value;
                SetValue(ref _Select, value, nameof(Select));
            }
        }

        /// <summary>
        /// Each Display name is the property name in lower case, and nameof keeps the name sent to
        /// SetValue in step if a property is renamed.
        /// </summary>
        [Display(Name = "dentrydate")]
        public DateTime DENTRYDATE
        {
            get { return _DENTRYDATE; }
            set { SetValue(ref _DENTRYDATE, value, nameof(DENTRYDATE)); }
        }

        [Display(Name = "cdrfnumber")]
        public string CDRFNUMBER
        {
            get { return _CDRFNUMBER; }
            set { SetValue(ref _CDRFNUMBER, value, nameof(CDRFNUMBER)); }
        }

        [Display(Name = "crefno")]
        public string CREFNO
        {
            get { return _CREFNO; }
            set { SetValue(ref _CREFNO, value, nameof(CREFNO)); }
        }

        [Display(Name = "cclientboid")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, nameof(CCLIENTBOID)); }
        }

        [Display(Name = "cisincode")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, nameof(CISINCODE)); }
        }

        [Display(Name = "nquantity")]
        public int NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, nameof(NQUANTITY)); }
        }

        [Display(Name = "ddispatchdate")]
        public DateTime DDISPATCHDATE
        {
            get { return _DDISPATCHDATE; }
            set { SetValue(ref _DDISPATCHDATE, value, nameof(DDISPATCHDATE)); }
        }

        [Display(Name = "nstartdistinctiveno")]
        public long NSTARTDISTINCTIVENO
        {
            get { return _NSTARTDISTINCTIVENO; }
            set { SetValue(ref _NSTARTDISTINCTIVENO, value, nameof(NSTARTDISTINCTIVENO)); }
        }

        [Display(Name = "nenddistinctiveno")]
        public long NENDDISTINCTIVENO
        {
            get { return _NENDDISTINCTIVENO; }
            set { SetValue(ref _NENDDISTINCTIVENO, value, nameof(NENDDISTINCTIVENO)); }
        }

        [Display(Name = "cfolionumber")]
        public string CFOLIONUMBER
        {
            get { return _CFOLIONUMBER; }
            set { SetValue(ref _CFOLIONUMBER, value, nameof(CFOLIONUMBER)); }
        }

        [Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, nameof(CCLIENTNAME)); }
        }

        [Display(Name = "ccompanyname")]
        public string CCOMPANYNAME
        {
            get { return _CCOMPANYNAME; }
            set { SetValue(ref _CCOMPANYNAME, value, nameof(CCOMPANYNAME)); }
        }

        [Display(Name = "cmaker")]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, nameof(CMAKER)); }
        }

        [Display(Name = "cchecker")]
        public string CCHECKER
        {
            get { return _CCHECKER; }
            set { SetValue(ref _CCHECKER, value, nameof(CCHECKER)); }
        }

        [Display(Name = "ntransaction")]
        public int NTRANSACTION
        {
            get { return _NTRANSACTION; }
            set { SetValue(ref _NTRANSACTION, value, nameof(NTRANSACTION)); }
        }

        [Display(Name = "nsubtransaction")]
        public int NSUBTRANSACTION
        {
            get { return _NSUBTRANSACTION; }
            set { SetValue(ref _NSUBTRANSACTION, value, nameof(NSUBTRANSACTION)); }
        }

        [Display(Name = "csecondholdername")]
        public string CSECONDHOLDERNAME
        {
            get { return _CSECONDHOLDERNAME; }
            set { SetValue(ref _CSECONDHOLDERNAME, value, nameof(CSECONDHOLDERNAME)); }
        }

        [Display(Name = "cthirdholdername")]
        public string CTHIRDHOLDERNAME
        {
            get { return _CTHIRDHOLDERNAME; }
            set { SetValue(ref _CTHIRDHOLDERNAME, value, nameof(CTHIRDHOLDERNAME)); }
        }

        [Display(Name = "ccertificatenumber")]
        public string CCERTIFICATENUMBER
        {
            get { return _CCERTIFICATENUMBER; }
            set { SetValue(ref _CCERTIFICATENUMBER, value, nameof(CCERTIFICATENUMBER)); }
        }

        [Display(Name = "nnoofcertificates")]
        public int NNOOFCERTIFICATES
        {
            get { return _NNOOFCERTIFICATES; }
            set { SetValue(ref _NNOOFCERTIFICATES, value, nameof(NNOOFCERTIFICATES)); }
        }

        [Display(Name = "nfacevalue")]
        public int NFACEVALUE
        {
            get { return _NFACEVALUE; }
            set { SetValue(ref _NFACEVALUE, value, nameof(NFACEVALUE)); }
        }

        [Display(Name = "cdpstatusdescription")]
        public string CDPSTATUSDESCRIPTION
        {
            get { return _CDPSTATUSDESCRIPTION; }
            set { SetValue(ref _CDPSTATUSDESCRIPTION, value, nameof(CDPSTATUSDESCRIPTION)); }
        }

        [Display(Name = "crejectionreason")]
        public string CREJECTIONREASON
        {
            get { return _CREJECTIONREASON; }
            set { SetValue(ref _CREJECTIONREASON, value, nameof(CREJECTIONREASON)); }
        }

        /// <summary>
        /// AutoGenerateField = false is the DataAnnotations switch that keeps this count out of
        /// fields or columns a UI generates from the model.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int TotalRecords
        {
            get { return _TotalRecords; }
            set { SetValue(ref _TotalRecords, value, nameof(TotalRecords)); }
        }

        [Display(AutoGenerateField = false)]
        public int SelectedRecords
        {
            get { return _SelectedRecords; }
            set { SetValue(ref _SelectedRecords, value, nameof(SelectedRecords)); }
        }

        /// <summary>
        /// Returns a new instance used only as a carrier for the two counts; the rows in the list
        /// are read but not changed.
        /// </summary>
        public static modDematVerifyUnverifyReject CountRecords(List<modDematVerifyUnverifyReject> list)
        {
            var o = new modDematVerifyUnverifyReject();
            // A null list yields the new instance with TotalRecords and SelectedRecords both left
            // at 0, and an empty list gives the same zeros through the normal path.
            if (list == null)
                return o;
            o.TotalRecords = list.Count;
            // The selection count comes from each row's inherited Metadata, not from the Select
            // property. Each Metadata must hold a boxed bool for the cast to succeed. For example,
            // five rows whose Metadata values are true, false, true, false and false give
            // TotalRecords 5 and SelectedRecords 2.
            o.SelectedRecords = list.Where(p => (bool)p.Metadata).Count();
            return o;
        }

        /// <summary>
        /// Only CREJECTIONREASON gets an extra check here; any other property name gets just the
        /// base result.
        /// </summary>
        public override void GetPropertyError(string vPropertyName, ErrorInfo vErrorInfo)
        {
            // The base check runs first, so its result is already in vErrorInfo before the rule
            // below can add to it.
            base.GetPropertyError(vPropertyName, vErrorInfo);
            switch (vPropertyName)
            {
                case nameof(CREJECTIONREASON):
                    // A null, empty or all-whitespace reason is never flagged, whatever its
                    // length. Otherwise the length limit applies: a 50-character reason passes and
                    // a 51-character one is flagged.
                    if (!string.IsNullOrWhiteSpace(CREJECTIONREASON) && CREJECTIONREASON.Length > 50)
                        SetErrorInfo(vErrorInfo, "Rejection Reason should be less than 50 character");
                    break;
            }
        }
    }
}
