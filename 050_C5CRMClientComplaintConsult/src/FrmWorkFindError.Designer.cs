namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmWorkFindError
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
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.gcComplaintStation = new DevExpress.XtraGrid.GridControl();
            this.gvComplaintStation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintFlag = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colSendStationFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbSendStationFlag = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCorrectErrorType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbCorrectErrorType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaintStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSendStationFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbCorrectErrorType)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(392, 340);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 25);
            this.btnCancel.TabIndex = 434;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(284, 340);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(65, 25);
            this.btnConfirm.TabIndex = 433;
            this.btnConfirm.Text = "确认";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // gcComplaintStation
            // 
            this.gcComplaintStation.Location = new System.Drawing.Point(11, 46);
            this.gcComplaintStation.MainView = this.gvComplaintStation;
            this.gcComplaintStation.Name = "gcComplaintStation";
            this.gcComplaintStation.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccbComplaintStationCode,
            this.gccbComplaintFlag,
            this.gccbSendStationFlag,
            this.gccbCorrectErrorType});
            this.gcComplaintStation.Size = new System.Drawing.Size(767, 286);
            this.gcComplaintStation.TabIndex = 437;
            this.gcComplaintStation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComplaintStation});
            // 
            // gvComplaintStation
            // 
            this.gvComplaintStation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colComplaintId,
            this.colComplaintStationCode,
            this.colComplaintFlag,
            this.colSendStationFlag,
            this.colCorrectErrorType,
            this.colRemark});
            this.gvComplaintStation.GridControl = this.gcComplaintStation;
            this.gvComplaintStation.Name = "gvComplaintStation";
            this.gvComplaintStation.OptionsDetail.EnableMasterViewMode = false;
            this.gvComplaintStation.OptionsDetail.ShowDetailTabs = false;
            this.gvComplaintStation.OptionsView.ColumnAutoWidth = false;
            this.gvComplaintStation.OptionsView.ShowGroupPanel = false;
            this.gvComplaintStation.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvComplaintStation_RowCellStyle);
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colComplaintId
            // 
            this.colComplaintId.Caption = "ComplaintId";
            this.colComplaintId.FieldName = "ComplaintId";
            this.colComplaintId.Name = "colComplaintId";
            // 
            // colComplaintStationCode
            // 
            this.colComplaintStationCode.Caption = "网点名称";
            this.colComplaintStationCode.ColumnEdit = this.gccbComplaintStationCode;
            this.colComplaintStationCode.FieldName = "ComplaintStationCode";
            this.colComplaintStationCode.Name = "colComplaintStationCode";
            this.colComplaintStationCode.OptionsColumn.AllowEdit = false;
            this.colComplaintStationCode.OptionsColumn.ReadOnly = true;
            this.colComplaintStationCode.Visible = true;
            this.colComplaintStationCode.VisibleIndex = 0;
            this.colComplaintStationCode.Width = 137;
            // 
            // gccbComplaintStationCode
            // 
            this.gccbComplaintStationCode.AutoHeight = false;
            this.gccbComplaintStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintStationCode.Name = "gccbComplaintStationCode";
            // 
            // colComplaintFlag
            // 
            this.colComplaintFlag.Caption = "被投诉标识";
            this.colComplaintFlag.ColumnEdit = this.gccbComplaintFlag;
            this.colComplaintFlag.FieldName = "ComplaintFlag";
            this.colComplaintFlag.Name = "colComplaintFlag";
            this.colComplaintFlag.OptionsColumn.AllowEdit = false;
            this.colComplaintFlag.OptionsColumn.ReadOnly = true;
            this.colComplaintFlag.Visible = true;
            this.colComplaintFlag.VisibleIndex = 1;
            this.colComplaintFlag.Width = 67;
            // 
            // gccbComplaintFlag
            // 
            this.gccbComplaintFlag.AutoHeight = false;
            this.gccbComplaintFlag.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintFlag.Name = "gccbComplaintFlag";
            // 
            // colSendStationFlag
            // 
            this.colSendStationFlag.Caption = "始发标识";
            this.colSendStationFlag.ColumnEdit = this.gccbSendStationFlag;
            this.colSendStationFlag.FieldName = "SendStationFlag";
            this.colSendStationFlag.Name = "colSendStationFlag";
            this.colSendStationFlag.OptionsColumn.AllowEdit = false;
            this.colSendStationFlag.OptionsColumn.ReadOnly = true;
            this.colSendStationFlag.Visible = true;
            this.colSendStationFlag.VisibleIndex = 2;
            this.colSendStationFlag.Width = 56;
            // 
            // gccbSendStationFlag
            // 
            this.gccbSendStationFlag.AutoHeight = false;
            this.gccbSendStationFlag.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbSendStationFlag.Name = "gccbSendStationFlag";
            // 
            // colCorrectErrorType
            // 
            this.colCorrectErrorType.Caption = "纠错类型";
            this.colCorrectErrorType.ColumnEdit = this.gccbCorrectErrorType;
            this.colCorrectErrorType.FieldName = "CorrectErrorType";
            this.colCorrectErrorType.Name = "colCorrectErrorType";
            this.colCorrectErrorType.Visible = true;
            this.colCorrectErrorType.VisibleIndex = 3;
            this.colCorrectErrorType.Width = 170;
            // 
            // gccbCorrectErrorType
            // 
            this.gccbCorrectErrorType.AutoHeight = false;
            this.gccbCorrectErrorType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbCorrectErrorType.Name = "gccbCorrectErrorType";
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "ReplyContent";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 4;
            this.colRemark.Width = 293;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(327, 17);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(90, 17);
            this.labelControl3.TabIndex = 436;
            this.labelControl3.Text = "纠错工单详情";
            // 
            // FrmWorkFindError
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 377);
            this.Controls.Add(this.gcComplaintStation);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.Name = "FrmWorkFindError";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "投诉工单纠错";
            this.Load += new System.EventHandler(this.FrmWorkFindError_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaintStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSendStationFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbCorrectErrorType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        protected DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraGrid.GridControl gcComplaintStation;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComplaintStation;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintId;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintFlag;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintFlag;
        private DevExpress.XtraGrid.Columns.GridColumn colSendStationFlag;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbSendStationFlag;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectErrorType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbCorrectErrorType;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        protected DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
