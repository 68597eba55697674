/*
 * Carries one slip book issued to a client, with its book number, cheque range, cheque count,
 * issue date, operator and file name, plus a from/to date pair and two record counters. Every
 * property stores through the base class SetValue under its own name. CountRecords builds a
 * separate summary object from a list of these rows and fills only the counters: how many rows
 * exist and how many are marked through Metadata.
 */
using Model.Settings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Model.Masters.Slipbook
{
	public class modVerifySlipBook : modBase<modVerifySlipBook>
	{
		private string _CCLIENTBOID;

		private string _CCLIENTNAME;

		private string _CSLIPBOOK;

		private long _NBOOKNUMBER;

		/// <summary>
		/// The start and end cheque numbers are kept as text while the total cheque count is a
		/// long, so nothing here derives one from the other.
		/// </summary>
		private string _NSTARTCHEQUENO;

		private string _NENDCHEQUENO;

		private long _NTOTALCHEQUES;

		private DateTime _DISSUEDON;

		private string _COPERATOR;

		private string _CFILENAME;

		/// <summary>
		/// Both date bounds start at DefaultValue.Date, not at the DateTime default that DISSUEDON
		/// gets.
		/// </summary>
		private DateTime _DFROMDATE = DefaultValue.Date;

		private DateTime _DTODATE = DefaultValue.Date;

		private int _TotalRecords;

		private int _SelectedRecords;

		[Display(AutoGenerateField = false)]
		public int TotalRecords
		{
			get
			{
				return _TotalRecords;
			}
			set
			{
				SetValue(ref _TotalRecords, value, "TotalRecords");
			}
		}

		[Display(AutoGenerateField = false)]
		public int SelectedRecords
		{
			get
			{
				return _SelectedRecords;
			}
			set
			{
				SetValue(ref _SelectedRecords, value, "SelectedRecords");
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

		[Display(Name = "cslipbook")]
		public string CSLIPBOOK
		{
			get
			{
				return _CSLIPBOOK;
			}
			set
			{
				SetValue(ref _CSLIPBOOK, value, "CSLIPBOOK");
			}
		}

		[Display(Name = "nbooknumber")]
		public long NBOOKNUMBER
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

		[Display(Name = "nstartchequeno")]
		public string NSTARTCHEQUENO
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

		[Display(Name = "nendchequeno")]
		public string NENDCHEQUENO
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

		[Display(Name = "ntotalcheques")]
		public long NTOTALCHEQUES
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

		[Display(Name = "dissuedon")]
		public DateTime DISSUEDON
		{
			get
			{
				return _DISSUEDON;
			}
			set
			{
				SetValue(ref _DISSUEDON, value, "DISSUEDON");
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

		[Display(Name = "cfilename")]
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

		[Display(Name = "DTODATE")]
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

		public static modVerifySlipBook CountRecords(List<modVerifySlipBook> list)
		{
			modVerifySlipBook result = new modVerifySlipBook();
			// A null list yields an empty summary with both counts left at zero, rather than an
			// exception.
			if (list == null)
			{
				return result;
			}

			result.TotalRecords = list.Count();
			// Each item's Metadata is cast to bool, so every item must hold a bool there. For five
			// rows of which two are true, TotalRecords is 5 and SelectedRecords is 2.
			result.SelectedRecords = list.Where((modVerifySlipBook p) => (bool)p.Metadata).Count();
			return result;
		}
	}
}
