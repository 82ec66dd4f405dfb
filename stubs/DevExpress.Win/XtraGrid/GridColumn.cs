// Stand-in for DevExpress.XtraGrid.Columns (GridColumn, its collection, options and sort info).
using System.Collections.ObjectModel;
using System.Text.RegularExpressions;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool ShowCaption { get; set; } = true;
    }

    public class GridColumn
    {
        private bool visible;
        private int visibleIndex = -1;

        public string Name { get; set; }

        public string FieldName { get; set; }

        public string Caption { get; set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (!value)
                    visibleIndex = -1;
            }
        }

        /// <summary>Position among the shown columns; a value of 0 or more also shows the column.</summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value;
                visible = value >= 0;
            }
        }

        /// <summary>
        /// ColumnEdit is only stored and cells are always shown as text or check boxes, whereas
        /// DevExpress shows and edits the column's cells with the assigned repository item.
        /// </summary>
        public RepositoryItem ColumnEdit { get; set; }

        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();

        internal string GetCaption()
        {
            return !string.IsNullOrEmpty(Caption) ? Caption
                : Regex.Replace((FieldName ?? string.Empty).Replace('.', ' ').Replace("!", " "), "(?<=[a-z])(?=[A-Z])", " ").Trim();
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        public void AddRange(GridColumn[] columns)
        {
            foreach (var column in columns)
                Add(column);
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
