/*
 * Two data holders for quarterly figures: modQuarterlyReport carries one row of identifying text
 * plus counts and totals, and modSTPIQuarterlyReport carries a quarter label with two date bounds.
 * Both keep values in private fields and route every write through the inherited SetValue, passing
 * the field by reference and the property's own name as a string.
 */
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.InspectionReports
{
    public class modQuarterlyReport : modBase<modQuarterlyReport>
    {
        /// <summary>
        /// Text columns for the row; the Display names on their properties repeat the property
        /// names exactly.
        /// </summary>
        private string _CDPID;
        private string _CDPNAME;
        private string _CSEBINO;
        private string _CQUARTER;
        /// <summary>
        /// Counts are int and totals double, so an unset row reads 0 and 0.0 rather than null.
        /// </summary>
        private int _NAMC ;
        private int _NCOUNT ;
        private double _NCHARGES ;
        private int _NDEBITCOUNT ;
        private double _NVALUE ;

        [Display(Name = "CDPID")]
        public string CDPID { get { return _CDPID; } set { SetValue(ref _CDPID, value, "CDPID"); } }

        [Display(Name = "CDPNAME")]
        public string CDPNAME { get { return _CDPNAME; } set { SetValue(ref _CDPNAME, value, "CDPNAME"); } }

        [Display(Name = "CSEBINO")]
        public string CSEBINO { get { return _CSEBINO; } set { SetValue(ref _CSEBINO, value, "CSEBINO"); } }

        [Display(Name = "CQUARTER")]
        public string CQUARTER { get { return _CQUARTER; } set { SetValue(ref _CQUARTER, value, "CQUARTER"); } }

        [Display(Name = "NAMC")]
        public int NAMC { get { return _NAMC; } set { SetValue(ref _NAMC, value, "NAMC"); } }

        [Display(Name = "NCOUNT")]
        public int NCOUNT { get { return _NCOUNT; } set { SetValue(ref _NCOUNT, value, "NCOUNT"); } }

        [Display(Name = "NCHARGES")]
        public double NCHARGES { get { return _NCHARGES; } set { SetValue(ref _NCHARGES, value, "NCHARGES"); } }

        [Display(Name = "NDEBITCOUNT")]
        public int NDEBITCOUNT { get { return _NDEBITCOUNT; } set { SetValue(ref _NDEBITCOUNT, value, "NDEBITCOUNT"); } }

        [Display(Name = "NVALUE")]
        public double NVALUE { get { return _NVALUE; } set { SetValue(ref _NVALUE, value, "NVALUE"); } }
    }

    public class modSTPIQuarterlyReport : modBase<modSTPIQuarterlyReport>
    {
        /// <summary>
        /// Both date bounds are held as strings, so no parsing or ordering check happens here and
        /// whatever format the caller supplies is kept as given.
        /// </summary>
        private string _DFrDATE;
        private string _DToDATE;
        private string _CQUARTER;

        public string DFrDATE { get { return _DFrDATE; } set { SetValue(ref _DFrDATE, value, "DFrDATE"); } }

        public string DToDATE { get { return _DToDATE; } set { SetValue(ref _DToDATE, value, "DToDATE"); } }

        public string CQUARTER { get { return _CQUARTER; } set { SetValue(ref _CQUARTER, value, "CQUARTER"); } }
    }
}
