/*
 * Builds SQL text for the T_WMS_BOM_REVERSELY_ANGLE table and passes it to DBCommons to list,
 * fetch, update and delete rows. String values are placed inside quoted literals after EscapeSql
 * doubles their single quotes. Integer ids are formatted straight into the text. Single-row
 * lookups map the result to BomReverselyAngleEntity through QueryT.
 */
using System;
using System.Data;
using System.Linq;
using EltaRix.BOM.Entity;
using EltaRix.DBCommon;

namespace EltaRix.BOM.Service
{
    public class BomReverselyAngleService:BaseService
    {
        /// <summary>
        /// 获取反向角度信息
        /// </summary>
        public DataTable getReverselyAngleList(string materialNO,string materialType)
        {
            // The always-true "1=1" lets each optional filter be appended with a leading AND. A
            // null or empty argument adds no filter, so with both empty every row is returned,
            // ordered by MATERIAL_NO.
            string sql = string.Format("select * from T_WMS_BOM_REVERSELY_ANGLE where 1=1 ");
            if (!string.IsNullOrEmpty(materialNO))
            {
                sql += string.Format(" AND MATERIAL_NO='{0}' ", EscapeSql(materialNO));
            }
            if (!string.IsNullOrEmpty(materialType))
            {
                sql += string.Format(" AND MATERIAL_TYPE='{0}' ", EscapeSql(materialType));
            }
            sql += string.Format(" order by MATERIAL_NO");
            return DBCommons.GetDataTable(sql);
        }

        /// <summary>
        /// 根据ID获取反向角度对象
        /// </summary>
        public BomReverselyAngleEntity getReverselyAngleById(int id)
        {
            string sql = string.Format("select * from T_WMS_BOM_REVERSELY_ANGLE where REVERSELY_ANGLE_ID='{0}' ", id);
            return DBCommons.QueryT<BomReverselyAngleEntity>(sql);
        }

        /// <summary>
        /// 根据物料编码 获取对象
        /// </summary>
        public BomReverselyAngleEntity getReverselyAngleByNo(string materialNo)
        {
            string sql = string.Format("select * from T_WMS_BOM_REVERSELY_ANGLE where MATERIAL_NO='{0}' ",EscapeSql(materialNo));
            return DBCommons.QueryT<BomReverselyAngleEntity>(sql);
        }

        /// <summary>
        /// 更新反向角度
        /// </summary>
        public int upReverselyAngleById(BomReverselyAngleEntity entity)
        {
            // {0} is the id used in the WHERE clause, and {1} to {9} follow the order of the
            // arguments below. Adding a column needs a placeholder and an argument in the same
            // position.
            string sql = @"update T_WMS_BOM_REVERSELY_ANGLE set 
            REVERSELY_ANGLE='{1}',PROGRAM_SET_ENCAPSULATION='{2}',ACTUAL_ENCAPSULATION='{3}',TAPING_TYPE='{4}',
            ACTUAL_PAD='{5}',DETERMINE_RESULTS='{6}',MATERIAL_TYPE='{7}',EMP_NO='{8}',EMP_TIME=to_date('{9}','yyyy-MM-dd hh24:mi:ss')
            where REVERSELY_ANGLE_ID='{0}' ";
            sql = string.Format(sql, EscapeSql(entity.REVERSELY_ANGLE_ID), EscapeSql(entity.REVERSELY_ANGLE), EscapeSql(entity.PROGRAM_SET_ENCAPSULATION),
                EscapeSql(entity.ACTUAL_ENCAPSULATION), EscapeSql(entity.TAPING_TYPE), EscapeSql(entity.ACTUAL_PAD), EscapeSql(entity.DETERMINE_RESULTS), EscapeSql(entity.MATERIAL_TYPE),
               EscapeSql(entity.EMP_NO), entity.EMP_TIME.ToString("yyyy-MM-dd HH:mm:ss"));
            return DBCommons.ExecuteSql(sql);
        }


        /// <summary>
        /// 根据ID删除反向角度对象
        /// </summary>
        public int delReverselyAngleById(int id)
        {
            string sql = string.Format("delete from T_WMS_BOM_REVERSELY_ANGLE where REVERSELY_ANGLE_ID='{0}' ", id);
            return DBCommons.ExecuteSql(sql);
        }

        private static string EscapeSql(object value)
        {
            string text = Convert.ToString(value);
            // Doubling quotes keeps a value inside its literal, so a'b becomes a''b.
            return text == null ? string.Empty : text.Replace("'", "''");
        }
    }
}
