/*
 * Holds an email subject and body together with a nullable file type, each stored through the
 * inherited SetValue.
 */
using Model.Settings;

namespace Model.Utility
{
	public class modSendEmailSub : modBase<modSendEmailSub>
	{
        private string _CSUBJECT;
        private string _CBODY;
        private int? _NFILETYPE;

        public string CSUBJECT
        {
            get { return _CSUBJECT; }
            set { SetValue(ref _CSUBJECT, value, "CSUBJECT"); }
        }
        public string CBODY
        {
            get { return _CBODY; }
            set { SetValue(ref _CBODY, value, "CBODY"); }
        }
        /// <summary>
        /// Because the file type is nullable, one that was never set reads as null rather than
        /// zero.
        /// </summary>
        public int? NFILETYPE
        {
            get { return _NFILETYPE; }
            set { SetValue(ref _NFILETYPE, value, "NFILETYPE"); }
        }
	}
}
