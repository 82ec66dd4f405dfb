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
        /// <summary>
        /// Only Top is told apart here; every other value puts the caption to the left of the
        /// control, unlike DevExpress, which puts the caption on the side named.
        /// </summary>
        public Locations TextLocation { get; set; }
        public bool AllowHotTrack { get; set; }
        /// <summary>
        /// Ignored here, because every item gets the same fixed 2-pixel inset. In DevExpress,
        /// Padding sets the space around the item's content.
        /// </summary>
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
        /// <summary>
        /// MinSize and SizeConstraintsType are stored but ignored here, and MaxSize only caps the
        /// control's height. In DevExpress, with SizeConstraintsType set to Custom, these sizes
        /// bound the item's width and height when the layout resizes.
        /// </summary>
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public int TextToControlDistance { get; set; } = 5;
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
    }

    /// <summary>
    /// In this stub a splitter takes no part in placing and can't be dragged, unlike DevExpress,
    /// where the user drags a splitter item to resize the items beside it.
    /// </summary>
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
        /// <summary>
        /// Ignored here: each caption's width comes from its item's TextSize or its measured text.
        /// In DevExpress, modes such as AlignInLayoutControl give captions a shared width.
        /// </summary>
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
    /// Places the controls of the items under Root where the designer put them, fitted to the
    /// control's size: widths scale; heights of single-line items, captions and group borders stay,
    /// the other rows share the rest. Item captions are labels, bordered groups group boxes and
    /// tabbed groups tab controls. Controls of hidden items (and without an item) are hidden.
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

        /// <summary>
        /// The items are only placed, never made movable: users get no way to drag, resize or
        /// customize the layout at run time, unlike DevExpress, whose layout control offers a
        /// customization menu and form.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (Root == null || arranging || initCount > 0)
                return;
            arranging = true;
            try
            {
                shown = new HashSet<Control>();
                hosts = new List<Control>();
                ArrangeHost(Root, this);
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

        /// <summary>Items of one host (the control or a tab page) with their places in design units.</summary>
        private sealed class HostLayout
        {
            public readonly List<KeyValuePair<BaseLayoutItem, Rectangle>> Entries = new List<KeyValuePair<BaseLayoutItem, Rectangle>>();
            public readonly List<Point> Rigid = new List<Point>();
        }

        private static Size DesignSize(LayoutControlGroup group)
        {
            if (!group.Size.IsEmpty || group.Items.Count == 0)
                return group.Size;
            return new Size(group.Items.Max(i => i.Location.X + i.Size.Width), group.Items.Max(i => i.Location.Y + i.Size.Height));
        }

        private void ArrangeHost(LayoutControlGroup group, Control host)
        {
            hosts.Add(host);
            Size design = DesignSize(group);
            if (design.Width <= 0 || design.Height <= 0 || host.ClientSize.Width <= 0 || host.ClientSize.Height <= 0)
                return;
            var layout = new HostLayout();
            Collect(group, layout, new Rectangle(Point.Empty, design), false);
            Func<int, int> mapY = VerticalMap(layout.Rigid, design.Height, host.ClientSize.Height);
            float scaleX = host.ClientSize.Width / (float)design.Width;
            foreach (var entry in layout.Entries)
            {
                Rectangle r = entry.Value;
                var mapped = Rectangle.FromLTRB((int)Math.Round(r.Left * scaleX), mapY(r.Top), (int)Math.Round(r.Right * scaleX), mapY(r.Bottom));
                if (entry.Key is LayoutControlItem item)
                    PlaceItem(item, host, r, mapped);
                else if (entry.Key is TabbedControlGroup tabbed)
                    PlaceTabs(tabbed, host, mapped);
                else
                {
                    var box = Decoration<GroupBox>(entry.Key, host);
                    box.Text = entry.Key.TextVisible ? entry.Key.Text : string.Empty;
                    box.Bounds = mapped;
                    box.SendToBack();
                }
            }
        }

        /// <summary>Lists a group's items with their design places; rect is the group's place.</summary>
        private void Collect(LayoutControlGroup group, HostLayout layout, Rectangle rect, bool frame)
        {
            group.Owner = this;
            frame &= group.GroupBordersVisible;
            if (frame)
                layout.Entries.Add(new KeyValuePair<BaseLayoutItem, Rectangle>(group, rect));
            if (group.Items.Count == 0)
                return;
            // The items fill the group's inner area; the margin around them (and the caption's
            // height above them) follow from the group's size.
            int width = group.Items.Max(i => i.Location.X + i.Size.Width), height = group.Items.Max(i => i.Location.Y + i.Size.Height);
            int margin = Math.Min(12, Math.Max(0, (rect.Width - width) / 2));
            int top = frame && group.TextVisible && !string.IsNullOrEmpty(group.Text) ? Math.Min(25, Math.Max(0, rect.Height - height - 2 * margin)) : 0;
            var origin = new Point(rect.X + margin, rect.Y + margin + top);
            if (frame)
            {
                layout.Rigid.Add(new Point(rect.Top, origin.Y));
                layout.Rigid.Add(new Point(rect.Bottom - margin, rect.Bottom));
            }
            foreach (BaseLayoutItem item in group.Items)
            {
                item.Owner = this;
                // Only Never is skipped, so items set to OnlyInCustomization still appear at run
                // time. DevExpress shows those items only while the layout is being customized.
                if (item.Visibility == LayoutVisibility.Never)
                    continue;
                var r = new Rectangle(new Point(origin.X + item.Location.X, origin.Y + item.Location.Y), item.Size);
                if (item is LayoutControlGroup inner)
                {
                    Collect(inner, layout, r, true);
                    continue;
                }
                if (item is TabbedControlGroup tabbed)
                    layout.Rigid.Add(new Point(r.Top, r.Top + 25 + tabbed.TabPages.OfType<LayoutControlGroup>().Select(MinHeight).DefaultIfEmpty(0).Max()));
                else if (item is LayoutControlItem controlItem && controlItem.Control != null)
                {
                    if (FixedHeight(controlItem, r) > 0)
                        layout.Rigid.Add(new Point(r.Top, r.Top + FixedHeight(controlItem, r)));
                }
                else
                    continue;
                layout.Entries.Add(new KeyValuePair<BaseLayoutItem, Rectangle>(item, r));
            }
        }

        private static int CaptionHeight(LayoutControlItem item)
        {
            bool top = item.TextVisible && !string.IsNullOrEmpty(item.Text) && item.TextLocation == Locations.Top;
            return top ? Math.Max(item.TextSize.Height, 13) + 5 : 0;
        }

        /// <summary>Design height of the item's control part.</summary>
        private static int ControlHeight(LayoutControlItem item, Rectangle rect)
        {
            int height = rect.Height - 2 * ItemPadding;
            if (item.MaxSize.Height > 0)
                height = Math.Min(height, item.MaxSize.Height - 2 * ItemPadding);
            return height - CaptionHeight(item);
        }

        /// <summary>Height the item keeps whatever the control's size (single-line controls), else 0.</summary>
        private static int FixedHeight(LayoutControlItem item, Rectangle rect)
        {
            int height = ControlHeight(item, rect);
            return height <= 26 ? Math.Min(rect.Height, height + CaptionHeight(item) + 2 * ItemPadding) : 0;
        }

        /// <summary>Height a group needs for its rigid parts (see VerticalMap).</summary>
        private int MinHeight(LayoutControlGroup group)
        {
            var layout = new HostLayout();
            Size design = DesignSize(group);
            Collect(group, layout, new Rectangle(Point.Empty, design), false);
            Split(layout.Rigid, design.Height, out int[] ys, out bool[] isRigid);
            return Enumerable.Range(0, isRigid.Length).Where(i => isRigid[i]).Sum(i => ys[i + 1] - ys[i]);
        }

        /// <summary>Cuts 0..designHeight at the ends of the rigid spans; isRigid[i] tells if ys[i]..ys[i+1] lies in one.</summary>
        private static void Split(List<Point> rigid, int designHeight, out int[] ys, out bool[] isRigid)
        {
            var cuts = new SortedSet<int> { 0, designHeight };
            foreach (Point span in rigid)
            {
                cuts.Add(Math.Max(0, Math.Min(designHeight, span.X)));
                cuts.Add(Math.Max(0, Math.Min(designHeight, span.Y)));
            }
            int[] cut = cuts.ToArray();
            ys = cut;
            isRigid = Enumerable.Range(0, cut.Length - 1).Select(i => rigid.Any(span => span.X <= cut[i] && span.Y >= cut[i + 1])).ToArray();
        }

        /// <summary>Maps design y to host y: rigid spans keep their length, the others share the rest.</summary>
        private static Func<int, int> VerticalMap(List<Point> rigid, int designHeight, int height)
        {
            Split(rigid, designHeight, out int[] ys, out bool[] isRigid);
            int rigidTotal = 0, flexTotal = 0;
            for (int i = 0; i < isRigid.Length; i++)
            {
                if (isRigid[i])
                    rigidTotal += ys[i + 1] - ys[i];
                else
                    flexTotal += ys[i + 1] - ys[i];
            }
            float stretch = flexTotal > 0 ? Math.Max(0, height - rigidTotal) / (float)flexTotal : 0f;
            var mapped = new float[ys.Length];
            for (int i = 0; i < isRigid.Length; i++)
                mapped[i + 1] = mapped[i] + (ys[i + 1] - ys[i]) * (isRigid[i] ? 1f : stretch);
            return y =>
            {
                int found = Array.BinarySearch(ys, y), i = Math.Max(0, found >= 0 ? found : ~found - 1);
                if (i >= isRigid.Length)
                    return (int)Math.Round(mapped[mapped.Length - 1]);
                float part = (y - ys[i]) / (float)(ys[i + 1] - ys[i]);
                return (int)Math.Round(mapped[i] + part * (mapped[i + 1] - mapped[i]));
            };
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

        private void PlaceItem(LayoutControlItem item, Control host, Rectangle design, Rectangle r)
        {
            Control control = item.Control;
            if (control.Parent != host)
                host.Controls.Add(control);
            shown.Add(control);
            r.Inflate(-ItemPadding, -ItemPadding);
            int fixedHeight = FixedHeight(item, design) > 0 ? ControlHeight(item, design) : 0;
            if (item.TextVisible && !string.IsNullOrEmpty(item.Text))
            {
                var label = Decoration<Label>(item, host);
                label.Text = item.Text;
                label.AutoEllipsis = true;
                label.TextAlign = ContentAlignment.MiddleLeft;
                int captionHeight = CaptionHeight(item);
                if (captionHeight > 0)
                {
                    label.SetBounds(r.X, r.Y, r.Width, captionHeight - 3);
                    r = Rectangle.FromLTRB(r.Left, r.Top + captionHeight, r.Right, r.Bottom);
                }
                else
                {
                    int textWidth = item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text, Font).Width;
                    label.SetBounds(r.X, r.Y, textWidth, fixedHeight > 0 ? Math.Max(fixedHeight, 18) : 20);
                    r = Rectangle.FromLTRB(r.Left + textWidth + item.TextToControlDistance, r.Top, r.Right, r.Bottom);
                }
            }
            int height = fixedHeight > 0 ? fixedHeight : r.Height, y = r.Y;
            if (control is ButtonBase && height < 24)
            {
                // Buttons under Mono drop their text below ~23 pixels; they take the item's padding.
                y -= (24 - height) / 2;
                height = 24;
            }
            control.SetBounds(r.X, y, Math.Max(r.Width, 0), Math.Max(height, 0));
            control.Visible = true;
            if (OptionsView.IsReadOnly == DefaultBoolean.True && control is BaseEdit editor)
                editor.Properties.ReadOnly = true;
        }

        private void PlaceTabs(TabbedControlGroup tabbed, Control host, Rectangle bounds)
        {
            bool created = !decorations.ContainsKey(tabbed);
            var tabs = Decoration<TabControl>(tabbed, host);
            tabs.Bounds = bounds;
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
                shown.Add(decorations[page]);
                ArrangeHost(page, decorations[page]);
            }
        }
    }
}
