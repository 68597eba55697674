/*
 * Holds one imported holding row as ten string properties backed by private fields: Result,
 * Reason, hold date, client BO id, ISIN, quantity, flags, lock code, lock-in release date and an
 * error message. The class converts nothing, so dates and the quantity stay text for callers to
 * parse. Only ErrorMessage is marked to stay out of generated UI fields.
 */
using System.ComponentModel.DataAnnotations;

namespace Model.Files
{
    public class modImportTransactionHolding
    {
        private string _Result;
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private string _Reason;
        public string Reason
        {
            get { return _Reason; }
            set { _Reason = value; }
        }

        private string _HoldDate;
        public string HoldDate
        {
            get { return _HoldDate; }
            set { _HoldDate = value; }
        }

        private string _ClientBOId;
        public string ClientBOId
        {
            get { return _ClientBOId; }
            set { _ClientBOId = value; }
        }

        private string _ISINCode;
        public string ISINCode
        {
            get { return _ISINCode; }
            set { _ISINCode = value; }
        }

        /// <summary>
        /// Quantity is text, so a value like "1,000" or "100.000" is kept as assigned; numeric
        /// parsing and range checks are left to callers.
        /// </summary>
        private string _Quantity;
        public string Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }

        private string _BLFlag;
        public string BLFlag
        {
            get { return _BLFlag; }
            set { _BLFlag = value; }
        }

        private string _LockCode;
        public string LockCode
        {
            get { return _LockCode; }
            set { _LockCode = value; }
        }

        /// <summary>
        /// LockinRelDate is independent of LockCode; either may be set without the other.
        /// </summary>
        private string _LockinRelDate;
        public string LockinRelDate
        {
            get { return _LockinRelDate; }
            set { _LockinRelDate = value; }
        }

        private string _ErrorMessage;
        /// <summary>
        /// AutoGenerateField = false asks UI components that build fields from data annotations not
        /// to create a column for ErrorMessage, though code can still read and set it.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string ErrorMessage
        {
            get { return _ErrorMessage; }
            set { _ErrorMessage = value; }
        }
    }
}
