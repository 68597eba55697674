using System;
using System.Data;
using System.Linq;
using TelraVio.Excel;
using Xunit;

namespace TelraVio.Tests
{
    [Collection("db")]
    public class MisReportTests
    {
        string lcError = "";

        [Fact]
        public void ListForDrf_GivesDrfDispatchedInPeriodWithCourier()
        {
            Db.Clear("tblphyshare");
            Db.Exec("delete from tblcourier where ccouriercode in ('C6A', 'C6B')");
            Db.Exec("insert into tblcourier (ccouriercode, ccouriername) values ('C6A', 'Blue Dart')");
            Db.Exec("insert into tblphyshare (nfirmnumber, cdrfnumber, ccouriercode, ddispatchdate) values (:p0, 'DRF1', 'C6A', :p1)", Db.Firm, Db.Day);
            Db.Exec("insert into tblphyshare (nfirmnumber, cdrfnumber, ccouriercode, ddispatchdate) values (:p0, 'DRF2', 'C6A', :p1)", Db.Firm, Db.Day.AddMonths(2));

            DataTable loTable = Db.Open<MISReports>().GetListForDrf(Db.Firm, Db.Day.AddDays(-1), Db.Day.AddDays(1), "", ref lcError);

            Assert.Equal("OK", lcError);
            DataRow loRow = Assert.Single(loTable.Rows.Cast<DataRow>());
            Assert.Equal("DRF1", loRow["cdrfnumber"]);
            Assert.Equal("Blue Dart", loRow["ccouriername"]);
        }

        [Fact]
        public void SuspendedIsinHold_SumsHoldingOfIsinsNotActive()
        {
            Db.Clear("tblclmast", "tblboholdingnew");
            Db.Exec("delete from tblisin where cisincode in ('INE606A01011', 'INE606A01029')");
            Db.Client("1206060000000001", "Asha Rao", "B1");
            Db.Exec("insert into tblisin (cisincode, cisinshortname, cisinstatusdesc) values ('INE606A01011', 'SUSP LTD', 'Suspended')");
            Db.Exec("insert into tblisin (cisincode, cisinshortname, cisinstatusdesc) values ('INE606A01029', 'LIVE LTD', 'Active')");
            foreach (var loHold in new[] { Tuple.Create("INE606A01011", 40m), Tuple.Create("INE606A01011", 60m), Tuple.Create("INE606A01029", 5m) })
                Db.Exec("insert into tblboholdingnew (nfirmnumber, cclientboid, cisincode, nholdingqty, dholdingdate) values (:p0, '1206060000000001', :p1, :p2, :p3)", Db.Firm, loHold.Item1, loHold.Item2, Db.Day);

            DataTable loTable = Db.Open<MISReports>().GetDataForSuspendedIsinHoldreport(Db.Firm, Db.Day, "1206060000000001", ref lcError, false);

            DataRow loRow = Assert.Single(loTable.Rows.Cast<DataRow>());
            Assert.Equal("INE606A01011", loRow["cisincode"]);
            Assert.Equal(100m, Convert.ToDecimal(loRow["nholdqty"]));
        }

        [Fact]
        public void BillAnalysisZoom_GivesBillsOfTheAmountBand()
        {
            Db.Clear("tblclmast", "tblbillsummary");
            Db.Client("1206060000000001", "Asha Rao", "B1");
            foreach (var loBill in new[] { Tuple.Create("B1", 8m), Tuple.Create("B2", 30m), Tuple.Create("B3", 75m) })
                Db.Exec("insert into tblbillsummary (nfirmnumber, cclientboid, cbillnumber, nbillamount, dbilldate) values (:p0, '1206060000000001', :p1, :p2, :p3)", Db.Firm, loBill.Item1, loBill.Item2, Db.Day);

            DataTable loTable = Db.Open<MISReports>().GetDataForBillanalysiszoom(Db.Firm, "11.00", "50.00", Db.Day, Db.Day, false, "2024", "OP1", ref lcError);

            Assert.Equal("B2", Assert.Single(loTable.Rows.Cast<DataRow>())["cbillnumber"]);
        }
    }

    [Collection("db")]
    public class MainReportTests
    {
        string lcError = "";

        [Fact]
        public void BranchBillSummary_BranchLoginSeesOnlyItsBranches()
        {
            Db.Clear("tblclmast", "tblbillsummary", "tblclflagdetails", "tblbrmast", "tblfamily", "tblinternetuser", "tbliesubbranch");
            Db.BranchUser();
            foreach (string lcBranch in new[] { "B1", "B2" })
            {
                string lcBoId = "12060600000000" + lcBranch;
                Db.Client(lcBoId, "Client " + lcBranch, lcBranch);
                Db.Exec("insert into tblbrmast (nfirmnumber, cbranchcode, cbranchname) values (:p0, :p1, :p2)", Db.Firm, lcBranch, "Branch " + lcBranch);
                Db.Exec("insert into tblfamily (nfirmnumber, cfamilycode, cbranchcode, cfamilyname) values (:p0, 'F1', :p1, 'Family')", Db.Firm, lcBranch);
                Db.Exec("insert into tblclflagdetails (nfirmnumber, cclientboid, cbsdaaccount) values (:p0, :p1, 'N')", Db.Firm, lcBoId);
                Db.Exec("insert into tblbillsummary (nfirmnumber, cclientboid, cbillnumber, nbillamount, dbilldate, dstarttransactiondate, dendtransactiondate) values (:p0, :p1, '101', 45, :p2, :p3, :p4)", Db.Firm, lcBoId, Db.Day, Db.Day, Db.Day);
            }

            DataTable loAll = Db.Open<MainReport>().GetDataForBranchBillSummary(Db.Firm, "", Db.Day, Db.Day, false, "2024", "OP1", ref lcError);
            DataTable loBranch = Db.Open<MainReport>().GetDataForBranchBillSummary(Db.Firm, "", Db.Day, Db.Day, true, "2024", "OP1", ref lcError);

            Assert.Equal(2, loAll.Rows.Count);
            DataRow loRow = Assert.Single(loBranch.Rows.Cast<DataRow>());
            Assert.Equal("Branch B1", loRow["cbranchname"]);
            Assert.Equal(101m, Convert.ToDecimal(loRow["nbillnumber"]));
        }
    }
}
