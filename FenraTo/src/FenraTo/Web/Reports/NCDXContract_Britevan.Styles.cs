/*
 * Inserts extra pages into the built report and switches alternate-row styling on seven controls
 * by a report parameter. The BeforePrint handler reads groupStartPages, the page indexes where
 * groups begin. It regenerates insertPageReport and copies that report's first page in before each
 * interior group start, at the last start when it is positive, and once at the very end.
 */
namespace FenraTo.Web.Reports {
    using System;
    using System.Drawing;
    using DevExpress.XtraReports.UI;
    using SolvoRa.Report;
    using System.Linq;
    using System.Data.Common;
    using System.IO;
    
    public partial class NCDXContract_Britevan : SolvoRa.Report.ReportBase {

        private void NCDXContract_Britevan_BeforePrint(object sender, System.EventArgs e)
        {
            try
            {
                int a = 0;
                // Each earlier insertion shifts later pages by one, so index i lands at
                // groupStartPages[i] + i - 1; for starts {0, 3, 7, 12} this inserts at 3, then at
                // 8.
                for (int i = 1; i < groupStartPages.Length - 1; i++)
                {
                    a = a + 1;
                    insertPageReport.CreateDocument();
                    this.Pages.Insert(groupStartPages[i] + i - 1, insertPageReport.Pages.First);
                    
                }
                // When the loop ran zero times, the insert report is still built once so
                // Pages.First can be read below.
                if (a == 0)
                    insertPageReport.CreateDocument();

                int last = groupStartPages.Length - 1;
                if (groupStartPages[last] > 0)
                {
                    if (insertPageReport.Pages.First != null)
                    {
                        // Offset Length - 2 counts the pages the loop already inserted; in the
                        // example above this inserts at 12 + 2 = 14.
                        this.Pages.Insert(groupStartPages[last] + (groupStartPages.Length - 2), insertPageReport.Pages.First);
                        insertPageReport.CreateDocument();
                    }
                }
                    
                insertPageReport.CreateDocument();
                // Appends one more copy after every other page.
                this.Pages.Insert(this.Pages.Count, insertPageReport.Pages.First);
            }
            catch(Exception)
            {
                
            }
        }

        private void ChkFlag_And_AddStyle()
        {
            parameterValue = Parameters["WorkForADITYAILMSL"].Value.ToString().Trim();
            
            // Even rows use oddstyle only when the parameter's trimmed value equals the
            // parameter's own name; any other value clears even-row styling.
            if(parameterValue=="WorkForADITYAILMSL")
            {
                ce7002701277fcfd2d13769880e6ab70c.EvenStyleName = "oddstyle";
                c48c0194efd75b5cb97a4744999bb5287.EvenStyleName = "oddstyle";
                c9b9990379486f664417555c579d1e665.EvenStyleName = "oddstyle";
                c759ada97898ce19028d656695096f184.EvenStyleName = "oddstyle";
                c4917745f0f9256d51634d90354915a2d.EvenStyleName = "oddstyle";
                caec5721492dbc6fc725421799a431a60.EvenStyleName = "oddstyle";
                c4ecd3fe7aefbfe3fbc35310909a01fe7.EvenStyleName = "oddstyle";
            }
            else
            {
                
                ce7002701277fcfd2d13769880e6ab70c.EvenStyleName = null;
                c48c0194efd75b5cb97a4744999bb5287.EvenStyleName = null;
                c9b9990379486f664417555c579d1e665.EvenStyleName = null;
                c759ada97898ce19028d656695096f184.EvenStyleName = null;
                c4917745f0f9256d51634d90354915a2d.EvenStyleName = null;
                caec5721492dbc6fc725421799a431a60.EvenStyleName = null;
                c4ecd3fe7aefbfe3fbc35310909a01fe7.EvenStyleName = null;
            }
        }


        public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null)
                return null;
            // The stream stays open because Image.FromStream needs it for the image's lifetime.
            System.IO.MemoryStream ms = new System.IO.MemoryStream(byteArrayIn);
            System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
            return returnImage;
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
