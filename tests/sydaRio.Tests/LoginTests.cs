using System;
using System.IO;
using sydaRio.Class.Utility;
using Xunit;

namespace sydaRio.Tests
{
    // DALDARA_Login.Login as 005 calls it. Its licence/AMC SQL and ticket text hide behind the
    // string table (returns ""), so Login refuses on every path, with the empty message, and writes no ticket.
    public class LoginTests
    {
        [Fact]
        public void Login_GoodPassword_NoLicence_RefusedAndNoTicket()
        {
            string lcMsg = string.Empty;
            DALDARA_Login loLogin = new DALDARA_Login();
            Assert.False(loLogin.Login("ldbo", "ldbo", "LDBO", "MARKETPLAN", 2, ref lcMsg));
            Assert.Equal("", lcMsg);
            Assert.Equal(0, loLogin.AMCRemainingDays);
            Assert.Null(loLogin.UserBranchList);
            Assert.Empty(Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.ashx", SearchOption.AllDirectories));
        }
    }
}
