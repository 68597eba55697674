/*
 * Serializable settlement row: exchange and group codes, processing markers held as strings, batch
 * numbers, a segment, a payout date kept as text, a selection flag and row id, and several integer
 * values.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class getSettlementMaster
    {
        public string BILLPROCESSED { get; set; }
        public string CONTRACTPROCESSED { get; set; }
        public string EXCHCODE { get; set; }
        public string EXCHGRPVal { get; set; }
        public string EXCHGRPValSelectedDetails { get; set; }
        public string ErrorFlag { get; set; }
        public string GROUPCODE { get; set; }
        public string GROUPNAME { get; set; }
        public string MUTFILE { get; set; }
        public int N6A7ABATCHNO { get; set; }
        public int NCLICHNBATCHNO { get; set; }
        public int NCPDEALBATCHNO { get; set; }
        public int NOTRBATCHNO { get; set; }
        /// <summary>
        /// A long, unlike every other number here, which is an int.
        /// </summary>
        public long NPREVYEARSETTLE { get; set; }
        public int NSEGMENT { get; set; }
        public bool NSelect { get; set; }
        public string OPERATION { get; set; }
        public string PAYAUTO { get; set; }
        /// <summary>
        /// Payout date as text; no format is fixed by this class.
        /// </summary>
        public string PAYOUT_DATE_Str { get; set; }
        public string REDMFILE { get; set; }
        public int RowId { get; set; }
        public string SEGMENTPERMITTED { get; set; }
        public string SETASDEFAULT { get; set; }
        public int SETTLEVALLAN { get; set; }
        /// <summary>
        /// SETVALLAN1 to SETVALLAN5 are separate ints, each 0 until set; no array or count ties
        /// them together.
        /// </summary>
        public int SETVALLAN1 { get; set; }
        public int SETVALLAN2 { get; set; }
        public int SETVALLAN3 { get; set; }
        public int SETVALLAN4 { get; set; }
        public int SETVALLAN5 { get; set; }
        public int VALLAN { get; set; }
        public string WAPOPERATION { get; set; }
        /// <summary>
        /// Independent of EXCHGRPVal; setting one leaves the other unchanged.
        /// </summary>
        public string _EXCHGRPVal { get; set; }
    }
}
