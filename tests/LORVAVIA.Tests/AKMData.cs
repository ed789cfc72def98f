namespace LORVAVIA.Tests
{
    /// <summary>
    /// Three farmers of AKM 1 in cluster C1 with their 2026 crops: Sunita (member 501) and Anita (502)
    /// grow Kharif paddy, Lalita (503) Rabi wheat.
    /// </summary>
    public abstract class AKMData : DatabaseTest
    {
        protected AKMData()
        {
            Exec("insert into tblMstCropSeasons (Season_Code, Season_Name) values (1,'Kharif'), (2,'Rabi')");
            Exec("insert into tblMstCrop (Crop_Code, Crop_Name, Season_Code) values (4,'Paddy',1), (5,'Wheat',2)");
            Exec("insert into tblMstSRIRegistration (RegID, DistrictCode, BlockCode, ClusterCode, VillageCode, GroupCode, MemberCode, AKM_ID, AKM_MemCode, GroupName, GroupMembers, [Year]) values " +
                 "(900,'20','2001','C1','V1',10,101,1,501,'Jyoti SHG','Sunita','2026'), (901,'20','2001','C1','V1',10,102,1,502,'Jyoti SHG','Anita','2026'), (902,'20','2001','C1','V1',10,103,1,503,'Jyoti SHG','Lalita','2026')");
            Exec("insert into tblMstTrans_SRIRegistration (RegID, YearNo, Season_Code, Crop_Code) values (900,'2026',1,4), (901,'2026',1,4), (902,'2026',2,5)");
        }

        /// <summary>Adds a member to AKM 1's worksheet of a month, as the worksheet screen does.</summary>
        protected void AddToWorksheet(string memCode, string season, string crop, string year, string month)
        {
            Bll.InsertAKMMembers(1, "20", "2001", "C1", "V1", "10", memCode, season, crop, year, month);
        }
    }
}
