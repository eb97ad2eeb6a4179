/*
 * Stores coordinate imports by version number. Only headers with DEL_FLAG 0 count. A re-import or
 * delete sets DEL_FLAG 1 on the old header and keeps its rows. ActiveSql joins the active headers
 * to their details. One version's list uses it directly, and the two-version comparison uses it as
 * a WITH clause.
 */
using System;
using System.Data;
using EltaRix.BOM.Entity;
using EltaRix.DBCommon;
using Oracle.ManagedDataAccess.Client;

namespace EltaRix.BOM.Service
{
    /// <summary>
    /// 坐标：每次导入为 T_WMS_BOM_COORDINATE_MF 一个批次（DEL_FLAG 0 有效），明细在 T_WMS_BOM_COORDINATE_TF
    /// </summary>
    public class BomCoordinateService : BaseService
    {
        private static readonly string[] Columns = { "REFDES", "SYM_MIRROR", "SYM_ROTATE", "SYM_X", "SYM_Y", "COMP_PACKAGE" };

        private const string ActiveSql = @"select m.VERNO, t.* from T_WMS_BOM_COORDINATE_MF m
            join T_WMS_BOM_COORDINATE_TF t on m.IMPNO = t.IMPNO where m.DEL_FLAG = 0 ";

        /// <summary>
        /// 导入一个版本的坐标：该版本原有效导入置删除标记，再写入新批次；返回写入的坐标行数
        /// </summary>
        public int importCoordinate(string verNo, DataTable sheet)
        {
            foreach (string column in Columns)
            {
                if (!sheet.Columns.Contains(column)) throw new ApplicationException("文件缺少列：" + column);
            }
            // Both checks run before anything is written, so a refused sheet leaves the version's
            // current import active.
            if (sheet.Rows.Count == 0) throw new ApplicationException("文件没有坐标数据！");

            // Flagging the old import first leaves the new header as the only active one for this
            // version once the import ends.
            delCoordinateByVerNo(verNo);
            BomCoordinateMFEntity mf = new BomCoordinateMFEntity();
            mf.ImpNo = getKeyID("T_WMS_BOM_COORDINATE_MF");
            mf.VerNo = verNo;
            mf.Del_Flag = 0;
            mf.Emp_No = getUserID();
            mf.Emp_Time = getServerDataTime();
            AddDomain(mf);

            int count = 0;
            foreach (DataRow row in sheet.Rows)
            {
                // A row whose REFDES is empty or DBNull (DBNull.ToString gives an empty string),
                // such as a blank trailing row, is skipped and not counted.
                if (string.IsNullOrEmpty(row["REFDES"].ToString())) continue;
                BomCoordinateTFEntity tf = new BomCoordinateTFEntity();
                tf.ImpNo = mf.ImpNo;
                tf.RefDes = row["REFDES"].ToString();
                // Every value is stored as text, so 1.5 stays "1.5", and the difference query
                // compares these fields as strings.
                tf.Sym_Mirror = row["SYM_MIRROR"].ToString();
                tf.Sym_Rotate = row["SYM_ROTATE"].ToString();
                tf.Sym_X = row["SYM_X"].ToString();
                tf.Sym_Y = row["SYM_Y"].ToString();
                tf.Comp_Package = row["COMP_PACKAGE"].ToString();
                count += AddDomain(tf);
            }
            return count;
        }

        /// <summary>
        /// 版本的有效坐标
        /// </summary>
        public DataTable getCoordinateList(string verNo)
        {
            return DBCommons.GetDataTable(ActiveSql + " and m.VERNO = :verNo order by t.REFDES", new OracleParameter("verNo", verNo));
        }

        /// <summary>
        /// 删除版本（置删除标记），返回批次数
        /// </summary>
        public int delCoordinateByVerNo(string verNo)
        {
            return DBCommons.ExecuteSql("update T_WMS_BOM_COORDINATE_MF set DEL_FLAG = 1 where VERNO = :verNo and DEL_FLAG = 0",
                new OracleParameter("verNo", verNo));
        }

        /// <summary>
        /// 两个版本的坐标差异：只在一个版本中的位号，或坐标、角度、镜像、封装不同的位号
        /// </summary>
        public DataTable getVersionDifference(string verNo1, string verNo2)
        {
            // The full join on REFDES keeps parts found in only one version, with the other side's
            // columns null. coalesce to '-' counts a null against a value as different and two
            // nulls as equal. Example: A has R1(1,1), R2(2,2), R3 and B has R1(1,1), R2(2,9), R4.
            // R1 drops out, R2 differs in SYM_Y, and R3 and R4 are one-sided, giving R2, R3, R4.
            string sql = "with c as (" + ActiveSql + @")
                select coalesce(a.REFDES, b.REFDES) as REFDES,
                  a.SYM_X as SYM_X_1, a.SYM_Y as SYM_Y_1, a.SYM_ROTATE as SYM_ROTATE_1, a.SYM_MIRROR as SYM_MIRROR_1, a.COMP_PACKAGE as COMP_PACKAGE_1,
                  b.SYM_X as SYM_X_2, b.SYM_Y as SYM_Y_2, b.SYM_ROTATE as SYM_ROTATE_2, b.SYM_MIRROR as SYM_MIRROR_2, b.COMP_PACKAGE as COMP_PACKAGE_2
                from (select * from c where VERNO = :verNo1) a
                full join (select * from c where VERNO = :verNo2) b on a.REFDES = b.REFDES
                where a.REFDES is null or b.REFDES is null
                  or coalesce(a.SYM_X, '-') <> coalesce(b.SYM_X, '-') or coalesce(a.SYM_Y, '-') <> coalesce(b.SYM_Y, '-')
                  or coalesce(a.SYM_ROTATE, '-') <> coalesce(b.SYM_ROTATE, '-') or coalesce(a.SYM_MIRROR, '-') <> coalesce(b.SYM_MIRROR, '-')
                  or coalesce(a.COMP_PACKAGE, '-') <> coalesce(b.COMP_PACKAGE, '-')
                order by 1";
            return DBCommons.GetDataTable(sql, new OracleParameter("verNo1", verNo1), new OracleParameter("verNo2", verNo2));
        }
    }
}
