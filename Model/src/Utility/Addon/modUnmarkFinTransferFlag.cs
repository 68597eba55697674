/*
 * Holds one row of client data for a flag-unmark step, plus a separate parameter object carrying a
 * file name. The row properties store into private fields through the base class's SetValue, and
 * each passes its own name as a string. The parameter class does the same from ReportBase.
 */
using System.ComponentModel.DataAnnotations;

using Model.MainReports;
using Model.Settings;

namespace Model.Utility.Addon
{
    /// <summary>
    /// Passes itself as the type argument of modBase. Every setter hands SetValue the backing field
    /// by ref and a name literal that matches the property, so a rename must change both.
    /// </summary>
    public class modUnmarkFinTransferFlag:modBase<modUnmarkFinTransferFlag> 
    {
        private string _CCLIENTBOID;
        [Display(Name = "cclientboid")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTNAME;
        [Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CLDCLIENTCODE;
        [Display(Name = "cldclientcode")]
        public string CLDCLIENTCODE
        {
            get { return _CLDCLIENTCODE; }
            set { SetValue(ref _CLDCLIENTCODE, value, "CLDCLIENTCODE"); }
        }

        private string _CBRANCHNAME;
        [Display(Name = "cbranchname")]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        private string _CFAMILYNAME;
        [Display(Name = "cfamilyname")]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }

        /// <summary>
        /// An int, so it reads 0 until set, while the string properties here read null.
        /// </summary>
        private int _NTRANSFER;
        [Display(Name = "ntransfer")]
        public int NTRANSFER
        {
            get { return _NTRANSFER; }
            set { SetValue(ref _NTRANSFER, value, "NTRANSFER"); }
        }



    }

    public class UnmarkFinTransferFlagParam : ReportBase
    {
        /// <summary>
        /// This field is public, so code that assigns it directly skips SetValue; assign FileName
        /// instead.
        /// </summary>
        public string _FileName;
        [SearchGrid(Visible = false)]
        public string FileName
        {
            get { return _FileName; }
            set { SetValue(ref _FileName, value, "FileName"); }
        }
    }

}
