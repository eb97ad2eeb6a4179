/*
 * Report form that looks up records for one material number through DataProcessingReporService and
 * shows them in the grid. Export writes whatever table the grid currently holds to Excel.
 */
using System;
using System.Data;
using EltaRix.BOM.Service;

namespace EltaRix.BOM
{
    public partial class FrmApplicationMateriaReport : DevExpress.XtraEditors.XtraForm
    {
        DataProcessingReporService reportService = new DataProcessingReporService();

        public FrmApplicationMateriaReport()
        {
            InitializeComponent();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only code is refused before any query runs.
            if (string.IsNullOrEmpty(this.txtMaterialNo.Text.Trim()))
            {
                Common.MessageDxUtil.ShowError("请输入物料编码！");
                return;
            }
            try
            {
                this.gridControl1.DataSource = reportService.getApplicationMaterialList(this.txtMaterialNo.Text.Trim());
            }
            catch (Exception ex)
            {
                Common.MessageDxUtil.ShowError(ex.Message);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Before any query the DataSource is null, so Export reports that there is nothing to
            // export.
            Common.FormHelper.Export(this.gridControl1.DataSource as DataTable);
        }
    }
}
