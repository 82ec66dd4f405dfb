/*
 * Runs the application's main window as a single shared instance: on load it sets up logging, the
 * WPF stage window, the remote connection and saved settings, and each ribbon click then either
 * swaps the user control shown in the main panel through ChangeMenu or drives the connection to a
 * virtual machine. A connect request goes from ChangeConnection to a background task, then to
 * ConnectToVirtualMachine(int), which returns to the UI thread through the captured
 * synchronization context and ends in Connection.VmConnect. The Connection events then position
 * the windows, enable the connection-dependent buttons or tear everything down again through
 * DisconnectFromVirtualMachine. Course, DTORemoteConnection, virtualMachineId and syncContext are
 * shared by these paths. MainForm_Load must have run before any connect, because it creates the
 * Connection, the StageWindow and the context those paths use.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CommonLib.ChannelMessages;
using CommonLib.DataTransferObject;
using CommonLib.Enums;
using CommonLib.Helper;
using CommonWPFLib;
using CommonWPFLib.Windows;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using PersistenceModel.Content.Courses;
using PersistenceModel.Management.Location;
using PersistenceModel.Management.MasterData;
using Sfb.Persistence.Base;
using Sfb.Shared.Forms;
using Sfb.Shared.Logging;
using DirectorApp.Controls;
using DirectorApp.Helper;
using AutomationCodeControl = CommonFormsLib.Controls.AutomationCodeControl;
using ResourceDictionary = System.Windows.ResourceDictionary;
using Timer = System.Windows.Forms.Timer;

#pragma warning disable 169

namespace DirectorApp
{
    public partial class MainForm : RibbonForm
    {
        #region Statics

        /// <summary>
        /// Shared course editor view; showContent and courseLabel pass this same instance to
        /// ChangeMenu, which removes it from the panel without disposing it so it can be shown
        /// again, and refresh_ItemClick replaces it with a new one.
        /// </summary>
        public static CourseManagerControl CourseManagerControl { get; set; }
        private static MainForm instance;
        /// <summary>
        /// Creates the form on first access; the constructor is private, so this property is the
        /// only way to obtain a MainForm.
        /// </summary>
        public static MainForm Instance
        {
            get { return instance ?? (instance = new MainForm()); }
        }

        #endregion

        #region Members

        private readonly Log Log = Log.GetLog<MainForm>();
        /// <summary>
        /// Log target that writes into the output memo; its level follows the logLevel combo
        /// through logLevel_SelectedIndexChanged.
        /// </summary>
        private LogTargetMemoEdit mainLogTarget;
        /// <summary>
        /// UI-thread context captured in MainForm_Load; ConnectToVirtualMachine(int) uses it to get
        /// back onto the UI thread from the allocation task.
        /// </summary>
        private SynchronizationContext syncContext;
        /// <summary>
        /// A value of -1 or lower means no machine; ConnectToVirtualMachine only proceeds for
        /// values above 0, and DisconnectFromVirtualMachine sets it back to -1.
        /// </summary>
        private int virtualMachineId = -1;
        /// <summary>
        /// Receives the automation code text in remoteWindow_OnAutomationResponse.
        /// </summary>
        private AutomationCodeControl currentRecordingControl;
        private bool focus;
        private readonly SortProperty sort = new SortProperty("Order", DevExpress.Xpo.DB.SortingDirection.Ascending);
        /// <summary>
        /// Windows Forms timer, so its Tick handler runs on the UI thread; MainForm_Load sets its
        /// interval to 200 ms.
        /// </summary>
        private readonly Timer recordingTimer = new Timer();

        #endregion

        #region Properties
        /// <summary>
        /// Set by ChangeCourse and refresh_ItemClick; while it is null InitButtons disables the
        /// course views and courseLabel/showContent clicks do nothing.
        /// </summary>
        public Course Course { get; set; }
        public UnitOfWork UnitOfWork { get; set; }
        public StageWindow StageWindow { get; private set; }
        /// <summary>
        /// Reads the static user on BasePersistentObject, so it has to be set before the form
        /// loads; MainForm_Load reads Author.IsAdmin and the names from it.
        /// </summary>
        public Customer CurrentUser { get { return BasePersistentObject.CurrentUser; } }
        public Connection Connection { get; set; }
        /// <summary>
        /// Built by the advanced connect button, extended by ConnectToVirtualMachine(int) and read
        /// by SetPositionOfTheWindows for the remote desktop size, so it must be set before a login
        /// completes.
        /// </summary>
        public DTORemoteConnection DTORemoteConnection { get; set; }

        #endregion

        #region Constructors

        private MainForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        #region Form Event Handlers

        /// <summary>
        /// Steps run in a set order: the WPF resources before the StageWindow, the log target
        /// before ApplicationSettingsLoad (whose logLevel change sets that target's level), and
        /// InitButtons before the first view is shown.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            Log.Trace("Suspend Layout for Displaying and Moficating MainForm");
            // Paired with the ResumeLayout at the end, so the many property changes below cause a
            // single layout pass.
            SuspendLayout();
            Log.Debug("Set up Synchronization Context for MainForm");
            // Load runs on the UI thread, so Current here is the Windows Forms context that later
            // marshals calls back from worker tasks.
            syncContext = SynchronizationContext.Current;

            if (syncContext == null)
            {
                Log.Warn("No Synchronization Context quired, all calls to is will resulting in Null Reference");
            }

            Log.Trace("Loadindg wpf Dictionaries, for Wpf based Components");
            // Runs before StageWindow is created so that a WPF Application and its merged style
            // dictionaries already exist.
            LoadDictionaries();
            Log.Debug("Set up Unit of Work");
            UnitOfWork = XpoHelper.Instance;

            // These items only work with a live connection; SetConnectionRelatedButtons(true)
            // enables them after the hello response.
            connect.Enabled = false;
            automationTester.Enabled = false;
            toggleRdpPositionBarItem.Enabled = false;
            freezeNmea.Enabled = false;
            capture.Enabled = false;
            restartSoftware.Enabled = false;
            hud.Enabled = false;
            hudReset.Enabled = false;
            wakeup.Enabled = false;
            hudRectangleCoordinates.Enabled = false;
            // The combo holds the enum names as strings, so EditValue is set to a name and not to
            // the enum value.
            languageRepository.Items.AddRange(Enum.GetNames(typeof(Language)));
            language.EditValue = Language.en_US.ToString();
            audio.Checked = true;

            Log.Debug("Configuring Connection for using as Author");
            // Handlers are attached once here, before any connect can happen, so no connection
            // event is missed.
            Connection = new Connection { IsAuthor = true };
            Connection.LoginComplete += RemoteControl_LoginComplete;
            Connection.HelloResponse += RemoteControl_HelloResponse;
            Connection.FatalError += RemoteControl_FatalError;
            Connection.MenuResponse += RemoteControl_MenuResponse;
            Connection.SoftwareRequest += RemoteControl_SoftwareRequest;
            Connection.AnimationRequest += RemoteControl_AnimationRequest;
            Connection.VirtualMachineDisconnected += Connection_VirtualMachineDisconnected;
            Log.Debug("Creating new StageWindow Instance");
            // Shown at start up, shown again on login and hidden by DisconnectFromVirtualMachine;
            // OnCompleted goes to StageCompleted.
            StageWindow = new StageWindow();
            StageWindow.Show();
            StageWindow.Stage.OnCompleted += StageCompleted;

            // Starts at Info; ApplicationSettingsLoad then selects the saved level, and the
            // combo's change handler applies it to this target.
            mainLogTarget = new LogTargetMemoEdit
            {
                Level = LogLevel.Info,
                Console = output
            };

            Log.AddTarget(mainLogTarget);
            // A second target shows Debug and higher messages in the status bar, but only those in
            // the DirectorApp category.
            Log.AddTarget(new LogTargetStatusBox { Level = LogLevel.Debug, Output = statusLabel }).CategoriesToInclude.Add("DirectorApp");
            Log.Enabled = true;

            // After the window first appears, pending messages are processed before the memo
            // target is re-attached and the form and log are switched on again.
            Shown += (s1, e1) =>
            {
                Application.DoEvents();
                mainLogTarget.Console = output;
                Enabled = true;
                Log.Enabled = true;
            };

            Log.Debug("Populate LogLevel Combobox");
            // The items are boxed LogLevel values, which is why ApplicationSettingsSave and
            // logLevel_SelectedIndexChanged can cast SelectedItem straight to LogLevel.
            logLevel.Properties.Items.AddRange(typeof(LogLevel).GetEnumValues());

            Log.Debug("Set up Automation Code Controls");
            // These events are static on AutomationCodeControl, so the handlers apply to every
            // instance of the control, including the console tab.
            AutomationCodeControl.ExecuteCodePressed += AutomationCodeControl_PlayPressed;
            AutomationCodeControl.PausePressed += AutomationCodeControl_PausePressed;
            AutomationCodeControl.SingleStepPressed += AutomationCodeControl_SingleStepPressed;
            AutomationCodeControl.StopPressed += AutomationCodeControl_StopPressed;
            AutomationCodeControl.RecordPressed += AutomationCodeControl_RecordPressed;

            recordingTimer.Tick += recordingTimer_Tick;


            recordingTimer.Interval = 200;

            // Only admins see the maintenance and configuration ribbon pages; the designer already
            // hides the maintenance page.
            if (CurrentUser.Author.IsAdmin)
            {
                Log.Debug("Author is an Admin, enable Maintenace Tab");
                maintenancePage.Visible = true;
                configurationPage.Visible = true;
            }
            else
            {
                maintenancePage.Visible = false;
                configurationPage.Visible = false;
            }

            Log.Trace("Initializing gui Buttons");
            // Course is still null here, so InitButtons leaves every course view and content
            // button disabled.
            InitButtons();
            Log.Trace("Execute Load Application Settings");
            ApplicationSettingsLoad();
            // The catalog is the first view shown after start up.
            ChangeMenu(new CatalogControl { Dock = DockStyle.Fill, Height = Height, Width = Width });

            Log.Info(string.Format("Welcome {0} {1} (Principal {2})", CurrentUser.Firstname, CurrentUser.Surname, CurrentUser.Principal));
            Log.Trace("Resume Layout for Displaying and Moficating MainForm");


            ResumeLayout();
        }

        /// <summary>
        /// Settings are saved on every close; the close is never cancelled here.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Log.Info("User has invoked Application Shutdown");
            Log.Trace("Execute Save ApplicationSettings");
            ApplicationSettingsSave();
        }

        /// <summary>
        /// Restores what ApplicationSettingsSave stored: log level, window state and geometry, log
        /// pane visibility and splitter, and the advanced connection fields.
        /// </summary>
        private void ApplicationSettingsLoad()
        {
            Log.Debug("Load Last LogLevel");
            // Assigning SelectedItem raises SelectedIndexChanged, which copies the level into
            // mainLogTarget.
            logLevel.SelectedItem = Properties.Settings.Default.LogLevel;

            Log.Debug("Loading MainForm Settings");
            WindowState = Properties.Settings.Default.MainFormWindowState;
            Location = Properties.Settings.Default.MainFormLocation;
            Size = Properties.Settings.Default.MainFormSize;
            logBarButton.Checked = Properties.Settings.Default.MainFormLogVisible;
            // Called directly because, when the saved value equals the state the designer already
            // bound, no CheckedChanged is raised and the split panel would not be updated.
            ChangeLogAreaVisibility();
            mainSplitContainer.SplitterPosition = Properties.Settings.Default.MainFormMainSplitContainerSplitterPosition;

            Log.Debug("Loading Advanced Connection Settings");
            advancedConnectionUserNameTextEdit.Text = Properties.Settings.Default.AdvancedConnectionUserName;
            // The password is stored encrypted; see UnprotectPassword for what an unreadable value
            // gives.
            advancedConnectionPasswordTextEdit.Text = UnprotectPassword(Properties.Settings.Default.AdvancedConnectionPassword);
            advancedConnectionServerTextEdit.Text = Properties.Settings.Default.AdvancedConnectionServerAddress;
        }

        /// <summary>
        /// Writes back the same settings ApplicationSettingsLoad reads, then persists them all with
        /// a single Save call.
        /// </summary>
        private void ApplicationSettingsSave()
        {
            Log.Debug("Saving MainForm Settings");
            Properties.Settings.Default.MainFormWindowState = WindowState;
            Properties.Settings.Default.MainFormLocation = Location;
            Properties.Settings.Default.MainFormSize = Size;
            Properties.Settings.Default.MainFormLogVisible = logBarButton.Checked;
            Properties.Settings.Default.MainFormMainSplitContainerSplitterPosition = mainSplitContainer.SplitterPosition;

            Log.Debug("Saving Advanced Connection Settings");
            Properties.Settings.Default.AdvancedConnectionUserName = advancedConnectionUserNameTextEdit.Text;
            // Encrypted for the current Windows user before it goes into the settings file.
            Properties.Settings.Default.AdvancedConnectionPassword = ProtectPassword(advancedConnectionPasswordTextEdit.Text);
            Properties.Settings.Default.AdvancedConnectionServerAddress = advancedConnectionServerTextEdit.Text;

            Log.Debug("Saving LoggerSettings");
            // The cast expects a LogLevel to be selected in the combo.
            Properties.Settings.Default.LogLevel = (LogLevel)logLevel.SelectedItem;

            Log.Debug("Save Application Settings");
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// The remote connection password is kept in the user's configuration only encrypted for
        /// the current user.
        /// </summary>
        private static string ProtectPassword(string password)
        {
            // The UTF-8 bytes are encrypted with DPAPI under the CurrentUser scope, so only the
            // same Windows user can decrypt them, and Base64 turns the result into text that fits
            // a string setting.
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser));
        }

        /// <summary>
        /// An empty or unreadable setting (the default, or a password saved unencrypted) gives an
        /// empty password.
        /// </summary>
        private static string UnprotectPassword(string setting)
        {
            try
            {
                // Reverses ProtectPassword: Base64 decode, DPAPI decrypt, UTF-8 decode. Text that
                // is not Base64 raises FormatException and data not protected for this user raises
                // CryptographicException; both give an empty password. Other exceptions, such as
                // ArgumentNullException for a null setting, are passed on.
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(setting), null, DataProtectionScope.CurrentUser));
            }
            catch (Exception ex) when (ex is FormatException || ex is CryptographicException)
            {
                return string.Empty;
            }
        }

        #endregion

        #region Private Methods
        private static void LoadDictionaries()
        {
            // Creating a WPF Application sets Application.Current, so this block runs at most once
            // per process; the dictionaries merged into its resources are then available to every
            // WPF window.
            if (System.Windows.Application.Current == null)
            {
                new System.Windows.Application();

                // Initialize Wpf Resources
                System.Windows.Application.Current.Resources.MergedDictionaries.Add(System.Windows.Application.LoadComponent(new Uri("Sfb.Shared.WpfCommon;component/Components/Buttons.xaml", UriKind.Relative)) as ResourceDictionary);
                System.Windows.Application.Current.Resources.MergedDictionaries.Add(System.Windows.Application.LoadComponent(new Uri("Sfb.Shared.WpfCommon;component/Components/Controls.xaml", UriKind.Relative)) as ResourceDictionary);
                System.Windows.Application.Current.Resources.MergedDictionaries.Add(System.Windows.Application.LoadComponent(new Uri("Sfb.Shared.WpfCommon;component/Components/ControlButtons.xaml", UriKind.Relative)) as ResourceDictionary);
                System.Windows.Application.Current.Resources.MergedDictionaries.Add(System.Windows.Application.LoadComponent(new Uri("Sfb.Shared.WpfCommon;component/Components/CommonControls/ExtendedButtonStyle.xaml", UriKind.Relative)) as ResourceDictionary);
                System.Windows.Application.Current.Resources.MergedDictionaries.Add(System.Windows.Application.LoadComponent(new Uri("Sfb.Shared.WpfCommon;component/Components/CommonControls/ExtendedProgressBarStyle.xaml", UriKind.Relative)) as ResourceDictionary);
                System.Windows.Application.Current.Resources.MergedDictionaries.Add(System.Windows.Application.LoadComponent(new Uri("Sfb.Shared.WpfCommon;component/Components/Styles/BaseWindowStyle.xaml", UriKind.Relative)) as ResourceDictionary);
                System.Windows.Application.Current.Resources.MergedDictionaries.Add(System.Windows.Application.LoadComponent(new Uri("Sfb.Shared.WpfCommon;component/Components/Styles/MotionControlsStyle.xaml", UriKind.Relative)) as ResourceDictionary);
                System.Windows.Application.Current.Resources.MergedDictionaries.Add(System.Windows.Application.LoadComponent(new Uri("Sfb.Shared.WpfCommon;component/Components/Styles/ColorDefinitions.xaml", UriKind.Relative)) as ResourceDictionary);
                System.Windows.Application.Current.Resources.MergedDictionaries.Add(System.Windows.Application.LoadComponent(new Uri("Sfb.Shared.WpfCommon;component/Components/SidebarControl/SidebarControlStyle.xaml", UriKind.Relative)) as ResourceDictionary);
            }
        }

        /// <summary>
        /// Initializes the macro ribbon buttons
        /// </summary>
        public void InitButtons()
        {
            // Everything starts disabled; only the playback items (when connected) and the course
            // views (when a course is set) are switched back on below, and the add, save and
            // delete items stay disabled when this method returns.
            pause.Enabled = false;
            stop.Enabled = false;
            play.Enabled = false;
            evaluate.Enabled = false;

            play3.Enabled = false;
            record3.Enabled = false;
            record.Enabled = false;

            addTaskGroup.Enabled = false;
            addCourse.Enabled = false;
            addRelease.Enabled = false;
            addModule.Enabled = false;
            addUnit.Enabled = false;
            addTopic.Enabled = false;
            addTest.Enabled = false;
            addInstruction.Enabled = false;
            addExercise.Enabled = false;
            addAction.Enabled = false;
            deleteContent.Enabled = false;
            export.Enabled = false;
            detailedExport.Enabled = false;
            saveContent.Enabled = false;
            showParameterValue.Enabled = false;

            addConfigurationItem.Enabled = false;
            saveConfigurationItem.Enabled = false;
            saveMaintenanceItem.Enabled = false;
            deleteConfigurationItem.Enabled = false;
            deleteMaintenanceItem.Enabled = false;

            language.Enabled = false;
            preview.Enabled = false;
            refreshConfigurationItems.Enabled = false;
            cacheCustomUIElement.Enabled = false;
            addLocale.Enabled = false;
            // Connection is null until MainForm_Load has run, so an early call leaves playback
            // disabled.
            if (Connection != null)
            {
                if (Connection.IsConnected)
                {
                    pause.Enabled = true;
                    stop.Enabled = true;
                    play.Enabled = true;
                    evaluate.Enabled = true;

                    play3.Enabled = true;
                    record3.Enabled = true;
                    record.Enabled = true;
                }
            }

            // The course views need a current course, so they follow whether Course is set.
            if (Course != null)
            {
                showMacros.Enabled = true;
                showMemoryElements.Enabled = true;
                showAutomationElements.Enabled = true;
                showContent.Enabled = true;
            }
            else
            {
                showMacros.Enabled = false;
                showMemoryElements.Enabled = false;
                showAutomationElements.Enabled = false;
                showContent.Enabled = false;
            }
        }

        /// <summary>
        /// Loads the course through XpoHelper's shared session, shows its name and hands it to the
        /// console; an oid with no Course leaves Course null and the following log line throws
        /// NullReferenceException.
        /// </summary>
        public void ChangeCourse(int courseOid)
        {
            Log.TraceBeginMethod();

            Course = XpoHelper.Instance.GetObjectByKey<Course>(courseOid);

            Log.Debug(string.Format("Changing Current Course to '{0}'", Course.ContentName));
            courseLabel.Caption = Course.ContentName;
            consoleAutomationCode.Course = Course;

            Log.Trace("Enabling Connect Button");
            // Connecting needs a course, so the connect button is enabled only from here on.
            connect.Enabled = true;

            Log.Trace("Execute initializing Buttons");
            InitButtons();

            Log.TraceEndMethod();
        }
        #endregion

        #region ------  Menu Event Handlers ------

        /// <summary>
        /// Swaps the user control in the main panel
        /// </summary>
        public void ChangeMenu(UserControl userControl)
        {
            // Clears the panel before adding the new control: the shared CourseManagerControl and
            // the designer's popup containers are only removed so they can be reused, and every
            // other control is disposed. Disposing a control also removes it from its parent, so
            // either branch shrinks Controls and the loop ends.
            using (new WaitCursor())
            {
                SuspendLayout();

                while (mainPanel.Controls.Count > 0)
                    if (mainPanel.Controls[0].GetType() == typeof(CourseManagerControl) || mainPanel.Controls[0].GetType() == typeof(PopupControlContainer))
                    {
                        mainPanel.Controls.RemoveAt(0);
                    }
                    else
                    {
                        mainPanel.Controls[0].Dispose();
                    }

                // The new control's layout stays suspended until after it is added and made
                // visible, so it is laid out once at its final size.
                userControl.SuspendLayout();
                mainPanel.Controls.Add(userControl);
                userControl.Visible = true;

                ResumeLayout(true);
                userControl.ResumeLayout(true);
                // Forces a collection to reclaim the controls disposed above.
                GC.Collect();
            }
        }

        private void showCourses_ItemClick(object sender, ItemClickEventArgs e)
        {
            InitButtons();
            // Each navigation handler follows this pattern: reset the buttons, then show a new
            // full-size view.
            ChangeMenu(new CatalogControl { Dock = DockStyle.Fill, Height = Height, Width = Width });
        }

        private void logOutput_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            Log.Debug("Toggle Log Area BarButtonCommand invoked");
            ChangeLogAreaVisibility();
        }

        private void ChangeLogAreaVisibility()
        {
            Log.TraceBeginMethod();

            // Panel2 holds the log tabs, so showing only Panel1 hides the log area while keeping
            // the splitter position.
            if (logBarButton.Checked == true)
            {
                mainSplitContainer.PanelVisibility = SplitPanelVisibility.Both;
            }
            else
            {
                mainSplitContainer.PanelVisibility = SplitPanelVisibility.Panel1;
            }

            Log.TraceEndMethod();
        }

        #endregion

        #region WPF Events

        /// <summary>
        /// Event Handler for Cleaning up and Handle User Interface, if the RDP Window was Closed
        /// </summary>
        private void rdpWindow_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only disconnects while the connect button is checked, so closing a window after a
            // disconnect does nothing.
            if (connect.Checked)
            {
                ChangeConnection(false);
            }
        }
        #endregion
        #region Stage Handling
        private void StageCompleted(object sender, EventArgs e)
        {
        }
        #region WPF Event Handling

        #endregion
        #endregion

        #region Control Handling
        private void remoteWindow_OnAutomationResponse(object sender, OnAutomationResponseEventArgs e)
        {
            // Appends the returned automation code to the control being recorded into; this throws
            // if currentRecordingControl is null.
            currentRecordingControl.AddAutomationCode(e.AutomationResponse.Message);
        }
        #endregion
        #region UI Event Handling
        void recordingTimer_Tick(object sender, EventArgs e)
        {
        }
        #endregion
        #region AutomationCodeControl Events
        private void AutomationCodeControl_RecordPressed(object sender, GenericEventArgs<bool, bool> e)
        {
            Log.TraceBeginMethod();

            Log.TraceEndMethod();
        }


        private void AutomationCodeControl_StopPressed(object sender, EventArgs e)
        {
            Log.TraceBeginMethod();

            Log.Trace("Stop Media Playback");
            // Stops audio through the shared MediaHelper instance.
            CommonWPFLib.Helper.MediaHelper.Instance.Stop();

            Log.Debug("Sending Stop Code Execution");

            Log.TraceEndMethod();
        }

        private void AutomationCodeControl_SingleStepPressed(object sender, EventArgs e)
        {
            Log.TraceBeginMethod();

            Log.Error("Not yet Implemented!");

            Log.TraceEndMethod();
        }

        private void AutomationCodeControl_PausePressed(object sender, GenericEventArgs<bool, bool> e)
        {
            Log.TraceBeginMethod();

            // Value1 carries the requested pause state.
            Log.Debug(string.Format("Changing Code Pause State to '{0}'", e.Value1));

            Log.TraceEndMethod();
        }

        private void AutomationCodeControl_PlayPressed(object sender, GenericEventArgs<string> e)
        {
            Log.TraceBeginMethod();

            Log.TraceEndMethod();
        }
        #endregion

        #region RemoteControl Event Handling
        private void RemoteControl_AnimationRequest(object sender, OnAnimationRequestEventArgs e)
        {
            AnimationRequest animationRequest = e.AnimationRequest;
            // Logs the request's type, effect and instance, then hands it to the stage to play.
            Log.Debug(String.Format("{0} - {1} - {2}", animationRequest.AnimationType, animationRequest.Effect, animationRequest.AnimationInstance));

            StageWindow.Stage.handleAnimationRequest(animationRequest);

        }

        /// <summary>
        /// Pause clears freeplay and Resume sets it; either change raises freeplay_CheckedChanged,
        /// which blocks or unblocks input. End releases the HUD block. Any other status is ignored.
        /// </summary>
        private void RemoteControl_SoftwareRequest(object sender, OnSoftwareRequestEventArgs e)
        {
            if (e.SoftwareRequest.SoftwareStatus == SoftwareStatus.Pause)
            {
                freeplay.Checked = false;
            }

            if (e.SoftwareRequest.SoftwareStatus == SoftwareStatus.Resume)
            {
                freeplay.Checked = true;
            }

            if (e.SoftwareRequest.SoftwareStatus == SoftwareStatus.End)
            {
                StageWindow.Stage.Hud.UnBlock();
            }
        }

        void Connection_VirtualMachineDisconnected(object sender, GenericEventArgs<string, string> e)
        {
            // Value1 and Value2 are logged as the disconnect cause before the normal disconnect
            // path runs.
            Log.Warn(string.Format("Vm was Disconnected, Cause: {0}, {1}", e.Value1, e.Value2));

            ChangeConnection(false);
        }

        void RemoteControl_FatalError(object sender, EventArgs e)
        {
            Log.Error("Fatal Error on Remote Connenction");
            // Goes straight to DisconnectFromVirtualMachine, without checking the connect button
            // first.
            DisconnectFromVirtualMachine();
        }

        void RemoteControl_LoginComplete(object sender, EventArgs e)
        {
            Log.TraceBeginMethod();

            Log.Info("Connection Open, begin configuring diplay options");
            Log.Trace("Setting Window Positions");
            // Arranges the director and stage windows across the screens; this reads
            // DTORemoteConnection, so it must already be set.
            SetPositionOfTheWindows();

            StageWindow.Show();

            Log.TraceEndMethod();
        }

        /// <summary>
        /// Event Handler for receiving Virtual Machine Hello, that is send from the VmService, if the Connection was completely established
        /// </summary>
        void RemoteControl_HelloResponse(object sender, HelloResponseEventArgs e)
        {
            // ExecutionEnabled is a static flag, so code execution is switched on for every
            // automation code control at once.
            Log.Trace("Enable codeexecution though console controls");
            AutomationCodeControl.ExecutionEnabled = true;

            Log.Trace("Activate nesessary Menu buttons");
            SetConnectionRelatedButtons(true);

            Log.Info("Remote Cconnection is Open now");
        }

        void RemoteControl_MenuResponse(object sender, OnMenuResponseEventArgs e)
        {
            // Each listed content type only logs its status, type and message; Quit and any type
            // not listed do nothing.
            MenuResponse instruction = e.MenuResponse;
            switch (instruction.ContentType)
            {
                case ContentType.Admin:
                    Log.Debug(String.Format("{0} {1} {2}", instruction.ContentStatus, instruction.ContentType, instruction.Message));
                    break;
                case ContentType.Module:
                    Log.Debug(String.Format("{0} {1} {2}", instruction.ContentStatus, instruction.ContentType, instruction.Message));
                    break;
                case ContentType.Navigate:
                    Log.Debug(String.Format("{0} {1} {2}", instruction.ContentStatus, instruction.ContentType, instruction.Message));
                    break;
                case ContentType.Topic:
                    Log.Debug(String.Format("{0} {1} {2}", instruction.ContentStatus, instruction.ContentType, instruction.Message));
                    break;
                case ContentType.Unit:
                    Log.Debug(String.Format("{0} {1} {2}", instruction.ContentStatus, instruction.ContentType, instruction.Message));
                    break;
                case ContentType.Close:
                    Log.Debug(String.Format("{0} {1} {2}", instruction.ContentStatus, instruction.ContentType, instruction.Message));
                    break;
                case ContentType.Quit:
                    break;
            }
        }
        #endregion

        #region Advanced Connection Form Control Event Handlers
        private void advancedConnectionDisconnectSimpleButton_Click(object sender, EventArgs e)
        {
            Log.Debug("Connection Advanced Connection disconnect Button Command invoked");
            DisconnectFromVirtualMachine();
        }

        private void advancedConnectionResumeButton_Click(object sender, EventArgs e)
        {
            Log.Debug("Connection Advanced Connection Resume Button Command invoked");
            // Sends a Continue request for the current course, so a course must be selected first.
            Connection.SendSoftwareRequest(new SoftwareRequest { SoftwareStatus = SoftwareStatus.Continue, CourseOid = Course.Oid });
        }
        #endregion

        #region Connection Buttons Event Handlers
        private void toggleRdpPositionBarItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Log.Debug("Connection Toggle RDP Position Button Command invoked");
        }

        private void connect_ItemClick(object sender, ItemClickEventArgs e)
        {
            Log.Debug("Connection Connect Button Command invoked");
            // Passes on the check state the click left on connect: checked connects, unchecked
            // disconnects.
            ChangeConnection(connect.Checked);
        }

        private void advancedConnectionConnectButton_Click(object sender, EventArgs e)
        {
            Log.Debug("Advanced Connection Connect Button Command invoked");
            // Builds the connection settings from fixed display options and the three text boxes,
            // keeps them in DTORemoteConnection for SetPositionOfTheWindows, and connects directly
            // without going through virtualMachineId.
            DTORemoteConnection = new DTORemoteConnection
            {
                AudioRedirectionMode = AudioRedirection.Local,
                BitmapCaching = true,
                ColorDepth = 24,
                ConnectToConsole = true,
                DesktopHeight = 1050,
                DesktopWidth = 1680,
                DisplayConnectionBar = false,
                EnableAutoReconnect = true,
                EnableNotifications = true,
                EnableWindowsKey = 1,
                FullScreen = false,
                Password = advancedConnectionPasswordTextEdit.Text,
                Server = advancedConnectionServerTextEdit.Text,
                UserName = advancedConnectionUserNameTextEdit.Text,
                SmartSizing = true
            };
            ConnectToVirtualMachine(DTORemoteConnection);
        }

        private void advancedConnectionAbortButton_Click(object sender, EventArgs e)
        {
            Log.Debug("Advanced Connection Abort Button Command invoked");

            // Only closes the popup; the connection state is not changed.
            advancedConnectionPopupControlContainer.HidePopup();

        }

        private void advancedConnectionBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {

        }
        #endregion
        #region TREE OPERATIONS API
        /// <summary>
        /// Switches the connection-dependent items together. On false it also clears the check
        /// states of freezeNmea, freeplay, hud and pause; clearing freeplay and hud raises their
        /// CheckedChanged handlers, which block input and leave HUD edit mode. Setting
        /// connect.Checked does not raise ItemClick, so this does not start a new connect or
        /// disconnect.
        /// </summary>
        private void SetConnectionRelatedButtons(bool isConnected)
        {
            Log.TraceBeginMethod();

            if (isConnected == true)
            {
                Log.Trace("Activate Ribbons related to Connection");
                connect.Checked = true;
                freezeNmea.Enabled = true;
                hud.Enabled = true;
                automationTester.Enabled = true;
                toggleRdpPositionBarItem.Enabled = true;
                wakeup.Enabled = true;
                capture.Enabled = true;
                restartSoftware.Enabled = true;

                Log.Trace("Activate Buttons related to Playback");
                play.Enabled = true;
                pause.Enabled = true;
                stop.Enabled = true;
                evaluate.Enabled = true;
            }
            else
            {
                Log.Trace("Deactivate Ribbons related to Connection");
                connect.Checked = false;
                freezeNmea.Enabled = false;
                freezeNmea.Checked = false;
                freeplay.Checked = false;

                // The check is cleared before the item is disabled, so hud_CheckedChanged still
                // runs and turns off the HUD edit mode and its buttons.
                hud.Checked = false;

                hud.Enabled = false;

                automationTester.Enabled = false;
                toggleRdpPositionBarItem.Enabled = false;

                wakeup.Enabled = false;
                capture.Enabled = false;
                restartSoftware.Enabled = false;

                Log.Trace("Deactivate Buttons related to Playback");
                play.Enabled = false;
                pause.Enabled = false;
                pause.Checked = false;
                stop.Enabled = false;
                evaluate.Enabled = false;
            }

            Log.TraceEndMethod();
        }
        private void freeplay_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            Log.TraceBeginMethod();

            // When freeplay is checked the user can work the remote machine directly; otherwise
            // the connection blocks input.
            if (freeplay.Checked)
            {
                Log.Info("Activate User Input on VirtualMachine");
                Connection.IsRdpBlocked = false;
            }
            else
            {
                Log.Info("Deactivate User Input on VirtualMachine");
                Connection.IsRdpBlocked = true;
            }

            Log.TraceEndMethod();
        }

        /// <summary>
        /// Puts the director form on the working area of one screen and the stage window on the
        /// full bounds of the other, then sizes the stage. With two screens, for example a
        /// 1920x1080 primary with a 40-pixel taskbar, the form becomes 1920x1040 on the primary and
        /// the stage is initialised with 1680x1050 (or the secondary's 1920x1080 when useFullScreen
        /// is true) and the secondary screen size. With one screen, both windows go to the same
        /// screen.
        /// </summary>
        public void SetPositionOfTheWindows(bool standardLayout = true, bool useFullScreen = false)
        {
            Log.Trace("Initialize display properties");

            // The display parameters that we want to receive
            int height = 0;
            int width = 0;
            int screenHeight = 0;
            int screenWidth = 0;

            int virtualMachineWidth = 1680;
            int virtualMachineHeight = 1050;


            // The screens that will host our output;
            Screen primaryScreen = null;
            Screen secondaryScreen = null;

            // Only the first two entries of AllScreens are used, whatever the number of monitors.
            if (Screen.AllScreens.Count() > 1)
            {
                Log.Debug("There more then one Monitor Present, display Connection in a multimonitor Layout");
                Log.Trace(String.Format("Indentify primary Screen for standardLayout = '{0}'", standardLayout));
                if (Screen.AllScreens[0].Primary)
                {
                    primaryScreen = Screen.AllScreens[0];
                    secondaryScreen = Screen.AllScreens[1];
                }
                else
                {
                    primaryScreen = Screen.AllScreens[1];
                    secondaryScreen = Screen.AllScreens[0];
                }

                Log.Debug(String.Format("Screen '{0}' is primary screen", primaryScreen.DeviceName));
                // A non-standard layout swaps the roles, so the form goes to the secondary screen
                // and the stage to the primary.
                if (!standardLayout)
                {
                    Log.Debug("The Screen Layout is non standard, exchange scrrens");
                    Screen temp = primaryScreen;
                    primaryScreen = secondaryScreen;
                    secondaryScreen = temp;
                }
            }
            else
            {
                Log.Debug("There onely one Monitor Present, display Connection in a singlemonitor Layout");
                primaryScreen = Screen.AllScreens[0];
                secondaryScreen = Screen.AllScreens[0];
            }

            height = primaryScreen.WorkingArea.Height;
            width = primaryScreen.WorkingArea.Width;

            screenHeight = secondaryScreen.Bounds.Height;
            screenWidth = secondaryScreen.Bounds.Width;

            Log.Debug("Adjust Director Form size, is it really nesessary?!");
            Width = width;
            Height = height;
            StageWindow.Width = 100;
            StageWindow.Height = 100;

            Log.Trace("Move windows to the designated screens");
            Sfb.Shared.Forms.Forms.MoveWindowToMonitor(primaryScreen, this.Handle, primaryScreen.WorkingArea);
            // EnsureHandle creates the WPF window's native handle if needed, so the stage can be
            // moved even before it has been shown.
            Sfb.Shared.Forms.Forms.MoveWindowToMonitor(secondaryScreen, new System.Windows.Interop.WindowInteropHelper(StageWindow).EnsureHandle(), secondaryScreen.Bounds);

            Size settingSize;

            if (useFullScreen == true)
            {
                settingSize = new Size(screenWidth, screenHeight);
            }
            else
            {
                settingSize = new Size(virtualMachineWidth, virtualMachineHeight);
            }
            Log.Trace("Initialize stage window");
            // The stage receives the chosen content size, the remote desktop size from
            // DTORemoteConnection and the target screen size; DTORemoteConnection must not be null
            // here.
            StageWindow.Stage.Init(settingSize.Width, settingSize.Height, DTORemoteConnection.DesktopWidth, DTORemoteConnection.DesktopHeight, screenWidth, screenHeight, false);
        }

        private void ChangeConnection(bool connectionStatus)
        {
            Log.TraceBeginMethod();

            Log.Debug(String.Format("Changing Connection to '{0}'", connectionStatus));
            // True connects, false disconnects; both the connect button and the disconnect events
            // use this path.
            if (connectionStatus)
            {
                Log.Info("Trying to Connect ...");
                ConnectToVirtualMachine();
            }
            else
            {
                Log.Info("Begin Disconnect ...");
                DisconnectFromVirtualMachine();
            }

            Log.TraceEndMethod();
        }



        /// <summary>
        /// Connects asynchronously to the allocated virtual machine of the current course.
        /// </summary>
        public void ConnectToVirtualMachine()
        {
            Log.TraceBeginMethod();
            Log.Debug("Allocating Virtual Machine, Begin asynrconous call");
            // The allocation runs on a thread-pool task so the UI stays responsive; every
            // exception, including one from a null Course in the log line, is caught and logged
            // inside the task.
            Task allocateVm = new Task(() =>
            {
                try
                {
                    Log.Info(string.Format("Allocate Virtual Machine for Course '{0}', Oid '{1}', Software '{2}', Oid '{3}'", Course.ContentName, Course.Oid, Course.SoftwareProduct.Title, Course.SoftwareProduct.Oid));

                    // Only a positive id leads to a connection; ConnectToVirtualMachine(int) then
                    // marshals the actual connect back to the UI thread.
                    if (virtualMachineId > 0)
                    {
                        Log.Debug(string.Format("Connecting to Vm Oid '{0}'", virtualMachineId));
                        Log.Info("Connection Data received, try to connect");
                        ConnectToVirtualMachine(virtualMachineId);
                    }
                    else
                    {
                        Log.Error("could NOT allocate VirtualMachine");
                    }
                }
                catch (Exception ex)
                {
                    Log.Error("Error While Connecting", null, ex);
                }
            });

            allocateVm.Start();
            Log.TraceEndMethod();

        }

        /// <summary>
        ///For WPF approach, USE THIS METHOD
        /// </summary>
        /// <param name="virtualMachineId"></param>
        public void ConnectToVirtualMachine(int virtualMachineId)
        {
            // Checks the id and the course, adds the clipboard, drive and Windows-key options to
            // DTORemoteConnection (which must already exist) and connects on the UI thread.
            Log.TraceBeginMethod();

            if (virtualMachineId > 0)
            {
                if (Course == null)
                {
                    Log.Error("There is no course selected, Select a valid Course and Try again");
                    return;
                }

                Log.Debug(string.Format("Initiate Remote Connection for Course '{0}', Oid '{1}'", Course.ContentName, Course.Oid));
                Log.Trace("Retrieve Connection Data from Service");

                #region Retrieve Data

                Log.Trace("Setting Up RDP Connection");

                DTORemoteConnection.RedirectClipboard = true;
                DTORemoteConnection.RedirectDrives = true;
                DTORemoteConnection.EnableWindowsKey = 1;

                #endregion

                Log.Trace("Return to the Gui thread, call Connection Method");
                // Send is synchronous, so the calling thread waits until Connection.VmConnect has
                // run on the UI thread; a null syncContext throws here.
                syncContext.Send(o => ConnectToVirtualMachine(DTORemoteConnection), null);
            }
            else
            {
                Log.Info("VM reserved, please try again later");
                // A non-positive id leaves nothing to connect to, so the connect button is
                // unchecked again.
                connect.Checked = false;
            }
            Log.TraceEndMethod();
        }

        private void ConnectToVirtualMachine(DTORemoteConnection dtoRemoteConnection)
        {
            Log.TraceBeginMethod();

            Log.Debug("Connect Virtual Machine");
            // Hands the settings to the Connection; the login and hello responses arrive later
            // through the events attached in MainForm_Load.
            Connection.VmConnect(dtoRemoteConnection);



            Log.TraceEndMethod();
        }

        /// <summary>
        /// Close the connection and frees up the virtal machine
        /// </summary>
        public void DisconnectFromVirtualMachine()
        {
            // Clears the stored id, asks the Connection to disconnect, disables the connection
            // items, switches off code execution and hides the stage; several paths lead here
            // (disconnect button, fatal error, machine disconnect, unchecking connect).
            Log.TraceBeginMethod();

            if (virtualMachineId > 0)
            {
                Log.Trace("Reset Vm ID");
                virtualMachineId = -1;
            }

            if (Connection != null)
            {
                Log.Debug("Disconnect from Virtual Machine");
                Connection.VmDisconnect();
            }

            Log.Trace("Deactivate nesessary Buttons");
            SetConnectionRelatedButtons(false);

            AutomationCodeControl.ExecutionEnabled = false;
            Log.Trace("Hide Stage Window");
            StageWindow.Hide();

            Log.Info("Connection Closed");

            Log.TraceEndMethod();
        }
        #endregion

        private void restartSoftware_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void courseLabel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Needs a selected course; the shared course editor is then shown again through the
            // singleton.
            if (Course == null)
            {
                return;
            }
            InitButtons();
            Instance.ChangeMenu(CourseManagerControl);
        }

        private void virtualMachines_ItemClick(object sender, ItemClickEventArgs e)
        {
            InitButtons();
        }

        private void softwareManager_ItemClick(object sender, ItemClickEventArgs e)
        {
            InitButtons();
            ChangeMenu(new SoftwareControl { Dock = DockStyle.Fill, Height = Height, Width = Width });
        }

        private void showTasks_ItemClick(object sender, ItemClickEventArgs e)
        {
            InitButtons();
        }

        private void showMacros_ItemClick(object sender, ItemClickEventArgs e)
        {
            InitButtons();
            ChangeMenu(new MacroControl { Dock = DockStyle.Fill, Height = Height, Width = Width });
        }

        private void exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void showContent_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same path as clicking the course label: without a course nothing happens.
            if (Course == null)
            {
                return;
            }
            InitButtons();
            Instance.ChangeMenu(CourseManagerControl);
        }

        private void capture_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void hud_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Checking hud puts the HUD into edit mode and enables its coordinate and reset items;
            // unchecking disables them first and then leaves edit mode.
            if (hud.Checked)
            {
                StageWindow.Stage.Hud.EnableEditMode();
                hudRectangleCoordinates.Enabled = true;
                hudReset.Enabled = true;
            }
            else
            {
                hudRectangleCoordinates.Enabled = false;
                hudReset.Enabled = false;
                StageWindow.Stage.Hud.DisableEditMode();
            }
        }

        private void hudReset_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Resets the stage to its start state.
            StageWindow.Stage.StageReset();
        }

        private void hudRectangleCoordinates_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Copies an animation script line with the current HUD rectangle coordinates to the
            // clipboard, ready to paste into automation code.
            System.Windows.Clipboard.SetText(string.Format("Animation.Position(Border,Instance1,{0},Move,1000);", StageWindow.Stage.Hud.GetCoordinates()));
        }

        private void wakeup_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void freezeNmea_CheckedChanged(object sender, ItemClickEventArgs e)
        {

        }

        private void showMemoryElements_ItemClick(object sender, ItemClickEventArgs e)
        {
            InitButtons();
            ChangeMenu(new MemoryElementControl { Dock = DockStyle.Fill, Height = Height, Width = Width });
        }

        private void showTreeElements_ItemClick(object sender, ItemClickEventArgs e)
        {
            InitButtons();
            ChangeMenu(new TreeElementControl { Dock = DockStyle.Fill, Height = Height, Width = Width });
        }

        private void refreshUITree_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void stopAutomation_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void pauseAutomation_CheckedChanged(object sender, ItemClickEventArgs e)
        {
        }

        private void console_ItemClick(object sender, ItemClickEventArgs e)
        {
            InitButtons();
            ChangeMenu(new ConsoleControl { Dock = DockStyle.Fill, Height = Height, Width = Width });
        }

        private void refreshConfigurationItems_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void authors_ItemClick(object sender, ItemClickEventArgs e)
        {
            InitButtons();
            ChangeMenu(new AuthorControl { Dock = DockStyle.Fill, Height = Height, Width = Width });
        }

        private void templates_ItemClick(object sender, ItemClickEventArgs e)
        {
            InitButtons();
            ChangeMenu(new TemplateControl { Dock = DockStyle.Fill, Height = Height, Width = Width });
        }

        private void automationTester_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void audio_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Keeps the shared MediaHelper's audio switch in step with the audio check item.
            CommonWPFLib.Helper.MediaHelper.Instance.AudioEnabled = audio.Checked;
        }

        private void publisher_ItemClick(object sender, ItemClickEventArgs e)
        {
            InitButtons();
            ChangeMenu(new PublisherControl { Dock = DockStyle.Fill, Height = Height, Width = Width });
        }

        private void logMessages_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void clearLog_Click(object sender, EventArgs e)
        {
            // Clears only the memo's text; the log target keeps writing to it afterwards.
            output.Text = string.Empty;
        }

        private void logLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected item is a boxed LogLevel, so it can be cast and applied directly.
            mainLogTarget.Level = (LogLevel)logLevel.SelectedItem;
        }

        private void stop_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Resets the stage when one exists; nothing is sent to the connection here.
            if (StageWindow != null && StageWindow.Stage != null)
            {
                StageWindow.Stage.StageReset();
            }
        }

        /// <summary>
        /// Imports an IP-to-country CSV. Each row is matched to a Country by CountryName, and a
        /// missing one is created from the row's country name and code. Each row's IpRange is
        /// committed separately, so if a row fails, the rows before it stay stored.
        /// </summary>
        private void addIpToCountryCSV_ItemClick(object sender, ItemClickEventArgs e)
        {
            var fileDialog = new OpenFileDialog();
            fileDialog.Title = "MaxMind IP2Country Import";
            fileDialog.Filter = "Excel(*.csv)|*.csv";

            DialogResult result = fileDialog.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                // The whole file is read into a list before anything is stored.
                List<IpToCountry> IpsToCountries = ImportIpToCountry.ReadFromCSV(fileDialog.FileName);

                // A separate unit of work is used, so the import commits do not include changes
                // pending in the form's UnitOfWork.
                using (UnitOfWork uow = new UnitOfWork())
                {
                    List<string> citizenshipList = new XPCollection<Country>(uow).Select(country => country.CountryName).ToList();

                    foreach (var item in IpsToCountries)
                    {
                        // A new country is committed before its ranges, so later rows with the
                        // same name find it in the store and no duplicate is created.
                        Country country = uow.FindObject<Country>(new BinaryOperator("CountryName", item.Country));
                        if (country == null)
                        {
                            country = new Country(uow) { CountryName = item.Country, CountryCode3 = item.CountryCode };


                            if (citizenshipList.Contains(item.Country))
                            {
                                country.Citizenship = item.Country;
                            }
                            uow.CommitChanges();

                        }

                        // Each range copies both the numeric and the text form of its start and
                        // end addresses and points to the matching country.
                        IpRange ipRange = new IpRange(uow)
                        {
                            Country = country,
                            EndIPv4Number = item.EndIPv4Number,
                            StartIPv4Number = item.StartIPv4Number,
                            EndIPv4 = item.EndIPv4,
                            StartIPv4 = item.StartIPv4

                        };

                        uow.CommitChanges();
                    }
                }
            }

        }

        private void CountryList_ItemClick(object sender, ItemClickEventArgs e)
        {
            InitButtons();
            ChangeMenu(new CountryControl { Dock = DockStyle.Fill, Height = Height, Width = Width });
        }

        private void refresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The oid is kept before the identity map is dropped, so the course can be loaded
            // again fresh from the store; a Course must be selected first.
            int oid = Course.Oid;

            XpoHelper.Instance.DropIdentityMap();
            CurrentUser.UnitOfWork.ReloadChangedObjects();

            Course = XpoHelper.Instance.GetObjectByKey<Course>(oid);

            // The old shared editor is disposed and a new one built from the reloaded data takes
            // its place, both in the static property and in the main panel.
            if (CourseManagerControl != null)
            {
                CourseManagerControl.Dispose();

                var courseManagerControl = new CourseManagerControl { Dock = DockStyle.Fill, Height = Height, Width = Width };

                CourseManagerControl = courseManagerControl;
                ChangeMenu(courseManagerControl);
            }
        }

        private void play_ItemClick(object sender, ItemClickEventArgs e)
        {
            Log.Info("Play Button Command was Invoked");
        }

        private void addInteractive_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        #endregion

        #region Dispose
        /// <summary>
        /// Cleanup nesessary ressources before closing
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container before the base form releases its own
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
