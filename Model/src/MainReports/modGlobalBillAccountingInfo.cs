/*
 * Holds one accounting-information row for the global bill, with numeric amounts and
 * ready-to-print text versions of them. Setting OPENING or CURBILLAMT re-derives COPENING or
 * CCURBILLAMT through CRDR, which prints the absolute amount followed by Dr for positive and Cr
 * for negative. Setting PREVRCPT derives CPREVRCPTCR with its sign kept. The text is refreshed
 * only by these setters, so text assigned directly to those properties is replaced on the next
 * change of the matching amount.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Model.MainReports
{
    public class modGlobalBillAccountingInfo : Model.Settings.modBase<modGlobalBillAccountingInfo>
    {
        private DateTime _DBILLDATE;
        [Display(Name = "DBILLDATE")]
        public DateTime DBILLDATE
        {
            get { return _DBILLDATE; }
            set { this.SetValue(ref _DBILLDATE, value, "DBILLDATE"); }
        }

        private string _CCLIENTBOID;
        [Display(Name = "CCLIENTBOID")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { this.SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private double _OPENING;
        [Display(Name = "OPENING")]
        public double OPENING
        {
            get { return _OPENING; }
            set 
            { 
                this.SetValue(ref _OPENING, value, "OPENING"); 
                // Reads OPENING back through its getter, so the text reflects the value SetValue
                // has just stored.
                COPENING = CRDR(OPENING);
            }
        }

        private double _PREVBILL;
        [Display(Name = "PREVBILL")]
        public double PREVBILL
        {
            get { return _PREVBILL; }
            set { this.SetValue(ref _PREVBILL, value, "PREVBILL"); }
        }
       
        private double _PREVRCPT;
        [Display(Name = "PREVRCPT")]
        public double PREVRCPT
        {
            get { return _PREVRCPT; }
            set 
            { 
                this.SetValue(ref _PREVRCPT, value, "PREVRCPT");
                // No Dr/Cr suffix and no Math.Abs here: -15.5 gives " -15.50", 15.5 gives "
                // 15.50", and zero gives two spaces, the leading one plus the blank third format
                // section.
                CPREVRCPTCR = string.Format(" {0:0.00;-0.00; }", PREVRCPT);
            }
        }

        private double _CURBILLAMT;
        [Display(Name = "CURBILLAMT")]
        public double CURBILLAMT
        {
            get { return _CURBILLAMT; }
            set 
            {
                this.SetValue(ref _CURBILLAMT, value, "CURBILLAMT");
                CCURBILLAMT = CRDR(CURBILLAMT);
            }
        }

        private string _COPENING;
        public string COPENING
        {
            get { return _COPENING; }
            set { this.SetValue(ref _COPENING, value, "COPENING"); }
        }

        private string _CCURBILLAMT;
        public string CCURBILLAMT
        {
            get { return _CCURBILLAMT; }
            set { this.SetValue(ref _CCURBILLAMT, value, "CCURBILLAMT"); }
        }

        private string _CPREVRCPT;
        public string CPREVRCPTDR
        {
            get { return _CPREVRCPT; }
            set { this.SetValue(ref _CPREVRCPT, value, "CPREVRCPTDR"); }
        }

        private string _CPREVRCPTCR;
        public string CPREVRCPTCR
        {
            get { return _CPREVRCPTCR; }
            set { this.SetValue(ref _CPREVRCPTCR, value, "CPREVRCPTCR"); }
        }

        private string _Total;
        public string Total
        {
            get { return _Total; }
            set { this.SetValue(ref _Total, value, "Total"); }
        }

        /// <summary>
        /// Example: 1234.5 gives " 1234.50 Dr", and -20 gives " 20.00 Cr". For 0, the blank third
        /// section of the format joins an empty flag, giving three spaces.
        /// </summary>
        private string CRDR(double amount)
        {
            string DCFLAG = string.Empty;

            if (amount > 0)
                DCFLAG = "Dr";
            else if (amount < 0)
                DCFLAG = "Cr";
            else
                DCFLAG = string.Empty;

            return string.Format(" {0:0.00;-0.00; } {1}", Math.Abs(amount), DCFLAG);
        }
    }
}
