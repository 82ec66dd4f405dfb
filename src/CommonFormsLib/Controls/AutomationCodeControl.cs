/*
 * A script editor for automation code with a row of buttons, each of which raises one of the
 * static events, so any subscriber hears the presses of every instance. Execute sends the selected
 * text, or the whole text when nothing is selected. Pause and Record are toggle buttons that send
 * their checked state and its negation. The static ExecutionEnabled flag is broadcast through a
 * private static event that enables or disables the buttons of every live instance. Each instance
 * removes its handler on dispose. Recorded lines come back through AddAutomationCode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonLib.Helper;
using PersistenceModel.Content.Courses;

namespace CommonFormsLib.Controls
{
    /// <summary>
    /// Script editor with small buttons that execute, pause, single-step, stop and record code on
    /// the remote machine; the buttons raise the static events that the main form handles.
    /// </summary>
    public class AutomationCodeControl : UserControl
    {
        /// <summary>
        /// Shared by all instances and changed only by the ExecutionEnabled setter; it starts
        /// false, so buttons start disabled until the flag is set.
        /// </summary>
        private static bool executionEnabled;
        /// <summary>
        /// Static, so every subscribed instance stays referenced from here until Dispose removes
        /// its handler.
        /// </summary>
        private static event EventHandler ExecutionEnabledChanged;

        private readonly RichTextBox code = new RichTextBox { Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9), AcceptsTab = true, WordWrap = false };
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 26 };
        private readonly CheckBox pause;
        private readonly CheckBox record;

        public static event EventHandler<GenericEventArgs<string>> ExecuteCodePressed;
        public static event EventHandler<GenericEventArgs<bool, bool>> PausePressed;
        public static event EventHandler SingleStepPressed;
        public static event EventHandler StopPressed;
        public static event EventHandler<GenericEventArgs<bool, bool>> RecordPressed;

        public AutomationCodeControl()
        {
            var execute = AddButton(new Button(), "Execute");
            // With 5 of 100 characters selected only those 5 are sent; with no selection the whole
            // text is.
            execute.Click += (s, e) => ExecuteCodePressed?.Invoke(this, new GenericEventArgs<string>(code.SelectionLength > 0 ? code.SelectedText : code.Text));
            pause = (CheckBox)AddButton(new CheckBox { Appearance = Appearance.Button }, "Pause");
            // Value1 is pause.Checked as read inside the Click handler and Value2 is always its
            // negation.
            pause.Click += (s, e) => PausePressed?.Invoke(this, new GenericEventArgs<bool, bool>(pause.Checked, !pause.Checked));
            AddButton(new Button(), "Step").Click += (s, e) => SingleStepPressed?.Invoke(this, EventArgs.Empty);
            AddButton(new Button(), "Stop").Click += (s, e) => StopPressed?.Invoke(this, EventArgs.Empty);
            record = (CheckBox)AddButton(new CheckBox { Appearance = Appearance.Button }, "Record");
            record.Click += (s, e) => RecordPressed?.Invoke(this, new GenericEventArgs<bool, bool>(record.Checked, !record.Checked));

            // Raises this control's TextChanged for edits in the inner editor, since Text reads
            // and writes that editor.
            code.TextChanged += (s, e) => OnTextChanged(e);
            Controls.Add(code);
            Controls.Add(buttons);
            // Subscribing first and then calling the handler directly brings a new instance in
            // line with the current flag at once.
            ExecutionEnabledChanged += OnExecutionEnabledChanged;
            OnExecutionEnabledChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Whether code can be executed on the remote machine; the execution buttons of every
        /// instance follow it.
        /// </summary>
        public static bool ExecutionEnabled
        {
            get { return executionEnabled; }
            set
            {
                executionEnabled = value;
                // Raised with a null sender on every set, even when the value does not change.
                ExecutionEnabledChanged?.Invoke(null, EventArgs.Empty);
            }
        }

        public Course Course { get; set; }

        public string Rtf
        {
            get { return code.Rtf; }
            set { code.Rtf = value; }
        }

        public override string Text
        {
            get { return code.Text; }
            set { code.Text = value; }
        }

        /// <summary>
        /// Appends a recorded line of code.
        /// </summary>
        public void AddAutomationCode(string automationCode)
        {
            // Adds a line break only when text exists and does not already end in one: "a" plus
            // "b" gives two lines, while empty text receives "b" alone.
            if (code.TextLength > 0 && !code.Text.EndsWith("\n"))
            {
                code.AppendText(Environment.NewLine);
            }

            code.AppendText(automationCode);
        }

        protected override void Dispose(bool disposing)
        {
            // Without this the static event would keep the disposed control alive and keep calling
            // into it.
            ExecutionEnabledChanged -= OnExecutionEnabledChanged;
            base.Dispose(disposing);
        }

        private ButtonBase AddButton(ButtonBase button, string text)
        {
            button.Text = text;
            button.Size = new Size(70, 24);
            button.Margin = new Padding(1);
            buttons.Controls.Add(button);
            return button;
        }

        private void OnExecutionEnabledChanged(object sender, EventArgs e)
        {
            // Every control in the button panel follows the flag, the two toggle buttons included.
            foreach (Control button in buttons.Controls)
            {
                button.Enabled = executionEnabled;
            }
        }
    }
}
