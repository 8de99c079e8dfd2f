namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public class UcProblemSelect : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UcProblemSelect()
        {
            InitializeComponent();
        }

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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gcComplaint = new DevExpress.XtraGrid.GridControl();
            this.gvComplaint = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbStateId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBigProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessBigProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colSmallProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessSmallProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colOperate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintSource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnSearchComplain = new DevExpress.XtraEditors.SimpleButton();
            this.chkMyRegister = new DevExpress.XtraEditors.CheckEdit();
            this.txtKeyword = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMyRegister.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyword.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcComplaint
            // 
            this.gcComplaint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcComplaint.Location = new System.Drawing.Point(0, 37);
            this.gcComplaint.MainView = this.gvComplaint;
            this.gcComplaint.Name = "gcComplaint";
            this.gcComplaint.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.gccbBusinessTypeCode,
            this.gccbComplaintSource,
            this.gccbBusinessBigProblemId,
            this.gccbBusinessSmallProblemId,
            this.gccbStateId,
            this.gccbComplaintType});
            this.gcComplaint.Size = new System.Drawing.Size(828, 441);
            this.gcComplaint.TabIndex = 58;
            this.gcComplaint.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComplaint});
            // 
            // gvComplaint
            // 
            this.gvComplaint.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.colJobNo,
            this.colStateName,
            this.colTypeCode,
            this.colComplaintType,
            this.colBigProblemId,
            this.colSmallProblemId,
            this.colOperate,
            this.gridColumn1});
            this.gvComplaint.GridControl = this.gcComplaint;
            this.gvComplaint.Name = "gvComplaint";
            this.gvComplaint.OptionsView.ColumnAutoWidth = false;
            this.gvComplaint.OptionsView.ShowGroupPanel = false;
            // 
            // ID
            // 
            this.ID.Caption = "主键";
            this.ID.FieldName = "Id";
            this.ID.Name = "ID";
            // 
            // colJobNo
            // 
            this.colJobNo.Caption = "运单号";
            this.colJobNo.FieldName = "WaybillNo";
            this.colJobNo.MinWidth = 30;
            this.colJobNo.Name = "colJobNo";
            this.colJobNo.OptionsColumn.ReadOnly = true;
            this.colJobNo.Visible = true;
            this.colJobNo.VisibleIndex = 0;
            this.colJobNo.Width = 97;
            // 
            // colStateName
            // 
            this.colStateName.Caption = "处理状态";
            this.colStateName.ColumnEdit = this.gccbStateId;
            this.colStateName.FieldName = "StateId";
            this.colStateName.MinWidth = 30;
            this.colStateName.Name = "colStateName";
            this.colStateName.OptionsColumn.AllowEdit = false;
            this.colStateName.Visible = true;
            this.colStateName.VisibleIndex = 1;
            this.colStateName.Width = 97;
            // 
            // gccbStateId
            // 
            this.gccbStateId.AutoHeight = false;
            this.gccbStateId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbStateId.Name = "gccbStateId";
            // 
            // colTypeCode
            // 
            this.colTypeCode.Caption = "问题类型";
            this.colTypeCode.ColumnEdit = this.gccbBusinessTypeCode;
            this.colTypeCode.FieldName = "TypeCode";
            this.colTypeCode.MinWidth = 25;
            this.colTypeCode.Name = "colTypeCode";
            this.colTypeCode.OptionsColumn.AllowEdit = false;
            this.colTypeCode.Visible = true;
            this.colTypeCode.VisibleIndex = 3;
            this.colTypeCode.Width = 83;
            // 
            // gccbBusinessTypeCode
            // 
            this.gccbBusinessTypeCode.AutoHeight = false;
            this.gccbBusinessTypeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessTypeCode.Name = "gccbBusinessTypeCode";
            // 
            // colComplaintType
            // 
            this.colComplaintType.Caption = "上报时间";
            this.colComplaintType.ColumnEdit = this.gccbComplaintType;
            this.colComplaintType.FieldName = "ComplaintType";
            this.colComplaintType.MinWidth = 30;
            this.colComplaintType.Name = "colComplaintType";
            this.colComplaintType.OptionsColumn.AllowEdit = false;
            this.colComplaintType.Visible = true;
            this.colComplaintType.VisibleIndex = 2;
            this.colComplaintType.Width = 110;
            // 
            // gccbComplaintType
            // 
            this.gccbComplaintType.AutoHeight = false;
            this.gccbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintType.Name = "gccbComplaintType";
            // 
            // colBigProblemId
            // 
            this.colBigProblemId.Caption = "上报网点";
            this.colBigProblemId.ColumnEdit = this.gccbBusinessBigProblemId;
            this.colBigProblemId.FieldName = "BigProblemId";
            this.colBigProblemId.MinWidth = 30;
            this.colBigProblemId.Name = "colBigProblemId";
            this.colBigProblemId.OptionsColumn.AllowEdit = false;
            this.colBigProblemId.Visible = true;
            this.colBigProblemId.VisibleIndex = 4;
            this.colBigProblemId.Width = 117;
            // 
            // gccbBusinessBigProblemId
            // 
            this.gccbBusinessBigProblemId.AutoHeight = false;
            this.gccbBusinessBigProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessBigProblemId.Name = "gccbBusinessBigProblemId";
            // 
            // colSmallProblemId
            // 
            this.colSmallProblemId.Caption = "接收网点";
            this.colSmallProblemId.ColumnEdit = this.gccbBusinessSmallProblemId;
            this.colSmallProblemId.FieldName = "SmallProblemId";
            this.colSmallProblemId.MinWidth = 30;
            this.colSmallProblemId.Name = "colSmallProblemId";
            this.colSmallProblemId.OptionsColumn.AllowEdit = false;
            this.colSmallProblemId.Visible = true;
            this.colSmallProblemId.VisibleIndex = 5;
            this.colSmallProblemId.Width = 113;
            // 
            // gccbBusinessSmallProblemId
            // 
            this.gccbBusinessSmallProblemId.AutoHeight = false;
            this.gccbBusinessSmallProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessSmallProblemId.Name = "gccbBusinessSmallProblemId";
            // 
            // colOperate
            // 
            this.colOperate.Caption = "操作";
            this.colOperate.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colOperate.Name = "colOperate";
            this.colOperate.Visible = true;
            this.colOperate.VisibleIndex = 6;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "操作", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "操作";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = false;
            this.gridColumn1.VisibleIndex = -1;
            // 
            // gccbComplaintSource
            // 
            this.gccbComplaintSource.AutoHeight = false;
            this.gccbComplaintSource.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintSource.Name = "gccbComplaintSource";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.labelControl3);
            this.panelControl4.Controls.Add(this.btnSearchComplain);
            this.panelControl4.Controls.Add(this.chkMyRegister);
            this.panelControl4.Controls.Add(this.txtKeyword);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(828, 37);
            this.panelControl4.TabIndex = 57;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(7, 10);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 59;
            this.labelControl3.Text = "运单号";
            // 
            // btnSearchComplain
            // 
            this.btnSearchComplain.Location = new System.Drawing.Point(257, 5);
            this.btnSearchComplain.Name = "btnSearchComplain";
            this.btnSearchComplain.Size = new System.Drawing.Size(52, 25);
            this.btnSearchComplain.TabIndex = 55;
            this.btnSearchComplain.Text = "查询";
            // 
            // chkMyRegister
            // 
            this.chkMyRegister.Location = new System.Drawing.Point(171, 8);
            this.chkMyRegister.Name = "chkMyRegister";
            this.chkMyRegister.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkMyRegister.Properties.Appearance.Options.UseForeColor = true;
            this.chkMyRegister.Properties.Caption = "我登记的";
            this.chkMyRegister.Size = new System.Drawing.Size(80, 19);
            this.chkMyRegister.TabIndex = 54;
            // 
            // txtKeyword
            // 
            this.txtKeyword.Location = new System.Drawing.Point(52, 7);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(117, 20);
            this.txtKeyword.TabIndex = 53;
            // 
            // UcProblemSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcComplaint);
            this.Controls.Add(this.panelControl4);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcProblemSelect";
            this.Size = new System.Drawing.Size(828, 478);
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMyRegister.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyword.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraGrid.GridControl gcComplaint;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComplaint;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn colJobNo;
        private DevExpress.XtraGrid.Columns.GridColumn colStateName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStateId;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintType;
        private DevExpress.XtraGrid.Columns.GridColumn colBigProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessBigProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colSmallProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessSmallProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colOperate;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintSource;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnSearchComplain;
        private DevExpress.XtraEditors.CheckEdit chkMyRegister;
        private DevExpress.XtraEditors.TextEdit txtKeyword;
    }
}
