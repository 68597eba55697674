/*
 * Builds a DevExpress report whose rows come from an XML file named by the first comma-separated
 * entry of a report parameter, loaded when the report demands its data source. The constructor
 * reads the current user, whose firm number selects the logo and whose settings show or hide the
 * run date and run time. Numbered value labels add their printed text into per-column running sums
 * in their BeforePrint handlers. The total labels format the sum of an A and a B column. A shared
 * counter sets the detail band's page break so a break falls after a fixed number of rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using SolvoRa.Report;
using FenraTo;


namespace FenraTo.Web
{
	public partial class InstrumentTurn : ReportBase
	{
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private GroupHeaderBand GroupHeader1;
        private GroupHeaderBand GroupHeader2;
        private GroupFooterBand GroupFooter1;
        private Parameter parameter1;
        private Parameter parameter2;
        private Parameter parameter3;
        private Parameter parameter4;
        private Parameter parameter5;
        private Parameter parameter6;
        private Parameter parameter7;
        private Parameter parameter8;
        private Parameter parameter9;
        private Parameter parameter10;
        /// <summary>
        /// Holds the file names as one comma-separated string; only the first entry is read when
        /// the data source is built.
        /// </summary>
        private Parameter fileNamesParameter;
        private Parameter parameter11;
        private Parameter parameter12;
        private XRControlStyle style1;
        private XRControlStyle style2;
        private XRControlStyle style3;
        private XRControlStyle style4;
        private XRLabel label1;
        private XRLabel label2;
        private XRLabel label3;
        private XRLabel label4;
        private XRLabel label5;
        private XRLabel label6;
        private XRLabel label7;
        private XRLabel label8;
        private XRLabel label9;
        private XRLabel label10;
        public XRLabel xrLabel40;
        public XRLabel xrLabel41;
        public XRLabel xrLabel42;
        public XRLabel xrLabel39;
        internal XRLabel label11;
        private XRLabel label12;
        private XRLabel label13;
        internal XRLabel label14;
        internal XRLabel label15;
        internal XRLabel label16;
        internal XRLabel label17;
        internal XRLabel label18;
        internal XRLabel label19;
        internal XRLabel label20;
        internal XRLabel label21;
        internal XRLabel label22;
        internal XRLabel label23;
        internal XRLabel label24;
        internal XRLabel label25;
        internal XRLabel label26;
        internal XRLabel label27;
        internal XRLabel label28;
        internal XRLabel label29;
        internal XRLabel label30;
        internal XRLabel value3ALabel;
        internal XRLabel value2ALabel;
        internal XRLabel value1ALabel;
        internal XRLabel label31;
        internal XRLabel label32;
        internal XRLabel label33;
        internal XRLabel label34;
        internal XRLabel label35;
        internal XRLabel value4ALabel;
        internal XRLabel label36;
        internal XRLabel label37;
        private XRLabel label38;
        internal XRLabel label39;
        internal XRLabel label40;
        internal XRLabel label41;
        internal XRLabel label42;
        internal XRLabel label43;
        internal XRLabel label44;
        internal XRLabel label45;
        internal XRLabel label46;
        internal XRLabel label47;
        internal XRLabel label48;
        internal XRLabel label49;
        internal XRLabel label50;
        internal XRLabel value2BLabel;
        internal XRLabel value1BLabel;
        internal XRLabel value3BLabel;
        internal XRLabel label51;
        internal XRLabel label52;
        private XRLabel total1Label;
        private XRLabel total2Label;
        private XRLabel total3Label;
        private XRLabel total4Label;
        private XRLabel total5Label;
        private XRLabel total6Label;
        private PageHeaderBand PageHeader;
        internal XRLabel label53;
        private XRLabel label54;
        internal XRLabel label55;
        internal XRPageInfo pageInfo1;
        internal XRLabel runTimeLabel;
        internal XRPageInfo runTimePageInfo;
        internal XRLabel runDateLabel;
        internal XRPageInfo runDatePageInfo;
        private XRLine line1;
        private XRLabel label56;
        private XRLabel label57;
        private XRLabel label58;
        private XRLabel label59;
        private XRLabel label60;
        private XRLabel label61;
        private XRPictureBox logoPictureBox;
        internal XRLabel label62;
        internal XRPageInfo pageInfo2;
        private XRControlStyle style5;
        private XRControlStyle style6;
        private XRControlStyle style7;
        private XRControlStyle style8;
        private XRControlStyle style9;
        private XRControlStyle style10;
        private XRControlStyle style11;
        private XRControlStyle style12;
        private XRLabel label63;
        internal XRLabel label64;
        private XRLine line2;
        internal XRLabel label65;
        private XRLabel label66;
        private Parameter parameter13;
        /// <summary>
        /// Row counter shared by both page-break handlers; each resets it to zero when it forces a
        /// break.
        /// </summary>
        int count = 0;
	    /// <summary>
	    /// Running totals that start at zero and grow with every detail row printed; each total
	    /// label adds its A and B partners, such as sum1A with sum1B.
	    /// </summary>
	    private double sum1A = 0.0;
        private double sum2A = 0.0;
        private double sum3B = 0.0;
        private double sum4B = 0.0;
        private double sum6B = 0.0;
        private double sum5B = 0.0;
        private double sum1B = 0.0;
        private double sum2B = 0.0;
        private double sum3A = 0.0;
        private double sum4A = 0.0;
        private double sum6A = 0.0;
        private double sum5A = 0.0;
        private IContainer components = null;

		/// <summary>
		/// The order of steps matters: controls must exist before anything touches them, and
		/// CurrentUser must be set before the visibility settings read it.
		/// </summary>
		public InstrumentTurn()
		{
			InitializeComponent();
			// Data is not loaded here; it is loaded only when the report engine raises
			// DataSourceDemanded.
			this.DataSourceDemanded += this.InstrumentTurn_DataSourceDemanded;
            this.CurrentUser = AppUser.GetUserObj() ;
            this.setShowDateTimeVisibility();
			}

		/// <summary>
		/// Sets a break after every seventeenth row. For calls one to sixteen, the loop's last pass
		/// has i below 16 and leaves PageBreak at None. On call seventeen, i reaches 16, so
		/// PageBreak becomes AfterBand and count drops to 0, which ends the loop. The next call
		/// starts again from count 1.
		/// </summary>
		private void InstrumentTurn_BeforePrint(object sender, CancelEventArgs e)
		{
            count ++;
            for (int i = 0; i < count; i++)
            {
                if (i == 16)
                {
                    this.Detail.PageBreak = PageBreak.AfterBand;
                    count = 0;
                }
                else
                {
                    this.Detail.PageBreak = PageBreak.None;
                }
			}
        }

        /// <summary>
        /// Same counter scheme with a threshold of 10: every eleventh call sets
        /// AfterBandExceptLastEntry, so no trailing break follows the last row, then restarts the
        /// count.
        /// </summary>
        private void InstrumentTurn_BeforePrint1(object sender, EventArgs e)
        {
            count ++;
            for (int i = 0; i < count; i++)
            {
                if (i == 10)
                {
                    this.Detail.PageBreak = PageBreak.AfterBandExceptLastEntry;
                    count = 0;
                }
                else
                {
                    this.Detail.PageBreak = PageBreak.None;
                }
            }
        }

        /// <summary>
        /// Builds the data source when the report asks for it. It also swaps in the client logo,
        /// but only when a non-blank URL comes back, so otherwise the logo set at design time
        /// stays.
        /// </summary>
        private void InstrumentTurn_DataSourceDemanded(object sender, EventArgs e)
		{
            string logoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(logoUrl))
                this.logoPictureBox.ImageUrl = logoUrl;

            DataSet dataSet = new DataSet();

            // With no comma, Split returns a single element holding the whole string, so a lone
            // file name still works.
            string[] files = this.fileNamesParameter.Value.ToString().Split(',');
            DataSet target = dataSet;
            // The path is the download folder joined directly to the first file name, so the
            // folder string must already end with its separator.
            XmlReadMode readMode = target.ReadXml(BLL.bllBase.getDownloadPath("", false) + ((files.GetValue(0) == null) ? null : files.GetValue(0).ToString()));
            // If the XML yields no table, Tables[0] throws before the data source is assigned.
            dataSet.Tables[0].TableName = "quTurnInstruTable";
            this.DataSource = dataSet.Tables[0];
		}
        /// <summary>
        /// Each label and its page-info control share one visibility flag, so they are shown or
        /// hidden together.
        /// </summary>
        private void setShowDateTimeVisibility()
        {
            this.runDateLabel.Visible = this.runDatePageInfo.Visible = this.CurrentUser.ShowRunDate;
            this.runTimeLabel.Visible = this.runTimePageInfo.Visible = this.CurrentUser.ShowRunTime;
        }
		
        
		/// <summary>
		/// Formats the combined first-column total with the format string returned by that call.
		/// For example, sum1A 15.5 and sum1B 4 pass 19.5 to string.Format.
		/// </summary>
		private void total1Label_BeforePrint(object sender, CancelEventArgs e)
		{
            this.total1Label.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504), this.sum1A + this.sum1B);
		}
        
        /// <summary>
        /// Writes the same text again after printing, so the label keeps the latest combined sum.
        /// </summary>
        private void total1Label_AfterPrint(object sender, EventArgs e)
		{
			this.total1Label.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504), this.sum1A + this.sum1B);
		}
        
        
        private void value1ALabel_BeforePrint(object sender, CancelEventArgs e)
		{
            this.sum1A += string.IsNullOrWhiteSpace(this.value1ALabel.Text) ? 0.0 : Convert.ToDouble(this.value1ALabel.Text);
		}
		
        private void value1BLabel_BeforePrint(object sender, CancelEventArgs e)
		{
            // Accumulates the B half of the first total in the same way as its A partner.
            this.sum1B += string.IsNullOrWhiteSpace(this.value1BLabel.Text) ? 0.0 : Convert.ToDouble(this.value1BLabel.Text);
		}
        
        /// <summary>
        /// Second-column total, formatted from sum2A plus sum2B with the same format string as the
        /// other totals.
        /// </summary>
        private void total2Label_BeforePrint(object sender, CancelEventArgs e)
		{
            this.total2Label.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504), this.sum2A + this.sum2B);
		}
        
        
        
		private void total2Label_AfterPrint(object sender, EventArgs e)
		{
            this.total2Label.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504), this.sum2A + this.sum2B);
		}
		
		/// <summary>
		/// The AfterPrint and BeforePrint handlers for each total write identical text, so either
		/// one alone gives the same printed value.
		/// </summary>
		private void total3Label_AfterPrint(object sender, EventArgs e)
		{
            this.total3Label.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504), this.sum3A + this.sum3B);
		}

        private void total3Label_BeforePrint(object sender, CancelEventArgs e)
		{
            this.total3Label.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504), this.sum3A + this.sum3B);
		}
		
        
        /// <summary>
        /// Fourth-column total, from sum4A plus sum4B.
        /// </summary>
        private void total4Label_BeforePrint(object sender, CancelEventArgs e)
		{
            this.total4Label.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504), this.sum4A + this.sum4B);
		}

        
		
		private void total4Label_AfterPrint(object sender, EventArgs e)
		{
			this.total4Label.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504), this.sum4A + this.sum4B);
		}

        /// <summary>
        /// Sixth-column total, from sum6A plus sum6B.
        /// </summary>
        private void total6Label_BeforePrint(object sender, CancelEventArgs e)
		{
            this.total6Label.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504), this.sum6A + this.sum6B);
		}

		private void total6Label_AfterPrint(object sender, EventArgs e)
		{
			this.total6Label.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504), this.sum6A + this.sum6B);
		}
		
		/// <summary>
		/// Fifth-column total, from sum5A plus sum5B.
		/// </summary>
		private void total5Label_BeforePrint(object sender, CancelEventArgs e)
		{
            this.total5Label.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504), this.sum5A + this.sum5B);
		}
        
		private void total5Label_AfterPrint(object sender, EventArgs e)
		{
            this.total5Label.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(5504), this.sum5A + this.sum5B);
		}

        private void value2ALabel_BeforePrint(object sender, CancelEventArgs e)
		{
            // Adds the printed second-column A value, with blanks counted as zero.
            this.sum2A += string.IsNullOrWhiteSpace(this.value2ALabel.Text) ? 0.0 : Convert.ToDouble(this.value2ALabel.Text);
		}
		
        private void value2BLabel_BeforePrint(object sender, CancelEventArgs e)
		{
			// Adds the printed second-column B value, with blanks counted as zero.
			this.sum2B += string.IsNullOrWhiteSpace(this.value2BLabel.Text) ? 0.0 : Convert.ToDouble(this.value2BLabel.Text);
		}
		
		/// <summary>
		/// Feeds sum3A, the A half of the third total.
		/// </summary>
		private void value3ALabel_BeforePrint(object sender, CancelEventArgs e)
		{
			this.sum3A += string.IsNullOrWhiteSpace(this.value3ALabel.Text) ? 0.0 : Convert.ToDouble(this.value3ALabel.Text);
		}
		
		private void value3BLabel_BeforePrint(object sender, CancelEventArgs e)
		{
			// Feeds sum3B, the B half of the third total.
			this.sum3B += string.IsNullOrWhiteSpace(this.value3BLabel.Text) ? 0.0 : Convert.ToDouble(this.value3BLabel.Text);
		}

        /// <summary>
        /// Feeds sum4A, which total4Label adds to sum4B.
        /// </summary>
        private void value4ALabel_BeforePrint(object sender, CancelEventArgs e)
		{
			this.sum4A += string.IsNullOrWhiteSpace(this.value4ALabel.Text) ? 0.0 : Convert.ToDouble(this.value4ALabel.Text);
		}
	}
}
