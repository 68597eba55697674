using System;

namespace SolvoRa.Report.ReportService
{
    /// <summary>
    /// What ReportProgressDuplexService hands to a PdfGeneratedHandler (the web socket's ResponseHandler):
    /// the response bytes, the file status, the error flag and message.
    /// </summary>
    public class PdfGeneratedArgs : EventArgs
    {
        public byte[] CurrentReponse;
        public string cFileStatus;
        public bool blnError;
        public string cErrorMsg;
        public string cStatus;

        public PdfGeneratedArgs(byte[] tbResponse, string tcFileStatus, bool tlError, string tcErrorMsg)
        {
            CurrentReponse = tbResponse;
            cFileStatus = tcFileStatus;
            blnError = tlError;
            cErrorMsg = tcErrorMsg;
        }
    }
}
