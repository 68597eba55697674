/*
 * Holds the values and result rows for the branch master, fees code and nominee reports. The
 * parameter classes derive from ReportBase and the row class from modBase<T>, and every property
 * reads its backing field and writes through SetValue with its own name as a string. Nothing here
 * validates input: from/to pairs are stored as given and may be empty or reversed.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.MainReports.Masters
{	
    /// <summary>
    /// Values for the branch master report: a branch id and from/to pairs of branch names and
    /// codes. All are strings and stay null until set, and no setter compares a from value with its
    /// to value.
    /// </summary>
    public class modBranchMasterReport : ReportBase
    { 
		
		#region DataMembers

		private string _CUDSBranchId;

		private string _CFromBranchName;

		private string _CToBranchName;

		private string _CFromBranchCode;

		private string _CToBranchCode;

		#endregion DataMembers

		#region Properties

		[Display (Name = "cudsbranchid")]
		public string CUDSBranchId
		{
			get
			{
				return _CUDSBranchId;
			}
			set
			{
				SetValue(ref _CUDSBranchId, value, "CUDSBranchId");			
			}
		}

		[Display (Name = "cfrombranchname")]
		public string CFromBranchName
		{
			get
			{
				return _CFromBranchName;
			}
			set
			{
				SetValue(ref _CFromBranchName, value, "CFromBranchName");			
			}
		}

		[Display (Name = "ctobranchname")]
		public string CToBranchName
		{
			get
			{
				return _CToBranchName;
			}
			set
			{
				SetValue(ref _CToBranchName, value, "CToBranchName");			
			}
		}

		[Display (Name = "cfrombranchcode")]
		public string CFromBranchCode
		{
			get
			{
				return _CFromBranchCode;
			}
			set
			{
				SetValue(ref _CFromBranchCode, value, "CFromBranchCode");			
			}
		}

		[Display (Name = "ctobranchcode")]
		public string CToBranchCode
		{
			get
			{
				return _CToBranchCode;
			}
			set
			{
				SetValue(ref _CToBranchCode, value, "CToBranchCode");			
			}
		}

		#endregion Properties

    }
    
	/// <summary>
	/// Declares no members of its own, so the fees code report carries only what ReportBase
	/// supplies.
	/// </summary>
	public class modFeesCodeReportParam :ReportBase
	{
	
    
	}
	/// <summary>
	/// One client row of the fees code report: client ids and name, branch and family codes, the
	/// start and end of the charge period, and a fee code. The two charge dates are plain DateTime,
	/// so a row given no end date holds DateTime.MinValue rather than null.
	/// </summary>
	public class modFeesCodeReport : modBase<modFeesCodeReport>
    { 
		
		#region DataMembers

		private string _CCLIENTBOID;

		private string _CCLIENTNAME;

		private string _CBRANCHCODE;

		private string _CFAMILYCODE;

		private DateTime _DCHARGESTARTDATE;

		private DateTime _DCHARGESEND;

		private string _CFEESMAINCODE;

		private string _CLDCLIENTCODE;

		#endregion DataMembers

		#region Properties

		[Display (Name = "CCLIENTBOID")]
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

		[Display (Name = "CCLIENTNAME")]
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

		[Display (Name = "CBRANCHCODE")]
		public string CBRANCHCODE
		{
			get
			{
				return _CBRANCHCODE;
			}
			set
			{
				SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE");			
			}
		}

		[Display (Name = "CFAMILYCODE")]
		public string CFAMILYCODE
		{
			get
			{
				return _CFAMILYCODE;
			}
			set
			{
				SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE");			
			}
		}

		[Display (Name = "DCHARGESTARTDATE")]
		public DateTime DCHARGESTARTDATE
		{
			get
			{
				return _DCHARGESTARTDATE;
			}
			set
			{
				SetValue(ref _DCHARGESTARTDATE, value, "DCHARGESTARTDATE");			
			}
		}

		[Display (Name = "DCHARGESEND")]
		public DateTime DCHARGESEND
		{
			get
			{
				return _DCHARGESEND;
			}
			set
			{
				SetValue(ref _DCHARGESEND, value, "DCHARGESEND");			
			}
		}

		[Display (Name = "CFEESMAINCODE")]
		public string CFEESMAINCODE
		{
			get
			{
				return _CFEESMAINCODE;
			}
			set
			{
				SetValue(ref _CFEESMAINCODE, value, "CFEESMAINCODE");			
			}
		}

		[Display (Name = "CLDCLIENTCODE")]
		public string CLDCLIENTCODE
		{
			get
			{
				return _CLDCLIENTCODE;
			}
			set
			{
				SetValue(ref _CLDCLIENTCODE, value, "CLDCLIENTCODE");			
			}
		}

		#endregion Properties

    }

    /// <summary>
    /// Nominee report values: a lower bound, an upper bound and a file name. NMIN and NMAX are not
    /// checked against each other and are both 0 until assigned, and CFILENAME stays null until
    /// set.
    /// </summary>
    public class modNomineeReportParam : ReportBase
    { 
		
		#region DataMembers

		private Int32 _NMIN;

		private Int32 _NMAX;

		private string _CFILENAME;

		#endregion DataMembers

		#region Properties

		[Display (Name = "nmin")]
		public Int32 NMIN
		{
			get
			{
				return _NMIN;
			}
			set
			{
				SetValue(ref _NMIN, value, "NMIN");			
			}
		}

		[Display (Name = "nmax")]
		public Int32 NMAX
		{
			get
			{
				return _NMAX;
			}
			set
			{
				SetValue(ref _NMAX, value, "NMAX");			
			}
		}

		[Display (Name = "cfilename")]
		public string CFILENAME
		{
			get
			{
				return _CFILENAME;
			}
			set
			{
				SetValue(ref _CFILENAME, value, "CFILENAME");			
			}
		}

		#endregion Properties

    }

}		
