// Stand-in for DevExpress.XtraRichEdit (RichEditControl): a WinForms RichTextBox with RtfText.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public enum RichEditViewType { Simple, Draft, PrintLayout }
    public enum DocumentCapability { Default, Disabled, Enabled, Hidden }

    public class RichEditControl : RichTextBox
    {
        /// <summary>
        /// Stored only, since the control always stays a plain RichTextBox, unlike DevExpress,
        /// where this switches between simple, draft and print layout views.
        /// </summary>
        public RichEditViewType ActiveViewType { get; set; }
        public bool EnableToolTips { get; set; }
        public RichEditControlOptions Options { get; } = new RichEditControlOptions();

        /// <summary>The document as RTF; text that is not RTF is taken as plain text.</summary>
        public string RtfText
        {
            get { return Rtf; }
            set
            {
                if (value == null || !value.TrimStart().StartsWith("{\\rtf", StringComparison.Ordinal))
                    Text = value ?? string.Empty;
                else if (value != Rtf)
                    Rtf = value;
            }
        }

        public event EventHandler RtfTextChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            RtfTextChanged?.Invoke(this, e);
        }
    }

    public class RichEditControlOptions
    {
        public BookmarkOptions Bookmarks { get; } = new BookmarkOptions();
        public DocumentCapabilitiesOptions DocumentCapabilities { get; } = new DocumentCapabilitiesOptions();
    }

    public class BookmarkOptions
    {
        public bool AllowNameResolution { get; set; }
    }

    public class DocumentCapabilitiesOptions
    {
        public DocumentCapability InlinePictures { get; set; }
    }
}
