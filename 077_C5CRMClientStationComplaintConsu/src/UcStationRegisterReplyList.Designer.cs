namespace C5.CRM.Client.StationComplaintConsult
{
    partial class UcStationRegisterReplyList
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.gcComplaintStationReplay = new DevExpress.XtraGrid.GridControl();
            this.gvComplaintStationReplay = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReplyUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReplyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReplyStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReplyContent = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaintStationReplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintStationReplay)).BeginInit();
            this.SuspendLayout();
            // 
            // gcComplaintStationReplay
            // 
            this.gcComplaintStationReplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcComplaintStationReplay.Location = new System.Drawing.Point(0, 0);
            this.gcComplaintStationReplay.MainView = this.gvComplaintStationReplay;
            this.gcComplaintStationReplay.Name = "gcComplaintStationReplay";
            this.gcComplaintStationReplay.Size = new System.Drawing.Size(408, 335);
            this.gcComplaintStationReplay.TabIndex = 0;
            this.gcComplaintStationReplay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComplaintStationReplay});
            // 
            // gvComplaintStationReplay
            // 
            this.gvComplaintStationReplay.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReplyUserName,
            this.colReplyTime,
            this.colReplyStationCode,
            this.colReplyContent});
            this.gvComplaintStationReplay.GridControl = this.gcComplaintStationReplay;
            this.gvComplaintStationReplay.Name = "gvComplaintStationReplay";
            this.gvComplaintStationReplay.OptionsBehavior.Editable = false;
            this.gvComplaintStationReplay.OptionsView.ShowGroupPanel = false;
            // 
            // colReplyUserName
            // 
            this.colReplyUserName.Caption = "回复人";
            this.colReplyUserName.FieldName = "ReplyUserName";
            this.colReplyUserName.Name = "colReplyUserName";
            this.colReplyUserName.Visible = true;
            this.colReplyUserName.VisibleIndex = 0;
            // 
            // colReplyTime
            // 
            this.colReplyTime.Caption = "回复时间";
            this.colReplyTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colReplyTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colReplyTime.FieldName = "ReplyTime";
            this.colReplyTime.Name = "colReplyTime";
            this.colReplyTime.Visible = true;
            this.colReplyTime.VisibleIndex = 1;
            // 
            // colReplyStationCode
            // 
            this.colReplyStationCode.Caption = "网点代码";
            this.colReplyStationCode.FieldName = "ReplyStationCode";
            this.colReplyStationCode.Name = "colReplyStationCode";
            this.colReplyStationCode.Visible = true;
            this.colReplyStationCode.VisibleIndex = 2;
            // 
            // colReplyContent
            // 
            this.colReplyContent.Caption = "回复内容";
            this.colReplyContent.FieldName = "ReplyContent";
            this.colReplyContent.Name = "colReplyContent";
            this.colReplyContent.Visible = true;
            this.colReplyContent.VisibleIndex = 3;
            // 
            // UcStationRegisterReplyList
            // 
            this.Controls.Add(this.gcComplaintStationReplay);
            this.Name = "UcStationRegisterReplyList";
            this.Size = new System.Drawing.Size(408, 335);
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaintStationReplay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintStationReplay)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcComplaintStationReplay;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComplaintStationReplay;
        private DevExpress.XtraGrid.Columns.GridColumn colReplyUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colReplyTime;
        private DevExpress.XtraGrid.Columns.GridColumn colReplyStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colReplyContent;
    }
}
