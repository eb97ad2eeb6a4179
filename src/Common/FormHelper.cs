/*
 * These are shared routines for the management forms. They get the focused grid row, run a write,
 * and export a table, showing DevExpress message boxes along the way. Refuse and Execute share a
 * return-code convention: a negative count means the user has already been told why the work
 * stopped, zero means the write failed, and a positive count means success. Execute returns true
 * only in the success case, and that result is what lets callers reload their grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Midevel.eMes.SMT.Common;

namespace EltaRix.BOM.Common
{
    /// <summary>
    /// 管理界面的选中行与保存提示
    /// </summary>
    public static class FormHelper
    {
        /// <summary>
        /// 取选中行，没有则提示并返回 null
        /// </summary>
        public static DataRow SelectedRow(GridView view, string action)
        {
            // GetFocusedDataRow gives null when no data row is focused, so callers must check
            // before using the row.
            DataRow row = view.GetFocusedDataRow();
            if (row == null) MessageDxUtil.ShowError("请选择要" + action + "的记录！");
            return row;
        }

        /// <summary>
        /// 拒绝本次操作：提示并返回 -1
        /// </summary>
        public static int Refuse(string message)
        {
            MessageDxUtil.ShowError(message);
            // The -1 lets Execute return false without a second message box.
            return -1;
        }

        /// <summary>
        /// 执行写入：行数大于 0 提示成功并返回 true；为 0 提示失败；为负数（已拒绝）或异常时返回 false
        /// </summary>
        public static bool Execute(string action, Func<int> work)
        {
            try
            {
                int result = work();
                // Negative counts come from Refuse or from a validation return inside work. The
                // reason has already been shown, so nothing more is displayed.
                if (result < 0) return false;
                // For example, an update whose key matches no row returns 0 and shows the action
                // followed by 失败.
                if (result == 0)
                {
                    MessageDxUtil.ShowError(action + "失败");
                    return false;
                }
                MessageDxUtil.ShowTips(action + "成功");
                return true;
            }
            catch (Exception ex)
            {
                // Any exception from work, such as a database error, is shown by its message and
                // reported as false, so callers don't refresh.
                MessageDxUtil.ShowError(ex.Message);
                return false;
            }
        }
    
        /// <summary>
        /// 导出表格数据到所选的 Excel 文件
        /// </summary>
        public static void Export(DataTable dt)
        {
            // Null covers a grid whose DataSource is not a DataTable, because the export button
            // passes it with an as cast.
            if (dt == null || dt.Rows.Count == 0)
            {
                MessageDxUtil.ShowError("没有可导出的数据！");
                return;
            }
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = CommonHelper.ExcelFilter;
            // Cancelling the dialog writes nothing.
            if (dialog.ShowDialog() == DialogResult.OK) CommonHelper.DataTableToExcel(dt, dialog.FileName);
        }
    }
}
