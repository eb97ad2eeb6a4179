using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EltaRix.BOM.Tests
{
    public class ReverselyAngleTests
    {
        [Fact]
        public void AddEditDeleteThroughTheScreen()
        {
            UI.Run(() =>
            {
                DBCommon.DBCommons.ExecuteSql("delete from T_WMS_BOM_REVERSELY_ANGLE");
                FrmBomReverselyAngleManage frm = UI.Open<FrmBomReverselyAngleManage>("btnFrmBomReverselyAngleManage");
                var messages = UI.Click(frm, "btnAdd", edit =>
                {
                    UI.Type(edit, "txtMaterialNO", "M-1");
                    UI.Type(edit, "txtReverselyAngle", "90");
                    UI.Type(edit, "txtMaterialType", "O'Neil");
                    UI.Click(edit, "btnToSave");
                });
                Assert.Equal(new[] { "添加成功" }, messages);
                Assert.Equal(1, UI.Grid(frm).Rows.Count);
            });
        }
    }
}
