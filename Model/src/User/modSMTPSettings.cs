/*
 * Carries mail server settings: host name, port, SSL switch, host login name and password, host
 * and recipient email IDs, and a domain name. Each setter passes its backing field and the
 * property name to SetValue inherited from modBase<modSMTPSettings>. modUsers holds one instance
 * through its SMTPSettings property.
 */
#region Imports

using Model.Serialization;
using Model.Settings;

#endregion

namespace Model.User
{
    public class modSMTPSettings : modBase<modSMTPSettings>
    {
        private string _CTOEMAILID;
        private string _CHOSTNAME;
        private string _CHOSTUSERNAME;
        private string _CHOSTPASSWORD;
        /// <summary>
        /// NPORT is an int with no range check here, so it reads 0 until assigned. Any int,
        /// negative or above 65535, is accepted.
        /// </summary>
        private int _NPORT;
        /// <summary>
        /// ENABLESSL reads false until it is set.
        /// </summary>
        private bool _ENABLESSL;
        private string _CHOSTEMAILID;
        private string _CDOMAINNAME;

        public string CTOEMAILID
        {
            get { return _CTOEMAILID; }
            set { SetValue(ref _CTOEMAILID, value, "CTOEMAILID"); }
        }

        public string CHOSTNAME
        {
            get { return _CHOSTNAME; }
            set { SetValue(ref _CHOSTNAME, value, "CHOSTNAME"); }
        }

        public string CHOSTUSERNAME
        {
            get { return _CHOSTUSERNAME; }
            set { SetValue(ref _CHOSTUSERNAME, value, "CHOSTUSERNAME"); }
        }

        public string CHOSTPASSWORD
        {
            get { return _CHOSTPASSWORD; }
            set { SetValue(ref _CHOSTPASSWORD, value, "CHOSTPASSWORD"); }
        }

        public int NPORT
        {
            get { return _NPORT; }
            set { SetValue(ref _NPORT, value, "NPORT"); }
        }

        public string CHOSTEMAILID
        {
            get { return _CHOSTEMAILID; }
            set { SetValue(ref _CHOSTEMAILID, value, "CHOSTEMAILID"); }
        }

        public bool ENABLESSL
        {
            get { return _ENABLESSL; }
            set { SetValue(ref _ENABLESSL, value, "ENABLESSL"); }
        }

        public string CDOMAINNAME
        {
            get { return _CDOMAINNAME; }
            set { SetValue(ref _CDOMAINNAME, value, "CDOMAINNAME"); }
        }
    }
}
