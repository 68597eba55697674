/*
 * A WCF service class that reports progress, declared partial so its members combine into one
 * class, and holding per-instance state that its report operations share. Both constructors set
 * the constructing thread's culture to en-IN with Indian digit grouping, and the overload that
 * takes a user stores that user first. The two events pass subscriptions straight through to
 * delegate fields. The remaining fields start empty, null or at fixed counters.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.Threading;
using System.Web.ApplicationServices;
using System.ServiceModel.Activation;
using System.Web;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.Web.Routing;
using DevExpress.XtraReports.Service;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Model;
using System.Net.Mail;
using System.Windows.Forms;
using System.Linq.Expressions;

namespace SolvoRa.Report.ReportService
{
    [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypesProvider))]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [SilverlightFaultBehavior]
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        /// <summary>
        /// Because the class uses ConcurrencyMode.Multiple, WCF may dispatch several calls to one
        /// instance at the same time, so concurrent calls can read and write this field and every
        /// other instance field.
        /// </summary>
        List<string> FileNames = new List<string>();
        ManualResetEvent[] resetEvents;
        IReportProgressClient callback;

        public string DownloadDir = string.Empty;

        string currentfilename; int PageSequence; string rptbale; string rpttitle; string rptparam;
        /// <summary>
        /// Stays null when the parameterless constructor is used, because only the overload that
        /// takes a user sets it.
        /// </summary>
        public modUser CurrentUser = null;
        modUser objuser;
        int CurrentPageNo = 0;

        public bool SendEmail = false;
        public List<EmailLogger> mList = new List<EmailLogger>();

        public ReportProgressDuplexService()
        {
            // The culture change applies only to the thread running the constructor, so a call
            // later dispatched on another thread keeps that thread's own culture.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-IN");
            // Group sizes of 3 and then 2 give Indian grouping: 1234567 formatted with "N0"
            // becomes 12,34,567, with three digits in the rightmost group and two in each group
            // after it.
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSizes = new int[] { 3, 2, 2, 2, 2, 2 };
        }
        /// <summary>
        /// This overload stores the user in objuser, in the public CurrentUser field and in
        /// serviceUser, the name the pieces read it under.
        /// </summary>
        public ReportProgressDuplexService(modUser CurrentUser)
        {
            objuser = this.CurrentUser = serviceUser = CurrentUser;
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-IN");
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSizes = new int[] { 3, 2, 2, 2, 2, 2 };
        }

        /// <summary>
        /// The accessors add the handler to a multicast delegate field or remove it, and removing a
        /// handler that was never added leaves the field unchanged.
        /// </summary>
        public event PdfGeneratedHandler PdfGeneratedEvent { add { pdfGeneratedHandlers += value; } remove { pdfGeneratedHandlers -= value; } }

        /// <summary>
        /// All these streams start null, so code that reads them must handle null until a stream is
        /// assigned.
        /// </summary>
        MemoryStream mainStreams = null;
        MemoryStream s2 = null;
        MemoryStream s3 = null;
        MemoryStream s4 = null;
        MemoryStream s5 = null;
        MemoryStream s6 = null;
        MemoryStream s7 = null;
        MemoryStream s8 = null;
        MemoryStream s9 = null;
        MemoryStream s10 = null;
        MemoryStream s11 = null;

        List<modOpeningLetter> shareholderlist = new List<modOpeningLetter>();
        List<modOpeningLetter> shareholderlistA = new List<modOpeningLetter>();

        List<modOpeningLetter> shareholderlistB = new List<modOpeningLetter>();
        List<modOpeningLetter> shareholderlistC = new List<modOpeningLetter>();
        List<modOpeningLetter> shareholderlistD = new List<modOpeningLetter>();

        List<modOpeningLetter> shareholderlistE = new List<modOpeningLetter>();
        List<modOpeningLetter> shareholderlistE1 = new List<modOpeningLetter>();

        List<ModSegmentClosure> ClosureList = new List<ModSegmentClosure>();

        public bool GeneData { get; set; }

        public event PDFGenerated PDFGenerates { add { ce31033bd53cd1185b9234a823b55687f += value; } remove { ce31033bd53cd1185b9234a823b55687f -= value; } }

        int LoSingle = 0;
        int LoJoint = 0;

        /// <summary>
        /// Starts null rather than as an empty list, unlike the lists above.
        /// </summary>
        List<ReportStatus> UpdateResetStatus = null;
        /// <summary>
        /// RecNo starts counting at 1, while RowNo and CurrentPageNo start at 0.
        /// </summary>
        int RecNo = 1;
        String PhysicalFolderName = string.Empty;
        int RowNo = 0;
    }


}
