namespace C5.CRM.Client.Ord
{
    partial class ucOrdQuery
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.txtKeyWord = new DevExpress.XtraEditors.TextEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.btnComplaint = new DevExpress.XtraEditors.SimpleButton();
            this.btnCuipiece = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.gcOrder = new DevExpress.XtraGrid.GridControl();
            this.gvOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenderMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnCancel);
            this.pnlTop.Controls.Add(this.btnCuipiece);
            this.pnlTop.Controls.Add(this.btnComplaint);
            this.pnlTop.Controls.Add(this.btnQuery);
            this.pnlTop.Controls.Add(this.txtKeyWord);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(700, 32);
            // 
            // txtKeyWord
            // 
            this.txtKeyWord.Location = new System.Drawing.Point(5, 5);
            this.txtKeyWord.Name = "txtKeyWord";
            this.txtKeyWord.Size = new System.Drawing.Size(160, 20);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(170, 4);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(60, 23);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnComplaint
            // 
            this.btnComplaint.Location = new System.Drawing.Point(235, 4);
            this.btnComplaint.Name = "btnComplaint";
            this.btnComplaint.Size = new System.Drawing.Size(60, 23);
            this.btnComplaint.Text = "投诉";
            this.btnComplaint.Click += new System.EventHandler(this.btnComplaint_Click);
            // 
            // btnCuipiece
            // 
            this.btnCuipiece.Location = new System.Drawing.Point(300, 4);
            this.btnCuipiece.Name = "btnCuipiece";
            this.btnCuipiece.Size = new System.Drawing.Size(60, 23);
            this.btnCuipiece.Text = "催件";
            this.btnCuipiece.Click += new System.EventHandler(this.btnCuipiece_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(365, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.Text = "取消订单";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gcOrder
            // 
            this.gcOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOrder.MainView = this.gvOrder;
            this.gcOrder.Name = "gcOrder";
            this.gcOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOrder});
            // 
            // gvOrder
            // 
            this.gvOrder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colSenderName,
            this.colSenderMobile,
            this.colRecipientName,
            this.colOrderCreateTime});
            this.gvOrder.GridControl = this.gcOrder;
            this.gvOrder.Name = "gvOrder";
            this.gvOrder.OptionsBehavior.Editable = false;
            this.gvOrder.OptionsView.ShowGroupPanel = false;
            // 
            // columns
            // 
            this.colId.Caption = "订单号";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colSenderName.Caption = "寄件人";
            this.colSenderName.FieldName = "SenderName";
            this.colSenderName.Name = "colSenderName";
            this.colSenderName.Visible = true;
            this.colSenderName.VisibleIndex = 1;
            this.colSenderMobile.Caption = "寄件人手机";
            this.colSenderMobile.FieldName = "SenderMobile";
            this.colSenderMobile.Name = "colSenderMobile";
            this.colSenderMobile.Visible = true;
            this.colSenderMobile.VisibleIndex = 2;
            this.colRecipientName.Caption = "收件人";
            this.colRecipientName.FieldName = "RecipientName";
            this.colRecipientName.Name = "colRecipientName";
            this.colRecipientName.Visible = true;
            this.colRecipientName.VisibleIndex = 3;
            this.colOrderCreateTime.Caption = "下单时间";
            this.colOrderCreateTime.FieldName = "OrderCreateTime";
            this.colOrderCreateTime.Name = "colOrderCreateTime";
            this.colOrderCreateTime.Visible = true;
            this.colOrderCreateTime.VisibleIndex = 4;
            // 
            // ucOrdQuery
            // 
            this.Controls.Add(this.gcOrder);
            this.Controls.Add(this.pnlTop);
            this.Name = "ucOrdQuery";
            this.Size = new System.Drawing.Size(700, 300);
            ((System.ComponentModel.ISupportInitialize)(this.gcOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrder)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.TextEdit txtKeyWord;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.SimpleButton btnComplaint;
        private DevExpress.XtraEditors.SimpleButton btnCuipiece;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.GridControl gcOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colSenderName;
        private DevExpress.XtraGrid.Columns.GridColumn colSenderMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderCreateTime;
    }
}
