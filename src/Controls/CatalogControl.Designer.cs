namespace DirectorApp.Controls
{
    partial class CatalogControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            MainForm.Instance.addCourse.ItemClick -= addCourse_ItemClick;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CatalogControl));
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.courseStatusBar = new DevExpress.XtraBars.Bar();
            this.courseBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.courseStatusBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.courseStatusRepositoryItemRadioGroup = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.enterCourseBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.viewBar = new DevExpress.XtraBars.Bar();
            this.viewBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.refreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.sharedImageCollection = new DevExpress.Utils.SharedImageCollection(this.components);
            this.courseStatusRepositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.courseXpInstantFeedbackSource = new DevExpress.Xpo.XPInstantFeedbackSource(this.components);
            this.courseGridControl = new DevExpress.XtraGrid.GridControl();
            this.mainGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCourseOid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLanguage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsVideoContentEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OidSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.courseDetailsXpServerCollectionSource = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.unitOfWork = new DevExpress.Xpo.UnitOfWork(this.components);
            this.mainLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.spinEdit7 = new DevExpress.XtraEditors.SpinEdit();
            this.ContentNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.NameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DepartmentTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LogoImagePictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.LogLevelTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.GuideMeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.QuizMeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.FreeplayTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TestMeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.VersionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TitleTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LastModifiedByUserTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LastModifiedDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.FullTitleTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ScreenshotPictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.CreatedByUserTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CreationDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlGroup25 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup2 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup20 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup26 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup21 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup22 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup23 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup24 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.courseStatusRepositoryItemRadioGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharedImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharedImageCollection.ImageSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.courseStatusRepositoryItemComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.courseGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OidSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.courseDetailsXpServerCollectionSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitOfWork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainLayoutControl)).BeginInit();
            this.mainLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContentNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogoImagePictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogLevelTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuideMeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuizMeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FreeplayTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TestMeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VersionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TitleTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastModifiedByUserTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastModifiedDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastModifiedDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FullTitleTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScreenshotPictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedByUserTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreationDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreationDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.courseStatusBar,
            this.viewBar});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Images = this.sharedImageCollection;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.courseBarStaticItem,
            this.viewBarStaticItem,
            this.refreshBarButtonItem,
            this.enterCourseBarButtonItem,
            this.courseStatusBarEditItem});
            this.barManager.MaxItemId = 8;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.courseStatusRepositoryItemComboBox,
            this.courseStatusRepositoryItemRadioGroup});
            // 
            // courseStatusBar
            // 
            this.courseStatusBar.BarName = "Tools";
            this.courseStatusBar.DockCol = 0;
            this.courseStatusBar.DockRow = 0;
            this.courseStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.courseStatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.courseBarStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.courseStatusBarEditItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.enterCourseBarButtonItem, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.courseStatusBar.Text = "CourseS Status";
            // 
            // courseBarStaticItem
            // 
            this.courseBarStaticItem.Caption = "Course";
            this.courseBarStaticItem.Id = 0;
            this.courseBarStaticItem.Name = "courseBarStaticItem";
            this.courseBarStaticItem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // courseStatusBarEditItem
            // 
            this.courseStatusBarEditItem.Caption = "Status";
            this.courseStatusBarEditItem.Edit = this.courseStatusRepositoryItemRadioGroup;
            this.courseStatusBarEditItem.Id = 6;
            this.courseStatusBarEditItem.Name = "courseStatusBarEditItem";
            this.courseStatusBarEditItem.Width = 379;
            // 
            // courseStatusRepositoryItemRadioGroup
            // 
            this.courseStatusRepositoryItemRadioGroup.Name = "courseStatusRepositoryItemRadioGroup";
            this.courseStatusRepositoryItemRadioGroup.EditValueChanged += new System.EventHandler(this.courseStatusRepositoryItemRadioGroup_EditValueChanged);
            // 
            // enterCourseBarButtonItem
            // 
            this.enterCourseBarButtonItem.Caption = "Enter Course";
            this.enterCourseBarButtonItem.Id = 5;
            this.enterCourseBarButtonItem.ImageIndex = 42;
            this.enterCourseBarButtonItem.Name = "enterCourseBarButtonItem";
            this.enterCourseBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.enterCourseBarButtonItem_ItemClick);
            // 
            // viewBar
            // 
            this.viewBar.BarName = "Custom 4";
            this.viewBar.DockCol = 1;
            this.viewBar.DockRow = 0;
            this.viewBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.viewBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.viewBarStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshBarButtonItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.viewBar.Text = "View";
            // 
            // viewBarStaticItem
            // 
            this.viewBarStaticItem.Caption = "View";
            this.viewBarStaticItem.Id = 3;
            this.viewBarStaticItem.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.viewBarStaticItem.ItemAppearance.Normal.Options.UseFont = true;
            this.viewBarStaticItem.Name = "viewBarStaticItem";
            this.viewBarStaticItem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // refreshBarButtonItem
            // 
            this.refreshBarButtonItem.Caption = "Refresh";
            this.refreshBarButtonItem.Id = 4;
            this.refreshBarButtonItem.ImageIndex = 20;
            this.refreshBarButtonItem.Name = "refreshBarButtonItem";
            this.refreshBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshBarButtonItem_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1086, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 676);
            this.barDockControlBottom.Size = new System.Drawing.Size(1086, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 645);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1086, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 645);
            // 
            // sharedImageCollection
            // 
            // 
            // 
            // 
            this.sharedImageCollection.ImageSource.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("sharedImageCollection.ImageSource.ImageStream")));
            this.sharedImageCollection.ImageSource.Images.SetKeyName(0, "Play32x32.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(1, "Stop32x32.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(2, "Network_ConnectTo.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(3, "personalization.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(4, "009_HighPriority_32x32_72.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(5, "010_LowPriority_32x32_72.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(6, "077_AddFile_32x32_72.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(7, "109_AllAnnotations_Default_32x32_72.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(8, "109_AllAnnotations_donotenter.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(9, "109_AllAnnotations_Error_32x32_72.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(10, "109_AllAnnotations_Help_32x32_72.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(11, "109_AllAnnotations_Info_32x32_72.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(12, "109_AllAnnotations_Warning_32x32_72.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(13, "112_ArrowReturnLeft_Blue_32x32_72.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(14, "112_ArrowReturnRight_Blue_32x32_72.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(15, "112_DownArrowLong_Blue_32x32_72.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(16, "112_DownArrowLong_Green_32x32_72.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(17, "112_LeftArrowLong_Blue_32x32_72.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(18, "112_LeftArrowLong_Green_32x32_72.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(19, "112_RefreshArrow_Blue_32x32.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(20, "112_RefreshArrow_Green_32x32_72.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(21, "112_RightArrowLong_Blue_32x32_72.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(22, "112_RightArrowLong_Green_32x32_72.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(23, "112_Tick_Blue_32x32_72.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(24, "112_Tick_Green_32x32_72.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(25, "112_UpArrowLong_Blue_32x32_72.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(26, "112_UpArrowLong_Green_32x32_72.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(27, "126_Edit_32x32_72.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(28, "157_GetPermission_32x32_72.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(29, "305_Close_32x32_72.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(30, "327_Options_32x32_72.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(31, "delete.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(32, "FloppyDisk.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(33, "Move.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(34, "Play32x32.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(35, "Stop32x32.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(36, "base_business_contacts.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(37, "base_speaker_32.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(38, "Encrypt.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(39, "Form_Win3218x18.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(40, "TileWindowsHorizontallyHS.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(41, "Users.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(42, "Go.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(43, "Pause32x32.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(44, "RecordHS.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(45, "book_32.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(46, "Control_ProgressBar.bmp");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(47, "1870836.1f14c25c43adfff3b09b30aa8681c21d.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(48, "clock.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(49, "ArrowsHorizontal24x24.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(50, "VSTS_Test_cube16x16.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(51, "Webcontrol_Advancededitorpart.bmp");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(52, "application_exit.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(53, "Grid3_16x16.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(54, "Paste.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(55, "PasteHS.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(56, "DetailedDialog16x16.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(57, "SimpleDialog16x16.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(58, "Camera.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(59, "image.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(60, "VPN.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(61, "Journal.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(62, "1474_Tape_48x48.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(63, "XSDSchema_ClearWorkspaceCmd.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(64, "DocumentHS.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(65, "cache.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(66, "activity_monitor.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(67, "map_edit.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(68, "page_white_code.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(69, "Record16x16.png");
            this.sharedImageCollection.ImageSource.Images.SetKeyName(70, "debug-step-into.png");
            this.sharedImageCollection.ParentControl = this;
            // 
            // courseStatusRepositoryItemComboBox
            // 
            this.courseStatusRepositoryItemComboBox.AutoHeight = false;
            this.courseStatusRepositoryItemComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.courseStatusRepositoryItemComboBox.Name = "courseStatusRepositoryItemComboBox";
            // 
            // courseXpInstantFeedbackSource
            // 
            this.courseXpInstantFeedbackSource.ObjectType = typeof(PersistenceModel.Content.Courses.CourseMember);
            this.courseXpInstantFeedbackSource.ResolveSession += new System.EventHandler<DevExpress.Xpo.ResolveSessionEventArgs>(this.courseXpInstantFeedbackSource_ResolveSession);
            this.courseXpInstantFeedbackSource.DismissSession += new System.EventHandler<DevExpress.Xpo.ResolveSessionEventArgs>(this.courseXpInstantFeedbackSource_DismissSession);
            // 
            // courseGridControl
            // 
            this.courseGridControl.DataSource = this.courseXpInstantFeedbackSource;
            this.courseGridControl.Location = new System.Drawing.Point(5, 24);
            this.courseGridControl.MainView = this.mainGridView;
            this.courseGridControl.MenuManager = this.barManager;
            this.courseGridControl.Name = "courseGridControl";
            this.courseGridControl.Size = new System.Drawing.Size(582, 616);
            this.courseGridControl.TabIndex = 0;
            this.courseGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mainGridView});
            this.courseGridControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.mainGrid_MouseDoubleClick);
            // 
            // mainGridView
            // 
            this.mainGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCourseOid,
            this.colOid,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.colLanguage,
            this.colIsVideoContentEnabled,
            this.colStatus});
            this.mainGridView.GridControl = this.courseGridControl;
            this.mainGridView.GroupCount = 2;
            this.mainGridView.GroupFormat = "[#image]{1} {2}";
            this.mainGridView.Name = "mainGridView";
            this.mainGridView.OptionsView.ShowAutoFilterRow = true;
            this.mainGridView.OptionsView.ShowGroupPanel = false;
            this.mainGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStatus, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.mainGridView.Click += new System.EventHandler(this.mainGridView_Click);
            // 
            // colCourseOid
            // 
            this.colCourseOid.Caption = "Course Oid";
            this.colCourseOid.FieldName = "Course.Oid";
            this.colCourseOid.Name = "colCourseOid";
            // 
            // colOid
            // 
            this.colOid.Caption = "Oid";
            this.colOid.FieldName = "Oid";
            this.colOid.Name = "colOid";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Course";
            this.gridColumn1.FieldName = "Course.ContentName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ShowCaption = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Software";
            this.gridColumn2.FieldName = "Course.SoftwareProduct.Title";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "Course.CreationDate";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Created By";
            this.gridColumn4.FieldName = "Course.CreatedBy.FullName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            // 
            // colLanguage
            // 
            this.colLanguage.Caption = "Language";
            this.colLanguage.FieldName = "Language";
            this.colLanguage.Name = "colLanguage";
            this.colLanguage.Visible = true;
            this.colLanguage.VisibleIndex = 0;
            // 
            // colIsVideoContentEnabled
            // 
            this.colIsVideoContentEnabled.FieldName = "IsVideoContentEnabled";
            this.colIsVideoContentEnabled.Name = "colIsVideoContentEnabled";
            this.colIsVideoContentEnabled.Visible = true;
            this.colIsVideoContentEnabled.VisibleIndex = 2;
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.ShowCaption = false;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 5;
            // 
            // OidSpinEdit
            // 
            this.OidSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.courseDetailsXpServerCollectionSource, "Oid", true));
            this.OidSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.OidSpinEdit.Location = new System.Drawing.Point(693, 33);
            this.OidSpinEdit.MenuManager = this.barManager;
            this.OidSpinEdit.Name = "OidSpinEdit";
            this.OidSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.OidSpinEdit.Properties.ReadOnly = true;
            this.OidSpinEdit.Size = new System.Drawing.Size(146, 20);
            this.OidSpinEdit.StyleController = this.mainLayoutControl;
            this.OidSpinEdit.TabIndex = 4;
            // 
            // courseDetailsXpServerCollectionSource
            // 
            this.courseDetailsXpServerCollectionSource.ObjectType = typeof(PersistenceModel.Content.Courses.Course);
            this.courseDetailsXpServerCollectionSource.Session = this.unitOfWork;
            this.courseDetailsXpServerCollectionSource.TrackChanges = true;
            // 
            // unitOfWork
            // 
            this.unitOfWork.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.unitOfWork.TrackPropertiesModifications = true;
            // 
            // mainLayoutControl
            // 
            this.mainLayoutControl.Controls.Add(this.courseGridControl);
            this.mainLayoutControl.Controls.Add(this.OidSpinEdit);
            this.mainLayoutControl.Controls.Add(this.spinEdit7);
            this.mainLayoutControl.Controls.Add(this.ContentNameTextEdit);
            this.mainLayoutControl.Controls.Add(this.NameTextEdit);
            this.mainLayoutControl.Controls.Add(this.DepartmentTextEdit);
            this.mainLayoutControl.Controls.Add(this.LogoImagePictureEdit);
            this.mainLayoutControl.Controls.Add(this.LogLevelTextEdit);
            this.mainLayoutControl.Controls.Add(this.GuideMeTextEdit);
            this.mainLayoutControl.Controls.Add(this.QuizMeTextEdit);
            this.mainLayoutControl.Controls.Add(this.FreeplayTextEdit);
            this.mainLayoutControl.Controls.Add(this.TestMeTextEdit);
            this.mainLayoutControl.Controls.Add(this.VersionTextEdit);
            this.mainLayoutControl.Controls.Add(this.TitleTextEdit);
            this.mainLayoutControl.Controls.Add(this.LastModifiedByUserTextEdit);
            this.mainLayoutControl.Controls.Add(this.LastModifiedDateDateEdit);
            this.mainLayoutControl.Controls.Add(this.FullTitleTextEdit);
            this.mainLayoutControl.Controls.Add(this.ScreenshotPictureEdit);
            this.mainLayoutControl.Controls.Add(this.CreatedByUserTextEdit);
            this.mainLayoutControl.Controls.Add(this.CreationDateDateEdit);
            this.mainLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainLayoutControl.Location = new System.Drawing.Point(0, 31);
            this.mainLayoutControl.Name = "mainLayoutControl";
            this.mainLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(565, 432, 250, 350);
            this.mainLayoutControl.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            this.mainLayoutControl.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.mainLayoutControl.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.mainLayoutControl.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.mainLayoutControl.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.mainLayoutControl.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mainLayoutControl.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.mainLayoutControl.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.mainLayoutControl.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.mainLayoutControl.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.mainLayoutControl.Root = this.layoutControlGroup3;
            this.mainLayoutControl.Size = new System.Drawing.Size(1086, 645);
            this.mainLayoutControl.TabIndex = 9;
            this.mainLayoutControl.Text = "layoutControl1";
            // 
            // spinEdit7
            // 
            this.spinEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.courseDetailsXpServerCollectionSource, "SoftwareProduct.Oid", true));
            this.spinEdit7.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit7.Location = new System.Drawing.Point(696, 221);
            this.spinEdit7.MenuManager = this.barManager;
            this.spinEdit7.Name = "spinEdit7";
            this.spinEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit7.Size = new System.Drawing.Size(143, 20);
            this.spinEdit7.StyleController = this.mainLayoutControl;
            this.spinEdit7.TabIndex = 4;
            // 
            // ContentNameTextEdit
            // 
            this.ContentNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.courseDetailsXpServerCollectionSource, "ContentName", true));
            this.ContentNameTextEdit.Location = new System.Drawing.Point(925, 33);
            this.ContentNameTextEdit.MenuManager = this.barManager;
            this.ContentNameTextEdit.Name = "ContentNameTextEdit";
            this.ContentNameTextEdit.Properties.ReadOnly = true;
            this.ContentNameTextEdit.Size = new System.Drawing.Size(147, 20);
            this.ContentNameTextEdit.StyleController = this.mainLayoutControl;
            this.ContentNameTextEdit.TabIndex = 18;
            // 
            // NameTextEdit
            // 
            this.NameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.courseDetailsXpServerCollectionSource, "SoftwareProduct.Publisher.Name", true));
            this.NameTextEdit.Location = new System.Drawing.Point(693, 420);
            this.NameTextEdit.MenuManager = this.barManager;
            this.NameTextEdit.Name = "NameTextEdit";
            this.NameTextEdit.Size = new System.Drawing.Size(379, 20);
            this.NameTextEdit.StyleController = this.mainLayoutControl;
            this.NameTextEdit.TabIndex = 7;
            // 
            // DepartmentTextEdit
            // 
            this.DepartmentTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.courseDetailsXpServerCollectionSource, "Department", true));
            this.DepartmentTextEdit.Location = new System.Drawing.Point(696, 106);
            this.DepartmentTextEdit.MenuManager = this.barManager;
            this.DepartmentTextEdit.Name = "DepartmentTextEdit";
            this.DepartmentTextEdit.Properties.ReadOnly = true;
            this.DepartmentTextEdit.Size = new System.Drawing.Size(143, 20);
            this.DepartmentTextEdit.StyleController = this.mainLayoutControl;
            this.DepartmentTextEdit.TabIndex = 49;
            // 
            // LogoImagePictureEdit
            // 
            this.LogoImagePictureEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.courseDetailsXpServerCollectionSource, "SoftwareProduct.Publisher.Logo", true));
            this.LogoImagePictureEdit.Location = new System.Drawing.Point(611, 444);
            this.LogoImagePictureEdit.MenuManager = this.barManager;
            this.LogoImagePictureEdit.Name = "LogoImagePictureEdit";
            this.LogoImagePictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.LogoImagePictureEdit.Size = new System.Drawing.Size(461, 187);
            this.LogoImagePictureEdit.StyleController = this.mainLayoutControl;
            this.LogoImagePictureEdit.TabIndex = 10;
            // 
            // LogLevelTextEdit
            // 
            this.LogLevelTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.courseDetailsXpServerCollectionSource, "LogLevel", true));
            this.LogLevelTextEdit.Location = new System.Drawing.Point(925, 106);
            this.LogLevelTextEdit.MenuManager = this.barManager;
            this.LogLevelTextEdit.Name = "LogLevelTextEdit";
            this.LogLevelTextEdit.Properties.ReadOnly = true;
            this.LogLevelTextEdit.Size = new System.Drawing.Size(144, 20);
            this.LogLevelTextEdit.StyleController = this.mainLayoutControl;
            this.LogLevelTextEdit.TabIndex = 50;
            // 
            // GuideMeTextEdit
            // 
            this.GuideMeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.courseDetailsXpServerCollectionSource, "GuideMe", true));
            this.GuideMeTextEdit.Location = new System.Drawing.Point(696, 130);
            this.GuideMeTextEdit.MenuManager = this.barManager;
            this.GuideMeTextEdit.Name = "GuideMeTextEdit";
            this.GuideMeTextEdit.Properties.ReadOnly = true;
            this.GuideMeTextEdit.Size = new System.Drawing.Size(143, 20);
            this.GuideMeTextEdit.StyleController = this.mainLayoutControl;
            this.GuideMeTextEdit.TabIndex = 42;
            // 
            // QuizMeTextEdit
            // 
            this.QuizMeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.courseDetailsXpServerCollectionSource, "QuizMe", true));
            this.QuizMeTextEdit.Location = new System.Drawing.Point(696, 154);
            this.QuizMeTextEdit.MenuManager = this.barManager;
            this.QuizMeTextEdit.Name = "QuizMeTextEdit";
            this.QuizMeTextEdit.Properties.ReadOnly = true;
            this.QuizMeTextEdit.Size = new System.Drawing.Size(143, 20);
            this.QuizMeTextEdit.StyleController = this.mainLayoutControl;
            this.QuizMeTextEdit.TabIndex = 39;
            // 
            // FreeplayTextEdit
            // 
            this.FreeplayTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.courseDetailsXpServerCollectionSource, "Freeplay", true));
            this.FreeplayTextEdit.Location = new System.Drawing.Point(925, 130);
            this.FreeplayTextEdit.MenuManager = this.barManager;
            this.FreeplayTextEdit.Name = "FreeplayTextEdit";
            this.FreeplayTextEdit.Properties.ReadOnly = true;
            this.FreeplayTextEdit.Size = new System.Drawing.Size(144, 20);
            this.FreeplayTextEdit.StyleController = this.mainLayoutControl;
            this.FreeplayTextEdit.TabIndex = 41;
            // 
            // TestMeTextEdit
            // 
            this.TestMeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.courseDetailsXpServerCollectionSource, "TestMe", true));
            this.TestMeTextEdit.Location = new System.Drawing.Point(925, 154);
            this.TestMeTextEdit.MenuManager = this.barManager;
            this.TestMeTextEdit.Name = "TestMeTextEdit";
            this.TestMeTextEdit.Properties.ReadOnly = true;
            this.TestMeTextEdit.Size = new System.Drawing.Size(144, 20);
            this.TestMeTextEdit.StyleController = this.mainLayoutControl;
            this.TestMeTextEdit.TabIndex = 40;
            // 
            // VersionTextEdit
            // 
            this.VersionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.courseDetailsXpServerCollectionSource, "SoftwareProduct.Version", true));
            this.VersionTextEdit.Location = new System.Drawing.Point(925, 245);
            this.VersionTextEdit.MenuManager = this.barManager;
            this.VersionTextEdit.Name = "VersionTextEdit";
            this.VersionTextEdit.Size = new System.Drawing.Size(144, 20);
            this.VersionTextEdit.StyleController = this.mainLayoutControl;
            this.VersionTextEdit.TabIndex = 18;
            // 
            // TitleTextEdit
            // 
            this.TitleTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.courseDetailsXpServerCollectionSource, "SoftwareProduct.Title", true));
            this.TitleTextEdit.Location = new System.Drawing.Point(696, 245);
            this.TitleTextEdit.MenuManager = this.barManager;
            this.TitleTextEdit.Name = "TitleTextEdit";
            this.TitleTextEdit.Size = new System.Drawing.Size(143, 20);
            this.TitleTextEdit.StyleController = this.mainLayoutControl;
            this.TitleTextEdit.TabIndex = 17;
            // 
            // LastModifiedByUserTextEdit
            // 
            this.LastModifiedByUserTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.courseDetailsXpServerCollectionSource, "LastModifiedByUser", true));
            this.LastModifiedByUserTextEdit.Location = new System.Drawing.Point(696, 178);
            this.LastModifiedByUserTextEdit.MenuManager = this.barManager;
            this.LastModifiedByUserTextEdit.Name = "LastModifiedByUserTextEdit";
            this.LastModifiedByUserTextEdit.Properties.ReadOnly = true;
            this.LastModifiedByUserTextEdit.Size = new System.Drawing.Size(373, 20);
            this.LastModifiedByUserTextEdit.StyleController = this.mainLayoutControl;
            this.LastModifiedByUserTextEdit.TabIndex = 13;
            // 
            // LastModifiedDateDateEdit
            // 
            this.LastModifiedDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.courseDetailsXpServerCollectionSource, "LastModifiedDate", true));
            this.LastModifiedDateDateEdit.EditValue = null;
            this.LastModifiedDateDateEdit.Location = new System.Drawing.Point(696, 154);
            this.LastModifiedDateDateEdit.MenuManager = this.barManager;
            this.LastModifiedDateDateEdit.Name = "LastModifiedDateDateEdit";
            this.LastModifiedDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LastModifiedDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.LastModifiedDateDateEdit.Properties.ReadOnly = true;
            this.LastModifiedDateDateEdit.Size = new System.Drawing.Size(373, 20);
            this.LastModifiedDateDateEdit.StyleController = this.mainLayoutControl;
            this.LastModifiedDateDateEdit.TabIndex = 5;
            // 
            // FullTitleTextEdit
            // 
            this.FullTitleTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.courseDetailsXpServerCollectionSource, "SoftwareProduct.FullTitle", true));
            this.FullTitleTextEdit.Location = new System.Drawing.Point(925, 221);
            this.FullTitleTextEdit.MenuManager = this.barManager;
            this.FullTitleTextEdit.Name = "FullTitleTextEdit";
            this.FullTitleTextEdit.Size = new System.Drawing.Size(144, 20);
            this.FullTitleTextEdit.StyleController = this.mainLayoutControl;
            this.FullTitleTextEdit.TabIndex = 19;
            // 
            // ScreenshotPictureEdit
            // 
            this.ScreenshotPictureEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.courseDetailsXpServerCollectionSource, "Screenshot", true));
            this.ScreenshotPictureEdit.Location = new System.Drawing.Point(614, 106);
            this.ScreenshotPictureEdit.MenuManager = this.barManager;
            this.ScreenshotPictureEdit.Name = "ScreenshotPictureEdit";
            this.ScreenshotPictureEdit.Properties.ReadOnly = true;
            this.ScreenshotPictureEdit.Size = new System.Drawing.Size(455, 259);
            this.ScreenshotPictureEdit.StyleController = this.mainLayoutControl;
            this.ScreenshotPictureEdit.TabIndex = 20;
            // 
            // CreatedByUserTextEdit
            // 
            this.CreatedByUserTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.courseDetailsXpServerCollectionSource, "CreatedByUser", true));
            this.CreatedByUserTextEdit.Location = new System.Drawing.Point(696, 130);
            this.CreatedByUserTextEdit.MenuManager = this.barManager;
            this.CreatedByUserTextEdit.Name = "CreatedByUserTextEdit";
            this.CreatedByUserTextEdit.Properties.ReadOnly = true;
            this.CreatedByUserTextEdit.Size = new System.Drawing.Size(373, 20);
            this.CreatedByUserTextEdit.StyleController = this.mainLayoutControl;
            this.CreatedByUserTextEdit.TabIndex = 11;
            // 
            // CreationDateDateEdit
            // 
            this.CreationDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.courseDetailsXpServerCollectionSource, "CreationDate", true));
            this.CreationDateDateEdit.EditValue = null;
            this.CreationDateDateEdit.Location = new System.Drawing.Point(696, 106);
            this.CreationDateDateEdit.MenuManager = this.barManager;
            this.CreationDateDateEdit.Name = "CreationDateDateEdit";
            this.CreationDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CreationDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CreationDateDateEdit.Properties.ReadOnly = true;
            this.CreationDateDateEdit.Size = new System.Drawing.Size(373, 20);
            this.CreationDateDateEdit.StyleController = this.mainLayoutControl;
            this.CreationDateDateEdit.TabIndex = 6;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5,
            this.splitterItem1,
            this.layoutControlGroup25,
            this.layoutControlGroup4,
            this.tabbedControlGroup2,
            this.splitterItem2});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1086, 645);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem40,
            this.layoutControlItem41});
            this.layoutControlGroup5.Location = new System.Drawing.Point(597, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(489, 67);
            this.layoutControlGroup5.Text = "Course Details";
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.OidSpinEdit;
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(232, 24);
            this.layoutControlItem40.Text = "Course Oid";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(79, 13);
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.ContentNameTextEdit;
            this.layoutControlItem41.Location = new System.Drawing.Point(232, 0);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(233, 24);
            this.layoutControlItem41.Text = "Name";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(79, 13);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(592, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(5, 645);
            // 
            // layoutControlGroup25
            // 
            this.layoutControlGroup25.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem53,
            this.layoutControlItem54});
            this.layoutControlGroup25.Location = new System.Drawing.Point(597, 387);
            this.layoutControlGroup25.Name = "layoutControlGroup25";
            this.layoutControlGroup25.Size = new System.Drawing.Size(489, 258);
            this.layoutControlGroup25.Text = "Manufacturer";
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.NameTextEdit;
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(465, 24);
            this.layoutControlItem53.Text = "Name";
            this.layoutControlItem53.TextSize = new System.Drawing.Size(79, 13);
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.LogoImagePictureEdit;
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(465, 191);
            this.layoutControlItem54.Text = "Logo";
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem39});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(592, 645);
            this.layoutControlGroup4.Text = "Courses";
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.courseGridControl;
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(586, 620);
            this.layoutControlItem39.Text = "Course List";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // tabbedControlGroup2
            // 
            this.tabbedControlGroup2.Location = new System.Drawing.Point(597, 67);
            this.tabbedControlGroup2.Name = "tabbedControlGroup2";
            this.tabbedControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup2.SelectedTabPage = this.layoutControlGroup10;
            this.tabbedControlGroup2.SelectedTabPageIndex = 0;
            this.tabbedControlGroup2.Size = new System.Drawing.Size(489, 315);
            this.tabbedControlGroup2.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup10,
            this.layoutControlGroup21,
            this.layoutControlGroup23});
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup20,
            this.layoutControlGroup26});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(483, 287);
            this.layoutControlGroup10.Text = "Info";
            // 
            // layoutControlGroup20
            // 
            this.layoutControlGroup20.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem42,
            this.layoutControlItem43,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem46,
            this.layoutControlItem47});
            this.layoutControlGroup20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup20.Name = "layoutControlGroup20";
            this.layoutControlGroup20.Size = new System.Drawing.Size(483, 96);
            this.layoutControlGroup20.Text = "Info";
            this.layoutControlGroup20.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.DepartmentTextEdit;
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(229, 24);
            this.layoutControlItem42.Text = "Kayako ID";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(79, 13);
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.LogLevelTextEdit;
            this.layoutControlItem43.Location = new System.Drawing.Point(229, 0);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(230, 24);
            this.layoutControlItem43.Text = "LogLevel";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(79, 13);
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.GuideMeTextEdit;
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(229, 24);
            this.layoutControlItem44.Text = "GuideMe";
            this.layoutControlItem44.TextSize = new System.Drawing.Size(79, 13);
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.QuizMeTextEdit;
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(229, 24);
            this.layoutControlItem45.Text = "QuizMe";
            this.layoutControlItem45.TextSize = new System.Drawing.Size(79, 13);
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.FreeplayTextEdit;
            this.layoutControlItem46.Location = new System.Drawing.Point(229, 24);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(230, 24);
            this.layoutControlItem46.Text = "FreePlay";
            this.layoutControlItem46.TextSize = new System.Drawing.Size(79, 13);
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.TestMeTextEdit;
            this.layoutControlItem47.Location = new System.Drawing.Point(229, 48);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(230, 24);
            this.layoutControlItem47.Text = "TestMe";
            this.layoutControlItem47.TextSize = new System.Drawing.Size(79, 13);
            // 
            // layoutControlGroup26
            // 
            this.layoutControlGroup26.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.layoutControlItem55,
            this.layoutControlItem56,
            this.layoutControlItem57,
            this.emptySpaceItem2});
            this.layoutControlGroup26.Location = new System.Drawing.Point(0, 96);
            this.layoutControlGroup26.Name = "layoutControlGroup26";
            this.layoutControlGroup26.Size = new System.Drawing.Size(483, 191);
            this.layoutControlGroup26.Text = "Software";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.spinEdit7;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(229, 24);
            this.layoutControlItem13.Text = "Oid";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(79, 13);
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.FullTitleTextEdit;
            this.layoutControlItem55.Location = new System.Drawing.Point(229, 0);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(230, 24);
            this.layoutControlItem55.Text = "Full Title";
            this.layoutControlItem55.TextSize = new System.Drawing.Size(79, 13);
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.TitleTextEdit;
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(229, 24);
            this.layoutControlItem56.Text = "Title";
            this.layoutControlItem56.TextSize = new System.Drawing.Size(79, 13);
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.VersionTextEdit;
            this.layoutControlItem57.Location = new System.Drawing.Point(229, 24);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(230, 24);
            this.layoutControlItem57.Text = "Version";
            this.layoutControlItem57.TextSize = new System.Drawing.Size(79, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(459, 100);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup21
            // 
            this.layoutControlGroup21.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup22});
            this.layoutControlGroup21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup21.Name = "layoutControlGroup21";
            this.layoutControlGroup21.Size = new System.Drawing.Size(483, 287);
            this.layoutControlGroup21.Text = "ScreenShot";
            // 
            // layoutControlGroup22
            // 
            this.layoutControlGroup22.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem48});
            this.layoutControlGroup22.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup22.Name = "layoutControlGroup22";
            this.layoutControlGroup22.Size = new System.Drawing.Size(483, 287);
            this.layoutControlGroup22.Text = "ScreenShot";
            this.layoutControlGroup22.TextVisible = false;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.ScreenshotPictureEdit;
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(459, 263);
            this.layoutControlItem48.Text = "ScreenShot";
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            // 
            // layoutControlGroup23
            // 
            this.layoutControlGroup23.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup24});
            this.layoutControlGroup23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup23.Name = "layoutControlGroup23";
            this.layoutControlGroup23.Size = new System.Drawing.Size(483, 287);
            this.layoutControlGroup23.Text = "System";
            // 
            // layoutControlGroup24
            // 
            this.layoutControlGroup24.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem49,
            this.layoutControlItem50,
            this.layoutControlItem51,
            this.layoutControlItem52,
            this.emptySpaceItem1});
            this.layoutControlGroup24.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup24.Name = "layoutControlGroup24";
            this.layoutControlGroup24.Size = new System.Drawing.Size(483, 287);
            this.layoutControlGroup24.Text = "System";
            this.layoutControlGroup24.TextVisible = false;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.CreationDateDateEdit;
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(459, 24);
            this.layoutControlItem49.Text = "Created At";
            this.layoutControlItem49.TextSize = new System.Drawing.Size(79, 13);
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.CreatedByUserTextEdit;
            this.layoutControlItem50.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(459, 24);
            this.layoutControlItem50.Text = "Created by User";
            this.layoutControlItem50.TextSize = new System.Drawing.Size(79, 13);
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.LastModifiedDateDateEdit;
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(459, 24);
            this.layoutControlItem51.Text = "Last Modified";
            this.layoutControlItem51.TextSize = new System.Drawing.Size(79, 13);
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.LastModifiedByUserTextEdit;
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(459, 24);
            this.layoutControlItem52.Text = "Last Mod User";
            this.layoutControlItem52.TextSize = new System.Drawing.Size(79, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(459, 167);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(597, 382);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(489, 5);
            // 
            // CatalogControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainLayoutControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CatalogControl";
            this.Size = new System.Drawing.Size(1086, 676);
            this.Load += new System.EventHandler(this.CatalogControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.courseStatusRepositoryItemRadioGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharedImageCollection.ImageSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharedImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.courseStatusRepositoryItemComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.courseGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OidSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.courseDetailsXpServerCollectionSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitOfWork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainLayoutControl)).EndInit();
            this.mainLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContentNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogoImagePictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogLevelTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuideMeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuizMeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FreeplayTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TestMeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VersionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TitleTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastModifiedByUserTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastModifiedDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastModifiedDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FullTitleTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScreenshotPictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedByUserTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreationDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreationDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar courseStatusBar;
        private DevExpress.XtraBars.BarStaticItem courseBarStaticItem;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox courseStatusRepositoryItemComboBox;
        private DevExpress.XtraBars.Bar viewBar;
        private DevExpress.XtraBars.BarStaticItem viewBarStaticItem;
        private DevExpress.XtraBars.BarButtonItem refreshBarButtonItem;
        private DevExpress.Utils.SharedImageCollection sharedImageCollection;
        private DevExpress.XtraBars.BarButtonItem enterCourseBarButtonItem;
        private DevExpress.XtraBars.BarEditItem courseStatusBarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup courseStatusRepositoryItemRadioGroup;
        private DevExpress.Xpo.XPInstantFeedbackSource courseXpInstantFeedbackSource;
        private DevExpress.XtraGrid.GridControl courseGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView mainGridView;
        private DevExpress.Xpo.XPServerCollectionSource courseDetailsXpServerCollectionSource;
        private DevExpress.Xpo.UnitOfWork unitOfWork;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseOid;
        private DevExpress.XtraGrid.Columns.GridColumn colOid;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colLanguage;
        private DevExpress.XtraGrid.Columns.GridColumn colIsVideoContentEnabled;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraEditors.TextEdit NameTextEdit;
        private DevExpress.XtraEditors.PictureEdit LogoImagePictureEdit;
        private DevExpress.XtraEditors.SpinEdit spinEdit7;
        private DevExpress.XtraEditors.TextEdit TitleTextEdit;
        private DevExpress.XtraEditors.TextEdit VersionTextEdit;
        private DevExpress.XtraEditors.TextEdit FullTitleTextEdit;
        private DevExpress.XtraEditors.SpinEdit OidSpinEdit;
        private DevExpress.XtraEditors.DateEdit LastModifiedDateDateEdit;
        private DevExpress.XtraEditors.DateEdit CreationDateDateEdit;
        private DevExpress.XtraEditors.TextEdit CreatedByUserTextEdit;
        private DevExpress.XtraEditors.TextEdit LastModifiedByUserTextEdit;
        private DevExpress.XtraEditors.TextEdit ContentNameTextEdit;
        private DevExpress.XtraEditors.PictureEdit ScreenshotPictureEdit;
        private DevExpress.XtraEditors.TextEdit QuizMeTextEdit;
        private DevExpress.XtraEditors.TextEdit TestMeTextEdit;
        private DevExpress.XtraEditors.TextEdit FreeplayTextEdit;
        private DevExpress.XtraEditors.TextEdit GuideMeTextEdit;
        private DevExpress.XtraEditors.TextEdit DepartmentTextEdit;
        private DevExpress.XtraEditors.TextEdit LogLevelTextEdit;
        private DevExpress.XtraLayout.LayoutControl mainLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup21;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup23;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
