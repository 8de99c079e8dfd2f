/*
 * Provides a search screen for claimed headless packages, with a filter panel, a paged read-only
 * grid, an Excel export and a detail dialog per row. Load fills the goods type, state and station
 * lookups. Search first runs Check, then SetCondition builds the shared criterion field from the
 * controls, and pagerControl1.ReLoadData refreshes the grid. pagerControl1_LoadData rebuilds
 * criterion from the current controls, adds page number and size, and returns one page from
 * headlessNetHelper. Each station box keeps the chosen station row in its Tag; any later edit
 * clears the Tag, so SetCondition ignores typed text that was never picked from the list.
 */
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;

namespace C5.CRM.Client.HeadlessPackage
{
    [View("/HeadlessPackage/ClaimedHeadlessPackage")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public class ClaimedHeadlessPackage : FrmBase
    {
        /// <summary>
        /// Stays null until SetCondition first runs, and pagerControl1_LoadData returns no rows
        /// while it is null. SetCondition replaces the whole object on every call, so no filter
        /// carries over from an earlier search.
        /// </summary>
        HeadlessPackageCriterion criterion = null;
        /// <summary>
        /// The state lookup's own data source list, filled in Load; the cast does not copy it, so
        /// removing the Key 0 entries edits the list that cbbState is bound to.
        /// </summary>
        private List<EnumComBoxInfo> enumComBoxInfos;
        /// <summary>
        /// Created before InitializeComponent; every server call on this screen goes through it:
        /// goods types, paged query, export query and single-record detail.
        /// </summary>
        private HeadlessNetHelper headlessNetHelper;
        /// <summary>
        /// Holds the designer components (such as the binding source), which are released in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        protected NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoClaimStation;
        protected DevExpress.XtraEditors.LabelControl labelControl6;
        protected DevExpress.XtraEditors.TextEdit txtCharacter;
        protected DevExpress.XtraEditors.TextEdit txtAmount;
        protected DevExpress.XtraEditors.LabelControl labelControl5;
        protected DevExpress.XtraEditors.LabelControl labelControl1;
        protected NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoCreateStation;
        protected DevExpress.XtraEditors.LabelControl labelControl4;
        protected DevExpress.XtraEditors.LookUpEdit cbbGoodsType;
        protected DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        protected DevExpress.XtraEditors.LabelControl lbPriorLevel;
        protected DevExpress.XtraEditors.LookUpEdit cbbState;
        protected DevExpress.XtraEditors.LabelControl lbComplaintTime;
        protected DevExpress.XtraEditors.TextEdit txtID;
        protected DevExpress.XtraEditors.LabelControl labelControl3;
        protected DevExpress.XtraEditors.DateEdit dtStartDate;
        protected DevExpress.XtraEditors.LabelControl labelControl14;
        protected DevExpress.XtraEditors.DateEdit dtEndDate;
        protected DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gcOpreation;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gcID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gcCraeteUserName;
        private DevExpress.XtraGrid.Columns.GridColumn gcCreateTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcState;
        private DevExpress.XtraGrid.Columns.GridColumn gcWeight;
        private DevExpress.XtraGrid.Columns.GridColumn gcAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcGoodsType;
        private DevExpress.XtraGrid.Columns.GridColumn gcRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcOldWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcNewWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcclaimStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcclaimStationName;
        private DevExpress.XtraGrid.Columns.GridColumn gccliamUserName;
        private DevExpress.XtraGrid.Columns.GridColumn gccliamUserPhoneNo;
        private DevExpress.XtraGrid.Columns.GridColumn gccliamTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcupdateTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcupdateUserName;
        private DevExpress.XtraGrid.Columns.GridColumn gcconfirmUserName;
        private DevExpress.XtraGrid.Columns.GridColumn gcconfirmTime;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        protected DevExpress.XtraEditors.SimpleButton btnExport;
        private System.Windows.Forms.CheckBox ckIsOurClaim;
        private System.Windows.Forms.BindingSource HeadlessPackageInfoDataSource1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbState;
        private DevExpress.XtraGrid.Columns.GridColumn gcCreateStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colTagnumber;

        /// <summary>
        /// Wires the pager to the grid's binding source and attaches the station selection handlers
        /// that keep each box's Text and Tag in step.
        /// </summary>
        public ClaimedHeadlessPackage()
        {
            //初始化无头件相关的net服务代理
            headlessNetHelper = new HeadlessNetHelper();
            InitializeComponent();
            pagerControl1.BindingSource = HeadlessPackageInfoDataSource1;
            //绑定处理站点
            autoClaimStation.ItemSelected += new Action<object>(autoClaimStation_ItemSelected);
            autoClaimStation.EditValueChanged += new EventHandler(autoClaimStation_EditValueChanged);
            //绑定始发地点
            autoCreateStation.ItemSelected += new Action<object>(autoCreateStation_ItemSelected);
            autoCreateStation.EditValueChanged += new EventHandler(autoCreateStation_EditValueChanged);
            pagerControl1.BindingSource = HeadlessPackageInfoDataSource1;
            // The pager calls this delegate to get one page of rows and the total record count.
            pagerControl1.LoadData += new PagerControl.LoadDataEventHandler(pagerControl1_LoadData);
        }

        #region 页面事件
        /// <summary>
        /// Clears the sort order on every column whose caption is not exactly "Send time" (a
        /// case-sensitive match). This removes the ascending Remark sort that InitializeComponent
        /// sets. The Send time column keeps whatever sort it has, and the designer gives it none.
        /// </summary>
        private void SetGridViewSort()
        {
            for (int i = 0; i < this.gridView1.Columns.Count; i++)
            {
                if (!this.gridView1.Columns[i].Caption.Equals("Send time"))
                {
                    this.gridView1.Columns[i].SortOrder = DevExpress.Data.ColumnSortOrder.None;
                }
            }
        }
        /// <summary>
        /// 页面Load事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClaimedHeadlessPackage_Load(object sender, EventArgs e)
        {
            // Goods types are read from DataCache first and fetched from the service only on a
            // cache miss. Only a non-null result is cached. If both sources give null, the Search
            // button is disabled and the goods type lookup is left unbound.
            IList<GoodsTypeInfo> goodsTypeInfos = new List<GoodsTypeInfo>();
            //生成货物类型绑定下拉列表
            goodsTypeInfos = DataCache.GetData<IList<GoodsTypeInfo>>("GoodsTypeInfos");
            if (goodsTypeInfos == null)
            {
                goodsTypeInfos = headlessNetHelper.GetGoodsType();
                if (goodsTypeInfos != null)
                {
                    DataCache.SetData("GoodsTypeInfos", goodsTypeInfos);
                }
            }
            if (goodsTypeInfos != null)
            {
                ControlBindHelper.InitLookUpControl<GoodsTypeInfo>(cbbGoodsType, goodsTypeInfos, "ID", "Name", true);
            }
            else { this.btnSearch.Enabled = false; }

            MdmAutoCompleteHelper.InitStationAutoComplete(autoClaimStation);
            //生成状态
            EnumBindHelper.InitLookUpEdit(cbbState, typeof(ClaimState), true);

            MdmAutoCompleteHelper.InitStationAutoComplete(autoCreateStation);

            // The date editors get the pair 30, 60 here, while btnReset_Click passes 15, 30.
            new DateEditTimeController(dtStartDate, dtEndDate, 30, 60); ;
            // 生产状态列GridColumn
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccbState, typeof(ClaimState));
            //将枚举中的空状态值排除
            enumComBoxInfos = (List<EnumComBoxInfo>)this.cbbState.Properties.DataSource;
            // Removes every entry with Key 0 from the state filter. The i-- keeps the index on the
            // item that shifted into the removed slot: with keys [0, 0, 3], i=0 removes the first
            // 0, i goes back to -1 and then 0, and the second 0 is checked and removed as well.
            for (int i = 0; i < enumComBoxInfos.Count; i++)
            {
                if (enumComBoxInfos[i].Key == 0)
                {
                    enumComBoxInfos.RemoveAt(i);
                    i--;
                }
            }
            // Runs last, after all lookups are bound.
            this.SetGridViewSort();
        }

        /// <summary>
        /// 查询无头件按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnSearch_Click(object sender, EventArgs e)
        {
            // Check returns null when every rule passes; otherwise its first failure message is
            // shown and no query is made.
            string message = Check();
            if (String.IsNullOrEmpty(message))
            {
                SearchData();
            }
            else
                CommonUI.ShowNoticeMessageBox(message);
        }
        /// <summary>
        /// 数据加载
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            // Any exception hides the progress indicator and is reported through CommonUI; the
            // pager then receives null and a total of 0.
            try
            {
                if (criterion != null)
                {
                    // Rebuilds criterion from the current controls, so paging uses whatever the
                    // filters show now, not what they showed when Search was clicked. This must
                    // run before PageNo and Limit are set, because it replaces the object.
                    SetCondition();
                    //翻页事件将当前页传入
                    criterion.PageNo = pageIndex + 1;
                    //每页显示条数
                    criterion.Limit = pageSize;
                    // The pager's pageIndex is zero-based and the service's PageNo is one-based:
                    // pageIndex 0 with pageSize 15 asks for PageNo 1, Limit 15.
                    PageData<HeadlessPackageInfo> pageData = headlessNetHelper.GetPageHeadlessInfo(criterion);
                    if (pageData != null)
                    {
                        //返回结果集
                        totalRecords = pageData.Total == null ? 0 : (int)pageData.Total;
                        return pageData.DataBody;
                    }
                }
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// 重置按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Reloads the lookups the same way Load does, except that the service result is cached
            // even when it is null. The Key 0 state removal is not repeated, and the Search button
            // is not re-enabled.
            IList<GoodsTypeInfo> goodsTypeInfos = new List<GoodsTypeInfo>();
            //生成货物类型绑定下拉列表
            goodsTypeInfos = DataCache.GetData<IList<GoodsTypeInfo>>("GoodsTypeInfos");
            if (goodsTypeInfos == null)
            {
                goodsTypeInfos = headlessNetHelper.GetGoodsType();
                DataCache.SetData("GoodsTypeInfos", goodsTypeInfos);
            }
            if (goodsTypeInfos != null)
            {
                ControlBindHelper.InitLookUpControl<GoodsTypeInfo>(cbbGoodsType, goodsTypeInfos, "ID", "Name", true);
            }
            MdmAutoCompleteHelper.InitStationAutoComplete(autoClaimStation);
            //生成状态
            EnumBindHelper.InitLookUpEdit(cbbState, typeof(ClaimState), true);

            MdmAutoCompleteHelper.InitStationAutoComplete(autoCreateStation);

            new DateEditTimeController(dtStartDate, dtEndDate, 15, 30);
            this.txtAmount.Text = null;
            this.txtCharacter.Text = null;
            this.txtID.Text = null;
            this.ckIsOurClaim.Checked = false;
            // Each Tag is cleared along with its Text so that SetCondition adds no station filter
            // after a reset.
            this.autoCreateStation.Tag = null;
            this.autoCreateStation.Text = null;
            this.autoClaimStation.Tag = null;
            this.autoClaimStation.Text = null;
        }
        /// <summary>
        /// 查询数据时间校验
        /// </summary
        /// <returns></returns>
        private string Check()
        {
            // Both dates are cut to the day by formatting as yyyy-MM-dd and parsing back, so a
            // start of 10:00 and an end of 09:00 on the same day still pass.
            DateTime StartTime = DateTime.Parse(dtStartDate.DateTime.ToString("yyyy-MM-dd"));
            DateTime EndTime = DateTime.Parse(dtEndDate.DateTime.ToString("yyyy-MM-dd"));
            //校验两个时间段
            if (EndTime < StartTime)
            {
                return "发件时间段(开始时间段) 不能 大于 (结束时间段)";
            }
            //无头件ID校验

            if (!string.IsNullOrEmpty(this.txtID.Text.Trim()) && !this.txtID.Text.Trim().IsInt())
            {
                return "无头件ID只能输入数字";
            }
            //个数校验
            if (!string.IsNullOrEmpty(this.txtAmount.Text.Trim()) && !this.txtAmount.Text.Trim().IsInt())
            {
                return "个数只能输入数字";
            }
            // Quantity is converted only after the IsInt test above, and the exact value 0 is
            // rejected.
            if (this.txtAmount.Text.Trim() != "" && Convert.ToInt32(this.txtAmount.Text.Trim()) == 0)
            {
                return "个数必须大于0,请重新输入";
            }
            // The trimmed description must be shorter than 400 characters: 399 passes and 400
            // fails.
            if (this.txtCharacter.Text.Trim().Length >= 400)
            {
                return "特征描述必须少于400字";
            }

            return null;
        }

        /// <summary>
        /// Writes a new criterion from the current control values. If any step throws, for example
        /// because a lookup EditValue is null, the exception is swallowed after hiding the progress
        /// indicator, and criterion keeps only the fields set before the failure.
        /// </summary>
        private void SetCondition()
        {
            try
            {
                criterion = new HeadlessPackageCriterion();
                // The "全部" entry selects both Processing and Finish. Any other entry is unboxed to
                // int and becomes the only state in the list.
                if (this.cbbState.EditValue.ToString() != "全部")
                {
                    criterion.ClaimeStateList = new List<int> { (int)this.cbbState.EditValue };
                }
                else
                {
                    //我方认领
                    criterion.ClaimeStateList = new List<int> { (int)ClaimState.Processing, (int)ClaimState.Finish };
                }
                //记录ID
                if (!string.IsNullOrEmpty(txtID.Text.Trim()))
                {
                    criterion.Id = this.txtID.Text.Trim();
                }
                //货物类型
                if (this.cbbGoodsType.EditValue.ToString() != "全部")
                {
                    criterion.TypeId = Convert.ToInt32(this.cbbGoodsType.EditValue);
                }
                //特征描述
                if (!string.IsNullOrEmpty(this.txtCharacter.Text.Trim()))
                {
                    criterion.ItemCharacter = this.txtCharacter.Text.Trim();
                }
                //数量
                if (!string.IsNullOrEmpty(this.txtAmount.Text.Trim()))
                {
                    criterion.Qty = Convert.ToInt32(this.txtAmount.Text.Trim());
                }
                
                //开始时间,结束时间
                if (!string.IsNullOrEmpty(dtStartDate.Text) && !string.IsNullOrEmpty(dtEndDate.Text))
                {
                    // The range covers whole days, from 00:00:00 on the start date to 23:59:59 on
                    // the end date, so a single day spans 86399 seconds.
                    DateTime StartTime = DateTime.Parse(dtStartDate.DateTime.ToString("yyyy-MM-dd") + " 00:00:00");
                    DateTime EndTime = DateTime.Parse(dtEndDate.DateTime.ToString("yyyy-MM-dd") + " 23:59:59");

                    // ToLocalTime treats this unspecified-kind date as UTC and gives the epoch in
                    // local time. Subtracting it from local times therefore yields Unix seconds:
                    // at UTC+8 the epoch is 08:00 local, and 1970-01-02 00:00 local gives 57600.
                    DateTime startdt = System.TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
                    criterion.HeadlessPackageStartTime = (long)(StartTime - startdt).TotalSeconds;
                    criterion.HeadlessPackageEndTime = (long)(EndTime - startdt).TotalSeconds;
                }
                //处理站点
                if (!string.IsNullOrEmpty(autoClaimStation.Text) && autoClaimStation.Tag != null)
                {
                    string codes = (autoClaimStation.Tag as DataRowView)[MdmAutoCompleteHelper.StationColumns.code] as string;
                    criterion.ClaimStationCode = codes;
                }
                //始发地
                List<string> stationCode = new List<string>();
                if (!string.IsNullOrEmpty(autoCreateStation.Text) && autoCreateStation.Tag != null)
                {
                    string code = (autoCreateStation.Tag as DataRowView)[MdmAutoCompleteHelper.StationColumns.code] as string;
                    stationCode.Add(code);
                }

                // The origin filter is set only when a station was selected; otherwise
                // CreateStationCodes keeps the value the new criterion started with.
                if (stationCode.Count > 0)
                {
                    criterion.CreateStationCodes = stationCode;
                }
            }
            catch
            {
                this.HideProgress();
            }
        }

        /// <summary>
        /// Public entry point that shows progress while the grid reloads. The SetCondition call
        /// here makes criterion non-null, which pagerControl1_LoadData needs before it will query.
        /// </summary>
        public void SearchData()
        {
            ShowProgress();
            SetCondition();
            //加载数据
            pagerControl1.ReLoadData();
            HideProgress();
        }

        /// <summary>
        /// 认领站点 搜索下拉 选中事件
        /// </summary>
        /// <param name="obj"></param>
        private void autoClaimStation_ItemSelected(object obj)
        {
            // Anything that is not a DataRowView is ignored. Text is set before Tag on purpose: an
            // edit-value change raised by the Text assignment clears Tag, so assigning Tag last
            // keeps the selected row.
            DataRowView rowView = obj as DataRowView;
            if (rowView != null)
            {
                SetTriggersState(false);
                this.autoClaimStation.Text = (rowView[MdmAutoCompleteHelper.StationColumns.name] as string);
                this.autoClaimStation.Tag = rowView;
                SetTriggersState(true);
            }
        }
        private void autoClaimStation_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit drops the stored row, so hand-typed text is never taken as a selected
            // station.
            autoClaimStation.Tag = null;
        }
        /// <summary>
        /// 设置触发状态 Trigger
        /// </summary>
        /// <param name="state">真或假</param>
        private void SetTriggersState(bool state)
        {
            this.autoClaimStation.TriggersEnabled = state;
        }
        /// <summary>
        /// 创建站点 搜索下拉 选中事件
        /// </summary>
        /// <param name="obj"></param>
        private void autoCreateStation_ItemSelected(object obj)
        {
            // Same Text-then-Tag order as the claim station handler, for the same reason.
            DataRowView rowView = obj as DataRowView;
            if (rowView != null)
            {
                SetautoCreateStationTriggersState(false);
                this.autoCreateStation.Text = (rowView[MdmAutoCompleteHelper.StationColumns.name] as string);
                this.autoCreateStation.Tag = rowView;
                SetautoCreateStationTriggersState(true);
            }
        }
        private void autoCreateStation_EditValueChanged(object sender, EventArgs e)
        {
            autoCreateStation.Tag = null;
        }
        /// <summary>
        /// 设置触发状态 Trigger
        /// </summary>
        /// <param name="state">真或假</param>
        private void SetautoCreateStationTriggersState(bool state)
        {
            this.autoCreateStation.TriggersEnabled = state;
        }

