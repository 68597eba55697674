/*
 * Shapes a demat register report from its accept, pending and rejection pieces. modDematRegister
 * is itself a modDematAccept and also holds one object of each of the three kinds. A single
 * register row can therefore carry its own inherited accept values and the three sub-objects side
 * by side. DematRegisterparam does the same on the criteria side: a DematRegisterType plus one
 * parameter object per piece, layered on ReportBase. Every property writes through the inherited
 * SetValue with its backing field by reference and its own name as a string.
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
    /// Object for [dbo].[modDematRegister]
    /// </summary>
    public class modDematRegister : modDematAccept
    {
        #region Child Constructor
        /// <summary>
        /// modDematRegister Constructor 
        /// </summary>
        public modDematRegister()
            : base()
        {
        }
        #endregion
        #region Properties
        #region modDematAccept
        /// <summary>
        /// Holds a second modDematAccept object, separate from the accept values this instance
        /// inherits by deriving from modDematAccept. Code reading a register row must choose which
        /// of the two it means.
        /// </summary>
        modDematAccept _modDematAccept;
        /// <summary>
        /// Property for "modDematAccept"
        /// </summary>
        public modDematAccept modDematAccept { get { return _modDematAccept; } set { SetValue<modDematAccept>(ref _modDematAccept, value, "modDematAccept"); } }
        #endregion
        #region modDematPending
        /// <summary>
        /// Left at its default until a caller assigns it, because the constructor creates nothing.
        /// Code reading it must allow for an unset value.
        /// </summary>
        modDematPending _modDematPending;
        /// <summary>
        /// Property for "modDematPending"
        /// </summary>
        public modDematPending modDematPending { get { return _modDematPending; } set { SetValue<modDematPending>(ref _modDematPending, value, "modDematPending"); } }
        #endregion
        #region modDematRejection
        /// <summary>
        /// Like the pending object, this is not created by the constructor and stays at its default
        /// until a caller assigns it.
        /// </summary>
        modDematRejection _modDematRejection;
        /// <summary>
        /// Property for "modDematRejection"
        /// </summary>
        public modDematRejection modDematRejection { get { return _modDematRejection; } set { SetValue<modDematRejection>(ref _modDematRejection, value, "modDematRejection"); } }
        #endregion
        #endregion
    }

    /// <summary>
    /// Object for [dbo].[modDematRegister] Params
    /// </summary>
    public class DematRegisterparam : ReportBase
    {
        #region Child Constructor
        /// <summary>
        /// DematRegisterparam Constructor 
        /// </summary>
        public DematRegisterparam()
            : base()
        {
        }
        #endregion
        #region Properties
        #region DematRegisterType
        /// <summary>
        /// Stored next to the three parameter objects below. Its string name in SetValue matches
        /// both the property and its type name.
        /// </summary>
        DematRegisterType _DematRegisterType;
        /// <summary>
        /// Property for "DematRegisterType"
        /// </summary>
        public DematRegisterType DematRegisterType { get { return _DematRegisterType; } set { SetValue<DematRegisterType>(ref _DematRegisterType, value, "DematRegisterType"); } }
        #endregion
        #region DematCombineParam
        /// <summary>
        /// The pending and rejection params pair by name with the modDematPending and
        /// modDematRejection properties of the row type. DematCombineParam is the one param whose
        /// name matches none of them.
        /// </summary>
        DematCombineParam _DematCombineParam;
        /// <summary>
        /// Property for "DematCombineParam"
        /// </summary>
        public DematCombineParam DematCombineParam { get { return _DematCombineParam; } set { SetValue<DematCombineParam>(ref _DematCombineParam, value, "DematCombineParam"); } }
        #endregion
        #region DematPendingParam
        DematPendingParam _DematPendingParam;
        /// <summary>
        /// Property for "DematPendingParam"
        /// </summary>
        public DematPendingParam DematPendingParam { get { return _DematPendingParam; } set { SetValue<DematPendingParam>(ref _DematPendingParam, value, "DematPendingParam"); } }
        #endregion
        #region DematRejectionParam
        /// <summary>
        /// As with the other param objects, the constructor does not create this one, so it stays
        /// at its default until it is set.
        /// </summary>
        DematRejectionParam _DematRejectionParam;
        /// <summary>
        /// Property for "DematRejectionParam"
        /// </summary>
        public DematRejectionParam DematRejectionParam { get { return _DematRejectionParam; } set { SetValue<DematRejectionParam>(ref _DematRejectionParam, value, "DematRejectionParam"); } }
        #endregion
        #endregion
    }
}
