/*
 * Records one report run's outcome for a client: e-mail routing, file location, status text, error
 * description and a DateTime TRDATE.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class ReportStatus
    {
        public string CEMAIL { get; set; }
        public string CEMAILBCC { get; set; }
        public string CEMAILCC { get; set; }
        public string CONTRACT { get; set; }
        public string ClientID { get; set; }
        public string ClientName { get; set; }
        public string ErrorDescription { get; set; }
        public string FileLocation { get; set; }
        public string FileName { get; set; }
        public string OperationType { get; set; }
        public string OptionName { get; set; }
        public string RequestID { get; set; }
        public string Status { get; set; }
        public DateTime TRDATE { get; set; }
        /// <summary>
        /// lcList is a list of string lists that stays null until assigned, and its inner lists may
        /// differ in length.
        /// </summary>
        public List<List<string>> lcList { get; set; }
    }
}
