// Stand-in for SQL Server's in-process data access, on SQLite.
using System;
using System.Data.SqlTypes;
using Microsoft.Data.Sqlite;

namespace Microsoft.SqlServer.Server {
    public class SqlProcedureAttribute : Attribute { }
}

namespace System.Data.SqlClient {
    /// <summary>
    /// The context connection string here opens the SQLite file named by CONTEXT_DB, whereas SQL
    /// Server uses the calling session's connection.
    /// </summary>
    public class SqlConnection(string connectionString) : SqliteConnection(connectionString == "context connection=true" ? "Data Source=" + Environment.GetEnvironmentVariable("CONTEXT_DB") : connectionString) { }

    public class SqlCommand(string commandText, SqlConnection connection) : SqliteCommand(commandText, connection) {
        public new SqlDataReader ExecuteReader() => new(base.ExecuteReader());
    }

    public class SqlDataReader(SqliteDataReader reader) {
        public bool Read() => reader.Read();
        public Type GetFieldType(int i) => reader.GetFieldType(i);
        public object GetValue(int i) => reader.GetValue(i);
        public string GetString(int i) => reader.GetString(i);
        public SqlString GetSqlString(int i) => reader.IsDBNull(i) ? SqlString.Null : reader.GetString(i);
    }
}
