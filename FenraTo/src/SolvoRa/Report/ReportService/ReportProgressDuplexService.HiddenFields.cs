/*
 * Declares instance state of ReportProgressDuplexService, which every partial declaration of the
 * class shares as one object: a PDF handler and delegate, the client progress channel, status
 * entries, the user, wait events, opening-letter lists, in-memory documents, firm and file names,
 * counters and a nested export context. Only the log list is given a value here, so the other
 * references start null and the counters start at zero.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Model;

namespace SolvoRa.Report.ReportService
{
    // Obfuscated members the other pieces use and no piece declares: declared here with the types
    // their uses need (not decoded).
    public partial class ReportProgressDuplexService
    {
        PdfGeneratedHandler pdfGeneratedHandlers;
        PDFGenerated ce31033bd53cd1185b9234a823b55687f;
        IReportProgressClient progressClient;
        List<ReportStatus> reportStatusEntries;
        modUser serviceUser;
        /// <summary>
        /// A signalled manual-reset event stays set until it is reset, so a wait on all of them
        /// returns only after each one has been set.
        /// </summary>
        ManualResetEvent[] doneEvents;
        List<string> exportLogLines = new List<string>();
        List<ModSegmentClosure> segmentClosures;
        List<modOpeningLetter> c523316db029a4ec1e3ebc264322951ae, cb99c27e53d4d01c63789c98733e7ed61, c86ea5ea04a27d3f11f6bb78db3d4bbce,
            openingLetterList, c46af8c09931f7b09e46e596d6bc47177, c154ee86585adf6b85a2cc72d5e7e8241, c0620d408cc2d51cf0436803d72a82516;
        MemoryStream secondRetainerFooterStream, tableTemplateStream, letterStream,
            specialMessageDocStream, firstRetainerFooterStream, cb179febcab966165696698a442aded49, cbe9c139a4b3288db1d5c6e646f9733ad,
            letterOneStream, a4DocumentStream, c55f10f6fd86d8844572e834d97e39334, c5d4389b72ac82031dab8df68b8d74a88;
        string firmCode, firmNo, finalClientFile,
            c328c85213bc1808882d2ed07f9bd9b3f, previousFileName;
        int c888d18a1ce322813bc5d4766b19cfebb, c0f46428a7fef11e0db3880ac3baa1175, uniqueClientCount,
            c3b797c3d7009655ed7a69407d6ac733d, fileSerialNumber, cda19673545e0a1cb7d7ba9f10fd2c7e1;

        private sealed partial class BulkPdfExportContext
        {
            /// <summary>
            /// The nested type has no outer instance of its own, so this reference is how it
            /// reaches the service's members.
            /// </summary>
            public ReportProgressDuplexService parentService;
            public string c239b24d55e6dacfc60241b9bd1c7cca9, ca97c75dcfdca0c45c0d749cbd3a6ecbc, c5c1794f5085f50cd48335f089b067777,
                cb7be31bdd9430b7b968fe40f94827821, c937694900ab69bcb09c37f5dab18ecd9;
            public List<PDFAnnexure> pdfAnnexures;
            public DateTime statementToDate;
            public string[] reportPreparedBy, approvedBy, reportAuthorizedBy;
            public List<PDFqfoFin> finPdfList;
            public List<PDFqfoDemat> dematPdfList;
        }
    }
}
