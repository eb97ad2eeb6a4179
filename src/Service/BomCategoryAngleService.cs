/*
 * Lists, updates and deletes rows of T_WMS_BOM_CATEGORY_ANGLE through DBCommons with named
 * parameters, each row keyed by LSID.
 */
using System.Data;
using EltaRix.BOM.Entity;
using EltaRix.DBCommon;
using Oracle.ManagedDataAccess.Client;

namespace EltaRix.BOM.Service
{
    /// <summary>
    /// 角度转换条件：分类、客户、板面(SYM_MIRROR)、PCB角度(SYM_ROTATE) 对应的实际角度
    /// </summary>
    public class BomCategoryAngleService : BaseService
    {
        public DataTable getCategoryAngleList(string category, string custCode)
        {
            string sql = "select * from T_WMS_BOM_CATEGORY_ANGLE where 1=1 ";
            // Each filter is added only when its value is non-empty, so empty arguments list every
            // row. Both parameters are passed whether or not the SQL names them.
            if (!string.IsNullOrEmpty(category)) sql += " AND CATEGORY=:category ";
            if (!string.IsNullOrEmpty(custCode)) sql += " AND CUSTCODE=:custCode ";
            // Sorting by category, customer, panel face and PCB angle keeps the rows of one
            // condition together.
            sql += " order by CATEGORY, CUSTCODE, PANEL_FACE, PCB_ANGLE";
            return DBCommons.GetDataTable(sql, new OracleParameter("category", category), new OracleParameter("custCode", custCode));
        }

        public int upCategoryAngleById(BomCategoryAngleEntity entity)
        {
            // Every column is overwritten from the entity, so a field the caller left unset is
            // written as it is rather than keeping the stored value.
            string sql = @"update T_WMS_BOM_CATEGORY_ANGLE set CATEGORY=:category, CUSTCODE=:custCode, PANEL_FACE=:panelFace,
                PCB_ANGLE=:pcbAngle, REALITY_ANGLE=:realityAngle, EMP_NO=:empNo, EMP_TIME=:empTime where LSID=:lsid";
            return DBCommons.ExecuteSql(sql, new OracleParameter("category", entity.Category), new OracleParameter("custCode", entity.CustCode),
                new OracleParameter("panelFace", entity.Panel_Face), new OracleParameter("pcbAngle", entity.Pcb_Angle),
                new OracleParameter("realityAngle", entity.Reality_Angle), new OracleParameter("empNo", entity.Emp_No),
                new OracleParameter("empTime", entity.Emp_Time), new OracleParameter("lsid", entity.LSID));
        }

        public int delCategoryAngleById(int lsid)
        {
            return DBCommons.ExecuteSql("delete from T_WMS_BOM_CATEGORY_ANGLE where LSID=:lsid", new OracleParameter("lsid", lsid));
        }
    }
}
