/*
 * Defines one row of a transaction valuation report and its criteria. modTransactionValuation
 * holds the client id and name, ISIN code, company name and a single double, NQUANTITY_VALUE.
 * TransactionValuationParam adds CQtyOrValuation, CDrCr and a long, NGreaterAmount_Qty, to
 * ReportBase. Every property writes through the inherited SetValue with its backing field by
 * reference and its own name as a string. Each property also carries a Display name equal to that
 * name in lower case.
 */
#region Specialized using
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Model.Settings;
using Model.MainReports;
using Serialization;
#endregion

namespace Model.MISReports
{
    /// <summary>
    /// Object for [dbo].[modTransactionValuation]
    /// </summary>
    public class modTransactionValuation : modBase<modTransactionValuation>
    {
        #region Constructor and Destructor
        /// <summary>
        /// modTransactionValuation Constructor 
        /// </summary>
        public modTransactionValuation()
            : base()
        {
        }
        #endregion Constructor and Destructor

        #region Properties
        #region CCLIENTBOID
        /// <summary>
        /// Display names here are the column names lower-cased, so CCLIENTBOID shows as
        /// "cclientboid". Editing a Display name changes only the header that Display readers show,
        /// not the name string passed to SetValue.
        /// </summary>
        private string _CCLIENTBOID;
        /// <summary>
        /// Display Name for "CCLIENTBOID"
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(Name = @"cclientboid")]
        public string CCLIENTBOID { get { return _CCLIENTBOID; } set { SetValue<string>(ref _CCLIENTBOID, value, "CCLIENTBOID"); } }
        #endregion
        #region CCLIENTNAME
        private string _CCLIENTNAME;
        /// <summary>
        /// Display Name for "CCLIENTNAME"
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(Name = @"cclientname")]
        public string CCLIENTNAME { get { return _CCLIENTNAME; } set { SetValue<string>(ref _CCLIENTNAME, value, "CCLIENTNAME"); } }
        #endregion
        #region CISINCODE
        /// <summary>
        /// Kept as a string, so the code is stored character for character with no format check.
        /// </summary>
        private string _CISINCODE;
        /// <summary>
        /// Display Name for "CISINCODE"
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(Name = @"cisincode")]
        public string CISINCODE { get { return _CISINCODE; } set { SetValue<string>(ref _CISINCODE, value, "CISINCODE"); } }
        #endregion
        #region CCOMPANYNAME
        /// <summary>
        /// Null until set. Nothing links it to CISINCODE in this class.
        /// </summary>
        private string _CCOMPANYNAME;
        /// <summary>
        /// Display Name for "CCOMPANYNAME"
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(Name = @"ccompanyname")]
        public string CCOMPANYNAME { get { return _CCOMPANYNAME; } set { SetValue<string>(ref _CCOMPANYNAME, value, "CCOMPANYNAME"); } }
        #endregion
        #region NQUANTITY_VALUE
        /// <summary>
        /// One double holds the figure whether it is a quantity or a value, and the row does not
        /// record which. A double starts at 0.0 and cannot be empty, so a missing figure and a zero
        /// look alike.
        /// </summary>
        private double _NQUANTITY_VALUE;
        /// <summary>
        /// Display Name for "NQUANTITY_VALUE"
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(Name = @"nquantity_value")]
        public double NQUANTITY_VALUE { get { return _NQUANTITY_VALUE; } set { SetValue<double>(ref _NQUANTITY_VALUE, value, "NQUANTITY_VALUE"); } }
        #endregion
        #endregion
    }


    #region modTransactionValuationParam
    /// <summary>
    /// Object for [dbo].[modTransactionValuation] Params
    /// </summary>
    public class TransactionValuationParam : ReportBase
    {
        #region Child Constructor
        /// <summary>
        /// TransactionValuationParam Constructor 
        /// </summary>
        public TransactionValuationParam()
            : base()
        {
        }
        #endregion
        #region Properties
        #region CQtyOrValuation
        /// <summary>
        /// Free text with no check. Null or any string is stored as given, and nothing in this
        /// class limits it to a fixed set of values.
        /// </summary>
        private string _CQtyOrValuation;
        /// <summary>
        /// Display Name for "CQtyOrValuation"
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(Name = @"cqtyorvaluation")]
        public string CQtyOrValuation { get { return _CQtyOrValuation; } set { SetValue<string>(ref _CQtyOrValuation, value, "CQtyOrValuation"); } }
        #endregion
        #region CDrCr
        /// <summary>
        /// Also unchecked text, null until the caller sets it.
        /// </summary>
        private string _CDrCr;
        /// <summary>
        /// Display Name for "CDrCr"
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(Name = @"cdrcr")]
        public string CDrCr { get { return _CDrCr; } set { SetValue<string>(ref _CDrCr, value, "CDrCr"); } }
        #endregion
        #region NGreaterAmount_Qty
        /// <summary>
        /// A long, so whole numbers up to 9,223,372,036,854,775,807 fit. It cannot hold fractions,
        /// so 10.5 cannot be stored, and it starts at 0 when not set.
        /// </summary>
        private long _NGreaterAmount_Qty;
        /// <summary>
        /// Display Name for "NGreaterAmount_Qty"
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(Name = @"ngreateramount_qty")]
        public long NGreaterAmount_Qty { get { return _NGreaterAmount_Qty; } set { SetValue<long>(ref _NGreaterAmount_Qty, value, "NGreaterAmount_Qty"); } }
        #endregion
        #endregion
    }
    #endregion

}
