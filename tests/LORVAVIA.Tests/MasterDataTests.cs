/*
 * Checks that the master place lookups start empty, find rows after their inserts, and match on
 * every code given. It then checks that user block rights are added once per district and block
 * and are removed by district.
 */
using System.Data;
using System.Linq;
using Xunit;

namespace LORVAVIA.Tests
{
    // Master-data migration and user rights.
    public class MasterDataTests : DatabaseTest
    {
        [Fact]
        public void Missing_places_are_inserted_then_found()
        {
            // Inserted master rows take CreatedOn from this global.
            clsGloable.CreateDate = "14-Dec-2026";
            Assert.Empty(Bll.checkMasterDist("20", "20").Rows);
            Assert.Empty(Bll.checkMasterVillage("20", "20", "2001", "C1", "V1").Rows);

            Assert.Equal(1, Bll.InsertMasterDist("20", "20", "Ranchi"));
            Assert.Equal(1, Bll.InsertMasterBlock("20", "20", "2001", "Kanke"));
            Assert.Equal(1, Bll.InsertMasterCluster("20", "20", "2001", "C1", "Pithoria"));
            Assert.Equal(1, Bll.InsertMasterVillage("20", "20", "2001", "C1", "V1", "Nagri"));

            Assert.Equal(new[] { "Ranchi" }, Column(Bll.checkMasterDist("20", "20"), "DistrictName"));
            Assert.Equal(new[] { "14-Dec-2026" }, Column(Bll.ExecuteDataQuery("select CreatedOn from tblMstDistrict"), "CreatedOn"));
            Assert.Equal(new[] { "Kanke" }, Column(Bll.checkMasterBlock("20", "20", "2001"), "BlockName"));
            Assert.Equal(new[] { "Pithoria" }, Column(Bll.checkMasterCluster("20", "20", "2001", "C1"), "ClusterName"));
            Assert.Equal(new[] { "Nagri" }, Column(Bll.checkMasterVillage("20", "20", "2001", "C1", "V1"), "VillageName"));
            // Changing only the first code, or only the cluster code, finds nothing, so each code
            // is part of the match.
            Assert.Empty(Bll.checkMasterBlock("21", "20", "2001").Rows);
            Assert.Empty(Bll.checkMasterCluster("20", "20", "2001", "C2").Rows);
        }

        [Fact]
        public void User_blocks_are_added_once_and_deleted_by_district()
        {
            Bll.insertUpdUserRegdata(3, 20, 2001, "B");
            // The repeated call adds no second row, so district 20 ends with blocks 2001 and 2002.
            Bll.insertUpdUserRegdata(3, 20, 2001, "B");
            Bll.insertUpdUserRegdata(3, 20, 2002, "B");
            Bll.insertUpdUserRegdata(3, 21, 2101, "B");

            DataTable rights = Bll.FillUserBlock(3, "20");
            Assert.Equal(new[] { "2001", "2002" }, Column(rights, "BlockCode").OrderBy(b => b));
            // Rows added this way record admin as CreatedBy.
            Assert.Equal(new[] { "admin", "admin" }, Column(rights, "CreatedBy"));

            // Deleting by user and district removes the two district-20 rows and leaves district
            // 21's row.
            Assert.Equal(2, Bll.deleteRegdata(3, 20));
            Assert.Empty(Bll.FillUserBlock(3, "20").Rows);
            Assert.Single(Bll.FillUserBlock(3, "21").Rows.Cast<DataRow>());
        }
    }
}
