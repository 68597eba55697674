/*
 * Inputs for an interest calculation JV run, plus a row type with matching account fields.
 * modInterestCalculationJV derives from ReportBase and carries a flag, JV date, series and
 * description, four narration lines, account code and name, INMININDEBITBAL, ICIGNOREGST and a
 * client code. modInterestCal holds a date, account code and name, narration, voucher number and
 * interest, all as text. Neither type has Display attributes, unlike the other types in this
 * namespace.
 */
using Model.Settings;
using System;
using Model.MainReports;
using System.ComponentModel.DataAnnotations;

namespace Model.Utility.Addon
{
    public class modInterestCalculationJV : ReportBase
    {
        /// <summary>
        /// IUACT is set explicitly to false, which is the same as the bool default, so the flag
        /// stays off until a caller sets it.
        /// </summary>
        bool _IUACT = false;
        DateTime _IJVDATE;
        string _IJVSERIES;
        string _JVDESCRIPTION;
        string _ICNARRATION1;
        string _ICNARRATION2;
        string _ICNARRATION3;
        string _ICNARRATION4;
        string _CACCOUNTCODE;
        string _CACCOUNTNAME;
        /// <summary>
        /// INMININDEBITBAL is an int starting at zero, so it holds whole numbers only.
        /// </summary>
        int _INMININDEBITBAL;
        /// <summary>
        /// ICIGNOREGST is text rather than a bool, so it stores whatever string is assigned, with
        /// no restriction to fixed values.
        /// </summary>
        string _ICIGNOREGST;
        string _CCLIENTCODE;

        public bool IUACT { get { return _IUACT; } set {   SetValue(ref  _IUACT, value, "IUACT"); } }
        public DateTime IJVDATE { get { return _IJVDATE; } set { SetValue(ref _IJVDATE, value, "IJVDATE"); } }
        public string IJVSERIES { get { return _IJVSERIES; } set { SetValue(ref _IJVSERIES, value, "IJVSERIES"); } }
        public string JVDESCRIPTION { get { return _JVDESCRIPTION; } set { SetValue(ref _JVDESCRIPTION, value, "JVDESCRIPTION"); } }
        public string ICNARRATION1 { get { return _ICNARRATION1; } set { SetValue(ref _ICNARRATION1, value, "ICNARRATION1"); } }
        public string ICNARRATION2 { get { return _ICNARRATION2; } set { SetValue(ref _ICNARRATION2, value, "ICNARRATION2"); } }
        public string ICNARRATION3 { get { return _ICNARRATION3; } set { SetValue(ref _ICNARRATION3, value, "ICNARRATION3"); } }
        public string ICNARRATION4 { get { return _ICNARRATION4; } set { SetValue(ref _ICNARRATION4, value, "ICNARRATION4"); } }
        public string CACCOUNTCODE { get { return _CACCOUNTCODE; } set { SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE"); } }
        public string CACCOUNTNAME { get { return _CACCOUNTNAME; } set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); } }
        public int INMININDEBITBAL { get { return _INMININDEBITBAL; } set { SetValue(ref _INMININDEBITBAL, value, "INMININDEBITBAL"); } }
        public string ICIGNOREGST { get { return _ICIGNOREGST; } set { SetValue(ref _ICIGNOREGST, value, "ICIGNOREGST"); } }
        public string CCLIENTCODE { get { return _CCLIENTCODE; } set { SetValue(ref _CCLIENTCODE, value, "CCLIENTCODE"); } }

    }

    public class modInterestCal : modBase<modInterestCal>
    {
        /// <summary>
        /// The date and interest are strings in this row, so they are held as given, with no
        /// parsing or arithmetic in this type.
        /// </summary>
        string _DJVDATE;
        string _CACCOUNTCODE;
        string _CACCOUNTNAME;
        string _CNARRATION;
        string _CVOUCHERNUMBER;
        string _CINTEREST;

        public string DJVDATE { get { return _DJVDATE; } set { SetValue(ref _DJVDATE, value, "DJVDATE"); } }
        public string CACCOUNTCODE { get { return _CACCOUNTCODE; } set { SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE"); } }
        public string CACCOUNTNAME { get { return _CACCOUNTNAME; } set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); } }
        public string CNARRATION { get { return _CNARRATION; } set { SetValue(ref _CNARRATION, value, "CNARRATION"); } }
        public string CVOUCHERNUMBER { get { return _CVOUCHERNUMBER; } set { SetValue(ref _CVOUCHERNUMBER, value, "CVOUCHERNUMBER"); } }
        public string CINTEREST { get { return _CINTEREST; } set { SetValue(ref _CINTEREST, value, "CINTEREST"); } }
    }
}
