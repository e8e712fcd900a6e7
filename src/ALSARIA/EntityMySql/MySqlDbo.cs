/*
 * Runs plain SQL text on MySQL through MySql.Data, without Entity Framework. Each method opens a
 * new connection from the stored string, runs one command and closes it. Any exception is caught,
 * its message is stored in LastOperationResult and a fallback value is returned.
 */
using MySql.Data.MySqlClient;
using System.Data;

namespace ALSARIA.EntityMySql {
  public class MySqlDbo {
    /// <summary>
    /// Written only when a call fails, so it keeps the message of the latest failure even after
    /// later calls succeed.
    /// </summary>
    public string? LastOperationResult { get; set; }
    private string? _connectionString;
    private MySqlConnection? conn;
    private MySqlCommand? cmd;

    public MySqlDbo(string cnnStr) {
      _connectionString = cnnStr;
    }
    public bool Execute(string q) {
      conn = new MySqlConnection(_connectionString);
      cmd = conn.CreateCommand();
      cmd.CommandText = q;
      try {
        conn.Open();
        // True only when at least one row changed; a statement that affects no rows returns false
        // without setting LastOperationResult.
        bool result = cmd.ExecuteNonQuery() > 0;
        conn.Close();
        return result;
      } catch (Exception ex) {
        LastOperationResult = ex.Message;
        conn.Close();
        return false;
      }
    }
    public string ExecuteScalarString(string q) {
      conn = new MySqlConnection(_connectionString);
      cmd = new MySqlCommand(q, conn);
      try {
        conn.Open();
        // A null scalar is returned as null, while a non-string value throws in the cast and
        // yields the empty string.
        var resultado = (string)cmd.ExecuteScalar();
        conn.Close();
        return resultado;
      } catch (Exception ex) {
        LastOperationResult = ex.Message;
        conn.Close();
        return string.Empty;
      }
    }
    public int ExecuteScalarInt(string q) {
      conn = new MySqlConnection(_connectionString);
      cmd = new MySqlCommand(q, conn);
      try {
        conn.Open();
        // The result is converted to int; a value that cannot be converted throws and gives 0.
        int resultado = Convert.ToInt32(cmd.ExecuteScalar());
        conn.Close();
        return resultado;
      } catch (Exception ex) {
        LastOperationResult = ex.Message;
        conn.Close();
        return 0;
      }
    }
    public float ExecuteScalarFloat(string q) {
      conn = new MySqlConnection(_connectionString);
      cmd = new MySqlCommand(q, conn);
      try {
        conn.Open();
        float resultado = Convert.ToSingle(cmd.ExecuteScalar());
        conn.Close();
        return resultado;
      } catch (Exception ex) {
        LastOperationResult = ex.Message;
        conn.Close();
        return 0.0f;
      }
    }
    public DataTable ExecuteDataTable(string q) {
      conn = new MySqlConnection(_connectionString);
      cmd = new MySqlCommand();
      var adap = new MySqlDataAdapter(q, conn);
      var dt = new DataTable();
      try {
        // Fill opens and closes the connection itself; after a failure null is returned instead of
        // a table.
        adap.Fill(dt);
        return dt;
      } catch (Exception ex) {
        LastOperationResult = ex.Message;
        return null;
      }
    }
  }
}
