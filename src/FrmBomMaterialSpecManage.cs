/*
 * Maintains material spec records keyed by LSID: listing filtered by material number and spec,
 * adding, editing and deleting through BomMaterialSpecService. Clicking a row copies its number,
 * description and spec into the text boxes. setEntity copies those boxes back, together with the
 * current user and server time, and both add and edit use it. Add requires a non-empty material
 * number that does not already exist and gets a new LSID. Edit and delete work on the selected
 * row's LSID, and each success that Execute reports triggers a requery.
 */
using System;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using EltaRix.BOM.Entity;
using EltaRix.BOM.Service;

namespace EltaRix.BOM
{
    public partial class FrmBomMaterialSpecManage : DevExpress.XtraEditors.XtraForm
    {
        BomMaterialSpecService specService = new BomMaterialSpecService();

        public FrmBomMaterialSpecManage()
        {
            InitializeComponent();
        }

        private void FrmBomMaterialSpecManage_Load(object sender, EventArgs e)
        {
            toQuery();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            toQuery();
        }

        private void toQuery()
        {
            try
            {
                // The description box is not used as a filter.
                this.gridControl1.DataSource = specService.getMaterialSpecList(this.txtMaterialNO.Text.Trim(), this.txtMaterialSpec.Text.Trim());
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
            this.txtMaterialNO.Text = row["MATERIAL_NO"].ToString();
            this.txtMaterialDesc.Text = row["MATERIAL_DESC"].ToString();
            this.txtMaterialSpec.Text = row["MATERIAL_SPEC"].ToString();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (Common.FormHelper.Execute("添加", () =>
            {
                if (string.IsNullOrEmpty(this.txtMaterialNO.Text.Trim())) return Common.FormHelper.Refuse("请输入物料编码！");
                // A duplicate material number is rejected before any key is requested.
                if (specService.getMaterialSpecInfoByNo(this.txtMaterialNO.Text.Trim()) != null) return Common.FormHelper.Refuse("物料编码已存在！");
                BomMaterialSpecEntity entity = new BomMaterialSpecEntity();
                // A new key is drawn for the spec table before the fields are filled.
                entity.LSID = BaseService.getKeyID("T_WMS_BOM_MATERIAL_SPEC");
                setEntity(entity);
                return specService.AddDomain(entity);
            })) toQuery();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow row = Common.FormHelper.SelectedRow(this.gridView1, "修改");
            if (row != null && Common.FormHelper.Execute("修改", () =>
            {
                if (string.IsNullOrEmpty(this.txtMaterialNO.Text.Trim())) return Common.FormHelper.Refuse("请输入物料编码！");
                // The stored entity is reloaded by the row's LSID, so fields outside setEntity
                // keep their saved values. Because the key is LSID, the material number itself can
                // be changed here.
                BomMaterialSpecEntity entity = specService.getMaterialSpecInfoByLsid(Convert.ToInt32(row["LSID"]));
                setEntity(entity);
                return specService.upMaterialSpecInfoByLsid(entity);
            })) toQuery();
        }

        /// <summary>
        /// All three text fields are overwritten with trimmed box values, so an empty box saves an
        /// empty string.
        /// </summary>
        private void setEntity(BomMaterialSpecEntity entity)
        {
            entity.Material_NO = this.txtMaterialNO.Text.Trim();
            entity.Material_Desc = this.txtMaterialDesc.Text.Trim();
            entity.Material_Spec = this.txtMaterialSpec.Text.Trim();
            entity.Emp_No = BaseService.getUserID();
            entity.Emp_Time = BaseService.getServerDataTime();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow row = Common.FormHelper.SelectedRow(this.gridView1, "删除");
            // The delete is keyed by the selected row's LSID, converted with Convert.ToInt32 as in
            // edit.
            if (row != null && Common.FormHelper.Execute("删除", () => specService.delMaterialSpecByLsid(Convert.ToInt32(row["LSID"])))) toQuery();
        }
    }
}
