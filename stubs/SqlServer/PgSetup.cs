// Stand-in for SQL Server: sets a PostgreSQL database up for the program's T-SQL habits (schema dbo
// first on the search path, an implicit integer -> boolean cast for "bit = 1", text + text, text = number, and the
// T-SQL functions and sys views the program's SQL calls). Idempotent; run once per database and process.
using System;
using System.Collections.Concurrent;
using System.Threading;
using Npgsql;

namespace SqlServerStandIn
{
    public static class PgSetup
    {
        public static string Host = "127.0.0.1";
        public static int Port = 5432;
        public static string AdminUser = "sa";
        public static string AdminPassword = "sa";

        static readonly ConcurrentDictionary<string, uint> done = new ConcurrentDictionary<string, uint>();
        static readonly SemaphoreSlim gate = new SemaphoreSlim(1, 1);

        public static string ConnString(string database, string user = null, string password = null, string app = null, bool pooling = false) =>
            new NpgsqlConnectionStringBuilder
            {
                Host = Host, Port = Port, Database = database, Username = user ?? AdminUser,
                Password = string.IsNullOrEmpty(password) ? AdminPassword : password,
                ApplicationName = app ?? "", Pooling = pooling, IncludeErrorDetail = true, Timeout = 30, CommandTimeout = 0,
            }.ConnectionString;

        static uint? DatabaseOid(string database)
        {
            using var cn = new NpgsqlConnection(ConnString("postgres", pooling: true));
            cn.Open();
            using var cmd = new NpgsqlCommand("SELECT oid FROM pg_database WHERE datname = @n", cn);
            cmd.Parameters.AddWithValue("n", database);
            return cmd.ExecuteScalar() is uint oid ? oid : null;
        }

        /// <summary>Creates the database when it is missing, then sets it up.</summary>
        public static void CreateDatabase(string database)
        {
            if (DatabaseOid(database) == null)
            {
                using var cn = new NpgsqlConnection(ConnString("postgres"));
                cn.Open();
                new NpgsqlCommand("CREATE DATABASE \"" + database.Replace("\"", "\"\"") + "\"", cn).ExecuteNonQuery();
            }
            Ensure(database);
        }

        /// <summary>Sets the database up once per process and database (returns quietly when it does not exist).</summary>
        public static void Ensure(string database)
        {
            if (string.IsNullOrEmpty(database)) return;
            var oid = DatabaseOid(database);
            if (oid == null || (done.TryGetValue(database, out var d) && d == oid)) return;
            gate.Wait();
            try
            {
                if (done.TryGetValue(database, out d) && d == oid) return;
                using var cn = new NpgsqlConnection(ConnString(database));
                cn.Open();
                using (var tx = cn.BeginTransaction())
                {
                    new NpgsqlCommand("SELECT pg_advisory_xact_lock(1433)", cn, tx).ExecuteNonQuery();
                    // The script's sys views report fixed values where SQL Server reports live
                    // ones. Every listed database shows state 0 and ONLINE, every file shows
                    // max_size -1 and growth 0, and the ids are PostgreSQL oids. sys.tables has a
                    // schema_name column, where SQL Server's sys.tables has schema_id.
                    // tsql.datalength counts the UTF-8 bytes of the text, where SQL Server counts
                    // two bytes per nvarchar character.
                    new NpgsqlCommand(Script.Replace("{db}", database.Replace("\"", "\"\"")), cn, tx).ExecuteNonQuery();
                    tx.Commit();
                }
                done[database] = oid.Value;
            }
            finally { gate.Release(); }
        }

        /// <summary>
        /// Where these functions part from SQL Server: tsql.object_id ignores its type argument,
        /// which SQL Server uses to filter by object type. tsql.scope_identity returns lastval(),
        /// the session's last sequence value from any scope, not only the current one.
        /// tsql.isnumeric accepts only plain decimal or exponent numbers, while SQL Server's
        /// ISNUMERIC also gives 1 for currency signs and a lone sign. tsql.str pads with lpad,
        /// which cuts an over-wide value, where STR returns asterisks. tsql.dateadd rounds a
        /// fractional count through ::int, where DATEADD truncates it. tsql.serverproperty returns
        /// fixed text.
        /// </summary>
        const string Script = @"
CREATE SCHEMA IF NOT EXISTS dbo;
CREATE SCHEMA IF NOT EXISTS tsql;
CREATE SCHEMA IF NOT EXISTS sys;
ALTER DATABASE ""{db}"" SET search_path = dbo, tsql, public;
SET LOCAL search_path = dbo, tsql, public;
-- bit = 1: let an integer stand where a boolean is wanted
UPDATE pg_cast SET castcontext = 'i' WHERE castsource = 'integer'::regtype AND casttarget = 'boolean'::regtype AND castcontext <> 'i';
-- string + string
CREATE OR REPLACE FUNCTION tsql.text_plus(a text, b text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT a || b';
DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '+' AND oprleft = 'text'::regtype AND oprright = 'text'::regtype) THEN
    CREATE OPERATOR tsql.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = tsql.text_plus);
  END IF;
END $$;
-- number LIKE text: SQL Server reads the number as its text
CREATE OR REPLACE FUNCTION tsql.number_like(a bigint, b text) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT a::text LIKE b';
DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '~~' AND oprleft = 'bigint'::regtype AND oprright = 'text'::regtype) THEN
    CREATE OPERATOR tsql.~~ (LEFTARG = bigint, RIGHTARG = text, FUNCTION = tsql.number_like);
  END IF;
