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
            if (!checkNull()) return;
            try
            {
                if (specService.getMaterialSpecInfoByNo(this.txtMaterialNO.Text.Trim()) != null)
                {
                    Common.MessageDxUtil.ShowError("物料编码已存在！");
                    return;
                }
                BomMaterialSpecEntity entity = new BomMaterialSpecEntity();
                entity.LSID = BaseService.getKeyID("T_WMS_BOM_MATERIAL_SPEC");
                setEntity(entity);
                if (specService.AddDomain(entity) <= 0)
                {
                    Common.MessageDxUtil.ShowError("添加失败");
                    return;
                }
                Common.MessageDxUtil.ShowTips("添加成功");
                toQuery();
            }
            catch (Exception ex)
            {
                Common.MessageDxUtil.ShowError(ex.Message);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow row = this.gridView1.GetFocusedDataRow();
            if (row == null)
            {
                Common.MessageDxUtil.ShowError("请选择要修改的记录！");
                return;
            }
            if (!checkNull()) return;
            try
            {
                BomMaterialSpecEntity entity = specService.getMaterialSpecInfoByLsid(Convert.ToInt32(row["LSID"]));
                setEntity(entity);
                if (specService.upMaterialSpecInfoByLsid(entity) <= 0)
                {
                    Common.MessageDxUtil.ShowError("修改失败");
                    return;
                }
                Common.MessageDxUtil.ShowTips("修改成功");
                toQuery();
            }
            catch (Exception ex)
            {
                Common.MessageDxUtil.ShowError(ex.Message);
            }
        }

        private bool checkNull()
        {
            if (string.IsNullOrEmpty(this.txtMaterialNO.Text.Trim()))
            {
                Common.MessageDxUtil.ShowError("请输入物料编码！");
                return false;
            }
            return true;
        }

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
            DataRow row = this.gridView1.GetFocusedDataRow();
            if (row == null)
            {
                Common.MessageDxUtil.ShowError("请选择要删除的记录！");
                return;
            }
            try
            {
                if (specService.delMaterialSpecByLsid(Convert.ToInt32(row["LSID"])) <= 0)
                {
                    Common.MessageDxUtil.ShowError("删除失败");
                    return;
                }
                Common.MessageDxUtil.ShowTips("删除成功");
                toQuery();
            }
            catch (Exception ex)
            {
                Common.MessageDxUtil.ShowError(ex.Message);
            }
        }
    }
}