        /// <summary>
        /// 导出按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Exports the full result for the current filters through GetHeadlessInfoToExcel, with
            // no page number or limit set and without running Check. The operation column is
            // hidden during the export and shown again afterwards; if an exception is thrown
            // first, the column stays hidden.
            try
            {
                ShowProgress("无头件信息正在导出...");
                SetCondition();
                this.gcOpreation.Visible = false;
                PageData<HeadlessPackageInfo> pageData = headlessNetHelper.GetHeadlessInfoToExcel(criterion);
                if (pageData != null && pageData.DataBody != null)
                {
                    HideProgress();
                    var list = pageData.DataBody;
                    // Column widths are adjusted on gridView1 before the file is written from the
                    // returned list.
                    ExeclUtil.ExportBestWith(this.gridView1);
                    ExeclUtil.Export("导出无头件.xls", this.gridControl1, () => list);
                }
                else
                {
                    HideProgress();
                    CommonUI.ShowMessageBox("该条件没有无头件数据");
                }
                //导出后恢复操作列
                this.gcOpreation.Visible = true;
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu._Default);
                HideProgress();
            }
        }

        /// <summary>
        /// gridView1_RowCellStyle
        ///  主要处理状态列颜色： 等待处理 显示红色等
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Only the State column is colored, matched by column Name. Null and DBNull cells keep
            // the default color, and codes outside the three known states are drawn black.
            if (e.Column.Name == "gcState")
            {
                if (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null && gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value)
                {
                    switch (Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, e.Column)))
                    {
                        case (int)ClaimState.WaitHandle: e.Appearance.ForeColor = Color.Red; break;
                        case (int)ClaimState.Processing: e.Appearance.ForeColor = Color.Blue; break;
                        case (int)ClaimState.Finish: e.Appearance.ForeColor = Color.Green; break;
                        default: e.Appearance.ForeColor = Color.Black; break;
                    }
                }
            }

        }
        #endregion

        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Uses the binding source's current row, which is the row whose button was
                // clicked. Button index 0 is the single View button defined in
                // InitializeComponent.
                if (HeadlessPackageInfoDataSource1.Current != null)
                {
                    var info = HeadlessPackageInfoDataSource1.Current as HeadlessPackageInfo;
                    switch (e.Button.Index)
                    {
                        case 0:
                            HeadlessPackageCriterion queryCriterion = new HeadlessPackageCriterion();
                            queryCriterion.Id = info.Id;
                            // The record is fetched again by Id, and the dialog shows the server
                            // copy rather than the grid row. A null result or a failed cast
                            // reaches the catch and is shown through CommonUI.
                            info = headlessNetHelper.GetHeadlessInfo(queryCriterion);
                            Form f = new FrmHeadlessInfoDetail(info, "无头件详情");
                            f.StartPosition = FormStartPosition.CenterScreen;
                            f.ShowDialog();
                            break;
                    }
                }
            }
            catch (Exception bin)
            {
                CommonUI.HandleUIException(bin);
            }
        }

        /// <summary>
        /// Releases the designer components container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid is bound to HeadlessPackageInfoDataSource1, and the pager's
        /// BindingSource starts null until the constructor assigns it. The State column shows the
        /// IsClaimed field through gccbState. The Tag number column and the "Our claims" checkbox
        /// are not visible, and SetCondition never reads the checkbox.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ckIsOurClaim = new System.Windows.Forms.CheckBox();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.autoClaimStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtCharacter = new DevExpress.XtraEditors.TextEdit();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.autoCreateStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cbbGoodsType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.lbPriorLevel = new DevExpress.XtraEditors.LabelControl();
            this.cbbState = new DevExpress.XtraEditors.LookUpEdit();
            this.lbComplaintTime = new DevExpress.XtraEditors.LabelControl();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dtStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dtEndDate = new DevExpress.XtraEditors.DateEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.HeadlessPackageInfoDataSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcOpreation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCraeteUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGoodsType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOldWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNewWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcclaimStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcclaimStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccliamUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccliamUserPhoneNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccliamTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcupdateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcupdateUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcconfirmUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcconfirmTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCreateStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.colTagnumber = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autoClaimStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCharacter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCreateStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGoodsType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeadlessPackageInfoDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbState)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.ckIsOurClaim);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.autoClaimStation);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.txtCharacter);
            this.groupControl1.Controls.Add(this.txtAmount);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.autoCreateStation);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.cbbGoodsType);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.lbPriorLevel);
            this.groupControl1.Controls.Add(this.cbbState);
            this.groupControl1.Controls.Add(this.lbComplaintTime);
            this.groupControl1.Controls.Add(this.txtID);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.dtStartDate);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.dtEndDate);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(916, 136);
            this.groupControl1.TabIndex = 183;
            this.groupControl1.Text = "Search criteria";
            // 
            // ckIsOurClaim
            // 
            this.ckIsOurClaim.AutoSize = true;
            this.ckIsOurClaim.Location = new System.Drawing.Point(582, 79);
            this.ckIsOurClaim.Name = "ckIsOurClaim";
            this.ckIsOurClaim.Size = new System.Drawing.Size(86, 18);
            this.ckIsOurClaim.TabIndex = 266;
            this.ckIsOurClaim.Text = "Our claims";
            this.ckIsOurClaim.UseVisualStyleBackColor = true;
            this.ckIsOurClaim.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(221, 102);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(65, 25);
            this.btnExport.TabIndex = 16;
            this.btnExport.Text = "Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // autoClaimStation
            // 
            this.autoClaimStation.ItemCount = 0;
            this.autoClaimStation.Location = new System.Drawing.Point(446, 24);
            this.autoClaimStation.Name = "autoClaimStation";
            this.autoClaimStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoClaimStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoClaimStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoClaimStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.autoClaimStation.SelectAll = false;
            this.autoClaimStation.SelectItem = null;
            this.autoClaimStation.SelectValue = null;
            this.autoClaimStation.Size = new System.Drawing.Size(117, 20);
            this.autoClaimStation.TabIndex = 3;
            this.autoClaimStation.TriggersEnabled = true;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(392, 27);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 263;
            this.labelControl6.Text = "Claim station:";
            // 
            // txtCharacter
            // 
            this.txtCharacter.EditValue = "";
            this.txtCharacter.Location = new System.Drawing.Point(66, 76);
            this.txtCharacter.Name = "txtCharacter";
            this.txtCharacter.Size = new System.Drawing.Size(117, 20);
            this.txtCharacter.TabIndex = 6;
            // 
            // txtAmount
            // 
            this.txtAmount.EditValue = "";
            this.txtAmount.Location = new System.Drawing.Point(258, 76);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(117, 20);
            this.txtAmount.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 79);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 260;
            this.labelControl5.Text = "Description";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(204, 79);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 259;
            this.labelControl1.Text = "Quantity";
            // 
            // autoCreateStation
            // 
            this.autoCreateStation.ItemCount = 0;
            this.autoCreateStation.Location = new System.Drawing.Point(258, 24);
            this.autoCreateStation.Name = "autoCreateStation";
            this.autoCreateStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoCreateStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoCreateStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoCreateStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.autoCreateStation.SelectAll = false;
            this.autoCreateStation.SelectItem = null;
            this.autoCreateStation.SelectValue = null;
            this.autoCreateStation.Size = new System.Drawing.Size(117, 20);
            this.autoCreateStation.TabIndex = 2;
            this.autoCreateStation.TriggersEnabled = true;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(204, 27);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 257;
            this.labelControl4.Text = "Origin:";
            // 
            // cbbGoodsType
            // 
            this.cbbGoodsType.Location = new System.Drawing.Point(446, 76);
            this.cbbGoodsType.Name = "cbbGoodsType";
            this.cbbGoodsType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbGoodsType.Properties.NullText = "";
            this.cbbGoodsType.Size = new System.Drawing.Size(117, 20);
            this.cbbGoodsType.TabIndex = 8;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(393, 79);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 256;
            this.labelControl2.Text = "Goods type";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(115, 102);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(65, 25);
            this.btnReset.TabIndex = 15;
            this.btnReset.Text = "Reset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lbPriorLevel
            // 
            this.lbPriorLevel.Location = new System.Drawing.Point(392, 53);
            this.lbPriorLevel.Name = "lbPriorLevel";
            this.lbPriorLevel.Size = new System.Drawing.Size(48, 14);
            this.lbPriorLevel.TabIndex = 246;
            this.lbPriorLevel.Text = "State";
            // 
            // cbbState
            // 
            this.cbbState.Location = new System.Drawing.Point(446, 50);
            this.cbbState.Name = "cbbState";
            this.cbbState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbState.Properties.NullText = "";
            this.cbbState.Size = new System.Drawing.Size(117, 20);
            this.cbbState.TabIndex = 5;
            // 
            // lbComplaintTime
            // 
            this.lbComplaintTime.Location = new System.Drawing.Point(12, 53);
            this.lbComplaintTime.Name = "lbComplaintTime";
            this.lbComplaintTime.Size = new System.Drawing.Size(48, 14);
            this.lbComplaintTime.TabIndex = 239;
            this.lbComplaintTime.Text = "Send time";
            // 
            // txtID
            // 
            this.txtID.EditValue = "";
            this.txtID.Location = new System.Drawing.Point(66, 24);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(117, 20);
            this.txtID.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(48, 24);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 14);
            this.labelControl3.TabIndex = 225;
            this.labelControl3.Text = "ID";
            // 
            // dtStartDate
            // 
            this.dtStartDate.EditValue = null;
            this.dtStartDate.EnterMoveNextControl = true;
            this.dtStartDate.Location = new System.Drawing.Point(66, 50);
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtStartDate.Size = new System.Drawing.Size(117, 20);
            this.dtStartDate.TabIndex = 11;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(221, 53);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 194;
            this.labelControl14.Text = "-";
            // 
            // dtEndDate
            // 
            this.dtEndDate.EditValue = null;
            this.dtEndDate.EnterMoveNextControl = true;
            this.dtEndDate.Location = new System.Drawing.Point(258, 50);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEndDate.Size = new System.Drawing.Size(117, 20);
            this.dtEndDate.TabIndex = 12;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(9, 102);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(65, 25);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.HeadlessPackageInfoDataSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 136);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.gccbState});
            this.gridControl1.Size = new System.Drawing.Size(916, 436);
            this.gridControl1.TabIndex = 388;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // HeadlessPackageInfoDataSource1
            // 
            this.HeadlessPackageInfoDataSource1.DataSource = typeof(HeadlessPackageInfo);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcOpreation,
            this.gcID,
            this.gridColumn1,
            this.gcCraeteUserName,
            this.gcCreateTime,
            this.gcState,
            this.gcWeight,
            this.gcAmount,
            this.gcGoodsType,
            this.gcRemark,
            this.gcOldWaybillNo,
            this.gcNewWaybillNo,
            this.gcclaimStationCode,
            this.gcclaimStationName,
            this.gccliamUserName,
            this.gccliamUserPhoneNo,
            this.gccliamTime,
            this.gcupdateTime,
            this.gcupdateUserName,
            this.gcconfirmUserName,
            this.gcconfirmTime,
            this.gcCreateStationName,
            this.colTagnumber});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcRemark, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            // 
            // gcOpreation
            // 
            this.gcOpreation.Caption = "Operation";
            this.gcOpreation.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gcOpreation.Name = "gcOpreation";
            this.gcOpreation.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcOpreation.Visible = true;
            this.gcOpreation.VisibleIndex = 0;
            this.gcOpreation.Width = 72;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "View", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // gcID
            // 
            this.gcID.Caption = "ID";
            this.gcID.FieldName = "Id";
            this.gcID.Name = "gcID";
            this.gcID.Visible = true;
            this.gcID.VisibleIndex = 1;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Description";
            this.gridColumn1.FieldName = "ItemCharacter";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 200;
            // 
            // gcCraeteUserName
            // 
            this.gcCraeteUserName.Caption = "Created by";
            this.gcCraeteUserName.FieldName = "CreateUserName";
            this.gcCraeteUserName.Name = "gcCraeteUserName";
            this.gcCraeteUserName.Visible = true;
            this.gcCraeteUserName.VisibleIndex = 5;
            // 
            // gcCreateTime
            // 
            this.gcCreateTime.Caption = "Send time";
            this.gcCreateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gcCreateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcCreateTime.FieldName = "CreateTime";
            this.gcCreateTime.Name = "gcCreateTime";
            this.gcCreateTime.Visible = true;
            this.gcCreateTime.VisibleIndex = 6;
            this.gcCreateTime.Width = 135;
            // 
            // gcState
            // 
            this.gcState.Caption = "State";
            this.gcState.ColumnEdit = this.gccbState;
            this.gcState.FieldName = "IsClaimed";
            this.gcState.Name = "gcState";
            this.gcState.Visible = true;
            this.gcState.VisibleIndex = 7;
            // 
            // gccbState
            // 
            this.gccbState.AutoHeight = false;
            this.gccbState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbState.Name = "gccbState";
            // 
            // gcWeight
            // 
            this.gcWeight.Caption = "Weight";
            this.gcWeight.FieldName = "Weight";
            this.gcWeight.Name = "gcWeight";
            this.gcWeight.Visible = true;
            this.gcWeight.VisibleIndex = 8;
            this.gcWeight.Width = 60;
            // 
            // gcAmount
            // 
            this.gcAmount.Caption = "Quantity";
            this.gcAmount.FieldName = "Qty";
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.Visible = true;
            this.gcAmount.VisibleIndex = 9;
            this.gcAmount.Width = 60;
            // 
            // gcGoodsType
            // 
            this.gcGoodsType.Caption = "Goods type";
            this.gcGoodsType.FieldName = "TypeName";
            this.gcGoodsType.Name = "gcGoodsType";
            this.gcGoodsType.Visible = true;
            this.gcGoodsType.VisibleIndex = 2;
            this.gcGoodsType.Width = 60;
            // 
            // gcRemark
            // 
            this.gcRemark.Caption = "Remark";
            this.gcRemark.FieldName = "Remark";
            this.gcRemark.Name = "gcRemark";
            this.gcRemark.Visible = true;
            this.gcRemark.VisibleIndex = 10;
            this.gcRemark.Width = 100;
            // 
            // gcOldWaybillNo
            // 
            this.gcOldWaybillNo.Caption = "Old waybill no.";
            this.gcOldWaybillNo.FieldName = "OldWaybillNo";
            this.gcOldWaybillNo.Name = "gcOldWaybillNo";
            this.gcOldWaybillNo.Visible = true;
            this.gcOldWaybillNo.VisibleIndex = 11;
            this.gcOldWaybillNo.Width = 100;
            // 
            // gcNewWaybillNo
            // 
            this.gcNewWaybillNo.Caption = "New waybill no.";
            this.gcNewWaybillNo.FieldName = "NewWaybillNo";
            this.gcNewWaybillNo.Name = "gcNewWaybillNo";
            this.gcNewWaybillNo.Visible = true;
            this.gcNewWaybillNo.VisibleIndex = 12;
            this.gcNewWaybillNo.Width = 100;
            // 
            // gcclaimStationCode
            // 
            this.gcclaimStationCode.Caption = "Claim station code";
            this.gcclaimStationCode.FieldName = "ClaimStationCode";
            this.gcclaimStationCode.Name = "gcclaimStationCode";
            this.gcclaimStationCode.Visible = true;
            this.gcclaimStationCode.VisibleIndex = 13;
            this.gcclaimStationCode.Width = 80;
            // 
            // gcclaimStationName
            // 
            this.gcclaimStationName.Caption = "Claim station";
            this.gcclaimStationName.FieldName = "ClaimStationName";
            this.gcclaimStationName.Name = "gcclaimStationName";
            this.gcclaimStationName.Visible = true;
            this.gcclaimStationName.VisibleIndex = 14;
            this.gcclaimStationName.Width = 100;
            // 
            // gccliamUserName
            // 
            this.gccliamUserName.Caption = "Claimed by";
            this.gccliamUserName.FieldName = "ClaimUserName";
            this.gccliamUserName.Name = "gccliamUserName";
            this.gccliamUserName.Visible = true;
            this.gccliamUserName.VisibleIndex = 15;
            // 
            // gccliamUserPhoneNo
            // 
            this.gccliamUserPhoneNo.Caption = "Claimer phone";
            this.gccliamUserPhoneNo.FieldName = "ClaimUserPhoneNo";
            this.gccliamUserPhoneNo.Name = "gccliamUserPhoneNo";
            this.gccliamUserPhoneNo.Visible = true;
            this.gccliamUserPhoneNo.VisibleIndex = 16;
            this.gccliamUserPhoneNo.Width = 100;
            // 
            // gccliamTime
            // 
            this.gccliamTime.Caption = "Claim time";
            this.gccliamTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gccliamTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gccliamTime.FieldName = "ClaimTime";
            this.gccliamTime.Name = "gccliamTime";
            this.gccliamTime.Visible = true;
            this.gccliamTime.VisibleIndex = 17;
            this.gccliamTime.Width = 135;
            // 
            // gcupdateTime
            // 
            this.gcupdateTime.Caption = "Update time";
            this.gcupdateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gcupdateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcupdateTime.FieldName = "UpdateTime";
            this.gcupdateTime.Name = "gcupdateTime";
            this.gcupdateTime.Visible = true;
            this.gcupdateTime.VisibleIndex = 18;
            this.gcupdateTime.Width = 135;
            // 
            // gcupdateUserName
            // 
            this.gcupdateUserName.Caption = "Updated by";
            this.gcupdateUserName.FieldName = "UpdateUserName";
            this.gcupdateUserName.Name = "gcupdateUserName";
            this.gcupdateUserName.Visible = true;
            this.gcupdateUserName.VisibleIndex = 19;
            // 
            // gcconfirmUserName
            // 
            this.gcconfirmUserName.Caption = "Confirmed by";
            this.gcconfirmUserName.FieldName = "ConfirmUserName";
            this.gcconfirmUserName.Name = "gcconfirmUserName";
            this.gcconfirmUserName.Visible = true;
            this.gcconfirmUserName.VisibleIndex = 20;
            // 
            // gcconfirmTime
            // 
            this.gcconfirmTime.Caption = "Confirm time";
            this.gcconfirmTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gcconfirmTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcconfirmTime.FieldName = "ConfirmTime";
            this.gcconfirmTime.Name = "gcconfirmTime";
            this.gcconfirmTime.Visible = true;
            this.gcconfirmTime.VisibleIndex = 21;
            this.gcconfirmTime.Width = 135;
            // 
            // gcCreateStationName
            // 
            this.gcCreateStationName.Caption = "Origin";
            this.gcCreateStationName.FieldName = "CreateStationName";
            this.gcCreateStationName.Name = "gcCreateStationName";
            this.gcCreateStationName.Visible = true;
            this.gcCreateStationName.VisibleIndex = 4;
            this.gcCreateStationName.Width = 100;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 572);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "Page {0}";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "{0} records";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(916, 30);
            this.pagerControl1.TabIndex = 389;
            this.pagerControl1.TotalRecords = 0;
            // 
            // colTagnumber
            // 
            this.colTagnumber.Caption = "Tag number";
            this.colTagnumber.FieldName = "TagNumber";
            this.colTagnumber.Name = "colTagnumber";
            // 
            // ClaimedHeadlessPackage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(916, 602);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "ClaimedHeadlessPackage";
            this.Text = "Claimed headless packages";
            this.Load += new System.EventHandler(this.ClaimedHeadlessPackage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autoClaimStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCharacter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCreateStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGoodsType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeadlessPackageInfoDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbState)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
