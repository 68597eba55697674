/*
 * Defines a DevExpress report whose layout is held in the bands, tables, cells, pictures and
 * rich-text controls declared below, and whose rows come from a serialized file. Before printing,
 * the report reads a file path from its pathToDatasourceFile parameter. It deserializes the file's
 * bytes into a list of Contract rows and makes that list the DataSource. DetailReport_BeforePrint
 * looks at the current Contract and writes a buy or sell label into one table cell. The list must
 * be loaded before rows are laid out, which is why the before-print handler forwards to the
 * loader, and Dispose releases the components container before the base report.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using SolvoRa.Report;
using Model;
using Serialization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace FenraTo.Web.Reports.MailReports
{
    public partial class XtraReport1 : ReportBase
    {
        /// <summary>
        /// Band whose content repeats once per DataSource row; the header, footer and group bands
        /// declared below surround it.
        /// </summary>
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell2;
        private XRPictureBox xrPictureBox1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell11;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTable xrTable3;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell27;
        private XRTable xrTable4;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell35;
        private XRTable xrTable5;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell41;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell47;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell50;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell53;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell59;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        /// <summary>
        /// Target of DetailReport_BeforePrint, which replaces its text with the buy or sell label
        /// for each Contract row, so renaming or removing this cell breaks that handler.
        /// </summary>
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell65;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell66;
        private PageFooterBand PageFooter;
        private XRTable xrTable6;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell67;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell68;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell69;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell70;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell71;
        private XRTableRow xrTableRow25;
        private XRTableCell xrTableCell72;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell73;
        private ReportFooterBand ReportFooter;
        private XRTable xrTable7;
        private XRTableRow xrTableRow27;
        private XRTableCell xrTableCell74;
        private XRTableRow xrTableRow28;
        private XRTableCell xrTableCell75;
        private XRTableCell xrTableCell76;
        private XRRichText xrRichText1;
        private XRTable xrTable8;
        private XRTableRow xrTableRow29;
        private XRTableCell xrTableCell77;
        private XRTableRow xrTableRow30;
        private XRTableCell xrTableCell78;
        private XRTableCell xrTableCell79;
        private XRTableCell xrTableCell80;
        private XRTableCell xrTableCell81;
        private XRTableRow xrTableRow31;
        private XRTableCell xrTableCell82;
        private XRTableCell xrTableCell83;
        private XRTableCell xrTableCell84;
        private XRTableCell xrTableCell85;
        private GroupFooterBand GroupFooter1;
        private XRRichText xrRichText2;
        private XRTable xrTable9;
        private XRTableRow xrTableRow32;
        private XRTableCell xrTableCell86;
        private XRTableRow xrTableRow33;
        private XRTableCell xrTableCell87;
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable10;
        private XRTableRow xrTableRow34;
        private XRTableCell xrTableCell88;
        private XRTableCell xrTableCell89;
        private XRTableCell xrTableCell90;
        private XRTableRow xrTableRow35;
        private XRTableCell xrTableCell91;
        private XRTableCell xrTableCell92;
        private XRTableCell xrTableCell93;
        private XRTableRow xrTableRow36;
        private XRTableCell xrTableCell94;
        private XRTableCell xrTableCell95;
        private XRTableCell xrTableCell96;
        private XRTableRow xrTableRow37;
        private XRTableCell xrTableCell97;
        private XRTableCell xrTableCell98;
        private XRTableRow xrTableRow38;
        private XRTableCell xrTableCell99;
        private XRTableCell xrTableCell100;
        private XRTableCell xrTableCell101;
        private XRTableCell xrTableCell102;
        private XRTableRow xrTableRow39;
        private XRTableCell xrTableCell103;
        private XRTableCell xrTableCell104;
        private XRTableCell xrTableCell105;
        private XRTable xrTable11;
        private XRTableRow xrTableRow40;
        private XRTableCell xrTableCell106;
        private XRTableCell xrTableCell107;
        private XRTableRow xrTableRow41;
        private XRTableCell xrTableCell108;
        private XRTableCell xrTableCell109;
        private XRTableCell xrTableCell110;
        private XRTableCell xrTableCell111;
        private XRTableRow xrTableRow42;
        private XRTableCell xrTableCell112;
        private XRTable xrTable12;
        private XRTableRow xrTableRow43;
        private XRTableCell xrTableCell113;
        private XRTableRow xrTableRow44;
        private XRTableCell xrTableCell114;
        private XRPictureBox xrPictureBox2;
        /// <summary>
        /// Holds the path of the serialized contract list; the loader looks the parameter up
        /// through Parameters by the string "pathToDatasourceFile", not through this field, so that
        /// registered name must stay as it is.
        /// </summary>
        private Parameter pathToDatasourceFile;
        /// <summary>
        /// Public, unlike the other parameter, so code outside the class can reach it directly.
        /// </summary>
        public Parameter pCurrDate;
        private XRRichText xrRichText3;
        private XRTable xrTable13;
        private XRTableRow xrTableRow45;
        private XRTableCell xrTableCell115;
        private XRPageBreak xrPageBreak1;
        private XRTableCell xrTableCell116;
        private XRTableCell xrTableCell117;
        private XRTableCell xrTableCell118;
        private XRTableCell xrTableCell119;
        /// <summary>
        /// Stays null unless a container is assigned to it; Dispose checks for null before
        /// disposing it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Calls InitializeComponent before anything else, so whatever it sets up is in place
        /// before any print event handler runs.
        /// </summary>
        public XtraReport1()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Loads the data source from the file path parameter before printing starts.
        /// </summary>
        private void XtraReport1_BeforePrint(object sender, CancelEventArgs e)
        {
            // Forwarding reuses the loader so the data source is set before rows are generated;
            // CancelEventArgs derives from EventArgs, so the same arguments can be passed on, and
            // since neither handler sets e.Cancel, printing goes on after the load.
            XtraReport1_AfterPrint(sender, e);
        }

        /// <summary>
        /// Also called from XtraReport1_BeforePrint, so the list assigned here is the data source
        /// for the print or export about to start.
        /// </summary>
        private void XtraReport1_AfterPrint(object sender, EventArgs e)
        {
            // Value is turned into a string before any check, so the parameter must exist under
            // this exact name and hold a value; an empty string skips loading.
            string path = this.Parameters["pathToDatasourceFile"].Value.ToString();

            // With an empty path the DataSource is left unchanged, so any earlier assignment stays
            // in effect.
            if (!string.IsNullOrEmpty(path))
            {
                List<Contract> contracts = new List<Contract>();
                // The whole file is read into memory and handed to
                // Serialization.Server.Deserialize; the as cast gives null rather than throwing
                // when the result is not a List<Contract>, and that null then becomes the
                // DataSource.
                contracts = Serialization.Server.Deserialize(File.ReadAllBytes(path)) as List<Contract>;
                // Report rows are driven by this list, so each printed detail row corresponds to
                // one Contract, in list order.
                this.DataSource = contracts;
            }
        }

        private void DetailReport_BeforePrint(object sender, CancelEventArgs e)
        {
            // GetCurrentRow returns the data row now being printed; the as cast gives null for
            // anything that is not a Contract, and in that case the cell keeps whatever text it
            // already had.
            Contract con = GetCurrentRow() as Contract;
            if (con != null)
            {
                // BuySell is trimmed and upper-cased before the comparison, so " buy " or "Buy"
                // both yield "ПОКУП", while any other value, including "SELL" or an empty string,
                // yields "ПРОДАЖ". The text is rewritten for every Contract row, so a label never
                // carries over from the previous contract.
                xrTableCell10.Text = con.BuySell.Trim().ToUpper().Equals("BUY") ? "ПОКУП" : "ПРОДАЖ";
            }


        }

        /// <summary>
        /// The components container is released only on an explicit Dispose, when disposing is
        /// true, and only if it exists; base.Dispose then runs in both cases so the report itself
        /// is always released.
        /// </summary>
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
