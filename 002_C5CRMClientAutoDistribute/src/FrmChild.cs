/*
 * A DevExpress form that shows a grid and a single button, and clicking the button closes the
 * form. The grid's lookup and text editors are registered in its repository so that columns can
 * use them.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace C5.CRM.Client.AutoDistribute
{
    public class FrmChild : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private GridControl grdChild;
        private GridView gdChildView;
        /// <summary>
        /// Each lookup editor is set with an empty NullText, so a cell with no value shows blank.
        /// </summary>
        private RepositoryItemLookUpEdit gccOrderType;
        private RepositoryItemLookUpEdit gccAccetpUserStatus;
        private RepositoryItemLookUpEdit gccAcceptUserCode;
        private RepositoryItemLookUpEdit gccAcceptLeaderCode;
        private RepositoryItemTextEdit txtAcceptUserCode;
        private SimpleButton btnSearch;

        public FrmChild()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmChild_Load(object sender, EventArgs e)
        {
          
        }

        private void LoadUserInfo()
        { 
 
        }

        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Closes the form without reading or changing any grid data.
            this.Close();
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended, and the grid and editors are bracketed by BeginInit and EndInit, so
        /// the settings apply together when setup finishes.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdChild = new GridControl();
            this.gdChildView = new GridView();
            this.gccOrderType = new RepositoryItemLookUpEdit();
            this.gccAccetpUserStatus = new RepositoryItemLookUpEdit();
            this.gccAcceptUserCode = new RepositoryItemLookUpEdit();
            this.gccAcceptLeaderCode = new RepositoryItemLookUpEdit();
            this.txtAcceptUserCode = new RepositoryItemTextEdit();
            this.btnSearch = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdChild)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdChildView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccAccetpUserStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccAcceptUserCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccAcceptLeaderCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcceptUserCode)).BeginInit();
            this.SuspendLayout();
            // 
            // grdChild
            // 
            this.grdChild.Location = new System.Drawing.Point(0, 0);
            this.grdChild.MainView = this.gdChildView;
            this.grdChild.Name = ResourceHost.StringTable.GetString(5748);
            this.grdChild.RepositoryItems.AddRange(new RepositoryItem[] {
            this.gccOrderType,
            this.gccAccetpUserStatus,
            this.gccAcceptUserCode,
            this.gccAcceptLeaderCode,
            this.txtAcceptUserCode});
            this.grdChild.Size = new System.Drawing.Size(772, 176);
            this.grdChild.TabIndex = 3;
            this.grdChild.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdChildView});
            // 
            // gdChildView
            // 
            this.gdChildView.GridControl = this.grdChild;
            this.gdChildView.Name = ResourceHost.StringTable.GetString(5768);
            this.gdChildView.OptionsView.ShowGroupPanel = false;
            // 
            // gccOrderType
            // 
            this.gccOrderType.AutoHeight = false;
            this.gccOrderType.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.gccOrderType.Name = ResourceHost.StringTable.GetString(3148);
            this.gccOrderType.NullText = "";
            // 
            // gccAccetpUserStatus
            // 
            this.gccAccetpUserStatus.AutoHeight = false;
            this.gccAccetpUserStatus.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.gccAccetpUserStatus.Name = ResourceHost.StringTable.GetString(3176);
            this.gccAccetpUserStatus.NullText = "";
            // 
            // gccAcceptUserCode
            // 
            this.gccAcceptUserCode.AutoHeight = false;
            this.gccAcceptUserCode.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.gccAcceptUserCode.Name = ResourceHost.StringTable.GetString(5794);
            this.gccAcceptUserCode.NullText = "";
            // 
            // gccAcceptLeaderCode
            // 
            this.gccAcceptLeaderCode.AutoHeight = false;
            this.gccAcceptLeaderCode.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.gccAcceptLeaderCode.Name = ResourceHost.StringTable.GetString(5832);
            this.gccAcceptLeaderCode.NullText = "";
            // 
            // txtAcceptUserCode
            // 
            this.txtAcceptUserCode.AutoHeight = false;
            this.txtAcceptUserCode.Name = ResourceHost.StringTable.GetString(5874);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(333, 230);
            this.btnSearch.Name = ResourceHost.StringTable.GetString(2466);
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 13;
            this.btnSearch.Text = ResourceHost.StringTable.GetString(2488);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // FrmChild
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(772, 367);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.grdChild);
            this.Name = ResourceHost.StringTable.GetString(5912);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ResourceHost.StringTable.GetString(5912);
            this.Load += new System.EventHandler(this.FrmChild_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdChild)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdChildView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccAccetpUserStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccAcceptUserCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccAcceptLeaderCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcceptUserCode)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
