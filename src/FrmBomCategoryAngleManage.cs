/*
 * Maintains angle conversion conditions. The grid lists rows filtered by category and customer
 * code, and clicking a row copies its values into the five text boxes. Add, edit and delete run
 * through FormHelper.Execute and reload the grid only when it reports success. Add and edit both
 * build the entity with getEntity, which checks the category through BomCategoryService. A null
 * result from getEntity becomes -1, so Execute stays silent after getEntity's own message. Edit
 * takes LSID from the selected row and every other field from the boxes.
 */
using System;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using EltaRix.BOM.Entity;
using EltaRix.BOM.Service;

namespace EltaRix.BOM
{
    public partial class FrmBomCategoryAngleManage : DevExpress.XtraEditors.XtraForm
    {
        BomCategoryAngleService angleService = new BomCategoryAngleService();
        BomCategoryService categoryService = new BomCategoryService();

        public FrmBomCategoryAngleManage()
        {
            InitializeComponent();
        }

        private void FrmBomCategoryAngleManage_Load(object sender, EventArgs e)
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
                // Only category and customer code filter the list; panel face and the angles are
                // ignored, and blank boxes are passed as empty strings.
                this.gridControl1.DataSource = angleService.getCategoryAngleList(this.txtCategory.Text.Trim(), this.txtCustCode.Text.Trim());
            }
            catch (Exception ex)
            {
                Common.MessageDxUtil.ShowError(ex.Message);
            }
        }

        private void gridView1_RowClick(object sender, RowClickEventArgs e)
        {
            DataRow row = this.gridView1.GetFocusedDataRow();
            // With no focused data row the boxes keep their current text.
            if (row == null) return;
            this.txtCategory.Text = row["CATEGORY"].ToString();
            this.txtCustCode.Text = row["CUSTCODE"].ToString();
            this.txtPanelFace.Text = row["PANEL_FACE"].ToString();
            this.txtPcbAngle.Text = row["PCB_ANGLE"].ToString();
            this.txtRealityAngle.Text = row["REALITY_ANGLE"].ToString();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (Common.FormHelper.Execute("添加", () =>
            {
                BomCategoryAngleEntity entity = getEntity();
                // The -1 makes Execute return false quietly, because getEntity already showed the
                // reason.
                if (entity == null) return -1;
                // The new key comes from BaseService.getKeyID for this table before the insert.
                entity.LSID = BaseService.getKeyID("T_WMS_BOM_CATEGORY_ANGLE");
                return angleService.AddDomain(entity);
            })) toQuery();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow row = Common.FormHelper.SelectedRow(this.gridView1, "修改");
            if (row != null && Common.FormHelper.Execute("修改", () =>
            {
                BomCategoryAngleEntity entity = getEntity();
                if (entity == null) return -1;
                // The key comes from the row captured before Execute, so the update targets that
                // row whatever the boxes hold.
                entity.LSID = Convert.ToInt64(row["LSID"]);
                return angleService.upCategoryAngleById(entity);
            })) toQuery();
        }

        /// <summary>
        /// 界面输入的实体：分类须为已有分类，两个角度须为数字，否则提示并返回 null
        /// </summary>
        private BomCategoryAngleEntity getEntity()
        {
            decimal pcbAngle, realityAngle;
            // The category check runs first, so a missing category is reported even when the
            // angles are also invalid.
            if (categoryService.getCategoryInfoByName(this.txtCategory.Text.Trim()) == null)
            {
                Common.MessageDxUtil.ShowError("请输入已有的分类！");
                return null;
            }
            // Both angles must parse as decimal under the current culture. For example, 90 and
            // -90.5 pass, but 90° or an empty box fails.
            if (!decimal.TryParse(this.txtPcbAngle.Text.Trim(), out pcbAngle) || !decimal.TryParse(this.txtRealityAngle.Text.Trim(), out realityAngle))
            {
                Common.MessageDxUtil.ShowError("角度须为数字！");
                return null;
            }
            BomCategoryAngleEntity entity = new BomCategoryAngleEntity();
            entity.Category = this.txtCategory.Text.Trim();
            entity.CustCode = this.txtCustCode.Text.Trim();
            entity.Panel_Face = this.txtPanelFace.Text.Trim();
            entity.Pcb_Angle = pcbAngle;
            entity.Reality_Angle = realityAngle;
            // The operator and the time are filled from BaseService on every add and edit.
            entity.Emp_No = BaseService.getUserID();
            entity.Emp_Time = BaseService.getServerDataTime();
            return entity;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow row = Common.FormHelper.SelectedRow(this.gridView1, "删除");
            // Execute shows 删除成功 or 删除失败, and the grid reloads only on success.
            if (row != null && Common.FormHelper.Execute("删除", () => angleService.delCategoryAngleById(Convert.ToInt32(row["LSID"])))) toQuery();
        }
    }
}
