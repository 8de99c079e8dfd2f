namespace C5.CRM.Client.InformationSearch
{
    partial class UcIntNoticeSelect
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnSelectNotice = new DevExpress.XtraEditors.SimpleButton();
            this.txtNoticeTitle = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gcNotice = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNewId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewDegreeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewFromnewebanch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewHits = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoticeTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNotice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.pagerControl1);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1024, 35);
            this.panelControl1.TabIndex = 0;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagerControl1.Location = new System.Drawing.Point(348, 2);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "第 {0}/{1} 页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "共 {0} 条记录";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(674, 31);
            this.pagerControl1.TabIndex = 3;
            this.pagerControl1.TotalRecords = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnSelectNotice);
            this.panelControl2.Controls.Add(this.txtNoticeTitle);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(346, 31);
            this.panelControl2.TabIndex = 2;
            // 
            // btnSelectNotice
            // 
            this.btnSelectNotice.Location = new System.Drawing.Point(290, 4);
            this.btnSelectNotice.Name = "btnSelectNotice";
            this.btnSelectNotice.Size = new System.Drawing.Size(50, 23);
            this.btnSelectNotice.TabIndex = 5;
            this.btnSelectNotice.Text = "查询";
            this.btnSelectNotice.Click += new System.EventHandler(this.btnSelectNotice_Click);
            // 
            // txtNoticeTitle
            // 
            this.txtNoticeTitle.Location = new System.Drawing.Point(61, 5);
            this.txtNoticeTitle.Name = "txtNoticeTitle";
            this.txtNoticeTitle.Size = new System.Drawing.Size(223, 20);
            this.txtNoticeTitle.TabIndex = 4;
            this.txtNoticeTitle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNoticeTitle_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "公告标题";
            // 
            // gcNotice
            // 
            this.gcNotice.DataSource = this.bindingSource1;
            this.gcNotice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcNotice.Location = new System.Drawing.Point(0, 35);
            this.gcNotice.MainView = this.gridView1;
            this.gcNotice.Name = "gcNotice";
            this.gcNotice.Size = new System.Drawing.Size(1024, 198);
            this.gcNotice.TabIndex = 2;
            this.gcNotice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gcNotice.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNewId,
            this.colNewTitle,
            this.colNewDegreeName,
            this.colNewFromnewebanch,
            this.colNewStartDate,
            this.colNewHits});
            this.gridView1.GridControl = this.gcNotice;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            // 
            // colNewId
            // 
            this.colNewId.Caption = "编号";
            this.colNewId.FieldName = "NEWID";
            this.colNewId.Name = "colNewId";
            this.colNewId.OptionsColumn.ReadOnly = true;
            this.colNewId.Visible = true;
            this.colNewId.VisibleIndex = 0;
            this.colNewId.Width = 70;
            // 
            // colNewTitle
            // 
            this.colNewTitle.Caption = "公告标题";
            this.colNewTitle.FieldName = "NEWTITLE";
            this.colNewTitle.Name = "colNewTitle";
            this.colNewTitle.OptionsColumn.ReadOnly = true;
            this.colNewTitle.Visible = true;
            this.colNewTitle.VisibleIndex = 1;
            this.colNewTitle.Width = 620;
            // 
            // colNewDegreeName
            // 
            this.colNewDegreeName.Caption = "紧急程度";
            this.colNewDegreeName.FieldName = "NEWLEVEL";
            this.colNewDegreeName.Name = "colNewDegreeName";
            this.colNewDegreeName.OptionsColumn.AllowEdit = false;
            this.colNewDegreeName.OptionsColumn.ReadOnly = true;
            this.colNewDegreeName.Visible = true;
            this.colNewDegreeName.VisibleIndex = 2;
            this.colNewDegreeName.Width = 83;
            // 
            // colNewFromnewebanch
            // 
            this.colNewFromnewebanch.Caption = "发布部门";
            this.colNewFromnewebanch.FieldName = "NEWFROMNEWEBANCH";
            this.colNewFromnewebanch.Name = "colNewFromnewebanch";
            this.colNewFromnewebanch.OptionsColumn.AllowEdit = false;
            this.colNewFromnewebanch.OptionsColumn.ReadOnly = true;
            this.colNewFromnewebanch.Visible = true;
            this.colNewFromnewebanch.VisibleIndex = 3;
            this.colNewFromnewebanch.Width = 103;
            // 
            // colNewStartDate
            // 
            this.colNewStartDate.Caption = "发布日期";
            this.colNewStartDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colNewStartDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colNewStartDate.FieldName = "NEWSTARTDATE";
            this.colNewStartDate.Name = "colNewStartDate";
            this.colNewStartDate.OptionsColumn.AllowEdit = false;
            this.colNewStartDate.OptionsColumn.ReadOnly = true;
            this.colNewStartDate.Visible = true;
            this.colNewStartDate.VisibleIndex = 4;
            this.colNewStartDate.Width = 130;
            // 
            // colNewHits
            // 
            this.colNewHits.Caption = "点击量";
            this.colNewHits.FieldName = "NEWHITS";
            this.colNewHits.Name = "colNewHits";
            this.colNewHits.Width = 99;
            // 
            // UcIntNoticeSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcNotice);
            this.Controls.Add(this.panelControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcIntNoticeSelect";
            this.Size = new System.Drawing.Size(1024, 233);
            this.Load += new System.EventHandler(this.UcIntNoticeSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoticeTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNotice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gcNotice;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colNewId;
        private DevExpress.XtraGrid.Columns.GridColumn colNewTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colNewDegreeName;
        private DevExpress.XtraGrid.Columns.GridColumn colNewFromnewebanch;
        private DevExpress.XtraGrid.Columns.GridColumn colNewStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colNewHits;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnSelectNotice;
        private DevExpress.XtraEditors.TextEdit txtNoticeTitle;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
    }
}
