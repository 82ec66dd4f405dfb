/*
 * Drives four parts of the main window through their private handlers, each against a fresh data
 * file and a MainForm registered as MainForm.Instance. Each test builds a control and calls its
 * handlers through TestData.Call. It then checks tree labels, grid rows, toolbar button states on
 * the form and objects read back through new units of work. The course manager test reopens the
 * data file to check what was stored, the import answers a modal file dialog from a timer, and the
 * catalog tests show a host form and pump messages so load-time work runs.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonLib.Enums;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DirectorApp.Controls;
using DirectorApp.Helper;
using PersistenceModel.Content.Courses;
using PersistenceModel.Management.Location;
using PersistenceModel.Management.MasterData;
using PersistenceModel.Management.Software;
using Sfb.Persistence.Base;
using Xunit;

namespace DirectorApp.Tests
{
    /// <summary>
    /// The course manager, the IP-to-country import, a grid view and the catalog, each through its own handlers.
    /// </summary>
    public class ViewsTests
    {
        /// <summary>
        /// Counts rows by probing handles 0, 1, 2 and so on until GetRow returns null, so it
        /// assumes contiguous data rows and gives 0 for an empty grid.
        /// </summary>
        private static int Rows(GridView grid)
        {
            int count = 0;
            while (grid.GetRow(count) != null) count++;
            return count;
        }

        private static string Label(TreeListNode node)
        {
            return (string) node.GetValue("colName");
        }

        [Fact]
        public void CourseManagerAddsDeletesAndKeepsContent()
        {
            // NewMainForm registers the form as MainForm.Instance; the control is expected to read
            // form.Course and to switch that form's toolbar buttons.
            var form = TestData.NewMainForm(out string file);
            form.Course = new Course(XpoHelper.Instance) { ContentName = "C" };
            XpoHelper.Instance.CommitChanges();
            var manager = new CourseManagerControl();
            var tree = TestData.Get<TreeList>(manager, "treeList");
            // The course is the single root node, and modules are its children.
            TreeListNode course = tree.Nodes[0];

            // With the course focused, adding a unit does nothing; units need a focused module.
            TestData.Call(manager, "addUnit_ItemClick");
            Assert.Equal(0, course.Nodes.Count);
            TestData.Call(manager, "addModule_ItemClick");
            TreeListNode module = course.Nodes[0];
            Assert.Equal("1 - New Module", Label(module));
            Assert.True(form.addModule.Enabled);
            Assert.False(form.addUnit.Enabled || form.deleteContent.Enabled);

            tree.FocusedNode = module;
            Assert.True(form.addUnit.Enabled);
            Assert.False(form.addModule.Enabled);
            TestData.Call(manager, "addUnit_ItemClick");
            TreeListNode unit = module.Nodes[0];
            Assert.Equal("1.1 - New Unit", Label(unit));

            tree.FocusedNode = unit;
            // Topics and tests share one numbering under the unit, so the test after topic 1.1.1
            // becomes 1.1.2.
            TestData.Call(manager, "addTopic_ItemClick");
            TestData.Call(manager, "addTest_ItemClick");
            Assert.Equal(new[] { "1.1.1 - New Topic", "1.1.2 - New Test" }, unit.Nodes.Cast<TreeListNode>().Select(Label));

            tree.FocusedNode = unit.Nodes[1];
            TestData.Call(manager, "addInstruction_ItemClick");
            TestData.Call(manager, "addExercise_ItemClick");
            // Instructions and exercises under a test are numbered on their own with an In marker.
            Assert.Equal(new[] { "1 In - New Instruction", "2 In - New Exercise" }, unit.Nodes[1].Nodes.Cast<TreeListNode>().Select(Label));

            tree.FocusedNode = unit.Nodes[0];
            Assert.True(form.deleteContent.Enabled);
            // Deleting topic 1.1.1 renumbers the remaining test to 1.1.1; its two children are
            // checked again after the restart.
            TestData.Call(manager, "delete_ItemClick");
            Assert.Equal("1.1.1 - New Test", Label(unit.Nodes[0]));
            manager.Dispose();

            // Restart: a new data layer on the same file.
            TestData.OpenDataFile(file);
            // The old course object belongs to the dropped unit of work, so it is fetched again by
            // Oid from the new XpoHelper instance.
            form.Course = XpoHelper.Instance.GetObjectByKey<Course>(form.Course.Oid);
            manager = new CourseManagerControl();
            tree = TestData.Get<TreeList>(manager, "treeList");
            module = tree.Nodes[0].Nodes[0];
            Assert.Equal("1 - New Module", Label(module));
            module.Expanded = true;
            // The delete and the renumbering from before the restart have been stored.
            Assert.Equal(new[] { "1.1.1 - New Test" }, module.Nodes[0].Nodes.Cast<TreeListNode>().Select(Label));
            module.Nodes[0].Expanded = true;
            Assert.Equal(new[] { "1 In - New Instruction", "2 In - New Exercise" }, module.Nodes[0].Nodes[0].Nodes.Cast<TreeListNode>().Select(Label));
            manager.Dispose();
            File.Delete(file);
        }

        [Fact]
        public void ReadsCsvAndImportsOneCountryPerName()
        {
            var form = TestData.NewMainForm(out string file);
            string csv = Path.GetTempFileName();
            File.WriteAllLines(csv, new[]
            {
                "\"1.0.0.0\",\"1.0.0.255\",\"16777216\",\"16777471\",\"AU\",\"Australia\"",
                "\"1.0.1.0\",\"1.0.3.255\",\"16777472\",\"16778239\",\"KR\",\"Korea, Republic of\"",
                "\"1.0.4.0\",\"1.0.7.255\",\"16778240\",\"16779263\",\"AU\",\"Australia\"",
                "\"1.0.8.0\",\"1.0.15.255\",\"16779264\",\"16781311\",\"KR\",\"Korea, Republic of\"",
                "\"1.0.16.0\",\"1.0.31.255\",\"16781312\",\"16785407\",\"AU\",\"Australia\""
            });
            // Each line holds six quoted fields: start and end address, their numbers, the country
            // code and the name; row 1 is the second line, KR from 16777472 to 16778239.
            var rows = ImportIpToCountry.ReadFromCSV(csv);
            Assert.Equal(5, rows.Count);
            Assert.Equal("1.0.1.0", rows[1].StartIPv4);
            Assert.Equal("1.0.3.255", rows[1].EndIPv4);
            Assert.Equal(16777472L, rows[1].StartIPv4Number);
            Assert.Equal(16778239L, rows[1].EndIPv4Number);
            Assert.Equal("KR", rows[1].CountryCode);
            Assert.Equal("Korea, Republic of", rows[1].Country);

            // Imported twice, the second time from an empty file that reads as no rows; the final
            // counts show the second run neither adds nor removes anything.
            Import(form, csv);
            File.WriteAllText(csv, "");
            Assert.Empty(ImportIpToCountry.ReadFromCSV(csv));
            Import(form, csv);

            // A new UnitOfWork uses XpoDefault.DataLayer, so these reads see what the import
            // committed to the test's data file.
            using (var uow = new UnitOfWork())
            {
                // Five rows but two names: AU appears three times and KR twice, yet each name gets
                // one Country, while every row becomes its own IpRange; Australia's three come
                // from rows 0, 2 and 4.
                Assert.Equal(new[] { "Australia", "Korea, Republic of" }, new XPCollection<Country>(uow).Select(c => c.CountryName).OrderBy(n => n));
                Assert.Equal(3, uow.FindObject<Country>(new DevExpress.Data.Filtering.BinaryOperator("CountryName", "Australia")).IpRanges.Count);
                Assert.Equal(5, new XPCollection<IpRange>(uow).Count);
            }
            File.Delete(csv);
            File.Delete(file);
        }

        /// <summary>
        /// Runs MainForm's import handler, answering its file dialog with the given path.
        /// </summary>
        private static void Import(MainForm form, string csv)
        {
            // A Windows Forms timer ticks on the UI thread, so it still fires while the handler
            // blocks in the dialog's modal message loop.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Any open form other than the main form counts as the dialog; the timer stops
                // first so the dialog is not answered twice.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                {
                    timer.Stop();
                    try
                    {
                        var all = dialog.Controls.Cast<Control>().SelectMany(Flatten).ToList();
                        // The last control whose type is exactly ComboBox takes the path, and the
                        // button captioned Open confirms it.
                        all.Where(c => c.GetType() == typeof(ComboBox)).Last().Text = csv;
                        all.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                    }
                    catch (Exception)
                    {
                        // Cancelling on any failure ends the modal loop, so the test fails on its
                        // assertions instead of hanging.
                        dialog.DialogResult = DialogResult.Cancel;
                    }
                }
            };
            timer.Start();
            TestData.Call(form, "addIpToCountryCSV_ItemClick");
            timer.Dispose();
        }

        /// <summary>
        /// Depth first, each control before its children.
        /// </summary>
        private static Control[] Flatten(Control c)
        {
            return new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(Flatten)).ToArray();
        }

        [Fact]
        public void TemplateViewAddsAndDeletes()
        {
            var form = TestData.NewMainForm(out string file);
            using (var host = new Form())
            {
                var view = new TemplateControl { Dock = DockStyle.Fill };
                host.Controls.Add(view);
                // Showing the host and running DoEvents lets the control's load-time handlers run,
                // which are expected to enable the form's maintenance buttons.
                host.Show();
                Application.DoEvents();
                Assert.True(form.addMaintenanceItem.Enabled && form.deleteMaintenanceItem.Enabled);

                TestData.Call(view, "add_ItemClick");
                // Read through a new unit of work, so the template must already be committed.
                Assert.Equal("New Template", new XPCollection<Template>(new UnitOfWork()).Single().Name);
                var grid = TestData.Get<GridView>(view, "view");
                Assert.Equal(1, Rows(grid));
                // The Oid cell is editable, but a cell edit does not change a stored object's key.
                int oid = ((Template) grid.GetRow(0)).Oid;
                // Row 0, column 0 of the grid control's private Table.
                TestData.Get<DataGridView>(grid.GridControl, "Table")[0, 0].Value = "99";
                Assert.Equal(oid, new XPCollection<Template>(new UnitOfWork()).Single().Oid);
                // Delete works on the focused row, so row 0 is focused first.
                grid.FocusedRowHandle = 0;
                TestData.Call(view, "delete_ItemClick");
                Assert.Empty(new XPCollection<Template>(new UnitOfWork()));
                Assert.Equal(0, Rows(grid));
                view.Dispose();
            }
            File.Delete(file);
        }

        [Fact]
        public void CatalogRestoresTheSavedFilterAndAddsACourseByItsAuthor()
        {
            var form = TestData.NewMainForm(out string file);
            // The names are edited on the Author (Authors view) and shown for the user.
            BasePersistentObject.CurrentUser.Author.Firstname = "Anna";
            BasePersistentObject.CurrentUser.Author.Surname = "Berg";
            XpoHelper.Instance.CommitChanges();
            // The saved filter string is set before the catalog is created and must come out
            // unchanged after the catalog loads and adds a course.
            const string saved = "[Status] = 'InDevelopment'";
            Properties.Settings.Default.CatalogControlActiveFilterString = saved;
            using (var host = new Form())
            {
                var catalog = new CatalogControl();
                host.Controls.Add(catalog);
                host.Show();
                TestData.Pump();
                TestData.Call(catalog, "addCourse_ItemClick");
                TestData.Pump();
                var grid = TestData.Get<GridView>(catalog, "mainGridView");
                Assert.Equal(1, Rows(grid));
                // The author column shows first name and surname joined by a space, taken from the
                // Author edited above.
                Assert.Equal("Anna Berg", grid.GetRowCellValue(0, TestData.Get<GridColumn>(catalog, "gridColumn4")));
                Assert.Equal(saved, Properties.Settings.Default.CatalogControlActiveFilterString);
            }
            // Settings.Default is shared by the whole process, so the filter is cleared for later
            // tests.
            Properties.Settings.Default.CatalogControlActiveFilterString = string.Empty;
            form.Dispose();
            File.Delete(file);
        }

        [Fact]
        public void CatalogFiltersByStatusAndEntersCourse()
        {
            var form = TestData.NewMainForm(out string file);
            var product = new SoftwareProduct(XpoHelper.Instance) { Title = "P", Publisher = new Publisher(XpoHelper.Instance) { Name = "Pub" } };
            // One Released and two InDevelopment courses, with the status held on each course's
            // CourseMember.
            foreach (var status in new[] { CourseStatus.Released, CourseStatus.InDevelopment, CourseStatus.InDevelopment })
            {
                var course = new Course(XpoHelper.Instance) { ContentName = status.ToString(), SoftwareProduct = product };
                new CourseMember(XpoHelper.Instance) { Course = course, Status = status };
            }
            XpoHelper.Instance.CommitChanges();
            Properties.Settings.Default.CatalogControlActiveFilterString = string.Empty;
            var host = new Form { Width = 1200, Height = 800 };
            try
            {
                var catalog = new CatalogControl();
                host.Controls.Add(catalog);
                host.Show();
                var grid = TestData.Get<GridView>(catalog, "mainGridView");
                TestData.Pump();
                // With no saved filter, only the Released course is expected to show.
                Assert.Equal(1, Rows(grid));

                var radio = new RadioGroup();
                radio.EditValue = CourseStatus.InDevelopment;
                // The handler reads the new status from its sender, so a RadioGroup holding the
                // value is passed in place of the grid's editor.
                TestData.Call(catalog, "courseStatusRepositoryItemRadioGroup_EditValueChanged", radio, EventArgs.Empty);
                Assert.Equal(2, Rows(grid));
                radio.EditValue = CourseStatus.All;
                TestData.Call(catalog, "courseStatusRepositoryItemRadioGroup_EditValueChanged", radio, EventArgs.Empty);
                Assert.Equal(3, Rows(grid));

                grid.FocusedRowHandle = 0;
                TestData.Call(catalog, "enterCourseBarButtonItem_ItemClick");
                Assert.NotNull(form.Course);
                Assert.Equal(form.Course.ContentName, TestData.Get<DevExpress.XtraBars.BarStaticItem>(form, "courseLabel").Caption);
                // Entering the focused course sets form.Course, shows its name in the course label
                // and puts the course manager into the main panel.
                Assert.Same(MainForm.CourseManagerControl, TestData.Get<Control>(form, "mainPanel").Controls[0]);
            }
            finally
            {
                // In finally so the host, the form and the data file go even when an assertion
                // fails.
                host.Dispose();
                form.Dispose();
                File.Delete(file);
            }
        }
    }
}
