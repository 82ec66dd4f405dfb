/*
 * Shows the UIElement tree of a software product in a single-column TreeList, where each node's
 * Tag holds its UIElement so that edits, additions and deletions reach the persistent object. The
 * constructor builds the tree recursively from UIElementRoot and subscribes to the main form's
 * shared configuration items. Dispose unsubscribes them, so a disposed control no longer reacts to
 * those clicks. Add and delete commit the shared XpoHelper session at once. Renames change the
 * objects immediately but are stored only when save commits.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DirectorApp.Helper;
using PersistenceModel.Management.Software;

namespace DirectorApp.Controls
{
    /// <summary>
    /// The tree of UI elements under the UIElementRoot of the current course's software product:
    /// addConfigurationItem adds a child to the focused element (or the root), deleteConfigurationItem deletes the focused element,
    /// saveConfigurationItem commits the names edited in the tree.
    /// </summary>
    public class TreeElementControl : XtraUserControl
    {
        private readonly TreeList treeList = new TreeList { Dock = DockStyle.Fill };
        /// <summary>
        /// Read once when the control is built. A null product disables all three configuration
        /// items.
        /// </summary>
        private readonly SoftwareProduct product = MainForm.Instance.Course.SoftwareProduct;

        public TreeElementControl()
        {
            var col = treeList.Columns.Add();
            col.Name = col.FieldName = col.Caption = "Name";
            col.Visible = true;
            col.VisibleIndex = 0;
            // Writes an edited cell straight into the node's UIElement. The change stays in the
            // session until a commit.
            treeList.CellValueChanged += (s, e) => ((UIElement) e.Node.Tag).Name = (string) e.Value;
            Controls.Add(treeList);
            if (product != null && product.UIElementRoot != null)
            {
                AddNode(product.UIElementRoot, null);
                treeList.ExpandAll();
            }

            MainForm.Instance.addConfigurationItem.Enabled = MainForm.Instance.saveConfigurationItem.Enabled = MainForm.Instance.deleteConfigurationItem.Enabled = product != null;
            MainForm.Instance.addConfigurationItem.ItemClick += add_ItemClick;
            MainForm.Instance.saveConfigurationItem.ItemClick += save_ItemClick;
            MainForm.Instance.deleteConfigurationItem.ItemClick += delete_ItemClick;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                MainForm.Instance.addConfigurationItem.ItemClick -= add_ItemClick;
                MainForm.Instance.saveConfigurationItem.ItemClick -= save_ItemClick;
                MainForm.Instance.deleteConfigurationItem.ItemClick -= delete_ItemClick;
            }
            base.Dispose(disposing);
        }

        private TreeListNode AddNode(UIElement element, TreeListNode parent)
        {
            // Appends a node under parent, or at top level when parent is null, and recurses
            // depth-first into Children, so the whole subtree is built. Returns the element's own
            // node so the caller can focus it.
            var node = treeList.AppendNode(new object[] { element.Name }, parent);
            node.Tag = element;
            foreach (UIElement child in element.Children)
            {
                AddNode(child, node);
            }
            return node;
        }

        private void add_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Parent is the focused node, else the first top-level node, else null for an empty
            // tree. In that last case the new element becomes the product's UIElementRoot.
            TreeListNode parent = treeList.FocusedNode ?? (treeList.Nodes.Count > 0 ? treeList.Nodes[0] : null);
            var element = new UIElement(XpoHelper.Instance) { Name = "New Element", Parent = parent == null ? null : (UIElement) parent.Tag };
            if (parent == null)
            {
                product.UIElementRoot = element;
            }
            XpoHelper.Instance.CommitChanges();
            treeList.FocusedNode = AddNode(element, parent);
        }

        private void save_ItemClick(object sender, ItemClickEventArgs e)
        {
            XpoHelper.Instance.CommitChanges();
        }

        private void delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            TreeListNode node = treeList.FocusedNode;
            if (node == null) return;
            var element = (UIElement) node.Tag;
            // Deleting the root element also clears the product's UIElementRoot reference.
            if (element == product.UIElementRoot)
            {
                product.UIElementRoot = null;
            }
            element.Delete();
            XpoHelper.Instance.CommitChanges();
            if (node.ParentNode != null) node.ParentNode.Nodes.Remove(node);
            else treeList.Nodes.Remove(node);
        }
    }
}
