/*
 * Lists Author objects in an editable grid that is bound to one unit of work.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using PersistenceModel.Management.MasterData;

namespace DirectorApp.Controls
{
    public partial class AuthorControl : XtraUserControl
    {
        public AuthorControl()
        {
            InitializeComponent();
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Commits every pending change in the unit of work, not only the edited cell.
            unitOfWork.CommitChanges();
        }
    }
}
