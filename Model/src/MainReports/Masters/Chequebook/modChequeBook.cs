/*
 * Defines the data shapes for the cheque and slip book reports. Row classes built on modBase<T>,
 * each naming itself as T, hold one record of a result. Classes built on ReportBase carry the
 * values a report is run with. No class computes anything: every property reads its private
 * backing field and writes through SetValue, passing the field by reference together with the
 * property's own name as a string, so that string has to stay equal to the property name when
 * renaming. Several classes turn a written zero into null so that an empty value, rather than 0,
 * is held.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.MainReports.Masters.Chequebook
{
	/// <summary>
	/// One row of the inward/outward summary for a date, with totals for inward, outward and
	/// destroyed items plus a balance. Nothing here derives BALANCE from the three totals, so it
	/// holds whatever value is assigned, not a figure computed from them.
	/// </summary>
	public class modDISInwardOutward : modBase<modDISInwardOutward>
    {
		
		#region DataMembers

		private DateTime _DINWARDDATE;

		private Int64 _TOTALINWARD;

		private Int64 _TOTALOUTWARD;

		private Int64 _TOTALDESTROY;

		private Int64 _BALANCE;

		private string _CSLIPBOOKTAG;

		#endregion DataMembers

		#region Properties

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

		public Int64 TOTALINWARD
		{
			get
			{
				return _TOTALINWARD;
			}
			set
			{
				SetValue(ref _TOTALINWARD, value, "TOTALINWARD");			
			}
		}

		public Int64 TOTALOUTWARD
		{
			get
			{
				return _TOTALOUTWARD;
			}
			set
			{
				SetValue(ref _TOTALOUTWARD, value, "TOTALOUTWARD");			
			}
		}

		public Int64 TOTALDESTROY
		{
			get
			{
				return _TOTALDESTROY;
			}
			set
			{
				SetValue(ref _TOTALDESTROY, value, "TOTALDESTROY");			
			}
		}

		public Int64 BALANCE
		{
			get
			{
				return _BALANCE;
			}
			set
			{
				SetValue(ref _BALANCE, value, "BALANCE");			
			}
		}

		/// <summary>
		/// Plain text tag with no Display attribute; the same property name appears on
		/// modInventoryMaintenanceZoom, where it is captioned Book Type.
		/// </summary>
		public string CSLIPBOOKTAG
		{
			get
			{
				return _CSLIPBOOKTAG;
			}
			set
			{
				SetValue(ref _CSLIPBOOKTAG, value, "CSLIPBOOKTAG");			
			}
		}

		#endregion Properties

    }

    /// <summary>
    /// Date range for the inward/outward summary. The setters do not check that DFROMDATE falls on
    /// or before DTODATE, and both stay DateTime.MinValue until assigned.
    /// </summary>
    public class modDISInwardOutwardParam : ReportBase
    { 
		
		#region DataMembers

		private DateTime _DFROMDATE;

		private DateTime _DTODATE;

		#endregion DataMembers

		#region Properties

		public DateTime DFROMDATE
		{
			get
			{
				return _DFROMDATE;
			}
			set
			{
				SetValue(ref _DFROMDATE, value, "DFROMDATE");			
			}
		}

		public DateTime DTODATE
		{
			get
			{
				return _DTODATE;
			}
			set
			{
				SetValue(ref _DTODATE, value, "DTODATE");			
			}
		}

		#endregion Properties

    }

    /// <summary>
    /// One book entry for inventory control: book type and number, the first and last slip numbers,
    /// and a slip count. The count is stored separately and is not derived from the range here. For
    /// a book running 101 to 150, NNOOFSLIPS reads 50 only if 50 was assigned to it.
    /// </summary>
    public class modInventoryControl : modBase<modInventoryControl>
    { 
		
		#region DataMembers

		private Int64 _NINDEX;

		private string _CBOOKTYPE;

		private Int64 _NBOOKNUMBER;

		private Int64 _NSTARTSLIPNO;

		private Int64 _NENDSLIPNO;

		private Int32 _NNOOFSLIPS;
    
        private string _CSERIALNOPFX;

        private string _CDISFORMAT;

		#endregion DataMembers

		#region Properties

		/// <summary>
		/// AutoGenerateField=false marks the index as a field that DataAnnotations-aware views
		/// should not turn into a column on their own, so it stays available to code without being
		/// shown automatically.
		/// </summary>
		[Display( Name = "nindex", AutoGenerateField=false)]
		public Int64 NINDEX
		{
			get
			{
				return _NINDEX;
			}
			set
			{
				SetValue(ref _NINDEX, value, "NINDEX");			
			}
		}

		[Display (Name = "cbooktype")]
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

		[Display (Name = "nbooknumber")]
		public Int64 NBOOKNUMBER
		{
			get
			{
				return _NBOOKNUMBER;
			}
			set
			{
				SetValue(ref _NBOOKNUMBER, value, "NBOOKNUMBER");			
			}
		}

		[Display (Name = "nstartslipno")]
		public Int64 NSTARTSLIPNO
		{
			get
			{
				return _NSTARTSLIPNO;
			}
			set
			{
				SetValue(ref _NSTARTSLIPNO, value, "NSTARTSLIPNO");			
			}
		}

		[Display (Name = "nendslipno")]
		public Int64 NENDSLIPNO
		{
			get
			{
				return _NENDSLIPNO;
			}
			set
			{
				SetValue(ref _NENDSLIPNO, value, "NENDSLIPNO");			
			}
		}

		[Display (Name = "nnoofslips")]
		public Int32 NNOOFSLIPS
		{
			get
			{
				return _NNOOFSLIPS;
			}
			set
			{
				SetValue(ref _NNOOFSLIPS, value, "NNOOFSLIPS");			
			}
		}

        /// <summary>
        /// Unlike its neighbours this property carries no Display attribute, so no caption is
        /// supplied for it here.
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

		#endregion Properties

    }

    /// <summary>
    /// Parameters for the inventory control report. The only member it declares is a flag that
    /// stays false unless a caller sets it.
    /// </summary>
    public class InventoryControlParam : ReportBase
    { 
		
		#region DataMembers

		private bool _IsCalledFromCombine;

		#endregion DataMembers

		#region Properties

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

		#endregion Properties

    }

    /// <summary>
    /// One dated line of the inventory maintenance ledger with inward, outward, balance and opening
    /// counts. All four counts are nullable, and each setter replaces 0 with null before storing,
    /// so a zero quantity reads back as null. Null itself passes through unchanged, because null ==
    /// 0 is false for Nullable&lt;Int64&gt;.
    /// </summary>
    public class modInventoryMaintenance : modBase<modInventoryMaintenance>
    { 
		
		#region DataMembers

		private Int32 _NINDEX;

		private DateTime _DINWARDDATE;

		private Nullable<Int64> _NTIN;

		private Nullable<Int64> _NTOUT;

		private Nullable<Int64> _NBALANCE;

        private Nullable<Int64> _NOPENING;

		#endregion DataMembers

		#region Properties

		[Display( Name = "nindex", AutoGenerateField=false)]
		public Int32 NINDEX
		{
			get
			{
				return _NINDEX;
			}
			set
			{
				SetValue(ref _NINDEX, value, "NINDEX");			
			}
		}

		[Display (Name = "dinwarddate")]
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

		[Display (Name = "ntin")]
		public Nullable<Int64> NTIN
		{
			get
			{
				return _NTIN;
			}
			set
			{
				// Example: assigning NTIN = 0 stores null and the getter then returns null.
				// Assigning 5 stores 5, and negative values are kept as they are.
				if (value == 0)
                    value = null;
				SetValue(ref _NTIN, value, "NTIN");			
			}
		}

		[Display (Name = "ntout")]
		public Nullable<Int64> NTOUT
		{
			get
			{
				return _NTOUT;
			}
			set
			{
                if (value == 0)
                    value = null;
				SetValue(ref _NTOUT, value, "NTOUT");			
			}
		}

		[Display (Name = "nbalance")]
		public Nullable<Int64> NBALANCE
		{
			get
			{
				return _NBALANCE;
			}
			set
			{
                if (value == 0)
                    value = null;
				SetValue(ref _NBALANCE, value, "NBALANCE");			
			}
		}

        [Display(Name = "nbalance")]
        public Nullable<Int64> NOPENING
        {
            get
            {
                return _NOPENING;
            }
            set
            {
                if (value == 0)
                    value = null;
                SetValue(ref _NOPENING, value, "NOPENING");
            }
        }

		#endregion Properties

    }

    /// <summary>
    /// Detail row for one book: client id and name, book number, cheque range, slip count, book
    /// type, allotment marker, prefix and format. Its numeric fields follow the same zero-to-null
    /// rule as modInventoryMaintenance, so zero counts are held as null rather than 0.
    /// </summary>
    public class modInventoryMaintenanceZoom : modBase<modInventoryMaintenanceZoom>
    { 
		
		#region DataMembers

		private string _CCLIENTBOID;

		private string _CCLIENTNAME;

		private Nullable<Int64> _NBOOKNUMBER;

		private Nullable<Int64> _NSTARTCHEQUENO;

		private Nullable<Int64> _NENDCHEQNO;

		private Nullable<Int64> _NTOTALCHEQUES;

		private string _CSLIPBOOKTAG;

		private string _CALLOTED;

        private string _CSERIALNOPFX;

        private string _CDISFORMAT;

		#endregion DataMembers

		#region Properties

		[Display (Name = "Client Boid")]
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

		[Display (Name = "Client Name")]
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

		[Display (Name = "Book Number")]
		public Nullable<Int64> NBOOKNUMBER
		{
			get
			{
				return _NBOOKNUMBER;
			}
			set
			{
                // Once stored, a book number of 0 cannot be told apart from one that was never
                // set, because both become null.
                if (value == 0)
                    value = null;
				SetValue(ref _NBOOKNUMBER, value, "NBOOKNUMBER");			
			}
		}

		[Display (Name = "Start Cheque No")]
		public Nullable<Int64> NSTARTCHEQUENO
		{
			get
			{
				return _NSTARTCHEQUENO;
			}
			set
			{
                if (value == 0)
                    value = null;
				SetValue(ref _NSTARTCHEQUENO, value, "NSTARTCHEQUENO");			
			}
		}

		[Display (Name = "End Cheque No")]
		public Nullable<Int64> NENDCHEQNO
		{
			get
			{
				return _NENDCHEQNO;
			}
			set
			{
                if (value == 0)
                    value = null;
				SetValue(ref _NENDCHEQNO, value, "NENDCHEQNO");			
			}
		}

		/// <summary>
		/// The caption speaks of slips while the property is named for cheques. It is one stored
		/// count and is not computed from NSTARTCHEQUENO and NENDCHEQNO.
		/// </summary>
		[Display (Name = "No. of Slips")]
		public Nullable<Int64> NTOTALCHEQUES
		{
			get
			{
				return _NTOTALCHEQUES;
			}
			set
			{
                if (value == 0)
                    value = null;
				SetValue(ref _NTOTALCHEQUES, value, "NTOTALCHEQUES");			
			}
		}

		[Display (Name = "Book Type")]
		public string CSLIPBOOKTAG
		{
			get
			{
				return _CSLIPBOOKTAG;
			}
			set
			{
				SetValue(ref _CSLIPBOOKTAG, value, "CSLIPBOOKTAG");			
			}
		}

		[Display (Name = "Alloted")]
		public string CALLOTED
		{
			get
			{
				return _CALLOTED;
			}
			set
			{
				SetValue(ref _CALLOTED, value, "CALLOTED");			
			}
		}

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

		#endregion Properties

    }

    /// <summary>
    /// Inputs for the maintenance report: opening and net balances as nullable doubles, the flags
    /// IsInwardType and IsCalledForZoom, and an optional inward date. Both flags default to false.
    /// </summary>
    public class InventoryMaintenanceParam : ReportBase
    { 
		
		#region DataMembers

		private Nullable<Double> _OpeningBalance;

		private Nullable<Double> _NetBalance;

		private bool _IsInwardType;

		private bool _IsCalledForZoom;

        private Nullable<DateTime> _dInwardDate;

		#endregion DataMembers

		#region Properties

		public Nullable<Double> OpeningBalance
		{
			get
			{
				return _OpeningBalance;
			}
			set
			{
                // The zero-to-null rule also applies to doubles. 0.0 and -0.0 both compare equal
                // to 0 and become null, while a small non-zero value such as 0.001 is kept.
                if( value == 0)
                    value = null;

				SetValue(ref _OpeningBalance, value, "OpeningBalance");			
			}
		}

		public Nullable<Double> NetBalance
		{
			get
			{
				return _NetBalance;
			}
			set
			{
                if (value == 0)
                    value = null;

				SetValue(ref _NetBalance, value, "NetBalance");			
			}
		}

		public bool IsInwardType
		{
			get
			{
				return _IsInwardType;
			}
			set
			{
				SetValue(ref _IsInwardType, value, "IsInwardType");			
			}
		}

		public bool IsCalledForZoom
		{
			get
			{
				return _IsCalledForZoom;
			}
			set
			{
				SetValue(ref _IsCalledForZoom, value, "IsCalledForZoom");			
			}
		}

        /// <summary>
        /// Nullable, unlike the DateTime fields of the row classes, so an unset date is null rather
        /// than DateTime.MinValue.
        /// </summary>
        public Nullable<DateTime> dInwardDate
        {
            get
            {
                return _dInwardDate;
            }
            set
            {
                SetValue(ref _dInwardDate, value, "dInwardDate");
            }
        }

		#endregion Properties

    }

    /// <summary>
    /// One stopped-cheque record: book type, stop date, client, the first and last cheque numbers
    /// of the stopped run, remarks, operator, prefix and format, plus a total, a status, a reason,
    /// an instruction id and an export status. No zero-to-null rule applies here, so unset numbers
    /// read as 0. NTOTALCHEQUES is not derived from the range: stopping 1001 to 1005 shows 5 only
    /// if 5 was assigned.
    /// </summary>
    public class modStopCheque : modBase<modStopCheque>
    { 
		
		#region DataMembers

		private string _CBOOKTYPE;

		private DateTime _DSTOPDATE;

		private string _CCLIENTBOID;

		private string _CCLIENTNAME;

		private Int64 _NSTARTCHEQUENO;

		private Int64 _NENDCHEQUENO;

		private string _CREMARKS;

		private string _COPERATOR;

        private string _CSERIALNOPFX;

        private string _CDISFORMAT;

        private Int32 _NTOTALCHEQUES;

        private string _CDISSTATUS;

        private string _CREASONDESCRIPTION;

        private Int64 _NDISINSTRUCTIONID;

        private string _CEXPORTSTATUS;

        /// <summary>
        /// This property and CREASONDESCRIPTION sit before the Properties region and have no
        /// Display attribute. Otherwise they work like the rest, reading the field and writing
        /// through SetValue.
        /// </summary>
        public string CDISSTATUS
        {
            get
            {
                return _CDISSTATUS;
            }
            set
            {
                SetValue(ref _CDISSTATUS, value, "CDISSTATUS");
            }
        }

        public string CREASONDESCRIPTION
        {
            get
            {
                return _CREASONDESCRIPTION;
            }
            set
            {
                SetValue(ref _CREASONDESCRIPTION, value, "CREASONDESCRIPTION");
            }
        }

		#endregion DataMembers

		#region Properties

		[Display (Name = "cbooktype")]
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

		[Display (Name = "dstopdate")]
		public DateTime DSTOPDATE
		{
			get
			{
				return _DSTOPDATE;
			}
			set
			{
				SetValue(ref _DSTOPDATE, value, "DSTOPDATE");			
			}
		}

		[Display (Name = "cclientboid")]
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

		[Display (Name = "cclientname")]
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

		[Display (Name = "nstartchequeno")]
		public Int64 NSTARTCHEQUENO
		{
			get
			{
				return _NSTARTCHEQUENO;
			}
			set
			{
				SetValue(ref _NSTARTCHEQUENO, value, "NSTARTCHEQUENO");			
			}
		}

		[Display (Name = "nendchequeno")]
		public Int64 NENDCHEQUENO
		{
			get
			{
				return _NENDCHEQUENO;
			}
			set
			{
				SetValue(ref _NENDCHEQUENO, value, "NENDCHEQUENO");			
			}
		}

		[Display (Name = "cremarks")]
		public string CREMARKS
		{
			get
			{
				return _CREMARKS;
			}
			set
			{
				SetValue(ref _CREMARKS, value, "CREMARKS");			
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

        [Display(Name = "Prefix")]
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

        public Int32 NTOTALCHEQUES
        {
            get
            {
                return _NTOTALCHEQUES;
            }
            set
            {
                SetValue(ref _NTOTALCHEQUES, value, "NTOTALCHEQUES");
            }
        }

        [Display(Name = "DIS Instruction ID")]
        public Int64 NDISINSTRUCTIONID
        {
            get
            {
                return _NDISINSTRUCTIONID;
            }
            set
            {
                SetValue(ref _NDISINSTRUCTIONID, value, "NDISINSTRUCTIONID");
            }
        }


        /// <summary>
        /// A free-text status alongside CDISSTATUS; the two are stored independently and nothing
        /// here keeps them consistent.
        /// </summary>
        [Display(Name = "Export Status")]
        public string CEXPORTSTATUS
        {
            get
            {
                return _CEXPORTSTATUS;
            }
            set
            {
                SetValue(ref _CEXPORTSTATUS, value, "CEXPORTSTATUS");
            }
        }

        #endregion Properties

    }

    /// <summary>
    /// Cheque-number range for the stop cheque report, held as Int32. modStopCheque holds cheque
    /// numbers as Int64, so numbers above 2,147,483,647 cannot be expressed in this range. Both
    /// bounds are 0 until set, and their order is not checked.
    /// </summary>
    public class StopChequeParam : ReportBase
    {

        #region DataMembers

        private Int32 _nStartNo;

        private Int32 _nEndNo;
        #endregion DataMembers

        #region Properties

        public Int32 nStartNo
        {
            get
            {
                return _nStartNo;
            }
            set
            {
                SetValue(ref _nStartNo, value, "nStartNo");
            }
        }

        public Int32 nEndNo
        {
            get
            {
                return _nEndNo;
            }
            set
            {
                SetValue(ref _nEndNo, value, "nEndNo");
            }
        }
        #endregion Properties

    }
}		
