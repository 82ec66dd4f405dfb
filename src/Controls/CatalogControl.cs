using DevExpress.Data;
using DevExpress.Data.Async.Helpers;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DirectorApp.Helper;
using PersistenceModel.Content.Courses;
using System;
using System.Collections.Generic;
using System.Linq;
using CommonLib.Enums;

namespace DirectorApp.Controls
{
    public partial class CatalogControl : XtraUserControl
    {
        readonly Sfb.Shared.Logging.Log Log = Sfb.Shared.Logging.Log.GetLog("DirectorApp");

        /// <summary>
        /// Class constructor
        /// </summary>
        public CatalogControl()
        {
            //-------------------------------------------------------
            InitializeComponent();
            //-------------------------------------------------------
            // Populates the course status radio buttons dynamically
            //-------------------------------------------------------
            Log.Debug("Populate Course Status ToolBar Radio Buttons", null);

            // Adds one radio item for each CourseStatus value, in enum order.
            foreach (CourseStatus courseStatus in typeof(CourseStatus).GetEnumValues())
                this.courseStatusRepositoryItemRadioGroup.Items.Add(new RadioGroupItem(courseStatus, courseStatus.ToString()));

            Dock = System.Windows.Forms.DockStyle.Fill;
            MainForm.Instance.addCourse.Enabled = true;
            // This handler is attached to a main form item that outlives this control. Dispose
            // detaches it again.
            MainForm.Instance.addCourse.ItemClick += addCourse_ItemClick;
            
            mainLayoutControl.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            mainLayoutControl.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.True;
            // The active filter is written to the settings each time an async load finishes, so
            // every filter the user applies is kept for the next session.
            mainGridView.AsyncCompleted += (s1, e1) =>
            {
                Properties.Settings.Default.CatalogControlActiveFilterString = mainGridView.ActiveFilterString;
            };
        }
               
        /// <summary>
        /// handles the 'ItemClick' event of the add course bar button item
        /// ACTION: create a new course
        /// </summary>
        void addCourse_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The course is committed on its own first so it is stored before the course member
            // refers to it. The new member always starts as German.
            Course course = new Course(XpoHelper.Instance);
            XpoHelper.Instance.CommitChanges();
            CourseMember courseMember = new CourseMember(XpoHelper.Instance);
            courseMember.Course = course;
            courseMember.Language = Language.German;
            XpoHelper.Instance.CommitChanges();

            RefreshCourseData();
        }

        private void CatalogControl_Load(object sender, EventArgs e)
        {
            //----------------------------------------------------------------------------
            //  Set the active filters to the view
            //----------------------------------------------------------------------------
            
            // set the active filter to a specific course status
            this.courseStatusBarEditItem.EditValue = CourseStatus.Released;

            // A saved filter string takes precedence over the Released default. The radio group is
            // still set to Released above, so on startup it can show a status that differs from
            // the restored grid filter.
            if (Properties.Settings.Default.CatalogControlActiveFilterString != string.Empty)
            {
                mainGridView.ActiveFilterString = Properties.Settings.Default.CatalogControlActiveFilterString;
            }
            else
            {
                mainGridView.ActiveFilterCriteria = new BinaryOperator("Status",CourseStatus.Released);
            }
            mainGridView.OptionsBehavior.Editable = false;

            // expand all groups by default
            this.mainGridView.OptionsBehavior.AutoExpandAllGroups = true;

            // The details source starts filtered on an Oid of -1, so the details panel stays empty
            // until a row is clicked. The click handler only sets the filter for an Oid above
            // zero.
            this.courseDetailsXpServerCollectionSource.FixedFilterCriteria = new BinaryOperator("Oid", -1);
        }

        /// <summary>
        /// handles the 'Click' event of the Main Grid
        /// ACTION: change filter of course details to the course selected
        /// </summary>
        private void mainGridView_Click(object sender, EventArgs e)
        {
            CriteriaOperator filter = null;
            Log.Debug("Main Grid Click Command invoked", null);
            try
            {
                int[] rows = mainGridView.GetSelectedRows();

                // The selection must be exactly one data row. Group rows have negative handles and
                // are ignored here.
                if (rows.Count() == 1 && rows.First() >= 0)
                {
                    // Get the Course 'OID' by querying the grid based on the selected row
                    int courseOid = (int)this.mainGridView.GetRowCellValue(rows.First(), this.colCourseOid);
                    // An Oid of zero or below is never applied, so the details panel keeps showing
                    // the previous course.
                    if (courseOid > 0)
                    {
                        filter = new BinaryOperator("Oid", courseOid);
                        this.courseDetailsXpServerCollectionSource.FixedFilterCriteria = filter;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed lookup is logged and the details filter is left unchanged.
                Log.Warn("Error while filtering Course Details, Message:\r\n" + ex.Message, null);
            }
        }

        /// <summary>
        /// handles the 'MouseDoubleClick' event of the Main Grid
        /// ACTION: clicking into the main grid causes the course to be entered
        /// </summary>
        private void mainGrid_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Log.Debug("Courses View Double Click command invoked", null);
            EnterCourse();
        }

        /// <summary>
        /// handles the 'EditValueChanged' event of the Course Status radio group
        /// ACTION: change grid filter for selected course status
        /// </summary>
        private void courseStatusRepositoryItemRadioGroup_EditValueChanged(object sender, EventArgs e)
        {
            Log.Debug("Course Status Select Command invoked", null);
            CourseStatus status = (CourseStatus)((RadioGroup)sender).EditValue;

            // All clears the status filter and shows every course; every other value filters the
            // grid by that exact status.
            if (status == CourseStatus.All)
            {
                this.mainGridView.ActiveFilterCriteria = null;
            }
            else
            {
                CriteriaOperator filter = new BinaryOperator("Status", status);
                this.mainGridView.ActiveFilterCriteria = filter;
            }

            this.mainGridView.RefreshData();
        }

        /// <summary>
        /// handles the 'ItemClick' event of the Enter Course button
        /// ACTION: enter the course
        /// </summary>
        private void enterCourseBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Log.Debug("Enter Course Button Command invoked", null);
            EnterCourse();
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
          
        }

