/*
 * Sets up the report's summary and GST detail subreports in an event handler: it picks helper
 * report classes from two parameters, binds them to one entry per contract key taken from lstInfo,
 * then decides whether a control and GroupFooterSecond are shown from entry flags and two
 * regulation flags. Dispose releases the components container.
 */
using Model.MainReport;
using System;
using System.Linq;
using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractSingleCORPN_Fast01082024 : DevExpress.XtraReports.UI.XtraReport
    {

        private void c83410ead21f28e24cb7e59d48b1a7f93(object sender, System.ComponentModel.CancelEventArgs e)
        {

            bool purchaseOrderMissing; if (c0645d60316ea7736aab7451be4dd2b5a != "" && !string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("fld_codecompanypurchasePO"))))
                purchaseOrderMissing = Convert.ToString(GetCurrentColumnValue("fld_codecompanypurchasePO")) == ""; else purchaseOrderMissing = true;
            // A value of 1 selects the GST helpers for both subreports; otherwise only the summary
            // subreport gets a new source and xrGstDetailsSubreport keeps whatever it already had.
            if (Convert.ToInt64(Parameters["cc7b68e978223db0266fdb2237546ef08"].Value) == 1)
            {

                c8eea5889209249c10e5aa77ea6002d58.ReportSource = new ContractSummaryHelper_GST_Fast(Parameters["cbc4005b2ce40b0be2267acccb3183fa5"].Value.ToString(), parameterValue, firmNo, "", "");

                // Values 1 and 2 of this parameter choose the master GST details helper; any other
                // value uses the fast GST details helper.
                if (Convert.ToInt16(Parameters["cbc4005b2ce40b0be2267acccb3183fa5"].Value) == 1 || Convert.ToInt16(Parameters["cbc4005b2ce40b0be2267acccb3183fa5"].Value) == 2)
                    xrGstDetailsSubreport.ReportSource = new ContractSummaryHelperMaster_NewGSTDetails(Parameters["cbc4005b2ce40b0be2267acccb3183fa5"].Value.ToString(), parameterValue, firmNo);
                else xrGstDetailsSubreport.ReportSource = new ContractSummaryHelper_GSTDetails_Fast(Parameters["cbc4005b2ce40b0be2267acccb3183fa5"].Value.ToString(), parameterValue, firmNo, "");
            }
            else

                c8eea5889209249c10e5aa77ea6002d58.ReportSource = new ContractSummaryHelper(Parameters["cbc4005b2ce40b0be2267acccb3183fa5"].Value.ToString(), parameterValue, firmNo, "");




            // Keeps the first entry for each key, in list order; for keys A, A, B the result holds
            // two entries, the first A and the B.
            var distinctContracts =
            lstInfo.GroupBy(entity => entity.c13aeb6ffb8c81d385634dc693ed3cbb6)
                    .Select((group) => group.First()).ToList();
            // When the parameter is 9, neither subreport is given the distinct list, so each keeps
            // its own data source.
            if (!(Convert.ToInt64(Parameters["cbc4005b2ce40b0be2267acccb3183fa5"].Value) == 9))
                if (Convert.ToInt64(Parameters["cc7b68e978223db0266fdb2237546ef08"].Value) == 1)
                    xrGstDetailsSubreport.ReportSource.DataSource = distinctContracts;
            if (!(Convert.ToInt64(Parameters["cbc4005b2ce40b0be2267acccb3183fa5"].Value) == 9))
                c8eea5889209249c10e5aa77ea6002d58.ReportSource.DataSource = distinctContracts;


            {

                // Starts hidden and is shown only if at least one entry has the flag set; an empty
                // lstInfo leaves it hidden.
                c7a0291db730dade24cdf2cfe1e129e63.Visible = false;
                if (lstInfo.Where((entity) => entity.c39c9a1a041b318257a14dd93dc1787b4).Count() > 0)
                    c7a0291db730dade24cdf2cfe1e129e63.Visible = true;

            }



            {

                GroupFooterSecond.Visible = false;

                if (lstInfo.Where((entity) => entity.ca5a1e1e8e9b562451e05c5a976eb96f7).Count() > 0)
                    GroupFooterSecond.Visible = true;

            }

            // These checks can only turn visibility on, so they override the hiding done above;
            // exactly one flag at 1 shows the control.
            if ((dpRegulationFlag == 1 && cad80754dc922c07bd94f5efdccde931b == 0) || (cad80754dc922c07bd94f5efdccde931b == 1 && dpRegulationFlag == 0))
                c7a0291db730dade24cdf2cfe1e129e63.Visible = true;

            // Both flags at 1 show the control and GroupFooterSecond regardless of the entry
            // flags.
            if (dpRegulationFlag == 1 && cad80754dc922c07bd94f5efdccde931b == 1)
            {

                c7a0291db730dade24cdf2cfe1e129e63.Visible = true;
                GroupFooterSecond.Visible = true;

            }

        }

        protected override void Dispose(bool disposing)
        {
            // Only a disposing call releases components, and base.Dispose runs in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
