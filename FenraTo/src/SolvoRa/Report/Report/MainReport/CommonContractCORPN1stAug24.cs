/*
 * Sets up a DevExpress contract report and adjusts its layout and row filtering from report
 * parameters and the firm number. The constructors store their arguments, and the two that take
 * arguments then call customizeLedger. customizeLedger reads one parameter to pick an alternate
 * row style and colour, calls SetColumnVisibilites, and shows or hides two controls depending on
 * firmNo. When another parameter is 1 or 2, SetColumnVisibilites hides many controls, edits
 * several label texts and attaches BalanceTable_BeforePrint. That handler then decides, row by
 * row, whether the balance table prints.
 */
using DevExpress.XtraReports.UI;
using BLL;
using SolvoRa.Report.Report.MainReport;
using Model;
using Model.MainReport;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
namespace SolvoRa.Report.Report.MainReport;
public partial class CommonContractCORPN1stAug24 : XtraReport
{
	private Model.modUser clsUser = new Model.modUser();

	private int BeforeRowChildIDs = 0;

	private int AfterRowParentIDs = 0;

	private int RowCounter1 = 0;

	private string CColOrder = string.Empty;

	private string FirstPartySignatures = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(268207);

	private string FirstPartySignaturess = "";

	private string FirstPartySignaturesss = "";

	private string _CustomerName = "";

	private string FullCustomerName = "";

	private string PDFLcmSearch = string.Empty;

	private string QueryStatus = string.Empty;

	private List<ReportStatus> ReGenb;

	private List<SummaryHelper> clsSummarys = new List<SummaryHelper>();

	private SummaryHelper clsSummary = null;

	private List<CpmmonContractEntity> FinalData = null;

	private List<CpFinanceBalance> CFinalData = null;

	private short vNote = 0;

	private short vPayFor = 0;

	private string ConstFillColor = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(268250);

	/// <summary>
	/// Fill-colour arguments from the caller. The full constructor also checks index 4, when
	/// present, to set IsDDA.
	/// </summary>
	private string[] ParamFillColor = null;

