/*
 * Lists reversely-angle records in a grid filtered by material number and type. The grid is filled
 * through BomReverselyAngleService both on load and on Query. Clicking a row copies its material
 * number and type into the filter boxes. Add and Edit open FrmBomReverselyAngleEdit as a dialog
 * and re-query only when it returns OK. Delete passes the selected row's REVERSELY_ANGLE_ID to the
 * service and re-queries when FormHelper.Execute returns true.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using EltaRix.BOM.Service;

namespace EltaRix.BOM
{
    public partial class FrmBomReverselyAngleManage : DevExpress.XtraEditors.XtraForm
    {
        BomReverselyAngleService raService = new BomReverselyAngleService();

        public FrmBomReverselyAngleManage()
        {
            InitializeComponent();
        }

        private void FrmBomReverselyAngleManage_Load(object sender, EventArgs e)
        {
            toQuery();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            toQuery();
        }

        private void toQuery()
        {
            // Any exception from the service is shown as an error message, and the grid keeps the
            // data it already had.
            try
            {
                this.gridControl1.DataSource = raService.getReverselyAngleList(this.txtMaterialNO.Text.Trim(), this.txtMaterialType.Text.Trim());
            }
            catch (Exception ex)
            {
                Common.MessageDxUtil.ShowError(ex.Message);
            }
        }

        private void gridView1_RowClick(object sender, RowClickEventArgs e)
        {
            DataRow row = this.gridView1.GetFocusedDataRow();
            if (row == null) return;
            // Filling the filter boxes does not run a query by itself; the grid changes only on
            // the next Query click.
            this.txtMaterialNO.Text = row["MATERIAL_NO"].ToString();
            this.txtMaterialType.Text = row["MATERIAL_TYPE"].ToString();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmBomReverselyAngleEdit frm = new FrmBomReverselyAngleEdit();
            if (frm.ShowDialog() == DialogResult.OK) toQuery();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow row = Common.FormHelper.SelectedRow(this.gridView1, "修改");
            if (row == null) return;
            FrmBomReverselyAngleEdit frm = new FrmBomReverselyAngleEdit(row["REVERSELY_ANGLE_ID"].ToString());
            if (frm.ShowDialog() == DialogResult.OK) toQuery();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow row = Common.FormHelper.SelectedRow(this.gridView1, "删除");
            if (row != null && Common.FormHelper.Execute("删除", () => raService.delReverselyAngleById(Convert.ToInt32(row["REVERSELY_ANGLE_ID"])))) toQuery();
        }
    }
}
