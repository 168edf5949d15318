/*
 * Reads and updates rows of the ParamSetting table through SqliteDb, which opens a new connection
 * under its lock for every call. GetParams and GetParam share the column list in SelectSql and map
 * each row with ToParam, so a column added to the SELECT must also be mapped there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZenriRen;

namespace PaceDaL
{
    /// <summary>
    /// 参数范围表 ParamSetting：ParamType 0 为下拉框范围（按控件名），1 为配置项（校准、容量范围）
    /// </summary>
    public class ParamSettingDal
    {
        private const string SelectSql = "SELECT Id, ParamName, CnName, Min, Max, Interval, DefaultValue, ParamType FROM ParamSetting";

        public List<ParamSetting> GetParams()
        {
            var list = new List<ParamSetting>();
            // Rows come back in Id order. An empty table gives an empty list, never null.
            foreach (DataRow row in SqliteDb.Query(SelectSql + " ORDER BY Id").Rows)
            {
                list.Add(ToParam(row));
            }
            return list;
        }

        /// <summary>
        /// 按名称取一行，没有时返回 null
        /// </summary>
        public ParamSetting GetParam(string paramName)
        {
            // ParamName is matched exactly. If several rows share a name, only the first row
            // returned is used.
            var dt = SqliteDb.Query(SelectSql + " WHERE ParamName = @name", "@name", paramName);
            return dt.Rows.Count > 0 ? ToParam(dt.Rows[0]) : null;
        }

        /// <summary>
        /// 按 ParamName 修改一行的 Min、Max、Interval、DefaultValue
        /// </summary>
        public bool UpdateParam(ParamSetting p)
        {
            // Interval 不大于 0 时 LoadParams 的循环不会结束
            if (p == null || p.Interval <= 0 || p.Min > p.Max) return false;
            try
            {
                // Returns true only when at least one row with this ParamName was changed. An
                // unknown name gives false, and so does any database error caught below. Id,
                // CnName and ParamType are never written here.
                return SqliteDb.ExecuteNonQuery(
                    "UPDATE ParamSetting SET Min = @min, Max = @max, Interval = @interval, DefaultValue = @def WHERE ParamName = @name",
                    "@min", p.Min, "@max", p.Max, "@interval", p.Interval, "@def", p.DefaultValue, "@name", p.ParamName) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Only CnName is checked for NULL, which becomes an empty string. A NULL in a numeric
        /// column makes Convert throw, so GetParams and GetParam fail as a whole.
        /// </summary>
        private static ParamSetting ToParam(DataRow row)
        {
            return new ParamSetting
            {
                Id = Convert.ToInt32(row["Id"]),
                ParamName = Convert.ToString(row["ParamName"]),
                CnName = row["CnName"] == DBNull.Value ? "" : Convert.ToString(row["CnName"]),
                Min = Convert.ToDouble(row["Min"]),
                Max = Convert.ToDouble(row["Max"]),
                Interval = Convert.ToDouble(row["Interval"]),
                DefaultValue = Convert.ToDouble(row["DefaultValue"]),
                ParamType = Convert.ToInt32(row["ParamType"])
            };
        }
    }
}
