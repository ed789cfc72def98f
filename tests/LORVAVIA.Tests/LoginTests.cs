/*
 * Checks that CheckUser returns one user's row, with its role, level and place codes, only for a
 * matching password.
 */
using System.Data;
using System.Linq;
using Xunit;

namespace LORVAVIA.Tests
{
    // Log in.
    public class LoginTests : DatabaseTest
    {
        [Fact]
        public void CheckUser_returns_the_user_for_the_right_password_only()
        {
            // Inserted with parameters so the apostrophe in the name is stored as written.
            Exec("insert into UserMaster (loginID, username, password, roleID, Userlevel, DistrictCode, BlockCode, PanchayatCode) values (?,?,?,?,?,?,?,?)",
                7, "o'neil", "secret", 2, "B", "20", "2001", "200101");

            DataTable user = Bll.CheckUser("o'neil", "secret");

            DataRow row = Assert.Single(user.Rows.Cast<DataRow>());
            Assert.Equal(7L, row["loginID"]);
            Assert.Equal(2L, row["roleID"]);
            Assert.Equal("B", row["Userlevel"]);
            Assert.Equal("20", row["DistrictCode"]);
            Assert.Equal("2001", row["BlockCode"]);
            Assert.Equal("200101", row["PanchayatCode"]);
            Assert.Empty(Bll.CheckUser("o'neil", "wrong").Rows);
            // Quote-laden input shaped like an always-true condition must be matched as plain text
            // and find nobody.
            Assert.Empty(Bll.CheckUser("x' or '1'='1", "x' or '1'='1").Rows);
        }
    }
}
