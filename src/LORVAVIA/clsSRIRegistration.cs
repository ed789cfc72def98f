/*
 * Builds SQL text for one member record and runs it against two tables, tblMstSRIRegistrationTemp
 * and tblMstSRIRegistration, after a caller has filled in the public fields. InsertSRIData always
 * writes to the temp table. binddata reads one member from the union of both tables and adds a
 * computed TotalLand column. UpdateSRIData first looks for the member and Year in the main table,
 * then updates that table if the row exists and the temp table if not. Every statement is built by
 * string concatenation and run through one DataAccessLayer.DAL instance, and two KeyPress handlers
 * limit text box input to whole or decimal numbers.
 */
using System;
using System.Linq;
using System.Web;
using System.Data.SqlClient;
using System.Data;

namespace LORVAVIA
{
    using DataAccessLayer;
    using System.Windows.Forms;

    /// <summary>
    /// Holds one record's worth of values as public fields; the caller sets them, then calls
    /// InsertSRIData or UpdateSRIData, which read the fields directly instead of taking them as
    /// arguments.
    /// </summary>
    internal class clsSRIRegistration
    {
        /// <summary>
        /// One data access object per instance, shared by every query in the class; binddata,
        /// InsertSRIData and UpdateSRIData all go through it.
        /// </summary>
        DataAccessLayer.DAL ObjDAL = new DataAccessLayer.DAL();
        /// <summary>
        /// Keeps the last SELECT text built by binddata; it is overwritten on each call.
        /// </summary>
        string str;
        DataTable dt;
        /// <summary>
        /// Receives the result of the last ExecuteNonQuery call from either InsertSRIData or
        /// UpdateSRIData before it is returned.
        /// </summary>
        int successfully;
        /// <summary>
        /// InsertSRIData writes the literal NULL into the RegID column and does not read this
        /// field.
        /// </summary>
        public int? RegID = null;
        /// <summary>
        /// These four location codes are read only by InsertSRIData; binddata and UpdateSRIData
        /// take the codes as parameters instead.
        /// </summary>
        public string DistrictCode;
        public string BlockCode;
        public string ClusterCode;
        public string VillageCode;
        /// <summary>
        /// Nullable numbers are written into SQL as their ToString text when set and as the keyword
        /// NULL when empty, so leaving one unset stores a database NULL.
        /// </summary>
        public int? GroupCode = null;
        public int? MemberCode = null;
        public int? AKM_ID = null;
        public int? AKM_MemCode = null;
        public int? APSCode = null;
        /// <summary>
        /// String fields are wrapped in single quotes in every statement, so a null string becomes
        /// the empty literal '' rather than NULL, because C# concatenation treats null as empty
        /// text.
        /// </summary>
        public string GroupName;
        public string SHGCode;
        public string GroupMembers;
        public string FatherName;
        public string CastCategory;
        public string Wellbeing;
        public string BPL;
        public string Education;
        public int? No_Adult = null;
        public int? No_Child = null;
        public bool? Advace_farmer = null;
        public string House_Type;
        public string FarmerBusiness;
        public bool? Migration;
        public bool? Ploat;
        public bool? Irrigation_Well;
        public bool? Irrigation_Tublwell;
        public bool? Irrigation_Pond;
        public bool? Irrigation_River;
        public bool? Irrigation_other;
        public string Irrigation_Oth_Name;
        public int? Pro_well;
        public int? Pro_tublwell, Pro_tv, Pro_motercycil, Pro_tracter, Pro_fize, Pro_fan, Pro_pump, Pro_Machin, Pro_othMachin, Buffalo, Cow, Oxe, Sheep, Goat, Animal_Pig_Others;
        /// <summary>
        /// Upperland, Midland and lowerland are the three values binddata adds up into TotalLand;
        /// irrigated and unirrigated are stored and read but not part of that sum.
        /// </summary>
        public decimal? Upperland = null, Midland = null, lowerland = null, irrigated, unirrigated;
        public string Crp_Name;
        public decimal? Batedari = null;
        /// <summary>
        /// Year is stored by the insert and is part of the row filter in UpdateSRIData, so it must
        /// be set before an update; binddata does not filter on it.
        /// </summary>
        public string Year;
        public string Status;
        public int? HEN, DUCK;
        public string GroupNameHindi;
        public string GroupMemberNameHindi;

        /// <summary>
        /// From here to the end of the field list the counts are int? and the weight, area and
        /// production values are decimal?, which matters because decimal ToString may print
        /// fractional digits into the SQL.
        /// </summary>
        public int? Bull, He_Goat, Cock, Mamana, Mango_No;
        public decimal? Mango_Kg;
        public int? katahal_No;
        public decimal? katahal_Kg;
        public int? Palash_No;
        public decimal? Palash_Kg;
        public int? ber_No;
        public decimal? ber_Kg;
        public int? Kusum_No;
        public decimal? Kusum_Kg;
        public int? Mahua_No;
        public decimal? Mahua_Kg;
        public int? Saal_No;
        public decimal? Saal_Kg;
        public int? Arjun_No;
        public decimal? Arjun_Kg;
        public int? Imaali_No;
        public decimal? Imaali_Kg;
        public decimal? Paddy_Area;
        public decimal? Paddy_Prod;
        public decimal? Arahar_Area;
        public decimal? Arahar_Prod;
        public decimal? Veg_No;
        public decimal? Veg_Prod;
        public decimal? VegOth_No;
        public decimal? VegOth_Prod;
        public int? Agri, Labour, Forest, Livestock, Job;

