using System;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using EltaRix.BOM.Entity;
using EltaRix.BOM.Service;

namespace EltaRix.BOM
{
    public partial class FrmBomCategoryManage : DevExpress.XtraEditors.XtraForm
    {
        BomCategoryService categoryService = new BomCategoryService();

        public FrmBomCategoryManage()
        {
            InitializeComponent();
        }

        private void FrmBomCategoryManage_Load(object sender, EventArgs e)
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
                this.gridControl1.DataSource = categoryService.getCategoryList(this.txtCategory.Text.Trim());
            }
            catch (Exception ex)
            {
                Common.MessageDxUtil.ShowError(ex.Message);
            }
        }

        private void gridView1_RowClick(object sender, RowClickEventArgs e)
        {
            DataRow row = this.gridView1.GetFocusedDataRow();
            if (row != null) this.txtCategory.Text = row["CATEGORY"].ToString();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string category = this.txtCategory.Text.Trim();
            if (string.IsNullOrEmpty(category))
            {
                Common.MessageDxUtil.ShowError("请输入分类！");
                return;
            }
            try
            {
                // 分类名称为表主键，不可重复
                if (categoryService.getCategoryInfoByName(category) != null)
                {
                    Common.MessageDxUtil.ShowError("分类已存在！");
                    return;
                }
                BomCategoryMFEntity entity = new BomCategoryMFEntity();
                entity.Category_ID = BaseService.getKeyID("T_WMS_BOM_CATEGORY_MF");
                entity.Category = category;
                entity.Emp_No = BaseService.getUserID();
                entity.Emp_Time = BaseService.getServerDataTime();
                if (categoryService.AddDomain(entity) <= 0)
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
            if (string.IsNullOrEmpty(this.txtCategory.Text.Trim()))
            {
                Common.MessageDxUtil.ShowError("请输入分类！");
                return;
            }
            try
            {
                BomCategoryMFEntity entity = categoryService.getCategoryInfo(Convert.ToInt32(row["CATEGORY_ID"]));
                entity.Category = this.txtCategory.Text.Trim();
                entity.Emp_No = BaseService.getUserID();
                entity.Emp_Time = BaseService.getServerDataTime();
                if (categoryService.upCategoryInfoByID(entity) <= 0)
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
                if (categoryService.delCategoryByID(Convert.ToInt32(row["CATEGORY_ID"])) <= 0)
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
