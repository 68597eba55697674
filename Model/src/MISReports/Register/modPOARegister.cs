/*
 * Holds one row of the POA register report and its criteria type. modPOARegister carries the
 * client id and name, creation and deactivation dates, POA name and id, second and third holder
 * names, and the branch, family, group and CLDCLIENTCODE codes. modPOARegisterReportParam adds
 * nothing to ReportBase, so filtering rests entirely on what ReportBase holds. Every property
 * writes through the inherited SetValue, passing its backing field by reference and its own name
 * as a string.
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
    /// Object for [dbo].[modPOARegister]
    /// </summary>
    public class modPOARegister : modBase<modPOARegister>
    {
        #region Constructor and Destructor
        /// <summary>
        /// modPOARegister Constructor 
        /// </summary>
        public modPOARegister()
            : base()
        {
        }
        #endregion Constructor and Destructor

        #region Properties
        #region CCLIENTBOID
        /// <summary>
        /// Display names in this class keep the upper-case column names, for example "CCLIENTBOID".
        /// The account opening and transaction valuation models use lower case instead. Any grid or
        /// export that reads Display names shows these headers exactly as written.
        /// </summary>
        private string _CCLIENTBOID;
        /// <summary>
        /// Display Name for "CCLIENTBOID"
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(Name = @"CCLIENTBOID")]
        public string CCLIENTBOID { get { return _CCLIENTBOID; } set { SetValue<string>(ref _CCLIENTBOID, value, "CCLIENTBOID"); } }
        #endregion
        #region CCLIENTNAME
        /// <summary>
        /// Null until set. The Display name repeats the property name exactly, as it does for every
        /// displayed property here.
        /// </summary>
        private string _CCLIENTNAME;
        /// <summary>
        /// Display Name for "CCLIENTNAME"
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(Name = @"CCLIENTNAME")]
        public string CCLIENTNAME { get { return _CCLIENTNAME; } set { SetValue<string>(ref _CCLIENTNAME, value, "CCLIENTNAME"); } }
        #endregion
        #region DCREATIONDATE
        /// <summary>
        /// A plain DateTime, so an unset creation date reads DateTime.MinValue. The deactivation
        /// date below uses Nullable&lt;DateTime&gt; and reads null when absent.
        /// </summary>
        private DateTime _DCREATIONDATE;
        /// <summary>
        /// Display Name for "DCREATIONDATE"
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(Name = @"DCREATIONDATE")]
        public DateTime DCREATIONDATE { get { return _DCREATIONDATE; } set { SetValue<DateTime>(ref _DCREATIONDATE, value, "DCREATIONDATE"); } }
        #endregion
        #region CPOANAME
        /// <summary>
        /// The POA name and id are separate strings. Nothing here checks that one is filled when
        /// the other is.
        /// </summary>
        private string _CPOANAME;
        /// <summary>
        /// Display Name for "CPOANAME"
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(Name = @"CPOANAME")]
        public string CPOANAME { get { return _CPOANAME; } set { SetValue<string>(ref _CPOANAME, value, "CPOANAME"); } }
        #endregion
        #region CPOAID
        /// <summary>
        /// Stored as a string like the client id, so an id with leading zeros or letters is kept
        /// unchanged.
        /// </summary>
        private string _CPOAID;
        /// <summary>
        /// Display Name for "CPOAID"
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(Name = @"CPOAID")]
        public string CPOAID { get { return _CPOAID; } set { SetValue<string>(ref _CPOAID, value, "CPOAID"); } }
        #endregion
        #region DDEACTIVATIONDATE
        /// <summary>
        /// Nullable, so a row with no deactivation can be told apart: HasValue is false for it. It
        /// is the only property in this class without a Display attribute, so it has no Display
        /// name to show.
        /// </summary>
        private Nullable<DateTime> _DDEACTIVATIONDATE;
        /// <summary>
        /// Property for "DDEACTIVATIONDATE"
        /// </summary>
        public Nullable<DateTime> DDEACTIVATIONDATE { get { return _DDEACTIVATIONDATE; } set { SetValue<Nullable<DateTime>>(ref _DDEACTIVATIONDATE, value, "DDEACTIVATIONDATE"); } }
        #endregion
        #region CSECONDHOLDERNAME
        /// <summary>
        /// The second and third holder names are independent strings. A null second holder
        /// alongside a filled third holder is not prevented here.
        /// </summary>
        private string _CSECONDHOLDERNAME;
        /// <summary>
        /// Display Name for "CSECONDHOLDERNAME"
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(Name = @"CSECONDHOLDERNAME")]
        public string CSECONDHOLDERNAME { get { return _CSECONDHOLDERNAME; } set { SetValue<string>(ref _CSECONDHOLDERNAME, value, "CSECONDHOLDERNAME"); } }
        #endregion
        #region CTHIRDHOLDERNAME
        /// <summary>
        /// Null when not set. Its SetValue name string matches the property name like the rest.
        /// </summary>
        private string _CTHIRDHOLDERNAME;
        /// <summary>
        /// Display Name for "CTHIRDHOLDERNAME"
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(Name = @"CTHIRDHOLDERNAME")]
        public string CTHIRDHOLDERNAME { get { return _CTHIRDHOLDERNAME; } set { SetValue<string>(ref _CTHIRDHOLDERNAME, value, "CTHIRDHOLDERNAME"); } }
        #endregion
        #region CBRANCHCODE
        /// <summary>
        /// The branch, family, group and CLDCLIENTCODE codes are stored as given, with no check
        /// between them. A row may carry any mix of null and filled codes.
        /// </summary>
        private string _CBRANCHCODE;
        /// <summary>
        /// Display Name for "CBRANCHCODE"
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(Name = @"CBRANCHCODE")]
        public string CBRANCHCODE { get { return _CBRANCHCODE; } set { SetValue<string>(ref _CBRANCHCODE, value, "CBRANCHCODE"); } }
        #endregion
        #region CFAMILYCODE
        private string _CFAMILYCODE;
        /// <summary>
        /// Display Name for "CFAMILYCODE"
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(Name = @"CFAMILYCODE")]
        public string CFAMILYCODE { get { return _CFAMILYCODE; } set { SetValue<string>(ref _CFAMILYCODE, value, "CFAMILYCODE"); } }
        #endregion
        #region CGROUPCODE
        /// <summary>
        /// Text like the other codes, so a value such as "007" keeps its leading zeros.
        /// </summary>
        private string _CGROUPCODE;
        /// <summary>
        /// Display Name for "CGROUPCODE"
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(Name = @"CGROUPCODE")]
        public string CGROUPCODE { get { return _CGROUPCODE; } set { SetValue<string>(ref _CGROUPCODE, value, "CGROUPCODE"); } }
        #endregion
        #region CLDCLIENTCODE
        /// <summary>
        /// The last column of the row. Its Display name repeats the upper-case property name, as it
        /// does for every displayed property in this class.
        /// </summary>
        private string _CLDCLIENTCODE;
        /// <summary>
        /// Display Name for "CLDCLIENTCODE"
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(Name = @"CLDCLIENTCODE")]
        public string CLDCLIENTCODE { get { return _CLDCLIENTCODE; } set { SetValue<string>(ref _CLDCLIENTCODE, value, "CLDCLIENTCODE"); } }
        #endregion
        #endregion
    }
    #region modPOARegisterReportParam
    /// <summary>
    /// Object for [dbo].[modPOARegister] Params
    /// </summary>
    public class modPOARegisterReportParam : ReportBase
    {

        #region Child Constructor
        /// <summary>
        /// modPOARegisterReportParam Constructor 
        /// </summary>
        public modPOARegisterReportParam()
            : base()
        {
        }
        #endregion
    }
    #endregion
}
