/*
 * Sets up the report's layout and state, optionally loads an image from a stream, then defers data
 * binding to the data-source-demanded event.
 */
using DevExpress.XtraPrinting;
using SolvoRa.Report;
using System;
using System.Data;
using System.Drawing;
using System.IO;

namespace FenraTo.Web.Reports
{
    public partial class USEContract : ReportBase
    {
        public USEContract(Model.modUser _modUser, DataSet _dataSet, string loCompanyDetails, MemoryStream str)
        {
            InitializeReportLayout();
            companyDetails = loCompanyDetails;
            reportDataSet = new DataSet();
            // Copy gives the report its own data, so later changes to the caller's DataSet don't
            // reach it.
            reportDataSet = _dataSet.Copy();
            RequestParameters = false;
            c4d0ff5ecbfc7bbf79a3dea8615a014f2 = _modUser;
            // A null or empty stream leaves the layout's image unchanged.
            if (str != null && str.Length > 0L)
            {
                c1c37e8d1afac91ac8e6ce7a2f308af8e.Image = Image.FromStream(str);
                c1c37e8d1afac91ac8e6ce7a2f308af8e.Sizing = ImageSizeMode.StretchImage;
            }
            DataSourceDemanded += new EventHandler<EventArgs>(OnDataSourceDemanded);
        }
    }
}
