/*
 * Drives FrmBomCategoryAngleManage against cleared tables. An add with an unknown category is
 * refused, and so is one with a non-numeric angle. Two rows for customers C1 and C2 are then
 * added. The C1 row is found by query, edited to a reality angle of 270 and deleted, which leaves
 * only C2.
 */
using System.Data;
using Xunit;

namespace EltaRix.BOM.Tests
{
    public class CategoryAngleTests
    {
        [Fact]
        public void AddRefuseEditFilterDelete()
        {
            UI.Run(() =>
            {
                UI.Clear("T_WMS_BOM_CATEGORY_MF", "T_WMS_BOM_CATEGORY_ANGLE");
                // Category IC is seeded because an add is refused for a category missing from
                // T_WMS_BOM_CATEGORY_MF, as the NONE attempt shows.
                UI.Sql("insert into T_WMS_BOM_CATEGORY_MF (CATEGORY_ID, CATEGORY) values (7, 'IC')");
                FrmBomCategoryAngleManage frm = UI.Open<FrmBomCategoryAngleManage>("btnFrmBomCategoryAngleManage");
                UI.Type(frm, "txtCategory", "NONE");
                UI.Type(frm, "txtPcbAngle", "90");
                UI.Type(frm, "txtRealityAngle", "180");
                Assert.Equal(new[] { "请输入已有的分类！" }, UI.Click(frm, "btnAdd"));
                UI.Type(frm, "txtCategory", "IC");
                UI.Type(frm, "txtPcbAngle", "ninety");
                Assert.Equal(new[] { "角度须为数字！" }, UI.Click(frm, "btnAdd"));
                UI.Type(frm, "txtPcbAngle", "90");
                UI.Type(frm, "txtCustCode", "C1");
                UI.Type(frm, "txtPanelFace", "NO");
                Assert.Equal(new[] { "添加成功" }, UI.Click(frm, "btnAdd"));
                UI.Type(frm, "txtCustCode", "C2");
                Assert.Equal(new[] { "添加成功" }, UI.Click(frm, "btnAdd"));
                Assert.Equal(2, UI.Sql("select * from T_WMS_BOM_CATEGORY_ANGLE").Rows.Count);

                UI.Type(frm, "txtCustCode", "C1");
                UI.Click(frm, "btnQuery");
                UI.ClickRow(frm, 0);
                UI.Type(frm, "txtRealityAngle", "270");
                Assert.Equal(new[] { "修改成功" }, UI.Click(frm, "btnEdit"));
                // The stored angle reads back as the decimal 270, not as the typed text.
                Assert.Equal(270m, ((DataRow)Assert.Single(UI.Grid(frm).Rows))["REALITY_ANGLE"]);

                UI.ClickRow(frm, 0);
                Assert.Equal(new[] { "删除成功" }, UI.Click(frm, "btnDelete"));
                Assert.Equal("C2", ((DataRow)Assert.Single(UI.Sql("select * from T_WMS_BOM_CATEGORY_ANGLE").Rows))["CUSTCODE"]);
            });
        }
    }
}
