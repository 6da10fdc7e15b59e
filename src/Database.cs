/*
 * Runs SQL on a local SQLite file, binding values by position as @0, @1 and so on; paging adds a
 * total count to one limited page of rows.
 */
using System.Data;
using Mono.Data.Sqlite;
public class Database
{
    public DataTable Run(string sql, params object[] values)
    {
        SqliteCommand cmd = new SqliteCommand(sql, new SqliteConnection("Data Source=|DataDirectory|shop.db"));
        for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@" + i, values[i]);
        DataTable table = new DataTable();
        new SqliteDataAdapter(cmd).Fill(table);
        return table;
    }
    public DataView RunProcGetDataView(string sql, int skip, int take, out int count)
    {
        // SQLite returns count(*) as a 64-bit integer, so it is unboxed as long before narrowing
        // to int.
        count = (int)(long)Run("select count(*) from (" + sql + ")").Rows[0][0];
        // SQLite reads limit as offset, count, so skip 20 and take 10 give rows 21 to 30.
        return Run(sql + " limit @0, @1", skip, take).DefaultView;
    }
}
