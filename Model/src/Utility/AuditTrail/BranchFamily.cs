/*
 * Holds one audit-trail change of a client's branch code and family code as old/new string pairs,
 * with a nullable modification date. Properties only store and return their fields, and Display
 * attributes give the captions.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace Model.Utility.AuditTrail
{
	public class BranchFamily
	{
		string _cbranchcodeold;
		string _cbranchcodenew;
		string _cfamilycodeold;
		string _cfamilycodenew;
		/// <summary>
		/// Nullable, so an unset date reads null rather than DateTime.MinValue.
		/// </summary>
		System.Nullable<System.DateTime> _dmodifieddate;

		[Display(Name = "Brnch Code Old")]
		public string Cbranchcodeold { get { return _cbranchcodeold; } set { _cbranchcodeold = value; } }

		[Display(Name = "Brnch Code New")]
		public string Cbranchcodenew { get { return _cbranchcodenew; } set { _cbranchcodenew = value; } }

		[Display(Name = "FamilyCd Old")]
		public string Cfamilycodeold { get { return _cfamilycodeold; } set { _cfamilycodeold = value; } }

		[Display(Name = "FamilyCd New")]
		public string Cfamilycodenew { get { return _cfamilycodenew; } set { _cfamilycodenew = value; } }

		[Display(Name = "Modified Date")]
		public System.Nullable<System.DateTime> Dmodifieddate { get { return _dmodifieddate; } set { _dmodifieddate = value; } }
	}
}
