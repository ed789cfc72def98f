/*
 * Seeds two farmers who differ in every location code, AKM id and year, and registers one crop for
 * each. It then checks that GetRegisteredFarmer narrows the list by each filter alone and by all
 * of them together. The seven-argument form lists members with their crops; the six-argument form
 * lists registrations by RegID, with the cluster name as Panchayat. The existence checks read the
 * crop rows that the add calls wrote.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace LORVAVIA.Tests
{
    // Register crops for a registered farmer and find farmers.
    public class CropRegistrationTests : DatabaseTest
    {
        /// <summary>
        /// Each master and registration row exists once per farmer, so any single filter value
        /// picks out exactly one of the two.
        /// </summary>
        public CropRegistrationTests()
        {
            Exec("insert into tblMstDistrict (DistrictCode, DistrictName) values ('20','Ranchi'), ('21','Gumla')");
            Exec("insert into tblMstBlock (DistrictCode, BlockCode, BlockName) values ('20','2001','Kanke'), ('21','2101','Sisai')");
            Exec("insert into tblMstCluster (DistrictCode, BlockCode, ClusterCode, ClusterName) values ('20','2001','C1','Pithoria'), ('21','2101','C7','Bano')");
            Exec("insert into tblMstVillage (DistrictCode, BlockCode, ClusterCode, VillageCode, VillageName) values ('20','2001','C1','V1','Nagri'), ('21','2101','C7','V7','Jamtoli')");
            Exec("insert into tblMstCrop (Crop_Code, Crop_Name, Season_Code) values (4,'Paddy',1), (5,'Wheat',2)");
            Exec("insert into tblMstSRIRegistration (RegID, DistrictCode, BlockCode, ClusterCode, VillageCode, AKM_ID, AKM_MemCode, GroupMembers, GroupName, FatherName, [Year]) values " +
                 "(900,'20','2001','C1','V1',1,501,'Sunita','Jyoti SHG','Ram','2026'), (901,'21','2101','C7','V7',2,601,'Anita Devi','Asha SHG','Shyam','2025')");
        }

        [Fact]
        public void Crops_are_stored_for_a_farmer_and_farmers_are_found_by_each_filter()
        {
            // The form without a crop type leaves Crop_Type empty; the second call passes the type
            // as an extra text argument.
            Assert.Equal(1, Bll.AddCropRegistrationToRegisteredFarmer(900, "2026", 1, 4, 1.5, 2.5, 100, 0, "Y", 3, new DateTime(2026, 6, 14)));
            Assert.Equal(1, Bll.AddCropRegistrationToRegisteredFarmer(901, "2025", 2, 5, 0.5, 1, 50, "SRI", 50, "N", 1, new DateTime(2025, 11, 2)));

            DataRow crop = Bll.ExecuteDataQuery("select * from tblMstTrans_SRIRegistration where RegID = 900").Rows[0];
            Assert.Equal(2.5, crop["Total_Area"]);
            // The meeting date is stored as text in day, short month name, year form rather than
            // as a date value.
            Assert.Equal("14-Jun-2026", crop["Meeting_Date"]);

            DataTable all = Bll.GetRegisteredFarmer("", "", "", "", "", "", "");
            Assert.Equal(new[] { "Anita Devi", "Sunita" }, Column(all, "MemberName"));
            Assert.Equal(new[] { "Wheat", "Paddy" }, Column(all, "Crop_Name"));
            Assert.Equal(new[] { "SRI", "" }, Column(all, "Crop_Type"));
            // The filter positions are district, block, cluster, AKM id, year, part of the member
            // name, and a RegID list; an empty string leaves that filter off.
            Assert.Equal(new[] { "Sunita" }, Column(Bll.GetRegisteredFarmer("20", "", "", "", "", "", ""), "MemberName"));
            Assert.Equal(new[] { "Anita Devi" }, Column(Bll.GetRegisteredFarmer("", "2101", "", "", "", "", ""), "MemberName"));
            Assert.Equal(new[] { "Anita Devi" }, Column(Bll.GetRegisteredFarmer("", "", "C7", "", "", "", ""), "MemberName"));
            Assert.Equal(new[] { "Sunita" }, Column(Bll.GetRegisteredFarmer("", "", "", "1", "", "", ""), "MemberName"));
            Assert.Equal(new[] { "Anita Devi" }, Column(Bll.GetRegisteredFarmer("", "", "", "", "2025", "", ""), "MemberName"));
            // The name filter matches any part of the name, so a fragment containing a space
            // matches only the second farmer.
            Assert.Equal(new[] { "Anita Devi" }, Column(Bll.GetRegisteredFarmer("", "", "", "", "", "nita D", ""), "MemberName"));
            Assert.Equal(new[] { "Sunita" }, Column(Bll.GetRegisteredFarmer("", "", "", "", "", "", "900"), "MemberName"));
            // The RegID filter takes a comma-separated list, with or without spaces.
            Assert.Equal(new[] { "Anita Devi", "Sunita" }, Column(Bll.GetRegisteredFarmer("", "", "", "", "", "", "900, 901"), "MemberName"));
            // A name containing an apostrophe must give an empty table, not a failed query.
            Assert.Empty(Bll.GetRegisteredFarmer("", "", "", "", "", "O'Brien", "").Rows);

            DataTable screening = Bll.GetRegisteredFarmer("", "", "", "", "", "");
            Assert.Equal(new[] { "900", "901" }, Column(screening, "RegID"));
            Assert.Equal(new[] { "Pithoria", "Bano" }, Column(screening, "Panchayat"));
            Assert.Equal(new[] { "Jamtoli" }, Column(Bll.GetRegisteredFarmer("21", "2101", "C7", "2", "Anita", "901"), "Village"));
        }

        [Fact]
        public void Existence_checks_answer_as_their_names_say()
        {
            Bll.AddCropRegistrationToRegisteredFarmer(900, "2026", 1, 4, 1.5, 2.5, 100, 0, "Y", 3, new DateTime(2026, 6, 14));

            // The crop check needs season, crop, year and RegID all to match; changing only the
            // year or only the season makes it false.
            Assert.True(Bll.IsCropAndSeasonExistForYear(1, 4, "2026", 900));
            Assert.False(Bll.IsCropAndSeasonExistForYear(1, 4, "2025", 900));
            Assert.False(Bll.IsCropAndSeasonExistForYear(2, 4, "2026", 900));
            Assert.True(Bll.IsRegistationNumberExist(900));
            Assert.False(Bll.IsRegistationNumberExist(999));
        }
    }
}
