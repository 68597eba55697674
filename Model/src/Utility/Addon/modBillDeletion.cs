/*
 * Holds the filter inputs for a bill deletion run: a bill date, a transaction date range, bill
 * number and client code ranges, and three criteria strings. It derives from ReportBase, and each
 * setter calls the inherited SetValue with an explicit type argument and the property's name. The
 * dates are nullable, so an unset date stays null rather than DateTime.MinValue.
 */
using System;
using Model.MainReports;

namespace Model.Utility.Addon
{
    public class modBillDeletion : ReportBase
    {
        #region Fields
        /// <summary>
        /// Any date can be left null, and nothing here checks that FromTranDate is on or before
        /// ToTranDate.
        /// </summary>
        private DateTime? _BillDate;
        private DateTime? _FromTranDate;
        private DateTime? _ToTranDate;
        /// <summary>
        /// The bill and client-code bounds are strings, and nothing here checks that From does not
        /// come after To. If they are compared as text, "10" orders before "9".
        /// </summary>
        private string _FromBill;
        private string _ToBill;
        private string _FromBillClientCode;
        private string _ToBillClientCode;
        private string _BillCriteria;
        private string _ClientCodeCriteria;
        private string _UDSCriteria;
        #endregion

        #region Constructor
        /// <summary>
        /// The constructor is empty, so every field starts as null.
        /// </summary>
        public modBillDeletion()
        { }
        #endregion

        #region Properties
        public DateTime? BillDate
        {
            get
            {
                return _BillDate;
            }
            set
            {
                // The explicit <DateTime?> argument fixes SetValue's type to the field's nullable
                // type. The string setters below do the same with <string>.
                SetValue<DateTime?>(ref _BillDate, value, "BillDate");
            }
        }
        public DateTime? FromTranDate
        {
            get
            {
                return _FromTranDate;
            }
            set
            {
                SetValue<DateTime?>(ref _FromTranDate, value, "FromTranDate");
            }
        }
        public DateTime? ToTranDate
        {
            get
            {
                return _ToTranDate;
            }
            set
            {
                SetValue<DateTime?>(ref _ToTranDate, value, "ToTranDate");
            }
        }
        public string FromBill
        {
            get
            {
                return _FromBill;
            }
            set
            {
                SetValue<string>(ref _FromBill, value, "FromBill");
            }
        }
        public string ToBill
        {
            get
            {
                return _ToBill;
            }
            set
            {
                SetValue<string>(ref _ToBill, value, "ToBill");
            }
        }
        public string FromBillClientCode
        {
            get
            {
                return _FromBillClientCode;
            }
            set
            {
                SetValue<string>(ref _FromBillClientCode, value, "FromBillClientCode");
            }
        }
        public string ToBillClientCode
        {
            get
            {
                return _ToBillClientCode;
            }
            set
            {
                SetValue<string>(ref _ToBillClientCode, value, "ToBillClientCode");
            }
        }
        public string BillCriteria
        {
            get
            {
                return _BillCriteria;
            }
            set
            {
                SetValue<string>(ref _BillCriteria, value, "BillCriteria");
            }
        }
        public string ClientCodeCriteria
        {
            get
            {
                return _ClientCodeCriteria;
            }
            set
            {
                SetValue<string>(ref _ClientCodeCriteria, value, "ClientCodeCriteria");
            }
        }
        public string UDSCriteria
        {
            get
            {
                return _UDSCriteria;
            }
            set
            {
                SetValue<string>(ref _UDSCriteria, value, "UDSCriteria");
            }
        }
        #endregion
    }
}
