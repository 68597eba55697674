/*
 * Holds one row of the slip-book issue report as a record with no logic of its own. Each property
 * returns its private field and hands writes to the inherited SetValue, passing its own name as a
 * string. The Display attributes give readable column headers. Nothing depends on call order, so
 * properties can be set in any sequence.
 */
using System;
using Model.Helper;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using System.Security.Cryptography;

namespace Model.MainReports.Masters.Chequebook
{
    /// <summary>
    /// One issued slip book in the issue-details report, with its range, client, tags and despatch
    /// and maker-checker fields.
    /// </summary>
    public class modChequeIssueInfo : modBase<modChequeIssueInfo>
    {
        #region Fields

        /// <summary>
        /// The numeric fields are non-nullable long, so an unset index, book number or range value
        /// reads as 0 rather than null. A 0 cannot be told apart from a value that was never set.
        /// </summary>
        private long _NINDEX;
        private long _NBOOKNUMBER;
        /// <summary>
        /// Issue date is held as a string while despatch date is a nullable DateTime, so the two
        /// cannot be compared or sorted alike without parsing.
        /// </summary>
        private string _CISSUEDON;
        private string _CCLIENTBOID;
        private string _CCLIENTNAME;
        private string _CBRANCHCODE;
        /// <summary>
        /// Here the prefix has a Display name, "Prefix", so it appears as a column. The stock
        /// summary and daily-usage rows leave the same property without one.
        /// </summary>
        private string _CSERIALNOPFX;
        private long _NSTARTCHEQUENO;
        private long _NENDCHEQUENO;
        private long _NTOTALCHEQUES;
        private string _CSLIPBOOKTAG;
        private string _CSLIPBOOKTAGCODE;
        private string _CDISFORMAT;
        private string _CEXPORTSTATUS;
        /// <summary>
        /// Non-nullable, so an instruction ID that was never set reads as 0.
        /// </summary>
        private long _NDISINSTRUCTIONID;
        private string _NDESPATCHCODE;
        private string _CCOURIERNAME;
        /// <summary>
        /// This is the only nullable date or number in the row, so a null despatch date stays null
        /// and is not replaced by a default date.
        /// </summary>
        private DateTime? _DDESPATCHDATE;
        private string _CREFERENCE;
        private string _COPERATOR;
        private string _CCHECKER;

        #endregion Fields



        #region Property Declarations

        /// <summary>
        /// AutoGenerateField = false keeps this index out of columns that are generated
        /// automatically; the other fields stay visible.
        /// </summary>
        [Display(Name = "nindex", AutoGenerateField = false)]
        public long NINDEX
        {
            get
            {
                return _NINDEX;
            }
            set
            {
                // SetValue gets the member name only through this literal, so it must stay equal
                // to the property name if the property is renamed.
                SetValue(ref _NINDEX, value, "NINDEX");
            }
        }

        /// <summary>
        /// Headers in this class are readable phrases with spaces and periods, unlike the
        /// lower-case, field-style names in the daily-usage row. A consumer that matches columns by
        /// display name must use these exact strings, for example "Book No." with the period.
        /// </summary>
        [Display(Name = "Book No.")]
        public long NBOOKNUMBER
        {
            get
            {
                return _NBOOKNUMBER;
            }
            set
            {
                SetValue(ref _NBOOKNUMBER, value, "NBOOKNUMBER");
            }
        }

        /// <summary>
        /// The header says Issue Date, but the value is text and is shown as stored; this class
        /// applies no date formatting.
        /// </summary>
        [Display(Name = "Issue Date")]
        public string CISSUEDON
        {
            get
            {
                return _CISSUEDON;
            }
            set
            {
                SetValue(ref _CISSUEDON, value, "CISSUEDON");
            }
        }

        /// <summary>
        /// The header "Bo ID" differs from the property name, so a binding that goes by display
        /// name must use "Bo ID".
        /// </summary>
        [Display(Name = "Bo ID")]
        public string CCLIENTBOID
        {
            get
            {
                return _CCLIENTBOID;
            }
            set
            {
                SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID");
            }
        }

        [Display(Name = "Client Name")]
        public string CCLIENTNAME
        {
            get
            {
                return _CCLIENTNAME;
            }
            set
            {
                SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME");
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
                SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE");
            }
        }
        [Display(Name = "Prefix")]
        public string CSERIALNOPFX
        {
            get
            {
                return _CSERIALNOPFX;
            }
            set
            {
                SetValue(ref _CSERIALNOPFX, value, "CSERIALNOPFX");
            }
        }

