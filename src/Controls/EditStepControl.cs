/*
 * Loads one Step by its key from an XPO unit of work and binds a set of DevExpress editors to the
 * Step's properties through a BindingSource. The constructor wires everything up in a fixed order.
 * First it creates the designer controls and fills the NMEA mode combo. It then gives both binding
 * sources their item types and hooks their ListChanged events to the dirty flag. It also routes
 * three XPO collection sources to the same unit of work before any data is loaded. Only then does
 * InitStepContent fetch and bind the Step, after which the course is attached to the two
 * automation code controls and the thread's synchronization context is saved.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CommonFormsLib.Controls;
using CommonLib.Enums;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit;
using DevExpress.XtraTab;
using DirectorApp.Helper;
using Sfb.Shared.Logging;
using PersistenceModel.Content.Courses;
using PersistenceModel.Content.Steps;


namespace DirectorApp.Controls
{
    public partial class EditStepControl : XtraUserControl
    {
        /// <summary>
        /// Logger obtained for this control type; the constructor and InitStepContent trace their
        /// loading steps through it.
        /// </summary>
        private readonly Log Log = Log.GetLog(typeof (EditStepControl));
        /// <summary>
        /// Session from XpoHelper.Instance; every lookup here and all three ResolveSession handlers
        /// use this same object, so the Step and Course edited by this control live in one session.
        /// </summary>
        private UnitOfWork unitOfWork = XpoHelper.Instance;

        /// <summary>
        /// Set only inside InitStepContent, from a GetObjectByKey lookup on unitOfWork, and is the
        /// single item placed in stepBindingSource.
        /// </summary>
        public Step Step { get; private set; }

        private StepMember stepMember;
        /// <summary>
        /// Raised to true by any ListChanged event on either binding source, and reset to false as
        /// the last step of InitStepContent.
        /// </summary>
        private bool isDirty;
        /// <summary>
        /// Assigned as the constructor's final step from SynchronizationContext.Current, so it
        /// holds whatever context the constructing thread had at that point.
        /// </summary>
        private SynchronizationContext syncContext;
        /// <summary>
        /// Its DataSource is first set to the Step type, then InitStepContent clears it and adds
        /// the loaded Step as its only item.
        /// </summary>
        private readonly BindingSource stepBindingSource = new BindingSource();
        private readonly BindingSource stepMemberBindingSource = new BindingSource();

        /// <summary>
        /// The fields from here on are designer-created controls; they exist only after
        /// InitializeComponent has run.
        /// </summary>
        private IContainer components;
        private LayoutControl layoutControl1;
        private PictureEdit screenshot;
        private RichEditControl description;
        private TextEdit title;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private RichEditControl notices;
        private LayoutControlItem layoutControlItem9;
        private ButtonEdit audio;
        private LayoutControlItem layoutControlItem11;
        private SpinEdit nmeaEnd;
        private SpinEdit nmeaStart;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem15;
        private ComboBoxEdit nmeaMode;
        private LayoutControlItem layoutControlItem16;
        private PopupContainerEdit anchor;
        private PopupContainerControl anchorPopupContainerControl;
        private LayoutControlItem layoutControlItem17;
        private LayoutControl anchorPopupLayoutControl;
        private CheckButton bottomRight;
        private CheckButton bottomCenter;
        private CheckButton bottomLeft;
        private CheckButton rightMiddle;
        private CheckButton center;
        private CheckButton leftMiddle;
        private CheckButton topRight;
        private CheckButton topCenter;
        private CheckButton topLeft;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem26;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage detailsXtraTabPage;
        private XtraTabPage xtraTabPage3;
        private LayoutControl layoutControl4;
        private AutomationCodeControl tidyUpScriptCodeControl;
        private AutomationCodeControl initScriptCodeControl;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem7;
        private CheckEdit enableSkip;
        private LayoutControlItem layoutControlItem5;
        private CheckEdit enableSequence;
        private LayoutControlItem layoutControlItem6;
        private XtraTabPage videoXtraTabPage;
        private SplitContainerControl splitContainerControl1;
        private GridControl videoGridControl;
        private GridView videoMainGridView;
        private GridColumn colOid;
        private GridColumn colLastModifiedDate;
        private GridColumn colCreationDate;
        private GridColumn colCreatedByAuthor;
        private GridColumn colLastModifiedByAuthor;
        private GridColumn colFileTypeExtension;
        private GridColumn colOriginFileName;
        private GridColumn colFileName;
        private GridColumn colRelativePath;
        private GridColumn colFullRelativePath;
        private SplitContainerControl splitContainerControl2;
        private LayoutControl layoutControl2;
        private TextEdit videoOriginFileNameTextEdit;
        private SpinEdit videoOidSpinEdit;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem10;
        private SplitContainerControl splitContainerControl3;
        private GridColumn colIsActive;
        private LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroup10;
        private LayoutControlItem layoutControlItem31;
        private LayoutControl layoutControl5;
        private SimpleButton videoDeleteSimpleButton;
        private SimpleButton videoAddSimpleButton;
        private LayoutControlGroup layoutControlGroup11;
        private LayoutControlItem layoutControlItem32;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlGroup layoutControlGroup12;
        private XPServerCollectionSource videoDetailsXpServerCollectionSource;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private XPServerCollectionSource videoListXpServerCollectionSource;
        private SimpleButton videoCheckExistingSimpleButton;
        private LayoutControlItem layoutControlItem40;
        private SimpleButton videoPreviewSimpleButton;
        private LayoutControlItem layoutControlItem41;
        private SimpleButton videoUploadSimpleButton;
        private LayoutControlItem layoutControlItem34;
        private SimpleButton videoPreviewStopSimpleButton;
        private LayoutControlItem layoutControlItem35;
        private LayoutControl layoutControl6;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem layoutControlItem36;
        private SimpleButton videoActivateItemSimpleButton;
        private LayoutControlItem layoutControlItem45;
        private GridColumn colFileSizeOnUpload;
        private SimpleButton videoRemoveActiveSimpleButton;
        private LayoutControlItem layoutControlItem46;
        private SplitterItem splitterItem1;
        private SplitterItem splitterItem2;
        private SplitterItem splitterItem3;
        private LayoutControl dataLayoutControl1;
        private SpinEdit OidSpinEdit;
        private DateEdit LastModifiedDateDateEdit;
        private DateEdit CreationDateDateEdit;
        private TextEdit textEdit1;
        private SpinEdit spinEdit1;
        private TextEdit textEdit2;
        private SpinEdit spinEdit2;
        private TextEdit CreatedByUserTextEdit;
        private TextEdit CreatedByUserAtDateTextEdit;
        private TextEdit LastModifiedByUserTextEdit;
        private TextEdit LastModifiedByUserAtDateTextEdit;
        private HyperLinkEdit MediaUriHyperLinkEdit;
        private TextEdit NoticesTextEdit;
        private TextEdit textEdit3;
        private SpinEdit spinEdit3;
        private TextEdit FileTypeExtensionTextEdit;
        private TextEdit OriginFileNameTextEdit;
        private SpinEdit FileSizeOnUploadSpinEdit;
        private TextEdit FileNameTextEdit;
        private TextEdit RelativePathTextEdit;
        private TextEdit FullRelativePathTextEdit;
        private CheckEdit IsActiveCheckEdit;
        private LayoutControlItem layoutControlItem42;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem43;
        private LayoutControlItem layoutControlItem39;
        private LayoutControlItem layoutControlItem38;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem ItemForNotices;
        private LayoutControlItem ItemForMediaUri;
        private LayoutControlItem ItemForCreatedByUser;
        private LayoutControlItem ItemForLastModifiedByUserAtDate;
        private LayoutControlItem ItemForLastModifiedByUser;
        private LayoutControlItem ItemForCreatedByUserAtDate;
        private LayoutControlItem item0;
        private LayoutControlItem ItemForFileSizeOnUpload;
        private LayoutControlGroup layoutControlGroup8;
        private LayoutControlGroup layoutControlGroup9;
        private LayoutControlItem ItemForCreationDate;
        private LayoutControlItem ItemForLastModifiedDate;
        private LayoutControlGroup layoutControlGroup13;
        private LayoutControlItem ItemForFullRelativePath;
        private LayoutControlItem ItemForRelativePath;
        private LayoutControlItem ItemForOriginFileName;
        private LayoutControlItem ItemForFileName;
        private LayoutControlItem ItemForFileTypeExtension;
        private LayoutControlGroup layoutControlGroup14;
        private LayoutControlItem ItemForOid;
        private LayoutControlItem ItemForIsActive;
        private XPCollection mediaServerXpCollection;
        private LookUpEdit mediaServerLookUpEdit;
        private LayoutControlGroup layoutControlGroup15;
        private LayoutControlItem layoutControlItem47;
        private SimpleButton GetMediaUrlSimpleButton;
        private LayoutControlItem layoutControlItem48;
        private CheckEdit UseSslCheckEdit;
        private LayoutControlItem layoutControlItem49;

        /// <summary>
        /// stepOid is the primary key of the Step to edit and is passed straight to
        /// InitStepContent.
        /// </summary>
        public EditStepControl(int stepOid)
        {
            // Must come first, because every following line touches controls that
            // InitializeComponent creates.
            InitializeComponent();
            Dock = DockStyle.Fill;

            // The items are the boxed NmeaMode values themselves, not their names, so the combo's
            // EditValue is an NmeaMode and matches the NmeaMode type used for its binding in
            // InitStepContent.
            nmeaMode.Properties.Items.AddRange(typeof (NmeaMode).GetEnumValues());

            // Giving a Type as DataSource lets the BindingSource expose Step's property list while
            // it still holds no instance.
            stepBindingSource.DataSource = typeof (Step);
            stepMemberBindingSource.DataSource = typeof (StepMember);

            dataLayoutControl1.Dock = DockStyle.Fill;

            dataLayoutControl1.OptionsItemText.TextAlignMode = TextAlignMode.UseParentOptions;
            // Turns off read-only mode for the layout control so its editors accept input.
            dataLayoutControl1.OptionsView.IsReadOnly = DefaultBoolean.False;

            // Clear, Add and the binding setup in InitStepContent all raise ListChanged as well,
            // so this handler also fires during loading; InitStepContent clears the flag
            // afterwards.
            stepBindingSource.ListChanged += (sender, e) => isDirty = true;

            stepMemberBindingSource.ListChanged += (sender, e) => isDirty = true;

            // Each XPServerCollectionSource and the XPCollection asks for a session through
            // ResolveSession; handing back unitOfWork keeps their queries in the same session as
            // the Step. These handlers are attached before InitStepContent runs.
            videoDetailsXpServerCollectionSource.ResolveSession += (sender, e) => e.Session = unitOfWork;
            videoListXpServerCollectionSource.ResolveSession += (sender, e) => e.Session = unitOfWork;
            mediaServerXpCollection.ResolveSession += (sender, e) => e.Session = unitOfWork;


            Log.Trace("Init Bindings for Step");
            // Loads the Step and binds its properties; this must follow the ListChanged hookups
            // above so that the dirty reset at its end takes effect.
            InitStepContent(stepOid);

            Log.Trace("assign Course to Automation Code Controls");
            // Looks up the main form's course by its Oid again in this control's unitOfWork,
            // instead of reusing the main form's object, so that the Course belongs to the same
            // session as the Step. Within one XPO session a key maps to one object, so both code
            // controls receive the same Course.
            initScriptCodeControl.Course = unitOfWork.GetObjectByKey<Course>(MainForm.Instance.Course.Oid);
            tidyUpScriptCodeControl.Course = unitOfWork.GetObjectByKey<Course>(MainForm.Instance.Course.Oid);
            Log.Trace("Init Syncronozation Context");
            syncContext = SynchronizationContext.Current;
        }

        /// <summary>
        /// Fetches the Step for stepOid, makes it the only item of stepBindingSource, binds each
        /// editor to one Step property, and finally clears isDirty.
        /// </summary>
        private void InitStepContent(int stepOid)
        {
            Log.Debug($"Loading step Oid: '{stepOid}' from data Store");

            // Reads through unitOfWork, so the returned Step is the instance that unitOfWork
            // tracks.
            Step = unitOfWork.GetObjectByKey<Step>(stepOid);

            // Clearing before adding ensures that, if the method runs again, the source holds
            // exactly one item, the Step just loaded.
            stepBindingSource.Clear();
            stepBindingSource.Add(Step);

            // In each call the first expression selects a property of the control and the second
            // selects a property of Step. The first type argument is the control-side type and the
            // second is the Step-side type; here the tab page's Text is paired with
            // Step.OrderedName, both typed as strings.
            InitStepBinding<string, String>(
                detailsXtraTabPage, () => detailsXtraTabPage.Text, () => Step.OrderedName);

            // Editors typed through EditValue use object on the control side, while the Step side
            // carries the real type, here Image.
            InitStepBinding<object, Image>(screenshot, () => screenshot.EditValue, () => Step.Screenshot);

            // The anchor popup editor's EditValue is paired with Step.Anchor. The nine check
            // buttons in its popup control show the anchor positions.
            InitStepBinding<object, Anchor>(anchor, () => anchor.EditValue, () => Step.Anchor);

            // The items added to this combo in the constructor are NmeaMode values, so its
            // EditValue lines up with Step.NmeaStatus.
            InitStepBinding<object, NmeaMode>(nmeaMode, () => nmeaMode.EditValue, () => Step.NmeaStatus);
            // Both spin editors carry int positions: nmeaEnd maps to Step.NmeaEndPos and nmeaStart
            // to Step.NmeaStartPos.
            InitStepBinding<object, int>(nmeaEnd, () => nmeaEnd.EditValue, () => Step.NmeaEndPos);
            InitStepBinding<object, int>(nmeaStart, () => nmeaStart.EditValue, () => Step.NmeaStartPos);

            // Both automation code controls bind through their Text property as plain strings: the
            // init script goes to Step.Init and the tidy-up script to Step.TidyUp.
            InitStepBinding<string, string>(initScriptCodeControl, () => initScriptCodeControl.Text, () => Step.Init);
            InitStepBinding<string, string>(
                tidyUpScriptCodeControl, () => tidyUpScriptCodeControl.Text, () => Step.TidyUp);

            // The check editors pair an object EditValue with bool Step properties: enableSkip
            // maps to EnableSkip and enableSequence to EnableSequence.
            InitStepBinding<object, bool>(enableSkip, () => enableSkip.EditValue, () => Step.EnableSkip);
            InitStepBinding<object, bool>(enableSequence, () => enableSequence.EditValue, () => Step.EnableSequence);

            // Adding the step and creating the bindings above raise ListChanged and set
            // isDirty. Clearing it last means a freshly loaded step counts as unchanged. Any
            // binding added after this line would leave the step marked dirty right after loading.
            isDirty = false;
        }
    }
}
