using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports
{
    /// <summary>
    /// For the designer halves written where a report's layout is not in the repository.
    /// </summary>
    internal static class ReportLayoutFill
    {
        /// <summary>
        /// For the margin-declaration reports: creates every control, band, style and parameter field of the report
        /// that is still null, named after its field, so the report's code finds each control it sets.
        /// </summary>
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

        /// <summary>
        /// For the net-position and annexure designer halves: a label at x, y, w wide and 16 high, with its text.
        /// </summary>
        internal static XRLabel NewLabel(float x, float y, float w, string text = "")
        {
            return new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(x, y), SizeF = new System.Drawing.SizeF(w, 16F), Text = text };
        }

        /// <summary>
        /// Adds the parameters the margin-declaration services set and the code reads by name, each with an empty value:
        /// taFirst, then those every variant has (tcDate to tcSEBICompanyId), then taLast.
        /// </summary>
        internal static void AddServiceParameters(XtraReport toReport, string[] taFirst, params string[] taLast)
        {
            foreach (string lcName in taFirst.Concat(new string[] { "tcDate", "lcOutputFormat", "tnPOAValue", "tnPPOAValue", "tnExposureMargin",
                "tnHairCutApply", "tcBranch", "tnScripVarMargin", "tnCustomFormat", "tnMasterAsAddition", "tcBlackColour", "tcSpecialMessage",
                "tnLatestCircular", "tcSEBICompanyId" }).Concat(taLast))
                toReport.Parameters.Add(new Parameter { Name = lcName, Value = "" });
        }

        /// <summary>
        /// For the ledger and statement designer halves written in their plainest form: lays each band's controls one under
        /// another from the band's top, 650 wide and 23 high; returns the top below the last band's last control.
        /// </summary>
        internal static float StackControls(params Band[] taBands)
        {
            float lnTop = 0F;
            foreach (Band loBand in taBands)
            {
                lnTop = 0F;
                foreach (XRControl loControl in loBand.Controls)
                {
                    loControl.LocationFloat = new DevExpress.Utils.PointFloat(0F, lnTop);
                    loControl.SizeF = new SizeF(650F, 23F);
                    lnTop += 23F;
                }
            }
            return lnTop;
        }
    }
}
