/*
 * Drives three maintenance screens through UI. Each test empties its tables, opens the screen from
 * the launcher, and checks the messages each click returns, the grid and the stored rows. Every
 * screen is probed in the same order: an add with an empty key is refused, a first add succeeds,
 * and a repeat add is refused as a duplicate. Then a grid row is clicked to load it, edited with a
 * value holding a single quote, and deleted.
 */
using System.Data;
using EltaRix.BOM.Entity;
using EltaRix.BOM.Service;
using Xunit;

namespace EltaRix.BOM.Tests
{
    public class ManageScreenTests
    {
        /// <summary>
        /// Fails unless the table holds exactly one row, then reads that row's column as a string;
        /// a non-string value makes the cast throw.
        /// </summary>
        private static string one(DataTable table, string column)
        {
            return (string)((DataRow)Assert.Single(table.Rows))[column];
        }

        [Fact]
        public void CategoryAddRefuseEditDelete()
        {
            UI.Run(() =>
            {
                UI.Clear("T_WMS_BOM_CATEGORY_MF");
                FrmBomCategoryManage frm = UI.Open<FrmBomCategoryManage>("btnFrmBomCategoryManage");
                Assert.Equal(new[] { "请输入分类！" }, UI.Click(frm, "btnAdd"));
                UI.Type(frm, "txtCategory", "IC");
                Assert.Equal(new[] { "添加成功" }, UI.Click(frm, "btnAdd"));
                // The same text a second time must be refused as a duplicate, and the grid still
                // shows a single IC row.
                Assert.Equal(new[] { "分类已存在！" }, UI.Click(frm, "btnAdd"));
                Assert.Equal("IC", one(UI.Grid(frm), "CATEGORY"));

                UI.ClickRow(frm, 0);
                UI.Type(frm, "txtCategory", "IC'2");
                Assert.Equal(new[] { "修改成功" }, UI.Click(frm, "btnEdit"));
                Assert.Equal("IC'2", one(UI.Sql("select * from T_WMS_BOM_CATEGORY_MF"), "CATEGORY"));
                // An operator name with a quote, as the OS may give it.
                BomCategoryService service = new BomCategoryService();
                // Reads the record back by the CATEGORY_ID shown in the grid. The update must
                // report exactly one row, and EMP_NO must come back with its quote intact.
                BomCategoryMFEntity entity = service.getCategoryInfo(System.Convert.ToInt32(UI.Grid(frm).Rows[0]["CATEGORY_ID"]));
                entity.Emp_No = "O'Neil";
                Assert.Equal(1, service.upCategoryInfoByID(entity));
                Assert.Equal("O'Neil", one(UI.Sql("select * from T_WMS_BOM_CATEGORY_MF"), "EMP_NO"));

                UI.ClickRow(frm, 0);
                Assert.Equal(new[] { "删除成功" }, UI.Click(frm, "btnDelete"));
                Assert.Equal(0, UI.Sql("select * from T_WMS_BOM_CATEGORY_MF").Rows.Count);
            });
        }

