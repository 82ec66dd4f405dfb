/*
 * Each test gets a new data file from TestData.NewDataFile, a bare TreeList with the three columns
 * TreeWorker reads by name, one committed Course and a TreeWorker initialised on it with the
 * course node focused. The tests drive the worker and compare the child labels of a node with the
 * Order and ContentName read back from the file. Labels count from one while the stored Order
 * counts from zero, so a module with Order 0 named "First" shows as "1 - First".
 */
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DirectorApp.Helper;
using PersistenceModel.Content.Courses;
using PersistenceModel.Content.Modules;
using PersistenceModel.Content.Units;
using PersistenceModel.Management.MasterData;
using Sfb.Persistence.Base;
using Xunit;

namespace DirectorApp.Tests
{
    /// <summary>
    /// The content tree through TreeWorker on a fresh data file; what it stored is read back from the file in a new UnitOfWork.
    /// </summary>
    public class PersistenceTests
    {
        private readonly string file = TestData.NewDataFile();
        private readonly TreeList tree = new TreeList();
        private readonly TreeWorker worker;
        private readonly Course course;

        public PersistenceTests()
        {
            // CurrentUser is a static shared by all tests; it is cleared before this test creates
            // any object.
            BasePersistentObject.CurrentUser = null;
            foreach (var name in new[] {TreeWorker.COLUMN_NAME_NAME, TreeWorker.COLUMN_NAME_TYPE, TreeWorker.COLUMN_NAME_OID})
                tree.Columns.Add().Name = name;
            course = new Course(XpoHelper.Instance) {ContentName = "Course"};
            XpoHelper.Instance.CommitChanges();
            worker = new TreeWorker(tree, new Author(XpoHelper.Instance));
            worker.Init(course.Oid);
            // The course node is focused; AddUnit works on whichever node is focused when it is
            // called.
            tree.FocusedNode = tree.Nodes[0];
        }

        private static string[] Labels(TreeListNode node)
        {
            // Reads the name column of the direct children only, in tree order.
            return node.Nodes.Select(n => (string) n.GetValue(TreeWorker.COLUMN_NAME_NAME)).ToArray();
        }

        private string[] StoredModules()
        {
            // Modules are sorted by stored Order and shown as "Order ContentName", e.g. "0 A".
            return TestData.Reload(file).GetObjectByKey<Course>(course.Oid).Modules.OrderBy(m => m.Order)
                .Select(m => m.Order + " " + m.ContentName).ToArray();
        }

        private void AddModules(params string[] names)
        {
            // One AddModule per name, in the order given, so the names get increasing Order
            // values.
            foreach (var name in names)
                worker.AddModule(name, course);
        }

        [Fact]
        public void InitShowsTheStoredModulesInTheirOrder()
        {
            // Stored in reverse of their Order, so Init must sort by Order rather than by
            // insertion.
            new Module(XpoHelper.Instance) {ContentName = "Second", Order = 1, Course = course};
            new Module(XpoHelper.Instance) {ContentName = "First", Order = 0, Course = course};
            XpoHelper.Instance.CommitChanges();

            // Init runs again because the constructor's Init ran before these modules existed.
            worker.Init(course.Oid);

            Assert.Equal(new[] {"1 - First", "2 - Second"}, Labels(tree.Nodes[0]));
        }

        [Fact]
        public void DeleteNodeDeletesTheObjectAndRenumbersTheRest()
        {
            AddModules("A", "B", "C");
            tree.FocusedNode = tree.Nodes[0].Nodes[1];
            // The unit goes under B, the focused node, so deleting B must remove it too.
            worker.AddUnit();

            worker.DeleteNode(tree.Nodes[0].Nodes[1]);

            Assert.Equal(new[] {"1 - A", "2 - C"}, Labels(tree.Nodes[0]));
            // C moves from Order 2 to 1, so it shows as "2 - C"; A keeps Order 0.
            Assert.Equal(new[] {"0 A", "1 C"}, StoredModules());
            // No Unit is left in the file: deleting B also deleted the unit under it.
            Assert.Empty(new XPCollection<Unit>(TestData.Reload(file)));

            // The course node is a root node: it leaves the tree, and nothing is renumbered.
            worker.DeleteNode(tree.Nodes[0]);
            Assert.Empty(tree.Nodes);
        }

        [Fact]
        public void PersistOrderStoresTheOrderOfTheTree()
        {
            AddModules("A", "B", "C");
            // The oids keep the stored modules while the tree is rebuilt by hand.
            var oids = tree.Nodes[0].Nodes.Select(n => n.GetValue(TreeWorker.COLUMN_NAME_OID)).ToArray();
            tree.ClearNodes();
            var root = tree.AppendNode(new object[] {"Course", TreeWorker.COURSE_TYPE, course.Oid}, null);
            // Nodes are added as C, A, B with empty names; the worker must take the order from the
            // tree and the names from the stored modules.
            foreach (var i in new[] {2, 0, 1})
                tree.AppendNode(new object[] {"", TreeWorker.MODULE_TYPE, oids[i]}, root);

            worker.PersistOrder(root);

            Assert.Equal(new[] {"1 - C", "2 - A", "3 - B"}, Labels(root));
            // The tree's order becomes the stored Order: C gets 0, A gets 1 and B gets 2, labelled
            // "1 - C", "2 - A" and "3 - B".
            Assert.Equal(new[] {"0 C", "1 A", "2 B"}, StoredModules());
        }
    }
}
