/*
 * Saves monthly goat activity rows for AKM 3's members through one fixed-argument helper. It then
 * checks three things: a repeat save in the same month replaces the row, the next month's
 * worksheet carries over last month's active members, and a RegID list narrows the
 * registered-member list.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace LORVAVIA.Tests
{
    // APS goat activities.
    public class GoatActivityTests : DatabaseTest
    {
        public GoatActivityTests()
        {
            Exec("insert into tblMstSRIRegistration (RegID, DistrictCode, BlockCode, ClusterCode, VillageCode, GroupCode, MemberCode, AKM_ID, AKM_MemCode, GroupName, GroupMembers) values " +
                 "(900,'20','2001','C1','V1',10,101,3,501,'Jyoti SHG','Sunita'), (901,'20','2001','C1','V1',10,102,3,502,'Jyoti SHG','Anita'), " +
                 "(902,'20','2001','C1','V1',10,103,3,503,'Jyoti SHG','Lalita'), (903,'20','2001','C1','V1',10,104,3,504,'Jyoti SHG','Kavita')");
        }

        /// <summary>
        /// Only the member code, month, year, vaccination count and active flag vary. The second
        /// code is 100 plus the member code's last two digits, so 501 gives 101.
        /// </summary>
        private int SaveGoats(int memCode, int month, int year, int vaccinated, bool active)
        {
            return Bll.InserUpdateGoat_ActivityInfo("20", "2001", "C1", "V1", 3, month, year, 100 + memCode % 100, memCode,
                vaccinated, 1, 0, 0, 1, 0, 0, 0, 0, 0, 2, 0, 0, 0, 1, 0, 0, 1, 0, DateTime.Now, "ravi", 0, 5, active, 1, 2, 3, 4);
        }

        [Fact]
        public void Goat_activities_are_saved_once_a_month_and_carried_for_active_members()
        {
            Assert.Equal(1, SaveGoats(501, 12, 2025, 1, true));
            Assert.Equal(1, SaveGoats(502, 12, 2025, 1, true));
            Assert.Equal(1, SaveGoats(503, 12, 2025, 1, false));
            Assert.Equal(1, SaveGoats(501, 1, 2026, 2, true));
            // The second save for member 501 in the same month replaces the first, so one row
            // remains, with Tikakaran 3.
            Assert.Equal(1, SaveGoats(501, 1, 2026, 3, true));

            DataTable goats = Bll.ExecuteDataQuery("select * from tblmstGoatActivities where APS_MemCode = 501 and APS_Month = 1");
            DataRow saved = Assert.Single(goats.Rows.Cast<DataRow>());
            Assert.Equal(3L, saved["Tikakaran"]);
            Assert.Equal(2L, saved["Selling_Goats"]);
            Assert.Equal(5L, saved["Tikakaran_bird"]);
            Assert.Equal(4L, saved["Memna_No"]);
            Assert.Equal(true, saved["IsActiveStatus"]);
            Assert.Equal("V1", saved["VillageCode"]);

            DataTable sheet = Bll.GetAPSWorkSheet("20", "2001", "C1", "3", 1, 2026);
            // December's inactive member 503 is left off. Member 501 has a January row and is
            // flagged Y; member 502 is carried over from December and flagged N.
            Assert.Equal(new[] { "Sunita:Y", "Anita:N" }, sheet.Rows.Cast<DataRow>().Select(r => r["GroupMembers"] + ":" + r["Flag"]));
            Assert.Equal(3L, sheet.Rows[0]["Tikakaran"]);
            Assert.Equal(new[] { "1", "1" }, Column(sheet, "Pani_Naad"));

            Assert.Equal(new[] { "902", "903" }, Column(Bll.GetAPSRegisteredMember("20", "2001", "C1", 3, ""), "RegID"));
            // A RegID list limits the result to those ids: 901 is not listed even without a
            // filter, so only 903 remains.
            Assert.Equal(new[] { "903" }, Column(Bll.GetAPSRegisteredMember("20", "2001", "C1", 3, "901,903"), "RegID"));
        }
    }
}
