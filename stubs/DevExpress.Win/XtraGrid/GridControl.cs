// Stand-in for DevExpress.XtraGrid.GridControl (and DevExpress.Data selection/sort types): a DataGridView in virtual mode.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.Data
{
    public enum ColumnSortOrder
    {
        None,
        Ascending,
        Descending
    }

    public class SelectionChangedEventArgs : EventArgs
    {
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.XtraGrid
{
    /// <summary>Shows the rows of DataSource through its MainView; mouse events of the rows are raised by the control itself.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        internal readonly DataGridView Table;
        private object dataSource;
        private BaseView mainView;
        private bool initializing;

        public GridControl()
        {
            Table = new DataGridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                RowHeadersWidth = 24,
                BackgroundColor = SystemColors.Window
            };
            Controls.Add(Table);
            Table.MouseDown += (s, e) => OnMouseDown(e);
            Table.MouseUp += (s, e) => OnMouseUp(e);
            Table.MouseClick += (s, e) => OnMouseClick(e);
            Table.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            Table.DoubleClick += (s, e) => OnDoubleClick(e);
            Table.Click += (s, e) =>
            {
                OnClick(e);
                View?.RaiseClick();
            };
            Table.CellValueNeeded += (s, e) => View?.CellNeeded(e);
            Table.CellValuePushed += (s, e) => View?.Push(e.RowIndex, e.ColumnIndex, e.Value);
            Table.CellBeginEdit += (s, e) => e.Cancel = View == null || !View.CanEdit(e.ColumnIndex);
            Table.CellClick += (s, e) => View?.Toggle(e.RowIndex, e.ColumnIndex);
            Table.SelectionChanged += (s, e) => View?.RaiseSelectionChanged();
            Table.DataError += (s, e) => e.ThrowException = false;
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                View?.RefreshData();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null && value.GridControl != this)
                    value.GridControl = this;
            }
        }

        /// <summary>
        /// MenuManager is only stored and nothing here reads it, whereas in DevExpress it supplies
        /// the menus that the grid and its editors show.
        /// </summary>
        public object MenuManager { get; set; }

        /// <summary>
        /// Items added here are never read, whereas DevExpress lets columns use the repository
        /// items registered in this collection as their editors.
        /// </summary>
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        internal ColumnView View => mainView as ColumnView;

        /// <summary>Rows are read only once the control is on screen, so a data source can be set up after InitializeComponent.</summary>
        internal bool Ready => IsHandleCreated && !initializing && !IsDisposed;

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            View?.RefreshData();
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            View?.RefreshData();
        }
    }
}
