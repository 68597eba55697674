/*
 * Describes one changed item for a client: a description, the previous details, the current
 * details and when the change happened. All are strings written through the inherited SetValue.
 * modModificationLetterComp holds a list of these rows under one client.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.MainReports.Letters
{
    public class modModificationLetter : modBase<modModificationLetter>
    {
        #region Private Variables

        private string _CCLIENTBOID;
        private string _CDESCRIPTION;
        private string _CPREVIOUSDETAILS;
        private string _CCURRENTDETAILS;
        private string _CCHANGEDON;

        #endregion

        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        public string CDESCRIPTION
        {
            get { return _CDESCRIPTION; }
            set { SetValue(ref _CDESCRIPTION, value, "CDESCRIPTION"); }
        }

        public string CPREVIOUSDETAILS
        {
            get { return _CPREVIOUSDETAILS; }
            set { SetValue(ref _CPREVIOUSDETAILS, value, "CPREVIOUSDETAILS"); }
        }

        public string CCURRENTDETAILS
        {
            get { return _CCURRENTDETAILS; }
            set { SetValue(ref _CCURRENTDETAILS, value, "CCURRENTDETAILS"); }
        }

        /// <summary>
        /// The change time is exposed as DCHANGEDON over the field _CCHANGEDON and is a string, not
        /// a DateTime. Its format is whatever the caller stores, and no parsing or ordering happens
        /// here.
        /// </summary>
        public string DCHANGEDON
        {
            get { return _CCHANGEDON; }
            set { SetValue(ref _CCHANGEDON, value, "DCHANGEDON"); }
        }
    }
}
