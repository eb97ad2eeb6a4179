// Stand-in for DevExpress WinForms editors (not served by any registry): thin subclasses of the
// WinForms controls with the members that the program's forms call.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public class SimpleButton : Button { }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { BorderStyle = BorderStyle.FixedSingle; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TextEdit : TextBox
    {
        private readonly Repository.RepositoryItemTextEdit _properties = new Repository.RepositoryItemTextEdit();
        public Repository.RepositoryItemTextEdit Properties { get { return _properties; } }
    }

    public static class XtraMessageBox
    {
        /// <summary>A modal box: the caption as title, the text, and an OK button.</summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // This box ignores the buttons and icon arguments and always shows a single OK button,
            // unlike DevExpress's XtraMessageBox, which shows the requested buttons and icon.
            using (XtraForm box = new XtraForm())
            {
                LabelControl label = new LabelControl { Text = text, Location = new Point(20, 20), Name = "lblMessage" };
                SimpleButton ok = new SimpleButton { Text = "确定", DialogResult = DialogResult.OK, Location = new Point(20, 60) };
                box.Text = caption;
                box.Name = "XtraMessageBox";
                box.ClientSize = new Size(320, 100);
                box.StartPosition = FormStartPosition.CenterScreen;
                box.Controls.Add(label);
                box.Controls.Add(ok);
                box.AcceptButton = ok;
                return box.ShowDialog();
            }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
