namespace DirectorApp
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu();
            this.courseTabSmallImageCollection = new DevExpress.Utils.ImageCollection();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.showCourses = new DevExpress.XtraBars.BarButtonItem();
            this.courseLabel = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.addModule = new DevExpress.XtraBars.BarButtonItem();
            this.addUnit = new DevExpress.XtraBars.BarButtonItem();
            this.addTopic = new DevExpress.XtraBars.BarButtonItem();
            this.addTest = new DevExpress.XtraBars.BarButtonItem();
            this.addInstruction = new DevExpress.XtraBars.BarButtonItem();
            this.addExercise = new DevExpress.XtraBars.BarButtonItem();
            this.logBarButton = new DevExpress.XtraBars.BarCheckItem();
            this.export = new DevExpress.XtraBars.BarButtonItem();
            this.detailedExport = new DevExpress.XtraBars.BarButtonItem();
            this.connect = new DevExpress.XtraBars.BarCheckItem();
            this.freeplay = new DevExpress.XtraBars.BarCheckItem();
            this.restartSoftware = new DevExpress.XtraBars.BarButtonItem();
            this.saveContent = new DevExpress.XtraBars.BarButtonItem();
            this.showMacros = new DevExpress.XtraBars.BarButtonItem();
            this.exit = new DevExpress.XtraBars.BarButtonItem();
            this.virtualMachines = new DevExpress.XtraBars.BarButtonItem();
            this.softwareManager = new DevExpress.XtraBars.BarButtonItem();
            this.language = new DevExpress.XtraBars.BarEditItem();
            this.languageRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.play = new DevExpress.XtraBars.BarButtonItem();
            this.addAction = new DevExpress.XtraBars.BarButtonItem();
            this.capture = new DevExpress.XtraBars.BarButtonItem();
            this.preview = new DevExpress.XtraBars.BarButtonItem();
            this.deleteContent = new DevExpress.XtraBars.BarButtonItem();
            this.showContent = new DevExpress.XtraBars.BarButtonItem();
            this.hud = new DevExpress.XtraBars.BarCheckItem();
            this.hudReset = new DevExpress.XtraBars.BarButtonItem();
            this.hudRectangleCoordinates = new DevExpress.XtraBars.BarButtonItem();
            this.statusLabel = new DevExpress.XtraBars.BarStaticItem();
            this.wakeup = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.freezeNmea = new DevExpress.XtraBars.BarCheckItem();
            this.showMemoryElements = new DevExpress.XtraBars.BarButtonItem();
            this.addConfigurationItem = new DevExpress.XtraBars.BarButtonItem();
            this.showParameterValue = new DevExpress.XtraBars.BarButtonItem();
            this.showAutomationElements = new DevExpress.XtraBars.BarButtonItem();
            this.deleteConfigurationItem = new DevExpress.XtraBars.BarButtonItem();
            this.saveConfigurationItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshConfigurationItems = new DevExpress.XtraBars.BarButtonItem();
            this.refreshUITree = new DevExpress.XtraBars.BarButtonItem();
            this.templates = new DevExpress.XtraBars.BarButtonItem();
            this.authors = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.saveMaintenanceItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteMaintenanceItem = new DevExpress.XtraBars.BarButtonItem();
            this.cacheCustomUIElement = new DevExpress.XtraBars.BarButtonItem();
            this.console = new DevExpress.XtraBars.BarButtonItem();
            this.play3 = new DevExpress.XtraBars.BarButtonItem();
            this.record3 = new DevExpress.XtraBars.BarCheckItem();
            this.evaluate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.recentlyOpenedFiles = new DevExpress.XtraBars.BarButtonItem();
            this.record = new DevExpress.XtraBars.BarCheckItem();
            this.addCourse = new DevExpress.XtraBars.BarButtonItem();
            this.addMaintenanceItem = new DevExpress.XtraBars.BarButtonItem();
            this.chat = new DevExpress.XtraBars.BarButtonItem();
            this.stop = new DevExpress.XtraBars.BarButtonItem();
            this.pause = new DevExpress.XtraBars.BarCheckItem();
            this.automationTester = new DevExpress.XtraBars.BarButtonItem();
            this.audio = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.publisher = new DevExpress.XtraBars.BarButtonItem();
            this.addLocale = new DevExpress.XtraBars.BarButtonItem();
            this.logMessages = new DevExpress.XtraBars.BarButtonItem();
            this.addRelease = new DevExpress.XtraBars.BarButtonItem();
            this.addTaskGroup = new DevExpress.XtraBars.BarButtonItem();
            this.addIpToCountryCSV = new DevExpress.XtraBars.BarButtonItem();
            this.CountryList = new DevExpress.XtraBars.BarButtonItem();
            this.refresh = new DevExpress.XtraBars.BarButtonItem();
            this.toggleRdpPositionBarItem = new DevExpress.XtraBars.BarButtonItem();
            this.advancedConnectionBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.advancedConnectionPopupControlContainer = new DevExpress.XtraBars.PopupControlContainer();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.advancedConnectionDisconnectSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.advancedConnectionResumeButton = new DevExpress.XtraEditors.SimpleButton();
            this.connectionSmallImageCollection = new DevExpress.Utils.ImageCollection();
            this.advancedConnectionPasswordTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.advancedConnectionUserNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.advancedConnectionServerTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.advancedConnectionAbortButton = new DevExpress.XtraEditors.SimpleButton();
            this.advancedConnectionConnectButton = new DevExpress.XtraEditors.SimpleButton();
            this.connectionLargeImageCollection = new DevExpress.Utils.ImageCollection();
            this.advancedConnectionLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.courseTabLargeImageCollection = new DevExpress.Utils.ImageCollection();
            this.coursePage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup29 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup15 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup14 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup16 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup17 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.configurationPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup21 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup20 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup18 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup19 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup25 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.maintenancePage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup22 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup30 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup23 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup24 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemGridLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemPopupContainerEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemPopupContainerEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemPopupContainerEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemPopupContainerEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.mainPanel = new DevExpress.XtraEditors.PanelControl();
            this.recentlyFilesPopup = new DevExpress.XtraBars.PopupControlContainer();
            this.output = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.clearLog = new DevExpress.XtraEditors.SimpleButton();
            this.logLevel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.mainSplitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this.logXtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.consoleXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.consoleAutomationCode = new CommonFormsLib.Controls.AutomationCodeControl();
            this.uploadManagerXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.uploadToolControl = new DirectorApp.ToolControls.UploadToolControl();
            this.ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.courseTabSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.languageRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedConnectionPopupControlContainer)).BeginInit();
            this.advancedConnectionPopupControlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.connectionSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedConnectionPasswordTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedConnectionUserNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedConnectionServerTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectionLargeImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedConnectionLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.courseTabLargeImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recentlyFilesPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.output.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitContainer)).BeginInit();
            this.mainSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logXtraTabControl)).BeginInit();
            this.logXtraTabControl.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.consoleXtraTabPage.SuspendLayout();
            this.uploadManagerXtraTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.applicationMenu;
            this.ribbon.ApplicationIcon = ((System.Drawing.Bitmap)(resources.GetObject("ribbon.ApplicationIcon")));
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Images = this.courseTabSmallImageCollection;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonItem1,
            this.showCourses,
            this.courseLabel,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.addModule,
            this.addUnit,
            this.addTopic,
            this.addTest,
            this.addInstruction,
            this.addExercise,
            this.logBarButton,
            this.export,
            this.detailedExport,
            this.connect,
            this.freeplay,
            this.restartSoftware,
            this.saveContent,
            this.showMacros,
            this.exit,
            this.virtualMachines,
            this.softwareManager,
            this.language,
            this.play,
            this.addAction,
            this.capture,
            this.preview,
            this.deleteContent,
            this.showContent,
            this.hud,
            this.hudReset,
            this.hudRectangleCoordinates,
            this.statusLabel,
            this.wakeup,
            this.barButtonItem6,
            this.barButtonItem7,
            this.freezeNmea,
            this.showMemoryElements,
            this.addConfigurationItem,
            this.showParameterValue,
            this.showAutomationElements,
            this.deleteConfigurationItem,
            this.saveConfigurationItem,
            this.refreshConfigurationItems,
            this.refreshUITree,
            this.templates,
            this.authors,
            this.barButtonItem10,
            this.saveMaintenanceItem,
            this.deleteMaintenanceItem,
            this.cacheCustomUIElement,
            this.console,
            this.play3,
            this.record3,
            this.evaluate,
            this.barButtonItem11,
            this.recentlyOpenedFiles,
            this.record,
            this.addCourse,
            this.addMaintenanceItem,
            this.chat,
            this.stop,
            this.pause,
            this.automationTester,
            this.audio,
            this.barButtonItem8,
            this.publisher,
            this.addLocale,
            this.logMessages,
            this.addRelease,
            this.addTaskGroup,
            this.addIpToCountryCSV,
            this.CountryList,
            this.refresh,
            this.toggleRdpPositionBarItem,
            this.advancedConnectionBarButtonItem});
            this.ribbon.LargeImages = this.courseTabLargeImageCollection;
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 205;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageHeaderItemLinks.Add(this.language);
            this.ribbon.PageHeaderItemLinks.Add(this.courseLabel);
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.coursePage,
            this.configurationPage,
            this.maintenancePage,
            this.ribbonPage2});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemGridLookUpEdit1,
            this.repositoryItemPopupContainerEdit1,
            this.repositoryItemGridLookUpEdit2,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2,
            this.languageRepository,
            this.repositoryItemPopupContainerEdit2,
            this.repositoryItemPopupContainerEdit3,
            this.repositoryItemPopupContainerEdit4,
            this.repositoryItemPopupContainerEdit5});
            this.ribbon.Size = new System.Drawing.Size(1485, 143);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // applicationMenu
            // 
            this.applicationMenu.Name = "applicationMenu";
            this.applicationMenu.Ribbon = this.ribbon;
            // 
            // courseTabSmallImageCollection
            // 
            this.courseTabSmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("courseTabSmallImageCollection.ImageStream")));
            this.courseTabSmallImageCollection.Images.SetKeyName(0, "112_RefreshArrow_Blue_32x32.png");
            this.courseTabSmallImageCollection.Images.SetKeyName(1, "ArrowsHorizontal24x24.png");
            this.courseTabSmallImageCollection.Images.SetKeyName(2, "clock.png");
            this.courseTabSmallImageCollection.Images.SetKeyName(3, "Pause32x32.png");
            this.courseTabSmallImageCollection.Images.SetKeyName(4, "personalization.png");
            this.courseTabSmallImageCollection.Images.SetKeyName(5, "VSTS_Test_cube16x16.png");
            this.courseTabSmallImageCollection.Images.SetKeyName(6, "Webcontrol_Advancededitorpart.bmp");
            this.courseTabSmallImageCollection.Images.SetKeyName(7, "base_speaker_32.png");
            this.courseTabSmallImageCollection.Images.SetKeyName(8, "Grid3_16x16.png");
            this.courseTabSmallImageCollection.Images.SetKeyName(9, "PasteHS.png");
            this.courseTabSmallImageCollection.Images.SetKeyName(10, "1474_Tape_48x48.png");
            this.courseTabSmallImageCollection.Images.SetKeyName(11, "1870836.1f14c25c43adfff3b09b30aa8681c21d.png");
            this.courseTabSmallImageCollection.Images.SetKeyName(12, "dell_display_front32.png");
            this.courseTabSmallImageCollection.Images.SetKeyName(13, "Journal.png");
            this.courseTabSmallImageCollection.Images.SetKeyName(14, "VPN.png");
            this.courseTabSmallImageCollection.Images.SetKeyName(15, "activity_monitor.png");
            this.courseTabSmallImageCollection.Images.SetKeyName(16, "DocumentHS.png");
            this.courseTabSmallImageCollection.Images.SetKeyName(17, "map_edit.png");
            this.courseTabSmallImageCollection.Images.SetKeyName(18, "page_white_code.png");
            this.courseTabSmallImageCollection.Images.SetKeyName(19, "edit_trash16.png");
            this.courseTabSmallImageCollection.Images.SetKeyName(20, "template_source16.png");
            this.courseTabSmallImageCollection.Images.SetKeyName(21, "software_green_16.png");
            this.courseTabSmallImageCollection.Images.SetKeyName(22, "Users16.png");
            this.courseTabSmallImageCollection.Images.SetKeyName(23, "publish16.png");
            this.courseTabSmallImageCollection.Images.SetKeyName(24, "maps16.png");
            this.courseTabSmallImageCollection.Images.SetKeyName(25, "stock_task16.png");
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Add";
            this.barButtonItem1.Id = 1;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // showCourses
            // 
            this.showCourses.Caption = "Catalog";
            this.showCourses.Id = 4;
            this.showCourses.ImageIndex = 45;
            this.showCourses.LargeImageIndex = 2;
            this.showCourses.Name = "showCourses";
            this.showCourses.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.showCourses.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.showCourses_ItemClick);
            // 
            // courseLabel
            // 
            this.courseLabel.Caption = "No Course selected";
            this.courseLabel.Id = 6;
            this.courseLabel.Name = "courseLabel";
            this.courseLabel.ShowImageInToolbar = false;
            this.courseLabel.TextAlignment = System.Drawing.StringAlignment.Near;
            this.courseLabel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.courseLabel_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Add Module";
            this.barButtonItem2.Id = 9;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 10;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "barButtonItem4";
            this.barButtonItem4.Id = 11;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "barButtonItem5";
            this.barButtonItem5.Id = 12;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // addModule
            // 
            this.addModule.Caption = "Add Module";
            this.addModule.Id = 13;
            this.addModule.Name = "addModule";
            // 
            // addUnit
            // 
            this.addUnit.Caption = "Add Unit";
            this.addUnit.Id = 14;
            this.addUnit.Name = "addUnit";
            // 
            // addTopic
            // 
            this.addTopic.Caption = "Add Topic";
            this.addTopic.Id = 15;
            this.addTopic.Name = "addTopic";
            // 
            // addTest
            // 
            this.addTest.Caption = "Add Test";
            this.addTest.Id = 16;
            this.addTest.Name = "addTest";
            this.addTest.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // addInstruction
            // 
            this.addInstruction.Caption = "Add Instruction";
            this.addInstruction.Id = 17;
            this.addInstruction.Name = "addInstruction";
            // 
            // addExercise
            // 
            this.addExercise.Caption = "Add Exercise";
            this.addExercise.Id = 18;
            this.addExercise.Name = "addExercise";
            this.addExercise.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // logBarButton
            // 
            this.logBarButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.logBarButton.BindableChecked = true;
            this.logBarButton.Caption = "Log";
            this.logBarButton.Checked = global::DirectorApp.Properties.Settings.Default.MainFormLogVisible;
            this.logBarButton.Id = 24;
            this.logBarButton.ImageIndex = 61;
            this.logBarButton.Name = "logBarButton";
            this.logBarButton.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.logOutput_CheckedChanged);
            // 
            // export
            // 
            this.export.Caption = "Simple";
            this.export.Id = 27;
            this.export.ImageIndex = 57;
            this.export.Name = "export";
            this.export.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // detailedExport
            // 
            this.detailedExport.Caption = "Detailed";
            this.detailedExport.Id = 28;
            this.detailedExport.ImageIndex = 56;
            this.detailedExport.Name = "detailedExport";
            // 
            // connect
            // 
            this.connect.Caption = "Connect";
            this.connect.Id = 31;
            this.connect.ImageIndex = 2;
            this.connect.LargeImageIndex = 9;
            this.connect.Name = "connect";
            this.connect.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.connect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.connect_ItemClick);
            // 
            // freeplay
            // 
            this.freeplay.Caption = "Freeplay";
            this.freeplay.Id = 32;
            this.freeplay.ImageIndex = 4;
            this.freeplay.Name = "freeplay";
            this.freeplay.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.freeplay.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.freeplay_CheckedChanged);
            // 
            // restartSoftware
            // 
            this.restartSoftware.Caption = "Restart Software";
            this.restartSoftware.Id = 33;
            this.restartSoftware.ImageIndex = 0;
            this.restartSoftware.Name = "restartSoftware";
            this.restartSoftware.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.restartSoftware.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.restartSoftware_ItemClick);
            // 
            // saveContent
            // 
            this.saveContent.Caption = "Save";
            this.saveContent.Id = 41;
            this.saveContent.ImageIndex = 32;
            this.saveContent.LargeImageIndex = 4;
            this.saveContent.Name = "saveContent";
            this.saveContent.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // showMacros
            // 
            this.showMacros.Caption = "Macros";
            this.showMacros.Id = 44;
            this.showMacros.ImageIndex = 18;
            this.showMacros.Name = "showMacros";
            this.showMacros.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.showMacros_ItemClick);
            // 
            // exit
            // 
            this.exit.Caption = "Exit";
            this.exit.Id = 47;
            this.exit.LargeImageIndex = 10;
            this.exit.Name = "exit";
            this.exit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exit_ItemClick);
            // 
            // virtualMachines
            // 
            this.virtualMachines.Caption = "Virtual Machines";
            this.virtualMachines.Id = 48;
            this.virtualMachines.ImageIndex = 14;
            this.virtualMachines.Name = "virtualMachines";
            this.virtualMachines.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.virtualMachines_ItemClick);
            // 
            // softwareManager
            // 
            this.softwareManager.Caption = "Software Products";
            this.softwareManager.Id = 49;
            this.softwareManager.ImageIndex = 21;
            this.softwareManager.Name = "softwareManager";
            this.softwareManager.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.softwareManager_ItemClick);
            // 
            // language
            // 
            this.language.Edit = this.languageRepository;
            this.language.Id = 59;
            this.language.Name = "language";
            this.language.Width = 120;
            // 
            // languageRepository
            // 
            this.languageRepository.AutoHeight = false;
            this.languageRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.languageRepository.Name = "languageRepository";
            // 
            // play
            // 
            this.play.Caption = "Play";
            this.play.Id = 61;
            this.play.ImageIndex = 0;
            this.play.LargeImageIndex = 6;
            this.play.Name = "play";
            this.play.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.play.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.play_ItemClick);
            // 
            // addAction
            // 
            this.addAction.Caption = "Add Action";
            this.addAction.Id = 62;
            this.addAction.Name = "addAction";
            // 
            // capture
            // 
            this.capture.Caption = "Capture";
            this.capture.Id = 63;
            this.capture.ImageIndex = 58;
            this.capture.Name = "capture";
            this.capture.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.capture.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.capture_ItemClick);
            // 
            // preview
            // 
            this.preview.Caption = "Preview";
            this.preview.Id = 64;
            this.preview.ImageIndex = 59;
            this.preview.Name = "preview";
            // 
            // deleteContent
            // 
            this.deleteContent.Caption = "Delete";
            this.deleteContent.Id = 67;
            this.deleteContent.ImageIndex = 31;
            this.deleteContent.LargeImageIndex = 3;
            this.deleteContent.Name = "deleteContent";
            this.deleteContent.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // showContent
            // 
            this.showContent.Caption = "Content";
            this.showContent.Id = 70;
            this.showContent.ImageIndex = 47;
            this.showContent.LargeImageIndex = 1;
            this.showContent.Name = "showContent";
            this.showContent.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.showContent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.showContent_ItemClick);
            // 
            // hud
            // 
            this.hud.Caption = "Show HUD";
            this.hud.Id = 73;
            this.hud.ImageIndex = 8;
            this.hud.Name = "hud";
            this.hud.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.hud_CheckedChanged);
            // 
            // hudReset
            // 
            this.hudReset.Caption = "Reset Stage";
            this.hudReset.Id = 74;
            this.hudReset.ImageIndex = 0;
            this.hudReset.Name = "hudReset";
            this.hudReset.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.hudReset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.hudReset_ItemClick);
            // 
            // hudRectangleCoordinates
            // 
            this.hudRectangleCoordinates.Caption = "Coordinates";
            this.hudRectangleCoordinates.Id = 75;
            this.hudRectangleCoordinates.ImageIndex = 9;
            this.hudRectangleCoordinates.Name = "hudRectangleCoordinates";
            this.hudRectangleCoordinates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.hudRectangleCoordinates_ItemClick);
            // 
            // statusLabel
            // 
            this.statusLabel.Id = 77;
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // wakeup
            // 
            this.wakeup.Caption = "Wake Up";
            this.wakeup.Id = 78;
            this.wakeup.ImageIndex = 2;
            this.wakeup.Name = "wakeup";
            this.wakeup.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.wakeup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.wakeup_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "barButtonItem6";
            this.barButtonItem6.Id = 82;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "barButtonItem7";
            this.barButtonItem7.Id = 83;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // freezeNmea
            // 
            this.freezeNmea.Caption = "Freeze Nmea";
            this.freezeNmea.Id = 87;
            this.freezeNmea.ImageIndex = 3;
            this.freezeNmea.Name = "freezeNmea";
            this.freezeNmea.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.freezeNmea.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.freezeNmea_CheckedChanged);
            // 
            // showMemoryElements
            // 
            this.showMemoryElements.Caption = "Memory";
            this.showMemoryElements.Id = 90;
            this.showMemoryElements.ImageIndex = 15;
            this.showMemoryElements.Name = "showMemoryElements";
            this.showMemoryElements.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.showMemoryElements_ItemClick);
            // 
            // addConfigurationItem
            // 
            this.addConfigurationItem.Caption = "Add";
            this.addConfigurationItem.Id = 91;
            this.addConfigurationItem.ImageIndex = 6;
            this.addConfigurationItem.Name = "addConfigurationItem";
            this.addConfigurationItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // showParameterValue
            // 
            this.showParameterValue.Caption = "Show Value";
            this.showParameterValue.Id = 92;
            this.showParameterValue.LargeImageIndex = 16;
            this.showParameterValue.Name = "showParameterValue";
            this.showParameterValue.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // showAutomationElements
            // 
            this.showAutomationElements.Caption = "Tree";
            this.showAutomationElements.Id = 96;
            this.showAutomationElements.ImageIndex = 11;
            this.showAutomationElements.Name = "showAutomationElements";
            this.showAutomationElements.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.showTreeElements_ItemClick);
            // 
            // deleteConfigurationItem
            // 
            this.deleteConfigurationItem.Caption = "Delete";
            this.deleteConfigurationItem.Id = 99;
            this.deleteConfigurationItem.ImageIndex = 31;
            this.deleteConfigurationItem.LargeImageIndex = 3;
            this.deleteConfigurationItem.Name = "deleteConfigurationItem";
            this.deleteConfigurationItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // saveConfigurationItem
            // 
            this.saveConfigurationItem.Caption = "Save";
            this.saveConfigurationItem.Id = 101;
            this.saveConfigurationItem.ImageIndex = 32;
            this.saveConfigurationItem.LargeImageIndex = 4;
            this.saveConfigurationItem.Name = "saveConfigurationItem";
            this.saveConfigurationItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // refreshConfigurationItems
            // 
            this.refreshConfigurationItems.Caption = "Refresh";
            this.refreshConfigurationItems.Id = 102;
            this.refreshConfigurationItems.LargeImageIndex = 17;
            this.refreshConfigurationItems.Name = "refreshConfigurationItems";
            this.refreshConfigurationItems.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.refreshConfigurationItems.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshConfigurationItems_ItemClick);
            // 
            // refreshUITree
            // 
            this.refreshUITree.Caption = "Refresh";
            this.refreshUITree.Id = 104;
            this.refreshUITree.LargeImageIndex = 17;
            this.refreshUITree.Name = "refreshUITree";
            this.refreshUITree.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshUITree_ItemClick);
            // 
            // templates
            // 
            this.templates.Caption = "Templates";
            this.templates.Id = 106;
            this.templates.ImageIndex = 20;
            this.templates.Name = "templates";
            this.templates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.templates_ItemClick);
            // 
            // authors
            // 
            this.authors.Caption = "Authors";
            this.authors.Id = 107;
            this.authors.ImageIndex = 22;
            this.authors.Name = "authors";
            this.authors.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.authors_ItemClick);
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "Last Changes";
            this.barButtonItem10.Id = 108;
            this.barButtonItem10.LargeImageIndex = 21;
            this.barButtonItem10.Name = "barButtonItem10";
            this.barButtonItem10.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // saveMaintenanceItem
            // 
            this.saveMaintenanceItem.Caption = "Save";
            this.saveMaintenanceItem.Id = 109;
            this.saveMaintenanceItem.LargeImageIndex = 4;
            this.saveMaintenanceItem.Name = "saveMaintenanceItem";
            this.saveMaintenanceItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // deleteMaintenanceItem
            // 
            this.deleteMaintenanceItem.Caption = "Delete";
            this.deleteMaintenanceItem.Id = 110;
            this.deleteMaintenanceItem.LargeImageIndex = 3;
            this.deleteMaintenanceItem.Name = "deleteMaintenanceItem";
            this.deleteMaintenanceItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // cacheCustomUIElement
            // 
            this.cacheCustomUIElement.Caption = "Cache Custom UIElement";
            this.cacheCustomUIElement.Id = 111;
            this.cacheCustomUIElement.ImageIndex = 65;
            this.cacheCustomUIElement.LargeImageIndex = 18;
            this.cacheCustomUIElement.Name = "cacheCustomUIElement";
            this.cacheCustomUIElement.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // console
            // 
            this.console.Caption = "Console";
            this.console.Id = 113;
            this.console.Name = "console";
            this.console.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.console.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.console_ItemClick);
            // 
            // play3
            // 
            this.play3.Caption = "Play";
            this.play3.Id = 115;
            this.play3.Name = "play3";
            this.play3.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // record3
            // 
            this.record3.Caption = "Record";
            this.record3.Id = 116;
            this.record3.Name = "record3";
            this.record3.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // evaluate
            // 
            this.evaluate.Caption = "Evaluate";
            this.evaluate.Id = 120;
            this.evaluate.ImageIndex = 7;
            this.evaluate.LargeImageIndex = 0;
            this.evaluate.Name = "evaluate";
            this.evaluate.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "barButtonItem11";
            this.barButtonItem11.Id = 121;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // recentlyOpenedFiles
            // 
            this.recentlyOpenedFiles.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.recentlyOpenedFiles.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.recentlyOpenedFiles.Caption = "Recently Opened Files";
            this.recentlyOpenedFiles.Id = 123;
            this.recentlyOpenedFiles.Name = "recentlyOpenedFiles";
            // 
            // record
            // 
            this.record.Caption = "Record";
            this.record.Id = 124;
            this.record.ImageIndex = 44;
            this.record.LargeImageIndex = 7;
            this.record.Name = "record";
            this.record.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // addCourse
            // 
            this.addCourse.Caption = "Add Course";
            this.addCourse.Id = 125;
            this.addCourse.Name = "addCourse";
            // 
            // addMaintenanceItem
            // 
            this.addMaintenanceItem.Caption = "Add";
            this.addMaintenanceItem.Id = 126;
            this.addMaintenanceItem.LargeImageIndex = 19;
            this.addMaintenanceItem.Name = "addMaintenanceItem";
            this.addMaintenanceItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // chat
            // 
            this.chat.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.chat.Caption = "Chat";
            this.chat.Id = 127;
            this.chat.Name = "chat";
            // 
            // stop
            // 
            this.stop.Caption = "Stop";
            this.stop.Id = 128;
            this.stop.ImageIndex = 1;
            this.stop.LargeImageIndex = 8;
            this.stop.Name = "stop";
            this.stop.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.stop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.stop_ItemClick);
            // 
            // pause
            // 
            this.pause.Caption = "Pause";
            this.pause.Id = 130;
            this.pause.ImageIndex = 43;
            this.pause.LargeImageIndex = 5;
            this.pause.Name = "pause";
            this.pause.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // automationTester
            // 
            this.automationTester.Caption = "Automation Tester";
            this.automationTester.Id = 131;
            this.automationTester.ImageIndex = 5;
            this.automationTester.Name = "automationTester";
            this.automationTester.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.automationTester_ItemClick);
            // 
            // audio
            // 
            this.audio.Caption = "Audio";
            this.audio.Id = 133;
            this.audio.ImageIndex = 7;
            this.audio.Name = "audio";
            this.audio.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.audio.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.audio_CheckedChanged);
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "NMEA Streams";
            this.barButtonItem8.Id = 134;
            this.barButtonItem8.ImageIndex = 17;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // publisher
            // 
            this.publisher.Caption = "Publisher";
            this.publisher.Id = 136;
            this.publisher.LargeImageIndex = 20;
            this.publisher.Name = "publisher";
            this.publisher.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.publisher.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.publisher_ItemClick);
            // 
            // addLocale
            // 
            this.addLocale.Caption = "Add Locale";
            this.addLocale.Id = 138;
            this.addLocale.Name = "addLocale";
            this.addLocale.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // logMessages
            // 
            this.logMessages.Caption = "Log Messages";
            this.logMessages.Id = 140;
            this.logMessages.ImageIndex = 13;
            this.logMessages.Name = "logMessages";
            this.logMessages.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.logMessages_ItemClick);
            // 
            // addRelease
            // 
            this.addRelease.Caption = "Add Release";
            this.addRelease.Id = 142;
            this.addRelease.Name = "addRelease";
            // 
            // addTaskGroup
            // 
            this.addTaskGroup.Caption = "Add Task Group";
            this.addTaskGroup.Id = 144;
            this.addTaskGroup.Name = "addTaskGroup";
            // 
            // addIpToCountryCSV
            // 
            this.addIpToCountryCSV.Caption = "Add Ip2Country CSV";
            this.addIpToCountryCSV.Id = 148;
            this.addIpToCountryCSV.Name = "addIpToCountryCSV";
            this.addIpToCountryCSV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addIpToCountryCSV_ItemClick);
            // 
            // CountryList
            // 
            this.CountryList.Caption = "Country Overview";
            this.CountryList.Id = 149;
            this.CountryList.ImageIndex = 24;
            this.CountryList.Name = "CountryList";
            this.CountryList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CountryList_ItemClick);
            // 
            // refresh
            // 
            this.refresh.Caption = "Refresh";
            this.refresh.Id = 150;
            this.refresh.ImageIndex = 0;
            this.refresh.LargeImageIndex = 17;
            this.refresh.Name = "refresh";
            this.refresh.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.refresh.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refresh_ItemClick);
            // 
            // toggleRdpPositionBarItem
            // 
            this.toggleRdpPositionBarItem.Caption = "Toggle Window Position";
            this.toggleRdpPositionBarItem.Id = 152;
            this.toggleRdpPositionBarItem.ImageIndex = 1;
            this.toggleRdpPositionBarItem.Name = "toggleRdpPositionBarItem";
            this.toggleRdpPositionBarItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.toggleRdpPositionBarItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.toggleRdpPositionBarItem_ItemClick);
            // 
            // advancedConnectionBarButtonItem
            // 
            this.advancedConnectionBarButtonItem.ActAsDropDown = true;
            this.advancedConnectionBarButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.advancedConnectionBarButtonItem.Caption = "Advanced";
            this.advancedConnectionBarButtonItem.DropDownControl = this.advancedConnectionPopupControlContainer;
            this.advancedConnectionBarButtonItem.Id = 159;
            this.advancedConnectionBarButtonItem.ImageIndex = 6;
            this.advancedConnectionBarButtonItem.Name = "advancedConnectionBarButtonItem";
            // 
            // advancedConnectionPopupControlContainer
            // 
            this.advancedConnectionPopupControlContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.advancedConnectionPopupControlContainer.Controls.Add(this.layoutControl2);
            this.advancedConnectionPopupControlContainer.Location = new System.Drawing.Point(220, 6);
            this.advancedConnectionPopupControlContainer.Name = "advancedConnectionPopupControlContainer";
            this.advancedConnectionPopupControlContainer.Ribbon = this.ribbon;
            this.advancedConnectionPopupControlContainer.Size = new System.Drawing.Size(357, 118);
            this.advancedConnectionPopupControlContainer.TabIndex = 13;
            this.advancedConnectionPopupControlContainer.Visible = false;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.advancedConnectionDisconnectSimpleButton);
            this.layoutControl2.Controls.Add(this.advancedConnectionResumeButton);
            this.layoutControl2.Controls.Add(this.advancedConnectionPasswordTextEdit);
            this.layoutControl2.Controls.Add(this.advancedConnectionUserNameTextEdit);
            this.layoutControl2.Controls.Add(this.advancedConnectionServerTextEdit);
            this.layoutControl2.Controls.Add(this.advancedConnectionAbortButton);
            this.layoutControl2.Controls.Add(this.advancedConnectionConnectButton);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.advancedConnectionLayoutControlGroup;
            this.layoutControl2.Size = new System.Drawing.Size(357, 118);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // advancedConnectionDisconnectSimpleButton
            // 
            this.advancedConnectionDisconnectSimpleButton.Location = new System.Drawing.Point(118, 84);
            this.advancedConnectionDisconnectSimpleButton.Name = "advancedConnectionDisconnectSimpleButton";
            this.advancedConnectionDisconnectSimpleButton.Size = new System.Drawing.Size(78, 22);
            this.advancedConnectionDisconnectSimpleButton.StyleController = this.layoutControl2;
            this.advancedConnectionDisconnectSimpleButton.TabIndex = 10;
            this.advancedConnectionDisconnectSimpleButton.Text = "Disconnect";
            this.advancedConnectionDisconnectSimpleButton.Click += new System.EventHandler(this.advancedConnectionDisconnectSimpleButton_Click);
            // 
            // advancedConnectionResumeButton
            // 
            this.advancedConnectionResumeButton.ImageIndex = 3;
            this.advancedConnectionResumeButton.ImageList = this.connectionSmallImageCollection;
            this.advancedConnectionResumeButton.Location = new System.Drawing.Point(12, 84);
            this.advancedConnectionResumeButton.Name = "advancedConnectionResumeButton";
            this.advancedConnectionResumeButton.Size = new System.Drawing.Size(102, 22);
            this.advancedConnectionResumeButton.StyleController = this.layoutControl2;
            this.advancedConnectionResumeButton.TabIndex = 9;
            this.advancedConnectionResumeButton.Text = "Resume";
            this.advancedConnectionResumeButton.Click += new System.EventHandler(this.advancedConnectionResumeButton_Click);
            // 
            // connectionSmallImageCollection
            // 
            this.connectionSmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("connectionSmallImageCollection.ImageStream")));
            this.connectionSmallImageCollection.Images.SetKeyName(0, "109_AllAnnotations_donotenter.png");
            this.connectionSmallImageCollection.Images.SetKeyName(1, "112_RefreshArrow_Blue_32x32.png");
            this.connectionSmallImageCollection.Images.SetKeyName(2, "ArrowsHorizontal24x24.png");
            this.connectionSmallImageCollection.Images.SetKeyName(3, "clock.png");
            // 
            // advancedConnectionPasswordTextEdit
            // 
            this.advancedConnectionPasswordTextEdit.Location = new System.Drawing.Point(169, 60);
            this.advancedConnectionPasswordTextEdit.MenuManager = this.ribbon;
            this.advancedConnectionPasswordTextEdit.Name = "advancedConnectionPasswordTextEdit";
            this.advancedConnectionPasswordTextEdit.Properties.PasswordChar = '*';
            this.advancedConnectionPasswordTextEdit.Size = new System.Drawing.Size(176, 20);
            this.advancedConnectionPasswordTextEdit.StyleController = this.layoutControl2;
            this.advancedConnectionPasswordTextEdit.TabIndex = 8;
            // 
            // advancedConnectionUserNameTextEdit
            // 
            this.advancedConnectionUserNameTextEdit.Location = new System.Drawing.Point(169, 36);
            this.advancedConnectionUserNameTextEdit.MenuManager = this.ribbon;
            this.advancedConnectionUserNameTextEdit.Name = "advancedConnectionUserNameTextEdit";
            this.advancedConnectionUserNameTextEdit.Size = new System.Drawing.Size(176, 20);
            this.advancedConnectionUserNameTextEdit.StyleController = this.layoutControl2;
            this.advancedConnectionUserNameTextEdit.TabIndex = 7;
            // 
            // advancedConnectionServerTextEdit
            // 
            this.advancedConnectionServerTextEdit.Location = new System.Drawing.Point(169, 12);
            this.advancedConnectionServerTextEdit.MenuManager = this.ribbon;
            this.advancedConnectionServerTextEdit.Name = "advancedConnectionServerTextEdit";
            this.advancedConnectionServerTextEdit.Size = new System.Drawing.Size(176, 20);
            this.advancedConnectionServerTextEdit.StyleController = this.layoutControl2;
            this.advancedConnectionServerTextEdit.TabIndex = 6;
            // 
            // advancedConnectionAbortButton
            // 
            this.advancedConnectionAbortButton.ImageIndex = 0;
            this.advancedConnectionAbortButton.ImageList = this.connectionSmallImageCollection;
            this.advancedConnectionAbortButton.Location = new System.Drawing.Point(247, 84);
            this.advancedConnectionAbortButton.Name = "advancedConnectionAbortButton";
            this.advancedConnectionAbortButton.Size = new System.Drawing.Size(98, 22);
            this.advancedConnectionAbortButton.StyleController = this.layoutControl2;
            this.advancedConnectionAbortButton.TabIndex = 5;
            this.advancedConnectionAbortButton.Text = "Abort";
            this.advancedConnectionAbortButton.Click += new System.EventHandler(this.advancedConnectionAbortButton_Click);
            // 
            // advancedConnectionConnectButton
            // 
            this.advancedConnectionConnectButton.Appearance.Options.UseTextOptions = true;
            this.advancedConnectionConnectButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.advancedConnectionConnectButton.ImageIndex = 3;
            this.advancedConnectionConnectButton.ImageList = this.connectionLargeImageCollection;
            this.advancedConnectionConnectButton.Location = new System.Drawing.Point(12, 12);
            this.advancedConnectionConnectButton.Name = "advancedConnectionConnectButton";
            this.advancedConnectionConnectButton.Size = new System.Drawing.Size(102, 68);
            this.advancedConnectionConnectButton.StyleController = this.layoutControl2;
            this.advancedConnectionConnectButton.TabIndex = 4;
            this.advancedConnectionConnectButton.Text = "Connect Local Machine";
            this.advancedConnectionConnectButton.Click += new System.EventHandler(this.advancedConnectionConnectButton_Click);
            // 
            // connectionLargeImageCollection
            // 
            this.connectionLargeImageCollection.ImageSize = new System.Drawing.Size(32, 32);
            this.connectionLargeImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("connectionLargeImageCollection.ImageStream")));
            this.connectionLargeImageCollection.Images.SetKeyName(0, "109_AllAnnotations_donotenter.png");
            this.connectionLargeImageCollection.Images.SetKeyName(1, "112_RefreshArrow_Blue_32x32.png");
            this.connectionLargeImageCollection.Images.SetKeyName(2, "clock.png");
            this.connectionLargeImageCollection.Images.SetKeyName(3, "Network_ConnectTo.png");
            this.connectionLargeImageCollection.Images.SetKeyName(4, "personalization.png");
            // 
            // advancedConnectionLayoutControlGroup
            // 
            this.advancedConnectionLayoutControlGroup.CustomizationFormText = "advancedConnectionLayoutControlGroup";
            this.advancedConnectionLayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.advancedConnectionLayoutControlGroup.GroupBordersVisible = false;
            this.advancedConnectionLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem5,
            this.emptySpaceItem1,
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.advancedConnectionLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.advancedConnectionLayoutControlGroup.Name = "advancedConnectionLayoutControlGroup";
            this.advancedConnectionLayoutControlGroup.Size = new System.Drawing.Size(357, 118);
            this.advancedConnectionLayoutControlGroup.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.advancedConnectionConnectButton;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(82, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(106, 72);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.advancedConnectionServerTextEdit;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(106, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(231, 24);
            this.layoutControlItem6.Text = "Server";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.advancedConnectionUserNameTextEdit;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(106, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(231, 24);
            this.layoutControlItem7.Text = "Username";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.advancedConnectionPasswordTextEdit;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(106, 48);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(231, 24);
            this.layoutControlItem8.Text = "Password";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.advancedConnectionAbortButton;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(235, 72);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(102, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(188, 72);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(47, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.advancedConnectionResumeButton;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(106, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.advancedConnectionDisconnectSimpleButton;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(106, 72);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(82, 26);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // courseTabLargeImageCollection
            // 
            this.courseTabLargeImageCollection.ImageSize = new System.Drawing.Size(32, 32);
            this.courseTabLargeImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("courseTabLargeImageCollection.ImageStream")));
            this.courseTabLargeImageCollection.Images.SetKeyName(0, "109_AllAnnotations_Default_32x32_72.png");
            this.courseTabLargeImageCollection.Images.SetKeyName(1, "1870836.1f14c25c43adfff3b09b30aa8681c21d.png");
            this.courseTabLargeImageCollection.Images.SetKeyName(2, "book_32.png");
            this.courseTabLargeImageCollection.Images.SetKeyName(3, "delete.png");
            this.courseTabLargeImageCollection.Images.SetKeyName(4, "FloppyDisk.png");
            this.courseTabLargeImageCollection.Images.SetKeyName(5, "Pause32x32.png");
            this.courseTabLargeImageCollection.Images.SetKeyName(6, "Play32x32.png");
            this.courseTabLargeImageCollection.Images.SetKeyName(7, "Record32x32.png");
            this.courseTabLargeImageCollection.Images.SetKeyName(8, "Stop32x32.png");
            this.courseTabLargeImageCollection.Images.SetKeyName(9, "Network_ConnectTo.png");
            this.courseTabLargeImageCollection.Images.SetKeyName(10, "application_exit.png");
            this.courseTabLargeImageCollection.Images.SetKeyName(11, "1474_Tape_48x48.png");
            this.courseTabLargeImageCollection.Images.SetKeyName(12, "1870836.1f14c25c43adfff3b09b30aa8681c21d.png");
            this.courseTabLargeImageCollection.Images.SetKeyName(13, "dell_display_front32.png");
            this.courseTabLargeImageCollection.Images.SetKeyName(14, "report32.png");
            this.courseTabLargeImageCollection.Images.SetKeyName(15, "VPN.png");
            this.courseTabLargeImageCollection.Images.SetKeyName(16, "activity_monitor.png");
            this.courseTabLargeImageCollection.Images.SetKeyName(17, "112_RefreshArrow_Green_32x32_72.png");
            this.courseTabLargeImageCollection.Images.SetKeyName(18, "cache.png");
            this.courseTabLargeImageCollection.Images.SetKeyName(19, "077_AddFile_32x32_72.png");
            this.courseTabLargeImageCollection.Images.SetKeyName(20, "publish32.png");
            this.courseTabLargeImageCollection.Images.SetKeyName(21, "recent_documents32.png");
            // 
            // coursePage
            // 
            this.coursePage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup29,
            this.ribbonPageGroup15,
            this.ribbonPageGroup14,
            this.ribbonPageGroup2,
            this.ribbonPageGroup16,
            this.ribbonPageGroup7,
            this.ribbonPageGroup8,
            this.ribbonPageGroup17,
            this.ribbonPageGroup11});
            this.coursePage.Name = "coursePage";
            this.coursePage.Text = "Course";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.showCourses);
            this.ribbonPageGroup1.ItemLinks.Add(this.showContent);
            this.ribbonPageGroup1.ItemLinks.Add(this.refresh);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            // 
            // ribbonPageGroup29
            // 
            this.ribbonPageGroup29.ItemLinks.Add(this.saveContent);
            this.ribbonPageGroup29.Name = "ribbonPageGroup29";
            this.ribbonPageGroup29.ShowCaptionButton = false;
            // 
            // ribbonPageGroup15
            // 
            this.ribbonPageGroup15.ItemLinks.Add(this.deleteContent);
            this.ribbonPageGroup15.Name = "ribbonPageGroup15";
            this.ribbonPageGroup15.ShowCaptionButton = false;
            // 
            // ribbonPageGroup14
            // 
            this.ribbonPageGroup14.ImageIndex = 10;
            this.ribbonPageGroup14.ItemLinks.Add(this.record);
            this.ribbonPageGroup14.ItemLinks.Add(this.play);
            this.ribbonPageGroup14.ItemLinks.Add(this.pause);
            this.ribbonPageGroup14.ItemLinks.Add(this.stop);
            this.ribbonPageGroup14.ItemLinks.Add(this.evaluate);
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            this.ribbonPageGroup14.ShowCaptionButton = false;
            this.ribbonPageGroup14.Text = "Playback";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ImageIndex = 11;
            this.ribbonPageGroup2.ItemLinks.Add(this.addCourse);
            this.ribbonPageGroup2.ItemLinks.Add(this.addRelease);
            this.ribbonPageGroup2.ItemLinks.Add(this.addModule);
            this.ribbonPageGroup2.ItemLinks.Add(this.addUnit);
            this.ribbonPageGroup2.ItemLinks.Add(this.addTopic);
            this.ribbonPageGroup2.ItemLinks.Add(this.addTest);
            this.ribbonPageGroup2.ItemLinks.Add(this.addInstruction);
            this.ribbonPageGroup2.ItemLinks.Add(this.addExercise);
            this.ribbonPageGroup2.ItemLinks.Add(this.addAction);
            this.ribbonPageGroup2.ItemLinks.Add(this.addLocale);
            this.ribbonPageGroup2.ItemLinks.Add(this.addTaskGroup);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "Course Structure && Content";
            // 
            // ribbonPageGroup16
            // 
            this.ribbonPageGroup16.ImageIndex = 58;
            this.ribbonPageGroup16.ItemLinks.Add(this.capture);
            this.ribbonPageGroup16.ItemLinks.Add(this.preview);
            this.ribbonPageGroup16.Name = "ribbonPageGroup16";
            this.ribbonPageGroup16.ShowCaptionButton = false;
            this.ribbonPageGroup16.Text = "Screenshot";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ImageIndex = 13;
            this.ribbonPageGroup7.ItemLinks.Add(this.export);
            this.ribbonPageGroup7.ItemLinks.Add(this.detailedExport);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.ShowCaptionButton = false;
            this.ribbonPageGroup7.Text = "Reports";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ImageIndex = 14;
            this.ribbonPageGroup8.ItemLinks.Add(this.connect);
            this.ribbonPageGroup8.ItemLinks.Add(this.freeplay);
            this.ribbonPageGroup8.ItemLinks.Add(this.restartSoftware);
            this.ribbonPageGroup8.ItemLinks.Add(this.wakeup);
            this.ribbonPageGroup8.ItemLinks.Add(this.freezeNmea);
            this.ribbonPageGroup8.ItemLinks.Add(this.automationTester);
            this.ribbonPageGroup8.ItemLinks.Add(this.toggleRdpPositionBarItem);
            this.ribbonPageGroup8.ItemLinks.Add(this.advancedConnectionBarButtonItem);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.ShowCaptionButton = false;
            this.ribbonPageGroup8.Text = "Virtual Machine";
            // 
            // ribbonPageGroup17
            // 
            this.ribbonPageGroup17.ImageIndex = 12;
            this.ribbonPageGroup17.ItemLinks.Add(this.hud);
            this.ribbonPageGroup17.ItemLinks.Add(this.hudRectangleCoordinates);
            this.ribbonPageGroup17.ItemLinks.Add(this.hudReset);
            this.ribbonPageGroup17.ItemLinks.Add(this.audio);
            this.ribbonPageGroup17.Name = "ribbonPageGroup17";
            this.ribbonPageGroup17.ShowCaptionButton = false;
            this.ribbonPageGroup17.Text = "Stage";
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.ItemLinks.Add(this.exit);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.ShowCaptionButton = false;
            // 
            // configurationPage
            // 
            this.configurationPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup9,
            this.ribbonPageGroup21,
            this.ribbonPageGroup5,
            this.ribbonPageGroup20,
            this.ribbonPageGroup18,
            this.ribbonPageGroup19,
            this.ribbonPageGroup25});
            this.configurationPage.Name = "configurationPage";
            this.configurationPage.Text = "Configuration";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.virtualMachines);
            this.ribbonPageGroup9.ItemLinks.Add(this.logMessages);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.ShowCaptionButton = false;
            this.ribbonPageGroup9.Text = "Overview";
            // 
            // ribbonPageGroup21
            // 
            this.ribbonPageGroup21.ItemLinks.Add(this.showMacros);
            this.ribbonPageGroup21.ItemLinks.Add(this.barButtonItem8);
            this.ribbonPageGroup21.Name = "ribbonPageGroup21";
            this.ribbonPageGroup21.ShowCaptionButton = false;
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.showAutomationElements);
            this.ribbonPageGroup5.ItemLinks.Add(this.showMemoryElements);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.ShowCaptionButton = false;
            this.ribbonPageGroup5.Text = "Task Elements";
            // 
            // ribbonPageGroup20
            // 
            this.ribbonPageGroup20.ItemLinks.Add(this.saveConfigurationItem);
            this.ribbonPageGroup20.Name = "ribbonPageGroup20";
            this.ribbonPageGroup20.ShowCaptionButton = false;
            // 
            // ribbonPageGroup18
            // 
            this.ribbonPageGroup18.ItemLinks.Add(this.addConfigurationItem);
            this.ribbonPageGroup18.Name = "ribbonPageGroup18";
            this.ribbonPageGroup18.ShowCaptionButton = false;
            // 
            // ribbonPageGroup19
            // 
            this.ribbonPageGroup19.ItemLinks.Add(this.deleteConfigurationItem);
            this.ribbonPageGroup19.Name = "ribbonPageGroup19";
            this.ribbonPageGroup19.ShowCaptionButton = false;
            // 
            // ribbonPageGroup25
            // 
            this.ribbonPageGroup25.ItemLinks.Add(this.showParameterValue);
            this.ribbonPageGroup25.ItemLinks.Add(this.refreshConfigurationItems);
            this.ribbonPageGroup25.ItemLinks.Add(this.cacheCustomUIElement);
            this.ribbonPageGroup25.Name = "ribbonPageGroup25";
            this.ribbonPageGroup25.ShowCaptionButton = false;
            // 
            // maintenancePage
            // 
            this.maintenancePage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup12,
            this.ribbonPageGroup6,
            this.ribbonPageGroup22,
            this.ribbonPageGroup30,
            this.ribbonPageGroup23,
            this.ribbonPageGroup4,
            this.ribbonPageGroup24});
            this.maintenancePage.Name = "maintenancePage";
            this.maintenancePage.Text = "Maintainance";
            this.maintenancePage.Visible = false;
            // 
            // ribbonPageGroup12
            // 
            this.ribbonPageGroup12.ItemLinks.Add(this.templates);
            this.ribbonPageGroup12.ItemLinks.Add(this.softwareManager);
            this.ribbonPageGroup12.ItemLinks.Add(this.authors);
            this.ribbonPageGroup12.ItemLinks.Add(this.publisher);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            this.ribbonPageGroup12.ShowCaptionButton = false;
            this.ribbonPageGroup12.Text = "Configuration";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.refreshUITree);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.ShowCaptionButton = false;
            this.ribbonPageGroup6.Text = "UI Tree";
            // 
            // ribbonPageGroup22
            // 
            this.ribbonPageGroup22.ItemLinks.Add(this.barButtonItem10);
            this.ribbonPageGroup22.Name = "ribbonPageGroup22";
            this.ribbonPageGroup22.ShowCaptionButton = false;
            // 
            // ribbonPageGroup30
            // 
            this.ribbonPageGroup30.ItemLinks.Add(this.CountryList);
            this.ribbonPageGroup30.ItemLinks.Add(this.addIpToCountryCSV);
            this.ribbonPageGroup30.Name = "ribbonPageGroup30";
            this.ribbonPageGroup30.ShowCaptionButton = false;
            // 
            // ribbonPageGroup23
            // 
            this.ribbonPageGroup23.ItemLinks.Add(this.saveMaintenanceItem);
            this.ribbonPageGroup23.Name = "ribbonPageGroup23";
            this.ribbonPageGroup23.ShowCaptionButton = false;
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.addMaintenanceItem);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.ShowCaptionButton = false;
            // 
            // ribbonPageGroup24
            // 
            this.ribbonPageGroup24.ItemLinks.Add(this.deleteMaintenanceItem);
            this.ribbonPageGroup24.Name = "ribbonPageGroup24";
            this.ribbonPageGroup24.ShowCaptionButton = false;
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Approval";
            this.ribbonPage2.Visible = false;
            // 
            // repositoryItemGridLookUpEdit1
            // 
            this.repositoryItemGridLookUpEdit1.AutoHeight = false;
            this.repositoryItemGridLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
            this.repositoryItemGridLookUpEdit1.View = this.repositoryItemGridLookUpEdit1View;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemPopupContainerEdit1
            // 
            this.repositoryItemPopupContainerEdit1.AutoHeight = false;
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            // 
            // repositoryItemGridLookUpEdit2
            // 
            this.repositoryItemGridLookUpEdit2.AutoHeight = false;
            this.repositoryItemGridLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEdit2.Name = "repositoryItemGridLookUpEdit2";
            this.repositoryItemGridLookUpEdit2.View = this.repositoryItemGridLookUpEdit2View;
            // 
            // repositoryItemGridLookUpEdit2View
            // 
            this.repositoryItemGridLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit2View.Name = "repositoryItemGridLookUpEdit2View";
            this.repositoryItemGridLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // repositoryItemPopupContainerEdit2
            // 
            this.repositoryItemPopupContainerEdit2.AutoHeight = false;
            this.repositoryItemPopupContainerEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit2.Name = "repositoryItemPopupContainerEdit2";
            // 
            // repositoryItemPopupContainerEdit3
            // 
            this.repositoryItemPopupContainerEdit3.AutoHeight = false;
            this.repositoryItemPopupContainerEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.repositoryItemPopupContainerEdit3.Name = "repositoryItemPopupContainerEdit3";
            this.repositoryItemPopupContainerEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemPopupContainerEdit4
            // 
            this.repositoryItemPopupContainerEdit4.AutoHeight = false;
            this.repositoryItemPopupContainerEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit4.Name = "repositoryItemPopupContainerEdit4";
            // 
            // repositoryItemPopupContainerEdit5
            // 
            this.repositoryItemPopupContainerEdit5.AutoHeight = false;
            this.repositoryItemPopupContainerEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit5.Name = "repositoryItemPopupContainerEdit5";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.statusLabel);
            this.ribbonStatusBar.ItemLinks.Add(this.logBarButton);
            this.ribbonStatusBar.ItemLinks.Add(this.recentlyOpenedFiles);
            this.ribbonStatusBar.ItemLinks.Add(this.chat);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 533);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1485, 31);
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.advancedConnectionPopupControlContainer);
            this.mainPanel.Controls.Add(this.recentlyFilesPopup);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(1485, 237);
            this.mainPanel.TabIndex = 2;
            // 
            // recentlyFilesPopup
            // 
            this.recentlyFilesPopup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.recentlyFilesPopup.Location = new System.Drawing.Point(5, 6);
            this.recentlyFilesPopup.Name = "recentlyFilesPopup";
            this.recentlyFilesPopup.Ribbon = this.ribbon;
            this.recentlyFilesPopup.Size = new System.Drawing.Size(209, 118);
            this.recentlyFilesPopup.TabIndex = 11;
            this.recentlyFilesPopup.Visible = false;
            // 
            // output
            // 
            this.output.EditValue = "";
            this.output.Location = new System.Drawing.Point(12, 12);
            this.output.MenuManager = this.ribbon;
            this.output.Name = "output";
            this.output.Properties.Appearance.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.output.Properties.Appearance.Options.UseFont = true;
            this.output.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.output.Properties.AppearanceDisabled.Options.UseFont = true;
            this.output.Properties.AppearanceFocused.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.output.Properties.AppearanceFocused.Options.UseFont = true;
            this.output.Size = new System.Drawing.Size(1263, 96);
            this.output.StyleController = this.layoutControl1;
            this.output.TabIndex = 5;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.clearLog);
            this.layoutControl1.Controls.Add(this.output);
            this.layoutControl1.Controls.Add(this.logLevel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1479, 120);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // clearLog
            // 
            this.clearLog.ImageIndex = 63;
            this.clearLog.Location = new System.Drawing.Point(1279, 36);
            this.clearLog.Name = "clearLog";
            this.clearLog.Size = new System.Drawing.Size(188, 22);
            this.clearLog.StyleController = this.layoutControl1;
            this.clearLog.TabIndex = 5;
            this.clearLog.Text = "Clear Log";
            this.clearLog.Click += new System.EventHandler(this.clearLog_Click);
            // 
            // logLevel
            // 
            this.logLevel.Location = new System.Drawing.Point(1279, 12);
            this.logLevel.MenuManager = this.ribbon;
            this.logLevel.Name = "logLevel";
            this.logLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.logLevel.Size = new System.Drawing.Size(188, 20);
            this.logLevel.StyleController = this.layoutControl1;
            this.logLevel.TabIndex = 4;
            this.logLevel.SelectedIndexChanged += new System.EventHandler(this.logLevel_SelectedIndexChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1479, 120);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.logLevel;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(1267, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(192, 24);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.clearLog;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(1267, 24);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(192, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(192, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(192, 76);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.output;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1267, 100);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // mainSplitContainer
            // 
            this.mainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitContainer.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.mainSplitContainer.Horizontal = false;
            this.mainSplitContainer.Location = new System.Drawing.Point(0, 143);
            this.mainSplitContainer.Name = "mainSplitContainer";
            this.mainSplitContainer.Panel1.Controls.Add(this.mainPanel);
            this.mainSplitContainer.Panel1.Text = "Panel1";
            this.mainSplitContainer.Panel2.Controls.Add(this.logXtraTabControl);
            this.mainSplitContainer.Panel2.Text = "Panel2";
            this.mainSplitContainer.Size = new System.Drawing.Size(1485, 390);
            this.mainSplitContainer.SplitterPosition = 148;
            this.mainSplitContainer.TabIndex = 8;
            this.mainSplitContainer.Text = "splitContainerControl1";
            // 
            // logXtraTabControl
            // 
            this.logXtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logXtraTabControl.Location = new System.Drawing.Point(0, 0);
            this.logXtraTabControl.Name = "logXtraTabControl";
            this.logXtraTabControl.SelectedTabPage = this.xtraTabPage1;
            this.logXtraTabControl.Size = new System.Drawing.Size(1485, 148);
            this.logXtraTabControl.TabIndex = 7;
            this.logXtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.consoleXtraTabPage,
            this.uploadManagerXtraTabPage});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1479, 120);
            this.xtraTabPage1.Text = "Log Output";
            // 
            // consoleXtraTabPage
            // 
            this.consoleXtraTabPage.Controls.Add(this.consoleAutomationCode);
            this.consoleXtraTabPage.Name = "consoleXtraTabPage";
            this.consoleXtraTabPage.Size = new System.Drawing.Size(1479, 120);
            this.consoleXtraTabPage.Text = "Console";
            // 
            // consoleAutomationCode
            // 
            this.consoleAutomationCode.Course = null;
            this.consoleAutomationCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.consoleAutomationCode.Location = new System.Drawing.Point(0, 0);
            this.consoleAutomationCode.Name = "consoleAutomationCode";
            this.consoleAutomationCode.Rtf = resources.GetString("consoleAutomationCode.Rtf");
            this.consoleAutomationCode.Size = new System.Drawing.Size(1479, 120);
            this.consoleAutomationCode.TabIndex = 0;
            // 
            // uploadManagerXtraTabPage
            // 
            this.uploadManagerXtraTabPage.Controls.Add(this.uploadToolControl);
            this.uploadManagerXtraTabPage.Name = "uploadManagerXtraTabPage";
            this.uploadManagerXtraTabPage.Size = new System.Drawing.Size(1479, 120);
            this.uploadManagerXtraTabPage.Text = "Upload Manager";
            // 
            // uploadToolControl
            // 
            this.uploadToolControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.uploadToolControl.Location = new System.Drawing.Point(0, 0);
            this.uploadToolControl.Name = "uploadToolControl";
            this.uploadToolControl.Size = new System.Drawing.Size(1479, 226);
            this.uploadToolControl.TabIndex = 0;
            // 
            // ribbonPageGroup13
            // 
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1485, 564);
            this.Controls.Add(this.mainSplitContainer);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(20, 20);
            this.Name = "MainForm";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Director";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.courseTabSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.languageRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedConnectionPopupControlContainer)).EndInit();
            this.advancedConnectionPopupControlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.connectionSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedConnectionPasswordTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedConnectionUserNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedConnectionServerTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectionLargeImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedConnectionLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.courseTabLargeImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.recentlyFilesPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.output.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.logLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitContainer)).EndInit();
            this.mainSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.logXtraTabControl)).EndInit();
            this.logXtraTabControl.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.consoleXtraTabPage.ResumeLayout(false);
            this.uploadManagerXtraTabPage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage coursePage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraEditors.PanelControl mainPanel;
        private DevExpress.XtraBars.BarButtonItem showCourses;
        private DevExpress.XtraBars.Ribbon.RibbonPage configurationPage;
        private DevExpress.XtraBars.BarStaticItem courseLabel;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        public DevExpress.XtraBars.BarButtonItem addModule;
        public DevExpress.XtraBars.BarButtonItem addUnit;
        public DevExpress.XtraBars.BarButtonItem addTopic;
        public DevExpress.XtraBars.BarButtonItem addTest;
        public DevExpress.XtraBars.BarButtonItem addInstruction;
        public DevExpress.XtraBars.BarButtonItem addExercise;
        private DevExpress.XtraEditors.MemoEdit output;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu;
        private DevExpress.XtraBars.BarCheckItem logBarButton;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        public DevExpress.XtraBars.BarButtonItem export;
        public DevExpress.XtraBars.BarButtonItem detailedExport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        public DevExpress.XtraBars.BarCheckItem connect;
        private DevExpress.XtraBars.BarCheckItem freeplay;
        private DevExpress.XtraBars.BarButtonItem restartSoftware;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit2;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit2View;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private DevExpress.XtraEditors.SplitContainerControl mainSplitContainer;
        public DevExpress.XtraBars.BarButtonItem saveContent;
        private DevExpress.XtraBars.BarButtonItem showMacros;
        private DevExpress.XtraBars.BarButtonItem exit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.BarButtonItem virtualMachines;
        private DevExpress.XtraBars.BarButtonItem softwareManager;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        public DevExpress.XtraBars.BarEditItem language;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox languageRepository;
        public DevExpress.XtraBars.BarButtonItem addAction;
        public DevExpress.XtraBars.BarButtonItem capture;
        public DevExpress.XtraBars.BarButtonItem preview;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup16;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup15;
        public DevExpress.XtraBars.BarButtonItem deleteContent;
        private DevExpress.XtraBars.BarButtonItem showContent;
        private DevExpress.XtraBars.BarCheckItem hud;
        private DevExpress.XtraBars.BarButtonItem hudReset;
        private DevExpress.XtraBars.BarButtonItem hudRectangleCoordinates;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup17;
        private DevExpress.XtraBars.BarStaticItem statusLabel;
        private DevExpress.XtraBars.BarButtonItem wakeup;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit2;
        private DevExpress.XtraBars.BarCheckItem freezeNmea;
        private DevExpress.XtraBars.BarButtonItem showMemoryElements;
        public DevExpress.XtraBars.BarButtonItem addConfigurationItem;
        public DevExpress.XtraBars.BarButtonItem showParameterValue;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup18;
        private DevExpress.XtraBars.BarButtonItem showAutomationElements;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup19;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup20;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        public DevExpress.XtraBars.BarButtonItem saveConfigurationItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage maintenancePage;
        private DevExpress.XtraBars.BarButtonItem refreshUITree;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup21;
        private DevExpress.XtraBars.BarButtonItem templates;
        private DevExpress.XtraBars.BarButtonItem authors;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup22;
        public DevExpress.XtraBars.BarButtonItem deleteConfigurationItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup23;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup24;
        public DevExpress.XtraBars.BarButtonItem saveMaintenanceItem;
        public DevExpress.XtraBars.BarButtonItem deleteMaintenanceItem;
        public DevExpress.XtraBars.BarButtonItem refreshConfigurationItems;
        public DevExpress.XtraBars.BarButtonItem cacheCustomUIElement;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup25;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit4;
        private DevExpress.XtraBars.BarButtonItem console;
        public DevExpress.XtraBars.BarButtonItem play3;
        public DevExpress.XtraBars.BarCheckItem record3;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        public DevExpress.XtraBars.BarButtonItem evaluate;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem recentlyOpenedFiles;
        private DevExpress.XtraBars.PopupControlContainer recentlyFilesPopup;
        public DevExpress.XtraBars.BarCheckItem record;
        public DevExpress.XtraBars.BarButtonItem addCourse;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem chat;
        public DevExpress.XtraBars.BarButtonItem stop;
        public DevExpress.XtraBars.BarCheckItem pause;
        private DevExpress.XtraBars.BarButtonItem automationTester;
        public DevExpress.XtraBars.BarCheckItem audio;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem publisher;
        public DevExpress.XtraBars.BarButtonItem addMaintenanceItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup29;
        public DevExpress.XtraBars.BarButtonItem addLocale;
        private DevExpress.XtraBars.BarButtonItem logMessages;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton clearLog;
        private DevExpress.XtraEditors.ComboBoxEdit logLevel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        public DevExpress.XtraBars.BarButtonItem addRelease;
        public DevExpress.XtraBars.BarButtonItem addTaskGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup30;
        private DevExpress.XtraBars.BarButtonItem addIpToCountryCSV;
        private DevExpress.XtraBars.BarButtonItem CountryList;
        public DevExpress.XtraBars.BarButtonItem refresh;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraTab.XtraTabControl logXtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage consoleXtraTabPage;
        private CommonFormsLib.Controls.AutomationCodeControl consoleAutomationCode;
        private DevExpress.XtraBars.BarButtonItem toggleRdpPositionBarItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.TextEdit advancedConnectionPasswordTextEdit;
        private DevExpress.XtraEditors.TextEdit advancedConnectionUserNameTextEdit;
        private DevExpress.XtraEditors.TextEdit advancedConnectionServerTextEdit;
        private DevExpress.XtraEditors.SimpleButton advancedConnectionAbortButton;
        private DevExpress.XtraEditors.SimpleButton advancedConnectionConnectButton;
        private DevExpress.XtraLayout.LayoutControlGroup advancedConnectionLayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit5;
        private DevExpress.XtraBars.BarButtonItem advancedConnectionBarButtonItem;
        private DevExpress.XtraBars.PopupControlContainer advancedConnectionPopupControlContainer;
        private DevExpress.XtraEditors.SimpleButton advancedConnectionResumeButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.Utils.ImageCollection courseTabSmallImageCollection;
        private DevExpress.Utils.ImageCollection connectionSmallImageCollection;
        private DevExpress.Utils.ImageCollection connectionLargeImageCollection;
        private DevExpress.Utils.ImageCollection courseTabLargeImageCollection;
        private DevExpress.XtraTab.XtraTabPage uploadManagerXtraTabPage;
        public DirectorApp.ToolControls.UploadToolControl uploadToolControl;
        private DevExpress.XtraBars.BarButtonItem play;
        private DevExpress.XtraEditors.SimpleButton advancedConnectionDisconnectSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
    }
}
