/*
 * Row model for a fees-code error listing. It holds a reference number, client id, name and fees
 * main code as text, an optional date range and a count, each set through SetValue with its
 * property name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
namespace Model.MISReports.ClientStatus
{
    public class modClientFeesCodeErrorDetails : modBase<modClientFeesCodeErrorDetails>
    {
        private string _CDPINTERNALREFERENCENO;
        public string CDPINTERNALREFERENCENO { get { return _CDPINTERNALREFERENCENO; } set { SetValue(ref _CDPINTERNALREFERENCENO, value, "CDPINTERNALREFERENCENO"); } }
        private string _CCLIENTBOID;
        public string CCLIENTBOID { get { return _CCLIENTBOID; } set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); } }
        private string _CCLIENTNAME;
        public string CCLIENTNAME { get { return _CCLIENTNAME; } set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); } }
        private string _CFEESMAINCODE;
        public string CFEESMAINCODE { get { return _CFEESMAINCODE; } set { SetValue(ref _CFEESMAINCODE, value, "CFEESMAINCODE"); } }
        /// <summary>
        /// Nullable, so a row with no start or end date keeps null here rather than
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _DFROMDATE;
        public DateTime? DFROMDATE { get { return _DFROMDATE; } set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); } }
        private DateTime? _DTODATE;
        public DateTime? DTODATE { get { return _DTODATE; } set { SetValue(ref _DTODATE, value, "DTODATE"); } }
        /// <summary>
        /// A plain int, so it reads 0 when the row sets no count.
        /// </summary>
        private int _NCOUNT;
        public int NCOUNT { get { return _NCOUNT; } set { SetValue(ref _NCOUNT, value, "NCOUNT"); } }

    }
}
