/*
 * Binds a ledger report to its data, sets its layout before printing, and keeps running debit and
 * credit figures while bands print. AttachDatasource loads the report DataSet from an XML file
 * when none is set, reads header and footer text from its tables, can narrow the data to one
 * client code and rebuild it with two relations, and then binds the report and two detail
 * controls. The print handlers share fields. The binding handlers store the current balances,
 * cActAmount_BeforePrint adds each row's amounts to running sums, and each total handler prints
 * its sum plus a balance and then resets that sum.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.IO;
using System.Security.Authentication.ExtendedProtection;
using System.Data.Common;
using System.Data.Odbc;
using System.IO.Ports;
using System.Resources;
 
using System.Net.Mail;
using System.Web;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using System.Data.OleDb;
using FenraTo.Web.Reports;
using System.Web.UI;
using SolvoRa.Report;



namespace FenraTo.Web.Reports {
	public partial class RptFinLedger_Galvinia : ReportBase 
	{
		/// <summary>
		/// Expects moRpt to be set already, or drpTempLedgerFileList to name a file, because every
		/// later step reads tables from moRpt.
		/// </summary>
		public void AttachDatasource()
		{

			// For these two firm numbers, the four amount controls wrap the value in parentheses
			// with up to two decimals. For example, 1234.567 shows as " (1234.57)", and 0 shows as
			// " ()", which StripAmountBrackets later turns into an empty string.
			if(gLicUserRow.FirmNumber == "269111" || gLicUserRow.FirmNumber == "10715")
			{
				 xrCrDrAmt.TextFormatString = "{0: (#.##)}" ;
				 xrLabel5.TextFormatString = "{0: (#.##)}" ;
				 xrOpnBal.TextFormatString = "{0: (#.##)}" ;
				xrLabel36.TextFormatString = "{0: (#.##)}" ;
			
	
			}
	

			// The logo is chosen in order: the helper's URL, then the moLogoUrl stream if it is
			// non-empty, then moDefaultImage. If none applies, the control is left unchanged.
			string logoURL = ExtensionMethods.HelperMethods.ClientLogoUrl1( gLicUserRow .FirmNumber );

			if ( ! string.IsNullOrWhiteSpace( logoURL ) )
				xrCompanyLogoCommon.ImageUrl = logoURL;
			else if ( moLogoUrl != null && moLogoUrl .Length > 0)
			{
				xrCompanyLogoCommon .Image = System.Drawing.Image.FromStream( moLogoUrl  );
				xrCompanyLogoCommon .Sizing = DevExpress.XtraPrinting.ImageSizeMode .StretchImage ;
				
			}
			else if ( moDefaultImage != null )
			{
				xrCompanyLogoCommon .Image = moDefaultImage;
				xrCompanyLogoCommon .Sizing = DevExpress.XtraPrinting.ImageSizeMode .StretchImage ;
			}

			// The file loads only when no DataSet exists yet. Path.GetFileName keeps just the file
			// name from the parameter, so the file is always read from the download folder.
			if( moRpt == null && !string.IsNullOrWhiteSpace( Convert.ToString( drpTempLedgerFileList .Value  )))
			{
				moRpt = new System.Data.DataSet();
				var lnRes = moRpt.ReadXml( BLL.bllBase.getDownloadPath("" ) + Path.GetFileName(drpTempLedgerFileList.Value.ToString() ));
			}

			// If the opening-balance parameter is false, the four controls that print the opening
			// balance are hidden.
			if(!Convert.ToBoolean( ( Parameters )["P_IncOpBalCheck"].Value ))
			{
				xrLabel50.Visible = false;
				xrPageInfo7 .Visible = false;
				xrLabel41 .Visible = false;
				xrLabel43 .Visible = false;
			}



			// Only the first row of each settings table is read. A missing table or an empty one
			// leaves the lc fields as they were.
			if(moRpt .Tables["tblCompanyDetails"] !=null  && moRpt .Tables["tblCompanyDetails"].Rows.Count > 0)
				lcCompanayPANNo = moRpt .Tables["tblCompanyDetails"].Rows[0]["ComplianceCerti_NO"].ToString().Trim();

			if(moRpt .Tables["letblPastActivities"]  !=null  && moRpt .Tables["letblPastActivities"].Rows.Count > 0)
			{
				lcComplianceOfficer = moRpt .Tables["letblPastActivities"].Rows[0]["FullName"].ToString().Trim();
				lcComplianceEmailId = moRpt .Tables["letblPastActivities"].Rows[0]["Email"].ToString().Trim();
				lcComplianceContact = moRpt .Tables["letblPastActivities"].Rows[0]["FirmTelNo"].ToString().Trim();
			}


			if(moRpt .Tables["tblCompanyDetails"] !=null  && moRpt .Tables["tblCompanyDetails"].Rows.Count > 0)
			{
				lcHeader1 = moRpt .Tables["tblCompanyDetails"].Rows[0]["CompanyDemat_DPNoSELVOTEC"].ToString().Trim();
				lcHeader2 = moRpt .Tables["tblCompanyDetails"].Rows[0]["CompanyDemat_DPNoCDSL"].ToString().Trim();
				lcHeader3 = moRpt .Tables["tblCompanyDetails"].Rows[0]["CompanyDemat_AccountNoSELVOTEC"].ToString().Trim();
				lcLastLine1 = moRpt .Tables["tblCompanyDetails"].Rows[0]["CompanyDemat_AccountNoCDSL"].ToString().Trim();
				lcLastLine2 = moRpt .Tables["tblCompanyDetails"].Rows[0]["PostalName"].ToString().Trim();
				lcLastLine3 = moRpt .Tables["tblCompanyDetails"].Rows[0]["QuarterName"].ToString().Trim();
				lcLastLine4 = moRpt .Tables["tblCompanyDetails"].Rows[0]["FinancialYear"].ToString().Trim();
				lcLastLine5 = moRpt .Tables["tblCompanyDetails"].Rows[0]["CompalyStatus"].ToString().Trim();
			}

			// Each header label falls back to a fixed caption when the value from the data is
			// blank or whitespace.
			if(!string.IsNullOrWhiteSpace(lcHeader1 ))
			{
				 xrLabel56.Text = lcHeader1;
			}
			else
			{
				xrLabel56.Text = "DP No.  (SELVOTEC)";
			}

			if(!string.IsNullOrWhiteSpace(lcHeader2 ))
			{
				xrLabel57.Text = lcHeader2;
			}
			else
			{
				xrLabel57.Text = "DP No.  (CDSL)";
			}

			if(!string.IsNullOrWhiteSpace(lcHeader3 ))
			{
				xrLabel58.Text = lcHeader3;
			}
			else
			{
				xrLabel58.Text = "A/c No.  (SELVOTEC)";
			}

			if(!string.IsNullOrWhiteSpace(lcLastLine1 ))
			{
				ctxtFooterLine1.Text = lcLastLine1;
			}
			else
			{
				ctxtFooterLine1.Text = "A/c No.  (CDSL)";
			}

			if(!string.IsNullOrWhiteSpace(lcLastLine1  ))
				ctxtFooterLine2.Text = lcLastLine2;
			else
				ctxtFooterLine2.Text = "Officer";

			if(!string.IsNullOrWhiteSpace(lcLastLine1  ))
				ctxtFooterLine3.Text = lcLastLine3;
			else
				ctxtFooterLine3.Text = "Email";

			if(!string.IsNullOrWhiteSpace(lcLastLine1  ))
				ctxtFooterLine4.Text = lcLastLine4;
			else
				ctxtFooterLine4.Text = "Contact";

			if(!string.IsNullOrWhiteSpace(lcLastLine1  ))
				ctxtFooterLine5.Text = lcLastLine5;
			else
				ctxtFooterLine5.Text = "CIN No.";


			if (Convert.ToBoolean( ( Parameters )["G_ISCheck"].Value ))
				xrBranchest .Visible = true;

			if(!string.IsNullOrWhiteSpace(lcAAAA))
			{
			// Single quotes are doubled so the code stays inside the quoted literal of the Select
			// filter expression. For example, A'B becomes A''B.
			string lcFilterCode = lcAAAA.Replace("'", "''");
			DataSet dsnew = new DataSet();
            DataTable dtAccountLedger = new DataTable();
			DataRow[] clientRows = moRpt .Tables[0].Select("AdClientCode='" + lcFilterCode + "'" ); 
		   
			// CopyToDataTable throws on an empty row sequence. When nothing matches, Clone is used
			// instead, which gives an empty table with the same columns.
			if(clientRows.Length != 0)
				{
					dtAccountLedger   = moRpt.Tables[0].Select("AdClientCode='" + lcFilterCode + "'" ).CopyToDataTable();
				}
				else
				{
					dtAccountLedger = moRpt .Tables [0].Clone();
				}  

		 
			
			DataTable dt1 = new DataTable();
			 
				DataRow[] clientRows1 = moRpt .Tables[1].Select("AdClientCode='" + lcFilterCode + "'" ); 
		   
				if(clientRows1.Length != 0)
				{
					dt1 = moRpt.Tables[1].Select("AdClientCode='" + lcFilterCode + "'" ).CopyToDataTable();
				}
				else
				{
					dt1 = moRpt .Tables[1].Clone();
				}
			
			
	
			DataTable dtTaxTransaction = new DataTable();
			
				// The tax table is matched on PersonCode rather than AdClientCode.
				DataRow[] clientRowsT = moRpt .Tables[2].Select("PersonCode='" + lcFilterCode + "'" ); 
		   
				if(clientRowsT.Length != 0)
				{
					dtTaxTransaction = moRpt.Tables[2].Select("PersonCode='" + lcFilterCode + "'" ).CopyToDataTable();
				}
				else
				{
					dtTaxTransaction = moRpt .Tables[2].Clone();
				}
			
			
			// Tables 3 and 4 are copied whole instead of being reused. A DataTable can belong to
			// only one DataSet, so adding the originals to dsnew would throw.
			DataTable dtT1 =  moRpt .Tables[3].Rows.Count != 0 ? moRpt .Tables[3].Select().CopyToDataTable() : moRpt .Tables[3].Clone();
  
			DataTable dtLoginUser =  moRpt .Tables[4].Rows.Count != 0 ? moRpt .Tables[4].Select().CopyToDataTable() : moRpt .Tables[4].Clone();

			dsnew.Tables.Add( dtAccountLedger );			
			dsnew.Tables.Add( dt1 );
			dsnew.Tables.Add( dtTaxTransaction );
			dsnew.Tables.Add( dtT1 );
			dsnew.Tables.Add( dtLoginUser );

			// Names are set after the tables are added. The relations below and the report
			// bindings look tables up by these names.
			dsnew.Tables[ 0 ].TableName = "tblPastActivities";			
			dsnew.Tables[ 1 ].TableName = "tblClientMultiEmail";
			dsnew.Tables[ 2 ].TableName = "ClientTaxTran";
			dsnew.Tables[ 3 ].TableName = "letblPastActivities";
			dsnew.Tables[ 4 ].TableName = "tblLogin";

			// Both relations use AdClientCode in the ledger rows as the parent column. They match
			// it to the ClientCode column of each child table, so that column must exist in both
			// child tables.
			DataRelation Rel  = new DataRelation("relMultiEmail"  ,dsnew.Tables["tblPastActivities"].Columns["AdClientCode"], dsnew.Tables["tblClientMultiEmail"].Columns["ClientCode"]);
			DataRelation Rel1 = new DataRelation("relClientTaxTran",dsnew.Tables["tblPastActivities"].Columns["AdClientCode"], dsnew.Tables["ClientTaxTran"].Columns["ClientCode"]);

			dsnew.Relations.Add(Rel);
			dsnew.Relations.Add(Rel1);

			moRpt = dsnew;
			}
			// cdt7 and ctblPastActivities list child rows through the relation names given as
			// their DataMember.
			DataSource = moRpt;
			cdt7.DataMember ="relMultiEmail" ;
			cdt7.DataSource =DataSource;
			ctblPastActivities.DataMember =	"relClientTaxTran";
			ctblPastActivities.DataSource = DataSource;
			
			// In summary mode the account detail areas are hidden. In both modes a page break
			// follows xrPosDet.
			if( ! Convert .ToBoolean( ShowDetCheckEditParam.Value ) )
			{

				if ( gLicUserRow .lcLicVal == "269111" || gLicUserRow .lcLicVal == "10715")
					xrGroupCode.RepeatEveryPage  = true;
				
				xrAccountType.Visible = false; 
				xrAccDetArea.Visible = false;
				xrClientRegisterationDetails.Visible = false;
				xrClientPartnershipDetails.Visible = false;
				xrCompanyRegisterationDetails.Visible = false;
				xrPosDet.PageBreak = PageBreak.AfterBand ;			
			}
			else
			{
				xrAccountLedeger.Visible = false;
				xrGroupCode.Visible = true;
				if ( gLicUserRow .lcLicVal == "269111" || gLicUserRow .lcLicVal == "10715")
					xrGroupCode.RepeatEveryPage  = true;

				xrAccountType.Visible = true;
				xrAccDetArea.Visible = true;
				xrAccDetArea.PageBreak = PageBreak.None;
				xrPosDet.PageBreak = PageBreak.AfterBand ;
			}


		}

		private void xrCompanyName_BindingEvent_PrintOnPage(  object sender , CancelEventArgs e )
		{
			if ( drpCompanyName.Value != null )
			{
				ctxtCompanyName.Text = drpCompanyName.Value.ToString();
			}
		}

		private void xrLabel12_BindingEvent_PrintOnPage(  object sender , CancelEventArgs e )
		{
			// The account type is read from the current data row. ToUpper makes the match
			// case-insensitive, so "mnd" is treated like "MND".
			lcCompanyDemat_AccountType = Convert .ToString( GetCurrentColumnValue("CompanyDemat_AccountType") ).Trim();

			if(lcCompanyDemat_AccountType.ToUpper() == "MND")
			{
				ctxtComplianceEmail_Tele.Text = "support@mail.example.";
				ctxtCompanyWebSite.Text = "(PLATINA)";
			}
			else
			{
				ctxtComplianceEmail_Tele.Text = "support@mail.example / 0000000000";
				ctxtCompanyWebSite.Text = "(support@mail.example)"; 
			
			}

		}

		private void xrIncomTaxPANNo_BindingEvent_PrintOnPage(  object sender , CancelEventArgs e )
		{
			if ( drpIncomeTaxPANNo.Value != null )
			{
				// A null parameter prints "N.A". A non-null value is trimmed first.
				xrLabel29 .Text = "PAN NO : " + drpIncomeTaxPANNo.Value.ToString().Trim();
			}
			else
			{
				xrLabel29 .Text = "PAN NO : N.A";
			}
		}

		private void xrBalCrAmt_BindingEvent_PrintOnPage_1(  object sender , CancelEventArgs e )
		{
			// The absolute value is written back to the field, so the debit total at
			// xrTextDebitTotal also adds it as a positive amount. For example, -250 prints "
			// (250.00)", and 0 clears the text.
			if(lnCrBalance <0) lnCrBalance = lnCrBalance * (-1); 

			if(lnCrBalance != 0 )
			{
				xrCrDr.Text = "CLOSING BALANCE";  
				xrClosingBalAmt.Text = string.Format("{0: (#.00)}",lnCrBalance);
			}
			else
			{
				xrClosingBalAmt.Text = string.Empty; 
			}

		}

		private void xrBalDrAmt_BindingEvent_PrintOnPage_1(  object sender , CancelEventArgs e )
		{

			// The debit balance is not sign-flipped, so a negative value prints with its minus
			// sign inside the brackets.
			if(lnDrBalance != 0 )
			{
				xrCrDr.Text = "OPENING BALANCE";  
				xrOpeningBalAmt.Text = string.Format("{0: (#.00)}",lnDrBalance);
			}
			else
			{
				xrOpeningBalAmt.Text = string.Empty; 
			}

		}

		private void xrDebit_BindingEvent_PrintOnPage_1(  object sender , DevExpress.XtraReports.UI.BindingEventArgs e )
		{
			lnDrBalance = Convert .ToDouble(e .Value);
		}

		private void xrCredit_BindingEvent_PrintOnPage_1(  object sender , DevExpress.XtraReports.UI.BindingEventArgs e )
		{
			lnCrBalance = Convert .ToDouble(e .Value);
		}

		private void cActAmount_BeforePrint(  object sender , CancelEventArgs e )
		{
			// Brackets and spaces are stripped before parsing. Blank text counts as 0, so a zero
			// amount shown as " ()" parses cleanly.
			lnNetDrBal = Convert.ToDouble(string.IsNullOrWhiteSpace( StripAmountBrackets( xrOpnBal .Text )  )  ? "0" : StripAmountBrackets( xrOpnBal .Text ) );
			lnNetCrBal = Convert.ToDouble(string.IsNullOrWhiteSpace( StripAmountBrackets( xrLabel36 .Text )  ) ? "0" : StripAmountBrackets( xrLabel36 .Text ) );
			 
			double lnD = 0;

			// If TryParse fails, lnD stays 0, so unreadable text adds nothing to the running sum.
			// The returned flag is not used.
			bool result =  double.TryParse(StripAmountBrackets(xrCrDrAmt.Text), out lnD) ; 

			lnDrAmount = lnDrAmount + lnD;

			double lnC = 0;
			bool res =  double.TryParse(StripAmountBrackets(xrLabel5.Text), out lnC) ; 

			lnCrAmount = lnCrAmount + lnC;
		}

		private void xrTextDebitTotal_BeforePrint(  object sender , CancelEventArgs e )
		{ 
			// The debit total is the accumulated debits plus the credit balance. For example, rows
			// of 100 and 50 with a credit balance of 25 print " (175.00)". The sum is then reset,
			// so the next group starts from zero.
			xrTextDebitTotal.Text = string.Format("{0: (#.00)}",(lnDrAmount + lnCrBalance) ); 

			lnDrAmount = 0d;
		}

		private void xrTextCreditTotal_BeforePrint(  object sender , CancelEventArgs e )
		{
			// This mirrors the debit total, adding the stored debit balance to the accumulated
			// credits before resetting the credit sum.
			xrTextCreditTotal.Text = string.Format("{0: (#.00)}", lnCrAmount + lnDrBalance );

			lnCrAmount = 0d;
		}

		private void xrDetailBand1_BeforePrint(  object sender , System.EventArgs e )
		{
			// Both balances are cleared for every detail row, so a row whose balance bindings do
			// not fire does not show the previous row's values.
			lcClientCode = xrLabel24.Text;
			lnCrBalance = lnDrBalance = 0;
		}

		// Removes the display parentheses and spaces so " (12.5)" reads as "12.5".
		private static string StripAmountBrackets( string text )
		{
			// A null value is returned unchanged. Callers then treat it as 0, either through the
			// blank check or because TryParse fails.
			if ( text == null )
				return text;
			return text.Replace("(", "").Replace(")", "").Replace(" ", "");
		}
	}
}
