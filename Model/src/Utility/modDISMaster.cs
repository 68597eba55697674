/*
 * Describes one slip book issued to a client: the client's identifier and name, the book type and
 * number, a serial prefix, and the first and last cheque numbers in the book. Every setter passes
 * through the inherited SetValue with its own name as a string.
 */
using System;
using System.Data.Objects;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Utility
{
	public class modDISMaster : modBase<modDISMaster>
	{
		private string _CCLIENTBOID;
		private string _CLNAME;
		private string _CSLIPBOOKTAG;
		private long _NBOOKNUMBER;
		private string _CSERIALNOPFX;
		private long _NSTARTCHEQUENO;
		private long _NENDCHEQUENO;
		/// <summary>
		/// CCLIENTBOID and CLNAME carry no Display attribute, so unlike the other five properties
		/// they get no label from DataAnnotations.
		/// </summary>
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

		
		public string CLNAME
		{
			get
			{
				return _CLNAME;
			}
			set
			{
				SetValue(ref _CLNAME, value, "CLNAME");
			}
		}

		[Display(Name = "Book Type")]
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

		[Display(Name = "Book Number")]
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

		/// <summary>
		/// Start and end numbers are 64-bit and are not checked here. A start above the end, or
		/// zero from a field never set, is kept as it is.
		/// </summary>
		[Display(Name = "Start cheque No.")]
		public long NSTARTCHEQUENO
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

		[Display(Name = "End cheque No.")]
		public long NENDCHEQUENO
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

	}

}
