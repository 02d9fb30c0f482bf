/// <summary>
/// Inside SQL Server, reads the first row of testbig over the calling session's own connection and
/// fetches its bigval column four ways: declared type, object, string and SqlString.
/// </summary>
public class StoredProcedures {
    [Microsoft.SqlServer.Server.SqlProcedure]
    public static void MaxProc1() {
        using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection("context connection=true")) {
            using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("select id, bigval from testbig", cn)) {
                cn.Open();
                System.Data.SqlClient.SqlDataReader rdr = cmd.ExecuteReader();
                // If testbig is empty, return here: the GetValue and GetString
                // calls below throw instead of reading a row.
                if (!rdr.Read()) return;
                string fieldTypeName = rdr.GetFieldType(1).ToString();
                object oval = rdr.GetValue(1);
                // GetString throws if bigval is NULL in that row, so this step needs a non-null
                // first value.
                string sval = rdr.GetString(1);
                System.Data.SqlTypes.SqlString ssval = rdr.GetSqlString(1);
                // Replaces the declared column type with the runtime type of the fetched value.
                fieldTypeName = oval.GetType().ToString();
                long len = sval.Length;
                len = ssval.ToString().Length;
            }
        }
    }
}
