/*
 * Describes one record with a serial number, client id and name, execution date, another DPID and
 * client id, a reason description, two flag strings, verify, maker and checker values, and two
 * 64-bit transaction numbers. Every setter passes its field by reference and the upper-case
 * property name to the inherited SetValue. Only NTRANSACTION and NSUBTRANSACTION are hidden from
 * generated layouts. No Order is set, so columns keep the layout's default ordering.
 */
namespace Model.Files
{
	#region using

	using System;
	using System.ComponentModel.DataAnnotations;
	using Model.Settings;

	#endregion using

	public class modAcClosuerTransmission : modBase<modAcClosuerTransmission>
	{
		#region Field Declaration
		String _NSERIALNO;
		String _CCLIENTBOID;
		String _CCLIENTNAME;
		DateTime _DEXECUTIONDATE;
		String _COTHERDPID;
		String _COTHERCLIENTBOID;
		String _CREASONDESCRIPTION;
		/// <summary>
		/// Both flags are strings rather than bools, and this class places no limit on their
		/// content.
		/// </summary>
		String _CDEMISEINDICATORFLAG;
		String _CACCOUNTCLOSUREFLAG;
		String _CVERIFY;
		String _CMAKER;
		/// <summary>
		/// Transaction numbers are Int64 here, while the export list rows keep Ntransaction and
		/// Nsubtransaction as strings.
		/// </summary>
		Int64 _NTRANSACTION;
		Int64 _NSUBTRANSACTION;
		String _CCHECKER;
		#endregion Field Declaration

		#region Properties

			/// <summary>
			/// Labels here are readable phrases, unlike the lower-case labels of the pending pool
			/// and settlement rows.
			/// </summary>
			[Display(Name = "Serial No")]
		public String NSERIALNO {
		get { 
			return _NSERIALNO;
		}
		set {
            SetValue(ref _NSERIALNO, value, "NSERIALNO");
		}
		}

			[Display(Name = "Client Boid")]
		public String CCLIENTBOID {
		get { 
			return _CCLIENTBOID;
		}
		set {
            SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID");
		}
		}

			[Display(Name = "Client Name")]
		public String CCLIENTNAME {
		get { 
			return _CCLIENTNAME;
		}
		set {
            SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME");
		}
		}

			[Display(Name = "Execution Date")]
		public DateTime DEXECUTIONDATE {
		get { 
			return _DEXECUTIONDATE;
		}
		set {
            SetValue(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE");
		}
		}

			[Display(Name = "Other Dpid")]
		public String COTHERDPID {
		get { 
			return _COTHERDPID;
		}
		set {
            SetValue(ref _COTHERDPID, value, "COTHERDPID");
		}
		}

			[Display(Name = "Other Clientboid")]
		public String COTHERCLIENTBOID {
		get { 
			return _COTHERCLIENTBOID;
		}
		set {
            SetValue(ref _COTHERCLIENTBOID, value, "COTHERCLIENTBOID");
		}
		}

			[Display(Name = "Description")]
		public String CREASONDESCRIPTION {
		get { 
			return _CREASONDESCRIPTION;
		}
		set {
            SetValue(ref _CREASONDESCRIPTION, value, "CREASONDESCRIPTION");
		}
		}

			/// <summary>
			/// The label reads only Indicator Flag, so searching the screen text will not lead to
			/// the CDEMISEINDICATORFLAG property name.
			/// </summary>
			[Display(Name = "Indicator Flag")]
		public String CDEMISEINDICATORFLAG {
		get { 
			return _CDEMISEINDICATORFLAG;
		}
		set {
            SetValue(ref _CDEMISEINDICATORFLAG, value, "CDEMISEINDICATORFLAG");
		}
		}

			[Display(Name = "Account Closure Flag")]
		public String CACCOUNTCLOSUREFLAG {
		get { 
			return _CACCOUNTCLOSUREFLAG;
		}
		set {
            SetValue(ref _CACCOUNTCLOSUREFLAG, value, "CACCOUNTCLOSUREFLAG");
		}
		}

			[Display(Name = "Verify")]
		public String CVERIFY {
		get { 
			return _CVERIFY;
		}
		set {
            SetValue(ref _CVERIFY, value, "CVERIFY");
		}
		}

			[Display(Name = "Maker")]
		public String CMAKER {
		get { 
			return _CMAKER;
		}
		set {
            SetValue(ref _CMAKER, value, "CMAKER");
		}
		}

			[Display(Name = "ntransaction", AutoGenerateField = false)]
		public Int64 NTRANSACTION {
		get { 
			return _NTRANSACTION;
		}
		set {
            SetValue(ref _NTRANSACTION, value, "NTRANSACTION");
		}
		}

			[Display(Name = "nsubtransaction", AutoGenerateField = false)]
		public Int64 NSUBTRANSACTION {
		get { 
			return _NSUBTRANSACTION;
		}
		set {
            SetValue(ref _NSUBTRANSACTION, value, "NSUBTRANSACTION");
		}
		}

			[Display(Name = "Checker")]
		public String CCHECKER {
		get { 
			return _CCHECKER;
		}
		set {
            SetValue(ref _CCHECKER, value, "CCHECKER");
		}
		}

		#endregion Properties
	}
}
