// Stand-in for DevExpress.XtraEditors.Repository and DevExpress.XtraEditors.Controls: editor settings (repository items), editor buttons, list items.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Imitates DevExpress repository items and editor helper types. Each setting that an editor
    /// shows raises Changed so bound editors update, and each item creates its matching editor.
    /// Many other settings are only stored.
    /// </summary>
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, Delete, OK, Plus, Minus, Redo, Undo, SpinUp, SpinDown, DropDown, Search, Clear }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
    public enum SearchMode { None, OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; }
    }

    public class EditorButton
    {
        public EditorButton()
            : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        /// <summary>
        /// Only kind, caption, enabled and visible are kept. Width, IsLeft, image, shortcut,
        /// appearance, tooltip and tag are dropped, unlike in the real EditorButton.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation,
            Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip, object tag, object superTip, bool enableImageTransparency)
        {
            Kind = kind;
            Caption = caption;
            Enabled = enabled;
            Visible = visible;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;

        /// <summary>Text of the button on screen: the caption, else a sign for its kind.</summary>
        internal string DisplayText
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption))
                    return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Delete: return "x";
                    case ButtonPredefines.Combo:
                    case ButtonPredefines.DropDown: return "v";
                    default: return "...";
                }
            }
        }
    }

    /// <summary>List that says when it changes (editors showing it refresh).</summary>
    public class NotifyingCollection<T> : Collection<T>
    {
        public event EventHandler Changed;

        public void AddRange(ICollection items)
        {
            foreach (T item in items)
                Items.Add(item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class EditorButtonCollection : NotifyingCollection<EditorButton>
    {
    }

    public class ComboBoxItemCollection : NotifyingCollection<object>
    {
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : NotifyingCollection<RadioGroupItem>
    {
    }

    public class LookUpColumnInfo
    {
        /// <summary>
        /// Width, format, visibility and alignment are dropped here, while the real
        /// LookUpColumnInfo keeps them.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
        {
            FieldName = fieldName;
            Caption = caption;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
    }

    public class LookUpColumnInfoCollection : NotifyingCollection<LookUpColumnInfo>
    {
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        /// <summary>
        /// The mask is only stored here; no editor applies it, while the real TextEdit restricts
        /// input to it.
        /// </summary>
        public string EditMask { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Settings of an editor. An editor made from it (standalone, or by a bar edit item) reads its
    /// settings when they change and raises the item's events with itself as sender.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;

        public string Name { get; set; }
        /// <summary>
        /// AutoHeight and the three Appearance objects are stored but never applied to an editor
        /// here.
        /// </summary>
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnChanged(); }
        }

        public event EventHandler EditValueChanged;

        /// <summary>Raised when a setting that shows on screen changes.</summary>
        internal event EventHandler Changed;

        protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseEditValueChanged(BaseEdit editor)
        {
            EditValueChanged?.Invoke(editor, EventArgs.Empty);
        }

        /// <summary>Makes an editor that uses these settings.</summary>
        public virtual BaseEdit CreateEditor()
        {
            return new TextEdit();
        }

        internal BaseEdit CreateBoundEditor()
        {
            var editor = CreateEditor();
            editor.SetProperties(this);
            return editor;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnChanged();
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private char passwordChar;

        public int MaxLength
        {
            get { return maxLength; }
            set { maxLength = value; OnChanged(); }
        }

        public char PasswordChar
        {
            get { return passwordChar; }
            set { passwordChar = value; OnChanged(); }
        }

        public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();

        public override BaseEdit CreateEditor()
        {
            return new TextEdit();
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public override BaseEdit CreateEditor()
        {
            return new MemoEdit();
        }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemTextEdit
    {
        public override BaseEdit CreateEditor()
        {
            return new HyperLinkEdit();
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            Buttons.Changed += (s, e) => OnChanged();
        }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }

        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick(BaseEdit editor, EditorButton button)
        {
            ButtonClick?.Invoke(editor, new ButtonPressedEventArgs(button));
        }

        public override BaseEdit CreateEditor()
        {
            return new ButtonEdit();
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox()
        {
            Items.Changed += (s, e) => OnChanged();
        }

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();

        public override BaseEdit CreateEditor()
        {
            return new ComboBoxEdit();
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private bool isFloatValue = true;
        private decimal minValue;
        private decimal maxValue;

        public bool IsFloatValue
        {
            get { return isFloatValue; }
            set { isFloatValue = value; OnChanged(); }
        }

        public decimal MinValue
        {
            get { return minValue; }
            set { minValue = value; OnChanged(); }
        }

        public decimal MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; OnChanged(); }
        }

        public override BaseEdit CreateEditor()
        {
            return new SpinEdit();
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();

        public override BaseEdit CreateEditor()
        {
            return new DateEdit();
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption;

        public string Caption
        {
            get { return caption; }
            set { caption = value; OnChanged(); }
        }

        public override BaseEdit CreateEditor()
        {
            return new CheckEdit();
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private object dataSource;
        private string displayMember;
        private string valueMember;

        public RepositoryItemLookUpEdit()
        {
            TextEditStyle = TextEditStyles.DisableTextEditor;
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; OnChanged(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value; OnChanged(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value; OnChanged(); }
        }

        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public int DropDownRows { get; set; } = 7;
        public SearchMode SearchMode { get; set; }

        public override BaseEdit CreateEditor()
        {
            return new LookUpEdit();
        }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemButtonEdit
    {
        /// <summary>
        /// This item has no CreateEditor override, so it gives a plain TextEdit rather than a
        /// GridLookUpEdit.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView View { get; set; }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
    {
        public PopupContainerControl PopupControl { get; set; }
        /// <summary>
        /// Popup sizing and the close-button flag are only stored here; the popup has neither a
        /// sizing grip nor a close button.
        /// </summary>
        public bool PopupSizeable { get; set; } = true;
        public bool ShowPopupCloseButton { get; set; } = true;

        public override BaseEdit CreateEditor()
        {
            return new PopupContainerEdit();
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;

        public PictureSizeMode SizeMode
        {
            get { return sizeMode; }
            set { sizeMode = value; OnChanged(); }
        }

        public override BaseEdit CreateEditor()
        {
            return new PictureEdit();
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup()
        {
            Items.Changed += (s, e) => OnChanged();
        }

        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();

        public override BaseEdit CreateEditor()
        {
            return new RadioGroup();
        }
    }
}
