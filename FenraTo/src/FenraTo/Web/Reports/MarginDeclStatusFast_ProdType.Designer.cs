using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Model;

namespace FenraTo.Web.Reports
{
    // Members of MarginDeclStatusFast_ProdType: the controls and fields its code uses that no piece declares, the names
    // joined onto the members that hold them (the user, the data set, the data-file parameter), and the designer
    // half (its layout is not in the repository) in its plainest form.
    public partial class MarginDeclStatusFast_ProdType
    {
        private modUser Options => CurrentUser;
        private DataSet ObjDsHelperMethodsForDataMember { get => _DSPrint; set => _DSPrint = value; }
        private DataSet ds => _DSPrint;
        // The data file the service passes as "tcClient": AttachDatasource reads it, GenerateSinglePDF names the PDF after it.
        private Parameter DataFileValue, CustomTextValue, ExportTargetValue;
        private Parameter c7bb78d19c512dc3aa26a3d910342b0f8 => DataFileValue;
        private Color HeaderBackColor, RowBackColor, TextForeColor;
        private string TextPart1 = "", TextPart2 = "", TextPart3 = "", Exchange = "", SEBI = "", Compliance = "", EmailValue = "", Contact = "",
            FilterValue = "", AssemblyName = "", currentSegmentCode = "", strSegmentCode = "", strClientCode = "", strSegmentName = "",
            strClientName1 = "", strPANNo = "";
        private int RecordIndex, partSequenceNo;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private GroupHeaderBand groupField1;
        private DetailReportBand ClassHirchy, AvailableColumn, PICL, CdsSchema, Elevel11, CdsSchemaWhere, ExtraSchema;
        private XRTableRow trAuthorizedPerson, xrTableRow2;
        private XRPictureBox picQrCode, xrCompanyLogo, xrPictureBox1, xrPictureBox2;
        private XRRichText xrRichText1;
        private XRTableCell c9a7937e8d01e7500d6cea0aaf038f940, xrDrCrAmount;
        private XRLabel xrLabelMobile2B, ctxtMobileNo2B, ctxtMobileNo, xrLabel128, xrLabel124, xrLabel11, xrLabel12, xrLabel13, xrLabel3,
            xrLabel157, xrLabel113, xrLabel144, xrLabel145, xrLabel146, xrLabel154, xrLabel142, xrLabel156, xrLabel155, xrLabel117,
            xrLabel10, xrLabel77, xrLabel89, xrLabel90, xrLabel7, xrLabel115, xrLabel114, xrLabel116, xrLabel38, xrLabel52, xrLabel104,
            xrLabel62, xrLabel63, xrLabel81, xrLabel31, xrLabel139, xrLabel140, xrLabel141, xrLabel143, xrLabel138, xrLabel15, xrLabel14,
            xrLabel6, xrLabel8, xrLabel1, xrLabel67, xrLabel9, xrLabel23, xrLabel17, xrLabel18, xrLabel2, xrLabel19, xrLabel16, xrLabel20,
            xrLabel21, xrLabel22, xrLabel25, xrLabel26, xrLabel27, xrLabel28, xrLabel29, xrLabel24, xrLabel97, xrLabel98, xrLabel99,
            xrLabel92, xrLabel93, xrLabel100, xrLabel94, xrLabel91, xrLabel95, xrLabel101, xrLabel96, xrLabel47, xrLabel39, xrLabel41,
            xrLabel42, xrLabel43, xrLabel121, xrLabel40, xrLabel44, xrLabel45, xrLabel46, xrLabel58, xrLabel49, xrLabel50, xrLabel51,
            xrLabel53, xrLabel54, xrLabel48, xrLabel55, xrLabel56, xrLabel57, xrLabel60, xrLabel61, xrLabel105, xrLabel59, xrC2, xrC3,
            xrC4, xrC5, xrC6, xrC7, xrC8, xrC10, xrC11, xrC12, xrC1, xrC13, xrLabel106, xrLabel107, xrLabel108, xrLabel4, xrLabel102,
            xrLabel130, xrLabel110, xrLabel111, xrLabel103, xrLabel112, xrLabel109, xrLabel74, xrLabel75, xrLabel76, xrLabel65, xrLabel66,
            xrLabel68, xrLabel132, xrLabel70, xrLabel64, xrLabel71, xrLabel72, xrLabel73, xrLabel86, xrLabel87, xrLabel88, xrLabel78,
            xrLabel79, xrLabel80, xrLabel131, xrLabel82, xrLabel69, xrLabel83, xrLabel84, xrLabel85, xrLabel33, xrLabel34, xrLabel35,
            xrLabel36, xrLabel37, xrLabel32, xrLabel137, ctxtComplianceContact, ctxtExchange, ctxtSEBIRegn, ctxtComplianceOff,
            ctxtComplianceEmail, ctxtSegment, ctxtCompEmail, xrLabelSignatory, ctxtCompWebSite, ctxtCompCIN, xrLabelSignatoryName,
            ctxtCOPANNo, ctxtEmailIds, xrLabelInitialMargin, xrLabelRemarks, ctxtReportHeading, ctxtRegOff, ctxtCorrAdd, ctxtSplMsg,
            xrLabel55a, ctxtEmailID, xrLabel120, xrLabel179, xrLabel133, xrLabel180, xrLabel208, xrLabel209, xrLabel210, xrLabel211,
            ctxtClientCodeName, ctxtClientJurisdiction, ctxtClientAddress2, ctxtClientAddress3, ctxtClientAddress4,
            ctxtJurrisationBoardPanNo;
        private XRTable xrTable9, xrTable10, xrTable11, xrTable1, xrTable2, xrTable3, xrTable4, xrTable5, xrTable6, xrTable7;
        private XRSubreport xrSubreport13, xrSubreport5, xrSubreport9, xrSubreport12, xrSubreport14;
        private GroupFooterBand pageBreakPart2, pageBreakPart3, pageBreakPart4, pageBreakPart5, pageBreakPart6;

