// Stand-in for DevExpress.XtraBars.Ribbon (RibbonForm, RibbonControl, RibbonPage, RibbonPageGroup, RibbonStatusBar, ApplicationMenu): pages as tabs holding their groups' item links.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }

    public class RibbonForm : XtraForm
    {
        /// <summary>
        /// Both are only kept here, whereas DevExpress's RibbonForm merges the ribbon into its
        /// title bar.
        /// </summary>
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    public class ApplicationMenu : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RibbonPage : Component
    {
        private bool visible = true;

        public string Name { get; set; }
        public string Text { get; set; }
        public OwnedCollection<RibbonPageGroup> Groups { get; } = new OwnedCollection<RibbonPageGroup>();
        internal RibbonControl Ribbon { get; set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Ribbon?.UpdatePages();
            }
        }
    }

    public class RibbonPageGroup : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public int ImageIndex { get; set; } = -1;
        /// <summary>
        /// This is ignored in this stub, so no caption button is drawn, unlike DevExpress, where
        /// true shows one in the group's caption.
        /// </summary>
        public bool ShowCaptionButton { get; set; } = true;
        public OwnedCollection<BarItem> ItemLinks { get; } = new OwnedCollection<BarItem>();
    }

    /// <summary>
    /// Ribbon: a tab per visible page; a page shows its groups side by side, each with its item
    /// links (large items one per column, small ones three per column) over the group caption.
    /// The page header links sit at the right of the tab row.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private const int RibbonHeight = 128;
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly Dictionary<RibbonPage, TabPage> tabPages = new Dictionary<RibbonPage, TabPage>();
        private LinkStrip header;

        public RibbonControl()
        {
            Pages = new OwnedCollection<RibbonPage>(p => p.Ribbon = this);
            Dock = DockStyle.Top;
            Controls.Add(tabs);
        }

        public OwnedCollection<RibbonPage> Pages { get; }
        public OwnedCollection<BarItem> Items { get; } = new OwnedCollection<BarItem>();
        public OwnedCollection<BarItem> PageHeaderItemLinks { get; } = new OwnedCollection<BarItem>();
        public OwnedCollection<RepositoryItem> RepositoryItems { get; } = new OwnedCollection<RepositoryItem>();
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        /// <summary>
        /// No application button is shown here, so this is never dropped down, as it would be in
        /// DevExpress.
        /// </summary>
        public object ApplicationButtonDropDownControl { get; set; }
        public Image ApplicationIcon { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // The height is forced to RibbonHeight whatever is asked, whereas DevExpress sizes the
            // ribbon itself from its content and minimized state.
            base.SetBoundsCore(x, y, width, RibbonHeight, specified);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (header != null)
                return;
            // Pages, groups and their links are read once, so pages or items added after the
            // handle exists get no tab or link here, unlike DevExpress.
            foreach (RibbonPage page in Pages)
            {
                var view = new PageView { Dock = DockStyle.Fill };
                foreach (RibbonPageGroup group in page.Groups)
                    view.Controls.Add(new GroupView(group));
                var tabPage = new TabPage(page.Text);
                tabPage.Controls.Add(view);
                tabPages[page] = tabPage;
            }
            header = new LinkStrip(PageHeaderItemLinks) { Height = 24, Anchor = AnchorStyles.Top | AnchorStyles.Right };
            Controls.Add(header);
            header.BringToFront();
            UpdatePages();
            OnLayout(new LayoutEventArgs(this, null));
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (header == null)
                return;
            int width = header.Controls.Cast<Control>().Where(c => c.Visible).Sum(c => c.PreferredSize.Width + 12) + 4;
            header.SetBounds(ClientSize.Width - width, 0, width, 24);
        }

        internal void UpdatePages()
        {
            if (header == null)
                return;
            var visible = Pages.Where(p => p.Visible).Select(p => tabPages[p]).ToList();
            if (visible.SequenceEqual(tabs.TabPages.Cast<TabPage>()))
                return;
            TabPage selected = tabs.SelectedTab;
            tabs.TabPages.Clear();
            foreach (TabPage page in visible)
                tabs.TabPages.Add(page);
            if (selected != null && visible.Contains(selected))
                tabs.SelectedTab = selected;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>A page's groups side by side.</summary>
        private class PageView : Panel
        {
            protected override void OnLayout(LayoutEventArgs levent)
            {
                base.OnLayout(levent);
                // Groups from the right show their large items small while the page is too narrow.
                var groups = Controls.Cast<GroupView>().ToList();
                groups.ForEach(g => g.Compact = false);
                for (int i = groups.Count - 1; i >= 0 && groups.Sum(g => g.GetPreferredSize(Size.Empty).Width + 2) > ClientSize.Width; i--)
                    groups[i].Compact = true;
                int x = 0;
                foreach (Control group in groups)
                {
                    Size size = group.GetPreferredSize(Size.Empty);
                    group.SetBounds(x, 0, size.Width, size.Height);
                    x += size.Width + 2;
                }
            }
        }

        /// <summary>One ribbon group: its links in columns over its caption, a line on its right.</summary>
        private class GroupView : Panel
        {
            private const int ItemsHeight = 72;
            private readonly Label caption;

            public bool Compact { get; set; }

            public GroupView(RibbonPageGroup group)
            {
                caption = new Label { Text = group.Text, TextAlign = ContentAlignment.MiddleCenter, ForeColor = SystemColors.GrayText };
                Controls.Add(caption);
                foreach (BarItem item in group.ItemLinks)
                    Controls.Add(item.CreateLink((item.RibbonStyle & RibbonItemStyles.Large) != 0));
            }

            public override Size GetPreferredSize(Size proposedSize)
            {
                return new Size(Arrange(false), ItemsHeight + 18);
            }

            protected override void OnLayout(LayoutEventArgs levent)
            {
                base.OnLayout(levent);
                if (Arrange(true) != Width)
                    Parent?.PerformLayout();
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                e.Graphics.DrawLine(SystemPens.ControlDark, Width - 1, 2, Width - 1, Height - 3);
            }

            private static void Align(Control link, ContentAlignment alignment)
            {
                if (link is ButtonBase button && button.TextAlign != alignment)
                    button.TextAlign = alignment;
            }

            /// <summary>Places the links (when apply) and answers the width they take.</summary>
            private int Arrange(bool apply)
            {
                int x = 3, row = 0, columnWidth = 0;
                foreach (Control link in Controls)
                {
                    if (link == caption || ((BarItem)link.Tag).Visibility == BarItemVisibility.Never)
                        continue;
                    // Only the Large flag is read, so SmallWithoutText items still show their
                    // caption here, whereas DevExpress shows them as a glyph alone.
                    bool large = !Compact && (((BarItem)link.Tag).RibbonStyle & RibbonItemStyles.Large) != 0;
                    int width = BarItem.LinkWidth(link);
                    if (large || row == 3)
                    {
                        x += columnWidth;
                        row = 0;
                        columnWidth = 0;
                    }
                    if (large)
                    {
                        width = Math.Max(width, 44);
                        if (apply)
                        {
                            link.SetBounds(x, 2, width, ItemsHeight);
                            Align(link, ContentAlignment.BottomCenter);
                        }
                        x += width + 2;
                        continue;
                    }
                    if (apply)
                    {
                        link.SetBounds(x, 2 + row * 24, width, 24);
                        Align(link, ContentAlignment.MiddleLeft);
                    }
                    columnWidth = Math.Max(columnWidth, width + 2);
                    row++;
                }
                x += columnWidth + 3;
                int total = Math.Max(x, caption.PreferredWidth + 8);
                if (apply)
                    caption.SetBounds(0, ItemsHeight + 2, total, 16);
                return total;
            }
        }
    }

    /// <summary>Status bar at the bottom of a ribbon form showing its item links.</summary>
    public class RibbonStatusBar : Control
    {
        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 26;
        }

        public OwnedCollection<BarItem> ItemLinks { get; } = new OwnedCollection<BarItem>();
        public RibbonControl Ribbon { get; set; }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (Controls.Count == 0)
                Controls.Add(new LinkStrip(ItemLinks) { Dock = DockStyle.Fill });
        }
    }
}
