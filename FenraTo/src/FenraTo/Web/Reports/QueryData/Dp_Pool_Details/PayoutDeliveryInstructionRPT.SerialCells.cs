/*
 * Fills two report cells as each row prints. One joins the goods type, a prefix that
 * bllSerialPrefix looks up from goods type, district letter and year, and the month. The other
 * shows the row's sequence number, reformatted for one dispense mode. Both read the current row
 * through GetCurrentColumnValue, so they only work during printing.
 */
using System;
using System.Linq;
using BLL;
using DevExpress.XtraReports.UI;
using SolvoRa.Report;

namespace FenraTo.Web.Reports.QueryData.Dp_Pool_Details
{
    public partial class PayoutDeliveryInstructionRPT : ReportBase
    {
        private void SerialPrefixCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var obj = new bllSerialPrefix();
            xrSerialNo.Text = Convert.ToString(GetCurrentColumnValue("goods_type")) +
                       obj.GetSerialPrefix(Convert.ToString(GetCurrentColumnValue("goods_type")),
                              Convert.ToString(GetCurrentColumnValue("district_letter")),
                              Convert.ToString(GetCurrentColumnValue("year"))) +
                       Convert.ToString(GetCurrentColumnValue("month"));
        }

        private void SequenceCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string sequence_num = Convert.ToString(GetCurrentColumnValue("sequence_num"));


            if (Convert.ToString(GetCurrentColumnValue("dispense_mode")) == "75848")
            {
                string yearReulst = string.Empty;

                // Left-pads with zeros to at least three digits, so "7" becomes "007". Longer
                // values keep their length, and only the last three characters are used below, so
                // "1234" gives "234".
                while (sequence_num.Length < 3)
                    sequence_num = "0" + sequence_num;
                string[] resultchar = sequence_num.Select(c => c.ToString()).ToArray();

                yearReulst = resultchar[sequence_num.Length - 3].ToString() +
                    resultchar[sequence_num.Length - 2].ToString() +
                    resultchar[sequence_num.Length - 1].ToString();

                string year = Convert.ToString(cdc159bbe2ecdcdc88cd39558763df17d.Value);
                string[] yearChar = year.Select(c => c.ToString()).ToArray();
                // Takes the characters at positions 2, 3, 7 and 8 of the control value's string
                // form. A shorter string throws IndexOutOfRangeException.
                year = yearChar[2].ToString() + yearChar[3].ToString() + yearChar[7].ToString() + yearChar[8].ToString();
                c792df3cc54ba4c931b29e1d2aa8ca366.Text = year + yearReulst;
                return;
            }
            // Other dispense modes show the raw sequence number without padding.
            c792df3cc54ba4c931b29e1d2aa8ca366.Text = sequence_num;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
