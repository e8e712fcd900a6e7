/*
 * Creates the company database the other tests share and checks the ways the program reaches it.
 * DatabaseFixture creates a uniquely named database with an external createdb command, runs the
 * schema scripts from the repository's database folder and points Global at it. xUnit builds the
 * fixture once for the database collection, runs that collection's tests one at a time and
 * disposes the fixture at the end. DatabaseTests cover EF Core with transactions, the context's
 * raw SQL helpers, Dapper with the generic CRUD class, the client count and how SQL errors reach
 * callers.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using Dapper;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>A fresh company database, made as the README's database/create.sh makes one, through the SQL Server stand-in.</summary>
    public class DatabaseFixture : IDisposable
    {
        /// <summary>
        /// BaseDirectory is the test output folder, such as
        /// tests/ALSARIA.Tests/bin/Release/&lt;framework&gt;/. Going five levels up lands on the
        /// repository root.
        /// </summary>
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));

        public DatabaseFixture()
        {
            // A GUID fragment gives each run its own database name: t_ followed by 12 hex digits.
            string name = "t_" + Guid.NewGuid().ToString("N").Substring(0, 12);
            var p = Process.Start(new ProcessStartInfo("dotnet", $"\"{Root}/stubs/SqlServer/bin/Release/net10.0/SqlServer.dll\" createdb {name}") { UseShellExecute = false });
            // Waits for the command to finish, and exit code 0 is required before anything
            // connects.
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
            ConnectionString = $"Data Source=127.0.0.1,1433;Initial Catalog={name};User ID=sa;Password=sa";
            ALSARIA.Database.CreateDatabase.Create(ConnectionString, Path.Combine(Root, "database"));
            // Global.connectionString is static, so every GetDB and GetSqlConnection in the run
            // uses this database.
            Global.connectionString = ConnectionString;
        }

        public string ConnectionString { get; }

        /// <summary>
        /// Runs the finalizers of the forms' fonts and images while the runtime is whole: left to the runner's exit,
        /// libgdiplus sometimes frees a font family twice and Mono aborts after the tests have finished.
        /// </summary>
        public void Dispose()
        {
            foreach (var form in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
                form.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
            // What static caches still hold is finalized at the runner's exit, after its summary, where the same double free
            // can abort Mono and leave it hanging in its crash report: the process ends there with the runner's exit code.
            AppDomain.CurrentDomain.ProcessExit += (s, e) => _exit(Environment.ExitCode);
        }

        /// <summary>
        /// _exit ends the process at once, without running finalizers or further exit handlers.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libc")]
        private static extern void _exit(int status);
    }

    /// <summary>
    /// A single fixture instance is shared by every class marked with this collection name.
    /// </summary>
    [CollectionDefinition("database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture> { }

    [Collection("database")]
    public class DatabaseTests
    {
        /// <summary>
        /// The ID doubles as the Code. Each test uses its own ID, so the tests do not collide in
        /// the one database.
        /// </summary>
        private static Shift NewShift(int id) => new Shift { ID = id, Code = id, Title = "صبح " + id, Dom_ID = 1, StartTime = 480, EndTime = 960, TarikhSabt = 14030231 };

        [Fact]
        public void EfAddsUpdatesAndDeletesInATransaction()
        {
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                // Insert and update happen in one transaction. The next block reads with a new
                // context to see the committed title.
                db.Add(NewShift(1));
                db.SaveChanges();
                db.Shifts.Single(s => s.ID == 1).Title = "عصر";
                db.SaveChanges();
                tx.Commit();
            }
            using (var db = Global.GetDB())
            {
                Assert.Equal("عصر", db.Shifts.AsNoTracking().Single(s => s.ID == 1).Title);
                var kind = (NoeVaziat)1; // an enum the code casts inside a query, as OtherPropertyRepository does
                // Shift 1 has Dom_ID 1, so the cast value matches it.
                Assert.True(db.Shifts.Any(s => s.Dom_ID == (int)kind));
                using (var tx = db.Database.BeginTransaction())
                {
                    db.Shifts.Remove(db.Shifts.Single(s => s.ID == 1));
                    db.SaveChanges();
                    // Rolling back undoes the delete, so shift 1 still exists below.
                    tx.Rollback();
                }
                Assert.True(db.Shifts.Any(s => s.ID == 1));
            }
        }

        [Fact]
        public void RawSqlHelpersRunTheCodesTSql()
        {
            using (var db = Global.GetDB())
            {
                // ExecuteNonQuery returns the affected row count, which is 1 for a single insert.
                Assert.Equal(1, db.ExecuteNonQuery("INSERT INTO dbo.[Shift] (ID, Code, Title, Dom_ID, StartTime, EndTime, RestStartTime, RestEndTime, IsEndTimeInNextDay, CodeKarbar, TarikhSabt, SaatSabt) VALUES (2, 2, N'شب', 1, 1200, 360, 0, 0, 1, 0, 14030231, 0)"));
                // Description was left null, so ISNULL turns it into '-'. The title and the code,
                // joined by a space, form column T.
                DataTable dt = db.ExecuteDataTable("SELECT TOP 1 [Title] + N' ' + CAST([Code] AS NVARCHAR(10)) AS T, ISNULL(Description, N'-') AS D FROM dbo.[Shift] WHERE IsEndTimeInNextDay = 1 AND TarikhSabt <= 14031229");
                Assert.Equal("شب 2", dt.Rows[0]["T"]);
                Assert.Equal("-", dt.Rows[0]["D"]);
                Assert.Equal(1, db.ExecuteScalarInt("SELECT COUNT(*) FROM [Shift] WHERE Code = 2 AND GETDATE() > '2000-01-01'"));
                Assert.Equal("شب", db.ExecuteQuery<Shift>("SELECT * FROM Shift WHERE ID = 2").Single().Title);
                // An aggregate over no rows still returns one row, with NULLs that ISNULL turns
                // into 0. The column types must not come back as bool.
                DataTable none = db.ExecuteDataTable("SELECT ISNULL(MAX(Code), 0) AS C, ISNULL(MAX(StartTime), 0) AS S FROM [Shift] WHERE ID < 0");
                Assert.Equal(0, Convert.ToInt32(none.Rows[0]["C"]));
                Assert.NotEqual(typeof(bool), none.Columns["C"].DataType);
                Assert.NotEqual(typeof(bool), none.Columns["S"].DataType);
            }
        }

        [Fact]
        public void ANullScalarReadsAsZero()
        {
            using (var db = Global.GetDB())
                Assert.Equal(0m, db.ExecuteScalarDecimal("SELECT SUM(Code) FROM [Shift] WHERE ID < 0"));
        }

        [Fact]
        public void DapperAndTheGenericCrudRunOnGlobalsConnection()
        {
            using (SqlConnection cnn = Global.GetSqlConnection())
            {
                // Dapper binds the anonymous object's properties to @ID, @Code and @Title.
                cnn.Execute("INSERT INTO Shift (ID, Code, Title, Dom_ID, StartTime, EndTime, RestStartTime, RestEndTime, IsEndTimeInNextDay, CodeKarbar, TarikhSabt, SaatSabt) VALUES (@ID, @Code, @Title, 1, 0, 0, 0, 0, 0, 0, 0, 0)", new { ID = 3, Code = 3, Title = "x" });
                var rows = cnn.Query<SettingNameValue>("SELECT [Title] AS [Name], CAST(Code AS NVARCHAR(5)) AS [Value] FROM Shift WHERE ID = @id", new { id = 3 }).ToList();
                Assert.Equal("3", rows.Single().Value);

                var crud = new BaseClass<Shift>();
                Assert.Equal("x", crud.GetByID(3, cnn).Title);
                Assert.Contains(crud.GetAll(cnn), s => s.ID == 3);
                // Delete reports true, and GetByID then returns null for the removed row.
                Assert.True(crud.Delete(3, cnn));
                Assert.Null(crud.GetByID(3, cnn));
            }
        }

        [Fact]
        public void CountsTheClientsConnectedToTheCompanyDatabase()
        {
            using (SqlConnection other = Global.GetSqlConnection())
            {
                other.Open();
                // The connection opened here guarantees at least one client.
                Assert.True(Global.GetClientConnectionCount() >= 1);
            }
        }

        [Fact]
        public void AFailingStatementReachesTheCaller()
        {
            using (SqlConnection cnn = Global.GetSqlConnection())
            {
                var ex = Assert.Throws<SqlException>(() => cnn.Execute("SELECT * FROM NoSuchTable"));
                // 208 is SQL Server's invalid-object-name error number.
                Assert.Equal(208, ex.Number);
            }
            using (var db = Global.GetDB())
                Assert.ThrowsAny<Exception>(() => db.ExecuteNonQuery("UPDATE NoSuchTable SET x = 1"));
        }
    }
}
