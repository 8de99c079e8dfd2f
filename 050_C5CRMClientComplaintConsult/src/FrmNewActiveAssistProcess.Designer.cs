namespace C5.CRM.Client.ComplaintConsult
{
	partial class FrmNewActiveAssistProcess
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

		#region 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
			this.gcComplaintStation = new DevExpress.XtraGrid.GridControl();
			this.gvComplaintStation = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colComplaintId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colComplaintStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gccbComplaintStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.colLiablityStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gccbLiablityStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.colComplaintFlag = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gccbComplaintFlag = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.colSendStationFlag = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gccbSendStationFlag = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.colActivedAssistState = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gccbActiveAssistStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.colActiveAssistReason = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gccbAssistReason = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.colReplyContent = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAssistPercent = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnAddAssistStation = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.gcComplaintStation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvComplaintStation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbComplaintStationCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbLiablityStationCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbComplaintFlag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbSendStationFlag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbActiveAssistStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbAssistReason)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl3.Location = new System.Drawing.Point(321, 14);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(120, 17);
			this.labelControl3.TabIndex = 226;
			this.labelControl3.Text = "主动介入工单详情";
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(405, 340);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(65, 25);
			this.btnCancel.TabIndex = 425;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnConfirm
			// 
			this.btnConfirm.Location = new System.Drawing.Point(304, 340);
			this.btnConfirm.Name = "btnConfirm";
			this.btnConfirm.Size = new System.Drawing.Size(65, 25);
			this.btnConfirm.TabIndex = 424;
			this.btnConfirm.Text = "确认";
			this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
			// 
			// gcComplaintStation
			// 
			this.gcComplaintStation.Location = new System.Drawing.Point(6, 43);
			this.gcComplaintStation.MainView = this.gvComplaintStation;
			this.gcComplaintStation.Name = "gcComplaintStation";
			this.gcComplaintStation.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccbComplaintStationCode,
            this.gccbComplaintFlag,
            this.gccbSendStationFlag,
            this.gccbAssistReason,
            this.gccbActiveAssistStatus,
            this.gccbLiablityStationCode});
			this.gcComplaintStation.Size = new System.Drawing.Size(903, 286);
			this.gcComplaintStation.TabIndex = 435;
			this.gcComplaintStation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComplaintStation});
			// 
			// gvComplaintStation
			// 
			this.gvComplaintStation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colComplaintId,
            this.colComplaintStationCode,
            this.colLiablityStationCode,
            this.colComplaintFlag,
            this.colSendStationFlag,
            this.colActivedAssistState,
            this.colActiveAssistReason,
            this.colReplyContent,
            this.colAssistPercent});
			this.gvComplaintStation.GridControl = this.gcComplaintStation;
			this.gvComplaintStation.Name = "gvComplaintStation";
			this.gvComplaintStation.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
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
			this.colComplaintStationCode.Width = 137;
			// 
			// gccbComplaintStationCode
			// 
			this.gccbComplaintStationCode.AutoHeight = false;
			this.gccbComplaintStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gccbComplaintStationCode.Name = "gccbComplaintStationCode";
			// 
			// colLiablityStationCode
			// 
			this.colLiablityStationCode.Caption = "网点名称";
			this.colLiablityStationCode.ColumnEdit = this.gccbLiablityStationCode;
			this.colLiablityStationCode.FieldName = "LiablityStationCode";
			this.colLiablityStationCode.Name = "colLiablityStationCode";
			this.colLiablityStationCode.OptionsColumn.AllowEdit = false;
			this.colLiablityStationCode.Visible = true;
			this.colLiablityStationCode.VisibleIndex = 0;
			this.colLiablityStationCode.Width = 89;
			// 
			// gccbLiablityStationCode
			// 
			this.gccbLiablityStationCode.AutoHeight = false;
			this.gccbLiablityStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gccbLiablityStationCode.Name = "gccbLiablityStationCode";
			// 
			// colComplaintFlag
			// 
			this.colComplaintFlag.Caption = "被投诉标识";
			this.colComplaintFlag.ColumnEdit = this.gccbComplaintFlag;
			this.colComplaintFlag.Name = "colComplaintFlag";
			this.colComplaintFlag.OptionsColumn.AllowEdit = false;
			this.colComplaintFlag.OptionsColumn.ReadOnly = true;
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
			this.colSendStationFlag.Name = "colSendStationFlag";
			this.colSendStationFlag.OptionsColumn.AllowEdit = false;
			this.colSendStationFlag.OptionsColumn.ReadOnly = true;
			this.colSendStationFlag.Width = 56;
			// 
			// gccbSendStationFlag
			// 
			this.gccbSendStationFlag.AutoHeight = false;
			this.gccbSendStationFlag.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gccbSendStationFlag.Name = "gccbSendStationFlag";
			// 
			// colActivedAssistState
			// 
			this.colActivedAssistState.Caption = "是否超时介入";
			this.colActivedAssistState.ColumnEdit = this.gccbActiveAssistStatus;
			this.colActivedAssistState.FieldName = "ActivedAssistState";
			this.colActivedAssistState.Name = "colActivedAssistState";
			this.colActivedAssistState.Visible = true;
			this.colActivedAssistState.VisibleIndex = 1;
			this.colActivedAssistState.Width = 80;
			// 
			// gccbActiveAssistStatus
			// 
			this.gccbActiveAssistStatus.AutoHeight = false;
			this.gccbActiveAssistStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gccbActiveAssistStatus.Name = "gccbActiveAssistStatus";
			// 
			// colActiveAssistReason
			// 
			this.colActiveAssistReason.Caption = "介入原因";
			this.colActiveAssistReason.ColumnEdit = this.gccbAssistReason;
			this.colActiveAssistReason.FieldName = "ActiveAssistReason";
			this.colActiveAssistReason.Name = "colActiveAssistReason";
			this.colActiveAssistReason.Visible = true;
			this.colActiveAssistReason.VisibleIndex = 2;
			this.colActiveAssistReason.Width = 170;
			// 
			// gccbAssistReason
			// 
			this.gccbAssistReason.AutoHeight = false;
			this.gccbAssistReason.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gccbAssistReason.Name = "gccbAssistReason";
			// 
			// colReplyContent
			// 
			this.colReplyContent.Caption = "回复内容";
			this.colReplyContent.FieldName = "Remark";
			this.colReplyContent.Name = "colReplyContent";
			this.colReplyContent.Visible = true;
			this.colReplyContent.VisibleIndex = 4;
			this.colReplyContent.Width = 293;
			// 
			// colAssistPercent
			// 
			this.colAssistPercent.Caption = "介入责任比例";
			this.colAssistPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colAssistPercent.FieldName = "AssistPercent";
			this.colAssistPercent.Name = "colAssistPercent";
			this.colAssistPercent.Visible = true;
			this.colAssistPercent.VisibleIndex = 3;
			this.colAssistPercent.Width = 82;
			// 
			// btnAddAssistStation
			// 
			this.btnAddAssistStation.Location = new System.Drawing.Point(506, 340);
			this.btnAddAssistStation.Name = "btnAddAssistStation";
			this.btnAddAssistStation.Size = new System.Drawing.Size(84, 25);
			this.btnAddAssistStation.TabIndex = 436;
			this.btnAddAssistStation.Text = "新增介入网点";
			this.btnAddAssistStation.Click += new System.EventHandler(this.btnAddAssistStation_Click);
			// 
			// FrmNewActiveAssistProcess
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(914, 377);
			this.Controls.Add(this.btnAddAssistStation);
			this.Controls.Add(this.gcComplaintStation);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnConfirm);
			this.Controls.Add(this.labelControl3);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmNewActiveAssistProcess";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "主动介入工单详情";
			this.Load += new System.EventHandler(this.FrmActiveAssistProcess_Load);
			((System.ComponentModel.ISupportInitialize)(this.gcComplaintStation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvComplaintStation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbComplaintStationCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbLiablityStationCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbComplaintFlag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbSendStationFlag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbActiveAssistStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbAssistReason)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
