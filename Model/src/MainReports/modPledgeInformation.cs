/*
 * A row of pledge data, plus a criteria object whose one added property is a ReportName value.
 * Both classes keep private fields and pass every assignment to SetValue along with the property's
 * name as a string. Neither class has logic of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.MainReports
{
    public class modPledgeInformation : modBase<modPledgeInformation>
    {
        #region Fields

        /// <summary>
        /// Non-nullable DateTime, so an unset pledge date reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        private DateTime _DDATEOFPLEDGE;
        private string _CPLEDGEORBOID;
        private string _CCLIENTNAME;
        private string _CISINCODE;
        private string _CCOMPANYNAME;
        /// <summary>
        /// Whole numbers only; a fractional amount cast to int before assignment loses its
        /// fraction, for example (int)1234.9 becomes 1234.
        /// </summary>
        private int _NTOTALVALUE;
        private string _CPLEDGEECLIENTID;
        /// <summary>
        /// Also non-nullable, so a row with no release date reads DateTime.MinValue; callers must
        /// test for that value because null is not possible.
        /// </summary>
        private DateTime _DPLEDGERELEASEDATE;
        private string _CAGREEMENTNO;

        #endregion


        #region Properties

        [Display(Name = "DDATEOFPLEDGE")]
        public DateTime DDATEOFPLEDGE
        {
            get { return _DDATEOFPLEDGE; }
            set { SetValue(ref _DDATEOFPLEDGE, value, "DDATEOFPLEDGE"); }
        }
        [Display(Name = "CPLEDGEORBOID")]
        public string CPLEDGEORBOID
        {
            get { return _CPLEDGEORBOID; }
            set { SetValue(ref _CPLEDGEORBOID, value, "CPLEDGEORBOID"); }
        }
        [Display(Name = "CCLIENTNAME")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }
        [Display(Name = "CISINCODE")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }
        [Display(Name = "CCOMPANYNAME")]
        public string CCOMPANYNAME
        {
            get { return _CCOMPANYNAME; }
            set { SetValue(ref _CCOMPANYNAME, value, "CCOMPANYNAME"); }
        }
        [Display(Name = "NTOTALVALUE")]
        public int NTOTALVALUE
        {
            get { return _NTOTALVALUE; }
            set { SetValue(ref _NTOTALVALUE, value, "NTOTALVALUE"); }
        }
        [Display(Name = "CPLEDGEECLIENTID")]
        public string CPLEDGEECLIENTID
        {
            get { return _CPLEDGEECLIENTID; }
            set { SetValue(ref _CPLEDGEECLIENTID, value, "CPLEDGEECLIENTID"); }
        }
        [Display(Name = "DPLEDGERELEASEDATE")]
        public DateTime DPLEDGERELEASEDATE
        {
            get { return _DPLEDGERELEASEDATE; }
            set { SetValue(ref _DPLEDGERELEASEDATE, value, "DPLEDGERELEASEDATE"); }
        }
        [Display(Name = "CAGREEMENTNO")]
        public string CAGREEMENTNO
        {
            get { return _CAGREEMENTNO; }
            set { SetValue(ref _CAGREEMENTNO, value, "CAGREEMENTNO"); }
        }

        #endregion



        #region Constructor

        /// <summary>
        /// Leaves the strings null, the int at 0 and both dates at DateTime.MinValue.
        /// </summary>
        public modPledgeInformation() { }

        #endregion



    }

    /// <summary>
    /// Criteria counterpart derived from ReportBase, adding one report-selection property.
    /// </summary>
    public class modPledgeInfoCriteria : ReportBase
    {
        public modPledgeInfoCriteria() { }
        private ReportName _ReportNameType;
        /// <summary>
        /// Holds the default value of ReportName until a caller assigns one.
        /// </summary>
        public ReportName ReportNameType
        {
            get { return _ReportNameType; }
            set { SetValue(ref _ReportNameType, value, "ReportNameType"); }
        }
    }
}
