/*
 * Defines a row type holding fourteen values (NSERIALNO through CMAKER) and an empty companion
 * class. Every property returns its private backing field directly and writes through the
 * inherited SetValue, passing the field by reference together with the property's own name as a
 * string. No property here has a Display attribute, unlike the other row classes in this folder,
 * so any code that reads display metadata finds none on this type.
 */
using System;
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.MainReports.SlipReconciliation
{
    /// <summary>
    /// Passes its own type as the generic argument to modBase, the same shape every row class in
    /// these files uses.
    /// </summary>
    public class POAList : modBase<POAList>
    {
        private long _NSERIALNO;
        /// <summary>
        /// Both dates are non-nullable, so a row never assigned one holds DateTime.MinValue rather
        /// than null; modSlipReconciliationSummary declares same-named dates as DateTime?.
        /// </summary>
        private DateTime _DDATEOFISSUE;
        private DateTime _DEXECUTIONDATE;
        private string _CCLIENTBOID;
        private string _CCLIENTNAME;
        private string _CISINCODE;
        private string _CISINNAME;
        /// <summary>
        /// NQUANTITY is a whole-number long while VALUE is a double, so a fractional quantity
        /// cannot be stored here.
        /// </summary>
        private long _NQUANTITY;
        private string _CINSTRUCTIONREFERENCENO;
        private string _CMARKETCODE;
        private string _CMARKETTYPEDESC;
        private string _CSETTLEMENTNO;
        private double _VALUE;
        private string _CMAKER;

        public long NSERIALNO
        {
            get
            {
                return _NSERIALNO;
            }
            set
            {
                // The name string is a plain literal the compiler does not check, so renaming the
                // property leaves this text unchanged unless it is edited by hand; every setter in
                // these files follows this shape.
                SetValue<long>(ref _NSERIALNO, value, "NSERIALNO");
            }
        }
        public DateTime DDATEOFISSUE
        {
            get
            {
                return _DDATEOFISSUE;
            }
            set
            {
                SetValue<DateTime>(ref _DDATEOFISSUE, value, "DDATEOFISSUE");
            }
        }
        public DateTime DEXECUTIONDATE
        {
            get
            {
                return _DEXECUTIONDATE;
            }
            set
            {
                SetValue<DateTime>(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE");
            }
        }
        public string CCLIENTBOID
        {
            get
            {
                return _CCLIENTBOID;
            }
            set
            {
                SetValue<string>(ref _CCLIENTBOID, value, "CCLIENTBOID");
            }
        }
        public string CCLIENTNAME
        {
            get
            {
                return _CCLIENTNAME;
            }
            set
            {
                SetValue<string>(ref _CCLIENTNAME, value, "CCLIENTNAME");
            }
        }
        public string CISINCODE
        {
            get
            {
                return _CISINCODE;
            }
            set
            {
                SetValue<string>(ref _CISINCODE, value, "CISINCODE");
            }
        }
        public string CISINNAME
        {
            get
            {
                return _CISINNAME;
            }
            set
            {
                SetValue<string>(ref _CISINNAME, value, "CISINNAME");
            }
        }
        public long NQUANTITY
        {
            get
            {
                return _NQUANTITY;
            }
            set
            {
                SetValue<long>(ref _NQUANTITY, value, "NQUANTITY");
            }
        }
        public string CINSTRUCTIONREFERENCENO
        {
            get
            {
                return _CINSTRUCTIONREFERENCENO;
            }
            set
            {
                SetValue<string>(ref _CINSTRUCTIONREFERENCENO, value, "CINSTRUCTIONREFERENCENO");
            }
        }
        public string CMARKETCODE
        {
            get
            {
                return _CMARKETCODE;
            }
            set
            {
                SetValue<string>(ref _CMARKETCODE, value, "CMARKETCODE");
            }
        }
        public string CMARKETTYPEDESC
        {
            get
            {
                return _CMARKETTYPEDESC;
            }
            set
            {
                SetValue<string>(ref _CMARKETTYPEDESC, value, "CMARKETTYPEDESC");
            }
        }
        public string CSETTLEMENTNO
        {
            get
            {
                return _CSETTLEMENTNO;
            }
            set
            {
                SetValue<string>(ref _CSETTLEMENTNO, value, "CSETTLEMENTNO");
            }
        }
        public double VALUE
        {
            get
            {
                return _VALUE;
            }
            set
            {
                SetValue<double>(ref _VALUE, value, "VALUE");
            }
        }
        public string CMAKER
        {
            get
            {
                return _CMAKER;
            }
            set
            {
                SetValue<string>(ref _CMAKER, value, "CMAKER");
            }
        }
    }
    /// <summary>
    /// Declares no members of its own; anything it offers comes from ReportBase.
    /// </summary>
    public class modPOAList : ReportBase
    {

    }
}
