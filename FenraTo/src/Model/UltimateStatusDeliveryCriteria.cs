/*
 * Serializable criteria for an ultimate status delivery report: branch, client, scrip, product and
 * term filters, firm and account switches, a form type, a dashboard flag and a date.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class UltimateStatusDeliveryCriteria
    {
        public int AngleSelection { get; set; }
        public string BrCode { get; set; }
        public string ClientFilter { get; set; }
        public int CurrentFirm { get; set; }
        public int EntireAccounts { get; set; }
        public string FIBSACCT { get; set; }
        public string FileName { get; set; }
        public string FirmNumber { get; set; }
        public FormTypeName FormType { get; set; }
        public bool IsDashBoad { get; set; }
        public string OOWNCODE { get; set; }
        public int Onlymismatch { get; set; }
        public int OpCriteria { get; set; }
        /// <summary>
        /// Reads DateTime.MinValue when the caller never sets it, and nothing here rejects that
        /// value.
        /// </summary>
        public DateTime POADate { get; set; }
        public int PageSkipPerClient { get; set; }
        public string ProductCode { get; set; }
        public string ReportType { get; set; }
        public string ScripFilter { get; set; }
        public string TermCode { get; set; }
    }
}
