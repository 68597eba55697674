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
                // The first and last boundaries are skipped here; the last one is handled after
                // the loop.
                for (int i = 1; i < ccc18c649eb47a24c62e97156ae2505bd.Length - 1; i++)
                {
                    a = a + 1;
                    ca7535b6ad1ca4230acefbaf0549a0f39.CreateDocument();
                    // Each earlier insert shifts later pages down by one, so the boundary is
                    // offset by the i - 1 pages already added. For example, boundaries {0, 3, 7,
                    // 9} insert at 3, then at 7 + 1 = 8.
                    this.Pages.Insert(ccc18c649eb47a24c62e97156ae2505bd[i] + i - 1, ca7535b6ad1ca4230acefbaf0549a0f39.Pages.First);
                    
                }
                // With fewer than three boundaries the loop never runs, so the section must still
                // be built before Pages.First is read below.
                if (a == 0)
                    ca7535b6ad1ca4230acefbaf0549a0f39.CreateDocument();

                int last = ccc18c649eb47a24c62e97156ae2505bd.Length - 1;
                if (ccc18c649eb47a24c62e97156ae2505bd[last] > 0)
                {
                    if (ca7535b6ad1ca4230acefbaf0549a0f39.Pages.First != null)
                    {
                        // By now Length - 2 pages have already been inserted, so the stored
                        // boundary is shifted by that count.
                        this.Pages.Insert(ccc18c649eb47a24c62e97156ae2505bd[last] + (ccc18c649eb47a24c62e97156ae2505bd.Length - 2), ca7535b6ad1ca4230acefbaf0549a0f39.Pages.First);
                        ca7535b6ad1ca4230acefbaf0549a0f39.CreateDocument();
                    }
                }
                    
                ca7535b6ad1ca4230acefbaf0549a0f39.CreateDocument();
                // Inserting at Pages.Count appends the section after every other page.
                this.Pages.Insert(this.Pages.Count, ca7535b6ad1ca4230acefbaf0549a0f39.Pages.First);
            }
            catch(Exception)
            {
                
            }
        }

        private void ChkFlag_And_AddStyle()
        {
            cd02b111e549d55b0b303e8ac4eff0313 = Parameters["WorkForADITYAILMSL"].Value.ToString().Trim();
            
            // The match is exact and case-sensitive after trimming, so any other value turns the
            // alternate shading off.
            if(cd02b111e549d55b0b303e8ac4eff0313=="WorkForADITYAILMSL")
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
                
                // A null even style gives every row the same style.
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
            // The stream stays open because Image.FromStream needs it for as long as the image is
            // used.
            System.IO.MemoryStream ms = new System.IO.MemoryStream(byteArrayIn);
            System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
            return returnImage;
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (c575a65a29a6a4af780203eef8ee99f32 != null)) {
                c575a65a29a6a4af780203eef8ee99f32.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
