namespace C5.CRM.Client.MassDetection
{
    partial class FrmQuality
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtComplaint = new DevExpress.XtraEditors.MemoEdit();
            this.gcSmallType = new DevExpress.XtraGrid.GridControl();
            this.gvSmallType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCheckFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSmallTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSmallTypeScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtComments = new DevExpress.XtraEditors.MemoEdit();
            this.btnCommit = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // txtComplaint
            // 
            this.txtComplaint.Location = new System.Drawing.Point(12, 12);
            this.txtComplaint.Name = "txtComplaint";
            this.txtComplaint.Properties.ReadOnly = true;
            this.txtComplaint.Size = new System.Drawing.Size(560, 70);
            this.txtComplaint.TabIndex = 0;
            // 
            // gcSmallType
            // 
            this.gcSmallType.Location = new System.Drawing.Point(12, 90);
            this.gcSmallType.MainView = this.gvSmallType;
            this.gcSmallType.Name = "gcSmallType";
            this.gcSmallType.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gcSmallType.Size = new System.Drawing.Size(560, 250);
            this.gcSmallType.TabIndex = 1;
            this.gcSmallType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSmallType});
            // 
            // gvSmallType
            // 
            this.gvSmallType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCheckFlag,
            this.colSmallTypeName,
            this.colSmallTypeScore});
            this.gvSmallType.GridControl = this.gcSmallType;
            this.gvSmallType.Name = "gvSmallType";
            this.gvSmallType.OptionsView.ShowGroupPanel = false;
            // 
            // colCheckFlag
            // 
            this.colCheckFlag.Caption = "扣分";
            this.colCheckFlag.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colCheckFlag.FieldName = "CheckFlag";
            this.colCheckFlag.Name = "colCheckFlag";
            this.colCheckFlag.Visible = true;
            this.colCheckFlag.VisibleIndex = 0;
            this.colCheckFlag.Width = 50;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // colSmallTypeName
            // 
            this.colSmallTypeName.Caption = "质检小类";
            this.colSmallTypeName.FieldName = "SmallTypeName";
            this.colSmallTypeName.Name = "colSmallTypeName";
            this.colSmallTypeName.OptionsColumn.AllowEdit = false;
            this.colSmallTypeName.Visible = true;
            this.colSmallTypeName.VisibleIndex = 1;
            this.colSmallTypeName.Width = 380;
            // 
            // colSmallTypeScore
            // 
            this.colSmallTypeScore.Caption = "扣分值";
            this.colSmallTypeScore.FieldName = "SmallTypeScore";
            this.colSmallTypeScore.Name = "colSmallTypeScore";
            this.colSmallTypeScore.OptionsColumn.AllowEdit = false;
            this.colSmallTypeScore.Visible = true;
            this.colSmallTypeScore.VisibleIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 350);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "质检备注：";
            // 
            // txtComments
            // 
            this.txtComments.Location = new System.Drawing.Point(75, 348);
            this.txtComments.Name = "txtComments";
            this.txtComments.Size = new System.Drawing.Size(497, 50);
            this.txtComments.TabIndex = 3;
            // 
            // btnCommit
            // 
            this.btnCommit.Location = new System.Drawing.Point(404, 408);
            this.btnCommit.Name = "btnCommit";
            this.btnCommit.Size = new System.Drawing.Size(80, 25);
            this.btnCommit.TabIndex = 4;
            this.btnCommit.Text = "提交";
            this.btnCommit.Click += new System.EventHandler(this.btnCommit_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(492, 408);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 25);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmQuality
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 445);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnCommit);
            this.Controls.Add(this.txtComments);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.gcSmallType);
            this.Controls.Add(this.txtComplaint);
            this.Name = "FrmQuality";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "质检";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit txtComplaint;
        private DevExpress.XtraGrid.GridControl gcSmallType;
        protected DevExpress.XtraGrid.Views.Grid.GridView gvSmallType;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckFlag;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colSmallTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colSmallTypeScore;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit txtComments;
        private DevExpress.XtraEditors.SimpleButton btnCommit;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
