/*
 * Holds one imported response record as ten string properties, each read and written through its
 * own private backing field with no checks. The class does not fill, validate or link any value,
 * so callers set every field themselves and any field left unset stays null.
 */
namespace Model.Files
{
    public class modImportBoresponseCorporate
    {
        /// <summary>
        /// Result and Reason are plain strings like the data fields; any outcome text in them comes
        /// from whatever code sets them after reading the record.
        /// </summary>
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

        private string _ClientID;
        public string ClientID
        {
            get { return _ClientID; }
            set { _ClientID = value; }
        }

        private string _DPRefNo;
        public string DPRefNo
        {
            get { return _DPRefNo; }
            set { _DPRefNo = value; }
        }

        private string _Branch;
        public string Branch
        {
            get { return _Branch; }
            set { _Branch = value; }
        }

        private string _ClientName;
        public string ClientName
        {
            get { return _ClientName; }
            set { _ClientName = value; }
        }

        private string _Status;
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        private string _Flag;
        public string Flag
        {
            get { return _Flag; }
            set { _Flag = value; }
        }

        private string _Maker;
        public string Maker
        {
            get { return _Maker; }
            set { _Maker = value; }
        }

        /// <summary>
        /// Maker and Checker are stored separately; the class does not require them to differ, both
        /// to be set, or either to be non-empty.
        /// </summary>
        private string _Checker;
        public string Checker
        {
            get { return _Checker; }
            set { _Checker = value; }
        }
    }
}
