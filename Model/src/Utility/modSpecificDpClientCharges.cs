/*
 * Holds one row of client-specific charges as four strings: an action, CCDSLDPID, the client
 * identifier and a row id. Each is set through the inherited SetValue under its own name.
 */
using System.Data.Objects;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Utility
{
	public class modSpecificDpClientCharges : modBase<modSpecificDpClientCharges>
	{
		private string _CACTION;
		private string _CCDSLDPID;
		private string _CCLIENTBOID;
		private string _CROWID;
		#region Public Properties
		
		/// <summary>
		/// As in modProfileSetup, the Display labels here are the lowercase field names.
		/// </summary>
		[Display(Name = "caction")]
		public string CACTION {
			get { return _CACTION; }
			set { SetValue(ref _CACTION, value, "CACTION"); }
		}
		
		[Display(Name = "ccdsldpid")]
		public string CCDSLDPID {
			get { return _CCDSLDPID; }
			set { SetValue(ref _CCDSLDPID, value, "CCDSLDPID"); }
		}
		
		[Display(Name = "cclientboid")]
		public string CCLIENTBOID {
			get { return _CCLIENTBOID; }
			set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
		}
		
		[Display(Name = "crowid")]
		public string CROWID {
			get { return _CROWID; }
			set { SetValue(ref _CROWID, value, "CROWID"); }
		}
		#endregion
	}
}
