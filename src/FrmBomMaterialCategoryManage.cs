/*
 * Maintains the mapping from part number to category: listing, adding, editing and deleting
 * through BomMaterialCategoryService, with category names resolved through BomCategoryService. The
 * three text boxes serve both as query filters and as edit input, and clicking a row copies that
 * row's values into them. getCategory turns the category text into a category entity, or shows an
 * error and returns null. In that case toQuery skips the query and getEntity returns null. Add,
 * edit and delete run through FormHelper.Execute and requery when it returns true.
 */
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
        /// <summary>
        /// Turns the category name typed by the user into a category entity.
        /// </summary>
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
                // An empty ID means no category filter. For example, if "R" is a known category
                // with Category_ID 5, then "5" is passed.
                string categoryId = "";
                if (!string.IsNullOrEmpty(this.txtCategory.Text.Trim()))
                {
                    BomCategoryMFEntity category = getCategory();
                    // For an unknown name getCategory has already shown an error, and the grid
                    // keeps its previous data.
                    if (category == null) return;
                    categoryId = category.Category_ID.ToString();
                }
                // The model number box takes no part in the filter.
                this.gridControl1.DataSource = materialCategoryService.getMaterialCategoryList(categoryId, this.txtPartsName.Text.Trim());
            }
            catch (Exception ex)
            {
                Common.MessageDxUtil.ShowError(ex.Message);
            }
        }

        private void gridView1_RowClick(object sender, RowClickEventArgs e)
        {
            // Reads the focused row, not e.RowHandle. The column names must match the table the
            // service returns.
            DataRow row = this.gridView1.GetFocusedDataRow();
            if (row == null) return;
            this.txtPartsName.Text = row["PARTSNAME"].ToString();
            this.txtModelNumber.Text = row["MODELNUMBER"].ToString();
            this.txtCategory.Text = row["CATEGORY"].ToString();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string partsName = this.txtPartsName.Text.Trim();
            if (Common.FormHelper.Execute("添加", () =>
            {
                // Checks run inside the lambda so that a refusal goes back through Execute.
                if (string.IsNullOrEmpty(partsName)) return Common.FormHelper.Refuse("请输入配件号！");
                // The part number acts as the unique key, so a duplicate is rejected before any
                // category lookup.
                if (materialCategoryService.getMaterialCategoryInfoByPartsName(partsName) != null) return Common.FormHelper.Refuse("配件号已存在！");
                BomMaterialCategoryEntity entity = getEntity(partsName);
                // A null entity means the category was unknown and its error has already been
                // shown; -1 is returned in its place.
                return entity == null ? -1 : materialCategoryService.AddDomain(entity);
            })) toQuery();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // A null row skips the edit completely.
            DataRow row = Common.FormHelper.SelectedRow(this.gridView1, "修改");
            // 配件号为修改条件，不随输入改变
            if (row != null && Common.FormHelper.Execute("修改", () =>
            {
                BomMaterialCategoryEntity entity = getEntity(row["PARTSNAME"].ToString());
                // The update is keyed by part number, and the category is validated in the same
                // way as for add.
                return entity == null ? -1 : materialCategoryService.upMaterialCategoryInfoByPartsName(entity);
            })) toQuery();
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

        /// <summary>
        /// 界面输入的实体；分类须为已有分类，否则返回 null
        /// </summary>
        private BomMaterialCategoryEntity getEntity(string partsName)
        {
            // The category is validated first, so no entity is built for an unknown name.
            BomCategoryMFEntity category = getCategory();
            if (category == null) return null;
            BomMaterialCategoryEntity entity = new BomMaterialCategoryEntity();
            entity.PartsName = partsName;
            entity.ModelNumber = this.txtModelNumber.Text.Trim();
            entity.Category_ID = category.Category_ID;
            entity.Category = category.Category;
            // The user and server time are stamped on both add and edit.
            entity.Emp_No = BaseService.getUserID();
            entity.Emp_Time = BaseService.getServerDataTime();
            return entity;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow row = Common.FormHelper.SelectedRow(this.gridView1, "删除");
            // The key is the selected row's PARTSNAME, not the text box.
            if (row != null && Common.FormHelper.Execute("删除", () => materialCategoryService.delMaterialCategoryBypartsName(row["PARTSNAME"].ToString()))) toQuery();
        }
    }
}
