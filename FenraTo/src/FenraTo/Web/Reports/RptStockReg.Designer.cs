using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports
{
    public partial class RptStockReg
    {
        // Members the code names by their generated names: logo, short/long format columns, the
        // office group, the page-break band, the address and date cells, the contract parameters.
        private XRPictureBox c8d880851beb67da0973c654eea7491b7;
        private bool isLongFormat;
        private XRLabel cd6cd99df3e7a35ccd9a0002e9b88bc29, ca8a10ea96116d83d7769d8f75cc82a74, c555fea050d53684909458c774f483f48, c9b1fd72bbd092e22d38f89804477c896;
        private GroupHeaderBand c9be709545d68f90b324abedf75bb58da, c84c2de18c434843e8e4fbb88f71ce638;
        private int pageRowCount;
        private XRLabel unitNumberXrLabel, xrRevRegDate, xrActDesc,
            c49a443ac233bf6ec5f7139e5b90386df, c0ffadf7cb516adc7d1badfa4206146ec, c0fd129243fcbd24cc1daef300ca56d83,
            cb95f43a406af091f9aca7cf8cd17322d, ca2333022a3e1c7bf68be83d3eb641678, c7ec532922590e1f8b316699e28ffc288;
        private Parameter c9fce3b0ba2b377250cacb9ed31b88aa0, paramCompanyAddress1, companyAddress2, paramCompanyAddress3;

        /// <summary>
        /// Designer half in its plainest form: the bands (office/type group, detail), the company
        /// lines over the company parameters, the register columns the code renames the saved
        /// columns to, the cells its handlers fill, and the parameters it reads or the services fill.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.c9be709545d68f90b324abedf75bb58da = new GroupHeaderBand { Level = 1 };
            this.c84c2de18c434843e8e4fbb88f71ce638 = new GroupHeaderBand { Level = 0 };
            this.Detail = new DetailBand();
            this.GroupFooter1 = new GroupFooterBand { Level = 1 };
            this.c8d880851beb67da0973c654eea7491b7 = new XRPictureBox();
            this.xrlRunDate = new XRLabel { Text = "Run Date :" };
            this.xrPageInfoRunDate = new XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime };
            this.xrlRunTime = new XRLabel { Text = "Run Time :" };
            this.xrPageInfoRunTime = new XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime };
            this.xrLabel1 = new XRLabel { WidthF = 650F };
            this.xrlRegCompanyAdd1 = new XRLabel { WidthF = 650F };
            this.xrlRegCompanyFax = new XRLabel { WidthF = 650F };
            this.xrLabel2 = new XRLabel { WidthF = 300F };
            this.xrTable1 = new XRTable { WidthF = 750F };
            this.xrTableRow1 = new XRTableRow();
            XRTableCell[] laColumns = new XRTableCell[] { new XRTableCell(), new XRTableCell(), new XRTableCell(), new XRTableCell(), new XRTableCell() };
            string[] laNames = new string[] { "RegNum", "Make", "Mdl", "TermNum", "SFC" };
            for (int i = 0; i < laColumns.Length; i++) laColumns[i].DataBindings.Add(new XRBinding("Text", null, laNames[i]));
            XRLabel[] laCells = new XRLabel[] {
                this.cd6cd99df3e7a35ccd9a0002e9b88bc29 = new XRLabel(), this.ca8a10ea96116d83d7769d8f75cc82a74 = new XRLabel(),
                this.c555fea050d53684909458c774f483f48 = new XRLabel(), this.c9b1fd72bbd092e22d38f89804477c896 = new XRLabel(),
                this.unitNumberXrLabel = new XRLabel { WidthF = 300F }, this.xrRevRegDate = new XRLabel(),
                this.xrActDesc = new XRLabel(), this.c49a443ac233bf6ec5f7139e5b90386df = new XRLabel(),
                this.c0ffadf7cb516adc7d1badfa4206146ec = new XRLabel(), this.c0fd129243fcbd24cc1daef300ca56d83 = new XRLabel(),
                this.cb95f43a406af091f9aca7cf8cd17322d = new XRLabel(), this.ca2333022a3e1c7bf68be83d3eb641678 = new XRLabel(),
                this.c7ec532922590e1f8b316699e28ffc288 = new XRLabel() };
            this.c9fce3b0ba2b377250cacb9ed31b88aa0 = new Parameter { Name = "CompanyFax", Value = "" };
            this.paramCompanyAddress1 = new Parameter { Name = "CompanyAddress1", Value = "" };
            this.companyAddress2 = new Parameter { Name = "CompanyAddress2", Value = "" };
            this.paramCompanyAddress3 = new Parameter { Name = "CompanyAddress3", Value = "" };
            this.parameter1 = new Parameter { Name = "CompanyName" };
            this.xrLabel1.DataBindings.Add(new XRBinding(this.parameter1, "Text", ""));
            this.unitNumberXrLabel.BeforePrint += new BeforePrintEventHandler(this.unitNumberXrLabel_BeforePrint);
            this.xrRevRegDate.BeforePrint += new BeforePrintEventHandler(this.revRegDateXrLabel_BeforePrint);
            this.c49a443ac233bf6ec5f7139e5b90386df.BeforePrint += new BeforePrintEventHandler(this.lateNewDateXrLabel_BeforePrint);
            this.cb95f43a406af091f9aca7cf8cd17322d.BeforePrint += new BeforePrintEventHandler(this.expiryDateXrLabel_BeforePrint);
            this.xrlRegCompanyFax.BeforePrint += new BeforePrintEventHandler(this.contractFaxNumberXrLabel_BeforePrint);
            this.xrlRegCompanyAdd1.BeforePrint += new BeforePrintEventHandler(this.contractAddressXrLabel_BeforePrint);
            this.Detail.PrintOnPage += new PrintOnPageEventHandler(this.Detail_PrintOnPage);
            this.PageHeader.Controls.AddRange(new XRControl[] {
                this.c8d880851beb67da0973c654eea7491b7, this.xrLabel1, this.xrlRegCompanyAdd1, this.xrlRegCompanyFax,
                this.xrlRunDate, this.xrPageInfoRunDate, this.xrlRunTime, this.xrPageInfoRunTime });
            this.xrLabel2.DataBindings.Add(new XRBinding("Text", null, "Office"));
            this.c9be709545d68f90b324abedf75bb58da.Controls.Add(this.xrLabel2);
            this.xrTableRow1.Cells.AddRange(laColumns);
            this.xrTable1.Rows.Add(this.xrTableRow1);
            this.Detail.Controls.Add(this.xrTable1);
            this.Detail.Controls.AddRange(laCells);
            this.Parameters.AddRange(new Parameter[] {
                this.parameter1, this.paramCompanyAddress1, this.companyAddress2, this.paramCompanyAddress3,
                this.c9fce3b0ba2b377250cacb9ed31b88aa0, new Parameter { Name = "ExportResultUrl", Value = "" }, new Parameter { Name = "DetailFormat", Value = "" },
                new Parameter { Name = SolvoRa.Report.Parameter_Keys.DateRangeExists, Value = "0" } });
            // Further parameters the code fills from the saved file or the services set.
            foreach (string lcName in new string[] { "CINNumber", "CompanyAddress4", "CompanyTel", "CompanyEmail", "CompanyWeb", "UserTel", "UserEmail",
                "Lblpwdate", "Lblstkdate", "Lblcutdate", "DateTest", "DateTest1", "Lbltransdate", "MemberIDDescription", "EmailText", "GSTText", "Phone",
                "AddressL1", "AddressL2", "AddressL3", "AddressL4", "AddressL5", "AddressL6", "AddressL7", "AddressL8",
                "contractName", "contractAddress1", "contractAddress2", "Exchangename", "strProcFromdt", "strProcTodt", "icExchangeFormat", "icFirmno",
                "chName", "cTitleSELVOTEC", "cBoDema", "cBoRed", "cLable", "cTitleBenAC", "cTitleCDSL", "cTitleClintID", "cTitleDPID", "cTitleFolio", "clrpincode" })
                this.Parameters.Add(new Parameter { Name = lcName });
            this.Bands.AddRange(new Band[] {
                this.TopMargin, this.PageHeader, this.c9be709545d68f90b324abedf75bb58da, this.c84c2de18c434843e8e4fbb88f71ce638,
                this.Detail, this.GroupFooter1, this.BottomMargin });
        }
    }
}
