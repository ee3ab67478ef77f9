using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
using System.Data;

public class StoredProcedures
{
    #region ReturnData1
    [SqlProcedure]
    public static void ReturnData1()
    {
        // "context connection=true" runs on the calling session inside SQL Server rather than
        // opening a new login.
        using (SqlConnection conn = new SqlConnection("context connection=true"))
        { 
            conn.Open();
            //
            // Return the author’s full name (string) by using the ExecuteScalar method.
            //
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = "GetFullAuthorNameById";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@id", "111-11-1111");
            // A null comes back when no row is returned; a DBNull in the first column makes this
            // cast throw.
            string FullAuthorName = (string)cmd.ExecuteScalar();
            //
            // Execute a stored procedure that returns a single result set.
            //
            cmd.Parameters.Clear();
            cmd.CommandText = "GetAuthorInfoById";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@id", "111-11-1111");
            SqlDataReader rdr = cmd.ExecuteReader();
            // Close before reusing the command, as the connection allows only one open reader.
            rdr.Close();
            //
            // Execute a query that returns a single result set.
            //
            cmd.Parameters.Clear();
            cmd.CommandText = "select * from authors";
            cmd.CommandType = CommandType.Text;
            SqlDataReader rdrAuthors = cmd.ExecuteReader();
            while (rdrAuthors.Read())
            {
            }
            rdrAuthors.Close();
        }
    }
    #endregion
};
