/*
 * Persists one software product's settings. These are its title, version and a separately stored
 * full title; references to a Publisher, a Template, a Document, the root UIElement and an
 * ActiveCourse; strings for connection, automation and process start-up; display flags and sizes;
 * and integer counts and limits. Macros and MemoryElements are collections the product owns. Each
 * setter goes through SetPropertyValue, which marks the object changed only when the value
 * differs, so an edit is written on the next commit and the base class then stamps the modifier.
 */
using DevExpress.Xpo;
using PersistenceModel.Content.Automation;
using PersistenceModel.Content.Courses;
using PersistenceModel.Management.MasterData;
using Sfb.Persistence.Base;

namespace PersistenceModel.Management.Software
{
    /// <summary>
    /// The software a course teaches, and how its remote machine runs it.
    /// </summary>
    public class SoftwareProduct : BasePersistentObject
    {
        public SoftwareProduct(Session session) : base(session)
        {
        }

        private string fTitle;
        public string Title
        {
            get { return fTitle; }
            set { SetPropertyValue(nameof(Title), ref fTitle, value); }
        }

        private string fVersion;
        public string Version
        {
            get { return fVersion; }
            set { SetPropertyValue(nameof(Version), ref fVersion, value); }
        }

        /// <summary>
        /// Stored on its own, not built from Title and Version. Changing either leaves FullTitle as
        /// it was; for example, Title "Editor" and Version "2" do not yield "Editor 2" here.
        /// </summary>
        private string fFullTitle;
        public string FullTitle
        {
            get { return fFullTitle; }
            set { SetPropertyValue(nameof(FullTitle), ref fFullTitle, value); }
        }

        private Publisher fPublisher;
        public Publisher Publisher
        {
            get { return fPublisher; }
            set { SetPropertyValue(nameof(Publisher), ref fPublisher, value); }
        }

        /// <summary>
        /// A plain reference with no association, so several products may share one Template, and
        /// deleting a product leaves its Template in place.
        /// </summary>
        private Template fTemplate;
        public Template Template
        {
            get { return fTemplate; }
            set { SetPropertyValue(nameof(Template), ref fTemplate, value); }
        }

        /// <summary>
        /// Also a plain reference, so the Document outlives the product.
        /// </summary>
        private Document fDocument;
        public Document Document
        {
            get { return fDocument; }
            set { SetPropertyValue(nameof(Document), ref fDocument, value); }
        }

        /// <summary>
        /// Only the root is stored here, and the rest of the tree hangs off it through
        /// UIElement.Children. It is not aggregated, so deleting the product leaves the tree.
        /// </summary>
        private UIElement fUIElementRoot;
        public UIElement UIElementRoot
        {
            get { return fUIElementRoot; }
            set { SetPropertyValue(nameof(UIElementRoot), ref fUIElementRoot, value); }
        }

        /// <summary>
        /// No association ties this to Course, so nothing on the Course side lists the products
        /// that point at it. Null is allowed.
        /// </summary>
        private Course fActiveCourse;
        public Course ActiveCourse
        {
            get { return fActiveCourse; }
            set { SetPropertyValue(nameof(ActiveCourse), ref fActiveCourse, value); }
        }

        /// <summary>
        /// This and the following strings up to ExecutablePath are stored as typed; nothing in this
        /// class parses, checks or combines them.
        /// </summary>
        private string fConnectionInit;
        public string ConnectionInit
        {
            get { return fConnectionInit; }
            set { SetPropertyValue(nameof(ConnectionInit), ref fConnectionInit, value); }
        }

        private string fAutomationInit;
        public string AutomationInit
        {
            get { return fAutomationInit; }
            set { SetPropertyValue(nameof(AutomationInit), ref fAutomationInit, value); }
        }

        /// <summary>
        /// Kept apart from AutomationInit; setting one does not touch the other.
        /// </summary>
        private string fAutomationInitScript;
        public string AutomationInitScript
        {
            get { return fAutomationInitScript; }
            set { SetPropertyValue(nameof(AutomationInitScript), ref fAutomationInitScript, value); }
        }

        private string fProcessStart;
        public string ProcessStart
        {
            get { return fProcessStart; }
            set { SetPropertyValue(nameof(ProcessStart), ref fProcessStart, value); }
        }

        private string fProcessName;
        public string ProcessName
        {
            get { return fProcessName; }
            set { SetPropertyValue(nameof(ProcessName), ref fProcessName, value); }
        }

        private string fWorkingDir;
        public string WorkingDir
        {
            get { return fWorkingDir; }
            set { SetPropertyValue(nameof(WorkingDir), ref fWorkingDir, value); }
        }

