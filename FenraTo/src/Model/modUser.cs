/*
 * Serializable partial user record: company, branch, firm and financial year, login details, paths
 * and display switches; being partial, its instances also carry the mail sender properties
 * declared in the other part.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public partial class modUser
    {
        public string BranchID { get; set; }
        public string CINNumber { get; set; }
        public string ClientCode { get; set; }
        public int Commodity { get; set; }
        public string CompanyAddress1 { get; set; }
        public string CompanyAddress2 { get; set; }
        /// <summary>
        /// Also the display name FromEmailDisplayName returns when none has been set.
        /// </summary>
        public string CompanyName { get; set; }
        public string ComplianceEmail { get; set; }
        public string CorrAddres1 { get; set; }
        public string CorrAddress2 { get; set; }
        public string DataString { get; set; }
        /// <summary>
        /// Empty body: calling it releases nothing and leaves every property as it was.
        /// </summary>
        public void Dispose() { }
        public string DownloadDirec { get; set; }
        public string EnterpriseUser { get; set; }
        public string FilterData { get; set; }
        public string FinancialYear { get; set; }
        public string FirmNumber { get; set; }
        public string IISDownloadPath { get; set; }
        public bool IgnoreDecimal { get; set; }
        public bool IsSelvotecAuthoriseUser { get; set; }
        public string LoginName { get; set; }
        public string OShortName { get; set; }
        public bool OleClass { get; set; }
        public string PANNumber { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// Display switches default to false, like every bool here.
        /// </summary>
        public bool ShowRunDate { get; set; }
        public bool ShowRunTime { get; set; }
        public string UserName { get; set; }
        public string cLoginComputer { get; set; }
        public string cWebsite { get; set; }
        /// <summary>
        /// Null until assigned; the class does not create one itself.
        /// </summary>
        public Model.Login.ReportSetting gRptSetting { get; set; }
        public string lcLicVal { get; set; }
        public bool myCondition { get; set; }
    }
}
