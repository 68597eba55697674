/*
 * XtraReport subclass for the application's reports: it turns off the parameter prompt, resolves
 * the current user, and attaches the shared style sheet when the file written by
 * MyStyleSheet.Initialize exists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DevExpress.XtraReports.UI;
using Model;
using BLL;
using FenraTo.Web;
namespace SolvoRa.Report
{
    public partial class ReportBase : XtraReport
    {
        private TopMarginBand TopMargin;
        private DetailBand Detail;
        private BottomMarginBand BottomMargin;
        private modUser _CurrentUser;
        public modUser CurrentUser
        {
            get
            {
                return _CurrentUser;
            }
            set
            {
                _CurrentUser = value;
            }
        }
        public ReportBase()
        {
            this.RequestParameters = false;
            this.CurrentUser = AppUser.GetUserObj();

            // When AppUser supplies no user, the user is restored from a compressed serialized
            // file in the temp folder. If that file is absent, CurrentUser stays null, and a
            // deserialized object that is not a modUser also yields null.
            if (this.CurrentUser == null)
            {
                if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "report/common/temp/printuser.dat"))
                {
                    var printFileBytes = Compressor.ConvertFileToByteArr(AppDomain.CurrentDomain.BaseDirectory + "report/common/temp/printuser.dat");
                    var uncompress = Compressor.getUncompressByteArray(printFileBytes, "");
                    this.CurrentUser = Serialization.Server.Deserialize(uncompress) as modUser;
                }
            }
            // A report gets the saved styles only if Initialize wrote the file before the report
            // was constructed; otherwise it keeps its own styles.
            if (File.Exists(MyStyleSheet.StyleSheetPath))
                this.StyleSheetPath = MyStyleSheet.StyleSheetPath;
        }


        private string _PhysicalApplicationPath;
        public string PhysicalApplicationPath
        {
            get { return _PhysicalApplicationPath; }
            set { _PhysicalApplicationPath = value; }
        }

        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.Name = "TopMargin";
            // 
            // Detail
            // 
            this.Detail.Name = "Detail";
            // 
            // BottomMargin
            // 
            this.BottomMargin.Name = "BottomMargin";
            // 
            // ReportBase
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.Detail,
            this.BottomMargin});
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }

}
