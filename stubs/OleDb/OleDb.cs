// Stand-in for the Microsoft Access engine behind System.Data.OleDb, which Mono does not have.
// It holds only the members that DataAccessLayer.DAL and BusinessLogicLayer.BLL call, and hands
// the SQL to SQLite through Mono.Data.Sqlite after doing what SQLite lacks of Access's SQL:
// `&` joins text, IIF takes two arguments, FORMAT takes an Access format, parameters bind by
// position, and COUNTER is the autonumber type. The database file is the connection string's
// Data Source, with |DataDirectory| expanded as ADO.NET does.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(AccessIif));
            SqliteFunction.RegisterFunction(typeof(AccessFormat));
        }

        internal SqliteConnection Sqlite;

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return Sqlite == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        public void Open()
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = ConnectionString;
            string file = (string)builder["Data Source"];
            if (file.StartsWith("|DataDirectory|", StringComparison.OrdinalIgnoreCase))
            {
                string folder = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
                file = Path.Combine(folder, file.Substring("|DataDirectory|".Length).TrimStart('\\', '/'));
            }
            Sqlite = new SqliteConnection("Data Source=" + file.Replace('\\', Path.DirectorySeparatorChar));
            Sqlite.Open();
        }

        public void Close()
        {
            if (Sqlite != null)
            {
                Sqlite.Dispose();
                Sqlite = null;
            }
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class OleDbCommand
    {
        private readonly string commandText;
        private readonly OleDbConnection connection;

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            this.commandText = commandText;
            this.connection = connection;
            Parameters = new OleDbParameterCollection();
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = ToSqlite())
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand cmd = ToSqlite())
            {
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Access knows the type of a constant column even when no row comes back; SQLite does
        /// not, so such a column of an empty result gets the type of the constant in the SQL.
        /// </summary>
        public DbDataReader ExecuteReader()
        {
            DataTable table = new DataTable();
            using (SqliteCommand cmd = ToSqlite())
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                table.Load(reader);
            }
            if (table.Rows.Count == 0)
            {
                foreach (DataColumn column in table.Columns)
                {
                    if (column.DataType == typeof(object))
                        column.DataType = ConstantType(column.ColumnName);
                }
            }
            return table.CreateDataReader();
        }

        private Type ConstantType(string columnName)
        {
            Match constant = Regex.Match(commandText, @"('[^']*'|(?<![\w.])\d+(\.\d+)?)\s+as\s+\[?" + Regex.Escape(columnName) + @"\b", RegexOptions.IgnoreCase);
            if (!constant.Success)
                return typeof(object);
            if (constant.Groups[1].Value.StartsWith("'"))
                return typeof(string);
            return constant.Groups[2].Success ? typeof(double) : typeof(long);
        }

        private SqliteCommand ToSqlite()
        {
            SqliteCommand cmd = connection.Sqlite.CreateCommand();
            cmd.CommandText = Translate(commandText);
            foreach (object value in Parameters.Values)
                cmd.Parameters.Add(new SqliteParameter { Value = value });
            return cmd;
        }

        /// <summary>
        /// Outside quoted text: `&` becomes `||`, and a named parameter becomes `?`, so that it
        /// binds by its position as Access binds it. In a CREATE statement, COUNTER becomes
        /// INTEGER, which SQLite numbers by itself when it is the primary key.
        /// </summary>
        internal static string Translate(string sql)
        {
            StringBuilder text = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'')
                    quoted = !quoted;
                if (!quoted && c == '&')
                    text.Append("||");
                else if (!quoted && c == '@')
                {
                    text.Append('?');
                    while (i + 1 < sql.Length && (char.IsLetterOrDigit(sql[i + 1]) || sql[i + 1] == '_'))
                        i++;
                }
                else
                    text.Append(c);
            }
            string result = text.ToString();
            if (result.TrimStart().StartsWith("create", StringComparison.OrdinalIgnoreCase))
                result = Regex.Replace(result, @"\bCOUNTER\b", "INTEGER", RegexOptions.IgnoreCase);
            return result;
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        public void AddWithValue(string parameterName, object value)
        {
            Values.Add(value);
        }
    }

    /// <summary>Access's IIF(condition, value) with no third argument: Null when false.</summary>
    [SqliteFunction(Name = "IIF", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal class AccessIif : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return args[0] != null && args[0] != DBNull.Value && Convert.ToDouble(args[0]) != 0 ? args[1] : null;
        }
    }

    /// <summary>
    /// Access's FORMAT(date, format) for the dates that the program keeps as text. Access reads
    /// `m` as the month where no hour stands before it, as in every format the program uses.
    /// </summary>
    [SqliteFunction(Name = "FORMAT", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal class AccessFormat : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            DateTime date;
            if (args[0] == null || args[0] == DBNull.Value)
                return null;
            if (!DateTime.TryParse(Convert.ToString(args[0], CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return args[0];
            return date.ToString(Convert.ToString(args[1]).Replace('m', 'M'), CultureInfo.InvariantCulture);
        }
    }
}
