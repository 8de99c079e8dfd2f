namespace C5.ET.Client.ElectronicTicket.UserControl
{
    partial class UcSendTicket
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
            this.lblTicketSource = new DevExpress.XtraEditors.LabelControl();
            this.lueTicketSource = new DevExpress.XtraEditors.LookUpEdit();
            this.lblAmount = new DevExpress.XtraEditors.LabelControl();
            this.rgAmount = new DevExpress.XtraEditors.RadioGroup();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.btnSendTicket = new DevExpress.XtraEditors.SimpleButton();
            this.btnBatchSendTicket = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvCustomer = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerMobilePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerProvinceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRewardWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfirmDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTicketSource
            // 
            this.lblTicketSource.Location = new System.Drawing.Point(12, 9);
            this.lblTicketSource.Name = "lblTicketSource";
            this.lblTicketSource.Size = new System.Drawing.Size(80, 23);
            this.lblTicketSource.Text = "抵用券来源：";
            this.panelTop.Controls.Add(this.lblTicketSource);
            // 
            // lueTicketSource
            // 
            this.lueTicketSource.Location = new System.Drawing.Point(100, 9);
            this.lueTicketSource.Name = "lueTicketSource";
            this.lueTicketSource.Size = new System.Drawing.Size(140, 23);
            this.lueTicketSource.EditValueChanged += new System.EventHandler(this.lueTicketSource_EditValueChanged);
            this.panelTop.Controls.Add(this.lueTicketSource);
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(248, 9);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(40, 23);
            this.lblAmount.Text = "面值：";
            this.panelTop.Controls.Add(this.lblAmount);
            // 
            // rgAmount
            // 
            this.rgAmount.Location = new System.Drawing.Point(296, 9);
            this.rgAmount.Name = "rgAmount";
            this.rgAmount.Size = new System.Drawing.Size(220, 23);
            this.panelTop.Controls.Add(this.rgAmount);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(524, 9);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(70, 23);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            this.panelTop.Controls.Add(this.btnQuery);
            // 
            // btnSendTicket
            // 
            this.btnSendTicket.Location = new System.Drawing.Point(602, 9);
            this.btnSendTicket.Name = "btnSendTicket";
            this.btnSendTicket.Size = new System.Drawing.Size(70, 23);
            this.btnSendTicket.Text = "发送";
            this.btnSendTicket.Click += new System.EventHandler(this.btnSendTicket_Click);
            this.panelTop.Controls.Add(this.btnSendTicket);
            // 
            // btnBatchSendTicket
            // 
            this.btnBatchSendTicket.Location = new System.Drawing.Point(680, 9);
            this.btnBatchSendTicket.Name = "btnBatchSendTicket";
            this.btnBatchSendTicket.Size = new System.Drawing.Size(70, 23);
            this.btnBatchSendTicket.Text = "群发";
            this.btnBatchSendTicket.Click += new System.EventHandler(this.btnBatchSendTicket_Click);
            this.panelTop.Controls.Add(this.btnBatchSendTicket);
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
            this.gridControl1.MainView = this.gvCustomer;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCustomer});
            // 
            // gvCustomer
            // 
            this.gvCustomer.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStatus,
            this.colCustomerName,
            this.colCustomerMobilePhone,
            this.colCustomerProvinceName,
            this.colRewardWaybillNo,
            this.colAmount,
            this.colConfirmDate,
            this.colCreateTime});
            this.gvCustomer.GridControl = this.gridControl1;
            this.gvCustomer.Name = "gvCustomer";
            this.gvCustomer.OptionsView.ShowGroupPanel = false;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "状态";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.ColumnEdit = this.repStatus;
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
            // UcSendTicket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.panelTop);
            this.Name = "UcSendTicket";
            this.Size = new System.Drawing.Size(900, 500);
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.LabelControl lblTicketSource;
        private DevExpress.XtraEditors.LookUpEdit lueTicketSource;
        private DevExpress.XtraEditors.LabelControl lblAmount;
        private DevExpress.XtraEditors.RadioGroup rgAmount;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.SimpleButton btnSendTicket;
        private DevExpress.XtraEditors.SimpleButton btnBatchSendTicket;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerMobilePhone;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerProvinceName;
        private DevExpress.XtraGrid.Columns.GridColumn colRewardWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colConfirmDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repStatus;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
    }
}
