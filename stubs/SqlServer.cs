// Stand-in for SQL Server, on shared in-memory SQLite.
global using SqlDataReader = Microsoft.Data.Sqlite.SqliteDataReader;
using Microsoft.Data.Sqlite;

namespace Microsoft.SqlServer.Server
{
    public class SqlProcedureAttribute : System.Attribute
    {
    }
}

namespace System.Data.SqlClient
{
    public class SqlConnection : SqliteConnection
    {
        /// <summary>
        /// The connection string is ignored, unlike SqlClient's; every instance joins one shared
        /// in-memory SQLite database.
        /// </summary>
        public SqlConnection(string connectionString) : base("Data Source=context;Mode=Memory;Cache=Shared")
        {
        }

        public new SqlCommand CreateCommand()
        {
            return new SqlCommand { Connection = this };
        }
    }

    public class SqlCommand : SqliteCommand
    {
        public new CommandType CommandType { get; set; }

        public override SqlDataReader ExecuteReader(CommandBehavior behavior)
        {
            if (CommandType == CommandType.StoredProcedure)
            {
                SqliteCommand lookup = new("select body from procedures where name = $name", Connection);
                lookup.Parameters.AddWithValue("$name", CommandText);
                CommandText = (string)lookup.ExecuteScalar() ?? throw new DataException(CommandText);
            }
            return base.ExecuteReader(behavior);
        }
    }
}