	private string FullFirmName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2006);

	private string TermsCondition = string.Empty;

	private string CompanyWebLink = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142);

	/// <summary>
	/// Compared in BalanceTable_BeforePrint. Nothing in the shown code reassigns it, so the first
	/// branch there depends on its initial value.
	/// </summary>
	private string MailWebLink = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142);

	private string CkUBFooter = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142);

	private bool IsDDA = false;

	public byte[] ComponyLogo = null;

	public byte[] SignLogo = null;

	private List<AdsReportImage> CAdsReport = null;

	private List<WhatsApp> WhatsappObejctList = null;

	private string InvNoException = string.Empty;

	private List<string> AddFooterLine = new List<string>();

	private List<string> RemoveFooterLine = new List<string>();

	private IContainer components = null;

	/// <summary>
	/// Does not call customizeLedger, so the parameter-driven styles and visibility changes are not
	/// applied. Only a default three-entry ParamFillColor is built.
	/// </summary>
	public CommonContractCORPN1stAug24()
	{
		InitializeComponent();
		List<string> list = new List<string>();
		list.Add(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2006));
		list.Add("");
		list.Add("");
		ParamFillColor = list.ToArray();
	}

	/// <summary>
	/// firmNo is assigned before customizeLedger because customizeLedger and SetColumnVisibilites
	/// compare against it.
	/// </summary>
	public CommonContractCORPN1stAug24(string Date, string DataPath, string vFirmNumber = "")
	{
		InitializeComponent();
		firmNo = vFirmNumber;
		c7ddf0de92368c40cdf09c40c077aec11.Value = Date;
		customizeLedger();
		cc7f51ebc3dcf2afecd295e8ffd02a326.Value = DataPath;
		c199696b9f58217cf91eaef377a8b7ca2.Value = true;
	}

	/// <summary>
	/// Builds the report from caller data. clsUser, ParamFillColor, firmNo and the other fields
	/// must be set before customizeLedger runs, because it reads firmNo.
	/// </summary>
	public CommonContractCORPN1stAug24(string Date, string[] param, string vFirmNumber, List<AdsReportImage> loAdsRpt, List<WhatsApp> loWhatsApp, Model.modUser CurrentUser, string lcMultiFold)
	{
		InitializeComponent();
		this.clsUser = CurrentUser;
		ParamFillColor = param;
		firmNo = vFirmNumber;
		c7ddf0de92368c40cdf09c40c077aec11.Value = Date;
		CAdsReport = loAdsRpt;
		WhatsappObejctList = loWhatsApp;
		InvNoException = lcMultiFold;
		customizeLedger();
		c199696b9f58217cf91eaef377a8b7ca2.Value = true;
		// Guards the read of param[4]: a four-element array leaves IsDDA false instead of going
		// out of range.
		if (param.Count() >= 5)
		{
			IsDDA = param[4] == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142);
		}
		// For one firm number, two controls are moved to fixed positions (500,2) and (270,42) and
		// a third control is shown.
		if (firmNo == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(11300))
		{
			c07a17986bec284dd3efbf8894f18419c.LocationF = new PointF(500f, 2f);
			ce7002701277fcfd2d13769880e6ab70c.LocationF = new PointF(270f, 42f);
			c4605937b7285b350d525e2b6ac7600d8.Visible = true;
		}
	}

	/// <summary>
	/// Custom accessors keep the handlers in a backing delegate. Delegate.Combine appends a
	/// subscriber, and Delegate.Remove drops the last matching one, leaving the field unchanged if
	/// that handler was never added.
	/// </summary>
	public event PDFGenerated PDFGenerates
	{
		add
		{
			ce31033bd53cd1185b9234a823b55687f = (PDFGenerated)Delegate.Combine(ce31033bd53cd1185b9234a823b55687f, value);
		}
		remove
		{
			ce31033bd53cd1185b9234a823b55687f = (PDFGenerated)Delegate.Remove(ce31033bd53cd1185b9234a823b55687f, value);
		}
	}

	/// <summary>
	/// Must run after InitializeComponent, because it reads base.Parameters and touches designer
	/// controls.
	/// </summary>
	private void customizeLedger()
	{
		// Trimmed so a padded parameter value still matches the comparison below.
		PDFLcmSearch = base.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251952)].Value.ToString().Trim();
		SetColumnVisibilites();
		// On a match, four controls get the same style name and two cells get the background
		// colour RGB(189,186,243).
		if (PDFLcmSearch == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142))
		{
			c84c2de18c434843e8e4fbb88f71ce638.EvenStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(4226);
			c4b82b39e0ac4d80787e09667f6c66622.EvenStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(4226);
			c4af1bb35153264baf587fa2a150d1387.OddStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(4226);
			cd4fa34f5f9a8555018948c2899bdcb69.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(4226);
			c6d496b9c0a5c9e354e35f64f0a5dedce.BackColor = Color.FromArgb(189, 186, 243);
			c6870e8c6a3edc7b4feb7f0a81cfd02b7.BackColor = Color.FromArgb(189, 186, 243);
		}
		// Both branches set Visible explicitly, so the result does not depend on the designer
		// default.
		if (firmNo == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(14441))
		{
			ceac9259cac15f5a5444f3c07b1b8143b.Visible = false;
			c1882a6243f197494e3093852d9f05591.Visible = false;
		}
		else
		{
			ceac9259cac15f5a5444f3c07b1b8143b.Visible = true;
			c1882a6243f197494e3093852d9f05591.Visible = true;
		}
	}

	/// <summary>
	/// Changes apply only when the parameter converts to 1 or 2. Any other number leaves the
	/// designer layout untouched, and a non-numeric value makes Convert.ToInt16 throw.
	/// </summary>
	private void SetColumnVisibilites()
	{
		if (Convert.ToInt16(base.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251985)].Value) == 1 || Convert.ToInt16(base.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251985)].Value) == 2)
		{
			cabdf6cc93e27c7da6e93f1d164d30250.Visible = false;
			c633768996f10963cadc37f31551f5d99.Visible = false;
			cd8c1148fd8a7db47028e06f9481b331c.Visible = false;
			c8de34c2721223ec19b1d0bf4bde8621a.Visible = false;
			cd673b987edcf0eded803cfde401b2800.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252006);
			c2652c04bd530db2c273430a9941c7096.Text = string.Empty;
			c1ab192255e9bc0a886982a8af9d368a6.Visible = false;
			c57e9a2d69c170cb8ee7c02b675440c95.Visible = false;
			c6c5267c52db22ddfa8b9dbe4546edac3.Visible = false;
			cc41f67371326dd816978abc565f7d443.Visible = false;
			xrClientPan.Visible = false;
			c8f0cc88198427c7f2f027afc25d94caa.Visible = false;
			c267ef5061f7d96d1f8da4a8255315dcf.Visible = false;
			cb125f45ae082b546da947108a7a2d7cf.Visible = false;
			c51c8c45161128d8b1c2a1b2e1dfab4b6.Visible = false;
			c267c1e34709545937844aa63a45e8df9.Visible = false;
			c62296c96396886d66037dd77bac23c96.Visible = false;
			cd47668a19500f6ecb020910f5a2dc140.Visible = false;
			c775a4c9cadd32ac9eebf668970d3f2de.Visible = false;
			// Attaches the row filter. Each constructor calls this method once, so the handler is
			// added once per report instance.
			c4b82b39e0ac4d80787e09667f6c66622.BeforePrint += BalanceTable_BeforePrint;
			c6edd778d5dc1b1d24f1ac5e2f9613acf.Text = c6edd778d5dc1b1d24f1ac5e2f9613acf.Text.Replace(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252033), "");
			c6edd778d5dc1b1d24f1ac5e2f9613acf.Visible = false;
			c9b9990379486f664417555c579d1e665.Visible = true;
			cd673b987edcf0eded803cfde401b2800.Visible = true;
			c06403f7d10f001bc186c982dcbe802a4.Visible = false;
			// Two firm numbers show one alternative control. All other firms show a different
			// control whose text gets two substring replacements.
			if (firmNo == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(274266) || firmNo == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(13137))
			{
				cbd85dbd89257b1f67094c025b0171d24.Visible = true;
			}
			else
			{
				c646f5d50630e49a020634d09128b4cb6.Visible = true;
				c646f5d50630e49a020634d09128b4cb6.Text = c646f5d50630e49a020634d09128b4cb6.Text.Replace(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252050), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(274554));
				c646f5d50630e49a020634d09128b4cb6.Text = c646f5d50630e49a020634d09128b4cb6.Text.Replace(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(284200), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(284243));
			}
			xrTermsAndConditions.Text = xrTermsAndConditions.Text.Replace(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252418), "");
			xrTermsAndConditions.Text = xrTermsAndConditions.Text.Replace(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252451), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252490));
		}
	}

	/// <summary>
	/// Decides per row whether the balance table prints, using GetCurrentColumnValue on the current
	/// data row.
	/// </summary>
	private void BalanceTable_BeforePrint(object sender, CancelEventArgs e)
	{
		bool flag;
		// flag can be true only when MailWebLink matches, one column equals a given value and a
		// boolean column is false. Convert.ToBoolean treats a null value as false.
		if (MailWebLink == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2006))
		{
			flag = Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252521))) == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252538) && !Convert.ToBoolean(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252541)));
		}
		else
		{
			flag = false;
		}
		// When flag is false, the checks below run in order. For example, if the first column
		// contains either substring, the row prints even when the second column is blank. If
		// neither substring is present and the second column is blank, the row is suppressed.
		// Otherwise e.Cancel is left as it was.
		if (!flag)
		{
			// Convert.ToString returns an empty string for a null object, so Contains is not
			// called on null here.
			if (Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184708))).Contains(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252560)) || Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184708))).Contains(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252579)))
			{
				e.Cancel = false;
			}
			else if (string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152346)))))
			{
				e.Cancel = true;
			}
		}
		else
		{
			// A flagged row is always suppressed, whatever the other columns hold.
			e.Cancel = true;
		}
	}
}
