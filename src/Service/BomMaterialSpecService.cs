/*
 * Reads, updates and deletes T_WMS_BOM_MATERIAL_SPEC rows by building SQL text and handing it to
 * DBCommons. String values pass through Quote before they are spliced into literals, while integer
 * keys are formatted directly. Single rows come back as BomMaterialSpecEntity through QueryT.
 */
using System;
using System.Linq;
using System.Data;
using EltaRix.DBCommon;
using EltaRix.BOM.Entity;

namespace EltaRix.BOM.Service
{
    /// <summary>
    /// 物料规格信息
    /// </summary>
    public class BomMaterialSpecService : BaseService
    {
        /// <summary>
        /// Doubles each single quote so the value stays inside its SQL literal, e.g. a'b becomes
        /// a''b. Null stays null, which string.Format renders as empty.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public DataTable getMaterialSpecList(string materialNO, string materialSpec)
        {
            // The constant 1=1 lets each optional filter below start with AND whichever of them
            // are present; with both filters null or empty, every row is returned.
            string strSql = string.Format("select * from T_WMS_BOM_MATERIAL_SPEC where 1=1 ");
            if (!string.IsNullOrEmpty(materialNO))
            {
                strSql += string.Format(" AND Material_NO='{0}' ", Quote(materialNO));
            }
            if (!string.IsNullOrEmpty(materialSpec))
            {
                strSql += string.Format(" AND Material_Spec='{0}' ", Quote(materialSpec));
            }
            strSql += string.Format(" order by Material_NO");

            return DBCommons.GetDataTable(strSql);
        }
        public BomMaterialSpecEntity getMaterialSpecInfoByLsid(int lsid)
        {
            string strSql = string.Format("select * from T_WMS_BOM_MATERIAL_SPEC where lsid='{0}' ", lsid);
            return DBCommons.QueryT<BomMaterialSpecEntity>(strSql);
        }
        public BomMaterialSpecEntity getMaterialSpecInfoByNo(string materialNo)
        {
            string strSql = string.Format("select * from T_WMS_BOM_MATERIAL_SPEC where MATERIAL_NO='{0}' ", Quote(materialNo));
            return DBCommons.QueryT<BomMaterialSpecEntity>(strSql);
        }
        public int upMaterialSpecInfoByLsid(BomMaterialSpecEntity entity)
        {
            // The C# format HH:mm:ss and the Oracle mask hh24:mi:ss both use a 24-hour clock, so
            // 2:05 PM travels as 14:05:00 and is read back the same.
            string strSql = string.Format(@"update T_WMS_BOM_MATERIAL_SPEC set 
            Material_NO='{1}',Material_Desc='{2}',Material_Spec='{3}',
            EMP_NO='{4}',EMP_TIME=to_date('{5}','yyyy-MM-dd hh24:mi:ss')  
            where LSID='{0}' ", entity.LSID,
            Quote(entity.Material_NO),Quote(entity.Material_Desc),Quote(entity.Material_Spec),
            Quote(entity.Emp_No), entity.Emp_Time.ToString("yyyy-MM-dd HH:mm:ss"));

            return DBCommons.ExecuteSql(strSql);
        }
        public int delMaterialSpecByLsid(int lsid)
        {
            string strSql = string.Format("delete from T_WMS_BOM_MATERIAL_SPEC  where LSID='{0}' ", lsid);
            return DBCommons.ExecuteSql(strSql);
        }
    }
}
