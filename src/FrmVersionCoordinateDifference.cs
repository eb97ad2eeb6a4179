/*
 * Compares the active coordinates of two versions. Each version must first have at least one
 * active coordinate row; only then is the difference table bound to the grid.
 */
using System;
using EltaRix.BOM.Service;

namespace EltaRix.BOM
{
    public partial class FrmVersionCoordinateDifference : DevExpress.XtraEditors.XtraForm
    {
        BomCoordinateService coordinateService = new BomCoordinateService();

        public FrmVersionCoordinateDifference()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 两个版本须都有有效的坐标
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // The first version without coordinates ends the check with its own message. The
                // second version is then not looked at, and the grid keeps its old data.
                foreach (string verNo in new[] { this.txtVerNo1.Text.Trim(), this.txtVerNo2.Text.Trim() })
                {
                    if (coordinateService.getCoordinateList(verNo).Rows.Count == 0)
                    {
                        Common.MessageDxUtil.ShowError("版本“" + verNo + "”没有有效的坐标！");
                        return;
                    }
                }
                this.gridControl1.DataSource = coordinateService.getVersionDifference(this.txtVerNo1.Text.Trim(), this.txtVerNo2.Text.Trim());
            }
            catch (Exception ex)
            {
                Common.MessageDxUtil.ShowError(ex.Message);
            }
        }
    }
}
