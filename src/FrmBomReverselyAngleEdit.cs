/*
 * Edits one reverse-angle record. With no id the form creates a record; with an id it loads that
 * record when the form opens, locks the material code and saves changes back through
 * BomReverselyAngleService. Save checks three required fields, then builds an entity from the
 * trimmed text boxes plus the current user and server time. On success it sets DialogResult to OK
 * so the caller can react; on failure it shows a message and the form stays open. The _id string
 * decides between add and update in loading, saving and entity building.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EltaRix.BOM.Entity;
using EltaRix.BOM.Service;

namespace EltaRix.BOM
{
    public partial class FrmBomReverselyAngleEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Service shared by the load, insert and update calls.
        /// </summary>
        BomReverselyAngleService raService = new BomReverselyAngleService();

        /// <summary>
        /// An empty string means add mode, and so does a null passed to the second constructor,
        /// because every check uses IsNullOrEmpty.
        /// </summary>
        private string _id = "";
        public FrmBomReverselyAngleEdit()
        {
            InitializeComponent();
        }
        public FrmBomReverselyAngleEdit(string id)
        {
            InitializeComponent();
            this._id = id;

        }

        /// <summary>
        /// Runs only in edit mode. _id must parse as an int, or Convert.ToInt32 throws before any
        /// field is filled. The material code box is disabled, so an edit keeps the loaded code.
        /// </summary>
        private void FrmBomReverselyAngleEdit_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_id))
            {
                this.txtMaterialNO.Enabled = false;
                BomReverselyAngleEntity info=raService.getReverselyAngleById(Convert.ToInt32(_id));
                this.txtMaterialNO.Text = info.MATERIAL_NO;
                this.txtReverselyAngle.Text = info.REVERSELY_ANGLE;
                this.txtProgramEncapsulation.Text = info.PROGRAM_SET_ENCAPSULATION;
                this.txtActualEncapsulation.Text = info.ACTUAL_ENCAPSULATION;
                this.txtTapingType.Text = info.TAPING_TYPE;
                this.txtActualPad.Text = info.ACTUAL_PAD;
                this.txtDetermineResults.Text = info.DETERMINE_RESULTS;
                this.txtMaterialType.Text = info.MATERIAL_TYPE;
            }
        }

        /// <summary>
        /// Chooses between insert and update using the same _id test that getEntity uses to pick
        /// the key.
        /// </summary>
        private void btnToSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(_id))
            {
                toAdd();
            }
            else
            {
                toUpdate();
            }
        }

        private void toAdd()
        {
            if (!checkNull()) return;

            try
            {
                BomReverselyAngleEntity info = getEntity();
                int result = raService.AddDomain(info);

                // A count of zero or less counts as failure. DialogResult is left unset, so a
                // modal form stays open and the user can retry.
                if (result <= 0)
                {
                    Common.MessageDxUtil.ShowError("添加失败");
                    return;
                }

                Common.MessageDxUtil.ShowTips("添加成功");
                // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to
                // the caller.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Common.MessageDxUtil.ShowError(ex.Message);
            }
        }

        private void toUpdate()
        {
            if (!checkNull()) return;

            try
            {

                BomReverselyAngleEntity info = getEntity();
                // The update targets the key taken from _id in getEntity, so the row loaded at
                // form load is the one changed.
                int result = raService.upReverselyAngleById(info);

                if (result <= 0)
                {
                    Common.MessageDxUtil.ShowError("修改失败");
                    return;
                }

                Common.MessageDxUtil.ShowTips("修改成功");
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Common.MessageDxUtil.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Stops at the first empty field and names it. Text made only of whitespace counts as
        /// empty because of Trim. The other five fields may be blank and are saved as empty
        /// strings.
        /// </summary>
        private bool checkNull()
        {
            if (string.IsNullOrEmpty(this.txtMaterialNO.Text.Trim()))
            {
                Common.MessageDxUtil.ShowError("请输入物料编号！");
                return false;
            }

            if (string.IsNullOrEmpty(this.txtReverselyAngle.Text.Trim()))
            {
                Common.MessageDxUtil.ShowError("请输入反向角度！");
                return false;
            }
            if (string.IsNullOrEmpty(this.txtMaterialType.Text.Trim()))
            {
                Common.MessageDxUtil.ShowError("请输入物料类型！");
                return false;
            }
            return true;
        }

        private BomReverselyAngleEntity getEntity()
        {
            BomReverselyAngleEntity entity = new BomReverselyAngleEntity();
            if (string.IsNullOrEmpty(_id))
            {
                // Each call in add mode asks BaseService.getKeyID for a new key for this table, so
                // a save that fails and is retried uses a different id.
                entity.REVERSELY_ANGLE_ID = BaseService.getKeyID("T_WMS_BOM_REVERSELY_ANGLE");
            }
            else
            {
                entity.REVERSELY_ANGLE_ID = Convert.ToInt32(_id);
            }
            entity.MATERIAL_NO = this.txtMaterialNO.Text.Trim();
            entity.REVERSELY_ANGLE = this.txtReverselyAngle.Text.Trim();
            entity.PROGRAM_SET_ENCAPSULATION = this.txtProgramEncapsulation.Text.Trim();
            entity.ACTUAL_ENCAPSULATION = this.txtActualEncapsulation.Text.Trim();
            entity.TAPING_TYPE = this.txtTapingType.Text.Trim();
            entity.ACTUAL_PAD = this.txtActualPad.Text.Trim();
            entity.DETERMINE_RESULTS = this.txtDetermineResults.Text.Trim();
            entity.MATERIAL_TYPE = this.txtMaterialType.Text.Trim();
            // Every save, add or update, overwrites the operator and time with the current user
            // and the server clock rather than the client clock.
            entity.EMP_NO = BaseService.getUserID();
            entity.EMP_TIME = BaseService.getServerDataTime();
            return entity;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult, so a ShowDialog caller receives Cancel.
            this.Close();
        }
    }
}
