using System.ComponentModel;
using System.Windows.Forms;
using CommonFormsLib.Components;
using CommonFormsLib.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;

namespace DirectorApp.Controls
{
    partial class TestContentControl
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private IContainer components;

        private XtraTabControl tabControl13;
        private XtraTabPage xtraTabPage7;
        private LayoutControl layoutControl4;
        private RtfEdit rtfEdit;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem32;
        private XtraTabPage xtraTabPage8;
        private RtfEdit successRtfEdit;
        private XtraTabPage xtraTabPage10;
        private RtfEdit failedRtfEdit;
        public TextEdit title;
        public RtfEditControl introduction;
        public RtfEditControl success;
        public RtfEditControl failed;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(TestContentControl));
            tabControl13 = new XtraTabControl();
            xtraTabPage7 = new XtraTabPage();
            layoutControl4 = new LayoutControl();
            title = new TextEdit();
            introduction = new RtfEditControl();
            rtfEdit = new RtfEdit(components);
            layoutControlGroup4 = new LayoutControlGroup();
            layoutControlItem19 = new LayoutControlItem();
            layoutControlItem32 = new LayoutControlItem();
            xtraTabPage8 = new XtraTabPage();
            success = new RtfEditControl();
            successRtfEdit = new RtfEdit(components);
            xtraTabPage10 = new XtraTabPage();
            failed = new RtfEditControl();
            failedRtfEdit = new RtfEdit(components);
            ((ISupportInitialize)(tabControl13)).BeginInit();
            tabControl13.SuspendLayout();
            xtraTabPage7.SuspendLayout();
            ((ISupportInitialize)(layoutControl4)).BeginInit();
            layoutControl4.SuspendLayout();
            ((ISupportInitialize)(title.Properties)).BeginInit();
            introduction.SuspendLayout();
            ((ISupportInitialize)(layoutControlGroup4)).BeginInit();
            ((ISupportInitialize)(layoutControlItem19)).BeginInit();
            ((ISupportInitialize)(layoutControlItem32)).BeginInit();
            xtraTabPage8.SuspendLayout();
            success.SuspendLayout();
            xtraTabPage10.SuspendLayout();
            failed.SuspendLayout();
            SuspendLayout();
            // tabControl13
            tabControl13.Dock = DockStyle.Fill;
            tabControl13.HeaderLocation = TabHeaderLocation.Left;
            tabControl13.Location = new System.Drawing.Point(0, 0);
            tabControl13.Name = "tabControl13";
            tabControl13.SelectedTabPage = xtraTabPage7;
            tabControl13.Size = new System.Drawing.Size(1223, 658);
            tabControl13.TabIndex = 8;
            tabControl13.TabPages.AddRange(new XtraTabPage[] {
            xtraTabPage7,
            xtraTabPage8,
            xtraTabPage10});
            // 
            // xtraTabPage7
            // 
            xtraTabPage7.Controls.Add(layoutControl4);
            xtraTabPage7.Name = "xtraTabPage7";
            xtraTabPage7.Size = new System.Drawing.Size(1195, 652);
            xtraTabPage7.Text = "Introduction";
            // 
            // layoutControl4
            // 
            layoutControl4.Controls.Add(title);
            layoutControl4.Controls.Add(introduction);
            layoutControl4.Dock = DockStyle.Fill;
            layoutControl4.Location = new System.Drawing.Point(0, 0);
            layoutControl4.Name = "layoutControl4";
            layoutControl4.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl4.Root = layoutControlGroup4;
            layoutControl4.Size = new System.Drawing.Size(1195, 652);
            layoutControl4.TabIndex = 0;
            layoutControl4.Text = "layoutControl4";
            // 
            // title
            // 
            title.Location = new System.Drawing.Point(12, 28);
            title.Name = "title";
            title.Size = new System.Drawing.Size(1171, 20);
            title.StyleController = layoutControl4;
            title.TabIndex = 4;
            // 
            // introduction
            // 
            introduction.Controls.Add(rtfEdit);
            introduction.Location = new System.Drawing.Point(12, 52);
            introduction.Name = "introduction";
            introduction.Rtf = resources.GetString("introduction.Rtf");
            introduction.Size = new System.Drawing.Size(1171, 588);
            introduction.TabIndex = 5;
            // 
            // rtfEdit
            // 
            rtfEdit.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            rtfEdit.Dock = DockStyle.Fill;
            rtfEdit.Location = new System.Drawing.Point(0, 31);
            rtfEdit.Name = "rtfEdit";
            rtfEdit.Size = new System.Drawing.Size(1171, 557);
            rtfEdit.TabIndex = 0;
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] {
            layoutControlItem19,
            layoutControlItem32});
            layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Size = new System.Drawing.Size(1195, 652);
            layoutControlGroup4.Text = "layoutControlGroup4";
            layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            layoutControlItem19.Control = title;
            layoutControlItem19.CustomizationFormText = "Title";
            layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            layoutControlItem19.Name = "layoutControlItem19";
            layoutControlItem19.Size = new System.Drawing.Size(1175, 40);
            layoutControlItem19.Text = "Title";
			layoutControlItem19.TextLocation = DevExpress.Utils.Locations.Top;
			layoutControlItem19.TextSize = new System.Drawing.Size(20, 13);
			// 
			// layoutControlItem32
			// 
			layoutControlItem32.Control = introduction;
            layoutControlItem32.CustomizationFormText = "layoutControlItem32";
            layoutControlItem32.Location = new System.Drawing.Point(0, 40);
            layoutControlItem32.Name = "layoutControlItem32";
            layoutControlItem32.Size = new System.Drawing.Size(1175, 592);
            layoutControlItem32.Text = "layoutControlItem32";
            layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem32.TextToControlDistance = 0;
            layoutControlItem32.TextVisible = false;
            // 
            // xtraTabPage8
            // 
            xtraTabPage8.Controls.Add(success);
            xtraTabPage8.Name = "xtraTabPage8";
            xtraTabPage8.Size = new System.Drawing.Size(1195, 652);
            xtraTabPage8.Text = "Success Conclusion";
            // 
            // success
            // 
            success.Controls.Add(successRtfEdit);
            success.Dock = DockStyle.Fill;
            success.Location = new System.Drawing.Point(0, 0);
            success.Name = "success";
            success.Rtf = resources.GetString("success.Rtf");
            success.Size = new System.Drawing.Size(1195, 652);
            success.TabIndex = 6;
            // 
            // successRtfEdit
            // 
            successRtfEdit.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            successRtfEdit.Dock = DockStyle.Fill;
            successRtfEdit.Location = new System.Drawing.Point(0, 31);
            successRtfEdit.Name = "successRtfEdit";
            successRtfEdit.Size = new System.Drawing.Size(1195, 621);
            successRtfEdit.TabIndex = 0;
            // 
            // xtraTabPage10
            // 
            xtraTabPage10.Controls.Add(failed);
            xtraTabPage10.Name = "xtraTabPage10";
            xtraTabPage10.Size = new System.Drawing.Size(1195, 652);
            xtraTabPage10.Text = "Failed Conclusion";
            // 
            // failed
            // 
            failed.Controls.Add(failedRtfEdit);
            failed.Dock = DockStyle.Fill;
            failed.Location = new System.Drawing.Point(0, 0);
            failed.Name = "failed";
            failed.Rtf = resources.GetString("failed.Rtf");
            failed.Size = new System.Drawing.Size(1195, 652);
            failed.TabIndex = 0;
            // 
            // failedRtfEdit
            // 
            failedRtfEdit.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            failedRtfEdit.Dock = DockStyle.Fill;
            failedRtfEdit.Location = new System.Drawing.Point(0, 31);
            failedRtfEdit.Name = "failedRtfEdit";
            failedRtfEdit.Size = new System.Drawing.Size(1195, 621);
            failedRtfEdit.TabIndex = 0;
            // 
            // TestContentControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tabControl13);
            Name = "TestContentControl";
            Size = new System.Drawing.Size(1223, 658);
            ((ISupportInitialize)(tabControl13)).EndInit();
            tabControl13.ResumeLayout(false);
            xtraTabPage7.ResumeLayout(false);
            ((ISupportInitialize)(layoutControl4)).EndInit();
            layoutControl4.ResumeLayout(false);
            ((ISupportInitialize)(title.Properties)).EndInit();
            introduction.ResumeLayout(false);
            ((ISupportInitialize)(layoutControlGroup4)).EndInit();
            ((ISupportInitialize)(layoutControlItem19)).EndInit();
            ((ISupportInitialize)(layoutControlItem32)).EndInit();
            xtraTabPage8.ResumeLayout(false);
            success.ResumeLayout(false);
            xtraTabPage10.ResumeLayout(false);
            failed.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
