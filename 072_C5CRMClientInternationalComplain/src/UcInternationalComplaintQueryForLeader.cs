/*
 * Lets a user filter complaint records, page through them from a service, open a handling dialog
 * for one row, and export the results to Excel. SetConditions copies the editor values into the
 * InternationalComplaintCriterion property. The pager's load handler then serializes that property
 * to JSON and sends it to the service, so SetConditions must run before each ReLoadData. The
 * complaint-source, big, mid and small problem combos form a cascade: each EditValueChanged
 * rebuilds the next list. The export reuses SetConditions only for the registrant scope, then
 * builds its own criterion and fills gridControl3 for the Excel file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using C5.Common;
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.CRM.Client.Service;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.Model;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.InternationalComplaintConsult
{
    /// <summary>
    /// 国际投诉咨询公开
    /// </summary>
    public partial class UcInternationalComplaintQueryForLeader : UcBaseControl
    {
        public event Action<InternationalComplaintInfo> ComplaintSelected;
        /// <summary>
        /// Read by pagerControl1_LoadData_1 on every page load. It is replaced by SetConditions,
        /// SetQueryParams and btnINTReport_Click, so it holds whichever criterion was assigned
        /// last.
        /// </summary>
        public InternationalComplaintCriterion InternationalComplaintCriterion { get; set; }
        /// <summary>
        /// Filled once by the field initializer before the constructor body runs, so
        /// SetExprotPermission can read it during loading. FunctionRight, by contrast, asks
        /// AuthManager again on each get.
        /// </summary>
        private readonly IDictionary<string, bool> _functionRight = AuthManager.HasFunctionRight(SecurityFunctionRights.UcInternationalComplaintQueryForLeader);
        /// <summary>
        /// The constructor never calls ReLoadData, so the grid stays empty until SearchData,
        /// LoadData or RefreshData runs.
        /// </summary>
        public UcInternationalComplaintQueryForLeader()
        {
            InitializeComponent();
            UcInternationalComplaintQueryForLeader_load();
            GridViewHelper.Readonly(gridView1);
            // The pager gets the binding source that gridControl3 uses as its DataSource, before
            // the LoadData handler is attached.
            pagerControl1.BindingSource = InternationalComplaintInfoBindingSource;
            pagerControl1.LoadData += pagerControl1_LoadData_1;
            gridView1.CustomDrawCell += gridView1_CustomDrawCell;
            // The reply button in gridView1 is the only route from a grid row into
            // OnComplaintSelected.
            this.OperationINT.ButtonClick += new ButtonPressedEventHandler(OperationINT_ButtonClick);
        }
        /// <summary>
        /// 页面加载
        /// </summary>
        private void UcInternationalComplaintQueryForLeader_load()
        {
            //初始化控件
            try
            {
                #region 基础加载

                // The designer makes this combo read-only, so the value 1 set here is the TypeCode
                // that SetConditions sends. Only the reset button changes it, to the first list
                // item.
                EnumBindHelper.InitLookUpEdit(cbbRegistrationType, typeof(InternationalBusinessType));
                cbbRegistrationType.EditValue = 1;

                EnumBindHelper.InitLookUpEdit(cbbINTProcessingStatus, typeof(InternationalProcessingStateTotal)); //处理状态
                EnumBindHelper.InitLookUpEdit(cbbINTComplaintSource, typeof(InternationalComplaintType)); //投诉来源

                EnumBindHelper.InitLookUpEdit(cbbBusinessType, typeof(InternationalAndOverseasBusinessType)); //业务类型

                // This must run before any SetConditions call, because the non-manager branch
                // there reads this combo's DataTable.
                InitRegisterUser(); //绑定员工

                new DateEditTimeController(dtINTComplaintStartDate, dtINTComplaintEndDate, 7, 30);
                // These times are combined with the date editors in SetConditions. The range runs
                // from 00:00:00 on the start day to 23:59:00 on the end day.
                teINTComplaintStartTime.EditValue = "00:00";
                teINTComplaintEndTime.EditValue = "23:59";

                //初始化问题类型下拉列表

                CrmComboBoxHelper.InitInternationalBigType(gcbbBigProblemIdINT);
                // The gcbb items translate the problem IDs in gridView1, which the pager fills.
                // The IntEx and Overseas sets below do the same for gridView2 and gridView3, so
                // each grid has its own lookup instances.
                CrmComboBoxHelper.InitInternationalMidType(gcbbMidProblemIdINT);
                CrmComboBoxHelper.InitInternationalSmallType(gcbbSmallProblemIdINT);

                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbSendChannelsINT, typeof(InternationalExpressCompanyType));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbRegistrationTypeINT, typeof(InternationalBusinessType));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbProcessingStatusINT, typeof(InternationalProcessingStateTotal));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbPriorLevelINT, typeof(InternationalPriorLevelType));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbBusinessTypeINT, typeof(InternationalAndOverseasBusinessType));


                ////新增页面
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbProcessingStatusIntEx,
                    typeof(InternationalProcessingStateTotal));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbBusinessTypeIntEx,
                    typeof(InternationalAndOverseasBusinessType));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbRegistrationTypeIntEx, typeof(InternationalBusinessType));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbPriorLevelIntEx, typeof(InternationalPriorLevelType));


                CrmComboBoxHelper.InitInternationalBigType(gccbigProblemIntEx);
                CrmComboBoxHelper.InitInternationalMidType(gccbMidProblemIntEx);
                CrmComboBoxHelper.InitInternationalSmallType(gccbSmallProblemIntEx);

                // Used by colProbuctType in gridView1 to show ProductType.
                EnumBindHelper.InitRepositoryItemLookUpEdit(rpiPorductType, typeof(InternationalProductType)); //到件方式


                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbProcessingStateOverseas,
                                typeof(InternationalProcessingStateTotal));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbComplaintTypeOverseas,
                    typeof(InternationalAndOverseasBusinessType));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbTypeCodeOverseas,
                    typeof(InternationalBusinessType));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbPriorLevelOverseas,
                    typeof(InternationalPriorLevelType));


                CrmComboBoxHelper.InitInternationalBigType(gccbBigProblemOverseas);
                CrmComboBoxHelper.InitInternationalMidType(gccbMidProblemOverseas);
                CrmComboBoxHelper.InitInternationalSmallType(gccbSmallProblemOverseas);

                #endregion

                // Runs last in the try block, so an exception in any binding call above skips it.
                SetExprotPermission();
            }
            catch (Exception ex)
            {
                // A failure is reported through CommonUI and the bindings after the failing call
                // are skipped. The control is still constructed.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 设置导出权限
        /// </summary>
        /// <returns></returns>
        public void SetExprotPermission()
        {
            // Uses the dictionary cached at construction, so a rights change after that is not
            // seen here.
            if (_functionRight[SecurityFunctionRights.InternationalComplaintDataExport])//报表导出权限
            {
                this.btnINTReport.Enabled = true;
            }
            else
            {
                this.btnINTReport.Enabled = false;
            }
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnINTSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData()
        {
            // Same body as SearchData: the criterion is rebuilt from the editors before reloading.
            // Calling ReLoadData alone would resend the previous criterion.
            SetConditions();
            pagerControl1.ReLoadData();
        }

        /// <summary>
        /// 搜索数据
        /// </summary>
        public void SearchData()
        {
            SetConditions();
            pagerControl1.ReLoadData();
        }

        /// <summary>
        /// The pager calls this with the page index and size. It returns that page's rows and
        /// reports the total through totalRecords.
        /// </summary>
        private object pagerControl1_LoadData_1(int pageIndex, int pageSize, out int totalRecords)
        {

            try
            {
                // The pager starts with PageIndex 1 and PageSize 15, so the first request asks for
                // page 1 with 15 rows. Rows are ordered by CreateTime, the field shown in the
                // registration-time column.
                var criterion = new PageCriterion<InternationalComplaintCriterion>
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    OrderField = "CreateTime",
                    Criterion = InternationalComplaintCriterion
                };
                var jsonCriterion = JsonConvert.SerializeObject(criterion);
                // The service returns a JSON string, not a typed object, so the result is
                // deserialized into PageData below.
                var result = ServiceInvoker.Invoke<IInternationalComplaintConsultService, string>(service => service.InternationalComplaintSearch(jsonCriterion), ModuleName.CRM);

                var pageData = JsonConvert.DeserializeObject<PageData<InternationalComplaintInfo>>(result);
                // If the JSON deserializes to null, control falls through to the zero-record
                // return.
                if (pageData != null)
                {
                    totalRecords = pageData.TotalRecords;
                    return pageData.DataBody;
                }
            }
            catch (Exception ex)
            {

                CommonUI.HandleUIException(ex);
            }
            // Reached after an exception or a null page. The pager receives 0 records and null
            // data.
            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// 设置查询参数
        /// </summary>
        public void SetQueryParams(InternationalComplaintCriterion criterion)
        {
            // Only the date editors are set; the time editors keep their current values.
            dtINTComplaintStartDate.EditValue = criterion.ComplaintStartTime;
            dtINTComplaintEndDate.EditValue = criterion.ComplaintEndTime;
            // SetConditions replaces this object. The criterion passed in therefore lasts only
            // until the next SearchData, LoadData, RefreshData or export.
            InternationalComplaintCriterion = criterion;
        }

        /// <summary>
        /// 设置查询Criterion
        /// </summary>
        private void SetConditions()
        {

            // A new object each time, so nothing from an earlier search, SetQueryParams call or
            // export carries over.
            InternationalComplaintCriterion = new InternationalComplaintCriterion();
            InternationalComplaintCriterion.TypeCode =
                Convert.ToDecimal(cbbRegistrationType.EditValue);
            // Each ToString call here needs a non-null EditValue. The Bind methods give the
            // problem combos the all key.
            InternationalComplaintCriterion.AcceptedSource = cbbINTComplaintSource.EditValue.ToString();


            InternationalComplaintCriterion.ProcessingState = cbbINTProcessingStatus.EditValue.ToString();
            InternationalComplaintCriterion.ComplaintType = Convert.ToDecimal(cbbBusinessType.EditValue);
            // For example, "  ab12 " becomes "AB12". A blank box leaves WaybillNo null.
            InternationalComplaintCriterion.WaybillNo = string.IsNullOrWhiteSpace(txtINTWaybillNo.Text) ? null : txtINTWaybillNo.Text.Trim().ToUpper();

            InternationalComplaintCriterion.BigProblem = cbbINTBigProblem.EditValue.ToString();
            InternationalComplaintCriterion.MidProblem = cbbINTMidProblem.EditValue.ToString();
            InternationalComplaintCriterion.SmallProblem = cbbINTSmallProblem.EditValue.ToString();


            // The criterion gets one of three scopes. UserLevel "0" is for holders of the
            // CustomerManager right. "1" is used when the registrant list has more than one row,
            // and "2" otherwise.
            if (FunctionRight[SecurityFunctionRights.CustomerManager])
            {
                InternationalComplaintCriterion.UserLevel = "0"; //最高级别
                // Compared as strings because InitRegisterUser stores the all key as a string.
                // Choosing the all entry leaves RegisterUserCode null.
                if (this.cbbINTRegisterCode.EditValue.ToString() !=
                    ComboCommonValue.ComboAllKey.ToString())
                {
                    InternationalComplaintCriterion.RegisterUserCode =
                        this.cbbINTRegisterCode.EditValue.ToString();
                }
            }
            else
            {
                var list = new ArrayList();
                // Relies on the DataSource being the DataTable that InitRegisterUser bound through
                // CrmComboBoxHelper.
                var dt = (cbbINTRegisterCode.Properties.DataSource as DataTable);
                // For example, a table with 4 rows collects up to 4 codes here. A table with 1 row
                // goes to the branch that limits results to the login name.
                if (dt.Rows.Count > 1)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dt.Rows[i];
                        string INTSearchcreateCode = dr["CreateUserCode"] as string;
                        // Rows whose CreateUserCode is the text "Null" are left out of the list.
                        if (!INTSearchcreateCode.Equals("Null"))
                            list.Add(INTSearchcreateCode);
                    }
                    InternationalComplaintCriterion.UserLevel = "1"; //包含子部门
                    if (cbbINTRegisterCode.EditValue.ToString() == ComboCommonValue.ComboAllKey.ToString())
                    {
                        // With the all entry selected, every collected code is sent as a list
                        // instead of a single code.
                        InternationalComplaintCriterion.RegisterUserCodeList = list; //包含子部门和全部选项
                    }
                    else
                    {
                        InternationalComplaintCriterion.RegisterUserCode =
                            this.cbbINTRegisterCode.EditValue.ToString();
                    }
                }
                else
                {
                    InternationalComplaintCriterion.UserLevel = "2"; //仅包括本人
                    // The combo selection is ignored here; only the current login name is sent.
                    InternationalComplaintCriterion.RegisterUserCode = AuthManager.AuthUserInfo.LoginName; //登录名
                }

            }



            // Both date texts must be filled; if either is blank, no time bounds are sent.
            if (!string.IsNullOrEmpty(dtINTComplaintStartDate.Text) && !string.IsNullOrEmpty(dtINTComplaintEndDate.Text))
            {
                // The date is formatted as yyyy-MM-dd and a TimeSpan string is appended. A start
                // time of 00:00 gives "yyyy-MM-dd 00:00:00", which DateTime.Parse reads back as
                // that day at midnight.
                InternationalComplaintCriterion.ComplaintStartTime = DateTime.Parse(dtINTComplaintStartDate.DateTime.ToString("yyyy-MM-dd") + " " + this.teINTComplaintStartTime.Time.TimeOfDay);
                InternationalComplaintCriterion.ComplaintEndTime = DateTime.Parse(dtINTComplaintEndDate.DateTime.ToString("yyyy-MM-dd") + " " + this.teINTComplaintEndTime.Time.TimeOfDay);
            }
        }



        /// <summary>
        /// 选择一条数据
        /// </summary>
        /// <param name="internationalComplaintInfo">返回对象</param>
        public void OnComplaintSelected(InternationalComplaintInfo internationalComplaintInfo)
        {

            if (internationalComplaintInfo == null)
            {
                return;
            }
            // The dialog's Finish and RefreshData events both call RefreshData. The grid is then
            // searched again using the filters currently in the editors.
            var internationalComplaintHandlingInterface = new InternationalComplaintHandlingInterface(internationalComplaintInfo);
            internationalComplaintHandlingInterface.Finish += RefreshData;
            internationalComplaintHandlingInterface.RefreshData += RefreshData;
            // The dialog is built with the whole record, but ShowEdit takes only its Id.
            internationalComplaintHandlingInterface.ShowEdit(internationalComplaintInfo.Id);
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshData()
        {
            // Goes through SetConditions, so a criterion set by SetQueryParams is not reused.
            SearchData();
        }

        /// <summary>
        /// 回复按钮功能权限控制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Matched by Name rather than FieldName, because colProcessingStatusINT also binds
            // ProcessingState.
            if (e.Column.Name == "colOperationINT")
            {
                // The cast holds because this column draws through the OperationINT button edit.
                DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo info = (ButtonEditViewInfo)((GridCellInfo)e.Cell).ViewInfo;
                // OperationINT has no lookup, so DisplayText is the raw ProcessingState value. "2"
                // gets the reply caption and any other value gets view. Only the caption changes;
                // a click always runs OperationINT_ButtonClick.
                if (e.DisplayText == 2.ToString())
                {
                    info.RightButtons[0].Button.Caption = "回复";
                }
                else
                {
                    info.RightButtons[0].Button.Caption = "查看"; //查看权限
                }
                // Enabled and Normal are set on every paint, whatever state the view would
                // otherwise give the button, so it is always drawn as clickable.
                info.RightButtons[0].Button.Enabled = true;
                //勾画按钮边框的Appearance
                info.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
            }
        }

        /// <summary>
        /// 投诉反馈处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OperationINT_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Takes the focused row of gridView1. If it is not an InternationalComplaintInfo, the
            // cast gives null and nothing opens.
            var internationalComplaintInfo = gridView1.GetFocusedRow() as InternationalComplaintInfo;
            if (internationalComplaintInfo != null)
            {
                OnComplaintSelected(internationalComplaintInfo);
                // Returns keyboard focus to gridView1 once OnComplaintSelected has returned.
                FocusGrid();
            }
        }

        /// <summary>
        /// 获取当前获得焦点
        /// </summary>
        public void FocusGrid()
        {
            gridView1.Focus();
        }

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnINTReset_Click(object sender, EventArgs e)
        {
            // Reset does not search; the user must press the query button afterwards.
            txtINTWaybillNo.Text = string.Empty;
            cbbINTProcessingStatus.ItemIndex = 0;
            cbbRegistrationType.ItemIndex = 0;
            cbbBusinessType.ItemIndex = 0;
            // This is set before the problem combos, so its EditValueChanged cascade can rebuild
            // their lists before they are set to index 0.
            cbbINTComplaintSource.ItemIndex = 0;
            // Index 0 is the all row that the Bind methods insert at the top of each problem list.
            cbbINTBigProblem.ItemIndex = 0;
            cbbINTMidProblem.ItemIndex = 0;
            cbbINTSmallProblem.ItemIndex = 0;
            cbbINTRegisterCode.ItemIndex = 0;
            //二级菜单“投诉管理--查询统计” 默认时间为最近7天
            new DateEditTimeController(dtINTComplaintStartDate, dtINTComplaintEndDate, 7, 30);
            teINTComplaintStartTime.EditValue = "00:00";
            teINTComplaintEndTime.EditValue = "23:59";
        }


        /// <summary>
        /// 获取权限
        /// </summary>
        protected IDictionary<string, bool> FunctionRight
        {
            get
            {
                // Calls AuthManager on every read. SetConditions and InitRegisterUser use this
                // live check rather than the cached _functionRight.
                return AuthManager.HasFunctionRight(SecurityFunctionRights.UcInternationalComplaintQueryForLeader);
            }
        }





        /// <summary>
        /// 初始化员工
        /// </summary>
        private void InitRegisterUser()
        {
            if (FunctionRight[SecurityFunctionRights.CustomerManager])
            {
                // Managers get the list from InitAllBeforeStaffUserInfo; other users get
                // InitBeforeStaffUserInfo. Both branches start on the all key as a string, which
                // SetConditions compares against.
                CrmComboBoxHelper.InitAllBeforeStaffUserInfo(cbbINTRegisterCode);
                cbbINTRegisterCode.EditValue = ComboCommonValue.ComboAllKey.ToString();
            }
            else
            {
                CrmComboBoxHelper.InitBeforeStaffUserInfo(cbbINTRegisterCode);
                cbbINTRegisterCode.EditValue = ComboCommonValue.ComboAllKey.ToString();
            }
        }

        /// <summary>
        /// 绑定投诉来源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbbINTComplaintSource_EditValueChanged(object sender, EventArgs e)
        {
            //绑定处理状态
            if ((int)cbbINTComplaintSource.EditValue == 1)
            {
                // The (int) cast needs the EditValue to be a boxed int. Source 1 gets this state
                // list. The export uses the same 1 and 0 split to choose its file name.
                EnumBindHelper.InitLookUpEdit(cbbINTProcessingStatus, typeof(InternationalProcessingStateType)); //处理状态
            }
            else if ((int)cbbINTComplaintSource.EditValue == 0)
            {
                // Source 0 gets the overseas state list.
                EnumBindHelper.InitLookUpEdit(cbbINTProcessingStatus, typeof(InternationalOverseasProcessingStateType)); //处理状态
            }
            else
            {
                // Any other source value, such as the all entry, gets the combined state list.
                EnumBindHelper.InitLookUpEdit(cbbINTProcessingStatus, typeof(InternationalProcessingStateTotal)); //处理状态
            }

            //绑定一级问题
            BindBigType();
        }

        /// <summary>
        /// 二级问题跟随一级问题变化而变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbbINTBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            //绑定二级问题
            BindMidType();
        }


        /// <summary>
        /// 三级问题跟随二级问题变化而变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbbINTMidProblem_EditValueChanged(object sender, EventArgs e)
        {
            //绑定三级问题
            BindSmallType();
        }

        #region 绑定问题查询类型下拉列表

        /// <summary>
        /// 一级问题定义
        /// </summary>
        private void BindBigType()
        {
            //可能是因为投诉来源没有赋值之前事件的bug【1、加载的时候投诉来源的editValue是null。2、投诉来源的初始是0】
            if (cbbINTComplaintSource.EditValue != null)
            {
                // All three levels are cleared first, so child IDs from the previous source are
                // not kept.
                cbbINTBigProblem.ItemIndex = -1;
                cbbINTMidProblem.ItemIndex = -1;
                cbbINTSmallProblem.ItemIndex = -1;
                // The source value picks which big problems are listed.
                var dt = CrmBaseDataService.FindInternationalBigProblemComplaintType(Convert.ToInt32(cbbINTComplaintSource.EditValue));
                var row = dt.NewRow();
                row["Id"] = ComboCommonValue.ComboAllKey;
                row["Description"] = ComboCommonValue.ComboAllValue;
                // The all row sits at position 0, which is the row that reset's ItemIndex 0
                // selects.
                dt.Rows.InsertAt(row, 0);
                cbbINTBigProblem.Properties.DataSource = dt;
                cbbINTBigProblem.Properties.ValueMember = "Id";
                cbbINTBigProblem.Properties.DisplayMember = "Description";

                // When this changes the value, cbbINTBigProblem_EditValueChanged fires, which runs
                // BindMidType and then BindSmallType. The whole chain is rebuilt.
                cbbINTBigProblem.EditValue = ComboCommonValue.ComboAllKey;
            }


            // This runs even when the source is null; Convert.ToInt32(null) gives 0.
            if (Convert.ToInt32(cbbINTComplaintSource.EditValue) == ComboCommonValue.ComboAllKey)
            {
                CrmServiceComboBoxHelper.InitBigTypeSmallClear(cbbINTBigProblem, Convert.ToInt32(cbbINTBigProblem.EditValue), true);
            }
        }

        /// <summary>
        /// 二级问题定义
        /// </summary>
        private void BindMidType()
        {
            if (cbbINTBigProblem.EditValue != null)
            {
                cbbINTMidProblem.ItemIndex = -1;
                cbbINTSmallProblem.ItemIndex = -1;
                // When the big combo holds the all key, that key is the ID passed here.
                var dt = CrmBaseDataService.FindMidProblemByParameterBig(Convert.ToInt32(cbbINTBigProblem.EditValue));
                var row = dt.NewRow();
                row["Id"] = ComboCommonValue.ComboAllKey;
                row["Description"] = ComboCommonValue.ComboAllValue;
                dt.Rows.InsertAt(row, 0);
                cbbINTMidProblem.Properties.DataSource = dt;
                cbbINTMidProblem.Properties.ValueMember = "Id";
                cbbINTMidProblem.Properties.DisplayMember = "Description";

                cbbINTMidProblem.EditValue = ComboCommonValue.ComboAllKey;
            }

            // The test and the helper argument use the big combo's value, while the mid combo is
            // the control passed in.
            if (Convert.ToInt32(cbbINTBigProblem.EditValue) == ComboCommonValue.ComboAllKey)
            {
                CrmServiceComboBoxHelper.InitBigTypeSmallClear(cbbINTMidProblem, Convert.ToInt32(cbbINTBigProblem.EditValue), true);
            }
        }

        /// <summary>
        /// 三级问题定义
        /// </summary>
        private void BindSmallType()
        {
            if (cbbINTMidProblem.EditValue != null)
            {
                cbbINTSmallProblem.ItemIndex = -1;
                // Small problems are looked up by the selected mid problem ID.
                var dt = CrmBaseDataService.FindSmallProblemByParameterMid(Convert.ToInt32(cbbINTMidProblem.EditValue));
                var row = dt.NewRow();
                row["Id"] = ComboCommonValue.ComboAllKey;
                row["Description"] = ComboCommonValue.ComboAllValue;
                dt.Rows.InsertAt(row, 0);
                cbbINTSmallProblem.Properties.DataSource = dt;
                cbbINTSmallProblem.Properties.ValueMember = "Id";
                cbbINTSmallProblem.Properties.DisplayMember = "Description";

                cbbINTSmallProblem.EditValue = ComboCommonValue.ComboAllKey;
            }
            if (Convert.ToInt32(cbbINTMidProblem.EditValue) == ComboCommonValue.ComboAllKey)
            {
                // This level calls InitSmallTypeSmallClear, whereas the two upper levels call
                // InitBigTypeSmallClear.
                CrmServiceComboBoxHelper.InitSmallTypeSmallClear(cbbINTSmallProblem, Convert.ToInt32(cbbINTMidProblem.EditValue), true);
            }
        }
        #endregion
        #region 国际超期投诉 国际实效投诉 海外超期投诉 海外实效投诉导出
        /// <summary>
        /// 数据导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnINTReport_Click(object sender, EventArgs e)
        {

            try
            {

                // HideProgress is called after an empty result, after each export branch and in
                // the catch block.
                ShowProgress("正在导出，请稍后.....");
                // Export builds its own criterion. It does not send TypeCode or ComplaintType, so
                // its results can differ from the grid. The registrant limit is taken from the
                // same rules as the search.
                SetConditions();
                // The search criterion is kept only to copy its user-scope fields into the export
                // criterion.
                var searchCriterion = InternationalComplaintCriterion;
                // From here on the property holds the export criterion until the next
                // SetConditions call.
                InternationalComplaintCriterion = new InternationalComplaintCriterion();

                InternationalComplaintCriterion.WaybillNo = string.IsNullOrWhiteSpace(txtINTWaybillNo.Text) ? null : txtINTWaybillNo.Text.Trim().ToUpper();
                InternationalComplaintCriterion.ProcessingState = cbbINTProcessingStatus.EditValue.ToString();
                InternationalComplaintCriterion.AcceptedSource = cbbINTComplaintSource.EditValue.ToString();
                InternationalComplaintCriterion.BigProblem = cbbINTBigProblem.EditValue.ToString();
                InternationalComplaintCriterion.MidProblem = cbbINTMidProblem.EditValue.ToString();
                InternationalComplaintCriterion.SmallProblem = cbbINTSmallProblem.EditValue.ToString();

                InternationalComplaintCriterion.UserLevel = searchCriterion.UserLevel;
                InternationalComplaintCriterion.RegisterUserCode = searchCriterion.RegisterUserCode;
                InternationalComplaintCriterion.RegisterUserCodeList = searchCriterion.RegisterUserCodeList;
                if (!string.IsNullOrEmpty(searchCriterion.RegisterUserCode))
                {
                    // A set registrant code is also copied to CreateUserCode for the export
                    // services.
                    InternationalComplaintCriterion.CreateUserCode = searchCriterion.RegisterUserCode;
                }
                if (!string.IsNullOrEmpty(dtINTComplaintStartDate.Text) && !string.IsNullOrEmpty(dtINTComplaintEndDate.Text))
                {
                    InternationalComplaintCriterion.ComplaintStartTime = DateTime.Parse(dtINTComplaintStartDate.DateTime.ToString("yyyy-MM-dd") + " " + this.teINTComplaintStartTime.Time.TimeOfDay);
                    InternationalComplaintCriterion.ComplaintEndTime = DateTime.Parse(dtINTComplaintEndDate.DateTime.ToString("yyyy-MM-dd") + " " + this.teINTComplaintEndTime.Time.TimeOfDay);
                }

                // Only Criterion is set and nothing is serialized to JSON, unlike the paged
                // search.
                var jsonCriterion = new PageCriterion<InternationalComplaintCriterion> { Criterion = InternationalComplaintCriterion };

                IList<InternationalComplaintInfo> list = null;
                // The unfinished-only box affects only the export; SetConditions never reads it.
                if (chkINTUnfinished.Checked)
                {
                    list = ServiceInvoker.Invoke<IInternationalComplaintConsultService, IList<InternationalComplaintInfo>>(
                        service => service.ExprotNotFinishComplaintInfo(jsonCriterion), ModuleName.CRM);
                }
                else
                {
                    list = ServiceInvoker.Invoke<IInternationalComplaintConsultService, IList<InternationalComplaintInfo>>(
                        service => service.GetInternationalComplaintDataForLead(jsonCriterion), ModuleName.CRM);
                }

                if (list == null || list.Count <= 0)
                {
                    HideProgress();
                    CommonUI.ShowNoticeMessageBox("没有可导出的数据!");
                    return;
                }

                int international = 1;   //设定国际的标识
                int overseas = 0;
                // The reply column is hidden so the sheet leaves it out, and it is shown again
                // after the export.
                colOperationINT.Visible = false;
                // The first record decides the file name for the whole list. For example, an
                // AcceptedSource of "0" gives the overseas name.
                var firstComplaint = list[0];
                if (firstComplaint.AcceptedSource == international.ToString()) //判断是国际
                {
                    // gridView1's visible columns shape the sheet. The lambda returns the list
                    // that has already been loaded.
                    Export("国际投诉导出", gridControl3, () => list);
                    HideProgress();
                }
                else if (firstComplaint.AcceptedSource == overseas.ToString())
                {
                    Export("海外投诉导出", gridControl3, () => list);
                    HideProgress();
                }
                colOperationINT.Visible = true;
            }

            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
                HideProgress();
                return;
            }
        }
        #endregion
        /// <summary>
        /// Static and tied to no instance state. It works on any grid and loader passed in.
        /// </summary>
        public static void Export(string fileName, GridControl gridControl, Func<object> loadData)
        {
            var sf = new SaveFileDialog();
            sf.Title = "导出文件保存路径";
            // The name is the given prefix followed by CoreTime.GetSystemDate.
            sf.FileName = fileName + CoreTime.GetSystemDate;
            sf.Filter = "Excel files (*.Xls)|*.Xls";
            if (sf.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(sf.FileName))
            {
                // The current DataSource is saved so the on-screen page comes back after the
                // export.
                var source = gridControl.DataSource;
                if (loadData != null)
                {
                    try
                    {
                        // If loadData throws, the assignment never happens, so the grid keeps its
                        // original data and no file is written.
                        gridControl.DataSource = loadData();
                    }
                    catch (Exception ex)
                    {
                        CommonUI.HandleUIException(ex);
                        return;
                    }
                }

                try
                {
                    // Writes the rows now bound, which are the loader's data, using the grid's
                    // visible columns.
                    gridControl.ExportToXls(sf.FileName);
                }
                catch (Exception ex)
                {
                    CommonUI.ShowErrorMessageBox(ex.Message);
                    return;
                }
                finally
                {
                    // Runs on success and on failure, putting the original data back.
                    gridControl.DataSource = source;
                }

                // The open prompt appears only after a successful write.
                if (CommonUI.ShowMessageBox("导出成功，是否打开？", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    try
                    {
                        // Starts the saved file with the Open verb. Any error is shown in a
                        // message box instead of propagating.
                        var process = new Process();
                        process.StartInfo.FileName = sf.FileName;
                        process.StartInfo.Verb = "Open";
                        process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                        process.Start();
                    }
                    catch (Exception ex)
                    {
                        CommonUI.ShowErrorMessageBox(ex.Message);
                    }
                }
            }
        }

    }
}
