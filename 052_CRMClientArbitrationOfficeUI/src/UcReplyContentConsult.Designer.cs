namespace CRM.Client.ArbitrationOffice.UI
{
    partial class UcReplyContentConsult
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gcReply = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReplyStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReplyUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReplyUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReplyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConsultPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReplyContent = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcReply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gcReply
            // 
            this.gcReply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcReply.Location = new System.Drawing.Point(0, 0);
            this.gcReply.MainView = this.gridView1;
            this.gcReply.Name = "gcReply";
            this.gcReply.Size = new System.Drawing.Size(892, 300);
            this.gcReply.TabIndex = 0;
            this.gcReply.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReplyStationName,
            this.colReplyUserCode,
            this.colReplyUserName,
            this.colReplyTime,
            this.colConsultPrice,
            this.colReplyContent});
            this.gridView1.GridControl = this.gcReply;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colReplyStationName
            // 
            this.colReplyStationName.Caption = "回复网点";
            this.colReplyStationName.FieldName = "ReplyStationName";
            this.colReplyStationName.Name = "colReplyStationName";
            this.colReplyStationName.Visible = true;
            this.colReplyStationName.VisibleIndex = 0;
            this.colReplyStationName.Width = 120;
            // 
            // colReplyUserCode
            // 
            this.colReplyUserCode.Caption = "回复人编号";
            this.colReplyUserCode.FieldName = "ReplyUserCode";
            this.colReplyUserCode.Name = "colReplyUserCode";
            this.colReplyUserCode.Visible = true;
            this.colReplyUserCode.VisibleIndex = 1;
            this.colReplyUserCode.Width = 90;
            // 
            // colReplyUserName
            // 
            this.colReplyUserName.Caption = "回复人";
            this.colReplyUserName.FieldName = "ReplyUserName";
            this.colReplyUserName.Name = "colReplyUserName";
            this.colReplyUserName.Visible = true;
            this.colReplyUserName.VisibleIndex = 2;
            this.colReplyUserName.Width = 90;
            // 
            // colReplyTime
            // 
            this.colReplyTime.Caption = "回复时间";
            this.colReplyTime.FieldName = "ReplyTime";
            this.colReplyTime.Name = "colReplyTime";
            this.colReplyTime.Visible = true;
            this.colReplyTime.VisibleIndex = 3;
            this.colReplyTime.Width = 130;
            // 
            // colConsultPrice
            // 
            this.colConsultPrice.Caption = "协商金额";
            this.colConsultPrice.FieldName = "ConsultPrice";
            this.colConsultPrice.Name = "colConsultPrice";
            this.colConsultPrice.Visible = true;
            this.colConsultPrice.VisibleIndex = 4;
            this.colConsultPrice.Width = 80;
            // 
            // colReplyContent
            // 
            this.colReplyContent.Caption = "回复内容";
            this.colReplyContent.FieldName = "ReplyContent";
            this.colReplyContent.Name = "colReplyContent";
            this.colReplyContent.Visible = true;
            this.colReplyContent.VisibleIndex = 5;
            this.colReplyContent.Width = 400;
            // 
            // UcReplyContentConsult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcReply);
            this.Name = "UcReplyContentConsult";
            this.Size = new System.Drawing.Size(892, 300);
            ((System.ComponentModel.ISupportInitialize)(this.gcReply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gcReply;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colReplyStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colReplyUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colReplyUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colReplyTime;
        private DevExpress.XtraGrid.Columns.GridColumn colConsultPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colReplyContent;
    }
}