        /// <summary>
        /// handles the 'ItemClick' event of the Refresh course button
        /// ACTION: refresh the course
        /// </summary>
        private void refreshBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Log.Debug("Course Status Changed Command invoked", null);

            this.RefreshCourseData();
        }
        
        /// <summary>
        /// Delegate function for refreshing Course Data
        /// </summary>
        private void RefreshCourseData()
        {
            Log.TraceBeginMethod();

            //----------------------------------------
            // Refresh Xpo Datasource attached to the grid
            //  - Reload changed objects
            //----------------------------------------
            (this.courseDetailsXpServerCollectionSource.Session as DevExpress.Xpo.UnitOfWork).ReloadChangedObjects();
            
            //----------------------------------------
            // Refresh Grid data binding
            //----------------------------------------
            this.courseXpInstantFeedbackSource.Refresh();
            // The details source is reloaded after ReloadChangedObjects, so the panel shows the
            // data as currently stored.
            this.courseDetailsXpServerCollectionSource.Reload();


            Log.TraceEndMethod();
        }

        /// <summary>
        /// enters the current course
        /// </summary>
        private void EnterCourse()
        {
            Log.TraceBeginMethod();
            // The filter is saved before leaving this screen, so it is restored when the catalog
            // is shown again.
            Properties.Settings.Default.CatalogControlActiveFilterString = mainGridView.ActiveFilterString;

            List<int> rows = new List<int>(mainGridView.GetSelectedRows());

            // check whether we have a valid selection
            if (rows.Count != 1)
            {
                Log.Warn("No Course selected! Aborting!", null);
                return;
            }
            else
                Log.Info("Entering newly Selected Course...", null);

            Log.Trace("Get currently selected row from handle", null);
            // The instant feedback source can return a read-only proxy rather than the entity
            // itself. The real CourseMember is then read from OriginalRow.
            ReadonlyThreadSafeProxyForObjectFromAnotherThread obj = this.mainGridView.GetRow(rows[0]) as ReadonlyThreadSafeProxyForObjectFromAnotherThread;

            CourseMember selectedCourseMember = this.mainGridView.GetRow(rows[0]) as CourseMember;

            if (selectedCourseMember == null && obj != null)
                selectedCourseMember = obj.OriginalRow as CourseMember;

            //----------------------------------------------------------------------------
            //  Get the Course belonging to the Course Member
            //----------------------------------------------------------------------------
            Log.Trace("Changing Course belonging to Course Member", null);

            if (selectedCourseMember != null)
                MainForm.Instance.ChangeCourse(selectedCourseMember.Course.Oid);// OID
            else
            {
                Log.Warn("Could not load Course Object", null);
                return;
            }
            
            //----------------------------------------------------------------------------
            //  Dispose the previous Course Control instance
            //----------------------------------------------------------------------------
            Log.Trace("Dispose old Course Management Control (What's a crap!)", null);

            // Only one course manager control exists at a time. The previous one is disposed
            // before the new one is created and handed to the main form.
            if (MainForm.CourseManagerControl != null)
                MainForm.CourseManagerControl.Dispose();

            //----------------------------------------------------------------------------
            //  Create new Course Control instance
            //----------------------------------------------------------------------------
            Log.Trace("Display newly selected Course", null);

            MainForm.Instance.ChangeMenu(MainForm.CourseManagerControl = new CourseManagerControl()
            {
                Dock = System.Windows.Forms.DockStyle.Fill,
                Height = this.Height,
                Width = this.Width
            });

            Log.Info("Course '" + selectedCourseMember.Course.ContentName + "' successfully loaded", null);

            Log.TraceEndMethod();
        }

        private void courseXpInstantFeedbackSource_DismissSession(object sender, ResolveSessionEventArgs e)
        {
            // Disposes the session that was created in ResolveSession once the instant feedback
            // source no longer needs it.
            IDisposable disposable = e.Session as IDisposable;
            if (disposable != null)
                disposable.Dispose();
        }

        private void courseXpInstantFeedbackSource_ResolveSession(object sender, ResolveSessionEventArgs e)
        {
            // Each request from the instant feedback source gets its own UnitOfWork, because the
            // data is loaded on a background thread.
            e.Session = new DevExpress.Xpo.UnitOfWork();
        }
    }
}