        /// <summary>
        /// Start and end are stored separately from the leaflet count; nothing here keeps the count
        /// at end minus start plus one. For example, a range of 101 to 125 gives 25 leaflets.
        /// </summary>
        [Display(Name = "Start Cheque No")]
        public long NSTARTCHEQUENO
        {
            get
            {
                return _NSTARTCHEQUENO;
            }
            set
            {
                SetValue(ref _NSTARTCHEQUENO, value, "NSTARTCHEQUENO");
            }
        }

        [Display(Name = "End Cheque No")]
        public long NENDCHEQUENO
        {
            get
            {
                return _NENDCHEQUENO;
            }
            set
            {
                SetValue(ref _NENDCHEQUENO, value, "NENDCHEQUENO");
            }
        }

        /// <summary>
        /// The leaflet count can be set on its own. A caller that changes the start or end number
        /// has to update this value as well for the row to stay consistent.
        /// </summary>
        [Display(Name = "Leaflets")]
        public long NTOTALCHEQUES
        {
            get
            {
                return _NTOTALCHEQUES;
            }
            set
            {
                SetValue(ref _NTOTALCHEQUES, value, "NTOTALCHEQUES");
            }
        }

        [Display(Name = "Slip Tag")]
        public string CSLIPBOOKTAG
        {
            get
            {
                return _CSLIPBOOKTAG;
            }
            set
            {
                SetValue(ref _CSLIPBOOKTAG, value, "CSLIPBOOKTAG");
            }
        }

        [Display(Name = "Slip Tag Code")]
        public string CSLIPBOOKTAGCODE
        {
            get
            {
                return _CSLIPBOOKTAGCODE;
            }
            set
            {
                SetValue(ref _CSLIPBOOKTAGCODE, value, "CSLIPBOOKTAGCODE");
            }
        }
        /// <summary>
        /// This is the same display name as CDISFORMAT on the stock summary row, so both reports
        /// share this header.
        /// </summary>
        [Display(Name = "DIS Format")]
        public string CDISFORMAT
        {
            get
            {
                return _CDISFORMAT;
            }
            set
            {
                SetValue(ref _CDISFORMAT, value, "CDISFORMAT");
            }
        }
        [Display(Name = "Export Status")]
        public string CEXPORTSTATUS
        {
            get
            {
                return _CEXPORTSTATUS;
            }
            set
            {
                SetValue(ref _CEXPORTSTATUS, value, "CEXPORTSTATUS");
            }
        }

        /// <summary>
        /// The display text uses "Dis" here but "DIS" on the format column. A case-sensitive lookup
        /// by display name must copy each spelling exactly.
        /// </summary>
        [Display(Name = "Dis Instruction ID")]
        public long NDISINSTRUCTIONID
        {
            get
            {
                return _NDISINSTRUCTIONID;
            }
            set
            {
                SetValue(ref _NDISINSTRUCTIONID, value, "NDISINSTRUCTIONID");
            }
        }

        /// <summary>
        /// Despatch code is a string despite the N prefix on its name; it is not parsed as a
        /// number.
        /// </summary>
        [Display(Name = "Despatch Code")]
        public string NDESPATCHCODE
        {
            get
            {
                return _NDESPATCHCODE;
            }
            set
            {
                SetValue(ref _NDESPATCHCODE, value, "NDESPATCHCODE");
            }
        }

        [Display(Name = "Courier Name")]
        public string CCOURIERNAME
        {
            get
            {
                return _CCOURIERNAME;
            }
            set
            {
                SetValue(ref _CCOURIERNAME, value, "CCOURIERNAME");
            }
        }

        [Display(Name = "Despatch Date")]
        public DateTime? DDESPATCHDATE
        {
            get
            {
                return _DDESPATCHDATE;
            }
            set
            {
                SetValue(ref _DDESPATCHDATE, value, "DDESPATCHDATE");
            }
        }

        [Display(Name = "Reference")]
        public string CREFERENCE
        {
            get
            {
                return _CREFERENCE;
            }
            set
            {
                SetValue(ref _CREFERENCE, value, "CREFERENCE");
            }
        }

        /// <summary>
        /// The operator is shown under the header "Maker" and pairs with CCHECKER under "Checker".
        /// The stock summary row shows the same property under "coperator".
        /// </summary>
        [Display(Name = "Maker")]
        public string COPERATOR
        {
            get
            {
                return _COPERATOR;
            }
            set
            {
                SetValue(ref _COPERATOR, value, "COPERATOR");
            }
        }

        [Display(Name = "Checker")]
        public string CCHECKER
        {
            get
            {
                return _CCHECKER;
            }
            set
            {
                SetValue(ref _CCHECKER, value, "CCHECKER");
            }
        }

        #endregion Property Declarations
    }
}
