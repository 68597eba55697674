/*
 * Holds one freeze or unfreeze entry for a client's holding: client and security identifiers,
 * level and reason values, quantity, dates, an instruction ID, maker, row and transaction keys,
 * and an action string. Most properties store into a private field through the base class's
 * SetValue; three are plain auto-properties instead. Display attributes decide which values appear
 * as labelled, ordered columns and which are kept out of generated fields. The static CountRecords
 * builds a separate instance whose only job is to carry the total and selected counts of a
 * collection.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using System.Collections.ObjectModel;

namespace Model.Transactions
{
    public class modFreezeUnFreeze : modBase<modFreezeUnFreeze>
    {
        /// <summary>
        /// Each setter below passes its field by ref to SetValue together with a string equal to
        /// the property's name, so renaming a property means changing that string too.
        /// </summary>
        private string _CCLIENTBOID;
        private string _CCLIENTNAME;
        private string _CISINCODE;
        private string _CCOMPANYNAME;
        /// <summary>
        /// Numeric and date fields are nullable, so a value that was never set stays null rather
        /// than reading as 0 or DateTime.MinValue.
        /// </summary>
        private int? _NFREEZEUNFREEZELEVEL;
        private int? _NREASONCODE;
        private string _CREASONDESCRIPTION;
        private string _CFREEZEREMARK;
        private string _CFREEZEDESC;
        private DateTime? _DEXECUTIONDATE;
        private double? _NQUANTITY;
        private string _CBPINSTID;
        /// <summary>
        /// ISFREEZE is a plain bool, so it reads false when unset and has no null state.
        /// </summary>
        private bool _ISFREEZE;
        private DateTime? _DDATEOFISSUE;
        private string _CLEVELDESCRIPTION;
        private long? _NTRANSACTION;
        private string _CMAKER;
        private string _CROWID;
        private string _CACTION;

        /// <summary>
        /// Display Name gives the column label and Order gives its position. Orders 1 to 10 are
        /// spread over ten properties without regard to where they are declared: Remark (Order 10)
        /// is declared before Freeze Desc (Order 9) but ranks after it.
        /// </summary>
        [Display(Name = "Client ID", Order = 1)]
        public string CCLIENTBOID
        {
            get
            {
                return this._CCLIENTBOID;
            }
            set
            {
                this.SetValue<string>(ref _CCLIENTBOID, value, "CCLIENTBOID");
            }
        }

        [Display(Name = "Client Name", Order = 2)]
        public string CCLIENTNAME
        {
            get
            {
                return this._CCLIENTNAME;
            }
            set
            {
                this.SetValue<string>(ref _CCLIENTNAME, value, "CCLIENTNAME");
            }
        }

        [Display(Name = "ISIN Code", Order = 3)]
        public string CISINCODE
        {
            get
            {
                return this._CISINCODE;
            }
            set
            {
                this.SetValue<string>(ref _CISINCODE, value, "CISINCODE");
            }
        }

        [Display(Name = "Company Name", Order = 4)]
        public string CCOMPANYNAME
        {
            get
            {
                return this._CCOMPANYNAME;
            }
            set
            {
                this.SetValue<string>(ref _CCOMPANYNAME, value, "CCOMPANYNAME");
            }
        }

        /// <summary>
        /// AutoGenerateField = false keeps this value out of automatically generated fields; code
        /// can still read and set it.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int? NFREEZEUNFREEZELEVEL
        {
            get
            {
                return this._NFREEZEUNFREEZELEVEL;
            }
            set
            {
                this.SetValue<int?>(ref _NFREEZEUNFREEZELEVEL, value, "NFREEZEUNFREEZELEVEL");
            }
        }

        [Display(AutoGenerateField = false)]
        public int? NREASONCODE
        {
            get
            {
                return this._NREASONCODE;
            }
            set
            {
                this.SetValue<int?>(ref _NREASONCODE, value, "NREASONCODE");
            }
        }

        [Display(Name = "Freeze Reason", Order = 8)]
        public string CREASONDESCRIPTION
        {
            get
            {
                return this._CREASONDESCRIPTION;
            }
            set
            {
                this.SetValue<string>(ref _CREASONDESCRIPTION, value, "CREASONDESCRIPTION");
            }
        }

        [Display(Name = "Remark", Order = 10)]
        public string CFREEZEREMARK
        {
            get
            {
                return this._CFREEZEREMARK;
            }
            set
            {
                this.SetValue<string>(ref _CFREEZEREMARK, value, "CFREEZEREMARK");
            }
        }

        [Display(Name = "Freeze Desc", Order = 9)]
        public string CFREEZEDESC
        {
            get
            {
                return this._CFREEZEDESC;
            }
            set
            {
                this.SetValue<string>(ref _CFREEZEDESC, value, "CFREEZEDESC");
            }
        }

        [Display(Name = "Execution Date", Order = 7)]
        public DateTime? DEXECUTIONDATE
        {
            get
            {
                return this._DEXECUTIONDATE;
            }
            set
            {
                this.SetValue<DateTime?>(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE");
            }
        }

        [Display(Name="Quantity",Order=6)]
        public double? NQUANTITY
        {
            get
            {
                return this._NQUANTITY;
            }
            set
            {
                this.SetValue<double?>(ref _NQUANTITY, value, "NQUANTITY");
            }
        }

        /// <summary>
        /// This property and CMAKER have a Name but no Order, so where they fall among the ordered
        /// columns is left to whatever reads the attribute.
        /// </summary>
        [Display(Name="Freeze Instruction ID")]
        public string CBPINSTID
        {
            get
            {
                return this._CBPINSTID;
            }
            set
            {
                this.SetValue<string>(ref _CBPINSTID, value, "CBPINSTID");
            }
        }

        [Display(AutoGenerateField = false)]
        public bool ISFREEZE
        {
            get
            {
                return this._ISFREEZE;
            }
            set
            {
                this.SetValue<bool>(ref _ISFREEZE, value, "ISFREEZE");
            }
        }

        [Display(AutoGenerateField = false)]
        public DateTime? DDATEOFISSUE
        {
            get
            {
                return this._DDATEOFISSUE;
            }
            set
            {
                this.SetValue<DateTime?>(ref _DDATEOFISSUE, value, "DDATEOFISSUE");
            }
        }

        [Display(Name = "Freeze level",Order=5)]
        public string CLEVELDESCRIPTION
        {
            get
            {
                return this._CLEVELDESCRIPTION;
            }
            set
            {
                this.SetValue<string>(ref _CLEVELDESCRIPTION, value, "CLEVELDESCRIPTION");
            }
        }

        /// <summary>
        /// Hidden like the level and reason codes; as a nullable long, a missing transaction number
        /// stays null.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public long? NTRANSACTION
        {
            get
            {
                return this._NTRANSACTION;
            }
            set
            {
                this.SetValue<long?>(ref _NTRANSACTION, value, "NTRANSACTION");
            }
        }

        [Display(Name = "Maker")]
        public string CMAKER
        {
            get
            {
                return this._CMAKER;
            }
            set
            {
                this.SetValue<string>(ref _CMAKER, value, "CMAKER");
            }
        }

        [Display(AutoGenerateField = false)]
        public string CROWID
        {
            get
            {
                return this._CROWID;
            }
            set
            {
                this.SetValue<string>(ref _CROWID, value, "CROWID");
            }
        }

        /// <summary>
        /// Unlike the properties above, this is an auto-property, so assigning it skips SetValue
        /// and whatever SetValue does for the others does not happen here. The same holds for
        /// TotalRecords and SelectedRecords.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int NSUBTRANSACTION
        {
            get;
            set;
        }

        /// <summary>
        /// CountRecords fills this on its count-holder instance; on any other instance it stays 0
        /// unless assigned.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int TotalRecords
        {
            get;
            set;
        }

        /// <summary>
        /// CountRecords sets this to the number of items whose Metadata is true.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int SelectedRecords
        {
            get;
            set;
        }

        [Display(AutoGenerateField = false)]
        public string CACTION
        {
            get
            {
                return this._CACTION;
            }
            set
            {
                this.SetValue<string>(ref _CACTION, value, "CACTION");
            }
        }

        /// <summary>
        /// Returns a fresh instance that is not one of the list items and serves only to carry the
        /// two counts. Example: a collection of 5 items, 2 of them with Metadata true, gives
        /// TotalRecords 5 and SelectedRecords 2.
        /// </summary>
        public static modFreezeUnFreeze CountRecords(ObservableCollection<modFreezeUnFreeze> list)
        {
            modFreezeUnFreeze objCount = new modFreezeUnFreeze();
            // A null list returns the holder with both counts at 0 instead of throwing. An empty
            // list also ends with 0 and 0.
            if (list == null)
                return objCount;
            objCount.TotalRecords = list.Count;
            // Metadata comes from the base class; the (bool) cast assumes that each item's
            // Metadata holds a boolean value.
            objCount.SelectedRecords = list.Where(p => (bool)p.Metadata).Count();
            return objCount;
        }
    }
}
