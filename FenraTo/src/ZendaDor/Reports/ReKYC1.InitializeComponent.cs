/*
 * Builds the KYC report layout in code. It sets the margins, the page header and footer, and seven
 * group headers nested by level, stacks value cells in each, and hooks BeforePrint handlers on
 * every group header except the address-proof one. It then registers the named parameters with
 * empty or zero defaults.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace ZendaDor.Reports
{
    public partial class ReKYC1
    {
        // Parameters the code reads by their generated names: correspondence and permanent address,
        // bank, demat, family e-mail, family mobile, e-confirmation flag and the other details
        // ("#"-delimited values); and the container Dispose names.
        private Parameter paramCorrAddress, paramPerAddress, paramBank,
            paramDemat, paramEmailFamily, paramMobileFamily,
            paramEConfirmation, paramOtherDetails;

        /// <summary>One value cell under the last one of its band.</summary>
        private static XRLabel Cell(Band toBand)
        {
            // Each new cell goes below the controls already in its band. With two cells in place,
            // the new one lands at y 32 and the band grows to 48, so no cell is clipped.
            XRLabel loLabel = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(0F, toBand.Controls.Count * 16F), SizeF = new System.Drawing.SizeF(700F, 16F) };
            toBand.Controls.Add(loLabel);
            toBand.HeightF = toBand.Controls.Count * 16F;
            return loLabel;
        }

        private static Parameter Param(string tcName, object toValue)
        {
            return new Parameter { Name = tcName, Value = toValue };
        }

        /// <summary>
        /// Designer half in its plainest form: one group header per KYC section (shown or hidden by
        /// the paramShow* flags), the value cells the section handlers fill, and the parameters
        /// they read.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand { HeightF = 40F };
            this.BottomMargin = new BottomMarginBand { HeightF = 40F };
            this.PageHeader = new PageHeaderBand { HeightF = 16F };
            this.Detail = new DetailBand { HeightF = 0F };
            this.PageFooter = new PageFooterBand { HeightF = 16F };
            this.GroupHeaderPersonal = new GroupHeaderBand { Level = 7 };
            this.GroupHeaderAddress = new GroupHeaderBand { Level = 6 };
            this.GroupHeaderAddressProof = new GroupHeaderBand { Level = 5 };
            this.GroupHeaderBank = new GroupHeaderBand { Level = 4 };
            this.GroupHeaderDemat = new GroupHeaderBand { Level = 3 };
            this.GroupHeaderFatca = new GroupHeaderBand { Level = 2 };
            this.GroupHeaderDeclaration = new GroupHeaderBand { Level = 1 };

            this.paramClientDetails = Param("paramClientDetails", "");
            this.paramFatcaDetails = Param("paramFatcaDetails", "");
            this.paramShowPersonal = Param("paramShowPersonal", 0);
            this.paramShowAddress1 = Param("paramShowAddress1", 0);
            this.paramShowAddress2 = Param("paramShowAddress2", 0);
            this.paramShowFatca = Param("paramShowFatca", 0);
            this.paramShowProof1 = Param("paramShowProof1", 0);
            this.paramShowProof2 = Param("paramShowProof2", 0);
            this.paramShowBank = Param("paramShowBank", 0);
            this.paramShowDemat = Param("paramShowDemat", 0);
            this.paramCorrAddress = Param("paramCorrAddress", "");
            this.paramPerAddress = Param("paramPerAddress", "");
            this.paramBank = Param("paramBank", "");
            this.paramDemat = Param("paramDemat", "");
            this.paramEmailFamily = Param("paramEmailFamily", "");
            this.paramMobileFamily = Param("paramMobileFamily", "");
            this.paramEConfirmation = Param("paramEConfirmation", "");
            this.paramOtherDetails = Param("paramOtherDetails", "");

            this.tcClientcode1 = Cell(this.PageHeader);
            this.txtClientName = Cell(this.GroupHeaderPersonal);
            this.txtResidentialStatus = Cell(this.GroupHeaderPersonal);
            this.txtGender = Cell(this.GroupHeaderPersonal);
            this.txtMaritialStatus = Cell(this.GroupHeaderPersonal);
            this.txtClientNationality = Cell(this.GroupHeaderPersonal);
            this.txtMoherName = Cell(this.GroupHeaderPersonal);
            this.txtFatherSpouseName = Cell(this.GroupHeaderPersonal);
            this.txtOccupation = Cell(this.GroupHeaderPersonal);
            this.txtAnnualIncome = Cell(this.GroupHeaderPersonal);
            this.GroupHeaderPersonal.BeforePrint += new BeforePrintEventHandler(this.GroupHeaderPersonal_BeforePrint);

            this.txtCorpAdd1 = Cell(this.GroupHeaderAddress);
            this.txtCorpAdd2 = Cell(this.GroupHeaderAddress);
            this.txtCorpAdd3 = Cell(this.GroupHeaderAddress);
            this.txtCorpCity = Cell(this.GroupHeaderAddress);
            this.txtCorpPinCode = Cell(this.GroupHeaderAddress);
            this.txtCorpState = Cell(this.GroupHeaderAddress);
            this.txtCorpCountry = Cell(this.GroupHeaderAddress);
            this.txtPerAdd1 = Cell(this.GroupHeaderAddress);
            this.txtPerAdd2 = Cell(this.GroupHeaderAddress);
            this.txtPerAdd3 = Cell(this.GroupHeaderAddress);
            this.txtPerCity = Cell(this.GroupHeaderAddress);
            this.txtPerPinCode = Cell(this.GroupHeaderAddress);
            this.txtPerState = Cell(this.GroupHeaderAddress);
            this.txtPerCountry = Cell(this.GroupHeaderAddress);
            this.GroupHeaderAddress.BeforePrint += new BeforePrintEventHandler(this.xrTable1_BeforePrint);

            this.txtCorProff = Cell(this.GroupHeaderAddressProof);
            this.txtCorRefID = Cell(this.GroupHeaderAddressProof);
            this.txtCorIssueDate = Cell(this.GroupHeaderAddressProof);
            this.txtCorExpiryDate = Cell(this.GroupHeaderAddressProof);
            this.txtPerProff = Cell(this.GroupHeaderAddressProof);
            this.txtPerRefID = Cell(this.GroupHeaderAddressProof);
            this.txtPerIssueDate = Cell(this.GroupHeaderAddressProof);
            this.txtPerExpiryDate = Cell(this.GroupHeaderAddressProof);

            this.txtBankName = Cell(this.GroupHeaderBank);
            this.txtMCRCode = Cell(this.GroupHeaderBank);
            this.txtIFSCCode = Cell(this.GroupHeaderBank);
            this.txtBranchAddress = Cell(this.GroupHeaderBank);
            this.txtAccountNo = Cell(this.GroupHeaderBank);
            this.txtAccountType = Cell(this.GroupHeaderBank);
            this.txtChequeName = Cell(this.GroupHeaderBank);
            this.GroupHeaderBank.BeforePrint += new BeforePrintEventHandler(this.xrTable2_BeforePrint);

            this.txtDPCode = Cell(this.GroupHeaderDemat);
            this.txtDPID = Cell(this.GroupHeaderDemat);
            this.txtNameAsPerDemat = Cell(this.GroupHeaderDemat);
            this.GroupHeaderDemat.BeforePrint += new BeforePrintEventHandler(this.xrTable3_BeforePrint);

            this.tcFatcaReidence = Cell(this.GroupHeaderFatca);
            this.tcFatcaCountryOfBirth = Cell(this.GroupHeaderFatca);
            this.tcFatcaCityOfBirth = Cell(this.GroupHeaderFatca);
            this.txtFatcaNetWorth = Cell(this.GroupHeaderFatca);
            this.tdFatcaNetWorthDate = Cell(this.GroupHeaderFatca);
            this.GroupHeaderFatca.BeforePrint += new BeforePrintEventHandler(this.GroupHeaderFatca_BeforePrint);

            this.txtEmailFamily = Cell(this.GroupHeaderDeclaration);
            this.txtMobileFamily = Cell(this.GroupHeaderDeclaration);
            this.txtEConfirmationFLAG = Cell(this.GroupHeaderDeclaration);
            this.txtDOB = Cell(this.GroupHeaderDeclaration);
            this.txtAadharNo = Cell(this.GroupHeaderDeclaration);
            this.txtEducation = Cell(this.GroupHeaderDeclaration);
            this.txtInternetTradingFLAG = Cell(this.GroupHeaderDeclaration);
            this.txtDPFess = Cell(this.GroupHeaderDeclaration);
            this.txtIBTFees = Cell(this.GroupHeaderDeclaration);
            this.GroupHeaderDeclaration.BeforePrint += new BeforePrintEventHandler(this.xrTable12_BeforePrint);

            this.Bands.AddRange(new Band[] { this.TopMargin, this.PageHeader, this.GroupHeaderPersonal, this.GroupHeaderAddress, this.GroupHeaderAddressProof,
                this.GroupHeaderBank, this.GroupHeaderDemat, this.GroupHeaderFatca, this.GroupHeaderDeclaration, this.Detail, this.PageFooter, this.BottomMargin });
            this.Parameters.AddRange(new Parameter[] { this.paramClientDetails, this.paramFatcaDetails, this.paramShowPersonal, this.paramShowAddress1, this.paramShowAddress2,
                this.paramShowFatca, this.paramShowProof1, this.paramShowProof2, this.paramShowBank, this.paramShowDemat,
                this.paramCorrAddress, this.paramPerAddress, this.paramBank, this.paramDemat,
                this.paramEmailFamily, this.paramMobileFamily, this.paramEConfirmation, this.paramOtherDetails });
            this.Margins = new DevExpress.Drawing.DXMargins(40, 40, 40, 40);
        }
    }
}
