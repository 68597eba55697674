/*
 * Pairs one transaction's fields (execution date, slip number, ISIN, script name, DP id, BO id and
 * quantity) with a second, LD-prefixed set of date, ISIN, DP id, BO id and quantity. It also
 * carries run totals of matched and unmatched records with their percentages. It extends
 * ReportBase, so it holds every report filter setting as well, and it hides the base TotalRecord
 * with a double of its own. Setting MatchedRecord or UnMatchedRecord derives that count's
 * percentage string at once from the current TotalRecord, so the total must be set before either
 * count.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.MainReports;
using Model.Settings;

namespace Model.Files
{
    public class modLDDematComparison : ReportBase
    {
        #region setterGetter

        string _COPTION;
        public string COPTION
        {
            get { return _COPTION; }
            set { SetValue(ref _COPTION, value, "COPTION"); }
        }

        DateTime? _DEXECDATE;
        [Display(Name = "DEXECDATE")]
        public DateTime? DEXECDATE
        {
            get { return _DEXECDATE; }
            set { SetValue(ref _DEXECDATE, value, "DEXECDATE"); }
        }

        string _CSLIPNO;
        [Display(Name = "CSLIPNO")]
        public string CSLIPNO
        {
            get { return _CSLIPNO; }
            set { SetValue(ref _CSLIPNO, value, "CSLIPNO"); }
        }

        string _CISINCODE;
        [Display(Name = "CISINCODE")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        string _CSCRIPTNAME;
        [Display(Name = "CSCRIPTNAME")]
        public string CSCRIPTNAME
        {
            get { return _CSCRIPTNAME; }
            set { SetValue(ref _CSCRIPTNAME, value, "CSCRIPTNAME"); }
        }

        string _DPID;
        [Display(Name = "DPID")]
        public string DPID
        {
            get { return _DPID; }
            set { SetValue(ref _DPID, value, "DPID"); }
        }

        string _BOID;
        [Display(Name = "BOID")]
        public string BOID
        {
            get { return _BOID; }
            set { SetValue(ref _BOID, value, "BOID"); }
        }

        /// <summary>
        /// Both quantities are nullable doubles, so a row can carry a quantity on one side and none
        /// on the other.
        /// </summary>
        double? _QUANTITY;
        [Display(Name = "QUANTITY")]
        public double? QUANTITY
        {
            get { return _QUANTITY; }
            set { SetValue(ref _QUANTITY, value, "QUANTITY"); }
        }

        DateTime? _DLDEXECDATE;
        [Display(Name = "DLDEXECDATE")]
        public DateTime? DLDEXECDATE
        {
            get { return _DLDEXECDATE; }
            set { SetValue(ref _DLDEXECDATE, value, "DLDEXECDATE"); }
        }

        string _CLDISINCODE;
        [Display(Name = "CLDISINCODE")]
        public string CLDISINCODE
        {
            get { return _CLDISINCODE; }
            set { SetValue(ref _CLDISINCODE, value, "CLDISINCODE"); }
        }

        string _LDDPID;
        [Display(Name = "LDDPID")]
        public string LDDPID
        {
            get { return _LDDPID; }
            set { SetValue(ref _LDDPID, value, "LDDPID"); }
        }

        string _LDBOID;
        [Display(Name = "LDBOID")]
        public string LDBOID
        {
            get { return _LDBOID; }
            set { SetValue(ref _LDBOID, value, "LDBOID"); }
        }

        double? _LDQUANTITY;
        [Display(Name = "LDQUANTITY")]
        public double? LDQUANTITY
        {
            get { return _LDQUANTITY; }
            set { SetValue(ref _LDQUANTITY, value, "LDQUANTITY"); }
        }

        double _TotalRecord;
        /// <summary>
        /// The new modifier hides ReportBase's long TotalRecord. Code holding this object as a
        /// ReportBase reads and writes the base property and its separate field, so the base
        /// Pending and Process counters never see this value, and the percentages below use only
        /// this double.
        /// </summary>
        public new double TotalRecord
        {
            get { return _TotalRecord; }
            set { SetValue(ref _TotalRecord, value, "TotalRecord"); }
        }

        double _MatchedRecord;
        public double MatchedRecord
        {
            get { return _MatchedRecord; }
            set { SetValue(ref _MatchedRecord, value, "MatchedRecord");
            // The percentage is computed once, at assignment, from TotalRecord as it stands. With
            // TotalRecord 120 and MatchedRecord 37, 3700 / 120 = 30.833 rounds to 30.83 and is
            // stored as that number's text in the current culture. A zero total gives NaN or
            // infinity with no exception, and changing TotalRecord later does not recompute the
            // percentage.
            MatchedPercent = Convert.ToString(Math.Round((MatchedRecord * 100) / TotalRecord, 2));
            }
        }

        string _MatchedPercent;
        /// <summary>
        /// Can also be set directly, but the next MatchedRecord assignment overwrites it.
        /// </summary>
        public string MatchedPercent
        {
            get { return _MatchedPercent; }
            set { SetValue(ref _MatchedPercent, value, "MatchedPercent");
            }
        }


        double _UnMatchedRecord;
        public double UnMatchedRecord
        {
            get { return _UnMatchedRecord; }
            set
            {
                SetValue(ref _UnMatchedRecord, value, "UnMatchedRecord");
                // Uses the same derivation as MatchedPercent but is computed independently, so the
                // two percentages come to about 100 only when the matched and unmatched counts
                // together equal TotalRecord.
                UnMatchedPercent = Convert.ToString(Math.Round((UnMatchedRecord * 100) / TotalRecord, 2));
                 
            }
        }

        string _UnMatchedPercent;
        public string UnMatchedPercent
        {
            get { return _UnMatchedPercent; }
            set
            {
                SetValue(ref _UnMatchedPercent, value, "UnMatchedPercent");
                 
            }
        }
        #endregion setterGetter
    }
}
