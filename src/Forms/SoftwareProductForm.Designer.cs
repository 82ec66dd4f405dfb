namespace DirectorApp.Forms
{
    using System.ComponentModel;
    using DevExpress.Xpo;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;

    partial class SoftwareProductForm 
    {
        private IContainer components;
        private XPCollection xpCollectionSoftwareProduct;
        private GridControl softwareGrid;
        private GridView softwareView;
        private DevExpress.XtraGrid.Columns.GridColumn colOid;
        private DevExpress.XtraGrid.Columns.GridColumn colConnectionInit;
        private DevExpress.XtraGrid.Columns.GridColumn colAutomationInit;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessStart;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessName;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkingDir;
        private DevExpress.XtraGrid.Columns.GridColumn colExecutablePath;
        private DevExpress.XtraGrid.Columns.GridColumn UIElementDefaultKey;
        private DevExpress.XtraGrid.Columns.GridColumn UIElementRoot;
        private DevExpress.XtraGrid.Columns.GridColumn DocumentKey;
        private DevExpress.XtraGrid.Columns.GridColumn Document;
        private DevExpress.XtraGrid.Columns.GridColumn colAutomationInitScript;
        private DevExpress.XtraGrid.Columns.GridColumn colColorDepth;
        private DevExpress.XtraGrid.Columns.GridColumn TemplateKey;
        private DevExpress.XtraGrid.Columns.GridColumn Template;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colFullscreen;
        private DevExpress.XtraGrid.Columns.GridColumn colDesktopWidth;
        private DevExpress.XtraGrid.Columns.GridColumn colDesktopHeight;
        private DevExpress.XtraGrid.Columns.GridColumn colSmartSizing;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayConnectionBar;
        private DevExpress.XtraGrid.Columns.GridColumn colEnableWindowsKey;
        private DevExpress.XtraGrid.Columns.GridColumn ActiveCourseKey;
        private DevExpress.XtraGrid.Columns.GridColumn ActiveCourse;
        private DevExpress.XtraGrid.Columns.GridColumn CreatedByKey;
        private DevExpress.XtraGrid.Columns.GridColumn CreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colCreationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLastModifiedDate;
        private DevExpress.XtraGrid.Columns.GridColumn LastModifiedByKey;
        private DevExpress.XtraGrid.Columns.GridColumn LastModifiedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedByAuthor;
        private DevExpress.XtraGrid.Columns.GridColumn colLastModifiedByAuthor;
        private DevExpress.XtraGrid.Columns.GridColumn colProvidedVirtualMachines;
        private DevExpress.XtraGrid.Columns.GridColumn colPausedVirtualMachines;
        private DevExpress.XtraGrid.Columns.GridColumn colSurvivalTimeMinutes;
        private DevExpress.XtraGrid.Columns.GridColumn colImageInstancesMax;
        private DevExpress.XtraGrid.Columns.GridColumn colFocusInstancesMax;
        private DevExpress.XtraGrid.Columns.GridColumn colBorderInstancesMax;
        private DevExpress.XtraGrid.Columns.GridColumn colTooltipInstancesMax;

        // Methods
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.xpCollectionSoftwareProduct = new DevExpress.Xpo.XPCollection();
            this.softwareGrid = new DevExpress.XtraGrid.GridControl();
            this.softwareView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConnectionInit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutomationInit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkingDir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExecutablePath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UIElementDefaultKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UIElementRoot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DocumentKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Document = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutomationInitScript = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColorDepth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TemplateKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Template = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFullscreen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesktopWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesktopHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSmartSizing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisplayConnectionBar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnableWindowsKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ActiveCourseKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ActiveCourse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CreatedByKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastModifiedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LastModifiedByKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LastModifiedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedByAuthor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastModifiedByAuthor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvidedVirtualMachines = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPausedVirtualMachines = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSurvivalTimeMinutes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImageInstancesMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFocusInstancesMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBorderInstancesMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTooltipInstancesMax = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionSoftwareProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.softwareGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.softwareView)).BeginInit();
            this.SuspendLayout();
            // 
            // xpCollectionSoftwareProduct
            // 
            this.xpCollectionSoftwareProduct.ObjectType = typeof(PersistenceModel.Management.Software.SoftwareProduct);
            // 
            // softwareGrid
            // 
            this.softwareGrid.DataSource = this.xpCollectionSoftwareProduct;
            this.softwareGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.softwareGrid.Location = new System.Drawing.Point(0, 0);
            this.softwareGrid.MainView = this.softwareView;
            this.softwareGrid.Name = "softwareGrid";
            this.softwareGrid.Size = new System.Drawing.Size(427, 474);
            this.softwareGrid.TabIndex = 0;
            this.softwareGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.softwareView});
            this.softwareGrid.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.softwareGrid_MouseDoubleClick);
            // 
            // softwareView
            // 
            this.softwareView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOid,
            this.colConnectionInit,
            this.colAutomationInit,
            this.colProcessStart,
            this.colProcessName,
            this.colWorkingDir,
            this.colExecutablePath,
            this.UIElementRoot,
            this.UIElementDefaultKey,
            this.Document,
            this.DocumentKey,
            this.colAutomationInitScript,
            this.colColorDepth,
            this.Template,
            this.TemplateKey,
            this.colTitle,
            this.colVersion,
            this.colFullscreen,
            this.colDesktopWidth,
            this.colDesktopHeight,
            this.colSmartSizing,
            this.colDisplayConnectionBar,
            this.colEnableWindowsKey,
            this.ActiveCourse,
            this.ActiveCourseKey,
            this.CreatedBy,
            this.CreatedByKey,
            this.colCreationDate,
            this.colLastModifiedDate,
            this.LastModifiedBy,
            this.LastModifiedByKey,
            this.colCreatedByAuthor,
            this.colLastModifiedByAuthor,
            this.colProvidedVirtualMachines,
            this.colPausedVirtualMachines,
            this.colSurvivalTimeMinutes,
            this.colImageInstancesMax,
            this.colFocusInstancesMax,
            this.colBorderInstancesMax,
            this.colTooltipInstancesMax});
            this.softwareView.GridControl = this.softwareGrid;
            this.softwareView.Name = "softwareView";
            this.softwareView.OptionsDetail.AllowZoomDetail = false;
            this.softwareView.OptionsDetail.EnableMasterViewMode = false;
            this.softwareView.OptionsView.ShowDetailButtons = false;
            this.softwareView.OptionsView.ShowGroupPanel = false;
            this.softwareView.RowHeight = 50;
            // 
            // colOid
            // 
            this.colOid.FieldName = "Oid";
            this.colOid.Name = "colOid";
            this.colOid.OptionsColumn.AllowEdit = false;
            // 
            // colConnectionInit
            // 
            this.colConnectionInit.FieldName = "ConnectionInit";
            this.colConnectionInit.Name = "colConnectionInit";
            this.colConnectionInit.OptionsColumn.AllowEdit = false;
            // 
            // colAutomationInit
            // 
            this.colAutomationInit.FieldName = "AutomationInit";
            this.colAutomationInit.Name = "colAutomationInit";
            this.colAutomationInit.OptionsColumn.AllowEdit = false;
            // 
            // colProcessStart
            // 
            this.colProcessStart.FieldName = "ProcessStart";
            this.colProcessStart.Name = "colProcessStart";
            this.colProcessStart.OptionsColumn.AllowEdit = false;
            // 
            // colProcessName
            // 
            this.colProcessName.FieldName = "ProcessName";
            this.colProcessName.Name = "colProcessName";
            this.colProcessName.OptionsColumn.AllowEdit = false;
            // 
            // colWorkingDir
            // 
            this.colWorkingDir.FieldName = "WorkingDir";
            this.colWorkingDir.Name = "colWorkingDir";
            this.colWorkingDir.OptionsColumn.AllowEdit = false;
            // 
            // colExecutablePath
            // 
            this.colExecutablePath.FieldName = "ExecutablePath";
            this.colExecutablePath.Name = "colExecutablePath";
            this.colExecutablePath.OptionsColumn.AllowEdit = false;
            // 
            // UIElementDefaultKey
            // 
            this.UIElementDefaultKey.FieldName = "UIElementRoot!Key";
            this.UIElementDefaultKey.Name = "UIElementDefaultKey";
            this.UIElementDefaultKey.OptionsColumn.AllowEdit = false;
            // 
            // UIElementRoot
            // 
            this.UIElementRoot.FieldName = "UIElementRoot!";
            this.UIElementRoot.Name = "UIElementRoot";
            this.UIElementRoot.OptionsColumn.AllowEdit = false;
            // 
            // DocumentKey
            // 
            this.DocumentKey.FieldName = "Document!Key";
            this.DocumentKey.Name = "DocumentKey";
            this.DocumentKey.OptionsColumn.AllowEdit = false;
            // 
            // Document
            // 
            this.Document.FieldName = "Document!";
            this.Document.Name = "Document";
            this.Document.OptionsColumn.AllowEdit = false;
            // 
            // colAutomationInitScript
            // 
            this.colAutomationInitScript.FieldName = "AutomationInitScript";
            this.colAutomationInitScript.Name = "colAutomationInitScript";
            this.colAutomationInitScript.OptionsColumn.AllowEdit = false;
            // 
            // colColorDepth
            // 
            this.colColorDepth.FieldName = "ColorDepth";
            this.colColorDepth.Name = "colColorDepth";
            this.colColorDepth.OptionsColumn.AllowEdit = false;
            // 
            // TemplateKey
            // 
            this.TemplateKey.FieldName = "Template!Key";
            this.TemplateKey.Name = "TemplateKey";
            this.TemplateKey.OptionsColumn.AllowEdit = false;
            // 
            // Template
            // 
            this.Template.FieldName = "Template!";
            this.Template.Name = "Template";
            this.Template.OptionsColumn.AllowEdit = false;
            // 
            // colTitle
            // 
            this.colTitle.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colTitle.AppearanceCell.Options.UseFont = true;
            this.colTitle.Caption = "Please choose the course based software product";
            this.colTitle.FieldName = "Title";
            this.colTitle.Name = "colTitle";
            this.colTitle.OptionsColumn.AllowEdit = false;
            this.colTitle.Visible = true;
            this.colTitle.VisibleIndex = 0;
            // 
            // colVersion
            // 
            this.colVersion.FieldName = "Version";
            this.colVersion.Name = "colVersion";
            this.colVersion.OptionsColumn.AllowEdit = false;
            // 
            // colFullscreen
            // 
            this.colFullscreen.FieldName = "Fullscreen";
            this.colFullscreen.Name = "colFullscreen";
            this.colFullscreen.OptionsColumn.AllowEdit = false;
            // 
            // colDesktopWidth
            // 
            this.colDesktopWidth.FieldName = "DesktopWidth";
            this.colDesktopWidth.Name = "colDesktopWidth";
            this.colDesktopWidth.OptionsColumn.AllowEdit = false;
            // 
            // colDesktopHeight
            // 
            this.colDesktopHeight.FieldName = "DesktopHeight";
            this.colDesktopHeight.Name = "colDesktopHeight";
            this.colDesktopHeight.OptionsColumn.AllowEdit = false;
            // 
            // colSmartSizing
            // 
            this.colSmartSizing.FieldName = "SmartSizing";
            this.colSmartSizing.Name = "colSmartSizing";
            this.colSmartSizing.OptionsColumn.AllowEdit = false;
            // 
            // colDisplayConnectionBar
            // 
            this.colDisplayConnectionBar.FieldName = "DisplayConnectionBar";
            this.colDisplayConnectionBar.Name = "colDisplayConnectionBar";
            this.colDisplayConnectionBar.OptionsColumn.AllowEdit = false;
            // 
            // colEnableWindowsKey
            // 
            this.colEnableWindowsKey.FieldName = "EnableWindowsKey";
            this.colEnableWindowsKey.Name = "colEnableWindowsKey";
            this.colEnableWindowsKey.OptionsColumn.AllowEdit = false;
            // 
            // ActiveCourseKey
            // 
            this.ActiveCourseKey.FieldName = "ActiveCourse!Key";
            this.ActiveCourseKey.Name = "ActiveCourseKey";
            this.ActiveCourseKey.OptionsColumn.AllowEdit = false;
            // 
            // ActiveCourse
            // 
            this.ActiveCourse.FieldName = "ActiveCourse!";
            this.ActiveCourse.Name = "ActiveCourse";
            this.ActiveCourse.OptionsColumn.AllowEdit = false;
            // 
            // CreatedByKey
            // 
            this.CreatedByKey.FieldName = "CreatedBy!Key";
            this.CreatedByKey.Name = "CreatedByKey";
            this.CreatedByKey.OptionsColumn.AllowEdit = false;
            // 
            // CreatedBy
            // 
            this.CreatedBy.FieldName = "CreatedBy!";
            this.CreatedBy.Name = "CreatedBy";
            this.CreatedBy.OptionsColumn.AllowEdit = false;
            // 
            // colCreationDate
            // 
            this.colCreationDate.FieldName = "CreationDate";
            this.colCreationDate.Name = "colCreationDate";
            this.colCreationDate.OptionsColumn.AllowEdit = false;
            // 
            // colLastModifiedDate
            // 
            this.colLastModifiedDate.FieldName = "LastModifiedDate";
            this.colLastModifiedDate.Name = "colLastModifiedDate";
            this.colLastModifiedDate.OptionsColumn.AllowEdit = false;
            // 
            // LastModifiedByKey
            // 
            this.LastModifiedByKey.FieldName = "LastModifiedBy!Key";
            this.LastModifiedByKey.Name = "LastModifiedByKey";
            this.LastModifiedByKey.OptionsColumn.AllowEdit = false;
            // 
            // LastModifiedBy
            // 
            this.LastModifiedBy.FieldName = "LastModifiedBy!";
            this.LastModifiedBy.Name = "LastModifiedBy";
            this.LastModifiedBy.OptionsColumn.AllowEdit = false;
            // 
            // colCreatedByAuthor
            // 
            this.colCreatedByAuthor.FieldName = "CreatedByAuthor";
            this.colCreatedByAuthor.Name = "colCreatedByAuthor";
            this.colCreatedByAuthor.OptionsColumn.AllowEdit = false;
            this.colCreatedByAuthor.OptionsColumn.ReadOnly = true;
            // 
            // colLastModifiedByAuthor
            // 
            this.colLastModifiedByAuthor.FieldName = "LastModifiedByAuthor";
            this.colLastModifiedByAuthor.Name = "colLastModifiedByAuthor";
            this.colLastModifiedByAuthor.OptionsColumn.AllowEdit = false;
            this.colLastModifiedByAuthor.OptionsColumn.ReadOnly = true;
            // 
            // colProvidedVirtualMachines
            // 
            this.colProvidedVirtualMachines.FieldName = "ProvidedVirtualMachines";
            this.colProvidedVirtualMachines.Name = "colProvidedVirtualMachines";
            this.colProvidedVirtualMachines.OptionsColumn.AllowEdit = false;
            // 
            // colPausedVirtualMachines
            // 
            this.colPausedVirtualMachines.FieldName = "PausedVirtualMachines";
            this.colPausedVirtualMachines.Name = "colPausedVirtualMachines";
            this.colPausedVirtualMachines.OptionsColumn.AllowEdit = false;
            // 
            // colSurvivalTimeMinutes
            // 
            this.colSurvivalTimeMinutes.FieldName = "SurvivalTimeMinutes";
            this.colSurvivalTimeMinutes.Name = "colSurvivalTimeMinutes";
            this.colSurvivalTimeMinutes.OptionsColumn.AllowEdit = false;
            // 
            // colImageInstancesMax
            // 
            this.colImageInstancesMax.FieldName = "ImageInstancesMax";
            this.colImageInstancesMax.Name = "colImageInstancesMax";
            this.colImageInstancesMax.OptionsColumn.AllowEdit = false;
            // 
            // colFocusInstancesMax
            // 
            this.colFocusInstancesMax.FieldName = "FocusInstancesMax";
            this.colFocusInstancesMax.Name = "colFocusInstancesMax";
            this.colFocusInstancesMax.OptionsColumn.AllowEdit = false;
            // 
            // colBorderInstancesMax
            // 
            this.colBorderInstancesMax.FieldName = "BorderInstancesMax";
            this.colBorderInstancesMax.Name = "colBorderInstancesMax";
            this.colBorderInstancesMax.OptionsColumn.AllowEdit = false;
            // 
            // colTooltipInstancesMax
            // 
            this.colTooltipInstancesMax.FieldName = "TooltipInstancesMax";
            this.colTooltipInstancesMax.Name = "colTooltipInstancesMax";
            this.colTooltipInstancesMax.OptionsColumn.AllowEdit = false;
            // 
            // SoftwareProductForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(427, 474);
            this.Controls.Add(this.softwareGrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SoftwareProductForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SoftwareProductForm";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionSoftwareProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.softwareGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.softwareView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
