/*
 * Keeps application-wide static settings and session state: a display date format, the version and
 * report address, email server values, branch flags, the company and menu lists, and the current
 * user. User.Renitialize clears the current company and the menu list, so code that reads them
 * afterwards must expect null.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;

using System.Reflection;

using Model.Settings;
using Model.User;


namespace CYLEDOR
{
    public class Global
    {
        #region Formats
        /// <summary>
        /// Puts the day before the month and uses a 12-hour clock with an AM/PM designator.
        /// </summary>
        public const string DateTimeFormat = "dd/MM/yyyy hh:mm:ss tt";
        #endregion

        #region Version
        private static string _ReportURI;
        public static string VersionNo
        {
            get { return _VersionNo; }
            set { _VersionNo = value; }
        }

        private static string _VersionNo;

        #endregion

        #region Member
        /// <summary>
        /// The current record starts at 1, while the total starts at 0 until it is assigned.
        /// </summary>
        public static int mBranchMasterCurrentRecord = 1;
        public static int mBranchMasterTotalRecords;

        public static bool IsFTPUpload = true;

        public static string CEMAILHOST;
        public static int NEMAILPORT;
        public static string CEMAILFROM;
        public static string CEMAILUSERNAME;
        public static string CEMAILPASSWORD;

        public static List<modCompany> gCurrDP = new List<modCompany>();
        public static List<modMenu> gmodMenu = new List<modMenu>();

        public static readonly string Font = "Font";
        public static string IsBranch = string.Empty;
        public static string ReportURI
        {
            get { return _ReportURI; }
            set { _ReportURI = value; }
        }

        public static string GetVersionNo()
        {
            var assemblyStr = System.Reflection.Assembly.GetExecutingAssembly().FullName;

            AssemblyName assemblyName = new AssemblyName(assemblyStr);

            return string.Format("Version: {0}.{1}.{2}.{3}", assemblyName.Version.Major, assemblyName.Version.Minor, assemblyName.Version.Build, assemblyName.Version.Revision);
        }

        private static bool _ShowSignToBranch;
        public static bool ShowSignToBranch
        {
            get
            {
                return _ShowSignToBranch;
            }
            set { _ShowSignToBranch = value; }
        }

        #endregion

        public static void ToggleFullScreen()
        {
        }
    }
    public class User
    {
        #region Member
        public static Model.User.modUsers _Current = new Model.User.modUsers(); 
        #endregion

        #region Function

        /// <summary>
        /// Sets Company._Current and Global.gmodMenu to null but leaves User._Current as it is, so
        /// code that reads the first two must handle null after this call.
        /// </summary>
        public static void Renitialize()
        {
            Company._Current = null;
            Global.gmodMenu = null; 
        }
        #endregion
    }
}
