using System;
using System.Data;
using Model;

namespace BLL
{
    public partial class bllLDClassLibrary
    {
        /// <summary>Sends the day's reports over WhatsApp (bllWhatsapp) to the clients flagged for it (ldfibs.cwhatsapp = 'Y',
        /// with a mobile number); tcMail "YES" keeps the clients also flagged for mail (ldfibs.cmail = 'Y'). The caller shows
        /// nothing more, so each client gets the message of its code; one WhatsApp entry per client sent to.</summary>
        public WhatsAppResult CallWhatsApp(string tcMail)
        {
            WhatsAppResult loResult = new WhatsAppResult();
            DataTable loTable = base.getDataTable("SELECT oowncode, cmobile FROM ldfibs WHERE firmnumber = :firm AND cwhatsapp = 'Y' AND coalesce(cmobile, '') <> ''"
                + " AND (:mail <> 'YES' OR cmail = 'Y') ORDER BY oowncode", ":firm", moUser.FirmNumber, ":mail", tcMail ?? "");
            foreach (DataRow loRow in loTable.Rows)
                if (!new bllWhatsapp(moUser).SendwhatsApp1(String(loRow["cmobile"]), "", "Report", String(loRow["oowncode"]), System.DateTime.Today, "").StartsWith("01~"))
                    loResult.Add(new WhatsApp());
            loResult.Status = "99~" + loResult.Count;
            return loResult;
        }
    }
}
