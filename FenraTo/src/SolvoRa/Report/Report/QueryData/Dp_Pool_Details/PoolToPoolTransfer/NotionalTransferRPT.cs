/*
 * Builds this report's data at run time. When the data source is demanded, it reads a serialized
 * list of transfer rows from a file, groups rows by one column, and looks up the voucher's branch
 * details to fill two header cells. It then binds the list. BeforePrint handlers fill text per row
 * or per page, from current column values and from '#'-separated parts of the CURRENCY parameter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraReports.UI;
using FenraTo.Web;
using BLL;
using FenraTo.Web.Reports;

namespace SolvoRa.Report.Report.QueryData.Dp_Pool_Details.PoolToPoolTransfer
{
    public partial class NotionalTransferRPT : ReportBase
    {
        public NotionalTransferRPT()
        {
            InitializeComponent();
            CurrentUser = AppUser.GetUserObj();

            // No parameter prompt is shown, so the caller must set every parameter before the
            // report builds; the data source handler reads VOUCHER_NO and CURENCY.
            RequestParameters = false;

            this.DataSourceDemanded += NotionalTransferRPT_DataSourceDemanded;

        }

        void NotionalTransferRPT_DataSourceDemanded(object sender, EventArgs e)
        {
            // The CURENCY parameter carries a file path, not a currency; only its file name is
            // read, from the download folder, and the file's bytes are deserialized as the list of
            // transfer rows, binding no other types.
            string FilePath = System.Convert.ToString(CURENCY.Value);
            byte[] arr = BLL.Compressor.ConvertFileToByteArr(BLL.bllBase.getDownloadPath() + System.IO.Path.GetFileName(FilePath));
            var notionalTransferSCs = Serialization.Server.Deserialize(arr, typeof(List<Model.NotionalTransferSC>), typeof(Model.NotionalTransferSC), typeof(Model.NotionalTransferSC[])) as List<Model.NotionalTransferSC>;

            GroupField gr2 = new GroupField(A.Get(179151));
            GroupHeader2.GroupFields.Add(gr2);


            // Single quotes in the voucher number are doubled before it is spliced into the query
            // text, so A'1 becomes A''1.
            DataTable dt = new BLL.bllLDClassLibrary(CurrentUser).getExchangeparameter(1, 0,
                A.Get(179166) +
                Convert.ToString(VOUCHER_NO.Value).Replace("'", "''") +
                A.Get(179251), "", A.Get(156262), A.Get(156275), "", "");

            // Only the first returned row is read; an empty result throws here.
            string branchNo = dt.Rows[0][A.Get(179254)].ToString().Trim();
            string postalCode = dt.Rows[0][A.Get(179283)].ToString().Trim();


            this.xrTableCell55.Text = branchNo;
            this.xrTableCell89.Text = postalCode;
            this.DataSource = notionalTransferSCs;
        }

        private void xrTableCell147_BeforePrint(object sender, CancelEventArgs e)
        {
            DosPrinting dPrinting = new DosPrinting();
            // A null column value converts to 0.
            int num = Convert.ToInt32(this.GetCurrentColumnValue(A.Get(179306)));
            this.xrTableCell147.Text = dPrinting.GetNoInWords(num);
        }

        private void xrSTName1_BeforePrint(object sender, CancelEventArgs e)
        {
            // The value must hold at least six '#'-separated parts: this label takes parts 0 and
            // 1, and xrSTName2 takes parts 2 to 5. Fewer parts throw an index error.
            string[] amount = CURRENCY.Value.ToString().Split('#');
            xrSTName1.Text = amount[0] + A.Get(2154) + amount[1];
        }

        private void xrSTName2_BeforePrint(object sender, CancelEventArgs e)
        {
            string[] amount = CURRENCY.Value.ToString().Split('#');
            xrSTName2.Text = amount[2] + A.Get(2154) + amount[3] + A.Get(2154) + amount[4] + A.Get(2154) + amount[5];
        }

        private void xrTableCell44_BeforePrint(object sender, CancelEventArgs e)
        {
            BLL.bllSerialPrefix sp = new BLL.bllSerialPrefix();


            // The text is the first column value, then the prefix looked up from all three values,
            // then the third value again.
            this.xrTableCell44.Text = Convert.ToString(this.GetCurrentColumnValue(A.Get(179325))) + sp.GetSerialPrefix(Convert.ToString(this.GetCurrentColumnValue(A.Get(179325))), Convert.ToString(this.GetCurrentColumnValue(A.Get(179340))), Convert.ToString(this.GetCurrentColumnValue(A.Get(179151)))) + Convert.ToString(this.GetCurrentColumnValue(A.Get(179151)));
        }
    }
}
