// Stand-in for DevExpress, written for this project: XtraGrid. A GridControl shows its MainView
// (a GridView: columns, focused row, cell values) as a DataGridView over a DataTable's rows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        internal GridColumn(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        internal string FieldName { get; }
        internal string Caption { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { RowFocus }
    public class GridOptionsBehavior
    {
        internal Action Changed;
        bool editable = true;
        public bool Editable { get => editable; set { editable = value; Changed?.Invoke(); } }
    }
    public class GridOptionsView
    {
        internal Action Changed;
        bool auto = true;
        /// <summary>
        /// ShowGroupPanel is only stored here. This stub draws no group panel, whereas DevExpress
        /// shows the panel for grouping by dragged columns when it is true.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get => auto; set { auto = value; Changed?.Invoke(); } }
    }
    public class GridOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; }

    public class GridColumnCollection : List<GridColumn>
    {
        readonly GridView view;
        internal GridColumnCollection(GridView v) { view = v; }
        public GridColumn AddVisible(string fieldName, string caption)
        {
            var c = new GridColumn(fieldName, caption);
            Add(c);
            view.Rebuild();
            return c;
        }
    }

    public class GridView : Component, ISupportInitialize
    {
        /// <summary>
        /// In this stub, -1 means no row is focused. DevExpress marks that case with
        /// GridControl.InvalidRowHandle and gives negative handles to group rows, which this stub
        /// does not have.
        /// </summary>
        int focused = -1;
        public GridView() { Columns = new GridColumnCollection(this); OptionsBehavior.Changed = Rebuild; OptionsView.Changed = Rebuild; }
        public GridColumnCollection Columns { get; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public string Name { get; set; }
        internal GridControl GridControl { get; set; }
        public event EventHandler DoubleClick;
        public void BeginInit() { }
        public void EndInit() { }

        internal DataView Rows => GridControl?.Rows;
        internal void Rebuild() => GridControl?.BuildColumns();
        internal void RaiseDoubleClick() => DoubleClick?.Invoke(this, EventArgs.Empty);

        /// <summary>Index of the focused row in the row order shown; -1 when none.</summary>
        public int FocusedRowHandle
        {
            get => focused;
            set
            {
                int n = RowCount;
                int v = value >= 0 && value < n ? value : (n > 0 && value >= n ? n - 1 : -1);
                SetFocused(v);
                GridControl?.ShowFocused();
            }
        }
        internal void SetFocused(int v) => focused = v;
        public int RowCount => Rows?.Count ?? 0;
        bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;
        DataRow GetDataRow(int rowHandle) => IsValidRowHandle(rowHandle) ? Rows[rowHandle].Row : null;
        public DataRow GetFocusedDataRow() => GetDataRow(focused);
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var r = GetDataRow(rowHandle);
            return r != null && r.Table.Columns.Contains(fieldName) ? r[fieldName] : null;
        }
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var r = GetDataRow(rowHandle);
            if (r != null) r[fieldName] = value ?? DBNull.Value;
        }
        /// <summary>Adds a new row to the DataTable and focuses it.</summary>
        public void AddNewRow()
        {
            var t = Rows?.Table;
            if (t == null) return;
            PostEditor();
            // In this stub the row goes into the DataTable at once. In DevExpress, AddNewRow opens
            // a new item row that reaches the data source only when it is posted.
            var r = t.NewRow();
            t.Rows.Add(r);
            for (int i = 0; i < Rows.Count; i++) if (Rows[i].Row == r) { FocusedRowHandle = i; break; }
            GridControl?.FocusGrid();
        }
        public void DeleteRow(int rowHandle)
        {
            var r = GetDataRow(rowHandle);
            if (r == null) return;
            r.Delete();
            FocusedRowHandle = Math.Min(focused, RowCount - 1);
        }
        public void PostEditor() => GridControl?.Commit();
        /// <summary>
        /// This stub always returns true, while DevExpress returns false when the row fails
        /// validation.
        /// </summary>
        public bool UpdateCurrentRow() { GridControl?.Commit(); return true; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>
    /// This stub's GridHitInfo is empty, unlike the DevExpress class, which reports the row, column
    /// and area at a point.
    /// </summary>
    public class GridHitInfo { }
}

