/*
 * Declares the serializable shape of a client-bill status message: file bytes, client and firm
 * identity, settlement and selection ranges, flags and messages. Each property carries
 * [DataMember], so a data-contract serializer writes it by name. The type does no work, and its
 * values are whatever the caller assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SolvoRa.Report.ReportService
{
    // The client-bill status ReportProgressDuplexService.ClientBillPdf (GenerateClientBillPDF) sends through the
    // callback: one member per value it sets, typed by that value.
    public partial class ReportStatusByre
    {
        [DataMember] public string DownloadDir { get; set; }
        /// <summary>
        /// ByteArrContract, ClientBillPDF, ClientBillRPT and ClientPwd are byte arrays whose
        /// getters return the same array reference, so changing the elements changes what every
        /// holder sees.
        /// </summary>
        [DataMember] public byte[] ByteArrContract { get; set; }
        [DataMember] public byte[] ClientBillPDF { get; set; }
        [DataMember] public byte[] ClientBillRPT { get; set; }
        [DataMember] public byte[] ClientPwd { get; set; }
        [DataMember] public string ReportType { get; set; }
        [DataMember] public string FirmName { get; set; }
        [DataMember] public string FirmNumber { get; set; }
        [DataMember] public string FirmFileMessage { get; set; }
        [DataMember] public string OperatedBy { get; set; }
        [DataMember] public string ClientCode { get; set; }
        [DataMember] public string ClientName { get; set; }
        [DataMember] public string ClientStatus { get; set; }
        [DataMember] public string MultiClient { get; set; }
        [DataMember] public string FinYear { get; set; }
        [DataMember] public string UserId { get; set; }
        [DataMember] public string BulkEmailId { get; set; }
        [DataMember] public string EMailId { get; set; }
        [DataMember] public string ContractNo { get; set; }
        [DataMember] public string ContractNoRE { get; set; }
        [DataMember] public string ContractPrintSeries { get; set; }
        [DataMember] public string Exchange { get; set; }
        [DataMember] public string StockExchange { get; set; }
        [DataMember] public string Segment { get; set; }
        /// <summary>
        /// StartSettlement and EndSettlement are independent ints, and this type enforces no order
        /// between them.
        /// </summary>
        [DataMember] public int StartSettlement { get; set; }
        [DataMember] public int EndSettlement { get; set; }
        [DataMember] public int EntireExchange { get; set; }
        [DataMember] public int EntireClient { get; set; }
        [DataMember] public int EntirecompanyType { get; set; }
        [DataMember] public int ExceptSelection { get; set; }
        [DataMember] public int IgnoreFirmNumber { get; set; }
        [DataMember] public int IsSendMail { get; set; }
        [DataMember] public int IsCSV { get; set; }
        [DataMember] public int Counter { get; set; }
        /// <summary>
        /// TransDate is a DateTime but CreatedDate is a string, so only TransDate keeps a typed
        /// value, and an unset TransDate reads DateTime.MinValue.
        /// </summary>
        [DataMember] public DateTime TransDate { get; set; }
        [DataMember] public string MonthName { get; set; }
        /// <summary>
        /// StartRange and EndRange are strings, so any range test on them compares text, not
        /// numbers.
        /// </summary>
        [DataMember] public string StartRange { get; set; }
        [DataMember] public string EndRange { get; set; }
        [DataMember] public string ClientSelectionCollection { get; set; }
        [DataMember] public string CreatedClientSelectionCollection { get; set; }
        [DataMember] public string LegalTag { get; set; }
        [DataMember] public string CompanyType { get; set; }
        [DataMember] public string tcScriptSegment { get; set; }
        [DataMember] public string TaxAngle { get; set; }
        [DataMember] public string Brokarage { get; set; }
        [DataMember] public string TaxableTurnOver { get; set; }
        [DataMember] public string TaxComponenet { get; set; }
        [DataMember] public string NetProfitLoss { get; set; }
        [DataMember] public string AccountAngleSelection { get; set; }
        /// <summary>
        /// CompanyLogo and FirmCreationConfig are typed object, so DataContractSerializer can write
        /// them only when the runtime type is one it knows, such as a primitive or a declared known
        /// type, and it throws otherwise.
        /// </summary>
        [DataMember] public object CompanyLogo { get; set; }
        [DataMember] public string ReportStatus { get; set; }
        [DataMember] public string ExportFormat { get; set; }
        [DataMember] public string CallbackMessage { get; set; }
        [DataMember] public string CreatedDate { get; set; }
        [DataMember] public object FirmCreationConfig { get; set; }
        [DataMember] public string MailAttachments { get; set; }
        [DataMember] public string FolderPath { get; set; }
        [DataMember] public string Profile { get; set; }
        /// <summary>
        /// generatedStatus is a list of strings that stays null until assigned, so adding to it
        /// first needs a new list.
        /// </summary>
        [DataMember] public List<string> generatedStatus { get; set; }
        [DataMember] public string ErrorDuringGeneration { get; set; }
        [DataMember] public string ErrorCode { get; set; }
    }
}
