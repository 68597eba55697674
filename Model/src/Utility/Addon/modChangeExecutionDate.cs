/*
 * Defines two data models that derive from modBase of their own type and route every setter
 * through the inherited SetValue with the property's name. modChangeExecutionDate holds one row:
 * serial, BOID, name, ISIN, scrip name, CMBPID, quantity, DPID and two market-type and settlement
 * pairs. ChangeExecutionDateparam holds a nullable Type and two nullable dates, SelectDate and
 * UpdateDate.
 */
using System;
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.Utility.Addon
{
    public class modChangeExecutionDate : modBase<modChangeExecutionDate>
    {
        /// <summary>
        /// Serial and Qty are doubles, not integers, and both read 0 until assigned.
        /// </summary>
        private double _Serial;
        private string _BOID;
        private string _CName;
        private string _ISIN;
        private string _ScripName;
        private string _MarketType;
        private string _CMBPID;
        private string _Settlement;
        private double _Qty;
        private string _DPID;
        /// <summary>
        /// MarketType2 and Settlement2 are stored apart from MarketType and Settlement. Nothing
        /// here copies or compares the two pairs.
        /// </summary>
        private string _MarketType2;
        private string _Settlement2;

        public double Serial
        {
            get { return _Serial; }
            set
            {
                SetValue(ref _Serial, value, "Serial");
            }
        }

        public string BOID
        {
            get { return _BOID; }
            set
            {
                SetValue(ref _BOID, value, "BOID");
            }
        }

        public string CName
        {
            get { return _CName; }
            set
            {
                SetValue(ref _CName, value, "CName");
            }
        }

        public string ISIN
        {
            get { return _ISIN; }
            set
            {
                SetValue(ref _ISIN, value, "ISIN");
            }
        }

        public string ScripName
        {
            get { return _ScripName; }
            set
            {
                SetValue(ref _ScripName, value, "ScripName");
            }
        }

        public string MarketType
        {
            get { return _MarketType; }
            set
            {
                SetValue(ref _MarketType, value, "MarketType");
            }
        }

        public string CMBPID
        {
            get { return _CMBPID; }
            set
            {
                SetValue(ref _CMBPID, value, "CMBPID");
            }
        }

        public string Settlement
        {
            get { return _Settlement; }
            set
            {
                SetValue(ref _Settlement, value, "Settlement");
            }
        }

        public double Qty
        {
            get { return _Qty; }
            set
            {
                SetValue(ref _Qty, value, "Qty");
            }
        }

        public string DPID
        {
            get { return _DPID; }
            set
            {
                SetValue(ref _DPID, value, "DPID");
            }
        }

        public string MarketType2
        {
            get { return _MarketType2; }
            set
            {
                SetValue(ref _MarketType2, value, "MarketType2");
            }
        }

        public string Settlement2
        {
            get { return _Settlement2; }
            set
            {
                SetValue(ref _Settlement2, value, "Settlement2");
            }
        }
    }

    /// <summary>
    /// Like modChangeExecutionDate, this class passes itself as modBase's type argument.
    /// </summary>
    public class ChangeExecutionDateparam : modBase<ChangeExecutionDateparam>
    {
        /// <summary>
        /// All three fields are nullable, so an unset value stays null instead of 0 or
        /// DateTime.MinValue. Nothing here requires them to be set.
        /// </summary>
        private int? _Type;
        private DateTime? _SelectDate;
        private DateTime? _UpdateDate;
        public int? Type
        {
            get { return _Type; }
            set
            {
                SetValue(ref _Type, value, "Type");
            }
        }

        /// <summary>
        /// Nothing here checks how SelectDate and UpdateDate relate to each other, such as which
        /// comes first.
        /// </summary>
        public DateTime? SelectDate
        {
            get { return _SelectDate; }
            set
            {
                SetValue(ref _SelectDate, value, "SelectDate");
            }
        }

        public DateTime? UpdateDate
        {
            get { return _UpdateDate; }
            set
            {
                SetValue(ref _UpdateDate, value, "UpdateDate");
            }
        }
    }
}
