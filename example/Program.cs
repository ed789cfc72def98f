/*
 * Runs the program once, end to end, against a new Access database. It rebuilds an empty working
 * folder and runs the schema script. It then sets the shared creator fields, inserts a district,
 * block, cluster and village chain and reads the village back. Finally it fills a WinForms
 * district combo, saves and reloads a farmer record, and lists blocks from the web service. Each
 * step relies on rows or settings made by the step before it.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using BusinessLogicLayer;
using LORVAVIA;
using LORVAVIA.localhost;

namespace LORVAVIA.Example
{
    // What a screen does: a new database, master data, a district picker, a farmer, a portal list.
    public static class Program
    {
        public static void Main()
        {
            string folder = Path.Combine(Path.GetTempPath(), "lorvavia-example");
            // Deleting and recreating the folder means every run starts with no database file and
            // no leftover rows.
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            // Points the DataDirectory setting at the new folder, which is where the database path
            // printed below expects the file to be.
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);

            BLL bll = new BLL();
            // The script is cut at every semicolon, so no statement in it may hold a semicolon
            // inside a string or a name.
            foreach (string statement in File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "Schema.sql")).Split(';'))
            {
                // Skips empty pieces, such as the whitespace after the last semicolon.
                if (statement.Trim().Length > 0)
                    bll.CreateTable(statement);
            }
            Console.WriteLine("Database: " + Path.Combine(folder, "LORVAVIA.accdb"));

            // These must be set before the inserts that follow.
            clsGloable.CreateBy = "field staff";
            clsGloable.CreateDate = DateTime.Now.ToString("dd-MMM-yyyy");
            // Parents go in first, because each later insert repeats the codes of the level above
            // it.
            bll.InsertMasterDist("20", "20", "Ranchi");
            bll.InsertMasterBlock("20", "20", "2001", "Kanke");
            bll.InsertMasterCluster("20", "20", "2001", "C1", "Pithoria");
            bll.InsertMasterVillage("20", "20", "2001", "C1", "V1", "Nagri");
            // Rows[0] throws when the check finds no row, so a failed insert stops the run here.
            DataRow village = bll.checkMasterVillage("20", "20", "2001", "C1", "V1").Rows[0];
            Console.WriteLine("Village added: " + village["VillageName"] + " (" + village["VillageCode"] + ")");

            // A combo that sits on no form has no BindingContext, and without one its data binding
            // leaves Items empty.
            ComboBox districts = new ComboBox { BindingContext = new BindingContext() };
            bll.FillDistrictCombo(districts);
            foreach (object item in districts.Items)
                Console.WriteLine("District picker: " + districts.GetItemText(item));

            clsSRIRegistration farmer = new clsSRIRegistration
            {
                DistrictCode = "20", BlockCode = "2001", ClusterCode = "C1", VillageCode = "V1",
                GroupCode = 10, MemberCode = 101, GroupMembers = "Sunita Devi", FatherName = "Ram",
                Upperland = 1.5m, Midland = 1m, Year = DateTime.Now.Year.ToString(),
            };
            Console.WriteLine("Farmer registered: " + farmer.InsertSRIData() + " row");
            DataRow read = new clsSRIRegistration().binddata("20", "2001", "C1", "V1", 10, 101).Rows[0];
            Console.WriteLine("Read back: " + read["GroupMembers"] + ", father " + read["FatherName"] + ", total land " + read["TotalLand"] + ", created " + read["CreatedOn"] + " by " + read["CreatedBy"]);

            DropdownWebService portal = new DropdownWebService();
            Console.WriteLine("Portal at " + portal.Url);
            foreach (CascadingDropDownNameValue block in portal.BindInt_Blockdropdown("State:20;District:20;", "Block"))
                Console.WriteLine("Portal block: " + block.name + " (" + block.value + ")");
        }
    }
}
