/*
 * Two report models for client account-opening data. modClientAcOpenDetails holds one result row
 * of text fields plus an opening date. ClientAcOpenDetilsParam extends ReportBase with a single
 * active-client flag. Every setter hands SetValue the backing field by reference, the new value
 * and the property's name as text, so that text must stay equal to the property name if a property
 * is renamed. Each Display name in this file is the property name in lower case.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.MainReports;
using Model.Settings;
namespace Model.MISReports.ClientStatus
{
    public class modClientAcOpenDetails : modBase<modClientAcOpenDetails>
    {
        private string _CCLIENTBOID;
        [Display(Name = "cclientboid")]
        public string CCLIENTBOID { get { return _CCLIENTBOID; } set { SetValue(ref _CCLIENTBOID,value, "CCLIENTBOID"); } }
        private string _CDPINTERNALREFERENCENO;
        [Display(Name = "cdpinternalreferenceno")]
        public string CDPINTERNALREFERENCENO { get { return _CDPINTERNALREFERENCENO; } set { SetValue(ref _CDPINTERNALREFERENCENO,value, "CDPINTERNALREFERENCENO"); } }
        private string _CCLIENTNAME;
        [Display(Name = "cclientname")]
        public string CCLIENTNAME { get { return _CCLIENTNAME; } set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); } }
        /// <summary>
        /// A plain DateTime, not nullable, so a row that never sets it reads DateTime.MinValue
        /// rather than null. The dates in modClientFeesCodeErrorDetails are nullable instead.
        /// </summary>
        private DateTime _DACCOUNTOPENINGDATE;
        [Display(Name = "daccountopeningdate")]
        public DateTime DACCOUNTOPENINGDATE { get { return _DACCOUNTOPENINGDATE; } set { SetValue(ref _DACCOUNTOPENINGDATE,value, "DACCOUNTOPENINGDATE"); } }
        private string _CBRANCHNAME;
        [Display(Name = "cbranchname")]
        public string CBRANCHNAME { get { return _CBRANCHNAME; } set { SetValue(ref _CBRANCHNAME,value, "CBRANCHNAME"); } }
        private string _CFAMILYNAME;
        [Display(Name = "cfamilyname")]
        public string CFAMILYNAME { get { return _CFAMILYNAME; } set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); } }
        private string _CCUSTOMERSTATUS;
        [Display(Name = "ccustomerstatus")]
        public string CCUSTOMERSTATUS { get { return _CCUSTOMERSTATUS; } set { SetValue(ref _CCUSTOMERSTATUS, value, "CCUSTOMERSTATUS"); } }
        /// <summary>
        /// The field, the property, the SetValue text and the Display name all use the spelling
        /// CUSTOMERSUBSTATUS, so a rename has to change all four together.
        /// </summary>
        private string _CUSTOMERSUBSTATUS;
        [Display(Name = "customersubstatus")]
        public string CUSTOMERSUBSTATUS { get { return _CUSTOMERSUBSTATUS; } set { SetValue(ref _CUSTOMERSUBSTATUS, value, "CUSTOMERSUBSTATUS"); } }
        private string _CITPANNUMBER;
        [Display(Name = "citpannumber")]
        public string CITPANNUMBER { get { return _CITPANNUMBER; } set { SetValue(ref _CITPANNUMBER, value, "CITPANNUMBER"); } }
        private string _CLDCLIENTCODE;
        [Display(Name = "cldclientcode")]
        public string CLDCLIENTCODE { get { return _CLDCLIENTCODE; } set { SetValue(ref _CLDCLIENTCODE, value, "CLDCLIENTCODE"); } }
        private string _CEMAILADDRESS;
        [Display(Name = "cemailaddress")]
        public string CEMAILADDRESS { get { return _CEMAILADDRESS; } set { SetValue(ref _CEMAILADDRESS, value, "CEMAILADDRESS"); } }
        private string _CDPSTATUSDESCRIPTION;
        [Display(Name = "cdpstatusdescription")]
        public string CDPSTATUSDESCRIPTION { get { return _CDPSTATUSDESCRIPTION; } set { SetValue(ref _CDPSTATUSDESCRIPTION, value, "CDPSTATUSDESCRIPTION"); } }
        private string _CFEESMAINCODE;
        [Display(Name = "cfeesmaincode")]
        public string CFEESMAINCODE { get { return _CFEESMAINCODE; } set { SetValue(ref _CFEESMAINCODE, value, "CFEESMAINCODE"); } }
    }
    /// <summary>
    /// Derives from ReportBase rather than modBase, so it adds only the flag below to whatever
    /// ReportBase already carries.
    /// </summary>
    public class ClientAcOpenDetilsParam : ReportBase
    {
       
        /// <summary>
        /// A bool field, so the flag reads false on a new parameter object until a caller sets it.
        /// </summary>
        private bool _bIsActiveClient;
        [Display(Name = "bisactiveclient")]
        public bool bIsActiveClient { get { return _bIsActiveClient; } set { SetValue(ref _bIsActiveClient, value, "bIsActiveClient"); } }
    }
}
