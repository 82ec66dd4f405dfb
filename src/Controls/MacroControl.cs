/*
 * Lists the macros stored for the current course's software product in a grid, and edits one of
 * them at a time in the fields beside it. The main form's add, save and delete toolbar items drive
 * the changes. Add creates a macro and commits it at once. Double-clicking a row loads that macro
 * into the editors and turns on save and delete. Save copies the editors back into the macro, and
 * delete removes it and clears the editors. Each change is committed straight away through the
 * shared session.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonFormsLib.Controls;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DirectorApp.Helper;
using PersistenceModel.Content.Automation;

namespace DirectorApp.Controls
{
    public class MacroControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Mouse position of the last button press on the grid; the double-click handler tests this
        /// point, not the position carried by its own event.
        /// </summary>
        private Point hitPoint;
        /// <summary>
        /// The macro loaded by the last double-click; save and delete act on this object.
        /// </summary>
        private Macro macro;

        private IContainer components;
        private GridControl macroGrid;
        private GridView macroView;
        private XPCollection xpCollectionMacro;
        private GridColumn colOid;
        private GridColumn colCode;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit command;
        private LayoutControlItem layoutControlItem3;
        private GridColumn colCommand;
        private GridColumn colDescription;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private MemoEdit description;
        private LayoutControlItem layoutControlItem2;
        private TextEdit parameter;
        private LayoutControlItem parameterLabel;
        private AutomationCodeControl automationCode;
        private LayoutControlItem layoutControlItem1;

        public MacroControl()
        {
            InitializeComponent();
            xpCollectionMacro.Session = XpoHelper.Instance;
            // Only macros whose SoftwareProduct equals the current course's product are listed.
            xpCollectionMacro.Criteria = new BinaryOperator("SoftwareProduct", MainForm.Instance.Course.SoftwareProduct, BinaryOperatorType.Equal);
            // The editors stay disabled until a row is double-clicked.
            description.Enabled = false;
            automationCode.Enabled = false;
            parameter.Enabled = false;
            command.Enabled = false;
            automationCode.Course = MainForm.Instance.Course;
            MainForm.Instance.addConfigurationItem.Enabled = true;
            // Add and delete are subscribed here for the control's lifetime; save is subscribed on
            // the first double-click and detached again by delete.
            MainForm.Instance.addConfigurationItem.ItemClick += addMacro_ItemClick;
            MainForm.Instance.deleteConfigurationItem.ItemClick += delete_ItemClick;
        }

        protected override void Dispose(bool disposing)
        {
            // Detaches from toolbar items that belong to the main form and outlive this control,
            // so they stop calling into it after disposal.
            MainForm.Instance.addConfigurationItem.ItemClick -= addMacro_ItemClick;
            MainForm.Instance.saveConfigurationItem.ItemClick -= save_ItemClick;
            MainForm.Instance.deleteConfigurationItem.ItemClick -= delete_ItemClick;
        
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void addMacro_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The new macro gets the current course's product so it passes the grid filter and
            // appears after the reload.
            Macro macro = new Macro(XpoHelper.Instance)
            {
                Command = "New Macro",
                Parameter = "",
                SoftwareProduct = MainForm.Instance.Course.SoftwareProduct
            };
            XpoHelper.Instance.CommitChanges();
            xpCollectionMacro.Reload();
        }

        private void macroGrid_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            GridHitInfo hitInfo = macroView.CalcHitInfo(hitPoint);
            // Double-clicks on headers, empty space or anything other than a data row are ignored.
            if (!hitInfo.InDataRow) return;
            ColumnView view = macroGrid.MainView as ColumnView;
            if (view.FocusedRowHandle == int.MinValue) return;

            MainForm.Instance.deleteConfigurationItem.Enabled = true;
            
            macro = view.GetRow(hitInfo.RowHandle) as Macro;
            // Refreshes the macro from the data store before its values are copied into the
            // editors.
            XpoHelper.Instance.Reload(macro, false);

            automationCode.Enabled = true;
            command.Enabled = true;
            description.Enabled = true;
            description.Text = macro.Description;
            command.Text = macro.Command;
            parameter.Text = macro.Parameter;
            automationCode.Text = macro.Code;
            parameter.Enabled = true;

            // Save's enabled state doubles as the flag for whether save_ItemClick is attached, so
            // the handler is added only once however many rows are double-clicked.
            if (!MainForm.Instance.saveConfigurationItem.Enabled)
            {
                MainForm.Instance.saveConfigurationItem.Enabled = true;
                MainForm.Instance.saveConfigurationItem.ItemClick += save_ItemClick;
            }
            // deleteConfigurationItem was already enabled a few lines up, so this branch is never entered. The
            // constructor is the only place that subscribes delete.
            if (!MainForm.Instance.deleteConfigurationItem.Enabled)
            {
                MainForm.Instance.deleteConfigurationItem.Enabled = true;
                MainForm.Instance.deleteConfigurationItem.ItemClick += delete_ItemClick;
            }

        }

        private void delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            description.Enabled = false;
            automationCode.Enabled = false;
            command.Enabled = false;

            description.Text = "";
            automationCode.Text = "";
            command.Text = "";
            parameter.Text = "";
            parameter.Enabled = false;
            MainForm.Instance.saveConfigurationItem.Enabled = false;
            // The next double-click subscribes save again.
            MainForm.Instance.saveConfigurationItem.ItemClick -= save_ItemClick;
            MainForm.Instance.deleteConfigurationItem.Enabled = false;

            macro.Delete();
            XpoHelper.Instance.CommitChanges();
        }

        private void save_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reloading first discards any uncommitted in-memory changes; the four edited fields
            // are then taken from the editors and committed.
            XpoHelper.Instance.Reload(macro, false);
            macro.Description = description.Text;
            macro.Command = command.Text;
            macro.Parameter = parameter.Text;
            macro.Code = automationCode.Text;
            XpoHelper.Instance.CommitChanges();
        }

        private void macroGrid_MouseDown(object sender, MouseEventArgs e)
        {
            // Kept so the double-click handler can find the row under the press.
            hitPoint = new Point(e.X, e.Y);
        }

        /// <summary>
        /// Builds the grid and the editor layout. The grid binds to the macro collection and shows
        /// only Command and Description, both read-only, with Description in a memo editor. The
        /// editors stack Command (limited to 100 characters), Parameter, Description and Automation
        /// Code from top to bottom. automationCode.Course is set to null here, and the constructor
        /// assigns it afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MacroControl));
            macroGrid = new GridControl();
            xpCollectionMacro = new XPCollection();
            macroView = new GridView();
            colOid = new GridColumn();
            colCode = new GridColumn();
            gridColumn1 = new GridColumn();
            gridColumn2 = new GridColumn();
            colCommand = new GridColumn();
            colDescription = new GridColumn();
            repositoryItemMemoEdit1 = new RepositoryItemMemoEdit();
            layoutControl1 = new LayoutControl();
            parameter = new TextEdit();
            description = new MemoEdit();
            command = new TextEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            parameterLabel = new LayoutControlItem();
            automationCode = new AutomationCodeControl();
            layoutControlItem1 = new LayoutControlItem();
            ((ISupportInitialize)macroGrid).BeginInit();
            ((ISupportInitialize)xpCollectionMacro).BeginInit();
            ((ISupportInitialize)macroView).BeginInit();
            ((ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)parameter.Properties).BeginInit();
            ((ISupportInitialize)description.Properties).BeginInit();
            ((ISupportInitialize)command.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)parameterLabel).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // macroGrid
            // 
            macroGrid.DataSource = xpCollectionMacro;
            macroGrid.Dock = DockStyle.Left;
            macroGrid.Location = new Point(0, 0);
            macroGrid.MainView = macroView;
            macroGrid.Name = "macroGrid";
            macroGrid.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemMemoEdit1 });
            macroGrid.Size = new Size(500, 481);
            macroGrid.TabIndex = 0;
            macroGrid.ViewCollection.AddRange(new BaseView[] { macroView });
            macroGrid.MouseDoubleClick += macroGrid_MouseDoubleClick;
            macroGrid.MouseDown += macroGrid_MouseDown;
            // 
            // xpCollectionMacro
            // 
            xpCollectionMacro.ObjectType = typeof(Macro);
            // 
            // macroView
            // 
            macroView.Columns.AddRange(new GridColumn[] { colOid, colCode, gridColumn1, gridColumn2, colCommand, colDescription });
            macroView.GridControl = macroGrid;
            macroView.Name = "macroView";
            macroView.OptionsDetail.ShowDetailTabs = false;
            macroView.OptionsView.ShowDetailButtons = false;
            macroView.OptionsView.ShowGroupPanel = false;
            // 
            // colOid
            // 
            colOid.FieldName = "Oid";
            colOid.Name = "colOid";
            colOid.OptionsColumn.AllowEdit = false;
            // 
            // colCode
            // 
            colCode.FieldName = "Code";
            colCode.Name = "colCode";
            colCode.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn1
            // 
            gridColumn1.FieldName = "SoftwareProduct!";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn2
            // 
            gridColumn2.FieldName = "SoftwareProduct!Key";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            // 
            // colCommand
            // 
            colCommand.FieldName = "Command";
            colCommand.Name = "colCommand";
            colCommand.OptionsColumn.AllowEdit = false;
            colCommand.Visible = true;
            colCommand.VisibleIndex = 0;
            // 
            // colDescription
            // 
            colDescription.ColumnEdit = repositoryItemMemoEdit1;
            colDescription.FieldName = "Description";
            colDescription.Name = "colDescription";
            colDescription.OptionsColumn.AllowEdit = false;
            colDescription.Visible = true;
            colDescription.VisibleIndex = 1;
            // 
            // repositoryItemMemoEdit1
            // 
            repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(automationCode);
            layoutControl1.Controls.Add(parameter);
            layoutControl1.Controls.Add(description);
            layoutControl1.Controls.Add(command);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(500, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(535, 481);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            // 
            // parameter
            // 
            parameter.Location = new Point(12, 68);
            parameter.Name = "parameter";
            parameter.Size = new Size(511, 20);
            parameter.StyleController = layoutControl1;
            parameter.TabIndex = 8;
            // 
            // description
            // 
            description.Location = new Point(12, 108);
            description.Name = "description";
            description.Size = new Size(511, 141);
            description.StyleController = layoutControl1;
            description.TabIndex = 7;
            // 
            // command
            // 
            command.Location = new Point(12, 28);
            command.Name = "command";
            command.Properties.MaxLength = 100;
            command.Size = new Size(511, 20);
            command.StyleController = layoutControl1;
            command.TabIndex = 6;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem3, layoutControlItem2, parameterLabel, layoutControlItem1 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(535, 481);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = command;
            layoutControlItem3.CustomizationFormText = "Command";
            layoutControlItem3.Location = new Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(515, 40);
            layoutControlItem3.Text = "Command";
            layoutControlItem3.TextLocation = Locations.Top;
            layoutControlItem3.TextSize = new Size(83, 13);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = description;
            layoutControlItem2.CustomizationFormText = "Description";
            layoutControlItem2.Location = new Point(0, 80);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(515, 161);
            layoutControlItem2.Text = "Description";
            layoutControlItem2.TextLocation = Locations.Top;
            layoutControlItem2.TextSize = new Size(83, 13);
            // 
            // parameterLabel
            // 
            parameterLabel.Control = parameter;
            parameterLabel.CustomizationFormText = "Parameter";
            parameterLabel.Location = new Point(0, 40);
            parameterLabel.Name = "parameterLabel";
            parameterLabel.Size = new Size(515, 40);
            parameterLabel.Text = "Parameter";
            parameterLabel.TextLocation = Locations.Top;
            parameterLabel.TextSize = new Size(83, 13);
            // 
            // automationCode
            // 
            automationCode.Course = null;
            automationCode.Location = new Point(12, 269);
            automationCode.Name = "automationCode";
            automationCode.Rtf = resources.GetString("automationCode.Rtf");
            automationCode.Size = new Size(511, 200);
            automationCode.TabIndex = 9;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = automationCode;
            layoutControlItem1.CustomizationFormText = "Automation Code";
            layoutControlItem1.Location = new Point(0, 241);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(515, 220);
            layoutControlItem1.Text = "Automation Code";
            layoutControlItem1.TextLocation = Locations.Top;
            layoutControlItem1.TextSize = new Size(83, 13);
            // 
            // MacroControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Controls.Add(macroGrid);
            Name = "MacroControl";
            Size = new Size(1035, 481);
            ((ISupportInitialize)macroGrid).EndInit();
            ((ISupportInitialize)xpCollectionMacro).EndInit();
            ((ISupportInitialize)macroView).EndInit();
            ((ISupportInitialize)repositoryItemMemoEdit1).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)parameter.Properties).EndInit();
            ((ISupportInitialize)description.Properties).EndInit();
            ((ISupportInitialize)command.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)parameterLabel).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
        }
    }
}
