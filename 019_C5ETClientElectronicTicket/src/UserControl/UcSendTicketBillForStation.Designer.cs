namespace C5.ET.Client.ElectronicTicket.UserControl
{
    partial class UcSendTicketBillForStation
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
            this.gvSendTicketBill = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerMobilePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerProvinceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRewardWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfirmDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.gridControl1.MainView = this.gvSendTicketBill;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSendTicketBill});
            // 
            // gvSendTicketBill
            // 
            this.gvSendTicketBill.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStatus,
            this.colCustomerName,
            this.colCustomerMobilePhone,
            this.colCustomerProvinceName,
            this.colRewardWaybillNo,
            this.colAmount,
            this.colConfirmDate,
            this.colCreateTime});
            this.gvSendTicketBill.GridControl = this.gridControl1;
            this.gvSendTicketBill.Name = "gvSendTicketBill";
            this.gvSendTicketBill.OptionsView.ShowGroupPanel = false;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "状态";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 0;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "客户姓名";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 1;
            // 
            // colCustomerMobilePhone
            // 
            this.colCustomerMobilePhone.Caption = "手机号";
            this.colCustomerMobilePhone.FieldName = "CustomerMobilePhone";
            this.colCustomerMobilePhone.Name = "colCustomerMobilePhone";
            this.colCustomerMobilePhone.Visible = true;
            this.colCustomerMobilePhone.VisibleIndex = 2;
            // 
            // colCustomerProvinceName
            // 
            this.colCustomerProvinceName.Caption = "省份";
            this.colCustomerProvinceName.FieldName = "CustomerProvinceName";
            this.colCustomerProvinceName.Name = "colCustomerProvinceName";
            this.colCustomerProvinceName.Visible = true;
            this.colCustomerProvinceName.VisibleIndex = 3;
            // 
            // colRewardWaybillNo
            // 
            this.colRewardWaybillNo.Caption = "运单号";
            this.colRewardWaybillNo.FieldName = "RewardWaybillNo";
            this.colRewardWaybillNo.Name = "colRewardWaybillNo";
            this.colRewardWaybillNo.Visible = true;
            this.colRewardWaybillNo.VisibleIndex = 4;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 5;
            // 
            // colConfirmDate
            // 
            this.colConfirmDate.Caption = "确认时间";
            this.colConfirmDate.FieldName = "ConfirmDate";
            this.colConfirmDate.Name = "colConfirmDate";
            this.colConfirmDate.Visible = true;
            this.colConfirmDate.VisibleIndex = 6;
            // 
            // colCreateTime
            // 
            this.colCreateTime.Caption = "创建时间";
            this.colCreateTime.FieldName = "CreateTime";
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.Visible = true;
            this.colCreateTime.VisibleIndex = 7;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = this.bindingSource1;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.TabIndex = 2;
            // 
            // UcSendTicketBillForStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.panelTop);
            this.Name = "UcSendTicketBillForStation";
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
        private DevExpress.XtraGrid.Views.Grid.GridView gvSendTicketBill;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerMobilePhone;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerProvinceName;
        private DevExpress.XtraGrid.Columns.GridColumn colRewardWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colConfirmDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
    }
}
