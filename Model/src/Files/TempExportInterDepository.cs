/*
 * Describes one row of an export list: serial number, client code and name, execution date, ISIN
 * code and name, quantity, market type, settlement number and target client code, plus verify,
 * maker and two transaction fields. Display attributes set each column's label and position. They
 * also keep Verify, the transaction fields and the two counters out of generated layouts.
 * CountRecords sums up a whole collection in a single instance through TotalRecords and
 * SelectedRecords.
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

	public class TempExportInterDepository : modBase<TempExportInterDepository>
	{
        #region Field Declaration

        /// <summary>
        /// Backing field for Verify, the only property here with explicit storage; the rest are
        /// auto-properties.
        /// </summary>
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
	/// Quantity is held as text here, unlike the Double quantity of the pending export rows, so
	/// arithmetic needs a parse first.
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

	
	[Display( Name = "Target Client Code", Order = 10)]
	public String Ctargetclientid
	{
	get;
	set;
	}

	[Display(Name = "Verify", Order = 11,AutoGenerateField=false)]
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
	

	#region AutoGenerate

	/// <summary>
	/// TotalRecords and SelectedRecords are set by CountRecords on its summary instance, and
	/// otherwise keep the int default of zero.
	/// </summary>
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
        /// Builds a fresh instance used only as a summary. A null list leaves both counts at zero.
        /// Otherwise TotalRecords is the item count and SelectedRecords counts items whose
        /// Metadata, cast to bool, is true. For example, five rows with two flagged give 5 and 2.
        /// </summary>
        public static TempExportInterDepository CountRecords(ObservableCollection<TempExportInterDepository> list)
        {
            var p = new TempExportInterDepository();
            if (list == null)
                return p;

            p.TotalRecords = list.Count;
            p.SelectedRecords = list.Where(x => (bool)x.Metadata).Count();
            return p;

        }
		#endregion CountRecords

	}
}
