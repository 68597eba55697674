/*
 * Describes a pending settlement row keyed by a pool account number instead of a client code. It
 * holds client name, execution date, ISIN code and name, a numeric quantity, market type, a
 * from-settlement number, a serial number and Creverif. Each setter passes its field and its own
 * name to the inherited SetValue.
 */
namespace Model.Files
{
	#region using

	using System;
	using System.ComponentModel.DataAnnotations;
	using Model.Settings;

	#endregion using

	public class TempExportPendingSettlement : modBase<TempExportPendingSettlement>
	{
	#region Field Declaration
		String _Cpoolaccountno;
		String _Cclientname;
		DateTime _Dexecutiondate;
		String _Cisincode;
		String _Ccompanyname;
		Double _Nquantity;
		String _Cmarkettypedesc;
		String _Cfromsettlementno;
		String _Nserialno;
		/// <summary>
		/// Named Creverif, not Creverify as in the other pending rows, so code that reads these
		/// rows by property name must use this spelling.
		/// </summary>
		String _Creverif;
	#endregion Field Declaration

	#region Properties

		/// <summary>
		/// As in the pending pool row, labels are lower-case property names except for
		/// Ccompanyname, and no Order is set.
		/// </summary>
		[Display(Name = "cpoolaccountno")]
		public String Cpoolaccountno {
			get { 
				return _Cpoolaccountno;
			}
			set {
				SetValue(ref _Cpoolaccountno, value, "Cpoolaccountno");
			}
		}

		[Display(Name = "cclientname")]
		public String Cclientname {
			get { 
				return _Cclientname;
			}
			set {
				SetValue(ref _Cclientname, value, "Cclientname");
			}
		}

		[Display(Name = "dexecutiondate")]
		public DateTime Dexecutiondate {
			get { 
				return _Dexecutiondate;
			}
			set {
				SetValue(ref _Dexecutiondate, value, "Dexecutiondate");
			}
		}

		[Display(Name = "cisincode")]
		public String Cisincode {
			get { 
				return _Cisincode;
			}
			set {
				SetValue(ref _Cisincode, value, "Cisincode");
			}
		}

		[Display(Name = "ISIN Name")]
		public String Ccompanyname {
			get { 
				return _Ccompanyname;
			}
			set {
				SetValue(ref _Ccompanyname, value, "Ccompanyname");
			}
		}

		[Display(Name = "nquantity")]
		public Double Nquantity {
			get { 
				return _Nquantity;
			}
			set {
				SetValue(ref _Nquantity, value, "Nquantity");
			}
		}

		[Display(Name = "cmarkettypedesc")]
		public String Cmarkettypedesc {
			get { 
				return _Cmarkettypedesc;
			}
			set {
				SetValue(ref _Cmarkettypedesc, value, "Cmarkettypedesc");
			}
		}

		/// <summary>
		/// Only a from-settlement number is kept; this row has no plain Csettlementno like the
		/// other pending rows.
		/// </summary>
		[Display(Name = "cfromsettlementno")]
		public String Cfromsettlementno {
			get { 
				return _Cfromsettlementno;
			}
			set {
				SetValue(ref _Cfromsettlementno, value, "Cfromsettlementno");
			}
		}

		[Display(Name = "nserialno")]
		public String Nserialno {
			get { 
				return _Nserialno;
			}
			set {
				SetValue(ref _Nserialno, value, "Nserialno");
			}
		}

		[Display(Name = "creverif")]
		public String Creverif {
			get { 
				return _Creverif;
			}
			set {
				SetValue(ref _Creverif, value, "Creverif");
			}
		}
	#endregion Properties

	}
}