namespace DevExpress.XtraGrid
{
    /// <summary>Shows MainView over DataSource (a DataTable or DataView) in a DataGridView.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        readonly DataGridView dgv = new DataGridView
        {
            Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersWidth = 24,
            BackgroundColor = SystemColors.Window, EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2
        };
        object source;
        GridView view;
        bool syncing;
        internal bool PopupMode;
        internal Action<int> RowPicked;

        public GridControl()
        {
            Controls.Add(dgv);
            dgv.BindingContext = new BindingContext();   // binds even when not (yet) on a form, as in a popup
            Size = new Size(400, 200);
            dgv.CurrentCellChanged += (s, e) =>
            {
                if (syncing || view == null) return;
                view.SetFocused(dgv.CurrentCell?.RowIndex ?? -1);
            };
            dgv.CellEndEdit += (s, e) => BeginInvoke((Action)Commit);
            dgv.DataError += (s, e) => { e.ThrowException = false; };
            dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) view?.RaiseDoubleClick(); };
            dgv.CellClick += (s, e) => { if (PopupMode && e.RowIndex >= 0) RowPicked?.Invoke(e.RowIndex); };
            dgv.KeyDown += (s, e) => { if (PopupMode && e.KeyCode == Keys.Enter) { e.Handled = true; RowPicked?.Invoke(dgv.CurrentCell?.RowIndex ?? -1); } };
        }

        public object DataSource { get => source; set { source = value; Bind(); } }
        public GridView MainView
        {
            get => view;
            set { view = value; if (view != null) view.GridControl = this; Bind(); }
        }
        public void BeginInit() { }
        public void EndInit() { }
        internal DataView Rows => source as DataView ?? (source as DataTable)?.DefaultView;

        void Bind()
        {
            syncing = true;
            dgv.DataSource = null;
            BuildColumns();
            dgv.DataSource = Rows;
            syncing = false;
            if (view == null) return;
            int n = view.RowCount;
            int f = view.FocusedRowHandle;
            view.SetFocused(n == 0 ? -1 : f < 0 ? 0 : Math.Min(f, n - 1));
            ShowFocused();
        }

        internal void BuildColumns()
        {
            if (view == null) return;
            var t = Rows?.Table;
            dgv.Columns.Clear();
            dgv.ReadOnly = !view.OptionsBehavior.Editable || PopupMode;
            dgv.AutoSizeColumnsMode = view.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            foreach (var c in view.Columns)
            {
                bool isBool = t != null && t.Columns.Contains(c.FieldName) && t.Columns[c.FieldName].DataType == typeof(bool);
                DataGridViewColumn col = isBool ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                col.DataPropertyName = c.FieldName;
                col.Name = c.FieldName;
                col.HeaderText = c.Caption;
                // Headers never sort in this stub, while DevExpress columns sort on a header click
                // by default.
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv.Columns.Add(col);
            }
        }

        /// <summary>Moves the grid's current cell to the view's focused row.</summary>
        internal void ShowFocused()
        {
            if (view == null || syncing) return;
            int h = view.FocusedRowHandle;
            if (h < 0 || h >= dgv.Rows.Count || dgv.Columns.Count == 0) return;
            syncing = true;
            try { dgv.CurrentCell = dgv.Rows[h].Cells[0]; } catch (InvalidOperationException) { }
            syncing = false;
        }
        internal void FocusGrid() => dgv.Focus();

        /// <summary>Writes the cell being edited into the DataTable.</summary>
        internal void Commit()
        {
            if (dgv.IsDisposed) return;
            if (dgv.IsCurrentCellInEditMode) dgv.EndEdit();
            if (dgv.CurrentRow?.DataBoundItem is DataRowView r && (r.IsEdit || r.IsNew)) r.EndEdit();
        }
    }
}
