/*
 * Defines a DevExpress report layout, built on SolvoRa's ReportBase, made of margin, page,
 * group-header and detail bands that hold labels and check boxes and take their inputs from
 * nineteen parameters. The constructor sets up the layout, turns off the parameter prompt, loads
 * the current user and subscribes a handler to DataSourceDemanded. Callers fill the public labels
 * or the parameters and then call ExportPdf to write the finished report to a file.
 * Control_BeforePrint4 is the only handler that reads input: it splits parameter6's text on a
 * two-character separator. Dispose releases the components container and then the base report.
 */
namespace FenraTo.Web.Reports {
    using Model;
    using SolvoRa.Report;
    using System;
    using DevExpress.XtraReports.UI;

    public partial class KRA_Details : SolvoRa.Report.ReportBase {
        /// <summary>
        /// These band fields, with the page header, the page footer and the group headers
        /// GroupHeader1 to GroupHeader9 declared below, are the report's layout sections.
        /// DevExpress prints the margin bands at the top and bottom of each page, the page header
        /// and footer on every page, and group headers ahead of the detail content. The Detail band
        /// prints once per data row, or once in all if the report has no data source.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// parameter1 to parameter19 are private, so only members of this partial class can reach
        /// them through these fields. Control_BeforePrint4 reads parameter6 as delimited text.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        /// <summary>
        /// A named style object that controls in the layout can share, so that a font or colour
        /// change made here reaches every control that uses it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        /// <summary>
        /// The labels are public, unlike the bands, parameters and check boxes, so code holding a
        /// KRA_Details instance can set their text or visibility before the report is generated or
        /// exported.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel11;
        public DevExpress.XtraReports.UI.XRLabel txtFatherSpouseName;
        public DevExpress.XtraReports.UI.XRLabel txtClientName;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel20;
        public DevExpress.XtraReports.UI.XRLabel xrLabel21;
        public DevExpress.XtraReports.UI.XRLabel xrLabel22;
        public DevExpress.XtraReports.UI.XRLabel xrLabel42;
        public DevExpress.XtraReports.UI.XRLabel ctxtPlaceInstalled;
        public DevExpress.XtraReports.UI.XRLabel xrLabel43;
        public DevExpress.XtraReports.UI.XRLabel dtxtInstalledDate;
        public DevExpress.XtraReports.UI.XRLabel xrLabel23;
        public DevExpress.XtraReports.UI.XRLabel xrLabel25;
        public DevExpress.XtraReports.UI.XRLabel xrLabel24;
        public DevExpress.XtraReports.UI.XRLabel xrLabel26;
        public DevExpress.XtraReports.UI.XRLabel xrLabel27;
        public DevExpress.XtraReports.UI.XRLabel xrLabel29;
        public DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;
        private DevExpress.XtraReports.Parameters.Parameter parameter15;
        private DevExpress.XtraReports.Parameters.Parameter parameter16;
        private DevExpress.XtraReports.Parameters.Parameter parameter17;
        private DevExpress.XtraReports.Parameters.Parameter parameter18;
        private DevExpress.XtraReports.Parameters.Parameter parameter19;
        public DevExpress.XtraReports.UI.XRLabel ctxtDPID;
        public DevExpress.XtraReports.UI.XRLabel xrLabel7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel9;
        public DevExpress.XtraReports.UI.XRLabel ctxtTradingClientCode;
        public DevExpress.XtraReports.UI.XRLabel xrLabel16;
        public DevExpress.XtraReports.UI.XRLabel xrLabel15;
        public DevExpress.XtraReports.UI.XRLabel xrLabel14;
        public DevExpress.XtraReports.UI.XRLabel xrLabel13;
        public DevExpress.XtraReports.UI.XRLabel xrLabel12;
        public DevExpress.XtraReports.UI.XRLabel xrLabel19;
        public DevExpress.XtraReports.UI.XRLabel xrLabel18;
        public DevExpress.XtraReports.UI.XRLabel xrLabel17;
        public DevExpress.XtraReports.UI.XRLabel xrLabel41;
        public DevExpress.XtraReports.UI.XRLabel xrLabel44;
        public DevExpress.XtraReports.UI.XRLabel xrLabel45;
        public DevExpress.XtraReports.UI.XRLabel xrLabel47;
        public DevExpress.XtraReports.UI.XRLabel xrLabel49;
        public DevExpress.XtraReports.UI.XRLabel xrLabel30;
        public DevExpress.XtraReports.UI.XRLabel xrLabel32;
        public DevExpress.XtraReports.UI.XRLabel xrLabel33;
        public DevExpress.XtraReports.UI.XRLabel xrLabel39;
        public DevExpress.XtraReports.UI.XRLabel xrLabel40;
        public DevExpress.XtraReports.UI.XRLabel xrLabel31;
        public DevExpress.XtraReports.UI.XRLabel xrLabel46;
        /// <summary>
        /// The check boxes are private, so their checked state can be set only from inside this
        /// partial class, for example from one of the BeforePrint handlers below.
        /// </summary>
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox1;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox2;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox3;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel36;
        public DevExpress.XtraReports.UI.XRLabel xrLabel35;
        public DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox5;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel52;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox7;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox8;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox10;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox11;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox12;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox13;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox14;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox15;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox16;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox17;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox18;
        public DevExpress.XtraReports.UI.XRLabel xrLabel53;
        public DevExpress.XtraReports.UI.XRLabel xrLabel58;
        public DevExpress.XtraReports.UI.XRLabel xrLabel59;
        public DevExpress.XtraReports.UI.XRLabel xrLabel60;
        public DevExpress.XtraReports.UI.XRLabel xrLabel61;
        public DevExpress.XtraReports.UI.XRLabel xrLabel66;
        public DevExpress.XtraReports.UI.XRLabel xrLabel67;
        public DevExpress.XtraReports.UI.XRLabel xrLabel68;
        public DevExpress.XtraReports.UI.XRLabel xrLabel69;
        public DevExpress.XtraReports.UI.XRLabel xrLabel77;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel95;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox19;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox20;
        public DevExpress.XtraReports.UI.XRLabel xrLabel90;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox21;
        public DevExpress.XtraReports.UI.XRLabel xrLabel84;
        public DevExpress.XtraReports.UI.XRLabel xrLabel85;
        public DevExpress.XtraReports.UI.XRLabel xrLabel88;
        public DevExpress.XtraReports.UI.XRLabel xrLabel80;
        public DevExpress.XtraReports.UI.XRLabel xrLabel82;
        public DevExpress.XtraReports.UI.XRLabel xrLabel78;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox22;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox23;
        public DevExpress.XtraReports.UI.XRLabel xrLabel96;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox24;
        public DevExpress.XtraReports.UI.XRLabel xrLabel98;
        public DevExpress.XtraReports.UI.XRLabel xrLabel108;
        public DevExpress.XtraReports.UI.XRLabel xrLabel109;
        public DevExpress.XtraReports.UI.XRLabel xrLabel110;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox25;
        public DevExpress.XtraReports.UI.XRLabel xrLabel102;
        public DevExpress.XtraReports.UI.XRLabel xrLabel105;
        public DevExpress.XtraReports.UI.XRLabel xrLabel107;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox26;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox27;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox28;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox29;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox30;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox31;
        public DevExpress.XtraReports.UI.XRLabel xrLabel112;
        public DevExpress.XtraReports.UI.XRLabel xrLabel111;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox32;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox33;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox34;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox35;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox36;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox37;
        public DevExpress.XtraReports.UI.XRLabel xrLabel51;
        public DevExpress.XtraReports.UI.XRLabel xrLabel50;
        public DevExpress.XtraReports.UI.XRLabel xrLabel34;
        public DevExpress.XtraReports.UI.XRLabel xrLabel113;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox38;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox39;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox40;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox41;
        public DevExpress.XtraReports.UI.XRLabel xrLabel114;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox42;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox43;
        public DevExpress.XtraReports.UI.XRLabel xrLabel115;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox44;
        public DevExpress.XtraReports.UI.XRLabel xrLabel116;
        public DevExpress.XtraReports.UI.XRLabel xrLabel121;
        public DevExpress.XtraReports.UI.XRLabel xrLabel122;
        public DevExpress.XtraReports.UI.XRLabel xrLabel119;
        public DevExpress.XtraReports.UI.XRLabel xrLabel120;
        public DevExpress.XtraReports.UI.XRLabel xrLabel117;
        public DevExpress.XtraReports.UI.XRLabel xrLabel118;
        public DevExpress.XtraReports.UI.XRLabel xrLabel123;
        public DevExpress.XtraReports.UI.XRLabel xrLabel124;
        public DevExpress.XtraReports.UI.XRLabel xrLabel125;
        public DevExpress.XtraReports.UI.XRLabel xrLabel126;
        public DevExpress.XtraReports.UI.XRLabel xrLabel127;
        public DevExpress.XtraReports.UI.XRLabel xrLabel128;
        public DevExpress.XtraReports.UI.XRLabel xrLabel129;
        public DevExpress.XtraReports.UI.XRLabel xrLabel130;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel132;
        public DevExpress.XtraReports.UI.XRLabel xrLabel133;
        public DevExpress.XtraReports.UI.XRLabel xrLabel134;
        public DevExpress.XtraReports.UI.XRLabel xrLabel135;
        public DevExpress.XtraReports.UI.XRLabel xrLabel136;
        public DevExpress.XtraReports.UI.XRLabel xrLabel137;
        public DevExpress.XtraReports.UI.XRLabel xrLabel138;
        public DevExpress.XtraReports.UI.XRLabel xrLabel139;
        public DevExpress.XtraReports.UI.XRLabel xrLabel140;
        public DevExpress.XtraReports.UI.XRLabel xrLabel141;
        public DevExpress.XtraReports.UI.XRLabel xrLabel142;
        public DevExpress.XtraReports.UI.XRLabel xrLabel143;
        public DevExpress.XtraReports.UI.XRLabel xrLabel144;
        public DevExpress.XtraReports.UI.XRLabel xrLabel145;
        public DevExpress.XtraReports.UI.XRLabel xrLabel131;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel160;
        public DevExpress.XtraReports.UI.XRLabel xrLabel146;
        public DevExpress.XtraReports.UI.XRLabel xrLabel147;
        public DevExpress.XtraReports.UI.XRLabel xrLabel148;
        public DevExpress.XtraReports.UI.XRLabel xrLabel149;
        public DevExpress.XtraReports.UI.XRLabel xrLabel150;
        public DevExpress.XtraReports.UI.XRLabel xrLabel151;
        public DevExpress.XtraReports.UI.XRLabel xrLabel152;
        public DevExpress.XtraReports.UI.XRLabel xrLabel153;
        public DevExpress.XtraReports.UI.XRLabel xrLabel154;
        public DevExpress.XtraReports.UI.XRLabel xrLabel155;
        public DevExpress.XtraReports.UI.XRLabel xrLabel156;
        public DevExpress.XtraReports.UI.XRLabel xrLabel157;
        public DevExpress.XtraReports.UI.XRLabel xrLabel158;
        public DevExpress.XtraReports.UI.XRLabel xrLabel159;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader8;
        public DevExpress.XtraReports.UI.XRLabel xrLabel161;
        public DevExpress.XtraReports.UI.XRLabel xrLabel168;
        public DevExpress.XtraReports.UI.XRLabel xrLabel169;
        public DevExpress.XtraReports.UI.XRLabel xrLabel170;
        public DevExpress.XtraReports.UI.XRLabel xrLabel171;
        public DevExpress.XtraReports.UI.XRLabel xrLabel162;
        public DevExpress.XtraReports.UI.XRLabel xrLabel163;
        public DevExpress.XtraReports.UI.XRLabel xrLabel164;
        public DevExpress.XtraReports.UI.XRLabel xrLabel165;
        public DevExpress.XtraReports.UI.XRLabel xrLabel166;
        public DevExpress.XtraReports.UI.XRLabel xrLabel167;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel172;
        public DevExpress.XtraReports.UI.XRLabel xrLabel173;
        public DevExpress.XtraReports.UI.XRLabel xrLabel174;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox45;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox46;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox47;
        public DevExpress.XtraReports.UI.XRLabel xrLabel175;
        public DevExpress.XtraReports.UI.XRLabel xrLabel176;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox48;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox49;
        public DevExpress.XtraReports.UI.XRLabel xrLabel177;
        public DevExpress.XtraReports.UI.XRLabel xrLabel178;
        public DevExpress.XtraReports.UI.XRLabel xrLabel179;
        public DevExpress.XtraReports.UI.XRLabel xrLabel180;
        public DevExpress.XtraReports.UI.XRLabel xrLabel181;
        public DevExpress.XtraReports.UI.XRLabel xrLabel182;
        public DevExpress.XtraReports.UI.XRLabel xrLabel183;
        public DevExpress.XtraReports.UI.XRLabel xrLabel184;
        public DevExpress.XtraReports.UI.XRLabel xrLabel185;
        public DevExpress.XtraReports.UI.XRLabel xrLabel186;

