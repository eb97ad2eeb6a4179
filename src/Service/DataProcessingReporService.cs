/*
 * Builds report queries over a product's active BOM. Each one starts from the t_co_bom header
 * whose cb_status is 'Y' for the given item code, then reads its t_co_bom_detail lines. The part
 * code '00' line supplies the item specification, and the other lines are joined to specification,
 * reverse-angle, category and coordinate tables. The first two methods place escaped strings into
 * the SQL text; the last uses a bind parameter.
 */
using EltaRix.BOM.Common;
using System;
using System.Data;
using System.Linq;
using EltaRix.DBCommon;

namespace EltaRix.BOM.Service
{
    public class DataProcessingReporService:BaseService
    {
        /// <summary>
        /// 获取物料规格
        /// </summary>
        /// <param name="itemCd"></param>
        /// <returns></returns>
        public DataTable getItemSpecByItemCd(string itemCd)
        {
            // The left joins mean an active BOM with no '00' line still returns a row, with
            // item_spec null. An item with no active BOM returns no rows, and several active BOMs
            // give one row each.
            string sql = string.Format(
                @"select c.co_item_spec as item_spec
                                        from (select * from t_co_bom where cb_status = 'Y' and cb_item_code = '{0}') a
                                        left join t_co_bom_detail b on a.cb_bomid = b.cb_bomid and b.cbd_part_code = '00'
                                        left join t_co_item c on b.cbd_item_code = c.co_item_code", escapeSql(itemCd));
            return DBCommons.GetDataTable(sql);
        }
        /// <summary>
        /// 获取报表数据
        /// </summary>
        /// <param name="materialNo">物料编码</param>
        /// <param name="boardNo">板号</param>
        /// <param name="custCode">客户代码</param>
        /// <returns></returns>
        public DataTable getReportDataList(string materialNo, string boardNo, string custCode)
        {
            // {0} is the material code, {1} the board number matched to verno, and {2} the
            // customer code. tbl1 holds the non-'00' lines with their point lists converted by
            // hif_get_cbd_point_str. tbl2 holds the coordinate rows of headers where del_flag is
            // 0. A coordinate row joins a line when its refdes is in that line's comma-split
            // cbd_point list. A category angle row must match category, customer, mirror flag
            // against panel_face, and rotation against pcb_angle, with a null rotation treated as
            // 0. results is 'OK' only when spec equals comp_package, so a null on either side
            // gives 'NG'. TOP is tested before BOT, and neither gives null. Under DESC, Oracle
            // sorts null actual_angle rows first.
            string sql = string.Format(
                @"select * from (
                                            with 
                                              tbl1 as (select b.cb_bomid, b.cbd_item_code,hif_get_cbd_point_str(b.cbd_point) as cbd_point,
                                                         hif_get_cbd_point_str(b.cbd_top_point) as cbd_top_point,
                                                         hif_get_cbd_point_str(b.cbd_bottom_point) as cbd_bottom_point,
                                                         c.material_desc,c.material_spec,d.reversely_angle
                                                       from (select * from t_co_bom where cb_status = 'Y' and cb_item_code = '{0}') a
                                                       left join t_co_bom_detail b on a.cb_bomid = b.cb_bomid and b.cbd_part_code <> '00'
                                                       left join t_wms_bom_material_spec c on b.cbd_item_code = c.material_no
                                                       left join t_wms_bom_reversely_angle d on b.cbd_item_code = d.material_no
                                                      ),
                                              tbl2 as (select b.refdes,b.sym_mirror,b.sym_rotate,b.sym_x,b.sym_y,b.comp_package
                                                       from t_wms_bom_coordinate_mf a
                                                       left join t_wms_bom_coordinate_tf b on a.impno = b.impno
                                                       where a.del_flag = 0 and a.verno = '{1}'
                                                      )
                                            select 
                                                t2.*,t1.cb_bomid,t1.cbd_item_code,t1.material_desc,t1.material_spec,t1.reversely_angle,t4.reality_angle,
                                                hif_get_actual_angle(t4.reality_angle,t1.reversely_angle) as actual_angle,
                                                case when (t1.material_spec = t2.comp_package) 
                                                then 
                                                  'OK'
                                                else
                                                  'NG'
                                                end as results,
                                                case when hif_get_point_ifexist(t1.cbd_top_point, t2.refdes) = 'OK'
                                                then
                                                  'TOP'
                                                when hif_get_point_ifexist(t1.cbd_bottom_point, t2.refdes) = 'OK'
                                                then 
                                                  'BOT'
                                                end as front_back
                                            from tbl1 t1
                                            left join tbl2 t2 
                                              on t2.refdes in (select * from table(hit_get_string_split(t1.cbd_point, ',')))
                                            left join t_wms_bom_material_category t3 on t1.cbd_item_code = t3.partsname
                                            left join t_wms_bom_category_angle t4 
                                              on t3.category = t4.category 
                                              and t4.custcode = '{2}' 
                                              and t2.sym_mirror = t4.panel_face 
                                              and to_number(nvl(t2.sym_rotate,0)) = t4.pcb_angle
                                        )
                                        order by actual_angle desc, results", escapeSql(materialNo), escapeSql(boardNo), escapeSql(custCode));
            return DBCommons.GetDataTable(sql);
        }

        /// <summary>
        /// 程序料：产品有效BOM中 '00' 以外的物料，及其描述、规格、分类、反向角度
        /// </summary>
        public DataTable getApplicationMaterialList(string itemCd)
        {
            // The inner join drops BOMs that have only '00' lines. Unlike the report, cbd_point is
            // returned as stored, without conversion.
            string sql = @"select b.cbd_item_code, b.cbd_point, c.material_desc, c.material_spec, e.category, d.reversely_angle
                from t_co_bom a
                join t_co_bom_detail b on a.cb_bomid = b.cb_bomid and b.cbd_part_code <> '00'
                left join t_wms_bom_material_spec c on b.cbd_item_code = c.material_no
                left join t_wms_bom_reversely_angle d on b.cbd_item_code = d.material_no
                left join t_wms_bom_material_category e on b.cbd_item_code = e.partsname
                where a.cb_status = 'Y' and a.cb_item_code = :itemCd
                order by b.cbd_item_code";
            // The item code is bound as a parameter, so it needs no escaping.
            return DBCommons.GetDataTable(sql, new Oracle.ManagedDataAccess.Client.OracleParameter("itemCd", itemCd));
        }

        private static string escapeSql(string value)
        {
            // Doubles each single quote so the value stays inside a '...' literal, and passes null
            // through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