END $$;
-- string compared with a number (cast(Code as varchar(50)) = 65001): SQL Server converts the string to the number
DO $$ DECLARE o text[]; BEGIN
  FOREACH o SLICE 1 IN ARRAY ARRAY[['=', 'eq'], ['<>', 'ne'], ['<', 'lt'], ['>', 'gt'], ['<=', 'le'], ['>=', 'ge']] LOOP
    EXECUTE format('CREATE OR REPLACE FUNCTION tsql.text_%s_number(a text, b numeric) RETURNS boolean LANGUAGE sql IMMUTABLE AS %L', o[2], 'SELECT a::numeric ' || o[1] || ' b');
    EXECUTE format('CREATE OR REPLACE FUNCTION tsql.number_%s_text(a numeric, b text) RETURNS boolean LANGUAGE sql IMMUTABLE AS %L', o[2], 'SELECT a ' || o[1] || ' b::numeric');
    IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = o[1] AND oprleft = 'text'::regtype AND oprright = 'numeric'::regtype) THEN
      EXECUTE format('CREATE OPERATOR tsql.%s (LEFTARG = text, RIGHTARG = numeric, FUNCTION = tsql.text_%s_number)', o[1], o[2]);
      EXECUTE format('CREATE OPERATOR tsql.%s (LEFTARG = numeric, RIGHTARG = text, FUNCTION = tsql.number_%s_text)', o[1], o[2]);
    END IF;
  END LOOP;
END $$;
CREATE OR REPLACE FUNCTION tsql.isnull(a anycompatible, b anycompatible) RETURNS anycompatible LANGUAGE sql IMMUTABLE AS 'SELECT coalesce(a, b)';
CREATE OR REPLACE FUNCTION tsql.isnull(a boolean, b integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT coalesce(a, b <> 0)';
CREATE OR REPLACE FUNCTION tsql.isnull(a integer, b integer) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT coalesce(a, b)';
CREATE OR REPLACE FUNCTION tsql.isnull(a smallint, b integer) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT coalesce(a, b)';
-- SQL Server reads an integer as a datetime (days after 1900-01-01) or a time (midnight)
CREATE OR REPLACE FUNCTION tsql.int_to_timestamp(n integer) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$SELECT timestamp '1900-01-01' + n * interval '1 day'$$;
CREATE OR REPLACE FUNCTION tsql.int_to_time(n integer) RETURNS time LANGUAGE sql IMMUTABLE AS $$SELECT time '00:00'$$;
DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_cast WHERE castsource = 'integer'::regtype AND casttarget = 'timestamp'::regtype) THEN
    CREATE CAST (integer AS timestamp) WITH FUNCTION tsql.int_to_timestamp(integer);
  END IF;
  IF NOT EXISTS (SELECT 1 FROM pg_cast WHERE castsource = 'integer'::regtype AND casttarget = 'time'::regtype) THEN
    CREATE CAST (integer AS time) WITH FUNCTION tsql.int_to_time(integer);
  END IF;
