using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EltaRix.DBCommon;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace EltaRix.BOM.Tests
{
    /// <summary>Drives the screens as a user does: a UI thread, Form1's buttons, the modal boxes.</summary>
    public static class UI
    {
        private static int clicks;

        /// <summary>Runs a test body on its own STA thread and closes every form it left open.</summary>
        public static void Run(Action body)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception ex) { error = ex; }
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            });
            // A culture whose date format is not yyyy-MM-dd, as on many desks.
            thread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) throw new Exception(error.ToString());
        }

        /// <summary>Clicks one of Form1's buttons and returns the screen that it opened.</summary>
        public static T Open<T>(string button) where T : Form
        {
            Form1 launcher = new Form1();
            launcher.Show();
            Click(launcher, button);
            return Application.OpenForms.OfType<T>().Last();
        }

        public static T Get<T>(Form form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Type(Form form, string field, string text)
        {
            Get<Control>(form, field).Text = text;
        }

        /// <summary>
        /// Clicks a button; each modal form that shows meanwhile is handed to onDialog, a message
        /// box is read and closed. Returns the messages shown.
        /// </summary>
        public static List<string> Click(Form form, string button, Action<Form> onDialog = null)
        {
            return Do(() => Get<Button>(form, button).PerformClick(), onDialog);
        }

        /// <summary>Runs an action as Click does, handling the modal forms that it shows.</summary>
        public static List<string> Do(Action action, Action<Form> onDialog = null)
        {
            int depth = ++clicks;
            List<string> messages = new List<string>();
            HashSet<Form> handled = new HashSet<Form>();
            List<System.Windows.Forms.Timer> timers = new List<System.Windows.Forms.Timer>();
            Action arm = null;
            arm = () =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timers.Add(timer);
                timer.Tick += (s, e) =>
                {
                    // Only the innermost click handles the forms that show.
                    if (depth != clicks) return;
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!dialog.Modal || !dialog.Visible || !handled.Add(dialog)) continue;
                        arm();
                        if (dialog.Name == "XtraMessageBox")
                        {
                            messages.Add(dialog.Controls["lblMessage"].Text);
                            dialog.Close();
                        }
                        else if (onDialog != null) onDialog(dialog);
                        else dialog.Close();
                    }
                };
                timer.Start();
            };
            arm();
            try
            {
                action();
            }
            finally
            {
                clicks--;
                timers.ForEach(t => t.Dispose());
            }
            return messages;
        }

        /// <summary>Types a path into a file dialog and accepts it.</summary>
        public static void ChooseFile(Form dialog, string path)
        {
            dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            dialog.AcceptButton.PerformClick();
        }

        /// <summary>Clicks a grid row as the mouse does.</summary>
        public static void ClickRow(Form form, int row)
        {
            DataGridView grid = Get<DataGridView>(form, "gridControl1");
            grid.CurrentCell = grid.Rows[row].Cells[0];
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
        }

        public static DataTable Grid(Form form)
        {
            return (DataTable)Get<DataGridView>(form, "gridControl1").DataSource;
        }

        public static DataTable Sql(string sql)
        {
            return DBCommons.GetDataTable(sql);
        }

        /// <summary>Empties the tables that a test reads.</summary>
        public static void Clear(params string[] tables)
        {
            foreach (string table in tables) DBCommons.ExecuteSql("delete from " + table);
        }
    }
}
