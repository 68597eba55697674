using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class ClientSegmentSC
    {
        // The client, under the names the ledger runs key their relations on (MyService.FinancialReportPdf: firm_cd, MyService.ExportFinancialReport: FirmCode).
        public string firm_cd { get; set; }
        public string FirmCode { get; set; }
    }
}
