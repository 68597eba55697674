/*
 * Defines one summary row of ten values and, unlike the other row classes here, gives each
 * property a readable Display label such as "Issue Date" or "Pending Slip". Its three dates are
 * nullable and carry a dd/MM/yyyy DisplayFormat, so a missing date stays null rather than
 * DateTime.MinValue. NTOTAL, NRECODONE and NRECOPENDING are doubles set independently; the class
 * computes and checks no relation among them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using System.Linq.Expressions;
using Model.MainReports;

namespace Model.MainReports.SlipReconciliation
{
    public class modSlipReconciliationSummary : modBase<modSlipReconciliationSummary>
    {
        private DateTime? _DDATEOFISSUE;
        private string _CBRANCHCODE;
        private DateTime? _DEXECUTIONDATE;
        /// <summary>
        /// CFILETYPE is labelled "Inst. Type", so the on-screen label and the property name differ;
        /// trace data by the property name and screens by the label.
        /// </summary>
        private string _CFILETYPE;
        private string _CENTRYMETHOD;
        private double _NTOTAL;
        private double _NRECODONE;
        private double _NRECOPENDING;
        private string _CRECONCILEDBY;
        private DateTime? _DRECONCILEDON;

         #region Properties

        /// <summary>
        /// Formats as a two-digit day, two-digit month and four-digit year; in .NET format strings
        /// the / stands for the current culture's date separator, and because ApplyFormatInEditMode
        /// is left false the format applies when showing the value, not when editing it.
        /// </summary>
        [Display(Name = "Issue Date")]
        [DisplayFormat(DataFormatString = "dd/MM/yyyy")]
        public DateTime? DDATEOFISSUE
        {
            get
            {
                return _DDATEOFISSUE;
            }
            set
            {
                SetValue<DateTime?>(ref _DDATEOFISSUE, value, "DDATEOFISSUE");
            }
        }

        [Display(Name = "Branch Code")]
        public string CBRANCHCODE
        {
            get
            {
                return _CBRANCHCODE;
            }
            set
            {
                SetValue<string>(ref _CBRANCHCODE, value, "CBRANCHCODE");
            }
        }

        [Display(Name = "Exec. Date")]
        [DisplayFormat(DataFormatString = "dd/MM/yyyy")]
        public DateTime? DEXECUTIONDATE
        {
            get
            {
                return _DEXECUTIONDATE;
            }
            set
            {
                SetValue<DateTime?>(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE");
            }
        }

        [Display(Name = "Inst. Type")]
        public string CFILETYPE
        {
            get
            {
                return _CFILETYPE;
            }
            set
            {
                SetValue<string>(ref _CFILETYPE, value, "CFILETYPE");
            }
        }

        [Display(Name = "Entry Mode")]
        public string CENTRYMETHOD
        {
            get
            {
                return _CENTRYMETHOD;
            }
            set
            {
                SetValue<string>(ref _CENTRYMETHOD, value, "CENTRYMETHOD");
            }
        }

        /// <summary>
        /// Declared as double even though the labels name slip totals; whole numbers up to 2^53 are
        /// held exactly, so counts keep no stray fraction.
        /// </summary>
        [Display(Name = "Total Slips")]
        public double NTOTAL
        {
            get
            {
                return _NTOTAL;
            }
            set
            {
                SetValue<double>(ref _NTOTAL, value, "NTOTAL");
            }
        }

        [Display(Name = "Reco. Slip")]
        public double NRECODONE
        {
            get
            {
                return _NRECODONE;
            }
            set
            {
                SetValue<double>(ref _NRECODONE, value, "NRECODONE");
            }
        }

        [Display(Name = "Pending Slip")]
        public double NRECOPENDING
        {
            get
            {
                return _NRECOPENDING;
            }
            set
            {
                SetValue<double>(ref _NRECOPENDING, value, "NRECOPENDING");
            }
        }

        [Display(Name = "Reco. By")]
        public string CRECONCILEDBY
        {
            get
            {
                return _CRECONCILEDBY;
            }
            set
            {
                SetValue<string>(ref _CRECONCILEDBY, value, "CRECONCILEDBY");
            }
        }

        /// <summary>
        /// Nullable like the other two dates, so a row can exist before any value is set here, and
        /// it carries the same dd/MM/yyyy display format.
        /// </summary>
        [Display(Name = "Reco. Date")]
        [DisplayFormat(DataFormatString = "dd/MM/yyyy")]
        public DateTime? DRECONCILEDON
        {
            get
            {
                return _DRECONCILEDON;
            }
            set
            {
                SetValue<DateTime?>(ref _DRECONCILEDON, value, "DRECONCILEDON");
            }
        }
        #endregion

    }
}
