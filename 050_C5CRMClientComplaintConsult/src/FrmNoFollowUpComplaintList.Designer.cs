namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmNoFollowUpComplaintList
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.complaintStationInfoBindingSource = new System.Windows.Forms.BindingSource();
            this.gcComplaintStation = new DevExpress.XtraGrid.GridControl();
            this.gvComplaintStation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiablityStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiablityStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiablityProvinceCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiablityProvinceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiablityManageCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiablityManageName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.complaintStationInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaintStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // complaintStationInfoBindingSource
            // 
            this.complaintStationInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.ComplaintDutyStationInfo);
            // 
            // gcComplaintStation
            // 
            this.gcComplaintStation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcComplaintStation.Location = new System.Drawing.Point(0, 38);
            this.gcComplaintStation.MainView = this.gvComplaintStation;
            this.gcComplaintStation.Name = "gcComplaintStation";
            this.gcComplaintStation.ShowOnlyPredefinedDetails = true;
            this.gcComplaintStation.Size = new System.Drawing.Size(752, 353);
            this.gcComplaintStation.TabIndex = 187;
            this.gcComplaintStation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComplaintStation});
            // 
            // gvComplaintStation
            // 
            this.gvComplaintStation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWaybillNo,
            this.colLiablityStationCode,
            this.colLiablityStationName,
            this.colComplaintStationCode,
            this.colComplaintStationName,
            this.colLiablityProvinceCode,
            this.colLiablityProvinceName,
            this.colLiablityManageCode,
            this.colLiablityManageName,
            this.colComplaintTime});
            this.gvComplaintStation.GridControl = this.gcComplaintStation;
            this.gvComplaintStation.Name = "gvComplaintStation";
            this.gvComplaintStation.OptionsBehavior.Editable = false;
            this.gvComplaintStation.OptionsDetail.SmartDetailHeight = true;
            this.gvComplaintStation.OptionsView.ColumnAutoWidth = false;
            this.gvComplaintStation.OptionsView.ShowChildrenInGroupPanel = true;
            this.gvComplaintStation.OptionsView.ShowGroupPanel = false;
            // 
            // colWaybillNo
            // 
            this.colWaybillNo.Caption = "运单号";
            this.colWaybillNo.FieldName = "WaybillNo";
            this.colWaybillNo.Name = "colWaybillNo";
            this.colWaybillNo.Visible = true;
            this.colWaybillNo.VisibleIndex = 0;
            this.colWaybillNo.Width = 110;
            // 
            // colLiablityStationCode
            // 
            this.colLiablityStationCode.Caption = "责任网点编码";
            this.colLiablityStationCode.FieldName = "LiablityStationCode";
            this.colLiablityStationCode.Name = "colLiablityStationCode";
            this.colLiablityStationCode.Visible = true;
            this.colLiablityStationCode.VisibleIndex = 1;
            this.colLiablityStationCode.Width = 81;
            // 
            // colLiablityStationName
            // 
            this.colLiablityStationName.Caption = "责任网点名称";
            this.colLiablityStationName.FieldName = "LiablityStationName";
            this.colLiablityStationName.Name = "colLiablityStationName";
            this.colLiablityStationName.Visible = true;
            this.colLiablityStationName.VisibleIndex = 2;
            this.colLiablityStationName.Width = 118;
            // 
            // colComplaintStationCode
            // 
            this.colComplaintStationCode.Caption = "客诉网点编码";
            this.colComplaintStationCode.FieldName = "ComplaintStationCode";
            this.colComplaintStationCode.Name = "colComplaintStationCode";
            this.colComplaintStationCode.Visible = true;
            this.colComplaintStationCode.VisibleIndex = 3;
            this.colComplaintStationCode.Width = 91;
            // 
            // colComplaintStationName
            // 
            this.colComplaintStationName.Caption = "客诉网点名称";
            this.colComplaintStationName.FieldName = "ComplaintStationName";
            this.colComplaintStationName.Name = "colComplaintStationName";
            this.colComplaintStationName.Visible = true;
            this.colComplaintStationName.VisibleIndex = 4;
            this.colComplaintStationName.Width = 138;
            // 
            // colLiablityProvinceCode
            // 
            this.colLiablityProvinceCode.Caption = "责任省份编码";
            this.colLiablityProvinceCode.FieldName = "LiablityProvinceCode";
            this.colLiablityProvinceCode.Name = "colLiablityProvinceCode";
            this.colLiablityProvinceCode.Visible = true;
            this.colLiablityProvinceCode.VisibleIndex = 5;
            this.colLiablityProvinceCode.Width = 93;
            // 
            // colLiablityProvinceName
            // 
            this.colLiablityProvinceName.Caption = "责任省份名称";
            this.colLiablityProvinceName.FieldName = "LiablityProvinceName";
            this.colLiablityProvinceName.Name = "colLiablityProvinceName";
            this.colLiablityProvinceName.Visible = true;
            this.colLiablityProvinceName.VisibleIndex = 6;
            this.colLiablityProvinceName.Width = 95;
            // 
            // colLiablityManageCode
            // 
            this.colLiablityManageCode.Caption = "责任市公司编码";
            this.colLiablityManageCode.FieldName = "LiablityManageCode";
            this.colLiablityManageCode.Name = "colLiablityManageCode";
            this.colLiablityManageCode.Visible = true;
            this.colLiablityManageCode.VisibleIndex = 7;
            this.colLiablityManageCode.Width = 94;
            // 
            // colLiablityManageName
            // 
            this.colLiablityManageName.Caption = "责任市公司名称";
            this.colLiablityManageName.FieldName = "LiablityManageName";
            this.colLiablityManageName.Name = "colLiablityManageName";
            this.colLiablityManageName.Visible = true;
            this.colLiablityManageName.VisibleIndex = 8;
            this.colLiablityManageName.Width = 116;
            // 
            // colComplaintTime
            // 
            this.colComplaintTime.Caption = "投诉时间";
            this.colComplaintTime.FieldName = "ComplaintData";
            this.colComplaintTime.Name = "colComplaintTime";
            this.colComplaintTime.Visible = true;
            this.colComplaintTime.VisibleIndex = 9;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 391);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "第{0}页 共{1}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "本次查询结果：记录数共{2}条";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(752, 42);
            this.pagerControl1.TabIndex = 186;
            this.pagerControl1.TotalRecords = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(752, 38);
            this.groupControl1.TabIndex = 185;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(12, 7);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(65, 25);
            this.btnExport.TabIndex = 258;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // FrmNoFollowUpComplaintList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(752, 433);
            this.Controls.Add(this.gcComplaintStation);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmNoFollowUpComplaintList";
            this.Text = "FrmNoFollowUpComplaintList";
            this.Load += new System.EventHandler(this.FrmNoFollowUpComplaintList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.complaintStationInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaintStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource complaintStationInfoBindingSource;
        private DevExpress.XtraGrid.GridControl gcComplaintStation;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComplaintStation;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colLiablityStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLiablityStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colLiablityProvinceCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLiablityProvinceName;
        private DevExpress.XtraGrid.Columns.GridColumn colLiablityManageCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLiablityManageName;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintTime;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnExport;

    }
}
