/*
 * Builds a report for one material. Query refuses an empty material number. It fills an empty
 * board number from the product's item spec, then loads report rows by material, board and
 * customer code. Export hands the grid's DataTable to the shared export helper.
 */
using System;
using System.Data;
using EltaRix.BOM.Service;

namespace EltaRix.BOM
{
    public partial class FrmDataProcessingReport : DevExpress.XtraEditors.XtraForm
    {
        DataProcessingReporService reportService = new DataProcessingReporService();

        public FrmDataProcessingReport()
        {
            InitializeComponent();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            string materialNo = this.txtMaterialNo.Text.Trim();
            if (string.IsNullOrEmpty(materialNo))
            {
                Common.MessageDxUtil.ShowError("请输入物料编码！");
                return;
            }
            try
            {
                // 板号为空时取产品BOM中 '00' 件的规格
                if (string.IsNullOrEmpty(this.txtBoardNo.Text.Trim()))
                {
                    DataTable spec = reportService.getItemSpecByItemCd(materialNo);
                    // Only the first cell of the first row is used. With no rows the board number
                    // stays empty, and the report query gets an empty string for it.
                    if (spec.Rows.Count > 0) this.txtBoardNo.Text = spec.Rows[0][0].ToString();
                }
                this.gridControl1.DataSource = reportService.getReportDataList(materialNo, this.txtBoardNo.Text.Trim(), this.txtCustCode.Text.Trim());
            }
            catch (Exception ex)
            {
                Common.MessageDxUtil.ShowError(ex.Message);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            Common.FormHelper.Export(this.gridControl1.DataSource as DataTable);
        }
    }
}
