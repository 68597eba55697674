/*
 * Saves the styles produced by a MyStyleSetting into a DevExpress style sheet file under the
 * application's base directory, at the same path that ReportBase checks when each report is
 * constructed.
 */
using System;
using DevExpress.XtraReports.UI;

namespace SolvoRa.Report
{
    public class MyStyleSheet : XRControlStyleSheet
    {
        public static string StyleSheetPath = string.Format(@"{0}Report\Common\Setting\StyleSheet.repss", AppDomain.CurrentDomain.BaseDirectory);
        public static void Initialize(MyStyleSetting vReportSetting,string OptType="")
        {
            // DeclaredOnly limits this to properties declared on MyStyleSetting itself, and each
            // value is added with an as cast, so a value that is not an XRControlStyle becomes
            // null.
            var PropertyInfos = typeof(MyStyleSetting).GetProperties(System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            XRControlStyleSheet myXRControlStyleSheet = new XRControlStyleSheet();
            foreach (var PropertyInfo in PropertyInfos)
            {
                try
                {
                    myXRControlStyleSheet.Add(PropertyInfo.GetValue(vReportSetting, null) as XRControlStyle);
                }
                catch (Exception ex)
                {
                    // Failures are rethrown as a plain Exception that carries only the original
                    // message.
                    throw new Exception(ex.Message);
                }
            }

            try
            {
                myXRControlStyleSheet.SaveToFile(string.Format(@"{0}Report\Common\Setting\StyleSheet.repss", AppDomain.CurrentDomain.BaseDirectory));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
           
        }
    }
}
