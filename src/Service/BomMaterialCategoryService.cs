/*
 * Reads and writes rows of T_WMS_BOM_MATERIAL_CATEGORY by building SQL text and passing it to
 * DBCommons. A query can return a filtered list as a DataTable or a single row as a
 * BomMaterialCategoryEntity, and an update and a delete return the int from ExecuteSql. PartsName
 * is the key for lookup, update and delete. Every value goes into the SQL through Quote before
 * string.Format inserts it.
 */
using System;
using System.Data;
using System.Linq;
using EltaRix.DBCommon;
using EltaRix.BOM.Entity;

namespace EltaRix.BOM.Service
{
    public class BomMaterialCategoryService : BaseService
    {
        /// <summary>
        /// 物料分类管理查询
        /// </summary>
        /// <param name="category_id"></param>
        /// <param name="partsName"></param>
        /// <returns></returns>
        public DataTable getMaterialCategoryList(string category_id, string partsName)
        {
            //类别
            string strSQL = string.Format("select * from T_WMS_BOM_MATERIAL_CATEGORY where 1=1 ");
            // A null or empty filter adds no condition. The "where 1=1" lets each optional filter
            // start with AND, so with both filters empty every row comes back, sorted by
            // Category_ID.
            if (!string.IsNullOrEmpty(category_id))
            {
                strSQL += string.Format(" AND Category_ID='{0}' ", Quote(category_id));
            }
            if (!string.IsNullOrEmpty(partsName))
            {
                strSQL += string.Format(" AND PartsName='{0}' ", Quote(partsName));
            }
            strSQL += string.Format(" order by Category_ID");
            return DBCommons.GetDataTable(strSQL);
        }
        /// <summary>
        /// 根据配件号查询分类
        /// </summary>
        /// <param name="partsName"></param>
        /// <returns></returns>
        public BomMaterialCategoryEntity getMaterialCategoryInfoByPartsName(string partsName)
        {
            string strSQL = string.Format("select * from T_WMS_BOM_MATERIAL_CATEGORY where partsName='{0}' ", Quote(partsName));
            return DBCommons.QueryT<BomMaterialCategoryEntity>(strSQL);
        }
        public BomMaterialCategoryEntity getMaterialCategoryByNo(string materialNo)
        {
            // This runs the same query as the method above, so materialNo is matched against the
            // PartsName column.
            string strSQL = string.Format("select * from T_WMS_BOM_MATERIAL_CATEGORY where partsName='{0}' ", Quote(materialNo));
            return DBCommons.QueryT<BomMaterialCategoryEntity>(strSQL);
        }
        /// <summary>
        /// 根据配件号更新材料分类
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int upMaterialCategoryInfoByPartsName(BomMaterialCategoryEntity entity)
        {
            // Placeholder {0} is PartsName in the WHERE clause, and {1}–{5} fill the SET columns.
            string sqlUpdate =
            @"update T_WMS_BOM_MATERIAL_CATEGORY set 
            ModelNumber='{1}',Category_ID='{2}',Category='{3}',
            EMP_NO='{4}',EMP_TIME=to_date('{5}','yyyy-MM-dd hh24:mi:ss')  
            where PartsName='{0}' ";
            // The .NET format "HH" gives 24-hour hours to match Oracle's "hh24" mask, so 14:05:09
            // is written as "14" and read back as 14. If the two formats disagree, to_date fails
            // or stores a wrong time.
            string strSQL = string.Format(sqlUpdate, Quote(entity.PartsName), Quote(entity.ModelNumber), Quote(entity.Category_ID), Quote(entity.Category), Quote(entity.Emp_No), Quote(entity.Emp_Time.ToString("yyyy-MM-dd HH:mm:ss")));
            return DBCommons.ExecuteSql(strSQL);
        }

        /// <summary>
        /// 根据部件号删除材料分类
        /// </summary>
        /// <param name="partsName"></param>
        /// <returns></returns>
        public int delMaterialCategoryBypartsName(string partsName)
        {
            // This removes every row whose PartsName matches, not just the first.
            string strSQL = string.Format("delete from T_WMS_BOM_MATERIAL_CATEGORY  where partsName='{0}' ", Quote(partsName));
            return DBCommons.ExecuteSql(strSQL);
        }

        private static string Quote(object value)
        {
            // Quote doubles single quotes so a value stays inside its quoted literal, so O'Ring
            // becomes O''Ring. A null value returns null, which string.Format writes as empty
            // text, so the SQL then compares against ''.
            return value == null ? null : value.ToString().Replace("'", "''");
        }
    }
}
