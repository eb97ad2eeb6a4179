using System;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using EltaRix.BOM.Entity;
using EltaRix.BOM.Service;

namespace EltaRix.BOM
{
    public partial class FrmBomMaterialCategoryManage : DevExpress.XtraEditors.XtraForm
    {
        BomMaterialCategoryService materialCategoryService = new BomMaterialCategoryService();
        BomCategoryService categoryService = new BomCategoryService();

        public FrmBomMaterialCategoryManage()
        {
            InitializeComponent();
        }

        private void FrmBomMaterialCategoryManage_Load(object sender, EventArgs e)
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
                string categoryId = "";
                if (!string.IsNullOrEmpty(this.txtCategory.Text.Trim()))
                {
                    BomCategoryMFEntity category = getCategory();
                    if (category == null) return;
                    categoryId = category.Category_ID.ToString();
                }
                this.gridControl1.DataSource = materialCategoryService.getMaterialCategoryList(categoryId, this.txtPartsName.Text.Trim());
            }
            catch (Exception ex)
            {
                Common.MessageDxUtil.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// 按名称取已有的分类，没有则提示并返回 null
        /// </summary>
        private BomCategoryMFEntity getCategory()
        {
            BomCategoryMFEntity category = categoryService.getCategoryInfoByName(this.txtCategory.Text.Trim());
            if (category == null) Common.MessageDxUtil.ShowError("请输入已有的分类！");
            return category;
        }

        private void gridView1_RowClick(object sender, RowClickEventArgs e)
        {
            DataRow row = this.gridView1.GetFocusedDataRow();
            if (row == null) return;
            this.txtPartsName.Text = row["PARTSNAME"].ToString();
            this.txtModelNumber.Text = row["MODELNUMBER"].ToString();
            this.txtCategory.Text = row["CATEGORY"].ToString();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtPartsName.Text.Trim()))
            {
                Common.MessageDxUtil.ShowError("请输入配件号！");
                return;
            }
            try
            {
                if (materialCategoryService.getMaterialCategoryInfoByPartsName(this.txtPartsName.Text.Trim()) != null)
                {
                    Common.MessageDxUtil.ShowError("配件号已存在！");
                    return;
                }
                BomMaterialCategoryEntity entity = getEntity(this.txtPartsName.Text.Trim());
                if (entity == null) return;
                if (materialCategoryService.AddDomain(entity) <= 0)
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
            try
            {
                // 配件号为修改条件，不随输入改变
                BomMaterialCategoryEntity entity = getEntity(row["PARTSNAME"].ToString());
                if (entity == null) return;
                if (materialCategoryService.upMaterialCategoryInfoByPartsName(entity) <= 0)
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

        private BomMaterialCategoryEntity getEntity(string partsName)
        {
            BomCategoryMFEntity category = getCategory();
            if (category == null) return null;
            BomMaterialCategoryEntity entity = new BomMaterialCategoryEntity();
            entity.PartsName = partsName;
            entity.ModelNumber = this.txtModelNumber.Text.Trim();
            entity.Category_ID = category.Category_ID;
            entity.Category = category.Category;
            entity.Emp_No = BaseService.getUserID();
            entity.Emp_Time = BaseService.getServerDataTime();
            return entity;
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
                if (materialCategoryService.delMaterialCategoryBypartsName(row["PARTSNAME"].ToString()) <= 0)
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
