using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlTypes;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.ComponentModel.DataAnnotations.Schema;
using Model.Settings;
namespace Model.Files
{
    #region Export Demat

    /// <summary>
    /// This file contains the Demat Export Temporarily saved in DP_TEMP_EXPORT_DEMATRM Class
    /// </summary>    
    public class TempExportDemat : modBase<TempExportDemat>
    {
        #region Private Member Variables 

        /// <summary>
        /// These two counters are filled only by CountRecords, on the summary instance it returns;
        /// ordinary rows keep them at 0 unless a caller sets them.
        /// </summary>
        private int _SelectedRecords;
        private int _TotalRecords;
        /// <summary>
        /// Unset DateTime fields here stay at DateTime.MinValue; this class has no fallback to the
        /// current date, unlike TempExportDematRemat.EntryDate.
        /// </summary>
        private DateTime _DENTRYDATE;
        private string _CDRNNUMBER;
        private string _CCLIENTBOID;
        private string _CISINCODE;
        private string _cCompanyname;
        /// <summary>
        /// Quantity is an int on demat rows, while the remat and pledge rows below hold their
        /// quantity as a string.
        /// </summary>
        private int _NQUANTITY;
        private DateTime _DDISPATCHDATE;
        /// <summary>
        /// Start and end distinctive numbers are long and stored as given; this class never
        /// compares them, so any rule that start is not above end is left to the caller.
        /// </summary>
        private long _NSTARTDISTINCTIVENO;
        private long _NENDDISTINCTIVENO;
        private string _CFOLIONUMBER;
        private string _cclientname;
        private int _NTRANSACTION;
        private string _N;
        private string _csecondholdername;
        private string _cthirdholdername;
        #endregion

        #region Properties

        /// <summary>
        /// Entry Date
        /// </summary>
        [Display(Name = "Entry Date")]
        public DateTime DENTRYDATE
        {
            get { return _DENTRYDATE; }
            // Every setter of this kind passes the backing field by reference, and the property
            // name as a string literal, to the inherited SetValue. When a property is renamed, its
            // literal must be renamed too, because that string is the only name SetValue receives.
            set { SetValue(ref _DENTRYDATE, value, "DENTRYDATE"); }
        }
        /// <summary>
        /// DRF Number
        /// </summary>
        [Display(Name = "DRF Number")]
        public string CDRNNUMBER
        {
            get { return _CDRNNUMBER; }
            // The DRF number is held as a string, so any leading zeros or letters in it are kept
            // exactly as entered.
            set { SetValue(ref _CDRNNUMBER, value, "CDRNNUMBER"); }
        }
        /// <summary>
        /// BO ID
        /// </summary>
        [Display(Name = "BO ID")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }
        /// <summary>
        /// ISIN Code
        /// </summary>
        [Display(Name = "ISIN Code")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }
        /// <summary>
        /// ISIN Name
        /// </summary>
        [Display(Name = "ISIN Name")]
        public string cCompanyname
        {
            get { return _cCompanyname; }
            set { SetValue(ref _cCompanyname, value, "cCompanyname"); }
        }
        /// <summary>
        /// Quantity
        /// </summary>
        [Display(Name = "Quantity")]
        public int NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }
        /// <summary>
        /// Dispatch Date
        /// </summary>
        [Display(Name = "Dispatch Date")]
        public DateTime DDISPATCHDATE
        {
            get { return _DDISPATCHDATE; }
            set { SetValue(ref _DDISPATCHDATE, value, "DDISPATCHDATE"); }
        }
        /// <summary>
        /// Start Distinctive No
        /// </summary>
        [Display(Name = "Start Distinctive No")]
        public long NSTARTDISTINCTIVENO
        {
            get { return _NSTARTDISTINCTIVENO; }
            set { SetValue(ref _NSTARTDISTINCTIVENO, value, "NSTARTDISTINCTIVENO"); }
        }
        /// <summary>
        /// End Distinctive No
        /// </summary>
        [Display(Name = "End Distinctive No")]
        public long NENDDISTINCTIVENO
        {
            get { return _NENDDISTINCTIVENO; }
            set { SetValue(ref _NENDDISTINCTIVENO, value, "NENDDISTINCTIVENO"); }
        }
        /// <summary>
        /// Folio Number
        /// </summary>
        [Display(Name = "Folio Number")]
        public string CFOLIONUMBER
        {
            get { return _CFOLIONUMBER; }
            set { SetValue(ref _CFOLIONUMBER, value, "CFOLIONUMBER"); }
        }
        /// <summary>
        /// Client Name
        /// </summary>
        [Display(Name = "cclientname",AutoGenerateField=false)]
        public string cclientname
        {
            // AutoGenerateField = false keeps this property out of columns that a grid builds
            // automatically from DataAnnotations, so the raw name "cclientname" never becomes a
            // generated header; code can still read and set it.
            get { return _cclientname; }
            set { SetValue(ref _cclientname, value, "cclientname"); }
        }

