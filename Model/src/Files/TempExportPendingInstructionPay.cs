/*
 * Describes one pending instruction row for export: client code and name, execution date, ISIN
 * code and name, a numeric quantity, market type, settlement number, serial number and a reverify
 * value. Each setter goes through the inherited SetValue with the property's own name as a string
 * literal. Renaming a property means changing that literal too.
 */
namespace Model.Files
{
	#region using

	using System;
	using System.ComponentModel.DataAnnotations;
	using Model.Settings;

	#endregion using

	public class TempExportPendingInstructionPay : modBase<TempExportPendingInstructionPay>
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
	#endregion Field Declaration

	#region Properties

		/// <summary>
		/// Order values 1 to 10 fix the column sequence, with client code first and Reverify last.
		/// Unlike the list rows that have CountRecords, the serial number sits near the end at 9.
		/// </summary>
		[Display(Name = "Client Code", Order = 1)]
		public String Cclientboid {
			get { 
				return _Cclientboid;
			}
			set {
				SetValue(ref _Cclientboid, value, "Cclientboid");
			}
		}

		[Display(Name = "Client Name", Order = 2)]
		public String Cclientname {
			get { 
				return _Cclientname;
			}
			set {
				SetValue(ref _Cclientname, value, "Cclientname");
			}
		}

		[Display(Name = "Execution Date", Order = 3)]
		public DateTime Dexecutiondate {
			get { 
				return _Dexecutiondate;
			}
			set {
				SetValue(ref _Dexecutiondate, value, "Dexecutiondate");
			}
		}

		[Display(Name = "ISIN code", Order = 4)]
		public String Cisincode {
			get { 
				return _Cisincode;
			}
			set {
				SetValue(ref _Cisincode, value, "Cisincode");
			}
		}

		[Display(Name = "ISIN Name", Order = 5)]
		public String Ccompanyname {
			get { 
				return _Ccompanyname;
			}
			set {
				SetValue(ref _Ccompanyname, value, "Ccompanyname");
			}
		}

		/// <summary>
		/// Quantity is a Double here, so values stay numeric and fractional amounts are kept.
		/// </summary>
		[Display(Name = "Quantity", Order = 6)]
		public Double Nquantity {
			get { 
				return _Nquantity;
			}
			set {
				SetValue(ref _Nquantity, value, "Nquantity");
			}
		}

		[Display(Name = "Market Type", Order = 7)]
		public String Cmarkettypedesc {
			get { 
				return _Cmarkettypedesc;
			}
			set {
				SetValue(ref _Cmarkettypedesc, value, "Cmarkettypedesc");
			}
		}

		[Display(Name = "SettlementNo", Order = 8)]
		public String Csettlementno {
			get { 
				return _Csettlementno;
			}
			set {
				SetValue(ref _Csettlementno, value, "Csettlementno");
			}
		}

		[Display(Name = "Serialno", Order = 9)]
		public String Nserialno {
			get { 
				return _Nserialno;
			}
			set {
				SetValue(ref _Nserialno, value, "Nserialno");
			}
		}

		[Display(Name = "Reverify", Order = 10)]
		public String Creverify {
			get { 
				return _Creverify;
			}
			set {
				SetValue(ref _Creverify, value, "Creverify");
			}
		}
	#endregion Properties

	}
}
