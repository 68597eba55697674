/*
 * Builds a printed report from a list of EarlyPayinSC rows that it loads from a file in the
 * download folder when the report asks for data. It then adds a grouping on CMFREELIMCREDNO and
 * text bindings, and sets the list as the data source. ParamSysDeal decides two things: how the
 * file is read (value 1 deserializes it, any other value decompresses it) and whether amounts come
 * from NUMBER_TWD or NEXCHDELIADJAMT. The AfterPrint handlers then write cell text from the
 * current row, the first loaded row or report parameters. The item field is the state they share,
 * so _DataSourceDemanded must fill it first.
 */
#region Using Directives

using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Collections.Generic;
using Model;
using System;
using BLL;
using FenraTo.Web.Reports;
using System.Linq;
#endregion //Using Directives

namespace SolvoRa.Report.Report.QueryData.Dp_Pool_Details.DeliveryOutInstruction
{
	/// <summary>
	/// Summary description for EarlyPayInRPT.
	/// </summary>
	public partial class EarlyPayInRPT : ReportBase
	{
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private XRLabel xrLabel1;
        private XRLabel xrLabel12;
        private XRPictureBox PictureBox1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRLabel xrLabel6;
        private XRPageInfo xrPageInfo1;
        private XRPageInfo xrPageInfo2;
        private XRPageInfo xrPageInfo3;
        private GroupHeaderBand GroupHeaderBand2;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRLabel xrLabel10;
        private XRLabel xrLabel11;
        private XRLabel xrLabel13;
        private XRLabel xrLabel14;
        private XRLabel xrLabel15;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell14;
        private XRTableCell xrLabel7;
        private XRTableCell xrTableCell3;
        private XRTableRow xrTable3;
        private XRTableCell xrTableCell4;
        private GroupFooterBand GroupFooterBand1;
        private XRLabel xrLabel16;
        private XRLabel xrLabel17;
        private XRLabel xrTableCell16;
        private XRLabel xrLabel18;
        private GroupFooterBand GroupFooterBand2;
        private XRLabel xrLabel21;
        private XRLabel xrLabel23;
        private XRLabel xrLabel24;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter DAGREEABLEDATE;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter ParameterStr;
        private DevExpress.XtraReports.Parameters.Parameter ParameterFilePath;
        private DevExpress.XtraReports.Parameters.Parameter ShowColumnCaption;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.Parameters.Parameter ParamSysDeal;
        private PageFooterBand PageFooter;
        private XRLine xrLine2;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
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
        private GroupHeaderBand GroupHeaderBand1;
        private XRTable xrTable2;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell11;
        private XRTable xrTable4;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTable xrTable5;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell21;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRPageInfo xrPageInfo4;
        private XRTableCell xrLabel19;
        private XRTableCell xrLabel20;
        private XRTableCell xrLabel22;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        /// <summary>
        /// Used only to turn the amount into words in xrLabel23_AfterPrint.
        /// </summary>
        private DosPrinting dosPrinting = new DosPrinting();
        /// <summary>
        /// Replaced in _DataSourceDemanded. Handlers that read item[0] need at least one row
        /// loaded, and on the ParamSysDeal 1 path the `as` cast leaves this null if the file holds
        /// another type.
        /// </summary>
        private List<EarlyPayinSC> item = new List<EarlyPayinSC>();
        private System.ComponentModel.IContainer components = null;

		#region Constructors...
		/// <summary>
		/// Loads no data itself. Data arrives later through the DataSourceDemanded handler, so the
		/// parameters only need to be set before the report is generated.
		/// </summary>
		public EarlyPayInRPT()
		{
			InitializeComponent();
			CurrentUser = FenraTo.Web.AppUser.GetUserObj();
			// Turns off the parameter prompt, so the caller must supply ParameterFilePath,
			// ParamSysDeal and the other parameter values.
			RequestParameters = false;
            DataSourceDemanded += _DataSourceDemanded;
		}

