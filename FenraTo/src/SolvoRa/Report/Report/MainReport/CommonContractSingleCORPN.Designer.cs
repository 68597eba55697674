using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Model;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    // Designer half of CommonContractSingleCORPN (its InitializeComponent and the fields below are not in the
    // repository; CommonContractSingleCORPN.cs declares the table controls): the plainest form. Every control,
    // band and parameter the pieces declare is created, the detail table prints one line per contract row (its
    // contract number), and the parameters the pieces and the callers read are added.
    public partial class CommonContractSingleCORPN
    {
        private DevExpress.XtraReports.Parameters.Parameter ValidLogo;
        private DevExpress.XtraReports.Parameters.Parameter dbAttchMent;
        private DevExpress.XtraReports.Parameters.Parameter dbCpmmonContractEntity;
        private DevExpress.XtraReports.Parameters.Parameter lblCompanyname;
        private DevExpress.XtraReports.Parameters.Parameter lblCountryName;
        private DevExpress.XtraReports.Parameters.Parameter lblDesignation;
        private DevExpress.XtraReports.Parameters.Parameter lblEffectiveDate;
        private DevExpress.XtraReports.Parameters.Parameter lblFinalLetterDate;
        private DevExpress.XtraReports.Parameters.Parameter lblLicensedRights;
        private DevExpress.XtraReports.Parameters.Parameter lblSignedBy;
        private DevExpress.XtraReports.Parameters.Parameter lblcvrAddress1;
        private DevExpress.XtraReports.Parameters.Parameter lblcvrAddress2;
        private DevExpress.XtraReports.Parameters.Parameter lblcvrAddress3;
        private DevExpress.XtraReports.Parameters.Parameter lblcvrAddress4;
        private DevExpress.XtraReports.Parameters.Parameter párametro1;
        private DevExpress.XtraReports.UI.XRLabel XrLabel56;
        private DevExpress.XtraReports.UI.XRLabel label_CommonContract0Real;
        private DevExpress.XtraReports.UI.XRLabel label_CommonPageCustMiodkDerEx;
        private DevExpress.XtraReports.UI.XRLabel label_CommonPageCustMiodkDerEx1;
        private DevExpress.XtraReports.UI.XRLabel label_CommonPageCustMiodkDerEx2;
        private DevExpress.XtraReports.UI.XRLabel label_CommonPageCustMiodkDerExVal;
        private DevExpress.XtraReports.UI.XRLabel label_CommonPageCustMiodkDerSum;
        private DevExpress.XtraReports.UI.XRLabel label_CommonPageCustMiodkDerSumBox;
        private DevExpress.XtraReports.UI.XRLabel label_CommonPageCustMiodkDerSumText;
        private DevExpress.XtraReports.UI.XRLabel label_CommonPageCustMiodkDerTitle0;
        private DevExpress.XtraReports.UI.XRLabel label_CommonPageCustMiodkDerTitle1;
        private DevExpress.XtraReports.UI.XRLabel label_CommonPageCustStockOut;
        private DevExpress.XtraReports.UI.XRLabel label_CommonPageGukga;
        private DevExpress.XtraReports.UI.XRLabel label_CommonPageGukga2;
        private DevExpress.XtraReports.UI.XRLabel label_CommonPageGukgaText;
        private DevExpress.XtraReports.UI.XRLabel label_CommonPageMermm;
        private DevExpress.XtraReports.UI.XRLabel label_CommonPageMermm2;
        private DevExpress.XtraReports.UI.XRLabel label_CommonPageMermmText;
        private DevExpress.XtraReports.UI.XRLabel label_CommonPageStock2Sum;
        private DevExpress.XtraReports.UI.XRLabel label_CommonPageStock2Text;
        private DevExpress.XtraReports.UI.XRLabel label_MessageNormal;
        private DevExpress.XtraReports.UI.XRLabel label_MessageSMS;
        private DevExpress.XtraReports.UI.XRLabel label_MessageSMSBody;
        private DevExpress.XtraReports.UI.XRLabel label_MessageSMSNo;
        private DevExpress.XtraReports.UI.XRLabel label_MessageSMSTitle;
        private DevExpress.XtraReports.UI.XRLabel label_PrintTelegramUserNoText;
        private DevExpress.XtraReports.UI.XRLabel label_PrintTelegramUserNoVal;
        private DevExpress.XtraReports.UI.XRLabel label_UntradeAddr;
        private DevExpress.XtraReports.UI.XRLabel label_UntradeDiv;
        private DevExpress.XtraReports.UI.XRLabel label_UntradeDivPage;
        private DevExpress.XtraReports.UI.XRLabel label_UntradeFaxAddr;
        private DevExpress.XtraReports.UI.XRLabel label_UntradeMemberNo;
        private DevExpress.XtraReports.UI.XRLabel label_UntradeName;
        private DevExpress.XtraReports.UI.XRLabel label_UntradePanel;
        private DevExpress.XtraReports.UI.XRLabel label_UntradeTelAddr;
        private DevExpress.XtraReports.UI.XRLabel xlblAfterSignOff;
        private DevExpress.XtraReports.UI.XRLabel xlblEffectiveDate;
        private DevExpress.XtraReports.UI.XRLabel xlblEffectiveDate1;
        private DevExpress.XtraReports.UI.XRLabel xlblFinalLetterDate;
        private DevExpress.XtraReports.UI.XRLabel xlblFinalLetterDatestrp;
        private DevExpress.XtraReports.UI.XRLabel xlblFinaltext;
        private DevExpress.XtraReports.UI.XRLabel xlblKeyLetterDate;
        private DevExpress.XtraReports.UI.XRLabel xlblMinimumAmnt;
        private DevExpress.XtraReports.UI.XRLabel xrHeaderText;
        private DevExpress.XtraReports.UI.XRLabel xrLabel107;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        private DevExpress.XtraReports.UI.XRLabel xrLabel50;
        private DevExpress.XtraReports.UI.XRLabel xrLabel86;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCurrencyNote1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCurrencyNote2;
        private DevExpress.XtraReports.UI.XRLabel xrLblSignedBy;
        private DevExpress.XtraReports.UI.XRLabel xrlblEmailAdd3;
        private DevExpress.XtraReports.UI.XRLabel xrlblStaticKeyLetter;
        private DevExpress.XtraReports.UI.XRLabel xrlblStaticKeyLetteremail;
        private DevExpress.XtraReports.UI.XRLabel xrlblStaticKeyLetteremail_2;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBoxCompanyLogo;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBoxDBP_PrintImage;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBoxSign;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBoxSign2;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBoxSign3;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureDGFQ1;
        private DevExpress.XtraReports.UI.XRRichText xrRTAddendumLicChnage;
        private DevExpress.XtraReports.UI.XRRichText xrRTKeyLetter;
        private DevExpress.XtraReports.UI.XRSubreport report_CommonBSEregulation;
        private DevExpress.XtraReports.UI.XRSubreport report_CommonBSEregulationCommunication;
        private DevExpress.XtraReports.UI.XRSubreport report_CommonDPregulation;
        private DevExpress.XtraReports.UI.XRSubreport report_CommonDPregulationCommunication;
        private DevExpress.XtraReports.UI.XRSubreport subContractSummary;
        private DevExpress.XtraReports.UI.XRSubreport subreport1;
        private DevExpress.XtraReports.UI.XRSubreport subreport2;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreportTermCondntion;
        private DevExpress.XtraReports.UI.XRTableCell celdatexto2;
        private DevExpress.XtraReports.UI.XRTableCell cellPAGEREP;
        private DevExpress.XtraReports.UI.XRTableCell cellPAGErep_2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellCommon;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowRemCreDet;
        private List<AdsReportImage> lstAdsReportImage = new List<AdsReportImage>();
        private List<CpFinanceBalance> cpFinanceBalances = new List<CpFinanceBalance>();
        private List<CpFinanceBalance> lstCpFinanceBalance = new List<CpFinanceBalance>();
        private List<CpmmonContractEntity> CpmmonContractList = new List<CpmmonContractEntity>();
        private List<CpmmonContractEntity> lstInfo = new List<CpmmonContractEntity>();
        private List<CpmmonContractEntity> lst = new List<CpmmonContractEntity>();
        private List<CpmmonContractEntity> lstCommonContract = new List<CpmmonContractEntity>();
        private List<CpmmonContractEntity> lstCpmmonContractEntity = new List<CpmmonContractEntity>();
        private List<ReportStatus> reportStatusEntries = new List<ReportStatus>();
        private List<ReportStatus> lstReportStatus = new List<ReportStatus>();
        private List<SummaryHelper> summaryHelperList = new List<SummaryHelper>();
        private List<string> zipFileList = new List<string>();
        private List<string> generatedFileList = new List<string>();
        private SummaryHelper currentSummary = new SummaryHelper();
        private bool duplexPrinting;
        private double Sales_ManagerSigned;
        private int CommApiApply;
        private int CommContractPrint;
        private int CurDeciamlPlace;
        private int CurToWord;
        private int c3cf9e1df5d48753d5e90892e6045ea70;
        private int dpRegulationFlag;
        private int cad80754dc922c07bd94f5efdccde931b;
        private int usePanAsPassword;
        private int commonDataPrintPageNo;
        private int commonDataPrintPageNoRotation;
        private string CountryCurrencyCode = "";
        private string DrevCorpodareFlag = "";
        private string MinimumAmountText = "";
        private string MyGalvetro_SalesEmail = "";
        private string RightsGranted = "";
        private string SalesManagerSignedBy = "";
        private string TotalAmountText = "";
        private string UserName = "";
        private string c0645d60316ea7736aab7451be4dd2b5a = "";
        private string c06541628b74fb4b26de8428762fea3ef = "";
        private string gstHeader4 = "";
        private string reportChoice = "";
        private string c64a5fbf667b80bc3c6baca5d64f98434 = "";
        private string gstHeader3 = "";
        private string c806089392f6f7b4229cf3e1ca1170e05 = "";
        private string c8ade9df384f518c8b93dc42a8ce00c31 = "";
        private string caee3a97f832cc82e94c8d8e3d9cefcb4 = "";
        private string parameterValue = "";
        private string serviceTaxLabel = "";
        private string gstHeader1 = "";
        private string gstHeader2 = "";
        private string ce86742156e4a13b3ca5b6afb129c0131 = "";
        private string commonDataCust_type = "";
        private string commonDataCustomType = "";
        private string commonDataSuipYn = "";
        private string constTelegramUserNoTypeOnlyOne = "";
        private string constTelegramUserNoTypeSMS = "";
        private string printTelegramUserNoType = "";
        private string strMyGalvetro1 = "";
        private string strMyGalvetro2 = "";
        private string strMyGalvetro3 = "";
        private string strMyGalvetro4 = "";
        private string str_CompanyP2 = "";
        private string str_CurrencyCode = "";
        private string str_DGFQ1 = "";
        private string str_DGFQ2 = "";
        private string userBarCodeNo = "";
        private string[] strEntityAddress;

        private void InitializeComponent()
        {
            ValidLogo = new Parameter { Name = nameof(ValidLogo), Value = false };
            párametro1 = new Parameter { Name = nameof(párametro1), Value = false };
            cb6a20250b92af95299947ec08dac916e = new Parameter { Name = nameof(cb6a20250b92af95299947ec08dac916e), Value = false };
            Parameters.AddRange(new[] { ValidLogo, párametro1, cb6a20250b92af95299947ec08dac916e });
            ReportDesignerSupport.CreateDeclared(this);
            // Parameters read by name; the hidden names read as "" and take a number.
            Parameters.Add(new Parameter { Name = "", Value = 0 });
            ReportDesignerSupport.AddParameters(this, 0, "AgremntType", "IsCustomised", "IsTestPrint", "PAGE_REPEAT", "PrintOption", "WE_ServerCD", "YearMode", "TransFlag");
            ReportDesignerSupport.AddParameters(this, "", "CORPODARE", "ContractType", "HtLeiXing", "PrintFileEndorse", "PrintFile_SUMMARY", "ServiceEmail",
                "TestDirectory", "UserName", "WW_ReportDate", "TaxSavingScheme", "name", "context", "commonfieldjson", "OldFileName", "Subject", "DPRemarks",
                "PdfPassword", "AttachSummary", "EmailSubjectClientName", "RenderFlag", "PrintFlag", "SpecialMessage");
            ReportDesignerSupport.AddParameters(this, false, "IsCommGroup", "ismhtc");

            XRTableRow loRow = new XRTableRow();
            loRow.Cells.AddRange(new XRTableCell[] { c38aff2a056ccd27e6a84059c8395f18a });
            c38aff2a056ccd27e6a84059c8395f18a.DataBindings.Add(new XRBinding("Text", null, "ContractNumber"));
            c4b82b39e0ac4d80787e09667f6c66622.Rows.Add(loRow);
            c84c2de18c434843e8e4fbb88f71ce638.Controls.Add(c4b82b39e0ac4d80787e09667f6c66622);
            Bands.Add(c84c2de18c434843e8e4fbb88f71ce638);
            base.BeforePrint += (s, e) => CommonContractSingleCORPN_BeforePrint(s, e);
            DataSourceDemanded += onDataSourceDemanded;
        }
    }
}
