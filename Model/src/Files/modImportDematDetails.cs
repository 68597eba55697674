/*
 * Holds one imported demat detail record as six string properties, each backed by a private field,
 * with no checks or conversions. The class has no Reason field beside Result, so any explanation
 * must travel in Remarks or elsewhere.
 */
namespace Model.Files
{
    public class modImportDematDetails
    {
        private string _Result;
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private string _IsinCode;
        public string IsinCode
        {
            get { return _IsinCode; }
            set { _IsinCode = value; }
        }

        private string _Operator;
        public string Operator
        {
            get { return _Operator; }
            set { _Operator = value; }
        }

        /// <summary>
        /// ModifiedDate is text, so no date format is enforced here.
        /// </summary>
        private string _ModifiedDate;
        public string ModifiedDate
        {
            get { return _ModifiedDate; }
            set { _ModifiedDate = value; }
        }

        /// <summary>
        /// IsBanned is a string, not a bool, so it keeps whatever flag text the source gives and
        /// callers must interpret it.
        /// </summary>
        private string _IsBanned;
        public string IsBanned
        {
            get { return _IsBanned; }
            set { _IsBanned = value; }
        }

        private string _Remarks;
        public string Remarks
        {
            get { return _Remarks; }
            set { _Remarks = value; }
        }
    }
}
