/*
 * A base for grids that list the stored objects of one XPO class matching a criteria, held in
 * XpoHelper.Instance, the session LoginForm also uses. Subclasses pass the class, the criteria,
 * the field names that become columns in order, and optionally three MainForm items. Every cell
 * change commits the whole session at once. Add asks the subclass for a new object and delete
 * removes the focused row; both then commit and reload the collection. Item handlers are attached
 * in the constructor and removed in Dispose.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DirectorApp.Helper;

namespace DirectorApp.Controls
{
    /// <summary>
    /// A grid of the stored objects of one class, like AuthorControl: each cell edit is committed.
    /// With MainForm's add, save and delete items given, they add a new object, commit, and delete
    /// the focused one; the handlers are removed again on dispose.
    /// </summary>
    public abstract class ObjectGridControl : XtraUserControl
    {
        protected readonly XPCollection collection;
        protected readonly GridView view = new GridView();
        private readonly BarButtonItem add;
        private readonly BarButtonItem save;
        private readonly BarButtonItem delete;

        protected ObjectGridControl(Type objectType, CriteriaOperator criteria, BarButtonItem add, BarButtonItem save, BarButtonItem delete, params string[] fields)
        {
            // A null criteria lists every object of the class, as CountryControl uses it.
            collection = new XPCollection(XpoHelper.Instance, objectType) { Criteria = criteria };
            var grid = new GridControl { Dock = DockStyle.Fill, DataSource = collection, MainView = view };
            grid.ViewCollection.Add(view);
            view.GridControl = grid;
            view.OptionsView.ShowGroupPanel = false;
            // Column i shows fields[i] at visible position i: "Name" and "Value" give colName at 0
            // and colValue at 1.
            for (int i = 0; i < fields.Length; i++)
            {
                view.Columns.Add(new GridColumn { FieldName = fields[i], Name = "col" + fields[i], Visible = true, VisibleIndex = i });
            }
            view.CellValueChanged += view_CellValueChanged;
            Controls.Add(grid);

            this.add = add;
            this.save = save;
            this.delete = delete;
            // Add, save and delete must be given together or not at all, since only add is tested.
            if (add == null) return;
            // The three shared MainForm items are switched on for this grid.
            add.Enabled = save.Enabled = delete.Enabled = true;
            add.ItemClick += add_ItemClick;
            save.ItemClick += save_ItemClick;
            delete.ItemClick += delete_ItemClick;
        }

        protected override void Dispose(bool disposing)
        {
            // Guarded like the constructor, so grids without items skip the removal.
            if (disposing && add != null)
            {
                add.ItemClick -= add_ItemClick;
                save.ItemClick -= save_ItemClick;
                delete.ItemClick -= delete_ItemClick;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Makes the object that add stores.
        /// </summary>
        protected virtual XPBaseObject CreateObject(Session session)
        {
            // Grids built with an add item must override this; grids without one never reach it.
            throw new NotSupportedException();
        }

        private void view_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Commits every pending change in the shared session, not only the edited row.
            XpoHelper.Instance.CommitChanges();
        }

        private void add_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The new object is created in the shared session, committed, and then shown as a row
            // after the reload.
            CreateObject(XpoHelper.Instance);
            XpoHelper.Instance.CommitChanges();
            collection.Reload();
        }

        private void save_ItemClick(object sender, ItemClickEventArgs e)
        {
            XpoHelper.Instance.CommitChanges();
        }

        private void delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // When no row is focused there is no object, and nothing happens.
            var obj = view.GetRow(view.FocusedRowHandle) as XPBaseObject;
            if (obj == null) return;
            obj.Delete();
            XpoHelper.Instance.CommitChanges();
            collection.Reload();
        }
    }
}
