/*
 * Builds SQL text from its arguments, runs it through one DataAccessLayer.DAL instance, and
 * returns the resulting DataTable, affected-row count, scalar or bound WinForms control. The
 * callers cover registrations, monthly AKM worksheets and activity slots, goat activities, video
 * screenings and master-data import. The monthly screens all follow one pattern. The previous
 * month (December of the prior year when the month is 1) supplies carried-forward rows, which are
 * combined with rows already saved for the current month. The save methods then either take an
 * explicit "I"/"U" switch or look up a row first and choose insert or update. The fields str, dt
 * and successfully are scratch state that many calls overwrite, and the keyboard and focus methods
 * near the end are meant to be attached to TextBox events.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows;
using System.Drawing;
using System.Windows.Forms;

namespace BusinessLogicLayer
{
    /// <summary>
    /// Holds one DAL instance plus three scratch fields for the life of the object. Every method
    /// except InserUpdateGoat_ActivityInfo goes through ObjDAL. That one method opens its own
    /// OleDbConnection from the DAL's transaction connection string so it can bind parameters.
    /// </summary>
    class BLL
    {
        
        /// <summary>
        /// The only gateway to the database for every query method below. It is created together
        /// with the BLL, so each BLL instance carries its own DAL.
        /// </summary>
        private DataAccessLayer.DAL ObjDAL = new DataAccessLayer.DAL();


        /// <summary>
        /// Holds the last SQL text built by a method that assigns the field rather than a local.
        /// The upsert helpers first put a SELECT here and then overwrite it with the INSERT or
        /// UPDATE they run. Its value therefore means something only inside the call that set it.
        /// </summary>
        string str;
        /// <summary>
        /// Holds the last table returned by methods that assign the field, such as CheckUser, the
        /// SRI exports, the user-wise combo fillers and FillAKMMemberstoAdd. Methods that declare a
        /// local dt leave this field as it was.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Holds the affected-row result of the latest ExecuteNonQuery made by a method that stores
        /// it here. Each such method returns exactly the value it stores.
        /// </summary>
        int successfully;

        #region Select Data
        /// <summary>
        /// Runs the caller's SQL text unchanged and hands back the DAL's table. The shared dt field
        /// is not touched, so the caller must pass a complete statement.
        /// </summary>
        public DataTable ExecuteDataQuery(string Strdata)
        {
            // Declares a local DT here, so a later read of the field dt still sees whatever an
            // earlier method left there.
            DataTable DT = ObjDAL.ExecuteDataTable(Strdata);
            return DT;
        }

        /// <summary>
        /// Works like ExecuteDataQuery but goes through the DAL's GetResultFromSqlQur. The result
        /// also stays in the shared dt field until another method replaces it.
        /// </summary>
        public DataTable GetDatatableQuery(string Qry)
        {            
            dt = ObjDAL.GetResultFromSqlQur(Qry);
            return dt;
        }

        /// <summary>
        /// Returns the DAL's integer scalar for a query whose first column of the first row is a
        /// count or similar value. GetAkmWorksheetRecord relies on this path for its COUNT(*).
        /// </summary>
        public int GetResultFromQuery(string Qry)
        {
            int result = ObjDAL.ExecuteScalar(Qry);
            return result;
        }


        /// <summary>
        /// Looks up a login by exact username and password text. A null argument becomes an empty
        /// string, and every single quote is doubled, so the input a'b is sent as 'a''b' and stays
        /// one literal. An empty table means no user matched. A match yields loginID, roleID,
        /// Userlevel and the district, block and panchayat codes stored for that user.
        /// </summary>
        public DataTable CheckUser(string UserID, string Password)
        {
            str = " SELECT loginID,roleID ,Userlevel ,DistrictCode,BlockCode ,PanchayatCode FROM UserMaster Where username =  '" + (UserID ?? "").Replace("'", "''") + "' and UserMaster.password='" + (Password ?? "").Replace("'", "''") + "' ";
            // The table is left in the shared dt field as well as returned, so a later method that
            // assigns dt replaces it.
            dt = ObjDAL.ExecuteDataTable(str);
            return dt;
        }

        #endregion

        #region SRI
        /// <summary>
        /// Exports the temporary registration rows of one district and block. Every column is
        /// listed by name, so the exported table always has this exact column order.
        /// </summary>
        public DataTable ExportSRIOnline(string dist,string block)
        {
            String _chk = dist.ToString() != "" ? " tblMstGp.DistrictCode='" + dist + "'" : "";
            str = " SELECT RegID ,	DistrictCode ,	BlockCode ,	ClusterCode ,	VillageCode ,	GroupCode ,	MemberCode ,	AKM_ID ,	AKM_MemCode ,	APSCode ,	GroupName ,	SHGCode ,	GroupMembers ,	FatherName ,	CastCategory ,	Wellbeing ,	BPL ,	Education ,	No_Adult ,	No_Child ,	Advace_farmer ,	House_Type  ,	FarmerBusiness  ,	Migration ,	Ploat ,	Irrigation_Well ,	Irrigation_Tublwell ,	Irrigation_Pond ,	Irrigation_River ,	Irrigation_other ,	Irrigation_Oth_Name  ,	Pro_well ,	Pro_tublwell ,	Pro_tv ,	Pro_motercycil ,	Pro_tracter ,	Pro_fize ,	Pro_fan ,	Pro_pump ,	Pro_Machin ,	Pro_othMachin ,	Buffalo ,	Cow ,	Oxe ,	Sheep ,	Goat ,	Animal_Pig_Others ,	Upperland ,	Midland ,	lowerland ,	irrigated ,	unirrigated ,	Crp_Name ,	Batedari ,	CreatedBy ,	CreatedOn ,	Year ,	Status  ,	HEN ,	DUCK ,	GroupNameHindi ,	GroupMemberNameHindi ,	Bull ,	He_Goat ,	Cock ,	Mamana ,	Mango_No ,	Mango_Kg ,	katahal_No ,	katahal_Kg ,	Palash_No ,	Palash_Kg ,	ber_No ,	ber_Kg ,	Kusum_No ,	Kusum_Kg ,	Mahua_No ,	Mahua_Kg ,	Saal_No ,	Saal_Kg ,	Arjun_No ,	Arjun_Kg ,	Imaali_No ,	Imaali_Kg ,	Paddy_Area ,	Paddy_Prod ,	Arahar_Area ,	Arahar_Prod ,	Veg_No ,	Veg_Prod ,	VegOth_No ,	VegOth_Prod ,	Agri ,	Labour ,	Forest ,	Livestock ,	Job FROM tblMstSRIRegistrationTemp Where DistrictCode =  '" + dist + "' and BlockCode='" + block + "'";
            // Runs the query through the shared fields, so str and dt afterwards hold this
            // export's SQL and rows.
            dt = ObjDAL.ExecuteDataTable(str);
            return dt;
        }

        /// <summary>
        /// Gathers crop transaction rows for every registration in the district and block, whether
        /// it sits in tblmstSRIRegistration or tblmstSRIRegistrationTemp. UNION merges the two
        /// sources and drops rows that are identical in both. The inner join then keeps only
        /// registrations that have at least one tblMstTrans_SRIRegistration row.
        /// </summary>
        public DataTable ExportSRICropOnline(string dist, string block)
        {
            // SELECT * on both sides of the UNION means the two registration tables must have the
            // same column count and compatible types in the same order, or the database rejects
            // the statement.
            str = " SELECT tblMstTrans_SRIRegistration.RegID, tblMstTrans_SRIRegistration.YearNo, tblMstTrans_SRIRegistration.Season_Code, tblMstTrans_SRIRegistration.Crop_Code, tblMstTrans_SRIRegistration.Crop_Area, tblMstTrans_SRIRegistration.Total_Area, tblMstTrans_SRIRegistration.RegistationFee, tblMstTrans_SRIRegistration.Registration_Fee_pending, tblMstTrans_SRIRegistration.Depositated_money, tblMstTrans_SRIRegistration.Meeting_Number, tblMstTrans_SRIRegistration.Meeting_Date, tblMstTrans_SRIRegistration.Crop_type FROM (select * from tblmstSRIRegistration Where DistrictCode =  '" + dist + "' and BlockCode='" + block + "' union select * from tblmstSRIRegistrationTemp Where DistrictCode =  '" + dist + "' and BlockCode='" + block + "') as SRITemp INNER JOIN tblMstTrans_SRIRegistration ON SRITemp.RegID = tblMstTrans_SRIRegistration.RegID";
            dt = ObjDAL.ExecuteDataTable(str);
            return dt;
        }

        /// <summary>
        /// Lists temporary registrations that still have no RegID. GroupCode and MemberCode come
        /// back because InsertRegid uses that pair as its key when it assigns a RegID, after which
        /// the row drops out of this list.
        /// </summary>
        public DataTable getSRIRegno()
        {
            // Format renders CreatedOn as text, so CreatedDate cannot be sorted or compared as a
            // date on the client side.
            str = " SELECT RegID ,GroupCode ,MemberCode,Format(CreatedOn, 'dd/mm/yyyy') as CreatedDate  FROM tblMstSRIRegistrationTemp Where RegID is null ";
            dt = ObjDAL.ExecuteDataTable(str);
            return dt;
        }


        /// <summary>
        /// Passes the query, a false flag and the spath value to the DAL's getSQLResultExport. The
        /// parameter named str shadows the field str, so the field is not changed, but the
        /// resulting table does replace the shared dt.
        /// </summary>
        public DataTable GetImportRecords(string spath, string str)
        {
            dt = ObjDAL.getSQLResultExport(str, false, spath);
            return dt;
        }

        /// <summary>
        /// Counterpart of GetImportRecords for writes. It hands the statement and the same spath
        /// value to UpdateSQLResultExport and returns its integer result without storing it in
        /// successfully.
        /// </summary>
        public int UpdateImportRecords(string spath, string str)
        {
            int result = ObjDAL.UpdateSQLResultExport(str, spath);
            return result;
        }


        /// <summary>
        /// Plain read used during import. It returns a new table and leaves both shared fields
        /// alone, because the parameter and the local both shadow them.
        /// </summary>
        public DataTable getNewData_Import(string str)
        {
            DataTable newDT = ObjDAL.ExecuteDataTable(str);
            return newDT;
        }

        /// <summary>
        /// Runs any write statement and returns the affected-row result, which is also kept in
        /// successfully.
        /// </summary>
        public int SaveRecords(string str)
        {
            successfully = ObjDAL.ExecuteNonQuery(str);
            return successfully;
        }


        #endregion


        #region Common

        /// <summary>
        /// Refills the year list with strings from the current year down to 2012 inclusive, newest
        /// first, and selects the first entry. A current year Y yields Y - 2011 items; for example,
        /// when Y is 2014 the list is 2014, 2013, 2012.
        /// </summary>
        public ComboBox FillYear_District(ComboBox UserDefine_ddlYear)
        {
            int startyear;
            int endyear;
            startyear = DateTime.Now.Year;
            // Clearing first stops repeated calls from appending a second run of years below the
            // first.
            UserDefine_ddlYear.Items.Clear();
            for (endyear = startyear; endyear >= 2012; endyear--)
            {
                // Items are added as strings, so callers read SelectedItem or Text as text and
                // convert it when they need a number.
                UserDefine_ddlYear.Items.Add(endyear.ToString());
            }
            // Index 0 is always the current year. If the system clock were earlier than 2012 the
            // list would be empty and this assignment would throw ArgumentOutOfRangeException.
            UserDefine_ddlYear.SelectedIndex = 0;
            return UserDefine_ddlYear;
        }

        /// <summary>
        /// Binds every user whose Userlevel is not 'A', ordered by loginID, behind a '-Select-' row
        /// whose value is 0. When no such user exists the combo keeps whatever binding it already
        /// had.
        /// </summary>
        public ComboBox FillUserCombo(ComboBox combo)
        {
            string str = "select loginID,username from UserMaster where Userlevel <>'A' order by loginID";
            DataTable dt = ObjDAL.ExecuteDataTable(str);
            if (dt.Rows.Count > 0)
            {
                // NewRow takes the table's schema, so column 0 is the code and column 1 is the
                // display text, in the order the SELECT lists them.
                DataRow dr = dt.NewRow();
                dr[0] = 0;
                dr[1] = "-Select-";
                // InsertAt with index 0 places the placeholder first. The combo therefore shows
                // '-Select-' with value 0 until a real entry is chosen.
                dt.Rows.InsertAt(dr, 0);
                // DataSource is set before DisplayMember and ValueMember. The member names must
                // match the SELECT's column names, otherwise the combo falls back to showing the
                // row objects.
                combo.DataSource = dt;
                combo.DisplayMember = "username";
                combo.ValueMember = "loginID";
            }
            return combo;
        }

        /// <summary>
        /// Binds districts from tblMstDistrict ordered by name, with the same '-Select-'/0
        /// placeholder. An empty table leaves the combo as it was.
        /// </summary>
        public ComboBox FillDistrictCombo(ComboBox combo)
        {
            string str = "select DistrictCode,DistrictName from tblMstDistrict order by DistrictName";
            DataTable dt = ObjDAL.ExecuteDataTable(str);
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.NewRow();
                dr[0] = 0;
                dr[1] = "-Select-";
                dt.Rows.InsertAt(dr, 0);
                combo.DataSource = dt;
                combo.DisplayMember = "DistrictName";
                combo.ValueMember = "DistrictCode";
            }
            return combo;
        }

        /// <summary>
        /// Binds the blocks of one district, ordered by name. Unlike the user and district fillers,
        /// it inserts the '-Select-' row even when the district has no blocks. The combo therefore
        /// always ends up bound to a table holding at least the placeholder.
        /// </summary>
        public ComboBox FillBlockCombo(ComboBox combo, string DistrictCode)
        {
            // The district code is compared as quoted text, so a value such as "05" matches only
            // rows stored with that exact text.
            string str = "Select Blockcode, BlockName from tblMstBlock where DistrictCode='" + DistrictCode + "' order by BlockName";
            DataTable dt = ObjDAL.ExecuteDataTable(str);
            DataRow dr = dt.NewRow();
            dr[0] = 0;
            dr[1] = "-Select-";
            dt.Rows.InsertAt(dr, 0);
            combo.DataSource = dt;
            combo.DisplayMember = "BlockName";
            combo.ValueMember = "Blockcode";

            return combo;
        }

        /// <summary>
        /// Runs the given statement through ExecuteNonQuery and returns the result, also kept in
        /// successfully. The method does nothing of its own beyond that.
        /// </summary>
        public int CreateTable(string str)
        {
            successfully = ObjDAL.ExecuteNonQuery(str);
            return successfully;
        }



        #endregion

        #region UserWise District,Block और Panchayat
        /// <summary>
        /// userwise District प्राप्त करने के लिए
        /// </summary>
        /// <param name="combo"></param>
        /// <returns></returns>
        public ComboBox FillUserWiseDistrictCombo(ComboBox combo)
        {
            // Reads from tblMst2District with DistCode and DistName columns, not from
            // tblMstDistrict. No user-based condition appears in the query, so every row of that
            // table is listed.
            string str = "";
           
                str = "select DistCode,DistName from tblMst2District  order by DistName";

                // Assigns the shared dt field rather than a local, so the bound table is also what
                // dt holds until the next method replaces it.
                dt = ObjDAL.ExecuteDataTable(str);
                // An empty result leaves the combo untouched. Otherwise a '-Select-' row with
                // value 0 leads the list.
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.NewRow();
                    dr[0] = 0;
                    dr[1] = "-Select-";
                    dt.Rows.InsertAt(dr, 0);
                    combo.DataSource = dt;
                    combo.DisplayMember = "DistName";
                    combo.ValueMember = "DistCode";
                }
            
            return combo;
        }
        /// <summary>
        /// Userwise block प्राप्त करने के लिए
        /// </summary>
        /// <param name="combo"></param>
        /// <param name="DistrictCode"></param>
        /// <returns></returns>
        public ComboBox FillUserWiseBlockCombo(ComboBox combo, string DistrictCode)
        {
            // Reads from tblMst3Block for one district. Unlike FillBlockCombo, it adds no
            // placeholder when the district has no blocks.
            string str = "";
            
            str = "Select BlockCode, BlockName from tblMst3Block where DistrictCode='" + DistrictCode + "' order by BlockName";

            // The table lands in the shared dt field, replacing whatever an earlier call left
            // there.
            dt = ObjDAL.ExecuteDataTable(str);
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.NewRow();
                dr[0] = 0;
                dr[1] = "-Select-";
                dt.Rows.InsertAt(dr, 0);
                combo.DataSource = dt;
                combo.DisplayMember = "BlockName";
                combo.ValueMember = "Blockcode";

            }
            return combo;
        }
        /// <summary>
        /// userwise panchayat प्राप्त करने के लिए
        /// </summary>
        /// <param name="combo"></param>
        /// <param name="DistrictCode"></param>
        /// <param name="BlockCode"></param>
        /// <returns></returns>
        public ComboBox FillUserWisePanchyatCombo(ComboBox combo, string DistrictCode, string BlockCode)
        {
            // Lists panchayats matching both the district and the block, ordered by name, behind a
            // '-Select-'/0 row when any exist.
            string str = "";
        
            str = "Select PanchayatCode, PanchayatName from tblMst4Panchayat where DistrictCode='" + DistrictCode + "'   and   Blockcode='" + BlockCode + "' order by PanchayatName";

            // As in the other user-wise fillers, the bound table is the shared dt field, so a
            // later method that assigns dt does not affect the combo's own reference.
            dt = ObjDAL.ExecuteDataTable(str);
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.NewRow();
                dr[0] = 0;
                dr[1] = "-Select-";
                dt.Rows.InsertAt(dr, 0);
                combo.DataSource = dt;
                combo.DisplayMember = "PanchayatName";
                combo.ValueMember = "PanchayatCode";
            }
            return combo;
        }


        /// <summary>
        ///  District Wise Block प्राप्त करने के लिए
        /// </summary>
        /// <param name="DistrictCode"></param>
        /// <returns></returns>
        public DataTable FillBlock(string DistrictCode)
        {
            // Returns the district's blocks from tblMstBlock as a plain table, without the
            // placeholder row that FillBlockCombo adds.
            string str = "Select Blockcode, BlockName from tblMstBlock where DistrictCode='" + DistrictCode + "' order by BlockName";

            DataTable dt = ObjDAL.ExecuteDataTable(str);
            return dt;
        }

        /// <summary>
        /// user Wise Block प्राप्त  करने के लिए
        /// </summary>
        /// <param name="user"></param>
        /// <param name="DistrictCode"></param>
        /// <returns></returns>
        public DataTable FillUserBlock(int user, string DistrictCode)
        {
            // Returns every tblmstUserMasterReg row that links this loginID to the district. These
            // are the block assignments insertUpdUserRegdata creates. The user id is numeric and
            // goes in unquoted, while the district is quoted text.
            string str = "select * from tblmstUserMasterReg where loginID=" + user + " and DistrictCode='" + DistrictCode + "'";
            DataTable dt = ObjDAL.ExecuteDataTable(str);
            return dt;
        }

        /// <summary>
        /// Binds clusters to a CheckedListBox without a placeholder row, since each checkable item
        /// must be a real cluster. An empty result still replaces the previous binding with an
        /// empty table.
        /// </summary>
        public CheckedListBox FillClusterCombolist(CheckedListBox combo, string DistrictCode, string BlockCode)
        {
            string str = "select ClusterCode,ClusterName  from tblMstCluster where DistrictCode='" + DistrictCode + "' and BlockCode='" + BlockCode + "' order by ClusterName";

            DataTable dt = ObjDAL.ExecuteDataTable(str);
            combo.DataSource = dt;
            combo.DisplayMember = "ClusterName"; 
            combo.ValueMember = "ClusterCode";

            return combo;
        }


        /// <summary>
        /// Both branches below do the same work. The '-Select-' row with value 0 is therefore added
        /// whether or not the block has clusters, and the combo is always rebound.
        /// </summary>
        public ComboBox FillClusterCombo(ComboBox combo, string DistrictCode, string BlockCode)
        {
            string str = "select ClusterCode,ClusterName  from tblMstCluster where DistrictCode='" + DistrictCode + "' and BlockCode='" + BlockCode + "' order by ClusterName";

            DataTable dt = ObjDAL.ExecuteDataTable(str);
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.NewRow();
                dr[0] = 0;
                dr[1] = "-Select-";
                dt.Rows.InsertAt(dr, 0);
                combo.DataSource = dt;
                combo.DisplayMember = "ClusterName";
                combo.ValueMember = "ClusterCode";
            }
            else
            {
                // Reached when the block has no clusters, which leaves a one-row list containing
                // only the placeholder.
                DataRow dr = dt.NewRow();
                dr[0] = 0;
                dr[1] = "-Select-";
                dt.Rows.InsertAt(dr, 0);
                combo.DataSource = dt;
                combo.DisplayMember = "ClusterName";
                combo.ValueMember = "ClusterCode";
            }
            return combo;

        }

        /// <summary>
        /// Returns the same cluster list as the combo fillers, with the same filter and order, as a
        /// bare table.
        /// </summary>
        public DataTable FillCluster(string DistrictCode, string BlockCode)
        {
            string str = "select ClusterCode,ClusterName  from tblMstCluster where DistrictCode='" + DistrictCode + "' and BlockCode='" + BlockCode + "' order by ClusterName";

            DataTable dt = ObjDAL.ExecuteDataTable(str);
            return dt;
        }

        #endregion

        #region SHG

        /// <summary>
        /// Lists active (Status '1') workers with Flag 1, 5 or 3 in one cluster and appends a role
        /// suffix from the nested IIF. Flag 1 gives ' (AKM)', 3 gives ' (APS)', and anything else
        /// not caught earlier gives ' (SR-AKM)'. With this filter, a Flag 5 worker shows as 'name
        /// (SR-AKM)'. The &amp; operator joins the pieces as text.
        /// </summary>
        public ComboBox FillAKMCombo(ComboBox combo, string DistrictCode, string BlockCode, string ClusterCode)
        {
            string str = "SELECT AKM_ID ,AKMName &' ('&  iif(Flag=1,'AKM', IIF(FLAG=2,'CRP',IIF(FLAG=3,'APS',IIF(FLAG=4,'CLM','SR-AKM')) )) &')' AS AKMName FROM tblMstAKM   where DistrictCode='" + DistrictCode + "' and BlockCode ='" + BlockCode + "' and ClusterCode='" + ClusterCode + "' and Status='1'  AND Flag IN (1,5,3) order by AKMName ";
            DataTable dt = ObjDAL.ExecuteDataTable(str);
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.NewRow();
                dr[0] = 0;
                dr[1] = "-Select-";
                dt.Rows.InsertAt(dr, 0);
                combo.DataSource = dt;
                combo.DisplayMember = "AKMName";
                combo.ValueMember = "AKM_ID";
            }
            else
            {
                // The DataSource is detached before Items.Clear because a bound ComboBox does not
                // allow its Items collection to be changed. Doing it in this order leaves the
                // combo empty instead of throwing.
                combo.DataSource = null;
                combo.Items.Clear();
            }

            return combo;
        }

        /// <summary>
        /// Binds the groups of one village. The placeholder is inserted unconditionally, so a
        /// village without groups still yields a one-row '-Select-' list.
        /// </summary>
        public ComboBox FillSHGCombo(ComboBox combo, string DistrictCode, string BlockCode, string ClusterCode, string VillageCode)
        {
            string str = "select GroupCode,Group_Name  from tblmstGroup where DistrictCode='" + DistrictCode + "' and BlockCode='" + BlockCode + "' and ClusterCode='" + ClusterCode + "'  and Villagecode='" + VillageCode + "' order by Group_Name";

            // The local dt shadows the field, so the shared dt is not replaced by this call.
            DataTable dt = ObjDAL.ExecuteDataTable(str);

                DataRow dr = dt.NewRow();
                dr[0] = 0;
                dr[1] = "-Select-";
                dt.Rows.InsertAt(dr, 0);
                combo.DataSource = dt;
                combo.DisplayMember = "Group_Name";
                combo.ValueMember = "GroupCode";
            return combo;
        }

        /// <summary>
        /// Returns only the Hindi group name. The group code is spliced without quotes, so it must
        /// be a numeric literal, and an empty string would leave the comparison incomplete.
        /// </summary>
        public DataTable getGroupNameHindi(string groupcode)
        {

            string str = "select Group_Name_H from tblMstGroup  where GroupCode=" +groupcode+"";

            DataTable dt = ObjDAL.ExecuteDataTable(str);
            return dt;
        }

        /// <summary>
        /// Binds the members of one group within the village hierarchy. GroupCode is compared as an
        /// unquoted number while the location codes are quoted text. No rows leaves the combo
        /// unchanged.
        /// </summary>
        public ComboBox FillSHGMemberCombo(ComboBox combo, string DistrictCode, string BlockCode, string ClusterCode, string VillageCode, string GroupCode)
        {
            string str = "select Group_M_Code,MemberName  from tblMstGroupMembers where DistrictCode='" + DistrictCode + "' and BlockCode='" + BlockCode + "' and ClusterCode='" + ClusterCode + "'  and Villagecode='" + VillageCode + "' and GroupCode=" + GroupCode + " order by MemberName";

            DataTable dt = ObjDAL.ExecuteDataTable(str);

            if (dt.Rows.Count > 0)
            {

                DataRow dr = dt.NewRow();
                dr[0] = 0;
                dr[1] = "-Select-";
                dt.Rows.InsertAt(dr, 0);
                combo.DataSource = dt;
                combo.DisplayMember = "MemberName";
                combo.ValueMember = "Group_M_Code";
            }
            return combo;
        }

        #region Mennat Worksheet
        /// <summary>
        /// Loads this month's saved worksheet rows for one AKM and tags them 'U' so that saving
        /// updates rather than inserts. The CIF columns come back with each row. The T12 subquery
        /// first collapses the registration, transaction, crop and season join with GROUP BY, so
        /// each member, season and crop pair appears once. It is then matched to tblmstAKMworksheet
        /// on district, block, cluster, member, season and crop.
        /// </summary>
        public DataTable FillWorksheetCIF(int AKMcode, string Yearcode, int Monthcode)
        {
            int month;
            string Wyearc = Yearcode;

            // Moves January back to December of the previous year; any other month just drops by
            // one. For example, Monthcode 1 with Yearcode "N" gives 12 and N-1, while Monthcode 7
            // gives 6 in the same year. Convert.ToInt32 runs only in the January case, and there a
            // non-numeric Yearcode throws FormatException.
            if (Monthcode == 1)
            {
                month = 12;
                Wyearc = (Convert.ToInt32(Yearcode) - 1).ToString();
            }
            else
            {
                month = (Monthcode - 1);
            }
            // AKMcode is written into the SELECT list as a literal, so every returned row carries
            // AKM_ID equal to the requested code even though T12 has its own AKM_ID column.
            string str = "SELECT 'U' AS Ins, T12.VillageCode AS VillageId, " + AKMcode + " AS AKM_ID, T12.GroupCode AS GroupId, T12.RegID, T12.AKM_MemCode, T12.Season_Code AS SeasonId, T12.Crop_Code AS CropId, T12.GroupMembers, T12.Season_Name, T12.Crop_Name, tblmstAKMworksheet.Flag, tblmstAKMworksheet.IsCifNikasi, tblmstAKMworksheet.CifAmount, tblmstAKMworksheet.CIFPurposeID,  T12.GroupName, T12.GroupNameHindi, T12.GroupMemberNameHindi FROM (SELECT tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupCode, tblMstCropSeasons.Season_Name, tblMstCrop.Crop_Name, tblMstSRIRegistration.DistrictCode, tblMstSRIRegistration.BlockCode, tblMstSRIRegistration.ClusterCode, tblMstSRIRegistration.VillageCode, tblMstSRIRegistration.AKM_ID, tblMstSRIRegistration.AKM_MemCode, tblMstTrans_SRIRegistration.Season_Code, tblMstTrans_SRIRegistration.Crop_Code,tblMstSRIRegistration.RegID,tblMstSRIRegistration.GroupName,tblMstSRIRegistration.GroupNameHindi,tblMstSRIRegistration.GroupMemberNameHindi FROM tblMstSRIRegistration INNER JOIN (tblMstTrans_SRIRegistration INNER JOIN (tblMstCrop INNER JOIN tblMstCropSeasons ON tblMstCrop.Season_Code = tblMstCropSeasons.Season_Code) ON (tblMstTrans_SRIRegistration.Crop_Code = tblMstCrop.Crop_Code) AND (tblMstTrans_SRIRegistration.Season_Code = tblMstCrop.Season_Code)) ON tblMstSRIRegistration.RegID = tblMstTrans_SRIRegistration.RegID  group by   tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupCode, tblMstCropSeasons.Season_Name, tblMstCrop.Crop_Name, tblMstSRIRegistration.DistrictCode, tblMstSRIRegistration.BlockCode, tblMstSRIRegistration.ClusterCode, tblMstSRIRegistration.VillageCode, tblMstSRIRegistration.AKM_ID, tblMstSRIRegistration.AKM_MemCode, tblMstTrans_SRIRegistration.Season_Code, tblMstTrans_SRIRegistration.Crop_Code,tblMstSRIRegistration.RegID,tblMstSRIRegistration.GroupName,tblMstSRIRegistration.GroupNameHindi,tblMstSRIRegistration.GroupMemberNameHindi  )  AS T12 INNER JOIN tblmstAKMworksheet ON (T12.DistrictCode = tblmstAKMworksheet.Districtcode) AND (T12.BlockCode = tblmstAKMworksheet.Blockcode) AND (T12.ClusterCode = tblmstAKMworksheet.ClusterCode) AND (T12.AKM_MemCode = tblmstAKMworksheet.Membercode) AND (T12.Season_Code = tblmstAKMworksheet.Season_Code) AND (T12.Crop_Code = tblmstAKMworksheet.Crop_Code) where AkmCode=" + AKMcode + " and [MONTH] ='" + Monthcode + "' and [YEAR] ='" + Yearcode + "' ;";
            DataTable dt = ObjDAL.ExecuteDataTable(str);

            // Sorting through DefaultView and then copying with ToTable creates a new table whose
            // physical row order is the sort order. The serial numbers below depend on that order.
            DataView dv = dt.DefaultView;
            dv.Sort = " AKM_MemCode,GroupMembers,Season_Name,Crop_Name";
            DataTable newtabel = dv.ToTable();

            // Sno is added after sorting and moved to ordinal 0 so grids show it first. Rows get
            // 1..n in sorted order; for example, three rows become 1, 2, 3.
            DataColumn auto = new DataColumn("Sno", typeof(Int32));
            newtabel.Columns.Add(auto);
            auto.SetOrdinal(0);

            System.Int32 i;
            for (i = 0; i < newtabel.Rows.Count; i++)
                newtabel.Rows[i]["Sno"] = i + 1;

            return newtabel;
        }
        /// <summary>
        /// Builds the editable day grid for one AKM and month from two sets. One set holds 'I' rows
        /// carried over from last month that are not yet saved this month. The other holds 'U' rows
        /// already saved this month. The Ins column of each row matches the InsUpd switch of
        /// UpdateWorksheet, which inserts 'I' rows and updates 'U' rows.
        /// </summary>
        public DataTable FillWorksheet(int AKMcode, string Yearcode, int Monthcode)
        {
            int month;
            string Wyearc = Yearcode;

            // Applies the same rollover as FillWorksheetCIF. Here the results are used: month and
            // Wyearc select last month's worksheet rows, while Monthcode and Yearcode identify the
            // current month.
            if (Monthcode == 1)
            {
                month = 12;
                Wyearc = (Convert.ToInt32(Yearcode) - 1).ToString();
            }
            else
            {
                month = (Monthcode - 1);
            }
            // Carry-forward part. It takes last month's rows for this AKM that have Flag 'False'
            // and whose member has no row in the current month. The left join only targets AkmCode
            // 0 rows, so for any other AKMcode it matches nothing. Day1..Day31 and
            // SubActivity6Area then arrive as null, which gives blank day cells while keeping the
            // same column set as the 'U' query.
            string str = "SELECT 'I' AS Ins, T12.VillageCode AS VillageId," + AKMcode + " as AKM_ID, T12.GroupCode AS GroupId,T12.RegID, T12.AKM_MemCode, T12.Season_Code AS SeasonId, T12.Crop_Code AS CropId, T12.GroupMembers, T12.Season_Name, T12.Crop_Name, tblmstAKMworksheet_1.Day1 as day1, tblmstAKMworksheet_1.Day2, tblmstAKMworksheet_1.Day3, tblmstAKMworksheet_1.Day4, tblmstAKMworksheet_1.Day5, tblmstAKMworksheet_1.Day6, tblmstAKMworksheet_1.Day7, tblmstAKMworksheet_1.Day8, tblmstAKMworksheet_1.Day9, tblmstAKMworksheet_1.Day10, tblmstAKMworksheet_1.Day11, tblmstAKMworksheet_1.Day12, tblmstAKMworksheet_1.Day13, tblmstAKMworksheet_1.Day14, tblmstAKMworksheet_1.Day15, tblmstAKMworksheet_1.Day16, tblmstAKMworksheet_1.Day17, tblmstAKMworksheet_1.Day18, tblmstAKMworksheet_1.Day19, tblmstAKMworksheet_1.Day20, tblmstAKMworksheet_1.Day21, tblmstAKMworksheet_1.Day22, tblmstAKMworksheet_1.Day23, tblmstAKMworksheet_1.Day24, tblmstAKMworksheet_1.Day25, tblmstAKMworksheet_1.Day26, tblmstAKMworksheet_1.Day27, tblmstAKMworksheet_1.Day28, tblmstAKMworksheet_1.Day29, tblmstAKMworksheet_1.Day30, tblmstAKMworksheet_1.Day31, tblmstAKMworksheet.Flag,tblmstAKMworksheet_1.SubActivity6Area,T12.GroupName,T12.GroupNameHindi,T12.GroupMemberNameHindi FROM ((SELECT tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupCode, tblMstCropSeasons.Season_Name, tblMstCrop.Crop_Name, tblMstSRIRegistration.DistrictCode, tblMstSRIRegistration.BlockCode, tblMstSRIRegistration.ClusterCode, tblMstSRIRegistration.VillageCode, tblMstSRIRegistration.AKM_ID, tblMstSRIRegistration.AKM_MemCode, tblMstTrans_SRIRegistration.Season_Code, tblMstTrans_SRIRegistration.Crop_Code,tblMstSRIRegistration.RegID,tblMstSRIRegistration.GroupName,tblMstSRIRegistration.GroupNameHindi,tblMstSRIRegistration.GroupMemberNameHindi FROM tblMstSRIRegistration INNER JOIN (tblMstTrans_SRIRegistration INNER JOIN (tblMstCrop INNER JOIN tblMstCropSeasons ON tblMstCrop.Season_Code = tblMstCropSeasons.Season_Code) ON (tblMstTrans_SRIRegistration.Crop_Code = tblMstCrop.Crop_Code) AND (tblMstTrans_SRIRegistration.Season_Code = tblMstCrop.Season_Code)) ON tblMstSRIRegistration.RegID = tblMstTrans_SRIRegistration.RegID  group by tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupCode, tblMstCropSeasons.Season_Name, tblMstCrop.Crop_Name, tblMstSRIRegistration.DistrictCode, tblMstSRIRegistration.BlockCode, tblMstSRIRegistration.ClusterCode, tblMstSRIRegistration.VillageCode, tblMstSRIRegistration.AKM_ID, tblMstSRIRegistration.AKM_MemCode, tblMstTrans_SRIRegistration.Season_Code, tblMstTrans_SRIRegistration.Crop_Code,tblMstSRIRegistration.RegID,tblMstSRIRegistration.GroupName,tblMstSRIRegistration.GroupNameHindi,tblMstSRIRegistration.GroupMemberNameHindi )  AS T12 INNER JOIN tblmstAKMworksheet ON (T12.Crop_Code = tblmstAKMworksheet.Crop_Code) AND (T12.Season_Code = tblmstAKMworksheet.Season_Code) AND (T12.AKM_MemCode = tblmstAKMworksheet.Membercode)  AND (T12.ClusterCode = tblmstAKMworksheet.ClusterCode) AND (T12.BlockCode = tblmstAKMworksheet.Blockcode) AND (T12.DistrictCode = tblmstAKMworksheet.Districtcode))  left JOIN (select * from tblmstAKMworksheet where AkmCode =0) AS tblmstAKMworksheet_1 ON (tblmstAKMworksheet.AkmCode = tblmstAKMworksheet_1.AkmCode) WHERE   tblmstAKMworksheet.Flag='False' and (((tblmstAKMworksheet.AkmCode)=" + AKMcode + ") AND ((tblmstAKMworksheet.MONTH)='" + month + "' ) AND ((tblmstAKMworksheet.YEAR)='" + Wyearc + "') AND ((tblmstAKMworksheet.Membercode) Not In (select distinct Membercode from tblmstAKMworksheet  where AkmCode=" + AKMcode + " and [MONTH] ='" + Monthcode + "' and [YEAR] ='" + Yearcode + "' ))) ;";

            // Current-month part. It returns the stored Day1..Day31, Flag and SubActivity6Area of
            // rows already saved for this AKM, month and year. Day1 is aliased as day1 here as
            // well, so the column names of the two result tables line up when merged.
            string str1 = "SELECT 'U' as Ins,T12.VillageCode as VillageId," + AKMcode + " as AKM_ID,T12.GroupCode as GroupId,T12.RegID,T12.AKM_MemCode,  T12.Season_Code as SeasonId,T12.Crop_Code as CropId,T12.GroupMembers, T12.Season_Name, T12.Crop_Name,tblmstAKMworksheet.Day1 as day1, tblmstAKMworksheet.Day2, tblmstAKMworksheet.Day3, tblmstAKMworksheet.Day4, tblmstAKMworksheet.Day5, tblmstAKMworksheet.Day6, tblmstAKMworksheet.Day7, tblmstAKMworksheet.Day8, tblmstAKMworksheet.Day9, tblmstAKMworksheet.Day10, tblmstAKMworksheet.Day11, tblmstAKMworksheet.Day12, tblmstAKMworksheet.Day13, tblmstAKMworksheet.Day14, tblmstAKMworksheet.Day15, tblmstAKMworksheet.Day16, tblmstAKMworksheet.Day17,tblmstAKMworksheet.Day18, tblmstAKMworksheet.Day19, tblmstAKMworksheet.Day20, tblmstAKMworksheet.Day21, tblmstAKMworksheet.Day22, tblmstAKMworksheet.Day23, tblmstAKMworksheet.Day24, tblmstAKMworksheet.Day25, tblmstAKMworksheet.Day26, tblmstAKMworksheet.Day27, tblmstAKMworksheet.Day28, tblmstAKMworksheet.Day29, tblmstAKMworksheet.Day30, tblmstAKMworksheet.Day31, tblmstAKMworksheet.Flag,tblmstAKMworksheet.SubActivity6Area,T12.GroupName,T12.GroupNameHindi,T12.GroupMemberNameHindi FROM ( SELECT tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupCode, tblMstCropSeasons.Season_Name, tblMstCrop.Crop_Name, tblMstSRIRegistration.DistrictCode, tblMstSRIRegistration.BlockCode, tblMstSRIRegistration.ClusterCode, tblMstSRIRegistration.VillageCode, tblMstSRIRegistration.AKM_ID, tblMstSRIRegistration.AKM_MemCode, tblMstTrans_SRIRegistration.Season_Code, tblMstTrans_SRIRegistration.Crop_Code,tblMstSRIRegistration.RegID,tblMstSRIRegistration.GroupName,tblMstSRIRegistration.GroupNameHindi,tblMstSRIRegistration.GroupMemberNameHindi FROM tblMstSRIRegistration INNER JOIN (tblMstTrans_SRIRegistration INNER JOIN (tblMstCrop INNER JOIN tblMstCropSeasons ON tblMstCrop.Season_Code = tblMstCropSeasons.Season_Code) ON (tblMstTrans_SRIRegistration.Crop_Code = tblMstCrop.Crop_Code) AND (tblMstTrans_SRIRegistration.Season_Code = tblMstCrop.Season_Code)) ON tblMstSRIRegistration.RegID = tblMstTrans_SRIRegistration.RegID  group by   tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupCode, tblMstCropSeasons.Season_Name, tblMstCrop.Crop_Name, tblMstSRIRegistration.DistrictCode, tblMstSRIRegistration.BlockCode, tblMstSRIRegistration.ClusterCode, tblMstSRIRegistration.VillageCode, tblMstSRIRegistration.AKM_ID, tblMstSRIRegistration.AKM_MemCode, tblMstTrans_SRIRegistration.Season_Code, tblMstTrans_SRIRegistration.Crop_Code,tblMstSRIRegistration.RegID,tblMstSRIRegistration.GroupName,tblMstSRIRegistration.GroupNameHindi,tblMstSRIRegistration.GroupMemberNameHindi  )  AS T12 INNER JOIN tblmstAKMworksheet ON (T12.Crop_Code = tblmstAKMworksheet.Crop_Code) AND (T12.Season_Code = tblmstAKMworksheet.Season_Code) AND (T12.AKM_MemCode = tblmstAKMworksheet.Membercode) AND (T12.ClusterCode = tblmstAKMworksheet.ClusterCode) AND (T12.BlockCode = tblmstAKMworksheet.Blockcode) AND (T12.DistrictCode = tblmstAKMworksheet.Districtcode) where AkmCode=" + AKMcode + " and [MONTH] ='" + Monthcode + "' and [YEAR] ='" + Yearcode + "' ;";

            DataTable dt = ObjDAL.ExecuteDataTable(str);
            DataTable dt1 = ObjDAL.ExecuteDataTable(str1);
            // Merge brings dt1's rows into dt. The 'I' query excludes every member already present
            // this month, so the two sets never share a member code and no saved row is duplicated
            // as a carry-forward row.
            dt.Merge(dt1);

            DataView dv = dt.DefaultView;
            // Sorts by member code, member name, season name and crop name, so one member's crops
            // sit together whichever query they came from.
            dv.Sort = " AKM_MemCode,GroupMembers,Season_Name,Crop_Name";
            DataTable newtabel = dv.ToTable();
            DataColumn auto = new DataColumn("Sno", typeof(Int32));
            newtabel.Columns.Add(auto);
            auto.SetOrdinal(0);

            System.Int32 i;
            for (i = 0; i < newtabel.Rows.Count; i++)
                newtabel.Rows[i]["Sno"] = i + 1;

            return newtabel;
        }

        /// <summary>
        /// Fetches a member's worksheet row for one season, crop, month and year. The flg argument
        /// is inserted verbatim after AND, so it must be a complete SQL predicate, for example a
        /// column comparison, or the statement will not parse.
        /// </summary>
        public DataTable getpopup(int flag, string village, string GroupCode, string AKM_Code, string MemCode, string Season_Code, string Crop_Code, string flg, string Yearc, string Monthc)
        {

            str = "select * from tblmstAKMworksheet where Villagecode='" + village + "' AND GroupCode='" + GroupCode + "' and AkmCode=" + AKM_Code + " and Membercode=" + MemCode + " and Season_Code=" + Season_Code + " and Crop_Code=" + Crop_Code + " and " + flg + " and Month='" + Monthc + "' and Year='" + Yearc + "'";
            // The local dt leaves the shared field alone, but the query text is kept in the shared
            // str field.
            DataTable dt = ObjDAL.ExecuteDataTable(str);
            return dt;

        }

        /// <summary>
        /// Reads one SubActivity column of a member's month row, chosen by flag. The mapping is 14
        /// to SubActivity1, 16 to SubActivity2, 17 to SubActivity3, 4 to SubActivity4, 8 to
        /// SubActivity5 and 9 to SubActivity6. The insert14data-style upserts, DelSubactivity and
        /// bindcolor all use this same flag-to-slot table. The day argument is appended after AND
        /// as a raw predicate.
        /// </summary>
        public DataTable getbinddata(int flag, string day, string val14, string dist, string block, string cluster, string month, string year, string village, string GroupCode, string AKM_Code, string MemCode, string Season_Code, string Crop_Code)
        {
            DataTable dt;
            // The flag checks are independent ifs rather than else-ifs. Since the values differ,
            // at most one of them assigns str before the query runs.
            if (flag == 14)
            {
                str = "select SubActivity1 from tblmstAKMactivities where Districtcode='" + dist + "'and Blockcode='" + block + "' and ClusterCode='" + cluster + "' and Month='" + month + "'  and Year='" + year + "' and Villagecode='" + village + "' AND GroupCode='" + GroupCode + "' and AkmCode=" + AKM_Code + " and Membercode=" + MemCode + " and Season_Code=" + Season_Code + " and Crop_Code=" + Crop_Code + " and " + day + "";

            }
            if (flag == 16)
            {
                str = "select SubActivity2 from tblmstAKMactivities where Districtcode='" + dist + "'and Blockcode='" + block + "' and ClusterCode='" + cluster + "' and Month='" + month + "'  and Year='" + year + "' and Villagecode='" + village + "' AND GroupCode='" + GroupCode + "' and AkmCode=" + AKM_Code + " and Membercode=" + MemCode + " and Season_Code=" + Season_Code + " and Crop_Code=" + Crop_Code + " and " + day + "";

            }
            if (flag == 17)
            {

                str = "select SubActivity3 from tblmstAKMactivities where Districtcode='" + dist + "'and Blockcode='" + block + "' and ClusterCode='" + cluster + "' and Month='" + month + "'  and Year='" + year + "' and Villagecode='" + village + "' AND GroupCode='" + GroupCode + "' and AkmCode=" + AKM_Code + " and Membercode=" + MemCode + " and Season_Code=" + Season_Code + " and Crop_Code=" + Crop_Code + " and " + day + "";

            }
            if (flag == 4)
            {

                str = "select SubActivity4 from tblmstAKMactivities where Districtcode='" + dist + "'and Blockcode='" + block + "' and ClusterCode='" + cluster + "' and Month='" + month + "'  and Year='" + year + "' and Villagecode='" + village + "' AND GroupCode='" + GroupCode + "' and AkmCode=" + AKM_Code + " and Membercode=" + MemCode + " and Season_Code=" + Season_Code + " and Crop_Code=" + Crop_Code + " and " + day + "";

            }
            if (flag == 8)
            {
                str = "select SubActivity5 from tblmstAKMactivities where Districtcode='" + dist + "'and Blockcode='" + block + "' and ClusterCode='" + cluster + "' and Month='" + month + "'  and Year='" + year + "' and Villagecode='" + village + "' AND GroupCode='" + GroupCode + "' and AkmCode=" + AKM_Code + " and Membercode=" + MemCode + " and Season_Code=" + Season_Code + " and Crop_Code=" + Crop_Code + " and " + day + "";

            }
            if (flag == 9)
            {
                str = "select SubActivity6 from tblmstAKMactivities where Districtcode='" + dist + "'and Blockcode='" + block + "' and ClusterCode='" + cluster + "' and Month='" + month + "'  and Year='" + year + "' and Villagecode='" + village + "' AND GroupCode='" + GroupCode + "' and AkmCode=" + AKM_Code + " and Membercode=" + MemCode + " and Season_Code=" + Season_Code + " and Crop_Code=" + Crop_Code + " and " + day + "";

            }

            // The chosen column is the only one returned, so callers read it at index 0 whichever
            // slot was selected.
            dt = ObjDAL.ExecuteDataTable(str);
            return dt;
        }

        /// <summary>
        /// Returns the sub-activity codes and descriptions recorded under one Activity value in
        /// MasterActivity. The column name SubActitvity must be used exactly as spelled because it
        /// is what the table holds.
        /// </summary>
        public DataTable get14data(string val14)
        {
            string str = "select SubActitvity,Description from MasterActivity where Activity = '" + val14 + "'";
            DataTable dt = ObjDAL.ExecuteDataTable(str);
            return dt;
        }


        /// <summary>
        /// Upserts activity slot 6, which is flag 9 in getbinddata's mapping. It first looks for a
        /// tblmstAKMactivities row for the member, season, crop, month and year. With none found it
        /// inserts a new row whose only filled pair is Activity6/SubActivity6 (b and a). Otherwise
        /// it updates just that pair, so the other five slots keep their values.
        /// </summary>
        public int insert9data(string dist, string block, string cluster, string village, string GroupCode, string AKM_Code, string MemCode, string Season_Code, string Crop_Code, string month, string year, string b, string a)
        {

            DataTable dt;

            str = "select Activity6,SubActivity6 from tblmstAKMactivities where Districtcode='" + dist + "'and Blockcode='" + block + "' and ClusterCode='" + cluster + "' and Villagecode='" + village + "' AND GroupCode='" + GroupCode + "' and AkmCode=" + AKM_Code + " and Membercode=" + MemCode + " and Season_Code=" + Season_Code + " and Crop_Code=" + Crop_Code + " and Month='" + month + "'  and Year='" + year + "'";
            // The lookup result decides which statement the shared str field ends up holding
            // before it is executed.
            dt = ObjDAL.ExecuteDataTable(str);

            // The two ifs below cover zero rows and more than zero rows, so exactly one of them
            // replaces the SELECT in str before execution.
            if (dt.Rows.Count == 0)
            {
                // Values line up with the column list by position: the eleven key values, then
                // five empty Activity/SubActivity pairs, then b and a in the sixth pair.
                str = "Insert into tblmstAKMactivities (Districtcode,Blockcode,ClusterCode,Villagecode,GroupCode,AkmCode,Membercode,Season_Code,Crop_Code,[Month],[Year],Activity1,SubActivity1,Activity2,SubActivity2,Activity3,SubActivity3,Activity4,SubActivity4,Activity5,SubActivity5,Activity6,SubActivity6) values ('" + dist + "','" + block + "','" + cluster + "','" + village + "','" + GroupCode + "','" + AKM_Code + "','" + MemCode + "','" + Season_Code + "','" + Crop_Code + "','" + month + "','" + year + "','','','','','','','','','','','" + b + "','" + a + "');";
            }
            if (dt.Rows.Count > 0)
            {
                // The update uses the same eleven-field match as the lookup, so it changes every
                // row the lookup counted and writes b and a into each.
                str = "Update tblmstAKMactivities set Activity6='" + b + "',SubActivity6='" + a + "'    where Districtcode='" + dist + "' and Blockcode='" + block + "' and ClusterCode='" + cluster + "'and Villagecode='" + village + "' AND GroupCode='" + GroupCode + "' and AkmCode=" + AKM_Code + " and Membercode=" + MemCode + " and Season_Code=" + Season_Code + " and Crop_Code=" + Crop_Code + " and Month='" + month + "'  and Year='" + year + "'";
            }


            // Returns and stores the DAL's result for whichever statement was chosen.
            successfully = ObjDAL.ExecuteNonQuery(str);
            return successfully;
        }

        /// <summary>
        /// Does the same upsert as insert9data but for slot 5, which is flag 8. A new row gets b
        /// and a in Activity5/SubActivity5, and an existing row has only that pair replaced.
        /// </summary>
        public int insert8data(string dist, string block, string cluster, string village, string GroupCode, string AKM_Code, string MemCode, string Season_Code, string Crop_Code, string month, string year, string b, string a)
        {

            DataTable dt;

            str = "select Activity5,SubActivity5 from tblmstAKMactivities where Districtcode='" + dist + "'and Blockcode='" + block + "' and ClusterCode='" + cluster + "' and Villagecode='" + village + "' AND GroupCode='" + GroupCode + "' and AkmCode=" + AKM_Code + " and Membercode=" + MemCode + " and Season_Code=" + Season_Code + " and Crop_Code=" + Crop_Code + " and Month='" + month + "'  and Year='" + year + "'";
            dt = ObjDAL.ExecuteDataTable(str);

            if (dt.Rows.Count == 0)
            {
                // By position, the eleven keys are followed by four empty pairs, then b and a as
                // Activity5/SubActivity5, then an empty sixth pair.
                str = "Insert into tblmstAKMactivities (Districtcode,Blockcode,ClusterCode,Villagecode,GroupCode,AkmCode,Membercode,Season_Code,Crop_Code,[Month],[Year],Activity1,SubActivity1,Activity2,SubActivity2,Activity3,SubActivity3,Activity4,SubActivity4,Activity5,SubActivity5,Activity6,SubActivity6) values ('" + dist + "','" + block + "','" + cluster + "','" + village + "','" + GroupCode + "','" + AKM_Code + "','" + MemCode + "','" + Season_Code + "','" + Crop_Code + "','" + month + "','" + year + "','','','','','','','','','" + b + "','" + a + "','','');";
            }
            if (dt.Rows.Count > 0)
            {
                str = "Update tblmstAKMactivities set Activity5='" + b + "',SubActivity5='" + a + "'    where Districtcode='" + dist + "' and Blockcode='" + block + "' and ClusterCode='" + cluster + "'and Villagecode='" + village + "' AND GroupCode='" + GroupCode + "' and AkmCode=" + AKM_Code + " and Membercode=" + MemCode + " and Season_Code=" + Season_Code + " and Crop_Code=" + Crop_Code + " and Month='" + month + "'  and Year='" + year + "'";
            }


            successfully = ObjDAL.ExecuteNonQuery(str);
            return successfully;
        }

        /// <summary>
        /// Clears one Activity/SubActivity pair to empty strings on the member's month row,
        /// choosing the pair from PrevVal with getbinddata's mapping. For example, "8" clears
        /// Activity5/SubActivity5. The row itself remains, so a later upsert for another slot
        /// updates it instead of inserting a new one.
        /// </summary>
        public int DelSubactivity(string dist, string block, string cluster, string vill, string month, string year, string Vill, string akmCode, string group, string memCode, string season, string crop, string PrevVal)
        {
            if (PrevVal == "4")
            {
                str = "Update tblmstAKMactivities set Activity4='',SubActivity4=''  where  Districtcode='" + dist + "'and Blockcode='" + block + "' and ClusterCode='" + cluster + "' and Villagecode='" + vill + "' AND GroupCode='" + group + "' and AkmCode=" + akmCode + " and Membercode=" + memCode + " and Season_Code=" + season + " and Crop_Code=" + crop + " and Month='" + month + "'  and Year='" + year + "'";
            }
            if (PrevVal == "8")
            {
                str = "Update tblmstAKMactivities set Activity5='',SubActivity5=''  where  Districtcode='" + dist + "'and Blockcode='" + block + "' and ClusterCode='" + cluster + "' and Villagecode='" + vill + "' AND GroupCode='" + group + "' and AkmCode=" + akmCode + " and Membercode=" + memCode + " and Season_Code=" + season + " and Crop_Code=" + crop + " and Month='" + month + "'  and Year='" + year + "'";
            }
            if (PrevVal == "9")
            {
                str = "Update tblmstAKMactivities set Activity6='',SubActivity6=''  where  Districtcode='" + dist + "'and Blockcode='" + block + "' and ClusterCode='" + cluster + "' and Villagecode='" + vill + "' AND GroupCode='" + group + "' and AkmCode=" + akmCode + " and Membercode=" + memCode + " and Season_Code=" + season + " and Crop_Code=" + crop + " and Month='" + month + "'  and Year='" + year + "'";
            }
            if (PrevVal == "14")
            {
                str = "Update tblmstAKMactivities set Activity1='',SubActivity1=''  where  Districtcode='" + dist + "'and Blockcode='" + block + "' and ClusterCode='" + cluster + "' and Villagecode='" + vill + "' AND GroupCode='" + group + "' and AkmCode=" + akmCode + " and Membercode=" + memCode + " and Season_Code=" + season + " and Crop_Code=" + crop + " and Month='" + month + "'  and Year='" + year + "'";
            }
            if (PrevVal == "16")
            {
                str = "Update tblmstAKMactivities set Activity2='',SubActivity2=''  where  Districtcode='" + dist + "'and Blockcode='" + block + "' and ClusterCode='" + cluster + "' and Villagecode='" + vill + "' AND GroupCode='" + group + "' and AkmCode=" + akmCode + " and Membercode=" + memCode + " and Season_Code=" + season + " and Crop_Code=" + crop + " and Month='" + month + "'  and Year='" + year + "'";
            }
            if (PrevVal == "17")
            {
                str = "Update tblmstAKMactivities set Activity3='',SubActivity3=''  where  Districtcode='" + dist + "'and Blockcode='" + block + "' and ClusterCode='" + cluster + "' and Villagecode='" + vill + "' AND GroupCode='" + group + "' and AkmCode=" + akmCode + " and Membercode=" + memCode + " and Season_Code=" + season + " and Crop_Code=" + crop + " and Month='" + month + "'  and Year='" + year + "'";
            }

            // Returns the affected-row result; 0 means no row matched the eleven-field key.
            successfully = ObjDAL.ExecuteNonQuery(str);
            return successfully;
        }

        /// <summary>
        /// Returns the stored sub-activity of the slot picked by value, but only when that slot's
        /// Activity column holds value itself. For example, value "4" finds a row only if Activity4
        /// is '4', as it is after insert4data was called with b equal to "4". An empty table means
        /// the slot does not carry that code.
        /// </summary>
        public DataTable bindcolor(string dist, string block, string cluster, string vill, string month, string year, string Vill, string akmCode, string group, string memCode, string season, string crop, string value)
        {
            DataTable dt;
            if (value == "4")
            {
                str = "select SubActivity4 from tblmstAKMactivities where Districtcode='" + dist + "'and Blockcode='" + block + "' and ClusterCode='" + cluster + "' and Villagecode='" + vill + "' AND GroupCode='" + group + "' and AkmCode=" + akmCode + " and Membercode=" + memCode + " and Season_Code=" + season + " and Crop_Code=" + crop + " and Month='" + month + "'  and Year='" + year + "' and Activity4='" + value + "'";
            }
            if (value == "8")
            {
                str = "select SubActivity5 from tblmstAKMactivities where Districtcode='" + dist + "'and Blockcode='" + block + "' and ClusterCode='" + cluster + "' and Villagecode='" + vill + "' AND GroupCode='" + group + "' and AkmCode=" + akmCode + " and Membercode=" + memCode + " and Season_Code=" + season + " and Crop_Code=" + crop + " and Month='" + month + "'  and Year='" + year + "' and Activity5='" + value + "'";
            }
            if (value == "9")
            {
                str = "select SubActivity6 from tblmstAKMactivities where Districtcode='" + dist + "'and Blockcode='" + block + "' and ClusterCode='" + cluster + "' and Villagecode='" + vill + "' AND GroupCode='" + group + "' and AkmCode=" + akmCode + " and Membercode=" + memCode + " and Season_Code=" + season + " and Crop_Code=" + crop + " and Month='" + month + "'  and Year='" + year + "' and Activity6='" + value + "'";
            }
            if (value == "14")
            {
                str = "select SubActivity1 from tblmstAKMactivities where Districtcode='" + dist + "'and Blockcode='" + block + "' and ClusterCode='" + cluster + "' and Villagecode='" + vill + "' AND GroupCode='" + group + "' and AkmCode=" + akmCode + " and Membercode=" + memCode + " and Season_Code=" + season + " and Crop_Code=" + crop + " and Month='" + month + "'  and Year='" + year + "' and Activity1='" + value + "'";
            }
            if (value == "16")
            {
                str = "select SubActivity2 from tblmstAKMactivities where Districtcode='" + dist + "'and Blockcode='" + block + "' and ClusterCode='" + cluster + "' and Villagecode='" + vill + "' AND GroupCode='" + group + "' and AkmCode=" + akmCode + " and Membercode=" + memCode + " and Season_Code=" + season + " and Crop_Code=" + crop + " and Month='" + month + "'  and Year='" + year + "' and Activity2='" + value + "'";
            }
            if (value == "17")
            {
                str = "select SubActivity3 from tblmstAKMactivities where Districtcode='" + dist + "'and Blockcode='" + block + "' and ClusterCode='" + cluster + "' and Villagecode='" + vill + "' AND GroupCode='" + group + "' and AkmCode=" + akmCode + " and Membercode=" + memCode + " and Season_Code=" + season + " and Crop_Code=" + crop + " and Month='" + month + "'  and Year='" + year + "' and Activity3='" + value + "'";
            }
            // Goes through the DAL's ExecuteDataTable1 rather than ExecuteDataTable. The local dt
            // leaves the shared field untouched.
            dt = ObjDAL.ExecuteDataTable1(str);
            return dt;


        }

        /// <summary>
        /// Upserts slot 4, which is flag 4. It uses the same lookup, insert-or-update choice and
        /// eleven-field key as insert9data, writing b and a into Activity4/SubActivity4.
        /// </summary>
        public int insert4data(string dist, string block, string cluster, string village, string GroupCode, string AKM_Code, string MemCode, string Season_Code, string Crop_Code, string month, string year, string b, string a)
        {

            DataTable dt;

            str = "select Activity4,SubActivity4 from tblmstAKMactivities where Districtcode='" + dist + "'and Blockcode='" + block + "' and ClusterCode='" + cluster + "' and Villagecode='" + village + "' AND GroupCode='" + GroupCode + "' and AkmCode=" + AKM_Code + " and Membercode=" + MemCode + " and Season_Code=" + Season_Code + " and Crop_Code=" + Crop_Code + " and Month='" + month + "'  and Year='" + year + "'";
            dt = ObjDAL.ExecuteDataTable(str);

            if (dt.Rows.Count == 0)
            {
                // By position, three empty pairs come first, then b and a as
                // Activity4/SubActivity4, then two empty pairs.
                str = "Insert into tblmstAKMactivities (Districtcode,Blockcode,ClusterCode,Villagecode,GroupCode,AkmCode,Membercode,Season_Code,Crop_Code,[Month],[Year],Activity1,SubActivity1,Activity2,SubActivity2,Activity3,SubActivity3,Activity4,SubActivity4,Activity5,SubActivity5,Activity6,SubActivity6) values ('" + dist + "','" + block + "','" + cluster + "','" + village + "','" + GroupCode + "','" + AKM_Code + "','" + MemCode + "','" + Season_Code + "','" + Crop_Code + "','" + month + "','" + year + "','','','','','','','" + b + "','" + a + "','','','','');";
            }
            if (dt.Rows.Count > 0)
            {
                str = "Update tblmstAKMactivities set Activity4='" + b + "',SubActivity4='" + a + "'    where Districtcode='" + dist + "' and Blockcode='" + block + "' and ClusterCode='" + cluster + "'and Villagecode='" + village + "' AND GroupCode='" + GroupCode + "' and AkmCode=" + AKM_Code + " and Membercode=" + MemCode + " and Season_Code=" + Season_Code + " and Crop_Code=" + Crop_Code + " and Month='" + month + "'  and Year='" + year + "'";
            }


            successfully = ObjDAL.ExecuteNonQuery(str);
            return successfully;
        }

        /// <summary>
        /// Upserts slot 3, which is flag 17, writing b and a into Activity3/SubActivity3 and
        /// leaving the other pairs as they are on an existing row.
        /// </summary>
        public int insert17data(string dist, string block, string cluster, string village, string GroupCode, string AKM_Code, string MemCode, string Season_Code, string Crop_Code, string month, string year, string b, string a)
        {

            DataTable dt;

            str = "select Activity3,SubActivity3 from tblmstAKMactivities where Districtcode='" + dist + "'and Blockcode='" + block + "' and ClusterCode='" + cluster + "' and Villagecode='" + village + "' AND GroupCode='" + GroupCode + "' and AkmCode=" + AKM_Code + " and Membercode=" + MemCode + " and Season_Code=" + Season_Code + " and Crop_Code=" + Crop_Code + " and Month='" + month + "'  and Year='" + year + "'";
            dt = ObjDAL.ExecuteDataTable(str);

            if (dt.Rows.Count == 0)
            {
                // By position, two empty pairs come first, then b and a in the third pair, then
                // three empty pairs.
                str = "Insert into tblmstAKMactivities (Districtcode,Blockcode,ClusterCode,Villagecode,GroupCode,AkmCode,Membercode,Season_Code,Crop_Code,[Month],[Year],Activity1,SubActivity1,Activity2,SubActivity2,Activity3,SubActivity3,Activity4,SubActivity4,Activity5,SubActivity5,Activity6,SubActivity6) values ('" + dist + "','" + block + "','" + cluster + "','" + village + "','" + GroupCode + "','" + AKM_Code + "','" + MemCode + "','" + Season_Code + "','" + Crop_Code + "','" + month + "','" + year + "','','','','','" + b + "','" + a + "','','','','','','');";
            }
            if (dt.Rows.Count > 0)
            {
                str = "Update tblmstAKMactivities set Activity3='" + b + "',SubActivity3='" + a + "'    where Districtcode='" + dist + "' and Blockcode='" + block + "' and ClusterCode='" + cluster + "'and Villagecode='" + village + "' AND GroupCode='" + GroupCode + "' and AkmCode=" + AKM_Code + " and Membercode=" + MemCode + " and Season_Code=" + Season_Code + " and Crop_Code=" + Crop_Code + "  and Month='" + month + "'  and Year='" + year + "'";
            }


            successfully = ObjDAL.ExecuteNonQuery(str);
            return successfully;
        }
        /// <summary>
        /// Upserts slot 1, which is flag 14. A new row has b and a right after the keys, in
        /// Activity1/SubActivity1.
        /// </summary>
        public int insert14data(string dist, string block, string cluster, string village, string GroupCode, string AKM_Code, string MemCode, string Season_Code, string Crop_Code, string month, string year, string b, string a)
        {

            DataTable dt;

            str = "select Activity1,SubActivity1 from tblmstAKMactivities where Districtcode='" + dist + "'and Blockcode='" + block + "' and ClusterCode='" + cluster + "' and Villagecode='" + village + "' AND GroupCode='" + GroupCode + "' and AkmCode=" + AKM_Code + " and Membercode=" + MemCode + " and Season_Code=" + Season_Code + " and Crop_Code=" + Crop_Code + " and Month='" + month + "'  and Year='" + year + "'";
            dt = ObjDAL.ExecuteDataTable(str);

            if (dt.Rows.Count == 0)
            {
                // The remaining five pairs are inserted as empty strings. A later upsert for
                // another slot therefore finds this row and updates it instead of adding a second
                // row.
                str = "Insert into tblmstAKMactivities (Districtcode,Blockcode,ClusterCode,Villagecode,GroupCode,AkmCode,Membercode,Season_Code,Crop_Code,[Month],[Year],Activity1,SubActivity1,Activity2,SubActivity2,Activity3,SubActivity3,Activity4,SubActivity4,Activity5,SubActivity5,Activity6,SubActivity6) values ('" + dist + "','" + block + "','" + cluster + "','" + village + "','" + GroupCode + "','" + AKM_Code + "','" + MemCode + "','" + Season_Code + "','" + Crop_Code + "','" + month + "','" + year + "','" + b + "','" + a + "','','','','','','','','','','');";
            }
            if (dt.Rows.Count > 0)
            {
                str = "Update tblmstAKMactivities set Activity1='" + b + "',SubActivity1='" + a + "'    where Districtcode='" + dist + "' and Blockcode='" + block + "' and ClusterCode='" + cluster + "'and Villagecode='" + village + "' AND GroupCode='" + GroupCode + "' and AkmCode=" + AKM_Code + " and Membercode=" + MemCode + " and Season_Code=" + Season_Code + " and Crop_Code=" + Crop_Code + " and Month='" + month + "'  and Year='" + year + "'";
            }


            successfully = ObjDAL.ExecuteNonQuery(str);
            return successfully;
        }

        /// <summary>
        /// Upserts slot 2, which is flag 16, using Activity2/SubActivity2.
        /// </summary>
        public int insert16data(string dist, string block, string cluster, string village, string GroupCode, string AKM_Code, string MemCode, string Season_Code, string Crop_Code, string month, string year, string b, string a)
        {

            DataTable dt;

            str = "select Activity2,SubActivity2 from tblmstAKMactivities where Districtcode='" + dist + "'and Blockcode='" + block + "' and ClusterCode='" + cluster + "' and Villagecode='" + village + "' AND GroupCode='" + GroupCode + "' and AkmCode=" + AKM_Code + " and Membercode=" + MemCode + " and Season_Code=" + Season_Code + " and Crop_Code=" + Crop_Code + " and Month='" + month + "'  and Year='" + year + "'";
            dt = ObjDAL.ExecuteDataTable(str);

            if (dt.Rows.Count == 0)
            {
                // By position, one empty pair comes first, then b and a, then four empty pairs.
                str = "Insert into tblmstAKMactivities (Districtcode,Blockcode,ClusterCode,Villagecode,GroupCode,AkmCode,Membercode,Season_Code,Crop_Code,[Month],[Year],Activity1,SubActivity1,Activity2,SubActivity2,Activity3,SubActivity3,Activity4,SubActivity4,Activity5,SubActivity5,Activity6,SubActivity6) values ('" + dist + "','" + block + "','" + cluster + "','" + village + "','" + GroupCode + "','" + AKM_Code + "','" + MemCode + "','" + Season_Code + "','" + Crop_Code + "','" + month + "','" + year + "','','','" + b + "','" + a + "','','','','','','','','');";
            }
            if (dt.Rows.Count > 0)
            {
                str = "Update tblmstAKMactivities set Activity2='" + b + "',SubActivity2='" + a + "'    where Districtcode='" + dist + "' and Blockcode='" + block + "' and ClusterCode='" + cluster + "'and Villagecode='" + village + "' AND GroupCode='" + GroupCode + "' and AkmCode=" + AKM_Code + " and Membercode=" + MemCode + " and Season_Code=" + Season_Code + " and Crop_Code=" + Crop_Code + " and Month='" + month + "'  and Year='" + year + "'";
            }


            successfully = ObjDAL.ExecuteNonQuery(str);
            return successfully;
        }
        /// <summary>
        /// Saves the CIF fields of one worksheet row. InsUpd "I" inserts a row carrying the full
        /// key, Flag, the three CIF values and SubActivity6Area. "U" updates only Flag and the
        /// three CIF columns. The bool IsCIFNikashi is concatenated into the text, so the SQL
        /// receives the word True or False. The double values are written using their ToString
        /// output.
        /// </summary>
        public int UpdateWorkCIF_ENTRY(string InsUpd, string Districtcode, string Blockcode, string ClusterCode, string Yearc, string Monthc, string VillageCode, string AKM_Code, string GroupCode, string MemCode,
            string Season_Code, string Crop_Code, string Flag, bool IsCIFNikashi, double CIFAmount, int CIFPurposeID, double SubActivity6Area)
        {

            if (InsUpd == "I")
            {
                str = "Insert into tblmstAKMworksheet ( Districtcode, Blockcode, ClusterCode, Villagecode, GroupCode, AkmCode, Membercode, [Month], [Year], Season_Code,Crop_Code,  Flag,IsCifNikasi,CifAmount,CIFPurposeID,SubActivity6Area) values ( '" + Districtcode + "','" + Blockcode + "','" + ClusterCode + "','" + VillageCode + "','" + GroupCode + "'," + AKM_Code + "," + MemCode + ",'" + Monthc + "','" + Yearc + "'," + Season_Code + "," + Crop_Code + ",'" + Flag + "'," + IsCIFNikashi + "," + CIFAmount + "," + CIFPurposeID + "," + SubActivity6Area + ");";
            }
            else if(InsUpd=="U")
            {
                // The update matches on Membercode, Year, Month, Season_Code and Crop_Code only.
                // Every worksheet row with those values is therefore changed regardless of AKM or
                // location codes, and SubActivity6Area stays as it was.
                str = "Update tblmstAKMworksheet set Flag='" + Flag + "',IsCifNikasi=" + IsCIFNikashi + ",CifAmount=" + CIFAmount + ",CIFPurposeID=" + CIFPurposeID + "   where  Membercode=" + MemCode + " and [Year]='" + Yearc + "' and [Month]='" + Monthc + "' and Season_Code=" + Season_Code + " and Crop_Code=" + Crop_Code + "";
            }

            successfully = ObjDAL.ExecuteNonQuery(str);
            return successfully;
        }

        /// <summary>
        /// Writes the day grid of one worksheet row. "I" inserts the row with all its keys,
        /// Day1..Day31, Week1..Week5, Flag and SubActivity6Area. "U" overwrites those same value
        /// columns on the existing row. The switch values are the ones FillWorksheet emits in its
        /// Ins column.
        /// </summary>
        public int UpdateWorksheet(string InsUpd, string Districtcode, string Blockcode, string ClusterCode, string Yearc, string Monthc, string VillageCode, string AKM_Code, string GroupCode, string MemCode,
            string Season_Code, string Crop_Code, string D1, string D2, string D3, string D4, string D5, string D6, string D7, string D8, string D9, string D10,
            string D11, string D12, string D13, string D14, string D15, string D16, string D17, string D18, string D19, string D20,
            string D21, string D22, string D23, string D24, string D25, string D26, string D27, string D28, string D29, string D30, string D31,
            string Week1, string Week2, string Week3, string Week4, string Week5, string Flag, double SubActivity6Area)
        {

            if (InsUpd == "I")
            {

                // D1..D31 are spliced without quotes, so each must already be a valid SQL literal
                // such as a number. An empty string would leave two adjacent commas and the
                // statement would fail. The Week values and Flag are quoted as text.
                str = "Insert into tblmstAKMworksheet ( Districtcode, Blockcode, ClusterCode, Villagecode, GroupCode, AkmCode, Membercode, [Month], [Year], Season_Code,Crop_Code,  Day1, Day2,  Day3, Day4, Day5, Day6, Day7, Day8, Day9, Day10,  Day11, Day12, Day13, Day14, Day15,  Day16, Day17, Day18, Day19, Day20, Day21, Day22, Day23, Day24, Day25, Day26, Day27, Day28, Day29, Day30, Day31, Week1, Week2, Week3, Week4, Week5,Flag,SubActivity6Area) values ( '" + Districtcode + "','" + Blockcode + "','" + ClusterCode + "','" + VillageCode + "','" + GroupCode + "'," + AKM_Code + "," + MemCode + ",'" + Monthc + "','" + Yearc + "'," + Season_Code + "," + Crop_Code + "," + D1 + "," + D2 + "," + D3 + "," + D4 + "," + D5 + "," + D6 + "," + D7 + "," + D8 + "," + D9 + "," + D10 + "," + D11 + "," + D12 + "," + D13 + "," + D14 + "," + D15 + "," + D16 + "," + D17 + "," + D18 + "," + D19 + "," + D20 + "," + D21 + "," + D22 + "," + D23 + "," + D24 + "," + D25 + "," + D26 + "," + D27 + "," + D28 + "," + D29 + "," + D30 + "," + D31 + ",'" + Week1 + "','" + Week2 + "','" + Week3 + "','" + Week4 + "','" + Week5 + "','" + Flag + "'," + SubActivity6Area + ");";
            }
            else if (InsUpd == "U")
            {
                // The WHERE clause uses the same five-field match as UpdateWorkCIF_ENTRY's update,
                // so rows of any AKM or location with the same member, year, month, season and
                // crop receive these values.
                str = "Update tblmstAKMworksheet set Day1=" + D1 + ",Day2=" + D2 + ",Day3=" + D3 + ",Day4=" + D4 + ",Day5=" + D5 + ",Day6=" + D6 + ",Day7=" + D7 + ",Day8=" + D8 + ",Day9=" + D9 + ",Day10=" + D10 + ",Day11=" + D11 + ",Day12=" + D12 + ",Day13=" + D13 + ",Day14=" + D14 + ",Day15=" + D15 + ",Day16=" + D16 + ",Day17=" + D17 + ",Day18=" + D18 + ",Day19=" + D19 + ",Day20=" + D20 + ",Day21=" + D21 + ",Day22=" + D22 + ",Day23=" + D23 + ",Day24=" + D24 + ",Day25=" + D25 + ",Day26=" + D26 + ",Day27=" + D27 + ",Day28=" + D28 + ",Day29=" + D29 + ",Day30=" + D30 + ",Day31=" + D31 + ", Week1='" + Week1 + "',  Week2='" + Week2 + "',  Week3='" + Week3 + "',  Week4='" + Week4 + "',  Week5='" + Week5 + "',Flag='" + Flag + "',SubActivity6Area=" + SubActivity6Area + "   where  Membercode=" + MemCode + " and [Year]='" + Yearc + "' and [Month]='" + Monthc + "' and Season_Code=" + Season_Code + " and Crop_Code=" + Crop_Code + "";
            }

            successfully = ObjDAL.ExecuteNonQuery(str);
            return successfully;
        }

        /// <summary>
        /// Finds the member, season and crop registrations of a cluster and year that are not yet
        /// on any worksheet row for that cluster and year. The right join keeps every registration
        /// in T2 and attaches a worksheet row when member, season and crop all match. Rows whose
        /// AkmCode comes back null had no match and are the candidates returned. GROUP BY removes
        /// duplicates from the joins, and the result is ordered by RegID.
        /// </summary>
        public DataTable FillAKMMemberstoAdd(string _ClusterCode, string str_Year,string CommaSeperatedRegID)
        {
            string regID = "";
            // Blank or whitespace-only text means no RegID filter. Otherwise the text goes into IN
            // (...) exactly as given, so it must be a comma-separated list of numbers such as
            // 12,15,18. Trim is called directly, so a null argument throws NullReferenceException.
            if (CommaSeperatedRegID.Trim().Length > 0)
            {
                regID = "and tblMstTrans_SRIRegistration.RegID IN (" + CommaSeperatedRegID + ")";
            }
            str = "select AKM_MemCode,RegID, SeasonId, CropId,AKM_ID,DistrictCode,BlockCode,ClusterCode,VillageCode,GroupCode,GroupName,GroupMembers, Season_Name, Crop_Name,YearNo from (select AkmCode,Membercode,Season_Code,Crop_Code from tblmstAKMworksheet where ClusterCode= '" + _ClusterCode + "' and Year='"+str_Year+"') as t1 right  join (SELECT  AKM_MemCode,RegID, Season_Code AS SeasonId,Crop_Code AS CropId, AKM_ID, DistrictCode, BlockCode, ClusterCode, VillageCode, GroupCode, GroupName, GroupMembers, Season_Name, Crop_Name,YearNo FROM  (SELECT tblMstSRIRegistration.RegID, tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupCode, tblMstTrans_SRIRegistration.Season_Code, tblMstCropSeasons.Season_Name, tblMstCrop.Crop_Name, tblMstSRIRegistration.DistrictCode, tblMstSRIRegistration.BlockCode, tblMstSRIRegistration.ClusterCode, tblMstSRIRegistration.VillageCode, tblMstSRIRegistration.AKM_ID, tblMstSRIRegistration.AKM_MemCode, tblMstTrans_SRIRegistration.Crop_Code, tblMstSRIRegistration.GroupName, tblMstTrans_SRIRegistration.YearNo FROM ((tblMstSRIRegistration INNER JOIN tblMstTrans_SRIRegistration ON tblMstSRIRegistration.RegID = tblMstTrans_SRIRegistration.RegID) INNER JOIN tblMstCrop ON tblMstTrans_SRIRegistration.Crop_Code = tblMstCrop.Crop_Code) INNER JOIN tblMstCropSeasons ON tblMstTrans_SRIRegistration.Season_Code = tblMstCropSeasons.Season_Code where ClusterCode= '" + _ClusterCode + "'  and tblMstTrans_SRIRegistration.YearNo='" + str_Year + "' "+regID+" )  as T12 ) as T2 on t1.Membercode=t2.AKM_MemCode and t1.Season_Code=t2.SeasonId  and t1.Crop_Code=t2.CropId  where AkmCode is null or ( t1.Membercode<>t2.AKM_MemCode and t1.Season_Code<>t2.SeasonId  and t1.Crop_Code<>t2.CropId) group by  AKM_MemCode,RegID,  SeasonId, CropId, AKM_ID, DistrictCode, BlockCode,ClusterCode, VillageCode,GroupCode, GroupName, GroupMembers, Season_Name, Crop_Name,YearNo order by RegID;";
                 // The result replaces the shared dt field as well as being returned.
                 dt = ObjDAL.ExecuteDataTable(str);
                return dt;
        }

        /// <summary>
        /// Adds a worksheet row for one member, season and crop under an AKM for a given month,
        /// with Flag 'False' and no day values. A row saved this way for month M is what
        /// FillWorksheet's carry-forward query picks up when month M+1 is opened, because that
        /// query requires Flag 'False' in the previous month.
        /// </summary>
        public int InsertAKMMembers(int AKM_Code, string Districtcode, string Blockcode, string ClusterCode, string VillageCode, string GroupCode, string MemCode,
            string Season_Code, string Crop_Code, string Yearc, string Monthc)
        {
            str = "Insert into tblmstAKMworksheet ( Districtcode, Blockcode, ClusterCode, Villagecode, GroupCode, AkmCode, Membercode, [Month], [Year], Season_Code,Crop_Code,Flag) values ( '" + Districtcode + "','" + Blockcode + "','" + ClusterCode + "','" + VillageCode + "','" + GroupCode + "'," + AKM_Code + "," + MemCode + ",'" + Monthc + "','" + Yearc + "'," + Season_Code + "," + Crop_Code + ",'False');";
            successfully = ObjDAL.ExecuteNonQuery(str);

            return successfully;
        }

        /// <summary>
        /// Counts worksheet rows for a district and block across several clusters and months of one
        /// year. ClusterIds and MonthIds go into IN (...) verbatim, so they must already be SQL
        /// lists, quoted as text to match the quoted comparisons used elsewhere, for example
        /// '1','2'.
        /// </summary>
        public int GetAkmWorksheetRecord(string DistrictCode, string BlockCode, string ClusterIds, string MonthIds, string Year)
        {
            str = "SELECT count(*) FROM tblmstAKMworksheet where Districtcode='" + DistrictCode + "' and Blockcode='" + BlockCode + "' and ClusterCode in (" + ClusterIds + ") and [Month] in (" + MonthIds + ") and [Year] ='" + Year + "'";
            // ExecuteScalar yields the count directly; 0 means none of the listed clusters and
            // months has a worksheet row yet.
            int count = ObjDAL.ExecuteScalar(str);
            return count;
        }
        #endregion
        #endregion


        #region Camera Screening

        /// <summary>
        /// Searches registrations with optional filters. Starting from WHERE 1=1 lets every
        /// condition be appended with a leading AND, and any empty argument adds nothing. Each
        /// result row names the district, block, cluster and village. The inner joins drop
        /// registrations whose location codes are missing from the master tables.
        /// </summary>
        public DataTable GetRegisteredFarmer(string DistrictCode, string BlockCode, string PanchayatCode, string AKMCode, string MemberName, string RegistrationID)
        {
            string str_Condition = "WHERE 1=1 ";
            // Each argument is dereferenced through Length, so a null argument throws
            // NullReferenceException instead of being treated as empty.
            if (DistrictCode != "" && DistrictCode.Length > 0) str_Condition = str_Condition + " AND tblMstSRIRegistration.DistrictCode='" + DistrictCode + "'";
            if (BlockCode != "" && BlockCode.Length > 0) str_Condition = str_Condition + " AND tblMstSRIRegistration.BlockCode='" + BlockCode + "'";
            if (PanchayatCode != "" && PanchayatCode.Length > 0) str_Condition = str_Condition + " AND tblMstSRIRegistration.ClusterCode='" + PanchayatCode + "'";
            // The AKM code is compared as an unquoted number, so it must be numeric text when
            // supplied.
            if (AKMCode != "" && AKMCode.Length > 0) str_Condition = str_Condition + " AND tblMstSRIRegistration.AKM_ID=" + AKMCode;
            // Makes the name filter a substring match. Quotes are doubled and the text is wrapped
            // in %, so ab becomes LIKE '%ab%'.
            if (MemberName != "" && MemberName.Length > 0) str_Condition = str_Condition + " AND tblMstSRIRegistration.GroupMembers LIKE '%" + MemberName.Replace("'", "''") + "%'";
            // Splits RegistrationID on commas and parses each piece as an int, so "3,7" yields 3
            // and 7. int.Parse accepts surrounding spaces, so "3, 7" also works. An empty piece,
            // as in "3,,7", or any non-number throws FormatException before the query is sent.
            object[] regIds = RegistrationID.Length > 0 ? Array.ConvertAll(RegistrationID.Split(','), id => (object)int.Parse(id)) : new object[0];
            // Emits one ? placeholder per parsed id, for example IN (?,?) for two ids. The ids
            // travel separately to ExecuteDataTable1 in the same order as the placeholders.
            if (RegistrationID != "" && RegistrationID.Length > 0) str_Condition = str_Condition + " AND tblMstSRIRegistration.RegID IN (" + string.Join(",", Enumerable.Repeat("?", regIds.Length)) + ") ";


            // The filter text is inserted between the joins and ORDER BY, so every condition
            // applies to tblMstSRIRegistration columns before sorting by RegID.
            string str_Query = "Select tblMstSRIRegistration.RegID,tblMstDistrict.DistrictName as District,tblMstBlock.BlockName as Block,tblMstCluster.ClusterName as Panchayat,tblMstVillage.VillageName as Village ,tblMstSRIRegistration.AKM_MemCode as MemberID,tblMstSRIRegistration.GroupMembers as MemberName,tblMstSRIRegistration.GroupName FROM  ( ((( tblMstSRIRegistration INNER JOIN tblMstDistrict ON tblMstSRIRegistration.DistrictCode=tblMstDistrict.DistrictCode) INNER JOIN tblMstBlock ON tblMstSRIRegistration.BlockCode=tblMstBlock.BlockCode) INNER JOIN tblMstCluster ON  tblMstSRIRegistration.ClusterCode=tblMstCluster.ClusterCode) INNER JOIN tblMstVillage ON tblMstSRIRegistration.VillageCode=tblMstVillage.VillageCode)  " + str_Condition + " ORDER BY  tblMstSRIRegistration.RegID";
            DataTable dt = ObjDAL.ExecuteDataTable1(str_Query, regIds);
            return dt;
        }

        /// <summary>
        /// Returns true when this registration already has a transaction row for the crop, season
        /// and year. This lets a caller detect a duplicate before calling
        /// AddCropRegistrationToRegisteredFarmer.
        /// </summary>
        public bool IsCropAndSeasonExistForYear(int season_val, int crop_val, string yearno, int RegId)
        {
            bool Success = false;
            string str_Query = "select Crop_Code,Season_Code,YearNo from tblMstTrans_SRIRegistration where Crop_Code=" + crop_val + " and Season_Code=" + season_val + " and yearno='" + yearno + "' and RegId=" + RegId + "";
            DataTable dt = ObjDAL.ExecuteDataTable1(str_Query);
            // Any matching row counts, so duplicates already stored still give true.
            if (dt.Rows.Count > 0)
                Success = true;
            return Success;
        }

        /// <summary>
        /// Inserts one crop transaction for a registration. Total_Area and Depositated_money are
        /// written as quoted text, while Crop_Area, the fee fields and Meeting_Number are unquoted
        /// numbers. Meeting_Date is formatted as dd-MMM-yyyy, whose month abbreviation follows the
        /// current culture. This overload writes no Crop_Type; the overload in the SRI Registration
        /// region adds it.
        /// </summary>
        public int AddCropRegistrationToRegisteredFarmer(int RegID, string YearNo, int Season_Code, int Crop_Code, double Crop_Area, double Total_Area, int RegistationFee,
            int Registration_Fee_pending, string Depositated_money, int Meeting_Number, DateTime Meeting_Date)
        {
            string str_Query = " INSERT INTO tblMstTrans_SRIRegistration (RegID,[YearNo],[Season_Code],[Crop_Code],[Crop_Area],[Total_Area],[RegistationFee],[Registration_Fee_pending],[Depositated_money],[Meeting_Number],[Meeting_Date]) VALUES (" + RegID + ",'" + YearNo + "'," + Season_Code + "," + Crop_Code + "," + Crop_Area + ",'" + Total_Area + "'," + RegistationFee + "," + Registration_Fee_pending + ",'" + Depositated_money + "'," + Meeting_Number + ",'" + Meeting_Date.ToString("dd-MMM-yyyy") + "')";
            return ObjDAL.ExecuteNonQuery(str_Query);
        }

        /// <summary>
        /// KeyPress handler that lets letters, backspace (code 8) and space (code 32) through and
        /// swallows every other key by setting Handled. Char.IsLetter is Unicode-aware, so it is
        /// not limited to A to Z.
        /// </summary>
        public void Text_Only(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (Char.IsLetter(e.KeyChar) || Convert.ToInt16(e.KeyChar) == 8 || Convert.ToInt16(e.KeyChar) == 32)
                {
                    e.Handled = false;
                }
                else
                {
                    // Setting Handled to true stops the character from reaching the TextBox.
                    // Digits and punctuation never appear in the box through typing.
                    e.Handled = true;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// KeyPress handler that allows digits, backspace and a single decimal point. A '.' is
        /// rejected once the box text already contains one, so "12." cannot become "12..".
        /// char.IsNumber also admits non-ASCII numerals. If the sender is not a TextBox, the cast
        /// throws, the empty catch swallows it, and Handled stays false, so the dot is accepted.
        /// </summary>
        public void cDecimalValidation(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (char.IsNumber(e.KeyChar) || Convert.ToInt16(e.KeyChar) == 8 || e.KeyChar == '.')
                {
                    if (e.KeyChar == '.')
                    {
                        TextBox objText = (TextBox)sender;
                        // The check looks at the whole current text. A dot is blocked even when
                        // the existing dot is inside a selection the keystroke would replace.
                        if (objText.Text.Contains("."))
                        {
                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = false;
                        }
                    }
                    else
                    {
                        e.Handled = false;
                    }
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region APS

        /// <summary>
        /// Works like FillAKMCombo but keeps only active Flag 3 workers and shows the plain AKMName
        /// without a role suffix. An empty result unbinds and clears the combo.
        /// </summary>
        public ComboBox FillAPSCombo(ComboBox combo, string DistrictCode, string BlockCode, string ClusterCode)
        {
            string str = "SELECT AKM_ID ,AKMName FROM tblMstAKM where DistrictCode='" + DistrictCode + "' and BlockCode ='" + BlockCode + "' and ClusterCode='" + ClusterCode + "' and Status='1' AND Flag=3 order by AKMName ";
            DataTable dt = ObjDAL.ExecuteDataTable(str);
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.NewRow();
                dr[0] = 0;
                dr[1] = "-Select-";
                dt.Rows.InsertAt(dr, 0);
                combo.DataSource = dt;
                combo.DisplayMember = "AKMName";
                combo.ValueMember = "AKM_ID";
            }
            else
            {
                combo.DataSource = null;
                combo.Items.Clear();
            }

            return combo;
        }

        /// <summary>
        /// Returns the goat-activity grid of one APS and month as two UNION ALL parts. The first
        /// holds rows already saved this month, tagged Flag 'Y' with their values. The second holds
        /// last month's rows, tagged 'N', for members not yet saved this month. In the 'N' rows the
        /// monthly activity columns are reset to '', while Pani_Naad, Hara_Chara_Stand, Charhi,
        /// Bakri_Ghar, batak_gadda, ET, PPR, Lasota and Memna_No carry over.
        /// </summary>
        public DataTable GetAPSWorkSheet(string DistrictCode, string BlockCode, string ClusterCode, string APSCode, int APS_Month, int APS_Year)
        {
            int Month = 0, Year = 0;
            // Rolls the month back in the same way as the worksheet methods. For example,
            // APS_Month 1 with APS_Year N reads last month's rows from month 12 of N-1, and
            // APS_Month 5 reads month 4 of N.
            if (APS_Month == 1)
            {
                Year = APS_Year-1;
                Month = 12;
            }
            else
            {
                Month = (APS_Month - 1);
                Year = APS_Year ;
            }
            // A member with any row under this APS whose IsActiveStatus is 0 is left out of the
            // carry-forward. Marking a member inactive in any month therefore stops them from
            // reappearing. UNION ALL keeps duplicate rows, unlike UNION.
            string str_Query = "SELECT tblMstSRIRegistration.RegID,tblMstSRIRegistration.GroupMembers, tblmstGoatActivities.ID, tblmstGoatActivities.Tikakaran, tblmstGoatActivities.Diverming, tblmstGoatActivities.Ilaaz,  tblmstGoatActivities.Herbal_Ilaaz, tblmstGoatActivities.Goat_Insurance, tblmstGoatActivities.Badhyakaran, tblmstGoatActivities.Bakri_khaad_Banana,  tblmstGoatActivities.Goat_feeding, tblmstGoatActivities.Memna_Nursery, tblmstGoatActivities.Hara_Chara_Ugana, tblmstGoatActivities.Selling_Goats, tblmstGoatActivities.Bookeepeing, tblmstGoatActivities.GoatClubPathshala, tblmstGoatActivities.PasuSwasth_Camp, tblmstGoatActivities.Pani_Naad, tblmstGoatActivities.Hara_Chara_Stand, tblmstGoatActivities.Charhi, tblmstGoatActivities.Bakri_Ghar, tblmstGoatActivities.batak_gadda, tblMstSRIRegistration.DistrictCode, tblMstSRIRegistration.BlockCode, tblMstSRIRegistration.ClusterCode, tblMstSRIRegistration.VillageCode, tblMstSRIRegistration.MemberCode, tblMstSRIRegistration.APSCode, tblMstSRIRegistration.AKM_MemCode,IsActiveStatus,'Y'as Flag, Goat_Insurance_Claim, Tikakaran_bird, tblMstSRIRegistration.GroupMemberNameHindi, tblMstSRIRegistration.GroupNameHindi, tblMstSRIRegistration.GroupName, ET,PPR,Lasota,Memna_No FROM  tblmstGoatActivities inner JOIN tblMstSRIRegistration ON tblmstGoatActivities.DistrictCode = tblMstSRIRegistration.DistrictCode AND  tblmstGoatActivities.Blockcode = tblMstSRIRegistration.BlockCode AND tblmstGoatActivities.Clustercode = tblMstSRIRegistration.ClusterCode  AND  tblMstSRIRegistration.AKM_MemCode=tblmstGoatActivities.APS_MemCode  where tblmstGoatActivities.APSCode=" + APSCode + " and APS_Month = " + APS_Month + " and APS_Year = " + APS_Year + " union all SELECT tblMstSRIRegistration.RegID,tblMstSRIRegistration.GroupMembers, tblmstGoatActivities.ID, '' as Tikakaran, '' as Diverming, '' as Ilaaz,  '' as Herbal_Ilaaz, '' as Goat_Insurance, '' as Badhyakaran, '' as Bakri_khaad_Banana,  '' as Goat_feeding, '' as Memna_Nursery, '' as Hara_Chara_Ugana, '' as Selling_Goats, '' as Bookeepeing, '' as GoatClubPathshala, '' as PasuSwasth_Camp, Pani_Naad,  Hara_Chara_Stand, Charhi, Bakri_Ghar, batak_gadda, tblMstSRIRegistration.DistrictCode, tblMstSRIRegistration.BlockCode, tblMstSRIRegistration.ClusterCode, tblMstSRIRegistration.VillageCode, tblMstSRIRegistration.MemberCode, tblMstSRIRegistration.APSCode, tblMstSRIRegistration.AKM_MemCode, IsActiveStatus,'N'as Flag,'' as Goat_Insurance_Claim,'' as Tikakaran_bird, tblMstSRIRegistration.GroupMemberNameHindi, tblMstSRIRegistration.GroupNameHindi,tblMstSRIRegistration.GroupName, ET,PPR,Lasota,Memna_No FROM  tblmstGoatActivities inner JOIN tblMstSRIRegistration ON tblmstGoatActivities.DistrictCode = tblMstSRIRegistration.DistrictCode AND  tblmstGoatActivities.Blockcode = tblMstSRIRegistration.BlockCode AND tblmstGoatActivities.Clustercode = tblMstSRIRegistration.ClusterCode  AND  tblMstSRIRegistration.AKM_MemCode=tblmstGoatActivities.APS_MemCode where tblmstGoatActivities.APSCode=" + APSCode + " and APS_Month = " + Month + " and APS_Year = " + Year + " and APS_MemCode not in (select distinct APS_MemCode from tblmstGoatActivities where tblmstGoatActivities.APSCode=" + APSCode + " and APS_Month = " + APS_Month + " and APS_Year = " + APS_Year + ") and APS_MemCode not in (select distinct APS_MemCode from tblmstGoatActivities where IsActiveStatus=0 and APSCode=" + APSCode + ")";
            DataTable dt = ObjDAL.ExecuteDataTable(str_Query);
            return dt;
        }

        /// <summary>
        /// Lists the cluster's registrations that could be added to goat activities. These are
        /// members with no goat-activity row at all, plus members whose latest row (highest ID per
        /// APS_MemCode) has IsActiveStatus 0. UNION removes rows found in both parts, and AKM_ID is
        /// returned under the name APSCode.
        /// </summary>
        public DataTable GetAPSRegisteredMember(string DistrictCode, string BlockCode, string ClusterCode, int APSCode, string CommaSeperateRegID)
        {
            string str_regid = "";
            // Empty text means no RegID filter. Otherwise it goes into IN (...) as given and must
            // be a numeric list such as 4,9.
            if (CommaSeperateRegID.Length > 0)
            {
                str_regid = " AND tblMstSRIRegistration.RegID IN (" + CommaSeperateRegID + ")";
            }
            string str_query = " SELECT RegID, GroupMembers, GroupCode, DistrictCode, BlockCode, ClusterCode, VillageCode,MemberCode,  AKM_ID as APSCode, AKM_MemCode,GroupName FROM  tblMstSRIRegistration WHERE tblMstSRIRegistration.DistrictCode = '" + DistrictCode + "' and tblMstSRIRegistration.BlockCode='" + BlockCode + "' and tblMstSRIRegistration.ClusterCode='" + ClusterCode + "' " + str_regid + " AND AKM_MemCode not in (select APS_MemCode from tblmstGoatActivities) union   SELECT Distinct RegID, GroupMembers, GroupCode, DistrictCode, BlockCode, ClusterCode, VillageCode,MemberCode,  AKM_ID as APSCode, AKM_MemCode,GroupName FROM  tblMstSRIRegistration WHERE tblMstSRIRegistration.DistrictCode = '" + DistrictCode + "' and tblMstSRIRegistration.BlockCode='" + BlockCode + "' and tblMstSRIRegistration.ClusterCode='" + ClusterCode + "' " + str_regid + " and AKM_MemCode  in (select APS_MemCode from tblmstGoatActivities where id in (select Max(ID) as MaxId from tblmstGoatActivities group by APS_MemCode) and IsActiveStatus=0 )  order by RegID,GroupMembers,AKM_MemCode ";
            DataTable dt = ObjDAL.ExecuteDataTable(str_query);
            return dt;
        }

        /// <summary>
        /// Saves one member's goat activities for an APS month. It first counts existing rows by
        /// APSCode, APS_Month, APS_Year and APS_MemCode. Exactly one match runs a parameterized
        /// UPDATE of all activity columns. Any other count, zero or more than one, runs an INSERT
        /// of a new row. The connection is opened here rather than through the DAL, and the finally
        /// block closes it on every path.
        /// </summary>
        public int InserUpdateGoat_ActivityInfo(string Ins_distID, string Ins_blockID, string Ins_clustID, string Ins_villageID, int APSCode, int APS_Month, int APS_Year, int Group_M_code, int APS_MemCode, int Tikakaran, int Diverming, int Ilaaz, int Herbal_Ilaaz, int Goat_Insurance, int Badhyakaran, int Bakri_khaad_Banana, int Goat_feeding, int Memna_Nursery, int Hara_Chara_Ugana, int Selling_Goats, int Bookeepeing, int GoatClubPathshala, int PasuSwasth_Camp, int Pani_Naad, int Hara_Chara_Stand, int Charhi, int Bakri_Ghar, int batak_gadda, DateTime Ins_CreatedOn, string Createdby, int Goat_Insurance_Claim, int Tikakaran_bird, bool IsActiveStatus, int ET, int PPR, int Lasota, int Memna_No)
        {
            System.Data.OleDb.OleDbConnection Conn = null;
            try
            {
                int Success = 0;
                string Query = "SELECT ID FROM tblmstGoatActivities where  APSCode=" + APSCode + " and APS_Month=" + APS_Month + " and APS_Year=" + APS_Year + "  and APS_MemCode=" + APS_MemCode + "";
                // Only the number of rows returned matters; the ID values themselves are not read.
                DataTable dt = ObjDAL.ExecuteDataTable(Query);

                System.Data.OleDb.OleDbCommand cmd;
                if (dt.Rows.Count == 1)
                {
                    // OleDb binds parameters by position, not by name. The AddWithValue calls
                    // below must therefore follow the order in which the @ placeholders appear in
                    // this text, with the four WHERE keys last.
                    Query = "Update tblmstGoatActivities set \r\n" +
"Tikakaran=@Tikakaran, Diverming=@Diverming, Ilaaz=@Ilaaz, Herbal_Ilaaz=@Herbal_Ilaaz, \r\n" +
"Goat_Insurance=@Goat_Insurance ,  Badhyakaran=@Badhyakaran, Bakri_khaad_Banana=@Bakri_khaad_Banana,\r\n" +
"Goat_feeding=@Goat_feeding, Memna_Nursery=@Memna_Nursery,  Hara_Chara_Ugana=@Hara_Chara_Ugana, \r\n" +
"Selling_Goats=@Selling_Goats,  Bookeepeing=@Bookeepeing,  GoatClubPathshala=@GoatClubPathshala,\r\n" +
"PasuSwasth_Camp=@PasuSwasth_Camp,  Pani_Naad=@Pani_Naad, Hara_Chara_Stand=@Hara_Chara_Stand ,\r\n" +
"Charhi=@Charhi, Bakri_Ghar=@Bakri_Ghar,  batak_gadda=@batak_gadda, Goat_Insurance_Claim=@Goat_Insurance_Claim, Tikakaran_bird=@Tikakaran_bird,\r\n" +
"IsActiveStatus=@IsActiveStatus ,ET=@ET ,PPR=@PPR ,Lasota=@Lasota ,Memna_No=@Memna_No \r\n" +
"where  APSCode=@APSCode and APS_Month=@APS_Month and APS_Year=@APS_Year  and APS_MemCode=@APS_MemCode";

                    Conn = new System.Data.OleDb.OleDbConnection();
                    // Takes the connection string from the DAL, so this statement targets the same
                    // transaction database the DAL queries.
                    Conn.ConnectionString = ObjDAL.GetTransactionDBConnectionString();
                    // A freshly created connection is always Closed, so this check always opens
                    // it.
                    if (Conn.State == System.Data.ConnectionState.Closed)
                        Conn.Open();
                    cmd = new System.Data.OleDb.OleDbCommand(Query, Conn);
                    cmd.Parameters.AddWithValue("@Tikakaran", Tikakaran);
                    cmd.Parameters.AddWithValue("@Diverming", Diverming);
                    cmd.Parameters.AddWithValue("@Ilaaz", Ilaaz);
                    cmd.Parameters.AddWithValue("@Herbal_Ilaaz", Herbal_Ilaaz);
                    cmd.Parameters.AddWithValue("@Goat_Insurance", Goat_Insurance);
                    cmd.Parameters.AddWithValue("@Badhyakaran", Badhyakaran);
                    cmd.Parameters.AddWithValue("@Bakri_khaad_Banana", Bakri_khaad_Banana);
                    cmd.Parameters.AddWithValue("@Goat_feeding", Goat_feeding);
                    cmd.Parameters.AddWithValue("@Memna_Nursery", Memna_Nursery);
                    cmd.Parameters.AddWithValue("@Hara_Chara_Ugana", Hara_Chara_Ugana);
                    cmd.Parameters.AddWithValue("@Selling_Goats", Selling_Goats);
                    cmd.Parameters.AddWithValue("@Bookeepeing", Bookeepeing);
                    cmd.Parameters.AddWithValue("@GoatClubPathshala", GoatClubPathshala);
                    cmd.Parameters.AddWithValue("@PasuSwasth_Camp", PasuSwasth_Camp);
                    cmd.Parameters.AddWithValue("@Pani_Naad", Pani_Naad);
                    cmd.Parameters.AddWithValue("@Hara_Chara_Stand", Hara_Chara_Stand);
                    cmd.Parameters.AddWithValue("@Charhi", Charhi);
                    cmd.Parameters.AddWithValue("@Bakri_Ghar", Bakri_Ghar);
                    cmd.Parameters.AddWithValue("@batak_gadda", batak_gadda);
                    cmd.Parameters.AddWithValue("@Goat_Insurance_Claim", Goat_Insurance_Claim);
                    cmd.Parameters.AddWithValue("@Tikakaran_bird", Tikakaran_bird);
                    // IsActiveStatus is passed as a bool. Saving it as false is what later removes
                    // the member from GetAPSWorkSheet's carry-forward and lists them again in
                    // GetAPSRegisteredMember.
                    cmd.Parameters.AddWithValue("@IsActiveStatus", IsActiveStatus);
                    cmd.Parameters.AddWithValue("@ET", ET);
                    cmd.Parameters.AddWithValue("@PPR", PPR);
                    cmd.Parameters.AddWithValue("@Lasota", Lasota);
                    cmd.Parameters.AddWithValue("@Memna_No", Memna_No);
                    // The four key parameters come last because the WHERE clause is the last part
                    // of the UPDATE text.
                    cmd.Parameters.AddWithValue("@APSCode", APSCode);
                    cmd.Parameters.AddWithValue("@APS_Month", APS_Month);
                    cmd.Parameters.AddWithValue("@APS_Year", APS_Year);
                    cmd.Parameters.AddWithValue("@APS_MemCode", APS_MemCode);
                    Success = cmd.ExecuteNonQuery();
                }
                else
                {
                    // The insert also carries the location codes, Group_M_code, CreatedOn and
                    // CreatedBy, which the update branch leaves unchanged on an existing row.
                    Query = "INSERT INTO  tblmstGoatActivities(DistrictCode ,BlockCode ,ClusterCode ,VillageCode ,APSCode,APS_Month,APS_Year,Group_M_code,APS_MemCode, Tikakaran,Diverming,Ilaaz,Herbal_Ilaaz,Goat_Insurance, Badhyakaran,Bakri_khaad_Banana,Goat_feeding,Memna_Nursery, Hara_Chara_Ugana,Selling_Goats,Bookeepeing,GoatClubPathshala,PasuSwasth_Camp,Pani_Naad,Hara_Chara_Stand ,Charhi,Bakri_Ghar,batak_gadda,CreatedOn,CreatedBy,Goat_Insurance_Claim,Tikakaran_bird,IsActiveStatus,ET,PPR,Lasota,Memna_No) VALUES (@DistrictCode ,@BlockCode,@ClusterCode,@VillageCode ,@APSCode,@APS_Month,@APS_Year,@Group_M_code,@APS_MemCode,@Tikakaran,@Diverming,@Ilaaz,@Herbal_Ilaaz,@Goat_Insurance, @Badhyakaran,@Bakri_khaad_Banana,@Goat_feeding,@Memna_Nursery, @Hara_Chara_Ugana, @Selling_Goats,@Bookeepeing,@GoatClubPathshala, @PasuSwasth_Camp,@Pani_Naad, @Hara_Chara_Stand , @Charhi, @Bakri_Ghar,@batak_gadda,@createdOn,@Createdby,@Goat_Insurance_Claim,@Tikakaran_bird,@IsActiveStatus,@ET,@PPR,@Lasota,@Memna_No)";
                    Conn = new System.Data.OleDb.OleDbConnection();
                    Conn.ConnectionString = ObjDAL.GetTransactionDBConnectionString();
                    if (Conn.State == System.Data.ConnectionState.Closed)
                        Conn.Open();
                    cmd = new System.Data.OleDb.OleDbCommand(Query, Conn);
                    cmd.Parameters.AddWithValue("@DistrictCode", Ins_distID);
                    cmd.Parameters.AddWithValue("@BlockCode", Ins_blockID);
                    cmd.Parameters.AddWithValue("@ClusterCode", Ins_clustID);
                    cmd.Parameters.AddWithValue("@VillageCode", Ins_villageID);
                    cmd.Parameters.AddWithValue("@APSCode", APSCode);
                    cmd.Parameters.AddWithValue("@APS_Month", APS_Month);
                    cmd.Parameters.AddWithValue("@APS_Year", APS_Year);
                    cmd.Parameters.AddWithValue("@Group_M_code", Group_M_code);
                    cmd.Parameters.AddWithValue("@APS_MemCode", APS_MemCode);
                    cmd.Parameters.AddWithValue("@Tikakaran", Tikakaran);
                    cmd.Parameters.AddWithValue("@Diverming", Diverming);
                    cmd.Parameters.AddWithValue("@Ilaaz", Ilaaz);
                    cmd.Parameters.AddWithValue("@Herbal_Ilaaz", Herbal_Ilaaz);
                    cmd.Parameters.AddWithValue("@Goat_Insurance", Goat_Insurance);
                    cmd.Parameters.AddWithValue("@Badhyakaran", Badhyakaran);
                    cmd.Parameters.AddWithValue("@Bakri_khaad_Banana", Bakri_khaad_Banana);
                    cmd.Parameters.AddWithValue("@Goat_feeding", Goat_feeding);
                    cmd.Parameters.AddWithValue("@Memna_Nursery", Memna_Nursery);
                    cmd.Parameters.AddWithValue("@Hara_Chara_Ugana", Hara_Chara_Ugana);
                    cmd.Parameters.AddWithValue("@Selling_Goats", Selling_Goats);
                    cmd.Parameters.AddWithValue("@Bookeepeing", Bookeepeing);
                    cmd.Parameters.AddWithValue("@GoatClubPathshala", GoatClubPathshala);
                    cmd.Parameters.AddWithValue("@PasuSwasth_Camp", PasuSwasth_Camp);
                    cmd.Parameters.AddWithValue("@Pani_Naad", Pani_Naad);
                    cmd.Parameters.AddWithValue("@Hara_Chara_Stand", Hara_Chara_Stand);
                    cmd.Parameters.AddWithValue("@Charhi", Charhi);
                    cmd.Parameters.AddWithValue("@Bakri_Ghar", Bakri_Ghar);
                    cmd.Parameters.AddWithValue("@batak_gadda", batak_gadda);
                    // CreatedOn is today's date as dd-MMM-yyyy text and CreatedBy is fixed to
                    // 'admin'. The name's case differs from the @createdOn placeholder, which has
                    // no effect because binding is positional.
                    cmd.Parameters.AddWithValue("@CreatedOn", System.DateTime.Now.ToString("dd-MMM-yyyy"));
                    cmd.Parameters.AddWithValue("@CreatedBy", "admin");
                    cmd.Parameters.AddWithValue("@Goat_Insurance_Claim", Goat_Insurance_Claim);
                    cmd.Parameters.AddWithValue("@Tikakaran_bird", Tikakaran_bird);
                    cmd.Parameters.AddWithValue("@IsActiveStatus", IsActiveStatus);
                    cmd.Parameters.AddWithValue("@ET", ET);
                    cmd.Parameters.AddWithValue("@PPR", PPR);
                    cmd.Parameters.AddWithValue("@Lasota", Lasota);
                    cmd.Parameters.AddWithValue("@Memna_No", Memna_No);
                    Success = cmd.ExecuteNonQuery();
                }
                return Success;
            }
            catch (Exception ex)
            {
                // Wraps any failure in a plain Exception whose message is the original message
                // followed by its stack trace. Callers lose the original exception type but can
                // still see where the failure happened.
                throw new Exception(ex.Message + ex.StackTrace);
            }
            finally
            {
                // Conn is still null when the failure happens before a connection exists, for
                // example in the first SELECT. The null check keeps the finally block itself from
                // throwing.
                if (Conn != null)
                    Conn.Close();
            }
        }

        #endregion

        #region SRI Video

        #region AKM Screening
        /// <summary>
        /// Produces the same AKM roster as FillWorksheet, made of carry-forward members plus
        /// members saved this month, but as a single UNION query. It returns only identity columns
        /// and a constant Attendance of 0, giving a list on which attendance can be marked. UNION
        /// also drops rows identical in both parts.
        /// </summary>
        public DataTable GetVideoDataMemberList(string DistrictCode, string BlockCode, string PanchayatCode, string AKMCode, int Monthcode, int Yearcode)
        {
            int month;
            int Wyearc = Yearcode;
            // Applies the same month rollover, computed on ints directly. Monthcode 1 gives 12 and
            // Yearcode-1 without any string parsing.
            if (Monthcode == 1)
            {
                month = 12;
                Wyearc = Yearcode - 1;
            }
            else
            {
                month = (Monthcode - 1);
            }
            // The location arguments are not part of the text; the roster is scoped by AKMCode and
            // the worksheet joins alone.
            string str_Query = "SELECT T12.AKM_MemCode, T12.GroupMembers, T12.Season_Code AS SeasonId, T12.Season_Name, T12.Crop_Code AS CropId, T12.Crop_Name, " + AKMCode + " as AKM_ID, T12.GroupCode AS GroupId, T12.RegID,0 as Attendance FROM ((SELECT tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupCode, tblMstCropSeasons.Season_Name, tblMstCrop.Crop_Name, tblMstSRIRegistration.DistrictCode, tblMstSRIRegistration.BlockCode, tblMstSRIRegistration.ClusterCode, tblMstSRIRegistration.VillageCode, tblMstSRIRegistration.AKM_ID, tblMstSRIRegistration.AKM_MemCode, tblMstTrans_SRIRegistration.Season_Code, tblMstTrans_SRIRegistration.Crop_Code,tblMstSRIRegistration.RegID FROM tblMstSRIRegistration INNER JOIN (tblMstTrans_SRIRegistration INNER JOIN (tblMstCrop INNER JOIN tblMstCropSeasons ON tblMstCrop.Season_Code = tblMstCropSeasons.Season_Code) ON (tblMstTrans_SRIRegistration.Crop_Code = tblMstCrop.Crop_Code) AND (tblMstTrans_SRIRegistration.Season_Code = tblMstCrop.Season_Code)) ON tblMstSRIRegistration.RegID = tblMstTrans_SRIRegistration.RegID  group by   tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupCode, tblMstCropSeasons.Season_Name, tblMstCrop.Crop_Name, tblMstSRIRegistration.DistrictCode, tblMstSRIRegistration.BlockCode, tblMstSRIRegistration.ClusterCode, tblMstSRIRegistration.VillageCode, tblMstSRIRegistration.AKM_ID, tblMstSRIRegistration.AKM_MemCode, tblMstTrans_SRIRegistration.Season_Code, tblMstTrans_SRIRegistration.Crop_Code,tblMstSRIRegistration.RegID )  AS T12 INNER JOIN tblmstAKMworksheet ON (T12.Crop_Code = tblmstAKMworksheet.Crop_Code) AND (T12.Season_Code = tblmstAKMworksheet.Season_Code) AND (T12.AKM_MemCode = tblmstAKMworksheet.Membercode)  AND (T12.ClusterCode = tblmstAKMworksheet.ClusterCode) AND (T12.BlockCode = tblmstAKMworksheet.Blockcode) AND (T12.DistrictCode = tblmstAKMworksheet.Districtcode))  left JOIN (select * from tblmstAKMworksheet where AkmCode =0) AS tblmstAKMworksheet_1 ON (tblmstAKMworksheet.AkmCode = tblmstAKMworksheet_1.AkmCode) WHERE   tblmstAKMworksheet.Flag='False' and (((tblmstAKMworksheet.AkmCode)=" + AKMCode + ") AND ((tblmstAKMworksheet.MONTH)='" + month + "' ) AND ((tblmstAKMworksheet.YEAR)='" + Wyearc + "') AND ((tblmstAKMworksheet.Membercode) Not In (select distinct Membercode from tblmstAKMworksheet  where AkmCode=" + AKMCode + " and [MONTH] ='" + Monthcode + "' and [YEAR] ='" + Yearcode + "' ))) UNION SELECT T12.AKM_MemCode,  T12.GroupMembers, T12.Season_Code as SeasonId, T12.Season_Name, T12.Crop_Code as CropId, T12.Crop_Name, " + AKMCode + " as AKM_ID, T12.GroupCode as GroupId, T12.RegID,0 as Attendance  FROM ( SELECT tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupCode, tblMstCropSeasons.Season_Name, tblMstCrop.Crop_Name, tblMstSRIRegistration.DistrictCode, tblMstSRIRegistration.BlockCode, tblMstSRIRegistration.ClusterCode, tblMstSRIRegistration.VillageCode, tblMstSRIRegistration.AKM_ID, tblMstSRIRegistration.AKM_MemCode, tblMstTrans_SRIRegistration.Season_Code, tblMstTrans_SRIRegistration.Crop_Code,tblMstSRIRegistration.RegID FROM tblMstSRIRegistration INNER JOIN (tblMstTrans_SRIRegistration INNER JOIN (tblMstCrop INNER JOIN tblMstCropSeasons ON tblMstCrop.Season_Code = tblMstCropSeasons.Season_Code) ON (tblMstTrans_SRIRegistration.Crop_Code = tblMstCrop.Crop_Code) AND (tblMstTrans_SRIRegistration.Season_Code = tblMstCrop.Season_Code)) ON tblMstSRIRegistration.RegID = tblMstTrans_SRIRegistration.RegID  group by   tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupCode, tblMstCropSeasons.Season_Name, tblMstCrop.Crop_Name, tblMstSRIRegistration.DistrictCode, tblMstSRIRegistration.BlockCode, tblMstSRIRegistration.ClusterCode, tblMstSRIRegistration.VillageCode, tblMstSRIRegistration.AKM_ID, tblMstSRIRegistration.AKM_MemCode, tblMstTrans_SRIRegistration.Season_Code, tblMstTrans_SRIRegistration.Crop_Code,tblMstSRIRegistration.RegID  )  AS T12 INNER JOIN tblmstAKMworksheet ON (T12.Crop_Code = tblmstAKMworksheet.Crop_Code) AND (T12.Season_Code = tblmstAKMworksheet.Season_Code) AND (T12.AKM_MemCode = tblmstAKMworksheet.Membercode) AND (T12.ClusterCode = tblmstAKMworksheet.ClusterCode) AND (T12.BlockCode = tblmstAKMworksheet.Blockcode) AND (T12.DistrictCode = tblmstAKMworksheet.Districtcode) where AkmCode=" + AKMCode + " and [MONTH] ='" + Monthcode + "' and [YEAR] ='" + Yearcode + "'";
            DataTable dt = ObjDAL.ExecuteDataTable(str_Query);
            return dt;
        }
        
        /// <summary>
        /// Summarises each screening an AKM held in a month. For every tblMstVideoScreening row, q1
        /// counts roster members who have a tblMstVideoScreeningTransaction row for that screening,
        /// and q2 counts those who do not. The roster is the same one GetVideoDataMemberList
        /// builds. Both subqueries refer to tblMstVideoScreening.Screening from the outer row, so
        /// they are evaluated once per screening.
        /// </summary>
        public DataTable GetAKMScreenDoneList(string AKMCode, int Monthcode, int Yearcode)
        {
            int month;
            int Wyearc = Yearcode;
            if (Monthcode == 1)
            {
                month = 12;
                Wyearc = Yearcode - 1;
            }
            else
            {
                month = (Monthcode - 1);
            }
            // The outer IN filter restricts the roster to members recorded as present for the same
            // AKM, month, year and screening as the outer row.
            string q1 = "Select COUNT(Final.AKM_MemCode) as Present from ( SELECT T12.AKM_MemCode, T12.GroupMembers, T12.Season_Code AS SeasonId, T12.Season_Name, T12.Crop_Code AS CropId, T12.Crop_Name, " + AKMCode + " as AKM_ID, T12.GroupCode AS GroupId, T12.RegID FROM ((SELECT tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupCode, tblMstCropSeasons.Season_Name, tblMstCrop.Crop_Name, tblMstSRIRegistration.DistrictCode, tblMstSRIRegistration.BlockCode, tblMstSRIRegistration.ClusterCode, tblMstSRIRegistration.VillageCode, tblMstSRIRegistration.AKM_ID, tblMstSRIRegistration.AKM_MemCode, tblMstTrans_SRIRegistration.Season_Code, tblMstTrans_SRIRegistration.Crop_Code,tblMstSRIRegistration.RegID FROM tblMstSRIRegistration INNER JOIN (tblMstTrans_SRIRegistration INNER JOIN (tblMstCrop INNER JOIN tblMstCropSeasons ON tblMstCrop.Season_Code = tblMstCropSeasons.Season_Code) ON (tblMstTrans_SRIRegistration.Crop_Code = tblMstCrop.Crop_Code) AND (tblMstTrans_SRIRegistration.Season_Code = tblMstCrop.Season_Code)) ON tblMstSRIRegistration.RegID = tblMstTrans_SRIRegistration.RegID  group by   tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupCode, tblMstCropSeasons.Season_Name, tblMstCrop.Crop_Name, tblMstSRIRegistration.DistrictCode, tblMstSRIRegistration.BlockCode, tblMstSRIRegistration.ClusterCode, tblMstSRIRegistration.VillageCode, tblMstSRIRegistration.AKM_ID, tblMstSRIRegistration.AKM_MemCode, tblMstTrans_SRIRegistration.Season_Code, tblMstTrans_SRIRegistration.Crop_Code,tblMstSRIRegistration.RegID )  AS T12 INNER JOIN tblmstAKMworksheet ON (T12.Crop_Code = tblmstAKMworksheet.Crop_Code) AND (T12.Season_Code = tblmstAKMworksheet.Season_Code) AND (T12.AKM_MemCode = tblmstAKMworksheet.Membercode)  AND (T12.ClusterCode = tblmstAKMworksheet.ClusterCode) AND (T12.BlockCode = tblmstAKMworksheet.Blockcode) AND (T12.DistrictCode = tblmstAKMworksheet.Districtcode))  left JOIN (select * from tblmstAKMworksheet where AkmCode =0) AS tblmstAKMworksheet_1 ON (tblmstAKMworksheet.AkmCode = tblmstAKMworksheet_1.AkmCode) WHERE   tblmstAKMworksheet.Flag='False' and (((tblmstAKMworksheet.AkmCode)=" + AKMCode + ") AND ((tblmstAKMworksheet.MONTH)='" + month + "' ) AND ((tblmstAKMworksheet.YEAR)='" + Wyearc + "') AND ((tblmstAKMworksheet.Membercode) Not In (select distinct Membercode from tblmstAKMworksheet  where AkmCode=" + AKMCode + " and [MONTH] ='" + Monthcode + "' and [YEAR] ='" + Yearcode + "' ))) UNION SELECT T12.AKM_MemCode,  T12.GroupMembers, T12.Season_Code as SeasonId, T12.Season_Name, T12.Crop_Code as CropId, T12.Crop_Name, " + AKMCode + " as AKM_ID, T12.GroupCode as GroupId, T12.RegID   FROM ( SELECT tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupCode, tblMstCropSeasons.Season_Name, tblMstCrop.Crop_Name, tblMstSRIRegistration.DistrictCode, tblMstSRIRegistration.BlockCode, tblMstSRIRegistration.ClusterCode, tblMstSRIRegistration.VillageCode, tblMstSRIRegistration.AKM_ID, tblMstSRIRegistration.AKM_MemCode, tblMstTrans_SRIRegistration.Season_Code, tblMstTrans_SRIRegistration.Crop_Code,tblMstSRIRegistration.RegID FROM tblMstSRIRegistration INNER JOIN (tblMstTrans_SRIRegistration INNER JOIN (tblMstCrop INNER JOIN tblMstCropSeasons ON tblMstCrop.Season_Code = tblMstCropSeasons.Season_Code) ON (tblMstTrans_SRIRegistration.Crop_Code = tblMstCrop.Crop_Code) AND (tblMstTrans_SRIRegistration.Season_Code = tblMstCrop.Season_Code)) ON tblMstSRIRegistration.RegID = tblMstTrans_SRIRegistration.RegID  group by   tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupCode, tblMstCropSeasons.Season_Name, tblMstCrop.Crop_Name, tblMstSRIRegistration.DistrictCode, tblMstSRIRegistration.BlockCode, tblMstSRIRegistration.ClusterCode, tblMstSRIRegistration.VillageCode, tblMstSRIRegistration.AKM_ID, tblMstSRIRegistration.AKM_MemCode, tblMstTrans_SRIRegistration.Season_Code, tblMstTrans_SRIRegistration.Crop_Code,tblMstSRIRegistration.RegID  )  AS T12 INNER JOIN tblmstAKMworksheet ON (T12.Crop_Code = tblmstAKMworksheet.Crop_Code) AND (T12.Season_Code = tblmstAKMworksheet.Season_Code) AND (T12.AKM_MemCode = tblmstAKMworksheet.Membercode) AND (T12.ClusterCode = tblmstAKMworksheet.ClusterCode) AND (T12.BlockCode = tblmstAKMworksheet.Blockcode) AND (T12.DistrictCode = tblmstAKMworksheet.Districtcode) where AkmCode=" + AKMCode + " and [MONTH] ='" + Monthcode + "' and [YEAR] ='" + Yearcode + "'  ) AS Final where Final.AKM_MemCode IN (SELECT MemberId from tblMstVideoScreeningTransaction where AKMCode=" + AKMCode + " and VDO_Month=" + Monthcode + " AND VDO_Year=" + Yearcode + " AND Screening=tblMstVideoScreening.Screening)";

            // Uses NOT IN against the same transaction set, so Present and Absent split the roster
            // without overlap.
            string q2 = "Select COUNT(Final1.AKM_MemCode) as Absent from ( SELECT T12.AKM_MemCode, T12.GroupMembers, T12.Season_Code AS SeasonId, T12.Season_Name, T12.Crop_Code AS CropId, T12.Crop_Name, " + AKMCode + " as AKM_ID, T12.GroupCode AS GroupId, T12.RegID FROM ((SELECT tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupCode, tblMstCropSeasons.Season_Name, tblMstCrop.Crop_Name, tblMstSRIRegistration.DistrictCode, tblMstSRIRegistration.BlockCode, tblMstSRIRegistration.ClusterCode, tblMstSRIRegistration.VillageCode, tblMstSRIRegistration.AKM_ID, tblMstSRIRegistration.AKM_MemCode, tblMstTrans_SRIRegistration.Season_Code, tblMstTrans_SRIRegistration.Crop_Code,tblMstSRIRegistration.RegID FROM tblMstSRIRegistration INNER JOIN (tblMstTrans_SRIRegistration INNER JOIN (tblMstCrop INNER JOIN tblMstCropSeasons ON tblMstCrop.Season_Code = tblMstCropSeasons.Season_Code) ON (tblMstTrans_SRIRegistration.Crop_Code = tblMstCrop.Crop_Code) AND (tblMstTrans_SRIRegistration.Season_Code = tblMstCrop.Season_Code)) ON tblMstSRIRegistration.RegID = tblMstTrans_SRIRegistration.RegID  group by   tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupCode, tblMstCropSeasons.Season_Name, tblMstCrop.Crop_Name, tblMstSRIRegistration.DistrictCode, tblMstSRIRegistration.BlockCode, tblMstSRIRegistration.ClusterCode, tblMstSRIRegistration.VillageCode, tblMstSRIRegistration.AKM_ID, tblMstSRIRegistration.AKM_MemCode, tblMstTrans_SRIRegistration.Season_Code, tblMstTrans_SRIRegistration.Crop_Code,tblMstSRIRegistration.RegID )  AS T12 INNER JOIN tblmstAKMworksheet ON (T12.Crop_Code = tblmstAKMworksheet.Crop_Code) AND (T12.Season_Code = tblmstAKMworksheet.Season_Code) AND (T12.AKM_MemCode = tblmstAKMworksheet.Membercode)  AND (T12.ClusterCode = tblmstAKMworksheet.ClusterCode) AND (T12.BlockCode = tblmstAKMworksheet.Blockcode) AND (T12.DistrictCode = tblmstAKMworksheet.Districtcode))  left JOIN (select * from tblmstAKMworksheet where AkmCode =0) AS tblmstAKMworksheet_1 ON (tblmstAKMworksheet.AkmCode = tblmstAKMworksheet_1.AkmCode) WHERE   tblmstAKMworksheet.Flag='False' and (((tblmstAKMworksheet.AkmCode)=" + AKMCode + ") AND ((tblmstAKMworksheet.MONTH)='" + month + "' ) AND ((tblmstAKMworksheet.YEAR)='" + Wyearc + "') AND ((tblmstAKMworksheet.Membercode) Not In (select distinct Membercode from tblmstAKMworksheet  where AkmCode=" + AKMCode + " and [MONTH] ='" + Monthcode + "' and [YEAR] ='" + Yearcode + "' ))) UNION SELECT T12.AKM_MemCode,  T12.GroupMembers, T12.Season_Code as SeasonId, T12.Season_Name, T12.Crop_Code as CropId, T12.Crop_Name, " + AKMCode + " as AKM_ID, T12.GroupCode as GroupId, T12.RegID   FROM ( SELECT tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupCode, tblMstCropSeasons.Season_Name, tblMstCrop.Crop_Name, tblMstSRIRegistration.DistrictCode, tblMstSRIRegistration.BlockCode, tblMstSRIRegistration.ClusterCode, tblMstSRIRegistration.VillageCode, tblMstSRIRegistration.AKM_ID, tblMstSRIRegistration.AKM_MemCode, tblMstTrans_SRIRegistration.Season_Code, tblMstTrans_SRIRegistration.Crop_Code,tblMstSRIRegistration.RegID FROM tblMstSRIRegistration INNER JOIN (tblMstTrans_SRIRegistration INNER JOIN (tblMstCrop INNER JOIN tblMstCropSeasons ON tblMstCrop.Season_Code = tblMstCropSeasons.Season_Code) ON (tblMstTrans_SRIRegistration.Crop_Code = tblMstCrop.Crop_Code) AND (tblMstTrans_SRIRegistration.Season_Code = tblMstCrop.Season_Code)) ON tblMstSRIRegistration.RegID = tblMstTrans_SRIRegistration.RegID  group by   tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupCode, tblMstCropSeasons.Season_Name, tblMstCrop.Crop_Name, tblMstSRIRegistration.DistrictCode, tblMstSRIRegistration.BlockCode, tblMstSRIRegistration.ClusterCode, tblMstSRIRegistration.VillageCode, tblMstSRIRegistration.AKM_ID, tblMstSRIRegistration.AKM_MemCode, tblMstTrans_SRIRegistration.Season_Code, tblMstTrans_SRIRegistration.Crop_Code,tblMstSRIRegistration.RegID  )  AS T12 INNER JOIN tblmstAKMworksheet ON (T12.Crop_Code = tblmstAKMworksheet.Crop_Code) AND (T12.Season_Code = tblmstAKMworksheet.Season_Code) AND (T12.AKM_MemCode = tblmstAKMworksheet.Membercode) AND (T12.ClusterCode = tblmstAKMworksheet.ClusterCode) AND (T12.BlockCode = tblmstAKMworksheet.Blockcode) AND (T12.DistrictCode = tblmstAKMworksheet.Districtcode) where AkmCode=" + AKMCode + " and [MONTH] ='" + Monthcode + "' and [YEAR] ='" + Yearcode + "'  ) AS Final1 where Final1.AKM_MemCode NOT IN (SELECT MemberId from tblMstVideoScreeningTransaction where AKMCode=" + AKMCode + " and VDO_Month=" + Monthcode + " AND VDO_Year=" + Yearcode + " AND Screening=tblMstVideoScreening.Screening)";

            // The nested IIFs turn Screening codes '1' to '6' into Screening1 to Screening6, and
            // Traning_Module codes '1' to '8' into 'SCI Module1 [Code-F1]' and so on. The date is
            // formatted twice, as ScreeningDate and as ScreeningDateStr.
            string query = "SELECT Screening ,IIF(Screening='1','Screening1',IIF(Screening='2','Screening2',IIF(Screening='3','Screening3',IIF(Screening='4','Screening4',IIF(Screening='5','Screening5',IIF(Screening='6','Screening6')))))) as ScreeningName,FORMAT(ScreeningDate,'dd-MMM-yyyy') as ScreeningDate ,start_time, End_time,Traning_Module,IIF(Traning_Module='1','SCI Module1 [Code-F1]',IIF(Traning_Module='2','SCI Module2 [Code-F2]',IIF(Traning_Module='3','SCI Module3 [Code-F3]',IIF(Traning_Module='4','SCI Module4 [Code-F4]',IIF(Traning_Module='5','SCI Module5 [Code-F5]',IIF(Traning_Module='6','SCI Module6 [Code-F6]',IIF(Traning_Module='7','SCI Module7 [Code-F7]',IIF(Traning_Module='8','SCI Module8 [Code-F8]')))))))) as Traning_ModuleName,Video,IsTrainingAdded,IsVideoScreeningAdded,FORMAT(ScreeningDate,'dd-MMM-yyyy') as ScreeningDateStr , (" + q1 + ") as Present ,(" + q2 + ") as Absent from tblMstVideoScreening where AKMCode=" + AKMCode + " and VDO_Month=" + Monthcode + " AND VDO_Year=" + Yearcode + "";
            // Wrapping the query as F allows TotalMember to be computed from the two counts; for
            // example, Present 7 and Absent 3 give 10.
            string str_Query = "Select F.*,(F.Present+F.Absent) as TotalMember FROM ( " + query + " ) as F ";
            DataTable dt = ObjDAL.ExecuteDataTable(str_Query);
            return dt;
        }

        /// <summary>
        /// Returns every screening row of an AKM month whose Traning_Module equals the given code.
        /// The int is quoted to match the text comparisons made on Traning_Module in
        /// GetAKMScreenDoneList.
        /// </summary>
        public DataTable GetAKMScreenDetailsOfTraningCode(string AKMCode, int Monthcode, int Yearcode, int TrainingCode)
        {
            string str_Query = "SELECT * from tblMstVideoScreening where AKMCode=" + AKMCode + " and VDO_Month=" + Monthcode + " AND VDO_Year=" + Yearcode + " and Traning_Module='" + TrainingCode + "'";
            DataTable dt = ObjDAL.ExecuteDataTable(str_Query);
            return dt;
        }

        /// <summary>
        /// Returns the same kind of lookup, keyed on Screening, also compared as quoted text.
        /// </summary>
        public DataTable GetAKMScreenDetailsOfScreenCode(string AKMCode, int Monthcode, int Yearcode, int ScreeningCode)
        {
            string str_Query = "SELECT  * from tblMstVideoScreening where AKMCode=" + AKMCode + " and VDO_Month=" + Monthcode + " AND VDO_Year=" + Yearcode + " and Screening='" + ScreeningCode + "'";
            DataTable dt = ObjDAL.ExecuteDataTable(str_Query);
            return dt;
        }

        /// <summary>
        /// Rebuilds the attendance list of one saved screening. query2 returns roster members who
        /// have a transaction row for this screening, with Attendance 1. query1 returns the rest of
        /// the roster with Attendance 0. The two are then merged into one table.
        /// </summary>
        public DataTable GetAKMSavedVideoDataMemberListOfScreeningCode(string DistrictCode, string BlockCode, string PanchayatCode, string AKMCode, int Monthcode, int Yearcode, int ScreeningCode)
        {
            int month;
            int Wyearc = Yearcode;
            // Uses the same previous-month rollover the roster needs for its carry-forward part.
            // The screening itself is matched on the current Monthcode and Yearcode.
            if (Monthcode == 1)
            {
                month = 12;
                Wyearc = Yearcode - 1;
            }
            else
            {
                month = (Monthcode - 1);
            }

            string query2 = "Select Final.*,1 as Attendance from ( SELECT T12.AKM_MemCode, T12.GroupMembers, T12.Season_Code AS SeasonId, T12.Season_Name, T12.Crop_Code AS CropId, T12.Crop_Name, " + AKMCode + " as AKM_ID, T12.GroupCode AS GroupId, T12.RegID,T12.GroupName FROM ((SELECT tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupCode, tblMstCropSeasons.Season_Name, tblMstCrop.Crop_Name, tblMstSRIRegistration.DistrictCode, tblMstSRIRegistration.BlockCode, tblMstSRIRegistration.ClusterCode, tblMstSRIRegistration.VillageCode, tblMstSRIRegistration.AKM_ID, tblMstSRIRegistration.AKM_MemCode, tblMstTrans_SRIRegistration.Season_Code, tblMstTrans_SRIRegistration.Crop_Code,tblMstSRIRegistration.RegID,tblMstSRIRegistration.GroupName FROM tblMstSRIRegistration INNER JOIN (tblMstTrans_SRIRegistration INNER JOIN (tblMstCrop INNER JOIN tblMstCropSeasons ON tblMstCrop.Season_Code = tblMstCropSeasons.Season_Code) ON (tblMstTrans_SRIRegistration.Crop_Code = tblMstCrop.Crop_Code) AND (tblMstTrans_SRIRegistration.Season_Code = tblMstCrop.Season_Code)) ON tblMstSRIRegistration.RegID = tblMstTrans_SRIRegistration.RegID  group by   tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupCode, tblMstCropSeasons.Season_Name, tblMstCrop.Crop_Name, tblMstSRIRegistration.DistrictCode, tblMstSRIRegistration.BlockCode, tblMstSRIRegistration.ClusterCode, tblMstSRIRegistration.VillageCode, tblMstSRIRegistration.AKM_ID, tblMstSRIRegistration.AKM_MemCode, tblMstTrans_SRIRegistration.Season_Code, tblMstTrans_SRIRegistration.Crop_Code,tblMstSRIRegistration.RegID, tblMstSRIRegistration.GroupName )  AS T12 INNER JOIN tblmstAKMworksheet ON (T12.Crop_Code = tblmstAKMworksheet.Crop_Code) AND (T12.Season_Code = tblmstAKMworksheet.Season_Code) AND (T12.AKM_MemCode = tblmstAKMworksheet.Membercode)  AND (T12.ClusterCode = tblmstAKMworksheet.ClusterCode) AND (T12.BlockCode = tblmstAKMworksheet.Blockcode) AND (T12.DistrictCode = tblmstAKMworksheet.Districtcode))  left JOIN (select * from tblmstAKMworksheet where AkmCode =0) AS tblmstAKMworksheet_1 ON (tblmstAKMworksheet.AkmCode = tblmstAKMworksheet_1.AkmCode) WHERE   tblmstAKMworksheet.Flag='False' and (((tblmstAKMworksheet.AkmCode)=" + AKMCode + ") AND ((tblmstAKMworksheet.MONTH)='" + month + "' ) AND ((tblmstAKMworksheet.YEAR)='" + Wyearc + "') AND ((tblmstAKMworksheet.Membercode) Not In (select distinct Membercode from tblmstAKMworksheet  where AkmCode=" + AKMCode + " and [MONTH] ='" + Monthcode + "' and [YEAR] ='" + Yearcode + "' ))) UNION SELECT T12.AKM_MemCode,  T12.GroupMembers, T12.Season_Code as SeasonId, T12.Season_Name, T12.Crop_Code as CropId, T12.Crop_Name, " + AKMCode + " as AKM_ID, T12.GroupCode as GroupId, T12.RegID,T12.GroupName   FROM ( SELECT tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupCode, tblMstCropSeasons.Season_Name, tblMstCrop.Crop_Name, tblMstSRIRegistration.DistrictCode, tblMstSRIRegistration.BlockCode, tblMstSRIRegistration.ClusterCode, tblMstSRIRegistration.VillageCode, tblMstSRIRegistration.AKM_ID, tblMstSRIRegistration.AKM_MemCode, tblMstTrans_SRIRegistration.Season_Code, tblMstTrans_SRIRegistration.Crop_Code,tblMstSRIRegistration.RegID,tblMstSRIRegistration.GroupName FROM tblMstSRIRegistration INNER JOIN (tblMstTrans_SRIRegistration INNER JOIN (tblMstCrop INNER JOIN tblMstCropSeasons ON tblMstCrop.Season_Code = tblMstCropSeasons.Season_Code) ON (tblMstTrans_SRIRegistration.Crop_Code = tblMstCrop.Crop_Code) AND (tblMstTrans_SRIRegistration.Season_Code = tblMstCrop.Season_Code)) ON tblMstSRIRegistration.RegID = tblMstTrans_SRIRegistration.RegID  group by   tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupCode, tblMstCropSeasons.Season_Name, tblMstCrop.Crop_Name, tblMstSRIRegistration.DistrictCode, tblMstSRIRegistration.BlockCode, tblMstSRIRegistration.ClusterCode, tblMstSRIRegistration.VillageCode, tblMstSRIRegistration.AKM_ID, tblMstSRIRegistration.AKM_MemCode, tblMstTrans_SRIRegistration.Season_Code, tblMstTrans_SRIRegistration.Crop_Code,tblMstSRIRegistration.RegID, tblMstSRIRegistration.GroupName  )  AS T12 INNER JOIN tblmstAKMworksheet ON (T12.Crop_Code = tblmstAKMworksheet.Crop_Code) AND (T12.Season_Code = tblmstAKMworksheet.Season_Code) AND (T12.AKM_MemCode = tblmstAKMworksheet.Membercode) AND (T12.ClusterCode = tblmstAKMworksheet.ClusterCode) AND (T12.BlockCode = tblmstAKMworksheet.Blockcode) AND (T12.DistrictCode = tblmstAKMworksheet.Districtcode) where AkmCode=" + AKMCode + " and [MONTH] ='" + Monthcode + "' and [YEAR] ='" + Yearcode + "'  ) AS Final where Final.AKM_MemCode IN (SELECT MemberId from tblMstVideoScreeningTransaction where AKMCode=" + AKMCode + " and VDO_Month=" + Monthcode + " AND VDO_Year=" + Yearcode + " AND Screening='" + ScreeningCode + "')";


            string query1 = "Select Final1.*,0 as Attendance from ( SELECT T12.AKM_MemCode, T12.GroupMembers, T12.Season_Code AS SeasonId, T12.Season_Name, T12.Crop_Code AS CropId, T12.Crop_Name, " + AKMCode + " as AKM_ID, T12.GroupCode AS GroupId, T12.RegID,T12.GroupName FROM ((SELECT tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupCode, tblMstCropSeasons.Season_Name, tblMstCrop.Crop_Name, tblMstSRIRegistration.DistrictCode, tblMstSRIRegistration.BlockCode, tblMstSRIRegistration.ClusterCode, tblMstSRIRegistration.VillageCode, tblMstSRIRegistration.AKM_ID, tblMstSRIRegistration.AKM_MemCode, tblMstTrans_SRIRegistration.Season_Code, tblMstTrans_SRIRegistration.Crop_Code,tblMstSRIRegistration.RegID, tblMstSRIRegistration.GroupName FROM tblMstSRIRegistration INNER JOIN (tblMstTrans_SRIRegistration INNER JOIN (tblMstCrop INNER JOIN tblMstCropSeasons ON tblMstCrop.Season_Code = tblMstCropSeasons.Season_Code) ON (tblMstTrans_SRIRegistration.Crop_Code = tblMstCrop.Crop_Code) AND (tblMstTrans_SRIRegistration.Season_Code = tblMstCrop.Season_Code)) ON tblMstSRIRegistration.RegID = tblMstTrans_SRIRegistration.RegID  group by   tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupCode, tblMstCropSeasons.Season_Name, tblMstCrop.Crop_Name, tblMstSRIRegistration.DistrictCode, tblMstSRIRegistration.BlockCode, tblMstSRIRegistration.ClusterCode, tblMstSRIRegistration.VillageCode, tblMstSRIRegistration.AKM_ID, tblMstSRIRegistration.AKM_MemCode, tblMstTrans_SRIRegistration.Season_Code, tblMstTrans_SRIRegistration.Crop_Code,tblMstSRIRegistration.RegID,tblMstSRIRegistration.GroupName )  AS T12 INNER JOIN tblmstAKMworksheet ON (T12.Crop_Code = tblmstAKMworksheet.Crop_Code) AND (T12.Season_Code = tblmstAKMworksheet.Season_Code) AND (T12.AKM_MemCode = tblmstAKMworksheet.Membercode)  AND (T12.ClusterCode = tblmstAKMworksheet.ClusterCode) AND (T12.BlockCode = tblmstAKMworksheet.Blockcode) AND (T12.DistrictCode = tblmstAKMworksheet.Districtcode))  left JOIN (select * from tblmstAKMworksheet where AkmCode =0) AS tblmstAKMworksheet_1 ON (tblmstAKMworksheet.AkmCode = tblmstAKMworksheet_1.AkmCode) WHERE   tblmstAKMworksheet.Flag='False' and (((tblmstAKMworksheet.AkmCode)=" + AKMCode + ") AND ((tblmstAKMworksheet.MONTH)='" + month + "' ) AND ((tblmstAKMworksheet.YEAR)='" + Wyearc + "') AND ((tblmstAKMworksheet.Membercode) Not In (select distinct Membercode from tblmstAKMworksheet  where AkmCode=" + AKMCode + " and [MONTH] ='" + Monthcode + "' and [YEAR] ='" + Yearcode + "' ))) UNION SELECT T12.AKM_MemCode,  T12.GroupMembers, T12.Season_Code as SeasonId, T12.Season_Name, T12.Crop_Code as CropId, T12.Crop_Name, " + AKMCode + " as AKM_ID, T12.GroupCode as GroupId, T12.RegID,T12.GroupName   FROM ( SELECT tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupCode, tblMstCropSeasons.Season_Name, tblMstCrop.Crop_Name, tblMstSRIRegistration.DistrictCode, tblMstSRIRegistration.BlockCode, tblMstSRIRegistration.ClusterCode, tblMstSRIRegistration.VillageCode, tblMstSRIRegistration.AKM_ID, tblMstSRIRegistration.AKM_MemCode, tblMstTrans_SRIRegistration.Season_Code, tblMstTrans_SRIRegistration.Crop_Code,tblMstSRIRegistration.RegID,tblMstSRIRegistration.GroupName FROM tblMstSRIRegistration INNER JOIN (tblMstTrans_SRIRegistration INNER JOIN (tblMstCrop INNER JOIN tblMstCropSeasons ON tblMstCrop.Season_Code = tblMstCropSeasons.Season_Code) ON (tblMstTrans_SRIRegistration.Crop_Code = tblMstCrop.Crop_Code) AND (tblMstTrans_SRIRegistration.Season_Code = tblMstCrop.Season_Code)) ON tblMstSRIRegistration.RegID = tblMstTrans_SRIRegistration.RegID  group by   tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupCode, tblMstCropSeasons.Season_Name, tblMstCrop.Crop_Name, tblMstSRIRegistration.DistrictCode, tblMstSRIRegistration.BlockCode, tblMstSRIRegistration.ClusterCode, tblMstSRIRegistration.VillageCode, tblMstSRIRegistration.AKM_ID, tblMstSRIRegistration.AKM_MemCode, tblMstTrans_SRIRegistration.Season_Code, tblMstTrans_SRIRegistration.Crop_Code,tblMstSRIRegistration.RegID, tblMstSRIRegistration.GroupName  )  AS T12 INNER JOIN tblmstAKMworksheet ON (T12.Crop_Code = tblmstAKMworksheet.Crop_Code) AND (T12.Season_Code = tblmstAKMworksheet.Season_Code) AND (T12.AKM_MemCode = tblmstAKMworksheet.Membercode) AND (T12.ClusterCode = tblmstAKMworksheet.ClusterCode) AND (T12.BlockCode = tblmstAKMworksheet.Blockcode) AND (T12.DistrictCode = tblmstAKMworksheet.Districtcode) where AkmCode=" + AKMCode + " and [MONTH] ='" + Monthcode + "' and [YEAR] ='" + Yearcode + "'  ) AS Final1 where Final1.AKM_MemCode NOT IN (SELECT MemberId from tblMstVideoScreeningTransaction where AKMCode=" + AKMCode + " and VDO_Month=" + Monthcode + " AND VDO_Year=" + Yearcode + " AND Screening='" + ScreeningCode + "')";

            DataTable dt = ObjDAL.ExecuteDataTable(query2);
            DataTable dt1 = ObjDAL.ExecuteDataTable(query1);
            // The IN and NOT IN filters keep the two sets apart, so after the merge each roster
            // member appears with one Attendance value.
            dt.Merge(dt1);
            return dt;
        }

        #endregion

        #region APS/CLRP Screening
        /// <summary>
        /// Does for goat screenings what GetAKMScreenDoneList does for AKM screenings. The roster
        /// is GetAPSWorkSheet's member set: saved rows plus active carry-forward rows, combined
        /// with UNION ALL. Present and Absent count it against
        /// tblMstGoatryVideoScreeningTransaction for each tblMstGoatryVideoScreening row.
        /// </summary>
        public DataTable GetAPSScreenDoneList(string APSCode, int Monthcode, int Yearcode)
        {
            int Month = 0, Year = 0;
            if (Monthcode == 1)
            {
                Year = Yearcode - 1;
                Month = 12;
            }
            else
            {
                Month = (Monthcode - 1);
                Year = Yearcode ;
            }
            // Counts RegID over a UNION ALL roster. If a member has more than one saved row in the
            // month, each of those rows is counted.
            string q1 = "Select COUNT(Final.RegID) As Present from ( SELECT tblMstSRIRegistration.RegID,tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupName,tblMstSRIRegistration.AKM_MemCode FROM  tblmstGoatActivities inner JOIN tblMstSRIRegistration ON tblmstGoatActivities.DistrictCode = tblMstSRIRegistration.DistrictCode AND  tblmstGoatActivities.Blockcode = tblMstSRIRegistration.BlockCode AND tblmstGoatActivities.Clustercode = tblMstSRIRegistration.ClusterCode  AND  tblMstSRIRegistration.AKM_MemCode=tblmstGoatActivities.APS_MemCode  where tblmstGoatActivities.APSCode=" + APSCode + " and APS_Month = " + Monthcode + " and APS_Year = " + Yearcode + " union all SELECT tblMstSRIRegistration.RegID,tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupName,tblMstSRIRegistration.AKM_MemCode FROM  tblmstGoatActivities inner JOIN tblMstSRIRegistration ON tblmstGoatActivities.DistrictCode = tblMstSRIRegistration.DistrictCode AND  tblmstGoatActivities.Blockcode = tblMstSRIRegistration.BlockCode AND tblmstGoatActivities.Clustercode = tblMstSRIRegistration.ClusterCode  AND  tblMstSRIRegistration.AKM_MemCode=tblmstGoatActivities.APS_MemCode where tblmstGoatActivities.APSCode=" + APSCode + " and APS_Month = " + Month + " and APS_Year = " + Year + " and APS_MemCode not in (select distinct APS_MemCode from tblmstGoatActivities where tblmstGoatActivities.APSCode=" + APSCode + " and APS_Month = " + Monthcode + " and APS_Year = " + Yearcode + ") and APS_MemCode not in (select distinct APS_MemCode from tblmstGoatActivities where IsActiveStatus=0 and APSCode=" + APSCode + ") ) as Final where Final.AKM_MemCode IN (SELECT MemberId from tblMstGoatryVideoScreeningTransaction where APSCode=" + APSCode + " and VDO_Month=" + Monthcode + " AND VDO_Year=" + Yearcode + " AND Screening=tblMstGoatryVideoScreening.Screening)";
            string q2 = "Select COUNT(Final.RegID) As Absent from ( SELECT tblMstSRIRegistration.RegID,tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupName,tblMstSRIRegistration.AKM_MemCode FROM  tblmstGoatActivities inner JOIN tblMstSRIRegistration ON tblmstGoatActivities.DistrictCode = tblMstSRIRegistration.DistrictCode AND  tblmstGoatActivities.Blockcode = tblMstSRIRegistration.BlockCode AND tblmstGoatActivities.Clustercode = tblMstSRIRegistration.ClusterCode  AND  tblMstSRIRegistration.AKM_MemCode=tblmstGoatActivities.APS_MemCode  where tblmstGoatActivities.APSCode=" + APSCode + " and APS_Month = " + Monthcode + " and APS_Year = " + Yearcode + " union all SELECT tblMstSRIRegistration.RegID,tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupName,tblMstSRIRegistration.AKM_MemCode FROM  tblmstGoatActivities inner JOIN tblMstSRIRegistration ON tblmstGoatActivities.DistrictCode = tblMstSRIRegistration.DistrictCode AND  tblmstGoatActivities.Blockcode = tblMstSRIRegistration.BlockCode AND tblmstGoatActivities.Clustercode = tblMstSRIRegistration.ClusterCode  AND  tblMstSRIRegistration.AKM_MemCode=tblmstGoatActivities.APS_MemCode where tblmstGoatActivities.APSCode=" + APSCode + " and APS_Month = " + Month + " and APS_Year = " + Year + " and APS_MemCode not in (select distinct APS_MemCode from tblmstGoatActivities where tblmstGoatActivities.APSCode=" + APSCode + " and APS_Month = " + Monthcode + " and APS_Year = " + Yearcode + ") and APS_MemCode not in (select distinct APS_MemCode from tblmstGoatActivities where IsActiveStatus=0 and APSCode=" + APSCode + ") ) as Final where Final.AKM_MemCode NOT IN (SELECT MemberId from tblMstGoatryVideoScreeningTransaction where APSCode=" + APSCode + " and VDO_Month=" + Monthcode + " AND VDO_Year=" + Yearcode + " AND Screening=tblMstGoatryVideoScreening.Screening)";

            string query = "SELECT Screening ,IIF(Screening='1','Screening1',IIF(Screening='2','Screening2',IIF(Screening='3','Screening3',IIF(Screening='4','Screening4',IIF(Screening='5','Screening5',IIF(Screening='6','Screening6')))))) as ScreeningName,FORMAT(ScreeningDate,'dd-MMM-yyyy') as ScreeningDate ,start_time, End_time,Traning_Module,IIF(Traning_Module='1','SCI Module1 [Code-F1]',IIF(Traning_Module='2','SCI Module2 [Code-F2]',IIF(Traning_Module='3','SCI Module3 [Code-F3]',IIF(Traning_Module='4','SCI Module4 [Code-F4]',IIF(Traning_Module='5','SCI Module5 [Code-F5]',IIF(Traning_Module='6','SCI Module6 [Code-F6]',IIF(Traning_Module='7','SCI Module7 [Code-F7]',IIF(Traning_Module='8','SCI Module8 [Code-F8]')))))))) as Traning_ModuleName,Video,IsTrainingAdded,IsVideoScreeningAdded,FORMAT(ScreeningDate,'dd-MMM-yyyy') as ScreeningDateStr , (" + q1 + ") as Present,(" + q2 + ") as Absent from tblMstGoatryVideoScreening where APSCode=" + APSCode + " and VDO_Month=" + Monthcode + " AND VDO_Year=" + Yearcode + "";
            // TotalMember is the sum of Present and Absent for each screening row.
            string str_Query = "Select F.*,(F.Present+F.Absent) as TotalMember from (" + query + " ) as F ";
            DataTable dt = ObjDAL.ExecuteDataTable(str_Query);
            return dt;
        }

        /// <summary>
        /// Looks up goat screening rows by training module, comparing the code as text as the AKM
        /// version does.
        /// </summary>
        public DataTable GetAPSScreenDetailsOfTraningCode(string APSCode, int Monthcode, int Yearcode, int TrainingCode)
        {
            string str_Query = "SELECT * from tblMstGoatryVideoScreening where APSCode=" + APSCode + " and VDO_Month=" + Monthcode + " AND VDO_Year=" + Yearcode + " and Traning_Module='" + TrainingCode + "'";
            DataTable dt = ObjDAL.ExecuteDataTable(str_Query);
            return dt;
        }

        /// <summary>
        /// Looks up goat screening rows by screening code for one APS month.
        /// </summary>
        public DataTable GetAPSScreenDetailsOfScreenCode(string APSCode, int Monthcode, int Yearcode, int ScreeningCode)
        {
            string str_Query = "SELECT  * from tblMstGoatryVideoScreening where APSCode=" + APSCode + " and VDO_Month=" + Monthcode + " AND VDO_Year=" + Yearcode + " and Screening='" + ScreeningCode + "'";
            DataTable dt = ObjDAL.ExecuteDataTable(str_Query);
            return dt;
        }

        /// <summary>
        /// Builds the goat-screening attendance list. Roster members with a transaction row for
        /// this screening get Attendance 1 and the others get 0, and both sets are merged into one
        /// table.
        /// </summary>
        public DataTable GetAPSSavedVideoDataMemberListOfScreeningCode(string DistrictCode, string BlockCode, string ClusterCode, string APSCode, int APS_Month, int APS_Year, int ScreeningCode)
        {
            int Month = 0, Year = 0;
            if (APS_Month == 1)
            {
                Year = APS_Year - 1;
                Month = 12;
            }
            else
            {
                Month = (APS_Month - 1);
                Year = APS_Year ;
            }

            string q1 = "Select Final.*,1 as Attendance from ( SELECT tblMstSRIRegistration.RegID,tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupName,tblMstSRIRegistration.AKM_MemCode FROM  tblmstGoatActivities inner JOIN tblMstSRIRegistration ON tblmstGoatActivities.DistrictCode = tblMstSRIRegistration.DistrictCode AND  tblmstGoatActivities.Blockcode = tblMstSRIRegistration.BlockCode AND tblmstGoatActivities.Clustercode = tblMstSRIRegistration.ClusterCode  AND  tblMstSRIRegistration.AKM_MemCode=tblmstGoatActivities.APS_MemCode  where tblmstGoatActivities.APSCode=" + APSCode + " and APS_Month = " + APS_Month + " and APS_Year = " + APS_Year + " union all SELECT tblMstSRIRegistration.RegID,tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupName,tblMstSRIRegistration.AKM_MemCode FROM  tblmstGoatActivities inner JOIN tblMstSRIRegistration ON tblmstGoatActivities.DistrictCode = tblMstSRIRegistration.DistrictCode AND  tblmstGoatActivities.Blockcode = tblMstSRIRegistration.BlockCode AND tblmstGoatActivities.Clustercode = tblMstSRIRegistration.ClusterCode  AND  tblMstSRIRegistration.AKM_MemCode=tblmstGoatActivities.APS_MemCode where tblmstGoatActivities.APSCode=" + APSCode + " and APS_Month = " + Month + " and APS_Year = " + Year + " and APS_MemCode not in (select distinct APS_MemCode from tblmstGoatActivities where tblmstGoatActivities.APSCode=" + APSCode + " and APS_Month = " + APS_Month + " and APS_Year = " + APS_Year + ") and APS_MemCode not in (select distinct APS_MemCode from tblmstGoatActivities where IsActiveStatus=0 and APSCode=" + APSCode + ") ) as Final where Final.AKM_MemCode IN (SELECT MemberId from tblMstGoatryVideoScreeningTransaction where APSCode=" + APSCode + " and VDO_Month=" + APS_Month + " AND VDO_Year=" + APS_Year + " AND Screening='" + ScreeningCode + "')";

            string query1 = "Select Final.*,0 as Attendance from ( SELECT tblMstSRIRegistration.RegID,tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupName,tblMstSRIRegistration.AKM_MemCode FROM  tblmstGoatActivities inner JOIN tblMstSRIRegistration ON tblmstGoatActivities.DistrictCode = tblMstSRIRegistration.DistrictCode AND  tblmstGoatActivities.Blockcode = tblMstSRIRegistration.BlockCode AND tblmstGoatActivities.Clustercode = tblMstSRIRegistration.ClusterCode  AND  tblMstSRIRegistration.AKM_MemCode=tblmstGoatActivities.APS_MemCode  where tblmstGoatActivities.APSCode=" + APSCode + " and APS_Month = " + APS_Month + " and APS_Year = " + APS_Year + " union all SELECT tblMstSRIRegistration.RegID,tblMstSRIRegistration.GroupMembers, tblMstSRIRegistration.GroupName,tblMstSRIRegistration.AKM_MemCode FROM  tblmstGoatActivities inner JOIN tblMstSRIRegistration ON tblmstGoatActivities.DistrictCode = tblMstSRIRegistration.DistrictCode AND  tblmstGoatActivities.Blockcode = tblMstSRIRegistration.BlockCode AND tblmstGoatActivities.Clustercode = tblMstSRIRegistration.ClusterCode  AND  tblMstSRIRegistration.AKM_MemCode=tblmstGoatActivities.APS_MemCode where tblmstGoatActivities.APSCode=" + APSCode + " and APS_Month = " + Month + " and APS_Year = " + Year + " and APS_MemCode not in (select distinct APS_MemCode from tblmstGoatActivities where tblmstGoatActivities.APSCode=" + APSCode + " and APS_Month = " + APS_Month + " and APS_Year = " + APS_Year + ") and APS_MemCode not in (select distinct APS_MemCode from tblmstGoatActivities where IsActiveStatus=0 and APSCode=" + APSCode + ") ) as Final where Final.AKM_MemCode NOT IN (SELECT MemberId from tblMstGoatryVideoScreeningTransaction where APSCode=" + APSCode + " and VDO_Month=" + APS_Month + " AND VDO_Year=" + APS_Year + " AND Screening='" + ScreeningCode + "')";

            DataTable dt = ObjDAL.ExecuteDataTable(q1);
            DataTable dt1 = ObjDAL.ExecuteDataTable(query1);
            // IN and NOT IN split the roster on the same transaction set, so each member ends up
            // in exactly one of the two merged tables.
            dt.Merge(dt1);
            return dt;
        }

        #endregion

        /// <summary>
        /// Returns all SRI videos ordered by title, as a plain table without a placeholder row.
        /// </summary>
        public DataTable FillSelectVedio()
        {
            string str = "SELECT VideoID,VideoTitle FROM tblMstSRI_Video ORDER BY VideoTitle ";
            DataTable dt = ObjDAL.ExecuteDataTable(str);
            return dt;
        }

        /// <summary>
        /// Returns all goat videos ordered by title, in the same shape as FillSelectVedio.
        /// </summary>
        public DataTable GetGoatryVedio()
        {
            string str = "SELECT VideoID,VideoTitle FROM tblMstGoatryVideo ORDER BY VideoTitle ";
            DataTable dt = ObjDAL.ExecuteDataTable(str);
            return dt;
        }

        #endregion

        #region Other SHG
        /// <summary>
        /// Focus handler that shades the TextBox light grey (RGB 224, 224, 224). The cast throws
        /// InvalidCastException for a non-TextBox sender, and the null check only covers a null
        /// sender.
        /// </summary>
        public void ChangeGotFocusColor(object sender, System.EventArgs e)
        {
            TextBox temp = (TextBox)sender;
            if (temp != null)
            {
                temp.BackColor = Color.FromArgb(224, 224, 224);
            }
        }

        /// <summary>
        /// Paired handler that sets the background back to white when focus leaves.
        /// </summary>
        public void ChangeLostFocusColor(object sender, System.EventArgs e)
        {
            TextBox temp = (TextBox)sender;
            if (temp != null)
            {
                temp.BackColor = Color.White;
            }
        }
        /// <summary>
        /// Binds the villages of a cluster behind a leading row that reads '-All-' with value 0.
        /// BindMemberGrid treats VillageCode "0" as "no village filter", so choosing that row lists
        /// the whole cluster. An empty result unbinds and clears the combo.
        /// </summary>
        public ComboBox FillVillageCombo(ComboBox combo, string DistrictCode, string BlockCode, string ClusterCode)
        {
            string str = "SELECT VillageCode,VillageName FROM tblMstVillage where DistrictCode='" + DistrictCode + "' and BlockCode ='" + BlockCode + "' and ClusterCode='" + ClusterCode + "' order by VillageName ";
            DataTable dt = ObjDAL.ExecuteDataTable(str);
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.NewRow();
                dr[0] = 0;
                dr[1] = "-All-";
                dt.Rows.InsertAt(dr, 0);
                combo.DataSource = dt;
                combo.DisplayMember = "VillageName";
                combo.ValueMember = "VillageCode";
            }
            else
            {
                combo.DataSource = null;
                combo.Items.Clear();
            }

            return combo;
        }

        /// <summary>
        /// Lists members from both tblMstSRIRegistration and tblMstSRIRegistrationTemp for one
        /// cluster, each joined to tblMstGroup for the Hindi group name. The left joins keep
        /// members whose group has no tblMstGroup row. The optional filters in str1 go into both
        /// halves so that both halves are filtered identically.
        /// </summary>
        public DataTable BindMemberGrid(string DistrictCode, string BlockCode, string ClusterCode, string VillageCode, string regyear, string GroupCode)
        {
            string str = "";
            string str1 = "";
            // "0" is the value of FillVillageCombo's '-All-' row, and the text "-All-" skips the
            // year filter. For example, village 5 with year "-All-" adds only AND VillageCode='5'.
            if (VillageCode != "0")
                str1 = str1 + " AND VillageCode='" + VillageCode + "'";
            if (regyear != "-All-")
                str1 = str1 + " AND Year='" + regyear + "'";


            // In a UNION the first SELECT names the columns, so the temp half's GroupNameH alias
            // is reported as Group_Name_H. UNION also removes a member who appears identically in
            // both tables, and the combined rows are ordered by GroupMembers.
            str = "SELECT * FROM (SELECT tblMstSRIRegistration.DistrictCode, tblMstSRIRegistration.BlockCode, tblMstSRIRegistration.ClusterCode, tblMstSRIRegistration.VillageCode, tblMstSRIRegistration.GroupCode, tblMstSRIRegistration.MemberCode, tblMstSRIRegistration.RegID, tblMstSRIRegistration.GroupMembers, tblMstGroup.Group_Name_H,tblMstSRIRegistration.Year FROM tblMstSRIRegistration LEFT JOIN tblMstGroup ON tblMstSRIRegistration.GroupCode=tblMstGroup.GroupCode\r\n) as SRIReg  where DistrictCode='" + DistrictCode + "' and BlockCode ='" + BlockCode + "' and ClusterCode='" + ClusterCode + "' " + str1 + " union  select * from (SELECT tblMstSRIRegistrationTemp.DistrictCode, tblMstSRIRegistrationTemp.BlockCode, tblMstSRIRegistrationTemp.ClusterCode, tblMstSRIRegistrationTemp.VillageCode, tblMstSRIRegistrationTemp.GroupCode, tblMstSRIRegistrationTemp.MemberCode, tblMstSRIRegistrationTemp.RegID, tblMstSRIRegistrationTemp.GroupMembers, tblMstGroup.Group_Name_H AS GroupNameH,tblMstSRIRegistrationTemp.Year FROM tblMstSRIRegistrationTemp LEFT JOIN tblMstGroup ON tblMstSRIRegistrationTemp.GroupCode=tblMstGroup.GroupCode) as  SRITemp where DistrictCode='" + DistrictCode + "' and BlockCode ='" + BlockCode + "' and ClusterCode='" + ClusterCode + "' " + str1 + " order by GroupMembers ";

            DataTable dt = ObjDAL.ExecuteDataTable(str);
            return dt;
        }

        /// <summary>
        /// Fetches one SHG member's full profile by group and member code, both spliced unquoted
        /// and therefore required to be numeric. The brackets around [Father/Husband/MothNm] are
        /// needed because that column name contains slashes.
        /// </summary>
        public DataTable CheckMemberId(string memberId, string groupcode)
        {
            string str = "select  StateCode,	DistrictCode,	BlockCode,	ClusterCode,	VillageCode,	GroupCode,	Group_M_Code,	UID,	HouseHold_Code,	MemberName,	Designation_Code,	JoiningDate,	LeavingDate,	Post,	Gender,	BPLYesNo,	BPLNo,	wellbeingCategory,	[Father/Husband/MothNm],	AGeOption,	Age,	AgeAsOn,	DOB,	Occupation,	Land,	LiveStock,	ToalFamilyMem,	religion,	CastCategory,	CastName,	EducationLevel,	createdOn,	createdBy,	Manrega_No,	Status,	MemberName_H,	Disability,	Minority,	AadhaarNo  from tblmstGroupMembers where GroupCode=" + groupcode + " and Group_M_Code=" + memberId;
            DataTable dt = ObjDAL.ExecuteDataTable(str);
            return dt;
        }

        /// <summary>
        /// Returns true if any registration already exists for this group and member.
        /// Convert.ToInt32 turns a null MemberCode into 0 and throws FormatException for
        /// non-numeric text before the query is sent.
        /// </summary>
        public bool MemberCheckInSHG(string GroupCode, string MemberCode)
        {
            bool Sucess = false;
            string str = "";
            str = "SELECT * FROM tblMstSRIRegistration where GroupCode=" + GroupCode + " and MemberCode=" + Convert.ToInt32(MemberCode) + "";
            DataTable dt = ObjDAL.ExecuteDataTable(str);
            if (dt.Rows.Count > 0)
                Sucess = true;

            return Sucess;
        }

        /// <summary>
        /// Runs the same village query as FillVillageCombo, but the leading row reads '-Select-'
        /// instead of '-All-'. An empty result unbinds and clears the combo.
        /// </summary>
        public ComboBox FillTypeCombo(ComboBox combo, string DistrictCode, string BlockCode, string ClusterCode)
        {
            string str = "SELECT VillageCode,VillageName FROM tblMstVillage where DistrictCode='" + DistrictCode + "' and BlockCode ='" + BlockCode + "' and ClusterCode='" + ClusterCode + "' order by VillageName ";
            DataTable dt = ObjDAL.ExecuteDataTable(str);
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.NewRow();
                dr[0] = 0;
                dr[1] = "-Select-";
                dt.Rows.InsertAt(dr, 0);
                combo.DataSource = dt;
                combo.DisplayMember = "VillageName";
                combo.ValueMember = "VillageCode";
            }
            else
            {
                combo.DataSource = null;
                combo.Items.Clear();
            }

            return combo;
        }

        /// <summary>
        /// KeyPress handler that allows only digits and backspace. The decimal point is blocked
        /// too, which is what separates it from cDecimalValidation.
        /// </summary>
        public void numeric_Only(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (Char.IsNumber(e.KeyChar) || Convert.ToInt16(e.KeyChar) == 8)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region DataMigration


        /// <summary>
        /// Deletes every tblmstUserMasterReg row for the user within one district, whatever its
        /// BlockCode. DistrictCode is an int but is quoted, to match the text comparisons used
        /// elsewhere.
        /// </summary>
        public int deleteRegdata(int loginID, int DistrictCode)
        {
            str = "delete from tblmstUserMasterReg where loginID=" + loginID + " and DistrictCode='" + DistrictCode + "'";
            successfully = ObjDAL.ExecuteNonQuery(str);
            return successfully;
        }

        /// <summary>
        /// Adds a user, district and block assignment with CreatedBy 'admin' and today's date as
        /// dd-MMM-yyyy text. The insert happens only when that exact combination is not stored yet.
        /// </summary>
        public int insertUpdUserRegdata(int loginID, int DistrictCode, int BlockCode, string Userlevel)
        {

            DataTable dt;
            str = "select loginID,Userlevel,DistrictCode,BlockCode,CreatedBy,CreatedOn from tblmstUserMasterReg where loginID=" + loginID + " and DistrictCode='" + DistrictCode + "' and  BlockCode='" + BlockCode + "'  ";
            dt = ObjDAL.ExecuteDataTable(str);
            // The INSERT replaces the SELECT in str only when no matching row was found.
            if (dt.Rows.Count == 0)
            {
                str = "Insert into tblmstUserMasterReg (loginID,Userlevel,DistrictCode,BlockCode,CreatedBy,CreatedOn) values ('" + loginID + "','" + Userlevel + "','" + DistrictCode + "','" + BlockCode + "','admin','" + System.DateTime.Now.ToString("dd-MMM-yyyy") + "');";
            }
            successfully = ObjDAL.ExecuteNonQuery(str);
            return successfully;
        }

        /// <summary>
        /// Writes the given RegID onto every temporary registration row that matches the group and
        /// member codes. Once set, those rows no longer appear in getSRIRegno.
        /// </summary>
        public int InsertRegid(int regid, int groupcode, int memcode)
        {
            str = "update tblmstSRIRegistrationTemp set RegID=" + regid + "  where GroupCode=" + groupcode + " and MemberCode=" + memcode + ";";
            successfully = ObjDAL.ExecuteNonQuery(str);
            return successfully;
        }

        /// <summary>
        /// Returns the district row for a state and district pair. An empty table means it is not
        /// in the master yet, which InsertMasterDist can then fill in.
        /// </summary>
        public DataTable checkMasterDist(string StateCode, string DistrictCode)
        {
            str = " select StateCode,DistrictCode,DistrictName from tblmstDistrict where StateCode='" + StateCode + "' and DistrictCode='" + DistrictCode + "' ";
            dt = ObjDAL.ExecuteDataTable(str);
            return dt;
        }

        /// <summary>
        /// Performs the same existence check one level down, keyed on state, district and block.
        /// </summary>
        public DataTable checkMasterBlock(string StateCode, string DistrictCode, string BlockCode)
        {
            str = " select  StateCode,DistrictCode,BlockCode,BlockName from tblmstBlock  where StateCode='" + StateCode + "' and DistrictCode='" + DistrictCode + "' and  BlockCode='" + BlockCode + "'";
            dt = ObjDAL.ExecuteDataTable(str);
            return dt;
        }

        /// <summary>
        /// Performs the existence check for a cluster, keyed on state, district, block and cluster.
        /// </summary>
        public DataTable checkMasterCluster(string StateCode, string DistrictCode, string BlockCode, string ClusterCode)
        {
            str = "select  StateCode,DistrictCode,BlockCode,ClusterCode,ClusterName from tblmstCluster where StateCode='" + StateCode + "' and DistrictCode='" + DistrictCode + "' and  BlockCode='" + BlockCode + "'  and ClusterCode='" + ClusterCode + "'";
            dt = ObjDAL.ExecuteDataTable(str);
            return dt;
        }

        /// <summary>
        /// Performs the existence check for a village, keyed on all five location codes.
        /// </summary>
        public DataTable checkMasterVillage(string StateCode, string DistrictCode, string BlockCode, string ClusterCode, string VillageCode)
        {
            str = " select  StateCode,DistrictCode,BlockCode,ClusterCode,VillageCode,VillageName from tblmstVillage where StateCode='" + StateCode + "' and DistrictCode='" + DistrictCode + "' and  BlockCode='" + BlockCode + "'  and ClusterCode='" + ClusterCode + "'   and VillageCode='" + VillageCode + "'";
            dt = ObjDAL.ExecuteDataTable(str);
            return dt;
        }

        /// <summary>
        /// Inserts a district with CreatedOn taken from the static LORVAVIA.clsGloable.CreateDate
        /// value. The name is placed inside single quotes, so it must not contain a quote itself.
        /// </summary>
        public int InsertMasterDist(string state, string district, string districtName)
        {
            str = "insert into  tblmstDistrict (StateCode,DistrictCode,DistrictName,CreatedOn) values('" + state + "','" + district + "','" + districtName + "','" + LORVAVIA.clsGloable.CreateDate + "')";
            successfully = ObjDAL.ExecuteNonQuery(str);
            return successfully;
        }

        /// <summary>
        /// Inserts a block row from the four given codes and the name, with no CreatedOn column.
        /// </summary>
        public int InsertMasterBlock(string StateCode, string DistrictCode, string BlockCode, string BlockName)
        {
            str = "insert into  tblmstBlock (StateCode,DistrictCode,BlockCode,BlockName) values('" + StateCode + "','" + DistrictCode + "','" + BlockCode + "','" + BlockName + "')";

            successfully = ObjDAL.ExecuteNonQuery(str);
            return successfully;
        }



        /// <summary>
        /// Inserts a cluster row keyed on state, district, block and cluster.
        /// </summary>
        public int InsertMasterCluster(string StateCode, string DistrictCode, string BlockCode, string ClusterCode, string ClusterName)
        {
            str = "insert into  tblmstCluster (StateCode,DistrictCode,BlockCode,ClusterCode,ClusterName) values('" + StateCode + "','" + DistrictCode + "','" + BlockCode + "','" + ClusterCode + "','" + ClusterName + "')";

            successfully = ObjDAL.ExecuteNonQuery(str);
            return successfully;
        }

        /// <summary>
        /// Inserts a village row keyed on all five location codes.
        /// </summary>
        public int InsertMasterVillage(string StateCode, string DistrictCode, string BlockCode, string ClusterCode, string VillageCode, string VillageName)
        {
            str = "insert into  tblmstVillage (StateCode,DistrictCode,BlockCode,ClusterCode,VillageCode,VillageName) values('" + StateCode + "','" + DistrictCode + "','" + BlockCode + "','" + ClusterCode + "','" + VillageCode + "','" + VillageName + "')";
            successfully = ObjDAL.ExecuteNonQuery(str);
            return successfully;
        }
        #endregion

        #region SRI Registration
        /// <summary>
        /// Runs the registration search with an extra Year filter on tblMstSRIRegistration.Year.
        /// The inner joins to tblMstTrans_SRIRegistration and tblMstCrop give one row per crop
        /// transaction. A farmer with two crops therefore appears twice, and one with none does not
        /// appear. Filter building and ? placeholder handling match the other overload.
        /// </summary>
        public DataTable GetRegisteredFarmer(string DistrictCode, string BlockCode, string PanchayatCode, string AKMCode, string Year, string MemberName, string RegistrationID)
        {
            string str_Condition = "WHERE 1=1 ";
            if (DistrictCode != "" && DistrictCode.Length > 0) str_Condition = str_Condition + " AND tblMstSRIRegistration.DistrictCode='" + DistrictCode + "'";
            if (BlockCode != "" && BlockCode.Length > 0) str_Condition = str_Condition + " AND tblMstSRIRegistration.BlockCode='" + BlockCode + "'";
            if (PanchayatCode != "" && PanchayatCode.Length > 0) str_Condition = str_Condition + " AND tblMstSRIRegistration.ClusterCode='" + PanchayatCode + "'";
            if (AKMCode != "" && AKMCode.Length > 0) str_Condition = str_Condition + " AND tblMstSRIRegistration.AKM_ID=" + AKMCode;
            if (Year != "" && Year.Length > 0) str_Condition = str_Condition + " AND tblMstSRIRegistration.Year='" + Year + "'";
            if (MemberName != "" && MemberName.Length > 0) str_Condition = str_Condition + " AND tblMstSRIRegistration.GroupMembers LIKE '%" + MemberName.Replace("'", "''") + "%'";
            // Parses the ids exactly as the other overload does, so "3, 7" yields 3 and 7, while
            // "3,,7" throws FormatException.
            object[] regIds = RegistrationID.Length > 0 ? Array.ConvertAll(RegistrationID.Split(','), id => (object)int.Parse(id)) : new object[0];
            if (RegistrationID != "" && RegistrationID.Length > 0) str_Condition = str_Condition + " AND tblMstSRIRegistration.RegID IN (" + string.Join(",", Enumerable.Repeat("?", regIds.Length)) + ") ";
            // Orders by member name first and then block, cluster, village and registration year,
            // so one farmer's crop rows sit together.
            string str_Query = "SELECT tblMstSRIRegistration.RegID, tblMstDistrict.DistrictName AS District, tblMstBlock.BlockName AS Block, tblMstCluster.ClusterName AS Panchayat, tblMstVillage.VillageName AS Village, tblMstTrans_SRIRegistration.YearNo AS YearNo, tblMstSRIRegistration.AKM_MemCode AS MemberID, tblMstSRIRegistration.GroupMembers AS MemberName, tblMstSRIRegistration.GroupName, tblMstSRIRegistration.FatherName, tblMstTrans_SRIRegistration.Crop_Area, tblMstCrop.Crop_Code,tblMstCrop.Crop_Name,tblMstTrans_SRIRegistration.Crop_Type,tblMstTrans_SRIRegistration.RegistationFee,tblMstTrans_SRIRegistration.Meeting_Number,tblMstTrans_SRIRegistration.Meeting_Date FROM (((((tblMstSRIRegistration INNER JOIN tblMstDistrict ON tblMstSRIRegistration.DistrictCode = tblMstDistrict.DistrictCode) INNER JOIN tblMstBlock ON tblMstSRIRegistration.BlockCode = tblMstBlock.BlockCode) INNER JOIN tblMstCluster ON tblMstSRIRegistration.ClusterCode = tblMstCluster.ClusterCode) INNER JOIN tblMstVillage ON tblMstSRIRegistration.VillageCode = tblMstVillage.VillageCode) INNER JOIN tblMstTrans_SRIRegistration ON tblMstSRIRegistration.RegID = tblMstTrans_SRIRegistration.RegID) INNER JOIN tblMstCrop ON tblMstTrans_SRIRegistration.Crop_Code = tblMstCrop.Crop_Code " + str_Condition + "  ORDER BY tblMstSRIRegistration.GroupMembers, tblMstBlock.BlockName, tblMstCluster.ClusterName, tblMstVillage.VillageName, tblMstSRIRegistration.year";
            DataTable dt = ObjDAL.ExecuteDataTable1(str_Query, regIds);
            return dt;
        }

        /// <summary>
        /// Returns true if any tblMstSRIRegistration row has this RegId.
        /// </summary>
        public bool IsRegistationNumberExist(int RegId)
        {
            bool Success = false;
            string str_Query = "select * from tblMstSRIRegistration where RegId=" + RegId + "";
            DataTable dt = ObjDAL.ExecuteDataTable1(str_Query);
            if (dt.Rows.Count > 0)
                Success = true;
            return Success;
        }

        /// <summary>
        /// Performs the same insert as the earlier overload, adding Crop_Type as quoted text
        /// between Total_Area and RegistationFee. A call selects this version when it passes a
        /// Crop_Type string after RegistationFee.
        /// </summary>
        public int AddCropRegistrationToRegisteredFarmer(int RegID, string YearNo, int Season_Code, int Crop_Code, double Crop_Area, double Total_Area, int RegistationFee,
            string Crop_Type, int Registration_Fee_pending, string Depositated_money, int Meeting_Number, DateTime Meeting_Date)
        {
            string str_Query = " INSERT INTO tblMstTrans_SRIRegistration (RegID,[YearNo],[Season_Code],[Crop_Code],[Crop_Area],[Total_Area],[Crop_Type],[RegistationFee],[Registration_Fee_pending],[Depositated_money],[Meeting_Number],[Meeting_Date]) VALUES (" + RegID + ",'" + YearNo + "'," + Season_Code + "," + Crop_Code + "," + Crop_Area + ",'" + Total_Area + "','" + Crop_Type + "'," + RegistationFee + "," + Registration_Fee_pending + ",'" + Depositated_money + "'," + Meeting_Number + ",'" + Meeting_Date.ToString("dd-MMM-yyyy") + "')";
            return ObjDAL.ExecuteNonQuery(str_Query);
        }
        #endregion
    }
}
