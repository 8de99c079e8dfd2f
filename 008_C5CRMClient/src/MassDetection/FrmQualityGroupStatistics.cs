/*
 * Lets the user pick an optional group code and a creation date range, asks the CRM mass-detection
 * service for matching quality error records, and shows them in a read-only grid that can be
 * exported through ExeclUtil. On load, both group lookups are filled from the QualityCode enum,
 * and the two date editors are paired by a DateEditController. Each search rebuilds the criterion
 * in SetConditions before the service call, so the QualityQueryCriterion property holds the last
 * query sent. Export works on whatever the grid currently shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using C5.CRM.Service.Contract.IService;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using C5.Common;
using C5.Common.Client;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using DevExpress.XtraGrid.Views.Grid;

namespace C5.CRM.Client.MassDetection
{
    /// <summary>
    /// 质检错误件抽取——不良部门统计
    /// </summary>
    [View("/MassDetection/FrmQualityGroupStatistics")]
    public class FrmQualityGroupStatistics : FrmBase
    {
        /// <summary>
        /// Keeps the controllers created on load referenced while the form is open.
        /// </summary>
        private readonly List<DateEditController> dateEditControllers = new List<DateEditController>();

        /// <summary>
        /// 查询条件
        /// </summary>
        private QualityQueryCriterion queryCriterion;

        private IContainer components;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn col_GroupCode;
        private GridColumn col_SmallQuality;
        private GridColumn col_ErrorCount;
        private GridColumn col_QualityCount;
        private GridColumn col_ReQualityErrorCount;
        private GridColumn col_ReQualityCount;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private GroupControl groupControl1;
        private SimpleButton btnExport;
        private SimpleButton btnSearch;
        protected LabelControl labelControl3;
        protected LabelControl labelControl4;
        private DateEdit txtEnd;
        private DateEdit txtStart;
        private LabelControl labelControl1;
        private LookUpEdit lkGroupCode;
        private BindingSource bindingSource1;
        private RepositoryItemLookUpEdit gccGroupCode;

        /// <summary>
        /// 查询条件
        /// </summary>
        public QualityQueryCriterion QualityQueryCriterion
        {
            get { return queryCriterion; }
            set { queryCriterion = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmQualityGroupStatistics()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmQualityGroupStatistics_Load(object sender, EventArgs e)
        {
            //环节
            EnumBindHelper.InitLookUpEdit(lkGroupCode, typeof(QualityCode), true);
            // Pairs the start and end editors through LimitMonth with an argument of 1, and keeps
            // the returned controller in the list.
            dateEditControllers.Add(DateEditController.LimitMonth(txtStart, txtEnd, 1));

            // The grid's group column uses this editor, so its cells are shown through the same
            // QualityCode mapping as the filter lookup.
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccGroupCode, typeof(QualityCode));

            GridViewHelper.Readonly(gridView1);
            // Widens the indicator column so the row numbers drawn in
            // gridView1_CustomDrawRowIndicator fit.
            gridView1.IndicatorWidth = 40;
        }

        /// <summary>
        /// 查询按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The progress display is closed in finally, so an exception from SetConditions or
                // the service still hides it.
                ShowProgress("正在查询中...");
                SetConditions();
                // The call runs synchronously on the UI thread, and the returned list replaces the
                // grid's designer-bound bindingSource1.
                IList<QualityErrorInfo> list =
                        ServiceInvoker.Invoke<IMassDetectionService, IList<QualityErrorInfo>>
                            (b => b.FindAllQualityError(QualityQueryCriterion), ModuleName.CRM);
                gridControl1.DataSource = list;
            }
            catch (Exception ex)
            {
                // On failure the grid keeps its previous rows.
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                HideProgress();
            }
        }

        /// <summary>
        /// 设置查询条件
        /// </summary>
        /// <returns></returns>
        private void SetConditions()
        {
            // A new criterion is built on every search because GroupCode and the dates are set
            // only conditionally, so a filter the user has since cleared is not carried over.
            QualityQueryCriterion = new QualityQueryCriterion();
            //设置质检员代码
            QualityQueryCriterion.QualityUserCode = null;
            //设置大类
            QualityQueryCriterion.BigProblemId = null;
            //设置小类
            QualityQueryCriterion.SmallProblemId = null;
            //设置投诉类型
            QualityQueryCriterion.ComplainTypeId = null;
            //不统计已删除数据
            QualityQueryCriterion.DeleteTag = 0;
            //设置环节
            if (lkGroupCode.EditValue != null && lkGroupCode.Text != "" && lkGroupCode.EditValue.ToString() != "-1")
            {
                // The group filter applies only when the lookup has a value, shows text, and is
                // not -1. Convert.ToByte throws for values outside 0–255, and that error is caught
                // in btnSearch_Click.
                QualityQueryCriterion.GroupCode = (short)Convert.ToByte(lkGroupCode.EditValue);
            }
            //创建时间
            if (!string.IsNullOrEmpty(txtStart.Text))
            {
                // Formatting and re-parsing drops the time part, so a value picked at 14:30
                // becomes midnight of the same day. The end date below is truncated the same way.
                QualityQueryCriterion.CreateStartTime =
                    DateTime.Parse(txtStart.DateTime.ToString("yyyy-MM-dd"));
            }
            //截止时间
            if (!string.IsNullOrEmpty(txtEnd.Text))
            {
                QualityQueryCriterion.CreateEndTime =
                    DateTime.Parse(txtEnd.DateTime.ToString("yyyy-MM-dd"));
            }

        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // The string is passed as the export title, and the export covers the grid's
                // current contents.
                ExeclUtil.Export("质检错误件抽取——不良部门统计", gridControl1);
            }
            catch (Exception ex)
            {
                CommonUI.ShowErrorMessageBox(ex.Message);
            }
        }

        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                // Row handles start at 0, so the first data row shows 1. Negative handles, such as
                // group rows, keep their default text.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // This also disposes bindingSource1, which was created with the components
                // container.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls are configured inside BeginInit/EndInit and SuspendLayout/ResumeLayout pairs.
        /// groupControl1 is added after the grid, so it docks first and takes the top strip, and
        /// the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.gridControl1 = new GridControl();
            this.bindingSource1 = new BindingSource(this.components);
            this.gridView1 = new GridView();
            this.col_GroupCode = new GridColumn();
            this.gccGroupCode = new RepositoryItemLookUpEdit();
            this.col_SmallQuality = new GridColumn();
            this.col_ErrorCount = new GridColumn();
            this.col_QualityCount = new GridColumn();
            this.col_ReQualityErrorCount = new GridColumn();
            this.col_ReQualityCount = new GridColumn();
            this.repositoryItemLookUpEdit1 = new RepositoryItemLookUpEdit();
            this.groupControl1 = new GroupControl();
            this.lkGroupCode = new LookUpEdit();
            this.btnExport = new SimpleButton();
            this.btnSearch = new SimpleButton();
            this.labelControl3 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.txtEnd = new DateEdit();
            this.txtStart = new DateEdit();
            this.labelControl1 = new LabelControl();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.gccGroupCode)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)(this.lkGroupCode.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtEnd.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.txtEnd.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtStart.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.txtStart.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Location = new Point(0, 87);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.gccGroupCode});
            this.gridControl1.Size = new Size(666, 467);
            this.gridControl1.TabIndex = 201;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] {
            this.col_GroupCode,
            this.col_SmallQuality,
            this.col_ErrorCount,
            this.col_QualityCount,
            this.col_ReQualityErrorCount,
            this.col_ReQualityCount});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // 
            // col_GroupCode
            // 
            this.col_GroupCode.AppearanceCell.Options.UseTextOptions = true;
            this.col_GroupCode.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            this.col_GroupCode.Caption = "";
            this.col_GroupCode.ColumnEdit = this.gccGroupCode;
            this.col_GroupCode.FieldName = "";
            this.col_GroupCode.Name = "col_GroupCode";
            this.col_GroupCode.Visible = true;
            this.col_GroupCode.VisibleIndex = 0;
            this.col_GroupCode.Width = 100;
            // 
            // gccGroupCode
            // 
            this.gccGroupCode.AutoHeight = false;
            this.gccGroupCode.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.gccGroupCode.Name = "gccGroupCode";
            // 
            // col_SmallQuality
            // 
            this.col_SmallQuality.AppearanceCell.Options.UseTextOptions = true;
            this.col_SmallQuality.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            this.col_SmallQuality.Caption = "";
            this.col_SmallQuality.FieldName = "";
            this.col_SmallQuality.Name = "col_SmallQuality";
            this.col_SmallQuality.Visible = true;
            this.col_SmallQuality.VisibleIndex = 1;
            this.col_SmallQuality.Width = 350;
            // 
            // col_ErrorCount
            // 
            this.col_ErrorCount.AppearanceCell.Options.UseTextOptions = true;
            this.col_ErrorCount.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            this.col_ErrorCount.Caption = "";
            this.col_ErrorCount.FieldName = "";
            this.col_ErrorCount.Name = "col_ErrorCount";
            this.col_ErrorCount.Visible = true;
            this.col_ErrorCount.VisibleIndex = 2;
            this.col_ErrorCount.Width = 100;
            // 
            // col_QualityCount
            // 
            this.col_QualityCount.AppearanceCell.Options.UseTextOptions = true;
            this.col_QualityCount.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            this.col_QualityCount.Caption = "";
            this.col_QualityCount.FieldName = "";
            this.col_QualityCount.Name = "col_QualityCount";
            this.col_QualityCount.Visible = true;
            this.col_QualityCount.VisibleIndex = 3;
            this.col_QualityCount.Width = 100;
            // 
            // col_ReQualityErrorCount
            // 
            this.col_ReQualityErrorCount.AppearanceCell.Options.UseTextOptions = true;
            this.col_ReQualityErrorCount.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            this.col_ReQualityErrorCount.Caption = "";
            this.col_ReQualityErrorCount.FieldName = "";
            this.col_ReQualityErrorCount.Name = "col_ReQualityErrorCount";
            this.col_ReQualityErrorCount.Visible = true;
            this.col_ReQualityErrorCount.VisibleIndex = 4;
            this.col_ReQualityErrorCount.Width = 100;
            // 
            // col_ReQualityCount
            // 
            this.col_ReQualityCount.AppearanceCell.Options.UseTextOptions = true;
            this.col_ReQualityCount.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            this.col_ReQualityCount.Caption = "";
            this.col_ReQualityCount.FieldName = "";
            this.col_ReQualityCount.Name = "col_ReQualityCount";
            this.col_ReQualityCount.Visible = true;
            this.col_ReQualityCount.VisibleIndex = 5;
            this.col_ReQualityCount.Width = 100;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lkGroupCode);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txtEnd);
            this.groupControl1.Controls.Add(this.txtStart);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = DockStyle.Top;
            this.groupControl1.Location = new Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(666, 87);
            this.groupControl1.TabIndex = 200;
            this.groupControl1.Text = "";
            // 
            // lkGroupCode
            // 
            this.lkGroupCode.Location = new Point(79, 32);
            this.lkGroupCode.Name = "lkGroupCode";
            this.lkGroupCode.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.lkGroupCode.Properties.NullText = "";
            this.lkGroupCode.Size = new Size(125, 20);
            this.lkGroupCode.TabIndex = 274;
            // 
            // btnExport
            // 
            this.btnExport.Location = new Point(117, 58);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(75, 23);
            this.btnExport.TabIndex = 273;
            this.btnExport.Text = "";
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new Point(13, 58);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(75, 23);
            this.btnSearch.TabIndex = 270;
            this.btnSearch.Text = "";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new Point(421, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(12, 14);
            this.labelControl3.TabIndex = 269;
            this.labelControl3.Text = "";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new Point(215, 34);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(48, 14);
            this.labelControl4.TabIndex = 268;
            this.labelControl4.Text = "";
            // 
            // txtEnd
            // 
            this.txtEnd.EditValue = null;
            this.txtEnd.Location = new Point(439, 30);
            this.txtEnd.Name = "txtEnd";
            this.txtEnd.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.txtEnd.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.txtEnd.Size = new Size(125, 20);
            this.txtEnd.TabIndex = 267;
            // 
            // txtStart
            // 
            this.txtStart.EditValue = null;
            this.txtStart.Location = new Point(269, 31);
            this.txtStart.Name = "txtStart";
            this.txtStart.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.txtStart.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.txtStart.Size = new Size(125, 20);
            this.txtStart.TabIndex = 266;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = Color.FromArgb(32, 31, 53);
            this.labelControl1.Location = new Point(13, 35);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "";
            // 
            // FrmQualityGroupStatistics
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(666, 554);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmQualityGroupStatistics";
            this.Text = "";
            this.Load += new EventHandler(this.FrmQualityGroupStatistics_Load);
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.bindingSource1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.gccGroupCode)).EndInit();
            ((ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize)(this.lkGroupCode.Properties)).EndInit();
            ((ISupportInitialize)(this.txtEnd.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(this.txtEnd.Properties)).EndInit();
            ((ISupportInitialize)(this.txtStart.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(this.txtStart.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