        private string fExecutablePath;
        public string ExecutablePath
        {
            get { return fExecutablePath; }
            set { SetPropertyValue(nameof(ExecutablePath), ref fExecutablePath, value); }
        }

        /// <summary>
        /// A new product starts with these flags false and the int fields below at 0, since neither
        /// its constructor nor the base's AfterConstruction sets them.
        /// </summary>
        private bool fFullscreen;
        public bool Fullscreen
        {
            get { return fFullscreen; }
            set { SetPropertyValue(nameof(Fullscreen), ref fFullscreen, value); }
        }

        private bool fSmartSizing;
        public bool SmartSizing
        {
            get { return fSmartSizing; }
            set { SetPropertyValue(nameof(SmartSizing), ref fSmartSizing, value); }
        }

        private bool fDisplayConnectionBar;
        public bool DisplayConnectionBar
        {
            get { return fDisplayConnectionBar; }
            set { SetPropertyValue(nameof(DisplayConnectionBar), ref fDisplayConnectionBar, value); }
        }

        private bool fEnableWindowsKey;
        public bool EnableWindowsKey
        {
            get { return fEnableWindowsKey; }
            set { SetPropertyValue(nameof(EnableWindowsKey), ref fEnableWindowsKey, value); }
        }

        /// <summary>
        /// Stored as given with no range check, so 0 stays 0 and is not replaced by a default.
        /// </summary>
        private int fColorDepth;
        public int ColorDepth
        {
            get { return fColorDepth; }
            set { SetPropertyValue(nameof(ColorDepth), ref fColorDepth, value); }
        }

        private int fDesktopWidth;
        public int DesktopWidth
        {
            get { return fDesktopWidth; }
            set { SetPropertyValue(nameof(DesktopWidth), ref fDesktopWidth, value); }
        }

        private int fDesktopHeight;
        public int DesktopHeight
        {
            get { return fDesktopHeight; }
            set { SetPropertyValue(nameof(DesktopHeight), ref fDesktopHeight, value); }
        }

        /// <summary>
        /// Two separate counts; no rule here ties PausedVirtualMachines to ProvidedVirtualMachines.
        /// </summary>
        private int fProvidedVirtualMachines;
        public int ProvidedVirtualMachines
        {
            get { return fProvidedVirtualMachines; }
            set { SetPropertyValue(nameof(ProvidedVirtualMachines), ref fProvidedVirtualMachines, value); }
        }

        private int fPausedVirtualMachines;
        public int PausedVirtualMachines
        {
            get { return fPausedVirtualMachines; }
            set { SetPropertyValue(nameof(PausedVirtualMachines), ref fPausedVirtualMachines, value); }
        }

        private int fSurvivalTimeMinutes;
        public int SurvivalTimeMinutes
        {
            get { return fSurvivalTimeMinutes; }
            set { SetPropertyValue(nameof(SurvivalTimeMinutes), ref fSurvivalTimeMinutes, value); }
        }

        /// <summary>
        /// These four maximum counts are independent of each other and of the machine counts above;
        /// this class enforces none of them.
        /// </summary>
        private int fImageInstancesMax;
        public int ImageInstancesMax
        {
            get { return fImageInstancesMax; }
            set { SetPropertyValue(nameof(ImageInstancesMax), ref fImageInstancesMax, value); }
        }

        private int fFocusInstancesMax;
        public int FocusInstancesMax
        {
            get { return fFocusInstancesMax; }
            set { SetPropertyValue(nameof(FocusInstancesMax), ref fFocusInstancesMax, value); }
        }

        private int fBorderInstancesMax;
        public int BorderInstancesMax
        {
            get { return fBorderInstancesMax; }
            set { SetPropertyValue(nameof(BorderInstancesMax), ref fBorderInstancesMax, value); }
        }

        private int fTooltipInstancesMax;
        public int TooltipInstancesMax
        {
            get { return fTooltipInstancesMax; }
            set { SetPropertyValue(nameof(TooltipInstancesMax), ref fTooltipInstancesMax, value); }
        }

        /// <summary>
        /// Aggregated, so deleting the product deletes its macros with it.
        /// </summary>
        [Association("SoftwareProduct-Macros"), Aggregated]
        public XPCollection<Macro> Macros => GetCollection<Macro>(nameof(Macros));

        /// <summary>
        /// Paired with MemoryElement.SoftwareProduct by the shared association name. Adding an
        /// element here sets that reference, and deleting the product deletes the elements.
        /// </summary>
        [Association("SoftwareProduct-MemoryElements"), Aggregated]
        public XPCollection<MemoryElement> MemoryElements => GetCollection<MemoryElement>(nameof(MemoryElements));
    }
}
