/*
 * Checks coordinate import, re-import, refusal, deletion and the version difference through the
 * forms. Each sheet is built in memory and written to a temp file with the program's Excel export,
 * then picked in the import's file dialog. The import's single message is returned for checking.
 */
using System.Data;
using System.IO;
using System.Linq;
using Midevel.eMes.SMT.Common;
using Xunit;

namespace EltaRix.BOM.Tests
{
    public class CoordinateTests
    {
        /// <summary>Writes a sheet through the program's export and returns its path.</summary>
        private static string sheet(string name, string header, params string[] rows)
        {
            DataTable table = new DataTable();
            foreach (string column in header.Split(',')) table.Columns.Add(column);
            // Each row string is split on commas, so a value cannot contain a comma, and each row
            // must not have more values than the header has columns.
            foreach (string row in rows) table.Rows.Add(row.Split(','));
            string path = Path.Combine(Path.GetTempPath(), name);
            // The export's only message must be its success text, so a failed write stops the test
            // here rather than at the import.
            Assert.Equal(new[] { "导出成功!" }, UI.Do(() => CommonHelper.DataTableToExcel(table, path)));
            return path;
        }

        private const string Header = "REFDES,SYM_MIRROR,SYM_ROTATE,SYM_X,SYM_Y,COMP_PACKAGE";

        private static string import(FrmBomCoordinateManage frm, string verNo, string path)
        {
            UI.Type(frm, "txtVerNo", verNo);
            return UI.Click(frm, "btnImport", dialog => UI.ChooseFile(dialog, path)).Single();
        }

        [Fact]
        public void ImportQueryReimportRefuseDelete()
        {
            UI.Run(() =>
            {
                UI.Clear("T_WMS_BOM_COORDINATE_MF", "T_WMS_BOM_COORDINATE_TF");
                FrmBomCoordinateManage frm = UI.Open<FrmBomCoordinateManage>("btnFrmBomCoordinateManage");
                Assert.Equal(new[] { "请输入版本！" }, UI.Click(frm, "btnImport"));
                Assert.Equal("导入成功", import(frm, "V1", sheet("v1.xlsx", Header, "R1,NO,90,1.5,2,0402", "C1,YES,0,3,4,0603")));
                // C1 comes before R1 because the list is ordered by REFDES as text.
                Assert.Equal(new[] { "C1", "R1" }, UI.Grid(frm).Rows.Cast<DataRow>().Select(r => r["REFDES"]));
                Assert.Equal("90", UI.Grid(frm).Rows[1]["SYM_ROTATE"]);

                Assert.Equal("导入成功", import(frm, "V1", sheet("v1.xls", Header, "U1,NO,180,5,6,SOP8")));
                Assert.Equal("SOP8", ((DataRow)Assert.Single(UI.Grid(frm).Rows))["COMP_PACKAGE"]);
                // Re-importing V1 leaves exactly one flagged header, the first import's, while the
                // grid shows only U1 from the second sheet.
                Assert.Equal(1, UI.Sql("select * from T_WMS_BOM_COORDINATE_MF where DEL_FLAG = 1").Rows.Count);

                Assert.Equal("文件缺少列：SYM_X", import(frm, "V1", sheet("bad.xlsx", "REFDES,SYM_MIRROR,SYM_ROTATE,SYM_Y,COMP_PACKAGE", "R9,NO,0,1,0402")));
                // Delete flags the remaining active V1 import, so no active header is left.
                Assert.Equal(new[] { "删除成功" }, UI.Click(frm, "btnDelete"));
                Assert.Equal(0, UI.Grid(frm).Rows.Count);
                Assert.Equal(0, UI.Sql("select * from T_WMS_BOM_COORDINATE_MF where DEL_FLAG = 0").Rows.Count);
            });
        }

        [Fact]
        public void DifferenceListsMovedAddedAndRemovedParts()
        {
            UI.Run(() =>
            {
                UI.Clear("T_WMS_BOM_COORDINATE_MF", "T_WMS_BOM_COORDINATE_TF");
                FrmBomCoordinateManage frm = UI.Open<FrmBomCoordinateManage>("btnFrmBomCoordinateManage");
                import(frm, "A", sheet("a.xlsx", Header, "R1,NO,0,1,1,0402", "R2,NO,0,2,2,0402", "R3,NO,0,3,3,0402"));
                import(frm, "B", sheet("b.xlsx", Header, "R1,NO,0,1,1,0402", "R2,NO,0,2,9,0402", "R4,NO,0,4,4,0402"));

                FrmVersionCoordinateDifference diff = UI.Open<FrmVersionCoordinateDifference>("btnFrmVersionCoordinateDifference");
                UI.Type(diff, "txtVerNo1", "A");
                UI.Type(diff, "txtVerNo2", "C");
                // Version C was never imported, so the check stops with its message before any
                // comparison.
                Assert.Equal(new[] { "版本“C”没有有效的坐标！" }, UI.Click(diff, "btnQuery"));
                UI.Type(diff, "txtVerNo2", "B");
                Assert.Empty(UI.Click(diff, "btnQuery"));
                DataTable rows = UI.Grid(diff);
                Assert.Equal(new[] { "R2", "R3", "R4" }, rows.Rows.Cast<DataRow>().Select(r => r["REFDES"]));
                Assert.Equal(new object[] { "2", "9" }, new[] { rows.Rows[0]["SYM_Y_1"], rows.Rows[0]["SYM_Y_2"] });
                // R3 exists only in A, so its version-2 columns come back as DBNull; R4 is the
                // mirror case.
                Assert.Equal(System.DBNull.Value, rows.Rows[1]["SYM_X_2"]);
                Assert.Equal(System.DBNull.Value, rows.Rows[2]["SYM_X_1"]);
            });
        }
    }
}
