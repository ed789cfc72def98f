/*
 * Checks the combo and list fillers against small master tables. Each filler binds its control to
 * rows with display text and value, and the combos put a head item with value 0 ahead of rows
 * sorted by their text. The last tests show how each filler treats an empty result, and how the
 * year list is built.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LORVAVIA.Tests
{
    // The location and group pickers.
    public class PickerTests : DatabaseTest
    {
        /// <summary>
        /// Rows are inserted out of name order, for example cluster C2 before C1, so the expected
        /// lists show each filler's own ordering.
        /// </summary>
        private void AddLocations()
        {
            Exec("insert into tblMstDistrict (StateCode, DistrictCode, DistrictName) values ('20','20','Ranchi'), ('20','21','Gumla')");
            Exec("insert into tblMstBlock (StateCode, DistrictCode, BlockCode, BlockName) values ('20','20','2001','Kanke'), ('20','20','2002','Bero'), ('20','21','2101','Sisai')");
            Exec("insert into tblMstCluster (StateCode, DistrictCode, BlockCode, ClusterCode, ClusterName) values ('20','20','2001','C2','Pithoria'), ('20','20','2001','C1','Bukru'), ('20','20','2002','C3','Itki')");
            Exec("insert into tblMstVillage (StateCode, DistrictCode, BlockCode, ClusterCode, VillageCode, VillageName) values ('20','20','2001','C1','V1','Nagri'), ('20','20','2001','C1','V2','Chutu'), ('20','20','2001','C2','V3','Hesal')");
        }

        [Fact]
        public void Location_pickers_list_the_children_of_the_codes_given()
        {
            AddLocations();

            // Each combo shows its head item first, then rows by name; only the village combo's
            // head reads -All-.
            Assert.Equal(new[] { "-Select-=0", "Gumla=21", "Ranchi=20" }, Items(Bll.FillDistrictCombo(NewCombo())));
            Assert.Equal(new[] { "-Select-=0", "Bero=2002", "Kanke=2001" }, Items(Bll.FillBlockCombo(NewCombo(), "20")));
            Assert.Equal(new[] { "-Select-=0", "Bukru=C1", "Pithoria=C2" }, Items(Bll.FillClusterCombo(NewCombo(), "20", "2001")));
            Assert.Equal(new[] { "-All-=0", "Chutu=V2", "Nagri=V1" }, Items(Bll.FillVillageCombo(NewCombo(), "20", "2001", "C1")));
            // FillTypeCombo lists the same villages as FillVillageCombo, but under a -Select-
            // head.
            Assert.Equal(new[] { "-Select-=0", "Chutu=V2", "Nagri=V1" }, Items(Bll.FillTypeCombo(NewCombo(), "20", "2001", "C1")));
            // These two return plain tables with no head item; the block table holds only district
            // 20's blocks.
            Assert.Equal(new[] { "Bero", "Kanke" }, Column(Bll.FillBlock("20"), "BlockName"));
            Assert.Equal(new[] { "C1", "C2" }, Column(Bll.FillCluster("20", "2001"), "ClusterCode"));

            // A list control created outside a form needs its own BindingContext before its items
            // can be read through the bound data.
            CheckedListBox clusters = new CheckedListBox { BindingContext = new BindingContext() };
            Bll.FillClusterCombolist(clusters, "20", "2001");
            Assert.Equal(new[] { "Bukru=C1", "Pithoria=C2" }, Items(clusters, clusters.Items.Cast<object>()));
        }

        [Fact]
        public void User_pickers_list_users_and_their_places()
        {
            // Three users, one of them admin, plus block rights for user 3 in two districts, and
            // place names kept in separate tables.
            Exec("insert into UserMaster (loginID, username, Userlevel) values (1,'admin','A'), (3,'ravi','B'), (2,'meena','C')");
            Exec("insert into tblmstUserMasterReg (loginID, Userlevel, DistrictCode, BlockCode) values (3,'B','20','2001'), (3,'B','21','2101')");
            Exec("insert into tblMst2District (DistCode, DistName) values ('20','Ranchi'), ('21','Gumla')");
            Exec("insert into tblMst3Block (DistrictCode, BlockCode, BlockName) values ('20','2001','Kanke'), ('21','2101','Sisai')");
            Exec("insert into tblMst4Panchayat (DistrictCode, BlockCode, PanchayatCode, PanchayatName) values ('20','2001','P1','Pithoria'), ('20','2002','P2','Itki')");

            // The admin user is not offered; the other users are listed by name, with their
            // loginID as the value.
            Assert.Equal(new[] { "-Select-=0", "meena=2", "ravi=3" }, Items(Bll.FillUserCombo(NewCombo())));
            Assert.Equal(new[] { "2001" }, Column(Bll.FillUserBlock(3, "20"), "BlockCode"));
            Assert.Equal(new[] { "-Select-=0", "Gumla=21", "Ranchi=20" }, Items(Bll.FillUserWiseDistrictCombo(NewCombo())));
            Assert.Equal(new[] { "-Select-=0", "Kanke=2001" }, Items(Bll.FillUserWiseBlockCombo(NewCombo(), "20")));
            Assert.Equal(new[] { "-Select-=0", "Pithoria=P1" }, Items(Bll.FillUserWisePanchyatCombo(NewCombo(), "20", "2001")));
        }

        [Fact]
        public void Group_and_worker_pickers_list_groups_members_workers_and_videos()
        {
            // AKM rows differ in Flag, Status and cluster so the filters can be seen. Flags 1, 5
            // and 3 are labelled AKM, SR-AKM and APS; flag 2, status 0 and cluster C2 are left
            // out.
            Exec("insert into tblMstAKM (AKM_ID, AKMName, DistrictCode, BlockCode, ClusterCode, Status, Flag) values " +
                 "(1,'Sita','20','2001','C1','1',1), (2,'Gita','20','2001','C1','1',5), (3,'Mina','20','2001','C1','1',3), (4,'Rita','20','2001','C1','1',2), (5,'Tina','20','2001','C1','0',1), (6,'Uma','20','2001','C2','1',1)");
            // The Hindi group name is bound as a parameter so its text is stored unchanged.
            Exec("insert into tblMstGroup (GroupCode, Group_Name, Group_Name_H, DistrictCode, BlockCode, ClusterCode, VillageCode) values (10,'Jyoti SHG',?,'20','2001','C1','V1'), (11,'Asha SHG','','20','2001','C1','V1'), (12,'Other SHG','','20','2001','C1','V2')", "ज्योति");
            Exec("insert into tblMstGroupMembers (DistrictCode, BlockCode, ClusterCode, VillageCode, GroupCode, Group_M_Code, MemberName) values ('20','2001','C1','V1',10,101,'Sunita'), ('20','2001','C1','V1',10,102,'Anita'), ('20','2001','C1','V1',11,103,'Lalita')");
            Exec("insert into tblMstSRI_Video (VideoID, VideoTitle) values (1,'Transplanting'), (2,'Nursery')");
            Exec("insert into tblMstGoatryVideo (VideoID, VideoTitle) values (5,'Shed'), (6,'Feeding')");

            Assert.Equal(new[] { "-Select-=0", "Gita (SR-AKM)=2", "Mina (APS)=3", "Sita (AKM)=1" }, Items(Bll.FillAKMCombo(NewCombo(), "20", "2001", "C1")));
            // The APS picker keeps only the flag-3 worker.
            Assert.Equal(new[] { "-Select-=0", "Mina=3" }, Items(Bll.FillAPSCombo(NewCombo(), "20", "2001", "C1")));
            Assert.Equal(new[] { "-Select-=0", "Asha SHG=11", "Jyoti SHG=10" }, Items(Bll.FillSHGCombo(NewCombo(), "20", "2001", "C1", "V1")));
            // Members come from group 10 only, with Group_M_Code as the value.
            Assert.Equal(new[] { "-Select-=0", "Anita=102", "Sunita=101" }, Items(Bll.FillSHGMemberCombo(NewCombo(), "20", "2001", "C1", "V1", "10")));
            Assert.Equal(new[] { "ज्योति" }, Column(Bll.getGroupNameHindi("10"), "Group_Name_H"));
            Assert.Equal(new[] { "Nursery", "Transplanting" }, Column(Bll.FillSelectVedio(), "VideoTitle"));
            // Goatry videos come back by descending VideoID, unlike the SRI videos, which are
            // sorted by title.
            Assert.Equal(new[] { "6", "5" }, Column(Bll.GetGoatryVedio(), "VideoID"));
        }

        [Fact]
        public void An_empty_result_empties_or_keeps_the_combo_as_each_filler_decides()
        {
            AddLocations();
            // Each call gets a combo that already holds a stale item, to show whether the filler
            // clears it when no rows are found.
            Func<ComboBox> filled = () =>
            {
                ComboBox combo = NewCombo();
                combo.Items.Add("old");
                return combo;
            };

            // The AKM, APS, village and type fillers clear the combo when cluster C9 has no rows.
            Assert.Empty(Bll.FillAKMCombo(filled(), "20", "2001", "C9").Items);
            Assert.Empty(Bll.FillAPSCombo(filled(), "20", "2001", "C9").Items);
            Assert.Empty(Bll.FillVillageCombo(filled(), "20", "2001", "C9").Items);
            Assert.Empty(Bll.FillTypeCombo(filled(), "20", "2001", "C9").Items);
            // With no users, no members in group 99 and no user-wise district rows seeded, these
            // fillers leave the stale item in place.
            Assert.Equal(new[] { "old" }, Bll.FillUserCombo(filled()).Items.Cast<object>());
            Assert.Equal(new[] { "old" }, Bll.FillSHGMemberCombo(filled(), "20", "2001", "C1", "V1", "99").Items.Cast<object>());
            Assert.Equal(new[] { "old" }, Bll.FillUserWiseDistrictCombo(filled()).Items.Cast<object>());
            // These fillers show just the head item for codes that have no children.
            Assert.Equal(new[] { "-Select-=0" }, Items(Bll.FillBlockCombo(NewCombo(), "99")));
            Assert.Equal(new[] { "-Select-=0" }, Items(Bll.FillClusterCombo(NewCombo(), "20", "2999")));
            Assert.Equal(new[] { "-Select-=0" }, Items(Bll.FillSHGCombo(NewCombo(), "20", "2001", "C1", "V9")));
        }

        [Fact]
        public void FillYear_District_lists_this_year_down_to_2012_and_selects_this_year()
        {
            // Years run from the current year down to 2012, one item each, with the first item
            // (the current year) selected; the count is the current year minus 2011.
            ComboBox years = Bll.FillYear_District(NewCombo());

            Assert.Equal(DateTime.Now.Year - 2012 + 1, years.Items.Count);
            Assert.Equal(DateTime.Now.Year.ToString(), years.Items[0]);
            Assert.Equal("2012", years.Items[years.Items.Count - 1]);
            Assert.Equal(0, years.SelectedIndex);
        }
    }
}
