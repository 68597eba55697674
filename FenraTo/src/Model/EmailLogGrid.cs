/*
 * Carries one e-mail log row as plain auto-properties; nearly all are strings, null until set,
 * which hold values such as amounts and dates as unparsed text.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class EmailLogGrid
    {
        public string ApprovalRate { get; set; }
        public string Buy { get; set; }
        public string CNetClientName { get; set; }
        public string CompanyName { get; set; }
        public string Contractno { get; set; }
        public string EmailAddress { get; set; }
        public string EmailFrom { get; set; }
        public string EmailHeader { get; set; }
        public string FileLocation { get; set; }
        public string Filename { get; set; }
        public string HTMLTemplate { get; set; }
        public string PrintedOn { get; set; }
        public string Sell { get; set; }
        public string Shares { get; set; }
        public string Subject { get; set; }
        public string TBillCode { get; set; }
        /// <summary>
        /// Typed object, so it takes any value, boxed numbers included; readers must cast it back,
        /// and the runtime serializer needs the stored value's own type to be serializable.
        /// </summary>
        public object TBillNo { get; set; }
        public string TBillTemplate { get; set; }
        public string Token { get; set; }
        public string TradeDate { get; set; }
        public string clientf { get; set; }
        /// <summary>
        /// Same object typing and casting rule as TBillNo.
        /// </summary>
        public object ogrpserial { get; set; }
    }
}
