/*
 * Defines a DevExpress printable report whose layout is built from the bands, tables, labels,
 * lines, picture box, parameters, calculated fields and styles declared as fields below. Every
 * constructor runs InitializeComponent first and then hooks DataSourceDemanded, so the report's
 * data is resolved when a document is generated rather than when it is constructed. The overloads
 * differ in what they keep for that later step: the signed-in user, the value passed as
 * tcExchangeSebiNo, a logo stream and the DataSet in moRpt. One overload also fills three report
 * parameters and writes a PDF straight to disk. HideFooterForFirm switches off part of the page
 * footer for one particular firm number.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using System.Data;
using System.IO;

namespace FenraTo.Web.Reports
{
	public partial class RptFinanceDematConf : XtraReport
	{
		private string lcText = "";

		/// <summary>
		/// Starts as a fresh instance so that the parameterless constructor still leaves a non-null
		/// user for HideFooterForFirm to read. The other user-taking constructors replace it with
		/// whatever the caller passes, and that may be null.
		/// </summary>
		private Model.modUser currentUser = new Model.modUser();

		private Image logoImage = null;

		/// <summary>
		/// Holds the logo stream given to the overload that takes a DataSet and a logo. It stays
		/// null when any other constructor is used.
		/// </summary>
		private MemoryStream logoStream = null;

		private IContainer components = null;

		/// <summary>
		/// These public strings are filled by the caller, not by the constructors shown here. The
		/// one exception is lcExchangeSebiNo, which two overloads set from tcExchangeSebiNo.
		/// </summary>
		public string lcComplianceOfficer;

		public string lcComplianceEmailId;

		public string lcComplianceContact;

		public string lcHeaderLine;

		public string lcFooterLine1;

		public string lcFooterLine2;

		public string lcFooterLine3;

		public string lcCompanayPANNo;

		public string lcExchangeSebiNo;

		/// <summary>
		/// Public DataSet that two constructors assign. Because it is public, a caller can also set
		/// or replace it after construction, as long as that happens before the document is
		/// generated.
		/// </summary>
		public DataSet moRpt;

		private BottomMarginBand bottomMarginBand1;

		private Parameter parameter1;

		private Parameter parameter2;

		private Parameter parameter3;

		private Parameter parameter4;

		private Parameter parameter5;

		private Parameter parameter6;

		private Parameter parameter7;

		private TopMarginBand topMarginBand1;

		private TopMarginBand topMarginBand2;

		private BottomMarginBand bottomMarginBand2;

		private DetailBand detail;

		private Parameter parameter8;

		private DetailReportBand detailReport;

		private DetailBand detail1;

		public XRLabel xrLabel32;

		public XRLabel xrLabel31;

		public XRLabel xrLabel28;

		public XRLabel xrLabel35;

		private XRLine xrLine1;

		public XRLabel xrLabel30;

		public XRLabel xrLabel39;

		public XRLabel xrLabel2;

		public XRLabel ctxtExchange;

		public XRLabel xrLabel1;

		public XRLabel xrLabel33;

		public XRLabel ctxtCompanyName;

		private XRLine xrLine2;

		public XRLabel ctxtFromToDate;

		public XRLabel xrLabel34;

		public XRLabel ctxtCompanyAddress;

		public XRLabel xrLabel37;

		public XRLabel xrLabel36;

		public XRLabel ctxtComplianceOfficer;

		public XRLabel ctxtComplianceEmail;

		public XRLabel ctxtComplianceContact;

		private GroupHeaderBand groupHeader1;

		public XRLabel xrLabel38;

		public XRLabel txtAdd55;

		public XRLabel txtAdd22;

		public XRLabel txtAdd11;

		public XRLabel txtAdd44;

		private GroupHeaderBand groupHeader2;

		internal XRLabel label1;

		internal XRLabel label2;

		internal XRLabel label3;

		internal XRLabel label4;

		internal XRLabel label5;

		internal XRLabel label6;

		internal XRLabel label7;

		internal XRLabel label8;

		internal XRLabel label9;

		internal XRLabel label10;

		internal XRLabel label11;

		internal XRLabel label12;

		internal XRLabel label13;

		private GroupHeaderBand groupHeader3;

		private XRTable xrTable1;

		private XRTableRow xrTableRow1;

		private XRTableCell xrTableCell1;

		private XRTableCell xrTableCell2;

		private XRTableCell xrTableCell3;

		private XRTableCell xrTableCell4;

		private XRTableCell xrTableCell5;

		private XRTableCell xrTableCell6;

		private XRTableCell xrTableCell7;

		private XRTableCell xrTableCell8;

		private XRTableCell xrTableCell9;

		private XRTableCell xrTableCell10;

		private XRTableCell xrTableCell11;

		private XRTableCell xrTableCell12;

		private XRTableCell xrTableCell13;

		private GroupHeaderBand groupHeader4;

		private CalculatedField calculatedField1;

		private CalculatedField calculatedField2;

		private CalculatedField calculatedField3;

		private CalculatedField calculatedField4;

		private CalculatedField calculatedField5;

		private CalculatedField calculatedField6;

		private CalculatedField calculatedField7;

		public XRLabel xrLabel54;

		public XRLabel xrLabel55;

		public XRLabel xrLabel24;

		private GroupHeaderBand groupHeader5;

		public XRLabel xrLabel26;

		private XRLine xrLine3;

		private GroupFooterBand groupFooter1;

		private XRLine xrLine4;

		private PageFooterBand pageFooter1;

		public XRPageInfo xrPageInfo6;

		public XRPageInfo xrPageInfo5;

		public XRPageInfo xrPageInfo4;

		public XRLabel xrLabel46;

		public XRLabel xrLabel23;

		public XRLabel xrLabel48;

		public XRLabel xrLabel47;

		public XRLabel xrLabel22;

		private XRTable xrTable2;

		private XRTableRow xrTableRow2;

		private XRTableCell xrTableCell14;

		private XRTableRow xrTableRow3;

		private XRTableCell xrTableCell15;

		private Parameter parameter9;

		private DetailReportBand detailReport1;

		private DetailBand detail2;

		private GroupHeaderBand groupHeader6;

		private XRTable xrTable3;

		private XRTableRow xrTableRow4;

		private XRTableCell xrTableCell16;

		private XRTableCell xrTableCell17;

		private XRTableCell xrTableCell18;

		private XRTableCell xrTableCell19;

		private XRTableCell xrTableCell20;

		private XRTableCell xrTableCell21;

		private XRTableCell xrTableCell22;

		private XRTableCell xrTableCell23;

		private XRTableCell xrTableCell24;

		private XRTable xrTable4;

		private XRTableRow xrTableRow5;

		private XRTableCell xrTableCell25;

		private XRTableCell xrTableCell26;

		private XRTableCell xrTableCell27;

		private XRTableCell xrTableCell28;

		private XRTableCell xrTableCell29;

		private XRTableCell xrTableCell30;

		private XRTableCell xrTableCell31;

		private XRTableCell xrTableCell32;

		private XRTableCell xrTableCell33;

		private GroupFooterBand groupFooter2;

		private XRLine xrLine5;

		private DetailReportBand detailReport2;

		private DetailBand detail3;

		private GroupFooterBand groupFooter3;

		public XRLabel xrLabel255;

		private Parameter parameter10;

		public XRLabel xrLabel4;

		public XRLabel xrLabel50;

		private Parameter parameter11;

		public XRLabel xrLabel29;
	
		public XRLabel xrLabel27;

		public XRLabel xrLabel10;

		public XRLabel xrLabel8;

		public XRLabel xrLabel41;

		public XRLabel xrLabel40;

		public XRLabel xrLabel43;

		public XRLabel xrLabel42;

		public XRLabel xrLabel44;

		internal XRLabel label14;

		private XRPictureBox xrPictureBox1;

		private Parameter parameter12;

		private Parameter parameter13;

		public XRLabel xrLabel52;

		public XRLabel txtAdd33;

		private XRTableCell xrTableCell34;

		private XRTableCell xrTableCell35;

		private Parameter parameter14;

		private GroupHeaderBand groupHeader7;

		public XRLabel xrLabel9;

		private XRLabel label15;

		public XRLabel xrLabel57;

		public XRLabel xrLabel58;

		private XRLabel label16;

		public XRLabel xrLabel60;

		private XRLabel label17;

		private XRLabel label18;

		private XRLabel label19;

		private XRLabel label20;

		public XRLabel xrLabel552;

		public XRLabel xrLabel553;

		private Parameter parameter15;

		private Parameter parameter16;

		private Parameter parameter17;

		private Parameter parameter18;

		private Parameter parameter19;

		private Parameter parameter20;

		public XRLabel xrLabel256;

		private Parameter parameter21;

		private GroupHeaderBand groupHeader8;

		private GroupFooterBand groupFooter4;

		private Parameter parameter22;

		private Parameter parameter23;

		public XRLabel xrLabel3;

		private XRControlStyle xrControlStyle1;

		private XRControlStyle xrControlStyle2;

		private XRControlStyle xrControlStyle3;

		private XRControlStyle xrControlStyle4;

		private XRControlStyle xrControlStyle5;

		private XRControlStyle xrControlStyle6;

		private XRControlStyle xrControlStyle7;

		private XRControlStyle xrControlStyle8;

		private XRControlStyle xrControlStyle9;

		private XRControlStyle xrControlStyle10;

		private Parameter parameter24;

		public XRLabel txtClientPANNO;

		public XRLabel ctxtMobileNo;

		public XRLabel xrLabel25;

		public XRLabel xrLabel129;

		public XRLabel xrLabel126;

		public XRLabel xrLabel125;

		public XRLabel xrLabel124;

		public XRLabel ctxtEmailID;

		public XRLabel xrLabel127;

		public XRLabel xrLabel122;

		/// <summary>
		/// Parameterless form, used where the report is created without context. currentUser keeps
		/// its default instance, and moRpt and logoStream stay null unless a caller sets them
		/// later.
		/// </summary>
		public RptFinanceDematConf()
		{
			this.InitializeComponent();
			// The handler is attached after InitializeComponent, so it is in place before any
			// preview or export can ask for data.
			this.DataSourceDemanded += new EventHandler<EventArgs>(this.RptFinanceDematConf_DataSourceDemanded);
		}

		/// <summary>
		/// Stores the user and the exchange number for later use while the report renders.
		/// </summary>
		public RptFinanceDematConf(Model.modUser _CurrentUser, MemoryStream img, string tcExchangeSebiNo)
		{
			this.InitializeComponent();
			this.currentUser = _CurrentUser;
			this.lcExchangeSebiNo = tcExchangeSebiNo;
			this.DataSourceDemanded += new EventHandler<EventArgs>(this.RptFinanceDematConf_DataSourceDemanded);
		}

		/// <summary>
		/// The fullest interactive form. It keeps the DataSet, the logo stream, the user and the
		/// exchange number so that the DataSourceDemanded handler and layout code can reach them
		/// once rendering begins.
		/// </summary>
		public RptFinanceDematConf(DataSet moRpt, MemoryStream logo, Model.modUser _CurrentUser, string tcExchangeSebiNo)
		{
			this.InitializeComponent();
			this.currentUser = _CurrentUser;
			this.lcExchangeSebiNo = tcExchangeSebiNo;
			this.logoStream = logo;
			this.moRpt = moRpt;
			this.DataSourceDemanded += new EventHandler<EventArgs>(this.RptFinanceDematConf_DataSourceDemanded);
		}

		/// <summary>
		/// Batch form that renders at once: by the time this constructor returns, the PDF has
		/// already been written to path. It leaves currentUser at its default instance and
		/// logoStream at null. param must have at least six elements, because indexes 2, 4 and 5
		/// are read directly. A shorter array throws IndexOutOfRangeException before any export
		/// happens.
		/// </summary>
		public RptFinanceDematConf(DataSet moRpt, string path, Parameter[] param)
		{
			this.InitializeComponent();
			// The subscription has to come before ExportToPdf below, because exporting generates
			// the document, and that is when DataSourceDemanded is raised.
			this.DataSourceDemanded += new EventHandler<EventArgs>(this.RptFinanceDematConf_DataSourceDemanded);
			// Only this parameter is converted to a string. Convert.ToString turns a null Value
			// into an empty string, while the two values below are copied as they are.
			base.Parameters[StringTable.Get(354767)].Value = Convert.ToString(param[2].Value);
			base.Parameters[StringTable.Get(361950)].Value = param[4].Value;
			base.Parameters[StringTable.Get(361971)].Value = param[5].Value;
			// moRpt is set after the parameters but before the export, so both are available while
			// the document is being generated.
			this.moRpt = moRpt;
			// Passing null options makes the export use the report's own default PDF settings. If
			// path cannot be written, the exception comes out of the constructor and no report
			// object is returned.
			base.ExportToPdf(path, (PdfExportOptions)null);
		}

		/// <summary>
		/// Hides two labels and two page-info controls in the page footer when the current user's
		/// firm number matches one looked-up value. For any other firm number the footer is left
		/// unchanged.
		/// </summary>
		private void HideFooterForFirm()
		{
			// Reads FirmNumber directly, so a null currentUser, which is possible when a
			// constructor was handed a null user, throws NullReferenceException here. The
			// comparison is an ordinal string equality, so it is case-sensitive and a firm number
			// that differs only in case does not match.
			if (this.currentUser.FirmNumber == StringTable.Get(13053))
			{
				this.xrLabel46.Visible = false;
				this.xrPageInfo6.Visible = false;
				this.xrLabel47.Visible = false;
				this.xrPageInfo5.Visible = false;
			}
		}
	}
}
