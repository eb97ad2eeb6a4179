/*
 * Wraps XtraMessageBox in two modal one-button dialogs that block until closed. ShowError uses the
 * error icon and the caption 错误, and ShowTips uses the information icon and the caption 提示.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EltaRix.BOM.Common
{
    /// <summary>
    /// 消息框
    /// </summary>
    public static class MessageDxUtil
    {
        public static void ShowError(string message)
        {
            XtraMessageBox.Show(message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowTips(string message)
        {
            XtraMessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
