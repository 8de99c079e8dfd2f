namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    partial class UcComplaintReplyListBack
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gcComplaintStationReplay = new DevExpress.XtraGrid.GridControl();
            this.advBandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcReplyUserCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colReplyUserName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colReplyTime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colReplyStationCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcProcessStationName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gccbStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colReplyContent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaintStationReplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemRichTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gcComplaintStationReplay
            // 
            this.gcComplaintStationReplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcComplaintStationReplay.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gcComplaintStationReplay.Location = new System.Drawing.Point(0, 0);
            this.gcComplaintStationReplay.MainView = this.advBandedGridView1;
            this.gcComplaintStationReplay.Name = "gcComplaintStationReplay";
            this.gcComplaintStationReplay.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemRichTextEdit1,
            this.gccbStation});
            this.gcComplaintStationReplay.Size = new System.Drawing.Size(646, 173);
            this.gcComplaintStationReplay.TabIndex = 2;
            this.gcComplaintStationReplay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedGridView1});
            // 
            // advBandedGridView1
            // 
            this.advBandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.advBandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gcReplyUserCode,
            this.colReplyUserName,
            this.colReplyTime,
            this.colReplyStationCode,
            this.gcProcessStationName,
            this.colReplyContent});
            this.advBandedGridView1.GridControl = this.gcComplaintStationReplay;
            this.advBandedGridView1.Name = "advBandedGridView1";
            this.advBandedGridView1.OptionsView.ColumnAutoWidth = true;
            this.advBandedGridView1.OptionsView.ShowBands = false;
            this.advBandedGridView1.OptionsView.ShowColumnHeaders = false;
            this.advBandedGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Columns.Add(this.gcReplyUserCode);
            this.gridBand1.Columns.Add(this.colReplyUserName);
            this.gridBand1.Columns.Add(this.colReplyTime);
            this.gridBand1.Columns.Add(this.colReplyStationCode);
            this.gridBand1.Columns.Add(this.gcProcessStationName);
            this.gridBand1.Columns.Add(this.colReplyContent);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 382;
            // 
            // gcReplyUserCode
            // 
            this.gcReplyUserCode.Caption = "帐号";
            this.gcReplyUserCode.FieldName = "ReplyUserCode";
            this.gcReplyUserCode.Name = "gcReplyUserCode";
            this.gcReplyUserCode.OptionsColumn.AllowEdit = false;
            this.gcReplyUserCode.Visible = true;
            this.gcReplyUserCode.Width = 76;
            // 
            // colReplyUserName
            // 
            this.colReplyUserName.Caption = "姓名";
            this.colReplyUserName.FieldName = "ReplyUserName";
            this.colReplyUserName.Name = "colReplyUserName";
            this.colReplyUserName.OptionsColumn.AllowEdit = false;
            this.colReplyUserName.Visible = true;
            this.colReplyUserName.Width = 76;
            // 
            // colReplyTime
            // 
            this.colReplyTime.Caption = "回复时间";
            this.colReplyTime.DisplayFormat.FormatString = "DateTime \"yyyy-MM-dd HH:mm:ss\"";
            this.colReplyTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colReplyTime.FieldName = "ReplyTime";
            this.colReplyTime.Name = "colReplyTime";
            this.colReplyTime.OptionsColumn.AllowEdit = false;
            this.colReplyTime.Visible = true;
            this.colReplyTime.Width = 76;
            // 
            // colReplyStationCode
            // 
            this.colReplyStationCode.Caption = "公司代码";
            this.colReplyStationCode.FieldName = "ReplyStationCode";
            this.colReplyStationCode.Name = "colReplyStationCode";
            this.colReplyStationCode.OptionsColumn.AllowEdit = false;
            this.colReplyStationCode.RowIndex = 1;
            this.colReplyStationCode.Visible = true;
            this.colReplyStationCode.Width = 76;
            // 
            // gcProcessStationName
            // 
            this.gcProcessStationName.Caption = "公司名称";
            this.gcProcessStationName.ColumnEdit = this.gccbStation;
            this.gcProcessStationName.FieldName = "ReplyStationCode";
            this.gcProcessStationName.Name = "gcProcessStationName";
            this.gcProcessStationName.OptionsColumn.AllowEdit = false;
            this.gcProcessStationName.RowIndex = 1;
            this.gcProcessStationName.Visible = true;
            this.gcProcessStationName.Width = 78;
            // 
            // gccbStation
            // 
            this.gccbStation.AutoHeight = false;
            this.gccbStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbStation.Name = "gccbStation";
            // 
            // colReplyContent
            // 
            this.colReplyContent.Caption = "处理信息";
            this.colReplyContent.ColumnEdit = repositoryItemRichTextEdit1;
            this.colReplyContent.FieldName = "ReplyContent";
            this.colReplyContent.Name = "colReplyContent";
            this.colReplyContent.OptionsColumn.AllowEdit = false;
            this.colReplyContent.RowCount = 2;
            this.colReplyContent.RowIndex = 2;
            this.colReplyContent.Visible = true;
            this.colReplyContent.Width = 382;
            // 
            // repositoryItemRichTextEdit1
            // 
            repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // UcComplaintReplyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcComplaintStationReplay);
            this.Name = "UcComplaintReplyList";
            this.Size = new System.Drawing.Size(646, 173);
            this.Load += new System.EventHandler(this.UcComplaintReply_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaintStationReplay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemRichTextEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcComplaintStationReplay;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcReplyUserCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReplyUserName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReplyTime;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReplyStationCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcProcessStationName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReplyContent;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStation;
    }
}
