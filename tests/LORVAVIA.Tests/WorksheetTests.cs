/*
 * Tests the AKM worksheet methods of Bll on the seeded data, which the assertions show as
 * registered farmers with RegIDs 900–902 and members 501 Sunita (Paddy), 502 Anita (Paddy) and 503
 * Lalita (Wheat). SaveDays writes one member's day values for AKM 1 in month 1 of 2026.
 * FillWorksheet returns the previous month's rows marked "I" and rows saved for the month asked
 * marked "U". The tests also cover the popup filter, record counts, CIF entries, and the month
 * rollover, where January reads December of the year before.
 */
using System.Data;
using System.Linq;
using Xunit;

namespace LORVAVIA.Tests
{
    // The AKM monthly worksheet.
    public class WorksheetTests : AKMData
    {
        /// <summary>
        /// insUpd is "I" or "U". Only the first two days are set, and every later day gets the
        /// literal string "NULL". The final 0.5 comes back as SubActivity6Area.
        /// </summary>
        private int SaveDays(string insUpd, string memCode, string day1, string day2)
        {
            string n = "NULL";
            return Bll.UpdateWorksheet(insUpd, "20", "2001", "C1", "2026", "1", "V1", "1", "10", memCode, "1", "4",
                day1, day2, n, n, n, n, n, n, n, n, n, n, n, n, n, n, n, n, n, n, n, n, n, n, n, n, n, n, n, n, n,
                "W1", "", "", "", "", "False", 0.5);
        }

        private static string[] Rows(DataTable sheet)
        {
            return sheet.Rows.Cast<DataRow>().Select(r => r["Sno"] + ":" + r["Ins"] + ":" + r["AKM_MemCode"] + ":" + r["GroupMembers"] + ":" + r["Crop_Name"] + ":" + r["AKM_ID"]).ToArray();
        }

        [Fact]
        public void The_worksheet_carries_last_months_members_and_shows_this_months_days()
        {
            Assert.Equal(new[] { "900", "901", "902" }, Column(Bll.FillAKMMemberstoAdd("C1", "2026", ""), "RegID"));
            // The third argument narrows the list: "" gives every RegID, and "901" gives only 901.
            Assert.Equal(new[] { "901" }, Column(Bll.FillAKMMemberstoAdd("C1", "2026", "901"), "RegID"));

            AddToWorksheet("501", "1", "4", "2025", "12");
            AddToWorksheet("502", "1", "4", "2025", "12");
            Assert.Equal(1, SaveDays("I", "502", "1", "0"));
            // Once member 502 is saved for January, RegID 901 no longer shows as available to add.
            Assert.Equal(new[] { "900", "902" }, Column(Bll.FillAKMMemberstoAdd("C1", "2026", ""), "RegID"));

            DataTable sheet = Bll.FillWorksheet(1, "2026", 1);
            // 501 is carried over from December 2025 and marked I; 502 was saved this month and is
            // marked U.
            Assert.Equal(new[] { "1:I:501:Sunita:Paddy:1", "2:U:502:Anita:Paddy:1" }, Rows(sheet));
            Assert.Equal(new[] { "", "1" }, Column(sheet, "day1"));

            Assert.Equal(1, SaveDays("U", "502", "0", "1"));
            DataRow saved = Bll.FillWorksheet(1, "2026", 1).Rows[1];
            // Saved day values come back as long, and "0" is stored as 0, not as empty.
            Assert.Equal(0L, saved["day1"]);
            Assert.Equal(1L, saved["Day2"]);
            Assert.Equal(0.5, saved["SubActivity6Area"]);

            // The filter string is matched against the saved row: Day2=1 finds 502, but Day1=1
            // does not after the update set day1 to 0.
            Assert.Equal(new[] { "502" }, Column(Bll.getpopup(0, "V1", "10", "1", "502", "1", "4", "Day2=1", "2026", "1"), "Membercode"));
            Assert.Empty(Bll.getpopup(0, "V1", "10", "1", "502", "1", "4", "Day1=1", "2026", "1").Rows);
            // Cluster and month lists are passed already quoted. For 2026 month 1 only 502 counts;
            // for 2025 months 11 and 12, 501 and 502 both count.
            Assert.Equal(1, Bll.GetAkmWorksheetRecord("20", "2001", "'C1','C2'", "'1'", "2026"));
            Assert.Equal(2, Bll.GetAkmWorksheetRecord("20", "2001", "'C1'", "'11','12'", "2025"));
        }

        [Fact]
        public void CIF_entries_are_saved_changed_and_listed_for_the_AKM_asked()
        {
            Assert.Equal(1, Bll.UpdateWorkCIF_ENTRY("I", "20", "2001", "C1", "2026", "1", "V1", "1", "10", "503", "2", "5", "False", true, 250, 3, 0));
            AddToWorksheet("501", "1", "4", "2026", "1");

            DataTable cif = Bll.FillWorksheetCIF(1, "2026", 1);
            // After the CIF insert for 503 and the worksheet entry for 501, both rows belong to
            // January itself and are marked U.
            Assert.Equal(new[] { "1:U:501:Sunita:Paddy:1", "2:U:503:Lalita:Wheat:1" }, Rows(cif));
            Assert.Equal(true, cif.Rows[1]["IsCifNikasi"]);
            Assert.Equal(250.0, cif.Rows[1]["CifAmount"]);

            Assert.Equal(1, Bll.UpdateWorkCIF_ENTRY("U", "20", "2001", "C1", "2026", "1", "V1", "1", "10", "503", "2", "5", "True", false, 0, 0, 0));
            DataRow changed = Bll.FillWorksheetCIF(1, "2026", 1).Rows[1];
            Assert.Equal("True", changed["Flag"]);
            Assert.Equal(false, changed["IsCifNikasi"]);
            // AKM 2 has no CIF rows.
            Assert.Empty(Bll.FillWorksheetCIF(2, "2026", 1).Rows);
        }

        [Fact]
        public void Only_January_rolls_back_to_December_of_the_year_before()
        {
            AddToWorksheet("501", "1", "4", "2025", "12");
            AddToWorksheet("502", "1", "4", "2026", "1");
            AddToWorksheet("503", "2", "5", "2026", "2");

            // January 2026 includes 501 from December 2025, and February includes 502 from
            // January. The rollover to the year before therefore applies to January alone.
            Assert.Equal(new[] { "501", "502" }, Column(Bll.FillWorksheet(1, "2026", 1), "AKM_MemCode"));
            Assert.Equal(new[] { "502", "503" }, Column(Bll.FillWorksheet(1, "2026", 2), "AKM_MemCode"));
            Assert.Equal(new[] { "I", "U" }, Column(Bll.FillWorksheet(1, "2026", 2), "Ins"));
            // March shows only 503, carried from February and marked I.
            Assert.Equal(new[] { "1:I:503:Lalita:Wheat:1" }, Rows(Bll.FillWorksheet(1, "2026", 3)));
        }
    }
}
