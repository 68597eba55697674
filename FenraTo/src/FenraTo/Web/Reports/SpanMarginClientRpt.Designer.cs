using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports
{
    public partial class SpanMarginClientRpt
    {
        // Members the code names by their generated names (shown or hidden per layout, titles, the
        // two columns whose binding follows the file's columns, the logo and the run date/time).
        private XRLabel c70e3c0dfabdcb91712cc1ccd53c6eb04, c4c8c1c39d28c86b82ba93e56321250ac, c676f047d03876fbfe5687519d5d985e4,
            c5ec88f829d83ac7df080b60fed976e2b, c07bdd37dd3fd40a3ab1412969e56a856, c9b9990379486f664417555c579d1e665,
            c4ecd3fe7aefbfe3fbc35310909a01fe7, ce77b15bb4194e572b7cb73ecb4f962d5, c6c4c723efbe18f7ed0d80a262df34c01,
            cf08a52e631e49c805c9cc8240cb86f44, c1fff1a7838280e1fbe1d5b0724b7d4e8, c8c8690484e2e665575e9aa5e3431a303;
        private GroupHeaderBand cc868f79ab1c0cc18dc902a1a9386d5c8, c9be709545d68f90b324abedf75bb58da;
        private XRPictureBox c0b074c300b056780f0f3ad048994983e;
        private XRLabel c6f1db9144c1d00f25cf36fd369ae7e92, xrCompanyName, xrCompanyAddress,
            c77c54fc84d93abe45d72783b75446a23, cd2f96be50c1e3a6e832a5e7680af74d1, c67f9a35c06b5809d52d7fc3e67eca2db, xrRunTimeCaption;
        private XRPageInfo xrRunDate, xrRunDateTime;
        private XRTableCell xrAcctClassDesc, xrAccountDescription, c72c134f7970f4fc06b45bf207742368f;

        /// <summary>
        /// Designer half in its plainest form: the bands, the controls the code shows, hides, sets
        /// or binds, and the parameters it reads (reportUIShow, strFullFilePath) or the services
        /// fill. Detail cells the code does not name stay unbound.
        /// </summary>
        private void InitializeComponent()
        {
            this.topMarginBand = new TopMarginBand();
            this.bottomMarginBand = new BottomMarginBand();
            this.pageHeaderBand = new PageHeaderBand();
            this.detailBand = new DetailBand();
            this.cc868f79ab1c0cc18dc902a1a9386d5c8 = new GroupHeaderBand();
            this.c9be709545d68f90b324abedf75bb58da = new GroupHeaderBand();
            this.c0b074c300b056780f0f3ad048994983e = new XRPictureBox();
            this.c6f1db9144c1d00f25cf36fd369ae7e92 = new XRLabel { WidthF = 650F };
            this.xrCompanyName = new XRLabel { WidthF = 650F };
            this.xrCompanyAddress = new XRLabel { WidthF = 650F };
            this.c67f9a35c06b5809d52d7fc3e67eca2db = new XRLabel { Text = "Run Date :" };
            this.xrRunDate = new XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime };
            this.xrRunTimeCaption = new XRLabel { Text = "Run Time :" };
            this.xrRunDateTime = new XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime };
            this.c77c54fc84d93abe45d72783b75446a23 = new XRLabel();
            this.cd2f96be50c1e3a6e832a5e7680af74d1 = new XRLabel();
            XRLabel[] laToggled = new XRLabel[] {
                this.c70e3c0dfabdcb91712cc1ccd53c6eb04 = new XRLabel(), this.c4c8c1c39d28c86b82ba93e56321250ac = new XRLabel(),
                this.c676f047d03876fbfe5687519d5d985e4 = new XRLabel(), this.c5ec88f829d83ac7df080b60fed976e2b = new XRLabel(),
                this.c07bdd37dd3fd40a3ab1412969e56a856 = new XRLabel(), this.c9b9990379486f664417555c579d1e665 = new XRLabel(),
                this.c4ecd3fe7aefbfe3fbc35310909a01fe7 = new XRLabel(), this.ce77b15bb4194e572b7cb73ecb4f962d5 = new XRLabel(),
                this.c6c4c723efbe18f7ed0d80a262df34c01 = new XRLabel(), this.cf08a52e631e49c805c9cc8240cb86f44 = new XRLabel(),
                this.c1fff1a7838280e1fbe1d5b0724b7d4e8 = new XRLabel(), this.c8c8690484e2e665575e9aa5e3431a303 = new XRLabel() };
            this.table1 = new XRTable { WidthF = 600F };
            this.tableRow1 = new XRTableRow();
            this.xrAcctClassDesc = new XRTableCell { WidthF = 200F };
            this.xrAccountDescription = new XRTableCell { WidthF = 200F };
            this.c72c134f7970f4fc06b45bf207742368f = new XRTableCell();
            this.c72c134f7970f4fc06b45bf207742368f.BeforePrint += new BeforePrintEventHandler(this.xrTableCell_BeforePrint);
            this.detailBand.BeforePrint += new BeforePrintEventHandler(this.Data_BeforePrint);
            this.pageHeaderBand.Controls.AddRange(new XRControl[] {
                this.c0b074c300b056780f0f3ad048994983e, this.xrCompanyName, this.xrCompanyAddress,
                this.c6f1db9144c1d00f25cf36fd369ae7e92, this.c67f9a35c06b5809d52d7fc3e67eca2db, this.xrRunDate,
                this.xrRunTimeCaption, this.xrRunDateTime });
            this.pageHeaderBand.Controls.AddRange(laToggled);
            this.cc868f79ab1c0cc18dc902a1a9386d5c8.Controls.AddRange(new XRControl[] { this.c77c54fc84d93abe45d72783b75446a23, this.cd2f96be50c1e3a6e832a5e7680af74d1 });
            this.tableRow1.Cells.AddRange(new XRTableCell[] { this.xrAcctClassDesc, this.xrAccountDescription, this.c72c134f7970f4fc06b45bf207742368f });
            this.table1.Rows.Add(this.tableRow1);
            this.detailBand.Controls.Add(this.table1);
            this.Parameters.AddRange(new Parameter[] { new Parameter { Name = "reportUIShow", Value = "" }, new Parameter { Name = "strFullFilePath", Value = "" } });
            // Parameters LDMobClientService and MyService fill.
            foreach (string lcName in new string[] { "paFromDate", "paToDate", "paExchange", "tdStartdate", "tdEnddate", "p_StartDate", "p_EndDate" })
                this.Parameters.Add(new Parameter { Name = lcName });
            this.Bands.AddRange(new Band[] {
                this.topMarginBand, this.pageHeaderBand, this.cc868f79ab1c0cc18dc902a1a9386d5c8, this.c9be709545d68f90b324abedf75bb58da,
                this.detailBand, this.bottomMarginBand });
        }
    }
}
