/*
 * Holds the settings and content of one outgoing email as a bindable model: credentials, sender
 * and recipient strings, an attachment, subject and body, host and port, SSL and async flags, a
 * log file location and status and report text. Every setter hands the new value to the inherited
 * SetValue together with the property's name as a string literal. That literal must therefore be
 * kept in step by hand whenever a property is renamed. Only the port setter changes the value it
 * stores.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Helper
{
	/// <summary>
	/// Passes its own type as the generic argument to modBase, the same pattern each model in this
	/// folder follows.
	/// </summary>
	public class modEmailSender : modBase<modEmailSender>
    {
        /// <summary>
        /// The getters read these backing fields directly; code that writes a field itself bypasses
        /// SetValue and whatever that call does.
        /// </summary>
        private string _CUSERNAME;
        private string _CPASSWORD;
        private string _CFROM;
        private string _CTO;
        private string _CCC;
        private string _CBCC;
        private string _CATTACHEMENT;
        private string _CSUBJECT;
        private string _CMESSAGE;
        private string _CHOST;
        private string _CSTATUS;
        private bool _ENABLESSL;
        private bool _SENDMAILASYNC;
        /// <summary>
        /// FILENAME and FILEPATH are stored separately and never joined here, so any code that
        /// needs a full path has to combine them.
        /// </summary>
        private string _FILENAME;
        private string _FILEPATH;
        private bool _WRITEEMAILLOG;
        private string _REPORTMESSAGE;

        public string CUSERNAME 
        {
            get { return _CUSERNAME; }
            set { SetValue(ref _CUSERNAME, value, "CUSERNAME"); }
        }
        public string CPASSWORD 
        {
            get { return _CPASSWORD; }
            set { SetValue(ref _CPASSWORD, value, "CPASSWORD"); }
        }
        public string CFROM 
        {
            get { return _CFROM; }
            set { SetValue(ref _CFROM, value, "CFROM"); }
        }
        public string CTO 
        {
            get { return _CTO; }
            set { SetValue(ref _CTO, value, "CTO"); }
        }
        public string CCC 
        {
            get { return _CCC; }
            set { SetValue(ref _CCC, value, "CCC"); }
        }
        public string CBCC 
        {
            get { return _CBCC; }
            set { SetValue(ref _CBCC, value, "CBCC"); }
        }
        public string CATTACHEMENT 
        {
            get { return _CATTACHEMENT; }
            set { SetValue(ref _CATTACHEMENT, value, "CATTACHEMENT"); }
        }
        public string CSUBJECT 
        {
            get { return _CSUBJECT; }
            set { SetValue(ref _CSUBJECT, value, "CSUBJECT"); }
        }
        public string CMESSAGE 
        {
            get { return _CMESSAGE; }
            set { SetValue(ref _CMESSAGE, value, "CMESSAGE"); }
        }
        public string CHOST 
        {
            get { return _CHOST; }
            set { SetValue(ref _CHOST, value, "CHOST"); }
        }
        /// <summary>
        /// Starts at 25, so an instance whose NPORT is never assigned still reports 25.
        /// </summary>
        private int _NPORT = 25;
        public int NPORT 
        {
            get { return _NPORT; }
            // Zero is taken as unset and stored as 25: assigning 0 gives NPORT 25, while 587 is
            // kept as 587. Negative and other out-of-range values pass through unchanged.
            set { if(value == 0) SetValue(ref _NPORT, 25, "NPORT"); else SetValue(ref _NPORT, value, "NPORT"); }
        }
        public string CSTATUS 
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, "CSTATUS"); }
        }
        public bool ENABLESSL 
        {
            get { return _ENABLESSL; }
            set { SetValue(ref _ENABLESSL, value, "ENABLESSL"); }
        }
        public string FILEPATH 
        {
            get { return _FILEPATH; }
            set { SetValue(ref _FILEPATH, value, "FILEPATH"); }
        }
        public string FILENAME 
        {
            get { return _FILENAME; }
            set { SetValue(ref _FILENAME, value, "FILENAME"); }
        }
        public bool SENDMAILASYNC 
        {
            get { return _SENDMAILASYNC; }
            set { SetValue(ref _SENDMAILASYNC, value, "SENDMAILASYNC"); }
        }
        public bool WRITEEMAILLOG 
        {
            get { return _WRITEEMAILLOG; }
            set { SetValue(ref _WRITEEMAILLOG, value, "WRITEEMAILLOG"); }
        }
        public string REPORTMESSAGE 
        {
            get { return _REPORTMESSAGE; }
            set { SetValue(ref _REPORTMESSAGE, value, "REPORTMESSAGE"); }
        }
        /// <summary>
        /// The explicit false is the same as the bool default, and it is the only flag in this
        /// class with an initializer.
        /// </summary>
        private bool _SendViaSMTP = false;
        public bool SendViaSMTP
        {
            get { return _SendViaSMTP; }
            set { SetValue(ref _SendViaSMTP, value, "SendViaSMTP"); }
        }
    }
}
