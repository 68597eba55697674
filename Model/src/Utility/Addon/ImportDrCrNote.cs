/*
 * Imported debit/credit note lines and the settings used when importing them. modImportDrCrNote is
 * one line: branch, date as text, account, debit and credit amounts, narration and voucher number.
 * Whenever NVOUCHERNO or CSERIESTYPE is assigned, ImportDrCrNoteParam rebuilds CDOCUMENT from
 * CREPORTNAME, CSERIESCODE, CSERIESTYPE and NVOUCHERNO as they stand at that moment. Set
 * CREPORTNAME and CSERIESCODE first, because changing them later does not refresh CDOCUMENT.
 */
using Model.MainReports;
using Model.Settings;
using System;
using System.ComponentModel.DataAnnotations;

namespace Model.Utility.Addon
{
    public class modImportDrCrNote : modBase<modImportDrCrNote>
    {
        string _CBRANCHCODE;
        /// <summary>
        /// The date is kept as text, so it is not parsed here.
        /// </summary>
        string _DDATE;
        string _CACCOUNTCODE;
        /// <summary>
        /// Debit and credit are separate doubles, both zero until set, and nothing here stops a
        /// line from carrying both.
        /// </summary>
        double _NDEBITAMOUNT;
        double _NCREDITAMOUNT;
        string _CNARRATION;
        string _CVOUCHERNUMBER;

        [Display(Name = "cbranchcode")]
        public string CBRANCHCODE { get { return _CBRANCHCODE; } set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); } }
        [Display(Name = "ddate")]
        public string DDATE { get { return _DDATE; } set { SetValue(ref _DDATE, value, "DDATE"); } }
        [Display(Name = "caccountcode")]
        public string CACCOUNTCODE { get { return _CACCOUNTCODE; } set { SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE"); } }
        [Display(Name = "ndebitamount")]
        public double NDEBITAMOUNT { get { return _NDEBITAMOUNT; } set { SetValue(ref _NDEBITAMOUNT, value, "NDEBITAMOUNT"); } }
        [Display(Name = "ncreditamount")]
        public double NCREDITAMOUNT { get { return _NCREDITAMOUNT; } set { SetValue(ref _NCREDITAMOUNT, value, "NCREDITAMOUNT"); } }
        [Display(Name = "cnarration")]
        public string CNARRATION { get { return _CNARRATION; } set { SetValue(ref _CNARRATION, value, "CNARRATION"); } }
        [Display(Name = "cvouchernumber")]
        public string CVOUCHERNUMBER { get { return _CVOUCHERNUMBER; } set { SetValue(ref _CVOUCHERNUMBER, value, "CVOUCHERNUMBER"); } }
    }

    public class ImportDrCrNoteParam : ReportBase
    {
        /// <summary>
        /// A new parameter set starts with debit notes selected and credit notes not.
        /// </summary>
        bool _BDEBITNOTE = true;
        bool _BCREDITNOTE;
        string _CSERIESCODE;
        int _NVOUCHERNO;
        /// <summary>
        /// The start and end voucher numbers are strings, unlike NVOUCHERNO, which is an int.
        /// </summary>
        string _NSTARTVOUCHERNO;
        string _NENDVOUCHERNO;
        string _CDOCUMENT;
        string _CSERIESTYPE;
        string _CFILENAME;
        ReportName _CREPORTNAME;

        [Display(Name = "bdebitnote")]
        public bool BDEBITNOTE { get { return _BDEBITNOTE; } set { SetValue(ref _BDEBITNOTE, value, "BDEBITNOTE"); } }
        [Display(Name = "bcreditnote")]
        public bool BCREDITNOTE { get { return _BCREDITNOTE; } set { SetValue(ref _BCREDITNOTE, value, "BCREDITNOTE"); } }
        [Display(Name = "cseriescode")]
        public string CSERIESCODE { get { return _CSERIESCODE; } set { SetValue(ref _CSERIESCODE, value, "CSERIESCODE"); } }
        [Display(Name = "cvoucherno")]
        public int NVOUCHERNO
        {
            get { return _NVOUCHERNO; }
            set
            {
                SetValue(ref _NVOUCHERNO, value, "NVOUCHERNO");
                // The key is a prefix, then the series code padded right to 8 with spaces, then
                // the voucher number padded left to 4 with zeros. Example under BulkJvImport with
                // series "AB" and voucher 7: "JV" + "AB      " + "0007" gives "JVAB      0007".
                // Padding never truncates, so a series code longer than 8 characters or a number
                // above 9999 makes the key longer.
                if (CREPORTNAME == ReportName.BulkJvImport)
                {
                    // A null series code or a zero voucher number clears CDOCUMENT instead of
                    // building a partial key.
                    if (CSERIESCODE != null && NVOUCHERNO != 0)
                        CDOCUMENT = "JV" + CSERIESCODE.PadRight(8, ' ') + Convert.ToString(NVOUCHERNO).PadLeft(4, '0');
                    else CDOCUMENT = null;
                }
                else
                {
                    // Outside BulkJvImport the prefix is CSERIESTYPE. A null type joins as an
                    // empty string, so the key then starts with the padded series code.
                    if (CSERIESCODE != null && NVOUCHERNO != 0)
                        CDOCUMENT = CSERIESTYPE + CSERIESCODE.PadRight(8, ' ') + Convert.ToString(NVOUCHERNO).PadLeft(4, '0');
                    else CDOCUMENT = null;

                }
            }
        }
        [Display(Name = "_nstartvoucherno")]
        public string NSTARTVOUCHERNO { get { return _NSTARTVOUCHERNO; } set { SetValue(ref _NSTARTVOUCHERNO, value, "NSTARTVOUCHERNO"); } }
        [Display(Name = "nendvoucherno")]
        public string NENDVOUCHERNO { get { return _NENDVOUCHERNO; } set { SetValue(ref _NENDVOUCHERNO, value, "NENDVOUCHERNO"); } }
        [Display(Name = "cdocument")]
        public string CDOCUMENT { get { return _CDOCUMENT; } set { SetValue(ref _CDOCUMENT, value, "CDOCUMENT"); } }
        [Display(Name = "cseriestype")]
        public string CSERIESTYPE
        {
            get
            {
                return _CSERIESTYPE;
            }
            set
            {
                SetValue(ref _CSERIESTYPE, value, "CSERIESTYPE");
                // This repeats the derivation in NVOUCHERNO, so setting the type after the voucher
                // number refreshes the prefix. Under BulkJvImport the type is ignored and "JV" is
                // used.
                if (CREPORTNAME == ReportName.BulkJvImport)
                {
                    if (CSERIESCODE != null && NVOUCHERNO != 0)
                        CDOCUMENT = "JV" + CSERIESCODE.PadRight(8, ' ') + Convert.ToString(NVOUCHERNO).PadLeft(4, '0');
                    else CDOCUMENT = null;
                }
                else
                {
                    if (CSERIESCODE != null && NVOUCHERNO != 0)
                        CDOCUMENT = CSERIESTYPE + CSERIESCODE.PadRight(8, ' ') + Convert.ToString(NVOUCHERNO).PadLeft(4, '0');
                    else CDOCUMENT = null;
                }
            }

        }
        [Display(Name = "cfilename")]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }
        /// <summary>
        /// CREPORTNAME picks the prefix, but setting it does not rebuild CDOCUMENT by itself.
        /// </summary>
        [Display(Name = "creportname")]
        public ReportName CREPORTNAME { get { return _CREPORTNAME; } set { SetValue(ref _CREPORTNAME, value, "CREPORTNAME"); } }
    }
}
