using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using ALSARIA.Entity;

namespace ALSARIA.Database
{
    /// <summary>
    /// Creates the company database named by a SQL Server connection string (through the stand-in of
    /// stubs/SqlServer): the tables of the EF model, then each database/*.sql file, then database/seed/*.sql.
    /// Each file is run in batches split on GO lines, as SQL Server tools do.
    /// </summary>
    public static class CreateDatabase
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: CreateDatabase \"<SQL Server connection string>\" [database folder]");
                return 2;
            }
            string folder = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../..");
            Create(args[0], folder);
            return 0;
        }

        public static void Create(string connectionString, string databaseFolder)
        {
            using (var db = new HesabdariDBDataContext(connectionString))
                db.Database.EnsureCreated();

            var files = Directory.GetFiles(databaseFolder, "*.sql").OrderBy(f => f, StringComparer.Ordinal)
                .Concat(Directory.Exists(Path.Combine(databaseFolder, "seed"))
                    ? Directory.GetFiles(Path.Combine(databaseFolder, "seed"), "*.sql").OrderBy(f => f, StringComparer.Ordinal)
                    : Enumerable.Empty<string>());
            using (var cnn = new SqlConnection(connectionString))
            {
                cnn.Open();
                foreach (var file in files)
                {
                    foreach (var batch in Regex.Split(File.ReadAllText(file), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                    {
                        if (batch.Trim().Length == 0) continue;
                        using (var cmd = new SqlCommand(batch, cnn))
                        {
                            try { cmd.ExecuteNonQuery(); }
                            catch (SqlException ex) { throw new InvalidOperationException(Path.GetFileName(file) + ": " + ex.Message, ex); }
                        }
                    }
                }
            }
        }
    }
}