        /// <summary>
        /// ntransaction
        /// </summary>
        [Display(Name = "ntransaction", AutoGenerateField = false)]
        public int NTRANSACTION
        {
            // The transaction number is an int here but a string on TempExportRemat and
            // TempExportPledgeInstruction, so moving values between those classes needs a
            // conversion.
            get { return _NTRANSACTION; }
            set { SetValue(ref _NTRANSACTION, value, "NTRANSACTION"); }
        }

        /// <summary>
        /// n
        /// </summary>
        [Display(Name = "n",AutoGenerateField=false)]
        public string N
        {
            // N is a string hidden from generated columns; this class sets it only through this
            // property.
            get { return _N; }
            set { SetValue(ref _N, value, "N"); }
        }

        /// <summary>
        /// Second holder
        /// </summary>
        [Display(Name = "Second Holder", AutoGenerateField = false)]
        public string csecondholdername
        {
            // The second and third holder names are hidden from generated columns, like the client
            // name.
            get { return _csecondholdername; }
            set { SetValue(ref _csecondholdername, value, "csecondholdername"); }
        }

        /// <summary>
        /// Third holder
        /// </summary>
        [Display(Name = "Hird Holder", AutoGenerateField = false)]
        public string cthirdholdername
        {
            get { return _cthirdholdername; }
            set { SetValue(ref _cthirdholdername, value, "cthirdholdername"); }
        }

        #endregion

        #region Non-DB Fields

        /// <summary>
        /// TotalRecords and SelectedRecords sit under Non-DB Fields and are hidden from generated
        /// columns; they carry list tallies, not row data.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int TotalRecords
        {
            get { return _TotalRecords; }
            set { SetValue(ref _TotalRecords, value, "TotalRecords"); }
        }

        [Display(AutoGenerateField = false)]
        public int SelectedRecords
        {
            get { return _SelectedRecords; }
            set { SetValue(ref _SelectedRecords, value, "SelectedRecords"); }
        }

        #endregion

        #region Static Function

        /// <summary>
        /// List to count Selected and Total Records
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static TempExportDemat CountRecords(List<TempExportDemat> list)
        {
            // The summary is a fresh row; only its two counters are set, and every other property
            // keeps its default.
            TempExportDemat o = new TempExportDemat();
            // A null list returns that row without touching the counters, so TotalRecords and
            // SelectedRecords both read 0 instead of throwing.
            if (list == null) return o;
            // TotalRecords counts every entry in the list, selected or not.
            o.TotalRecords = list.Count;
            // SelectedRecords counts the entries whose inherited Metadata compares equal to true.
            // For example, five rows where only the first and fourth have Metadata true give
            // TotalRecords 5 and SelectedRecords 2. An empty list gives 0 and 0.
            o.SelectedRecords = list.Where(p => p.Metadata == true).Count();
            return o;
        }

