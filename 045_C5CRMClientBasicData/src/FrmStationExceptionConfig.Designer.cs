namespace C5.CRM.Client.BasicData
{
    partial class FrmStationExceptionConfig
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.autoStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.lblStation = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.gcStationException = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExceptionStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExceptionStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colExceptionStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransferStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbTransferStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTransferStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExceptionStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExceptionStartTime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colExceptionEndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExceptionEndTime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.colVerSionNo = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autoStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStationException)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExceptionStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbTransferStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExceptionStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExceptionStartTime.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExceptionEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExceptionEndTime.VistaTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "T_CRM_STATION_EXCEPTION";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.autoStation);
            this.groupControl1.Controls.Add(this.lblStation);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 24);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1008, 82);
            this.groupControl1.TabIndex = 122;
            this.groupControl1.Text = "查询";
            // 
            // autoStation
            // 
            this.autoStation.ItemCount = 0;
            this.autoStation.Location = new System.Drawing.Point(68, 33);
            this.autoStation.Name = "autoStation";
            this.autoStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.autoStation.SelectAll = false;
            this.autoStation.SelectItem = null;
            this.autoStation.SelectValue = null;
            this.autoStation.Size = new System.Drawing.Size(117, 20);
            this.autoStation.TabIndex = 261;
            this.autoStation.TriggersEnabled = true;
            this.autoStation.ItemSelected += new System.Action<object>(this.autoStation_ItemSelected);
            this.autoStation.EditValueChanged += new System.EventHandler(this.autoStation_EditValueChanged);
            // 
            // lblStation
            // 
            this.lblStation.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblStation.Location = new System.Drawing.Point(31, 36);
            this.lblStation.Name = "lblStation";
            this.lblStation.Size = new System.Drawing.Size(24, 14);
            this.lblStation.TabIndex = 121;
            this.lblStation.Text = "始发";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(198, 31);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 118;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gcStationException
            // 
            this.gcStationException.DataSource = this.bindingSource1;
            this.gcStationException.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcStationException.Location = new System.Drawing.Point(0, 106);
            this.gcStationException.MainView = this.gridView1;
            this.gcStationException.Name = "gcStationException";
            this.gcStationException.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccbExceptionStartTime,
            this.gccbExceptionEndTime,
            this.gccbExceptionStationCode,
            this.gccbTransferStationCode});
            this.gcStationException.Size = new System.Drawing.Size(1008, 575);
            this.gcStationException.TabIndex = 123;
            this.gcStationException.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colExceptionStationCode,
            this.colExceptionStationName,
            this.colTransferStationCode,
            this.colTransferStationName,
            this.colExceptionStartTime,
            this.colExceptionEndTime,
            this.colCreateTime,
            this.colCreateUserCode,
            this.colCreateUserName,
            this.colRemark,
            this.colVerSionNo});
            this.gridView1.GridControl = this.gcStationException;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.Caption = "ID";
            this.colId.FieldName = "ID";
            this.colId.Name = "colId";
            // 
            // colExceptionStationCode
            // 
            this.colExceptionStationCode.Caption = "异常始发网点";
            this.colExceptionStationCode.ColumnEdit = this.gccbExceptionStationCode;
            this.colExceptionStationCode.FieldName = "EXCEPTION_STATION_CODE";
            this.colExceptionStationCode.Name = "colExceptionStationCode";
            this.colExceptionStationCode.Visible = true;
            this.colExceptionStationCode.VisibleIndex = 0;
            this.colExceptionStationCode.Width = 61;
            // 
            // gccbExceptionStationCode
            // 
            this.gccbExceptionStationCode.AutoHeight = false;
            this.gccbExceptionStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExceptionStationCode.Name = "gccbExceptionStationCode";
            this.gccbExceptionStationCode.View = this.repositoryItemSearchLookUpEdit1View;
            this.gccbExceptionStationCode.EditValueChanged += new System.EventHandler(this.gccbExceptionStationCode_EditValueChanged);
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colExceptionStationName
            // 
            this.colExceptionStationName.Caption = "异常始发网点";
            this.colExceptionStationName.FieldName = "EXCEPTION_STATION_NAME";
            this.colExceptionStationName.Name = "colExceptionStationName";
            this.colExceptionStationName.OptionsColumn.AllowEdit = false;
            this.colExceptionStationName.Visible = true;
            this.colExceptionStationName.VisibleIndex = 1;
            this.colExceptionStationName.Width = 66;
            // 
            // colTransferStationCode
            // 
            this.colTransferStationCode.Caption = "流转目的网点";
            this.colTransferStationCode.ColumnEdit = this.gccbTransferStationCode;
            this.colTransferStationCode.FieldName = "TRANSFER_STATION_CODE";
            this.colTransferStationCode.Name = "colTransferStationCode";
            this.colTransferStationCode.Visible = true;
            this.colTransferStationCode.VisibleIndex = 2;
            this.colTransferStationCode.Width = 79;
            // 
            // gccbTransferStationCode
            // 
            this.gccbTransferStationCode.AutoHeight = false;
            this.gccbTransferStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbTransferStationCode.Name = "gccbTransferStationCode";
            this.gccbTransferStationCode.View = this.gridView2;
            this.gccbTransferStationCode.EditValueChanged += new System.EventHandler(this.gccbTransferStationCode_EditValueChanged);
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colTransferStationName
            // 
            this.colTransferStationName.Caption = "流转目的网点";
            this.colTransferStationName.FieldName = "TRANSFER_STATION_NAME";
            this.colTransferStationName.Name = "colTransferStationName";
            this.colTransferStationName.Visible = true;
            this.colTransferStationName.VisibleIndex = 3;
            this.colTransferStationName.Width = 79;
            // 
            // colExceptionStartTime
            // 
            this.colExceptionStartTime.Caption = "异常开始时间";
            this.colExceptionStartTime.ColumnEdit = this.gccbExceptionStartTime;
            this.colExceptionStartTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colExceptionStartTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colExceptionStartTime.FieldName = "EXCEPTION_START_TIME";
            this.colExceptionStartTime.Name = "colExceptionStartTime";
            this.colExceptionStartTime.Visible = true;
            this.colExceptionStartTime.VisibleIndex = 4;
            // 
            // gccbExceptionStartTime
            // 
            this.gccbExceptionStartTime.AutoHeight = false;
            this.gccbExceptionStartTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExceptionStartTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gccbExceptionStartTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gccbExceptionStartTime.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gccbExceptionStartTime.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gccbExceptionStartTime.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.gccbExceptionStartTime.Name = "gccbExceptionStartTime";
            this.gccbExceptionStartTime.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            this.gccbExceptionStartTime.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // colExceptionEndTime
            // 
            this.colExceptionEndTime.Caption = "异常结束时间";
            this.colExceptionEndTime.ColumnEdit = this.gccbExceptionEndTime;
            this.colExceptionEndTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colExceptionEndTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colExceptionEndTime.FieldName = "EXCEPTION_END_TIME";
            this.colExceptionEndTime.Name = "colExceptionEndTime";
            this.colExceptionEndTime.Visible = true;
            this.colExceptionEndTime.VisibleIndex = 5;
            this.colExceptionEndTime.Width = 79;
            // 
            // gccbExceptionEndTime
            // 
            this.gccbExceptionEndTime.AutoHeight = false;
            this.gccbExceptionEndTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExceptionEndTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gccbExceptionEndTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gccbExceptionEndTime.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gccbExceptionEndTime.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gccbExceptionEndTime.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.gccbExceptionEndTime.Name = "gccbExceptionEndTime";
            this.gccbExceptionEndTime.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.gccbExceptionEndTime.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            this.gccbExceptionEndTime.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // colCreateTime
            // 
            this.colCreateTime.Caption = "创建时间";
            this.colCreateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCreateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateTime.FieldName = "CREATE_TIME";
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.OptionsColumn.AllowEdit = false;
            this.colCreateTime.Visible = true;
            this.colCreateTime.VisibleIndex = 8;
            this.colCreateTime.Width = 56;
            // 
            // colCreateUserCode
            // 
            this.colCreateUserCode.Caption = "创建人工号";
            this.colCreateUserCode.FieldName = "CREATE_USER_CODE";
            this.colCreateUserCode.Name = "colCreateUserCode";
            this.colCreateUserCode.Visible = true;
            this.colCreateUserCode.VisibleIndex = 6;
            this.colCreateUserCode.Width = 44;
            // 
            // colCreateUserName
            // 
            this.colCreateUserName.Caption = "创建人";
            this.colCreateUserName.FieldName = "CREATE_USER_NAME";
            this.colCreateUserName.Name = "colCreateUserName";
            this.colCreateUserName.OptionsColumn.AllowEdit = false;
            this.colCreateUserName.Visible = true;
            this.colCreateUserName.VisibleIndex = 7;
            this.colCreateUserName.Width = 59;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "REMARK";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 9;
            this.colRemark.Width = 72;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = this.bindingSource1;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 681);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "第 {0}/{1} 页   显示 {2} 条   共 {3} 条";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "共 {0} 条";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1008, 49);
            this.pagerControl1.TabIndex = 185;
            this.pagerControl1.TotalRecords = 0;
            this.pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // 
            // colVerSionNo
            // 
            this.colVerSionNo.Caption = "版本号";
            this.colVerSionNo.FieldName = "VERSION_NO";
            this.colVerSionNo.Name = "colVerSionNo";
            // 
            // FrmStationExceptionConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.gcStationException);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmStationExceptionConfig";
            this.Text = "FrmStationExceptionConfig";
            this.Load += new System.EventHandler(this.FrmStationExceptionConfig_Load);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.pagerControl1, 0);
            this.Controls.SetChildIndex(this.gcStationException, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autoStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStationException)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExceptionStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbTransferStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExceptionStartTime.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExceptionStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExceptionEndTime.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExceptionEndTime)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblStation;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraGrid.GridControl gcStationException;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colExceptionStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colExceptionStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime;
        protected NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoStation;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colExceptionStartTime;
        private DevExpress.XtraGrid.Columns.GridColumn colExceptionEndTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit gccbExceptionStartTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit gccbExceptionEndTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit gccbExceptionStationCode;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit gccbTransferStationCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colVerSionNo;
    }
}