        /// <summary>
        /// Doubles every single quote so the value stays inside one quoted SQL literal, for example
        /// it's becomes it''s. A null input returns null, which the surrounding concatenation then
        /// turns into an empty literal.
        /// </summary>
        private static string Esc(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Adds one new row to the temp table from the current field values and returns the data
        /// layer's result, or -1 if anything throws while building or running the statement.
        /// </summary>
        public int InsertSRIData()
        {
            try
            {
                // The column list and the values list are matched by position, so adding, removing
                // or reordering a field means editing both in the same place, and the two UPDATE
                // statements as well. CreatedBy and CreatedOn come from clsGloable.CreateBy and
                // clsGloable.CreateDate and go into the text as they are, without passing through
                // Esc.
                string query = "insert into tblMstSRIRegistrationTemp " +
                  " (RegID,DistrictCode,BlockCode,ClusterCode,VillageCode,GroupCode,MemberCode,AKM_ID,AKM_MemCode,APSCode,GroupName,SHGCode,GroupMembers,FatherName,CastCategory,Wellbeing,BPL,Education," +
                  "No_Adult,No_Child,Advace_farmer,House_Type,FarmerBusiness,Migration,Ploat,Irrigation_Well,Irrigation_Tublwell,Irrigation_Pond,Irrigation_River,Irrigation_other,Irrigation_Oth_Name,Pro_well," +
                  "Pro_tublwell,Pro_tv,Pro_motercycil,Pro_tracter,Pro_fize,Pro_fan,Pro_pump,Pro_Machin,Pro_othMachin,Buffalo,Cow,Oxe,Sheep,Goat,Animal_Pig_Others,Upperland,Midland,lowerland,irrigated,unirrigated," +
                  "Crp_Name,Batedari,CreatedBy,CreatedOn,[Year],[Status],HEN,DUCK,GroupNameHindi,GroupMemberNameHindi,Bull,He_Goat,Cock,Mamana,Mango_No,Mango_Kg,katahal_No,katahal_Kg,Palash_No,Palash_Kg,ber_No,ber_Kg,Kusum_No,Kusum_Kg,Mahua_No,Mahua_Kg,Saal_No,Saal_Kg,Arjun_No,Arjun_Kg,Imaali_No,Imaali_Kg,Paddy_Area,Paddy_Prod,Arahar_Area,Arahar_Prod,Veg_No,Veg_Prod,VegOth_No,VegOth_Prod,Agri,Labour,Forest,Livestock,Job)" +

                  " values (NULL,'" + Esc(DistrictCode) + "', '" + Esc(BlockCode) + "', '" + Esc(ClusterCode) + "', '" +
                 Esc(VillageCode) + "', " + (GroupCode.HasValue ? GroupCode.Value.ToString() : "NULL") + ", " + (MemberCode.HasValue ? MemberCode.Value.ToString() : "NULL") + ", " + (AKM_ID.HasValue ? AKM_ID.Value.ToString() : "NULL") + ", " + (AKM_MemCode.HasValue ? AKM_MemCode.Value.ToString() : "NULL") + ", " + (APSCode.HasValue ? APSCode.Value.ToString() : "NULL") + ", '" + Esc(GroupName) +
                  "','" + Esc(SHGCode) + "','" + Esc(GroupMembers) + "','" + Esc(FatherName) + "','" + Esc(CastCategory) + "','" + Esc(Wellbeing) + "','" + Esc(BPL) + "','" + Esc(Education) + "'," + (No_Adult.HasValue ? No_Adult.Value.ToString() : "NULL") + "," + (No_Child.HasValue ? No_Child.Value.ToString() : "NULL") + "," + (Advace_farmer.HasValue ? Advace_farmer.Value.ToString() : "NULL") + ",'" + Esc(House_Type) + "','" + Esc(FarmerBusiness) +
                  "'," + (Migration.HasValue ? Migration.Value.ToString() : "NULL") + "," + (Ploat.HasValue ? Ploat.Value.ToString() : "NULL") + "," + (Irrigation_Well.HasValue ? Irrigation_Well.Value.ToString() : "NULL") + "," + (Irrigation_Tublwell.HasValue ? Irrigation_Tublwell.Value.ToString() : "NULL") + "," + (Irrigation_Pond.HasValue ? Irrigation_Pond.Value.ToString() : "NULL") + "," + (Irrigation_River.HasValue ? Irrigation_River.Value.ToString() : "NULL") + "," + (Irrigation_other.HasValue ? Irrigation_other.Value.ToString() : "NULL") + ",'" + Esc(Irrigation_Oth_Name) + "'," + (Pro_well.HasValue ? Pro_well.Value.ToString() : "NULL") +
                  "," + (Pro_tublwell.HasValue ? Pro_tublwell.Value.ToString() : "NULL") + "," + (Pro_tv.HasValue ? Pro_tv.Value.ToString() : "NULL") + "," + (Pro_motercycil.HasValue ? Pro_motercycil.Value.ToString() : "NULL") + "," + (Pro_tracter.HasValue ? Pro_tracter.Value.ToString() : "NULL") + "," + (Pro_fize.HasValue ? Pro_fize.Value.ToString() : "NULL") + "," + (Pro_fan.HasValue ? Pro_fan.Value.ToString() : "NULL") + "," + (Pro_pump.HasValue ? Pro_pump.Value.ToString() : "NULL") + "," + (Pro_Machin.HasValue ? Pro_Machin.Value.ToString() : "NULL") + "," + (Pro_othMachin.HasValue ? Pro_othMachin.Value.ToString() : "NULL") + "," + (Buffalo.HasValue ? Buffalo.Value.ToString() : "NULL") + "," + (Cow.HasValue ? Cow.Value.ToString() : "NULL") + "," + (Oxe.HasValue ? Oxe.Value.ToString() : "NULL") + "," + (Sheep.HasValue ? Sheep.Value.ToString() : "NULL") + "," + (Goat.HasValue ? Goat.Value.ToString() : "NULL") + "," + (Animal_Pig_Others.HasValue ? Animal_Pig_Others.Value.ToString() : "NULL") + "," + (Upperland.HasValue ? Upperland.Value.ToString() : "NULL") + "," + (Midland.HasValue ? Midland.Value.ToString() : "NULL") + "," + (lowerland.HasValue ? lowerland.Value.ToString() : "NULL") + "," + (irrigated.HasValue ? irrigated.Value.ToString() : "NULL") + "," + (unirrigated.HasValue ? unirrigated.Value.ToString() : "NULL") +
                  ",'" + Esc(Crp_Name) + "'," + (Batedari.HasValue ? Batedari.Value.ToString() : "NULL") + ",'" + clsGloable.CreateBy + "','" + clsGloable.CreateDate + "','" + Esc(Year) +
                  "','" + Esc(Status) + "'," + (HEN.HasValue ? HEN.Value.ToString() : "NULL") + "," + (DUCK.HasValue ? DUCK.Value.ToString() : "NULL") + ",'" + Esc(GroupNameHindi) + "','" + Esc(GroupMemberNameHindi) + "'," + (Bull.HasValue ? Bull.Value.ToString() : "NULL") + "," + (He_Goat.HasValue ? He_Goat.Value.ToString() : "NULL") + "," + (Cock.HasValue ? Cock.Value.ToString() : "NULL") + "," + (Mamana.HasValue ? Mamana.Value.ToString() : "NULL") + "," + (Mango_No.HasValue ? Mango_No.Value.ToString() : "NULL") + "," + (Mango_Kg.HasValue ? Mango_Kg.Value.ToString() : "NULL") + "," + (katahal_No.HasValue ? katahal_No.Value.ToString() : "NULL") + "," + (katahal_Kg.HasValue ? katahal_Kg.Value.ToString() : "NULL") + "," + (Palash_No.HasValue ? Palash_No.Value.ToString() : "NULL") + "," + (Palash_Kg.HasValue ? Palash_Kg.Value.ToString() : "NULL") + "," + (ber_No.HasValue ? ber_No.Value.ToString() : "NULL") + "," + (ber_Kg.HasValue ? ber_Kg.Value.ToString() : "NULL") + "," + (Kusum_No.HasValue ? Kusum_No.Value.ToString() : "NULL") + "," + (Kusum_Kg.HasValue ? Kusum_Kg.Value.ToString() : "NULL") + "," + (Mahua_No.HasValue ? Mahua_No.Value.ToString() : "NULL") + "," + (Mahua_Kg.HasValue ? Mahua_Kg.Value.ToString() : "NULL") + "," + (Saal_No.HasValue ? Saal_No.Value.ToString() : "NULL") + "," + (Saal_Kg.HasValue ? Saal_Kg.Value.ToString() : "NULL") + "," + (Arjun_No.HasValue ? Arjun_No.Value.ToString() : "NULL") + "," + (Arjun_Kg.HasValue ? Arjun_Kg.Value.ToString() : "NULL") + "," + (Imaali_No.HasValue ? Imaali_No.Value.ToString() : "NULL") + "," + (Imaali_Kg.HasValue ? Imaali_Kg.Value.ToString() : "NULL") + "," + (Paddy_Area.HasValue ? Paddy_Area.Value.ToString() : "NULL") + "," + (Paddy_Prod.HasValue ? Paddy_Prod.Value.ToString() : "NULL") + "," + (Arahar_Area.HasValue ? Arahar_Area.Value.ToString() : "NULL") + "," + (Arahar_Prod.HasValue ? Arahar_Prod.Value.ToString() : "NULL") + "," + (Veg_No.HasValue ? Veg_No.Value.ToString() : "NULL") + "," + (Veg_Prod.HasValue ? Veg_Prod.Value.ToString() : "NULL") + "," + (VegOth_No.HasValue ? VegOth_No.Value.ToString() : "NULL") + "," + (VegOth_Prod.HasValue ? VegOth_Prod.Value.ToString() : "NULL") + "," + (Agri.HasValue ? Agri.Value.ToString() : "NULL") + "," + (Labour.HasValue ? Labour.Value.ToString() : "NULL") + "," + (Forest.HasValue ? Forest.Value.ToString() : "NULL") + "," + (Livestock.HasValue ? Livestock.Value.ToString() : "NULL") + "," + (Job.HasValue ? Job.Value.ToString() : "NULL") + ")";

                // Whatever the data layer returns is passed straight back; only the catch below
                // produces the -1 value.
                successfully = ObjDAL.ExecuteNonQuery(query);
                return successfully;
            }
            catch (Exception)
            {

                // Any exception, whether from the data layer or a failed conversion, is swallowed
                // here, so callers see -1 and get no message.
                return -1;
            }
        }


        /// <summary>
        /// Returns every row for one member, matched on district, block, cluster, village, group
        /// and member, taken from both the temp and main tables regardless of Year. There is no try
        /// block, so a database error reaches the caller as an exception.
        /// </summary>
        public DataTable binddata(string dist, string block, string panch, string vill, int groupcode, int memcode)
        {
            // The inner query unions the same column list from both tables, so the two SELECTs
            // must stay identical in column order and type. UNION also drops rows that match
            // exactly, so a member present in both tables with identical values shows once. If the
            // values differ, the member shows twice. The outer SELECT filters the unioned rows and
            // recomputes TotalLand, treating each null land value as 0; for example, Upperland
            // 1.5, Midland null and lowerland 2 give 1.5 + 0 + 2 = 3.5.
            str = "select DistrictCode,BlockCode,ClusterCode,VillageCode,GroupCode,MemberCode,AKM_ID,AKM_MemCode,APSCode,GroupName,SHGCode,GroupMembers,FatherName,CastCategory,Wellbeing,BPL,Education,No_Adult,No_Child,Advace_farmer,House_Type,FarmerBusiness,Migration,Ploat,Irrigation_Well,Irrigation_Tublwell,Irrigation_Pond,Irrigation_River,Irrigation_other,Irrigation_Oth_Name,Pro_well,Pro_tublwell,Pro_tv,Pro_motercycil,Pro_tracter,Pro_fize,Pro_fan,Pro_pump,Pro_Machin,Pro_othMachin,Buffalo,Cow,Oxe,Sheep,Goat,Animal_Pig_Others,Upperland,Midland,lowerland,irrigated,unirrigated,Crp_Name,Batedari,CreatedBy,CreatedOn,[Year],[Status],HEN,DUCK,GroupNameHindi,GroupMemberNameHindi,Bull,He_Goat,Cock,Mamana,Mango_No,Mango_Kg,katahal_No,katahal_Kg,Palash_No,Palash_Kg,ber_No,ber_Kg,Kusum_No,Kusum_Kg,Mahua_No,Mahua_Kg,Saal_No,Saal_Kg,Arjun_No,Arjun_Kg,Imaali_No,Imaali_Kg,Paddy_Area,Paddy_Prod,Arahar_Area,Arahar_Prod,Veg_No,Veg_Prod,VegOth_No,VegOth_Prod,Agri,Labour,Forest,Livestock,Job, (iif(Upperland is null,0,Upperland)+iif(Midland is null,0,Midland) + iif(lowerland is null,0,lowerland)) as TotalLand from (" +
                "select DistrictCode,BlockCode,ClusterCode,VillageCode,GroupCode,MemberCode,AKM_ID,AKM_MemCode,APSCode,GroupName,SHGCode,GroupMembers,FatherName,CastCategory,Wellbeing,BPL,Education,No_Adult,No_Child,Advace_farmer,House_Type,FarmerBusiness,Migration,Ploat,Irrigation_Well,Irrigation_Tublwell,Irrigation_Pond,Irrigation_River,Irrigation_other,Irrigation_Oth_Name,Pro_well,Pro_tublwell,Pro_tv,Pro_motercycil,Pro_tracter,Pro_fize,Pro_fan,Pro_pump,Pro_Machin,Pro_othMachin,Buffalo,Cow,Oxe,Sheep,Goat,Animal_Pig_Others,Upperland,Midland,lowerland,irrigated,unirrigated,Crp_Name,Batedari,CreatedBy,CreatedOn,[Year],[Status],HEN,DUCK,GroupNameHindi,GroupMemberNameHindi,Bull,He_Goat,Cock,Mamana,Mango_No,Mango_Kg,katahal_No,katahal_Kg,Palash_No,Palash_Kg,ber_No,ber_Kg,Kusum_No,Kusum_Kg,Mahua_No,Mahua_Kg,Saal_No,Saal_Kg,Arjun_No,Arjun_Kg,Imaali_No,Imaali_Kg,Paddy_Area,Paddy_Prod,Arahar_Area,Arahar_Prod,Veg_No,Veg_Prod,VegOth_No,VegOth_Prod,Agri,Labour,Forest,Livestock,Job, (iif(Upperland is null,0,Upperland)+iif(Midland is null,0,Midland) + iif(lowerland is null,0,lowerland)) as TotalLand from tblMstSRIRegistrationTemp " +
                " union " +
                "select DistrictCode,BlockCode,ClusterCode,VillageCode,GroupCode,MemberCode,AKM_ID,AKM_MemCode,APSCode,GroupName,SHGCode,GroupMembers,FatherName,CastCategory,Wellbeing,BPL,Education,No_Adult,No_Child,Advace_farmer,House_Type,FarmerBusiness,Migration,Ploat,Irrigation_Well,Irrigation_Tublwell,Irrigation_Pond,Irrigation_River,Irrigation_other,Irrigation_Oth_Name,Pro_well,Pro_tublwell,Pro_tv,Pro_motercycil,Pro_tracter,Pro_fize,Pro_fan,Pro_pump,Pro_Machin,Pro_othMachin,Buffalo,Cow,Oxe,Sheep,Goat,Animal_Pig_Others,Upperland,Midland,lowerland,irrigated,unirrigated,Crp_Name,Batedari,CreatedBy,CreatedOn,[Year],[Status],HEN,DUCK,GroupNameHindi,GroupMemberNameHindi,Bull,He_Goat,Cock,Mamana,Mango_No,Mango_Kg,katahal_No,katahal_Kg,Palash_No,Palash_Kg,ber_No,ber_Kg,Kusum_No,Kusum_Kg,Mahua_No,Mahua_Kg,Saal_No,Saal_Kg,Arjun_No,Arjun_Kg,Imaali_No,Imaali_Kg,Paddy_Area,Paddy_Prod,Arahar_Area,Arahar_Prod,Veg_No,Veg_Prod,VegOth_No,VegOth_Prod,Agri,Labour,Forest,Livestock,Job, (iif(Upperland is null,0,Upperland)+iif(Midland is null,0,Midland) + iif(lowerland is null,0,lowerland)) as TotalLand from tblMstSRIRegistration " +

                ") as SRI where DistrictCode='" + Esc(dist) + "'and BlockCode='" + Esc(block) + "' and ClusterCode='" + Esc(panch) + "' and VillageCode='" + Esc(vill) + "' and GroupCode=" + groupcode + " and MemberCode=" + memcode + "";
            // This local dt hides the class field of the same name, so the field is not changed by
            // this call.
            DataTable dt = ObjDAL.ExecuteDataTable(str);
            return dt;
        }

        /// <summary>
        /// KeyPress handler that lets through digits and backspace and blocks every other key by
        /// setting e.Handled to true.
        /// </summary>
        public void numeric_Only(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Backspace is character code 8, and allowing it keeps deleting possible in the
                // box. Char.IsNumber also accepts numeric characters outside 0 to 9, such as
                // digits from other scripts.
                if (Char.IsNumber(e.KeyChar) || Convert.ToInt16(e.KeyChar) == 8)
                {
                    e.Handled = false;
                }
                else
                {
                    // Setting Handled to true stops the key from reaching the text box, so it
                    // never appears in the text.
                    e.Handled = true;
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// KeyPress handler for decimal input that allows digits, backspace and at most one dot,
        /// checked against the text already in the box.
        /// </summary>
        public void cDecimalValidation(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The first test sorts keys into allowed and blocked. Only the dot needs a second
                // look, because its validity depends on what has already been typed.
                if (Char.IsNumber(e.KeyChar) || Convert.ToInt16(e.KeyChar) == 8 || e.KeyChar == '.')
                {
                    if (e.KeyChar == '.')
                    {
                        // Casting sender assumes the handler is attached to a TextBox. Any other
                        // sender throws here, the empty catch swallows it, and Handled stays
                        // false, so the dot gets through.
                        TextBox txt = (TextBox)sender;
                        // Only one dot is allowed. With "12.5" in the box a new dot is blocked,
                        // and with "12" it is accepted, giving "12.". A leading dot in an empty
                        // box is accepted too.
                        if (txt.Text.Contains("."))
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
            { }
        }
        /// <summary>
        /// Writes the current field values over an existing member row for the given location
        /// codes, group, member and the Year field. It returns the data layer's result, or -1 on
        /// any exception. The SET lists leave out the location and key columns, GroupName, SHGCode,
        /// GroupMembers, AKM_ID, AKM_MemCode, APSCode, CreatedBy, CreatedOn and Year, so those keep
        /// the values they were inserted with.
        /// </summary>
        public int UpdateSRIData(string dist, string block, string panch, string vill, int groupcode, int memcode)
        {
            try
            {
                string query1 = "";
                string query = "";
                // This lookup uses the same filter as the UPDATE that follows, Year included, and
                // only serves to decide which table to update.
                query1 = "select * from tblMstSRIRegistration where DistrictCode='" + Esc(dist) + "'and BlockCode='" + Esc(block) + "' and ClusterCode='" + Esc(panch) + "' and VillageCode='" + Esc(vill) + "' and GroupCode=" + groupcode + " and MemberCode=" + memcode + "  AND Year ='" + Esc(Year) + "'";
                DataTable dt1 = ObjDAL.ExecuteDataTable(query1);
                // A match in the main table sends the update there. Otherwise the temp table is
                // updated, and if the row is in neither table the update matches nothing.
                if (dt1.Rows.Count > 0)
                {
                    // Apart from the table name, this statement is the same text as the temp table
                    // update below; any change to the columns must be made in both.
                    query = " UPDATE tblMstSRIRegistration SET FatherName='" + Esc(FatherName) + "',CastCategory='" + Esc(CastCategory) + "',Wellbeing='" + Esc(Wellbeing) + "',BPL='" + Esc(BPL) + "',Education='" + Esc(Education) + "',No_Adult=" + (No_Adult.HasValue ? No_Adult.Value.ToString() : "NULL") + ",No_Child=" + (No_Child.HasValue ? No_Child.Value.ToString() : "NULL") + ",Advace_farmer=" + (Advace_farmer.HasValue ? Advace_farmer.Value.ToString() : "NULL") + ",House_Type='" + Esc(House_Type) + "',FarmerBusiness='" + Esc(FarmerBusiness) + "',Migration=" + (Migration.HasValue ? Migration.Value.ToString() : "NULL") + ",Ploat=" + (Ploat.HasValue ? Ploat.Value.ToString() : "NULL") + ",Irrigation_Well=" + (Irrigation_Well.HasValue ? Irrigation_Well.Value.ToString() : "NULL") + ",Irrigation_Tublwell=" + (Irrigation_Tublwell.HasValue ? Irrigation_Tublwell.Value.ToString() : "NULL") + ",Irrigation_Pond=" + (Irrigation_Pond.HasValue ? Irrigation_Pond.Value.ToString() : "NULL") + ",Irrigation_River=" + (Irrigation_River.HasValue ? Irrigation_River.Value.ToString() : "NULL") + ",Irrigation_other=" + (Irrigation_other.HasValue ? Irrigation_other.Value.ToString() : "NULL") + ",Irrigation_Oth_Name='" + Esc(Irrigation_Oth_Name) + "',Pro_well=" + (Pro_well.HasValue ? Pro_well.Value.ToString() : "NULL") +
                           ",Pro_tublwell=" + (Pro_tublwell.HasValue ? Pro_tublwell.Value.ToString() : "NULL") + ",Pro_tv=" + (Pro_tv.HasValue ? Pro_tv.Value.ToString() : "NULL") + ",Pro_motercycil=" + (Pro_motercycil.HasValue ? Pro_motercycil.Value.ToString() : "NULL") + ",Pro_tracter=" + (Pro_tracter.HasValue ? Pro_tracter.Value.ToString() : "NULL") + ",Pro_fize=" + (Pro_fize.HasValue ? Pro_fize.Value.ToString() : "NULL") + ",Pro_fan=" + (Pro_fan.HasValue ? Pro_fan.Value.ToString() : "NULL") + ",Pro_pump=" + (Pro_pump.HasValue ? Pro_pump.Value.ToString() : "NULL") + ",Pro_Machin=" + (Pro_Machin.HasValue ? Pro_Machin.Value.ToString() : "NULL") + ",Pro_othMachin=" + (Pro_othMachin.HasValue ? Pro_othMachin.Value.ToString() : "NULL") + ",Buffalo=" + (Buffalo.HasValue ? Buffalo.Value.ToString() : "NULL") + ",Cow=" + (Cow.HasValue ? Cow.Value.ToString() : "NULL") + ",Oxe=" + (Oxe.HasValue ? Oxe.Value.ToString() : "NULL") + ",Sheep=" + (Sheep.HasValue ? Sheep.Value.ToString() : "NULL") + ",Goat=" + (Goat.HasValue ? Goat.Value.ToString() : "NULL") + ",Animal_Pig_Others=" + (Animal_Pig_Others.HasValue ? Animal_Pig_Others.Value.ToString() : "NULL") + ",Upperland=" + (Upperland.HasValue ? Upperland.Value.ToString() : "NULL") + ",Midland=" + (Midland.HasValue ? Midland.Value.ToString() : "NULL") + ",lowerland=" + (lowerland.HasValue ? lowerland.Value.ToString() : "NULL") + ",irrigated=" + (irrigated.HasValue ? irrigated.Value.ToString() : "NULL") + ",unirrigated=" + (unirrigated.HasValue ? unirrigated.Value.ToString() : "NULL") + ",Crp_Name='" + Esc(Crp_Name) + "',Batedari=" + (Batedari.HasValue ? Batedari.Value.ToString() : "NULL") + ",[Status]='" + Esc(Status) + "',HEN=" + (HEN.HasValue ? HEN.Value.ToString() : "NULL") + ",DUCK= " + (DUCK.HasValue ? DUCK.Value.ToString() : "NULL") + ",GroupNameHindi='" + Esc(GroupNameHindi) + "' ,GroupMemberNameHindi='" + Esc(GroupMemberNameHindi) + "'" +

                           ",Bull=" + (Bull.HasValue ? Bull.Value.ToString() : "NULL") + ",He_Goat= " + (He_Goat.HasValue ? He_Goat.Value.ToString() : "NULL") + "" +
                        ",Cock=" + (Cock.HasValue ? Cock.Value.ToString() : "NULL") + ",Mamana=" + (Mamana.HasValue ? Mamana.Value.ToString() : "NULL") + ",Mango_No=" + (Mango_No.HasValue ? Mango_No.Value.ToString() : "NULL") + ",Mango_Kg=" + (Mango_Kg.HasValue ? Mango_Kg.Value.ToString() : "NULL") + ",katahal_No= " + (katahal_No.HasValue ? katahal_No.Value.ToString() : "NULL") + ",katahal_Kg= " + (katahal_Kg.HasValue ? katahal_Kg.Value.ToString() : "NULL") + ",Palash_No=" + (Palash_No.HasValue ? Palash_No.Value.ToString() : "NULL") + ",Palash_Kg=" + (Palash_Kg.HasValue ? Palash_Kg.Value.ToString() : "NULL") + ",ber_No= " + (ber_No.HasValue ? ber_No.Value.ToString() : "NULL") + ",ber_Kg=" + (ber_Kg.HasValue ? ber_Kg.Value.ToString() : "NULL") +
                        ",Kusum_No=" + (Kusum_No.HasValue ? Kusum_No.Value.ToString() : "NULL") + ",Kusum_Kg=" + (Kusum_Kg.HasValue ? Kusum_Kg.Value.ToString() : "NULL") + ",Mahua_No= " + (Mahua_No.HasValue ? Mahua_No.Value.ToString() : "NULL") + ",Mahua_Kg=" + (Mahua_Kg.HasValue ? Mahua_Kg.Value.ToString() : "NULL") + "  ,Saal_No=" + (Saal_No.HasValue ? Saal_No.Value.ToString() : "NULL") + " ,Saal_Kg= " + (Saal_Kg.HasValue ? Saal_Kg.Value.ToString() : "NULL") + ",Arjun_No= " + (Arjun_No.HasValue ? Arjun_No.Value.ToString() : "NULL") + ",Arjun_Kg= " + (Arjun_Kg.HasValue ? Arjun_Kg.Value.ToString() : "NULL") + " ,Imaali_No= " + (Imaali_No.HasValue ? Imaali_No.Value.ToString() : "NULL") + " ,Imaali_Kg=" + (Imaali_Kg.HasValue ? Imaali_Kg.Value.ToString() : "NULL") +
                        ",Paddy_Area=" + (Paddy_Area.HasValue ? Paddy_Area.Value.ToString() : "NULL") + ",Paddy_Prod=" + (Paddy_Prod.HasValue ? Paddy_Prod.Value.ToString() : "NULL") + ",Arahar_Area=" + (Arahar_Area.HasValue ? Arahar_Area.Value.ToString() : "NULL") + ",Arahar_Prod=" + (Arahar_Prod.HasValue ? Arahar_Prod.Value.ToString() : "NULL") + ",Veg_No=" + (Veg_No.HasValue ? Veg_No.Value.ToString() : "NULL") + ",Veg_Prod=" + (Veg_Prod.HasValue ? Veg_Prod.Value.ToString() : "NULL") + ",VegOth_No=" + (VegOth_No.HasValue ? VegOth_No.Value.ToString() : "NULL") + ",VegOth_Prod=" + (VegOth_Prod.HasValue ? VegOth_Prod.Value.ToString() : "NULL") + ",Agri=" + (Agri.HasValue ? Agri.Value.ToString() : "NULL") + ",Labour=" + (Labour.HasValue ? Labour.Value.ToString() : "NULL") + " ,Forest=     " + (Forest.HasValue ? Forest.Value.ToString() : "NULL") + ",Livestock= " + (Livestock.HasValue ? Livestock.Value.ToString() : "NULL") + ",Job=" + (Job.HasValue ? Job.Value.ToString() : "NULL") + " where DistrictCode='" + Esc(dist) + "'and BlockCode='" + Esc(block) + "' and ClusterCode='" + Esc(panch) + "' and VillageCode='" + Esc(vill) + "' and GroupCode=" + groupcode + " and MemberCode=" + memcode + "  AND Year ='" + Esc(Year) + "'";
                }
                else
                {
                    // This is the temp table version of the update. It uses the same filter, so a
                    // row inserted by InsertSRIData is found only if its Year matches the current
                    // Year field.
                    query = " UPDATE tblMstSRIRegistrationTemp SET FatherName='" + Esc(FatherName) + "',CastCategory='" + Esc(CastCategory) + "',Wellbeing='" + Esc(Wellbeing) + "',BPL='" + Esc(BPL) + "',Education='" + Esc(Education) + "',No_Adult=" + (No_Adult.HasValue ? No_Adult.Value.ToString() : "NULL") + ",No_Child=" + (No_Child.HasValue ? No_Child.Value.ToString() : "NULL") + ",Advace_farmer=" + (Advace_farmer.HasValue ? Advace_farmer.Value.ToString() : "NULL") + ",House_Type='" + Esc(House_Type) + "',FarmerBusiness='" + Esc(FarmerBusiness) + "',Migration=" + (Migration.HasValue ? Migration.Value.ToString() : "NULL") + ",Ploat=" + (Ploat.HasValue ? Ploat.Value.ToString() : "NULL") + ",Irrigation_Well=" + (Irrigation_Well.HasValue ? Irrigation_Well.Value.ToString() : "NULL") + ",Irrigation_Tublwell=" + (Irrigation_Tublwell.HasValue ? Irrigation_Tublwell.Value.ToString() : "NULL") + ",Irrigation_Pond=" + (Irrigation_Pond.HasValue ? Irrigation_Pond.Value.ToString() : "NULL") + ",Irrigation_River=" + (Irrigation_River.HasValue ? Irrigation_River.Value.ToString() : "NULL") + ",Irrigation_other=" + (Irrigation_other.HasValue ? Irrigation_other.Value.ToString() : "NULL") + ",Irrigation_Oth_Name='" + Esc(Irrigation_Oth_Name) + "',Pro_well=" + (Pro_well.HasValue ? Pro_well.Value.ToString() : "NULL") +
                            ",Pro_tublwell=" + (Pro_tublwell.HasValue ? Pro_tublwell.Value.ToString() : "NULL") + ",Pro_tv=" + (Pro_tv.HasValue ? Pro_tv.Value.ToString() : "NULL") + ",Pro_motercycil=" + (Pro_motercycil.HasValue ? Pro_motercycil.Value.ToString() : "NULL") + ",Pro_tracter=" + (Pro_tracter.HasValue ? Pro_tracter.Value.ToString() : "NULL") + ",Pro_fize=" + (Pro_fize.HasValue ? Pro_fize.Value.ToString() : "NULL") + ",Pro_fan=" + (Pro_fan.HasValue ? Pro_fan.Value.ToString() : "NULL") + ",Pro_pump=" + (Pro_pump.HasValue ? Pro_pump.Value.ToString() : "NULL") + ",Pro_Machin=" + (Pro_Machin.HasValue ? Pro_Machin.Value.ToString() : "NULL") + ",Pro_othMachin=" + (Pro_othMachin.HasValue ? Pro_othMachin.Value.ToString() : "NULL") + ",Buffalo=" + (Buffalo.HasValue ? Buffalo.Value.ToString() : "NULL") + ",Cow=" + (Cow.HasValue ? Cow.Value.ToString() : "NULL") + ",Oxe=" + (Oxe.HasValue ? Oxe.Value.ToString() : "NULL") + ",Sheep=" + (Sheep.HasValue ? Sheep.Value.ToString() : "NULL") + ",Goat=" + (Goat.HasValue ? Goat.Value.ToString() : "NULL") + ",Animal_Pig_Others=" + (Animal_Pig_Others.HasValue ? Animal_Pig_Others.Value.ToString() : "NULL") + ",Upperland=" + (Upperland.HasValue ? Upperland.Value.ToString() : "NULL") + ",Midland=" + (Midland.HasValue ? Midland.Value.ToString() : "NULL") + ",lowerland=" + (lowerland.HasValue ? lowerland.Value.ToString() : "NULL") + ",irrigated=" + (irrigated.HasValue ? irrigated.Value.ToString() : "NULL") + ",unirrigated=" + (unirrigated.HasValue ? unirrigated.Value.ToString() : "NULL") + ",Crp_Name='" + Esc(Crp_Name) + "',Batedari=" + (Batedari.HasValue ? Batedari.Value.ToString() : "NULL") + ",[Status]='" + Esc(Status) + "',HEN=" + (HEN.HasValue ? HEN.Value.ToString() : "NULL") + ",DUCK= " + (DUCK.HasValue ? DUCK.Value.ToString() : "NULL") + ",GroupNameHindi='" + Esc(GroupNameHindi) + "' ,GroupMemberNameHindi='" + Esc(GroupMemberNameHindi) + "'" +

                           ",Bull=" + (Bull.HasValue ? Bull.Value.ToString() : "NULL") + ",He_Goat= " + (He_Goat.HasValue ? He_Goat.Value.ToString() : "NULL") + "" +
                        ",Cock=" + (Cock.HasValue ? Cock.Value.ToString() : "NULL") + ",Mamana=" + (Mamana.HasValue ? Mamana.Value.ToString() : "NULL") + ",Mango_No=" + (Mango_No.HasValue ? Mango_No.Value.ToString() : "NULL") + ",Mango_Kg=" + (Mango_Kg.HasValue ? Mango_Kg.Value.ToString() : "NULL") + ",katahal_No= " + (katahal_No.HasValue ? katahal_No.Value.ToString() : "NULL") + ",katahal_Kg= " + (katahal_Kg.HasValue ? katahal_Kg.Value.ToString() : "NULL") + ",Palash_No=" + (Palash_No.HasValue ? Palash_No.Value.ToString() : "NULL") + ",Palash_Kg=" + (Palash_Kg.HasValue ? Palash_Kg.Value.ToString() : "NULL") + ",ber_No= " + (ber_No.HasValue ? ber_No.Value.ToString() : "NULL") + ",ber_Kg=" + (ber_Kg.HasValue ? ber_Kg.Value.ToString() : "NULL") +
                        ",Kusum_No=" + (Kusum_No.HasValue ? Kusum_No.Value.ToString() : "NULL") + ",Kusum_Kg=" + (Kusum_Kg.HasValue ? Kusum_Kg.Value.ToString() : "NULL") + ",Mahua_No= " + (Mahua_No.HasValue ? Mahua_No.Value.ToString() : "NULL") + ",Mahua_Kg=" + (Mahua_Kg.HasValue ? Mahua_Kg.Value.ToString() : "NULL") + "  ,Saal_No=" + (Saal_No.HasValue ? Saal_No.Value.ToString() : "NULL") + " ,Saal_Kg= " + (Saal_Kg.HasValue ? Saal_Kg.Value.ToString() : "NULL") + ",Arjun_No= " + (Arjun_No.HasValue ? Arjun_No.Value.ToString() : "NULL") + ",Arjun_Kg= " + (Arjun_Kg.HasValue ? Arjun_Kg.Value.ToString() : "NULL") + " ,Imaali_No= " + (Imaali_No.HasValue ? Imaali_No.Value.ToString() : "NULL") + " ,Imaali_Kg=" + (Imaali_Kg.HasValue ? Imaali_Kg.Value.ToString() : "NULL") +
                        ",Paddy_Area=" + (Paddy_Area.HasValue ? Paddy_Area.Value.ToString() : "NULL") + ",Paddy_Prod=" + (Paddy_Prod.HasValue ? Paddy_Prod.Value.ToString() : "NULL") + ",Arahar_Area=" + (Arahar_Area.HasValue ? Arahar_Area.Value.ToString() : "NULL") + ",Arahar_Prod=" + (Arahar_Prod.HasValue ? Arahar_Prod.Value.ToString() : "NULL") + ",Veg_No=" + (Veg_No.HasValue ? Veg_No.Value.ToString() : "NULL") + ",Veg_Prod=" + (Veg_Prod.HasValue ? Veg_Prod.Value.ToString() : "NULL") + ",VegOth_No=" + (VegOth_No.HasValue ? VegOth_No.Value.ToString() : "NULL") + ",VegOth_Prod=" + (VegOth_Prod.HasValue ? VegOth_Prod.Value.ToString() : "NULL") + ",Agri=" + (Agri.HasValue ? Agri.Value.ToString() : "NULL") + ",Labour=" + (Labour.HasValue ? Labour.Value.ToString() : "NULL") + " ,Forest=     " + (Forest.HasValue ? Forest.Value.ToString() : "NULL") + ",Livestock= " + (Livestock.HasValue ? Livestock.Value.ToString() : "NULL") + ",Job=" + (Job.HasValue ? Job.Value.ToString() : "NULL") + " where DistrictCode='" + Esc(dist) + "'and BlockCode='" + Esc(block) + "' and ClusterCode='" + Esc(panch) + "' and VillageCode='" + Esc(vill) + "' and GroupCode=" + groupcode + " and MemberCode=" + memcode + "  AND Year ='" + Esc(Year) + "'";
                }
                // Runs whichever of the two statements was chosen above; the lookup and the update
                // are separate calls with nothing tying them together.
                successfully = ObjDAL.ExecuteNonQuery(query);
                return successfully;
            }
            catch (Exception)
            {

                // As in InsertSRIData, every exception, including one from the lookup query, comes
                // back as -1 with the error discarded.
                return -1;
            }


        }
    }
}
