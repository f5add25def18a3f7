/*
 * Stand-in for SubSonic's DataService, DataProvider and QueryCommand (the data-access library the
 * generated classes of EVDARIA.Dal and the model are written against). A provider is named after a
 * connection string of the application's configuration and hands every command on to SQLite through
 * Mono.Data.Sqlite. On opening a connection the same database file is attached as "dbo", so the
 * generated SQL's [dbo].[Table] names run unchanged. Table, view and column lists and keys are read
 * from the database itself.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using Mono.Data.Sqlite;
using SubSonic.Utilities;

namespace SubSonic
{
    /// <summary>A database reached through a connection string of the configuration.</summary>
    public class DataProvider
    {
        private readonly Dictionary<string, TableSchema.Table> schemas = new Dictionary<string, TableSchema.Table>(StringComparer.OrdinalIgnoreCase);

        public DataProvider(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public string DatabaseFile
        {
            get
            {
                ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings[Name];
                if (cs == null)
                    throw new InvalidOperationException("No connection string named '" + Name + "' in the configuration");
                var builder = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = cs.ConnectionString };
                string file = builder["Data Source"].ToString();
                string dataDir = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
                return System.IO.Path.GetFullPath(file.Replace("|DataDirectory|", dataDir.TrimEnd('/') + "/"));
            }
        }

        public void AddSchema(string tableName, TableSchema.Table schema)
        {
            schemas[tableName] = schema;
        }

        public SqliteConnection OpenConnection()
        {
            string file = DatabaseFile;
            var conn = new SqliteConnection("Data Source=" + file);
            conn.Open();
            using (var attach = conn.CreateCommand())
            {
                attach.CommandText = "ATTACH DATABASE @file AS dbo";
                attach.Parameters.AddWithValue("@file", file);
                attach.ExecuteNonQuery();
            }
            return conn;
        }

        internal SqliteCommand CreateCommand(QueryCommand qc, SqliteConnection conn)
        {
            SqliteCommand cmd = conn.CreateCommand();
            cmd.CommandText = qc.CommandSql;
            foreach (QueryParameter p in qc.Parameters)
            {
                SqliteParameter sp = cmd.CreateParameter();
                sp.ParameterName = p.ParameterName;
                sp.DbType = p.DataType;
                sp.Value = p.ParameterValue ?? DBNull.Value;
                cmd.Parameters.Add(sp);
            }
            return cmd;
        }

        public string[] GetNames(string type)
        {
            var qc = new QueryCommand("SELECT name FROM sqlite_master WHERE type = @type AND name NOT LIKE 'sqlite_%' ORDER BY name", Name);
            qc.AddParameter("@type", type, DbType.String);
            return DataService.GetDataSet(qc).Tables[0].Rows.Cast<DataRow>().Select(r => (string)r[0]).ToArray();
        }

        /// <summary>The schema of a table or view: the one a data class registered, else read from the database.</summary>
        public TableSchema.Table GetTableSchema(string tableName)
        {
            TableSchema.Table table;
            if (schemas.TryGetValue(tableName, out table))
                return table;
            var kind = new QueryCommand("SELECT type FROM sqlite_master WHERE name = @name COLLATE NOCASE AND type IN ('table', 'view')", Name);
            kind.AddParameter("@name", tableName, DbType.String);
            string type = DataService.ExecuteScalar(kind) as string;
            if (type == null)
                return null;
            table = new TableSchema.Table(tableName, type == "view" ? TableType.View : TableType.Table, this);
            table.Columns = new TableSchema.TableColumnCollection();
            DataTable fks = DataService.GetDataSet(new QueryCommand("PRAGMA foreign_key_list([" + tableName + "])", Name)).Tables[0];
            foreach (DataRow row in DataService.GetDataSet(new QueryCommand("PRAGMA table_info([" + tableName + "])", Name)).Tables[0].Rows)
            {
                var col = new TableSchema.TableColumn(table);
                col.ColumnName = (string)row["name"];
                string declared = (row["type"] as string ?? "").ToLowerInvariant();
                col.DataType = Utility.GetDbType(declared);
                col.MaxLength = declared.Contains("(") ? int.Parse(declared.Split('(', ')')[1]) : 0;
                col.IsNullable = Convert.ToInt32(row["notnull"]) == 0;
                col.IsPrimaryKey = Convert.ToInt32(row["pk"]) > 0;
                col.AutoIncrement = col.IsPrimaryKey && declared == "integer";
                col.DefaultSetting = row["dflt_value"] as string ?? "";
                DataRow fk = fks.Rows.Cast<DataRow>().FirstOrDefault(r => string.Equals((string)r["from"], col.ColumnName, StringComparison.OrdinalIgnoreCase));
                col.IsForeignKey = fk != null;
                col.ForeignKeyTableName = fk == null ? "" : (string)fk["table"];
                table.Columns.Add(col);
            }
            return table;
        }
    }

    public class DataProviderCollection
    {
        private readonly Dictionary<string, DataProvider> providers = new Dictionary<string, DataProvider>(StringComparer.OrdinalIgnoreCase);

        public DataProvider this[string name]
        {
            get
            {
                // An empty name is taken as "Default", and a name not yet seen gets a new provider
                // on the spot. SubSonic's collection holds only the providers its configuration
                // section declares and gives null for any other name.
                if (string.IsNullOrEmpty(name)) name = "Default";
                DataProvider p;
                if (!providers.TryGetValue(name, out p))
                    providers[name] = p = new DataProvider(name);
                return p;
            }
        }
    }

    public static class DataService
    {
        private static readonly DataProviderCollection providers = new DataProviderCollection();

        public static DataProviderCollection Providers { get { return providers; } }

        public static DataProvider GetInstance(string providerName)
        {
            return providers[providerName];
        }

        public static string[] GetTableNames(string providerName)
        {
            return GetInstance(providerName).GetNames("table");
        }

        public static string[] GetViewNames(string providerName)
        {
            return GetInstance(providerName).GetNames("view");
        }

        public static TableSchema.Table GetTableSchema(string tableName, string providerName)
        {
            return GetInstance(providerName).GetTableSchema(tableName);
        }

        public static TableSchema.Table GetSchema(string tableName, string providerName)
        {
            return GetTableSchema(tableName, providerName);
        }

        /// <summary>The first value of the result; an INSERT gives back the new row's identity.</summary>
        public static object ExecuteScalar(QueryCommand qc)
        {
            // SubSonic's ExecuteScalar just gives back the command's first value. Here an INSERT
            // is recognized by its leading keyword and answered with SQLite's last_insert_rowid
            // for the same connection, read after the insert has run.
            bool insert = qc.CommandSql.TrimStart().StartsWith("insert", StringComparison.OrdinalIgnoreCase);
            using (SqliteConnection conn = qc.Provider.OpenConnection())
            using (SqliteCommand cmd = qc.Provider.CreateCommand(qc, conn))
            {
                if (!insert)
                    return cmd.ExecuteScalar();
                cmd.ExecuteNonQuery();
                cmd.CommandText = "SELECT last_insert_rowid()";
                cmd.Parameters.Clear();
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>Runs the command and gives back the number of rows it changed.</summary>
        public static int ExecuteQuery(QueryCommand qc)
        {
            using (SqliteConnection conn = qc.Provider.OpenConnection())
            using (SqliteCommand cmd = qc.Provider.CreateCommand(qc, conn))
                return cmd.ExecuteNonQuery();
        }

        public static DataSet GetDataSet(QueryCommand qc)
        {
            var ds = new DataSet();
            using (SqliteConnection conn = qc.Provider.OpenConnection())
            using (SqliteCommand cmd = qc.Provider.CreateCommand(qc, conn))
            using (var adapter = new SqliteDataAdapter(cmd))
                adapter.Fill(ds);
            return ds;
        }

        /// <summary>A reader that closes its connection when it is closed.</summary>
        public static IDataReader GetReader(QueryCommand qc)
        {
            SqliteConnection conn = qc.Provider.OpenConnection();
            return qc.Provider.CreateCommand(qc, conn).ExecuteReader(CommandBehavior.CloseConnection);
        }

        /// <summary>Runs the commands in one transaction: all of them or none.</summary>
        public static void ExecuteTransaction(QueryCommandCollection commands)
        {
            if (commands.Count == 0) return;
            using (SqliteConnection conn = commands[0].Provider.OpenConnection())
            using (SqliteTransaction tx = conn.BeginTransaction(true))
            {
                foreach (QueryCommand qc in commands)
                    using (SqliteCommand cmd = qc.Provider.CreateCommand(qc, conn))
                    {
                        cmd.Transaction = tx;
                        cmd.ExecuteNonQuery();
                    }
                tx.Commit();
            }
        }
    }

    public class QueryParameter
    {
        public string ParameterName { get; set; }
        public object ParameterValue { get; set; }
        public DbType DataType { get; set; }
    }

    /// <summary>SQL text with its parameters and the provider that runs it.</summary>
    public class QueryCommand
    {
        public QueryCommand(string sql)
            : this(sql, null)
        {
        }

        public QueryCommand(string sql, string providerName)
        {
            CommandSql = sql;
            ProviderName = providerName;
            Parameters = new List<QueryParameter>();
        }

        public string CommandSql { get; set; }
        public string ProviderName { get; set; }
        public List<QueryParameter> Parameters { get; private set; }
        public DataProvider Provider { get { return DataService.GetInstance(ProviderName); } }

        /// <summary>Adds a parameter; a name without a leading @ matches @name in the SQL.</summary>
        public void AddParameter(string parameterName, object parameterValue, DbType dataType)
        {
            Parameters.Add(new QueryParameter { ParameterName = parameterName.StartsWith("@") ? parameterName : "@" + parameterName, ParameterValue = parameterValue, DataType = dataType });
        }
    }

    public class QueryCommandCollection : List<QueryCommand>
    {
    }
}
