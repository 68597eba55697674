using System;
using System.Data;
using System.IO;
using System.Xml.Serialization;
using Model;
using Model.Login;

namespace BLL
{
    /// <summary>The user's report settings: report style templates (tblreporttemplate).</summary>
    public partial class bllUserConfig : bllBase
    {
        public bllUserConfig(modUser toUser) : base(toUser) { }

        /// <summary>Stores the style settings under the template name for the firm (a template saved again replaces the old one).</summary>
        public void SaveTemplate(ReportSetting toReport, string tcName)
        {
            StringWriter loWriter = new StringWriter();
            new XmlSerializer(typeof(ReportSetting)).Serialize(loWriter, toReport);
            executeNonQuery("Delete From tblreporttemplate Where cfirmnumber = :pFirm and ctemplatename = :pName", ":pFirm", moUser.FirmNumber, ":pName", tcName);
            executeNonQuery("Insert Into tblreporttemplate (cfirmnumber, ctemplatename, cuserid, csetting, dcreated) Values (:pFirm, :pName, :pUser, :pSetting, :pDate)",
                ":pFirm", moUser.FirmNumber, ":pName", tcName, ":pUser", moUser.UserName, ":pSetting", loWriter.ToString(), ":pDate", System.DateTime.Now);
        }
    }
}
