/*
 * Formats and shows values for a client delivery cash report. Before print, the cash amount cell
 * is wrapped as "(amount /-)", and the group footer is shown only when the DRCR label has text.
 * Before the parameter prompt opens, the owner's opening debit/credit amount and opening weight
 * are looked up from lstClientDeliDRCrRpt by the OwnAcc account code and stored in fields. Two
 * helpers turn DataTable rows into getJobbingDeliverySC objects, with defaults for DBNull columns.
 */
using SolvoRa.Report;
using Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace FenraTo.Web.Reports
{
    public partial class ClientDeliSpecValCashHIFI : ReportBase
    {
        /// <summary>
        /// Runs before the cash amount cell prints and rewrites its text in place, so "1500"
        /// becomes "(1500 /-)".
        /// </summary>
        private void Jobbing_CashAmt_BeforePrint(object sender, CancelEventArgs e)
        {
            double amount = String.IsNullOrEmpty(XRConCashAmt.Text) ? 0 : Convert.ToDouble(Convert.ToDouble(XRConCashAmt.Text));
            if (amount > 0)
                XRConCashAmt.Text = string.Format("({0} /-)", XRConCashAmt.Text) + "";
            else
                XRConCashAmt.Text = string.Format("({0} /-)", XRConCashAmt.Text) + "";
        }

        /// <summary>
        /// Whitespace-only or empty DRCR text hides the footer band; any other text shows it.
        /// </summary>
        private void GroupFooter1_BeforePrint(object sender, CancelEventArgs e)
        {
            if (String.IsNullOrWhiteSpace(DRCR.Text))
            {
                GroupFooterBand1.Visible = false;
            }
            else
            {
                GroupFooterBand1.Visible = true;
            }
        }

        /// <summary>
        /// Only the account code is used in the lookup. If the list is null or empty, or no row
        /// matches, nDRDrCrAmt and nOpeJobbingWt keep whatever values they already had.
        /// </summary>
        private void ClientDeliSpecValCashHIFI_ParametersRequestBeforeShow(object sender, DevExpress.XtraReports.Parameters.ParametersRequestEventArgs e)
        {
            DataTable dtDeli = new DataTable();
            string CustomerName = XR_Ownername.Text;
            string AccCode = OwnAcc.Text;
            // Convert.ToDateTime returns DateTime.MinValue for a null parameter value rather than
            // throwing.
            DateTime fromdate = Convert.ToDateTime(Parameters["FromDate"].Value);
            DateTime toDate = Convert.ToDateTime(Parameters["ToDate"].Value);
            string OrderType = Convert.ToString(Parameters["OrderType"].Value);
            int CashType = Convert.ToInt32(Parameters["CashType"].Value);
            string mCompanyId = Convert.ToString(Parameters["CompanyId"].Value);

            if (lstClientDeliDRCrRpt != null && lstClientDeliDRCrRpt.Count > 0)
            {
                List<getJobbingDeliverySC> lstDeliClient = new List<getJobbingDeliverySC>();
                // String == compares ordinally, so the match is case-sensitive and surrounding
                // spaces count.
                lstDeliClient = lstClientDeliDRCrRpt
                               .Where(a => a.OWNCODE == AccCode)
                               .ToList(); ;
                if (lstDeliClient != null && lstDeliClient.Count > 0)
                {
                    // Only the first row matching the account code is read, so if several rows
                    // share the same OWNCODE, the rest are ignored. The
                    // NOPENDRCR column goes into nDRDrCrAmt, and NOPENDWT goes into
                    // nOpeJobbingWt.
                    nDRDrCrAmt = Convert.ToDouble(lstDeliClient[0].NOPENDRCR);
                    nOpeJobbingWt = Convert.ToDouble(lstDeliClient[0].NOPENDWT);
                }
            }
        }
        /// <summary>
        /// Converting DataTable to Entity Model Class
        /// </summary>
        List<Model.getJobbingDeliverySC> ConvertToDRCrRpt(DataTable dt)
        {
            List<Model.getJobbingDeliverySC> Consignment = null;
            try
            {
                // Each DataRow becomes one object. Text columns map DBNull to null, and NOPENDWT
                // and NOPENDRCR map DBNull to 0. Date columns pass null to Convert.ToDateTime,
                // which gives DateTime.MinValue. A column missing from the table makes the row
                // indexer throw ArgumentException.
                Consignment = dt.Rows.Cast<DataRow>().Select(dr => new Model.getJobbingDeliverySC
                {
                    OWNCODE = dr["OWNCODE"] == DBNull.Value ? null : dr["OWNCODE"].ToString(),
                    DELIVERYFROMDATE = Convert.ToDateTime(dr["DELIVERYFROMDATE"] == DBNull.Value ? null : dr["DELIVERYFROMDATE"]),
                    DELIVERYTODATE = Convert.ToDateTime(dr["DELIVERYTODATE"] == DBNull.Value ? null : dr["DELIVERYTODATE"]),
                    ACCNAME = dr["ACCNAME"] == DBNull.Value ? null : dr["ACCNAME"].ToString(),
                    ADDRESS1 = dr["ADDRESS1"] == DBNull.Value ? null : dr["ADDRESS1"].ToString(),
                    PINCODE = dr["PINCODE"] == DBNull.Value ? null : dr["PINCODE"].ToString(),
                    STATENAME = dr["STATENAME"] == DBNull.Value ? null : dr["STATENAME"].ToString(),
                    STATECODE = dr["STATECODE"] == DBNull.Value ? null : dr["STATECODE"].ToString(),
                    CITYNAME = dr["CITYNAME"] == DBNull.Value ? null : dr["CITYNAME"].ToString(),
                    TEHSILNAME = dr["TEHSILNAME"] == DBNull.Value ? null : dr["TEHSILNAME"].ToString(),
                    DISTNAME = dr["DISTNAME"] == DBNull.Value ? null : dr["DISTNAME"].ToString(),
                    AREANAME = dr["AREANAME"] == DBNull.Value ? null : dr["AREANAME"].ToString(),
                    NOPENDWT = Convert.ToDouble(dr["NOPENDWT"] == DBNull.Value ? 0 : dr["NOPENDWT"]),
                    NOPENDRCR = Convert.ToDouble(dr["NOPENDRCR"] == DBNull.Value ? 0 : dr["NOPENDRCR"]),
                    ORDERTYPE = dr["ORDERTYPE"] == DBNull.Value ? null : dr["ORDERTYPE"].ToString(),
                    ADD1 = dr["ADD1"] == DBNull.Value ? null : dr["ADD1"].ToString(),
                    ADD2 = dr["ADD2"] == DBNull.Value ? null : dr["ADD2"].ToString(),
                    ADD3 = dr["ADD3"] == DBNull.Value ? null : dr["ADD3"].ToString()
                }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return Consignment;
        }
        /// <summary>
        /// Converting DataTable to Entity Model Class
        /// </summary>
        List<Model.getJobbingDeliverySC> ConvertToDetRpt(DataTable dt)
        {
            List<Model.getJobbingDeliverySC> Consignment = null;
            try
            {
                Consignment = dt.Rows.Cast<DataRow>().Select(dr => new Model.getJobbingDeliverySC
                {
                    CLOSINGBAL = dr["CLOSINGBAL"] == DBNull.Value ? null : dr["CLOSINGBAL"].ToString(),
                    CLOSINGBALINFINE = dr["CLOSINGBALINFINE"] == DBNull.Value ? null : dr["CLOSINGBALINFINE"].ToString(),
                    RECEIVED = Convert.ToDouble(dr["RECEIVED"] == DBNull.Value ? null : dr["RECEIVED"]),
                    RECEIVEDINFINE = Convert.ToDouble(dr["RECEIVEDINFINE"] == DBNull.Value ? null : dr["RECEIVEDINFINE"]),
                    TAG_NO = dr["TAG_NO"] == DBNull.Value ? null : dr["TAG_NO"].ToString(),
                    PMM_PURITY = Convert.ToDouble(dr["PMM_PURITY"] == DBNull.Value ? null : dr["PMM_PURITY"].ToString())
                }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return Consignment;
        }

        /// <summary>
        /// Components are released only when disposing is true, and only if they exist. The base
        /// class dispose always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }


}
