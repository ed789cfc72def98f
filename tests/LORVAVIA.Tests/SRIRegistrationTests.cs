/*
 * Tests clsSRIRegistration and related Bll member queries on one fixed farmer key: district 20,
 * block 2001, cluster C1, village V1, group 10, member 101. Farmer builds the record, and Read
 * fetches it back through binddata. The tests cover insert, read-back, update, grid listing and
 * member checks. Names that contain apostrophes must come back unchanged. The last test points
 * DataDirectory at an empty folder, and insert is then expected to report failure.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace LORVAVIA.Tests
{
    // Register an SRI farmer.
    public class SRIRegistrationTests : DatabaseTest
    {
        /// <summary>
        /// The three land values add to 1.5 + 2 + 0.25 = 3.75, which is the TotalLand expected
        /// after insert.
        /// </summary>
        private static clsSRIRegistration Farmer(string name)
        {
            return new clsSRIRegistration
            {
                DistrictCode = "20", BlockCode = "2001", ClusterCode = "C1", VillageCode = "V1",
                GroupCode = 10, MemberCode = 101, AKM_ID = 1, AKM_MemCode = 501,
                GroupName = "Jyoti SHG", GroupMembers = name, FatherName = "Ram D'Souza",
                Advace_farmer = true, Migration = false, No_Adult = 3,
                Upperland = 1.5m, Midland = 2m, lowerland = 0.25m, Year = "2026", Status = "1",
            };
        }

        private DataRow Read()
        {
            // Assert.Single fails if the key matches no row or more than one row.
            return Assert.Single(new clsSRIRegistration().binddata("20", "2001", "C1", "V1", 10, 101).Rows.Cast<DataRow>());
        }

        [Fact]
        public void A_registered_farmer_is_read_back_updated_and_listed()
        {
            // The creator and date come from static clsGloable fields, so they must be set before
            // the insert, which stores them as CreatedBy and CreatedOn.
            clsGloable.CreateBy = "ravi";
            clsGloable.CreateDate = "14-Dec-2026";
            // Gives BindMemberGrid the group row whose Hindi name is checked further down.
            Exec("insert into tblMstGroup (GroupCode, Group_Name, Group_Name_H) values (10, 'Jyoti SHG', 'ज्योति')");

            Assert.Equal(1, Farmer("Sunita O'Brien").InsertSRIData());

            DataRow row = Read();
            Assert.Equal("Sunita O'Brien", row["GroupMembers"]);
            Assert.Equal("Ram D'Souza", row["FatherName"]);
            // Integer columns come back as long, and flags come back as bool.
            Assert.Equal(501L, row["AKM_MemCode"]);
            Assert.Equal(true, row["Advace_farmer"]);
            Assert.Equal(false, row["Migration"]);
            Assert.Equal(3L, row["No_Adult"]);
            // No_Child is never set on the record, so the column stays DBNull.
            Assert.Equal(DBNull.Value, row["No_Child"]);
            Assert.Equal("ravi", row["CreatedBy"]);
            Assert.Equal("14-Dec-2026", row["CreatedOn"]);
            Assert.Equal(3.75, Convert.ToDouble(row["TotalLand"]));

            clsSRIRegistration changed = Farmer("Sunita O'Brien");
            changed.FatherName = "Shyam";
            changed.Upperland = 4m;
            // The update is located by the same six codes; its TotalLand becomes 4 + 2 + 0.25 =
            // 6.25.
            Assert.Equal(1, changed.UpdateSRIData("20", "2001", "C1", "V1", 10, 101));
            Assert.Equal("Shyam", Read()["FatherName"]);
            Assert.Equal(6.25, Convert.ToDouble(Read()["TotalLand"]));

            // Village "0" and year "-All-" are expected to match the record, while year "2025" at
            // the next check matches nothing.
            DataRow listed = Assert.Single(Bll.BindMemberGrid("20", "2001", "C1", "0", "-All-", "10").Rows.Cast<DataRow>());
            Assert.Equal("Sunita O'Brien", listed["GroupMembers"]);
            Assert.Equal("ज्योति", listed["Group_Name_H"]);
            Assert.Empty(Bll.BindMemberGrid("20", "2001", "C1", "V1", "2025", "10").Rows);
        }

        [Fact]
        public void UpdateSRIData_changes_the_uploaded_row_once_the_main_table_has_it()
        {
            Farmer("Sunita").InsertSRIData();
            // Copies the stored row into the main table and gives it RegID 900. The update below
            // is then expected to change only the main table, leaving the old FatherName in
            // tblMstSRIRegistrationTemp.
            Exec("insert into tblMstSRIRegistration select * from tblMstSRIRegistrationTemp");
            Exec("update tblMstSRIRegistration set RegID = 900");

            clsSRIRegistration changed = Farmer("Sunita");
            changed.FatherName = "Shyam";
            Assert.Equal(1, changed.UpdateSRIData("20", "2001", "C1", "V1", 10, 101));

            DataTable main = Bll.ExecuteDataQuery("select FatherName from tblMstSRIRegistration");
            DataTable temp = Bll.ExecuteDataQuery("select FatherName from tblMstSRIRegistrationTemp");
            Assert.Equal(new[] { "Shyam" }, Column(main, "FatherName"));
            Assert.Equal(new[] { "Ram D'Souza" }, Column(temp, "FatherName"));
        }

        [Fact]
        public void Member_checks_look_at_uploaded_farmers_and_group_members()
        {
            Exec("insert into tblMstSRIRegistration (RegID, GroupCode, MemberCode) values (900, 10, 101)");
            Exec("insert into tblMstGroupMembers (GroupCode, Group_M_Code, MemberName, [Father/Husband/MothNm]) values (10, 101, 'Sunita', 'Ram')");

            // MemberCheckInSHG finds the farmer in tblMstSRIRegistration by group 10 and member
            // 101; member 102 is not there.
            Assert.True(Bll.MemberCheckInSHG("10", "101"));
            Assert.False(Bll.MemberCheckInSHG("10", "102"));
            // CheckMemberId takes the member code first and the group code second, and returns the
            // tblMstGroupMembers row.
            DataRow member = Assert.Single(Bll.CheckMemberId("101", "10").Rows.Cast<DataRow>());
            Assert.Equal("Ram", member["Father/Husband/MothNm"]);
            Assert.Empty(Bll.CheckMemberId("102", "10").Rows);
        }

        [Fact]
        public void InsertSRIData_returns_minus_one_when_the_database_cannot_take_the_row()
        {
            string empty = Path.Combine(Folder, "empty");
            Directory.CreateDirectory(empty);
            // With DataDirectory pointing at an empty subfolder, InsertSRIData is expected to
            // return -1 rather than throw.
            AppDomain.CurrentDomain.SetData("DataDirectory", empty);

            Assert.Equal(-1, Farmer("Sunita").InsertSRIData());
        }
    }
}
