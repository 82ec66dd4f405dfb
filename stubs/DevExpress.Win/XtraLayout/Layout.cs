// Stand-in for DevExpress.XtraLayout and DevExpress.XtraLayout.Utils: LayoutControl places its items' controls with their captions where the designer put them, scaled to its size.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; }
        public int Right { get; }
        public int Top { get; }
        public int Bottom { get; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignMode { UseParentOptions, AlignInGroups, AlignInLayoutControl, AutoSize, CustomSize }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private LayoutVisibility visibility;

        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public Locations TextLocation { get; set; }
        public bool AllowHotTrack { get; set; }
        public Utils.Padding Padding { get; set; }
        internal LayoutControl Owner { get; set; }

        public LayoutVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                Owner?.PerformLayout();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public int TextToControlDistance { get; set; } = 5;
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
    }

    public class SplitterItem : BaseLayoutItem
    {
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public OwnedCollection<BaseLayoutItem> Items { get; } = new OwnedCollection<BaseLayoutItem>();
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
    }

    public class TabbedControlGroup : BaseLayoutItem
    {
        private LayoutControlGroup selected;

        public OwnedCollection<BaseLayoutItem> TabPages { get; } = new OwnedCollection<BaseLayoutItem>();

        public LayoutControlGroup SelectedTabPage
        {
            get { return selected; }
            set
            {
                selected = value;
                Owner?.PerformLayout();
            }
        }

        public int SelectedTabPageIndex
        {
            get { return TabPages.IndexOf(selected); }
            set { SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] as LayoutControlGroup : null; }
        }
    }

    public class LayoutOptionsView
    {
        public DefaultBoolean IsReadOnly { get; set; } = DefaultBoolean.Default;
        public bool UseDefaultDragAndDropRendering { get; set; }
    }

    public class OptionsItemText
    {
        public TextAlignMode TextAlignMode { get; set; }
    }

    public class OptionsPrintBase
    {
        public AppearanceObject AppearanceGroupCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>
    /// Places the controls of the items under Root at the designer's positions, scaled to the
    /// control's size (single-line editors keep their height), with item captions as labels,
    /// bordered groups as group boxes and tabbed groups as tab controls. Controls of hidden items
    /// (and controls without an item) are hidden.
    /// </summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        private const int ItemPadding = 2;
        private readonly Dictionary<object, Control> decorations = new Dictionary<object, Control>();
        private HashSet<Control> shown;
        private List<Control> hosts;
        private bool arranging;
        private int initCount;

        public LayoutControlGroup Root { get; set; }
        public OwnedCollection<BaseLayoutItem> HiddenItems { get; } = new OwnedCollection<BaseLayoutItem>();
        public LayoutOptionsView OptionsView { get; } = new LayoutOptionsView();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public OptionsPrintBase OptionsPrint { get; } = new OptionsPrintBase();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            initCount--;
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Arrange();
        }

        private void Arrange()
        {
            if (Root == null || arranging || initCount > 0 || ClientSize.Width <= 0 || ClientSize.Height <= 0)
                return;
            arranging = true;
            try
            {
                shown = new HashSet<Control>();
                hosts = new List<Control> { this };
                PlaceGroup(Root, this, new Rectangle(Point.Empty, DesignSize(Root)), ScaleOf(this, DesignSize(Root)), false);
                foreach (Control host in hosts)
                {
                    foreach (Control child in host.Controls)
                    {
                        if (!shown.Contains(child))
                            child.Visible = false;
                    }
                }
            }
            finally
            {
                arranging = false;
            }
        }

        private static Size DesignSize(BaseLayoutItem item)
        {
            if (!item.Size.IsEmpty || !(item is LayoutControlGroup group) || group.Items.Count == 0)
                return item.Size;
            return new Size(group.Items.Max(i => i.Location.X + i.Size.Width), group.Items.Max(i => i.Location.Y + i.Size.Height));
        }

        private static SizeF ScaleOf(Control host, Size design)
        {
            return new SizeF(design.Width > 0 ? host.ClientSize.Width / (float)design.Width : 1f, design.Height > 0 ? host.ClientSize.Height / (float)design.Height : 1f);
        }

        private static Rectangle Map(Rectangle r, SizeF scale)
        {
            int left = (int)Math.Round(r.Left * scale.Width), top = (int)Math.Round(r.Top * scale.Height);
            return Rectangle.FromLTRB(left, top, (int)Math.Round(r.Right * scale.Width), (int)Math.Round(r.Bottom * scale.Height));
        }

        private T Decoration<T>(object key, Control host) where T : Control, new()
        {
            if (!decorations.TryGetValue(key, out Control control))
                decorations[key] = control = new T();
            if (control.Parent != host)
                host.Controls.Add(control);
            shown.Add(control);
            control.Visible = true;
            return (T)control;
        }

        /// <summary>Places a group's items; rect is the group's place in design units of host.</summary>
        private void PlaceGroup(LayoutControlGroup group, Control host, Rectangle rect, SizeF scale, bool frame)
        {
            group.Owner = this;
            if (frame && group.GroupBordersVisible)
            {
                var box = Decoration<GroupBox>(group, host);
                box.Text = group.TextVisible ? group.Text : string.Empty;
                box.Bounds = Map(rect, scale);
                box.SendToBack();
            }
            if (group.Items.Count == 0)
                return;
            // The items fill the group's inner area; the margin around them (with the caption at
            // the top) follows from the group's size.
            int width = group.Items.Max(i => i.Location.X + i.Size.Width), height = group.Items.Max(i => i.Location.Y + i.Size.Height);
            int margin = Math.Max(0, (rect.Width - width) / 2);
            var origin = new Point(rect.X + margin, Math.Max(rect.Y, rect.Bottom - margin - height));
            foreach (BaseLayoutItem item in group.Items)
            {
                item.Owner = this;
                if (item.Visibility == LayoutVisibility.Never)
                    continue;
                var itemRect = new Rectangle(new Point(origin.X + item.Location.X, origin.Y + item.Location.Y), item.Size);
                if (item is LayoutControlItem controlItem)
                    PlaceItem(controlItem, host, itemRect, scale);
                else if (item is LayoutControlGroup inner)
                    PlaceGroup(inner, host, itemRect, scale, true);
                else if (item is TabbedControlGroup tabbed)
                    PlaceTabs(tabbed, host, itemRect, scale);
            }
        }

        private void PlaceItem(LayoutControlItem item, Control host, Rectangle rect, SizeF scale)
        {
            Control control = item.Control;
            if (control == null)
                return;
            if (control.Parent != host)
                host.Controls.Add(control);
            shown.Add(control);
            Rectangle r = Map(rect, scale);
            r.Inflate(-ItemPadding, -ItemPadding);
            int designHeight = rect.Height - 2 * ItemPadding;
            if (item.MaxSize.Height > 0)
                designHeight = Math.Min(designHeight, item.MaxSize.Height - 2 * ItemPadding);
            if (item.TextVisible && !string.IsNullOrEmpty(item.Text))
            {
                var label = Decoration<Label>(item, host);
                label.Text = item.Text;
                label.AutoEllipsis = true;
                label.TextAlign = ContentAlignment.MiddleLeft;
                if (item.TextLocation == Locations.Top)
                {
                    int textHeight = Math.Max(item.TextSize.Height, 13) + 2;
                    label.SetBounds(r.X, r.Y, r.Width, textHeight);
                    r = Rectangle.FromLTRB(r.Left, r.Top + textHeight + 3, r.Right, r.Bottom);
                    designHeight -= textHeight + 3;
                }
                else
                {
                    int textWidth = item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text, Font).Width;
                    label.SetBounds(r.X, r.Y, textWidth, Math.Min(r.Height, designHeight <= 26 ? designHeight : 20));
                    r = Rectangle.FromLTRB(r.Left + textWidth + item.TextToControlDistance, r.Top, r.Right, r.Bottom);
                }
            }
            int height = designHeight <= 26 ? Math.Min(designHeight, r.Height) : r.Height;
            control.SetBounds(r.X, r.Y, Math.Max(r.Width, 0), Math.Max(height, 0));
            control.Visible = true;
            if (OptionsView.IsReadOnly == DefaultBoolean.True && control is BaseEdit editor)
                editor.Properties.ReadOnly = true;
        }

        private void PlaceTabs(TabbedControlGroup tabbed, Control host, Rectangle rect, SizeF scale)
        {
            tabbed.Owner = this;
            bool created = !decorations.ContainsKey(tabbed);
            var tabs = Decoration<TabControl>(tabbed, host);
            tabs.Bounds = Map(rect, scale);
            if (created)
            {
                foreach (LayoutControlGroup page in tabbed.TabPages.OfType<LayoutControlGroup>())
                {
                    var tabPage = new TabPage(page.Text);
                    decorations[page] = tabPage;
                    tabs.TabPages.Add(tabPage);
                    tabPage.Resize += (s, e) => PerformLayout();
                }
                if (tabbed.SelectedTabPage != null && decorations.TryGetValue(tabbed.SelectedTabPage, out Control selected))
                    tabs.SelectedTab = (TabPage)selected;
                tabs.SelectedIndexChanged += (s, e) => PerformLayout();
            }
            foreach (LayoutControlGroup page in tabbed.TabPages.OfType<LayoutControlGroup>())
            {
                var tabPage = (TabPage)decorations[page];
                shown.Add(tabPage);
                hosts.Add(tabPage);
                Size design = DesignSize(page);
                if (tabPage.ClientSize.Width > 0 && tabPage.ClientSize.Height > 0)
                    PlaceGroup(page, tabPage, new Rectangle(Point.Empty, design), ScaleOf(tabPage, design), false);
            }
        }
    }
}
