/*
 * Holds one journal voucher entry and builds its voucher number from the series type, series code
 * and last series number. Each of those three setters stores its value and then rebuilds
 * CJOURNALVOUCHER, so the number follows whichever combination of values is current. The number
 * stays null while the series code is null or the series number is 0. Reads are also shaped: an
 * unset journal date reads as the current time, and a zero debit or credit reads as null.
 */
using System;
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.Transactions
{
    public class modJournalVoucher : modBase<modJournalVoucher>
    {
        private int _NFIRMNUMBER;
        private string _CFINANCIALYEAR;
        private DateTime _DJOURNALDATE;
        private string _CJOURNALVOUCHER;
        private string _CBRANCHCODE;
        private int _NENTRYTYPE;
        private int _NLASTSERIESNO;
        private string _CBRANCHNAME;
        private double? _NCRAMOUNT;
        private double? _NDRAMOUNT;
        private string _CSERIESCODE;
        private string _FileName;
        /// <summary>
        /// This is a public field with no property wrapper, so writes to it go straight to the
        /// field without calling SetValue.
        /// </summary>
        public double _NCASHBANKBALANCEAMOUNT;
        private string _CACCOUNTNAME;
        private string _CGROUPCODE;
        private string _JOURNALDESCRIPTION;
        private string _CMUACT;
        private string _CSERIESTYPE;

        
        private FormType _FormType;
        public FormType FormType
        {
            get { return _FormType; }
            set { SetValue<FormType>(ref _FormType, value, "FormType"); }
        }
        [Display(Name="caccountname")]
        public string CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { SetValue<string>(ref _CACCOUNTNAME, value,"CACCOUNTNAME"); }
        }

        [Display(Name = "cgroupcode")]
        public string CGROUPCODE
        {
            get { return _CGROUPCODE; }
            set { SetValue<string>(ref _CGROUPCODE, value,"CGROUPCODE"); }
        }
        [Display(Name="CMUACT")]
        public string CMUACT
        {
            get { return _CMUACT; }
            set { SetValue<string>(ref _CMUACT, value,"CMUACT"); }
        }
        [Display(Name = "nfirmnumber")]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue<int>(ref _NFIRMNUMBER, value,"NFIRMNUMBER"); }
        }
        [Display(Name = "cfinancialyear")]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue<string>(ref _CFINANCIALYEAR, value,"CFINANCIALYEAR"); }
        }
        [Display(Name = "djournaldate")]
        public DateTime DJOURNALDATE
        {
            // The field keeps DateTime.MinValue until it is set, so every read of an unset date
            // returns a fresh DateTime.Now, and two reads can differ. The current time is never
            // stored back.
            get { if (_DJOURNALDATE == DateTime.MinValue) return DateTime.Now; else return _DJOURNALDATE; }
            set { SetValue<DateTime>(ref _DJOURNALDATE, value,"DJOURNALDATE"); }
        }
        /// <summary>
        /// This setter is plain, and the series setters below overwrite or clear whatever is
        /// assigned here whenever any of them runs.
        /// </summary>
        [Display(Name = "cjournalvoucher")]
        public string CJOURNALVOUCHER
        {
            get { return _CJOURNALVOUCHER; }
            set { SetValue<string>(ref _CJOURNALVOUCHER, value,"CJOURNALVOUCHER"); }
        }
        [Display(Name = "cbranchcode")]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue<string>(ref _CBRANCHCODE, value,"CBRANCHCODE"); }
        }
        [Display(Name = "nentrytype")]
        public int NENTRYTYPE
        {
            get { return _NENTRYTYPE; }
            set { SetValue<int>(ref _NENTRYTYPE, value,"NENTRYTYPE"); }
        }
        [Display(Name = "nlastseriesno")]
        public int NLASTSERIESNO
        {
            get { return _NLASTSERIESNO; }
            set { SetValue<int>(ref _NLASTSERIESNO, value, "NLASTSERIESNO");
            // The voucher is built as type + trimmed code right-padded + number left-padded with
            // zeros, where the code width and digit width add up to 12. For example, type "J",
            // code "ABC" and number 42 give "J" + "ABC   " + "000042" = "JABC   000042". A
            // 7-character code gets 5 digits, and 8 or more characters get 4.
            if (CSERIESCODE != null && NLASTSERIESNO != 0)
            {
                // Trim runs before the length is measured, so surrounding spaces do not count.
                // PadRight and PadLeft never truncate, so a longer code or number lengthens the
                // voucher. A null CSERIESTYPE concatenates as an empty string.
                if (CSERIESCODE.Trim().Length <= 6)
                    CJOURNALVOUCHER = CSERIESTYPE + CSERIESCODE.Trim().PadRight(6, ' ') + Convert.ToString(NLASTSERIESNO).PadLeft(6, '0');
                else if (CSERIESCODE.Trim().Length == 7)
                    CJOURNALVOUCHER = CSERIESTYPE + CSERIESCODE.Trim().PadRight(7, ' ') + Convert.ToString(NLASTSERIESNO).PadLeft(5, '0');
                else
                    CJOURNALVOUCHER = CSERIESTYPE + CSERIESCODE.Trim().PadRight(8, ' ') + Convert.ToString(NLASTSERIESNO).PadLeft(4, '0');
            }
            else
                CJOURNALVOUCHER = null;
            }
        }
        [Display(Name = "cbranchname")]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue<string>(ref _CBRANCHNAME, value,"CBRANCHNAME"); }
        }
        [Display(Name = "ndramount")]
        public double? NDRAMOUNT
        {
            // A stored 0 reads back as null, so callers see no debit rather than a zero one, while
            // the field itself still holds 0.
            get { double? id = _NDRAMOUNT; if (id == 0 || id == null) return null; else return _NDRAMOUNT; }
            set { SetValue<double?>(ref _NDRAMOUNT, value,"NDRAMOUNT"); }
        }
        [Display(Name = "ncramount")]
        public double? NCRAMOUNT
        {
            // This follows the same rule as the debit amount: a stored 0 reads as null.
            get { double? id = _NCRAMOUNT; if (id == 0 || id == null) return null; else return _NCRAMOUNT; }
            set { SetValue<double?>(ref _NCRAMOUNT, value,"NCRAMOUNT"); }
        }
        [Display(Name = "cseriescode")]
        public string CSERIESCODE
        {
            get {
                return _CSERIESCODE;
            }
            set {
                SetValue<string>(ref _CSERIESCODE, value,"CSERIESCODE");
                // This repeats the rebuild in NLASTSERIESNO. Setting the code while the number is
                // still 0 leaves the voucher null, and the voucher fills in once a non-zero number
                // arrives, whichever setter runs first.
                if (CSERIESCODE != null && NLASTSERIESNO !=0)
                {
                    if(CSERIESCODE.Trim().Length<=6)
                        CJOURNALVOUCHER = CSERIESTYPE + CSERIESCODE.Trim().PadRight(6, ' ') + Convert.ToString(NLASTSERIESNO).PadLeft(6, '0');
                    else if(CSERIESCODE.Trim().Length==7)
                         CJOURNALVOUCHER = CSERIESTYPE + CSERIESCODE.Trim().PadRight(7, ' ') + Convert.ToString(NLASTSERIESNO).PadLeft(5, '0');
                    else
                         CJOURNALVOUCHER = CSERIESTYPE + CSERIESCODE.Trim().PadRight(8, ' ') + Convert.ToString(NLASTSERIESNO).PadLeft(4, '0');                            
                      }
                else
                    CJOURNALVOUCHER = null;
            }
        }
        public string FileName
        {
            get { return _FileName; }
            set { SetValue<string>(ref _FileName, value,"FileName"); }
        }
        /// <summary>
        /// The property name and the SetValue key are CJOURNALDESCRIPTION, while the field and the
        /// Display name drop the leading C.
        /// </summary>
        [Display(Name = "JOURNALDESCRIPTION")]
        public string CJOURNALDESCRIPTION
        {
            get { return _JOURNALDESCRIPTION;}
            set { SetValue<string>(ref _JOURNALDESCRIPTION, value, "CJOURNALDESCRIPTION"); }
        }
        [Display(Name="cseriestype")]
        public string CSERIESTYPE
        {
            get { return _CSERIESTYPE; }
            set {
                SetValue<string>(ref _CSERIESTYPE, value,"CSERIESTYPE");
                // A third copy of the same rebuild means that changing only the type, for example
                // from "J" to "K", re-prefixes an existing voucher. All three copies must stay
                // identical, or the voucher would depend on which setter ran last.
                if (CSERIESCODE != null && NLASTSERIESNO != 0)
                {
                    if (CSERIESCODE.Trim().Length <= 6)
                        CJOURNALVOUCHER = CSERIESTYPE + CSERIESCODE.Trim().PadRight(6, ' ') + Convert.ToString(NLASTSERIESNO).PadLeft(6, '0');
                    else if (CSERIESCODE.Trim().Length == 7)
                        CJOURNALVOUCHER = CSERIESTYPE + CSERIESCODE.Trim().PadRight(7, ' ') + Convert.ToString(NLASTSERIESNO).PadLeft(5, '0');
                    else
                        CJOURNALVOUCHER = CSERIESTYPE + CSERIESCODE.Trim().PadRight(8, ' ') + Convert.ToString(NLASTSERIESNO).PadLeft(4, '0');    
                }
                else
                    CJOURNALVOUCHER = null;
            }
        }


    }
}
