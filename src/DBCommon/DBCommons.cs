/*
 * Thin Oracle data access. Each public call opens a new connection from the BOM connection string,
 * runs one command, and disposes both before returning. GetDataTable fills a table. QueryT maps
 * the first row of that table onto an entity through FieldMap column names. ExecuteSql returns the
 * affected-row count that FormHelper.Execute interprets.
 */
using System;
using System.Configuration;
using System.Data;
using System.Reflection;
using Common.Domain;
using Oracle.ManagedDataAccess.Client;

namespace EltaRix.DBCommon
{
    /// <summary>
    /// 数据库访问：连接串为配置中的 BOM
    /// </summary>
    public static class DBCommons
    {
        private static OracleConnection open()
        {
            // If the config has no BOM entry, the indexer returns null and reading
            // ConnectionString throws.
            OracleConnection conn = new OracleConnection(ConfigurationManager.ConnectionStrings["BOM"].ConnectionString);
            conn.Open();
            return conn;
        }

        private static OracleCommand command(OracleConnection conn, string sql, OracleParameter[] parameters)
        {
            OracleCommand cmd = new OracleCommand(sql, conn);
            // BindByName matches parameters to :names in the SQL instead of by position, so the
            // order of the array doesn't matter.
            cmd.BindByName = true;
            cmd.Parameters.AddRange(parameters);
            return cmd;
        }

        /// <summary>
        /// 查询，返回数据表
        /// </summary>
        public static DataTable GetDataTable(string sql, params OracleParameter[] parameters)
        {
            using (OracleConnection conn = open())
            using (OracleCommand cmd = command(conn, sql, parameters))
            {
                DataTable dt = new DataTable();
                new OracleDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        /// <summary>
        /// 查询第一行，按 FieldMap 列名填入实体；无数据返回 null
        /// </summary>
        public static T QueryT<T>(string sql, params OracleParameter[] parameters) where T : new()
        {
            DataTable dt = GetDataTable(sql, parameters);
            // With no rows the result is default(T), which is null for the entity classes.
            if (dt.Rows.Count == 0) return default(T);

            T entity = new T();
            foreach (PropertyInfo property in typeof(T).GetProperties())
            {
                FieldMapAttribute map = (FieldMapAttribute)Attribute.GetCustomAttribute(property, typeof(FieldMapAttribute));
                // Properties without FieldMap, columns missing from the result and database nulls
                // are skipped, so those properties keep their defaults, such as 0 or
                // DateTime.MinValue.
                if (map == null || !dt.Columns.Contains(map.ColumnName) || dt.Rows[0][map.ColumnName] == DBNull.Value) continue;
                // ChangeType converts the column value to the property type, for example decimal 5
                // to long 5 for LSID. It throws when no conversion exists.
                property.SetValue(entity, Convert.ChangeType(dt.Rows[0][map.ColumnName], property.PropertyType), null);
            }
            return entity;
        }

        /// <summary>
        /// 执行语句，返回影响行数
        /// </summary>
        public static int ExecuteSql(string sql, params OracleParameter[] parameters)
        {
            using (OracleConnection conn = open())
            using (OracleCommand cmd = command(conn, sql, parameters))
            {
                // Returns the number of rows changed by an insert, update or delete.
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
