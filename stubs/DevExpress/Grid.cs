// Stand-in for the DevExpress WinForms controls (grid control, grid view, columns): own code written from what the project's files call; not the vendor's code.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Microsoft.Win32;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Shows DataSource/DataMember in a DataGridView (InnerGrid) through its MainView. A BindingSource
    /// given as DataSource is used as it is, so its Current follows the focused row.
    /// </summary>
    public class GridControl : Control, ISupportInitialize, IPrintable
    {
        public const int InvalidRowHandle = int.MinValue;
        private object dataSource;
        private string dataMember = string.Empty;
        private BaseView mainView;
        private bool ownSource;
        private int initCount;

        public GridControl()
        {
            InnerGrid = new RowGrid
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            };
            InnerGrid.DataError += (sender, e) => e.ThrowException = false;
            InnerGrid.KeyDown += (sender, e) => OnKeyDown(e);
            InnerGrid.KeyPress += (sender, e) => OnKeyPress(e);
            InnerGrid.Click += (sender, e) => OnClick(e);
            InnerGrid.DoubleClick += (sender, e) => OnDoubleClick(e);
            Controls.Add(InnerGrid);
        }

        /// <summary>The DataGridView that shows the rows.</summary>
        public DataGridView InnerGrid { get; }

        /// <summary>A DataGridView that tells when the current cell is about to move to another row.</summary>
        internal class RowGrid : DataGridView
        {
            /// <summary>Raised with the row the current cell leaves for another, while that row is still current.</summary>
            internal event Action<int> LeavingRow;

            protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
            {
                if (CurrentCellAddress.Y >= 0 && rowIndex >= 0 && rowIndex != CurrentCellAddress.Y && !Disposing)
                {
                    if (IsCurrentCellInEditMode)
                    {
                        EndEdit();
                    }
                    LeavingRow?.Invoke(CurrentCellAddress.Y);
                    if (rowIndex >= RowCount)
                    {
                        // the row's handler reloaded the list and the target row is gone
                        return false;
                    }
                }
                return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            }
        }

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                Bind();
            }
        }

        public string DataMember
        {
            get => dataMember;
            set
            {
                dataMember = value ?? string.Empty;
                Bind();
            }
        }

        /// <summary>The view that shows the rows; a GridView is made when none was set.</summary>
        public BaseView MainView
        {
            get
            {
                if (mainView == null)
                {
                    mainView = new GridView();
                    mainView.GridControl = this;
                }
                return mainView;
            }
            set
            {
                mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                }
                Bind();
            }
        }

        public NotifyingCollection<BaseView> ViewCollection { get; } = new NotifyingCollection<BaseView>();

        public IDXMenuManager MenuManager { get; set; }

        /// <summary>The list the view reads: DataSource itself when it is a BindingSource, else one made over it.</summary>
        internal BindingSource Source { get; private set; }

        public void BeginInit() => initCount++;

        public void EndInit()
        {
            initCount = Math.Max(0, initCount - 1);
            Bind();
        }

        internal bool IsMainView(BaseView view) => mainView == view;

        internal bool Initializing => initCount > 0;

        internal void Bind()
        {
            if (initCount > 0)
            {
                return;
            }
            BindingSource old = Source;
            bool oldOwn = ownSource;
            ownSource = dataSource != null && !(dataSource is BindingSource && dataMember.Length == 0);
            if (!ownSource)
            {
                Source = dataSource as BindingSource;
            }
            else if (!oldOwn || old.DataSource != dataSource || old.DataMember != dataMember)
            {
                Source = new BindingSource(dataSource, dataMember);
            }
            mainView?.SourceChanged(old);
            if (oldOwn && old != Source)
            {
                old.Dispose();
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (mainView == null)
            {
                MainView = new GridView();
            }
            (mainView as GridView)?.ApplyOptions();
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        private readonly GridColumn owner;
        private bool readOnly;
        private bool allowEdit = true;

        internal OptionsColumn(GridColumn owner)
        {
            this.owner = owner;
        }

        public bool ReadOnly
        {
            get => readOnly;
            set
            {
                readOnly = value;
                owner.Push();
            }
        }

        public bool AllowEdit
        {
            get => allowEdit;
            set
            {
                allowEdit = value;
                owner.Push();
            }
        }
    }

    /// <summary>A column of a GridView; it drives one DataGridView column.</summary>
    public class GridColumn : Component
    {
        private string caption;
        private string fieldName = string.Empty;
        private int width = 75;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(this);
        }

        internal GridView View { get; set; }

        internal DataGridViewColumn Column { get; set; }

        internal bool StoredVisible { get; set; }

        internal int StoredVisibleIndex { get; set; } = -1;

        public string Name { get; set; }

        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }

        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }

        public OptionsColumn OptionsColumn { get; }

        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public string Caption
        {
            get => caption ?? fieldName;
            set
            {
                caption = value;
                Push();
            }
        }

        public string FieldName
        {
            get => fieldName;
            set
            {
                fieldName = value ?? string.Empty;
                View?.ColumnsChanged();
            }
        }

        public int Width
        {
            get => Column != null ? Column.Width : width;
            set
            {
                width = value;
                if (Column != null)
                {
                    Column.Width = value;
                }
            }
        }

        public bool Visible
        {
            get => StoredVisible;
            set
            {
                if (value != StoredVisible)
                {
                    VisibleIndex = value ? int.MaxValue : -1;
                }
            }
        }

        /// <summary>Position among the visible columns; -1 hides the column.</summary>
        public int VisibleIndex
        {
            get => View != null ? View.VisibleColumnsInOrder().IndexOf(this) : StoredVisibleIndex;
            set
            {
                if (View != null)
                {
                    View.MoveColumn(this, value);
                }
                else
                {
                    StoredVisible = value >= 0;
                    StoredVisibleIndex = value >= 0 ? Math.Min(value, 10000) : -1;
                }
            }
        }

        /// <summary>Copies the settings to the DataGridView column.</summary>
        internal void Push()
        {
            if (Column == null)
            {
                return;
            }
            Column.HeaderText = Caption;
            Column.ReadOnly = OptionsColumn.ReadOnly || !OptionsColumn.AllowEdit;
            string format = DisplayFormat.FormatString ?? string.Empty;
            Column.DefaultCellStyle.Format = format.StartsWith("{0:", StringComparison.Ordinal) ? format.Substring(3).TrimEnd('}') : format;
            if (AppearanceCell.Options.UseBackColor)
            {
                Column.DefaultCellStyle.BackColor = AppearanceCell.BackColor;
            }
        }

        internal int StoredWidth => width;

        internal void StoreWidth()
        {
            width = Width;
        }
    }

    public class GridColumnCollection : NotifyingCollection<GridColumn>
    {
        internal GridColumnCollection(GridView view)
        {
            Changed = view.ColumnsChanged;
        }

        /// <summary>The column bound to a field (null when there is none).</summary>
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row)
        {
            RowHandle = rowHandle;
            Row = row;
        }

        public int RowHandle { get; }

        public object Row { get; }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }

        public GridColumn Column { get; }

        public object Value { get; }
    }

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object value, bool isGetData)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
            Value = value;
            IsGetData = isGetData;
        }

        public GridColumn Column { get; }

        public int ListSourceRowIndex { get; }

        public bool IsGetData { get; }

        public object Value { get; set; }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }

        public int FocusedRowHandle { get; }
    }

    /// <summary>A view of a GridControl's rows.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get => gridControl;
            set
            {
                if (gridControl != value)
                {
                    gridControl = value;
                    EndInit();
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            if (gridControl != null && gridControl.IsMainView(this))
            {
                gridControl.Bind();
            }
        }

        /// <summary>Called by the grid when the list it reads is set or replaced.</summary>
        internal virtual void SourceChanged(BindingSource oldSource)
        {
        }
    }

    public class ColumnView : BaseView
    {
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public enum NewItemRowPosition
    {
        None,
        Top,
        Bottom
    }

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }

    public class RowClickEventArgs : RowObjectEventArgs
    {
        public RowClickEventArgs(int rowHandle, object row, MouseButtons button, int clicks)
            : base(rowHandle, row)
        {
            Button = button;
            Clicks = clicks;
        }

        public MouseButtons Button { get; }

        public int Clicks { get; }
    }

    /// <summary>Behaviour and view options; the grid takes them when it binds and when it is created.</summary>
    public class GridOptions
    {
        public bool Editable { get; set; } = true;

        public bool ReadOnly { get; set; }

        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;

        public bool ShowAutoFilterRow { get; set; }

        public NewItemRowPosition NewItemRowPosition { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();

        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    /// <summary>
    /// The rows of the grid's list as the DataGridView shows them. Row handles are list indexes
    /// (the DataGridView's row indexes); FocusedRowHandle is the list's Position.
    /// </summary>
    public class GridView : ColumnView
    {
        private BindingSource source;
        private DataGridView hookedGrid;
        private bool autoColumns;
        private bool addingNew;
        private int dirtyRow = -1;
        private bool building;
        private int lastPosition = GridControl.InvalidRowHandle;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
        }

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public event InitNewRowEventHandler InitNewRow;

        public event RowObjectEventHandler RowUpdated;

        public event RowClickEventHandler RowClick;

        public event CellValueChangedEventHandler CellValueChanged;

        public event CustomColumnDataEventHandler CustomUnboundColumnData;

        public event EventHandler DoubleClick;

        public event KeyEventHandler KeyDown;

        public GridColumnCollection Columns { get; }

        public GridOptions OptionsBehavior { get; } = new GridOptions();

        public GridOptions OptionsView => OptionsBehavior;

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();

        private DataGridView Grid => GridControl != null && GridControl.IsMainView(this) ? GridControl.InnerGrid : null;

        public int RowCount => source != null ? source.Count : 0;

        public int DataRowCount => RowCount;

        public int FocusedRowHandle
        {
            get => source != null && source.Count > 0 && source.Position >= 0 ? source.Position : GridControl.InvalidRowHandle;
            set
            {
                if (source != null && value >= 0 && value < source.Count)
                {
                    if (value != source.Position)
                    {
                        PostRow(dirtyRow);
                    }
                    source.Position = value;
                }
            }
        }

        public GridColumn FocusedColumn => Grid?.CurrentCell?.OwningColumn.Tag as GridColumn;

        public bool IsEditing => Grid != null && Grid.IsCurrentCellInEditMode;

        internal override void SourceChanged(BindingSource oldSource)
        {
            BindingSource newSource = GridControl?.Source;
            if (oldSource != null)
            {
                oldSource.PositionChanged -= SourcePositionChanged;
                oldSource.ListChanged -= SourceListChanged;
                oldSource.AddingNew -= SourceAddingNew;
            }
            if (source != null && source != oldSource)
            {
                source.PositionChanged -= SourcePositionChanged;
                source.ListChanged -= SourceListChanged;
                source.AddingNew -= SourceAddingNew;
            }
            if (newSource != source && autoColumns)
            {
                Columns.Clear();
            }
            source = newSource;
            if (source != null)
            {
                source.PositionChanged += SourcePositionChanged;
                source.ListChanged += SourceListChanged;
                source.AddingNew += SourceAddingNew;
                if (Columns.Count == 0)
                {
                    PopulateColumns();
                }
            }
            lastPosition = FocusedRowHandle;
            HookGrid();
            BuildGridColumns();
            if (Grid != null && Grid.DataSource != source)
            {
                Grid.DataSource = source;
            }
        }

        /// <summary>Makes one column for each field of the list.</summary>
        public void PopulateColumns()
        {
            int index = 0;
            GridColumn[] made = source.GetItemProperties(null).Cast<PropertyDescriptor>()
                .Select(p => new GridColumn { FieldName = p.Name, Name = "col" + p.Name, StoredVisible = true, StoredVisibleIndex = index++ }).ToArray();
            Columns.AddRange(made);
            autoColumns = true;
        }

        private void HookGrid()
        {
            DataGridView grid = Grid;
            if (grid == null || grid == hookedGrid)
            {
                return;
            }
            hookedGrid = grid;
            grid.CellValueChanged += GridCellValueChanged;
            grid.RowValidated += GridRowValidated;
            ((GridControl.RowGrid)grid).LeavingRow += row =>
            {
                if (Grid == grid)
                {
                    PostRow(row);
                }
            };
            grid.CellMouseClick += (sender, e) =>
            {
                if (e.RowIndex >= 0 && Grid == grid)
                {
                    RowClick?.Invoke(this, new RowClickEventArgs(e.RowIndex, GetRow(e.RowIndex), e.Button, e.Clicks));
                }
            };
            grid.CellFormatting += GridCellFormatting;
            grid.ColumnDisplayIndexChanged += GridColumnDisplayIndexChanged;
            grid.DoubleClick += (sender, e) => DoubleClick?.Invoke(this, e);
            grid.KeyDown += (sender, e) => KeyDown?.Invoke(this, e);
        }

        internal void ColumnsChanged()
        {
            foreach (GridColumn column in Columns)
            {
                column.View = this;
            }
            BuildGridColumns();
        }

        /// <summary>Makes the DataGridView's columns from Columns, left to right as shown, hidden ones last.</summary>
        private void BuildGridColumns()
        {
            DataGridView grid = Grid;
            if (grid == null || GridControl.Initializing)
            {
                return;
            }
            foreach (GridColumn column in Columns)
            {
                column.StoreWidth();
                column.Column = null;
            }
            List<GridColumn> order = VisibleColumnsInOrder();
            building = true;
            grid.Columns.Clear();
            PropertyDescriptorCollection properties = source?.GetItemProperties(null);
            foreach (GridColumn column in order.Concat(Columns.Where(c => !order.Contains(c))))
            {
                PropertyDescriptor property = properties?.Find(column.FieldName, true);
                Type type = property != null ? property.PropertyType : typeof(string);
                DataGridViewColumn gridColumn = type == typeof(bool) ? new DataGridViewCheckBoxColumn()
                    : type == typeof(byte[]) || typeof(Image).IsAssignableFrom(type) ? new DataGridViewImageColumn()
                    : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                gridColumn.Name = string.IsNullOrEmpty(column.Name) ? column.FieldName : column.Name;
                gridColumn.DataPropertyName = property != null ? property.Name : string.Empty;
                gridColumn.Tag = column;
                gridColumn.Visible = order.Contains(column);
                grid.Columns.Add(gridColumn);
                column.Column = gridColumn;
                gridColumn.Width = column.StoredWidth;
                column.Push();
            }
            building = false;
            ApplyOptions();
        }

        /// <summary>The visible columns, left to right.</summary>
        internal List<GridColumn> VisibleColumnsInOrder()
        {
            return Columns.Where(c => c.StoredVisible && c.StoredVisibleIndex >= 0)
                .Select((c, i) => new { c, i }).OrderBy(x => x.c.StoredVisibleIndex).ThenBy(x => x.i).Select(x => x.c).ToList();
        }

        /// <summary>Puts a column at a visible position (a negative one hides it).</summary>
        internal void MoveColumn(GridColumn column, int visibleIndex)
        {
            List<GridColumn> order = VisibleColumnsInOrder();
            order.Remove(column);
            if (visibleIndex >= 0)
            {
                order.Insert(Math.Min(visibleIndex, order.Count), column);
            }
            SetOrder(order);
            BuildGridColumns();
        }

        private void SetOrder(List<GridColumn> order)
        {
            foreach (GridColumn column in Columns)
            {
                column.StoredVisible = order.Contains(column);
                column.StoredVisibleIndex = order.IndexOf(column);
            }
        }

        /// <summary>Takes the column order a user dragged in the grid.</summary>
        private void GridColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (!building && Grid != null && Columns.All(c => c.Column != null))
            {
                SetOrder(Columns.Where(c => c.Column.Visible).OrderBy(c => c.Column.DisplayIndex).ToList());
            }
        }

        internal void ApplyOptions()
        {
            DataGridView grid = Grid;
            if (grid == null)
            {
                return;
            }
            GridOptions options = OptionsBehavior;
            grid.ReadOnly = !options.Editable || options.ReadOnly;
            grid.AllowUserToAddRows = !grid.ReadOnly && options.AllowAddRows != DefaultBoolean.False
                && (options.AllowAddRows == DefaultBoolean.True || options.NewItemRowPosition != NewItemRowPosition.None);
            if (Appearance.Row.Options.UseFont && Appearance.Row.Font != null)
            {
                grid.DefaultCellStyle.Font = Appearance.Row.Font;
            }
            if (Appearance.HeaderPanel.Options.UseFont && Appearance.HeaderPanel.Font != null)
            {
                grid.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
            }
        }

        private void SourcePositionChanged(object sender, EventArgs e)
        {
            int focused = FocusedRowHandle;
            if (focused != lastPosition)
            {
                int previous = lastPosition;
                lastPosition = focused;
                // the grid posts an edited row before it leaves it; an edit still pending here was
                // left by a move of the list itself and is not posted on the row now focused
                dirtyRow = -1;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, focused));
            }
        }

        private void SourceAddingNew(object sender, AddingNewEventArgs e) => addingNew = true;

        /// <summary>A row added through the binding (AddNew, the grid's new-item row) raises InitNewRow.</summary>
        private void SourceListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded && e.NewIndex >= 0 && e.NewIndex < source.Count)
            {
                DataRowView rowView = source[e.NewIndex] as DataRowView;
                bool isNew = rowView != null ? rowView.IsNew : addingNew;
                addingNew = false;
                if (isNew)
                {
                    // .NET's BindingSource.AddNew makes the new row current; Mono's leaves the position.
                    source.Position = e.NewIndex;
                    InitNewRow?.Invoke(this, new InitNewRowEventArgs(e.NewIndex));
                }
            }
            else if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded && autoColumns)
            {
                Columns.Clear();
                PopulateColumns();
            }
            SourcePositionChanged(sender, EventArgs.Empty);
        }

        private void GridCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && grid == Grid)
            {
                dirtyRow = e.RowIndex;
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, grid.Columns[e.ColumnIndex].Tag as GridColumn, grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
            }
        }

        private void GridRowValidated(object sender, DataGridViewCellEventArgs e) => PostRow(e.RowIndex);

        /// <summary>When the user leaves a row they edited in the grid, its edit is posted and RowUpdated follows.</summary>
        private void PostRow(int rowHandle)
        {
            if (rowHandle < 0 || rowHandle != dirtyRow)
            {
                return;
            }
            dirtyRow = -1;
            try
            {
                (GetRow(rowHandle) as IEditableObject)?.EndEdit();
            }
            catch (Exception)
            {
                return;
            }
            RowUpdated?.Invoke(this, new RowObjectEventArgs(rowHandle, GetRow(rowHandle)));
        }

        private void GridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewColumn column = e.ColumnIndex >= 0 ? ((DataGridView)sender).Columns[e.ColumnIndex] : null;
            if (e.RowIndex >= 0 && column != null && ((GridColumn)column.Tag).UnboundType != DevExpress.Data.UnboundColumnType.Bound && sender == Grid)
            {
                e.Value = GetUnboundValue((GridColumn)column.Tag, e.RowIndex);
            }
        }

        private object GetUnboundValue(GridColumn column, int rowHandle)
        {
            CustomColumnDataEventArgs args = new CustomColumnDataEventArgs(column, GetDataSourceRowIndex(rowHandle), null, true);
            CustomUnboundColumnData?.Invoke(this, args);
            return args.Value;
        }

        public object GetRow(int rowHandle) => source != null && rowHandle >= 0 && rowHandle < source.Count ? source[rowHandle] : null;

        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;

        /// <summary>
        /// A row's index in the list behind the grid: for a table, its place in the table, which a
        /// sort of the grid leaves as it is; otherwise the row handle.
        /// </summary>
        public int GetDataSourceRowIndex(int rowHandle)
        {
            DataRow row = GetDataRow(rowHandle);
            return row != null ? row.Table.Rows.IndexOf(row) : rowHandle;
        }

        /// <summary>The row handle of a row given by its index in the list behind the grid.</summary>
        public int GetRowHandle(int listSourceRowIndex)
        {
            for (int handle = 0; handle < RowCount; handle++)
            {
                if (GetDataSourceRowIndex(handle) == listSourceRowIndex)
                {
                    return handle;
                }
            }
            return GridControl.InvalidRowHandle;
        }

        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);

        /// <summary>A field of a row (DBNull for an empty database value); unbound columns ask CustomUnboundColumnData.</summary>
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            if (row == null)
            {
                return null;
            }
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(fieldName, true);
            if (property != null)
            {
                return property.GetValue(row);
            }
            GridColumn column = Columns[fieldName];
            return column != null && column.UnboundType != DevExpress.Data.UnboundColumnType.Bound ? GetUnboundValue(column, rowHandle) : null;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            object value = GetRowCellValue(rowHandle, column);
            return value is byte[] || value is Image ? string.Empty : column.DisplayFormat.Format(value);
        }

        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);

        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);

        /// <summary>Sets a field of a row and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            object row = GetRow(rowHandle);
            PropertyDescriptor property = row != null ? TypeDescriptor.GetProperties(row).Find(fieldName, true) : null;
            if (property == null)
            {
                return;
            }
            property.SetValue(row, value ?? (row is DataRowView ? DBNull.Value : null));
            GridColumn column = Columns[fieldName];
            if (column != null)
            {
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            }
            Grid?.Invalidate();
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value) => SetRowCellValue(rowHandle, column.FieldName, value);

        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(FocusedRowHandle, fieldName, value);

        /// <summary>Adds a row to the list (InitNewRow fires) and focuses it.</summary>
        public void AddNewRow()
        {
            if (source == null)
            {
                return;
            }
            // the grid's own new-item row is set aside meanwhile: Mono's DataGridView loses track of
            // its rows when the list's position moves onto an added row beside it
            DataGridView grid = Grid;
            bool allowAdd = grid != null && grid.AllowUserToAddRows;
            if (allowAdd)
            {
                grid.AllowUserToAddRows = false;
            }
            int index = source.IndexOf(source.AddNew());
            if (index >= 0)
            {
                source.Position = index;
            }
            if (allowAdd)
            {
                grid.AllowUserToAddRows = true;
            }
        }

        /// <summary>Posts the pending edit of the focused row (RowUpdated follows for a row edited in the grid).</summary>
        public void UpdateCurrentRow()
        {
            CloseEditor();
            source?.EndEdit();
            PostRow(FocusedRowHandle);
        }

        public void CloseEditor()
        {
            if (IsEditing)
            {
                Grid.EndEdit();
            }
        }

        public void DeleteSelectedRows()
        {
            List<int> rows = new List<int>();
            if (Grid != null)
            {
                rows.AddRange(Grid.SelectedRows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && r.Index < RowCount).Select(r => r.Index));
            }
            if (rows.Count == 0 && FocusedRowHandle >= 0)
            {
                rows.Add(FocusedRowHandle);
            }
            foreach (int row in rows.OrderByDescending(r => r))
            {
                DataRowView rowView = GetRow(row) as DataRowView;
                if (rowView != null)
                {
                    rowView.Delete();
                }
                else
                {
                    source.RemoveAt(row);
                }
            }
        }

        public void DeleteRow(int rowHandle)
        {
            DataRowView rowView = GetRow(rowHandle) as DataRowView;
            if (rowView != null)
            {
                rowView.Delete();
            }
            else if (rowHandle >= 0 && rowHandle < RowCount)
            {
                source.RemoveAt(rowHandle);
            }
        }

        public void RefreshData()
        {
            source?.ResetBindings(false);
            Grid?.Refresh();
        }

        public void ClearColumnsFilter()
        {
        }

        /// <summary>The visible columns' captions followed by each row's display texts.</summary>
        public List<string[]> GetShownTable()
        {
            List<GridColumn> shown = VisibleColumnsInOrder();
            List<string[]> table = new List<string[]> { shown.Select(c => c.Caption).ToArray() };
            for (int i = 0; i < RowCount; i++)
            {
                int handle = i;
                table.Add(shown.Select(c => GetRowCellDisplayText(handle, c)).ToArray());
            }
            return table;
        }

        internal List<int> ShownColumnWidths() => VisibleColumnsInOrder().Select(c => c.Width).ToList();

        /// <summary>Writes what the grid shows as an HTML table (which Excel opens).</summary>
        public void ExportToXls(string filePath)
        {
            StringBuilder text = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body><table border=\"1\">\n");
            string cell = "th";
            foreach (string[] row in GetShownTable())
            {
                text.Append("<tr>");
                foreach (string value in row)
                {
                    text.Append('<').Append(cell).Append('>').Append(WebUtility.HtmlEncode(value)).Append("</").Append(cell).Append('>');
                }
                text.Append("</tr>\n");
                cell = "td";
            }
            File.WriteAllText(filePath, text.Append("</table></body></html>\n").ToString(), Encoding.UTF8);
        }

        private static RegistryKey OpenLayoutKey(string path, bool create)
        {
            RegistryKey root = Registry.CurrentUser;
            foreach (RegistryKey hive in new[] { Registry.CurrentUser, Registry.LocalMachine })
            {
                if (path.StartsWith(hive.Name + "\\", StringComparison.OrdinalIgnoreCase))
                {
                    root = hive;
                    path = path.Substring(hive.Name.Length + 1);
                }
            }
            return create ? root.CreateSubKey(path) : root.OpenSubKey(path);
        }

        private static string ColumnKey(GridColumn column) => string.IsNullOrEmpty(column.FieldName) ? column.Name : column.FieldName;

        /// <summary>Stores each column's visibility, position and width under the registry key (under HKEY_CURRENT_USER unless the path names a hive).</summary>
        public void SaveLayoutToRegistry(string path, OptionsLayoutBase options = null)
        {
            using (RegistryKey key = OpenLayoutKey(path, true))
            {
                foreach (GridColumn column in Columns)
                {
                    key.SetValue(ColumnKey(column), string.Format(CultureInfo.InvariantCulture, "{0};{1};{2}", column.Visible ? 1 : 0, column.VisibleIndex, column.Width));
                }
            }
        }

        /// <summary>Restores what SaveLayoutToRegistry stored; a key never saved changes nothing.</summary>
        public void RestoreLayoutFromRegistry(string path, OptionsLayoutBase options = null)
        {
            using (RegistryKey key = OpenLayoutKey(path, false))
            {
                if (key == null)
                {
                    return;
                }
                List<KeyValuePair<GridColumn, int>> shown = new List<KeyValuePair<GridColumn, int>>();
                foreach (GridColumn column in Columns)
                {
                    int[] parts = (key.GetValue(ColumnKey(column)) as string ?? string.Empty).Split(';')
                        .Select(p => int.TryParse(p, out int n) ? n : int.MinValue).ToArray();
                    if (parts.Length != 3 || parts.Contains(int.MinValue))
                    {
                        continue;
                    }
                    column.Width = parts[2] > 0 ? parts[2] : column.Width;
                    if (parts[0] == 1)
                    {
                        shown.Add(new KeyValuePair<GridColumn, int>(column, parts[1]));
                    }
                    else
                    {
                        column.VisibleIndex = -1;
                    }
                }
                foreach (KeyValuePair<GridColumn, int> pair in shown.OrderBy(p => p.Value))
                {
                    pair.Key.VisibleIndex = pair.Value;
                }
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Tile
{
    /// <summary>Placeholder: the namespace is imported but no type of it is named.</summary>
    public class TileView : DevExpress.XtraGrid.Views.Base.ColumnView
    {
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>Placeholder: the namespace is imported but no type of it is named.</summary>
    public class LayoutView : DevExpress.XtraGrid.Views.Base.ColumnView
    {
    }
}
