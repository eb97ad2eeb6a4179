/*
 * Lists coordinate rows for the version typed in the version box, and imports or deletes that
 * version's rows through one BomCoordinateService. Both form load and the query button run
 * toQuery, which binds the service result to the grid and shows any exception as an error message.
 * Import and delete both need a non-empty trimmed version. Import then asks for an Excel file and
 * hands its rows to the service. Each one refreshes the grid only when FormHelper.Execute returns
 * true.
 */
using System;
using System.Windows.Forms;
using EltaRix.BOM.Service;
using Midevel.eMes.SMT.Common;

namespace EltaRix.BOM
{
    public partial class FrmBomCoordinateManage : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One service instance per form, shared by query, import and delete.
        /// </summary>
        BomCoordinateService coordinateService = new BomCoordinateService();

        public FrmBomCoordinateManage()
        {
            InitializeComponent();
        }

        private void FrmBomCoordinateManage_Load(object sender, EventArgs e)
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
                // An empty box is still passed on, so what an empty version lists is left to the
                // service.
                this.gridControl1.DataSource = coordinateService.getCoordinateList(this.txtVerNo.Text.Trim());
            }
            catch (Exception ex)
            {
                Common.MessageDxUtil.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// 导入Excel：首行列名 REFDES, SYM_MIRROR, SYM_ROTATE, SYM_X, SYM_Y, COMP_PACKAGE
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            string verNo = this.txtVerNo.Text.Trim();
            // Rows are stored under a version, so both import and delete stop here when none is
            // given.
            if (string.IsNullOrEmpty(verNo))
            {
                Common.MessageDxUtil.ShowError("请输入版本！");
                return;
            }
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = CommonHelper.ExcelFilter;
            // Cancelling the dialog leaves the grid as it was.
            if (dialog.ShowDialog() != DialogResult.OK) return;
            // The Excel file is read inside the lambda, so it is opened only when Execute runs it.
            if (Common.FormHelper.Execute("导入", () => coordinateService.importCoordinate(verNo, CommonHelper.ExcelToDataTable(dialog.FileName)))) toQuery();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string verNo = this.txtVerNo.Text.Trim();
            if (string.IsNullOrEmpty(verNo))
            {
                Common.MessageDxUtil.ShowError("请输入版本！");
                return;
            }
            // Deletion is by version alone; the grid selection plays no part.
            if (Common.FormHelper.Execute("删除", () => coordinateService.delCoordinateByVerNo(verNo))) toQuery();
        }
    }
}
