/*
 * Opens the context connection, runs each script file named in args as a single command, then
 * calls ReturnData1 and reports completion.
 */
#:project ../src/CLR_Example/ReturnData1
// Does SQL Server's part.
using System.Data.SqlClient;

using SqlConnection conn = new SqlConnection("context connection=true");
conn.Open();
SqlCommand cmd = conn.CreateCommand();
foreach (string script in args)
{
    cmd.CommandText = File.ReadAllText(script);
    cmd.ExecuteNonQuery();
}
StoredProcedures.ReturnData1();
Console.WriteLine("ReturnData1 completed.");
