using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using PersistenceModel.Management.MasterData;

namespace DirectorApp.Controls
{
    partial class AuthorControl
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private IContainer components;

        private XPCollection xpCollectionUsers;
        private GridControl usersGrid;
        private GridView gridView1;
        private GridColumn colOid;
        private GridColumn colIsAuthor;
        private GridColumn colIsService;
        private GridColumn colIsAuditor;
        private GridColumn colIsAdmin;
        private GridColumn colFirstname;
        private GridColumn colSurname;
        private GridColumn colPrincipal;
        private UnitOfWork unitOfWork;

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
            // The unit of work is in no container, so it is disposed here.
            if (disposing)
                unitOfWork.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            xpCollectionUsers = new XPCollection();
            usersGrid = new GridControl();
            gridView1 = new GridView();
            colOid = new GridColumn();
            colIsAuthor = new GridColumn();
            colIsService = new GridColumn();
            colIsAuditor = new GridColumn();
            colIsAdmin = new GridColumn();
            colFirstname = new GridColumn();
            colSurname = new GridColumn();
            colPrincipal = new GridColumn();
            unitOfWork = new UnitOfWork();
            ((ISupportInitialize)(xpCollectionUsers)).BeginInit();
            ((ISupportInitialize)(usersGrid)).BeginInit();
            ((ISupportInitialize)(gridView1)).BeginInit();
            ((ISupportInitialize)(unitOfWork)).BeginInit();
            SuspendLayout();
            // 
            // xpCollectionUsers
            // 
            xpCollectionUsers.ObjectType = typeof(Author);
            xpCollectionUsers.Session = unitOfWork;
            // 
            // usersGrid
            // 
            usersGrid.DataSource = xpCollectionUsers;
            usersGrid.Dock = DockStyle.Fill;
            usersGrid.Location = new System.Drawing.Point(0, 0);
            usersGrid.MainView = gridView1;
            usersGrid.Name = "usersGrid";
            usersGrid.Size = new System.Drawing.Size(1093, 529);
            usersGrid.TabIndex = 2;
            usersGrid.ViewCollection.AddRange(new BaseView[] {
            gridView1});
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new GridColumn[] {
            colOid,
            colIsAuthor,
            colIsService,
            colIsAuditor,
            colIsAdmin,
            colFirstname,
            colSurname,
            colPrincipal});
            gridView1.GridControl = usersGrid;
            gridView1.Name = "gridView1";
            gridView1.OptionsDetail.AllowZoomDetail = false;
            gridView1.OptionsDetail.EnableMasterViewMode = false;
            gridView1.OptionsDetail.ShowDetailTabs = false;
            gridView1.OptionsView.ShowDetailButtons = false;
            gridView1.CellValueChanged += new CellValueChangedEventHandler(gridView1_CellValueChanged);
            // 
            // colOid
            // 
            colOid.FieldName = "Oid";
            colOid.Name = "colOid";
            // 
            // colIsAuthor
            // 
            colIsAuthor.FieldName = "IsAuthor";
            colIsAuthor.Name = "colIsAuthor";
            colIsAuthor.Visible = true;
            colIsAuthor.VisibleIndex = 3;
            // 
            // colIsService
            // 
            colIsService.FieldName = "IsService";
            colIsService.Name = "colIsService";
            colIsService.Visible = true;
            colIsService.VisibleIndex = 4;
            // 
            // colIsAuditor
            // 
            colIsAuditor.FieldName = "IsAuditor";
            colIsAuditor.Name = "colIsAuditor";
            colIsAuditor.Visible = true;
            colIsAuditor.VisibleIndex = 5;
            // 
            // colIsAdmin
            // 
            colIsAdmin.FieldName = "IsAdmin";
            colIsAdmin.Name = "colIsAdmin";
            colIsAdmin.Visible = true;
            colIsAdmin.VisibleIndex = 6;
            // 
            // colFirstname
            // 
            colFirstname.FieldName = "Firstname";
            colFirstname.Name = "colFirstname";
            colFirstname.Visible = true;
            colFirstname.VisibleIndex = 1;
            // 
            // colSurname
            // 
            colSurname.FieldName = "Surname";
            colSurname.Name = "colSurname";
            colSurname.Visible = true;
            colSurname.VisibleIndex = 2;
            // 
            // colPrincipal
            // 
            colPrincipal.FieldName = "Principal";
            colPrincipal.Name = "colPrincipal";
            colPrincipal.Visible = true;
            colPrincipal.VisibleIndex = 0;
            // 
            // AuthorControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(usersGrid);
            Name = "AuthorControl";
            Size = new System.Drawing.Size(1093, 529);
            ((ISupportInitialize)(xpCollectionUsers)).EndInit();
            ((ISupportInitialize)(usersGrid)).EndInit();
            ((ISupportInitialize)(gridView1)).EndInit();
            ((ISupportInitialize)(unitOfWork)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
