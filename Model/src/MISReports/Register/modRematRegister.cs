/*
 * Groups the remat register types. modRematRegister is a modDematAccept with no members of its
 * own, so a remat row carries exactly the inherited demat accept values. modRematRegisterParam
 * adds a CHKVALUATION switch and a register type on top of ReportBase. modDocument and modDispatch
 * each pair a string code with a description. All properties store through the inherited SetValue,
 * with the backing field passed by reference and the property name passed as a string.
 */
#region Specialized using

using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Model.MainReports;
using Model.MainReports.Letters;

using Model.Settings;
using Serialization;
#endregion

namespace Model.MISReports.Register
{
    /// <summary>
    /// Object for [dbo].[modRematRegister]
    /// </summary>
    public class modRematRegister : modDematAccept
    {
        #region Child Constructor
        /// <summary>
        /// modRematRegister Constructor 
        /// </summary>
        public modRematRegister()
            : base()
        {
        }
        #endregion
    }
    
    /// <summary>
    /// Object for [dbo].[modRematRegister] Params
    /// </summary>
    public class modRematRegisterParam : ReportBase
    {
        /// <summary>
        /// Initialised to false explicitly, which is also the default for bool, so a new param
        /// object starts with CHKVALUATION off until a caller sets it.
        /// </summary>
        private bool _CHKVALUATION=false;
        /// <summary>
        /// The only property in this class without a region or XML summary. Its setter still goes
        /// through SetValue like the others.
        /// </summary>
        public bool CHKVALUATION { get { return _CHKVALUATION; } set { SetValue<bool>(ref _CHKVALUATION, value, "CHKVALUATION"); } }
        #region Child Constructor
        /// <summary>
        /// modRematRegisterParam Constructor 
        /// </summary>
        public modRematRegisterParam()
            : base()
        {
        }
        #endregion
        #region Properties

        #region RematRegisterType
        /// <summary>
        /// Reuses DematRegisterType from the demat register, so the remat and demat params draw on
        /// one shared set of register types. The name string passed to SetValue is
        /// "RematRegisterType", the property name, not the type name.
        /// </summary>
        DematRegisterType _RematRegisterType;
        /// <summary>
        /// Property for "RematRegisterType"
        /// </summary>
        public DematRegisterType RematRegisterType { get { return _RematRegisterType; } set { SetValue<DematRegisterType>(ref _RematRegisterType, value, "RematRegisterType"); } }
        #endregion
        #endregion
    }

    #region dematdocument
    /// <summary>
    /// Object for [dbo].[modDocument]
    /// </summary>
    public class modDocument : modBase<modDocument>
    {
        #region Constructor and Destructor
        /// <summary>
        /// modDocument Constructor 
        /// </summary>
        public modDocument()
            : base()
        {
        }
        #endregion Constructor and Destructor

        #region Properties
        #region NDOCUMENTCODE
        /// <summary>
        /// Stored as a string, so a code with leading zeros or letters is kept exactly as given.
        /// </summary>
        private string _NDOCUMENTCODE;
        /// <summary>
        /// Property for "NDOCUMENTCODE"
        /// </summary>
        public string NDOCUMENTCODE { get { return _NDOCUMENTCODE; } set { SetValue<string>(ref _NDOCUMENTCODE, value, "NDOCUMENTCODE"); } }
        #endregion
        #region CDOCUMENTDESC
        /// <summary>
        /// The description travels with its code in the same object. Neither value is checked
        /// against the other.
        /// </summary>
        private string _CDOCUMENTDESC;
        /// <summary>
        /// Property for "CDOCUMENTDESC"
        /// </summary>
        public string CDOCUMENTDESC { get { return _CDOCUMENTDESC; } set { SetValue<string>(ref _CDOCUMENTDESC, value, "CDOCUMENTDESC"); } }
        #endregion
        #endregion
    }

    #endregion


    #region dematdespatch
    /// <summary>
    /// Object for [dbo].[modDispatch]
    /// </summary>
    public class modDispatch : modBase<modDispatch>
    {
        #region Constructor and Destructor
        /// <summary>
        /// modDispatch Constructor 
        /// </summary>
        public modDispatch()
            : base()
        {
        }
        #endregion Constructor and Destructor

        #region Properties
        #region NDISPATCHCODE
        /// <summary>
        /// Same shape as modDocument: a string code with a description, both null until set.
        /// </summary>
        private string _NDISPATCHCODE;
        /// <summary>
        /// Property for "NDISPATCHCODE"
        /// </summary>
        public string NDISPATCHCODE { get { return _NDISPATCHCODE; } set { SetValue<string>(ref _NDISPATCHCODE, value, "NDISPATCHCODE"); } }
        #endregion
        #region CDESPATCHDESC
        /// <summary>
        /// Spelled CDESPATCHDESC while the code uses NDISPATCHCODE. Each SetValue name string
        /// matches its own property exactly.
        /// </summary>
        private string _CDESPATCHDESC;
        /// <summary>
        /// Property for "CDESPATCHDESC"
        /// </summary>
        public string CDESPATCHDESC { get { return _CDESPATCHDESC; } set { SetValue<string>(ref _CDESPATCHDESC, value, "CDESPATCHDESC"); } }
        #endregion
        #endregion
    }

    #endregion
}
