/*
 * Inserts any entity whose class carries TableMap by reflecting over its FieldMap-tagged
 * properties and sending one parameterised Oracle insert through DBCommons.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Reflection;
using Common.Domain;
using EltaRix.BOM.Entity;
using EltaRix.DBCommon;
using Oracle.ManagedDataAccess.Client;

namespace EltaRix.BOM.Service
{
    /// <summary>
    /// 数据库访问类
    /// </summary>
    public static class DBService
    {

        /// <summary>
        /// 按 TableMap/FieldMap 插入实体，返回写入行数
        /// </summary>
        public static int AddDomain(object obj)
        {
            TableMapAttribute table = (TableMapAttribute)Attribute.GetCustomAttribute(obj.GetType(), typeof(TableMapAttribute));
            List<string> columns = new List<string>();
            List<OracleParameter> parameters = new List<OracleParameter>();
            // Properties without FieldMap are skipped. Columns and parameters are filled in the
            // same pass, so their orders always match.
            foreach (PropertyInfo property in obj.GetType().GetProperties())
            {
                FieldMapAttribute map = (FieldMapAttribute)Attribute.GetCustomAttribute(property, typeof(FieldMapAttribute));
                if (map == null) continue;
                columns.Add(map.ColumnName);
                parameters.Add(new OracleParameter(map.ColumnName, property.GetValue(obj, null)));
            }
            // Joining with ",:" after a leading colon turns columns A,B into values (:A,:B), with
            // each placeholder named after its column and bound to the parameter of that name.
            string sql = string.Format("insert into {0} ({1}) values (:{2})", table.TableName,
                string.Join(",", columns), string.Join(",:", columns));
            return DBCommons.ExecuteSql(sql, parameters.ToArray());
        }
    }
}
