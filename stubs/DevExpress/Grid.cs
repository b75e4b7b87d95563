// Stands in for the DevExpress WinForms controls: the data grid (GridControl, GridView, GridColumn),
// drawn by a Windows Forms DataGridView that shows one row per item of the grid's DataSource.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnGroupInterval { Default, Value, DisplayText }
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    /// <summary>
    /// Holds the rows (DataSource: a BindingSource, BindingList or List) and shows them through its
    /// MainView. A double-click anywhere on the grid raises DoubleClick.
    /// </summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        object dataSource;
        BaseView mainView;

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public object MenuManager { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        internal bool Initializing { get; private set; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                var oldList = dataSource as IBindingList;
                if (oldList != null)
                    oldList.ListChanged -= OnListChanged;
                dataSource = value;
                var newList = dataSource as IBindingList;
                if (newList != null)
                    newList.ListChanged += OnListChanged;
                RefreshDataSource();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView != null)
                    Controls.Remove(mainView.ViewControl);
                mainView = value;
                if (mainView != null)
                {
                    mainView.GridControl = this;
                    mainView.ViewControl.Dock = DockStyle.Fill;
                    Controls.Add(mainView.ViewControl);
                }
            }
        }

        /// <summary>The rows of DataSource as a list, or null when it holds none.</summary>
        internal IList Rows { get { return DataHelper.GetList(dataSource); } }

        /// <summary>Re-reads every row of DataSource.</summary>
        public void RefreshDataSource()
        {
            if (mainView != null)
                mainView.RefreshData();
        }

        public void BeginInit() { Initializing = true; }

        public void EndInit()
        {
            Initializing = false;
            RefreshDataSource();
        }

        internal void RaiseDoubleClick(EventArgs e) { OnDoubleClick(e); }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (mainView != null)
                mainView.OnListChanged(e);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A way of showing a GridControl's rows.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value)
                    return;
                gridControl = value;
                if (value != null && value.MainView != this)
                    value.MainView = this;
            }
        }

        /// <summary>The control that shows the rows inside the GridControl.</summary>
        internal abstract Control ViewControl { get; }

        public abstract void RefreshData();

        internal abstract void OnListChanged(ListChangedEventArgs e);

        public abstract void BeginInit();
        public abstract void EndInit();
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    #region Options and appearances (values only)

    public class GridViewAppearances
    {
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
    }

    public class GridOptionsView
    {
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowGroupPanel { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowGroup { get; set; }
    }

    public class GridOptionsBehavior
    {
        internal GridView View;
        bool editable = true;

        /// <summary>False makes every column read-only.</summary>
        public bool Editable
        {
            get { return editable; }
            set { editable = value; if (View != null) View.OnLayoutChanged(); }
        }
    }

    #endregion

    /// <summary>
    /// Shows the rows as a table, one column per visible GridColumn in VisibleIndex order. Row
    /// handles are positions in the DataSource. A cell shows its row object's current value whenever it
    /// is read or drawn; cells edited by the user are written to the row object.
    /// </summary>
    public class GridView : BaseView
    {
        readonly DataGridView table = new DataGridView
        {
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AllowUserToOrderColumns = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            MultiSelect = false,
            BackgroundColor = System.Drawing.SystemColors.Window,
            VirtualMode = true,
        };
        int initCount;
        bool loading;
        int focusedRow;
        GridColumn focusedColumn;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsBehavior = new GridOptionsBehavior { View = this };
            table.CurrentCellChanged += (s, e) => OnCurrentCellChanged();
            table.CellMouseDown += (s, e) => OnCellMouseDown(e);
            table.GotFocus += (s, e) => { ShowFocusedCell(); table.Invalidate(); };
            table.CellValueNeeded += (s, e) => OnCellValueNeeded(e);
            table.CellValuePushed += (s, e) => OnCellValuePushed(e);
            table.DoubleClick += (s, e) => { if (GridControl != null) GridControl.RaiseDoubleClick(e); };
        }

        #region Settings

        public GridColumnCollection Columns { get; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsBehavior OptionsBehavior { get; }
        /// <summary>
        /// GroupCount is only stored in this stub, so the rows are never grouped, whereas in
        /// DevExpress a value above zero groups the rows by the first that many sorted columns.
        /// </summary>
        public int GroupCount { get; set; }
        /// <summary>
        /// SortInfo is a plain list that no code here reads, so entries added to it leave the rows
        /// in DataSource order; in DevExpress they sort the view.
        /// </summary>
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();

        internal override Control ViewControl { get { return table; } }

        IList Rows { get { return GridControl == null ? null : GridControl.Rows; } }

        int RowCount { get { var rows = Rows; return rows == null ? 0 : rows.Count; } }

        bool Initializing { get { return initCount > 0 || (GridControl != null && GridControl.Initializing); } }

        #endregion

        #region Focused cell

        /// <summary>The row the user is on (its position in the DataSource); -1 when there are no rows.</summary>
        public int FocusedRowHandle
        {
            // With no rows this stub gives -1, where DevExpress gives
            // GridControl.InvalidRowHandle; a stored handle past the last row gives the last row
            // here.
            get { return RowCount == 0 ? -1 : Math.Min(focusedRow, RowCount - 1); }
            // A negative handle focuses the first row in this stub, while DevExpress keeps
            // negative handles, which stand for group rows or for no focused row.
            set { focusedRow = Math.Max(0, value); ShowFocusedCell(); }
        }

        /// <summary>The column the user is on; the first visible column until one is chosen.</summary>
        public GridColumn FocusedColumn
        {
            get { return focusedColumn ?? VisibleColumns.FirstOrDefault(); }
            set { focusedColumn = value; ShowFocusedCell(); }
        }

        /// <summary>
        /// Follows the cell the user moves to. The table also moves its current cell by itself (when
        /// it is first shown); that is undone, so the focus set from code stays.
        /// </summary>
        void OnCurrentCellChanged()
        {
            var cell = table.CurrentCell;
            if (loading || cell == null)
                return;
            if (table.Focused)
            {
                focusedRow = cell.RowIndex;
                focusedColumn = (GridColumn)table.Columns[cell.ColumnIndex].Tag;
            }
            else if (table.IsHandleCreated)
            {
                table.BeginInvoke((Action)ShowFocusedCell);
            }
        }

        /// <summary>A press on a cell puts the focus there, even while the table has no focus yet.</summary>
        void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            focusedRow = e.RowIndex;
            focusedColumn = (GridColumn)table.Columns[e.ColumnIndex].Tag;
        }

        /// <summary>Moves the table's current cell to FocusedRowHandle and FocusedColumn.</summary>
        void ShowFocusedCell()
        {
            int row = FocusedRowHandle;
            if (loading || row < 0 || table.Columns.Count == 0 || row >= table.Rows.Count)
                return;
            var column = table.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == FocusedColumn) ?? table.Columns[0];
            loading = true;
            try
            {
                table.CurrentCell = table[column.Index, row];
            }
            catch (InvalidOperationException)
            {
                // The table can refuse while it is not yet shown; the handle and column are kept.
            }
            finally
            {
                loading = false;
            }
        }

        #endregion

        #region Cell values

        /// <summary>The named property of the row's object, shown in a column or not; null when there is none.</summary>
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var rows = Rows;
            if (rows == null || rowHandle < 0 || rowHandle >= rows.Count)
                return null;
            return DataHelper.GetValue(rows[rowHandle], fieldName);
        }

        /// <summary>Writes the column's property of the row's object and shows the new value.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var rows = Rows;
            if (rows == null || column == null || rowHandle < 0 || rowHandle >= rows.Count)
                return;
            DataHelper.SetValue(rows[rowHandle], column.FieldName, value);
            table.Invalidate();
        }

        void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            object value = GetRowCellValue(e.RowIndex, ((GridColumn)table.Columns[e.ColumnIndex].Tag).FieldName);
            e.Value = value == null ? "" : value.ToString();
        }

        void OnCellValuePushed(DataGridViewCellValueEventArgs e)
        {
            var rows = Rows;
            if (rows != null && e.RowIndex < rows.Count)
                DataHelper.SetValue(rows[e.RowIndex], ((GridColumn)table.Columns[e.ColumnIndex].Tag).FieldName, e.Value);
        }

        #endregion

        #region Showing the rows

        IEnumerable<GridColumn> VisibleColumns
        {
            get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ThenBy(c => c.AbsoluteIndex); }
        }

        /// <summary>Shows one table row per row of the DataSource and draws them again.</summary>
        public override void RefreshData()
        {
            if (Initializing)
                return;
            loading = true;
            table.RowCount = table.Columns.Count > 0 ? RowCount : 0;
            loading = false;
            table.Invalidate();
            ShowFocusedCell();
        }

        /// <summary>Builds the table's columns again from Columns, then the rows.</summary>
        internal void OnLayoutChanged()
        {
            if (Initializing)
                return;
            loading = true;
            table.Rows.Clear();
            table.Columns.Clear();
            foreach (var column in VisibleColumns)
            {
                // Every column is made unsortable, so a header click never reorders the rows,
                // unlike a DevExpress GridView, where by default it sorts by that column.
                table.Columns.Add(new DataGridViewTextBoxColumn
                {
                    Name = column.Name,
                    HeaderText = string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption,
                    FillWeight = Math.Max(1, column.Width),
                    ReadOnly = !OptionsBehavior.Editable || !column.OptionsColumn.AllowEdit,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    ToolTipText = column.ToolTip,
                    Tag = column,
                });
            }
            loading = false;
            RefreshData();
        }

        internal override void OnListChanged(ListChangedEventArgs e)
        {
            RefreshData();
        }

        #endregion

        public override void BeginInit() { initCount++; }

        public override void EndInit()
        {
            if (initCount > 0)
                initCount--;
            OnLayoutChanged();
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    using DevExpress.XtraGrid.Views.Grid;

    public class GridColumnOptions
    {
        internal GridColumn Column;
        bool allowEdit = true;

        public bool AllowEdit
        {
            get { return allowEdit; }
            set { allowEdit = value; Column.OnChanged(); }
        }

        public DefaultBoolean AllowGroup { get; set; }
    }

    /// <summary>A column of a GridView: the property FieldName of each row, headed by Caption.</summary>
    public class GridColumn
    {
        string caption = "";
        string fieldName = "";
        bool visible;
        int visibleIndex = -1;
        int width = 75;

        public GridColumn() { OptionsColumn = new GridColumnOptions { Column = this }; }

        internal GridView View { get; set; }

        public string Name { get; set; }
        public GridColumnOptions OptionsColumn { get; }
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public ColumnGroupInterval GroupInterval { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public string ToolTip { get; set; }

        /// <summary>The column's position in its view's Columns, shown or not.</summary>
        public int AbsoluteIndex { get { return View == null ? -1 : View.Columns.IndexOf(this); } }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; OnChanged(); }
        }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? ""; OnChanged(); }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (!value)
                    visibleIndex = -1;
                OnChanged();
            }
        }

        /// <summary>The column's place among the shown columns; -1 hides it.</summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                OnChanged();
            }
        }

        public int Width
        {
            get { return width; }
            set { width = value; OnChanged(); }
        }

        internal void OnChanged()
        {
            if (View != null)
                View.OnLayoutChanged();
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly GridView view;

        internal GridColumnCollection(GridView view) { this.view = view; }

        public void AddRange(GridColumn[] columns)
        {
            foreach (var column in columns)
                Add(column);
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = view;
            view.OnLayoutChanged();
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }
}
