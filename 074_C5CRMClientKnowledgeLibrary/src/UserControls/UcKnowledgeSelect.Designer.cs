using System.Windows.Forms;

namespace C5.CRM.Client.KnowledgeLibrary.UserControls
{
    partial class UcKnowledgeSelect
    {
        private System.ComponentModel.IContainer components = null;

        #region 释放资源
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gcKonwledge = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDownload = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbtnDownload = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colKnowledgeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKnowledgeTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcKonwledge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbtnDownload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcKonwledge
            // 
            this.gcKonwledge.DataSource = this.bindingSource1;
            this.gcKonwledge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcKonwledge.Location = new System.Drawing.Point(0, 31);
            this.gcKonwledge.MainView = this.gridView1;
            this.gcKonwledge.Name = "gcKonwledge";
            this.gcKonwledge.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gcbtnDownload});
            this.gcKonwledge.Size = new System.Drawing.Size(802, 422);
            this.gcKonwledge.TabIndex = 8;
            this.gcKonwledge.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDownload,
            this.colKnowledgeId,
            this.colKnowledgeTitle,
            this.colRemark,
            this.colAddTime,
            this.colFileName});
            this.gridView1.GridControl = this.gcKonwledge;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colDownload
            // 
            this.colDownload.Caption = "下载";
            this.colDownload.ColumnEdit = this.gcbtnDownload;
            this.colDownload.FieldName = "FileName";
            this.colDownload.Name = "colDownload";
            this.colDownload.Visible = true;
            this.colDownload.VisibleIndex = 0;
            this.colDownload.Width = 60;
            // 
            // gcbtnDownload
            // 
            this.gcbtnDownload.AutoHeight = false;
            this.gcbtnDownload.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "下载", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.gcbtnDownload.Name = "gcbtnDownload";
            this.gcbtnDownload.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.gcbtnDownload.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.gcbtnDownload_ButtonClick);
            // 
            // colKnowledgeId
            // 
            this.colKnowledgeId.Caption = "知识库标识";
            this.colKnowledgeId.FieldName = "KnowledgeId";
            this.colKnowledgeId.Name = "colKnowledgeId";
            this.colKnowledgeId.OptionsColumn.ReadOnly = true;
            this.colKnowledgeId.Visible = true;
            this.colKnowledgeId.VisibleIndex = 1;
            this.colKnowledgeId.Width = 134;
            // 
            // colKnowledgeTitle
            // 
            this.colKnowledgeTitle.Caption = "知识标题";
            this.colKnowledgeTitle.FieldName = "Title";
            this.colKnowledgeTitle.Name = "colKnowledgeTitle";
            this.colKnowledgeTitle.OptionsColumn.ReadOnly = true;
            this.colKnowledgeTitle.Visible = true;
            this.colKnowledgeTitle.VisibleIndex = 2;
            this.colKnowledgeTitle.Width = 215;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "描述";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.AllowEdit = false;
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 4;
            this.colRemark.Width = 215;
            // 
            // colAddTime
            // 
            this.colAddTime.Caption = "添加时间";
            this.colAddTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colAddTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAddTime.FieldName = "AddTime";
            this.colAddTime.Name = "colAddTime";
            this.colAddTime.OptionsColumn.AllowEdit = false;
            this.colAddTime.OptionsColumn.ReadOnly = true;
            this.colAddTime.Visible = true;
            this.colAddTime.VisibleIndex = 3;
            this.colAddTime.Width = 160;
            // 
            // colFileName
            // 
            this.colFileName.Caption = "文件名称";
            this.colFileName.FieldName = "FileName";
            this.colFileName.Name = "colFileName";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txtTitle);
            this.panelControl2.Controls.Add(this.btnSelect);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(802, 31);
            this.panelControl2.TabIndex = 7;
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(64, 5);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(220, 21);
            this.txtTitle.TabIndex = 6;
            this.txtTitle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTitle_KeyDown);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(290, 4);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(50, 23);
            this.btnSelect.TabIndex = 5;
            this.btnSelect.Text = "查询";
            this.btnSelect.Click += new System.EventHandler(this.btnSelectKnowledge_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "知识标题";
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 453);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "{PageIndex}/{PageCount}";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "【{Start}-{End}】共{Count}";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(802, 31);
            this.pagerControl1.TabIndex = 9;
            this.pagerControl1.TotalRecords = 0;
            this.pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // 
            // UcKnowledgeSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcKonwledge);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.pagerControl1);
            this.Name = "UcKnowledgeSelect";
            this.Size = new System.Drawing.Size(802, 484);
            this.Load += new System.EventHandler(this.UcKnowledgeSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcKonwledge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbtnDownload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        private DevExpress.XtraGrid.GridControl gcKonwledge;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colKnowledgeId;
        private DevExpress.XtraGrid.Columns.GridColumn colKnowledgeTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colAddTime;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private TextBox txtTitle;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colDownload;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gcbtnDownload;
        private DevExpress.XtraGrid.Columns.GridColumn colFileName;
    }
}
