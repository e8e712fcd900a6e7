/*
 * Runs the separate update executable under mono with a connection string, a script folder and a
 * date, then checks which scripts touched the database. Each test copies the built exe into a
 * fresh temp folder, fills sub-folders with date-named .sql files through Scripts, and deletes the
 * folder when done. Run polls Configuration row Dom_ID 1314 until it holds the passed date, then
 * kills the still-open tool. The tests expect a script dated on or before the stored value to be
 * skipped, and a failing script to leave a log file beside the exe.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Dapper;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>The database update tool (074), a program of its own, started under Mono with its arguments as a user starts it.</summary>
    [Collection("database")]
    public class ZenberiaTests
    {
        private readonly DatabaseFixture fixture;

        public ZenberiaTests(DatabaseFixture fixture) { this.fixture = fixture; }

        [Fact]
        public void RunsTheScriptsNewerThanTheLastUpdateLogsAFailureAndWritesTheDate()
        {
            // The GUID gives each run its own folder, so leftovers from an earlier run cannot
            // interfere.
            string dir = Path.Combine(Path.GetTempPath(), "zen9920_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The exe is copied so that its log files land in this temp folder, where the test
            // reads them and later deletes them.
            File.Copy(Path.Combine(DatabaseFixture.Root, "Zenberia/bin/Debug/net48/Zenberia.exe"), Path.Combine(dir, "Zenberia.exe"));
            try
            {
                // No update date yet: every script runs, the failing one is logged beside the tool, the date is inserted.
                Run(dir, Scripts(dir, "q1", ("1403-03-01.sql", "CREATE TABLE Zen9920 (ID INT, Title NVARCHAR(50))\nINSERT INTO Zen9920 VALUES (9920001, N'یک')"),
                                             ("1403-03-02.sql", "INSERT INTO NoSuchTable9920 VALUES (1)")), 14030302);
                // The log is named after the failing script. It is lower-cased so the check does
                // not depend on the case of the server's error text.
                Assert.Contains("nosuchtable9920", File.ReadAllText(Path.Combine(dir, "log_1403-03-02.sql")).ToLowerInvariant());

                // The next update: a script older than the last update date stays unrun.
                Run(dir, Scripts(dir, "q2", ("1403-02-20.sql", "INSERT INTO Zen9920 VALUES (9920002, N'قدیمی')"),
                                             ("1403-04-01.sql", "INSERT INTO Zen9920 VALUES (9920003, N'دو')")), 14030401);
                using (var cnn = new SqlConnection(fixture.ConnectionString))
                {
                    // 9920002 is missing because its script is dated before the value stored by
                    // the first run, while the newer script in the same folder ran.
                    Assert.Equal(new[] { 9920001, 9920003 }, cnn.Query<int>("SELECT ID FROM Zen9920 ORDER BY ID").ToArray());
                    Assert.Equal("14030401", cnn.Query<string>("SELECT Value FROM Configuration WHERE Dom_ID = 1314").Single());
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void AScriptOfTheLastUpdateDateIsNotRunAgain()
        {
            string dir = Path.Combine(Path.GetTempPath(), "zen9921_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(DatabaseFixture.Root, "Zenberia/bin/Debug/net48/Zenberia.exe"), Path.Combine(dir, "Zenberia.exe"));
            using (var cnn = new SqlConnection(fixture.ConnectionString))
            {
                try
                {
                    // The stored date is cleared so the first run starts with none. Other tests in
                    // the collection share the database, and the previous test leaves a date
                    // behind.
                    cnn.Execute("DELETE FROM Configuration WHERE Dom_ID = 1314");
                    cnn.Execute("CREATE TABLE Zen9921 (ID INT)");
                    // The same folder, updated on 1403-05-01 and again on 1403-05-02: the script of 1403-05-01 runs once.
                    string q = Scripts(dir, "q", ("1403-05-01.sql", "INSERT INTO Zen9921 VALUES (9921001)"));
                    Run(dir, q, 14030501);
                    // On the second run the stored date equals the script's date, so the script is
                    // skipped and exactly one row remains.
                    Run(dir, q, 14030502);
                    Assert.Equal(new[] { 9921001 }, cnn.Query<int>("SELECT ID FROM Zen9921").ToArray());
                }
                finally
                {
                    cnn.Execute("DELETE FROM Configuration WHERE Dom_ID = 1314");
                    Directory.Delete(dir, true);
                }
            }
        }

        /// <summary>
        /// Writes each file in Encoding.Unicode (UTF-16 with a byte-order mark) so non-ASCII
        /// literals reach the tool intact. Returns the folder path that is passed as the tool's
        /// argument.
        /// </summary>
        private static string Scripts(string dir, string folder, params (string Name, string Sql)[] files)
        {
            string path = Path.Combine(dir, folder);
            Directory.CreateDirectory(path);
            foreach (var f in files)
                File.WriteAllText(Path.Combine(path, f.Name), f.Sql, Encoding.Unicode);
            return path;
        }

        /// <summary>Starts the tool and waits until it has written the date; it then shows its message box, and is closed.</summary>
        private void Run(string dir, string queryPath, int date)
        {
            // UseShellExecute must be false for EnvironmentVariables to take effect. The path
            // arguments are quoted so that spaces in them survive.
            var start = new ProcessStartInfo("mono", $"\"{dir}/Zenberia.exe\" \"{fixture.ConnectionString}\" \"{queryPath}\" {date}") { UseShellExecute = false, WorkingDirectory = dir };
            // MONO_IOMAP=all lets mono map Windows-style separators and case-insensitive file
            // names onto this file system.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var p = Process.Start(start))
            using (var cnn = new SqlConnection(fixture.ConnectionString))
            {
                try
                {
                    // Waits at most 120 s, stopping early once the row equals the date or the
                    // process exits. The assertion that follows then shows which of these
                    // happened.
                    DateTime until = DateTime.Now.AddSeconds(120);
                    while (cnn.Query<string>("SELECT Value FROM Configuration WHERE Dom_ID = 1314").SingleOrDefault() != date.ToString() && !p.HasExited && DateTime.Now < until)
                        Thread.Sleep(250);
                    Assert.Equal(date.ToString(), cnn.Query<string>("SELECT Value FROM Configuration WHERE Dom_ID = 1314").SingleOrDefault());
                }
                finally
                {
                    // The process is killed only if it is still running. WaitForExit ensures it is
                    // gone before the caller deletes the folder holding the exe.
                    if (!p.HasExited)
                        p.Kill();
                    p.WaitForExit();
                }
            }
        }
    }
}
