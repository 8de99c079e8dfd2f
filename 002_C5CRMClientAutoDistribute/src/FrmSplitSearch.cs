/*
 * Shows a paged, read-only grid of staff distribution configuration records filtered by complaint
 * type and configuration date range. On load the form fills the complaint type lookups, links the
 * pager to the grid's binding source, and registers pgSplit_LoadData as the pager's data callback.
 * The search button reloads the pager, which calls pgSplit_LoadData to build a JSON criterion,
 * send it to IAutoDistributeService.FindPage and return the page rows. The reset button restores
 * the date editors through their controllers and selects the first complaint type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Common;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract.IService;
using C5.Common;
using NORRAREL.Framework.Data.Model;
using C5.CRM.Service.Contract.Model;
using C5.Common.Client;
using C5.CRM.Client.Common;

namespace C5.CRM.Client.AutoDistribute
{
    [View("/AutoDistribute/FrmSplitSearch")]
    public class FrmSplitSearch : FrmBase
    {
        /// <summary>
        /// Keeps the date editor controllers so btnReset_Click can refresh each one; the load
        /// handler adds one for the txtStart/txtEnd pair.
        /// </summary>
        private readonly List<DateEditController> DateEditControllers = new List<DateEditController>();

        private System.ComponentModel.IContainer components = null;
        private GridControl grdSplitSearch;
        private GridView grdSplitSearchView;
        private GridColumn colUserCode;
        private RepositoryItemLookUpEdit gccUserCode;
        private GridColumn colUserName;
        private GridColumn colSurplusOrderCount;
        private GridColumn colOrderCount;
        private GridColumn colOderConfigTime;
        private GridColumn colStationCode;
        private RepositoryItemLookUpEdit gccOrderType;
        private RepositoryItemLookUpEdit gccAccetpUserStatus;
        private RepositoryItemLookUpEdit gccUserName;
        private GroupControl gcUpSet;
        private DateEdit txtEnd;
        private DateEdit txtStart;
        private SimpleButton btnReset;
        private SimpleButton btnSearch;
        private LookUpEdit cbxOrderSType;
        private GridColumn colComplaintType;
        private GridColumn colUserOrderLimit;
        private PagerControl pgSplit;
        private BindingSource bindsource1;
        protected LabelControl lblComplainType;
        protected LabelControl labelControl2;
        protected LabelControl labelControl1;
        
        public FrmSplitSearch()
        {
            if (!DesignMode)
            {
                InitializeComponent();
            }
        }
        /// <summary>
        /// 按投诉类型定制搜索条件-权限--投诉类型--常规--定制
        /// </summary>
        private void BindOrderTypeBySearch()
        {
            // In the C5 system the complaint type list also gets the result of the
            // customize-category right check; otherwise it is filled without rights.
            if (ChooseSystem.SystemName == ChooseSystem.C5System)
            {
                IDictionary<string, bool> dic = AuthManager.HasFunctionRight("CRM-ComplaintProcess-GeneralCategory-Customize");

                CrmComboBoxHelper.InitComplaintTypeLookUpEdit(cbxOrderSType, typeof(ComplaintType), false, dic);
            }
            else
            {
                CrmComboBoxHelper.InitComplaintTypeLookUpEdit(cbxOrderSType, typeof(ComplaintType), false);
            }
        }

        private void FrmSplitSearch_Load(object sender, EventArgs e)
        {
            BindOrderTypeBySearch();
            BindOrderTypeByGrid();
            // The pager fills bindsource1, which is also the grid's DataSource, so each loaded
            // page shows in the grid; the page size of 20 replaces the designer's 10.
            pgSplit.BindingSource = bindsource1;
            pgSplit.LoadData += new PagerControl.LoadDataEventHandler(pgSplit_LoadData);
            pgSplit.PageSize = 20;
            grdSplitSearchView.IndicatorWidth = 40;
            DateEditControllers.Add(DateEditController.LimitSevenDay(txtStart, txtEnd));
            GridViewHelper.Readonly(grdSplitSearchView);
        }

        #region 绑定类型

        private void BindOrderTypeByGrid()
        {
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccOrderType, typeof(ComplaintType));
        }
        #endregion

        private void btnReset_Click(object sender, EventArgs e)
        {
            DateEditControllers.ForEach(o => o.Refresh());
            // Index 0 selects the first entry of the complaint type list.
            cbxOrderSType.ItemIndex = 0;
        }

        /// <summary>
        /// Called by the pager with the requested page; it returns the rows for the binding source
        /// and reports the total count through totalRecords, or returns null after an error or
        /// empty reply.
        /// </summary>
        private object pgSplit_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            DateTime? TimeBegin;
            DateTime? TimeEnd;
            if (txtStart.Text.Trim() != "")
            {
                // A blank editor leaves its bound null; the start gets 00:00:00 and the end
                // 23:59:59, so a single chosen day covers the whole day.
                TimeBegin = Convert.ToDateTime(txtStart.Text.Trim()+" 00:00:00");
            }
            else
            {
                TimeBegin = null;
            }
            if (txtEnd.Text.Trim() != "")
            {
                TimeEnd = Convert.ToDateTime(txtEnd.Text.Trim() + " 23:59:59");
            }
            else
            {
                TimeEnd = null;
            }
            // The out parameter is set before any return, so an error or null reply reports 0
            // records.
            totalRecords = 0;
            // With either bound null the lifted comparison is false, so an open range passes; a
            // start later than the end shows an error and loads nothing.
            if (TimeBegin > TimeEnd)
            {
                CommonUI.ShowErrorMessageBox("开始时间不能大于结束时间");
                return null;
            }
            else
            {
                // The complaint type goes through Int16 to Int32, the station comes from the
                // logged-in user, and each date bound is sent only when ConvertDateEditValue of
                // its editor is not null; rows sort by StationCode descending.
                var criterion = new PageCriterion<StaffAverageConfigCriterion>
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Criterion = new StaffAverageConfigCriterion
                    {
                        ComplaintType =  Convert.ToInt32(Convert.ToInt16(cbxOrderSType.EditValue)),
                        CreateStationCode = AuthManager.AuthUserInfo.StationId,
                        OrderConfigTimeStart = ConvertToQuestionMark.ConvertDateEditValue(txtStart) != null ? TimeBegin : null,
                        OrderConfigTimeEnd = ConvertToQuestionMark.ConvertDateEditValue(txtEnd) != null ? TimeEnd : null,
                    },
                    OrderField = "StationCode",//默认排序字段
                    OrderType = OrderType.Desc //默认排序方式，DESC
                };

                // The service takes the criterion and returns the page as JSON strings.
                var strCriterion = JsonConvert.SerializeObject(criterion);

                var results = JsonConvert.DeserializeObject<PageData<StaffAverageConfigInfo>>(ServiceInvoker.Invoke<IAutoDistributeService, string>(service => service.FindPage(strCriterion), ModuleName.CRM));

                // A null reply leaves totalRecords at 0.
                if (results != null)
                {
                    totalRecords = results.TotalRecords;
                    return results.DataBody;
                }

                return null;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The reload runs synchronously between showing and hiding the progress indicator.
            ShowProgress("正在查询，请稍候...");
            pgSplit.ReLoadData();
            HideProgress();
        }

        #region 隔行显示颜色
        private void grdSplitSearchView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Cell styling is delegated to ColorHelper, keyed on the complaint type column name.
            ColorHelper.SetRowCellStyle(e, colComplaintType.Name, null , null , null ,grdSplitSearchView);
        }
        #endregion

        #region 绘制行号
        private void grdSplitSearchView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // The indicator width of 40 set on load leaves room for these row numbers.
            GridViewHelper.AddRowNumber(grdSplitSearchView, e);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout with the condition group docked at the top, the pager at the bottom
        /// and the grid filling the rest; every column is read-only, and the Load, Click and grid
        /// event handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            grdSplitSearch = new GridControl();
            bindsource1 = new BindingSource();
            grdSplitSearchView = new GridView();
            colComplaintType = new GridColumn();
            gccOrderType = new RepositoryItemLookUpEdit();
            colUserCode = new GridColumn();
            colUserName = new GridColumn();
            colUserOrderLimit = new GridColumn();
            colSurplusOrderCount = new GridColumn();
            colOrderCount = new GridColumn();
            colOderConfigTime = new GridColumn();
            colStationCode = new GridColumn();
            gccAccetpUserStatus = new RepositoryItemLookUpEdit();
            gccUserCode = new RepositoryItemLookUpEdit();
            gccUserName = new RepositoryItemLookUpEdit();
            gcUpSet = new GroupControl();
            labelControl2 = new LabelControl();
            labelControl1 = new LabelControl();
            lblComplainType = new LabelControl();
            cbxOrderSType = new LookUpEdit();
            txtEnd = new DateEdit();
            txtStart = new DateEdit();
            btnReset = new SimpleButton();
            btnSearch = new SimpleButton();
            pgSplit = new PagerControl();
            ((System.ComponentModel.ISupportInitialize)grdSplitSearch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindsource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdSplitSearchView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gccOrderType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gccAccetpUserStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gccUserCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gccUserName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcUpSet).BeginInit();
            gcUpSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbxOrderSType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEnd.Properties.VistaTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEnd.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtStart.Properties.VistaTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtStart.Properties).BeginInit();
            SuspendLayout();
            // 
            // grdSplitSearch
            // 
            grdSplitSearch.DataSource = bindsource1;
            grdSplitSearch.Dock = DockStyle.Fill;
            grdSplitSearch.Location = new System.Drawing.Point(0, 80);
            grdSplitSearch.MainView = grdSplitSearchView;
            grdSplitSearch.Name = "grdSplitSearch";
            grdSplitSearch.RepositoryItems.AddRange(new RepositoryItem[] { gccOrderType, gccAccetpUserStatus, gccUserCode, gccUserName });
            grdSplitSearch.Size = new System.Drawing.Size(1006, 415);
            grdSplitSearch.TabIndex = 8;
            grdSplitSearch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grdSplitSearchView });
            // 
            // grdSplitSearchView
            // 
            grdSplitSearchView.Columns.AddRange(new GridColumn[] { colComplaintType, colUserCode, colUserName, colUserOrderLimit, colSurplusOrderCount, colOrderCount, colOderConfigTime, colStationCode });
            grdSplitSearchView.GridControl = grdSplitSearch;
            grdSplitSearchView.Name = "grdSplitSearchView";
            grdSplitSearchView.OptionsView.ShowGroupPanel = false;
            grdSplitSearchView.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(grdSplitSearchView_CustomDrawRowIndicator);
            grdSplitSearchView.RowCellStyle += new RowCellStyleEventHandler(grdSplitSearchView_RowCellStyle);
            // 
            // colComplaintType
            // 
            colComplaintType.Caption = "投诉类型";
            colComplaintType.ColumnEdit = gccOrderType;
            colComplaintType.FieldName = "ComplaintType";
            colComplaintType.Name = "colComplaintType";
            colComplaintType.OptionsColumn.AllowEdit = false;
            colComplaintType.OptionsColumn.ReadOnly = true;
            colComplaintType.Visible = true;
            colComplaintType.VisibleIndex = 0;
            // 
            // gccOrderType
            // 
            gccOrderType.AutoHeight = false;
            gccOrderType.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            gccOrderType.Name = "gccOrderType";
            gccOrderType.NullText = "";
            // 
            // colUserCode
            // 
            colUserCode.Caption = "用户编号";
            colUserCode.FieldName = "UserCode";
            colUserCode.Name = "colUserCode";
            colUserCode.OptionsColumn.AllowEdit = false;
            colUserCode.OptionsColumn.ReadOnly = true;
            colUserCode.Visible = true;
            colUserCode.VisibleIndex = 1;
            // 
            // colUserName
            // 
            colUserName.Caption = "用户姓名";
            colUserName.FieldName = "UserName";
            colUserName.Name = "colUserName";
            colUserName.OptionsColumn.AllowEdit = false;
            colUserName.OptionsColumn.ReadOnly = true;
            colUserName.Visible = true;
            colUserName.VisibleIndex = 2;
            // 
            // colUserOrderLimit
            // 
            colUserOrderLimit.Caption = "分单上限";
            colUserOrderLimit.FieldName = "UserOrderLimit";
            colUserOrderLimit.Name = "colUserOrderLimit";
            colUserOrderLimit.OptionsColumn.AllowEdit = false;
            colUserOrderLimit.OptionsColumn.ReadOnly = true;
            colUserOrderLimit.Visible = true;
            colUserOrderLimit.VisibleIndex = 7;
            // 
            // colSurplusOrderCount
            // 
            colSurplusOrderCount.Caption = "剩余单量";
            colSurplusOrderCount.FieldName = "SurplusOrderCount";
            colSurplusOrderCount.Name = "colSurplusOrderCount";
            colSurplusOrderCount.OptionsColumn.AllowEdit = false;
            colSurplusOrderCount.OptionsColumn.ReadOnly = true;
            colSurplusOrderCount.Visible = true;
            colSurplusOrderCount.VisibleIndex = 3;
            // 
            // colOrderCount
            // 
            colOrderCount.Caption = "已分单量";
            colOrderCount.FieldName = "OrderCount";
            colOrderCount.Name = "colOrderCount";
            colOrderCount.OptionsColumn.AllowEdit = false;
            colOrderCount.OptionsColumn.ReadOnly = true;
            colOrderCount.Visible = true;
            colOrderCount.VisibleIndex = 4;
            // 
            // colOderConfigTime
            // 
            colOderConfigTime.Caption = "配置时间";
            colOderConfigTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            colOderConfigTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colOderConfigTime.FieldName = "OrderConfigTime";
            colOderConfigTime.Name = "colOderConfigTime";
            colOderConfigTime.OptionsColumn.AllowEdit = false;
            colOderConfigTime.OptionsColumn.ReadOnly = true;
            colOderConfigTime.Visible = true;
            colOderConfigTime.VisibleIndex = 5;
            // 
            // colStationCode
            // 
            colStationCode.Caption = "网点编号";
            colStationCode.FieldName = "StationCode";
            colStationCode.Name = "colStationCode";
            colStationCode.OptionsColumn.AllowEdit = false;
            colStationCode.OptionsColumn.ReadOnly = true;
            colStationCode.Visible = true;
            colStationCode.VisibleIndex = 6;
            // 
            // gccAccetpUserStatus
            // 
            gccAccetpUserStatus.AutoHeight = false;
            gccAccetpUserStatus.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            gccAccetpUserStatus.Name = "gccAccetpUserStatus";
            gccAccetpUserStatus.NullText = "";
            // 
            // gccUserCode
            // 
            gccUserCode.AutoHeight = false;
            gccUserCode.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            gccUserCode.Name = "gccUserCode";
            gccUserCode.NullText = "";
            // 
            // gccUserName
            // 
            gccUserName.AutoHeight = false;
            gccUserName.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            gccUserName.Name = "gccUserName";
            gccUserName.NullText = "";
            // 
            // gcUpSet
            // 
            gcUpSet.Controls.Add(labelControl2);
            gcUpSet.Controls.Add(labelControl1);
            gcUpSet.Controls.Add(lblComplainType);
            gcUpSet.Controls.Add(cbxOrderSType);
            gcUpSet.Controls.Add(txtEnd);
            gcUpSet.Controls.Add(txtStart);
            gcUpSet.Controls.Add(btnReset);
            gcUpSet.Controls.Add(btnSearch);
            gcUpSet.Dock = DockStyle.Top;
            gcUpSet.Location = new System.Drawing.Point(0, 0);
            gcUpSet.Name = "gcUpSet";
            gcUpSet.Size = new System.Drawing.Size(1006, 80);
            gcUpSet.TabIndex = 7;
            gcUpSet.Text = "查询条件";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(408, 28);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(12, 14);
            labelControl2.TabIndex = 226;
            labelControl2.Text = "至";
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(201, 28);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(48, 14);
            labelControl1.TabIndex = 226;
            labelControl1.Text = "配置时间";
            // 
            // lblComplainType
            // 
            lblComplainType.Location = new System.Drawing.Point(16, 28);
            lblComplainType.Name = "lblComplainType";
            lblComplainType.Size = new System.Drawing.Size(48, 14);
            lblComplainType.TabIndex = 226;
            lblComplainType.Text = "投诉类型";
            // 
            // cbxOrderSType
            // 
            cbxOrderSType.Location = new System.Drawing.Point(70, 25);
            cbxOrderSType.Name = "cbxOrderSType";
            cbxOrderSType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cbxOrderSType.Properties.NullText = "";
            cbxOrderSType.Size = new System.Drawing.Size(125, 20);
            cbxOrderSType.TabIndex = 28;
            // 
            // txtEnd
            // 
            txtEnd.EditValue = null;
            txtEnd.Location = new System.Drawing.Point(426, 25);
            txtEnd.Name = "txtEnd";
            txtEnd.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            txtEnd.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            txtEnd.Size = new System.Drawing.Size(125, 20);
            txtEnd.TabIndex = 27;
            // 
            // txtStart
            // 
            txtStart.EditValue = null;
            txtStart.Location = new System.Drawing.Point(253, 25);
            txtStart.Name = "txtStart";
            txtStart.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            txtStart.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            txtStart.Size = new System.Drawing.Size(125, 20);
            txtStart.TabIndex = 26;
            // 
            // btnReset
            // 
            btnReset.Location = new System.Drawing.Point(120, 50);
            btnReset.Name = "btnReset";
            btnReset.Size = new System.Drawing.Size(75, 23);
            btnReset.TabIndex = 23;
            btnReset.Text = "重置";
            btnReset.Click += new EventHandler(btnReset_Click);
            // 
            // btnSearch
            // 
            btnSearch.Location = new System.Drawing.Point(10, 50);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(75, 23);
            btnSearch.TabIndex = 22;
            btnSearch.Text = "查询";
            btnSearch.Click += new EventHandler(btnSearch_Click);
            // 
            // pgSplit
            // 
            pgSplit.BindingSource = null;
            pgSplit.Dock = DockStyle.Bottom;
            pgSplit.Location = new System.Drawing.Point(0, 495);
            pgSplit.Marked = false;
            pgSplit.Name = "pgSplit";
            pgSplit.PageDisplayFormat = "第{0}/{1}页";
            pgSplit.PageIndex = 1;
            pgSplit.PageSize = 10;
            pgSplit.RecordDisplayFormat = "共{0}条记录";
            pgSplit.RecordSimpleDisplayFormat = null;
            pgSplit.Size = new System.Drawing.Size(1006, 32);
            pgSplit.TabIndex = 9;
            pgSplit.TotalRecords = 0;
            // 
            // FrmSplitSearch
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1006, 527);
            Controls.Add(grdSplitSearch);
            Controls.Add(pgSplit);
            Controls.Add(gcUpSet);
            Name = "FrmSplitSearch";
            Text = "分单查询";
            Load += new EventHandler(FrmSplitSearch_Load);
            ((System.ComponentModel.ISupportInitialize)grdSplitSearch).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindsource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdSplitSearchView).EndInit();
            ((System.ComponentModel.ISupportInitialize)gccOrderType).EndInit();
            ((System.ComponentModel.ISupportInitialize)gccAccetpUserStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)gccUserCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)gccUserName).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcUpSet).EndInit();
            gcUpSet.ResumeLayout(false);
            gcUpSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cbxOrderSType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEnd.Properties.VistaTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEnd.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtStart.Properties.VistaTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtStart.Properties).EndInit();
            ResumeLayout(false);
        }
    }

    
}
