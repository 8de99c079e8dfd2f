namespace C5.CRM.Client.Ord
{
    partial class ucUploadOrdData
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
            components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnStopUpload = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpload = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.CkIsRemote = new DevExpress.XtraEditors.CheckEdit();
            this.txtKeyWork = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintEndDate = new DevExpress.XtraEditors.DateEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.dtComplaintStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cbbCondition = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gcOrderQureyLocal = new DevExpress.XtraGrid.GridControl();
            this.LocalBingding = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UploadStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OrderStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.OrderCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SenderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SenderMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SenderPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SenderPostalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RecipientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RecipientMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RecipientPostalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CanvassOrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CanvassEmpName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pagerControl2 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CkIsRemote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyWork.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderQureyLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocalBingding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "邮政编码";
            gridColumn1.FieldName = "RecipientPostalCode";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.OptionsColumn.ReadOnly = true;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 7;
            gridColumn1.Width = 103;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnStopUpload);
            this.panelControl1.Controls.Add(this.btnUpload);
            this.panelControl1.Controls.Add(this.btnReset);
            this.panelControl1.Controls.Add(this.CkIsRemote);
            this.panelControl1.Controls.Add(this.txtKeyWork);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.dtComplaintEndDate);
            this.panelControl1.Controls.Add(this.btnSearch);
            this.panelControl1.Controls.Add(this.dtComplaintStartDate);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.cbbCondition);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(883, 68);
            this.panelControl1.TabIndex = 1;
            // 
            // btnStopUpload
            // 
            this.btnStopUpload.Location = new System.Drawing.Point(127, 38);
            this.btnStopUpload.Name = "btnStopUpload";
            this.btnStopUpload.Size = new System.Drawing.Size(75, 23);
            this.btnStopUpload.TabIndex = 204;
            this.btnStopUpload.Text = "停止";
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(73, 38);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(48, 23);
            this.btnUpload.TabIndex = 203;
            this.btnUpload.Text = "上传";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(208, 38);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(47, 23);
            this.btnReset.TabIndex = 202;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // CkIsRemote
            // 
            this.CkIsRemote.EditValue = true;
            this.CkIsRemote.Location = new System.Drawing.Point(690, 10);
            this.CkIsRemote.Name = "CkIsRemote";
            this.CkIsRemote.Properties.Caption = "是否远程";
            this.CkIsRemote.Size = new System.Drawing.Size(67, 19);
            this.CkIsRemote.TabIndex = 5;
            this.CkIsRemote.CheckedChanged += new System.EventHandler(this.CkIsRemote_CheckedChanged);
            // 
            // txtKeyWork
            // 
            this.txtKeyWork.Location = new System.Drawing.Point(247, 9);
            this.txtKeyWork.Name = "txtKeyWork";
            this.txtKeyWork.Size = new System.Drawing.Size(105, 20);
            this.txtKeyWork.TabIndex = 201;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(191, 11);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 200;
            this.labelControl4.Text = "关键字";
            // 
            // dtComplaintEndDate
            // 
            this.dtComplaintEndDate.EditValue = null;
            this.dtComplaintEndDate.Location = new System.Drawing.Point(562, 8);
            this.dtComplaintEndDate.Name = "dtComplaintEndDate";
            this.dtComplaintEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintEndDate.Size = new System.Drawing.Size(98, 20);
            this.dtComplaintEndDate.TabIndex = 199;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(14, 38);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(45, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dtComplaintStartDate
            // 
            this.dtComplaintStartDate.EditValue = null;

            this.dtComplaintStartDate.Location = new System.Drawing.Point(421, 8);
            this.dtComplaintStartDate.Name = "dtComplaintStartDate";
            this.dtComplaintStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintStartDate.Size = new System.Drawing.Size(100, 20);
            this.dtComplaintStartDate.TabIndex = 198;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "搜索条件";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(535, 10);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 14);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "至";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(358, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "创建时间";
            // 
            // cbbCondition
            // 
            this.cbbCondition.Location = new System.Drawing.Point(73, 9);
            this.cbbCondition.Name = "cbbCondition";
            this.cbbCondition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbCondition.Size = new System.Drawing.Size(112, 20);
            this.cbbCondition.TabIndex = 7;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gcOrderQureyLocal);
            this.panelControl2.Controls.Add(this.pagerControl2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 68);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(883, 389);
            this.panelControl2.TabIndex = 8;
            // 
            // gcOrderQureyLocal
            // 
            this.gcOrderQureyLocal.DataSource = this.LocalBingding;
            this.gcOrderQureyLocal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOrderQureyLocal.Location = new System.Drawing.Point(2, 2);
            this.gcOrderQureyLocal.MainView = this.gridView1;
            this.gcOrderQureyLocal.Name = "gcOrderQureyLocal";
            this.gcOrderQureyLocal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.OrderStatus,
            this.repositoryItemButtonEdit1});
            this.gcOrderQureyLocal.Size = new System.Drawing.Size(879, 354);
            this.gcOrderQureyLocal.TabIndex = 5;
            this.gcOrderQureyLocal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Id,
            this.UploadStatus,
            this.OrderCreateTime,
            this.SenderName,
            this.SenderMobile,
            this.SenderPhone,
            this.SenderPostalCode,
            this.RecipientName,
            this.RecipientMobile,
            gridColumn1,
            this.RecipientPostalCode,
            this.CanvassOrgName,
            this.CanvassEmpName});
            this.gridView1.GridControl = this.gcOrderQureyLocal;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // Id
            // 
            this.Id.Caption = "ID";
            this.Id.FieldName = "Id";
            this.Id.Name = "Id";
            this.Id.OptionsColumn.ReadOnly = true;
            this.Id.Visible = true;
            this.Id.VisibleIndex = 1;
            this.Id.Width = 100;
            // 
            // UploadStatus
            // 
            this.UploadStatus.Caption = "上传状态";
            this.UploadStatus.ColumnEdit = this.OrderStatus;
            this.UploadStatus.FieldName = "UploadStatus";
            this.UploadStatus.Name = "UploadStatus";
            this.UploadStatus.Visible = true;
            this.UploadStatus.VisibleIndex = 0;
            // 
            // OrderStatus
            // 
            this.OrderStatus.AutoHeight = false;
            this.OrderStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OrderStatus.Name = "OrderStatus";
            // 
            // OrderCreateTime
            // 
            this.OrderCreateTime.Caption = "创建时间";
            this.OrderCreateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.OrderCreateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.OrderCreateTime.FieldName = "OrderCreateTime";
            this.OrderCreateTime.Name = "OrderCreateTime";
            this.OrderCreateTime.OptionsColumn.AllowEdit = false;
            this.OrderCreateTime.OptionsColumn.ReadOnly = true;
            this.OrderCreateTime.Visible = true;
            this.OrderCreateTime.VisibleIndex = 10;
            this.OrderCreateTime.Width = 157;
            // 
            // SenderName
            // 
            this.SenderName.Caption = "姓名";
            this.SenderName.FieldName = "SenderName";
            this.SenderName.Name = "SenderName";
            this.SenderName.OptionsColumn.AllowEdit = false;
            this.SenderName.OptionsColumn.ReadOnly = true;
            this.SenderName.Visible = true;
            this.SenderName.VisibleIndex = 2;
            this.SenderName.Width = 96;
            // 
            // SenderMobile
            // 
            this.SenderMobile.Caption = "手机";
            this.SenderMobile.FieldName = "SenderMobile";
            this.SenderMobile.Name = "SenderMobile";
            this.SenderMobile.OptionsColumn.AllowEdit = false;
            this.SenderMobile.OptionsColumn.ReadOnly = true;
            this.SenderMobile.Visible = true;
            this.SenderMobile.VisibleIndex = 3;
            this.SenderMobile.Width = 110;
            // 
            // SenderPhone
            // 
            this.SenderPhone.Caption = "电话";
            this.SenderPhone.FieldName = "SenderPhone";
            this.SenderPhone.Name = "SenderPhone";
            this.SenderPhone.OptionsColumn.AllowEdit = false;
            this.SenderPhone.OptionsColumn.ReadOnly = true;
            this.SenderPhone.Visible = true;
            this.SenderPhone.VisibleIndex = 4;
            this.SenderPhone.Width = 102;
            // 
            // SenderPostalCode
            // 
            this.SenderPostalCode.Caption = "邮政编码";
            this.SenderPostalCode.FieldName = "SenderPostalCode";
            this.SenderPostalCode.Name = "SenderPostalCode";
            this.SenderPostalCode.OptionsColumn.AllowEdit = false;
            this.SenderPostalCode.OptionsColumn.ReadOnly = true;
            this.SenderPostalCode.Visible = true;
            this.SenderPostalCode.VisibleIndex = 5;
            this.SenderPostalCode.Width = 88;
            // 
            // RecipientName
            // 
            this.RecipientName.Caption = "姓名";
            this.RecipientName.FieldName = "RecipientName";
            this.RecipientName.Name = "RecipientName";
            this.RecipientName.OptionsColumn.AllowEdit = false;
            this.RecipientName.OptionsColumn.ReadOnly = true;
            this.RecipientName.Visible = true;
            this.RecipientName.VisibleIndex = 6;
            this.RecipientName.Width = 96;
            // 
            // RecipientMobile
            // 
            this.RecipientMobile.Caption = "手机";
            this.RecipientMobile.FieldName = "RecipientMobile";
            this.RecipientMobile.Name = "RecipientMobile";
            this.RecipientMobile.OptionsColumn.AllowEdit = false;
            this.RecipientMobile.OptionsColumn.ReadOnly = true;
            this.RecipientMobile.Visible = true;
            this.RecipientMobile.VisibleIndex = 8;
            this.RecipientMobile.Width = 114;
            // 
            // RecipientPostalCode
            // 
            this.RecipientPostalCode.Caption = "邮政编码";
            this.RecipientPostalCode.FieldName = "RecipientPostalCode";
            this.RecipientPostalCode.Name = "RecipientPostalCode";
            this.RecipientPostalCode.OptionsColumn.AllowEdit = false;
            this.RecipientPostalCode.OptionsColumn.ReadOnly = true;
            this.RecipientPostalCode.Visible = true;
            this.RecipientPostalCode.VisibleIndex = 9;
            this.RecipientPostalCode.Width = 79;
            // 
            // CanvassOrgName
            // 
            this.CanvassOrgName.Caption = "揽件网点";
            this.CanvassOrgName.FieldName = "CanvassOrgName";
            this.CanvassOrgName.Name = "CanvassOrgName";
            this.CanvassOrgName.OptionsColumn.AllowEdit = false;
            this.CanvassOrgName.OptionsColumn.ReadOnly = true;
            this.CanvassOrgName.Visible = true;
            this.CanvassOrgName.VisibleIndex = 12;
            this.CanvassOrgName.Width = 147;
            // 
            // CanvassEmpName
            // 
            this.CanvassEmpName.Caption = "揽件员";
            this.CanvassEmpName.FieldName = "CanvassEmpName";
            this.CanvassEmpName.Name = "CanvassEmpName";
            this.CanvassEmpName.OptionsColumn.AllowEdit = false;
            this.CanvassEmpName.OptionsColumn.ReadOnly = true;
            this.CanvassEmpName.Visible = true;
            this.CanvassEmpName.VisibleIndex = 11;
            this.CanvassEmpName.Width = 108;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // pagerControl2
            // 
            this.pagerControl2.BindingSource = null;
            this.pagerControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl2.Location = new System.Drawing.Point(2, 356);
            this.pagerControl2.Marked = false;
            this.pagerControl2.Name = "pagerControl2";
            this.pagerControl2.PageDisplayFormat = "共{0}页";
            this.pagerControl2.PageIndex = 1;
            this.pagerControl2.PageSize = 15;
            this.pagerControl2.RecordDisplayFormat = "共{0}条";
            this.pagerControl2.RecordSimpleDisplayFormat = null;
            this.pagerControl2.Size = new System.Drawing.Size(879, 31);
            this.pagerControl2.TabIndex = 4;
            this.pagerControl2.TotalRecords = 0;
            // 
            // ucUploadOrdData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "ucUploadOrdData";
            this.Size = new System.Drawing.Size(883, 457);
            this.Load += new System.EventHandler(this.ucUploadOrdDate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CkIsRemote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyWork.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderQureyLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocalBingding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        #region 定义控件

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit CkIsRemote;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cbbCondition;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        protected DevExpress.XtraEditors.DateEdit dtComplaintStartDate;
        protected DevExpress.XtraEditors.DateEdit dtComplaintEndDate;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtKeyWork;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnUpload;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl gcOrderQureyLocal;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn Id;
        private DevExpress.XtraGrid.Columns.GridColumn UploadStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit OrderStatus;
        private DevExpress.XtraGrid.Columns.GridColumn OrderCreateTime;
        private DevExpress.XtraGrid.Columns.GridColumn SenderName;
        private DevExpress.XtraGrid.Columns.GridColumn SenderMobile;
        private DevExpress.XtraGrid.Columns.GridColumn SenderPhone;
        private DevExpress.XtraGrid.Columns.GridColumn SenderPostalCode;
        private DevExpress.XtraGrid.Columns.GridColumn RecipientName;
        private DevExpress.XtraGrid.Columns.GridColumn RecipientMobile;
        private DevExpress.XtraGrid.Columns.GridColumn RecipientPostalCode;
        private DevExpress.XtraGrid.Columns.GridColumn CanvassOrgName;
        private DevExpress.XtraGrid.Columns.GridColumn CanvassEmpName;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.BindingSource LocalBingding;
        #endregion
        private DevExpress.XtraEditors.SimpleButton btnStopUpload;
    }
}
