/*
 * Holds one user's profile settings: a firm number, the user identifier, two sorting choices,
 * download and export directories, SMS account fields, and two flag-like strings. The user
 * identifier starts as DefaultValue.CurrentUser, so a fresh instance is already tied to the
 * current user before any property is set. Every other field starts at its type default. Each
 * setter hands its value to the inherited SetValue under the property's name.
 */
using System.ComponentModel;
using System.Data.Objects;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Utility
{
	public class modProfileSetup : modBase<modProfileSetup>
	{
		private int _NFIRMNUMBER;
		/// <summary>
		/// The field initializer runs during construction, before the empty constructor body, so
		/// CUSERID holds this value at once. Assigning CUSERID later goes through SetValue like any
		/// other property.
		/// </summary>
		private string _CUSERID = DefaultValue.CurrentUser;
		private int _NMASTERSORTING;
		private int _NREPORTSORTING;
		private string _CDOWNLOADDIRECTORY;
		private int _NSMSPROVIDER;
		private string _CSMSUSER;
		private string _CSMSPASSWORD;
		private string _CSMSFROM;
		private string _CSHOWINSTDET;
		private string _CAUTOSAVE;
		private string _CEXPORTDIRECTORY;
		#region Constructors
		public modProfileSetup()
		{
		}
		#endregion 
		#region Public Properties
		
		/// <summary>
		/// All Display names in this class are the lowercase field names, not user-facing captions.
		/// </summary>
		[Display(Name = "nfirmnumber")]
		public int NFIRMNUMBER {
			get { return _NFIRMNUMBER; }
			set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
		}
		
		[Display(Name = "cuserid")]
        public string CUSERID {
			get { return _CUSERID; }
			set { SetValue(ref _CUSERID, value, "CUSERID"); }
		}
		
		[Display(Name = "nmastersorting")]
		public int NMASTERSORTING {
			get { return _NMASTERSORTING; }
			set { SetValue(ref _NMASTERSORTING, value, "NMASTERSORTING"); }
		}
		
		[Display(Name = "nreportsorting")]
		public int NREPORTSORTING {
			get { return _NREPORTSORTING; }
			set { SetValue(ref _NREPORTSORTING, value, "NREPORTSORTING"); }
		}
		
		[Display(Name = "cdownloaddirectory")]
		public string CDOWNLOADDIRECTORY {
			get { return _CDOWNLOADDIRECTORY; }
			set { SetValue(ref _CDOWNLOADDIRECTORY, value, "CDOWNLOADDIRECTORY"); }
		}
		
		/// <summary>
		/// NSMSPROVIDER is an int that defaults to zero, so a profile that was never set cannot be
		/// told apart from one that chose provider zero.
		/// </summary>
		[Display(Name = "nsmsprovider")]
		public int NSMSPROVIDER {
			get { return _NSMSPROVIDER; }
			set { SetValue(ref _NSMSPROVIDER, value, "NSMSPROVIDER"); }
		}
		
		[Display(Name = "csmsuser")]
		public string CSMSUSER {
			get { return _CSMSUSER; }
			set { SetValue(ref _CSMSUSER, value, "CSMSUSER"); }
		}
		
		[Display(Name = "csmspassword")]
		public string CSMSPASSWORD {
			get { return _CSMSPASSWORD; }
			set { SetValue(ref _CSMSPASSWORD, value, "CSMSPASSWORD"); }
		}
		
		[Display(Name = "csmsfrom")]
		public string CSMSFROM {
			get { return _CSMSFROM; }
			set { SetValue(ref _CSMSFROM, value, "CSMSFROM"); }
		}
		
		[Display(Name = "cshowinstdet")]
		public string CSHOWINSTDET {
			get { return _CSHOWINSTDET; }
			set { SetValue(ref _CSHOWINSTDET, value, "CSHOWINSTDET"); }
		}
		
		[Display(Name = "cautosave")]
		public string CAUTOSAVE {
			get { return _CAUTOSAVE; }
			set { SetValue(ref _CAUTOSAVE, value, "CAUTOSAVE"); }
		}
		
		[Display(Name = "cexportdirectory")]
		public string CEXPORTDIRECTORY {
			get { return _CEXPORTDIRECTORY; }
			set { SetValue(ref _CEXPORTDIRECTORY, value, "CEXPORTDIRECTORY"); }
		}
		#endregion
	}
}
