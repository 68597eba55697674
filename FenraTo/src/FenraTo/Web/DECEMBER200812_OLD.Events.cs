/*
 * Before each detail row prints, three current-row columns are trimmed and joined with commas into
 * one text control; disposal also releases the designer components container.
 */
using System;

using DevExpress.XtraReports.UI;

using SolvoRa.Report;

namespace FenraTo.Web
{

    public partial class DECEMBER200812_OLD : ReportBase
    {
        #region DECEMBER200812_Events
        void Detail_AfterPrint(object sender, System.ComponentModel.CancelEventArgs e)

        {
        }

        void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //Current City Detail 

            string city = Convert.ToString(GetCurrentColumnValue("Cpayment_city_address")).Trim();
            string pinCode = Convert.ToString(GetCurrentColumnValue("CNPAPinCode")).Trim();
            string state = Convert.ToString(GetCurrentColumnValue("Cright_state_name")).Trim();

            // Empty parts keep their separators, e.g. "", "", "X" gives ", , X".
            ctxtCityPinCodeState.Text = city + ", " + pinCode + ", " + state;

        }
        #endregion DECEMBER200812_Events

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
