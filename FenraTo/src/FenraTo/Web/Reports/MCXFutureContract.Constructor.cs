/*
 * Builds the report from a user model, a data set, company details text and an optional image
 * stream, then subscribes the handler that supplies data when the report asks for it.
 */
using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;
using BLL;
using IO = System.IO;
namespace FenraTo.Web.Reports
{
    public partial class MCXFutureContract : SolvoRa.Report.ReportBase
    {
        public MCXFutureContract(Model.modUser _modUser,DataSet _dataSet ,string loCompanyDetails,IO.MemoryStream str)
        {
            InitializeComponent();
            companyDetails = loCompanyDetails;
            reportDataSet = new DataSet();
            // Copy gives the report its own structure and rows, so later changes to _dataSet do
            // not reach it.
            reportDataSet = _dataSet.Copy();
            RequestParameters = false;
            c4d0ff5ecbfc7bbf79a3dea8615a014f2=_modUser;
            // A null or empty stream leaves the image control as designed, since Image.FromStream
            // cannot read an empty stream.
            if(str!=null && str.Length > 0)
            {
                c1c37e8d1afac91ac8e6ce7a2f308af8e.Image=Image.FromStream(str);
                c1c37e8d1afac91ac8e6ce7a2f308af8e.Sizing=DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            }
            // Subscribed last, so the fields set above are in place before the handler runs.
            DataSourceDemanded += new EventHandler<EventArgs>(MCXFutureContract_DataSourceDemanded);
        }
    }
}
