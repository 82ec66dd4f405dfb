// Stand-in for DevExpress.XtraGrid views (BaseView, ColumnView, GridView, GridHitInfo): rows, filter, sort, focus and edits over the grid's DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Async.Helpers;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                gridControl = value;
                if (value != null && value.MainView == null)
                    value.MainView = this;
            }
        }

        public event EventHandler Click;

        internal void RaiseClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, whereas in DevExpress they suspend and
        /// then resume the view's updates while its properties are set.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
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

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        /// <summary>
        /// AutoExpandAllGroups is never read here, because no group rows are shown; in DevExpress
        /// it expands every group row.
        /// </summary>
        public bool AutoExpandAllGroups { get; set; }
    }

    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        /// <summary>
        /// EnableAppearanceFocusedCell is never read here, whereas in DevExpress it paints the
        /// focused cell with its own appearance.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    /// <summary>Rows of the grid's data source that fit ActiveFilterCriteria, sorted by SortInfo (group columns first).</summary>
    public class ColumnView : BaseView
    {
        private List<object> rows = new List<object>();
        private PropertyDescriptorCollection props = PropertyDescriptorCollection.Empty;
        private IBindingList bound;
        private CriteriaOperator filter;
        private readonly List<GridColumn> shown = new List<GridColumn>();
        private string shownKey;
        private bool filling;
        private string lastSelection;

        /// <summary>
        /// Adding columns or changing a column's visibility or caption reaches the table only at
        /// the next RefreshData, whereas DevExpress updates the view at once.
        /// </summary>
        public GridColumnCollection Columns { get; } = new GridColumnCollection();

        /// <summary>
        /// Changing this list reorders the rows only at the next RefreshData, whereas the sort info
        /// collection in DevExpress sorts the view again as soon as it changes.
        /// </summary>
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();

        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();

        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();

        public event SelectionChangedEventHandler SelectionChanged;

        public event CellValueChangedEventHandler CellValueChanged;

        /// <summary>Raised after each load of the data source, from the message loop.</summary>
        public event EventHandler AsyncCompleted;

        public CriteriaOperator ActiveFilterCriteria
        {
            get { return filter; }
            set
            {
                filter = value;
                RefreshData();
            }
        }

        public string ActiveFilterString
        {
            get { return filter is null ? string.Empty : filter.ToString(); }
            set { ActiveFilterCriteria = string.IsNullOrEmpty(value) ? null : CriteriaOperator.Parse(value); }
        }

        private DataGridView Table => GridControl?.Table;

        public int FocusedRowHandle
        {
            get
            {
                var cell = Table?.CurrentCell;
                return cell != null && cell.RowIndex < rows.Count ? cell.RowIndex : int.MinValue;
            }
            set
            {
                if (Table != null && value >= 0 && value < rows.Count && Table.ColumnCount > 0)
                    Table.CurrentCell = Table[0, value];
            }
        }

        public int[] GetSelectedRows()
        {
            if (Table == null)
                return new int[0];
            var selected = Table.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).Where(i => i < rows.Count).OrderBy(i => i).ToArray();
            int focused = FocusedRowHandle;
            return selected.Length == 0 && focused >= 0 ? new[] { focused } : selected;
        }

        public object GetRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null;
        }

        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return column == null ? null : GetValue(GetRow(rowHandle), column.FieldName);
        }

        /// <summary>Reads the data source again and shows the rows.</summary>
        public void RefreshData()
        {
            var grid = GridControl;
            if (grid == null || grid.MainView != this || !grid.Ready || filling)
                return;
            filling = true;
            try
            {
                Load(grid);
            }
            finally
            {
                filling = false;
            }
            // As after an asynchronous load: raised once the call that started it has returned.
            grid.BeginInvoke((Action)(() => AsyncCompleted?.Invoke(this, EventArgs.Empty)));
        }

        private void Load(GridControl grid)
        {
            object focused = GetFocusedRow();
            IList list = grid.DataSource == null ? null : ListBindingHelper.GetList(grid.DataSource) as IList;
            if (bound != list)
            {
                if (bound != null)
                    bound.ListChanged -= OnListChanged;
                bound = list as IBindingList;
                if (bound != null)
                    bound.ListChanged += OnListChanged;
            }
            props = list == null ? PropertyDescriptorCollection.Empty : ListBindingHelper.GetListItemProperties(list);
            if (Columns.Count == 0)
                foreach (PropertyDescriptor pd in props)
                    if (pd.IsBrowsable && !pd.Name.Contains("!"))
                        Columns.Add(new GridColumn { FieldName = pd.Name, Visible = true, VisibleIndex = Columns.Count });

            var evaluator = filter is null ? null : new ExpressionEvaluator(props, filter);
            List<object> found = list == null ? new List<object>() : list.Cast<object>().Where(r => evaluator == null || evaluator.Fit(r)).ToList();
            IOrderedEnumerable<object> sorted = null;
            foreach (var info in SortInfo.Where(i => i.Column != null && i.SortOrder != ColumnSortOrder.None))
            {
                string field = info.Column.FieldName;
                Func<object, object> key = r => GetValue(r, field);
                bool down = info.SortOrder == ColumnSortOrder.Descending;
                sorted = sorted == null
                    ? (down ? found.OrderByDescending(key, ValueComparer.Instance) : found.OrderBy(key, ValueComparer.Instance))
                    : (down ? sorted.ThenByDescending(key, ValueComparer.Instance) : sorted.ThenBy(key, ValueComparer.Instance));
            }
            rows = sorted == null ? found : sorted.ToList();

            var table = grid.Table;
            var visible = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();
            string layout = string.Join("|", visible.Select(c => c.FieldName + ":" + c.GetCaption()));
            if (layout != shownKey)
            {
                table.RowCount = 0;
                table.Columns.Clear();
                shown.Clear();
                foreach (var c in visible)
                {
                    Type type = FieldType(list, c.FieldName);
                    DataGridViewColumn dc = type == typeof(bool) || type == typeof(bool?)
                        ? (DataGridViewColumn)new DataGridViewCheckBoxColumn { ThreeState = type != typeof(bool), ReadOnly = true }
                        : new DataGridViewTextBoxColumn { ValueType = typeof(string) };
                    dc.HeaderText = c.OptionsColumn.ShowCaption ? c.GetCaption() : string.Empty;
                    // Clicking a header does not sort here, whereas in DevExpress a click on a
                    // column header sorts by that column by default.
                    dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                    table.Columns.Add(dc);
                    shown.Add(c);
                }
                shownKey = layout;
            }
            table.MultiSelect = OptionsSelection.MultiSelect;
            table.RowCount = table.ColumnCount == 0 ? 0 : rows.Count;
            int index = focused == null ? -1 : rows.IndexOf(focused);
            if (index >= 0 && table.ColumnCount > 0)
            {
                table.ClearSelection();
                table.CurrentCell = table[0, index];
            }
            table.Invalidate();
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            var grid = GridControl;
            if (grid == null || !grid.Ready || filling)
                return;
            if (grid.InvokeRequired)
                grid.BeginInvoke((Action)(() => OnListChanged(sender, e)));
            else if (e.ListChangedType == ListChangedType.ItemChanged)
                grid.Table.Invalidate();
            else
                RefreshData();
        }

        internal void RaiseSelectionChanged()
        {
            string selection = string.Join(",", GetSelectedRows());
            if (filling || selection == lastSelection)
                return;
            lastSelection = selection;
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
        }

        internal bool CanEdit(int columnIndex)
        {
            if (columnIndex < 0 || columnIndex >= shown.Count || !OptionsBehavior.Editable || OptionsBehavior.ReadOnly)
                return false;
            var options = shown[columnIndex].OptionsColumn;
            return options.AllowEdit && !options.ReadOnly;
        }

        internal void CellNeeded(DataGridViewCellValueEventArgs e)
        {
            if (e.ColumnIndex >= shown.Count || e.RowIndex >= rows.Count)
                return;
            object value = GetValue(rows[e.RowIndex], shown[e.ColumnIndex].FieldName);
            e.Value = Table.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn ? value : Convert.ToString(value);
        }

        internal void Push(int rowHandle, int columnIndex, object value)
        {
            if (!CanEdit(columnIndex) || rowHandle < 0 || rowHandle >= rows.Count)
                return;
            var column = shown[columnIndex];
            try
            {
                if (!SetValue(rows[rowHandle], column.FieldName, value))
                    return;
            }
            catch (Exception)
            {
                return;
            }
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, GetValue(rows[rowHandle], column.FieldName)));
        }

        /// <summary>Check boxes are read-only cells of the table; a click flips the value here.</summary>
        internal void Toggle(int rowHandle, int columnIndex)
        {
            if (rowHandle < 0 || rowHandle >= rows.Count || columnIndex < 0 || !(Table.Columns[columnIndex] is DataGridViewCheckBoxColumn))
                return;
            Push(rowHandle, columnIndex, !(GetValue(rows[rowHandle], shown[columnIndex].FieldName) is true));
            Table.InvalidateCell(columnIndex, rowHandle);
        }

        /// <summary>Value of a field: a descriptor of the list, else the path walked property by property ("A.B", "A!", "A!Key").</summary>
        internal object GetValue(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field))
                return null;
            var pd = props.Find(field, false);
            if (pd != null)
            {
                try
                {
                    return pd.GetValue(row);
                }
                catch (Exception)
                {
                }
            }
            object value = row;
            foreach (string part in field.Split('.'))
            {
                if (value is ReadonlyThreadSafeProxyForObjectFromAnotherThread proxy)
                    value = proxy.OriginalRow;
                if (value == null)
                    return null;
                bool key = part.EndsWith("!Key");
                value = TypeDescriptor.GetProperties(value)[key ? part.Substring(0, part.Length - 4) : part.TrimEnd('!')]?.GetValue(value);
                if (key && value != null)
                    value = value.GetType().GetProperties().FirstOrDefault(p => p.GetCustomAttributes(true).Any(a => a.GetType().Name == "KeyAttribute"))?.GetValue(value);
            }
            return value;
        }

        private bool SetValue(object row, string field, object value)
        {
            object target = row;
            var pd = props.Find(field, false);
            if (pd == null)
            {
                int dot = field.LastIndexOf('.');
                if (dot > 0)
                    target = GetValue(row, field.Substring(0, dot));
                if (target == null)
                    return false;
                pd = TypeDescriptor.GetProperties(target)[field.Substring(dot + 1)];
            }
            if (pd == null || pd.IsReadOnly)
                return false;
            if (value is string text && pd.PropertyType != typeof(string))
                value = text.Length == 0 && (!pd.PropertyType.IsValueType || Nullable.GetUnderlyingType(pd.PropertyType) != null)
                    ? null
                    : pd.Converter.ConvertFromString(text);
            object old = pd.GetValue(target);
            if (Equals(old, value) || (old == null && Equals(value, string.Empty)))
                return false;
            pd.SetValue(target, value);
            return true;
        }

        private Type FieldType(IList list, string field)
        {
            var pd = props.Find(field ?? string.Empty, false);
            if (pd != null)
                return pd.PropertyType;
            Type type = list == null ? null : ListBindingHelper.GetListItemType(list);
            foreach (string part in (field ?? string.Empty).Split('.'))
                type = type == null || part.EndsWith("!Key") ? null : TypeDescriptor.GetProperties(type)[part.TrimEnd('!')]?.PropertyType;
            return type;
        }

        private class ValueComparer : IComparer<object>
        {
            public static readonly ValueComparer Instance = new ValueComparer();

            public int Compare(object a, object b)
            {
                if (a == null || b == null)
                    return a == null ? (b == null ? 0 : -1) : 1;
                try
                {
                    return Comparer.Default.Compare(a, b);
                }
                catch (ArgumentException)
                {
                    return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
                }
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public enum DrawFocusRectStyle
    {
        None,
        CellFocus,
        RowFocus,
        RowFullFocus
    }

    public class GridOptionsView
    {
        /// <summary>
        /// None of these flags is read here, whereas in DevExpress they show the auto filter row,
        /// the group panel and the detail expand buttons.
        /// </summary>
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        /// <summary>
        /// None of these detail options is read here, since this stub shows no detail views.
        /// </summary>
        public bool AllowZoomDetail { get; set; } = true;
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
    }

    /// <summary>Grouped columns (the first GroupCount entries of SortInfo) are shown as plain columns, the rows sorted by them.</summary>
    public class GridView : ColumnView
    {
        /// <summary>
        /// GroupCount is only stored and is read nowhere; in DevExpress it is read-only and counts
        /// the columns the view is grouped by.
        /// </summary>
        public int GroupCount { get; set; }

        /// <summary>
        /// GroupFormat and FocusRectStyle are only stored and change nothing in how the table is
        /// drawn, whereas DevExpress uses them to format group rows and to draw the focus
        /// rectangle.
        /// </summary>
        public string GroupFormat { get; set; }

        public DrawFocusRectStyle FocusRectStyle { get; set; }

        /// <summary>
        /// RowHeight is stored but not applied to the table's rows, whereas in DevExpress it sets
        /// the height of data rows, with -1 meaning automatic height.
        /// </summary>
        public int RowHeight { get; set; } = -1;

        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();

        /// <summary>What lies at a point of the grid control (client coordinates).</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo { RowHandle = int.MinValue };
            var table = GridControl?.Table;
            if (table == null)
                return info;
            var hit = table.HitTest(pt.X, pt.Y);
            if (hit.RowIndex >= 0 && (hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.RowHeader))
            {
                info.InRow = true;
                info.RowHandle = hit.RowIndex;
            }
            return info;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public bool InRow { get; internal set; }
        /// <summary>No group rows are shown here, so every row hit is a data row.</summary>
        public bool InDataRow => InRow;
        public int RowHandle { get; internal set; }
    }
}