        [Fact]
        public void MaterialCategoryTakesAnExistingCategoryAndAUniquePartsName()
        {
            UI.Run(() =>
            {
                UI.Clear("T_WMS_BOM_CATEGORY_MF", "T_WMS_BOM_MATERIAL_CATEGORY");
                // Two categories with fixed ids, so the edit below can check that choosing IC
                // stores id 7.
                UI.Sql("insert into T_WMS_BOM_CATEGORY_MF (CATEGORY_ID, CATEGORY) values (7, 'IC'), (8, 'CAP')");
                FrmBomMaterialCategoryManage frm = UI.Open<FrmBomMaterialCategoryManage>("btnFrmBomMaterialCategoryManage");
                Assert.Equal(new[] { "请输入配件号！" }, UI.Click(frm, "btnAdd"));
                UI.Type(frm, "txtPartsName", "P-1");
                UI.Type(frm, "txtCategory", "NONE");
                // A category name absent from T_WMS_BOM_CATEGORY_MF is refused, so a part can only
                // be tied to an existing category.
                Assert.Equal(new[] { "请输入已有的分类！" }, UI.Click(frm, "btnAdd"));
                UI.Type(frm, "txtCategory", "IC");
                Assert.Equal(new[] { "添加成功" }, UI.Click(frm, "btnAdd"));
                Assert.Equal(new[] { "配件号已存在！" }, UI.Click(frm, "btnAdd"));
                UI.Type(frm, "txtPartsName", "P-2");
                UI.Type(frm, "txtCategory", "CAP");
                Assert.Equal(new[] { "添加成功" }, UI.Click(frm, "btnAdd"));
                // Two parts now exist in the table, yet the grid must hold just one row, P-2, the
                // one added last.
                Assert.Equal("P-2", one(UI.Grid(frm), "PARTSNAME"));

                UI.ClickRow(frm, 0);
                UI.Type(frm, "txtModelNumber", "M'1");
                UI.Type(frm, "txtCategory", "IC");
                Assert.Equal(new[] { "修改成功" }, UI.Click(frm, "btnEdit"));
                DataRow row = UI.Sql("select * from T_WMS_BOM_MATERIAL_CATEGORY where PARTSNAME = 'P-2'").Rows[0];
                Assert.Equal("M'1", row["MODELNUMBER"]);
                // Switching the category text from CAP to IC must store IC's id; the number reads
                // back as a decimal, hence 7m.
                Assert.Equal(7m, row["CATEGORY_ID"]);

                // Querying by P-1 narrows the grid so that row 0 is P-1; after its delete only P-2
                // remains.
                UI.Type(frm, "txtPartsName", "P-1");
                UI.Click(frm, "btnQuery");
                UI.ClickRow(frm, 0);
                Assert.Equal(new[] { "删除成功" }, UI.Click(frm, "btnDelete"));
                Assert.Equal("P-2", one(UI.Sql("select * from T_WMS_BOM_MATERIAL_CATEGORY"), "PARTSNAME"));
            });
        }

        [Fact]
        public void MaterialSpecAddRefuseEditDelete()
        {
            UI.Run(() =>
            {
                UI.Clear("T_WMS_BOM_MATERIAL_SPEC");
                FrmBomMaterialSpecManage frm = UI.Open<FrmBomMaterialSpecManage>("btnFrmBomMaterialSpecManage");
                Assert.Equal(new[] { "请输入物料编码！" }, UI.Click(frm, "btnAdd"));
                UI.Type(frm, "txtMaterialNO", "M-1");
                UI.Type(frm, "txtMaterialSpec", "0402");
                Assert.Equal(new[] { "添加成功" }, UI.Click(frm, "btnAdd"));
                Assert.Equal(new[] { "物料编码已存在！" }, UI.Click(frm, "btnAdd"));

                UI.ClickRow(frm, 0);
                UI.Type(frm, "txtMaterialDesc", "Res'10k");
                Assert.Equal(new[] { "修改成功" }, UI.Click(frm, "btnEdit"));
                Assert.Equal("Res'10k", one(UI.Grid(frm), "MATERIAL_DESC"));

                UI.Type(frm, "txtMaterialSpec", "0603");
                UI.Click(frm, "btnQuery");
                // No row has spec 0603, so the query empties the grid and the delete is refused
                // for lack of a selection.
                Assert.Equal(new[] { "请选择要删除的记录！" }, UI.Click(frm, "btnDelete"));
                UI.Type(frm, "txtMaterialSpec", "");
                UI.Click(frm, "btnQuery");
                UI.ClickRow(frm, 0);
                Assert.Equal(new[] { "删除成功" }, UI.Click(frm, "btnDelete"));
                Assert.Equal(0, UI.Sql("select * from T_WMS_BOM_MATERIAL_SPEC").Rows.Count);
            });
        }
    }
}
