/*
 * Covers the upload path and the free-SQL helpers. New registrations made through
 * clsSRIRegistration are exported by block, and getSRIRegno lists them until InsertRegid hands
 * back a RegID. The crop export picks crop rows by their registration's block. Another database
 * file is read and changed by its path without touching the test's own file, and given SQL returns
 * tables, scalars and affected-row counts.
 */
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace LORVAVIA.Tests
{
    // Export for upload and take back registration numbers; another database file and given SQL.
    public class ExportAndQueryTests : DatabaseTest
    {
        [Fact]
        public void Export_lists_new_farmers_and_their_crops_until_their_numbers_come_back()
        {
            // InsertSRIData stamps its rows with this global, which getSRIRegno returns in
            // day/month/year form.
            clsGloable.CreateDate = "05-Mar-2026";
            new clsSRIRegistration { DistrictCode = "20", BlockCode = "2001", GroupCode = 10, MemberCode = 101, GroupMembers = "Sunita" }.InsertSRIData();
            new clsSRIRegistration { DistrictCode = "20", BlockCode = "2002", GroupCode = 11, MemberCode = 111, GroupMembers = "Anita" }.InsertSRIData();
            Exec("insert into tblMstSRIRegistration (RegID, DistrictCode, BlockCode, GroupMembers) values (900, '20', '2001', 'Lalita')");
            Exec("insert into tblMstTrans_SRIRegistration (RegID, YearNo, Season_Code, Crop_Code, Crop_type) values (900, '2026', 1, 4, 'SRI'), (901, '2026', 2, 5, 'SRI')");

            // Only the block-2001 member added through InsertSRIData is exported; the row inserted
            // directly with RegID 900 is not.
            Assert.Equal(new[] { "Sunita" }, Column(Bll.ExportSRIOnline("20", "2001"), "GroupMembers"));
            DataTable regNo = Bll.getSRIRegno();
            Assert.Equal(new[] { "05/03/2026", "05/03/2026" }, Column(regNo, "CreatedDate"));
            Assert.Equal(new[] { "101", "111" }, Column(regNo, "MemberCode").OrderBy(m => m));

            // Returning RegID 901 for group 10, member 101 puts that number on the export row and
            // removes the member from getSRIRegno, leaving only member 111.
            Assert.Equal(1, Bll.InsertRegid(901, 10, 101));

            Assert.Equal(new[] { "901" }, Column(Bll.ExportSRIOnline("20", "2001"), "RegID"));
            Assert.Equal(new[] { "111" }, Column(Bll.getSRIRegno(), "MemberCode"));
            DataTable crops = Bll.ExportSRICropOnline("20", "2001");
            // Crops of RegIDs 900 and 901 are exported because both are block-2001 registrations;
            // the only block-2002 registration has no RegID and no crop rows, so its export is
            // empty.
            Assert.Equal(new[] { "900:4", "901:5" }, crops.Rows.Cast<DataRow>().Select(r => r["RegID"] + ":" + r["Crop_Code"]).OrderBy(c => c));
            Assert.Empty(Bll.ExportSRICropOnline("20", "2002").Rows);
        }

        [Fact]
        public void Import_reads_and_changes_another_database_file_by_its_path()
        {
            string other = Path.Combine(Folder, "field-office.accdb");
            ExecIn(other, "create table tblMstVillage (VillageCode TEXT, VillageName TEXT)");
            ExecIn(other, "insert into tblMstVillage values (?, ?), (?, ?)", "V1", "Nagri", "V2", "Chutu");

            DataTable villages = Bll.GetImportRecords(other, "select VillageName from tblMstVillage order by VillageCode");
            Assert.Equal(new[] { "Nagri", "Chutu" }, Column(villages, "VillageName"));

            Assert.Equal(1, Bll.UpdateImportRecords(other, "update tblMstVillage set VillageName = 'Hesal' where VillageCode = 'V2'"));
            Assert.Equal(new[] { "Hesal" }, Column(Bll.GetImportRecords(other, "select VillageName from tblMstVillage where VillageCode = 'V2'"), "VillageName"));
            // The test database's own tblMstVillage stays empty, so the import calls used only the
            // given file.
            Assert.Empty(Bll.ExecuteDataQuery("select * from tblMstVillage").Rows);
        }

        [Fact]
        public void Given_SQL_runs_and_returns_rows_scalars_and_counts()
        {
            // A table-creating statement reports 0 affected rows and the two-row insert reports 2;
            // the COUNTER key numbers those rows 1 and 2.
            Assert.Equal(0, Bll.CreateTable("CREATE TABLE tblImport (ID COUNTER PRIMARY KEY, Name TEXT)"));
            Assert.Equal(2, Bll.SaveRecords("insert into tblImport (Name) values ('a'), ('b')"));

            Assert.Equal(new[] { "1", "2" }, Column(Bll.getNewData_Import("select ID from tblImport order by ID"), "ID"));
            Assert.Equal(new[] { "b" }, Column(Bll.GetDatatableQuery("select Name from tblImport where ID = 2"), "Name"));
            // Here & joins text and turns the number into text: 'a' with ID 1 gives 'a & 1'.
            Assert.Equal(new[] { "a & 1", "b & 2" }, Column(Bll.ExecuteDataQuery("select Name & ' & ' & ID as Label from tblImport order by ID"), "Label"));
            Assert.Equal(2, Bll.GetResultFromQuery("select count(*) from tblImport"));
        }
    }
}
