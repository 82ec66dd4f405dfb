// Stand-in for DevExpress.XtraBars (bar items, BarManager with its bars and dock controls, PopupControlContainer): items shown as WinForms buttons, check buttons, labels and editors.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    [Flags]
    public enum BarLinkUserDefines { None = 0, Caption = 1, PaintStyle = 2, Width = 4 }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    /// <summary>Collection with AddRange that tells its owner of each added element.</summary>
    public class OwnedCollection<T> : Collection<T>
    {
        private readonly Action<T> added;

        public OwnedCollection(Action<T> added = null)
        {
            this.added = added;
        }

        public void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items)
                Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            added?.Invoke(item);
        }
    }

    /// <summary>
    /// Command of a bar or ribbon. Each place it is linked to gets its own control (made by
    /// CreateLink); Caption, Enabled and Visibility are put on all of them when they change.
    /// </summary>
    public abstract class BarItem : Component
    {
        private readonly List<Control> links = new List<Control>();
        private string caption;
        private bool enabled = true;
        private BarItemVisibility visibility;

        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// No glyph is shown in this stub, whereas DevExpress draws the image at this index from
        /// the manager's or ribbon's image collection, with -1 meaning none.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public BarItemLinkAlignment Alignment { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; UpdateLinks(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; UpdateLinks(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; UpdateLinks(); }
        }

        public event ItemClickEventHandler ItemClick;

        protected IEnumerable<Control> Links => links;

        protected void OnItemClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        internal Control CreateLink(bool large)
        {
            Control link = CreateLinkControl(large);
            link.Tag = this;
            links.Add(link);
            link.Disposed += (s, e) => links.Remove(link);
            UpdateLink(link);
            return link;
        }

        protected abstract Control CreateLinkControl(bool large);

        protected virtual void UpdateLink(Control link)
        {
            link.Enabled = enabled;
            // Only Never hides a link here, whereas DevExpress also hides OnlyInCustomizing items
            // at run time and shows OnlyInRuntime items only outside customization.
            link.Visible = visibility != BarItemVisibility.Never;
            if (!(link is Panel))
                link.Text = caption;
        }

        protected void UpdateLinks()
        {
            foreach (Control link in links.ToArray())
            {
                if (link.InvokeRequired)
                    link.BeginInvoke(new Action(() => UpdateLink(link)));
                else
                    UpdateLink(link);
            }
        }

        /// <summary>Width a link control needs for its text.</summary>
        internal static int LinkWidth(Control link)
        {
            return link is ButtonBase ? TextRenderer.MeasureText(link.Text ?? string.Empty, link.Font).Width + 16 : link.PreferredSize.Width;
        }

        protected static Button MakeButton(bool large)
        {
            var button = new Button { FlatStyle = FlatStyle.Flat, Margin = Padding.Empty, TextAlign = large ? ContentAlignment.BottomCenter : ContentAlignment.MiddleLeft };
            button.FlatAppearance.BorderColor = SystemColors.ControlLight;
            return button;
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonStyle ButtonStyle { get; set; }
        public bool ActAsDropDown { get; set; }
        public PopupControlContainer DropDownControl { get; set; }

        protected override Control CreateLinkControl(bool large)
        {
            Button button = MakeButton(large);
            button.Click += (s, e) =>
            {
                if (DropDownControl != null)
                    DropDownControl.ShowPopup(button);
                if (DropDownControl == null || !ActAsDropDown)
                    OnItemClick();
            };
            return button;
        }

        protected override void UpdateLink(Control link)
        {
            base.UpdateLink(link);
            // Only DropDown changes the link here; with Check style DevExpress keeps the button
            // pressed after a click, which this stub does not.
            if (ButtonStyle == BarButtonStyle.DropDown)
                link.Text += " \u25BE";
        }
    }

    /// <summary>Toggle item: a click flips Checked (raising CheckedChanged) and then raises ItemClick.</summary>
    public class BarCheckItem : BarItem
    {
        private bool isChecked;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                UpdateLinks();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this));
            }
        }

        public bool BindableChecked
        {
            get { return Checked; }
            set { Checked = value; }
        }

        public event ItemClickEventHandler CheckedChanged;

        protected override Control CreateLinkControl(bool large)
        {
            Button button = MakeButton(large);
            button.Click += (s, e) =>
            {
                Checked = !Checked;
                OnItemClick();
            };
            return button;
        }

        protected override void UpdateLink(Control link)
        {
            base.UpdateLink(link);
            link.BackColor = isChecked ? SystemColors.ControlDark : SystemColors.Control;
        }
    }

    public class BarStaticItem : BarItem
    {
        /// <summary>
        /// TextAlignment and ShowImageInToolbar are ignored here, so the label always sits
        /// middle-left with no image, unlike DevExpress, which aligns the caption by TextAlignment.
        /// </summary>
        public StringAlignment TextAlignment { get; set; }
        public bool ShowImageInToolbar { get; set; }
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();

        protected override Control CreateLinkControl(bool large)
        {
            var label = new Label { AutoSize = true, TextAlign = ContentAlignment.MiddleLeft, Margin = Padding.Empty };
            if (ItemAppearance.Normal.Options.UseFont && ItemAppearance.Normal.Font != null)
                label.Font = ItemAppearance.Normal.Font;
            label.Click += (s, e) => OnItemClick();
            return label;
        }
    }

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    /// <summary>Shows the editor made from Edit (with its Caption before it); EditValue follows the editor.</summary>
    public class BarEditItem : BarItem
    {
        private object editValue;

        public RepositoryItem Edit { get; set; }
        public int Width { get; set; } = 100;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value))
                    return;
                editValue = value;
                foreach (Control link in Links)
                {
                    if (link.Controls.Count > 0 && link.Controls[link.Controls.Count - 1] is BaseEdit editor)
                        editor.EditValue = value;
                }
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        protected override Control CreateLinkControl(bool large)
        {
            var panel = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = Padding.Empty };
            var label = new Label { AutoSize = true, Margin = new Padding(3, 5, 3, 0) };
            panel.Controls.Add(label);
            if (Edit != null)
            {
                BaseEdit editor = Edit.CreateBoundEditor();
                editor.Margin = Padding.Empty;
                editor.Size = new Size(Width, editor is RadioGroup ? 24 : 20);
                editor.Width = Math.Max(Width, editor.GetPreferredSize(Size.Empty).Width);
                editor.EditValue = editValue;
                editor.EditValueChanged += (s, e) => EditValue = editor.EditValue;
                panel.Controls.Add(editor);
            }
            return panel;
        }

        protected override void UpdateLink(Control link)
        {
            base.UpdateLink(link);
            link.Controls[0].Text = Caption;
            link.Controls[0].Visible = !string.IsNullOrEmpty(Caption);
        }
    }

    /// <summary>Horizontal strip of item links: left-aligned links from the left, right-aligned ones from the right.</summary>
    internal class LinkStrip : Panel
    {
        public LinkStrip(IEnumerable<BarItem> items)
        {
            foreach (BarItem item in items)
                Controls.Add(item.CreateLink(false));
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int left = 2, right = ClientSize.Width - 2;
            foreach (Control link in Controls)
            {
                if (!link.Visible)
                    continue;
                Size size = link is ButtonBase ? new Size(BarItem.LinkWidth(link), 24) : link.PreferredSize;
                int top = Math.Max(0, (ClientSize.Height - size.Height) / 2);
                if (((BarItem)link.Tag).Alignment == BarItemLinkAlignment.Right)
                {
                    right -= size.Width;
                    link.SetBounds(right, top, size.Width, size.Height);
                    right -= 4;
                }
                else
                {
                    link.SetBounds(left, top, size.Width, size.Height);
                    left += size.Width + 4;
                }
            }
        }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        /// <summary>
        /// Bars docked None or Standalone are shown by no dock control here, whereas DevExpress
        /// shows them floating or in a standalone dock control.
        /// </summary>
        public BarDockStyle DockStyle { get; set; }
        public OwnedCollection<LinkPersistInfo> LinksPersistInfo { get; } = new OwnedCollection<LinkPersistInfo>();
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle)
        {
            Item = item;
        }

        /// <summary>
        /// The caption, beginGroup, visibility, width and paint style are dropped here, so the link
        /// always uses the item's own settings, whereas in DevExpress the flags in userDefine make
        /// the given values override the item's.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool mostRecentlyUsed, bool visible, int width, object image, BarItemPaintStyle paintStyle)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    /// <summary>Holds the bars of a form or control; each dock control shows the bars docked on its side.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager()
        {
            DockControls = new OwnedCollection<BarDockControl>(d => d.Manager = this);
        }

        public BarManager(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public OwnedCollection<Bar> Bars { get; } = new OwnedCollection<Bar>();
        public OwnedCollection<BarDockControl> DockControls { get; }
        public OwnedCollection<BarItem> Items { get; } = new OwnedCollection<BarItem>();
        public OwnedCollection<RepositoryItem> RepositoryItems { get; } = new OwnedCollection<RepositoryItem>();
        public Control Form { get; set; }
        public object Images { get; set; }
        public int MaxItemId { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class BarDockControl : Panel
    {
        internal BarManager Manager { get; set; }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (Manager == null || Controls.Count > 0)
                return;
            var side = Dock == DockStyle.Top ? BarDockStyle.Top : Dock == DockStyle.Bottom ? BarDockStyle.Bottom : Dock == DockStyle.Left ? BarDockStyle.Left : BarDockStyle.Right;
            var items = Manager.Bars.Where(b => b.DockStyle == side).OrderBy(b => b.DockRow).ThenBy(b => b.DockCol).SelectMany(b => b.LinksPersistInfo.Select(i => i.Item));
            // Links go into one horizontal strip on every side, so left and right bars do not run
            // vertically as they do in DevExpress.
            Controls.Add(new LinkStrip(items) { Dock = DockStyle.Fill });
        }
    }

    /// <summary>Panel dropped down by a BarButtonItem whose DropDownControl it is.</summary>
    public class PopupControlContainer : PanelControl
    {
        private ToolStripDropDown popup;

        public PopupControlContainer()
        {
            Visible = false;
        }

        public RibbonControl Ribbon { get; set; }

        internal void ShowPopup(Control owner)
        {
            popup = PopupHelper.Show(this, owner, popup);
        }

        public void HidePopup()
        {
            popup?.Close();
        }
    }
}