		/// <summary> 
		/// 報表在要求指定記錄來源時觸發。
		/// </summary>
        private void _DataSourceDemanded(object sender, EventArgs e)
        {
            //直接拉下logo
            string directLogoStr = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // A blank logo URL leaves the picture box's image as it is.
            if (!string.IsNullOrWhiteSpace(directLogoStr))
                PictureBox1.ImageUrl = directLogoStr;
            // Convert.ToInt32 turns a null parameter value into 0, which selects the else branch,
            // while a non-numeric string throws.
            if (Convert.ToInt32(ParamSysDeal.Value) == 1)
            {
                string path1 = Convert.ToString(ParameterFilePath.Value);
                // Path.GetFileName keeps only the file name, so "dir/sub/x.dat" is read as
                // download path + "x.dat" whatever folder the parameter names. The two parts are
                // joined by plain concatenation.
                byte[] getBytes = BLL.Compressor.ConvertFileToByteArr(BLL.bllBase.getDownloadPath() + System.IO.Path.GetFileName(path1));
                this.item = Serialization.Server.Deserialize(getBytes) as List<EarlyPayinSC>;
            }
            else
            {
                string path = Convert.ToString(ParameterFilePath.Value);
                byte[] getBytes= BLL.Compressor.ConvertFileToByteArr(BLL.bllBase.getDownloadPath() + System.IO.Path.GetFileName(path));
                this.item = BLL.Compressor.DecompExecute<List<EarlyPayinSC>>(getBytes, string.Empty);
            }
            // Grouping on CMFREELIMCREDNO makes GroupHeaderBand1 print once for each run of rows
            // sharing that value.
            GroupField gf = new GroupField("CMFREELIMCREDNO");
            this.GroupHeaderBand1.GroupFields.Add(gf);
            // This binding and the one on xrTableCell21 are followed by AfterPrint handlers that
            // assign those cells' Text from item[0].
            xrTableCell15.DataBindings.AddRange(
                new XRBinding[] {
                    new XRBinding("Text", null, "CMFREELIMCREDNO")
                });
            xrTableCell21.DataBindings.AddRange(
                new XRBinding[] {
                    new XRBinding("Text", null, "DAGREEABLEDATE")
                });
            xrTableCell10.DataBindings.AddRange(
                new XRBinding[] {
                    new XRBinding("Text", null, "CMFREELIMCREDNO")
                });
            // NUMBER_TWD is bound on xrTableCell14 only in mode 1. In any other mode the cell
            // keeps whatever bindings it already has.
            if (Convert.ToInt32(ParamSysDeal.Value) == 1)
                BindText(xrTableCell14, "NUMBER_TWD");
            // With ParamSysDeal 1 the amount cell shows NUMBER_TWD; with 0 it shows
            // NEXCHDELIADJAMT.
            BindText(xrTableCell16, Convert.ToInt32(ParamSysDeal.Value) == 1 ? "NUMBER_TWD" : "NEXCHDELIADJAMT");
            // Assigned after all bindings and the group field are in place.
            DataSource = item;
        }

        /// <summary>
        /// Adds a Text binding to dataMember unless one already exists. The AfterPrint handlers can
        /// therefore call it for every printed row without piling up duplicates. Bindings of the
        /// control to other members are not removed: a control bound to NEXCHDELIADJAMT that is
        /// asked for NUMBER_TWD ends up with both.
        /// </summary>
        private static void BindText(XRControl control, string dataMember)
        {
            foreach (XRBinding binding in control.DataBindings)
                if (binding.PropertyName == "Text" && binding.DataMember == dataMember)
                    return;
            control.DataBindings.Add(new XRBinding("Text", null, dataMember));
        }
        private void _AfterPrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string[] param = Convert.ToString(ParameterStr.Value).Split('#');

