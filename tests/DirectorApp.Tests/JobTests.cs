/*
 * Each test gets a fresh MainForm from TestData.NewMainForm, bound to a new data file, with one
 * committed Course (software product "P") set as form.Course. Controls under test are docked into
 * one shared host Form, ribbon items are fired through Click, and private handlers and fields are
 * reached by name through TestData.Call and TestData.Get. xUnit builds a new instance for every
 * test, so the constructor and Dispose run around each one and no form, file or host is shared
 * between tests. Only MainForm.CourseManagerControl and the user settings outlive a test, and the
 * tests that touch them put them back.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonLib.Enums;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DirectorApp.Controls;
using DirectorApp.Forms;
using DirectorApp.Helper;
using PersistenceModel.Content.Automation;
using PersistenceModel.Content.Courses;
using PersistenceModel.Content.Steps;
using PersistenceModel.Management.MasterData;
using PersistenceModel.Management.Software;
using Sfb.Shared.Logging;
using Xunit;

namespace DirectorApp.Tests
{
    /// <summary>
    /// The step editor, authors, macros, software products, refresh and exit, each through its own handlers;
    /// what they stored is read back from the data file.
    /// </summary>
    public class JobTests : IDisposable
    {
        private readonly MainForm form;
        private readonly string file;
        private readonly Course course;
        /// <summary>
        /// A fixed 1200x800 host gives docked controls a real size to lay their grids out in, which
        /// Row needs for its cell rectangles.
        /// </summary>
        private readonly Form host = new Form { Width = 1200, Height = 800 };

        public JobTests()
        {
            // The out path is the data file that Dispose deletes and that the tests reload to
            // check what was stored.
            form = TestData.NewMainForm(out file);
            // The product "P" is what the macro test later expects a saved macro to carry, and
            // what the software product dialog shows in its first row.
            course = new Course(XpoHelper.Instance) { ContentName = "C", SoftwareProduct = new SoftwareProduct(XpoHelper.Instance) { Title = "P" } };
            // Committed before any handler runs, so the course and its product are already in the
            // file when a test reads it back.
            XpoHelper.Instance.CommitChanges();
            form.Course = course;
        }

        public void Dispose()
        {
            // Host and form are disposed before the file is deleted, so no control of this test is
            // still open when the file goes.
            host.Dispose();
            form.Dispose();
            System.IO.File.Delete(file);
        }

        /// <summary>Shows the control in the host form, as ChangeMenu shows a view.</summary>
        private T Show<T>(T control) where T : Control
        {
            control.Dock = DockStyle.Fill;
            // Each call adds to the same host; controls from earlier calls stay until Dispose.
            host.Controls.Add(control);
            host.Show();
            TestData.Pump();
            return control;
        }

        /// <summary>Raises a ribbon item's ItemClick, as a click on it does.</summary>
        private static void Click(BarItem item)
        {
            // OnItemClick is not public, so it is invoked by name; the handlers attached to the
            // item's ItemClick run, including ones a view attached.
            TestData.Call(item, "OnItemClick");
        }

        /// <summary>A mouse event in the middle of a row of the grid.</summary>
        private static MouseEventArgs Row(GridControl grid, int row)
        {
            // The grid's "Table" field is read as a DataGridView. If the cell is not displayed,
            // GetCellDisplayRectangle gives Rectangle.Empty and the event lands at 0,0.
            var cell = TestData.Get<DataGridView>(grid, "Table").GetCellDisplayRectangle(0, row, false);
            // Middle of the cell, e.g. a cell at X=40, Y=22, 100 wide and 20 high gives the point
            // 90,32; the click count is 2.
            return new MouseEventArgs(MouseButtons.Left, 2, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
        }

        [Fact]
        public void StepEditorCreatesTheLanguageMemberAndSavesIt()
        {
            // Only an en_US member exists, so switching to German below must make the editor
            // create a German member.
            var step = new Step(XpoHelper.Instance) { ContentName = "S", NmeaStatus = NmeaMode.Replay };
            step.StepMembers.Add(new StepMember(XpoHelper.Instance) { Language = Language.en_US, Title = "Open" });
            XpoHelper.Instance.CommitChanges();
            // The course manager holds the content info that the editor fills and reads.
            var manager = new CourseManagerControl();
            // The language is set before the editor is built, so it opens on the en_US title
            // "Open".
            form.language.EditValue = Language.en_US.ToString();

            var editor = Show(new EditStepControl(step.Oid));
            var title = TestData.Get<TextEdit>(editor, "title");
            Assert.Equal("Open", title.Text);
            // With no German member the title shows the placeholder text; the typed title then
            // becomes that member's title on save.
            form.language.EditValue = "German";
            Assert.Equal("New Instruction for German", title.Text);
            title.Text = "Öffnen";
            // The content name is edited through the static ContentInfo, which the course manager
            // above holds, not through the editor.
            CourseManagerControl.ContentInfo.name.Text = "Renamed";
            Click(form.saveContent);

            // These steps come after the save; the reload below checks only names and titles, not
            // the NMEA values.
            TestData.Get<ComboBoxEdit>(editor, "nmeaMode").EditValue = NmeaMode.None;
            Assert.False(TestData.Get<SpinEdit>(editor, "nmeaStart").Enabled || TestData.Get<SpinEdit>(editor, "nmeaEnd").Enabled);
            TestData.Get<SpinEdit>(editor, "nmeaStart").Value = 7;
            // The end position follows the start: setting the start to 7 moves the end to 7 as
            // well.
            Assert.Equal(7, TestData.Get<SpinEdit>(editor, "nmeaEnd").Value);

            var stored = TestData.Reload(file).GetObjectByKey<Step>(step.Oid);
            Assert.Equal("Renamed", stored.ContentName);
            Assert.Equal("Open", stored.GetLanguage(Language.en_US).Title);
            // Both titles are stored: the save adds the German member and leaves the en_US one as
            // it was.
            Assert.Equal("Öffnen", stored.GetLanguage(Language.German).Title);
            manager.Dispose();
        }

        [Fact]
        public void TypedNmeaStartIsSaved()
        {
            // Start and end begin at 1, so a stored 8 for both shows that the typed start reached
            // the step and pulled the end along.
            var step = new Step(XpoHelper.Instance) { ContentName = "S", NmeaStatus = NmeaMode.Replay, NmeaStartPos = 1, NmeaEndPos = 1 };
            XpoHelper.Instance.CommitChanges();
            var manager = new CourseManagerControl();
            form.language.EditValue = Language.en_US.ToString();
            var editor = Show(new EditStepControl(step.Oid));
            // Typed as a user types it, into the text box of the spin editor.
            TestData.Get<SpinEdit>(editor, "nmeaStart").Controls[0].Controls.OfType<TextBox>().Single().Text = "8";
            // The save is clicked right after typing, with no focus change, so the typed text must
            // be taken up without leaving the box.
            Click(form.saveContent);

            var stored = TestData.Reload(file).GetObjectByKey<Step>(step.Oid);
            Assert.Equal(new[] { 8, 8 }, new[] { stored.NmeaStartPos, stored.NmeaEndPos });
            manager.Dispose();
        }

        [Fact]
        public void AuthorCellEditIsCommitted()
        {
            // gridView1 is the AuthorControl's private grid view; its control's Table holds the
            // editable cells.
            var grid = TestData.Get<GridView>(Show(new AuthorControl()), "gridView1");
            var table = TestData.Get<DataGridView>(grid.GridControl, "Table");
            // Column 1 is Firstname (Principal comes first).
            table[1, 0].Value = "Ada";

            // No save is clicked: setting the cell alone must reach the file, and the file must
            // hold exactly one Author.
            Assert.Equal("Ada", new XPCollection<Author>(TestData.Reload(file)).Single().Firstname);
        }

        [Fact]
        public void MacrosAreAddedEditedSavedAndDeleted()
        {
            // As showMacros_ItemClick does.
            TestData.Call(form, "InitButtons");
            // The add, save and delete items only act on the macro view once this view has
            // attached its handlers to them.
            var macros = Show(new MacroControl());
            var grid = TestData.Get<GridControl>(macros, "macroGrid");
            Click(form.addConfigurationItem);
            // Adding stores a macro at once, with the default command, before any save.
            Assert.Equal("New Macro", new XPCollection<Macro>(TestData.Reload(file)).Single().Command);

            ((GridView) grid.MainView).FocusedRowHandle = 0;
            // MouseDown comes before the double-click, as on a real click, so the row under the
            // point is picked before the editor loads it.
            TestData.Call(macros, "macroGrid_MouseDown", grid, Row(grid, 0));
            TestData.Call(macros, "macroGrid_MouseDoubleClick", grid, Row(grid, 0));
            Assert.Equal("New Macro", TestData.Get<TextEdit>(macros, "command").Text);
            TestData.Get<TextEdit>(macros, "command").Text = "Open";
            TestData.Get<MemoEdit>(macros, "description").Text = "Opens";
            // The saved macro takes the course's product "P" without any product being chosen in
            // the view.
            Click(form.saveConfigurationItem);
            var stored = new XPCollection<Macro>(TestData.Reload(file)).Single();
            Assert.Equal(new[] { "Open", "Opens", "P" }, new[] { stored.Command, stored.Description, stored.SoftwareProduct.Title });

            Click(form.deleteConfigurationItem);
            Assert.Empty(new XPCollection<Macro>(TestData.Reload(file)));
            // The delete clears both the file and the grid; row 0 no longer exists in the view.
            Assert.Null(((GridView) grid.MainView).GetRow(0));

            // Edited again after the delete: once the view is gone, no save handler of it is left.
            Click(form.addConfigurationItem);
            ((GridView) grid.MainView).FocusedRowHandle = 0;
            // The row is loaded into the editor again, so the view has a pending edit when it is
            // disposed.
            TestData.Call(macros, "macroGrid_MouseDoubleClick", grid, Row(grid, 0));
            macros.Dispose();
            // The item's private ItemClick delegate is read; null means no handler at all is left
            // on it, not only this view's.
            Assert.Null(TestData.Get<Delegate>(form.saveConfigurationItem, "ItemClick"));
        }

        [Fact]
        public void DoubleClickAssignsTheSoftwareProduct()
        {
            // With "Q" added there are two products; the dialog shows "P" in row 0 and "Q" in row
            // 1, as the assertion below checks.
            new SoftwareProduct(XpoHelper.Instance) { Title = "Q" };
            XpoHelper.Instance.CommitChanges();
            // The form's UnitOfWork is set before the dialog is built, to the same instance the
            // test committed through.
            form.UnitOfWork = XpoHelper.Instance;
            using (var dialog = new SoftwareProductForm(course.Oid))
            {
                dialog.Show();
                TestData.Pump();
                var grid = TestData.Get<GridControl>(dialog, "softwareGrid");
                var view = (GridView) grid.MainView;
                view.FocusedRowHandle = 1;
                var chosen = (SoftwareProduct) view.GetRow(1);
                Assert.Equal("Q", chosen.Title);
                // Double-clicking row 1 both closes the dialog with OK and stores the product on
                // the course.
                TestData.Call(dialog, "softwareGrid_MouseDoubleClick", grid, Row(grid, 1));

                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                // The stored course now points to "Q", the product of the clicked row, in place of
                // "P".
                Assert.Equal(chosen.Oid, TestData.Reload(file).GetObjectByKey<Course>(course.Oid).SoftwareProduct.Oid);
            }
        }

        [Fact]
        public void RefreshReloadsTheCourseAndRecreatesTheCourseManager()
        {
            // The static manager is set first, so the refresh has an old control to replace and
            // dispose.
            var old = MainForm.CourseManagerControl = new CourseManagerControl();
            // The change is committed through a separate UnitOfWork, so form.Course keeps the old
            // name until the refresh reads it again.
            using (var uow = new UnitOfWork())
            {
                uow.GetObjectByKey<Course>(course.Oid).ContentName = "Changed";
                uow.CommitChanges();
            }

            TestData.Call(form, "refresh_ItemClick");

            Assert.Equal("Changed", form.Course.ContentName);
            Assert.True(old.IsDisposed);
            Assert.Same(MainForm.CourseManagerControl, TestData.Get<Control>(form, "mainPanel").Controls[0]);
            // The new manager's tree is built from the reloaded course: its root node shows the
            // changed name.
            Assert.Equal("Changed", TestData.Get<TreeList>(MainForm.CourseManagerControl, "treeList").Nodes[0].GetValue(TreeWorker.COLUMN_NAME_NAME));
            MainForm.CourseManagerControl.Dispose();
            // The static is reset, since it is shared by all tests and would otherwise hold a
            // disposed control.
            MainForm.CourseManagerControl = null;
        }

        [Fact]
        public void ExitSavesTheSettings()
        {
            var settings = Properties.Settings.Default;
            // Only the test host's own user settings are written; they are put back afterwards.
            var before = settings.Properties.Cast<System.Configuration.SettingsProperty>().ToDictionary(p => p.Name, p => settings[p.Name]);
            try
            {
                form.Show();
                form.WindowState = FormWindowState.Normal;
                form.Size = new Size(1111, 777);
                TestData.Get<ComboBoxEdit>(form, "logLevel").SelectedItem = LogLevel.Error;
                TestData.Get<TextEdit>(form, "advancedConnectionServerTextEdit").Text = "vm.example";
                var password = TestData.Get<TextEdit>(form, "advancedConnectionPasswordTextEdit");
                password.Text = "Geheim42";
                // The exit handler is called directly; the settings are only checked after it has
                // run.
                TestData.Call(form, "exit_ItemClick");

                // Reload reads the values from storage, so the asserts check what exit saved, not
                // the values still held in memory.
                settings.Reload();
                Assert.Equal(new Size(1111, 777), settings.MainFormSize);
                Assert.Equal(LogLevel.Error, settings.LogLevel);
                Assert.Equal("vm.example", settings.AdvancedConnectionServerAddress);
                // The password is not stored as typed, and is read back on the next start.
                Assert.DoesNotContain("Geheim42", settings.AdvancedConnectionPassword);
                password.Text = "";
                // Loading the settings again restores the password in its typed form from the
                // stored one.
                TestData.Call(form, "ApplicationSettingsLoad");
                Assert.Equal("Geheim42", password.Text);
            }
            finally
            {
                // This runs even when an assertion fails, and Save writes the old values back to
                // storage.
                foreach (var value in before)
                    settings[value.Key] = value.Value;
                settings.Save();
            }
        }
    }
}
