/*
 * Builds a contract report from its own copy of the given data set, keeps the user and company
 * text, shows an image from the stream when it has bytes, and leaves data binding to the
 * DataSourceDemanded handler.
 */
using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;
using Model;

namespace FenraTo.Web.Reports
{
    public partial class MCXContract : DevExpress.XtraReports.UI.XtraReport
    {
        #region Ctr/Dtr
        public MCXContract(modUser _modUser, DataSet _dataSet, string loCompanyDetails, System.IO.MemoryStream str)
            : base()
        {
            InitializeComponent();
            companyDetails = loCompanyDetails;

            reportDataSet = new DataSet();
            // Copy gives the report its own data set, so later changes by the caller don't reach
            // it.
            reportDataSet = _dataSet.Copy();
            this.RequestParameters = false;
            this.c4d0ff5ecbfc7bbf79a3dea8615a014f2 = _modUser;
            if (str != null)
            {
                // Image.FromStream throws on an empty stream, so zero-length input is skipped.
                if (str.Length > 0)
                {
                    System.IO.Stream stream = str;

                    c1c37e8d1afac91ac8e6ce7a2f308af8e.Image = Image.FromStream((System.IO.Stream)stream);
                    c1c37e8d1afac91ac8e6ce7a2f308af8e.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                }
            }
            this.DataSourceDemanded += new EventHandler<EventArgs>(BeanMaintenance_DataSourceDemanded);
        }
        #endregion
    }
}
