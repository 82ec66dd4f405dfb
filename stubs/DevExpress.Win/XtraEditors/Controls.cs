// Stand-in for DevExpress.XtraEditors forms and plain controls (XtraForm, XtraUserControl, SimpleButton, CheckButton, LabelControl, PanelControl, PopupContainerControl, SplitContainerControl, XtraMessageBox): built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Imitates DevExpress forms, buttons, panels, split containers and message boxes on plain
    /// WinForms controls, without skins; PopupHelper hosts a control in a drop-down for
    /// PopupContainerEdit.
    /// </summary>
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }
    public enum SplitFixedPanel { None, Panel1, Panel2 }

    public class XtraForm : Form
    {
    }

    public class XtraUserControl : UserControl
    {
    }

    public class LabelControl : Label
    {
    }

    public class SimpleButton : Button
    {
        /// <summary>
        /// Appearance, StyleController, ImageList and ImageIndex are only stored here, while the
        /// real SimpleButton applies them, so no style or image shows.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object StyleController { get; set; }
        public new object ImageList { get; set; }
        public new int ImageIndex { get; set; } = -1;
    }

    /// <summary>Toggle button; buttons of one GroupIndex (>= 0) in the same parent are checked one at a time.</summary>
    public class CheckButton : SimpleButton
    {
        private bool isChecked;

        public int GroupIndex { get; set; } = -1;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                if (value && GroupIndex >= 0 && Parent != null)
                {
                    foreach (Control sibling in Parent.Controls)
                    {
                        if (sibling != this && sibling is CheckButton other && other.GroupIndex == GroupIndex)
                            other.Checked = false;
                    }
                }
                isChecked = value;
                BackColor = value ? SystemColors.ControlDark : SystemColors.Control;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler CheckedChanged;

        protected override void OnClick(EventArgs e)
        {
            Checked = GroupIndex >= 0 || !Checked;
            base.OnClick(e);
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        /// <summary>
        /// The border style is only stored here and hides Panel's own BorderStyle, so no border is
        /// drawn, unlike the real PanelControl.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>Panel shown in a drop-down by a PopupContainerEdit; hidden until then.</summary>
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerControl()
        {
            Visible = false;
        }
    }

    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        private bool horizontal = true;
        private int position = -1;
        private SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;

        public SplitContainerControl()
        {
            Orientation = Orientation.Vertical;
            SplitterMoved += (s, e) => position = SplitterPosition;
        }

        public bool Horizontal
        {
            get { return horizontal; }
            set
            {
                horizontal = value;
                Orientation = value ? Orientation.Vertical : Orientation.Horizontal;
                ApplyPosition();
            }
        }

        public new SplitFixedPanel FixedPanel
        {
            get { return fixedPanel; }
            set
            {
                fixedPanel = value;
                base.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None;
            }
        }

        /// <summary>Size of the fixed panel (Panel1 when none is fixed).</summary>
        public int SplitterPosition
        {
            get { return fixedPanel == SplitFixedPanel.Panel2 ? Total - SplitterDistance - SplitterWidth : SplitterDistance; }
            set
            {
                position = value;
                ApplyPosition();
            }
        }

        public SplitPanelVisibility PanelVisibility
        {
            get { return Panel1Collapsed ? SplitPanelVisibility.Panel2 : Panel2Collapsed ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Both; }
            set
            {
                Panel1Collapsed = value == SplitPanelVisibility.Panel2;
                Panel2Collapsed = value == SplitPanelVisibility.Panel1;
            }
        }

        private int Total => horizontal ? Width : Height;

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (fixedPanel != SplitFixedPanel.None)
                ApplyPosition();
        }

        private void ApplyPosition()
        {
            if (position < 0)
                return;
            int distance = fixedPanel == SplitFixedPanel.Panel2 ? Total - position - SplitterWidth : position;
            if (distance >= Panel1MinSize && distance <= Total - Panel2MinSize - SplitterWidth && distance != SplitterDistance)
                SplitterDistance = distance;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    /// <summary>Shows a control in a drop-down under another control.</summary>
    internal static class PopupHelper
    {
        public static ToolStripDropDown Show(Control content, Control owner, ToolStripDropDown popup)
        {
            if (popup == null || popup.IsDisposed)
            {
                popup = new ToolStripDropDown { Padding = Padding.Empty, AutoSize = false };
                content.Parent?.Controls.Remove(content);
                content.Visible = true;
                popup.Items.Add(new ToolStripControlHost(content) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty, Size = content.Size });
                popup.Size = new Size(content.Width + 2, content.Height + 2);
            }
            popup.Show(owner, new Point(0, owner.Height));
            // The host keeps the control where its designer put it; it belongs at the popup's corner.
            content.Location = new Point(1, 1);
            return popup;
        }
    }
}
