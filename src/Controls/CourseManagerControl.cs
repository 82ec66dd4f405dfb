/*
 * The course editing view: a content tree of the current course on the left, filled and changed
 * through TreeWorker. Beside it are a tool bar for the course's software product, the shared
 * content info, and a panel that hosts the step editor. Focusing a node enables only the MainForm
 * add items that fit below its type. For a step, focusing also replaces the editor after letting
 * the previous one save. Adds, deletes and drags go through TreeWorker, after which the order is
 * stored and labels are renumbered. MainForm handlers are hooked in the constructor and unhooked
 * on dispose; a current user and a loaded course must exist.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DirectorApp.Forms;
using DirectorApp.Helper;
using Sfb.Persistence.Base;

namespace DirectorApp.Controls
{
    /// <summary>
    /// The content tree of the current course (through TreeWorker), the shared content info and
    /// the step editor of the focused step.
    /// </summary>
    public class CourseManagerControl : XtraUserControl
    {
        /// <summary>
        /// The content info of the course manager shown last; the step editor fills and reads it.
        /// </summary>
        public static ContentInfoControl ContentInfo { get; private set; }

        private readonly TreeList treeList = new TreeList();
        private readonly TreeWorker worker;
        private readonly PanelControl contentPanel = new PanelControl();
        private readonly LabelControl softwareLabel = new LabelControl();
        /// <summary>
        /// Non-null only while a step is focused; its presence also decides whether the save and
        /// language items are enabled.
        /// </summary>
        private EditStepControl editor;
        /// <summary>
        /// The node the editor was made for, checked so that refocusing it does not rebuild the
        /// editor.
        /// </summary>
        private TreeListNode editorNode;

        public CourseManagerControl()
        {
            // Replaces the static ContentInfo; it is made here, before LoadTree, so NodeFocused
            // can clear its editors.
            ContentInfo = new ContentInfoControl { Dock = DockStyle.Top };
            var toolPanel = new PanelControl { Dock = DockStyle.Top, Height = 32 };
            var softwareButton = new SimpleButton { Text = "Software Product...", Left = 6, Top = 4, Width = 140 };
            softwareButton.Click += softwareButton_Click;
            softwareLabel.SetBounds(156, 9, 500, 20);
            toolPanel.Controls.Add(softwareButton);
            toolPanel.Controls.Add(softwareLabel);

            // Three columns keyed by TreeWorker's field names; only the first is made visible,
            // while the type and Oid columns serve as data read through GetValue.
            foreach (string column in new[] { TreeWorker.COLUMN_NAME_NAME, TreeWorker.COLUMN_NAME_TYPE, TreeWorker.COLUMN_NAME_OID })
            {
                var col = treeList.Columns.Add();
                col.Name = column;
                col.FieldName = column;
            }
            treeList.Columns[0].Caption = "Content";
            treeList.Columns[0].Visible = true;
            treeList.Columns[0].VisibleIndex = 0;
            // Nodes are not edited in place; AllowDrop enables the drag moves that NodeDragged
            // checks.
            treeList.OptionsBehavior.Editable = false;
            treeList.AllowDrop = true;
            treeList.Dock = DockStyle.Left;
            treeList.Width = 400;
            contentPanel.Dock = DockStyle.Fill;

            // The fill panel is added first and the tree last: WinForms docks the last-added
            // control first, so the tree takes the full left height, the tool panel then the top
            // of the rest, the info below it, and the panel fills what is left.
            Controls.Add(contentPanel);
            Controls.Add(ContentInfo);
            Controls.Add(toolPanel);
            Controls.Add(treeList);

            // Requires BasePersistentObject.CurrentUser, which the login dialog sets; its Author
            // is handed to TreeWorker.
            worker = new TreeWorker(treeList, BasePersistentObject.CurrentUser.Author);
            softwareLabel.Text = SoftwareText();

            // TreeWorker loads a node's children just before it expands.
            treeList.BeforeExpand += (s, e) => worker.ExpandNode(e.Node);
            treeList.FocusedNodeChanged += (s, e) => NodeFocused(e.Node);
            treeList.AfterDragNode += (s, e) => NodeDragged(e.Node);
            // The enabled states live on MainForm's items, so they are reapplied whenever the
            // control is placed in a parent.
            ParentChanged += (s, e) =>
            {
                if (Parent != null) UpdateButtons();
            };

            // Each of these handlers is removed again in Dispose.
            MainForm.Instance.addModule.ItemClick += addModule_ItemClick;
            MainForm.Instance.addUnit.ItemClick += addUnit_ItemClick;
            MainForm.Instance.addTopic.ItemClick += addTopic_ItemClick;
            MainForm.Instance.addTest.ItemClick += addTest_ItemClick;
            MainForm.Instance.addInstruction.ItemClick += addInstruction_ItemClick;
            MainForm.Instance.addExercise.ItemClick += addExercise_ItemClick;
            MainForm.Instance.addAction.ItemClick += addAction_ItemClick;
            MainForm.Instance.deleteContent.ItemClick += delete_ItemClick;

            // Runs last, once the worker and all handlers exist, because it focuses the root and
            // may open an editor.
            LoadTree();
        }

        /// <summary>
        /// MainForm's items outlive this control, so its handlers are removed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                MainForm.Instance.addModule.ItemClick -= addModule_ItemClick;
                MainForm.Instance.addUnit.ItemClick -= addUnit_ItemClick;
                MainForm.Instance.addTopic.ItemClick -= addTopic_ItemClick;
                MainForm.Instance.addTest.ItemClick -= addTest_ItemClick;
                MainForm.Instance.addInstruction.ItemClick -= addInstruction_ItemClick;
                MainForm.Instance.addExercise.ItemClick -= addExercise_ItemClick;
                MainForm.Instance.addAction.ItemClick -= addAction_ItemClick;
                MainForm.Instance.deleteContent.ItemClick -= delete_ItemClick;
                CloseEditor(false);
            }
            base.Dispose(disposing);
        }

        private string FocusedType
        {
            // The type string from the hidden type column, or null when no node is focused.
            get { return treeList.FocusedNode == null ? null : (string) treeList.FocusedNode.GetValue(TreeWorker.COLUMN_NAME_TYPE); }
        }

        private void UpdateButtons()
        {
            string type = FocusedType;
            // Each add item is enabled only under the type its child belongs to: a focused unit
            // enables add topic and add test, and a topic enables instruction and exercise.
            MainForm.Instance.addModule.Enabled = type == TreeWorker.COURSE_TYPE;
            MainForm.Instance.addUnit.Enabled = type == TreeWorker.MODULE_TYPE;
            MainForm.Instance.addTopic.Enabled = type == TreeWorker.UNIT_TYPE;
            MainForm.Instance.addTest.Enabled = type == TreeWorker.UNIT_TYPE;
            MainForm.Instance.addInstruction.Enabled = type == TreeWorker.TOPIC_TYPE;
            MainForm.Instance.addExercise.Enabled = type == TreeWorker.TOPIC_TYPE;
            MainForm.Instance.addAction.Enabled = type == TreeWorker.STEP_TYPE;
            // Delete is allowed for any focused node except the course root.
            MainForm.Instance.deleteContent.Enabled = type != null && type != TreeWorker.COURSE_TYPE;
            MainForm.Instance.saveContent.Enabled = editor != null;
            MainForm.Instance.language.Enabled = editor != null;
        }

        /// <summary>
        /// Shows the step editor for a focused step (the previous editor may save first).
        /// </summary>
        private void NodeFocused(TreeListNode node)
        {
            // Refocusing the node that already has an editor keeps that editor and its unsaved
            // edits.
            if (editor != null && editorNode == node) return;
            // The previous editor saves before it is dropped.
            CloseEditor(true);
            ContentInfo.name.Text = "";
            ContentInfo.createdByAuthor.Text = "";
            ContentInfo.lastModifiedByAuthor.Text = "";
            if (FocusedType == TreeWorker.STEP_TYPE)
            {
                editorNode = node;
                // The Oid from the hidden column selects the step the editor loads.
                editor = new EditStepControl((int) node.GetValue(TreeWorker.COLUMN_NAME_OID));
                contentPanel.Controls.Add(editor);
                // CloseEditor removes this handler, so each open editor has exactly one
                // subscription.
                MainForm.Instance.saveContent.ItemClick += saveContent_ItemClick;
            }
            UpdateButtons();
        }

        private void LoadTree()
        {
            // Nodes[0] is taken as the course root after Init.
            worker.Init(MainForm.Instance.Course.Oid);
            treeList.FocusedNode = treeList.Nodes[0];
            treeList.Nodes[0].Expanded = true;
            // Called directly because FocusedNodeChanged does not fire when the root was already
            // focused; the check at the top of NodeFocused stops a second editor from opening.
            NodeFocused(treeList.FocusedNode);
        }

        private void CloseEditor(bool save)
        {
            // Does nothing without an editor, so Dispose and delete can call it unconditionally.
            if (editor == null) return;
            // Dispose and delete pass false and drop unsaved edits; only a focus change saves.
            if (save) editor.SaveControl();
            // The save handler is detached before the editor is disposed.
            MainForm.Instance.saveContent.ItemClick -= saveContent_ItemClick;
            contentPanel.Controls.Remove(editor);
            editor.Dispose();
            editor = null;
        }

        /// <summary>
        /// Keeps a move only under a parent of the right type, and stores the order of every node
        /// of that type, so both the new and the old parent are stored.
        /// </summary>
        private void NodeDragged(TreeListNode node)
        {
            // Example: a dragged unit needs a module parent; dropped under a topic or at root
            // level, the tree is reloaded from storage, which undoes the move.
            string parentType = ParentType((string) node.GetValue(TreeWorker.COLUMN_NAME_TYPE));
            if (node.ParentNode == null || parentType != (string) node.ParentNode.GetValue(TreeWorker.COLUMN_NAME_TYPE))
            {
                LoadTree();
                return;
            }
            // The search starts at the roots, so parents of the moved type anywhere in the tree
            // are passed, including the old parent.
            PersistOrder(treeList.Nodes, parentType);
            RefreshLabels(treeList.Nodes);
        }

        /// <summary>
        /// Renumbers every label below the course after a move or delete changed the numbering.
        /// </summary>
        private void RefreshLabels(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                // Each node is refreshed before its children, depth first over the whole tree.
                worker.refreshNode(node);
                RefreshLabels(node.Nodes);
            }
        }

        private void PersistOrder(TreeListNodes nodes, string type)
        {
            foreach (TreeListNode node in nodes)
            {
                // A node of the type is handed to TreeWorker and not searched further; other nodes
                // are searched, so with unit every unit in every module is passed once.
                if ((string) node.GetValue(TreeWorker.COLUMN_NAME_TYPE) == type) worker.PersistOrder(node);
                else PersistOrder(node.Nodes, type);
            }
        }

        /// <summary>
        /// Maps a content type to its only allowed parent type; any type not listed gives null.
        /// </summary>
        private static string ParentType(string type)
        {
            switch (type)
            {
                case TreeWorker.MODULE_TYPE: return TreeWorker.COURSE_TYPE;
                case TreeWorker.UNIT_TYPE: return TreeWorker.MODULE_TYPE;
                case TreeWorker.TOPIC_TYPE: return TreeWorker.UNIT_TYPE;
                case TreeWorker.STEP_TYPE: return TreeWorker.TOPIC_TYPE;
                case TreeWorker.ACTION_TYPE: return TreeWorker.STEP_TYPE;
                default: return null;
            }
        }

        private string SoftwareText()
        {
            var product = MainForm.Instance.Course.SoftwareProduct;
            // Example: with no product the label reads "Software: none".
            return "Software: " + (product == null ? "none" : product.Title);
        }

        private void softwareButton_Click(object sender, System.EventArgs e)
        {
            using (var form = new SoftwareProductForm(MainForm.Instance.Course.Oid))
            {
                // The label is reread only after OK; a cancelled dialog leaves it unchanged.
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    softwareLabel.Text = SoftwareText();
                }
            }
        }

        /// <summary>
        /// Runs after the step editor's own save handler, which was attached before it.
        /// </summary>
        private void saveContent_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Rereads the focused node from storage so its label shows what the editor just saved.
            worker.refreshFocusedNode();
        }

        private void Added()
        {
            // Expands whichever node is focused after TreeWorker's add, so the new child is shown.
            treeList.FocusedNode.Expanded = true;
        }

        private void addModule_ItemClick(object sender, ItemClickEventArgs e) { worker.AddModule(); Added(); }
        private void addUnit_ItemClick(object sender, ItemClickEventArgs e) { worker.AddUnit(); Added(); }
        private void addTopic_ItemClick(object sender, ItemClickEventArgs e) { worker.AddTopic(); Added(); }
        private void addTest_ItemClick(object sender, ItemClickEventArgs e) { worker.AddTest(); Added(); }
        private void addInstruction_ItemClick(object sender, ItemClickEventArgs e) { worker.AddInstruction(); Added(); }
        private void addExercise_ItemClick(object sender, ItemClickEventArgs e) { worker.AddExercise(); Added(); }
        private void addAction_ItemClick(object sender, ItemClickEventArgs e) { worker.AddAction(); Added(); }

        private void delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same rule as UpdateButtons: nothing focused, or the course root, means nothing is
            // deleted.
            if (treeList.FocusedNode == null || FocusedType == TreeWorker.COURSE_TYPE) return;
            // An open editor belongs to the focused step, which is about to be removed, so nothing
            // is saved.
            CloseEditor(false);
            worker.DeleteNode(treeList.FocusedNode);
            RefreshLabels(treeList.Nodes);
            // Handles focus for the node focused after the delete: it clears the info, opens an
            // editor if that node is a step, and updates the buttons.
            NodeFocused(treeList.FocusedNode);
        }
    }
}
