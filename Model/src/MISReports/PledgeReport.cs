/*
 * Carries one row of a pledge report as pledgor, pledgee, security, quantity, status and date
 * fields, and each setter goes through the inherited SetValue under the property's own name. The
 * class holds no logic: the four quantities, the status and the dates are stored exactly as given,
 * and none is worked out from another. The transaction date is text, while the execution and
 * closure dates are nullable DateTime values, so only those two can be compared as dates or left
 * absent by type.
 */
using System;


namespace Model.MISReports
{
    public class PledgeReport : Settings.modBase<PledgeReport>
    {
        /// <summary>
        /// Kept as a string, so its format is whatever the source supplies, and sorting or
        /// comparing it works on characters, not on dates: text such as "10" sorts before "9".
        /// </summary>
        private string _TranDate;
        private string _PledgorDPID;
        private string _PledgorID;
        private string _PledgorName;
        private string _OrderNO;
        private string _ISINCode;
        private string _ISINName;
        /// <summary>
        /// A separate value from Pledgeedpname further down; the two are set independently and
        /// nothing here keeps them in step.
        /// </summary>
        private string _PledgeeDP;
        private string _PledgeeID;
        private string _PledgeeName;
        /// <summary>
        /// The four quantity fields are non-nullable doubles, so an unset one reads as 0 and a
        /// fractional quantity is kept as given.
        /// </summary>
        private double _Qty; 
        private double _CLosedQty;
        private double _INvokedQty;
        /// <summary>
        /// Not derived from Qty, CLosedQty or INvokedQty; whatever the loader sets is what the
        /// property returns, even if it disagrees with the other three.
        /// </summary>
        private double _CurrQty;
        private string _Status;
        /// <summary>
        /// Nullable, so a pledge with no execution or closure date holds null instead of
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _Dexecutiondate; 
        private DateTime? _Dclosuredate;
        private string _Pledgeedpname;
        /// <summary>
        /// Held apart from PledgorName; the two are separate properties, and either may be filled
        /// without the other.
        /// </summary>
        private string _PLEDGORCLIENTNAME;




        public string TranDate
        {
            get
            {
                return _TranDate;
            }
            set
            {
                // Each setter passes its property's name as a string, so renaming a property
                // without changing its string makes the two disagree.
                SetValue<string>(ref _TranDate, value, "TranDate");
            }
        }
        public string PledgorDPID
        {
            get
            {
                return _PledgorDPID;
            }
            set
            {
                SetValue<string>(ref _PledgorDPID, value, "PledgorDPID");
            }
        }
        public string PledgorID
        {
            get
            {
                return _PledgorID;
            }
            set
            {
                SetValue<string>(ref _PledgorID, value, "PledgorID");
            }
        }
        public string PledgorName
        {
            get
            {
                return _PledgorName;
            }
            set
            {
                SetValue<string>(ref _PledgorName, value, "PledgorName");
            }
        }
        public string OrderNO
        {
            get
            {
                return _OrderNO;
            }
            set
            {
                SetValue<string>(ref _OrderNO, value, "OrderNO");
            }
        }
        public string ISINCode
        {
            get
            {
                return _ISINCode;
            }
            set
            {
                SetValue<string>(ref _ISINCode, value, "ISINCode");
            }
        }
        public string ISINName
        {
            get
            {
                return _ISINName;
            }
            set
            {
                SetValue<string>(ref _ISINName, value, "ISINName");
            }
        }
        public string PledgeeDP
        {
            get
            {
                return _PledgeeDP;
            }
            set
            {
                SetValue<string>(ref _PledgeeDP, value, "PledgeeDP");
            }
        }
        public string PledgeeID
        {
            get
            {
                return _PledgeeID;
            }
            set
            {
                SetValue<string>(ref _PledgeeID, value, "PledgeeID");
            }
        }
        public string PledgeeName
        {
            get
            {
                return _PledgeeName;
            }
            set
            {
                SetValue<string>(ref _PledgeeName, value, "PledgeeName");
            }
        }
        public double Qty
        {
            get
            {
                return _Qty;
            }
            set
            {
                SetValue<double>(ref _Qty, value, "Qty");
            }
        }
        /// <summary>
        /// The name string keeps the same mixed case as the property, CLosedQty, and must keep it
        /// to stay equal to the property name.
        /// </summary>
        public double CLosedQty
        {
            get
            {
                return _CLosedQty;
            }
            set
            {
                SetValue<double>(ref _CLosedQty, value, "CLosedQty");
            }
        }
        public double INvokedQty
        {
            get
            {
                return _INvokedQty;
            }
            set
            {
                SetValue<double>(ref _INvokedQty, value, "INvokedQty");
            }
        }
        public double CurrQty
        {
            get
            {
                return _CurrQty;
            }
            set
            {
                SetValue<double>(ref _CurrQty, value, "CurrQty");
            }
        }
        public string Status
        {
            get
            {
                return _Status;
            }
            set
            {
                SetValue<string>(ref _Status, value, "Status");
            }
        }
        public DateTime? Dexecutiondate
        {
            get
            {
                return _Dexecutiondate;
            }
            set
            {
                SetValue<DateTime?>(ref _Dexecutiondate, value, "Dexecutiondate");
            }
        }
        public DateTime? Dclosuredate
        {
            get
            {
                return _Dclosuredate;
            }
            set
            {
                SetValue<DateTime?>(ref _Dclosuredate, value, "Dclosuredate");
            }
        }
        public string Pledgeedpname
        {
            get
            {
                return _Pledgeedpname;
            }
            set
            {
                SetValue<string>(ref _Pledgeedpname, value, "Pledgeedpname");
            }
        }
        public string PLEDGORCLIENTNAME
        {
            get
            {
                return _PLEDGORCLIENTNAME;
            }
            set
            {
                SetValue<string>(ref _PLEDGORCLIENTNAME, value, "PLEDGORCLIENTNAME");
            }
        }
    }
}
