using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BusinessLogicLayer;
using Mono.Data.Sqlite;
using Xunit;

// Every test points |DataDirectory| at its own folder, which is one setting for the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LORVAVIA.Tests
{
    /// <summary>
    /// Gives each test a new database file, the one App.config names, with the schema made through
    /// BLL.CreateTable as the README says. Test data goes in directly, with parameters.
    /// </summary>
    public abstract class DatabaseTest : IDisposable
    {
        internal readonly BLL Bll = new BLL();
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "lorvavia-" + Guid.NewGuid().ToString("N"));

        protected DatabaseTest()
        {
            Directory.CreateDirectory(Folder);
            AppDomain.CurrentDomain.SetData("DataDirectory", Folder);
            foreach (string statement in File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "Schema.sql")).Split(';'))
            {
                if (statement.Trim().Length > 0)
                    Bll.CreateTable(statement);
            }
        }

        protected string DatabaseFile
        {
            get { return Path.Combine(Folder, "LORVAVIA.accdb"); }
        }

        /// <summary>Runs SQL with its values bound to the ? marks in order.</summary>
        protected static void ExecIn(string file, string sql, params object[] values)
        {
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + file))
            {
                conn.Open();
                SqliteCommand cmd = conn.CreateCommand();
                cmd.CommandText = sql;
                foreach (object value in values)
                    cmd.Parameters.Add(new SqliteParameter { Value = value });
                cmd.ExecuteNonQuery();
            }
        }

        protected void Exec(string sql, params object[] values)
        {
            ExecIn(DatabaseFile, sql, values);
        }

        protected static ComboBox NewCombo()
        {
            return new ComboBox { BindingContext = new BindingContext() };
        }

        /// <summary>What a combo shows, as "text=value" for each item.</summary>
        protected static List<string> Items(ListControl list, IEnumerable<object> items)
        {
            return items.Select(item => list.GetItemText(item) + "=" + ((DataRowView)item)[list.ValueMember]).ToList();
        }

        protected static List<string> Items(ComboBox combo)
        {
            return Items(combo, combo.Items.Cast<object>());
        }

        protected static List<string> Column(DataTable table, string column)
        {
            return table.Rows.Cast<DataRow>().Select(row => Convert.ToString(row[column])).ToList();
        }

        public void Dispose()
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", null);
            Directory.Delete(Folder, true);
        }
    }
}
