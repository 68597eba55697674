/*
 * Carries one inter-settlement line: serial number, client identifier and name, the security's
 * ISIN code and name, and a quantity, each set through the inherited SetValue.
 */
using System;
using System.Data.Objects;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Utility
{
	public class modInterSettle : modBase<modInterSettle>
	{
		private string _NSERIALNO;
		private string _CCLIENTBOID;
		private string _CLNAME;
		private string _CISINCODE;
		private string _CISINNAME;

		/// <summary>
		/// Quantity is a nullable double, so a row that was never given a quantity reads as null
		/// rather than zero, and fractional amounts can be held.
		/// </summary>
		private System.Nullable< double> _NQUANTITY;
		
		/// <summary>
		/// The label here is the raw lowercase field name rather than a readable caption.
		/// </summary>
		[Display(Name = "nserialno")]
		public string NSERIALNO {
			get { return _NSERIALNO; }
			set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
		}
		
		[Display(Name = "Client BOID")]
		public string CCLIENTBOID {
			get { return _CCLIENTBOID; }
			set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
		}
		
		[Display(Name = "Client Name")]
		public string CLNAME {
			get { return _CLNAME; }
			set { SetValue(ref _CLNAME, value, "CLNAME"); }
		}
		
		[Display(Name = "ISIN CODE")]
		public string CISINCODE {
			get { return _CISINCODE; }
			set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
		}
		
		[Display(Name = "ISIN NAME")]
		public string CISINNAME {
			get { return _CISINNAME; }
			set { SetValue(ref _CISINNAME, value, "CISINNAME"); }
		}

		
		[Display(Name = "Quantity")]
		public System.Nullable< double> NQUANTITY {
			get { return _NQUANTITY; }
			set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
		}
	}

}
