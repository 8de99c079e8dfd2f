namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmActiveAssistProcess
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.colComplaintFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintFlag = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colSendStationFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbSendStationFlag = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colIsActiveAssist = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActiveAssistReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbAssistReason = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colReplyContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaintStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSendStationFlag)).BeginInit();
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
            this.gccbAssistReason});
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
            this.colComplaintFlag,
            this.colSendStationFlag,
            this.colIsActiveAssist,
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
            // colIsActiveAssist
            // 
            this.colIsActiveAssist.Caption = "是否超时介入";
            this.colIsActiveAssist.FieldName = "StringIsActivedAssist";
            this.colIsActiveAssist.Name = "colIsActiveAssist";
            this.colIsActiveAssist.Visible = true;
            this.colIsActiveAssist.VisibleIndex = 3;
            this.colIsActiveAssist.Width = 80;
            // 
            // colActiveAssistReason
            // 
            this.colActiveAssistReason.Caption = "介入原因";
            this.colActiveAssistReason.ColumnEdit = this.gccbAssistReason;
            this.colActiveAssistReason.FieldName = "ActiveAssistReason";
            this.colActiveAssistReason.Name = "colActiveAssistReason";
            this.colActiveAssistReason.Visible = true;
            this.colActiveAssistReason.VisibleIndex = 4;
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
            this.colReplyContent.FieldName = "ReplyContent";
            this.colReplyContent.Name = "colReplyContent";
            this.colReplyContent.Visible = true;
            this.colReplyContent.VisibleIndex = 6;
            this.colReplyContent.Width = 293;
            // 
            // colAssistPercent
            // 
            this.colAssistPercent.Caption = "介入责任比例";
            this.colAssistPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAssistPercent.FieldName = "AssistPercent";
            this.colAssistPercent.Name = "colAssistPercent";
            this.colAssistPercent.Visible = true;
            this.colAssistPercent.VisibleIndex = 5;
            this.colAssistPercent.Width = 82;
            // 
            // FrmActiveAssistProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 377);
            this.Controls.Add(this.gcComplaintStation);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.labelControl3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmActiveAssistProcess";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "主动介入工单详情";
            this.Load += new System.EventHandler(this.FrmActiveAssistProcess_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaintStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSendStationFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAssistReason)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        protected DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraGrid.GridControl gcComplaintStation;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComplaintStation;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintId;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintFlag;
        private DevExpress.XtraGrid.Columns.GridColumn colSendStationFlag;
        private DevExpress.XtraGrid.Columns.GridColumn colActiveAssistReason;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintFlag;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbSendStationFlag;
        private DevExpress.XtraGrid.Columns.GridColumn colReplyContent;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbAssistReason;
        private DevExpress.XtraGrid.Columns.GridColumn colIsActiveAssist;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistPercent;
    }
}
