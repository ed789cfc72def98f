/*
 * Seeds members, their goat activity status, two screenings for AKM 3 in one month, and attendance
 * for one of those screenings. It then checks the screening summary, the two detail lookups and
 * the member attendance list.
 */
using System.Data;
using System.Linq;
using Xunit;

namespace LORVAVIA.Tests
{
    // APS/CLRP goatry screening attendance.
    public class GoatryScreeningTests : DatabaseTest
    {
        [Fact]
        public void A_goatry_screening_counts_this_and_last_months_active_members()
        {
            Exec("insert into tblMstSRIRegistration (RegID, DistrictCode, BlockCode, ClusterCode, AKM_MemCode, GroupName, GroupMembers) values " +
                 "(900,'20','2001','C1',501,'Jyoti SHG','Sunita'), (901,'20','2001','C1',502,'Jyoti SHG','Anita'), (902,'20','2001','C1',503,'Jyoti SHG','Lalita')");
            // Member 501 is active this month, 502 was active last month and 503 is inactive, so
            // only 501 and 502 count as members of a screening.
            Exec("insert into tblmstGoatActivities (DistrictCode, BlockCode, ClusterCode, APSCode, APS_Month, APS_Year, APS_MemCode, IsActiveStatus) values " +
                 "('20','2001','C1',3,1,2026,501,1), ('20','2001','C1',3,12,2025,502,1), ('20','2001','C1',3,12,2025,503,0)");
            Exec("insert into tblMstGoatryVideoScreening (APSCode, VDO_Month, VDO_Year, Screening, ScreeningDate, Traning_Module, Video) values " +
                 "(3,1,2026,'2','05-Jan-2026','3','Shed'), (3,1,2026,'3','09-Jan-2026','4','Feeding')");
            Exec("insert into tblMstGoatryVideoScreeningTransaction (APSCode, VDO_Month, VDO_Year, Screening, MemberId) values (3,1,2026,'2',502), (3,1,2026,'2',503)");

            DataTable done = Bll.GetAPSScreenDoneList("3", 1, 2026);
            // Screening 2 has 502 present and 501 absent out of 2, and 503's attendance row is not
            // counted. Labels are built from the codes: module 3 gives SCI Module3 [Code-F3].
            Assert.Equal(new[] { "Screening2:05-Jan-2026:SCI Module3 [Code-F3]:1:1:2", "Screening3:09-Jan-2026:SCI Module4 [Code-F4]:0:2:2" },
                done.Rows.Cast<DataRow>().Select(r => r["ScreeningName"] + ":" + r["ScreeningDateStr"] + ":" + r["Traning_ModuleName"] + ":" + r["Present"] + ":" + r["Absent"] + ":" + r["TotalMember"]));

            Assert.Equal(new[] { "Feeding" }, Column(Bll.GetAPSScreenDetailsOfTraningCode("3", 1, 2026, 4), "Video"));
            Assert.Equal(new[] { "Shed" }, Column(Bll.GetAPSScreenDetailsOfScreenCode("3", 1, 2026, 2), "Video"));
            // A matching screening code in another month finds nothing.
            Assert.Empty(Bll.GetAPSScreenDetailsOfScreenCode("3", 2, 2026, 2).Rows);

            DataTable members = Bll.GetAPSSavedVideoDataMemberListOfScreeningCode("20", "2001", "C1", "3", 1, 2026, 2);
            // Attendance is 1 for members with a transaction row for that screening and 0
            // otherwise; member 503 is not listed.
            Assert.Equal(new[] { "Anita:1", "Sunita:0" }, members.Rows.Cast<DataRow>().Select(r => r["GroupMembers"] + ":" + r["Attendance"]));
            Assert.Equal(new[] { "0", "0" }, Column(Bll.GetAPSSavedVideoDataMemberListOfScreeningCode("20", "2001", "C1", "3", 1, 2026, 3), "Attendance"));
        }
    }
}
