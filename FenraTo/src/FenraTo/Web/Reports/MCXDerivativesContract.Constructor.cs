/*
 * Builds a contract report from a user, a data set and company details, showing an optional stream
 * image stretched to fit, and loads data through a DataSourceDemanded handler.
 */
using System;
using System.Drawing;
using System.Data;
using SolvoRa.Report;
using BLL;
using Model;
namespace FenraTo.Web.Reports
{
    public partial class MCXDerivativesContract :ReportBase
    {
        public MCXDerivativesContract(modUser _modUser, DataSet _dataSet,string loCompanyDetails,System.IO.MemoryStream str)
        {            
            InitializeComponent();
            companyDetails = loCompanyDetails;
            reportDataSet = new DataSet();
            // Copy duplicates structure and rows, so later edits to the caller's set don't reach
            // the report.
            reportDataSet = _dataSet.Copy();
            RequestParameters = false;
            c4d0ff5ecbfc7bbf79a3dea8615a014f2 = _modUser;
            // A null or empty stream leaves the image control unchanged.
            if (str != null && str.Length > 0)
            {
                this.c1c37e8d1afac91ac8e6ce7a2f308af8e.Image = Image.FromStream(str);
                this.c1c37e8d1afac91ac8e6ce7a2f308af8e.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            }
            DataSourceDemanded += new EventHandler<EventArgs>(RptTemplate_DataSourceDemanded);
        }
     
    }    
}
