/*
 * Describes an inward/outward register. modInwardOutwardreg is one result row: a received date,
 * CBOID and name, received-by, operator and dispatch-by names, a reference number, a document
 * description and an in/out flag. InwardOutwardregParam holds the document code, dispatch code and
 * flag that a caller sets as criteria on top of ReportBase. Every property stores into its private
 * field through the inherited SetValue, with the field passed by reference and the property name
 * passed as a string. When either the property or that string is renamed, the other must be
 * changed to match.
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
    /// <summary>
    /// Object for [dbo].[modinwardoutwardreg]
    /// </summary>
    public class modInwardOutwardreg : modBase<modInwardOutwardreg>
    {
        #region Constructor and Destructor
        /// <summary>
        /// modInwardOutwardreg Constructor 
        /// </summary>
        public modInwardOutwardreg()
            : base()
        {
        }
        #endregion Constructor and Destructor
        #region Properties
        #region modInwardOutwardregs
        #region ReceivedDate
        /// <summary>
        /// Not nullable, so a row with no received date reads DateTime.MinValue. Any code that
        /// shows this value would treat it as a real date.
        /// </summary>
        private DateTime _ReceivedDate;
        /// <summary>
        /// Property for "ReceivedDate"
        /// </summary>
        public DateTime ReceivedDate { get { return _ReceivedDate; } set { SetValue<DateTime>(ref _ReceivedDate, value, "ReceivedDate"); } }
        #endregion
        #region CBOID
        /// <summary>
        /// Held as an int, unlike the string CCLIENTBOID in the sibling register models. It reads 0
        /// when unset, cannot keep leading zeros (for example "0012" becomes 12), and cannot hold
        /// values outside the int range.
        /// </summary>
        private int _CBOID;
        /// <summary>
        /// Property for "CBOID"
        /// </summary>
        public int CBOID { get { return _CBOID; } set { SetValue<int>(ref _CBOID, value, "CBOID"); } }
        #endregion
        #region CName
        private string _CName;
        /// <summary>
        /// Property for "CName"
        /// </summary>
        public string CName { get { return _CName; } set { SetValue<string>(ref _CName, value, "CName"); } }
        #endregion
        #region Receivedby
        /// <summary>
        /// Receivedby and Dispatchby are independent strings. A row can carry either, both or
        /// neither, because nothing in this class ties them to CINOUTFLAG.
        /// </summary>
        private string _Receivedby;
        /// <summary>
        /// Property for "Receivedby"
        /// </summary>
        public string Receivedby { get { return _Receivedby; } set { SetValue<string>(ref _Receivedby, value, "Receivedby"); } }
        #endregion
        #region Operator
        private string _Operator;
        /// <summary>
        /// Property for "Operator"
        /// </summary>
        public string Operator { get { return _Operator; } set { SetValue<string>(ref _Operator, value, "Operator"); } }
        #endregion
        #region RefNo
        /// <summary>
        /// Stored as text, so a reference with letters or leading zeros is kept exactly as given.
        /// </summary>
        private string _RefNo;
        /// <summary>
        /// Property for "RefNo"
        /// </summary>
        public string RefNo { get { return _RefNo; } set { SetValue<string>(ref _RefNo, value, "RefNo"); } }
        #endregion
        #region DocumentDesc
        private string _DocumentDesc;
        /// <summary>
        /// Property for "DocumentDesc"
        /// </summary>
        public string DocumentDesc { get { return _DocumentDesc; } set { SetValue<string>(ref _DocumentDesc, value, "DocumentDesc"); } }
        #endregion
        #region Dispatchby
        private string _Dispatchby;
        /// <summary>
        /// Property for "Dispatchby"
        /// </summary>
        public string Dispatchby { get { return _Dispatchby; } set { SetValue<string>(ref _Dispatchby, value, "Dispatchby"); } }
        #endregion
        #region CINOUTFLAG
        /// <summary>
        /// Declared as String rather than string. Both name System.String, so it behaves exactly
        /// like the other text fields.
        /// </summary>
        private String _CINOUTFLAG;
        /// <summary>
        /// Property for "CINOUTFLAG"
        /// </summary>
        public String CINOUTFLAG { get { return _CINOUTFLAG; } set { SetValue<String>(ref _CINOUTFLAG, value, "CINOUTFLAG"); } }
        #endregion
        #endregion
        #endregion
    }

    /// <summary>
    /// Object for [dbo].[modInwardOutwardParam]
    /// </summary>
    public class InwardOutwardregParam : ReportBase
    {
        #region Child Constructor
        /// <summary>
        /// InwardOutwardregParam Constructor 
        /// </summary>
        public InwardOutwardregParam():base()
        {
        }
        #endregion
        #region Properties
        #region Documentcode
        /// <summary>
        /// The three criteria are plain strings with no default. Null means the caller set nothing,
        /// while an empty string is a different value that is stored as given.
        /// </summary>
        private string _Documentcode;
        /// <summary>
        /// Property for "Documentcode"
        /// </summary>
        public string Documentcode { get { return _Documentcode; } set { SetValue<string>(ref _Documentcode, value, "Documentcode"); } }
        #endregion
        #region Dispatchcode
        /// <summary>
        /// Paired by name with Documentcode. Neither is checked against the codes in modDocument or
        /// modDispatch here.
        /// </summary>
        private string _Dispatchcode;
        /// <summary>
        /// Property for "Dispatchcode"
        /// </summary>
        public string Dispatchcode { get { return _Dispatchcode; } set { SetValue<string>(ref _Dispatchcode, value, "Dispatchcode"); } }
        #endregion
        #region Flag
        /// <summary>
        /// Nothing in this class limits the flag to a fixed set of values. Any string, including
        /// null, is stored unchanged.
        /// </summary>
        private string _Flag;
        /// <summary>
        /// Property for "Flag"
        /// </summary>
        public string Flag { get { return _Flag; } set { SetValue<string>(ref _Flag, value, "Flag"); } }
        #endregion
        #endregion
    }
}
