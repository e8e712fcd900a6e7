/*
 * Connects Entity Framework Core to a MySQL database through the Pomelo provider, exposes call
 * detail records as Cdrs and adds raw SQL helpers. Each helper reuses the context's own
 * connection, opens it when it is closed and binds any transaction begun on Database. The typed
 * scalar helpers all go through ExecuteScalar.
 */
using ALSARIA.EntityMySql.Models.VoipAsterisk16;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;
using Microsoft.EntityFrameworkCore.Storage;

using Pomelo.EntityFrameworkCore.MySql.Infrastructure;

using System.Data;
using System.Reflection;

namespace ALSARIA.EntityMySql;

public class Asterisk16DataContext : DbContext {
  private string _cnn;
  public Asterisk16DataContext(string cnn) {
    _cnn = "";
    _cnn = cnn;
  }
  public DbSet<Cdr> Cdrs { get; set; }

  protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder) {
    // ServerVersion.AutoDetect opens a connection with the same string to read the server version,
    // so the server must be reachable when EF first configures this context.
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
    if (transaction != null)
      command.Transaction = transaction.GetDbTransaction();

    using var result = command.ExecuteReader();
    var entities = new List<T>();
    var properties = (new T()).GetType().GetProperties(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).ToList();
    while (result.Read()) {
      var entity = new T();
      for (int inc = 0; inc < result.FieldCount; inc++) {
        var name = result.GetName(inc);
        // Column names match properties regardless of case, so a column CallDate fills property
        // calldate; a column with no such property is skipped.
        var prop = properties.FirstOrDefault(x => x.Name.ToLower().Equals(name.ToLower()));
        if (prop == null) continue;
        // DBNull becomes null; SetValue needs the reader's value to fit the property type, so for
        // example an int column cannot fill a string property.
        var val = result.IsDBNull(inc) ? null : result[inc];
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
    // Closing only outside a transaction keeps the transaction's connection open for the later
    // commands that belong to it.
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
    // The cast unboxes, so the scalar must be a boxed int; an empty result set returns null, which
    // becomes 0.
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
