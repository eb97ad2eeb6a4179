/*
 * Reads and writes rows of T_WMS_BOM_CATEGORY_MF through DBCommons. It lists rows with an optional
 * exact category filter, fetches one row by id or by name, and updates or deletes a row by id.
 * String values placed directly into SQL text go through escapeSql, while the update uses Oracle
 * bind parameters.
 */
using EltaRix.BOM.Common;
using System;
using System.Data;
using System.Linq;
using EltaRix.DBCommon;
using EltaRix.BOM.Entity;
using Oracle.ManagedDataAccess.Client;

namespace EltaRix.BOM.Service
{
    public class BomCategoryService:BaseService
    {
        /// <summary>
        /// 查询料号目录列表
        /// </summary>
        /// <returns></returns>
        public DataTable getCategoryList(string category)
        {
            // The 1=1 lets the optional filter be appended with AND. A null or empty category
            // returns every row ordered by Category_ID.
            string sql = string.Format(@"select * from T_WMS_BOM_CATEGORY_MF where 1=1 ");

            if (!string.IsNullOrEmpty(category))
            {
                sql += string.Format(@" AND CATEGORY='{0}' ", escapeSql(category));
            }

            sql += string.Format(@" order by Category_ID");
            return DBCommons.GetDataTable(sql);   
        }
        /// <summary>
        /// 目录信息
        /// </summary>
        /// <param name="category_id"></param>
        /// <returns></returns>
        public BomCategoryMFEntity getCategoryInfo(int category_id)
        {
            // category_id is an int, so it is formatted into the text without escaping.
            string sql = string.Format(@"select * from T_WMS_BOM_CATEGORY_MF where category_id='{0}' ", category_id);
            return DBCommons.QueryT<BomCategoryMFEntity>(sql);
        }
        /// <summary>
        /// 修改目录信息
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int upCategoryInfoByID(BomCategoryMFEntity entity)
        {
            // Emp_Time is passed as text and must be in yyyy-MM-dd HH:mm:ss form for to_date to
            // parse it; every value is a parameter.
            string sql = @"update T_WMS_BOM_CATEGORY_MF set CATEGORY=:category,EMP_NO=:empNo,
                EMP_TIME=to_date(:empTime,'yyyy-MM-dd hh24:mi:ss')   where category_id=:categoryId ";
            // The parameters are passed in the same order as their placeholders appear in the
            // text, so the statement binds correctly whether binding is by name or by position.
            return DBCommons.ExecuteSql(sql, new OracleParameter("category", entity.Category), new OracleParameter("empNo", entity.Emp_No),
                new OracleParameter("empTime", entity.Emp_Time.ToString("yyyy-MM-dd HH:mm:ss")), new OracleParameter("categoryId", entity.Category_ID));

        }
        /// <summary>
        /// 删除目录
        /// </summary>
        /// <param name="category_id"></param>
        /// <returns></returns>
        public int delCategoryByID(int category_id)
        {
            string sql = string.Format(@"delete from T_WMS_BOM_CATEGORY_MF  where category_id='{0}' ", category_id);
            // Returns the affected row count, which is 0 when no row has that id.
            return DBCommons.ExecuteSql(sql);

        }
        /// <summary>        
        /// 按名称查询目录
        /// </summary>
        /// <param name="category"></param>
        /// <returns></returns>
        public BomCategoryMFEntity getCategoryInfoByName(string category)
        {
            // The name must match exactly.
            string sql = string.Format(@"select * from T_WMS_BOM_CATEGORY_MF where CATEGORY='{0}' ", escapeSql(category));
            return DBCommons.QueryT<BomCategoryMFEntity>(sql);
        }

        private static string escapeSql(string value)
        {
            // Doubles each single quote so the value stays inside a '...' literal; for example,
            // A'B becomes A''B. Null passes through, and string.Format renders it as an empty
            // literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
