/*
 * Opens a fresh OleDb connection for each call, uses it for one command and disposes it before the
 * method returns. The connection string is the "LORVAVIA" config entry, or that same entry with
 * its Data Source changed to point at another file. Queries come back as fully loaded DataTables,
 * commands as counts of affected rows, and scalars as int.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;

namespace DataAccessLayer
{
    /// <summary>
    /// Runs the program's SQL on its Microsoft Access database through OleDb. The connection
    /// string is the one named "LORVAVIA" in the application's config file.
    /// </summary>
    public class DAL
    {
        public string GetTransactionDBConnectionString()
        {
            // Throws NullReferenceException when the config file has no entry named LORVAVIA.
            return ConfigurationManager.ConnectionStrings["LORVAVIA"].ConnectionString;
        }

        public DataTable ExecuteDataTable(string query)
        {
            return Fill(query, GetTransactionDBConnectionString());
        }

        /// <summary>Runs <paramref name="query"/> with <paramref name="values"/> bound to its `?` marks, in order.</summary>
        public DataTable ExecuteDataTable1(string query, params object[] values)
        {
            // OleDb binds parameters by position, so the "?" names are ignored and the values must
            // follow the order of the marks. For "WHERE A=? AND B=?" with values (1, 2), A gets 1
            // and B gets 2.
            return Fill(query, GetTransactionDBConnectionString(), values);
        }

        public DataTable GetResultFromSqlQur(string query)
        {
            return Fill(query, GetTransactionDBConnectionString());
        }

        public int ExecuteScalar(string query)
        {
            using (OleDbConnection conn = new OleDbConnection(GetTransactionDBConnectionString()))
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand(query, conn);
                object result = cmd.ExecuteScalar();
                // No row gives null and a NULL column gives DBNull, and both come back as 0. So a
                // result of 0 does not tell an empty result apart from a real zero.
                return result == null || result == DBNull.Value ? 0 : Convert.ToInt32(result);
            }
        }

        public int ExecuteNonQuery(string query)
        {
            return NonQuery(query, GetTransactionDBConnectionString());
        }

        /// <summary>Reads from another database file, the one at <paramref name="path"/>.</summary>
        public DataTable getSQLResultExport(string query, bool readOnly, string path)
        {
            string connection = ConnectionStringFor(path);
            // Read-only callers get ";Mode=Read" added, which opens the file for reading only.
            return Fill(query, readOnly ? connection + ";Mode=Read" : connection);
        }

        /// <summary>Changes rows in another database file, the one at <paramref name="path"/>.</summary>
        public int UpdateSQLResultExport(string query, string path)
        {
            return NonQuery(query, ConnectionStringFor(path));
        }

        private string ConnectionStringFor(string path)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = GetTransactionDBConnectionString();
            // Only Data Source changes; the provider and every other key stay as they are in the
            // config entry.
            builder["Data Source"] = path;
            return builder.ConnectionString;
        }

        private static DataTable Fill(string query, string connectionString, params object[] values)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand(query, conn);
                // With no values the command runs without parameters, which is how
                // ExecuteDataTable and GetResultFromSqlQur call it.
                foreach (object value in values)
                    cmd.Parameters.AddWithValue("?", value);
                DataTable dt = new DataTable();
                using (IDataReader reader = cmd.ExecuteReader())
                {
                    // Load reads every row before the reader and the connection close, so the
                    // returned table stays usable afterwards.
                    dt.Load(reader);
                }
                return dt;
            }
        }

        private static int NonQuery(string query, string connectionString)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand(query, conn);
                // Returns the number of rows the statement changed, as the provider reports it.
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
