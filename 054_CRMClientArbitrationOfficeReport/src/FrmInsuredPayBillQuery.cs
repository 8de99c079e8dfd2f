/*
 * Builds a two-tab query screen for insured pay bills: a summary grid on tab 0 and a detail grid
 * on tab 1, each paged by its own pager control. The query button turns the filter editors into
 * one shared InsuredApplyCriterion through SetConditions, then reloads only the pager of the tab
 * now shown. Each pager's LoadData handler serializes that criterion with the page number and
 * size, calls GetInsuredPayBillData with mode 1 or 2, unzips the returned string and deserializes
 * it. Export uses the same stored criterion: the summary tab pulls a full list through a separate
 * service call, and the detail tab posts the criterion to a REST endpoint that returns a DataSet.
 * Which bank and customer columns are visible is decided once at load, and that same visibility
 * later sets IsSelectDetail on every query and detail export.
 */
#region using

using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using C5.Common;
using C5.Common.Client;
using C5.Mdm.Client.Service;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;
using NORRAREL.SecurityCenter.Core;

#endregion

namespace CRM.Client.ArbitrationOffice.Report
{
    /// <summary>
    /// Registers this form under the view path "/FrmInsuredPayBillQuery" through the framework's
    /// View attribute.
    /// </summary>
    [View("/FrmInsuredPayBillQuery") /*标准窗体*/]
    public class FrmInsuredPayBillQuery : FrmBase
    {
        #region 查询条件

        /// <summary>
        /// This is rebuilt when the query button is clicked, or built by the detail export if no
        /// query has run yet. Paging and export use the
        /// conditions of the last query, not what the editors show now.
        /// </summary>
        private InsuredApplyCriterion _insuredApplyCriterion;

        #endregion

        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Typed to InsuredApplyInfo and bound to gridControl1; Load gives it to pagerControl1,
        /// which fills it with each loaded page.
        /// </summary>
        private System.Windows.Forms.BindingSource SummaryDataSource;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LookUpEdit cbbType;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        protected DevExpress.XtraEditors.DateEdit EndDate;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        protected DevExpress.XtraEditors.DateEdit StartDate;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        protected DevExpress.XtraEditors.DateEdit CompleteEndDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        protected DevExpress.XtraEditors.DateEdit CompleteStartDate;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// Typed to InsuredApplyInfo and bound to gridControl2; Load gives it to pagerControl2,
        /// which fills it with each loaded page.
        /// </summary>
        private System.Windows.Forms.BindingSource DetailSource;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        /// <summary>
        /// Summary pager with a page size of 15; its LoadData event runs pagerControl1_LoadData.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyStationId;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyStationName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyDate;
        private DevExpress.XtraGrid.Columns.GridColumn Amercement;
        private DevExpress.XtraGrid.Columns.GridColumn colBankOpeningAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colBankAccountName;
        /// <summary>
        /// Besides hiding data, this column's Visible flag is read by SetConditions and the detail
        /// export to decide IsSelectDetail.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colBankAccountCardid;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessTypeCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessBigProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessSmallProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryApplyState;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbRegisStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryLiabilityState;
        /// <summary>
        /// Detail pager with a page size of 15; its LoadData event runs pagerControl2_LoadData.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl2;
        private DevExpress.XtraEditors.LookUpEdit cbStatus;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Text shows the picked station's PHYSICS_BRANCH_CODE, while Tag holds its OPERATE_CODE,
        /// which is the value sent as ApplyerStationId.
        /// </summary>
        public NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtStationCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        /// <summary>
        /// Hidden in the grid; the detail export shows it just for the export call and hides it
        /// again.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colArbitrageResult;
        /// <summary>
        /// Hidden in the grid; the detail export shows it only when isSelectDetail is true and
        /// hides it again afterwards.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colBill;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerPhone;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cbbState;

        /// <summary>
        /// 保价报销单模块
        /// </summary>
        public FrmInsuredPayBillQuery()
        {
            InitializeComponent();
            // Must run after InitializeComponent because it configures gridView1 and gridView2,
            // which that method creates.
            SettingStyle();
        }

