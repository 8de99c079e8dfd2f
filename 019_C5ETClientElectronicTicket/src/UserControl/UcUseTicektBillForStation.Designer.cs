namespace C5.ET.Client.ElectronicTicket.UserControl
{
    partial class UcUseTicektBillForStation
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
            this.components = new System.ComponentModel.Container();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvUseTicketBill = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTicketCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerMobilePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTicketCreateStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTicketCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTicketExpireTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTakingWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTakingStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTakingTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(12, 9);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(70, 23);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            this.panelTop.Controls.Add(this.btnQuery);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(90, 9);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(70, 23);
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.panelTop.Controls.Add(this.btnExport);
            // 
            // panelTop
            // 
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(900, 40);
            this.panelTop.TabIndex = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gvUseTicketBill;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUseTicketBill});
            // 
            // gvUseTicketBill
            // 
            this.gvUseTicketBill.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStatus,
            this.colTicketCode,
            this.colAmount,
            this.colCustomerName,
            this.colCustomerMobilePhone,
            this.colTicketCreateStationName,
            this.colTicketCreateTime,
            this.colTicketExpireTime,
            this.colTakingWaybillNo,
            this.colTakingStationName,
            this.colTakingTime});
            this.gvUseTicketBill.GridControl = this.gridControl1;
            this.gvUseTicketBill.Name = "gvUseTicketBill";
            this.gvUseTicketBill.OptionsView.ShowGroupPanel = false;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "状态";
            this.colStatus.FieldName = "TicketStatus";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 0;
            // 
            // colTicketCode
            // 
            this.colTicketCode.Caption = "抵用券号";
            this.colTicketCode.FieldName = "TicketCode";
            this.colTicketCode.Name = "colTicketCode";
            this.colTicketCode.Visible = true;
            this.colTicketCode.VisibleIndex = 1;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 2;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "客户姓名";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 3;
            // 
            // colCustomerMobilePhone
            // 
            this.colCustomerMobilePhone.Caption = "手机号";
            this.colCustomerMobilePhone.FieldName = "CustomerMobilePhone";
            this.colCustomerMobilePhone.Name = "colCustomerMobilePhone";
            this.colCustomerMobilePhone.Visible = true;
            this.colCustomerMobilePhone.VisibleIndex = 4;
            // 
            // colTicketCreateStationName
            // 
            this.colTicketCreateStationName.Caption = "发放网点";
            this.colTicketCreateStationName.FieldName = "TicketCreateStationName";
            this.colTicketCreateStationName.Name = "colTicketCreateStationName";
            this.colTicketCreateStationName.Visible = true;
            this.colTicketCreateStationName.VisibleIndex = 5;
            // 
            // colTicketCreateTime
            // 
            this.colTicketCreateTime.Caption = "发放时间";
            this.colTicketCreateTime.FieldName = "TicketCreateTime";
            this.colTicketCreateTime.Name = "colTicketCreateTime";
            this.colTicketCreateTime.Visible = true;
            this.colTicketCreateTime.VisibleIndex = 6;
            // 
            // colTicketExpireTime
            // 
            this.colTicketExpireTime.Caption = "过期时间";
            this.colTicketExpireTime.FieldName = "TicketExpireTime";
            this.colTicketExpireTime.Name = "colTicketExpireTime";
            this.colTicketExpireTime.Visible = true;
            this.colTicketExpireTime.VisibleIndex = 7;
            // 
            // colTakingWaybillNo
            // 
            this.colTakingWaybillNo.Caption = "揽收运单号";
            this.colTakingWaybillNo.FieldName = "TakingWaybillNo";
            this.colTakingWaybillNo.Name = "colTakingWaybillNo";
            this.colTakingWaybillNo.Visible = true;
            this.colTakingWaybillNo.VisibleIndex = 8;
            // 
            // colTakingStationName
            // 
            this.colTakingStationName.Caption = "揽收网点";
            this.colTakingStationName.FieldName = "TakingStationName";
            this.colTakingStationName.Name = "colTakingStationName";
            this.colTakingStationName.Visible = true;
            this.colTakingStationName.VisibleIndex = 9;
            // 
            // colTakingTime
            // 
            this.colTakingTime.Caption = "使用时间";
            this.colTakingTime.FieldName = "TakingTime";
            this.colTakingTime.Name = "colTakingTime";
            this.colTakingTime.Visible = true;
            this.colTakingTime.VisibleIndex = 10;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = this.bindingSource1;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.TabIndex = 2;
            // 
            // UcUseTicektBillForStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.panelTop);
            this.Name = "UcUseTicektBillForStation";
            this.Size = new System.Drawing.Size(900, 500);
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUseTicketBill;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colTicketCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerMobilePhone;
        private DevExpress.XtraGrid.Columns.GridColumn colTicketCreateStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colTicketCreateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colTicketExpireTime;
        private DevExpress.XtraGrid.Columns.GridColumn colTakingWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colTakingStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colTakingTime;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
    }
}