        private System.IO.MemoryStream reportStream = null;
        private string reportText = "";
        /// <summary>
        /// Field initializers run before the constructor body, so this freshly created modUser
        /// lasts only until the constructor replaces it with the result of AppUser.GetUserObj().
        /// </summary>
        modUser currentUser = new modUser();
        /// <summary>
        /// Starts null. Dispose releases it only when a container has been assigned, so leaving it
        /// null is valid.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public KRA_Details() {
            // This runs first, so the layout exists before the settings and event subscription
            // below are applied to the report.
            this.InitializeReportLayout();
            // With RequestParameters false, DevExpress previews and exports do not ask the user
            // for parameter values. The report uses whatever values the parameters already hold,
            // so callers must assign them before generating the document.
            this.RequestParameters = false;
            // Replaces the default modUser with the object AppUser supplies. A report built where
            // AppUser cannot provide a user gets whatever GetUserObj returns in that case.
            currentUser = AppUser.GetUserObj();
            // Subscribes once per instance. DevExpress raises DataSourceDemanded before the report
            // fetches its data, each time the document is created.
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.KRA_Details_DataSourceDemanded);
        }

        /// <summary>
        /// Writes the report to the path in FileName. Exporting makes the report generate its
        /// document, so parameters and public labels should be set before this call.
        /// </summary>
        public void ExportPdf(string FileName) {
            // The cast gives the null argument a type, which selects the ExportToPdf overload that
            // takes PdfExportOptions. No custom options object is passed, so the library's own
            // option choice applies.
            this.ExportToPdf(FileName, (DevExpress.XtraPrinting.PdfExportOptions)null);
        }

        /// <summary>
        /// Handles DataSourceDemanded and changes nothing, so the report keeps the data source it
        /// already had when generation starts.
        /// </summary>
        private void KRA_Details_DataSourceDemanded(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// Signature of a DevExpress BeforePrint handler: setting e.Cancel to true would stop the
        /// control from printing. This body leaves e untouched, so any control that raises it
        /// prints as laid out.
        /// </summary>
        private void Control_BeforePrint1(object sender, System.ComponentModel.CancelEventArgs e) {
        }

        /// <summary>
        /// Like Control_BeforePrint1, this leaves e.Cancel false, so the control's printing and its
        /// text depend only on its layout and bindings.
        /// </summary>
        private void Control_BeforePrint2(object sender, System.ComponentModel.CancelEventArgs e) {
        }

        /// <summary>
        /// Leaves the event arguments unchanged. Whichever control raises it prints with the values
        /// it already holds.
        /// </summary>
        private void Control_BeforePrint3(object sender, System.ComponentModel.CancelEventArgs e) {
        }

        /// <summary>
        /// Reads parameter6 at print time, so the value seen is the one held when the control
        /// prints, not when the report was built.
        /// </summary>
        private void Control_BeforePrint4(object sender, System.ComponentModel.CancelEventArgs e) {
            // Convert.ToString turns a null parameter value into an empty string, so the Split
            // below always has a string to work on. A non-string value is converted with its own
            // ToString.
            string value = System.Convert.ToString(this.parameter6.Value);
            // The verbatim literal is a two-character separator, a backslash followed by a dollar
            // sign, matched as plain text by string.Split rather than as a regular expression.
            // With StringSplitOptions.None, empty pieces are kept, so "a\$\$b" gives "a", "" and
            // "b". An empty value gives one empty piece.
            string[] parts = value.Split(new string[] { @"\$" }, StringSplitOptions.None);
            // Seventeen pieces need at least sixteen separators. A value such as "x\$y" gives only
            // two pieces and skips this branch, and so does an empty or null parameter, which
            // yields one piece.
            if (parts.Length >= 17) {
            }
        }

        /// <summary>
        /// Leaves e.Cancel as it arrives, so printing of the raising control is not suppressed.
        /// </summary>
        private void Control_BeforePrint5(object sender, System.ComponentModel.CancelEventArgs e) {
        }

        /// <summary>
        /// Makes no change to the control or to e. Its output comes from the layout alone.
        /// </summary>
        private void Control_BeforePrint6(object sender, System.ComponentModel.CancelEventArgs e) {
        }

        /// <summary>
        /// Leaves the event arguments untouched, the same as the other parameterless-effect
        /// handlers above it.
        /// </summary>
        private void Control_BeforePrint7(object sender, System.ComponentModel.CancelEventArgs e) {
        }

        /// <summary>
        /// Standard dispose pattern. Clearing up the components container here keeps its members
        /// from outliving the report.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposes the managed container only on an explicit Dispose call, when disposing is
            // true, and not when called from a finalizer. The null check covers the case where no
            // container was ever assigned.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            // Called last and in every case, so the base report releases its own resources even
            // when components is null or disposing is false.
            base.Dispose(disposing);
        }
    }
}
