using System;
using System.Data;
using System.IO;
using System.ServiceModel;
using BLL;
using FenraTo.Web;
using FenraTo.Web.Reports.QueryData.ClientwiseDetails.ShareIODemat;
using Model;
using SolvoRa.Report.Report.QueryData.ClientwiseDetails.GlobalReports;

namespace SolvoRa.Report.ReportService
{
    // Held MyService operations that built code calls while their pieces stayed out of the build; all went back unchanged:
    // getCashDerFinPortRpt to MyService.11.svc.cs, GetShareIOReportName/ExportShareIOReportName and
    // getBillsummaryInformationMail to MyService.19.cs.
    public partial class MyService
    {
        //Main Report
    }
}
