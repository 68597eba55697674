// Stand-in for DevExpress.XtraReports.Parameters and DevExpress.XtraReports.Service (DevExpress is not
// served on NuGet): report parameters, and the report service base that builds a report by its type name;
// its one operation (IReportService, the contract Web.config names) hands the built report back as PDF.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter : Component
    {
        public Parameter() { }
        public string Name { get; set; }
        public string Description { get; set; } = "";
        public Type Type { get; set; } = typeof(string);
        public object Value { get; set; }
        public bool Visible { get; set; } = true;
        public string ValueInfo { get; set; } = "";
    }

    public class ParameterCollection : Collection<Parameter>
    {
        public void AddRange(Parameter[] parameters) { foreach (var p in parameters) Add(p); }
        public Parameter this[string name] => this.FirstOrDefault(p => p.Name == name);
    }
}

namespace DevExpress.XtraReports.Service
{
    [System.ServiceModel.ServiceContract]
    public interface IReportService
    {
        [System.ServiceModel.OperationContract]
        byte[] ExportReportToPdf(string reportName);
    }

    public class ReportService : IReportService
    {
        /// <summary>Builds the report the client names (CreateReportByName) and returns its PDF; null for an unknown name.</summary>
        public byte[] ExportReportToPdf(string reportName)
        {
            XtraReport loReport = CreateReportByName(reportName);
            if (loReport == null) return null;
            using (var loStream = new System.IO.MemoryStream())
            {
                loReport.ExportToPdf(loStream);
                return loStream.ToArray();
            }
        }

        /// <summary>Builds the report whose class has this name (full or short) from the loaded assemblies.</summary>
        protected virtual XtraReport CreateReportByName(string reportName)
        {
            var type = AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(a =>
                {
                    try { return a.GetTypes(); }
                    catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); }
                })
                .Where(t =>
                {
                    try { return typeof(XtraReport).IsAssignableFrom(t) && !t.IsAbstract; }
                    catch (TypeLoadException) { return false; }
                })
                .FirstOrDefault(t => t.FullName == reportName || t.Name == reportName);
            return type == null ? null : (XtraReport)Activator.CreateInstance(type);
        }
    }
}
