/*
 * Holds one row of a per-client charges breakdown: client and branch identification, then the
 * individual charge amounts, a total, service-tax and cess figures, and separate CGST, SGST, UGST
 * and IGST values. Every property stores into a private field through the inherited SetValue,
 * passing the field by reference and the property name as a string literal.
 * ClientChargesBifurcationParam derives from ReportBase without adding members and serves as the
 * report's parameter type.
 */
using Model.Settings;
using System.ComponentModel.DataAnnotations;
using Model.MainReports;

namespace Model.MISReports
{
    /// <summary>
    /// The amounts are double, not decimal as in the BSDA row, so binary rounding shows up in
    /// arithmetic. For example, 0.1 + 0.2 gives 0.30000000000000004, so round totals before
    /// displaying them or comparing them for equality.
    /// </summary>
    public class modClientChargesBifurcation : modBase<modClientChargesBifurcation>
    {
        /// <summary>
        /// This is the one nullable amount, so it can be null where the others default to 0. It
        /// also carries no Display attribute, so a DisplayAttribute lookup finds no name for it,
        /// unlike every other property in this class.
        /// </summary>
        private double? _NKRISHIKALYANCESS;
        public double? NKRISHIKALYANCESS
        {
            get { return _NKRISHIKALYANCESS; }
            set { SetValue(ref _NKRISHIKALYANCESS, value, "NKRISHIKALYANCESS"); }
        }

        private string _CCLIENTBOID;
        /// <summary>
        /// The Display names here are the lowercase property names. Anything that reads
        /// DisplayAttribute.Name shows these raw names rather than spaced captions like the ones
        /// the GST properties below use.
        /// </summary>
        [Display(Name = "cclientboid")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTNAME;
        [Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CBRANCHNAME;
        [Display(Name = "cbranchname")]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        private double _NBILLAMT;
        [Display(Name = "nbillamt")]
        public double NBILLAMT
        {
            get { return _NBILLAMT; }
            // The name passed to SetValue is a string literal that the compiler does not check. If
            // you rename a property without changing its literal, SetValue keeps receiving the old
            // name.
            set { SetValue(ref _NBILLAMT, value, "NBILLAMT"); }
        }

        private double _NDPCHARGES;
        [Display(Name = "ndpcharges")]
        public double NDPCHARGES
        {
            get { return _NDPCHARGES; }
            set { SetValue(ref _NDPCHARGES, value, "NDPCHARGES"); }
        }

        private double _NNSDLCHARGES;
        [Display(Name = "nnsdlcharges")]
        public double NNSDLCHARGES
        {
            get { return _NNSDLCHARGES; }
            set { SetValue(ref _NNSDLCHARGES, value, "NNSDLCHARGES"); }
        }

        private double _NAMCCHG;
        [Display(Name = "namcchg")]
        public double NAMCCHG
        {
            get { return _NAMCCHG; }
            set { SetValue(ref _NAMCCHG, value, "NAMCCHG"); }
        }

        private double _NSTAMPCHARGES;
        [Display(Name = "nstampcharges")]
        public double NSTAMPCHARGES
        {
            get { return _NSTAMPCHARGES; }
            set { SetValue(ref _NSTAMPCHARGES, value, "NSTAMPCHARGES"); }
        }

        private double _NSPEEDECHARGES;
        [Display(Name = "nspeedecharges")]
        public double NSPEEDECHARGES
        {
            get { return _NSPEEDECHARGES; }
            set { SetValue(ref _NSPEEDECHARGES, value, "NSPEEDECHARGES"); }
        }

        private double _NCOURIERCHG;
        [Display(Name = "ncourierchg")]
        public double NCOURIERCHG
        {
            get { return _NCOURIERCHG; }
            set { SetValue(ref _NCOURIERCHG, value, "NCOURIERCHG"); }
        }

        private double _NSERVICETAX;
        [Display(Name = "nservicetax")]
        public double NSERVICETAX
        {
            get { return _NSERVICETAX; }
            set { SetValue(ref _NSERVICETAX, value, "NSERVICETAX"); }
        }

        private double _NEDUCATIONSERVICETAX;
        [Display(Name = "neducationservicetax")]
        public double NEDUCATIONSERVICETAX
        {
            get { return _NEDUCATIONSERVICETAX; }
            set { SetValue(ref _NEDUCATIONSERVICETAX, value, "NEDUCATIONSERVICETAX"); }
        }

        private double _NPRISERVICETAX;
        [Display(Name = "npriservicetax")]
        public double NPRISERVICETAX
        {
            get { return _NPRISERVICETAX; }
            set { SetValue(ref _NPRISERVICETAX, value, "NPRISERVICETAX"); }
        }

        /// <summary>
        /// NTOTALTRAN is a plain stored value set like the others. Nothing in this class adds the
        /// charge fields together, so it equals their sum only if whatever fills the row makes it
        /// so.
        /// </summary>
        private double _NTOTALTRAN;
        [Display(Name = "ntotaltran")]
        public double NTOTALTRAN
        {
            get { return _NTOTALTRAN; }
            set { SetValue(ref _NTOTALTRAN, value, "NTOTALTRAN"); }
        }

        private double _SWACHABHARATCESS;
        [Display(Name = "swachabharatcess")]
        public double SWACHABHARATCESS
        {
            get { return _SWACHABHARATCESS; }
            set { SetValue(ref _SWACHABHARATCESS, value, "SWACHABHARATCESS"); }
        }

        private double _NCGSTVALUE;
        /// <summary>
        /// The four GST amounts are separate non-nullable doubles. A row that has only an IGST
        /// amount still holds 0 in the CGST, SGST and UGST fields rather than null.
        /// </summary>
        [Display(Name = "CGST Value")]
        public double NCGSTVALUE
        {
            get { return _NCGSTVALUE; }
            set { SetValue(ref _NCGSTVALUE, value, "NCGSTVALUE"); }
        }

        private double _NSGSTVALUE;
        [Display(Name = "SGST Value")]
        public double NSGSTVALUE
        {
            get { return _NSGSTVALUE; }
            set { SetValue(ref _NSGSTVALUE, value, "NSGSTVALUE"); }
        }

        private double _NUGSTVALUE;
        [Display(Name = "UGST Value")]
        public double NUGSTVALUE
        {
            get { return _NUGSTVALUE; }
            set { SetValue(ref _NUGSTVALUE, value, "NUGSTVALUE"); }
        }


        private double _NIGSTVALUE;
        [Display(Name = "IGST Value")]
        public double NIGSTVALUE
        {
            get { return _NIGSTVALUE; }
            set { SetValue(ref _NIGSTVALUE, value, "NIGSTVALUE"); }
        }
    }

    public class ClientChargesBifurcationParam : ReportBase { }
}
