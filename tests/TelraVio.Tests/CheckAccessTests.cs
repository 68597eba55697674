/*
 * Checks that CheckLoginUser refuses a login for a firm whose DP id is 12060 with type N: it
 * returns false and reports "01Access denied for user".
 */
using Xunit;

namespace TelraVio.Tests
{
    [Collection("db")]
    public class CheckAccessTests
    {
        [Fact]
        public void CheckLoginUser_RefusesWithoutTheLicenceFileOfTheFirmsDpId()
        {
            Db.Clear("tblcompany");
            Db.Exec("insert into tblcompany (nfirmnumber, ndpid, cdptype) values (:p0, 12060, 'N')", Db.Firm);
            string lcError = "";

            bool lbLogin = Db.Open<CheckAccess>().CheckLoginUser("ldbo", "ldbo", "LD", "ASP", Db.Firm, ref lcError);

            Assert.False(lbLogin);
            Assert.Equal("01Access denied for user", lcError);
        }
    }
}
