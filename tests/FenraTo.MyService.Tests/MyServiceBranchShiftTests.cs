using System;
using System.IO;
using Xunit;

namespace FenraTo.MyService.Tests
{
    /// <summary>MyService.PasswordsCollateral.svc as the web host creates the service; the session user (firm T2MYS) is the one MyServiceTests writes.</summary>
    public class MyServiceBranchShiftTests
    {
        static MyServiceBranchShiftTests()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(MyServiceTests).TypeHandle);
        }

        // Branch shift (SendPDFforPWD, option Shift): the file holds a "client|branch" line per client of the range, and no password.
        [Fact]
        public void Branch_shift_file_lists_the_clients_of_the_range_with_their_branch()
        {
            MyServiceTests.Exec("delete from ldfibs where firmnumber = @F and oowncode in ('S1', 'S2', 'S9')");
            MyServiceTests.Exec("delete from ldclientpwd where cfirmnumber = @F and cclientcode = 'S1'");
            MyServiceTests.Exec("insert into ldfibs (firmnumber, oowncode, fibsacct, cbranchcode) values (@F, 'S1', 'Shift One', 'BR1'), (@F, 'S2', 'Shift Two', 'BR2'), (@F, 'S9', 'Shift Nine', 'BR9')");
            MyServiceTests.Exec("insert into ldclientpwd (cfirmnumber, cclientcode, cpassword) values (@F, 'S1', 'secret1')");

            Model.clsZipFile loZip = new SolvoRa.Report.ReportService.MyService().SendPDFforPWD(0, "S1", "S2", 0, DateTime.Today, DateTime.Today, 0, 0, "", 8, 1, 1, 0, 0, "", "", "Shift");

            Assert.Equal(new[] { "S1|BR1", "S2|BR2" }, File.ReadAllLines(BLL.bllBase.getDownloadPath("") + Path.GetFileNameWithoutExtension(loZip.ZipName) + ".bat"));
        }
    }
}
