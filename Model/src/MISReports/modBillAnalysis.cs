/*
 * Three types for a bill analysis report. modBillAnalysis is a summary row with an order number,
 * an exceeding value and a not-exceeding text, a bill count, a bill amount and two percentages.
 * modBillAnalysisCriteria extends ReportBase with a from and a to date. modBillAnlysisZoom is a
 * per-bill row with client, bill number, bill date and amount. Display names repeat the property
 * names, so any label built from them shows the raw upper-case identifiers.
 */
using System.ComponentModel.DataAnnotations;
using Model.MainReports;
using System;
using Model.Settings;
namespace Model.MISReports
{
    public class modBillAnalysis : modBase<modBillAnalysis>
    {
        private int _NORDER;
        [Display(Name = "NORDER")]
        public int NORDER { get { return _NORDER; } set { SetValue(ref _NORDER, value, "NORDER"); } }
         /// <summary>
         /// Nullable, so a row can leave this unset as null rather than 0.
         /// </summary>
         private double? _NEXCEEDING;
         [Display(Name = "NEXCEEDING")]
         public double? NEXCEEDING { get { return _NEXCEEDING; } set { SetValue(ref _NEXCEEDING, value, "NEXCEEDING"); } }
         /// <summary>
         /// Held as text, unlike the numeric fields around it.
         /// </summary>
         private string _NOTEXCEEDING;
         [Display(Name = "NOTEXCEEDING")]
         public string NOTEXCEEDING { get { return _NOTEXCEEDING; } set { SetValue(ref _NOTEXCEEDING, value, "NOTEXCEEDING"); } }
         private int _NNOOFBILLS;
         [Display(Name = "NNOOFBILLS")]
         public int NNOOFBILLS { get { return _NNOOFBILLS; } set { SetValue(ref _NNOOFBILLS, value, "NNOOFBILLS"); } }
         private double _NBILLAMOUNT;
         [Display(Name = "NBILLAMOUNT")]
         public double NBILLAMOUNT { get { return _NBILLAMOUNT; } set { SetValue(ref _NBILLAMOUNT, value, "NBILLAMOUNT"); } }
         private double _NBILLINGPERCENTAGE;
         [Display(Name = "NBILLINGPERCENTAGE")]
         public double NBILLINGPERCENTAGE { get { return _NBILLINGPERCENTAGE; } set { SetValue(ref _NBILLINGPERCENTAGE, value, "NBILLINGPERCENTAGE"); } }
         private double _NBILLAMTPERCENTAGE;
         [Display(Name = "NBILLAMTPERCENTAGE")]
         public double NBILLAMTPERCENTAGE { get { return _NBILLAMTPERCENTAGE; } set { SetValue(ref _NBILLAMTPERCENTAGE, value, "NBILLAMTPERCENTAGE"); } }
    }
    public class modBillAnalysisCriteria : ReportBase
    {
        /// <summary>
        /// Both dates are plain DateTime, so an unassigned range reads DateTime.MinValue at each
        /// end.
        /// </summary>
        private DateTime _DFROMDATE;
        [Display(Name = "DFROMDATE")]
        public DateTime DFROMDATE { get { return _DFROMDATE; } set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); } }

        private DateTime _DTODATE;
        [Display(Name = "DTODATE")]
        public DateTime DTODATE { get { return _DTODATE; } set { SetValue(ref _DTODATE, value, "DTODATE"); } }
    }
    /// <summary>
    /// Per-bill row that is separate from the summary row, with its own client, bill number, date
    /// and amount fields.
    /// </summary>
    public class modBillAnlysisZoom : modBase<modBillAnlysisZoom>
    {
        private string _CCLIENTBOID;
        [Display(Name = "CCLIENTBOID")]
        public string CCLIENTBOID { get { return _CCLIENTBOID; } set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); } }
        private string _CCLIENTNAME;
        [Display(Name = "CCLIENTNAME")]
        public string CCLIENTNAME { get { return _CCLIENTNAME; } set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); } }
        private int _NBILLNO;
        [Display(Name = "NBILLNO")]
        public int NBILLNO { get { return _NBILLNO; } set { SetValue(ref _NBILLNO, value, "NBILLNO"); } }
        private DateTime _DBILLDATE;
        [Display(Name = "DBILLDATE")]
        public DateTime DBILLDATE { get { return _DBILLDATE; } set { SetValue(ref _DBILLDATE, value, "DBILLDATE"); } }
        private double _NAMOUNT;
        [Display(Name = "NAMOUNT")]
        public double NAMOUNT { get { return _NAMOUNT; } set { SetValue(ref _NAMOUNT, value, "NAMOUNT"); } }
    }
}
