/*
 * Declares three SMS-related types. modSendSMS is an empty model. moduserDefinedMsg holds a report
 * code, option name, message text and a ledger string. modSendSMSparam is an empty parameter class
 * built on the report base rather than on modBase.
 */
using System.Data.Objects;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Utility
{
	public class modSendSMS : modBase<modSendSMS>
	{
		public modSendSMS()
		{
		}

	}

    /// <summary>
    /// moduserDefinedMsg passes modSendSMS, not itself, as the modBase type argument, yet its
    /// setters still store into its own four fields.
    /// </summary>
    public class moduserDefinedMsg : modBase<modSendSMS>
    {
        private int? _ReportCode;
        private string _OptionName;
        private string _SMSMsg;
        private string _LedgerAvail;

        public int? ReportCode
        {
            get { return _ReportCode; }
            set { SetValue<int?>(ref _ReportCode, value, "ReportCode");}
        }
        public string OptionName
        {
            get { return _OptionName; }
            set { SetValue<string>(ref _OptionName, value, "OptionName"); }
        }
        public string SMSMsg
        {
            get { return _SMSMsg; }
            set { SetValue<string>(ref _SMSMsg, value, "SMSMsg"); }
        }
        public string LedgerAvail
        {
            get { return _LedgerAvail; }
            set { SetValue<string>(ref _LedgerAvail, value, "LedgerAvail"); }
        }
    }

    /// <summary>
    /// modSendSMSparam adds nothing to ReportBase and only declares an empty constructor.
    /// </summary>
    public class modSendSMSparam : Model.MainReports.ReportBase
    {
		public modSendSMSparam()
		{ 
		} 
    }
}
