/*
 * Holds one account-closure transmission row as a modBase model with properties written through
 * SetValue, plus a static helper that summarizes a list of such rows. CountRecords builds a new
 * instance in which only TotalRecords and SelectedRecords are filled. It counts all items in the
 * list, and separately the items whose inherited Metadata equals true. Both counters are hidden
 * from generated fields, and in this file only CountRecords assigns them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using Model.Settings;

namespace Model.Transactions
{
	public  class modAcCloseTransInst : modBase<modAcCloseTransInst>
	{
		/// <summary>
		/// This field is declared ahead of TotalRecords but backs the SelectedRecords property
		/// further down.
		/// </summary>
		private int _SelectedRecords;
		[Display(AutoGenerateField = false)]
		public int TotalRecords
		{
			get { return _TotalRecords; }
			set { SetValue(ref _TotalRecords, value, "TotalRecords"); }
		}
		private int _TotalRecords;
		[Display(AutoGenerateField = false)]
		public int SelectedRecords
		{
			get { return _SelectedRecords; }
			set { SetValue(ref _SelectedRecords, value, "SelectedRecords"); }
		}
		/// <summary>
		/// The serial number is a string despite its N prefix, so any ordering by it compares text,
		/// and "10" sorts before "9".
		/// </summary>
		[Display(Name="Serial No",AutoGenerateField=true)]
		public string NSERIALNO
		{
			get { return _NSERIALNO; }
			set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
		}
		private string _NSERIALNO;
		[Display(Name="Client Boid",AutoGenerateField=true)]
		public string Cclientboid
		{
			get { return _Cclientboid; }
			set { SetValue(ref _Cclientboid, value, "Cclientboid"); }
		}
		private string _Cclientboid;
		[Display(Name="Client Name",AutoGenerateField=false)]
		public string CCLIENTNAME
		{
			get { return _CCLIENTNAME; }
			set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
		}
		private string _CCLIENTNAME;
		[Display(Name="Execution Date",AutoGenerateField=true)]
		public DateTime DEXECUTIONDATE
		{
			get { return _DEXECUTIONDATE; }
			set { SetValue(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE"); }
		}
		private DateTime  _DEXECUTIONDATE;
		[Display(Name="Other Dpid",AutoGenerateField=true)]
		public string COTHERDPID
		{
			get { return _COTHERDPID; }
			set { SetValue(ref _COTHERDPID, value, "COTHERDPID"); }
		}
		private string _COTHERDPID;
		[Display(Name="Other Client Boid",AutoGenerateField=true)]
		public string COTHERCLIENTBOID
		{
			get { return _COTHERCLIENTBOID; }
			set { SetValue(ref _COTHERCLIENTBOID, value, "COTHERCLIENTBOID"); }
		}
		private string _COTHERCLIENTBOID;
		[Display(Name="Reason Description",AutoGenerateField=false)]
		public string CREASONDESCRIPTION
		{
			get { return _CREASONDESCRIPTION; }
			set { SetValue(ref _CREASONDESCRIPTION, value, "CREASONDESCRIPTION"); }
		}
		private string _CREASONDESCRIPTION;
		[Display(Name="Demise Indicator Flag",AutoGenerateField=true)]
		public string CDEMISEINDICATORFLAG
		{
			get { return _CDEMISEINDICATORFLAG; }
			set { SetValue(ref _CDEMISEINDICATORFLAG, value, "CDEMISEINDICATORFLAG"); }
		}
		private string _CDEMISEINDICATORFLAG;
		[Display(Name="Account Flag",AutoGenerateField=true)]
		public string CACCOUNTCLOSUREFLAG
		{
			get { return _CACCOUNTCLOSUREFLAG; }
			set { SetValue(ref _CACCOUNTCLOSUREFLAG, value, "CACCOUNTCLOSUREFLAG"); }
		}
		private string _CACCOUNTCLOSUREFLAG;
		[Display(Name="Verify",AutoGenerateField=false)]
		public string CVERIFY
		{
			get { return _CVERIFY; }
			set { SetValue(ref _CVERIFY, value, "CVERIFY"); }
		}
		private string _CVERIFY;
		/// <summary>
		/// The property is named Cmaker but is backed by _CMAKER. The name passed to SetValue
		/// follows the property, not the field.
		/// </summary>
		[Display(Name = "Maker", AutoGenerateField = false)]
		public string Cmaker
		{
			get { return _CMAKER; }
			set { SetValue(ref _CMAKER, value, "Cmaker"); }
		}
		private string _CMAKER;
		/// <summary>
		/// The transaction and sub-transaction numbers are plain ints, so an unset value reads as
		/// 0.
		/// </summary>
		[Display(Name="Transaction",AutoGenerateField=false)]
		public int NTRANSACTION
		{
			get { return _NTRANSACTION; }
			set { SetValue(ref _NTRANSACTION, value, "NTRANSACTION"); }
		}
		private int _NTRANSACTION;
		[Display(Name="Sub Transaction",AutoGenerateField=false)]
		public int NSUBTRANSACTION
		{
			get { return _NSUBTRANSACTION; }
			set { SetValue(ref _NSUBTRANSACTION, value, "NSUBTRANSACTION"); }
		}
		private int _NSUBTRANSACTION;
		[Display(Name="Checker",AutoGenerateField=false)]
		public string CCHECKER
		{
			get { return _CCHECKER; }
			set { SetValue(ref _CCHECKER, value, "CCHECKER"); }
		}
		private string _CCHECKER;
		[Display(Name="TransferReason",AutoGenerateField=true)]
		public string CTRANSFERREASON
		{
			get { return _CTRANSFERREASON; }
			set { SetValue(ref _CTRANSFERREASON, value, "CTRANSFERREASON"); }
		}
		private string _CTRANSFERREASON;
		[Display(Name="creverify",AutoGenerateField=false)]
		public string creverify
		{
			get { return _creverify; }
			set { SetValue(ref _creverify, value, "creverify"); }
		}
		private string _creverify;
		/// <summary>
		/// Always returns a new summary object, never null and never one of the list items. A null
		/// list leaves both counts at their int default of 0, and an empty list gives 0 and 0 as
		/// well. For five rows with Metadata true on two of them, TotalRecords is 5 and
		/// SelectedRecords is 2. A null element inside the list throws when its Metadata is read.
		/// </summary>
		public static modAcCloseTransInst CountRecords(List<modAcCloseTransInst> list)
		{
			var Mforms = new modAcCloseTransInst();
			if (list == null) return Mforms;
			Mforms.TotalRecords = list.Count();
			Mforms.SelectedRecords = list.Where(p => p.Metadata == true).Count();
			return Mforms;
		}
    }
}
