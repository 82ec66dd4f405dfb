// Stand-in for DevExpress.XtraEditors editors (BaseEdit, TextEdit, MemoEdit, ButtonEdit, SpinEdit, DateEdit, CheckEdit, ComboBoxEdit, LookUpEdit, PopupContainerEdit, PictureEdit, HyperLinkEdit, RadioGroup): built on System.Windows.Forms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Imitates DevExpress editors on WinForms controls. Each BaseEdit keeps EditValue, reads its
    /// repository item again whenever that item reports a change, and shows the value on a hosted
    /// control. Syncing stops the screen events that follow from writing the value back. Several
    /// real features are absent, such as masks, calendar drop-downs, lookup columns and link
    /// clicks.
    /// </summary>
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    /// <summary>
    /// Editor base: holds EditValue and the settings (Properties). EditValueChanged is raised on the
    /// editor and on its repository item (with the editor as sender), so WinForms Binding of
    /// "EditValue" writes back on each change.
    /// </summary>
    public class BaseEdit : Control
    {
        private RepositoryItem properties;
        private object editValue;

        /// <summary>True while the editor puts its value on screen, so screen events do not write it back.</summary>
        protected bool Syncing;

        public BaseEdit()
        {
            Size = new Size(100, 20);
            // An empty editor writes null back, not DBNull (which Mono cannot convert to e.g. an Image).
            DataBindings.CollectionChanged += (s, e) =>
            {
                if (e.Element is Binding binding)
                    binding.DataSourceNullValue = null;
            };
        }

        public RepositoryItem Properties => properties ?? SetProperties(CreateProperties());

        public object StyleController { get; set; }
        public object MenuManager { get; set; }

        [Bindable(true)]
        public object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, false); }
        }

        public event EventHandler EditValueChanged;

        public override string Text
        {
            get { return editValue == null ? string.Empty : editValue.ToString(); }
            set { EditValue = value; }
        }

        protected virtual RepositoryItem CreateProperties()
        {
            return new RepositoryItem();
        }

        internal RepositoryItem SetProperties(RepositoryItem item)
        {
            if (properties != null)
                properties.Changed -= PropertiesChanged;
            properties = item;
            item.Changed += PropertiesChanged;
            PropertiesChanged(item, EventArgs.Empty);
            return item;
        }

        private void PropertiesChanged(object sender, EventArgs e)
        {
            Syncing = true;
            try
            {
                ApplyProperties();
                ShowValue();
            }
            finally
            {
                Syncing = false;
            }
        }

        /// <summary>Puts the settings on the screen controls.</summary>
        protected virtual void ApplyProperties()
        {
        }

        /// <summary>Puts EditValue on the screen controls.</summary>
        protected virtual void ShowValue()
        {
        }

        /// <summary>Turns a value given from outside (e.g. by a binding) into the editor's value type.</summary>
        protected virtual object NormalizeValue(object value)
        {
            return value is DBNull ? null : value;
        }

        /// <summary>Sets EditValue; fromScreen is true when the user changed it on the screen control.</summary>
        protected void SetEditValue(object value, bool fromScreen)
        {
            value = NormalizeValue(value);
            if (Equals(editValue, value))
                return;
            editValue = value;
            if (!fromScreen)
            {
                bool wasSyncing = Syncing;
                Syncing = true;
                try
                {
                    ShowValue();
                }
                finally
                {
                    Syncing = wasSyncing;
                }
            }
            OnEditValueChanged();
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this);
        }
    }

    public class TextEdit : BaseEdit
    {
        protected readonly TextBox Box = new TextBox { Dock = DockStyle.Fill };

        public TextEdit()
        {
            Controls.Add(Box);
            Box.TextChanged += (s, e) =>
            {
                if (!Syncing)
                    SetEditValue(ParseText(Box.Text), true);
                OnTextChanged(EventArgs.Empty);
            };
        }

        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        public override string Text
        {
            get { return Box.Text; }
            set { EditValue = value; }
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemTextEdit();
        }

        protected override void ApplyProperties()
        {
            var p = base.Properties as RepositoryItemTextEdit;
            Box.ReadOnly = Properties.ReadOnly;
            if (p == null)
                return;
            // A MaxLength of 0 becomes the TextBox default of 32767 characters here, while in
            // DevExpress 0 means no limit.
            Box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            Box.PasswordChar = p.PasswordChar;
        }

        protected override void ShowValue()
        {
            Box.Text = FormatValue(EditValue);
        }

        protected virtual string FormatValue(object value)
        {
            return value == null ? string.Empty : value.ToString();
        }

        protected virtual object ParseText(string text)
        {
            return text;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Box.Multiline = true;
            Box.AcceptsReturn = true;
            Box.ScrollBars = ScrollBars.Vertical;
        }

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemMemoEdit();
        }
    }

    public class HyperLinkEdit : TextEdit
    {
        public HyperLinkEdit()
        {
            // Only the text colour differs from TextEdit: clicking does not open the link, unlike
            // the real HyperLinkEdit.
            Box.ForeColor = Color.Blue;
        }

        public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)base.Properties;

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemHyperLinkEdit();
        }
    }

    public class DateEdit : TextEdit
    {
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemDateEdit();
        }

        /// <summary>
        /// Dates are typed as text and shown in the current culture's "g" format; there is no
        /// calendar drop-down as in the real DateEdit.
        /// </summary>
        protected override string FormatValue(object value)
        {
            return value is DateTime d ? d.ToString("g", CultureInfo.CurrentCulture) : base.FormatValue(value);
        }

        protected override object ParseText(string text)
        {
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime d))
                return d;
            return string.IsNullOrWhiteSpace(text) ? null : EditValue;
        }
    }

    /// <summary>Text editor with the buttons of Properties.Buttons on its right.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty };

        public ButtonEdit()
        {
            Controls.Add(buttonPanel);
        }

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick;

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemButtonEdit();
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            Box.ReadOnly |= Properties.TextEditStyle != TextEditStyles.Standard;
            buttonPanel.Controls.Clear();
            // All buttons go on the right, drawn as labels, while the real editor puts IsLeft
            // buttons on the left and shows button images.
            foreach (EditorButton button in Properties.Buttons.Where(b => b.Visible))
            {
                // A label drawn as a button: WinForms buttons under Mono drop their text below ~23 pixels.
                var b = new Label { Text = button.DisplayText, Enabled = button.Enabled, Margin = Padding.Empty, Height = 20, BorderStyle = BorderStyle.FixedSingle, TextAlign = ContentAlignment.MiddleCenter, BackColor = SystemColors.ControlLight };
                b.Width = TextRenderer.MeasureText(b.Text, b.Font).Width + 12;
                var pressed = button;
                b.Click += (s, e) => OnButtonClick(pressed);
                buttonPanel.Controls.Add(b);
            }
        }

        protected virtual void OnButtonClick(EditorButton button)
        {
            ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button));
            Properties.RaiseButtonClick(this, button);
        }
    }

    /// <summary>Shows Properties.PopupControl in a drop-down under the editor when its button is pressed.</summary>
    public class PopupContainerEdit : ButtonEdit
    {
        private ToolStripDropDown popup;

        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemPopupContainerEdit();
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            Box.ReadOnly = true;
        }

        protected override void OnButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown)
                ShowPopup();
            else
                base.OnButtonClick(button);
        }

        public void ShowPopup()
        {
            if (Properties.PopupControl != null)
                popup = PopupHelper.Show(Properties.PopupControl, this, popup);
        }

        public void ClosePopup()
        {
            popup?.Close();
        }
    }

    public class SpinEdit : BaseEdit
    {
        private readonly NumericUpDown spin = new NumericUpDown { Dock = DockStyle.Fill, Minimum = -1000000000000m, Maximum = 1000000000000m };

        public SpinEdit()
        {
            Controls.Add(spin);
            EditValue = 0m;
            spin.ValueChanged += (s, e) =>
            {
                if (Syncing)
                    return;
                if (Properties.ReadOnly)
                    ShowValueSynced();
                else
                    SetEditValue(spin.Value, true);
            };
            // Mono does not always raise ValueChanged for typed text: a typed number is taken as it is typed.
            spin.TextChanged += (s, e) =>
            {
                decimal typed;
                if (!Syncing && !Properties.ReadOnly && decimal.TryParse(spin.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out typed))
                    SetEditValue(Math.Max(spin.Minimum, Math.Min(spin.Maximum, typed)), true);
            };
        }

        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        public decimal Value
        {
            get { return EditValue is decimal d ? d : 0m; }
            set { EditValue = value; }
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemSpinEdit();
        }

        protected override object NormalizeValue(object value)
        {
            value = base.NormalizeValue(value);
            if (value == null || value is decimal)
                return value;
            try
            {
                return Convert.ToDecimal(value, CultureInfo.CurrentCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                return null;
            }
        }

        protected override void ApplyProperties()
        {
            var p = Properties;
            spin.ReadOnly = p.ReadOnly;
            // Both limits at 0 means no limit, as in DevExpress, but here that is bounded to plus
            // or minus 10^12. IsFloatValue is never read, while the real editor allows only whole
            // numbers when it is false.
            bool limited = p.MinValue != 0m || p.MaxValue != 0m;
            spin.Minimum = limited ? p.MinValue : -1000000000000m;
            spin.Maximum = limited && p.MaxValue > p.MinValue ? p.MaxValue : 1000000000000m;
        }

        protected override void ShowValue()
        {
            spin.Value = Math.Max(spin.Minimum, Math.Min(spin.Maximum, Value));
        }

        private void ShowValueSynced()
        {
            Syncing = true;
            try
            {
                ShowValue();
            }
            finally
            {
                Syncing = false;
            }
        }
    }

    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox box = new CheckBox { Dock = DockStyle.Fill };

        public CheckEdit()
        {
            Controls.Add(box);
            EditValue = false;
            box.CheckedChanged += (s, e) =>
            {
                if (!Syncing)
                    SetEditValue(box.Checked, true);
            };
        }

        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;

        public bool Checked
        {
            get { return EditValue is bool b && b; }
            set { EditValue = value; }
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemCheckEdit();
        }

        protected override object NormalizeValue(object value)
        {
            return base.NormalizeValue(value) is bool b && b;
        }

        protected override void ApplyProperties()
        {
            box.Text = Properties.Caption;
            box.AutoCheck = !Properties.ReadOnly;
        }

        protected override void ShowValue()
        {
            box.Checked = Checked;
        }
    }

    /// <summary>Drop-down list of Properties.Items; EditValue is the chosen item.</summary>
    public class ComboBoxEdit : BaseEdit
    {
        /// <summary>
        /// The DropDownList style allows only values from Items, while the real ComboBoxEdit also
        /// accepts typed text by default.
        /// </summary>
        private readonly ComboBox combo = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        private bool refilling;

        public ComboBoxEdit()
        {
            Controls.Add(combo);
            combo.SelectedIndexChanged += (s, e) =>
            {
                if (refilling)
                    return;
                if (!Syncing)
                    SetEditValue(combo.SelectedItem, true);
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            };
        }

        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        public object SelectedItem
        {
            get { return combo.SelectedItem; }
            set { EditValue = value; }
        }

        public event EventHandler SelectedIndexChanged;

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemComboBox();
        }

        protected override void ApplyProperties()
        {
            combo.Enabled = !Properties.ReadOnly;
            if (combo.Items.Cast<object>().SequenceEqual(Properties.Items))
                return;
            refilling = true;
            try
            {
                combo.Items.Clear();
                combo.Items.AddRange(Properties.Items.ToArray());
                combo.SelectedIndex = Properties.Items.IndexOf(EditValue);
            }
            finally
            {
                refilling = false;
            }
        }

        protected override void ShowValue()
        {
            combo.SelectedIndex = Properties.Items.IndexOf(EditValue);
        }
    }

    /// <summary>Drop-down list of the rows of Properties.DataSource; EditValue is the ValueMember of the chosen row ("This" = the row).</summary>
    public class LookUpEdit : BaseEdit
    {
        private readonly ComboBox combo = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };

        public LookUpEdit()
        {
            Controls.Add(combo);
            combo.DropDown += (s, e) => Refill();
            combo.SelectedIndexChanged += (s, e) =>
            {
                if (!Syncing && combo.SelectedItem is Row row)
                    SetEditValue(row.Value, true);
            };
        }

        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemLookUpEdit();
        }

        /// <summary>
        /// Columns, DropDownRows and SearchMode are not read here: each row shows one DisplayMember
        /// text, not the real multi-column drop-down.
        /// </summary>
        protected override void ApplyProperties()
        {
            combo.Enabled = !Properties.ReadOnly;
            Refill();
        }

        protected override void ShowValue()
        {
            combo.SelectedIndex = combo.Items.Cast<Row>().ToList().FindIndex(r => Equals(r.Value, EditValue));
        }

        private void Refill()
        {
            bool wasSyncing = Syncing;
            Syncing = true;
            try
            {
                combo.Items.Clear();
                var list = Properties.DataSource == null ? null : ListBindingHelper.GetList(Properties.DataSource) as System.Collections.IEnumerable;
                if (list != null)
                {
                    foreach (object item in list)
                        combo.Items.Add(new Row { Value = GetMember(item, Properties.ValueMember), Text = Convert.ToString(GetMember(item, Properties.DisplayMember)) });
                }
                ShowValue();
            }
            finally
            {
                Syncing = wasSyncing;
            }
        }

        private static object GetMember(object row, string path)
        {
            if (string.IsNullOrEmpty(path))
                return row;
            foreach (string part in path.Split('.'))
            {
                if (row == null)
                    return null;
                var descriptor = TypeDescriptor.GetProperties(row)[part];
                if (descriptor == null)
                    return part == "This" ? row : null;
                row = descriptor.GetValue(row);
            }
            return row;
        }

        private class Row
        {
            public object Value;
            public string Text;

            public override string ToString()
            {
                return Text;
            }
        }
    }

    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox picture = new PictureBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle };

        public PictureEdit()
        {
            Controls.Add(picture);
        }

        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemPictureEdit();
        }

        protected override void ApplyProperties()
        {
            // StretchHorizontal and StretchVertical fall to Normal here, so the picture is not
            // stretched along one side as in the real editor.
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch:
                    picture.SizeMode = PictureBoxSizeMode.StretchImage;
                    break;
                case PictureSizeMode.Zoom:
                case PictureSizeMode.Squeeze:
                    picture.SizeMode = PictureBoxSizeMode.Zoom;
                    break;
                default:
                    picture.SizeMode = PictureBoxSizeMode.Normal;
                    break;
            }
        }

        protected override void ShowValue()
        {
            Image image = EditValue as Image;
            if (image == null && EditValue is byte[] bytes && bytes.Length > 0)
            {
                try
                {
                    image = Image.FromStream(new MemoryStream(bytes));
                }
                catch (ArgumentException)
                {
                }
            }
            picture.Image = image;
        }
    }

    /// <summary>Radio buttons for Properties.Items; EditValue is the Value of the checked item.</summary>
    public class RadioGroup : BaseEdit
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, Margin = Padding.Empty };

        public RadioGroup()
        {
            Controls.Add(panel);
        }

        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemRadioGroup();
        }

        protected override void ApplyProperties()
        {
            panel.Controls.Clear();
            foreach (RadioGroupItem item in Properties.Items)
            {
                var radio = new RadioButton { Text = item.Description, Tag = item, AutoSize = true, AutoCheck = !Properties.ReadOnly, Margin = new Padding(3, 1, 3, 0) };
                radio.CheckedChanged += (s, e) =>
                {
                    if (!Syncing && radio.Checked)
                        SetEditValue(((RadioGroupItem)radio.Tag).Value, true);
                };
                panel.Controls.Add(radio);
            }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            return new Size(panel.Controls.Cast<Control>().Sum(c => c.PreferredSize.Width + c.Margin.Horizontal), Height);
        }

        protected override void ShowValue()
        {
            foreach (RadioButton radio in panel.Controls)
                radio.Checked = Equals(((RadioGroupItem)radio.Tag).Value, EditValue);
        }
    }
}
