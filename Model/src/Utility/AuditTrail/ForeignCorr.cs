/*
 * Carries one audit-trail comparison of a client's For/Corr address details. The four address
 * lines, pin code and a flag are each an old/new string pair, and there is a nullable modification
 * date. Properties are plain get/set over private fields with no base class or change handling, so
 * values are only held and returned. Display attributes give the captions, each with a For/Corr
 * prefix.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace Model.Utility.AuditTrail
{
	public class ForeignCorr
	{
		/// <summary>
		/// Old and new fields alternate in the same order as the properties; add both halves
		/// together when tracking a new value.
		/// </summary>
		string _cforcorraddress1old;
		string _cforcorraddress1new;
		string _cforcorraddress2old;
		string _cforcorraddress2new;
		string _cforcorraddress3old;
		string _cforcorraddress3new;
		string _cforcorraddress4old;
		string _cforcorraddress4new;
		string _cforcorrpincodeold;
		string _cforcorrpincodenew;
		/// <summary>
		/// The flag is held as a string, not a bool, so any text is stored as given and an unset
		/// flag reads null.
		/// </summary>
		string _cforcorrflagold;
		string _cforcorrflagnew;
		System.Nullable<System.DateTime> _dmodifieddate;

		[Display(Name = "For/Corr Addr1 Old")]
		public string Cforcorraddress1old { get { return _cforcorraddress1old; } set { _cforcorraddress1old = value; } }

		[Display(Name = "For/Corr Addr1 New")]
		public string Cforcorraddress1new { get { return _cforcorraddress1new; } set { _cforcorraddress1new = value; } }

		[Display(Name = "For/Corr Addr2 Old")]
		public string Cforcorraddress2old { get { return _cforcorraddress2old; } set { _cforcorraddress2old = value; } }

		[Display(Name = "For/Corr Addr2 New")]
		public string Cforcorraddress2new { get { return _cforcorraddress2new; } set { _cforcorraddress2new = value; } }

		[Display(Name = "For/Corr Addr3 Old")]
		public string Cforcorraddress3old { get { return _cforcorraddress3old; } set { _cforcorraddress3old = value; } }

		[Display(Name = "For/Corr Addr3 New")]
		public string Cforcorraddress3new { get { return _cforcorraddress3new; } set { _cforcorraddress3new = value; } }

		[Display(Name = "For/Corr Addr4 Old")]
		public string Cforcorraddress4old { get { return _cforcorraddress4old; } set { _cforcorraddress4old = value; } }

		[Display(Name = "For/Corr Addr4 New")]
		public string Cforcorraddress4new { get { return _cforcorraddress4new; } set { _cforcorraddress4new = value; } }

		[Display(Name = "For/Corr PinCd Old")]
		public string Cforcorrpincodeold { get { return _cforcorrpincodeold; } set { _cforcorrpincodeold = value; } }

		[Display(Name = "For/Corr PinCd New")]
		public string Cforcorrpincodenew { get { return _cforcorrpincodenew; } set { _cforcorrpincodenew = value; } }

		[Display(Name = "For/Corr Flag Old")]
		public string Cforcorrflagold { get { return _cforcorrflagold; } set { _cforcorrflagold = value; } }

		[Display(Name = "For/Corr Flag New")]
		public string Cforcorrflagnew { get { return _cforcorrflagnew; } set { _cforcorrflagnew = value; } }

		/// <summary>
		/// An unset date reads null rather than DateTime.MinValue.
		/// </summary>
		[Display(Name = "Modified Date")]
		public System.Nullable<System.DateTime> Dmodifieddate { get { return _dmodifieddate; } set { _dmodifieddate = value; } }
	}
}
