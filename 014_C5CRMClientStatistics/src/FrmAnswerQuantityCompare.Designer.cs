namespace C5.CRM.Client.Statistics
{
    partial class FrmAnswerQuantityCompare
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
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.cbbDataSource = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtStartDate = new NORRAREL.Framework.Client.CoreManager.YearMonthDateEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.atxtUser = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.answerQuantityCompareInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrentAnswerNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvgCurrentAnswerNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvgMOMAnswerNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvgCurrentTalkingTimeLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvgMOMTalkingTimeLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCurrentWorkDays = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCurrentTalkingTimeLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMOMAnswerNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMOMWorkDays = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMOMTalkingTimeLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataSource = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbDataSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.answerQuantityCompareInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.cbbDataSource);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.dtStartDate);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.atxtUser);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(984, 73);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "查询条件";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(113, 45);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 256;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // cbbDataSource
            // 
            this.cbbDataSource.Location = new System.Drawing.Point(434, 22);
            this.cbbDataSource.Name = "cbbDataSource";
            this.cbbDataSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbDataSource.Size = new System.Drawing.Size(120, 20);
            this.cbbDataSource.TabIndex = 255;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(381, 25);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 254;
            this.labelControl2.Text = "数据来源";
            // 
            // dtStartDate
            // 
            this.dtStartDate.DateMode = default(NORRAREL.Framework.Client.CoreManager.YearMonthDateEdit.DateResultModeEnum);
            this.dtStartDate.EditValue = null;
            this.dtStartDate.Location = new System.Drawing.Point(58, 22);
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.DisplayFormat.FormatString = "yyyy/M";
            this.dtStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtStartDate.Properties.Mask.EditMask = "yyyy/M";
            this.dtStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtStartDate.Size = new System.Drawing.Size(130, 20);
            this.dtStartDate.TabIndex = 253;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(195, 25);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 234;
            this.labelControl17.Text = "员工姓名";
            // 
            // atxtUser
            // 
            this.atxtUser.EnterMoveNextControl = true;
            this.atxtUser.ItemCount = 0;
            this.atxtUser.Location = new System.Drawing.Point(249, 22);
            this.atxtUser.Name = "atxtUser";
            this.atxtUser.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtUser.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtUser.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.atxtUser.SelectAll = false;
            this.atxtUser.SelectItem = null;
            this.atxtUser.SelectValue = null;
            this.atxtUser.Size = new System.Drawing.Size(125, 20);
            this.atxtUser.TabIndex = 233;
            this.atxtUser.TriggersEnabled = true;
            this.atxtUser.ItemSelected += new System.Action<object>(this.actxtUser_ItemSelected);
            this.atxtUser.TextChanged += new System.EventHandler(this.actxtUser_TextChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(24, 25);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 232;
            this.labelControl1.Text = "时间";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(24, 45);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 130;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 627);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "页,共{0}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(984, 35);
            this.pagerControl1.TabIndex = 6;
            this.pagerControl1.TotalRecords = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.answerQuantityCompareInfoBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 73);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(984, 554);
            this.gridControl1.TabIndex = 7;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // answerQuantityCompareInfoBindingSource
            // 
            this.answerQuantityCompareInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.AnswerQuantityCompareInfo);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUserCode,
            this.colUserName,
            this.colPositionNumber,
            this.colCurrentAnswerNumber,
            this.colAvgCurrentAnswerNumber,
            this.colAvgMOMAnswerNumber,
            this.colAvgCurrentTalkingTimeLength,
            this.colAvgMOMTalkingTimeLength,
            this.gcCurrentWorkDays,
            this.gcCurrentTalkingTimeLength,
            this.gcMOMAnswerNumber,
            this.gcMOMWorkDays,
            this.gcMOMTalkingTimeLength,
            this.colDataSource});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // 
            // colUserCode
            // 
            this.colUserCode.Caption = "员工编号";
            this.colUserCode.FieldName = "UserCode";
            this.colUserCode.Name = "colUserCode";
            // 
            // colUserName
            // 
            this.colUserName.Caption = "姓名";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 0;
            this.colUserName.Width = 100;
            // 
            // colPositionNumber
            // 
            this.colPositionNumber.Caption = "座席工号";
            this.colPositionNumber.FieldName = "PositionNumber";
            this.colPositionNumber.Name = "colPositionNumber";
            // 
            // colCurrentAnswerNumber
            // 
            this.colCurrentAnswerNumber.Caption = "总接听量";
            this.colCurrentAnswerNumber.FieldName = "CurrentAnswerNumber";
            this.colCurrentAnswerNumber.Name = "colCurrentAnswerNumber";
            this.colCurrentAnswerNumber.Visible = true;
            this.colCurrentAnswerNumber.VisibleIndex = 2;
            this.colCurrentAnswerNumber.Width = 100;
            // 
            // colAvgCurrentAnswerNumber
            // 
            this.colAvgCurrentAnswerNumber.Caption = "平均接听量";
            this.colAvgCurrentAnswerNumber.FieldName = "colAvgCurrentAnswerNumber";
            this.colAvgCurrentAnswerNumber.Name = "colAvgCurrentAnswerNumber";
            this.colAvgCurrentAnswerNumber.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colAvgCurrentAnswerNumber.Visible = true;
            this.colAvgCurrentAnswerNumber.VisibleIndex = 3;
            this.colAvgCurrentAnswerNumber.Width = 100;
            // 
            // colAvgMOMAnswerNumber
            // 
            this.colAvgMOMAnswerNumber.Caption = "平均接听量";
            this.colAvgMOMAnswerNumber.FieldName = "colAvgMOMAnswerNumber";
            this.colAvgMOMAnswerNumber.Name = "colAvgMOMAnswerNumber";
            this.colAvgMOMAnswerNumber.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colAvgMOMAnswerNumber.Visible = true;
            this.colAvgMOMAnswerNumber.VisibleIndex = 4;
            this.colAvgMOMAnswerNumber.Width = 100;
            // 
            // colAvgCurrentTalkingTimeLength
            // 
            this.colAvgCurrentTalkingTimeLength.Caption = "平均通话时长";
            this.colAvgCurrentTalkingTimeLength.FieldName = "colAvgCurrentTalkingTimeLength";
            this.colAvgCurrentTalkingTimeLength.Name = "colAvgCurrentTalkingTimeLength";
            this.colAvgCurrentTalkingTimeLength.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colAvgCurrentTalkingTimeLength.Visible = true;
            this.colAvgCurrentTalkingTimeLength.VisibleIndex = 5;
            this.colAvgCurrentTalkingTimeLength.Width = 100;
            // 
            // colAvgMOMTalkingTimeLength
            // 
            this.colAvgMOMTalkingTimeLength.Caption = "平均通话时长";
            this.colAvgMOMTalkingTimeLength.FieldName = "colAvgMOMTalkingTimeLength";
            this.colAvgMOMTalkingTimeLength.Name = "colAvgMOMTalkingTimeLength";
            this.colAvgMOMTalkingTimeLength.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colAvgMOMTalkingTimeLength.Visible = true;
            this.colAvgMOMTalkingTimeLength.VisibleIndex = 6;
            this.colAvgMOMTalkingTimeLength.Width = 100;
            // 
            // gcCurrentWorkDays
            // 
            this.gcCurrentWorkDays.Caption = "CurrentWorkDays";
            this.gcCurrentWorkDays.FieldName = "CurrentWorkDays";
            this.gcCurrentWorkDays.Name = "gcCurrentWorkDays";
            // 
            // gcCurrentTalkingTimeLength
            // 
            this.gcCurrentTalkingTimeLength.Caption = "CurrentTalkingTimeLength";
            this.gcCurrentTalkingTimeLength.FieldName = "CurrentTalkingTimeLength";
            this.gcCurrentTalkingTimeLength.Name = "gcCurrentTalkingTimeLength";
            // 
            // gcMOMAnswerNumber
            // 
            this.gcMOMAnswerNumber.Caption = "MOMAnswerNumber";
            this.gcMOMAnswerNumber.FieldName = "MOMAnswerNumber";
            this.gcMOMAnswerNumber.Name = "gcMOMAnswerNumber";
            // 
            // gcMOMWorkDays
            // 
            this.gcMOMWorkDays.Caption = "MOMWorkDays";
            this.gcMOMWorkDays.FieldName = "MOMWorkDays";
            this.gcMOMWorkDays.Name = "gcMOMWorkDays";
            // 
            // gcMOMTalkingTimeLength
            // 
            this.gcMOMTalkingTimeLength.Caption = "MOMTalkingTimeLength";
            this.gcMOMTalkingTimeLength.FieldName = "MOMTalkingTimeLength";
            this.gcMOMTalkingTimeLength.Name = "gcMOMTalkingTimeLength";
            // 
            // colDataSource
            // 
            this.colDataSource.Caption = "数据来源";
            this.colDataSource.FieldName = "DataSource";
            this.colDataSource.Name = "colDataSource";
            this.colDataSource.Visible = true;
            this.colDataSource.VisibleIndex = 1;
            this.colDataSource.Width = 100;
            // 
            // FrmAnswerQuantityCompare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmAnswerQuantityCompare";
            this.Text = "接听量与上月比较统计查询";
            this.Load += new System.EventHandler(this.FrmAnswerQuantityCompare_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbDataSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.answerQuantityCompareInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource answerQuantityCompareInfoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentAnswerNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colAvgCurrentAnswerNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colAvgMOMAnswerNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colAvgCurrentTalkingTimeLength;
        private DevExpress.XtraGrid.Columns.GridColumn colAvgMOMTalkingTimeLength;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcCurrentWorkDays;
        private DevExpress.XtraGrid.Columns.GridColumn gcCurrentTalkingTimeLength;
        private DevExpress.XtraGrid.Columns.GridColumn gcMOMAnswerNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcMOMWorkDays;
        private DevExpress.XtraGrid.Columns.GridColumn gcMOMTalkingTimeLength;
        private NORRAREL.Framework.Client.CoreManager.YearMonthDateEdit dtStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDataSource;
        private DevExpress.XtraEditors.LookUpEdit cbbDataSource;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnExport;
    }
}
