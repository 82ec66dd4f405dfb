/*
 * Lets the user pick a software product for one course: a grid lists SoftwareProduct objects, and
 * double-clicking a row assigns that product to the course, commits, and closes the form with OK.
 */
namespace DirectorApp.Forms
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.Xpo;
    using PersistenceModel.Content.Courses;
    using PersistenceModel.Management.Software;

    public partial class SoftwareProductForm : XtraForm
    {
        private int courseOid;
        
        public SoftwareProductForm(int courseOid)
        {
            InitializeComponent();

            this.courseOid = courseOid;

            // Uses the main unit of work so that the product picked in the grid and the course
            // loaded on double-click belong to one session.
            this.xpCollectionSoftwareProduct.Session = MainForm.Instance.UnitOfWork;
        }

        private void softwareGrid_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            GridHitInfo hitInfo = this.softwareView.CalcHitInfo(new Point(e.X, e.Y));
            // Double-clicks on headers, group rows or empty space are ignored.
            if(!hitInfo.InDataRow)
                return;
            ColumnView childView = this.softwareGrid.MainView as ColumnView;
            // Int32.MinValue is the grid's invalid row handle, meaning no row has focus.
            if(childView.FocusedRowHandle == Int32.MinValue)
                return;

            SoftwareProduct sp = childView.GetRow(hitInfo.RowHandle) as SoftwareProduct;

            Course course = MainForm.Instance.UnitOfWork.GetObjectByKey<Course>(this.courseOid);
            course.SoftwareProduct = sp;

            MainForm.Instance.UnitOfWork.CommitChanges();

            // When the form is shown modally, this closes it and reports OK to the caller after
            // the commit.
            this.DialogResult = DialogResult.OK;
        }
    }
}