        /// <summary>
        /// 窗体Loda方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmInsuredPayBillQuery_Load(object sender, EventArgs e)
        {
            // Leaves the form empty in the designer, where the service, auth and master-data calls
            // below cannot run.
            if (DesignMode)
            {
                return;
            }

            // Fills the summary apply-type editor; SetConditions later reads it and treats the
            // value -1 as no type filter.
            new ComBoxHelper().InitApplyTypeNew(null, String.Empty, cbbType, true);

            //设定集合数据控件
            pagerControl1.BindingSource = SummaryDataSource;
            //设定集合数据控件
            pagerControl2.BindingSource = DetailSource;

            //汇总——申请开始时间--申请结束时间
            new DateEditTimeController(StartDate, EndDate, 7, 31);
            //由监听类DateEditTimeListener自动管理时间

            //明细——申请类型维度
            new ComBoxHelper().InitApplyTypeRepositoryItemLookUpEdit(repositoryItemLookUpEdit2);
            //绑定状态
            EnumBindHelper.InitLookUpEdit(cbStatus, typeof(InsuredState), true);
            // The same InsuredState enum feeds both the status filter (with an extra entry from
            // the true flag) and the grid's state column editor, so filter values and displayed
            // states match.
            EnumBindHelper.InitRepositoryItemLookUpEdit(cbbState, typeof(InsuredState));
            //网点
            MdmAutoCompleteHelper.InitStationAutoComplete(txtStationCode);

            //总部用户下载总部基础数据报表
            if (ChooseSystem.SystemName == ChooseSystem.StationManager)
            {
                // In the StationManager system the bank and customer columns are hidden, so
                // SetConditions never sets IsSelectDetail there.
                colBankAccountCardid.Visible = false;
                colBankOpeningAddress.Visible = false;
                colBankAccountName.Visible = false;
                colCustomerPhone.Visible = false;
                colCustomerName.Visible = false;
            }
            else
            {
                colBankAccountCardid.Visible = true;
                colBankOpeningAddress.Visible = true;
                colBankAccountName.Visible = true;
                colCustomerPhone.Visible = true;
                colCustomerName.Visible = true;
            }
            // Branch and sub-department users cannot pick a station; SetConditions scopes them to
            // their own StationId instead.
            if (AuthManager.AuthUserInfo.StationType == StationType.BRANCH ||
                AuthManager.AuthUserInfo.StationType == StationType.SUB_DEPARTMENT)
            {
                txtStationCode.Enabled = false;
            }
        }

        /// <summary>
        /// 专门来设置外观表现
        /// </summary>
        private void SettingStyle()
        {
            // Both grids are read-only, with multi-cell selection so cells can be copied without
            // their column headers.
            gridView1.OptionsBehavior.ReadOnly = true; //只读模式
            gridView1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false; //禁止拷列头
            gridView1.OptionsSelection.MultiSelect = true; //多选
            gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;

            gridView2.OptionsBehavior.ReadOnly = true; //只读模式
            gridView2.OptionsBehavior.CopyToClipboardWithColumnHeaders = false; //禁止拷列头
            gridView2.OptionsSelection.MultiSelect = true; //多选
            gridView2.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
        }


        /// <summary>
        /// Always rebuilds the criterion, but reloads only the visible tab; the other tab keeps its
        /// old rows until it pages, and its next page then uses the new criterion.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            SetConditions();

            // Index 0 is the summary tab and index 1 is the detail tab; other indexes do nothing.
            switch (xtraTabControl2.SelectedTabPageIndex)
            {
                case 0:
                    //绑定
                    gridView1.FocusedRowHandle = -1;
                    // ReLoadData raises LoadData, which ends in pagerControl1_LoadData with the
                    // current page settings.
                    pagerControl1.ReLoadData();
                    break;
                case 1:
                    //绑定
                    gridView2.FocusedRowHandle = -1;
                    pagerControl2.ReLoadData();
                    break;
            }
        }



        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="totalRecords">总记录数</param>
        /// <returns></returns>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            // The pager calls this for each page it needs. If no query has run yet, the criterion
            // is null, and NullValueHandling.Ignore drops it from the JSON, the same way it drops
            // every unset filter field.
            try
            {
                string request = JsonConvert.SerializeObject(new PageCriterion<InsuredApplyCriterion>()
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Criterion = _insuredApplyCriterion
                }, Formatting.Indented, new JsonSerializerSettings()
                {
                    NullValueHandling = NullValueHandling.Ignore
                });

                //服务返回
                var service = ServiceInvoker.Invoke<IReportService, string>(proxy => proxy.GetInsuredPayBillData(request, 1), ModuleName.CRM);
                // The service returns a gzip-compressed JSON string, so it is unzipped first and
                // then read into PageData holding TotalRecords and the page rows.
                PageData<InsuredApplyInfo> pageData = JsonConvert.DeserializeObject<PageData<InsuredApplyInfo>>(GzipClientHelper.DecompressString(service));
                totalRecords = pageData.TotalRecords;

                return pageData.DataBody;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            // Reached only after an exception has been shown to the user; the pager gets zero
            // records and a null body.
            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="totalRecords">总记录数</param>
        /// <returns></returns>
        private object pagerControl2_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            // Same as pagerControl1_LoadData except for service mode 2, which requests the detail
            // rows for gridView2.
            try
            {
                string request = JsonConvert.SerializeObject(new PageCriterion<InsuredApplyCriterion>()
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Criterion = _insuredApplyCriterion
                }, Formatting.Indented, new JsonSerializerSettings()
                {
                    NullValueHandling = NullValueHandling.Ignore
                });

                //服务返回
                var service = ServiceInvoker.Invoke<IReportService, string>(proxy => proxy.GetInsuredPayBillData(request, 2), ModuleName.CRM);
                PageData<InsuredApplyInfo> pageData = JsonConvert.DeserializeObject<PageData<InsuredApplyInfo>>(GzipClientHelper.DecompressString(service));
                totalRecords = pageData.TotalRecords;

