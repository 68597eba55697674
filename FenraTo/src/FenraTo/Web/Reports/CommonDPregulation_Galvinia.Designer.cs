namespace FenraTo.Web.Reports
{
    // Field declarations of CommonDPregulation_Galvinia's designer half (InitializeComponent in
    // CommonDPregulation_Galvinia.Layout.cs creates most of them; the rest are created here).
    public partial class CommonDPregulation_Galvinia
    {
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel headerLabel1;
        private DevExpress.XtraReports.UI.XRLabel headerLabel11;
        private DevExpress.XtraReports.UI.XRLabel headerLabel12;
        private DevExpress.XtraReports.UI.XRLabel headerLabel13;
        private DevExpress.XtraReports.UI.XRLabel headerLabel14;
        private DevExpress.XtraReports.UI.XRLabel headerLabel16;
        private DevExpress.XtraReports.UI.XRLabel headerLabel17;
        private DevExpress.XtraReports.UI.XRLabel headerLabel18;
        private DevExpress.XtraReports.UI.XRLabel headerLabel19;
        private DevExpress.XtraReports.UI.XRLabel headerLabel2;
        private DevExpress.XtraReports.UI.XRLabel headerLabel20;
        private DevExpress.XtraReports.UI.XRLabel headerLabel21;
        private DevExpress.XtraReports.UI.XRLabel headerLabel22;
        private DevExpress.XtraReports.UI.XRLabel headerLabel23;
        private DevExpress.XtraReports.UI.XRLabel headerLabel25;
        private DevExpress.XtraReports.UI.XRLabel headerLabel29;
        private DevExpress.XtraReports.UI.XRLabel headerLabel29b;
        private DevExpress.XtraReports.UI.XRLabel headerLabel3;
        private DevExpress.XtraReports.UI.XRLabel headerLabel30;
        private DevExpress.XtraReports.UI.XRLabel headerLabel31;
        private DevExpress.XtraReports.UI.XRLabel headerLabel32;
        private DevExpress.XtraReports.UI.XRLabel headerLabel33;
        private DevExpress.XtraReports.UI.XRLabel headerLabel34;
        private DevExpress.XtraReports.UI.XRLabel headerLabel4;
        private DevExpress.XtraReports.UI.XRLabel headerLabel5;
        private DevExpress.XtraReports.UI.XRLabel headerLabel6;
        private DevExpress.XtraReports.UI.XRLabel headerLabel9;
        private DevExpress.XtraReports.UI.XRPictureBox pictureBox2;
        private DevExpress.XtraReports.UI.XRPictureBox pictureBox3;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTable xrTable10;
        private DevExpress.XtraReports.UI.XRTable xrTable14;
        private DevExpress.XtraReports.UI.XRTable xrTable16;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTable xrTable8;
        private DevExpress.XtraReports.UI.XRTable xrTable9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell65;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;

        // Wired by CommonDPregulation_Galvinia.Layout.cs to the fixed-text cell of xrTable14: the cell prints its designer
        // text unchanged.
        private void xrTableCell61_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
    }
}
