// Stand-in for the DevExpress grid (not served by any registry): GridControl is a read-only
// DataGridView, GridView its main view with the focused row and the row click.
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        private Views.Grid.GridView _mainView;

        public GridControl()
        {
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        public Views.Grid.GridView MainView
        {
            get { return _mainView; }
            set { _mainView = value; _mainView.GridControl = this; }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowClickEventArgs : System.EventArgs
    {
        public RowClickEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
    }

    public class GridView : Component, ISupportInitialize
    {
        private GridControl _grid;

        public event RowClickEventHandler RowClick;

        public GridControl GridControl
        {
            get { return _grid; }
            set
            {
                _grid = value;
                _grid.CellClick += (s, e) => { if (e.RowIndex >= 0 && RowClick != null) RowClick(this, new RowClickEventArgs(e.RowIndex)); };
            }
        }

        /// <summary>The data row under the grid's current row, or null when there is none.</summary>
        public DataRow GetFocusedDataRow()
        {
            DataRowView view = _grid.CurrentRow == null ? null : _grid.CurrentRow.DataBoundItem as DataRowView;
            return view == null ? null : view.Row;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
