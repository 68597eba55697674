/*
 * Carries one audit-trail comparison of a client's contact details. Each address line, pin code,
 * fax, mobile, email and telephone field is an old and new string pair, and there is a nullable
 * modification date. Properties are plain get/set over private fields with no change handling, so
 * values are only stored and returned. Each Display name supplies the caption that
 * DataAnnotations-aware code shows, and old and new captions share a prefix so the two halves of a
 * pair read together.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace Model.Utility.AuditTrail
{
	/// <summary>
	/// Derives from no base class and does nothing on set; any field left unassigned stays null.
	/// </summary>
	public class AddressZoom
	{
		/// <summary>
		/// Fields are listed as old/new pairs in the same order as the properties below, so a newly
		/// tracked value should add both halves together.
		/// </summary>
		string _cclientaddress1old;
		string _cclientaddress1new;
		string _cclientaddress2old;
		string _cclientaddress2new;
		string _cclientaddress3old;
		string _cclientaddress3new;
		string _cclientaddress4old;
		string _cclientaddress4new;
		string _cclientpincodeold;
		string _cclientpincodenew;
		string _cclientfaxnoold;
		string _cclientfaxnonew;
		string _cclientmobilenoold;
		string _cclientmobilenonew;
		string _cemailaddressold;
		string _cemailaddressnew;
		string _cclienttelephonenoold;
		string _cclienttelephonenonew;
		/// <summary>
		/// Nullable, so a row with no recorded modification date holds null rather than
		/// DateTime.MinValue.
		/// </summary>
		System.Nullable<System.DateTime> _dmodifieddate;

		/// <summary>
		/// Captions are short labels; changing one alters only the shown text, not the property
		/// name used when reading or writing the value.
		/// </summary>
		[Display(Name = "Cl Addr1 Old")]
		public string Cclientaddress1old { get { return _cclientaddress1old; } set { _cclientaddress1old = value; } }

		[Display(Name = "Cl Addr1 New")]
		public string Cclientaddress1new { get { return _cclientaddress1new; } set { _cclientaddress1new = value; } }

		[Display(Name = "Cl Addr2 Old")]
		public string Cclientaddress2old { get { return _cclientaddress2old; } set { _cclientaddress2old = value; } }

		[Display(Name = "Cl Addr2 New")]
		public string Cclientaddress2new { get { return _cclientaddress2new; } set { _cclientaddress2new = value; } }

		[Display(Name = "Cl Addr3 Old")]
		public string Cclientaddress3old { get { return _cclientaddress3old; } set { _cclientaddress3old = value; } }

		[Display(Name = "Cl Addr3 New")]
		public string Cclientaddress3new { get { return _cclientaddress3new; } set { _cclientaddress3new = value; } }

		[Display(Name = "Cl Addr4 Old")]
		public string Cclientaddress4old { get { return _cclientaddress4old; } set { _cclientaddress4old = value; } }

		[Display(Name = "Cl Addr4 New")]
		public string Cclientaddress4new { get { return _cclientaddress4new; } set { _cclientaddress4new = value; } }

		[Display(Name = "Cl PinCd Old")]
		public string Cclientpincodeold { get { return _cclientpincodeold; } set { _cclientpincodeold = value; } }

		[Display(Name = "Cl PinCd New")]
		public string Cclientpincodenew { get { return _cclientpincodenew; } set { _cclientpincodenew = value; } }

		[Display(Name = "Cl Fax Old")]
		public string Cclientfaxnoold { get { return _cclientfaxnoold; } set { _cclientfaxnoold = value; } }

		[Display(Name = "Cl Fax New")]
		public string Cclientfaxnonew { get { return _cclientfaxnonew; } set { _cclientfaxnonew = value; } }

		[Display(Name = "Cl Mob Old")]
		public string Cclientmobilenoold { get { return _cclientmobilenoold; } set { _cclientmobilenoold = value; } }

		[Display(Name = "Cl Mob New")]
		public string Cclientmobilenonew { get { return _cclientmobilenonew; } set { _cclientmobilenonew = value; } }

		[Display(Name = "Email Old")]
		public string Cemailaddressold { get { return _cemailaddressold; } set { _cemailaddressold = value; } }

		[Display(Name = "Email New")]
		public string Cemailaddressnew { get { return _cemailaddressnew; } set { _cemailaddressnew = value; } }

		[Display(Name = "Cl TelePhnNo Old")]
		public string Cclienttelephonenoold { get { return _cclienttelephonenoold; } set { _cclienttelephonenoold = value; } }

		[Display(Name = "Cl TelePhnNo New")]
		public string Cclienttelephonenonew { get { return _cclienttelephonenonew; } set { _cclienttelephonenonew = value; } }

		/// <summary>
		/// The same Modified Date caption appears on the other audit-trail comparison classes.
		/// </summary>
		[Display(Name = "Modified Date")]
		public System.Nullable<System.DateTime> Dmodifieddate { get { return _dmodifieddate; } set { _dmodifieddate = value; } }
	}
}
