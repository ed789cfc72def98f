/*
 * Checks the AKM activity savers against a single row of tblmstAKMactivities. Every save goes
 * through Call with the same fixed keys, so each activity code lands in its own column pair of
 * that row. Colour and Bound read a pair back, and Delete clears one pair.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace LORVAVIA.Tests
{
    // AKM activities and sub-activities.
    public class ActivityTests : DatabaseTest
    {
        /// <summary>
        /// Common shape of the six insertNNdata savers, so one helper can call any of them; the
        /// last two arguments carry the activity code and the chosen sub-activity.
        /// </summary>
        private delegate int Save(string dist, string block, string cluster, string village, string GroupCode, string AKM_Code, string MemCode, string Season_Code, string Crop_Code, string month, string year, string b, string a);

        /// <summary>
        /// Fixes every key except the activity and sub-activity, which is why repeated saves must
        /// update one row instead of adding rows.
        /// </summary>
        private int Call(Save save, string activity, string sub)
        {
            return save("20", "2001", "C1", "V1", "10", "1", "501", "1", "4", "1", "2026", activity, sub);
        }

        /// <summary>
        /// Returns the first cell of the first matching row, or null when the condition matches
        /// nothing; after a delete the row is still found but that cell comes back empty.
        /// </summary>
        private string Bound(int code, string condition)
        {
            DataTable dt = Bll.getbinddata(code, condition, "", "20", "2001", "C1", "1", "2026", "V1", "10", "1", "501", "1", "4");
            return dt.Rows.Count == 0 ? null : Convert.ToString(dt.Rows[0][0]);
        }

        /// <summary>
        /// Passes the same key values in the order bindcolor takes them, plus the activity code;
        /// null means no stored sub-activity for that code.
        /// </summary>
        private string Colour(string code)
        {
            DataTable dt = Bll.bindcolor("20", "2001", "C1", "V1", "1", "2026", "V1", "1", "10", "501", "1", "4", code);
            return dt.Rows.Count == 0 ? null : Convert.ToString(dt.Rows[0][0]);
        }

        private int Delete(string code)
        {
            return Bll.DelSubactivity("20", "2001", "C1", "V1", "1", "2026", "V1", "1", "10", "501", "1", "4", code);
        }

        [Fact]
        public void The_first_save_inserts_and_the_next_updates_the_same_row()
        {
            Exec("insert into MasterActivity (Activity, SubActitvity, Description) values ('14','1','Seed treatment'), ('14','2','Nursery'), ('16','1','Weeding')");

            // Saving sub-activity 2 and then 1 for code 14 leaves one row holding 1, so Bound
            // finds SubActivity1 = '1' but not '2'.
            Assert.Equal(1, Call(Bll.insert14data, "14", "2"));
            Assert.Equal(1, Call(Bll.insert14data, "14", "1"));

            Assert.Single(Bll.ExecuteDataQuery("select * from tblmstAKMactivities").Rows.Cast<DataRow>());
            Assert.Equal("1", Colour("14"));
            Assert.Equal("1", Bound(14, "SubActivity1 = '1'"));
            Assert.Null(Bound(14, "SubActivity1 = '2'"));
            // get14data filters the master list by activity: both code-14 descriptions come back
            // and the code-16 one does not.
            Assert.Equal(new[] { "Seed treatment", "Nursery" }, Column(Bll.get14data("14"), "Description"));
        }

        [Fact]
        public void Each_code_keeps_its_own_pair_and_DelSubactivity_clears_only_that_pair()
        {
            // Activity codes 14, 16, 17, 4, 8 and 9 map in turn to the column pairs
            // Activity1/SubActivity1 through Activity6/SubActivity6.
            var saves = new[]
            {
                Tuple.Create(14, (Save)Bll.insert14data, "Activity1"), Tuple.Create(16, (Save)Bll.insert16data, "Activity2"),
                Tuple.Create(17, (Save)Bll.insert17data, "Activity3"), Tuple.Create(4, (Save)Bll.insert4data, "Activity4"),
                Tuple.Create(8, (Save)Bll.insert8data, "Activity5"), Tuple.Create(9, (Save)Bll.insert9data, "Activity6"),
            };
            foreach (var save in saves)
                Assert.Equal(1, Call(save.Item2, save.Item1.ToString(), "sub" + save.Item1));

            DataRow row = Assert.Single(Bll.ExecuteDataQuery("select * from tblmstAKMactivities").Rows.Cast<DataRow>());
            for (int i = 0; i < saves.Length; i++)
            {
                string code = saves[i].Item1.ToString();
                Assert.Equal(code, row[saves[i].Item3]);
                Assert.Equal("sub" + code, row["Sub" + saves[i].Item3]);
                Assert.Equal("sub" + code, Colour(code));
                Assert.Equal("sub" + code, Bound(saves[i].Item1, "Sub" + saves[i].Item3 + " like 'sub%'"));
            }

            foreach (var deleted in saves)
            {
                string code = deleted.Item1.ToString();
                Assert.Equal(1, Delete(code));
                Assert.Null(Colour(code));
                Assert.Equal("", Bound(deleted.Item1, "1=1"));
                // Deletes run in array order, so only the savers after the deleted one are
                // checked; each must still report its own sub-activity.
                foreach (var kept in saves.SkipWhile(s => s != deleted).Skip(1))
                    Assert.Equal("sub" + kept.Item1, Colour(kept.Item1.ToString()));
            }
        }
    }
}
