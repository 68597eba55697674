/*
 * Prepares this report before it renders. It sets labels, images, colors and visibility from the
 * user's firm number, the report parameters and a pipe-separated custom text, then loads an XML
 * data set and links its tables. AttachDatasource does all the work. It finds the data file with
 * ResolveInsideFolder, which keeps the resolved path inside the download folder, and parses it
 * with ReadXmlSafely, which refuses DTDs. It then renames key columns to TableName2, builds
 * DataRelations from TableSchema to the detail tables, and points each detail member at one
 * relation by name. The loaded data set stays in ObjDsHelperMethodsForDataMember and is reused on
 * later calls unless a data file is named, and any exception ends the remaining steps and is
 * written to a text file.
 */
namespace FenraTo.Web.Reports
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Linq;
	using System.Web;
	using DevExpress.XtraPrinting;
	using DevExpress.XtraReports.UI;
	using ExtensionMethods;
	using SolvoRa.Report;
	using FenraTo.Web.Reports;
	using System.Data;
	using System.Web.UI;
	using System.Reflection;

	public partial class MarginDeclStatusFast_ProdType : ReportBase
	{
		#region Attach Datasource
		/// <summary>
		/// Runs top to bottom as one try block, so step order matters: a throw anywhere, such as
		/// too few custom-text parts or a missing table, skips every later step. FilePath is used
		/// only in the error log text.
		/// </summary>
		public void AttachDatasource(string FilePath)
		{
			try
			{
				// For export target "75", the two signatory labels get a binding with an empty
				// data member, and the margin and remarks labels are bound to the
				// InitialMarginPerct and Remarks columns. AddRange appends to the existing
				// bindings.
				if (Convert.ToString(this.ExportTargetValue.Value) == "75")
				{
					xrLabelSignatory.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
						new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
					xrLabelSignatoryName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
						new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
					xrLabelInitialMargin.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
						   new DevExpress.XtraReports.UI.XRBinding("Text", null, "InitialMarginPerct")});
					xrLabelRemarks.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
						   new DevExpress.XtraReports.UI.XRBinding("Text", null, "Remarks")});

				}

				// For these two firm numbers, xrLabel6 gets fixed text and the authorized-person
				// row is shown; other firms keep the designer defaults.
				if (this.CurrentUser.FirmNumber == "14441" || this.CurrentUser.FirmNumber == "269111")
				{
					xrLabel6.Text = "Broking Division";

					this.trAuthorizedPerson.Visible = true;
				}

				// For these firm numbers, the QR picture replaces the company logo. The block
				// below then loads the client logo into that picture.
				if (this.CurrentUser.FirmNumber == "12591" || this.CurrentUser.FirmNumber == "392712")
				{
					this.picQrCode.Visible = true;
					this.xrCompanyLogo.Visible = false;
				}
				var ClientLogoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(this.CurrentUser.FirmNumber);
				// With no logo URL, both picture controls keep their designer images.
				if (!String.IsNullOrWhiteSpace(ClientLogoUrl))
				{
					if (this.CurrentUser.FirmNumber == "12591" || this.CurrentUser.FirmNumber == "392712")
					{
						// These firms get a fixed 185.4995 x 61 picture with zoom sizing, so the
						// image keeps its aspect ratio. Other firms get the logo stretched to fill
						// xrCompanyLogo.
						this.picQrCode.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
						this.picQrCode.ImageUrl = ClientLogoUrl;
						this.picQrCode.Sizing = ImageSizeMode.ZoomImage;
					}
					else
					{
						this.xrCompanyLogo.ImageUrl = ClientLogoUrl;
						this.xrCompanyLogo.Sizing = ImageSizeMode.StretchImage;
					}
				}

				// CompanyDetails only gates this step; the address text itself comes from
				// CurrentUser, joined with a single space.
				if (this.CompanyDetails != null)
				{
					this.ctxtRegOff.Text = this.CurrentUser.CompanyAddress1 + " " + this.CurrentUser.CompanyAddress2;
					this.ctxtCorrAdd.Text = this.CurrentUser.CorrAddres1 + " " + this.CurrentUser.CorrAddress2;

				}

				var CustomText = this.CustomTextValue.Value;
				// StringSplitOptions.None keeps empty parts, so each index stays tied to its
				// position: "a||c" gives ["a", "", "c"]. Indexes 3, 4 and 10 to 18 are read below
				// without a length check, so fewer than 19 parts throws and sends control to the
				// catch.
				String[] strCustomtext = Convert.ToString(CustomText).Split(new string[] { "|" }, StringSplitOptions.None);
				// Part 20 exists only when there are more than 20 parts; otherwise ctxtSplMsg
				// keeps its previous text.
				if (strCustomtext.Length > 20)
				{

					ctxtSplMsg.Text = string.IsNullOrWhiteSpace(strCustomtext[20]) == true ? "" : strCustomtext[20];
				}

				// The stored data set is reused only if it already holds a table and DataFileValue
				// is empty. Otherwise a new DataSet replaces it and is read from disk.
				bool reloadData = true;
				if (ObjDsHelperMethodsForDataMember != null && ObjDsHelperMethodsForDataMember.Tables.Count >= 1)
				{
					reloadData = Convert.ToString(this.DataFileValue.Value) != "";
				}
				if (reloadData)
				{
					ObjDsHelperMethodsForDataMember = new DataSet();
					string dataFile = Convert.ToString(this.DataFileValue.Value.ToString());
					string fullPath = System.IO.Path.GetFullPath(dataFile);
					// The branch depends only on whether the file value contains the marker. With
					// the marker, the value is resolved as given. Without it, the download path
					// and the marker suffix are added around it.
					string pathKind = !dataFile.Contains("153742") ? "357113" : "357106";
					string downloadPath = BLL.bllBase.getDownloadPath("", false);
					if (!string.IsNullOrWhiteSpace(fullPath) && pathKind == "357106")
					{
						// Both branches pass the download folder as the root, so a value that
						// resolves outside it throws in ResolveInsideFolder before any file is
						// opened.
						ReadXmlSafely(ObjDsHelperMethodsForDataMember, ResolveInsideFolder(downloadPath, dataFile));
					}
					else
					{
						ReadXmlSafely(ObjDsHelperMethodsForDataMember, ResolveInsideFolder(downloadPath, downloadPath + dataFile + "153742"));
					}
				}

				// These two firms show the second mobile label and field and hide the usual mobile
				// field and two labels. All other firms get the reverse, so each call resets all
				// five controls.
				if (this.CurrentUser.FirmNumber == "13895" || this.CurrentUser.FirmNumber == "13916")
				{
					this.xrLabelMobile2B.Visible = true;
					this.ctxtMobileNo2B.Visible = true;
					this.ctxtMobileNo.Visible = false;
					this.xrLabel128.Visible = false;
					this.xrLabel124.Visible = false;


				}
				else
				{
					this.xrLabelMobile2B.Visible = false;
					this.ctxtMobileNo2B.Visible = false;
					this.ctxtMobileNo.Visible = true;
					this.xrLabel128.Visible = true;
					this.xrLabel124.Visible = true;
				}

				var FilterClientCode = this.Parameters["AccNo"];
				// Convert.ToInt32 throws if the AccNo value isn't numeric, which skips every later
				// step.
				if (Convert.ToInt32(FilterClientCode.Value)==1)
				{
					xrLabel11.Text = "■Client provides express acceptance to receiving electronic communication. KYC eligible Clients, receive electronic contract notes and statement of account regularly." ;
					xrLabel12.Text = "Marked (√) field is mandatory for all Clients";
					xrLabel13.Text = "In addition to Trade Law and Arbitration matters, in case of any dispute/controversy, the Client agrees to use the Grievance Redressal services of the member subject to the terms and conditions as specified vide SEBI/HO/MIRSD/HO/CIR/P/2016/94";
					xrLabel3.Text = "Any instructions provided over the phone will be subject to ‘Voice Confirmation’ and recording of voice for same shall be retained. Such positive voice confirmation shall be treated as recorded instruction as on written mail instruction.";

				}

				var FilterString = this.Parameters["FilterString"];
				var FilterStringValue = ((FilterString.Value).ToString().Trim());

				// The styledTables set is shared by both branches: "75" removes their even-row
				// style, and any other value sets it back to xrControlStyle1.
				XRControl[] styledTables = { xrTable1, xrTable2, xrTable3, xrTable4, xrTable5, xrTable6, xrTable7, xrTable9, xrTable10, xrTable11 };

				// Filter value "75" switches to a plain look: transparent backgrounds and black
				// text on every listed header, row and compliance control.
				if (FilterStringValue == "75")
				{
					this.HeaderBackColor = Color.Transparent;
					this.RowBackColor = Color.Transparent;
					this.TextForeColor = Color.Black;

					XRControl[] headerControls = {
						xrLabel142, xrLabel113, xrLabel144, xrLabel145, xrLabel146, xrLabel154, xrLabel156, xrLabel155, xrLabel157,
						xrLabel7, xrLabel117, xrLabel10, xrLabel77, xrLabel89, xrLabel90, xrLabel115, xrLabel114, xrLabel116,
						xrLabel81, xrLabel38, xrLabel52, xrLabel104, xrLabel62, xrLabel63, xrLabel31,
						xrLabel138, xrLabel139, xrLabel140, xrLabel141, xrLabel143 };

					XRControl[] rowControls = {
						xrLabel67, xrLabel15, xrLabel14, xrLabel6, xrLabel8, xrLabel1, xrLabel9, xrLabel11, xrLabel12, xrLabel13,
						xrLabel16, xrLabel17, xrLabel18, xrLabel2, xrLabel3, xrLabel19, xrLabel20, xrLabel21, xrLabel22, xrLabel23,
						xrLabel24, xrLabel25, xrLabel26, xrLabel27, xrLabel28, xrLabel29,
						xrLabel91, xrLabel99, xrLabel92, xrLabel93, xrLabel100, xrLabel94, xrLabel95, xrLabel101, xrLabel96, xrLabel97, xrLabel98,
						xrLabel40, xrLabel39, xrLabel41, xrLabel42, xrLabel43, xrLabel121, xrLabel44, xrLabel45, xrLabel46, xrLabel47,
						xrLabel48, xrLabel49, xrLabel50, xrLabel51, xrLabel53, xrLabel54, xrLabel55, xrLabel56, xrLabel57, xrLabel58,
						xrLabel59, xrLabel60, xrLabel61, xrLabel105,
						xrC1, xrC2, xrC3, xrC4, xrC5, xrC6, xrC7, xrC8, xrC10, xrC11, xrC12, xrC13,
						xrLabel103, xrLabel4, xrLabel102, xrLabel130, xrLabel110, xrLabel111, xrLabel112, xrLabel109, xrLabel106, xrLabel107, xrLabel108,
						xrLabel64, xrLabel65, xrLabel66, xrLabel68, xrLabel132, xrLabel70, xrLabel71, xrLabel72, xrLabel73, xrLabel74, xrLabel75, xrLabel76,
						xrLabel69, xrLabel78, xrLabel79, xrLabel80, xrLabel131, xrLabel82, xrLabel83, xrLabel84, xrLabel85, xrLabel86, xrLabel87, xrLabel88,
						xrLabel32, xrLabel33, xrLabel34, xrLabel35, xrLabel36, xrLabel37, xrLabel137 };

					XRControl[] complianceControls = { ctxtExchange, ctxtSEBIRegn, ctxtComplianceOff, ctxtComplianceEmail, ctxtComplianceContact };

					// Each header and row control loses its assigned style before the plain colors
					// are set on it. The compliance controls keep their styles and only get new
					// colors.
					foreach (XRControl control in headerControls.Concat(rowControls))
					{
						control.Styles.Style = null;
					}

					foreach (XRControl control in headerControls)
					{
						control.BackColor = this.HeaderBackColor;
						control.ForeColor = this.TextForeColor;
					}

					foreach (XRControl control in rowControls)
					{
						control.BackColor = this.RowBackColor;
						control.ForeColor = this.TextForeColor;
					}

					foreach (XRControl control in complianceControls)
					{
						control.BackColor = this.HeaderBackColor;
						control.ForeColor = this.TextForeColor;
					}

					foreach (XRControl table in styledTables)
					{
						table.EvenStyleName = null;
					}
				}
				else
				{
					foreach (XRControl table in styledTables)
					{
						table.EvenStyleName = "xrControlStyle1";
					}
				}

				// Joins parts 13 to 17 with single spaces after "Segment :". Blank parts become
				// empty, so the spaces remain: blanks at 14 to 17 give "Segment :X    ".
				ctxtSegment.Text = string.Concat(
					"Segment :",
					string.IsNullOrWhiteSpace(strCustomtext[13]) ? "" : strCustomtext[13], " ",
					string.IsNullOrWhiteSpace(strCustomtext[14]) ? "" : strCustomtext[14], " ",
					string.IsNullOrWhiteSpace(strCustomtext[15]) ? "" : strCustomtext[15], " ",
					string.IsNullOrWhiteSpace(strCustomtext[16]) ? "" : strCustomtext[16], " ",
					string.IsNullOrWhiteSpace(strCustomtext[17]) ? "" : strCustomtext[17]);

				// The email line appears only when part 11 is non-empty. These three firms show
				// parts 10 and 11 plus the first non-blank ProductCode; all other firms show part
				// 4 only.
				if (!string.IsNullOrEmpty(strCustomtext[11]))
				{
					if (this.CurrentUser.FirmNumber == "14420" || this.CurrentUser.FirmNumber == "10715" || this.CurrentUser.FirmNumber == "10964")
					{
						string ExcInfo = "";
						if (ObjDsHelperMethodsForDataMember != null && ObjDsHelperMethodsForDataMember.Tables.Contains("MstProductCode"))
						{
							// Stops at the first row whose ProductCode isn't blank. If the
							// MstProductCode table is missing, ExcInfo stays empty.
							for (int i = 0; i <= ObjDsHelperMethodsForDataMember.Tables["MstProductCode"].Rows.Count - 1; i++)
							{
								if (!string.IsNullOrWhiteSpace(System.Convert.ToString(ObjDsHelperMethodsForDataMember.Tables["MstProductCode"].Rows[i]["ProductCode"])))
								{
									ExcInfo = System.Convert.ToString(ObjDsHelperMethodsForDataMember.Tables["MstProductCode"].Rows[i]["ProductCode"]);
									break;
								}

							}
						}

						// Example: parts "a@x" and "b@x" with ExcInfo "P1" give "Email : a@x |
						// Email (For Clients): b@x | P1". With no ExcInfo, the text ends in one
						// space.
						this.ctxtCompEmail.Text = "Email : " + (string.IsNullOrWhiteSpace(strCustomtext[10]) == true ? "" : strCustomtext[10]) + " | Email (For Clients): " + (string.IsNullOrWhiteSpace(strCustomtext[11]) == true ? "" : strCustomtext[11])+(string.IsNullOrWhiteSpace(ExcInfo)== false?" | "+ ExcInfo : " ");
					}
					else
					{
						this.ctxtCompEmail.Text = "Email (For Clients) : " + (string.IsNullOrWhiteSpace(strCustomtext[4]) == true ? "" : strCustomtext[4]);
					}

				}
				else
				{
					this.ctxtCompEmail.Text = "";
				}
				if (!string.IsNullOrEmpty(strCustomtext[3]))
				{
					this.ctxtCompWebSite.Text = "Web-site : " + (string.IsNullOrWhiteSpace(strCustomtext[3]) == true ? "" : strCustomtext[3]);
				}
				else
				{
					this.ctxtCompWebSite.Text = "";
				}


				if (!string.IsNullOrEmpty(strCustomtext[18]))
				{
					this.ctxtCompCIN.Text = "CIN : " + strCustomtext[18];
				}
				else
				{
					this.ctxtCompCIN.Text = "";
				}

				// Part 19 is read only when at least 20 parts exist. A part made only of
				// whitespace shows as an empty value after the label.
				if (strCustomtext != null && strCustomtext.Length > 19)
				{
					this.ctxtCOPANNo.Text = "Depository Participant (DP) : " + (strCustomtext[19].Trim() == string.Empty == true ? "" : strCustomtext[19]);
				}
				else
				{
					this.ctxtCOPANNo.Text = "";
				}

				// Parts 10 to 12 give e.g. "Email : a | b | c", and blank parts drop out with
				// their separator. The three TextPart fields are overwritten further down from the
				// first MstProductCode row, but ctxtEmailIds keeps this text.
				this.TextPart1 = (!string.IsNullOrWhiteSpace(strCustomtext[10]) ? "Email : " + strCustomtext[10].ToString().Trim() : "");
				this.TextPart2 = (!string.IsNullOrWhiteSpace(strCustomtext[11]) ? " | " + strCustomtext[11].ToString().Trim() : "");
				this.TextPart3 = (!string.IsNullOrWhiteSpace(strCustomtext[12]) ? " | " + strCustomtext[12].ToString().Trim() : "");
				this.ctxtEmailIds.Text = TextPart1 + TextPart2 + TextPart3;


				// Only TableSchemaWhere is checked, yet columns in six tables are renamed, so
				// after this step each of those tables has TableName2 as the key the relations
				// below join on. On a reused data set the columns are already renamed, so the
				// check fails and nothing is renamed twice. 534014 is checked on its own.
				if (ObjDsHelperMethodsForDataMember.Tables["TableSchemaWhere"].Columns.Contains("TableName"))

				{
					ObjDsHelperMethodsForDataMember.Tables["TableSchemaWhere"].Columns["TableName"].ColumnName = "TableName2";
					ObjDsHelperMethodsForDataMember.Tables["TableSchemaWhere"].Columns["SchemaName"].ColumnName = "SchemaName2";
					ObjDsHelperMethodsForDataMember.Tables["522119"].Columns["TableName"].ColumnName = "TableName2";
					ObjDsHelperMethodsForDataMember.Tables["522144"].Columns["ColumnName"].ColumnName = "TableName2";
					ObjDsHelperMethodsForDataMember.Tables["MstCds_TableSchema"].Columns["ColumnName"].ColumnName = "TableName2";
					ObjDsHelperMethodsForDataMember.Tables["MstCds_TableSchema"].Columns["SchemaName"].ColumnName = "SchemaName2";
					ObjDsHelperMethodsForDataMember.Tables["522194"].Columns["TableName"].ColumnName = "TableName2";
					ObjDsHelperMethodsForDataMember.Tables["522194"].Columns["SchemaName"].ColumnName = "SchemaName2";
				}
				if (ObjDsHelperMethodsForDataMember.Tables["534014"].Columns.Contains("ColumnName"))
				{
					ObjDsHelperMethodsForDataMember.Tables["534014"].Columns["ColumnName"].ColumnName = "TableName2";
				}

				// DataRelation requires parent and child tables to share a locale. Here every
				// table gets the invariant culture, whose IetfLanguageTag is "", for the listed
				// firms or whenever TableSchema has some other locale.
				if (this.CurrentUser.FirmNumber == "522269" || this.CurrentUser.FirmNumber == "10206" || this.CurrentUser.FirmNumber == "10227" || this.CurrentUser.FirmNumber == "12402"
					|| ObjDsHelperMethodsForDataMember.Tables["TableSchema"].Locale.IetfLanguageTag != "")
				{
					foreach (DataTable mytable in ObjDsHelperMethodsForDataMember.Tables)
					{
						mytable.Locale = System.Globalization.CultureInfo.GetCultureInfo("");
					}
				}

				// Create the Data Relation.
				DataRelation relClassHierarchy = new DataRelation("ClssHierarchy", new[] { ObjDsHelperMethodsForDataMember.Tables["TableSchema"].Columns["TableName2"] }, new[] { ObjDsHelperMethodsForDataMember.Tables["IRD_RELATION"].Columns["TableName2"] });
				// These two relations are always built, so TableSchema, IRD_RELATION and
				// ICD_RELATION must all have a TableName2 column. This constructor also adds
				// constraints, which require TableName2 values in TableSchema to be unique.
				DataRelation relAvailableColumn = new DataRelation("AvailableColumn", new[] { ObjDsHelperMethodsForDataMember.Tables["TableSchema"].Columns["TableName2"] }, new[] { ObjDsHelperMethodsForDataMember.Tables["ICD_RELATION"].Columns["TableName2"] });


				DataRelation relProductSchema = null;
				// Each optional relation is built only when its child table has rows; an empty
				// child table adds no relation.
				if (ObjDsHelperMethodsForDataMember.Tables["522144"].Rows.Count > 0)
				{
					relProductSchema = new DataRelation("221143",
					new[] { ObjDsHelperMethodsForDataMember.Tables["TableSchema"].Columns["TableName2"] },
					new[] { ObjDsHelperMethodsForDataMember.Tables["522144"].Columns["TableName2"] });
				}

				DataRelation relCdsSchema = null;
				if (ObjDsHelperMethodsForDataMember.Tables["MstCds_TableSchema"].Rows.Count > 0)
				{
					relCdsSchema = new DataRelation("221176",
					new[] { ObjDsHelperMethodsForDataMember.Tables["TableSchema"].Columns["TableName2"] },
					new[] { ObjDsHelperMethodsForDataMember.Tables["MstCds_TableSchema"].Columns["TableName2"] });
				}

				DataRelation relSchemaWhere = null;
				if (ObjDsHelperMethodsForDataMember.Tables["TableSchemaWhere"].Rows.Count > 0)
				{
					relSchemaWhere = new DataRelation("522340",
					new[] { ObjDsHelperMethodsForDataMember.Tables["TableSchema"].Columns["TableName2"] },
					new[] { ObjDsHelperMethodsForDataMember.Tables["TableSchemaWhere"].Columns["TableName2"] });
				}
				DataRelation relCdsSchemaWhere = null;
				if (ObjDsHelperMethodsForDataMember.Tables["MstCds_TableSchemaWhe"].Rows.Count > 0)
				{
					relCdsSchemaWhere = new DataRelation("522505",
					new[] { ObjDsHelperMethodsForDataMember.Tables["TableSchema"].Columns["TableName2"] },
					new[] { ObjDsHelperMethodsForDataMember.Tables["MstCds_TableSchemaWhe"].Columns["TableName2"] });
				}

				DataRelation relExtraSchema = null;
				if (ObjDsHelperMethodsForDataMember.Tables["534014"].Rows.Count > 0)
				{
					// The false argument creates the relation without unique or foreign-key
					// constraints, so child values need no matching TableSchema row.
					relExtraSchema = new DataRelation("534076",
					new[] { ObjDsHelperMethodsForDataMember.Tables["TableSchema"].Columns["TableName2"] },
					new[] { ObjDsHelperMethodsForDataMember.Tables["534014"].Columns["TableName2"] },
					false);
				}

				// Removing any existing relation by name lets a reused data set be linked again
				// without a duplicate-name error. The names must match the DataMember strings set
				// below.
				foreach (string relName in new[] { "ClssHierarchy", "AvailableColumn", "221143", "221176", "522340", "522505", "534076" })
				{
					if (ObjDsHelperMethodsForDataMember.Relations.Contains(relName))
					{
						ObjDsHelperMethodsForDataMember.Relations.Remove(relName);
					}
				}

				// Add the relation to the DataSet.
				ObjDsHelperMethodsForDataMember.Relations.Add(relClassHierarchy);
				ObjDsHelperMethodsForDataMember.Relations.Add(relAvailableColumn);
				if (relProductSchema != null)
				{
					ObjDsHelperMethodsForDataMember.Relations.Add(relProductSchema);
				}
				if (relCdsSchema != null)
				{
					ObjDsHelperMethodsForDataMember.Relations.Add(relCdsSchema);
				}
				if (relSchemaWhere != null)
				{
					ObjDsHelperMethodsForDataMember.Relations.Add(relSchemaWhere);
				}
				if (relCdsSchemaWhere != null)
				{
					ObjDsHelperMethodsForDataMember.Relations.Add(relCdsSchemaWhere);
				}
				if (relExtraSchema != null)
				{
					ObjDsHelperMethodsForDataMember.Relations.Add(relExtraSchema);
				}

				// The report and the seven detail members share one DataSet. Each member walks its
				// named relation from the current TableSchema row.
				this.DataSource = ObjDsHelperMethodsForDataMember;

				ClassHirchy.DataSource = ObjDsHelperMethodsForDataMember;
				ClassHirchy.DataMember = "ClssHierarchy";

				AvailableColumn.DataSource = ObjDsHelperMethodsForDataMember;
				AvailableColumn.DataMember = "AvailableColumn";

				PICL.DataSource = ObjDsHelperMethodsForDataMember;
				PICL.DataMember = "221143";

				CdsSchema.DataSource = ObjDsHelperMethodsForDataMember;
				CdsSchema.DataMember = "221176";

				Elevel11.DataSource = ObjDsHelperMethodsForDataMember;
				Elevel11.DataMember = "522340";

				CdsSchemaWhere.DataSource = ObjDsHelperMethodsForDataMember;
				CdsSchemaWhere.DataMember = "522505";

				ExtraSchema.DataSource = ObjDsHelperMethodsForDataMember;
				ExtraSchema.DataMember = "534076";

				// The heading is a fixed prefix followed by the parameter value as text.
				ctxtReportHeading.Text = "522779" + Convert.ToString(this.Parameters["368253"].Value);

				// Rows[0] needs at least one MstProductCode row; an empty table throws and ends
				// the method here.
				this.TextPart1 = ObjDsHelperMethodsForDataMember.Tables["MstProductCode"].Rows[0]["156329"].ToString().Trim();
				this.TextPart2 = ObjDsHelperMethodsForDataMember.Tables["MstProductCode"].Rows[0]["156366"].ToString().Trim();
				this.TextPart3 = ObjDsHelperMethodsForDataMember.Tables["MstProductCode"].Rows[0]["156403"].ToString().Trim();

				// On this parameter value, only the class-hierarchy member stays visible, and each
				// detail band except the last starts a new page. Any other value shows all six
				// members again without touching PageBreak.
				if (this.Parameters["368288"].Value.ToString().Trim() == "522838")
				{
					this.AvailableColumn.Visible = false;
					this.PICL.Visible = false;
					this.CdsSchema.Visible = false;
					this.Elevel11.Visible = false;
					this.CdsSchemaWhere.Visible = false;
					this.ExtraSchema.Visible = false;
					this.Detail.PageBreak = PageBreak.AfterBandExceptLastEntry;
				}
				else
				{
					this.AvailableColumn.Visible = true;
					this.PICL.Visible = true;
					this.CdsSchema.Visible = true;
					this.Elevel11.Visible = true;
					this.CdsSchemaWhere.Visible = true;
					this.ExtraSchema.Visible = true;
				}

				this.RecordIndex = 0;

				DataTable productCodes = ObjDsHelperMethodsForDataMember.Tables["MstProductCode"];
				// A row counts only if the first 12 characters of ProductCode plus the three other
				// columns aren't all blank.
				for (int rowIndex = 0; rowIndex <= productCodes.Rows.Count - 1; rowIndex++)
				{
					DataRow row = productCodes.Rows[rowIndex];
					string productCode = row["ProductCode"].ToString();
					string rowText = (productCode.Length > 12 ? productCode.Substring(0, 12) : productCode).Trim()
						+ row["156329"].ToString().Trim()
						+ row["156366"].ToString().Trim()
						+ row["156403"].ToString().Trim();

					if (rowText.Trim() != string.Empty)
					{
						// Exchange adds the row's value and the separator every time, with no
						// duplicate check. These fields aren't cleared here, so they build on
						// whatever they already hold.
						this.Exchange = this.Exchange + Convert.ToString(row["156444"]).Trim() + "290548";

						// Skips a value already found anywhere in the text, including inside a
						// longer one: with "AB12" present, "B1" is not added. A blank value is
						// always contained, so it adds nothing.
						this.SEBI = this.SEBI + (this.SEBI.Contains(Convert.ToString(row["ProductCode"]).Trim()) ? "" : Convert.ToString(row["ProductCode"]).Trim());

						this.Compliance = this.Compliance + (this.Compliance.Contains(Convert.ToString(row["156329"]).Trim()) ? "" : Convert.ToString(row["156329"]).Trim());

						this.EmailValue = this.EmailValue + (this.EmailValue.Contains(Convert.ToString(row["156366"]).Trim()) ? "" : Convert.ToString(row["156366"]).Trim());

						this.Contact = this.Contact + (this.Contact.Contains(Convert.ToString(row["156403"]).Trim()) ? "" : Convert.ToString(row["156403"]).Trim());
					}
				}

				ctxtExchange.Text = this.Exchange;
				ctxtSEBIRegn.Text = this.SEBI;
				ctxtComplianceOff.Text = this.Compliance;
				ctxtComplianceEmail.Text = this.EmailValue;
				ctxtComplianceContact.Text = this.Contact;


				DevExpress.XtraReports.Parameters.ParameterCollection Parameters = this.Parameters;
				// Both lookups read the same entry of this.Parameters. Because the value was just
				// set to "2", the check passes and the TableName2 ascending group field is added
				// each time this runs.
				DevExpress.XtraReports.Parameters.Parameter Parameter1 = Parameters["472824"];
				Parameter1.Value = "2";
				DevExpress.XtraReports.Parameters.ParameterCollection Parameters2 = this.Parameters;
				DevExpress.XtraReports.Parameters.Parameter Parameter2 = Parameters2["472824"];

				if (Parameter2.Value.ToString().Trim() == "2")
				{
					this.groupField1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
						new DevExpress.XtraReports.UI.GroupField("TableName2", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
				}

				this.FilterValue = this.Parameters["368439"].Value.ToString();

				// A non-blank value gives a filter on TableName with single quotes doubled, e.g.
				// A'B becomes TableName = 'A''B'. The blank test uses the trimmed value, but the
				// untrimmed value goes into the filter.
				if (!string.IsNullOrEmpty(this.FilterValue.Trim()))
					this.FilterString = "TableName = '" + this.FilterValue.Replace("'", "''") + "'";

			}

			catch (Exception ex)
			{
				// WriteAllText replaces any earlier log with the same name, so the file holds only
				// the latest failure's message, stack trace, file path and firm number.
				System.IO.File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + "522867" + this.AssemblyName.Trim() + "_server_Err" +
					".txt", ex.Message + System.Environment.NewLine + ex.StackTrace + System.Environment.NewLine + FilePath + "XML_Filter" + this.CurrentUser.FirmNumber);
			}
		}

		/// <summary>
		/// Returns the absolute form of path, or throws UnauthorizedAccessException when it doesn't
		/// begin with the absolute base folder, compared without regard to case. An empty base uses
		/// the current directory with one trailing separator. Example: base C:\dl\ and path
		/// C:\dl\..\x.xml resolve to C:\x.xml, which is refused.
		/// </summary>
		private static string ResolveInsideFolder(string baseFolder, string path)
		{
			string root = string.IsNullOrEmpty(baseFolder)
				? System.IO.Path.GetFullPath(".").TrimEnd(System.IO.Path.DirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar
				: System.IO.Path.GetFullPath(baseFolder);
			string full = System.IO.Path.GetFullPath(path);
			if (!full.StartsWith(root, StringComparison.OrdinalIgnoreCase))
			{
				throw new UnauthorizedAccessException("The data file is outside the download folder.");
			}
			return full;
		}

		/// <summary>
		/// Loads the XML into the given DataSet through a reader that throws XmlException on any
		/// DTD and has no resolver, so no external resource is fetched. The using block closes the
		/// file even when ReadXml throws.
		/// </summary>
		private static void ReadXmlSafely(DataSet dataSet, string path)
		{
			var settings = new System.Xml.XmlReaderSettings
			{
				DtdProcessing = System.Xml.DtdProcessing.Prohibit,
				XmlResolver = null
			};
			using (var reader = System.Xml.XmlReader.Create(path, settings))
			{
				dataSet.ReadXml(reader);
			}
		}
		#endregion

	}
}
