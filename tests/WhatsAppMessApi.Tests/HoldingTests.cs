/*
 * Seeds firm 27's client master, ISIN names and dated holdings, then calls the holding logic
 * in-process and checks the rows it gives back for one client on one day.
 */
using System;
using System.Collections.Generic;
using Model;
using Model.MainReports;
using Model.User;
using Xunit;

namespace WhatsAppMessApi.Tests
{
    // BusinessLogicLayer.bllHolding, which NSDLHOLDING reaches only past 007's DP login (refused here): called directly.
    public class HoldingTests
    {
        [Fact]
        public void GetClientwiseHolding_GivesTheRangesHoldingsOfTheDay_WithOrWithoutIsinName()
        {
            // Clearing the firm's rows first keeps reruns from adding to the counts asserted
            // below.
            foreach (string lcTable in new[] { "tblclmast", "tblboholdingnew" })
                WebhookFixture.Exec("delete from " + lcTable + " where nfirmnumber = 27");
            WebhookFixture.Exec("delete from tblisin where cisincode = 'INE027A01011'");
            WebhookFixture.Exec("insert into tblisin (cisincode, cisinshortname) values ('INE027A01011', 'Twenty Seven Ltd')");
            WebhookFixture.Exec("insert into tblclmast (nfirmnumber, cclientboid, cclientname, cldclientcode) values (27, '1208160000002701', 'Ravi Kumar', 'WA001'), (27, '1208160000002702', 'Asha Rao', 'WA002')");
            // Client 2701 has two ISINs on 01/07/2024 plus a 30/06 row of 40, and client 2702 lies
            // outside the requested range, so only the 45 and the 5 are expected back.
            WebhookFixture.Exec("insert into tblboholdingnew (nfirmnumber, cclientboid, cisincode, nholdingqty, dholdingdate) values " +
                "(27, '1208160000002701', 'INE027A01011', 45, to_date('01/07/2024','dd/mm/yyyy')), (27, '1208160000002701', 'INE027Z09999', 5, to_date('01/07/2024','dd/mm/yyyy')), " +
                "(27, '1208160000002701', 'INE027A01011', 40, to_date('30/06/2024','dd/mm/yyyy')), (27, '1208160000002702', 'INE027A01011', 9, to_date('01/07/2024','dd/mm/yyyy'))");
            // The password is carried as Base64 of the UTF-16 bytes that Encoding.Unicode gives
            // for the text.
            var loUser = new modUsers { LoginName = "ldbo", Password = Convert.ToBase64String(System.Text.Encoding.Unicode.GetBytes("ldbo")), DataString = "LD", FirmNumber = 27 };
            var loParam = new HoldingReportParam { FromClientCode = "1208160000002701", ToClientCode = "1208160000002701", HoldingDate = new DateTime(2024, 7, 1), ClosingRateDate = new DateTime(2024, 7, 1) };

            // The result comes back zipped; it is unpacked into a ListContainer and its first
            // source is read as the report rows.
            var loRows = Serialization.Client.UnZipFile<ListContainer>(new BusinessLogicLayer.bllHolding(loUser).GetClientwiseHolding(loParam)).GetSourceOfType<List<modHoldingXReport>>(0);

            Assert.Equal(2, loRows.Count);
            Assert.Equal(new[] { "INE027A01011", "INE027Z09999" }, new[] { loRows[0].CISINCODE, loRows[1].CISINCODE });
            // INE027Z09999 has no tblisin row, so its description is expected empty while the
            // other row takes the seeded short name.
            Assert.Equal(new[] { "Twenty Seven Ltd", "" }, new[] { loRows[0].HOLDINGDES, loRows[1].HOLDINGDES });
            Assert.Equal(new[] { 45d, 5d }, new[] { loRows[0].QTY, loRows[1].QTY });
            Assert.Equal("WA001", loRows[0].CLDCLIENTCODE);
        }
    }
}
