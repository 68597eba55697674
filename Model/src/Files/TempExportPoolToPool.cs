/*
 * Describes one row of a second export list shaped like TempExportInterDepository. Here CCMID
 * takes the tenth column, and Cothermarketcode and Cothersettlementno follow at orders 15 and 16.
 * Verify is the only property with a backing field; the rest are auto-properties. CountRecords
 * builds a summary instance holding a collection's size and how many of its rows are flagged.
 */
namespace Model.Files
{
	#region using

	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Collections.ObjectModel;
	using Model.Settings;

	#endregion using

	public class TempExportPoolToPool : modBase<TempExportPoolToPool>
	{
        #region Field Declaration

        private String _Verify;
        #endregion 

	#region Properties

	[Display(Name = "Sr.No", Order = 1)]
	public String Nserialno
	{
	get;
	set;
	}

	
	[Display( Name = "Client Code", Order = 2)]
	public String Cclientboid
	{
	get;
	set;
	}

	
	[Display( Name = "Client Name", Order = 3)]
	public String Cclientname
	{
	get;
	set;
	}

	
	[Display( Name = "Execution Date", Order = 4)]
	public DateTime Dexecutiondate
	{
	get;
	set;
	}

	
	[Display( Name = "ISIN Code", Order = 5)]
	public String Cisincode
	{
	get;
	set;
	}

	
	[Display( Name = "ISIN Name", Order = 6)]
	public String Ccompanyname
	{
	get;
	set;
	}

	
	/// <summary>
	/// Quantity is text here, as in the TempExportInterDepository row, so it must be parsed before
	/// any numeric use.
	/// </summary>
	[Display( Name = "Quantity", Order = 7)]
	public String Nquantity
	{
	get;
	set;
	}

	
	[Display( Name = "Market Type", Order = 8)]
	public String Cmarkettypedesc
	{
	get;
	set;
	}

	
	[Display( Name = "Settlement No.", Order = 9)]
	public String Csettlementno
	{
	get;
	set;
	}

	
	[Display( Name = "CCM ID", Order = 10)]
	public String CCMID
	{
	get;
	set;
	}

	/// <summary>
	/// Order 11 places Verify between CCMID and Maker. AutoGenerateField false keeps it out of
	/// generated layouts, along with Ntransaction, Nsubtransaction and both counters.
	/// </summary>
	[Display(Name = "Verify", Order = 11, AutoGenerateField = false)]
        public String Verify
        {
            get
            {
                return this._Verify;
            }
            set
            {
                this._Verify = value;
                SetValue(ref _Verify, value, "Verify");
            }
        }


	[Display(Name = "Maker", Order = 12)]
	public String Cmaker
	{
	get;
	set;
	}

	
	[Display(Name = "Transaction", Order = 13, AutoGenerateField = false)]
	public String Ntransaction
	{
	get;
	set;
	}

	
	[Display(Name = "Sub Transaction", Order = 14, AutoGenerateField = false)]
	public String Nsubtransaction
	{
	get;
	set;
	}

	
	[Display( Name = "Other Maker Code", Order = 15)]
	public String Cothermarketcode
	{
	get;
	set;
	}

	
	[Display( Name = "other Settlement No.", Order = 16)]
	public String Cothersettlementno
	{
	get;
	set;
	}
	

	#region AutoGenerate

	[Display(AutoGenerateField = false)]
	public Int32 TotalRecords
	{
		get;
		set;
	}

	[Display(AutoGenerateField = false)]
	public Int32 SelectedRecords
	{
		get;
		set;
	}
	
	

	#endregion AutoGenerate

	#endregion Properties

	#region CountRecords

        /// <summary>
        /// Returns a new instance with zero counts for a null list. Otherwise TotalRecords is
        /// list.Count and SelectedRecords is the number of items whose Metadata unboxes to true.
        /// For example, three rows with one flagged give 3 and 1.
        /// </summary>
        public static TempExportPoolToPool CountRecords(ObservableCollection<TempExportPoolToPool> list)
        {
            var p = new TempExportPoolToPool();
            if (list == null)
                return p;

            p.TotalRecords = list.Count;
            p.SelectedRecords = list.Where(x => (bool)x.Metadata).Count();
            return p;

        }
		#endregion CountRecords

	}
}
