/*
 * Gives the data layer its single way into the SQLite file. ExecuteNonQuery, ExecuteScalar and
 * Query each take DbLock, open a new connection through Open, build a parameterised command with
 * Command, and dispose both before returning. The first Open in the process creates the database
 * from schema.sql if the file is absent. Code that calls Open or TableNames directly must hold
 * DbLock itself and dispose the connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace PaceDaL
{
    /// <summary>
    /// 程序数据库（SQLite，exe 目录下 Config/Data/telreZo.db）的连接与命令。
    /// 数据库不存在时按 Config/Data/schema.sql 建表并写入初始数据。
    /// 所有访问串行执行（监控线程与界面线程都会用到）。
    /// </summary>
    internal static class SqliteDb
    {
        internal static readonly object DbLock = new object();
        /// <summary>
        /// Set once Open has made sure the file exists, so later opens skip the check. It has no
        /// lock of its own and relies on callers holding DbLock.
        /// </summary>
        private static bool _checked;

        internal static string DataDir
        {
            get { return Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config"), "Data"); }
        }

        internal static string DbFile
        {
            get { return Path.Combine(DataDir, "telreZo.db"); }
        }

        /// <summary>
        /// 固定表；其余表都是自动存储的数据表
        /// </summary>
        internal static readonly string[] FixedTables = { "ParamSetting", "UserInfo", "SnRecord" };

        /// <summary>
        /// 打开连接（调用方须持有 DbLock 并负责释放）
        /// </summary>
        internal static SqliteConnection Open()
        {
            if (!_checked)
            {
                if (!File.Exists(DbFile))
                {
                    CreateDb();
                }
                // If CreateDb throws, this line is not reached and the next Open tries again.
                _checked = true;
            }
            // Every call opens its own connection to the same file. Nothing from it outlives the
            // using blocks in the callers below.
            var conn = new SqliteConnection("Data Source=" + DbFile + ";Version=3;");
            conn.Open();
            return conn;
        }

        private static void CreateDb()
        {
            // A missing schema.sql throws here, before any file is created.
            string schema = File.ReadAllText(Path.Combine(DataDir, "schema.sql"));
            // A leftover .tmp from an earlier failed run is deleted, so the script always starts
            // on an empty database.
            string tmp = DbFile + ".tmp";
            if (File.Exists(tmp)) File.Delete(tmp);
            using (var conn = new SqliteConnection("Data Source=" + tmp + ";Version=3;"))
            {
                conn.Open();
                using (var tran = conn.BeginTransaction())
                using (var cmd = new SqliteCommand(schema, conn, tran))
                {
                    // The whole script runs as one command inside one transaction, so its
                    // statements are committed together or not at all.
                    cmd.ExecuteNonQuery();
                    tran.Commit();
                }
            }
            //建好后再改名，避免中途失败留下半个数据库
            File.Move(tmp, DbFile);
        }

        /// <summary>
        /// 表名、列名加双引号
        /// </summary>
        internal static string Quote(string name)
        {
            // Embedded double quotes are doubled, so a"b becomes "a""b". Names with spaces, colons
            // or brackets can then be used as identifiers.
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        internal static SqliteCommand Command(SqliteConnection conn, string sql, params object[] nameValues)
        {
            var cmd = new SqliteCommand(sql, conn);
            // Arguments are name, value pairs. A trailing name without a value is ignored, so
            // ("@a", 1, "@b") adds only @a. A null value is sent as DBNull and stored as SQL NULL.
            // A name that is not a string throws InvalidCastException at the cast.
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
            {
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
            }
            return cmd;
        }

        internal static int ExecuteNonQuery(string sql, params object[] nameValues)
        {
            lock (DbLock)
            {
                using (var conn = Open())
                using (var cmd = Command(conn, sql, nameValues))
                {
                    // Returns the number of rows changed, which the DAL classes compare with 0 to
                    // report success.
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        internal static object ExecuteScalar(string sql, params object[] nameValues)
        {
            lock (DbLock)
            {
                using (var conn = Open())
                using (var cmd = Command(conn, sql, nameValues))
                {
                    return cmd.ExecuteScalar();
                }
            }
        }

        internal static DataTable Query(string sql, params object[] nameValues)
        {
            lock (DbLock)
            {
                using (var conn = Open())
                using (var cmd = Command(conn, sql, nameValues))
                using (var reader = cmd.ExecuteReader())
                {
                    var dt = new DataTable();
                    // DataTable.Load copies every row before the reader and connection are
                    // disposed, so the table stays usable after the lock is released.
                    dt.Load(reader);
                    return dt;
                }
            }
        }

        /// <summary>
        /// Lists every table in sqlite_master by name, FixedTables included. It uses the caller's
        /// open connection and takes no lock.
        /// </summary>
        internal static List<string> TableNames(SqliteConnection conn)
        {
            var list = new List<string>();
            using (var cmd = Command(conn, "SELECT name FROM sqlite_master WHERE type = 'table' ORDER BY name"))
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    list.Add(reader.GetString(0));
                }
            }
            return list;
        }
    }
}
