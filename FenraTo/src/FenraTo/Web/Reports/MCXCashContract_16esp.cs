using System;
using System.IO;
using System.Drawing;
using System.Data;
using System.Windows;

#if !SILVERLIGHT
using DevExpress.XtraReports.UI;

#else
using DevExpress.XtraReports.UI;

#endif


namespace FenraTo.Web.Reports
{
    public partial class MCXCashContract : SolvoRa.Report.ReportBase
    {
        public MCXCashContract(Model.modUser _modUser, DataSet _dataSet, String loCompanyDetails, MemoryStream str)
        {
            InitializeComponent();
            _CompanyDetails = loCompanyDetails;
            _ds = new DataSet();
            _ds = _dataSet.Copy();
            base.RequestParameters = false;
            modUser = _modUser;

            if (str != null && str.Length > 0)
            {
                this.picture.Image = System.Drawing.Image.FromStream(str);
                this.picture.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            }
            this.DataSourceDemanded += new EventHandler<EventArgs>(this.SmsStudent_DataSourceDemanded);
        }
    }
}
