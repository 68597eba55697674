/*
 * Formats parts of a DevExpress report: it turns stored bytes into an image, toggles even-row
 * styling from a report-name parameter, and rewrites cell text in event-style handlers. The two
 * amount handlers share the cellText field, read from the same label cell, and change their own
 * cell only when that label reads "Total:". Each non-empty handler catches every exception, so bad
 * text stays as it was.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using SolvoRa.Report;


namespace FenraTo.Web.Reports
{
    public partial class ACECommodity : ReportBase
    {
        public Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null) { return null; }
            // Image.FromStream needs its stream to stay open while the image is used, so the
            // stream is left open here.
            MemoryStream ms = new MemoryStream(byteArrayIn);
            Image returnImage = Image.FromStream(ms);
            return returnImage;
        }

        private void makecolor()
        {

            parameterValue = Parameters["prmreportname"].Value.ToString().Trim();
            // For "SLC-001", three tables give even rows the odd-row style; for any other name,
            // even rows get no separate style.
            if (parameterValue == "SLC-001")
            {
                caec5721492dbc6fc725421799a431a60.EvenStyleName = "OddRowStyle";
                ce7002701277fcfd2d13769880e6ab70c.EvenStyleName = "OddRowStyle";
                c48c0194efd75b5cb97a4744999bb5287.EvenStyleName = "OddRowStyle";

            }
            else
            {
                caec5721492dbc6fc725421799a431a60.EvenStyleName = null;
                ce7002701277fcfd2d13769880e6ab70c.EvenStyleName = null;
                c48c0194efd75b5cb97a4744999bb5287.EvenStyleName = null;
            }
           
        }
        private void xrTableCell4_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Prefixes the cell's own text, so label "Rice" and cell "1006" give "Rice(in
                // $/MT) | HSN Code: 1006".
                cf2a921093c6caab8458f4acf84186286.Text = xrLabel33.Text + "(in $/MT) | HSN Code: " + cf2a921093c6caab8458f4acf84186286.Text;
            }
            catch (Exception ex)
            {

            }
           
        }

        private void xrTableCell21_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                cellText = ce41c76eca30a7bc5d8d8f610b0343053.Text.Trim();
                if (cellText == "Total:")
                {
                    // Parsed with the current culture: "1234.567" rounds to 1234.57 and prints
                    // "1234.57"; non-numeric text throws and the amount keeps its text.
                    double res = Math.Round(Convert.ToDouble(c6c5267c52db22ddfa8b9dbe4546edac3.Text.ToString()), 2);
                    c6c5267c52db22ddfa8b9dbe4546edac3.Text = String.Format("{0:0.00}", res);
                }
            }
            catch (Exception ex)
            {

            }
          
        }

        private void xrTableCell19_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                cellText = ce41c76eca30a7bc5d8d8f610b0343053.Text.Trim();
                if (cellText == "Total:")
                {
                    double res = Math.Round(Convert.ToDouble(cca376c8a6c99dd1eb0896030e21f0642.Text.ToString()), 2);
                    cca376c8a6c99dd1eb0896030e21f0642.Text = String.Format("{0:0.00}", res);
                }
            }
            catch (Exception ex)
            {

            }
            
        }

        private void xrLabel20_BeforePrint(object sender, CancelEventArgs e)
        {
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
