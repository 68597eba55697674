/*
 * Holds one account-closure transmission row as six string properties: slip number, client and
 * other-side identifiers, client name and reason. Each setter hands the new value, its backing
 * field by reference and the property name to the inherited SetValue. The Display names supply the
 * label for each property.
 */
using System.Data.Objects;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Utility
{
	public class modAccountClosureTransmission : modBase<modAccountClosureTransmission>
	{
		private string _CCLIENTBOID;
		private string _NSERIALNO;
		private string _CLNAME;
		private string _COTHERDPID;
		private string _COTHERCLIENTBOID;
		private string _CTRANSREASON;
		
		/// <summary>
		/// Property names are passed to SetValue as string literals, and a rename will not update
		/// them, so keep each literal equal to its property name.
		/// </summary>
		[Display(Name = "Slip No")]
		public string NSERIALNO {
			get { return _NSERIALNO; }
			set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
		}
		
		[Display(Name = "Client ID")]
		public string CCLIENTBOID {
			get { return _CCLIENTBOID; }
			set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
		}
		
		[Display(Name = "Client Name")]
		public string CLNAME {
			get { return _CLNAME; }
			set { SetValue(ref _CLNAME, value, "CLNAME"); }
		}
		
		[Display(Name = "Other DPID")]
		public string COTHERDPID {
			get { return _COTHERDPID; }
			set { SetValue(ref _COTHERDPID, value, "COTHERDPID"); }
		}
		
		[Display(Name = "Other Client BOID")]
		public string COTHERCLIENTBOID {
			get { return _COTHERCLIENTBOID; }
			set { SetValue(ref _COTHERCLIENTBOID, value, "COTHERCLIENTBOID"); }
		}
		
		[Display(Name = "Transaction Reason")]
		public string CTRANSREASON {
			get { return _CTRANSREASON; }
			set { SetValue(ref _CTRANSREASON, value, "CTRANSREASON"); }
		}
	}

}
