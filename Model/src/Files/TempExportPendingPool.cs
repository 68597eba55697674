/*
 * Describes a pending pool row. It carries the same client, date, ISIN, quantity, market,
 * settlement, serial and reverify values as the pending instruction row, plus Cothercmbpid,
 * Cothermarketcode and Cothersettlementno. Each property stores through the inherited SetValue,
 * passing its own name as a literal. The Display names are lower-case copies of the property names
 * and give no Order, so any generated layout uses its default ordering.
 */
namespace Model.Files
{
	#region using

	using System;
	using System.ComponentModel.DataAnnotations;
	using Model.Settings;

	#endregion using

	public class TempExportPendingPool : modBase<TempExportPendingPool>
	{
	#region Field Declaration
		String _Cclientboid;
		String _Cclientname;
		DateTime _Dexecutiondate;
		String _Cisincode;
		String _Ccompanyname;
		Double _Nquantity;
		String _Cmarkettypedesc;
		String _Csettlementno;
		String _Nserialno;
		String _Creverify;
		String _Cothercmbpid;
		String _Cothermarketcode;
		String _Cothersettlementno;
	#endregion Field Declaration

	#region Properties

		[Display(Name = "cclientboid")]
		public String Cclientboid {
			get { 
				return _Cclientboid;
			}
			set {
				SetValue(ref _Cclientboid, value, "Cclientboid");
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

		/// <summary>
		/// Ccompanyname is the one property here whose label is a readable phrase rather than its
		/// lower-case name, matching the ISIN Name label of the other export rows.
		/// </summary>
		[Display(Name = "ISIN Name")]
		public String Ccompanyname {
			get { 
				return _Ccompanyname;
			}
			set {
				SetValue(ref _Ccompanyname, value, "Ccompanyname");
			}
		}

		/// <summary>
		/// Stored as Double, so quantity stays numeric, unlike the text quantity of the list rows
		/// that have CountRecords.
		/// </summary>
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

		[Display(Name = "csettlementno")]
		public String Csettlementno {
			get { 
				return _Csettlementno;
			}
			set {
				SetValue(ref _Csettlementno, value, "Csettlementno");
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

		[Display(Name = "creverify")]
		public String Creverify {
			get { 
				return _Creverify;
			}
			set {
				SetValue(ref _Creverify, value, "Creverify");
			}
		}

		/// <summary>
		/// The three Cother properties follow. TempExportPoolToPool declares Cothermarketcode and
		/// Cothersettlementno under the same names but has no Cothercmbpid.
		/// </summary>
		[Display(Name = "cothercmbpid")]
		public String Cothercmbpid {
			get { 
				return _Cothercmbpid;
			}
			set {
				SetValue(ref _Cothercmbpid, value, "Cothercmbpid");
			}
		}

		[Display(Name = "cothermarketcode")]
		public String Cothermarketcode {
			get { 
				return _Cothermarketcode;
			}
			set {
				SetValue(ref _Cothermarketcode, value, "Cothermarketcode");
			}
		}

		[Display(Name = "cothersettlementno")]
		public String Cothersettlementno {
			get { 
				return _Cothersettlementno;
			}
			set {
				SetValue(ref _Cothersettlementno, value, "Cothersettlementno");
			}
		}
	#endregion Properties
	}
}