        private void InitializeComponent()
        {
            ReportLayoutFill.CreateControls(this);
            this.PageHeader.Controls.AddRange(new XRControl[] { xrCompanyLogo, picQrCode, ctxtRegOff, ctxtCorrAdd, ctxtCompEmail, ctxtCompWebSite,
                ctxtCompCIN, ctxtCOPANNo, ctxtEmailIds, ctxtReportHeading, ctxtSplMsg });
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] { c9a7937e8d01e7500d6cea0aaf038f940, xrDrCrAmount });
            this.xrTable7.Rows.Add(xrTableRow2);
            this.xrTable5.Controls.AddRange(new XRControl[] { ctxtClientCodeName, ctxtClientJurisdiction, ctxtClientAddress2, ctxtClientAddress3,
                ctxtClientAddress4, ctxtJurrisationBoardPanNo, ctxtMobileNo, ctxtEmailID, xrLabel2, xrLabel120 });
            this.Detail.Controls.AddRange(new XRControl[] { xrTable5, xrTable7 });
            this.groupField1.Controls.AddRange(new XRControl[] { ctxtExchange, ctxtSEBIRegn, ctxtComplianceOff, ctxtComplianceEmail, ctxtComplianceContact });
            foreach (DetailReportBand loBand in new DetailReportBand[] { ClassHirchy, AvailableColumn, PICL, CdsSchema, Elevel11, CdsSchemaWhere, ExtraSchema })
                loBand.Bands.Add(new DetailBand());
            this.xrLabel2.BeforePrint += xrLabel2_BeforePrint;
            this.xrTable5.BeforePrint += xrTable5_BeforePrint;
            this.xrTableRow2.BeforePrint += xrTableRow2_BeforePrint;
            this.ctxtMobileNo.BeforePrint += ctxtMobileNo_BeforePrint;
            this.ctxtEmailID.BeforePrint += ctxtEmailID_BeforePrint;
            this.xrPictureBox1.BeforePrint += xrPictureBox1_BeforePrint;
            this.xrPictureBox2.BeforePrint += xrPictureBox2_BeforePrint;
            this.xrLabel209.BeforePrint += xrLabel209_BeforePrint;
            this.xrLabel210.BeforePrint += xrLabel210_BeforePrint;
            this.xrLabel211.BeforePrint += xrLabel211_BeforePrint;
            this.c9a7937e8d01e7500d6cea0aaf038f940.BeforePrint += FirstMarginCell_BeforePrint;
            this.xrDrCrAmount.BeforePrint += SecondMarginCell_BeforePrint;
            this.Bands.AddRange(new Band[] { TopMargin, PageHeader, groupField1, Detail, ClassHirchy, AvailableColumn, PICL, CdsSchema, Elevel11,
                CdsSchemaWhere, ExtraSchema, BottomMargin });
        }

        // The parameters the service sets (MyService.MarginDeclEntirePDF) and the code reads by name.
        private void CreateParameterControls()
        {
            DataFileValue.Name = "tcClient";
            CustomTextValue.Name = "companyName";
            DataFileValue.Value = CustomTextValue.Value = ExportTargetValue.Value = "";
            this.Parameters.AddRange(new Parameter[] { DataFileValue, CustomTextValue, ExportTargetValue });
            ReportLayoutFill.AddServiceParameters(this, new string[0], "AccNo", "FilterString", "FilterType");
        }
    }
}
