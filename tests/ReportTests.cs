/*
 * Seeds a small BOM data set and checks two report screens against it. The data-processing report
 * matches each reference designator of the product's active BOM with the board's coordinates and
 * the customer's angle conditions, and it can export to Excel. The application-material report
 * lists the active BOM's materials with their spec, category and reversely angle. Both tests call
 * bom() first inside UI.Run, so each starts from the same rows.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Midevel.eMes.SMT.Common;
using Xunit;

namespace EltaRix.BOM.Tests
{
    public class ReportTests
    {
        /// <summary>
        /// A product PROD whose active BOM has the board PCB-1 ('00', spec BOARD-V1), RES-1 on R1 (top)
        /// and R2 (bottom), IC-1 on U1 (top); the board's coordinates; the angle conditions of CUST.
        /// </summary>
        private static void bom()
        {
            // Every table the reports read is emptied first, so rows from other tests cannot leak
            // into the results.
            UI.Clear("t_co_bom", "t_co_bom_detail", "t_co_item", "T_WMS_BOM_MATERIAL_SPEC", "T_WMS_BOM_REVERSELY_ANGLE",
                "T_WMS_BOM_MATERIAL_CATEGORY", "T_WMS_BOM_CATEGORY_ANGLE", "T_WMS_BOM_COORDINATE_MF", "T_WMS_BOM_COORDINATE_TF");
            // Decoys ride along: OLD's BOM is inactive, coordinate header 2 is flagged deleted and
            // holds only R9, and IC has a second angle row under OTHER. None of them may show in
            // the reports.
            UI.Sql(@"insert into t_co_bom values ('B1', 'PROD', 'Y'), ('B0', 'OLD', 'N');
                insert into t_co_item values ('PCB-1', 'BOARD-V1');
                insert into t_co_bom_detail values ('B1', 'PCB-1', '00', null, null, null),
                  ('B1', 'RES-1', '01', 'R1 R2', 'R1', 'R2'), ('B1', 'IC-1', '02', 'U1', 'U1', null), ('B0', 'IC-1', '01', 'U1', 'U1', null);
                insert into T_WMS_BOM_MATERIAL_SPEC (LSID, MATERIAL_NO, MATERIAL_DESC, MATERIAL_SPEC) values (1, 'RES-1', 'Res', '0402'), (2, 'IC-1', 'Chip', 'SOP8');
                insert into T_WMS_BOM_REVERSELY_ANGLE (REVERSELY_ANGLE_ID, MATERIAL_NO, REVERSELY_ANGLE) values (1, 'IC-1', '90');
                insert into T_WMS_BOM_MATERIAL_CATEGORY (PARTSNAME, CATEGORY) values ('RES-1', 'RES'), ('IC-1', 'IC');
                insert into T_WMS_BOM_CATEGORY_ANGLE (LSID, CATEGORY, CUSTCODE, PANEL_FACE, PCB_ANGLE, REALITY_ANGLE) values
                  (1, 'RES', 'CUST', 'NO', 0, 0), (2, 'RES', 'CUST', 'YES', 90, 270), (3, 'IC', 'CUST', 'NO', 0, 180), (4, 'IC', 'OTHER', 'NO', 0, 90);
                insert into T_WMS_BOM_COORDINATE_MF (IMPNO, VERNO, DEL_FLAG) values (1, 'BOARD-V1', 0), (2, 'BOARD-V1', 1);
                insert into T_WMS_BOM_COORDINATE_TF values (1, 'R1', 'NO', '0', '1', '1', '0402'), (1, 'R2', 'YES', '90', '2', '2', '0603'),
                  (1, 'U1', 'NO', '0', '3', '3', 'SOP8'), (2, 'R9', 'NO', '0', '9', '9', '0402')");
        }

        private static object[] column(DataTable table, string name)
        {
            // Oracle numbers come back as decimal, and turning them into int lets the assertions
            // use plain int literals; strings and DBNull pass through unchanged.
            return table.Rows.Cast<DataRow>().Select(r => r[name] is decimal ? (object)Convert.ToInt32(r[name]) : r[name]).ToArray();
        }

        [Fact]
        public void DataProcessingReportMatchesEachRefdesAndExports()
        {
            UI.Run(() =>
            {
                bom();
                FrmDataProcessingReport frm = UI.Open<FrmDataProcessingReport>("btnFrmDataProcessingReport");
                UI.Type(frm, "txtMaterialNo", "PROD");
                UI.Type(frm, "txtCustCode", "CUST");
                Assert.Empty(UI.Click(frm, "btnQuery"));
                // The board number is filled from the spec of the BOM's '00' line, PCB-1's
                // BOARD-V1.
                Assert.Equal("BOARD-V1", UI.Get<System.Windows.Forms.Control>(frm, "txtBoardNo").Text);
                DataTable report = UI.Grid(frm);
                // U1's expected 270 is IC's 180 under CUST plus IC-1's reversely angle of 90. R2,
                // on the bottom at 90, gets RES's 270. R2 is the only NG row, and its coordinate
                // row carries 0603 where RES-1's spec is 0402.
                Assert.Equal(new object[] { "R2", "U1", "R1" }, column(report, "REFDES"));
                Assert.Equal(new object[] { "NG", "OK", "OK" }, column(report, "RESULTS"));
                Assert.Equal(new object[] { "BOT", "TOP", "TOP" }, column(report, "FRONT_BACK"));
                Assert.Equal(new object[] { 270, 270, 0 }, column(report, "ACTUAL_ANGLE"));

                foreach (string name in new[] { "report.xlsx", "report.xls" })
                {
                    string path = Path.Combine(Path.GetTempPath(), name);
                    // Deleting first means a file left by an earlier run cannot satisfy the
                    // read-back.
                    File.Delete(path);
                    Assert.Equal(new[] { "导出成功!" }, UI.Click(frm, "btnExport", dialog => UI.ChooseFile(dialog, path)));
                    DataTable sheet = CommonHelper.ExcelToDataTable(path);
                    Assert.Equal(report.Columns.Cast<DataColumn>().Select(c => c.ColumnName), sheet.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                    Assert.Equal(new object[] { "R2", "U1", "R1" }, column(sheet, "REFDES"));
                    // Read back from the sheet, the angle is text with three decimals rather than
                    // a number.
                    Assert.Equal("270.000", sheet.Rows[0]["ACTUAL_ANGLE"]);
                }

                UI.Type(frm, "txtMaterialNo", "OLD");
                UI.Type(frm, "txtBoardNo", "");
                UI.Click(frm, "btnQuery");
                // OLD's only BOM is inactive, so the query finds nothing and the export refuses
                // with its no-data message.
                Assert.Equal(0, UI.Grid(frm).Rows.Count);
                Assert.Equal(new[] { "没有可导出的数据！" }, UI.Click(frm, "btnExport"));
            });
        }

        [Fact]
        public void ApplicationMaterialReportListsTheActiveBomsMaterials()
        {
            UI.Run(() =>
            {
                bom();
                FrmApplicationMateriaReport frm = UI.Open<FrmApplicationMateriaReport>("btnFrmApplicationMateriaReport");
                UI.Type(frm, "txtMaterialNo", "PROD");
                UI.Click(frm, "btnQuery");
                DataTable report = UI.Grid(frm);
                // Only B1's materials appear: the '00' board line PCB-1 is left out, and B0's IC-1
                // line adds no second row.
                Assert.Equal(new object[] { "IC-1", "RES-1" }, column(report, "CBD_ITEM_CODE"));
                Assert.Equal(new object[] { "U1", "R1 R2" }, column(report, "CBD_POINT"));
                Assert.Equal(new object[] { "SOP8", "0402" }, column(report, "MATERIAL_SPEC"));
                Assert.Equal(new object[] { "IC", "RES" }, column(report, "CATEGORY"));
                // RES-1 has no reversely angle row, yet it still appears, with DBNull in that
                // cell.
                Assert.Equal(new object[] { "90", DBNull.Value }, column(report, "REVERSELY_ANGLE"));
            });
        }
    }
}
