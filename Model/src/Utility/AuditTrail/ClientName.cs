/*
 * Holds one audit-trail change of a client's name as an old/new string pair with a nullable
 * modification date, exposed through plain get/set properties whose Display attributes give the
 * captions.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace Model.Utility.AuditTrail
{
	public class ClientName
	{
		string _cclientnameold;
		string _cclientnamenew;
		System.Nullable<System.DateTime> _dmodifieddate;

		[Display(Name = "Cl Name Old")]
		public string Cclientnameold { get { return _cclientnameold; } set { _cclientnameold = value; } }

		[Display(Name = "Cl Name New")]
		public string Cclientnamenew { get { return _cclientnamenew; } set { _cclientnamenew = value; } }

		[Display(Name = "Modified Date")]
		public System.Nullable<System.DateTime> Dmodifieddate { get { return _dmodifieddate; } set { _dmodifieddate = value; } }
	}
}
