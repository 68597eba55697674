/*
 * Represents one payout client instruction line. It has the same serial, client, ISIN, market and
 * settlement fields as modPayInInterDepoPool, plus COTHERDPID. Each setter forwards to the
 * inherited SetValue with the property's name.
 */
using System;
using System.Data.Objects;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Utility
{
	public class modPayoutCLientInst : modBase<modPayoutCLientInst>
	{
		private string _NSERIALNO;
		private string _CCLIENTBOID;
		private string _CLNAME;
		private string _CISINCODE;
		private string _CISINNAME;
		private string _CMARKETCODE;
		private string _CSETTLEMENTNO;
		/// <summary>
		/// COTHERDPID is the only counterpart field here; unlike modAccountClosureTransmission,
		/// there is no COTHERCLIENTBOID.
		/// </summary>
		private string _COTHERDPID;
		/// <summary>
		/// NQUANTITY stays null until it is set, so readers must handle the missing case before
		/// using it as a number.
		/// </summary>
		private System.Nullable< double> _NQUANTITY;
		
		/// <summary>
		/// This caption is the lowercase field name, as in modInterSettle, while the pool model
		/// shows "Serial No".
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
		
		[Display(Name = "Market Code")]
		public string CMARKETCODE {
			get { return _CMARKETCODE; }
			set { SetValue(ref _CMARKETCODE, value, "CMARKETCODE"); }
		}
		
		[Display(Name = "Settlement No")]
		public string CSETTLEMENTNO {
			get { return _CSETTLEMENTNO; }
			set { SetValue(ref _CSETTLEMENTNO, value, "CSETTLEMENTNO"); }
		}
		
		[Display(Name = "Other DPID")]
		public string COTHERDPID {
			get { return _COTHERDPID; }
			set { SetValue(ref _COTHERDPID, value, "COTHERDPID"); }
		}
		
		[Display(Name = "Quantity")]
		public System.Nullable< double> NQUANTITY {
			get { return _NQUANTITY; }
			set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
		}
	}
}
