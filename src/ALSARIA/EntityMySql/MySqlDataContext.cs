/*
 * Gives an Entity Framework Core context for MySQL over the Pomelo provider with no entity sets of
 * its own. Its helpers run text commands on the context's connection, open it if needed and join
 * any transaction begun on Database. ExecuteQuery maps result rows onto new objects, and the typed
 * scalar helpers cast the value from ExecuteScalar.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;
using Microsoft.EntityFrameworkCore.Storage;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;

using System.Data;
using System.Reflection;

namespace ALSARIA.EntityMySql {
  public class MySqlDataContext : DbContext {
    private string _cnn;
    public MySqlDataContext(string cnn) {
      _cnn = "";
      _cnn = cnn;
    }

    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder) {
      // AutoDetect contacts the server with this string to learn its version the first time EF
      // configures the context.
      optionsBuilder.UseMySql(_cnn, ServerVersion.AutoDetect(_cnn));
    }
    protected override void OnModelCreating(ModelBuilder modelBuilder) {

    }

    public List<T> ExecuteQuery<T>(string query) where T : class, new() {

      using var command = Database.GetDbConnection().CreateCommand();
      command.CommandText = query;
      command.CommandType = CommandType.Text;

      if (Database.GetDbConnection().State != ConnectionState.Open)
        Database.OpenConnection();

      var transaction = this.Database.CurrentTransaction;
      // Binding the current transaction makes this query see changes made earlier inside that
      // transaction.
      if (transaction != null)
        command.Transaction = transaction.GetDbTransaction();

      using var result = command.ExecuteReader();
      var entities = new List<T>();
      var properties = (new T()).GetType().GetProperties(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).ToList();
      while (result.Read()) {
        var entity = new T();
        for (int inc = 0; inc < result.FieldCount; inc++) {
          var name = result.GetName(inc);
          // Matching lowercases both names, so a column SRC fills property src; when two
          // properties differ only in case, FirstOrDefault takes the first one listed.
          var prop = properties.FirstOrDefault(x => x.Name.ToLower().Equals(name.ToLower()));
          if (prop == null) continue;
          var val = result.IsDBNull(inc) ? null : result[inc];
          // SetValue throws when the column value's type does not fit the property, such as a long
          // value going into an int property.
          prop.SetValue(entity, val);
        }
        entities.Add(entity);
      }
      return entities;
    }
    public int ExecuteNonQuery(string query) {

      using var command = Database.GetDbConnection().CreateCommand();
      command.CommandText = query;
      command.CommandType = CommandType.Text;

      if (Database.GetDbConnection().State != ConnectionState.Open)
        Database.OpenConnection();

      var transaction = this.Database.CurrentTransaction;
      if (transaction != null)
        command.Transaction = transaction.GetDbTransaction();

      var result = command.ExecuteNonQuery();
      // The connection is closed only when no transaction is active, because later commands of the
      // transaction still need it open.
      if (transaction == null)
        this.Database.CloseConnection();

      return result;
    }
    public object? ExecuteScalar(string query) {
      using var command = Database.GetDbConnection().CreateCommand();
      command.CommandText = query;
      command.CommandType = CommandType.Text;

      if (Database.GetDbConnection().State != ConnectionState.Open)
        Database.OpenConnection();

      var transaction = this.Database.CurrentTransaction;
      if (transaction != null) command.Transaction = transaction.GetDbTransaction();

      var result = command.ExecuteScalar();
      if (transaction == null)
        this.Database.CloseConnection();
      return result;

    }
    public int ExecuteScalarInt(string query) {
      // An empty result gives 0, but any non-null scalar must already be a boxed int for the
      // unboxing cast to succeed.
      var result = (int)(ExecuteScalar(query) ?? 0);
      return result;
    }
    public long ExecuteScalarLong(string query) {
      var result = (long)(ExecuteScalar(query) ?? 0L);
      return result;
    }
    public decimal ExecuteScalarDecimal(string query) {
      var result = (decimal)(ExecuteScalar(query) ?? 0m);
      return result;
    }
    public string ExecuteScalarString(string query) {
      var result = (string)(ExecuteScalar(query) ?? "");
      return result;
    }
  }
}
