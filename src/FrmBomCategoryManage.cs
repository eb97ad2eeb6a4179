/*
 * Maintains categories through BomCategoryService. The grid lists categories matching the text
 * box, and clicking a row copies its name into the box. Add, edit and delete run through
 * FormHelper.Execute, which reloads the grid only on success. Validation happens inside the
 * Execute lambda and rejects with Refuse, whose -1 suppresses a second message. Edit reloads the
 * selected row's entity by CATEGORY_ID and renames it to the box text.
 */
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
                // The box text is the filter, and an empty box is passed as an empty string.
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
            // Copying the name lets the user change it and then press 修改.
            if (row != null) this.txtCategory.Text = row["CATEGORY"].ToString();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The text is read once before Execute, and the lambda checks that captured value.
            string category = this.txtCategory.Text.Trim();
            if (Common.FormHelper.Execute("添加", () =>
            {
                if (string.IsNullOrEmpty(category)) return Common.FormHelper.Refuse("请输入分类！");
                // 分类名称为表主键，不可重复
                if (categoryService.getCategoryInfoByName(category) != null) return Common.FormHelper.Refuse("分类已存在！");
                BomCategoryMFEntity entity = new BomCategoryMFEntity();
                // The new Category_ID comes from BaseService.getKeyID for T_WMS_BOM_CATEGORY_MF.
                entity.Category_ID = BaseService.getKeyID("T_WMS_BOM_CATEGORY_MF");
                entity.Category = category;
                entity.Emp_No = BaseService.getUserID();
                entity.Emp_Time = BaseService.getServerDataTime();
                return categoryService.AddDomain(entity);
            })) toQuery();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow row = Common.FormHelper.SelectedRow(this.gridView1, "修改");
            string category = this.txtCategory.Text.Trim();
            if (row != null && Common.FormHelper.Execute("修改", () =>
            {
                if (string.IsNullOrEmpty(category)) return Common.FormHelper.Refuse("请输入分类！");
                // The stored entity is reloaded by id, so its id and other stored fields carry
                // into the update. If this returns null, the next line throws and Execute shows
                // the exception message.
                BomCategoryMFEntity entity = categoryService.getCategoryInfo(Convert.ToInt32(row["CATEGORY_ID"]));
                entity.Category = category;
                entity.Emp_No = BaseService.getUserID();
                entity.Emp_Time = BaseService.getServerDataTime();
                return categoryService.upCategoryInfoByID(entity);
            })) toQuery();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow row = Common.FormHelper.SelectedRow(this.gridView1, "删除");
            // The key comes from the focused row's CATEGORY_ID; the text box plays no part in
            // deletion.
            if (row != null && Common.FormHelper.Execute("删除", () => categoryService.delCategoryByID(Convert.ToInt32(row["CATEGORY_ID"])))) toQuery();
        }
    }
}
