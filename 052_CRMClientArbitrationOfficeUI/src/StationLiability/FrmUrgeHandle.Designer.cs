namespace CRM.Client.ArbitrationOffice.UI.StationLiability
{
    partial class FrmUrgeHandle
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
            this.gcUrge = new DevExpress.XtraGrid.GridControl();
            this.gvUrge = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArbitrageUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArbitrageDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiabilityStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReplyContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReplyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.lblReplyContent = new DevExpress.XtraEditors.LabelControl();
            this.txtReplyContent = new DevExpress.XtraEditors.MemoEdit();
            this.btnReply = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcUrge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUrge)).BeginInit();
            this.SuspendLayout();
            // 
            // gcUrge
            // 
            this.gcUrge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUrge.Location = new System.Drawing.Point(0, 0);
            this.gcUrge.MainView = this.gvUrge;
            this.gcUrge.Name = "gcUrge";
            this.gcUrge.Size = new System.Drawing.Size(760, 260);
            this.gcUrge.TabIndex = 0;
            this.gcUrge.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUrge});
            // 
            // gvUrge
            // 
            this.gvUrge.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colContent,
            this.colArbitrageUserName,
            this.colArbitrageDate,
            this.colLiabilityStationName,
            this.colReplyContent,
            this.colReplyDate});
            this.gvUrge.GridControl = this.gcUrge;
            this.gvUrge.Name = "gvUrge";
            this.gvUrge.OptionsBehavior.Editable = false;
            this.gvUrge.OptionsView.ColumnAutoWidth = false;
            this.gvUrge.OptionsView.ShowGroupPanel = false;
            // 
            // colContent
            // 
            this.colContent.Caption = "督办内容";
            this.colContent.FieldName = "Content";
            this.colContent.Name = "colContent";
            this.colContent.Visible = true;
            this.colContent.VisibleIndex = 0;
            this.colContent.Width = 220;
            // 
            // colArbitrageUserName
            // 
            this.colArbitrageUserName.Caption = "督办人";
            this.colArbitrageUserName.FieldName = "ArbitrageUserName";
            this.colArbitrageUserName.Name = "colArbitrageUserName";
            this.colArbitrageUserName.Visible = true;
            this.colArbitrageUserName.VisibleIndex = 1;
            this.colArbitrageUserName.Width = 80;
            // 
            // colArbitrageDate
            // 
            this.colArbitrageDate.Caption = "督办时间";
            this.colArbitrageDate.FieldName = "ArbitrageDate";
            this.colArbitrageDate.Name = "colArbitrageDate";
            this.colArbitrageDate.Visible = true;
            this.colArbitrageDate.VisibleIndex = 2;
            this.colArbitrageDate.Width = 130;
            // 
            // colLiabilityStationName
            // 
            this.colLiabilityStationName.Caption = "责任网点";
            this.colLiabilityStationName.FieldName = "LiabilityStationName";
            this.colLiabilityStationName.Name = "colLiabilityStationName";
            this.colLiabilityStationName.Visible = true;
            this.colLiabilityStationName.VisibleIndex = 3;
            this.colLiabilityStationName.Width = 110;
            // 
            // colReplyContent
            // 
            this.colReplyContent.Caption = "回复内容";
            this.colReplyContent.FieldName = "ReplyContent";
            this.colReplyContent.Name = "colReplyContent";
            this.colReplyContent.Visible = true;
            this.colReplyContent.VisibleIndex = 4;
            this.colReplyContent.Width = 200;
            // 
            // colReplyDate
            // 
            this.colReplyDate.Caption = "回复时间";
            this.colReplyDate.FieldName = "ReplyDate";
            this.colReplyDate.Name = "colReplyDate";
            this.colReplyDate.Visible = true;
            this.colReplyDate.VisibleIndex = 5;
            this.colReplyDate.Width = 130;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.lblReplyContent);
            this.panelBottom.Controls.Add(this.txtReplyContent);
            this.panelBottom.Controls.Add(this.btnReply);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Height = 90;
            this.panelBottom.Name = "panelBottom";
            // 
            // lblReplyContent
            // 
            this.lblReplyContent.Location = new System.Drawing.Point(12, 12);
            this.lblReplyContent.Name = "lblReplyContent";
            this.lblReplyContent.Text = "回复内容：";
            // 
            // txtReplyContent
            // 
            this.txtReplyContent.Location = new System.Drawing.Point(80, 10);
            this.txtReplyContent.Name = "txtReplyContent";
            this.txtReplyContent.Size = new System.Drawing.Size(560, 70);
            // 
            // btnReply
            // 
            this.btnReply.Location = new System.Drawing.Point(660, 57);
            this.btnReply.Name = "btnReply";
            this.btnReply.Size = new System.Drawing.Size(80, 23);
            this.btnReply.Text = "回复督办";
            this.btnReply.Click += new System.EventHandler(this.btnReply_Click);
            // 
            // FrmUrgeHandle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcUrge);
            this.Controls.Add(this.panelBottom);
            this.Load += new System.EventHandler(this.FrmUrgeHandle_Load);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "督办处理";
            this.Name = "FrmUrgeHandle";
            this.ClientSize = new System.Drawing.Size(760, 350);
            ((System.ComponentModel.ISupportInitialize)(this.gcUrge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUrge)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gcUrge;
        private System.Windows.Forms.Panel panelBottom;
        private DevExpress.XtraEditors.LabelControl lblReplyContent;
        private DevExpress.XtraEditors.MemoEdit txtReplyContent;
        private DevExpress.XtraEditors.SimpleButton btnReply;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUrge;
        private DevExpress.XtraGrid.Columns.GridColumn colContent;
        private DevExpress.XtraGrid.Columns.GridColumn colArbitrageUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colArbitrageDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLiabilityStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colReplyContent;
        private DevExpress.XtraGrid.Columns.GridColumn colReplyDate;
    }
}
