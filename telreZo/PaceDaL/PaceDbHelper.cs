/*
 * Stores measurement rows in SQLite tables named by the caller and records written barcodes in
 * SnRecord. Each row maps a double key to text. ColumnName turns a key into a column name,
 * SaveData creates the table or adds missing columns before inserting, and GetData turns the
 * columns back into keys and returns every row as strings. The table methods take SqliteDb.DbLock
 * around their connection, refuse SQLite's own tables and the program's fixed tables, and report
 * failure by return value. GetData is the exception: it lets errors through.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Mono.Data.Sqlite;

namespace PaceDaL
{
    /// <summary>
    /// Stored in SnRecord.SnType as its integer value.
    /// </summary>
    public enum SN_Type
    {
        Bms,
        PackSN
    }

    public enum BmsOperation
    {
        /// <summary>
        /// Stored in SnRecord.Operation by its name.
        /// </summary>
        厂内修改
    }

    /// <summary>
    /// 自动存储的数据表（表名为开始时间，如 "2026-12-15 10:20:30(2)"）及条码记录
    /// </summary>
    public class PaceDbHelper
    {
        /// <summary>
        /// Null after the parameterless constructor, and the table methods then return false, -1 or
        /// an empty result.
        /// </summary>
        private readonly string _tableName;

        public PaceDbHelper()
        {
        }

        public PaceDbHelper(string tableName)
        {
            _tableName = tableName;
        }

        #region 数据表

        /// <summary>
        /// 行的键（如 601、602.1）对应的列名
        /// </summary>
        private static string ColumnName(double key)
        {
            // "R" keeps every digit of the key, and the dot becomes an underscore: 601 gives
            // "K601" and 602.1 gives "K602_1". GetData reverses this mapping.
            return "K" + key.ToString("R", CultureInfo.InvariantCulture).Replace('.', '_');
        }

        private static bool IsDataTable(string name)
        {
            // Both checks ignore case, so no spelling of a fixed table name gets through.
            return !name.StartsWith("sqlite_", StringComparison.OrdinalIgnoreCase)
                   && !SqliteDb.FixedTables.Any(t => string.Equals(t, name, StringComparison.OrdinalIgnoreCase));
        }

        private static List<string> ColumnNames(SqliteConnection conn, string table)
        {
            var list = new List<string>();
            // table_info returns no rows for a table that does not exist, so SaveData treats an
            // empty list as "create the table".
            using (var cmd = SqliteDb.Command(conn, "PRAGMA table_info(" + SqliteDb.Quote(table) + ")"))
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    list.Add(Convert.ToString(reader["name"]));
                }
            }
            return list;
        }

        /// <summary>
        /// 表中有数据
        /// </summary>
        public bool HasData()
        {
            if (string.IsNullOrEmpty(_tableName) || !IsDataTable(_tableName)) return false;
            try
            {
                lock (SqliteDb.DbLock)
                {
                    using (var conn = SqliteDb.Open())
                    {
                        // The name must be listed before it is queried, so a missing table yields
                        // false instead of an error.
                        if (!SqliteDb.TableNames(conn).Contains(_tableName)) return false;
                        using (var cmd = SqliteDb.Command(conn, "SELECT COUNT(*) FROM " + SqliteDb.Quote(_tableName)))
                        {
                            return Convert.ToInt64(cmd.ExecuteScalar()) > 0;
                        }
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 自动存储的数据表名称（不含程序自身的表）
        /// </summary>
        public List<string> GetTableNameList()
        {
            try
            {
                lock (SqliteDb.DbLock)
                {
                    using (var conn = SqliteDb.Open())
                    {
                        return SqliteDb.TableNames(conn).Where(IsDataTable).ToList();
                    }
                }
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// 保存数据行：表或列不存在时先建立。返回保存的行数，表无法写入时返回 -1
        /// </summary>
        public int SaveData(List<Dictionary<double, string>> rows)
        {
            if (string.IsNullOrEmpty(_tableName) || !IsDataTable(_tableName)) return -1;
            // An empty batch returns 0 without opening the database.
            if (rows == null || rows.Count < 1) return 0;
            try
            {
                lock (SqliteDb.DbLock)
                {
                    using (var conn = SqliteDb.Open())
                    using (var tran = conn.BeginTransaction())
                    {
                        string table = SqliteDb.Quote(_tableName);
                        // Keys are collected across all rows in first-seen order, so a column
                        // exists for every key that appears in at least one row.
                        var keys = new List<double>();
                        foreach (var row in rows)
                        {
                            foreach (var key in row.Keys)
                            {
                                if (!keys.Contains(key)) keys.Add(key);
                            }
                        }
                        var columns = ColumnNames(conn, _tableName);
                        // The table changes and the inserts share one transaction. If any
                        // statement throws, Commit is never reached, and the -1 path leaves
                        // nothing of this call committed.
                        if (columns.Count < 1)
                        {
                            // Rows with keys 601 and 602.1 create columns "K601" TEXT and "K602_1"
                            // TEXT. Every column is TEXT, so values keep their exact string form.
                            string cols = string.Join(", ", keys.Select(k => SqliteDb.Quote(ColumnName(k)) + " TEXT").ToArray());
                            using (var cmd = new SqliteCommand("CREATE TABLE " + table + " (" + cols + ")", conn, tran))
                            {
                                cmd.ExecuteNonQuery();
                            }
                        }
                        else
                        {
                            foreach (var key in keys)
                            {
                                // Columns are only ever added, never dropped, so rows saved
                                // earlier hold NULL in columns added later.
                                if (columns.Contains(ColumnName(key))) continue;
                                using (var cmd = new SqliteCommand("ALTER TABLE " + table + " ADD COLUMN " + SqliteDb.Quote(ColumnName(key)) + " TEXT", conn, tran))
                                {
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }

                        int count = 0;
                        foreach (var row in rows)
                        {
                            var rowKeys = row.Keys.ToList();
                            // A row with no keys is skipped and not counted, so the result can be
                            // lower than rows.Count.
                            if (rowKeys.Count < 1) continue;
                            string names = string.Join(", ", rowKeys.Select(k => SqliteDb.Quote(ColumnName(k))).ToArray());
                            // Each row gets one numbered parameter per key it has. Keys it lacks
                            // are left NULL.
                            string values = string.Join(", ", rowKeys.Select((k, i) => "@p" + i).ToArray());
                            using (var cmd = new SqliteCommand("INSERT INTO " + table + " (" + names + ") VALUES (" + values + ")", conn, tran))
                            {
                                for (int i = 0; i < rowKeys.Count; i++)
                                {
                                    // A null value is stored as NULL, which GetData later returns
                                    // as an empty string.
                                    cmd.Parameters.AddWithValue("@p" + i, (object)row[rowKeys[i]] ?? DBNull.Value);
                                }
                                count += cmd.ExecuteNonQuery();
                            }
                        }
                        tran.Commit();
                        return count;
                    }
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// 读出整张表，列名为行的键（"601"、"602.1"），按键的大小排列，行按保存顺序
        /// </summary>
        public DataTable GetData()
        {
            var result = new DataTable(_tableName);
            // An unnamed or fixed table yields an empty table with no columns.
            if (string.IsNullOrEmpty(_tableName) || !IsDataTable(_tableName)) return result;
            lock (SqliteDb.DbLock)
            {
                using (var conn = SqliteDb.Open())
                {
                    var keys = new List<double>();
                    foreach (var col in ColumnNames(conn, _tableName))
                    {
                        double key;
                        // Only columns of the "K" form are used: "K602_1" becomes 602.1, and any
                        // other column is ignored.
                        if (col.StartsWith("K") && double.TryParse(col.Substring(1).Replace('_', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out key))
                        {
                            keys.Add(key);
                        }
                    }
                    if (keys.Count < 1) return result;
                    // Numeric sorting puts key 99 before 100, which a text sort of "K99" and
                    // "K100" would reverse.
                    keys.Sort();
                    foreach (var key in keys)
                    {
                        // The DataTable column is named with the plain key text, such as "602.1",
                        // which FrmSaveData parses back to a number.
                        result.Columns.Add(key.ToString(CultureInfo.InvariantCulture), typeof(string));
                    }
                    string names = string.Join(", ", keys.Select(k => SqliteDb.Quote(ColumnName(k))).ToArray());
                    // Reader column i is key i, because the SELECT lists the keys in the same
                    // sorted order. Rows come out by rowid.
                    using (var cmd = SqliteDb.Command(conn, "SELECT " + names + " FROM " + SqliteDb.Quote(_tableName) + " ORDER BY rowid"))
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var values = new object[keys.Count];
                            for (int i = 0; i < keys.Count; i++)
                            {
                                // NULL becomes an empty string, so every cell is non-null text.
                                values[i] = reader.IsDBNull(i) ? "" : Convert.ToString(reader.GetValue(i));
                            }
                            result.Rows.Add(values);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 删除数据表（程序自身的表不允许删除）
        /// </summary>
        public bool DeleteTableName(List<string> names)
        {
            // One bad name rejects the whole list before anything is dropped. An empty list
            // returns true with nothing done.
            if (names == null || names.Any(n => string.IsNullOrEmpty(n) || !IsDataTable(n))) return false;
            try
            {
                lock (SqliteDb.DbLock)
                {
                    using (var conn = SqliteDb.Open())
                    using (var tran = conn.BeginTransaction())
                    {
                        foreach (var name in names)
                        {
                            // IF EXISTS lets a name that is already gone pass. All drops share one
                            // transaction, so they are committed together or not at all.
                            using (var cmd = new SqliteCommand("DROP TABLE IF EXISTS " + SqliteDb.Quote(name), conn, tran))
                            {
                                cmd.ExecuteNonQuery();
                            }
                        }
                        tran.Commit();
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region 条码记录

        /// <summary>
        /// 该版本下此条码是否已记录
        /// </summary>
        public bool IsSnExist(string sn, string version, SN_Type type)
        {
            try
            {
                // Null arguments are compared as empty strings, matching how SaveBmsSn stores
                // them. A database error reads as "not recorded".
                return Convert.ToInt64(SqliteDb.ExecuteScalar(
                    "SELECT COUNT(*) FROM SnRecord WHERE Sn = @sn AND Version = @version AND SnType = @type",
                    "@sn", sn ?? "", "@version", version ?? "", "@type", (int)type)) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 记录写入的 BMS 条码
        /// </summary>
        public bool SaveBmsSn(string macId, string sn, string version, BmsOperation op)
        {
            // Records the code as SN_Type.Bms.
            return SaveBmsSn(macId, sn, version, op, SN_Type.Bms);
        }

        /// <summary>
        /// 记录写入的条码（BMS 条码或电池包条码），与 IsSnExist 的 type 对应
        /// </summary>
        public bool SaveBmsSn(string macId, string sn, string version, BmsOperation op, SN_Type type)
        {
            try
            {
                // CreateTime is local time written as invariant "yyyy-MM-dd HH:mm:ss" text. op is
                // stored by name and type as its number, so IsSnExist matches it on the same
                // integer.
                return SqliteDb.ExecuteNonQuery(
                    "INSERT INTO SnRecord (MacId, Sn, Version, SnType, Operation, CreateTime) VALUES (@mac, @sn, @version, @type, @op, @time)",
                    "@mac", macId ?? "", "@sn", sn ?? "", "@version", version ?? "", "@type", (int)type,
                    "@op", op.ToString(), "@time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion
    }
}