            xrLabel5.Text = param[0] + "　" + param[1] + "　" + param[2] + "　";
            xrLabel12.Text = param[3] + "　" + param[4] + "　" + param[5];
        }
        private void xrTableCell21_AfterPrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Reads the first loaded row, not the current one, so every printed instance shows the
            // same CMARKETTYPE.
            xrTableCell21.Text  = this.item[0].CMARKETTYPE;
        }

        private void xrTableCell8_AfterPrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // CMFREELIMCREDNO is read from the current row and compared with "TX" to choose the
            // format.
            string strBeatNo = Convert.ToString(GetCurrentColumnValue("CMFREELIMCREDNO"));
            string strExch = Convert.ToString(GetCurrentColumnValue("CEXCHCODE"));
            if (strBeatNo == @"TX")
            {
                //拼前置碼
                if (strExch.Length == 2)
                {
                    strExch = "0" + strExch;
                }
                string[] arrExchs = strExch.Select(x => x.ToString()).ToArray();
                strExch = arrExchs[arrExchs.Length - 3] + arrExchs[arrExchs.Length - 2] +
                                  arrExchs[arrExchs.Length - 1];
                string strAgreeableDate = Convert.ToString(DAGREEABLEDATE.Value);
                string[] arrAgreeableDates = strAgreeableDate.Select(x => x.ToString()).ToArray();
                // Takes the characters at positions 2, 3, 7 and 8 of the parameter's string form:
                // "ABCDEFGHIJ" gives "CDHI", and with exchange "012" the cell reads "CDHI012". The
                // string needs at least nine characters.
                strAgreeableDate = arrAgreeableDates[2] + arrAgreeableDates[3] + arrAgreeableDates[7] + arrAgreeableDates[8];
                xrTableCell8.Text = strAgreeableDate + strExch;
            }
            else
            {
                xrTableCell8.Text = strExch;
            }

        }

        private void xrTableCell25_AfterPrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

            BLL.bllSerialPrefix caller = new BLL.bllSerialPrefix();
            // GetCurrentColumnValue returns object, so + joins the three values as text. For
            // example, branch "B1", prefix "P" and number "77" give "B1P77". A new bllSerialPrefix
            // is created on each call, and the handler writes xrTableCell10, not its own cell.
            xrTableCell10.Text = Convert.ToString(GetCurrentColumnValue("CBROKERBRANCHID") + caller.GetSerialPrefix(Convert.ToString(GetCurrentColumnValue("CBROKERBRANCHID")), Convert.ToString(GetCurrentColumnValue("CFIRMID")), Convert.ToString(GetCurrentColumnValue("CMFREELIMCREDNO")))
                    + Convert.ToString(GetCurrentColumnValue("CMFREELIMCREDNO")));
        }
        #endregion //Constructors...

        private void xrTableCell1_AfterPrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Equals(true) matches only a boxed bool true. A parameter value of the string "true"
            // hides the table.
            if (ShowColumnCaption.Value.Equals(true))
                xrTable3.Visible = true;
            else
                xrTable3.Visible = false;
        }

        private void xrLabel21_AfterPrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Member type and exchange come from the current row, so the wording follows each
            // group.
            string strMemberType = Convert.ToString(GetCurrentColumnValue("CMAINMEMBER"));
            // Member type "A" hides xrLabel20. Every other type fills it with a code chosen by the
            // exchange: "00400" for "TX", "2000" otherwise.
            if (strMemberType == "A")
            {
                this.xrLabel19.Text = "指定帳戶";
                this.xrLabel20.Visible = false;
            }
            else
            {
                this.xrLabel19.Text = "結素打：";
                string exchangeTrdMark = string.Empty;
                if (Convert.ToString(GetCurrentColumnValue("CEXCHCODE")) == "TX")
                    exchangeTrdMark = "004" + "00";         //代號
                else exchangeTrdMark = "2" + "000";         //代號
                this.xrLabel20.Text = "（依極發中心" + exchangeTrdMark;
            }
            xrLabel22.Text = "全權委託";
        }

        private void xrLabel23_AfterPrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The amount is converted with Convert.ToInt32, which rounds to the nearest even
            // integer (1234.5 becomes 1234), so the words show whole units only. A null value
            // gives 0.
            if (Convert.ToInt32(ParamSysDeal.Value) == 1)
            {
                int NumberAmt = Convert.ToInt32(GetCurrentColumnValue("NUMBER_TWD"));
                xrLabel7.Text = dosPrinting.GetNoInWords(NumberAmt);
            }
            else
            {
                int NumberAmt = Convert.ToInt32(GetCurrentColumnValue("NEXCHDELIADJAMT"));
                xrLabel7.Text = dosPrinting.GetNoInWords(NumberAmt);
            }
        }

        private void xrTableCell14_AfterPrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Convert.ToInt32(ParamSysDeal.Value) == 1)
            {
                // This binding is set when data is requested; here it is added only if missing.
                BindText(xrTableCell14, "NUMBER_TWD");
            }            
        }

		private void xrTableCell15_AfterPrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
            // Like xrTableCell21, this reads the first loaded row whatever row is printing,
            // replacing the CMFREELIMCREDNO text bound to this cell.
            xrTableCell15.Text = this.item[0].CCMPOOLACCTID;
		}

		private void xrTableCell19_AfterPrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
            // Ensures the NUMBER_TWD binding on xrTableCell16 in mode 1. In other modes it leaves
            // the cell unchanged.
            if (Convert.ToInt32(ParamSysDeal.Value) == 1)
            {
                BindText(xrTableCell16, "NUMBER_TWD");
            }
        }

        /// <summary>
        /// Re-applies the same mode-dependent binding chosen in _DataSourceDemanded, which BindText
        /// turns into a no-op when it already exists.
        /// </summary>
        private void xrTableCell16_AfterPrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Convert.ToInt32(ParamSysDeal.Value) == 1)
            {
                BindText(xrTableCell16, "NUMBER_TWD");
            }
            else
            {
                BindText(xrTableCell16, "NEXCHDELIADJAMT");
            }
        }

        // Handlers the designer half wires; their bodies are not in the repository.
        private void Detail1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) { }
        private void tabLink_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) { }
        private void tabContactRow1_10_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) { }
        private void PageHeader1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) { }
        private void labSendMsg_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) { }
        private void txtSumPrint_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) { }
        private void labUserNameBrf_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) { }
        private void txtProductCZH_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) { }

        /// <summary>
        /// Disposes the designer component container only on an explicit dispose, then lets the
        /// base report release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
