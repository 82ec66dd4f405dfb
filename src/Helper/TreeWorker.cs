/*
 * Drives a DevExpress TreeList that shows and edits one course's content hierarchy of modules,
 * units, components, steps and actions stored through XPO. Each tree node carries three values, a
 * display name, a type string and the database Oid, and every operation checks the type string to
 * pick the persistent class and then reads or writes that class by Oid. Init builds the course
 * root and its modules, and ExpandNode loads content on demand one level below the expanded node's
 * children. The Add methods create and commit a new object under the focused node, PersistOrder
 * writes sibling positions and parent links back after a move, and DeleteNode removes a node
 * together with its object. All data access goes through the shared XpoHelper.Instance session,
 * and refreshNode and PersistOrder rebuild the numbered labels from node positions.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DirectorApp.Annotations;
using PersistenceModel.Content.Actions;
using PersistenceModel.Content.Components;
using PersistenceModel.Content.Courses;
using PersistenceModel.Content.Modules;
using PersistenceModel.Content.Steps;
using PersistenceModel.Content.Units;
using PersistenceModel.Management.MasterData;
using Sfb.Persistence.Base;
using Sfb.Shared.Logging;
using Action = PersistenceModel.Content.Actions.Action;

namespace DirectorApp.Helper
{
    /// <summary>
    ///     Class handels the Content Tree
    /// </summary>
    internal class TreeWorker
    {
        /// <summary>
        ///     Name of column for Type
        /// </summary>
        public const string COLUMN_NAME_TYPE = "colType";

        /// <summary>
        ///     Name of column for Oid
        /// </summary>
        public const string COLUMN_NAME_OID = "colId";

        /// <summary>
        ///     Name of column for Name
        /// </summary>
        public const string COLUMN_NAME_NAME = "colName";

        /// <summary>
        ///     Course type
        /// </summary>
        public const string COURSE_TYPE = "Course";

        /// <summary>
        ///     Module Type
        /// </summary>
        public const string MODULE_TYPE = "Module";

        /// <summary>
        ///     Unit Type
        /// </summary>
        public const string UNIT_TYPE = "Unit";

        /// <summary>
        ///     Component Type
        /// </summary>
        public const string TOPIC_TYPE = "Component";

        /// <summary>
        ///     Step Type
        /// </summary>
        public const string STEP_TYPE = "Step";

        /// <summary>
        ///     Action Type
        /// </summary>
        public const string ACTION_TYPE = "Action";

        /// <summary>
        ///     Log for recording of messaes
        /// </summary>
        private readonly Log Log = Log.GetLog<TreeWorker>();

        /// <summary>
        ///     SortProperty for Sorting the Results of the DB
        /// </summary>
        private SortProperty sortProperty = new SortProperty("Order", DevExpress.Xpo.DB.SortingDirection.Ascending);

        /// <summary>
        /// Both references are kept for the worker's lifetime; every method reads or changes this
        /// TreeList, while Author is only stored and exposed here.
        /// </summary>
        public TreeWorker([NotNull] TreeList treeList, [NotNull] Author author)
        {
            TreeList = treeList;
            Author = author;
        }

        /// <summary>
        ///     TreeList which is handled by this Worker Class
        /// </summary>
        public TreeList TreeList { get; private set; }

        /// <summary>
        ///     Author which is working on this Content
        /// </summary>
        public Author Author { get; private set; }

        /// <summary>
        ///     Moethod to init the Tree
        /// </summary>
        /// <param name="courseId">Oid for the selected Course</param>
        public void Init(int courseId)
        {
            // Clearing first lets Init be called again for another course without leaving the
            // previous course's nodes behind.
            TreeList.ClearNodes();
            // The course is looked up by key in the shared session; its ContentName becomes the
            // root label and courseId is stored as the root's Oid value.
            var course = XpoHelper.Instance.GetObjectByKey<Course>(courseId);
            // Values are passed in column order name, type, Oid, and a null parent makes the
            // course a top-level node, the only one after the clear above.
            var courseNode = TreeList.AppendNode(new object[] {course.ContentName, COURSE_TYPE, courseId}, null);
            // Modules are queried only when the course has any; otherwise the root stays without
            // children and without an expand button.
            if (course.Modules.Count > 0)
            {
                courseNode.HasChildren = true;

                // Selects only the modules whose Course reference points to this course's Oid.
                CriteriaOperator criteria = new BinaryOperator(new OperandProperty("Course.Oid"), courseId,
                    BinaryOperatorType.Equal);
                // The XPView reads just the three listed columns instead of whole Module objects,
                // and sortProperty orders the rows by Order ascending, so the nodes are appended
                // in their stored sequence.
                var xpview = new XPView(XpoHelper.Instance, typeof (Module));
                xpview.Criteria = criteria;
                xpview.Sorting = new SortingCollection(sortProperty);
                xpview.Properties.AddRange(new[]
                {
                    new ViewProperty("Oid", SortDirection.None, "[Oid]", false, true),
                    new ViewProperty("Order", SortDirection.None, "[Order]", false, true),
                    new ViewProperty("ContentName", SortDirection.None, "[ContentName]", false, true)
                });
                // Each record becomes a module node under the root, and its label is then replaced
                // with a one-based number taken from the node's position. For example, a third
                // module named Basics has index 2 and shows as "3 - Basics".
                foreach (ViewRecord record in xpview)
                {
                    var node = TreeList.AppendNode(new object[] {record["ContentName"], MODULE_TYPE, record["Oid"]},
                        courseNode);
                    node.SetValue(COLUMN_NAME_NAME,
                        string.Format("{0} - {1}", (1 + TreeList.GetNodeIndex(node)).ToString(), record["ContentName"]));
                }
            }
        }

        /// <summary>
        ///     Add an Modile to the selected Course
        /// </summary>
        public void AddModule()
        {
            // Acts only when a course node is focused; for any other type nothing happens. The
            // focused node's Oid column supplies the course key.
            if ((string) TreeList.FocusedNode.GetValue(COLUMN_NAME_TYPE) == COURSE_TYPE)
            {
                AddModule("New Module", XpoHelper.Instance.GetObjectByKey<Course>(TreeList.FocusedNode.GetValue(COLUMN_NAME_OID)));
            }
        }

        /// <summary>
        ///     Add an addition Module in the Content Tree
        /// </summary>
        /// <param name="moduleName">Name of the Module</param>
        /// <param name="course">Course object which is father to this module</param>
        public void AddModule(string moduleName, [NotNull] Course course)
        {
            // The new module is created in the shared session and linked to its course before
            // anything is saved.
            Module newModule = new Module(XpoHelper.Instance) {ContentName = moduleName, Course = course};
            // The new module goes at the end: Order becomes the last child's index plus one, which
            // equals the current child count. With children at indexes 0, 1 and 2 the new module
            // gets Order 3. With no children, Order keeps whatever value a new object starts with.
            if (TreeList.FocusedNode.LastNode != null)
            {
                newModule.Order = TreeList.GetNodeIndex(TreeList.FocusedNode.LastNode) + 1;
            }
            // Committing before the node is built gives the module its database Oid, which the
            // node must hold for every later lookup by key.
            XpoHelper.Instance.CommitChanges();
            // The node goes under the focused node, the course that the parameterless AddModule
            // checked; a caller of this overload must keep the parent node focused.
            var node = TreeList.AppendNode(
                new object[] {newModule.ContentName, MODULE_TYPE, newModule.Oid},
                TreeList.FocusedNode);
            // refreshNode replaces the plain name with the numbered label for the node's position.
            refreshNode(node);
        }

        /// <summary>
        ///     Add an Unit to the selected Context
        /// </summary>
        public void AddUnit()
        {
            // Only a focused module can receive a unit; the module is fetched by the Oid stored in
            // its node.
            if ((string) TreeList.FocusedNode.GetValue(COLUMN_NAME_TYPE) == MODULE_TYPE)
            {
                AddUnit("New Unit", XpoHelper.Instance.GetObjectByKey<Module>(TreeList.FocusedNode.GetValue(COLUMN_NAME_OID)));
            }
        }

        /// <summary>
        ///     Add an addition uint ot the Content Tree
        /// </summary>
        /// <param name="unitName">Name of the Unit</param>
        /// <param name="module">Module object which is father to this unit</param>
        public void AddUnit(string unitName, [NotNull] Module module)
        {
            // Follows the same sequence as AddModule: create and link, place Order after the last
            // sibling, commit to obtain the Oid, append under the focused node, then relabel.
            Unit newUnit = new Unit(XpoHelper.Instance) {ContentName = unitName, Module = module};
            if (TreeList.FocusedNode.LastNode != null)
            {
                newUnit.Order = TreeList.GetNodeIndex(TreeList.FocusedNode.LastNode) + 1;
            }
            XpoHelper.Instance.CommitChanges();
            var node = TreeList.AppendNode(new object[] {newUnit.ContentName, UNIT_TYPE, newUnit.Oid},
                TreeList.FocusedNode);
            refreshNode(node);
        }

        /// <summary>
        ///     Add an Topic to the selected Context
        /// </summary>
        public void AddTopic()
        {
            // Topics are stored as Component objects under a unit, and the node type string for
            // them is TOPIC_TYPE.
            if ((string) TreeList.FocusedNode.GetValue(COLUMN_NAME_TYPE) == UNIT_TYPE)
            {
                AddComponent("New Topic", XpoHelper.Instance.GetObjectByKey<Unit>(TreeList.FocusedNode.GetValue(COLUMN_NAME_OID)));
            }
        }

        /// <summary>
        ///     Add an Test to the selected Context
        /// </summary>
        public void AddTest()
        {
            // A test is stored as an ordinary Component, just like a topic; only the initial name
            // "New Test" tells it apart.
            if ((string) TreeList.FocusedNode.GetValue(COLUMN_NAME_TYPE) == UNIT_TYPE)
            {
                AddComponent("New Test", XpoHelper.Instance.GetObjectByKey<Unit>(TreeList.FocusedNode.GetValue(COLUMN_NAME_OID)));
            }
        }

        /// <summary>
        ///     Add an Component to the Content Tree
        /// </summary>
        /// <param name="componentName">Name of the new Component</param>
        /// <param name="unit">Uint object which is father to this compoent</param>
        public void AddComponent(string componentName, [NotNull] Unit unit)
        {
            Component newComponent = new Component(XpoHelper.Instance) {ContentName = componentName, Unit = unit};
            // Order continues after the last existing child, the same rule as for modules and
            // units.
            if (TreeList.FocusedNode.LastNode != null)
            {
                newComponent.Order = TreeList.GetNodeIndex(TreeList.FocusedNode.LastNode) + 1;
            }
            XpoHelper.Instance.CommitChanges();
            // The node gets TOPIC_TYPE, the string that ExpandNode, PersistOrder, DeleteNode and
            // refreshNode match on for components.
            var node = TreeList.AppendNode(new object[] {newComponent.ContentName, TOPIC_TYPE, newComponent.Oid},
                TreeList.FocusedNode);
            refreshNode(node);
        }

        /// <summary>
        ///     Add an Step to the selected Context
        /// </summary>
        public void AddInstruction()
        {
            // Instructions and exercises are both Step objects created under a focused component;
            // only the starting name differs.
            if ((string) TreeList.FocusedNode.GetValue(COLUMN_NAME_TYPE) == TOPIC_TYPE)
            {
                AddStep("New Instruction", XpoHelper.Instance.GetObjectByKey<Component>(TreeList.FocusedNode.GetValue(COLUMN_NAME_OID)));
            }
        }

        /// <summary>
        ///     Add an Step  to the selected Context
        /// </summary>
        public void AddExercise()
        {
            if ((string) TreeList.FocusedNode.GetValue(COLUMN_NAME_TYPE) == TOPIC_TYPE)
            {
                AddStep("New Exercise", XpoHelper.Instance.GetObjectByKey<Component>(TreeList.FocusedNode.GetValue(COLUMN_NAME_OID)));
            }
        }

        /// <summary>
        ///     Add an Step to the Content Tree
        /// </summary>
        /// <param name="stepName">Name of the new Step</param>
        /// <param name="component">Component object which is father to this Step</param>
        public void AddStep(string stepName, [NotNull] Component component)
        {
            // Init and TidyUp start as empty strings rather than being left unset, and the step is
            // linked to its component before the commit.
            Step newStep = new Step(XpoHelper.Instance)
            {
                ContentName = stepName,
                Component = component,
                Init = "",
                TidyUp = ""
            };

            // Order continues after the last existing step, so with two steps at indexes 0 and 1
            // the new step gets Order 2.
            if (TreeList.FocusedNode.LastNode != null)
            {
                newStep.Order = TreeList.GetNodeIndex(TreeList.FocusedNode.LastNode) + 1;
            }
            XpoHelper.Instance.CommitChanges();
            var node = TreeList.AppendNode(new object[] {newStep.ContentName, STEP_TYPE, newStep.Oid},
                TreeList.FocusedNode);
            refreshNode(node);
        }

        /// <summary>
        ///     Add an action to the Content Tree
        /// </summary>
        public void AddAction()
        {
            // Unlike the other Add paths there is no name parameter: the action is linked to the
            // step in the focused node, and its label uses whatever ContentName the new Action
            // carries.
            if ((string) TreeList.FocusedNode.GetValue(COLUMN_NAME_TYPE) == STEP_TYPE)
            {
                var action = new Action(XpoHelper.Instance)
                {
                    Step = XpoHelper.Instance.GetObjectByKey<Step>(TreeList.FocusedNode.GetValue(COLUMN_NAME_OID))
                };
                if (TreeList.FocusedNode.LastNode != null)
                {
                    // The same last-index-plus-one rule places the action after its existing
                    // siblings.
                    action.Order = TreeList.GetNodeIndex(TreeList.FocusedNode.LastNode) + 1;
                }
                // Committing first gives the action the Oid that the node stores.
                XpoHelper.Instance.CommitChanges();
                var node = TreeList.AppendNode(new object[] {action.ContentName, ACTION_TYPE, action.Oid},
                    TreeList.FocusedNode);
                refreshNode(node);
            }
        }

        /// <summary>
        ///     Stores a new order of the content inside the database
        /// </summary>
        /// <param name="node">node that needs storage</param>
        public void PersistOrder([NotNull] TreeListNode node)
        {
            // The node passed in is the parent whose direct children are rewritten; grandchildren
            // and deeper levels are not touched.
            Log.Debug("Order of Content Node has changed, persisting order");

            // A wait cursor covers the database reads and is reset only after the single commit at
            // the end.
            Cursor.Current = Cursors.WaitCursor;
            if (node.HasChildren)
            {
                // For each child, the zero-based position becomes Order, and the parent link is
                // set to the object behind node's Oid. As a result, a child dragged under a
                // different parent is moved in the database as well as renumbered.
                for (int i = 0; i < node.Nodes.Count; i++)
                {
                    TreeListNode currentNode = node.Nodes[i];

                    if ((string) currentNode.GetValue(COLUMN_NAME_TYPE) == COURSE_TYPE)
                    {
                        XpoHelper.Instance.GetObjectByKey<Course>(currentNode.GetValue(COLUMN_NAME_OID),
                            true);
                    }

                    if ((string) currentNode.GetValue(COLUMN_NAME_TYPE) == MODULE_TYPE)
                    {
                        // The true argument makes the session fetch the object from the database
                        // instead of reusing the instance it already holds.
                        var module = XpoHelper.Instance.GetObjectByKey<Module>(currentNode.GetValue(COLUMN_NAME_OID),
                            true);
                        // Order is stored zero-based while the label adds one, so index 1 stores
                        // Order 1 and shows "2 - name".
                        module.Order = TreeList.GetNodeIndex(currentNode);
                        module.Course = XpoHelper.Instance.GetObjectByKey<Course>(node.GetValue(COLUMN_NAME_OID), true);
                        currentNode.SetValue(COLUMN_NAME_NAME,
                            string.Format("{0} - {1}", (TreeList.GetNodeIndex(currentNode) + 1).ToString(),
                                module.ContentName));
                    }

                    if ((string) currentNode.GetValue(COLUMN_NAME_TYPE) == UNIT_TYPE)
                    {
                        var unit = XpoHelper.Instance.GetObjectByKey<Unit>(currentNode.GetValue(COLUMN_NAME_OID), true);
                        unit.Order = TreeList.GetNodeIndex(currentNode);
                        unit.Module = XpoHelper.Instance.GetObjectByKey<Module>(node.GetValue(COLUMN_NAME_OID), true);
                        // A unit label combines the parent module's position with its own, so the
                        // second unit of the first module shows "1.2 - name".
                        currentNode.SetValue(COLUMN_NAME_NAME,
                            string.Format("{0}.{1} - {2}", (TreeList.GetNodeIndex(currentNode.ParentNode) + 1).ToString(),
                                TreeList.GetNodeIndex(currentNode) + 1, unit.ContentName));
                    }

                    if ((string) currentNode.GetValue(COLUMN_NAME_TYPE) == TOPIC_TYPE)
                    {
                        var component = XpoHelper.Instance.GetObjectByKey<Component>(currentNode.GetValue(COLUMN_NAME_OID), true);
                        component.Order = TreeList.GetNodeIndex(currentNode);
                        component.Unit = XpoHelper.Instance.GetObjectByKey<Unit>(node.GetValue(COLUMN_NAME_OID), true);
                        // A component label needs three positions, the grandparent module, the
                        // parent unit and its own, giving for example "2.1.3 - name".
                        currentNode.SetValue(COLUMN_NAME_NAME,
                            string.Format("{0}.{1}.{2} - {3}",
                                (TreeList.GetNodeIndex(currentNode.ParentNode.ParentNode) + 1).ToString(),
                                TreeList.GetNodeIndex(currentNode.ParentNode) + 1,
                                TreeList.GetNodeIndex(currentNode) + 1,
                                component.ContentName));
                    }

                    if ((string) currentNode.GetValue(COLUMN_NAME_TYPE) == STEP_TYPE)
                    {
                        var step = XpoHelper.Instance.GetObjectByKey<Step>(currentNode.GetValue(COLUMN_NAME_OID), true);
                        step.Order = TreeList.GetNodeIndex(currentNode);
                        step.Component = XpoHelper.Instance.GetObjectByKey<Component>(node.GetValue(COLUMN_NAME_OID),
                            true);
                        // Steps and actions are numbered only among their siblings, with "In" or
                        // "Ac" after the number marking the kind.
                        currentNode.SetValue(COLUMN_NAME_NAME,
                            string.Format("{0} In - {1}", (TreeList.GetNodeIndex(currentNode) + 1).ToString(),
                                step.ContentName));
                    }

                    if ((string) currentNode.GetValue(COLUMN_NAME_TYPE) == ACTION_TYPE)
                    {
                        var action =
                            XpoHelper.Instance.GetObjectByKey<Action>(currentNode.GetValue(COLUMN_NAME_OID),
                                true);
                        action.Order = TreeList.GetNodeIndex(currentNode);
                        action.Step = XpoHelper.Instance.GetObjectByKey<Step>(node.GetValue(COLUMN_NAME_OID),
                            true);
                        currentNode.SetValue(COLUMN_NAME_NAME,
                            string.Format("{0} Ac - {1}", (TreeList.GetNodeIndex(currentNode) + 1).ToString(),
                                action.ContentName));
                    }
                }
            }
            // One commit writes all Order and parent changes together, after every child has been
            // updated.
            XpoHelper.Instance.CommitChanges();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        ///     Expands a course Node
        /// </summary>
        /// <param name="treeListNode">node to expand</param>
        public void ExpandNode([NotNull] TreeListNode treeListNode)
        {
            // Loading runs one level ahead: expanding a node fills in the children of each of its
            // children, so those children already have content when they are opened in turn.
            Cursor.Current = Cursors.WaitCursor;
            // Expanding a course loads the units for every module under it.
            if ((string) treeListNode.GetValue(COLUMN_NAME_TYPE) == COURSE_TYPE)
            {
                foreach (TreeListNode node in treeListNode.Nodes)
                {
                    using (
                        var xpview = new XPView(XpoHelper.Instance, typeof (Unit)))
                    {
                        // Sorting by Order ascending is set through this property's sort direction
                        // rather than through a SortingCollection as in Init.
                        xpview.AddProperty("Oid", "[Oid]", false, true, SortDirection.None);
                        xpview.AddProperty("Order", "[Order]", false, true, SortDirection.Ascending);
                        xpview.AddProperty("ContentName", "[ContentName]", false, true, SortDirection.None);
                        // The cast to int requires the Oid column to hold an int; the other
                        // branches and DeleteNode cast it the same way.
                        xpview.Criteria = new BinaryOperator(new OperandProperty("Module.Oid"),
                            (int) node.GetValue(COLUMN_NAME_OID), BinaryOperatorType.Equal);
                        // Existing children are cleared first, so expanding the course again
                        // reloads the units instead of appending duplicates.
                        node.Nodes.Clear();
                        foreach (ViewRecord result in xpview)
                        {
                            var unit = TreeList.AppendNode(
                                new object[] {result["ContentName"], UNIT_TYPE, result["Oid"]}, node);
                            // The label uses the module's and the unit's one-based positions, so
                            // the third unit of the second module shows "2.3 - name", the same
                            // format refreshNode and PersistOrder produce.
                            unit.SetValue(COLUMN_NAME_NAME,
                                (TreeList.GetNodeIndex(unit.ParentNode) + 1).ToString() + "." +
                                (TreeList.GetNodeIndex(unit) + 1).ToString() + " - " + result["ContentName"]);
                        }
                    }
                }
            }

            // Expanding a module loads the components of each unit below it, filtered on Unit.Oid.
            if ((string) treeListNode.GetValue(COLUMN_NAME_TYPE) == MODULE_TYPE)
            {
                foreach (TreeListNode node in treeListNode.Nodes)
                {
                    using (
                        var xpview = new XPView(XpoHelper.Instance, typeof (Component)))
                    {
                        xpview.AddProperty("Oid", "[Oid]", false, true, SortDirection.None);
                        xpview.AddProperty("Order", "[Order]", false, true, SortDirection.Ascending);
                        xpview.AddProperty("ContentName", "[ContentName]", false, true, SortDirection.None);
                        xpview.Criteria = new BinaryOperator(new OperandProperty("Unit.Oid"),
                            (int) node.GetValue(COLUMN_NAME_OID), BinaryOperatorType.Equal);
                        node.Nodes.Clear();
                        foreach (ViewRecord result in xpview)
                        {
                            var component =
                                TreeList.AppendNode(
                                    new object[] {result["ContentName"], TOPIC_TYPE, result["Oid"]}, node);
                            // The module position comes from two parents up, the unit position
                            // from one up, giving a label such as "1.2.3 - name".
                            component.SetValue(COLUMN_NAME_NAME,
                                (TreeList.GetNodeIndex(component.ParentNode.ParentNode) + 1).ToString() + "." +
                                (TreeList.GetNodeIndex(component.ParentNode) + 1).ToString() + "." +
                                (TreeList.GetNodeIndex(component) + 1).ToString() + " - " +
                                result["ContentName"]);
                        }
                    }
                }
            }

            // Expanding a unit loads the steps of each component below it, filtered on
            // Component.Oid.
            if ((string) treeListNode.GetValue(COLUMN_NAME_TYPE) == UNIT_TYPE)
            {
                foreach (TreeListNode node in treeListNode.Nodes)
                {
                    using (
                        var xpview = new XPView(XpoHelper.Instance, typeof (Step)))
                    {
                        xpview.AddProperty("Oid", "[Oid]", false, true, SortDirection.None);
                        xpview.AddProperty("Order", "[Order]", false, true, SortDirection.Ascending);
                        xpview.AddProperty("ContentName", "[ContentName]", false, true, SortDirection.None);
                        xpview.Criteria = new BinaryOperator(new OperandProperty("Component.Oid"),
                            (int) node.GetValue(COLUMN_NAME_OID), BinaryOperatorType.Equal);
                        node.Nodes.Clear();
                        foreach (ViewRecord result in xpview)
                        {
                            var step = TreeList.AppendNode(
                                new object[] {result["ContentName"], STEP_TYPE, result["Oid"]}, node);
                            // Step labels use only the step's own position, e.g. "1 In - name".
                            step.SetValue(COLUMN_NAME_NAME,
                                (TreeList.GetNodeIndex(step) + 1).ToString() + " In - " + result["ContentName"]);
                        }
                    }
                }
            }

            // Expanding a component loads the actions of each step below it, filtered on Step.Oid.
            if ((string) treeListNode.GetValue(COLUMN_NAME_TYPE) == TOPIC_TYPE)
            {
                foreach (TreeListNode node in treeListNode.Nodes)
                {
                    using (
                        var xpview = new XPView(XpoHelper.Instance, typeof (Action)))
                    {
                        xpview.AddProperty("Oid", "[Oid]", false, true, SortDirection.None);
                        xpview.AddProperty("Order", "[Order]", false, true, SortDirection.Ascending);
                        xpview.AddProperty("ContentName", "[ContentName]", false, true, SortDirection.None);
                        xpview.Criteria = new BinaryOperator(new OperandProperty("Step.Oid"),
                            (int) node.GetValue(COLUMN_NAME_OID), BinaryOperatorType.Equal);
                        node.Nodes.Clear();
                        foreach (ViewRecord result in xpview)
                        {
                            var action = TreeList.AppendNode(
                                new object[] {result["ContentName"], ACTION_TYPE, result["Oid"]}, node);
                            // Action labels use only the action's own position, e.g. "2 Ac -
                            // name".
                            action.SetValue(COLUMN_NAME_NAME,
                                (TreeList.GetNodeIndex(action) + 1).ToString() + " Ac - " + result["ContentName"]);
                        }
                    }
                }
            }
            // The cursor is reset after all four type checks; for a node whose type matches none
            // of them, only the cursor changes.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        ///     Deltes an Node
        /// </summary>
        /// <param name="node">Node which needs deletion</param>
        public void DeleteNode([NotNull] TreeListNode node)
        {
            // Parent, Oid and type are read before the node is removed, because the parent is
            // still needed afterwards to renumber the remaining siblings.
            var parent = node.ParentNode;
            var oid = (int) node.GetValue(COLUMN_NAME_OID);
            var type = (string) node.GetValue(COLUMN_NAME_TYPE);

            // A node without a parent is top-level and is removed from the TreeList's own node
            // collection.
            if (parent != null)
            {
                parent.Nodes.Remove(node);
            }
            else
            {
                TreeList.Nodes.Remove(node);
            }

            // The matching persistent object is reloaded from the database by Oid and marked for
            // deletion in the session; the commit below performs the delete.
            switch (type)
            {
                case MODULE_TYPE:
                    var module = XpoHelper.Instance.GetObjectByKey<Module>(oid, true);
                    XpoHelper.Instance.Delete(module);
                    break;
                case UNIT_TYPE:
                    var unit = XpoHelper.Instance.GetObjectByKey<Unit>(oid, true);
                    XpoHelper.Instance.Delete(unit);
                    break;
                case TOPIC_TYPE:
                    var component = XpoHelper.Instance.GetObjectByKey<Component>(oid, true);
                    XpoHelper.Instance.Delete(component);
                    break;
                case STEP_TYPE:
                    var step = XpoHelper.Instance.GetObjectByKey<Step>(oid, true);
                    XpoHelper.Instance.Delete(step);
                    break;
                case ACTION_TYPE:
                    var action = XpoHelper.Instance.GetObjectByKey<Action>(oid, true);
                    XpoHelper.Instance.Delete(action);
                    break;
            }
            // The deletion is written first, and PersistOrder then commits the siblings' new Order
            // values in its own commit.
            XpoHelper.Instance.CommitChanges();
            // PersistOrder runs after the node has been removed, so the remaining siblings are
            // renumbered from zero without gaps and their labels are rebuilt. A root node has no
            // parent whose children could be renumbered.
            if (parent != null)
                PersistOrder(parent);
        }

        /// <summary>
        ///     Refreshes the Focused Node
        /// </summary>
        public void refreshFocusedNode()
        {
            // Delegates to refreshNode with whichever node currently has focus.
            refreshNode(TreeList.FocusedNode);
        }

        /// <summary>
        ///     Refreshes the given Node
        /// </summary>
        /// <param name="node">Node to refresh</param>
        public void refreshNode([NotNull] TreeListNode node)
        {
            // The label is rebuilt from the ContentName freshly loaded from the database and the
            // node's current position, using the same formats as ExpandNode and PersistOrder. A
            // type that matches no case leaves the node unchanged.
            var type = (string) node.GetValue(COLUMN_NAME_TYPE);
            switch (type)
            {
                case COURSE_TYPE:
                    var course = XpoHelper.Instance.GetObjectByKey<Course>(node.GetValue(COLUMN_NAME_OID),
                        true);
                    // A course label is its plain name without a number.
                    node.SetValue(COLUMN_NAME_NAME, course.ContentName);
                    break;

                case MODULE_TYPE:
                    var module = XpoHelper.Instance.GetObjectByKey<Module>(node.GetValue(COLUMN_NAME_OID),
                        true);
                    node.SetValue(COLUMN_NAME_NAME,
                        string.Format("{0} - {1}", (TreeList.GetNodeIndex(node) + 1).ToString(),
                            module.ContentName));
                    break;

                case UNIT_TYPE:
                    var unit = XpoHelper.Instance.GetObjectByKey<Unit>(node.GetValue(COLUMN_NAME_OID), true);
                    // A unit needs its parent module's position as well as its own, so the unit
                    // must already sit under its module when it is refreshed.
                    node.SetValue(COLUMN_NAME_NAME,
                        string.Format("{0}.{1} - {2}", (TreeList.GetNodeIndex(node.ParentNode) + 1).ToString(),
                            (TreeList.GetNodeIndex(node) + 1), unit.ContentName));
                    break;

                case TOPIC_TYPE:
                    var component = XpoHelper.Instance.GetObjectByKey<Component>(node.GetValue(COLUMN_NAME_OID),
                        true);
                    // A component reads positions two levels up, so it must already sit under a
                    // unit that sits under a module.
                    node.SetValue(COLUMN_NAME_NAME,
                        string.Format("{0}.{1}.{2} - {3}",
                            (TreeList.GetNodeIndex(node.ParentNode.ParentNode) + 1).ToString(),
                            TreeList.GetNodeIndex(node.ParentNode) + 1, TreeList.GetNodeIndex(node) + 1,
                            component.ContentName));
                    break;

                case STEP_TYPE:
                    var step = XpoHelper.Instance.GetObjectByKey<Step>(node.GetValue(COLUMN_NAME_OID), true);
                    // Steps are numbered only among their siblings, with "In" after the number.
                    node.SetValue(COLUMN_NAME_NAME,
                        string.Format("{0} In - {1}", (TreeList.GetNodeIndex(node) + 1).ToString(), step.ContentName));
                    break;

                case ACTION_TYPE:
                    var action = XpoHelper.Instance.GetObjectByKey<Action>(node.GetValue(COLUMN_NAME_OID), true);
                    // Actions are numbered only among their siblings, with "Ac" after the number.
                    node.SetValue(COLUMN_NAME_NAME,
                        string.Format("{0} Ac - {1}", (TreeList.GetNodeIndex(node) + 1).ToString(),
                            action.ContentName));
                    break;
            }
        }
    }
}
