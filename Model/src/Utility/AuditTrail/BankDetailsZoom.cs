/*
 * Carries one audit-trail comparison of a client's bank details. The four address lines, pin code,
 * account number, bank name and bank code are old/new string pairs. Account type is an old/new
 * pair of nullable ints, and there is a nullable modification date. Properties only store and
 * return their private fields, with no base class or change handling. Display attributes provide
 * the captions, and each old entry is followed by its new one.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace Model.Utility.AuditTrail
{
	public class BankDetailsZoom
	{
		/// <summary>
		/// Every tracked value has an old field directly followed by its new one. Keep that pairing
		/// when adding a field so the properties and captions stay aligned.
		/// </summary>
		string _cbankaddress1old;
		string _cbankaddress1new;
		string _cbankaddress2old;
		string _cbankaddress2new;
		string _cbankaddress3old;
		string _cbankaddress3new;
		string _cbankaddress4old;
		string _cbankaddress4new;
		string _cbankpincodeold;
		string _cbankpincodenew;
		string _cbankaccountnumberold;
		string _cbankaccountnumbernew;
		/// <summary>
		/// Account type is a nullable int rather than a string, so a missing old or new type reads
		/// null, not 0.
		/// </summary>
		System.Nullable<int> _nbankaccounttypeold;
		System.Nullable<int> _nbankaccounttypenew;
		string _cbanknameold;
		string _cbanknamenew;
		string _cbankmicrcodeold;
		string _cbankmicrcodenew;
		System.Nullable<System.DateTime> _dmodifieddate;

		/// <summary>
		/// The first three properties span several lines and the rest are one-liners, but all
		/// behave the same way: a direct read and write of the matching field.
		/// </summary>
		[Display(Name = "Bk Addr1 Old")]
		public string Cbankaddress1old 
		{ 
			get { return _cbankaddress1old; } 
			set { _cbankaddress1old = value; } 
		}

		[Display(Name = "Bk Addr1 New")]
		public string Cbankaddress1new 
		{ 
			get { return _cbankaddress1new; } 
			set { _cbankaddress1new = value; } 
		}

		[Display(Name = "Bk Addr2 Old")]
		public string Cbankaddress2old 
		{ 
			get { return _cbankaddress2old; } 
			set { _cbankaddress2old = value; } 
		}

		[Display(Name = "Bk Addr2 New")]
		public string Cbankaddress2new { get { return _cbankaddress2new; } set { _cbankaddress2new = value; } }

		[Display(Name = "Bk Addr3 Old")]
		public string Cbankaddress3old { get { return _cbankaddress3old; } set { _cbankaddress3old = value; } }

		[Display(Name = "Bk Addr3 New")]
		public string Cbankaddress3new { get { return _cbankaddress3new; } set { _cbankaddress3new = value; } }

		[Display(Name = "Bk Addr4 Old")]
		public string Cbankaddress4old { get { return _cbankaddress4old; } set { _cbankaddress4old = value; } }

		[Display(Name = "Bk Addr4 New")]
		public string Cbankaddress4new { get { return _cbankaddress4new; } set { _cbankaddress4new = value; } }

		[Display(Name = "Bk PinCd Old")]
		public string Cbankpincodeold { get { return _cbankpincodeold; } set { _cbankpincodeold = value; } }

		[Display(Name = "Bk PinCd New")]
		public string Cbankpincodenew { get { return _cbankpincodenew; } set { _cbankpincodenew = value; } }

		[Display(Name = "BankAccNo Old")]
		public string Cbankaccountnumberold { get { return _cbankaccountnumberold; } set { _cbankaccountnumberold = value; } }

		[Display(Name = "BankAccNo New")]
		public string Cbankaccountnumbernew { get { return _cbankaccountnumbernew; } set { _cbankaccountnumbernew = value; } }

		[Display(Name = "BankAcc Type Old")]
		public System.Nullable<int> Nbankaccounttypeold { get { return _nbankaccounttypeold; } set { _nbankaccounttypeold = value; } }

		[Display(Name = "BankAcc Type New")]
		public System.Nullable<int> Nbankaccounttypenew { get { return _nbankaccounttypenew; } set { _nbankaccounttypenew = value; } }

		[Display(Name = "Bk Name Old")]
		public string Cbanknameold { get { return _cbanknameold; } set { _cbanknameold = value; } }

		[Display(Name = "Bk Name New")]
		public string Cbanknamenew { get { return _cbanknamenew; } set { _cbanknamenew = value; } }

		[Display(Name = "Bk MicroCd Old")]
		public string Cbankmicrcodeold { get { return _cbankmicrcodeold; } set { _cbankmicrcodeold = value; } }

		[Display(Name = "Bk MicroCd New")]
		public string Cbankmicrcodenew { get { return _cbankmicrcodenew; } set { _cbankmicrcodenew = value; } }

		/// <summary>
		/// Nullable like the account types, so an unset date reads null.
		/// </summary>
		[Display(Name = "Modified Date")]
		public System.Nullable<System.DateTime> Dmodifieddate { get { return _dmodifieddate; } set { _dmodifieddate = value; } }
	}
}
