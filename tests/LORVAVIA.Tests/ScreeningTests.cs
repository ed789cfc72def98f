/*
 * The constructor seeds worksheet members 501 and 502 under 2025/12 and 503 under 2026/1. It also
 * seeds three screenings for AKM 1: 1 and 6 in month 1 of 2026, and 2 in month 2. Attendance rows
 * follow: 501 and 503 for screening 1 in month 1, and 502 for screening 6 in month 2. The test
 * checks the January member list, the per-screening present and absent counts, the video lookups,
 * and the attendance marked for each screening.
 */
using System.Data;
using System.Linq;
using Xunit;

namespace LORVAVIA.Tests
{
    // AKM video screening attendance.
    public class ScreeningTests : AKMData
    {
        public ScreeningTests()
        {
            AddToWorksheet("501", "1", "4", "2025", "12");
            AddToWorksheet("502", "1", "4", "2025", "12");
            AddToWorksheet("503", "2", "5", "2026", "1");
            Exec("insert into tblMstVideoScreening (AKMCode, VDO_Month, VDO_Year, Screening, ScreeningDate, Traning_Module, Video) values " +
                 "(1,1,2026,'1','14-Jan-2026','8','Nursery'), (1,1,2026,'6','20-Jan-2026','2','Weeding'), (1,2,2026,'2','03-Feb-2026','1','Other month')");
            Exec("insert into tblMstVideoScreeningTransaction (AKMCode, VDO_Month, VDO_Year, Screening, MemberId) values (1,1,2026,'1',501), (1,1,2026,'1',503), (1,2,2026,'6',502)");
        }

        private static string[] Marked(DataTable members)
        {
            // Rows are sorted so the check does not depend on the order the query returns them in.
            return members.Rows.Cast<DataRow>().Select(r => r["AKM_MemCode"] + ":" + r["GroupMembers"] + ":" + r["Attendance"] + ":" + r["AKM_ID"]).OrderBy(m => m).ToArray();
        }

        [Fact]
        public void A_screening_lists_its_members_and_counts_who_came()
        {
            Assert.Equal(new[] { "501:Sunita:0:1", "502:Anita:0:1", "503:Lalita:0:1" }, Marked(Bll.GetVideoDataMemberList("20", "2001", "C1", "1", 1, 2026)));

            DataTable done = Bll.GetAKMScreenDoneList("1", 1, 2026);
            // Screening 1 has 501 and 503 present, giving 2 present, 1 absent and 3 in total.
            // Screening 6 has attendance only in month 2, so in January all 3 are absent. Module
            // '8' is shown as "SCI Module8 [Code-F8]".
            Assert.Equal(new[] { "Screening1:14-Jan-2026:SCI Module8 [Code-F8]:2:1:3", "Screening6:20-Jan-2026:SCI Module2 [Code-F2]:0:3:3" },
                done.Rows.Cast<DataRow>().Select(r => r["ScreeningName"] + ":" + r["ScreeningDate"] + ":" + r["Traning_ModuleName"] + ":" + r["Present"] + ":" + r["Absent"] + ":" + r["TotalMember"]));

            Assert.Equal(new[] { "Nursery" }, Column(Bll.GetAKMScreenDetailsOfTraningCode("1", 1, 2026, 8), "Video"));
            Assert.Equal(new[] { "Weeding" }, Column(Bll.GetAKMScreenDetailsOfScreenCode("1", 1, 2026, 6), "Video"));
            // Screening 2 exists only in month 2, so a January lookup finds nothing.
            Assert.Empty(Bll.GetAKMScreenDetailsOfScreenCode("1", 1, 2026, 2).Rows);

            Assert.Equal(new[] { "501:Sunita:1:1", "502:Anita:0:1", "503:Lalita:1:1" }, Marked(Bll.GetAKMSavedVideoDataMemberListOfScreeningCode("20", "2001", "C1", "1", 1, 2026, 1)));
            // Screening 6 has no January attendance, so every member is marked 0.
            Assert.Equal(new[] { "501:Sunita:0:1", "502:Anita:0:1", "503:Lalita:0:1" }, Marked(Bll.GetAKMSavedVideoDataMemberListOfScreeningCode("20", "2001", "C1", "1", 1, 2026, 6)));
        }
    }
}