                return pageData.DataBody;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            totalRecords = 0;
            return null;
        }



        /// <summary>
        /// 设置条件
        /// </summary>
        private void SetConditions()
        {
            // -1 is the value the type and status editors use for "all", which means no filter.
            int all = -1;
            // A new criterion on every call, so a filter cleared in the editors does not carry
            // over from the previous query.
            _insuredApplyCriterion = new InsuredApplyCriterion();

            // Convert.ToDecimal returns 0 for a null EditValue, so an empty status editor yields
            // State 0 rather than no filter.
            if (Convert.ToDecimal(cbStatus.EditValue) != -1)
            {
                _insuredApplyCriterion.State = Convert.ToDecimal(cbStatus.EditValue);
            }

            // A date range is applied only when both ends are filled in; one date alone is
            // ignored. The same rule holds for the confirm dates below.
            if (!string.IsNullOrEmpty(StartDate.Text) && !string.IsNullOrEmpty(EndDate.Text))
            {
                _insuredApplyCriterion.ApplyBeginDate = StartDate.DateTime;
                _insuredApplyCriterion.ApplyEndDate = EndDate.DateTime;
            }

            if (!string.IsNullOrEmpty(CompleteStartDate.Text) && !string.IsNullOrEmpty(CompleteEndDate.Text))
            {
                _insuredApplyCriterion.ConfirmDateStartTime = CompleteStartDate.DateTime;
                _insuredApplyCriterion.ConfirmDateEndTime = CompleteEndDate.DateTime;
            }

            if (cbbType.EditValue != null)
            {
                // A converted value of -1 is set back to null, so the "all" entry sends no type
                // filter.
                _insuredApplyCriterion.ApplyType = (decimal?)cbbType.ConvertTextToInt();
                if (_insuredApplyCriterion.ApplyType == all)
                {
                    _insuredApplyCriterion.ApplyType = null;
                }
            }

            // Sets IsSelectDetail to true only when Load left the bank columns visible; otherwise
            // it keeps its default.
            if (colBankAccountCardid.Visible)
            {
                _insuredApplyCriterion.IsSelectDetail = true;
            }

            // Station scope: sub-department users filter by OperationStationCode and branch users
            // by ApplyerStationId, both from their own StationId. Other users use the picked
            // station or, if none is picked and they are not HEAD, their organisation's
            // OPERATE_CODE as StationId. A HEAD user with no pick gets no station filter.
            if (AuthManager.AuthUserInfo.StationType == StationType.SUB_DEPARTMENT)
            {
                _insuredApplyCriterion.OperationStationCode = AuthManager.AuthUserInfo.StationId;
            }
            else if (AuthManager.AuthUserInfo.StationType == StationType.BRANCH)
            {
                _insuredApplyCriterion.ApplyerStationId = AuthManager.AuthUserInfo.StationId;
            }
            else
            {
                // Needs both a visible code and a Tag; the Tag is filled by
                // txtStationCode_ItemSelected and set to an empty string by reset.
                if (!string.IsNullOrEmpty(txtStationCode.Text) && txtStationCode.Tag != null)
                {
                    _insuredApplyCriterion.ApplyerStationId = txtStationCode.Tag.ToString();
                }
                else
                {
                    if (AuthManager.AuthUserInfo.StationType != StationType.HEAD)
                    {
                        var drv = OrgDataService.FindOrgByCode(AuthManager.AuthUserInfo.StationId);
                        // StationId is set only when the org lookup returns a row that has
                        // columns.
                        if (drv.Row != null && drv.Row.ItemArray.Length > 0)
                        {
                            _insuredApplyCriterion.StationId = drv.Row["OPERATE_CODE"].ToString();
                        }
                    }
                }
            }
        }


        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Exports whatever the last query or SetConditions stored, not the values now in the
            // editors, except that a detail export before any query builds the criterion from the
            // editors first.
            try
            {
                int currentIndex = xtraTabControl2.SelectedTabPageIndex;
                switch (currentIndex)
                {
                    // The summary export fetches every matching row in one non-paged call, and
                    // then Util.Export writes it out using gridControl1's layout.
                    case 0:
                        //服务远程调用
                        IList<InsuredApplyInfo> list = ServiceInvoker.Invoke<IReportService, IList<InsuredApplyInfo>>(proxy => proxy.ExportInsuredPayBillFindPage(_insuredApplyCriterion), ModuleName.CRM);

                        // A null or empty list stops the export with a notice, and nothing is
                        // written.
                        if (list == null || list.Count <= 0)
                        {
                            HideProgress();
                            CommonUI.ShowNoticeMessageBox("暂无导出数据！");
                            return;
                        }

                        Util.ExportBestWith(gridView1);
                        Util.Export("保价报销单申请", gridControl1, list);

                        break;
                    case 1:

                        // Records whether the detail export includes the bank and bill data, so
                        // the extra columns and Util.GetInsuredPayDetailed agree.
                        bool isSelectDetail = false;

                        try
                        {
                            //动态导出
                            ShowProgress();
                            string dir = ".";
                            // The endpoint is the configured core CRM REST address followed by the
                            // ArbitrationOffice/InsuredPayBillDataExport path.
                            string domain = SystemData.GetStringValue("核心CRM-REST接口地址", dir) + "ArbitrationOffice/InsuredPayBillDataExport";
                            //获取查询条件
                            if (_insuredApplyCriterion == null)
                            {
                                // Lets the detail export work before any query has run, by taking
                                // the filters from the editors as they are now.
                                SetConditions();
                            }
                            if (colBankAccountCardid.Visible)
                            {
                                _insuredApplyCriterion.IsSelectDetail = true;
                                isSelectDetail = true;
                            }
                            // Serialized with default settings, unlike the paging calls, so null
                            // criterion fields are sent as well.
                            string request = JsonConvert.SerializeObject(_insuredApplyCriterion);
                            // Any result that is not a DataSet becomes null, and the export then
                            // ends silently.
                            DataSet ds = new WSHelper().InvokeWebService(domain, "GetInsuredPayBillData", new string[] { request }) as DataSet;
                            if (ds == null)
                            {
                                HideProgress();
                                return;
                            }
                            // Table 0 holds the export rows and table 1 is passed to
                            // Util.GetInsuredPayDetailed as a second table; if table 0 has no
                            // rows, the export ends with a notice.
                            DataTable dt = ds.Tables[0];
                            DataTable dtsearvicedes = ds.Tables[1];
                            if (dt.Rows.Count <= 0)
                            {
                                HideProgress();
                                CommonUI.ShowNoticeMessageBox("暂无导出数据！");
                                return;
                            }
                            HideProgress();

                            // The extra columns are made visible only while
                            // Util.GetInsuredPayDetailed reads gridView2, then hidden again, so
                            // the on-screen grid looks unchanged.
                            colArbitrageResult.Visible = true;

                            if (isSelectDetail)
                            {
                                colBill.Visible = true;
                            }

                            Util.GetInsuredPayDetailed(dt, dtsearvicedes, gridView2, "保价报销单明细列表", isSelectDetail);
                            colArbitrageResult.Visible = false;

                            if (isSelectDetail)
                            {
                                colBill.Visible = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            // If the export fails, both extra columns are hidden again so the grid
                            // does not keep them visible.
                            CommonUI.HandleUIException(ex);
                            HideProgress();
                            colArbitrageResult.Visible = false;
                            colBill.Visible = false;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Catches errors from the summary branch and the service call, shows them, and
                // closes the progress indicator.
                CommonUI.HandleUIException(ex);
                HideProgress();
            }
        }

        /// <summary>
        /// Resets the editors only; the stored criterion is kept, so paging and export use the last
        /// query until the query button is clicked again.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            new DateEditTimeController(StartDate, EndDate, 7, 31);
            cbbType.ItemIndex = 0;
            cbStatus.ItemIndex = 0;
            txtStationCode.Text = string.Empty;
            // The Tag is cleared to an empty string rather than null; SetConditions also needs the
            // Text to be non-empty before it reads the Tag.
            txtStationCode.Tag = string.Empty;
            CompleteStartDate.Text = string.Empty;
            CompleteEndDate.Text = string.Empty;
        }

        /// <summary>
        /// 权限值转换
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string GetButton(ButtonControl type)
        {
            // Formats the enum's integer value with at least four digits, padding with leading
            // zeros: 12 becomes "0012", and 12345 stays "12345".
            return ((int)type).ToString("d4");
        }

        /// <summary>
        /// Runs when an autocomplete suggestion is picked; objects that are not a DataRowView are
        /// ignored.
        /// </summary>
        private void txtStationCode_ItemSelected(object obj)
        {
            DataRowView drv = obj as DataRowView;
            if (drv != null)
            {
                // TriggersEnabled is turned off while Text and Tag are set and turned back on
                // afterwards, so setting Text here is kept apart from the box's own triggers.
                txtStationCode.TriggersEnabled = false;

                txtStationCode.Text = drv["PHYSICS_BRANCH_CODE"].ToString();
                txtStationCode.Tag = drv["OPERATE_CODE"].ToString();

                txtStationCode.TriggersEnabled = true;
            }
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the filter group on top and the tab control filling the rest. It also
        /// wires Load, the three button clicks, the station ItemSelected event and both pagers'
        /// LoadData handlers. In gridView2 the display order follows each column's VisibleIndex,
        /// not the order of the AddRange list.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            SummaryDataSource = new System.Windows.Forms.BindingSource();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            cbStatus = new DevExpress.XtraEditors.LookUpEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            txtStationCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            CompleteEndDate = new DevExpress.XtraEditors.DateEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            CompleteStartDate = new DevExpress.XtraEditors.DateEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            btnReset = new DevExpress.XtraEditors.SimpleButton();
            cbbType = new DevExpress.XtraEditors.LookUpEdit();
            btnExport = new DevExpress.XtraEditors.SimpleButton();
            btnSelect = new DevExpress.XtraEditors.SimpleButton();
            EndDate = new DevExpress.XtraEditors.DateEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            StartDate = new DevExpress.XtraEditors.DateEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            DetailSource = new System.Windows.Forms.BindingSource();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            gridControl2 = new DevExpress.XtraGrid.GridControl();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colApplyStationId = new DevExpress.XtraGrid.Columns.GridColumn();
            colApplyStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            colApplyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            cbbState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            Amercement = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            colCustomerPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            colBankAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            colBankOpeningAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            colBankAccountCardid = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            colArbitrageResult = new DevExpress.XtraGrid.Columns.GridColumn();
            colBill = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            gccbBusinessTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            gccbComplaintSource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            gccbBusinessBigProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            gccbBusinessSmallProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryApplyState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            gccbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            gccbRegisStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            repositoryLiabilityState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            pagerControl2 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            ((System.ComponentModel.ISupportInitialize)(SummaryDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtStationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CompleteEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CompleteEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CompleteStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CompleteStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(EndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(StartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DetailSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl2)).BeginInit();
            xtraTabControl2.SuspendLayout();
            xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbbState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gccbBusinessTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gccbComplaintSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gccbBusinessBigProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gccbBusinessSmallProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryApplyState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gccbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gccbRegisStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryLiabilityState)).BeginInit();
            SuspendLayout();
            // 
            // SummaryDataSource
            // 
            SummaryDataSource.DataSource = typeof(InsuredApplyInfo);
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(cbStatus);
            groupControl1.Controls.Add(labelControl3);
            groupControl1.Controls.Add(txtStationCode);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(CompleteEndDate);
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(CompleteStartDate);
            groupControl1.Controls.Add(labelControl7);
            groupControl1.Controls.Add(btnReset);
            groupControl1.Controls.Add(cbbType);
            groupControl1.Controls.Add(btnExport);
            groupControl1.Controls.Add(btnSelect);
            groupControl1.Controls.Add(EndDate);
            groupControl1.Controls.Add(labelControl6);
            groupControl1.Controls.Add(StartDate);
            groupControl1.Controls.Add(labelControl4);
            groupControl1.Controls.Add(labelControl5);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(1010, 80);
            groupControl1.TabIndex = 282;
            // 
            // cbStatus
            // 
            cbStatus.Location = new System.Drawing.Point(847, 26);
            cbStatus.Name = "cbStatus";
            cbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbStatus.Size = new System.Drawing.Size(120, 20);
            cbStatus.TabIndex = 307;
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(820, 29);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(24, 14);
            labelControl3.TabIndex = 306;
            // 
            // txtStationCode
            // 
            txtStationCode.ItemCount = 0;
            txtStationCode.Location = new System.Drawing.Point(459, 26);
            txtStationCode.Name = "txtStationCode";
            txtStationCode.PopupOffset = new System.Drawing.Point(12, 0);
            txtStationCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            txtStationCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            txtStationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            txtStationCode.SelectAll = false;
            txtStationCode.SelectItem = null;
            txtStationCode.SelectValue = null;
            txtStationCode.Size = new System.Drawing.Size(146, 20);
            txtStationCode.TabIndex = 305;
            txtStationCode.TriggersEnabled = true;
            txtStationCode.ItemSelected += new System.Action<object>(txtStationCode_ItemSelected);
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(408, 29);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(48, 14);
            labelControl2.TabIndex = 304;
            // 
            // CompleteEndDate
            // 
            CompleteEndDate.EditValue = null;
            CompleteEndDate.EnterMoveNextControl = true;
            CompleteEndDate.Location = new System.Drawing.Point(241, 53);
            CompleteEndDate.Name = "CompleteEndDate";
            CompleteEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            CompleteEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            CompleteEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            CompleteEndDate.Size = new System.Drawing.Size(146, 20);
            CompleteEndDate.TabIndex = 303;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(221, 56);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(12, 14);
            labelControl1.TabIndex = 302;
            // 
            // CompleteStartDate
            // 
            CompleteStartDate.EditValue = null;
            CompleteStartDate.EnterMoveNextControl = true;
            CompleteStartDate.Location = new System.Drawing.Point(64, 53);
            CompleteStartDate.Name = "CompleteStartDate";
            CompleteStartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            CompleteStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            CompleteStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            CompleteStartDate.Size = new System.Drawing.Size(146, 20);
            CompleteStartDate.TabIndex = 301;
            // 
            // labelControl7
            // 
            labelControl7.Location = new System.Drawing.Point(12, 56);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(48, 14);
            labelControl7.TabIndex = 300;
            // 
            // btnReset
            // 
            btnReset.Location = new System.Drawing.Point(892, 52);
            btnReset.Name = "btnReset";
            btnReset.Size = new System.Drawing.Size(75, 23);
            btnReset.TabIndex = 299;
            btnReset.Click += new System.EventHandler(btnReset_Click);
            // 
            // cbbType
            // 
            cbbType.Location = new System.Drawing.Point(676, 26);
            cbbType.Name = "cbbType";
            cbbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbbType.Size = new System.Drawing.Size(120, 20);
            cbbType.TabIndex = 297;
            // 
            // btnExport
            // 
            btnExport.Location = new System.Drawing.Point(795, 52);
            btnExport.Name = "btnExport";
            btnExport.Size = new System.Drawing.Size(75, 23);
            btnExport.TabIndex = 296;
            btnExport.Click += new System.EventHandler(btnExport_Click);
            // 
            // btnSelect
            // 
            btnSelect.Location = new System.Drawing.Point(698, 52);
            btnSelect.Name = "btnSelect";
            btnSelect.Size = new System.Drawing.Size(75, 23);
            btnSelect.TabIndex = 295;
            btnSelect.Click += new System.EventHandler(btnSelect_Click);
            // 
            // EndDate
            // 
            EndDate.EditValue = null;
            EndDate.EnterMoveNextControl = true;
            EndDate.Location = new System.Drawing.Point(241, 26);
            EndDate.Name = "EndDate";
            EndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            EndDate.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            EndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            EndDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            EndDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            EndDate.Size = new System.Drawing.Size(146, 20);
            EndDate.TabIndex = 294;
            // 
            // labelControl6
            // 
            labelControl6.Location = new System.Drawing.Point(221, 29);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(12, 14);
            labelControl6.TabIndex = 293;
            // 
            // StartDate
            // 
            StartDate.EditValue = null;
            StartDate.EnterMoveNextControl = true;
            StartDate.Location = new System.Drawing.Point(64, 26);
            StartDate.Name = "StartDate";
            StartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            StartDate.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            StartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            StartDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            StartDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            StartDate.Size = new System.Drawing.Size(146, 20);
            StartDate.TabIndex = 292;
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(12, 29);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(48, 14);
            labelControl4.TabIndex = 291;
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(624, 29);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(48, 14);
            labelControl5.TabIndex = 287;
            // 
            // DetailSource
            // 
            DetailSource.DataSource = typeof(InsuredApplyInfo);
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(xtraTabControl2);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 80);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(1010, 474);
            panelControl1.TabIndex = 283;
            // 
            // xtraTabControl2
            // 
            xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl2.Location = new System.Drawing.Point(2, 2);
            xtraTabControl2.Name = "xtraTabControl2";
            xtraTabControl2.SelectedTabPage = xtraTabPage2;
            xtraTabControl2.Size = new System.Drawing.Size(1006, 470);
            xtraTabControl2.TabIndex = 284;
            xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            xtraTabPage2,
            xtraTabPage3});
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Controls.Add(gridControl1);
            xtraTabPage2.Controls.Add(pagerControl1);
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Size = new System.Drawing.Size(1000, 441);
            // 
            // gridControl1
            // 
            gridControl1.DataSource = SummaryDataSource;
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(0, 0);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(1000, 410);
            gridControl1.TabIndex = 282;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView1});
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn1,
            gridColumn2,
            gridColumn3,
            gridColumn6});
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.ReadOnly = true;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 144;
            // 
            // gridColumn2
            // 
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.OptionsColumn.AllowFocus = false;
            gridColumn2.OptionsFilter.AllowAutoFilter = false;
            gridColumn2.OptionsFilter.AllowFilter = false;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            gridColumn2.Width = 161;
            // 
            // gridColumn3
            // 
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            gridColumn3.OptionsColumn.AllowFocus = false;
            gridColumn3.OptionsFilter.AllowAutoFilter = false;
            gridColumn3.OptionsFilter.AllowFilter = false;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            gridColumn3.Width = 172;
            // 
            // gridColumn6
            // 
            gridColumn6.Name = "gridColumn6";
            gridColumn6.OptionsColumn.AllowEdit = false;
            gridColumn6.OptionsColumn.AllowFocus = false;
            gridColumn6.OptionsFilter.AllowAutoFilter = false;
            gridColumn6.OptionsFilter.AllowFilter = false;
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 3;
            gridColumn6.Width = 140;
            // 
            // pagerControl1
            // 
            pagerControl1.BindingSource = null;
            pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            pagerControl1.Location = new System.Drawing.Point(0, 410);
            pagerControl1.Marked = false;
            pagerControl1.Name = "pagerControl1";
            pagerControl1.PageIndex = 1;
            pagerControl1.PageSize = 15;
            pagerControl1.RecordSimpleDisplayFormat = null;
            pagerControl1.Size = new System.Drawing.Size(1000, 31);
            pagerControl1.TabIndex = 281;
            pagerControl1.TotalRecords = 0;
            pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(pagerControl1_LoadData);
            // 
            // xtraTabPage3
            // 
            xtraTabPage3.Controls.Add(gridControl2);
            xtraTabPage3.Controls.Add(pagerControl2);
            xtraTabPage3.Name = "xtraTabPage3";
            xtraTabPage3.Size = new System.Drawing.Size(1000, 441);
            // 
            // gridControl2
            // 
            gridControl2.DataSource = DetailSource;
            gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl2.Location = new System.Drawing.Point(0, 0);
            gridControl2.MainView = gridView2;
            gridControl2.Name = "gridControl2";
            gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemButtonEdit1,
            gccbBusinessTypeCode,
            gccbComplaintSource,
            gccbBusinessBigProblemId,
            gccbBusinessSmallProblemId,
            repositoryApplyState,
            gccbComplaintType,
            gccbRegisStationCode,
            repositoryItemPictureEdit1,
            repositoryItemPictureEdit2,
            repositoryItemPictureEdit3,
            repositoryItemPictureEdit4,
            repositoryItemLookUpEdit2,
            repositoryLiabilityState,
            cbbState});
            gridControl2.Size = new System.Drawing.Size(1000, 405);
            gridControl2.TabIndex = 283;
            gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView2});
            // 
            // gridView2
            // 
            gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colWaybillNo,
            colApplyStationId,
            colApplyStationName,
            gridColumn21,
            colApplyDate,
            gridColumn12,
            Amercement,
            gridColumn7,
            gridColumn8,
            gridColumn9,
            gridColumn10,
            gridColumn11,
            gridColumn17,
            gridColumn13,
            gridColumn14,
            colCustomerName,
            colCustomerPhone,
            colBankAccountName,
            colBankOpeningAddress,
            colBankAccountCardid,
            gridColumn15,
            gridColumn24,
            gridColumn18,
            gridColumn20,
            colArbitrageResult,
            colBill});
            gridView2.GridControl = gridControl2;
            gridView2.Name = "gridView2";
            gridView2.OptionsView.ColumnAutoWidth = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colWaybillNo
            // 
            colWaybillNo.MinWidth = 30;
            colWaybillNo.Name = "colWaybillNo";
            colWaybillNo.OptionsColumn.AllowEdit = false;
            colWaybillNo.OptionsColumn.ReadOnly = true;
            colWaybillNo.Visible = true;
            colWaybillNo.VisibleIndex = 0;
            colWaybillNo.Width = 120;
            // 
            // colApplyStationId
            // 
            colApplyStationId.MinWidth = 30;
            colApplyStationId.Name = "colApplyStationId";
            colApplyStationId.OptionsColumn.AllowEdit = false;
            colApplyStationId.OptionsColumn.ReadOnly = true;
            colApplyStationId.OptionsFilter.AllowAutoFilter = false;
            colApplyStationId.OptionsFilter.AllowFilter = false;
            colApplyStationId.Visible = true;
            colApplyStationId.VisibleIndex = 1;
            colApplyStationId.Width = 80;
            // 
            // colApplyStationName
            // 
            colApplyStationName.MinWidth = 25;
            colApplyStationName.Name = "colApplyStationName";
            colApplyStationName.OptionsColumn.AllowEdit = false;
            colApplyStationName.OptionsColumn.ReadOnly = true;
            colApplyStationName.OptionsFilter.AllowAutoFilter = false;
            colApplyStationName.OptionsFilter.AllowFilter = false;
            colApplyStationName.Visible = true;
            colApplyStationName.VisibleIndex = 2;
            colApplyStationName.Width = 120;
            // 
            // gridColumn21
            // 
            gridColumn21.ColumnEdit = repositoryItemLookUpEdit2;
            gridColumn21.Name = "gridColumn21";
            gridColumn21.OptionsColumn.AllowEdit = false;
            gridColumn21.OptionsColumn.ReadOnly = true;
            gridColumn21.OptionsFilter.AllowAutoFilter = false;
            gridColumn21.OptionsFilter.AllowFilter = false;
            gridColumn21.Visible = true;
            gridColumn21.VisibleIndex = 3;
            gridColumn21.Width = 120;
            // 
            // repositoryItemLookUpEdit2
            // 
            repositoryItemLookUpEdit2.AutoHeight = false;
            repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // colApplyDate
            // 
            colApplyDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colApplyDate.MinWidth = 30;
            colApplyDate.Name = "colApplyDate";
            colApplyDate.OptionsColumn.AllowEdit = false;
            colApplyDate.OptionsColumn.ReadOnly = true;
            colApplyDate.OptionsFilter.AllowAutoFilter = false;
            colApplyDate.OptionsFilter.AllowFilter = false;
            colApplyDate.Visible = true;
            colApplyDate.VisibleIndex = 4;
            colApplyDate.Width = 130;
            // 
            // gridColumn12
            // 
            gridColumn12.ColumnEdit = cbbState;
            gridColumn12.Name = "gridColumn12";
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 5;
            // 
            // cbbState
            // 
            cbbState.AutoHeight = false;
            cbbState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbbState.Name = "cbbState";
            // 
            // Amercement
            // 
            Amercement.FieldName = "Amercement";
            Amercement.Name = "Amercement";
            Amercement.Visible = true;
            Amercement.VisibleIndex = 6;
            Amercement.Width = 60;
            // 
            // gridColumn7
            // 
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 7;
            gridColumn7.Width = 80;
            // 
            // gridColumn8
            // 
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 8;
            gridColumn8.Width = 88;
            // 
            // gridColumn9
            // 
            gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn9.Name = "gridColumn9";
            gridColumn9.OptionsColumn.AllowEdit = false;
            gridColumn9.OptionsColumn.ReadOnly = true;
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 9;
            gridColumn9.Width = 130;
            // 
            // gridColumn10
            // 
            gridColumn10.Name = "gridColumn10";
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 10;
            // 
            // gridColumn11
            // 
            gridColumn11.Name = "gridColumn11";
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 11;
            // 
            // gridColumn17
            // 
            gridColumn17.Name = "gridColumn17";
            gridColumn17.Visible = true;
            gridColumn17.VisibleIndex = 12;
            gridColumn17.Width = 60;
            // 
            // gridColumn13
            // 
            gridColumn13.Name = "gridColumn13";
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 14;
            // 
            // gridColumn14
            // 
            gridColumn14.Name = "gridColumn14";
            gridColumn14.Visible = true;
            gridColumn14.VisibleIndex = 16;
            // 
            // colCustomerName
            // 
            colCustomerName.Name = "colCustomerName";
            colCustomerName.Visible = true;
            colCustomerName.VisibleIndex = 17;
            colCustomerName.Width = 88;
            // 
            // colCustomerPhone
            // 
            colCustomerPhone.Name = "colCustomerPhone";
            colCustomerPhone.Visible = true;
            colCustomerPhone.VisibleIndex = 19;
            colCustomerPhone.Width = 120;
            // 
            // colBankAccountName
            // 
            colBankAccountName.Name = "colBankAccountName";
            colBankAccountName.Visible = true;
            colBankAccountName.VisibleIndex = 13;
            colBankAccountName.Width = 88;
            // 
            // colBankOpeningAddress
            // 
            colBankOpeningAddress.Name = "colBankOpeningAddress";
            colBankOpeningAddress.OptionsColumn.AllowEdit = false;
            colBankOpeningAddress.OptionsColumn.ReadOnly = true;
            colBankOpeningAddress.OptionsFilter.AllowAutoFilter = false;
            colBankOpeningAddress.OptionsFilter.AllowFilter = false;
            colBankOpeningAddress.Visible = true;
            colBankOpeningAddress.VisibleIndex = 15;
            colBankOpeningAddress.Width = 80;
            // 
            // colBankAccountCardid
            // 
            colBankAccountCardid.Name = "colBankAccountCardid";
            colBankAccountCardid.OptionsColumn.AllowEdit = false;
            colBankAccountCardid.OptionsColumn.ReadOnly = true;
            colBankAccountCardid.Visible = true;
            colBankAccountCardid.VisibleIndex = 18;
            colBankAccountCardid.Width = 140;
            // 
            // gridColumn15
            // 
            gridColumn15.Name = "gridColumn15";
            gridColumn15.Visible = true;
            gridColumn15.VisibleIndex = 21;
            gridColumn15.Width = 88;
            // 
            // gridColumn24
            // 
            gridColumn24.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn24.Name = "gridColumn24";
            gridColumn24.OptionsColumn.AllowEdit = false;
            gridColumn24.OptionsColumn.AllowFocus = false;
            gridColumn24.OptionsFilter.AllowAutoFilter = false;
            gridColumn24.OptionsFilter.AllowFilter = false;
            gridColumn24.Visible = true;
            gridColumn24.VisibleIndex = 20;
            gridColumn24.Width = 130;
            // 
            // gridColumn18
            // 
            gridColumn18.Name = "gridColumn18";
            gridColumn18.Visible = true;
            gridColumn18.VisibleIndex = 22;
            // 
            // gridColumn20
            // 
            gridColumn20.Name = "gridColumn20";
            gridColumn20.Visible = true;
            gridColumn20.VisibleIndex = 23;
            // 
            // colArbitrageResult
            // 
            colArbitrageResult.Name = "colArbitrageResult";
            // 
            // colBill
            // 
            colBill.Name = "colBill";
            // 
            // repositoryItemButtonEdit1
            // 
            repositoryItemButtonEdit1.AutoHeight = false;
            repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gccbBusinessTypeCode
            // 
            gccbBusinessTypeCode.AutoHeight = false;
            gccbBusinessTypeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            gccbBusinessTypeCode.Name = "gccbBusinessTypeCode";
            // 
            // gccbComplaintSource
            // 
            gccbComplaintSource.AutoHeight = false;
            gccbComplaintSource.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            gccbComplaintSource.Name = "gccbComplaintSource";
            // 
            // gccbBusinessBigProblemId
            // 
            gccbBusinessBigProblemId.AutoHeight = false;
            gccbBusinessBigProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            gccbBusinessBigProblemId.Name = "gccbBusinessBigProblemId";
            // 
            // gccbBusinessSmallProblemId
            // 
            gccbBusinessSmallProblemId.AutoHeight = false;
            gccbBusinessSmallProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            gccbBusinessSmallProblemId.Name = "gccbBusinessSmallProblemId";
            // 
            // repositoryApplyState
            // 
            repositoryApplyState.AutoHeight = false;
            repositoryApplyState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryApplyState.Name = "repositoryApplyState";
            // 
            // gccbComplaintType
            // 
            gccbComplaintType.AutoHeight = false;
            gccbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            gccbComplaintType.Name = "gccbComplaintType";
            // 
            // gccbRegisStationCode
            // 
            gccbRegisStationCode.AutoHeight = false;
            gccbRegisStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            gccbRegisStationCode.Name = "gccbRegisStationCode";
            // 
            // repositoryItemPictureEdit1
            // 
            repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // repositoryItemPictureEdit2
            // 
            repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // repositoryItemPictureEdit3
            // 
            repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // repositoryItemPictureEdit4
            // 
            repositoryItemPictureEdit4.Name = "repositoryItemPictureEdit4";
            // 
            // repositoryLiabilityState
            // 
            repositoryLiabilityState.AutoHeight = false;
            repositoryLiabilityState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryLiabilityState.Name = "repositoryLiabilityState";
            // 
            // pagerControl2
            // 
            pagerControl2.BindingSource = null;
            pagerControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            pagerControl2.Location = new System.Drawing.Point(0, 405);
            pagerControl2.Marked = false;
            pagerControl2.Name = "pagerControl2";
            pagerControl2.PageIndex = 1;
            pagerControl2.PageSize = 15;
            pagerControl2.RecordSimpleDisplayFormat = null;
            pagerControl2.Size = new System.Drawing.Size(1000, 36);
            pagerControl2.TabIndex = 282;
            pagerControl2.TotalRecords = 0;
            pagerControl2.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(pagerControl2_LoadData);
            // 
            // FrmInsuredPayBillQuery
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1010, 554);
            Controls.Add(panelControl1);
            Controls.Add(groupControl1);
            Name = "FrmInsuredPayBillQuery";
            Load += new System.EventHandler(FrmInsuredPayBillQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(SummaryDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(cbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtStationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CompleteEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CompleteEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CompleteStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CompleteStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(EndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(StartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DetailSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl2)).EndInit();
            xtraTabControl2.ResumeLayout(false);
            xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbbState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gccbBusinessTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gccbComplaintSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gccbBusinessBigProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gccbBusinessSmallProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryApplyState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gccbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gccbRegisStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryLiabilityState)).EndInit();
            ResumeLayout(false);
        }
    }
}
