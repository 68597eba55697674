/*
 * Describes one client-modification row for export. It holds the transaction number, reference
 * number, client BO ID, name and short name, branch code, status and standing instruction, plus
 * the entry date with a separate entry-time string. Each setter passes its change to the inherited
 * SetValue under the property's own name.
 */
using System;
using System.Data.SqlTypes;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
namespace Model.Files
{
    /// <summary>
    /// This file contains the Client Modification Records saved in DP_TEMP_EXPORT_CLIENTMODIFICATION Class
    /// </summary>    
    public class modExportClientModification : modBase<modExportClientModification>
    {
        /// <summary>
        /// The transaction number is an int, while the reference number and every other value
        /// except the entry date are strings.
        /// </summary>
        private int _NTRANSACTIONNO;
        private string _CREFERENCENO;
        private string _CCLIENTBOID;
        private string _CCLIENTNAME;
        private string _CBRANCHCODE;
        private string _CSTATUS;
        private string _CSTANDINGINSTRUCTION;
        private string _CCLIENTSHORTNAME;
        /// <summary>
        /// Entry date and entry time are stored separately, the time as a string; this class
        /// neither parses nor merges them.
        /// </summary>
        private DateTime _DENTRYDATE;
        private string _CENTRYTIME;

        /// <summary>
        /// ntransactionno
        /// </summary>
        [Display(Name="ntransactionno")]
        public int NTRANSACTIONNO
        {
            // Display names repeat the raw lower-case column names rather than giving readable
            // headers.
            get { return _NTRANSACTIONNO; }
            set { SetValue(ref _NTRANSACTIONNO, value, "NTRANSACTIONNO"); }
        }

        /// <summary>
        /// creferenceno
        /// </summary>
        [Display(Name="creferenceno")]
        public string CREFERENCENO
        {
            get { return _CREFERENCENO; }
            set { SetValue(ref _CREFERENCENO, value, "CREFERENCENO"); }
        }

        /// <summary>
        /// cclientboid
        /// </summary>
        [Display(Name = "cclientboid")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        /// <summary>
        /// cclientname
        /// </summary>
        [Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        /// <summary>
        /// cbranchcode
        /// </summary>
        [Display(Name = "cbranchcode")]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        /// <summary>
        /// cstatus
        /// </summary>
        [Display(Name = "cstatus")]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, "CSTATUS"); }
        }

        /// <summary>
        /// cstandinginstruction
        /// </summary>
        [Display(Name = "cstandinginstruction")]
        public string CSTANDINGINSTRUCTION
        {
            get { return _CSTANDINGINSTRUCTION; }
            set { SetValue(ref _CSTANDINGINSTRUCTION, value, "CSTANDINGINSTRUCTION"); }
        }

        /// <summary>
        /// cclientshortname
        /// </summary>
        [Display(Name = "cclientshortname")]
        public string CCLIENTSHORTNAME
        {
            get { return _CCLIENTSHORTNAME; }
            set { SetValue(ref _CCLIENTSHORTNAME, value, "CCLIENTSHORTNAME"); }
        }

        /// <summary>
        /// dentrydate
        /// </summary>
        public DateTime DENTRYDATE
        {
            // DENTRYDATE and CENTRYTIME carry no Display attribute, unlike the other properties.
            get { return _DENTRYDATE; }
            set { SetValue(ref _DENTRYDATE, value, "DENTRYDATE"); }
        }

        /// <summary>
        /// centrytime
        /// </summary>
        public string CENTRYTIME
        {
            get { return _CENTRYTIME; }
            set { SetValue(ref _CENTRYTIME, value, "CENTRYTIME"); }
        }
    }
}
