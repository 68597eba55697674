/*
 * Defines the row and criteria types for an account opening charges report.
 * modAccountOpeningChargesParam adds nothing to ReportBase, so the report's criteria are whatever
 * ReportBase already carries. modAccountOpeningCharges holds one result row of five values. Each
 * row property stores into its private backing field through the inherited SetValue, passing that
 * field by reference and the property's own name as a string.
 */
#region Specialized using
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Model.Settings;
using Model.MainReports;
using Serialization;
#endregion

namespace Model.MISReports.Register
{
    #region modAccountOpeningChargesParam
    /// <summary>
    /// Object for [dbo].[modAccountOpeningCharges] Params
    /// </summary>
    public class modAccountOpeningChargesParam : ReportBase
    {

        #region Child Constructor
        /// <summary>
        /// modAccountOpeningChargesParam Constructor 
        /// </summary>
        public modAccountOpeningChargesParam()
            : base()
        {
        }
        #endregion
    }
    #endregion
    /// <summary>
    /// Object for [dbo].[modAccountOpeningCharges]
    /// </summary>
    public class modAccountOpeningCharges : modBase<modAccountOpeningCharges>
    {
        #region Constructor and Destructor
        /// <summary>
        /// modAccountOpeningCharges Constructor 
        /// </summary>
        public modAccountOpeningCharges()
            : base()
        {
        }
        #endregion Constructor and Destructor
        #region Properties
        #region CCLIENTBOID
        /// <summary>
        /// Null until set, like every string field in this class. Its Display name is the column
        /// name in lower case, and that is the header any reader of Display metadata sees.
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
        #region DTRANSACTIONDATE
        /// <summary>
        /// A DateTime cannot be null, so a row that is never given a date reads DateTime.MinValue
        /// rather than an empty value.
        /// </summary>
        private DateTime _DTRANSACTIONDATE;
        /// <summary>
        /// Display Name for "DTRANSACTIONDATE"
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(Name = @"dtransactiondate")]
        public DateTime DTRANSACTIONDATE { get { return _DTRANSACTIONDATE; } set { SetValue<DateTime>(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); } }
        #endregion
        #region NRATEAPPLIED
        /// <summary>
        /// Starts at 0.0, so a rate of zero and a rate that was never set look the same to callers.
        /// </summary>
        private Double _NRATEAPPLIED;
        /// <summary>
        /// Display Name for "NRATEAPPLIED"
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(Name = @"nrateapplied")]
        public Double NRATEAPPLIED { get { return _NRATEAPPLIED; } set { SetValue<Double>(ref _NRATEAPPLIED, value, "NRATEAPPLIED"); } }
        #endregion
        #region CDESCRIPTION
        /// <summary>
        /// The other four properties use the lower-cased column name as their Display name, but
        /// this one shows as "Description". The string "CDESCRIPTION" passed to SetValue still
        /// repeats the property name. The compiler does not check that string, so it must be
        /// changed by hand if the property is renamed.
        /// </summary>
        private string _CDESCRIPTION;
        /// <summary>
        /// Display Name for "CDESCRIPTION"
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(Name = @"Description")]
        public string CDESCRIPTION { get { return _CDESCRIPTION; } set { SetValue<string>(ref _CDESCRIPTION, value, "CDESCRIPTION"); } }
        #endregion
        #endregion
    }
}
