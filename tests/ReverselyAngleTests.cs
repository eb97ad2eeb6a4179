/*
 * Tests the launcher and the reversely-angle screen, whose add and edit go through a modal edit
 * form. The theory clicks each launcher button and looks for a visible form of the expected type.
 * The facts add, filter, edit and delete records, relying on UI.Click to hand each modal form to a
 * callback while the innermost click collects the message boxes.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace EltaRix.BOM.Tests
{
    public class ReverselyAngleTests
    {
        [Theory]
        [InlineData("btnFrmBomReverselyAngleManage", typeof(FrmBomReverselyAngleManage))]
        [InlineData("btnFrmBomCategoryManage", typeof(FrmBomCategoryManage))]
        [InlineData("btnFrmBomMaterialCategoryManage", typeof(FrmBomMaterialCategoryManage))]
        [InlineData("btnFrmBomMaterialSpecManage", typeof(FrmBomMaterialSpecManage))]
        [InlineData("btnFrmBomCategoryAngleManage", typeof(FrmBomCategoryAngleManage))]
        [InlineData("btnFrmBomCoordinateManage", typeof(FrmBomCoordinateManage))]
        [InlineData("btnFrmVersionCoordinateDifference", typeof(FrmVersionCoordinateDifference))]
        [InlineData("btnFrmDataProcessingReport", typeof(FrmDataProcessingReport))]
        [InlineData("btnFrmApplicationMateriaReport", typeof(FrmApplicationMateriaReport))]
        public void EachLauncherButtonOpensItsScreen(string button, Type screen)
        {
            UI.Run(() =>
            {
                Form1 launcher = new Form1();
                launcher.Show();
                // No message box may show when a screen opens.
                Assert.Empty(UI.Click(launcher, button));
                Assert.Contains(System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>(), f => f.GetType() == screen && f.Visible);
            });
        }

        /// <summary>
        /// Fills the modal edit form and saves it; a null materialNo leaves the number field as the
        /// edit form loaded it. The save's message lands in the inner click's list, so the outer
        /// click must return none.
        /// </summary>
        private static void save(FrmBomReverselyAngleManage frm, string button, string materialNo, string materialType, string expected)
        {
            Assert.Empty(UI.Click(frm, button, edit =>
            {
                if (materialNo != null) UI.Type(edit, "txtMaterialNO", materialNo);
                UI.Type(edit, "txtReverselyAngle", "90");
                UI.Type(edit, "txtMaterialType", materialType);
                Assert.Equal(new[] { expected }, UI.Click(edit, "btnToSave"));
            }));
        }

        [Fact]
        public void AddFilterEditDeleteThroughTheScreens()
        {
            UI.Run(() =>
            {
                UI.Clear("T_WMS_BOM_REVERSELY_ANGLE");
                FrmBomReverselyAngleManage frm = UI.Open<FrmBomReverselyAngleManage>("btnFrmBomReverselyAngleManage");
                Assert.Equal(new[] { "请选择要修改的记录！" }, UI.Click(frm, "btnEdit"));
                // Reading nextval draws one value, so the add that follows should get the next
                // one; any other draw from the sequence in between would break this.
                int next = Convert.ToInt32(UI.Sql("select SEQ_T_WMS_BOM_REVERSELY_ANGLE.nextval from dual").Rows[0][0]) + 1;
                save(frm, "btnAdd", "M-1", "R", "添加成功");
                save(frm, "btnAdd", "M-2", "C", "添加成功");
                Assert.Equal(2, UI.Grid(frm).Rows.Count);

                DataRow added = UI.Sql("select * from T_WMS_BOM_REVERSELY_ANGLE where MATERIAL_NO = 'M-1'").Rows[0];
                Assert.Equal(next, Convert.ToInt32(added["REVERSELY_ANGLE_ID"]));
                // The row records the Windows user name and a recent time, written while the
                // thread culture is the en-US one set by UI.Run.
                Assert.Equal(Environment.UserName, added["EMP_NO"]);
                Assert.True((DateTime)added["EMP_TIME"] > DateTime.Now.AddMinutes(-5));

                UI.Type(frm, "txtMaterialNO", "M-2");
                UI.Click(frm, "btnQuery");
                Assert.Equal("M-2", ((DataRow)Assert.Single(UI.Grid(frm).Rows))["MATERIAL_NO"]);

                UI.ClickRow(frm, 0);
                // The material type holds a quote and must be stored verbatim.
                save(frm, "btnEdit", null, "O'Neil", "修改成功");
                Assert.Equal("O'Neil", UI.Sql("select * from T_WMS_BOM_REVERSELY_ANGLE where MATERIAL_NO = 'M-2'").Rows[0]["MATERIAL_TYPE"]);

                // txtMaterialNO still reads M-2, so the query brings back that row alone for the
                // delete, leaving M-1.
                UI.Type(frm, "txtMaterialType", "");
                UI.Click(frm, "btnQuery");
                UI.ClickRow(frm, 0);
                Assert.Equal(new[] { "删除成功" }, UI.Click(frm, "btnDelete"));
                Assert.Equal("M-1", ((DataRow)Assert.Single(UI.Sql("select * from T_WMS_BOM_REVERSELY_ANGLE").Rows))["MATERIAL_NO"]);
            });
        }

        [Fact]
        public void AnEmptyMaterialNumberIsRefusedAndNothingWritten()
        {
            UI.Run(() =>
            {
                UI.Clear("T_WMS_BOM_REVERSELY_ANGLE");
                FrmBomReverselyAngleManage frm = UI.Open<FrmBomReverselyAngleManage>("btnFrmBomReverselyAngleManage");
                Assert.Empty(UI.Click(frm, "btnAdd", edit =>
                {
                    UI.Type(edit, "txtMaterialType", "R");
                    // With no material number, saving is refused and the form is cancelled, so the
                    // table must stay empty.
                    Assert.Equal(new[] { "请输入物料编号！" }, UI.Click(edit, "btnToSave"));
                    UI.Click(edit, "btnCancel");
                }));
                Assert.Equal(0, UI.Sql("select * from T_WMS_BOM_REVERSELY_ANGLE").Rows.Count);
            });
        }
    }
}
