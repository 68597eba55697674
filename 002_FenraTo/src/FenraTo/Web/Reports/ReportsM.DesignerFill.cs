using System;
using System.ComponentModel;
using System.Reflection;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports
{
    /// <summary>
    /// For the designer halves written for the margin-declaration reports (their layouts are not in the
    /// repository): creates every control, band, style and parameter field of the report that is still null,
    /// named after its field, so the report's code finds each control it sets.
    /// </summary>
    internal static class ReportsMDesignerFill
    {
        internal static void CreateControls(XtraReport toReport)
        {
            for (Type loType = toReport.GetType(); loType != typeof(XtraReport); loType = loType.BaseType)
                foreach (FieldInfo loField in loType.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (loField.GetValue(toReport) != null || loField.FieldType.IsAbstract) continue;
                    if (!typeof(XRControl).IsAssignableFrom(loField.FieldType) && loField.FieldType != typeof(Parameter)
                        && loField.FieldType != typeof(CalculatedField) && loField.FieldType != typeof(XRControlStyle)) continue;
                    object loNew = Activator.CreateInstance(loField.FieldType);
                    if (loNew is XRControl) ((XRControl)loNew).Name = loField.Name;
                    if (loNew is Parameter) ((Parameter)loNew).Name = loField.Name;
                    loField.SetValue(toReport, loNew);
                }
        }
    }
}
