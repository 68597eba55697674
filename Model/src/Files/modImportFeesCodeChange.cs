/*
 * Holds one fee-code change row as four string properties: the client BO identifier, the old and
 * new fee codes, and the date the new code starts. Nothing compares the old and new codes.
 */
using System.ComponentModel.DataAnnotations;

namespace Model.Files
{
    public class modImportFeesCodeChange
    {
        private string _ClientBOID;
        public string ClientBOID
        {
            get { return _ClientBOID; }
            set { _ClientBOID = value; }
        }

        private string _OldFeesCode;
        public string OldFeesCode
        {
            get { return _OldFeesCode; }
            set { _OldFeesCode = value; }
        }

        private string _NewFeesCode;
        public string NewFeesCode
        {
            get { return _NewFeesCode; }
            set { _NewFeesCode = value; }
        }

        private string _ChangeDate;
        /// <summary>
        /// Display(Name) labels ChangeDate as the new fee code's start date in UI code that reads
        /// data annotations; the value stays an unparsed string.
        /// </summary>
        [Display(Name = "New Fees code start date")]
        public string ChangeDate
        {
            get { return _ChangeDate; }
            set { _ChangeDate = value; }
        }
    }
}