        #endregion
    }

    #endregion

    #region Export Remat

    /// <summary>
    /// This file contains the Demat Export Temporarily saved in DP_TEMP_EXPORT_DEMATRM Class
    /// </summary>      
    public class TempExportDematRemat : modBase<TempExportPendingPool>
    {
        /// <summary>
        /// This class holds the choices for one export run rather than a data row: the output file
        /// name, a numeric file type, the entry date and an export type taken from
        /// modTypes.ImportTypes.
        /// </summary>
        private string _FileName;
        private int _FileType;
        private DateTime _EntryDate;
        private modTypes.ImportTypes _ExportType;

        /// <summary>
        /// ExportType, FileType and FileName assign their fields directly, without SetValue, so
        /// changes to them are not passed to the base class the way EntryDate's are.
        /// </summary>
        public modTypes.ImportTypes ExportType
        {
            get { return _ExportType; }
            set { _ExportType = value; }
        }

        public int FileType
        {
            get { return _FileType; }
            set { _FileType = value; }
        }

        [Required]
        public DateTime EntryDate
        {
            get
            {
                // DateTime.MinValue, the default of an unset field, is treated as no date chosen.
                // The getter then returns DateTime.Now, evaluated on every read, so two reads of
                // an unset EntryDate can differ by the time that passed between them.
                if (_EntryDate == DateTime.MinValue)
                    return DateTime.Now;
                else
                    return _EntryDate;
            }
            // Setting DateTime.MinValue explicitly is stored as is, but the getter still reports
            // the current time for it; any other date comes back unchanged.
            set { _EntryDate = value; SetValue(ref _EntryDate, value, "EntryDate"); }
        }

        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }
    }

    /// <summary>
    /// This file contains the Demat Export Temporarily saved in DP_TEMP_EXPORT_REMAT Class
    /// </summary>    
    public class TempExportRemat : modBase<TempExportRemat>
    {
        #region Private Member Variables

        /// <summary>
        /// Remat rows store most values as strings, including quantity, type of securities and
        /// transaction number; only the entry date is typed.
        /// </summary>
        private DateTime _DENTRYDATE;
        private string _NRRNNUMBER;
        private string _CRRFNUMBER;
        private string _CCLIENTBOID;
        private string _CISINCODE;
        private string _ccompanyname;
        private string _NTYPEOFSECURITIES;
        private string _NQUANTITY;
        private string _ctypeoflot;
        private string _NTRANSACTION;
        private string _N;
        private string _CCLIENTNAME;
        private string _csecondholder;
        private string _cthirdholder;

        /// <summary>
        /// These are the same non-DB counters as on TempExportDemat, set only by this class's
        /// CountRecords.
        /// </summary>
        private int _SelectedRecords;
        private int _TotalRecords;
        #endregion

        #region Properties
        /// <summary>
        /// Entry Date
        /// </summary>
        [Display(Name = "Entry Date")]
        public DateTime DENTRYDATE
        {
            get { return _DENTRYDATE; }
            set { SetValue(ref _DENTRYDATE, value, "DENTRYDATE"); }
        }

        /// <summary>
        /// RRN Number
        /// </summary>
        [Display(Name = "RRN Number")]
        public string NRRNNUMBER
        {
            get { return _NRRNNUMBER; }
            set { SetValue(ref _NRRNNUMBER, value, "NRRNNUMBER"); }
        }

        /// <summary>
        /// RRF Number
        /// </summary>
        [Display(Name = "RRF Number")]
        public string CRRFNUMBER
        {
            get { return _CRRFNUMBER; }
            set { SetValue(ref _CRRFNUMBER, value, "CRRFNUMBER"); }
        }

        /// <summary>
        /// BO ID
        /// </summary>
        [Display(Name = "BO ID")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        /// <summary>
        /// ISIN Code
        /// </summary>
        [Display(Name = "ISIN Code")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        /// <summary>
        /// ISIN Name
        /// </summary>
        [Display(Name = "ISIN Name")]
        public string ccompanyname
        {
            get { return _ccompanyname; }
            set { SetValue(ref _ccompanyname, value, "ccompanyname"); }
        }

        /// <summary>
        /// Type of Securities
        /// </summary>
        [Display(Name = "Type of Securities")]
        public string NTYPEOFSECURITIES
        {
            get { return _NTYPEOFSECURITIES; }
            set { SetValue(ref _NTYPEOFSECURITIES, value, "NTYPEOFSECURITIES"); }
        }

        /// <summary>
        /// Quantity
        /// </summary>
        [Display(Name = "Quantity")]
        public string NQUANTITY
        {
            // Quantity is text here, so any sum or numeric comparison needs the caller to parse it
            // first.
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        /// <summary>
        /// Type of Lot
        /// </summary>
        [Display(Name = "Type of Lot")]
        public string ctypeoflot
        {
            get { return _ctypeoflot; }
            set { SetValue(ref _ctypeoflot, value, "ctypeoflot"); }
        }

        /// <summary>
        /// ntransaction
        /// </summary>
        [Display(Name = "ntransaction", AutoGenerateField = false)]
        public string NTRANSACTION
        {
            // This property is hidden from generated columns, along with N, CCLIENTNAME and the
            // holder names below; they stay available to code.
            get { return _NTRANSACTION; }
            set { SetValue(ref _NTRANSACTION, value, "NTRANSACTION"); }
        }

        /// <summary>
        /// n
        /// </summary>
        [Display(Name = "n",AutoGenerateField=false)]
        public string N
        {
            get { return _N; }
            set { SetValue(ref _N, value, "N"); }
        }

        /// <summary>
        /// Client Name
        /// </summary>
        [Display(Name = "Client Name", AutoGenerateField = false)]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        /// <summary>
        /// Second holder
        /// </summary>
        [Display(Name = "Second Holder", AutoGenerateField = false)]
        public string csecondholder
        {
            get { return _csecondholder; }
            set { SetValue(ref _csecondholder, value, "csecondholder"); }
        }

        /// <summary>
        /// Third holder
        /// </summary>
        [Display(Name = "Third Holder", AutoGenerateField = false)]
        public string cthirdholder
        {
            get { return _cthirdholder; }
            set { SetValue(ref _cthirdholder, value, "cthirdholder"); }
        }

        #endregion

        #region Non-DB Fields

        [Display(AutoGenerateField = false)]
        public int TotalRecords
        {
            get { return _TotalRecords; }
            set { SetValue(ref _TotalRecords, value, "TotalRecords"); }
        }

        [Display(AutoGenerateField = false)]
        public int SelectedRecords
        {
            get { return _SelectedRecords; }
            set { SetValue(ref _SelectedRecords, value, "SelectedRecords"); }
        }

        #endregion

        #region Static Function

        /// <summary>
        /// List to count Selected and Total Records
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static TempExportRemat CountRecords(List<TempExportRemat> list)
        {
            // This is the same tally as TempExportDemat.CountRecords. A null list gives a fresh
            // row with both counts at 0. Otherwise TotalRecords is the list count and
            // SelectedRecords is the number of entries whose Metadata equals true.
            TempExportRemat o = new TempExportRemat();
            if (list == null) return o;
            o.TotalRecords = list.Count;
            o.SelectedRecords = list.Where(p => p.Metadata == true).Count();
            return o;
        }

        #endregion
    }
    #endregion

    #region Date Collection

    /// <summary>
    /// Wraps a single entry date so that a list of dates can be shown in a search grid.
    /// </summary>
    public class DateCollection : modBase<DateCollection>
    {
        private DateTime _EntryDate;

        /// <summary>
        /// SearchGrid gives this column the header "Entry Date" and a width of 100; it is the only
        /// property, so each row carries one date.
        /// </summary>
        [SearchGrid(Header = "Entry Date", Width = 100)]
        public DateTime EntryDate
        {
            get { return _EntryDate; }
            set { SetValue(ref _EntryDate, value, "EntryDate"); }
        }
    }
    #endregion

    #region Pledge

    /// <summary>
    /// This file contains the Demat Export Temporarily saved in DP_TEMP_EXPORT_DEMATRM Class
    /// </summary>    
    public class TempExportPledgeInstruction : modBase<TempExportPledgeInstruction>
    {
        /// <summary>
        /// Pledge rows keep the serial number, quantity, order reference and transaction numbers as
        /// strings; only the pledge and release dates are typed.
        /// </summary>
        private string _Nserialno;
        /// <summary>
        /// Both dates read DateTime.MinValue when never set, so an unset release date looks the
        /// same as that value.
        /// </summary>
        private DateTime _Ddateofpledge;
        private string _Cpledgorboid;
        private string _Cclientname;
        private string _Cisinname;
        private string _Cisincode;
        private string _Nquantity;
        private string _Cpledgeedpid;
        private string _Cpledgeeclientid;
        private string _Cagreementno;
        private string _Norderrefno;
        private DateTime _Dpledgereleasedate;
        private string _Cmaker;
        private string _Ntransaction;
        private string _Nsubtransaction;
        private string _N;

        /// <summary>
        /// These are the same non-DB counters as on the other row classes, filled only by
        /// CountRecords below.
        /// </summary>
        private int _SelectedRecords;
        private int _TotalRecords;

        /// <summary>
        /// SERIAL NO
        /// </summary>
        [Display(Name = "Serial No")]
        public string Nserialno
        {
            get { return _Nserialno; }
            set { SetValue(ref _Nserialno, value, "Nserialno"); }
        }

        /// <summary>
        /// Date Of Pledge
        /// </summary>
        [Display(Name = "Execution Date")]
        public DateTime Ddateofpledge
        {
            // Display names in this class differ from the property names. Ddateofpledge shows as
            // "Execution Date", Dpledgereleasedate as "Closure Date" and Cpledgorboid as "BOID".
            // The pledgee IDs show as "Pledge DPID" and "Pledge BOID". Go by the display text when
            // matching a column to its property.
            get { return _Ddateofpledge; }
            set { SetValue(ref _Ddateofpledge, value, "Ddateofpledge"); }
        }

        /// <summary>
        /// Client ID
        /// </summary>
        [Display(Name = "BOID")]
        public string Cpledgorboid
        {
            get { return _Cpledgorboid; }
            set { SetValue(ref _Cpledgorboid, value, "Cpledgorboid"); }
        }

        /// <summary>
        /// Client Name
        /// </summary>
        [Display(Name = "cclientname",AutoGenerateField=false)]
        public string Cclientname
        {
            // Client name, ISIN name, maker, both transaction numbers and N are hidden from
            // generated columns, so a generated grid shows the ISIN code but not the ISIN name.
            get { return _Cclientname; }
            set { SetValue(ref _Cclientname, value, "Cclientname"); }
        }

        /// <summary>
        /// ISIN name
        /// </summary>
        [Display(Name="ISIN name",AutoGenerateField=false)]
        public string Cisinname
        {
            get { return _Cisinname; }
            set { SetValue(ref _Cisinname, value, "Cisinname"); }
        }

        /// <summary>
        /// ISIN Code
        /// </summary>
        [Display(Name="ISIN Code")]
        public string Cisincode
        {
            get { return _Cisincode; }
            set { SetValue(ref _Cisincode, value, "Cisincode"); }
        }

        /// <summary>
        /// Quantity
        /// </summary>
        [Display(Name="Quantity")]
        public string Nquantity
        {
            get { return _Nquantity; }
            set { SetValue(ref _Nquantity, value, "Nquantity"); }
        }

        /// <summary>
        /// Pledgee DP ID
        /// </summary>
        [Display(Name="Pledge DPID")]
        public string Cpledgeedpid
        {
            get { return _Cpledgeedpid; }
            set { SetValue(ref _Cpledgeedpid, value, "Cpledgeedpid"); }
        }

        /// <summary>
        /// Pledgee Client ID
        /// </summary>
        [Display(Name="Pledge BOID")]
        public string Cpledgeeclientid
        {
            get { return _Cpledgeeclientid; }
            set { SetValue(ref _Cpledgeeclientid, value, "Cpledgeeclientid"); }
        }

        /// <summary>
        /// Agreement ID
        /// </summary>
        [Display(Name="Agreement No")]
        public string Cagreementno
        {
            get { return _Cagreementno; }
            set { SetValue(ref _Cagreementno, value, "Cagreementno"); }
        }

        /// <summary>
        /// ORDER REFERENCE NO
        /// </summary>
        [Display(Name="Order Ref. No")]
        public string Norderrefno
        {
            get { return _Norderrefno; }
            set { SetValue(ref _Norderrefno, value, "Norderrefno"); }
        }

        /// <summary>
        /// Release date
        /// </summary>
        [Display(Name="Closure Date")]
        public DateTime Dpledgereleasedate
        {
            get { return _Dpledgereleasedate; }
            set { SetValue(ref _Dpledgereleasedate, value, "Dpledgereleasedate"); }
        }

        /// <summary>
        /// MAKER
        /// </summary>
        [Display(Name="cmaker",AutoGenerateField=false)]
        public string Cmaker
        {
            get { return _Cmaker; }
            set { SetValue(ref _Cmaker, value, "Cmaker"); }
        }

        /// <summary>
        /// ntransaction
        /// </summary>
        [Display(Name="ntransaction",AutoGenerateField=false)]
        public string Ntransaction
        {
            get { return _Ntransaction; }
            set { SetValue(ref _Ntransaction, value, "Ntransaction"); }
        }

        /// <summary>
        /// nsubtransaction
        /// </summary>
        [Display(Name="nsubtransaction",AutoGenerateField=false)]
        public string Nsubtransaction
        {
            get { return _Nsubtransaction; }
            set { SetValue(ref _Nsubtransaction, value, "Nsubtransaction"); }
        }

        /// <summary>
        /// N
        /// </summary>
        [Display(Name="N",AutoGenerateField=false)]
        public string N
        {
            get { return _N; }
            set { SetValue(ref _N, value, "N"); }
        }

        #region Non-DB Fields

        [Display(AutoGenerateField = false)]
        public int TotalRecords
        {
            get { return _TotalRecords; }
            set {  SetValue(ref _TotalRecords,value,"TotalRecords"); }
        }

        [Display(AutoGenerateField = false)]
        public int SelectedRecords
        {
            get { return _SelectedRecords; }
            set { SetValue(ref _SelectedRecords, value, "SelectedRecords"); }
        }

        #endregion

        #region Static Function

        /// <summary>
        /// List to count Selected and Total Records
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static TempExportPledgeInstruction CountRecords(List<TempExportPledgeInstruction> list)
        {
            // This is the same tally as the other CountRecords methods. A null list gives both
            // counts 0. Otherwise every entry adds to TotalRecords, and each entry with Metadata
            // equal to true adds to SelectedRecords; for example, 3 rows with none flagged give 3
            // and 0.
            TempExportPledgeInstruction o = new TempExportPledgeInstruction();
            if (list == null) return o;
            o.TotalRecords = list.Count;
            o.SelectedRecords = list.Where(p => p.Metadata == true).Count();
            return o;
        }

        #endregion
    }

    #endregion
}