END $$;
CREATE OR REPLACE FUNCTION tsql.isnull(a timestamp, b integer) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT coalesce(a, tsql.int_to_timestamp(b))';
CREATE OR REPLACE FUNCTION tsql.getdate() RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT localtimestamp(3)';
CREATE OR REPLACE FUNCTION tsql.getutcdate() RETURNS timestamp LANGUAGE sql STABLE AS $$SELECT (now() AT TIME ZONE 'UTC')::timestamp(3)$$;
CREATE OR REPLACE FUNCTION tsql.sysdatetime() RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT localtimestamp';
CREATE OR REPLACE FUNCTION tsql.newid() RETURNS uuid LANGUAGE sql VOLATILE AS 'SELECT gen_random_uuid()';
CREATE OR REPLACE FUNCTION tsql.len(s text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT length(rtrim(s))';
CREATE OR REPLACE FUNCTION tsql.len(s anynonarray) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT length(rtrim(s::text))';
CREATE OR REPLACE FUNCTION tsql.datalength(s text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT octet_length(s)';
CREATE OR REPLACE FUNCTION tsql.charindex(f text, s text, st integer DEFAULT 1) RETURNS integer LANGUAGE sql IMMUTABLE AS
  'SELECT CASE WHEN position(f IN substr(s, greatest(st, 1))) = 0 THEN 0 ELSE position(f IN substr(s, greatest(st, 1))) + greatest(st, 1) - 1 END';
CREATE OR REPLACE FUNCTION tsql.replicate(s text, n integer) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT repeat(s, n)';
CREATE OR REPLACE FUNCTION tsql.space(n integer) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT repeat('' '', n)';
CREATE OR REPLACE FUNCTION tsql.stuff(s text, st integer, n integer, r text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT overlay(s PLACING r FROM st FOR n)';
CREATE OR REPLACE FUNCTION tsql.str(n numeric, w integer DEFAULT 10, p integer DEFAULT 0) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT lpad(round(n, p)::text, w)';
CREATE OR REPLACE FUNCTION tsql.round(n double precision, d integer) RETURNS double precision LANGUAGE sql IMMUTABLE AS 'SELECT round(n::numeric, d)::double precision';
CREATE OR REPLACE FUNCTION tsql.isnumeric(s text) RETURNS integer LANGUAGE sql IMMUTABLE AS $$SELECT CASE WHEN s ~ '^\s*[-+]?(\d+\.?\d*|\.\d+)([eE][-+]?\d+)?\s*$' THEN 1 ELSE 0 END$$;
CREATE OR REPLACE FUNCTION tsql.year(d timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT extract(year FROM d)::int';
CREATE OR REPLACE FUNCTION tsql.month(d timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT extract(month FROM d)::int';
CREATE OR REPLACE FUNCTION tsql.day(d timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT extract(day FROM d)::int';
CREATE OR REPLACE FUNCTION tsql.datepart_name(p text) RETURNS text LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE lower(p) WHEN 'yy' THEN 'year' WHEN 'yyyy' THEN 'year' WHEN 'qq' THEN 'quarter' WHEN 'q' THEN 'quarter'
    WHEN 'mm' THEN 'month' WHEN 'm' THEN 'month' WHEN 'dd' THEN 'day' WHEN 'd' THEN 'day' WHEN 'dy' THEN 'doy' WHEN 'dayofyear' THEN 'doy'
    WHEN 'wk' THEN 'week' WHEN 'ww' THEN 'week' WHEN 'dw' THEN 'dow' WHEN 'weekday' THEN 'dow' WHEN 'hh' THEN 'hour'
    WHEN 'mi' THEN 'minute' WHEN 'n' THEN 'minute' WHEN 'ss' THEN 'second' WHEN 's' THEN 'second' WHEN 'ms' THEN 'milliseconds'
    ELSE lower(p) END $$;
CREATE OR REPLACE FUNCTION tsql.dateadd(p text, n double precision, d timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE tsql.datepart_name(p) WHEN 'quarter' THEN d + make_interval(months => 3 * n::int) WHEN 'doy' THEN d + make_interval(days => n::int)
    WHEN 'dow' THEN d + make_interval(days => n::int) WHEN 'milliseconds' THEN d + n * interval '1 millisecond'
    ELSE d + n::int * ('1 ' || tsql.datepart_name(p))::interval END $$;
CREATE OR REPLACE FUNCTION tsql.dateadd(p text, n double precision, d date) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT tsql.dateadd(p, n, d::timestamp)';
CREATE OR REPLACE FUNCTION tsql.datediff(p text, a timestamp, b timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE tsql.datepart_name(p)
    WHEN 'year' THEN extract(year FROM b)::int - extract(year FROM a)::int
    WHEN 'quarter' THEN (extract(year FROM b)::int - extract(year FROM a)::int) * 4 + extract(quarter FROM b)::int - extract(quarter FROM a)::int
    WHEN 'month' THEN (extract(year FROM b)::int - extract(year FROM a)::int) * 12 + extract(month FROM b)::int - extract(month FROM a)::int
    WHEN 'week' THEN ((b::date - extract(dow FROM b)::int) - (a::date - extract(dow FROM a)::int)) / 7
    WHEN 'hour' THEN floor(extract(epoch FROM date_trunc('hour', b) - date_trunc('hour', a)) / 3600)::int
    WHEN 'minute' THEN floor(extract(epoch FROM date_trunc('minute', b) - date_trunc('minute', a)) / 60)::int
    WHEN 'second' THEN floor(extract(epoch FROM date_trunc('second', b) - date_trunc('second', a)))::int
    WHEN 'milliseconds' THEN floor(extract(epoch FROM b - a) * 1000)::int
    ELSE b::date - a::date END $$;
CREATE OR REPLACE FUNCTION tsql.datepart(p text, d timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS
  $$SELECT CASE tsql.datepart_name(p) WHEN 'dow' THEN extract(dow FROM d)::int + 1 ELSE date_part(tsql.datepart_name(p), d)::int END$$;
CREATE OR REPLACE FUNCTION tsql.eomonth(d timestamp) RETURNS date LANGUAGE sql IMMUTABLE AS $$SELECT (date_trunc('month', d) + interval '1 month - 1 day')::date$$;
CREATE OR REPLACE FUNCTION tsql.scope_identity() RETURNS numeric LANGUAGE plpgsql VOLATILE AS
  'BEGIN RETURN lastval(); EXCEPTION WHEN others THEN RETURN NULL; END';
CREATE OR REPLACE FUNCTION tsql.db_id(n text DEFAULT NULL) RETURNS integer LANGUAGE sql STABLE AS
  'SELECT oid::int FROM pg_database WHERE datname = coalesce(n, current_database())';
CREATE OR REPLACE FUNCTION tsql.db_name(i integer DEFAULT NULL) RETURNS text LANGUAGE sql STABLE AS
  'SELECT CASE WHEN i IS NULL THEN current_database() ELSE (SELECT datname::text FROM pg_database WHERE oid = i) END';
CREATE OR REPLACE FUNCTION tsql.object_id(n text, t text DEFAULT NULL) RETURNS integer LANGUAGE sql STABLE AS
  $$SELECT coalesce(to_regclass(lower(replace(replace(n, '[', ''), ']', '')))::oid, to_regproc(lower(replace(replace(n, '[', ''), ']', '')))::oid)::int$$;
CREATE OR REPLACE FUNCTION tsql.serverproperty(p text) RETURNS text LANGUAGE sql STABLE AS
  $$SELECT CASE lower(p) WHEN 'productversion' THEN '15.0.2000.5' WHEN 'edition' THEN 'PostgreSQL stand-in' WHEN 'servername' THEN 'ALSARIA' ELSE NULL END$$;
-- sys views the program reads: sessions per database (client count), files (log/data size), databases
CREATE OR REPLACE VIEW sys.sysprocesses AS
  SELECT pid AS spid, coalesce(nullif(application_name, ''), client_addr::text, '') AS hostname,
         (SELECT oid::int FROM pg_database d WHERE d.datname = a.datname) AS dbid, usename::text AS loginame,
         coalesce(application_name, '') AS program_name, state AS status
  FROM pg_stat_activity a WHERE a.datname IS NOT NULL AND a.backend_type = 'client backend';
CREATE OR REPLACE VIEW sys.dm_exec_sessions AS
  SELECT spid AS session_id, hostname AS host_name, dbid AS database_id, loginame AS login_name, program_name, 1 AS is_user_process FROM sys.sysprocesses;
CREATE OR REPLACE VIEW sys.databases AS
  SELECT datname::text AS name, oid::int AS database_id, 0 AS state, 'ONLINE' AS state_desc FROM pg_database WHERE NOT datistemplate;
CREATE OR REPLACE VIEW sys.sysdatabases AS SELECT name, database_id AS dbid FROM sys.databases;
CREATE OR REPLACE VIEW sys.database_files AS
  SELECT 1 AS file_id, 0 AS type, 'ROWS' AS type_desc, current_database() || '' AS name,
         current_setting('data_directory') || '/base/' || (SELECT oid FROM pg_database WHERE datname = current_database()) AS physical_name,
         (pg_database_size(current_database()) / 8192)::int AS size, -1 AS max_size, 0 AS growth
  UNION ALL
  SELECT 2, 1, 'LOG', current_database() || '_log', current_setting('data_directory') || '/pg_wal',
         (coalesce((SELECT sum(size) FROM pg_ls_waldir()), 0) / 8192)::int, -1, 0;
CREATE OR REPLACE VIEW sys.sysfiles AS
  SELECT file_id AS fileid, 1 AS groupid, size, max_size AS maxsize, growth, CASE type WHEN 1 THEN 66 ELSE 2 END AS status,
         name, physical_name AS filename FROM sys.database_files;
CREATE OR REPLACE VIEW sys.sysaltfiles AS
  SELECT f.fileid, f.groupid, f.size, f.maxsize, f.growth, f.status, f.name, f.filename, f.filename AS physical_name, tsql.db_id() AS dbid FROM sys.sysfiles f;
CREATE OR REPLACE VIEW sys.sysfilegroups AS SELECT 1 AS groupid, 'PRIMARY' AS groupname;
CREATE OR REPLACE VIEW sys.syslogins AS SELECT rolname::text AS name, rolname::text AS loginname FROM pg_roles WHERE rolcanlogin;
CREATE OR REPLACE VIEW sys.tables AS
  SELECT c.relname::text AS name, c.oid::int AS object_id, n.nspname::text AS schema_name FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace WHERE c.relkind IN ('r', 'p');
";
    }
}
