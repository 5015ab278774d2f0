// Stand-in for DevExpress, written for this project: XtraGrid. A GridControl shows its MainView
// (a GridView: columns, focused row, cell values) as a DataGridView over a DataTable's rows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn { public bool AllowEdit { get; set; } = true; }
    public class GridColumn
    {
        internal GridView View;
        string field = "", caption;
        bool visible = true;
        int index = -1, width = 0;
        public string FieldName { get => field; set { field = value ?? ""; View?.Rebuild(); } }
        public string Caption { get => caption ?? field; set { caption = value; View?.Rebuild(); } }
        public bool Visible { get => visible; set { visible = value; View?.Rebuild(); } }
        public int VisibleIndex { get => index; set { index = value; if (value >= 0) visible = true; View?.Rebuild(); } }
        public int Width { get => width; set { width = value; View?.Rebuild(); } }
        public string Name { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prev, int focused) { PrevFocusedRowHandle = prev; FocusedRowHandle = focused; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public class GridOptionsBehavior
    {
        internal Action Changed;
        bool editable = true, readOnly;
        public bool Editable { get => editable; set { editable = value; Changed?.Invoke(); } }
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed?.Invoke(); } }
    }
    public class GridOptionsView
    {
        internal Action Changed;
        bool auto = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get => auto; set { auto = value; Changed?.Invoke(); } }
        public bool ShowIndicator { get; set; } = true;
    }
    public class GridOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; public bool MultiSelect { get; set; } }

    public class GridColumnCollection : List<GridColumn>
    {
        readonly GridView view;
        internal GridColumnCollection(GridView v) { view = v; }
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
        public new void Add(GridColumn c) { c.View = view; base.Add(c); view.Rebuild(); }
        public void AddRange(GridColumn[] cols) { foreach (var c in cols) Add(c); }
        public GridColumn AddVisible(string fieldName, string caption)
        {
            var c = new GridColumn { FieldName = fieldName, Caption = caption, VisibleIndex = Count };
            Add(c);
            return c;
        }
        public GridColumn AddVisible(string fieldName) => AddVisible(fieldName, fieldName);
        public new void Clear() { base.Clear(); view.Rebuild(); }
    }

    public class GridView : Component, ISupportInitialize
    {
        int focused = -1;
        public GridView() { Columns = new GridColumnCollection(this); OptionsBehavior.Changed = Rebuild; OptionsView.Changed = Rebuild; }
        public GridView(IContainer container) : this() { container?.Add(this); }
        public GridColumnCollection Columns { get; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public event EventHandler DoubleClick;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public void BeginInit() { }
        public void EndInit() { }

        internal DataView Rows => GridControl?.Rows;
        internal void Rebuild() => GridControl?.BuildColumns();
        internal void RaiseDoubleClick() => DoubleClick?.Invoke(this, EventArgs.Empty);
        /// <summary>The columns shown, in order: the added visible ones, or every table column.</summary>
        internal List<GridColumn> Shown(DataTable t)
        {
            if (Columns.Count > 0)
                return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();
            return t == null ? new List<GridColumn>() : t.Columns.Cast<DataColumn>().Select(c => new GridColumn { FieldName = c.ColumnName }).ToList();
        }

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
        internal void SetFocused(int v)
        {
            if (v == focused) return;
            int prev = focused; focused = v;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, v));
        }
        public int RowCount => Rows?.Count ?? 0;
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;
        public DataRow GetDataRow(int rowHandle) => IsValidRowHandle(rowHandle) ? Rows[rowHandle].Row : null;
        public DataRow GetFocusedDataRow() => GetDataRow(focused);
        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? Rows[rowHandle] : null;
        public object GetFocusedRow() => GetRow(focused);
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var r = GetDataRow(rowHandle);
            return r != null && r.Table.Columns.Contains(fieldName) ? r[fieldName] : null;
        }
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focused, fieldName);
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
            GridControl?.SyncFocus();
        }
        public void PostEditor() => GridControl?.Commit();
        public bool UpdateCurrentRow() { GridControl?.Commit(); return true; }
        public void RefreshData() => GridControl?.RefreshDataSource();
        public void BestFitColumns() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo { public int RowHandle { get; set; } = -1; public bool InRow => RowHandle >= 0; }
}

namespace DevExpress.XtraGrid
{
    /// <summary>Shows MainView over DataSource (a DataTable or DataView) in a DataGridView.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = -1;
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

        public void RefreshDataSource() { Bind(); }
        public override void Refresh() { dgv.Refresh(); base.Refresh(); }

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
            bool edit = view.OptionsBehavior.Editable && !view.OptionsBehavior.ReadOnly && !PopupMode;
            dgv.ReadOnly = !edit;
            dgv.AutoSizeColumnsMode = view.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            foreach (var c in view.Shown(t))
            {
                bool isBool = t != null && t.Columns.Contains(c.FieldName) && t.Columns[c.FieldName].DataType == typeof(bool);
                DataGridViewColumn col = isBool ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                col.DataPropertyName = c.FieldName;
                col.Name = c.FieldName;
                col.HeaderText = c.Caption;
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.ReadOnly = !edit || !c.OptionsColumn.AllowEdit;
                if (c.Width > 0) { col.Width = c.Width; col.FillWeight = c.Width; }
                dgv.Columns.Add(col);
            }
        }

        /// <summary>Moves the grid's current cell to the view's focused row.</summary>
        internal void ShowFocused()
        {
            if (view == null || syncing) return;
            int h = view.FocusedRowHandle;
            if (h < 0 || h >= dgv.Rows.Count || dgv.Columns.Count == 0) return;
            var col = dgv.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
            if (col == null) return;
            syncing = true;
            try { dgv.CurrentCell = dgv.Rows[h].Cells[col.Index]; } catch (InvalidOperationException) { }
            syncing = false;
        }
        internal void SyncFocus() => ShowFocused();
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
