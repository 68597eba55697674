/*
 * Holds one report row for a client as typed properties: client identifiers, branch, group and
 * family codes, a total value with its valuation date, debt and non-debt valuation amounts, and a
 * flag. Each property keeps its value in a private field. Each setter writes that field only
 * through the SetValue method inherited from modBase, passing the field by reference along with
 * the property name. BSDAReportParam sits beside the row type as a ReportBase subclass that adds
 * no members of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using Model.MainReports;

namespace Model.MISReports
{
    public class modBSDAReport : modBase<modBSDAReport>
    {
        private string _CCLIENTBOID;
        [Display(Name = "Client BOID")]
        public string CCLIENTBOID { get { return _CCLIENTBOID; } set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); } }

        private string _CCLIENTNAME;
        [Display(Name = "CLient Name")]
        public string CCLIENTNAME { get { return _CCLIENTNAME; } set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); } }

        /// <summary>
        /// The amounts use decimal, which holds base-10 values exactly, so 0.1 plus 0.2 stores as
        /// exactly 0.3. Combining them with the double amounts of other report rows needs an
        /// explicit cast.
        /// </summary>
        private decimal _NVALUE;
        [Display(Name = "Value")]
        public decimal NVALUE { get { return _NVALUE; } set { SetValue(ref _NVALUE, value, "NVALUE"); } }

        /// <summary>
        /// Non-nullable, so a row whose date was never set holds default(DateTime) rather than
        /// null.
        /// </summary>
        private DateTime _DVALUATIONDATE;
        [Display(Name = "Valuation Date")]
        public DateTime DVALUATIONDATE { get { return _DVALUATIONDATE; } set { SetValue(ref _DVALUATIONDATE, value, "DVALUATIONDATE"); } }

        private string _CBRANCHCODE;
        [Display(Name = "Branch Code")]
        public string CBRANCHCODE { get { return _CBRANCHCODE; } set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); } }

        private string _CGROUPCODE;
        [Display(Name = "Group Code")]
        public string CGROUPCODE { get { return _CGROUPCODE; } set { SetValue(ref _CGROUPCODE, value, "CGROUPCODE"); } }

        private string _CFAMILYCODE;
        [Display(Name = "Family Code")]
        public string CFAMILYCODE { get { return _CFAMILYCODE; } set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); } }

        private decimal _NDEBTSECURITIESVALUATION;
        [Display(Name = "Debt Securities Valuation")]
        public decimal NDEBTSECURITIESVALUATION { get { return _NDEBTSECURITIESVALUATION; } set { SetValue(ref _NDEBTSECURITIESVALUATION, value, "NDEBTSECURITIESVALUATION"); } }

        private decimal _NNONDEBTSECURITIESVALUATION;
        [Display(Name = "Non Debt Securities Valuation")]
        public decimal NNONDEBTSECURITIESVALUATION { get { return _NNONDEBTSECURITIESVALUATION; } set { SetValue(ref _NNONDEBTSECURITIESVALUATION, value, "NNONDEBTSECURITIESVALUATION"); } }


        private string _CBSDAFLAG;
        [Display(Name = "BSDA Flag")]
        public string CBSDAFLAG { get { return _CBSDAFLAG; } set { SetValue(ref _CBSDAFLAG, value, "CBSDAFLAG"); } }
    }

    public class BSDAReportParam : ReportBase { }
}
