/*
 * Fills the report's table cells just before each table prints, using report parameter values.
 * Most of those values are '#'-delimited strings whose positions map to fixed cells. Each
 * BeforePrint handler converts its parameter to a string, splits it, and assigns cells only when
 * enough pieces are present. Otherwise those cells keep whatever text they already held. The
 * handlers share no state beyond the report's parameters and controls.
 */
namespace ZendaDor.Reports
{
    using DevExpress.XtraReports.UI;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class ReKYC1:SolvoRa.Report.ReportBase
    {
    /// <summary>
    /// Reads two address strings with the same layout: positions 0 to 6 are address lines, city,
    /// pin code, state and country; 7 is a proof code; 8 to 10 are reference ID, issue date and
    /// expiry date.
    /// </summary>
    private void xrTable1_BeforePrint(object sender, CancelEventArgs e)
    {
      string strCorp = Convert.ToString(paramCorrAddress.Value);
      // StringSplitOptions.None keeps empty entries, so "a##c" yields three pieces with an empty
      // middle one and later fields do not shift. A null parameter converts to an empty string,
      // which splits into a single piece and fails the length check below.
      string[] arrCorp = strCorp.Split(new string[] { "#" }, StringSplitOptions.None);
      // At least 11 pieces are needed because indexes up to 10 are read. Any pieces beyond the
      // eleventh are ignored.
      if (arrCorp.Length >= 11)
      {
        txtCorpAdd1.Text = arrCorp[0];
        txtCorpAdd2.Text = arrCorp[1];
        txtCorpAdd3.Text = arrCorp[2];
        txtCorpCity.Text = arrCorp[3];
        txtCorpPinCode.Text = arrCorp[4];
        txtCorpState.Text = arrCorp[5];
        txtCorpCountry.Text = arrCorp[6];
        string strJType = arrCorp[7];
        // Maps the short proof code to its display label. There is no default branch, so an
        // unrecognised code, including an empty one, leaves txtCorProff with its previous text.
        switch (strJType)
        {
          case "POI":
            txtCorProff.Text = "Passport";
            break;
          case "PAN":
            txtCorProff.Text = "PAN";
            break;
          case "DL":
            txtCorProff.Text = "Driving Licence";
            break;
          case "VID":
            txtCorProff.Text = "Voter_ID";
            break;
          case "G_ID":
            txtCorProff.Text = "Govt_Identity_Cards";
            break;
          case "PIOC":
            txtCorProff.Text = "PIOC- Person of Indian Origin Card";
            break;
          case "OCIC":
            txtCorProff.Text = "OCIC- Overseas Citizen Card of India";
            break;
          case "FF_SSC":
            txtCorProff.Text = "Freedom_Fighters_SSC";
            break;
          case "FF_TP":
            txtCorProff.Text = "Freedom_Fighters_MoDP";
            break;
          case "Sr_Citizen":
            txtCorProff.Text = "Sr_Citizen_Cards";
            break;
          case "ESI_IDC":
            txtCorProff.Text = "ESI IP_Smart_Card";
            break;
          case "NREGA":
            txtCorProff.Text = "NREGA_Job_Card";
            break;
          case "UID":
            txtCorProff.Text = "UID/AADHAR_Letter";
            break;
          case "PC":
            txtCorProff.Text = "Pension_Card";
            break;
          case "D_PPO_LOA_I":
            txtCorProff.Text = "DoP_Issuing_PPO_Letter_of_Approval_Identity_Card";
            break;
          case "NII":
            txtCorProff.Text = "Notification_by_Issuing_Authority";
            break;
          case "MAI_CIGVPSU":
            txtCorProff.Text = "Document_of_Affordable_Housing_by_Central_or_State_Gov/PSU";
            break;
        }

        txtCorRefID.Text = arrCorp[8];
        txtCorIssueDate.Text = arrCorp[9];
        txtCorExpiryDate.Text = arrCorp[10];
      }

      // The permanent address is handled the same way, with the same code-to-label table, and
      // fills the Per cells. A short or missing string here does not affect the Cor cells filled
      // above.
      string strPer = Convert.ToString(paramPerAddress.Value);
      string[] arrPer = strPer.Split(new string[] { "#" }, StringSplitOptions.None);
      if (arrPer.Length >= 11)
      {
        txtPerAdd1.Text = arrPer[0];
        txtPerAdd2.Text = arrPer[1];
        txtPerAdd3.Text = arrPer[2];
        txtPerCity.Text = arrPer[3];
        txtPerPinCode.Text = arrPer[4];
        txtPerState.Text = arrPer[5];
        txtPerCountry.Text = arrPer[6];
        string strJType = arrPer[7];
        switch (strJType)
        {
          case "POI":
            txtPerProff.Text = "Passport";
            break;
          case "PAN":
            txtPerProff.Text = "PAN";
            break;
          case "DL":
            txtPerProff.Text = "Driving Licence";
            break;
          case "VID":
            txtPerProff.Text = "Voter_ID";
            break;
          case "G_ID":
            txtPerProff.Text = "Govt_Identity_Cards";
            break;
          case "PIOC":
            txtPerProff.Text = "PIOC- Person of Indian Origin Card";
            break;
          case "OCIC":
            txtPerProff.Text = "OCIC- Overseas Citizen Card of India";
            break;
          case "FF_SSC":
            txtPerProff.Text = "Freedom_Fighters_SSC";
            break;
          case "FF_TP":
            txtPerProff.Text = "Freedom_Fighters_MoDP";
            break;
          case "Sr_Citizen":
            txtPerProff.Text = "Sr_Citizen_Cards";
            break;
          case "ESI_IDC":
            txtPerProff.Text = "ESI IP_Smart_Card";
            break;
          case "NREGA":
            txtPerProff.Text = "NREGA_Job_Card";
            break;
          case "UID":
            txtPerProff.Text = "UID/AADHAR_Letter";
            break;
          case "PC":
            txtPerProff.Text = "Pension_Card";
            break;
          case "D_PPO_LOA_I":
            txtPerProff.Text = "DoP_Issuing_PPO_Letter_of_Approval_Identity_Card";
            break;
          case "NII":
            txtPerProff.Text = "Notification_by_Issuing_Authority";
            break;
          case "MAI_CIGVPSU":
            txtPerProff.Text = "Document_of_Affordable_Housing_by_Central_or_State_Gov/PSU";
            break;
        }
       

        txtPerRefID.Text = arrPer[8];
        txtPerIssueDate.Text = arrPer[9];
        txtPerExpiryDate.Text = arrPer[10];
      }
    }


    private void xrTable2_BeforePrint(object sender, CancelEventArgs e)
    {
      string strTemp = Convert.ToString(paramBank.Value);
      string[] arrTemp = strTemp.Split(new string[] { "#" }, StringSplitOptions.None);
      // Eight pieces are required, but index 0 is never read. For example,
      // "x#B#M#I#Addr#123#SB#Name" has eight pieces, and "x" is skipped while B through Name fill
      // the seven bank cells in order.
      if (arrTemp.Length >= 8)
      {
        txtBankName.Text = arrTemp[1];
        txtMCRCode.Text = arrTemp[2];
        txtIFSCCode.Text = arrTemp[3];
        txtBranchAddress.Text = arrTemp[4];
        txtAccountNo.Text = arrTemp[5];
        txtAccountType.Text = arrTemp[6];
        txtChequeName.Text = arrTemp[7];

      }

    }

    private void xrTable3_BeforePrint(object sender, CancelEventArgs e)
    {
      string strTemp = Convert.ToString(paramDemat.Value);
      string[] arrTemp = strTemp.Split(new string[] { "#" }, StringSplitOptions.None);
      // Needs three pieces, which go in order to the DP code, DP ID and name cells. With fewer
      // pieces, all three cells are left untouched.
      if (arrTemp.Length >= 3)
      {
        txtDPCode.Text = arrTemp[0];
        txtDPID.Text = arrTemp[1];
        txtNameAsPerDemat.Text = arrTemp[2];
      }
    }

    private void xrTable12_BeforePrint(object sender, CancelEventArgs e)
    {
      // These three parameters are copied as they are, without splitting, so they fill their cells
      // even when the other-details string below is too short.
      txtEmailFamily.Text =Convert.ToString(paramEmailFamily.Value);
      txtMobileFamily.Text = Convert.ToString(paramMobileFamily.Value);
      txtEConfirmationFLAG.Text = Convert.ToString(paramEConfirmation.Value);
      string strTemp = Convert.ToString(paramOtherDetails.Value);
      string[] arrTemp = strTemp.Split(new string[] { "#" }, StringSplitOptions.None);
      // Six pieces fill date of birth, Aadhar number, education, the internet trading flag and the
      // two fee cells, in that order.
      if(arrTemp.Length>=6)
      {
        txtDOB.Text = arrTemp[0];
        txtAadharNo.Text = arrTemp[1];
        txtEducation.Text = arrTemp[2];
        txtInternetTradingFLAG.Text = arrTemp[3];
        txtDPFess.Text=arrTemp[4];
        txtIBTFees.Text =arrTemp[5];

      }

    }

    

    protected override void Dispose(bool disposing)
    {
      // Disposes components only on an explicit dispose (disposing is true) and only when it is
      // not null, then always lets the base report dispose its own resources.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
