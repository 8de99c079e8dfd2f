namespace C5.CRM.Client.Statistics
{
    partial class FrmCityArea
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnXiaZai = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.actxtProcessStationCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderType = new DevExpress.XtraEditors.LabelControl();
            this.cmbCity = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbProvince = new DevExpress.XtraEditors.LookUpEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbSearchStation = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcProvince = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbProvince = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbCity = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.actxtProcessStationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProvince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSearchStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbCity)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnXiaZai);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.actxtProcessStationCode);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.lblOrderType);
            this.groupControl1.Controls.Add(this.cmbCity);
            this.groupControl1.Controls.Add(this.cmbProvince);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 24);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(984, 80);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "查询条件";
            // 
            // btnXiaZai
            // 
            this.btnXiaZai.Location = new System.Drawing.Point(235, 53);
            this.btnXiaZai.Name = "btnXiaZai";
            this.btnXiaZai.Size = new System.Drawing.Size(84, 23);
            this.btnXiaZai.TabIndex = 225;
            this.btnXiaZai.Text = "导入模板下载";
            this.btnXiaZai.Click += new System.EventHandler(this.btnXiaZai_Click);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(358, 28);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 220;
            this.labelControl17.Text = "网点名称";
            // 
            // actxtProcessStationCode
            // 
            this.actxtProcessStationCode.ItemCount = 0;
            this.actxtProcessStationCode.Location = new System.Drawing.Point(421, 25);
            this.actxtProcessStationCode.Name = "actxtProcessStationCode";
            this.actxtProcessStationCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.actxtProcessStationCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.actxtProcessStationCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.actxtProcessStationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.actxtProcessStationCode.SelectAll = false;
            this.actxtProcessStationCode.SelectItem = null;
            this.actxtProcessStationCode.SelectValue = null;
            this.actxtProcessStationCode.Size = new System.Drawing.Size(120, 20);
            this.actxtProcessStationCode.TabIndex = 221;
            this.actxtProcessStationCode.TriggersEnabled = true;
            this.actxtProcessStationCode.ItemSelected += new System.Action<object>(this.actxtProcessStationCode_ItemSelected);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(122, 53);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(82, 23);
            this.btnReset.TabIndex = 129;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl1.Location = new System.Drawing.Point(183, 25);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 14);
            this.labelControl1.TabIndex = 128;
            this.labelControl1.Text = "市";
            // 
            // lblOrderType
            // 
            this.lblOrderType.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblOrderType.Location = new System.Drawing.Point(12, 25);
            this.lblOrderType.Name = "lblOrderType";
            this.lblOrderType.Size = new System.Drawing.Size(12, 14);
            this.lblOrderType.TabIndex = 127;
            this.lblOrderType.Text = "省";
            // 
            // cmbCity
            // 
            this.cmbCity.Location = new System.Drawing.Point(201, 25);
            this.cmbCity.Name = "cmbCity";
            this.cmbCity.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCity.Properties.NullText = "";
            this.cmbCity.Size = new System.Drawing.Size(120, 20);
            this.cmbCity.TabIndex = 126;
            // 
            // cmbProvince
            // 
            this.cmbProvince.Location = new System.Drawing.Point(30, 25);
            this.cmbProvince.Name = "cmbProvince";
            this.cmbProvince.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbProvince.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProvince.Properties.NullText = "";
            this.cmbProvince.Size = new System.Drawing.Size(120, 20);
            this.cmbProvince.TabIndex = 125;
            this.cmbProvince.EditValueChanged += new System.EventHandler(this.cmbProvince_EditValueChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(13, 53);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(78, 23);
            this.btnSearch.TabIndex = 124;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 104);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccbStation,
            this.gccbProvince,
            this.gccbCity,
            this.gccbSearchStation});
            this.gridControl1.Size = new System.Drawing.Size(984, 558);
            this.gridControl1.TabIndex = 5;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcId,
            this.gcStationName,
            this.gcStationCode,
            this.gcProvince,
            this.gcCity});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.HiddenEditor += new System.EventHandler(this.gridView1_HiddenEditor);
            this.gridView1.ShownEditor += new System.EventHandler(this.gridView1_ShownEditor);
            // 
            // gcId
            // 
            this.gcId.Caption = "主键";
            this.gcId.FieldName = "Id";
            this.gcId.Name = "gcId";
            // 
            // gcStationName
            // 
            this.gcStationName.Caption = "网点编号";
            this.gcStationName.ColumnEdit = this.gccbSearchStation;
            this.gcStationName.FieldName = "STATION_CODE";
            this.gcStationName.Name = "gcStationName";
            this.gcStationName.Visible = true;
            this.gcStationName.VisibleIndex = 0;
            // 
            // gccbSearchStation
            // 
            this.gccbSearchStation.AutoHeight = false;
            this.gccbSearchStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbSearchStation.Name = "gccbSearchStation";
            this.gccbSearchStation.View = this.repositoryItemSearchLookUpEdit1View;
            this.gccbSearchStation.EditValueChanged += new System.EventHandler(this.gccbSearchStation_EditValueChanged);
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gcStationCode
            // 
            this.gcStationCode.Caption = "网点名称";
            this.gcStationCode.ColumnEdit = this.gccbStation;
            this.gcStationCode.FieldName = "STATION_CODE";
            this.gcStationCode.Name = "gcStationCode";
            this.gcStationCode.OptionsColumn.AllowEdit = false;
            this.gcStationCode.OptionsColumn.ReadOnly = true;
            this.gcStationCode.Visible = true;
            this.gcStationCode.VisibleIndex = 1;
            // 
            // gccbStation
            // 
            this.gccbStation.AutoHeight = false;
            this.gccbStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbStation.Name = "gccbStation";
            // 
            // gcProvince
            // 
            this.gcProvince.Caption = "省代码";
            this.gcProvince.ColumnEdit = this.gccbProvince;
            this.gcProvince.FieldName = "PROVINCE_ID";
            this.gcProvince.Name = "gcProvince";
            this.gcProvince.Visible = true;
            this.gcProvince.VisibleIndex = 2;
            // 
            // gccbProvince
            // 
            this.gccbProvince.AutoHeight = false;
            this.gccbProvince.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbProvince.Name = "gccbProvince";
            // 
            // gcCity
            // 
            this.gcCity.Caption = "市代码";
            this.gcCity.ColumnEdit = this.gccbCity;
            this.gcCity.FieldName = "CITY_ID";
            this.gcCity.Name = "gcCity";
            this.gcCity.Visible = true;
            this.gcCity.VisibleIndex = 3;
            // 
            // gccbCity
            // 
            this.gccbCity.AutoHeight = false;
            this.gccbCity.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbCity.Name = "gccbCity";
            // 
            // FrmCityArea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmCityArea";
            this.Text = "建城区网点维护";
            this.Load += new System.EventHandler(this.FrmCityArea_Load);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.actxtProcessStationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProvince.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSearchStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbCity)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gcId;
        private DevExpress.XtraGrid.Columns.GridColumn gcStationName;
        private DevExpress.XtraGrid.Columns.GridColumn gcStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcProvince;
        private DevExpress.XtraGrid.Columns.GridColumn gcCity;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblOrderType;
        private DevExpress.XtraEditors.LookUpEdit cmbCity;
        private DevExpress.XtraEditors.LookUpEdit cmbProvince;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox actxtProcessStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStation;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbProvince;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbCity;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit gccbSearchStation;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraEditors.SimpleButton btnXiaZai;
    }
}
