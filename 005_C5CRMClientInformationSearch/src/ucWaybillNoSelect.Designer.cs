namespace C5.CRM.Client.InformationSearch
{
    partial class ucWaybillNoSelect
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucWaybillNoSelect));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBtnOper = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbtnOper = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colBtnStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbtnStart = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colBtnComplaint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbtnComplaint = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colOpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreviousOrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNextOrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBtnMaterial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbtnMaterial = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colCreateUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIoType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtherInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colContainerNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBtnContainer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbtnContainer = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colUploadTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEffectiveTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFrequencyNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeighWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbtnOper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbtnStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbtnComplaint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbtnMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbtnContainer)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.gcbbtnOper,
            this.gcbbtnComplaint,
            this.gcbbtnStart,
            this.gcbbtnContainer,
            this.gcbbtnMaterial});
            this.gridControl1.Size = new System.Drawing.Size(1190, 175);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCreateTime,
            this.colOrgName,
            this.colOrgCode,
            this.colBtnOper,
            this.colBtnStart,
            this.colBtnComplaint,
            this.colOpCode,
            this.colPreviousOrgName,
            this.colNextOrgName,
            this.colWaybillNo,
            this.colBtnMaterial,
            this.colCreateUserName,
            this.colIoType,
            this.colOtherInfo,
            this.colContainerNo,
            this.colBtnContainer,
            this.colUploadTime,
            this.colEffectiveTypeCode,
            this.colFrequencyNo,
            this.colWeighWeight});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colCreateTime
            // 
            this.colCreateTime.Caption = "扫描时间";
            this.colCreateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCreateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateTime.FieldName = "CreateTime";
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.OptionsColumn.AllowEdit = false;
            this.colCreateTime.OptionsColumn.ReadOnly = true;
            this.colCreateTime.Visible = true;
            this.colCreateTime.VisibleIndex = 0;
            this.colCreateTime.Width = 133;
            // 
            // colOrgName
            // 
            this.colOrgName.Caption = "操作网点";
            this.colOrgName.FieldName = "OrgName";
            this.colOrgName.Name = "colOrgName";
            this.colOrgName.Visible = true;
            this.colOrgName.VisibleIndex = 1;
            this.colOrgName.Width = 147;
            // 
            // colOrgCode
            // 
            this.colOrgCode.Caption = "网点编码";
            this.colOrgCode.FieldName = "OrgCode";
            this.colOrgCode.Name = "colOrgCode";
            this.colOrgCode.Width = 147;
            // 
            // colBtnOper
            // 
            this.colBtnOper.ColumnEdit = this.gcbbtnOper;
            this.colBtnOper.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colBtnOper.Name = "colBtnOper";
            this.colBtnOper.OptionsColumn.AllowMove = false;
            this.colBtnOper.OptionsColumn.ShowCaption = false;
            this.colBtnOper.Visible = true;
            this.colBtnOper.VisibleIndex = 2;
            this.colBtnOper.Width = 27;
            // 
            // gcbbtnOper
            // 
            this.gcbbtnOper.AppearanceDisabled.Image = ((System.Drawing.Image)(resources.GetObject("gcbbtnOper.AppearanceDisabled.Image")));
            this.gcbbtnOper.AppearanceDisabled.Options.UseImage = true;
            this.gcbbtnOper.AppearanceFocused.Image = ((System.Drawing.Image)(resources.GetObject("gcbbtnOper.AppearanceFocused.Image")));
            this.gcbbtnOper.AppearanceFocused.Options.UseImage = true;
            this.gcbbtnOper.AppearanceReadOnly.Image = ((System.Drawing.Image)(resources.GetObject("gcbbtnOper.AppearanceReadOnly.Image")));
            this.gcbbtnOper.AppearanceReadOnly.Options.UseImage = true;
            this.gcbbtnOper.AutoHeight = false;
            this.gcbbtnOper.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "查", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.gcbbtnOper.Name = "gcbbtnOper";
            this.gcbbtnOper.ReadOnly = true;
            this.gcbbtnOper.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.gcbbtnOper.Click += new System.EventHandler(this.gcbbtnOper_Click);
            // 
            // colBtnStart
            // 
            this.colBtnStart.ColumnEdit = this.gcbbtnStart;
            this.colBtnStart.Name = "colBtnStart";
            this.colBtnStart.Visible = true;
            this.colBtnStart.VisibleIndex = 3;
            this.colBtnStart.Width = 26;
            // 
            // gcbbtnStart
            // 
            this.gcbbtnStart.AutoHeight = false;
            this.gcbbtnStart.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "发", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.gcbbtnStart.Name = "gcbbtnStart";
            this.gcbbtnStart.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.gcbbtnStart.Click += new System.EventHandler(this.gcbbtnStart_Click);
            // 
            // colBtnComplaint
            // 
            this.colBtnComplaint.ColumnEdit = this.gcbbtnComplaint;
            this.colBtnComplaint.Name = "colBtnComplaint";
            this.colBtnComplaint.Visible = true;
            this.colBtnComplaint.VisibleIndex = 4;
            this.colBtnComplaint.Width = 26;
            // 
            // gcbbtnComplaint
            // 
            this.gcbbtnComplaint.AutoHeight = false;
            this.gcbbtnComplaint.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "诉", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.gcbbtnComplaint.Name = "gcbbtnComplaint";
            this.gcbbtnComplaint.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.gcbbtnComplaint.Click += new System.EventHandler(this.gcbbtnComplaint_Click);
            // 
            // colOpCode
            // 
            this.colOpCode.Caption = "扫描类型";
            this.colOpCode.FieldName = "OpCode";
            this.colOpCode.Name = "colOpCode";
            this.colOpCode.Visible = true;
            this.colOpCode.VisibleIndex = 5;
            this.colOpCode.Width = 109;
            // 
            // colPreviousOrgName
            // 
            this.colPreviousOrgName.Caption = "上一站";
            this.colPreviousOrgName.FieldName = "PreviousOrgName";
            this.colPreviousOrgName.Name = "colPreviousOrgName";
            this.colPreviousOrgName.OptionsColumn.AllowEdit = false;
            this.colPreviousOrgName.OptionsColumn.ReadOnly = true;
            this.colPreviousOrgName.Visible = true;
            this.colPreviousOrgName.VisibleIndex = 6;
            this.colPreviousOrgName.Width = 150;
            // 
            // colNextOrgName
            // 
            this.colNextOrgName.Caption = "下一站";
            this.colNextOrgName.FieldName = "NextOrgName";
            this.colNextOrgName.Name = "colNextOrgName";
            this.colNextOrgName.Visible = true;
            this.colNextOrgName.VisibleIndex = 7;
            this.colNextOrgName.Width = 150;
            // 
            // colWaybillNo
            // 
            this.colWaybillNo.Caption = "运单号";
            this.colWaybillNo.FieldName = "WaybillNo";
            this.colWaybillNo.Name = "colWaybillNo";
            this.colWaybillNo.OptionsColumn.ReadOnly = true;
            this.colWaybillNo.Visible = true;
            this.colWaybillNo.VisibleIndex = 8;
            this.colWaybillNo.Width = 120;
            // 
            // colBtnMaterial
            // 
            this.colBtnMaterial.ColumnEdit = this.gcbbtnMaterial;
            this.colBtnMaterial.Name = "colBtnMaterial";
            this.colBtnMaterial.Visible = true;
            this.colBtnMaterial.VisibleIndex = 9;
            this.colBtnMaterial.Width = 27;
            // 
            // gcbbtnMaterial
            // 
            this.gcbbtnMaterial.AutoHeight = false;
            this.gcbbtnMaterial.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "料", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.gcbbtnMaterial.Name = "gcbbtnMaterial";
            this.gcbbtnMaterial.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.gcbbtnMaterial.Click += new System.EventHandler(this.gcbbtnMaterial_Click);
            // 
            // colCreateUserName
            // 
            this.colCreateUserName.Caption = "扫描员";
            this.colCreateUserName.FieldName = "CreateUserName";
            this.colCreateUserName.Name = "colCreateUserName";
            this.colCreateUserName.OptionsColumn.AllowEdit = false;
            this.colCreateUserName.OptionsColumn.ReadOnly = true;
            this.colCreateUserName.Visible = true;
            this.colCreateUserName.VisibleIndex = 10;
            this.colCreateUserName.Width = 64;
            // 
            // colIoType
            // 
            this.colIoType.Caption = "进出港类型";
            this.colIoType.FieldName = "IoType";
            this.colIoType.Name = "colIoType";
            this.colIoType.OptionsColumn.AllowEdit = false;
            this.colIoType.OptionsColumn.ReadOnly = true;
            this.colIoType.Visible = true;
            this.colIoType.VisibleIndex = 14;
            this.colIoType.Width = 80;
            // 
            // colOtherInfo
            // 
            this.colOtherInfo.Caption = "备注";
            this.colOtherInfo.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colOtherInfo.FieldName = "OtherInfo";
            this.colOtherInfo.Name = "colOtherInfo";
            this.colOtherInfo.OptionsColumn.AllowEdit = false;
            this.colOtherInfo.OptionsColumn.ReadOnly = true;
            this.colOtherInfo.Visible = true;
            this.colOtherInfo.VisibleIndex = 11;
            this.colOtherInfo.Width = 120;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colContainerNo
            // 
            this.colContainerNo.Caption = "容器号";
            this.colContainerNo.FieldName = "ContainerNo";
            this.colContainerNo.Name = "colContainerNo";
            this.colContainerNo.OptionsColumn.AllowEdit = false;
            this.colContainerNo.OptionsColumn.ReadOnly = true;
            this.colContainerNo.Visible = true;
            this.colContainerNo.VisibleIndex = 12;
            this.colContainerNo.Width = 90;
            // 
            // colBtnContainer
            // 
            this.colBtnContainer.ColumnEdit = this.gcbbtnContainer;
            this.colBtnContainer.Name = "colBtnContainer";
            this.colBtnContainer.Visible = true;
            this.colBtnContainer.VisibleIndex = 13;
            this.colBtnContainer.Width = 20;
            // 
            // gcbbtnContainer
            // 
            this.gcbbtnContainer.AutoHeight = false;
            this.gcbbtnContainer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "查", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.gcbbtnContainer.Name = "gcbbtnContainer";
            this.gcbbtnContainer.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.gcbbtnContainer.Click += new System.EventHandler(this.gcbbtnContainer_Click);
            // 
            // colUploadTime
            // 
            this.colUploadTime.Caption = "上传时间";
            this.colUploadTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colUploadTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colUploadTime.FieldName = "UploadTime";
            this.colUploadTime.Name = "colUploadTime";
            this.colUploadTime.OptionsColumn.AllowEdit = false;
            this.colUploadTime.OptionsColumn.ReadOnly = true;
            this.colUploadTime.Visible = true;
            this.colUploadTime.VisibleIndex = 15;
            this.colUploadTime.Width = 147;
            // 
            // colEffectiveTypeCode
            // 
            this.colEffectiveTypeCode.Caption = "时效类型";
            this.colEffectiveTypeCode.FieldName = "EffectiveTypeCode";
            this.colEffectiveTypeCode.Name = "colEffectiveTypeCode";
            this.colEffectiveTypeCode.OptionsColumn.AllowEdit = false;
            this.colEffectiveTypeCode.OptionsColumn.ReadOnly = true;
            this.colEffectiveTypeCode.Visible = true;
            this.colEffectiveTypeCode.VisibleIndex = 16;
            this.colEffectiveTypeCode.Width = 95;
            // 
            // colFrequencyNo
            // 
            this.colFrequencyNo.Caption = "班次";
            this.colFrequencyNo.FieldName = "FrequencyNo";
            this.colFrequencyNo.Name = "colFrequencyNo";
            this.colFrequencyNo.OptionsColumn.AllowEdit = false;
            this.colFrequencyNo.OptionsColumn.ReadOnly = true;
            this.colFrequencyNo.Visible = true;
            this.colFrequencyNo.VisibleIndex = 17;
            this.colFrequencyNo.Width = 80;
            // 
            // colWeighWeight
            // 
            this.colWeighWeight.Caption = "重量";
            this.colWeighWeight.FieldName = "WeighWeight";
            this.colWeighWeight.Name = "colWeighWeight";
            this.colWeighWeight.OptionsColumn.AllowEdit = false;
            this.colWeighWeight.OptionsColumn.ReadOnly = true;
            this.colWeighWeight.Visible = true;
            this.colWeighWeight.VisibleIndex = 18;
            this.colWeighWeight.Width = 53;
            // 
            // ucWaybillNoSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "ucWaybillNoSelect";
            this.Size = new System.Drawing.Size(1190, 175);
            this.Load += new System.EventHandler(this.ucWaybillNoSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbtnOper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbtnStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbtnComplaint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbtnMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbtnContainer)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOpCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPreviousOrgName;
        private DevExpress.XtraGrid.Columns.GridColumn colNextOrgName;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colIoType;
        private DevExpress.XtraGrid.Columns.GridColumn colOtherInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colContainerNo;
        private DevExpress.XtraGrid.Columns.GridColumn colUploadTime;
        private DevExpress.XtraGrid.Columns.GridColumn colEffectiveTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFrequencyNo;
        private DevExpress.XtraGrid.Columns.GridColumn colWeighWeight;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colBtnOper;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gcbbtnOper;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gcbbtnComplaint;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gcbbtnStart;
        private DevExpress.XtraGrid.Columns.GridColumn colBtnStart;
        private DevExpress.XtraGrid.Columns.GridColumn colBtnComplaint;
        private DevExpress.XtraGrid.Columns.GridColumn colBtnContainer;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gcbbtnContainer;
        private DevExpress.XtraGrid.Columns.GridColumn colBtnMaterial;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gcbbtnMaterial;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgName;
    }
}
