/*
 * Client rows for an omit list, and the parameters for importing them. modOmitClient records an
 * index, firm number, client id and name, branch, from and to family codes, a group code and three
 * COMIT values as text. OmitClientParam carries a file name and a filter string, both marked
 * SearchGrid Visible = false. Its ImportList holds modOmitClient rows and is marked
 * DoNotSerialize. Each setter passes the public property name to SetValue.
 */
using Model.MainReports;
using Model.Settings;
using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;

namespace Model.Utility.Addon
{
    public class modOmitClient : modBase<modOmitClient>
    {
        /// <summary>
        /// INDEX is a plain int, and nothing here keeps it unique or in step with the row's place
        /// in ImportList.
        /// </summary>
        int _INDEX;
        int _NFIRMNUMBER;
        string _CCLIENTBOID;
        string _CCLIENTNAME;
        string _CBRANCHCODE;
        /// <summary>
        /// The fields _CFROMFAMILYCODE, _CTOFAMILYCODE and _CGROUPCODE back FromFamilyCode,
        /// ToFamilyCode and GROUPCODE. SetValue receives the property names, not the field names.
        /// </summary>
        string _CFROMFAMILYCODE;
        string _CTOFAMILYCODE;
        string _CGROUPCODE;
        /// <summary>
        /// The three COMIT values are strings, so whatever markers a caller uses are stored
        /// unchanged.
        /// </summary>
        string _COMITHOLDING;
        string _COMITTRANSACTION;
        string _COMITBILL;

        
        [Display(Name = "INDEX")]
        public int INDEX {get {return _INDEX;} set {SetValue(ref _INDEX, value, "INDEX");}}
        [Display(Name = "nfirmnumber")]
        public int NFIRMNUMBER {get {return _NFIRMNUMBER;} set {SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER");}}
        [Display(Name = "cclientboid")]
        public string CCLIENTBOID {get {return _CCLIENTBOID;} set {SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID");}}
        [Display(Name = "cclientname")]
        public string CCLIENTNAME {get {return _CCLIENTNAME;} set {SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME");}}
        [Display(Name = "cbranchcode")]
        public string CBRANCHCODE {get {return _CBRANCHCODE;} set {SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE");}}
        [Display(Name = "fromfamilycode")]
        public string FromFamilyCode {get {return _CFROMFAMILYCODE;} set {SetValue(ref _CFROMFAMILYCODE, value, "FromFamilyCode");}}
        [Display(Name = "tofamilycode")]
        public string ToFamilyCode {get {return _CTOFAMILYCODE;} set {SetValue(ref _CTOFAMILYCODE, value, "ToFamilyCode");}}
        [Display(Name = "groupcode")]
        public string GROUPCODE {get {return _CGROUPCODE;} set {SetValue(ref _CGROUPCODE, value, "GROUPCODE");}}
        [Display(Name = "comitholding")]
        public string COMITHOLDING {get {return _COMITHOLDING;} set {SetValue(ref _COMITHOLDING, value, "COMITHOLDING");}}
        [Display(Name = "comittransaction")]
        public string COMITTRANSACTION {get {return _COMITTRANSACTION;} set {SetValue(ref _COMITTRANSACTION, value, "COMITTRANSACTION");}}
        [Display(Name = "comitbill")]
        public string COMITBILL { get { return _COMITBILL; } set { SetValue(ref _COMITBILL, value, "COMITBILL"); } }
        
       
    }
    public class OmitClientParam : ReportBase
    {
        public string _FileName;
        public string _FilterString;
        [Settings.SearchGrid(Visible = false)]
        public string FileName {get {return _FileName;} set {SetValue(ref _FileName, value, "FileName");}}
        [Settings.SearchGrid(Visible = false)]
        public string FilterString {get {return _FilterString;} set {SetValue(ref _FilterString, value, "FilterString");}}
        /// <summary>
        /// ImportList has no initializer, so it is null until assigned, and code adding rows must
        /// create the collection first. DoNotSerialize marks only the list, not FileName or
        /// FilterString.
        /// </summary>
        public ObservableCollection<modOmitClient> _ImportList;
        [Serialization.DoNotSerialize]
        public ObservableCollection<modOmitClient> ImportList {get {return _ImportList;} set {SetValue(ref _ImportList, value, "ImportList");}}
    }
}
