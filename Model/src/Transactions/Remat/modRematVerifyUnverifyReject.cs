/*
 * A bindable record that carries report and entry dates, reference numbers, client and security
 * details, maker and checker, and a rejection reason. Each value sits in a private field and is
 * written through the base class SetValue together with its property name. The static CountRecords
 * turns a list of such records into a summary instance that holds how many records there are and
 * how many are flagged through Metadata. GetPropertyError adds one rule on top of the base checks:
 * the rejection reason may be at most 50 characters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Transactions.Remat
{
    /// <summary>
    /// Passes its own type to modBase as the type argument, and SetValue, SetErrorInfo, Metadata
    /// and the base GetPropertyError used below come from there.
    /// </summary>
    public class modRematVerifyUnverifyReject : modBase<modRematVerifyUnverifyReject>
    {
        [Display(Name = "dreportdate")]
        public DateTime DREPORTDATE
        {
            get
            {
                return _DREPORTDATE;
            }
            set
            {
                // Every setter passes its property's name as text, spelled exactly like the
                // property, because GetPropertyError switches on that same spelling.
                SetValue(ref _DREPORTDATE, value, "DREPORTDATE");
            }
        }
        [Display(Name = "dentrydate")]
        public DateTime DENTRYDATE
        {
            get
            {
                return _DENTRYDATE;
            }
            set
            {
                SetValue(ref _DENTRYDATE, value, "DENTRYDATE");
            }
        }
        [Display(Name = "crrfnumber")]
        public string CRRFNUMBER
        {
            get
            {
                return _CRRFNUMBER;
            }
            set
            {
                SetValue(ref _CRRFNUMBER, value, "CRRFNUMBER");
            }
        }

        [Display(Name = "nrrnnumber")]
        public Int64 NRRNNUMBER
        {
            get
            {
                return _NRRNNUMBER;
            }
            set
            {
                SetValue(ref _NRRNNUMBER, value, "NRRNNUMBER");
            }
        }

        [Display(Name = "cclientboid")]
        public string CCLIENTBOID
        {
            get
            {
                return _CCLIENTBOID;
            }
            set
            {
                SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID");
            }
        }
        [Display(Name = "cisincode")]
        public string CISINCODE
        {
            get
            {
                return _CISINCODE;
            }
            set
            {
                SetValue(ref _CISINCODE, value, "CISINCODE");
            }
        }
        [Display(Name = "nquantity")]
        public int NQUANTITY
        {
            get
            {
                return _NQUANTITY;
            }
            set
            {
                SetValue(ref _NQUANTITY, value, "NQUANTITY");
            }
        }
        [Display(Name = "ctypeofsecurities")]
        public string CTYPEOFSECURITIES
        {
            get
            {
                return _CTYPEOFSECURITIES;
            }
            set
            {
                SetValue(ref _CTYPEOFSECURITIES, value, "CTYPEOFSECURITIES");
            }
        }

        [Display(Name = "ctypeoflot")]
        public string CTYPEOFLOT
        {
            get
            {
                return _CTYPEOFLOT;
            }
            set
            {
                SetValue(ref _CTYPEOFLOT, value, "CTYPEOFLOT");
            }
        }
        [Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            get
            {
                return _CCLIENTNAME;
            }
            set
            {
                SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME");
            }
        }

        [Display(Name = "ccompanyname")]
        public string CCOMPANYNAME
        {
            get
            {
                return _CCOMPANYNAME;
            }
            set
            {
                SetValue(ref _CCOMPANYNAME, value, "CCOMPANYNAME");
            }
        }

        [Display(Name = "cmaker")]
        public string CMAKER
        {
            get
            {
                return _CMAKER;
            }
            set
            {
                SetValue(ref _CMAKER, value, "CMAKER");
            }
        }

        [Display(Name = "cchecker")]
        public string CCHECKER
        {
            get
            {
                return _CCHECKER;
            }
            set
            {
                SetValue(ref _CCHECKER, value, "CCHECKER");
            }
        }
        [Display(Name = "ntransaction")]
        public Int64 NTRANSACTION
        {
            get
            {
                return _NTRANSACTION;
            }
            set
            {
                SetValue(ref _NTRANSACTION, value, "NTRANSACTION");
            }
        }

        [Display(Name = "csecondholder")]
        public string CSECONDHOLDER
        {
            get
            {
                return _CSECONDHOLDER;
            }
            set
            {
                SetValue(ref _CSECONDHOLDER, value, "CSECONDHOLDER");
            }
        }
        [Display(Name = "cthirdholder")]
        public string CTHIRDHOLDER
        {
            get
            {
                return _CTHIRDHOLDER;
            }
            set
            {
                SetValue(ref _CTHIRDHOLDER, value, "CTHIRDHOLDER");
            }
        }
        [Display(Name = "crejectionreason")]
        public string CREJECTIONREASON
        {
            get
            {
                return _CREJECTIONREASON;
            }
            set
            {
                // This "CREJECTIONREASON" text and the case label in GetPropertyError must stay
                // identical, so rename them together if the property is ever renamed.
                SetValue(ref _CREJECTIONREASON, value, "CREJECTIONREASON");
            }
        }
        [Display(Name = "nfiletype")]
        public int NFILETYPE
        {
            get
            {
                return _NFILETYPE;
            }
            set
            {
                SetValue(ref _NFILETYPE, value, "NFILETYPE");
            }
        }

        /// <summary>
        /// AutoGenerateField = false stops UI field generators that read DataAnnotations from
        /// making a column for this count. It and SelectedRecords describe a list as a whole rather
        /// than a row, and CountRecords fills them.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int TotalRecords
        {
            get { return _TotalRecords; }
            set { SetValue(ref _TotalRecords, value, "TotalRecords"); }
        }
        [Display(AutoGenerateField = false)]
        public int SelectedRecords
        {
            get { return _SelectedRecords; }
            set { SetValue(ref _SelectedRecords, value, "SelectedRecords"); }
        }
        /// <summary>
        /// Builds a new instance used only as a summary. TotalRecords is the list length, and
        /// SelectedRecords counts the items whose Metadata, cast to bool, is true. For five items
        /// with two flagged, the result holds 5 and 2.
        /// </summary>
        public static modRematVerifyUnverifyReject CountRecords(List<modRematVerifyUnverifyReject> list)
        {
            var mod = new modRematVerifyUnverifyReject();
            // A null list returns the fresh instance without setting either count.
            if (list == null) return mod;
            mod.TotalRecords = list.Count;
            // The cast runs on every item, so each item's Metadata must hold a bool value here.
            mod.SelectedRecords = list.Where(p => (bool)p.Metadata).Count();
            return mod;
        }
        public override void GetPropertyError(string vPropertyName, ErrorInfo vErrorInfo)
        {
            // The base checks run first, and the rejection-reason rule runs after them.
            base.GetPropertyError(vPropertyName, vErrorInfo);
            switch (vPropertyName)
            {
                case ("CREJECTIONREASON"):
                    // Null or blank reasons are skipped, so the field is optional. Otherwise the
                    // full length counts, padding included: 50 characters pass and 51 raise the
                    // error.
                    if (!string.IsNullOrWhiteSpace(this.CREJECTIONREASON) && this.CREJECTIONREASON.Length > 50)
                        SetErrorInfo(vErrorInfo, "Rejection Reason should be less than 50 character");
                    break;

                default:
                    break;
            }
        }

        #region [ Private Variables ]
        /// <summary>
        /// These are the backing fields. The public setters write them only through SetValue, so
        /// assigning them directly skips whatever SetValue does with the property name.
        /// </summary>
        private DateTime _DREPORTDATE;
        private DateTime _DENTRYDATE;
        private string _CRRFNUMBER;
        private Int64 _NRRNNUMBER;
        private string _CCLIENTBOID;
        private string _CISINCODE;
        private int _NQUANTITY;
        private string _CTYPEOFSECURITIES;
        private string _CTYPEOFLOT;
        private string _CCLIENTNAME;
        private string _CCOMPANYNAME;
        private string _CMAKER;
        private string _CCHECKER;
        private Int64 _NTRANSACTION;
        private string _CSECONDHOLDER;
        private string _CTHIRDHOLDER;
        private string _CREJECTIONREASON;
        private int _NFILETYPE;
        private int _SelectedRecords;
        private int _TotalRecords;
        #endregion
    }
}
