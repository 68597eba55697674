namespace ZendaDor.Reports {
    using System;
    using SolvoRa.Report;
    using DevExpress.XtraReports.Parameters;
    
    
    public partial class ReKYC1 : ReportBase {
        
        private DevExpress.XtraReports.UI.DetailBand Detail;
        
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderPersonal;
        
        public DevExpress.XtraReports.UI.XRLabel ctxtPANNumber;
        
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel1;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel2;
        
        public DevExpress.XtraReports.UI.XRLabel tcClientcode1;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel11;
        
        public DevExpress.XtraReports.UI.XRLabel txtFatherSpouseName;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel30;
        
        public DevExpress.XtraReports.UI.XRLabel txtClientName;
        
        public DevExpress.XtraReports.UI.XRLabel txtMoherName;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel31;
        
        public DevExpress.XtraReports.UI.XRLabel txtGender;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel34;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel35;
        
        public DevExpress.XtraReports.UI.XRLabel txtResidentialStatus;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel36;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel38;
        
        public DevExpress.XtraReports.UI.XRLabel txtClientNationality;
        
        public DevExpress.XtraReports.UI.XRLabel txtMaritialStatus;
        
        public DevExpress.XtraReports.UI.XRLabel txtOccupation;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel46;
        
        public DevExpress.XtraReports.UI.XRLabel txtAnnualIncome;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel48;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderBank;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel4;
        
        public DevExpress.XtraReports.UI.XRLabel txtAccountNo;
        
        public DevExpress.XtraReports.UI.XRLabel txtBankName;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel76;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel75;
        
        public DevExpress.XtraReports.UI.XRLabel txtIFSCCode;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel81;
        
        public DevExpress.XtraReports.UI.XRLabel txtAccountType;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel79;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel83;
        
        public DevExpress.XtraReports.UI.XRLabel txtMCRCode;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel86;
        
        public DevExpress.XtraReports.UI.XRLabel txtChequeName;
        
        public DevExpress.XtraReports.UI.XRLabel txtBranchAddress;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel87;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderDemat;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel89;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel94;
        
        public DevExpress.XtraReports.UI.XRLabel txtDPID;
        
        public DevExpress.XtraReports.UI.XRLabel txtNameAsPerDemat;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel8;
        
        public DevExpress.XtraReports.UI.XRLabel txtDPCode;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel91;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel92;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel93;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderFatca;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel5;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel101;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel100;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel99;
        
        public DevExpress.XtraReports.UI.XRLabel txtFatcaNetWorth;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel97;
        
        public DevExpress.XtraReports.UI.XRLabel tdFatcaNetWorthDate;
        
        public DevExpress.XtraReports.UI.XRLabel tcFatcaCityOfBirth;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel106;
        
        public DevExpress.XtraReports.UI.XRLabel tcFatcaCountryOfBirth;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel104;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel103;
        
        public DevExpress.XtraReports.UI.XRLabel tcFatcaReidence;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderDeclaration;
        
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
        
        private DevExpress.XtraReports.Parameters.Parameter paramClientDetails;
        
        private DevExpress.XtraReports.Parameters.Parameter paramFatcaDetails;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderAddress;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel3;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel37;
        
        public DevExpress.XtraReports.UI.XRLabel txtCorpAdd1;
        
        public DevExpress.XtraReports.UI.XRLabel txtPerAdd1;
        
        public DevExpress.XtraReports.UI.XRLabel txtPerAdd2;
        
        public DevExpress.XtraReports.UI.XRLabel txtCorpAdd2;
        
        public DevExpress.XtraReports.UI.XRLabel txtPerAdd3;
        
        public DevExpress.XtraReports.UI.XRLabel txtCorpAdd3;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel54;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel55;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel56;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel57;
        
        public DevExpress.XtraReports.UI.XRLabel txtCorpCity;
        
        public DevExpress.XtraReports.UI.XRLabel txtCorpPinCode;
        
        public DevExpress.XtraReports.UI.XRLabel txtCorpState;
        
        public DevExpress.XtraReports.UI.XRLabel txtCorpCountry;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel65;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel64;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel63;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel62;
        
        public DevExpress.XtraReports.UI.XRLabel txtPerCountry;
        
        public DevExpress.XtraReports.UI.XRLabel txtPerState;
        
        public DevExpress.XtraReports.UI.XRLabel txtPerPinCode;
        
        public DevExpress.XtraReports.UI.XRLabel txtPerCity;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderAddressProof;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel71;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel72;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel73;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel74;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel70;
        
        private DevExpress.XtraReports.Parameters.Parameter paramShowPersonal;
        
        private DevExpress.XtraReports.Parameters.Parameter paramShowAddress1;
        
        private DevExpress.XtraReports.Parameters.Parameter paramShowAddress2;
        
        private DevExpress.XtraReports.Parameters.Parameter paramShowFatca;
        
        private DevExpress.XtraReports.Parameters.Parameter paramShowProof1;
        
        private DevExpress.XtraReports.Parameters.Parameter paramShowProof2;
        
        private DevExpress.XtraReports.Parameters.Parameter paramShowBank;
        
        private DevExpress.XtraReports.Parameters.Parameter paramShowDemat;
        
        public DevExpress.XtraReports.UI.XRLabel txtPerExpiryDate;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel33;
        
        public DevExpress.XtraReports.UI.XRLabel txtCorExpiryDate;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel40;
        
        public DevExpress.XtraReports.UI.XRLabel txtPerIssueDate;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel17;
        
        public DevExpress.XtraReports.UI.XRLabel txtCorIssueDate;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel19;
        
        public DevExpress.XtraReports.UI.XRLabel txtPerRefID;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel13;
        
        public DevExpress.XtraReports.UI.XRLabel txtCorRefID;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel15;
        
        public DevExpress.XtraReports.UI.XRLabel txtPerProff;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel7;
        
        public DevExpress.XtraReports.UI.XRLabel txtCorProff;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel10;
        
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderOther;
        
        public DevExpress.XtraReports.UI.XRLabel txtIBTFees;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel45;
        
        public DevExpress.XtraReports.UI.XRLabel txtDPFess;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel49;
        
        public DevExpress.XtraReports.UI.XRLabel txtInternetTradingFLAG;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel32;
        
        public DevExpress.XtraReports.UI.XRLabel txtEducation;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel41;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel9;
        
        public DevExpress.XtraReports.UI.XRLabel txtDOB;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel14;
        
        public DevExpress.XtraReports.UI.XRLabel txtAadharNo;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel6;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        
        public DevExpress.XtraReports.UI.XRLabel txtEConfirmationFLAG;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel51;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel12;
        
        public DevExpress.XtraReports.UI.XRLabel txtEmailFamily;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel18;
        
        public DevExpress.XtraReports.UI.XRLabel txtMobileFamily;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        
        private System.IO.MemoryStream pdfStream = null;
        
        private string documentKey = "";
        
        private System.ComponentModel.IContainer components = null;
        
        public ReKYC1() {
            this.InitializeComponent();
            this.RequestParameters = false;
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.ReKYC1_DataSourceDemanded);
        }
        
        public void ExportPdf(string FileName) {
            this.ExportToPdf(FileName, null);
        }
        
        private void ReKYC1_DataSourceDemanded(object sender, System.EventArgs e) {
            this.GroupHeaderPersonal.Visible = false;
            this.GroupHeaderAddress.Visible = false;
            this.GroupHeaderAddressProof.Visible = false;
            this.GroupHeaderBank.Visible = false;
            this.GroupHeaderDemat.Visible = false;
            this.GroupHeaderFatca.Visible = false;
            this.GroupHeaderDeclaration.Visible = true;
            short showPersonal = System.Convert.ToInt16(this.paramShowPersonal.Value);
            short showAddress1 = System.Convert.ToInt16(this.paramShowAddress1.Value);
            short showAddress2 = System.Convert.ToInt16(this.paramShowAddress2.Value);
            short showFatca = System.Convert.ToInt16(this.paramShowFatca.Value);
            short showProof1 = System.Convert.ToInt16(this.paramShowProof1.Value);
            short showProof2 = System.Convert.ToInt16(this.paramShowProof2.Value);
            short showBank = System.Convert.ToInt16(this.paramShowBank.Value);
            short showDemat = System.Convert.ToInt16(this.paramShowDemat.Value);
            
            if ((showPersonal == 1)) {
                this.GroupHeaderPersonal.Visible = true;
            }
            
            if ((showAddress1 == 1)) {
                this.GroupHeaderAddress.Visible = true;
            }
            
            if ((showAddress2 == 1)) {
                this.GroupHeaderAddress.Visible = true;
            }
            
            if ((showFatca == 1)) {
                this.GroupHeaderFatca.Visible = true;
            }
            
            if ((showProof1 == 1)) {
                this.GroupHeaderAddressProof.Visible = true;
            }
            
            if ((showProof2 == 1)) {
                this.GroupHeaderAddressProof.Visible = true;
            }
            
            if ((showBank == 1)) {
                this.GroupHeaderBank.Visible = true;
            }
            
            if ((showDemat == 1)) {
                this.GroupHeaderDemat.Visible = true;
            }
        }
        
        private void ReKYC1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
        }
        
        private void GroupHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
        }
        
        private void GroupHeaderFatca_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            string value = Convert.ToString(this.paramFatcaDetails.Value);
            string[] parts = value.Split(new string[] {
                        "{^}"}, System.StringSplitOptions.None);
            if ((parts.Length >= 6)) {
                this.tcFatcaReidence.Text = parts[1];
                this.tcFatcaCountryOfBirth.Text = parts[2];
                this.tcFatcaCityOfBirth.Text = parts[3];
                this.txtFatcaNetWorth.Text = (string.IsNullOrWhiteSpace(parts[4]) ? "" : string.Format("{0:n}", Convert.ToDouble(parts[4])));
                this.tdFatcaNetWorthDate.Text = parts[5];
            }
        }
        
        private void GroupHeaderPersonal_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            string value = Convert.ToString(this.paramClientDetails.Value);
            string[] parts = value.Split(new string[] {
                        "{^}"}, System.StringSplitOptions.None);
            if ((parts.Length >= 17)) {
                this.txtClientName.Text = parts[0];
                if ((parts[4] == "NRI")) {
                    this.txtResidentialStatus.Text = "NON RESIDENT INDIAN (NRI)";
                }
                else if ((parts[4] == "PIO")) {
                    this.txtResidentialStatus.Text = "PERSON OF INDIAN ORIGIN (PIO)";
                }
                else if ((parts[4] == "ROCI")) {
                    this.txtResidentialStatus.Text = "RESIDENT OUTSIDE COUNTRY (ROCI)";
                }
                
                this.txtGender.Text = (string.IsNullOrWhiteSpace(parts[5]) ? "" : ((parts[5] == "M") ? "Male" : (((parts[5] == "F") ? "Female" : "Other"))));
                this.txtMaritialStatus.Text = parts[6];
                this.txtClientNationality.Text = (!string.IsNullOrWhiteSpace(parts[8]) ? ((parts[8] == "IND") ? "INDIAN" : "OTHERS") : "");
                this.txtMoherName.Text = (parts[12] + (": " + parts[13]));
                this.txtFatherSpouseName.Text = (parts[11] + (": " + parts[7]));
                this.txtOccupation.Text = parts[15];
                this.txtAnnualIncome.Text = (string.IsNullOrWhiteSpace(parts[16]) ? "" : string.Format("{0:n}", Convert.ToDouble(parts[16])));
            }
        }
    }
}
