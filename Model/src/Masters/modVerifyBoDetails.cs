/*
 * Row model for verifying BO details, with a static CountRecords that summarizes a list of rows
 * into total and selected counts. Only TotalRecords and SelectedRecords go through SetValue. The
 * other properties are auto-properties or, for CCHECKER, a plain field wrapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Model.Masters
{
    public class modVerifyBoDetails:Settings.modBase<modVerifyBoDetails>
    {
        string _CCHECKER;

        /// <summary>
        /// The values are fixed at 0, 1 and 2, and Selection starts as All because All is 0.
        /// </summary>
        public enum SelectionType
        {
            All=0,
            MainSoftware=1,
            ASPSoftware=2,
        }

        public SelectionType Selection { get; set; }

        public string CDPINTERNALREFERENCENO { get; set; }
        public bool Select { get; set; }
        public string BoID { get; set; }
        public string CCLIENTNAME { get; set; }
        public string CMAKER { get; set; }
        public string CCHECKER { get { return _CCHECKER; } set { _CCHECKER = value; } }
        public string N { get; set; }

        int _TotalRecords;
        public int TotalRecords
        {
            get { return _TotalRecords; }
            set { SetValue(ref _TotalRecords, value, "TotalRecords"); }
        }

        int _SelectedRecords;
        public int SelectedRecords
        {
            get { return _SelectedRecords; }
            set { SetValue(ref _SelectedRecords, value, "SelectedRecords"); }
        }

        /// <summary>
        /// Null and empty lists both return the zero summary early. Otherwise SelectedRecords
        /// counts rows whose inherited Metadata flag is true, so three rows with Metadata true on
        /// one give 3 and 1.
        /// </summary>
        public static modVerifyBoDetails CountRecords(List<modVerifyBoDetails> list)
        {
            modVerifyBoDetails voObj = new modVerifyBoDetails();
            if (list == null || list.Count == 0) return voObj;
            voObj.TotalRecords = list.Count;
            voObj.SelectedRecords = list.Where(p => p.Metadata).Count();
            return voObj;
        }      
    }
}
