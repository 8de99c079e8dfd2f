/*
 * Filters complaint records by business type, complaint type, problem categories, processing
 * state, dates and managed stations, pages the matches into a grid and exports them to a
 * spreadsheet. A search calls SetConditions to build the stored ComplaintProblemCriterion from the
 * editors, then has the pager reload; the pager's LoadData handler picks a service call by the
 * business type value. Values 1 and 3 send the stored criterion, while 0, 2 and 4 rebuild one with
 * GetCriterion. For users whose station type is not HEAD, both builders limit results to station
 * codes found in the organisation tree under the user's station, or to codes picked through
 * txtManageArea. A waybill number replaces the other filters. Export builds the criterion on the
 * UI thread, fetches 500-row pages on a background task, and returns every UI update through
 * ReportProgress.
 */
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Utility;
using DevExpress.XtraSpreadsheet.Commands;
using C5.Mdm.Client.Service.Controls;
using C5.Common.Client;
using C5.Common;
using NORRAREL.SecurityCenter.Core;
using Newtonsoft.Json;
namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 站点管辖网点查询
    /// </summary>
    public partial class UcStationQueryByManagerArea : UcBaseControl
    {
        /// <summary>
        /// Holds the criterion from the last SetConditions call. The pager reads it for business
        /// types 1 and 3, and the type 3 export replaces it with the GetCriterion result.
        /// </summary>
        private ComplaintProblemCriterion _complaintProblemCriterion;

        public ComplaintProblemCriterion ComplaintProblemCriterion
        {
            set { _complaintProblemCriterion = value; }
            get { return _complaintProblemCriterion; }
        }

        private string _registerStationCode;
        public string RegisterStationCode
        {
            get { return _registerStationCode; }
            set { _registerStationCode = value; }
        }

        /// <summary>
        /// Raised through OnComplaintSelected when the operation button in a grid row is clicked.
        /// It receives the row's ComplaintProblemInfo.
        /// </summary>
        public event Action<ComplaintProblemInfo> ComplaintSelected;

        /// <summary>
        /// While this is non-empty, the next page load shows the message once, clears it and
        /// returns no rows.
        /// </summary>
        private string strErrMsg;

        public UcStationQueryByManagerArea()
        {
            strErrMsg = "";

            // Must run first, because every later line uses controls that the designer creates.
            InitializeComponent();
            GridViewHelper.Readonly(this.gvComplaintProblem);

            // Alternating row appearances are turned off, so row colouring comes from the
            // RowCellStyle handler.
            this.gvComplaintProblem.OptionsView.EnableAppearanceEvenRow = false;
            this.gvComplaintProblem.OptionsView.EnableAppearanceOddRow = false;

            // The pager fills the same BindingSource that gridControl2 and gridControl1 display,
            // so each loaded page appears in the grids.
            pagerControl1.BindingSource = this.StationComplatintProblemList;

            pagerControl1.LoadData += new PagerControl.LoadDataEventHandler(pagerControl1_LoadData);

            gvComplaintProblem.CustomDrawCell += gvComplaintProblem_CustomDrawCell;
            this.lblExprot.Visible = false;
        }

        void gvComplaintProblem_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// Always rebuilds the criterion from the editors before loading, so edited filters take
        /// effect.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchReData();
        }

        /// <summary>
        /// Returns one page of rows and reports the total through totalRecords. The branch depends
        /// on the business type: 1 calls GetPageComplaintDataByManageArea, 0/2/4 call
        /// FindConsultQueryPage, 3 calls FindPageByStationCodeUrgeExpress, and any other value
        /// yields no rows. The cast expects EditValue to hold a boxed int. A null service result,
        /// or any exception (which is reported), ends in the zero-count, null-data return at the
        /// bottom.
        /// </summary>
        object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                // Consumes the pending message before any service call, so one failed attempt is
                // reported only once.
                if (strErrMsg != "")
                {
                    CommonUI.ShowErrorMessageBox(strErrMsg);
                    strErrMsg = "";
                    totalRecords = 0;
                    return null;
                }

                if ((int)cbbBusinessType.EditValue == 1)
                {
                    var criterion = new PageCriterion<ComplaintProblemCriterion>
                    {
                        PageIndex = pageIndex,
                        PageSize = pageSize,
                        Criterion = ComplaintProblemCriterion
                    };
                    // The service contract takes and returns JSON text, so the page request is
                    // serialized here and the reply is deserialized into PageData.
                    var jsonparamter = JsonConvert.SerializeObject(criterion);

                    var result = JsonConvert.DeserializeObject<PageData<ComplaintProblemInfo>>(ServiceInvoker.Invoke<IComplaintConsultService, string>((service) => service.GetPageComplaintDataByManageArea(jsonparamter), ModuleName.CRM));

                    if (result != null)
                    {
                        totalRecords = result.TotalRecords;
                        if (result.DataBody != null && result.DataBody.Count > 0)
                        {
                            foreach (var item in result.DataBody)
                            {
                                // Every returned row gets the logged-in user's station code, which
                                // the monitor-station lookup column then displays.
                                item.MonitorStationCode = AuthManager.AuthUserInfo.StationId;
                            }
                        }
                        return result.DataBody;
                    }
                }
                else if ((int)cbbBusinessType.EditValue == 0
                     || (int)cbbBusinessType.EditValue == 2
                     || (int)cbbBusinessType.EditValue == 4)
                {
                    // GetCriterion reads the editors again on every page load. For these types,
                    // editing the filters between page turns changes the criterion the next page
                    // uses, even without a new search.
                    var pageCriterion = new PageCriterion<ComplaintProblemCriterion>
                    {
                        PageIndex = pageIndex,
                        PageSize = pageSize,
                        Criterion = GetCriterion()
                    };

                    // This call passes a literal module key rather than ModuleName.CRM, matching
                    // the export of the same business types.
                    var result = JsonConvert.DeserializeObject<PageData<ComplaintProblemInfo>>(ServiceInvoker.Invoke<IConsultQueryReminderService, string>((action) => action.FindConsultQueryPage(JsonConvert.SerializeObject(pageCriterion)), "客户网站"));
                    if (result != null)
                    {
                        totalRecords = result.TotalRecords;
                        if (result.DataBody != null && result.DataBody.Count > 0)
                        {
                            foreach (var item in result.DataBody)
                            {
                                item.MonitorStationCode = AuthManager.AuthUserInfo.StationId;
                            }
                        }
                        return result.DataBody;
                    }
                }
               else if ((int)cbbBusinessType.EditValue == 3)
                {
                    // Same request shape as type 1, but it uses the urge-express paging call of
                    // IConsultQueryReminderService.
                    var criterion = new PageCriterion<ComplaintProblemCriterion>
                    {
                        PageIndex = pageIndex,
                        PageSize = pageSize,
                        Criterion = ComplaintProblemCriterion
                    };
                    var jsonParameter = JsonConvert.SerializeObject(criterion);

                    var result = JsonConvert.DeserializeObject<PageData<ComplaintProblemInfo>>(ServiceInvoker.Invoke<IConsultQueryReminderService, string>((service) => service.FindPageByStationCodeUrgeExpress(jsonParameter), ModuleName.CRM));

                    if (result != null)
                    {
                        totalRecords = result.TotalRecords;
                        if (result.DataBody != null && result.DataBody.Count > 0)
                        {
                            foreach (var item in result.DataBody)
                            {
                                item.MonitorStationCode = AuthManager.AuthUserInfo.StationId;
                            }
                        }
                        return result.DataBody;
                    }
                }
                else
                {
                    // Business type values outside 0 to 4 load nothing and report zero records.
                    totalRecords = 0;
                    return null;
                }

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            // Reached when the service returned null or an exception was handled above.
            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// SetConditions must come before ReLoadData, because the load handler reads
        /// ComplaintProblemCriterion. HideProgress is in finally, so the progress display is closed
        /// even when building the criterion throws. This differs from SearchData only in calling
        /// ReLoadData instead of RefreshData.
        /// </summary>
        public void SearchReData()
        {
            try
            {

                SetConditions();

                ShowProgress("正在初始化数据...");

                this.pagerControl1.ReLoadData();

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                HideProgress();
            }
        }

        /// <summary>
        /// Same sequence as SearchReData, but it ends with the pager's RefreshData.
        /// </summary>
        public void SearchData()
        {
            try
            {
                SetConditions();

                ShowProgress("正在初始化数据...");

                this.pagerControl1.RefreshData();

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                HideProgress();
            }
        }

        /// <summary>
        /// 投诉选择
        /// </summary>
        /// <param name="complaintProblemInfo"></param>
        public void OnComplaintSelected(ComplaintProblemInfo complaintProblemInfo)
        {
            // Nothing happens when no handler is attached or the item is null.
            if (complaintProblemInfo != null && ComplaintSelected != null)
            {
                ComplaintSelected(complaintProblemInfo);
            }
        }

        /// <summary>
        /// 选中投诉
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Current is the row at the BindingSource position. The as cast gives null for any
            // other item type, which OnComplaintSelected ignores. Focus then returns to the grid.
            if (StationComplatintProblemList.Current != null)
            {
                OnComplaintSelected(StationComplatintProblemList.Current as ComplaintProblemInfo);
                this.FocusGrid();
            }
        }

        /// <summary>
        /// 获取焦点
        /// </summary>
        public void FocusGrid()
        {
            this.gvComplaintProblem.Focus();
        }

        /// <summary>
        /// 设置条件
        /// </summary>
        private void SetConditions()
        {
            #region 1.0 投诉
            // A fresh criterion each time, so no value from an earlier search carries over. A
            // blank waybill becomes null, and otherwise it is trimmed and upper-cased. Each
            // lookup's EditValue is cast to int, so each one must hold a boxed int, which the Load
            // handler's bindings set up.
            ComplaintProblemCriterion = new ComplaintProblemCriterion();
            ComplaintProblemCriterion.WaybillNo = string.IsNullOrWhiteSpace(txtWaybillNum.Text) ? null : txtWaybillNum.Text.Trim().ToUpper();
            ComplaintProblemCriterion.TypeCode = (int)cbbBusinessType.EditValue;
            ComplaintProblemCriterion.ComplaintType = (int)cbbComplaintType.EditValue;
            ComplaintProblemCriterion.StateCagetory = (int)cbbProcessCategory.EditValue;
            ComplaintProblemCriterion.StateId = (int)cbbProcessStatus.EditValue;
            ComplaintProblemCriterion.BigProblemId = (int)cbbBigProblem.EditValue;
            ComplaintProblemCriterion.SmallProblemId = (int)cbbSmallProblem.EditValue;
            ComplaintProblemCriterion.ComplaintCount = (int)cbbComplaintCount.EditValue;
            ComplaintProblemCriterion.ComplaintSourceId = (int)cbbComplaintSource.EditValue;
            ComplaintProblemCriterion.PriorLevel = (int)cbbPriorLevel.EditValue;
            ComplaintProblemCriterion.LastReplyStation = (int)cbbLastReplayStation.EditValue;
            // The time range is set only when both date editors have text. With just one bound
            // filled in, no time filter is sent.
            if (!string.IsNullOrEmpty(dtComplaintStartDate.Text) && !string.IsNullOrEmpty(dtComplaintEndDate.Text))
            {
                ComplaintProblemCriterion.ComplaintStartTime = ConvertToQuestionMark.ConvertDateEditValue(dtComplaintStartDate);
                ComplaintProblemCriterion.ComplaintEndTime = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(dtComplaintEndDate);
            }
            #endregion

            // The memo text only signals that stations were picked. The codes sent come from its
            // Tag, which is cast to List<string>.
            if (!string.IsNullOrEmpty(txtManageArea.Text))
            {
                ComplaintProblemCriterion.Extend6 = (List<string>)txtManageArea.Tag;
            }

            #region 2.0 设置用户站点管辖条件
            // Non-head users are limited to their own part of the organisation tree.
            if (AuthManager.AuthUserInfo.StationType != StationType.HEAD)
            {
                ComplaintProblemCriterion.CurrentStationType = AuthManager.AuthUserInfo.StationType;
                var stationId = FindIdByCode(AuthManager.AuthUserInfo.StationId); //获取当前站点id(本身为code)
                // Selects the organisation rows whose tree_path contains the station id as a
                // substring, using DataTable.Select with LIKE, and keeps their codes.
                var list = OrgDataService.FindOrg().Select(string.Format("tree_path like '%{0}%'", stationId)).Select(item => item["code"].ToString()).ToList();

                // A manual station pick narrows the scope. Without one, every code found in the
                // tree is used.
                if (!string.IsNullOrEmpty(txtManageArea.Text))
                {
                    ComplaintProblemCriterion.Extend6 = (List<string>)txtManageArea.Tag;
                }
                else
                {
                    ComplaintProblemCriterion.Extend6 = list;
                }

                // A waybill number replaces the whole criterion with just the waybill and the full
                // tree list. Every other filter is dropped, including CurrentStationType and any
                // picked stations.
                if (!string.IsNullOrWhiteSpace(this.txtWaybillNum.Text))
                {
                    ComplaintProblemCriterion = new ComplaintProblemCriterion()
                    {
                        WaybillNo = this.txtWaybillNum.Text.Trim().ToUpper(),
                        Extend6 = list,
                    };
                }
            }
            else
            {
                // Head users searching by waybill get only the waybill, with no station limit.
                if (!string.IsNullOrWhiteSpace(this.txtWaybillNum.Text))
                {
                    ComplaintProblemCriterion = new ComplaintProblemCriterion();
                    ComplaintProblemCriterion.WaybillNo = this.txtWaybillNum.Text.Trim().ToUpper();
                }
            }
            #endregion
        }

        /// <summary>
        /// 判断站点简码是否有效
        /// </summary>
        /// <returns></returns>
        private bool IsInt(String value)
        {
            // True only for a two-character string that UtilityHelper.IsInt accepts. For example,
            // "07" passes, while "7", "123", null and "" fail.
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }

            if (!UtilityHelper.IsInt(value) || value.Length != 2)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        #region 修改状态初始化
        /// <summary>
        /// Fills every filter lookup and grid lookup before first use. Because the DesignMode
        /// property below always returns false, this initialization is never skipped.
        /// </summary>
        private void UcStationQueryByManagerArea_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                try
                {
                    // Sources and big problem types are first loaded without a complaint-type
                    // filter. InitComplaintType sets the complaint type, and its change handler
                    // then reloads both lists filtered.
                    C5.CRM.Client.Common.CrmComboBoxHelper.InitComplaintSource(cbbComplaintSource);
                    C5.CRM.Client.Common.CrmComboBoxHelper.InitBigType(cbbBigProblem);
                    InitComplaintType();

                    EnumBindHelper.InitLookUpEdit(cbbBusinessType, typeof(BusinessType), false);
                    EnumBindHelper.InitLookUpEdit(cbbComplaintCount, typeof(ComplaintCount));
                    EnumBindHelper.InitLookUpEdit(cbbProcessStatus, typeof(ComplaintProcessStatus));
                    EnumBindHelper.InitLookUpEdit(cbbProcessCategory, typeof(ComplaintProcessCategory));
                    EnumBindHelper.InitLookUpEdit(cbbPriorLevel, typeof(PriorLevel));
                    EnumBindHelper.InitLookUpEdit(cbbLastReplayStation, typeof(LastProcess));
                    //初始化时间
                    new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 30);

                    #region Grid绑定
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbBusinessType, typeof(BusinessType));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbLastReplayStation, typeof(LastProcess));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbStateId, typeof(ComplaintProcessStatus));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbPriorLevel, typeof(PriorLevel));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbBusinessTypeCode, typeof(BusinessType));

                    //投诉类型绑定
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbComplaintType, typeof(ComplaintType));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbReminders, typeof(RemindersType));

                    C5.CRM.Client.Common.CrmComboBoxHelper.InitBigType(gccbBusinessBigProblemId);
                    C5.CRM.Client.Common.CrmComboBoxHelper.InitSmallType(gccbBusinessSmallProblemId);

                    MdmGridLookUpEditHelper.InitStation(gccbRegisStationCode);
                    MdmGridLookUpEditHelper.InitStation(gccbMonitorStation);

                    // The entry with key 5 is removed from the business type list. If the helper's
                    // data source is not an IList<EnumComBoxInfo>, the as cast gives null and the
                    // list stays unfiltered.
                    var _commonData = this.cbbBusinessType.Properties.DataSource as IList<EnumComBoxInfo>;
                    if (_commonData != null)
                    {
                        this.cbbBusinessType.Properties.DataSource = _commonData.Where(p => p.Key != 5).ToList();
                    }

                    // These lookups serve the columns of gridControl1, which has its own
                    // repository items.
                    EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit2, typeof(ComplaintType));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit3, typeof(RemindersType));

                    MdmGridLookUpEditHelper.InitStation(repositoryItemLookUpEdit4);
                    #endregion

                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// 初始化投诉类型
        /// </summary>
        private void InitComplaintType()
        {
            // Builds the complaint type list from the ComplaintType enum without CustomerWebsite,
            // and puts an "all" entry first. Setting EditValue at the end fires
            // cbbComplaintType_EditValueChanged, which loads the dependent big problem and source
            // lists.
            List<EnumComBoxInfo> queryComplaintType_inData = new List<EnumComBoxInfo>();
            foreach (EnumDescription enmuItm in EnumDescription.GetFieldTexts(typeof(ComplaintType)))
            {
                //客户网站去掉，查询的时候直接查询全部
                if(enmuItm.FieldName != (ComplaintType.CustomerWebsite).ToString())
                {
                    queryComplaintType_inData.Add(new EnumComBoxInfo()
                    {
                        Key = enmuItm.EnumValue,
                        Value = enmuItm.EnumDisplayText,
                    });
                }
            }
            EnumComBoxInfo topItem = new EnumComBoxInfo()
            {
                Key = ComboCommonValue.ComboAllKey,
                Value = ComboCommonValue.ComboAllValue
            };

            queryComplaintType_inData.Insert(0, topItem);

            this.cbbComplaintType.Properties.DataSource = queryComplaintType_inData;
            this.cbbComplaintType.Properties.ValueMember = "Key";
            this.cbbComplaintType.Properties.DisplayMember = "Value";
            // One popup column shows the display text and has an empty header.
            this.cbbComplaintType.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", ""));

            // The list always holds at least the inserted "all" entry, so the first item is
            // selected.
            if (queryComplaintType_inData.Count > 0)
            {
                this.cbbComplaintType.EditValue = queryComplaintType_inData[0].Key;
                cbbComplaintType.ItemIndex = 0;
            }
        }
        #endregion

        /// <summary>
        /// 设计模式
        /// </summary>
        protected bool DesignMode
        {
            // Hides the control's own DesignMode with a constant false, so code that checks this
            // property always runs.
            get
            {
                //非开发环境才正常检验
                return false;
            }
        }

        /// <summary>
        /// 投诉类型改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbbComplaintType_EditValueChanged(object sender, EventArgs e)
        {
            #region 获取投诉来源和投诉问题类型下拉数据

            // Reloads big problem types for the GENERAL business type, filtered by the chosen
            // complaint type. It then reloads complaint sources for that type. Any other value,
            // such as the "all" entry, gets the unfiltered source list.
            C5.CRM.Client.Common.CrmComboBoxHelper.InitBigType(this.cbbBigProblem, BusinessType.GENERAL, Convert.ToInt32(this.cbbComplaintType.EditValue), true);
            var complaintType = (int)cbbComplaintType.EditValue;//规定（1 客服投诉，2 营销投诉，3 客户网站）根据character来
            switch (complaintType)//规定（1 客服投诉，2 营销投诉，3 客户网站）根据character来
            {
                case (int)ComplaintType.CustomerService:
                    C5.CRM.Client.Common.CrmComboBoxHelper.InitComplaintSource(this.cbbComplaintSource, ComplaintType.CustomerService, true);
                    break;

                case (int)ComplaintType.Marketing:
                    C5.CRM.Client.Common.CrmComboBoxHelper.InitComplaintSource(this.cbbComplaintSource, ComplaintType.Marketing, true);
                    break;

                case (int)ComplaintType.CustomerWebsite:
                    C5.CRM.Client.Common.CrmComboBoxHelper.InitComplaintSource(this.cbbComplaintSource, ComplaintType.CustomerWebsite, true);
                    break;

                default:
                    //初始化投诉来源下拉列表
                    C5.CRM.Client.Common.CrmComboBoxHelper.InitComplaintSource(this.cbbComplaintSource);
                    break;
            }
            #endregion
        }

        /// <summary>
        /// 大类型改变事件查询子类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue can be null or a non-int after the big type list is reloaded. The sub-type
            // list is reloaded only for an int value and otherwise keeps its previous items.
            if (cbbBigProblem.EditValue is int)
                C5.CRM.Client.Common.CrmComboBoxHelper.InitSmallType(this.cbbSmallProblem, (int)cbbBigProblem.EditValue);
        }

        #region RowCellStyle投诉isColor设置数据高亮
        /// <summary>
        /// Gives the colour helper the names of the state, last-reply, priority and complaint-type
        /// columns so it can colour cells by those values. Reminder highlighting is applied
        /// afterwards, on top.
        /// </summary>
        private void gvComplaintProblem_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            //检验状态设置背景预警色颜色
            ColorHelper.SetRowCellStyle(e, colComplaintState.Name, colLastReplayStation.Name, colPriorLevel.Name, colComplaintType.Name, this.gvComplaintProblem);

            //催单
            ColorHelper.SetRemindersRowCellStyle(e, this.gvComplaintProblem);
        }
        #endregion

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Selects the first item of each lookup. Changing the big problem, complaint type and
            // business type can fire their EditValueChanged handlers, which reload dependent
            // lists. Business type is reset last, so its handler decides the final list contents
            // and enabled states.
            this.cbbBigProblem.ItemIndex = 0;
            this.cbbLastReplayStation.ItemIndex = 0;
            this.cbbComplaintSource.ItemIndex = 0;

            this.cbbComplaintType.ItemIndex = 0;
            this.cbbComplaintCount.ItemIndex = 0;
            this.cbbPriorLevel.ItemIndex = 0;
            this.cbbProcessCategory.ItemIndex = 0;

            this.cbbProcessStatus.ItemIndex = 0;

            this.cbbSmallProblem.ItemIndex = 0;
            this.cbbBusinessType.ItemIndex = 0;

            // Text and Tag are cleared together because the builders test the text but send the
            // Tag.
            this.txtManageArea.Text = string.Empty;
            this.txtManageArea.Tag = null;
            txtWaybillNum.Text = string.Empty;

            // Restores the default date range with the same controller the Load handler uses.
            new DateEditTimeController(this.dtComplaintStartDate, this.dtComplaintEndDate, 7, 30);
        }

        /// <summary>
        /// The button is disabled while exporting. For types 0, 1, 2 and 4 it is enabled again by
        /// the last UI callback of the background task, or when that task fails.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            this.btnExport.Enabled = false;
            this.lblExprot.Visible = true;

            // The criterion is built on the UI thread before the task starts, because the task
            // must not read the editors. Types 0, 2 and 4 also call GetCriterion() before the
            // task starts.
            SetConditions();

            // A failed export task shows its error and enables the button again.
            Action<Task> exportFailed = t => ReportProgress(() =>
            {
                // GetBaseException unwraps the task's AggregateException, so the real cause is
                // shown. The continuation runs on a pool thread, so ReportProgress marshals this
                // to the UI thread.
                CommonUI.HandleUIException(t.Exception.GetBaseException());
                this.btnExport.Enabled = true;
                this.lblExprot.Visible = false;
            });

            try
            {
                // Business type 1 pages through the same service the grid uses, 500 rows per call,
                // on a background task.
                if (
                      (int)cbbBusinessType.EditValue == 1
                   )
                {
                    Task.Factory.StartNew(() =>
                    {
                        var result = new List<ComplaintProblemInfo>();
                        int totalRecords = 0;

                        PageCriterion<ComplaintProblemCriterion> criterion = new PageCriterion<ComplaintProblemCriterion>
                        {
                            PageIndex = 0,
                            PageSize = 500,
                            Criterion = ComplaintProblemCriterion
                        };

                        var jsonparamter = JsonConvert.SerializeObject(criterion);

                        var res = JsonConvert.DeserializeObject<PageData<ComplaintProblemInfo>>(ServiceInvoker.Invoke<IComplaintConsultService, string>((service) => service.GetPageComplaintDataByManageArea(jsonparamter), ModuleName.CRM));
                        if (res != null)
                        {
                            // The page count rounds up. For example, 1234 records gives 1234 / 500
                            // = 2, plus 1 for the remainder, so three pages: 0, 1 and 2.
                            totalRecords = res.TotalRecords;
                            var count = totalRecords / 500;
                            if ((totalRecords % 500) != 0)
                            {
                                count += 1;
                            }
                            // Page 0 is already fetched, so the loop below fetches only pages 1
                            // and up. A null DataBody throws here, which faults the task and runs
                            // exportFailed.
                            result.AddRange(res.DataBody);

                            for (var i = 0; i < count; i++)
                            {
                                ReportProgress(() =>
                                {
                                    // Invoke blocks until the UI thread runs this, so the captured
                                    // i is the current one. The format string has only {0}, so the
                                    // label shows (i + 1) * 500: 500, 1000, 1500 for three pages.
                                    this.lblExprot.Text = string.Format("正在批量导出&20{0}%", (i + 1) * 500, (totalRecords - i * 500));
                                });

                                if (i != 0)
                                {
                                    criterion = new PageCriterion<ComplaintProblemCriterion>
                                    {
                                        PageIndex = i,
                                        PageSize = 500,
                                        Criterion = ComplaintProblemCriterion
                                    };
                                    jsonparamter = JsonConvert.SerializeObject(criterion);

                                    res = JsonConvert.DeserializeObject<PageData<ComplaintProblemInfo>>(ServiceInvoker.Invoke<IComplaintConsultService, string>((service) => service.GetPageComplaintDataByManageArea(jsonparamter), ModuleName.CRM));
                                    result.AddRange(res.DataBody);
                                }
                            }

                            ReportProgress(() =>
                            {
                                // After the loop, the label shows the full record count.
                                this.lblExprot.Text = string.Format("正在批量导出&20{0}%", totalRecords, 0);
                            });
                        }

                        // Also runs when the first reply was null, which exports an empty list.
                        // The export itself runs on the UI thread, using gvComplaintProblem's
                        // column widths and gridControl2's layout. The button is enabled again
                        // only after the export.
                        ReportProgress(() =>
                        {
                            ExeclUtil.ExportBestWith(this.gvComplaintProblem);
                            ExeclUtil.Export("投诉详情", this.gridControl2, () => result);

                            this.btnExport.Enabled = true;
                            this.lblExprot.Visible = false;
                        });
                    }).ContinueWith(exportFailed, TaskContinuationOptions.OnlyOnFaulted);
                }
                else if (
                     (int)cbbBusinessType.EditValue == 0
                    || (int)cbbBusinessType.EditValue == 2
                    || (int)cbbBusinessType.EditValue == 4
                   )
                {
                    // Built on the UI thread because GetCriterion reads the editors. The task uses
                    // only this captured object.
                    var exportCriterion = GetCriterion();
                    Task.Factory.StartNew(() =>
                    {
                        var result = new List<ComplaintProblemInfo>();
                        int totalRecords = 0;
                        var pageCriterion = new PageCriterion<ComplaintProblemCriterion>
                        {
                            PageIndex = 0,
                            PageSize = 500,
                            Criterion = exportCriterion
                        };

                        // Same 500-row paging and progress steps as type 1, using the consult
                        // query service with the literal module key, as in the pager.
                        var res = JsonConvert.DeserializeObject<PageData<ComplaintProblemInfo>>(ServiceInvoker.Invoke<IConsultQueryReminderService, string>((action) => action.FindConsultQueryPage(JsonConvert.SerializeObject(pageCriterion)), "客户网站"));
                        if (res != null)
                        {
                            totalRecords = res.TotalRecords;
                            var count = totalRecords / 500;
                            if ((totalRecords % 500) != 0)
                            {
                                count += 1;
                            }
                            result.AddRange(res.DataBody);

                            for (var i = 0; i < count; i++)
                            {
                                ReportProgress(() =>
                                {
                                    this.lblExprot.Text = string.Format("正在批量导出&20{0}%", (i + 1) * 500, (totalRecords - i * 500));
                                });

                                if (i != 0)
                                {
                                    pageCriterion = new PageCriterion<ComplaintProblemCriterion>
                                    {
                                        PageIndex = i,
                                        PageSize = 500,
                                        Criterion = exportCriterion
                                    };
                                    res = JsonConvert.DeserializeObject<PageData<ComplaintProblemInfo>>(ServiceInvoker.Invoke<IConsultQueryReminderService, string>((action) => action.FindConsultQueryPage(JsonConvert.SerializeObject(pageCriterion)), "客户网站"));
                                    result.AddRange(res.DataBody);
                                }
                            }

                            ReportProgress(() =>
                            {
                                this.lblExprot.Text = string.Format("正在批量导出&20{0}%", totalRecords, 0);
                            });
                        }

                        ReportProgress(() =>
                        {
                            ExeclUtil.ExportBestWith(this.gvComplaintProblem);
                            ExeclUtil.Export("投诉详情", this.gridControl2, () => result);

                            this.btnExport.Enabled = true;
                            this.lblExprot.Visible = false;
                        });
                    }).ContinueWith(exportFailed, TaskContinuationOptions.OnlyOnFaulted);
                }
                 else if ((int)cbbBusinessType.EditValue == 3)
                {
                    // Type 3 runs on the UI thread without paging. A single call returns the whole
                    // result as a JSON list.
                    IList<ComplaintProblemInfo> result;
                    // This overwrites the stored criterion that the pager reads for type 3, until
                    // the next SetConditions call.
                    ComplaintProblemCriterion = GetCriterion();
                    // The bare criterion is serialized here, with no PageCriterion wrapper, as
                    // this export call expects.
                    string jsonparamter = JsonConvert.SerializeObject(ComplaintProblemCriterion);
                    var compilaintservice = ServiceProxyFactory.Create<IConsultQueryReminderService>(ModuleName.CRM);
                    var res = compilaintservice.ExportUrgeExpressByStationManageArea(jsonparamter);
                    result = JsonConvert.DeserializeObject<List<ComplaintProblemInfo>>(res);
                    // A null or empty reply shows a notice and restores the button and label, and
                    // no file is written.
                    if (result == null || result.Count == 0)
                    {
                        CommonUI.ShowNoticeMessageBox("没有符合条件的数据！");
                        this.btnExport.Enabled = true;
                        this.lblExprot.Visible = false;
                        return;
                    }
                    ExeclUtil.ExportBestWith(this.gvComplaintProblem);
                    ExeclUtil.Export("投诉详情", this.gridControl2, () => result);

                    this.btnExport.Enabled = true;
                    this.lblExprot.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Catches only synchronous failures: all of type 3 and the starting of the tasks.
                // Failures inside the tasks go to exportFailed.
                CommonUI.HandleUIException(ex);
                this.btnExport.Enabled = true;
                this.lblExprot.Visible = false;
            }
        }

        /// <summary>
        /// Runs the action on the UI thread with the blocking Invoke, so the background task waits
        /// for each update. Called from the UI thread itself, InvokeRequired is false and the
        /// action does not run at all.
        /// </summary>
        public void ReportProgress(Action action)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new System.Threading.ThreadStart(() =>
                {
                    action();
                }));
            }
        }

        /// <summary>
        /// Asks for a .csv target whose default name is fileName plus a timestamp with single-digit
        /// year, month, day, hour and minute fields and two-digit seconds. Cancelling the dialog or
        /// leaving the name blank writes nothing.
        /// </summary>
        public void Export(string fileName, DataTable dt)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "导出数据";
            sfd.FileName = fileName + DateTime.Now.ToString("y-M-d-H-m-ss");
            sfd.Filter = "Excel文件|*.csv";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                if (!String.IsNullOrWhiteSpace(sfd.FileName))
                {
                    //信息写入工作簿
                    try
                    {
                        // Create truncates an existing file, so no old content remains after the
                        // new content. GridViewToExcel closes the stream.
                        FileStream FileStream = new FileStream(sfd.FileName, FileMode.Create, FileAccess.ReadWrite);
                        // GridViewToExcel handles its own write errors and closes the stream. This
                        // catch therefore mostly sees failures to open the file or create the
                        // writer.
                        GridViewToExcel(FileStream, dt);
                    }
                    catch (Exception ex)
                    {
                        CommonUI.ShowErrorMessageBox(ex.Message);
                        return;
                    }
                    //导出成功提示：是否打开
                    if (CommonUI.ShowMessageBox("导出成功,是否打开该Excel?", "提示窗", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            //打开Excel文件
                            System.Diagnostics.Process process = new System.Diagnostics.Process();
                            // Opens the saved file with its associated program. A failure here is
                            // only shown and does not undo the export.
                            process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                            process.StartInfo.FileName = sfd.FileName;
                            process.StartInfo.Verb = "Open";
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

        /// <summary>
        /// Writes CSV text in UTF-8: a fixed header of six titles, then one line per DataTable row.
        /// Write errors are shown in a message box, and finally closes the writer and the stream in
        /// every case.
        /// </summary>
        public void GridViewToExcel(System.IO.Stream myStream, DataTable dtTable)
        {
            //写入文件内容
            StreamWriter sw = new StreamWriter(myStream, Encoding.GetEncoding("utf-8"));
            string stringColumn = "";
            try
            {
                //在Excel中单元格中进行换行，就用 ,换行写的话也会遇换行，导致导出的Excel与列不对应
                //输出头
                stringColumn += "批次号,";
                stringColumn += "客户单位,";
                stringColumn += "原单号,";
                stringColumn += "原问题大类,原问题子类,原始量";


                sw.WriteLine(stringColumn);
                //输出每行数据      
                for (int i = 0; i < dtTable.Rows.Count; i++)
                {
                    string stringRowData = "";
                    // The last five columns are left out. For example, an 11-column table writes
                    // columns 0 to 5, six values, which matches the six header titles.
                    for (int j = 0; j < dtTable.Columns.Count - 5; j++)
                    {
                        // Columns with an empty name are skipped, and a comma goes before every
                        // value after the first column.
                        if (!String.IsNullOrEmpty(dtTable.Columns[j].ColumnName))   //去空
                        {
                            if (j > 0)
                            {
                                stringRowData += ",";
                            }
                            stringRowData += "" + dtTable.Rows[i][j].ToString();
                        }
                    }
                    sw.WriteLine(stringRowData);
                }


            }
            catch (Exception Err)
            {
                System.Windows.Forms.MessageBox.Show(Err.ToString());
            }
            finally
            {
                sw.Close();
                myStream.Close();
            }
        }

        /// <summary>
        /// Converts a list into a DataTable with one column per public property of the first
        /// element's runtime type. Columns added by name alone are string-typed, so values are
        /// stored as their string form. Throws on a null or empty list, and on any element whose
        /// exact type differs, including subclasses.
        /// </summary>
        public static System.Data.DataTable ListToDataTable<T>(IList<T> entitys)
        {
            if (entitys == null || entitys.Count < 1)
            {
                throw new Exception("需转换的集合为空");
            }
            //取出第一个实体的所有Propertie
            Type entityType = entitys[0].GetType();
            PropertyInfo[] entityProperties = entityType.GetProperties();
            //生成DataTable的structure
            System.Data.DataTable dt = new System.Data.DataTable();
            for (int i = 0; i < entityProperties.Length; i++)
            {
                dt.Columns.Add(entityProperties[i].Name);
            }
            //将所有entity添加到DataTable中
            foreach (object entity in entitys)
            {
                //检查所有的的实体都为同一类型
                if (entity.GetType() != entityType)
                {
                    throw new Exception("要转换的集合元素类型不一致");
                }
                object[] entityValues = new object[entityProperties.Length];
                for (int i = 0; i < entityProperties.Length; i++)
                {
                    entityValues[i] = entityProperties[i].GetValue(entity, null);
                }
                dt.Rows.Add(entityValues);
            }
            return dt;
        }

        private void btnSelectStation_Click(object sender, EventArgs e)
        {
            // The picker gets the memo editor itself. SetConditions and GetCriterion then read its
            // Text as a flag and its Tag as the list of station codes.
            UcDownStationList.ShowStation(txtManageArea);
        }


        /// <summary>
        /// Builds a new criterion from the editors without touching the stored one. Lookups whose
        /// value is -1 are left unset. A null EditValue casts to a null int?, which is not -1, so
        /// null is assigned. Complaint type, process category, priority, last reply, complaint
        /// count and current station type are never set here.
        /// </summary>
        public ComplaintProblemCriterion GetCriterion()
        {
            var complaintProblemCriterion = new ComplaintProblemCriterion();

            #region 1.0 投诉
            // The waybill is copied as typed. It is trimmed and upper-cased only in the
            // replacement criterion further down.
            if (!string.IsNullOrEmpty(txtWaybillNum.Text))
            {
                complaintProblemCriterion.WaybillNo = txtWaybillNum.Text;
            }
            if ((int?)cbbBusinessType.EditValue != -1)
            {
                complaintProblemCriterion.TypeCode = (int?)cbbBusinessType.EditValue;
            }
            if ((int?)cbbBigProblem.EditValue != -1)
            {
                complaintProblemCriterion.BigProblemId = (int?)cbbBigProblem.EditValue;
            }
            if ((int?)cbbSmallProblem.EditValue != -1)
            {
                complaintProblemCriterion.SmallProblemId = (int?)cbbSmallProblem.EditValue;
            }
            if ((int?)cbbProcessStatus.EditValue != -1)
            {
                complaintProblemCriterion.StateId = (int?)cbbProcessStatus.EditValue;
            }
            if ((int?)cbbComplaintSource.EditValue != -1)
            {
                complaintProblemCriterion.ComplaintSourceId = (int?)cbbComplaintSource.EditValue;
            }
            if (!string.IsNullOrEmpty(dtComplaintStartDate.Text) && !string.IsNullOrEmpty(dtComplaintEndDate.Text))
            {
                complaintProblemCriterion.ComplaintStartTime = ConvertToQuestionMark.ConvertDateEditValue(dtComplaintStartDate);
                complaintProblemCriterion.ComplaintEndTime = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(dtComplaintEndDate);
            }
            #endregion

            #region 2.0 设置用户站点管辖条件
            if (AuthManager.AuthUserInfo.StationType != C5.Common.StationType.HEAD)
            {
                var stationId = FindIdByCode(AuthManager.AuthUserInfo.StationId);//获取当前站点id(本身为code)
                var list = OrgDataService.FindOrg().Select(string.Format("tree_path like '%{0}%'", stationId)).Select(item => item["code"].ToString()).ToList();

                if (!string.IsNullOrEmpty(txtManageArea.Text))
                {
                    // Unlike SetConditions, this uses an as cast, so a Tag that is not a
                    // List<string> gives null instead of throwing.
                    complaintProblemCriterion.Extend6 = (txtManageArea.Tag as List<string>);
                }
                else
                {
                    complaintProblemCriterion.Extend6 = list;
                }

                if (!string.IsNullOrWhiteSpace(this.txtWaybillNum.Text))
                {
                    // As in SetConditions, a waybill drops every other filter but keeps the full
                    // tree list.
                    complaintProblemCriterion = new ComplaintProblemCriterion()
                    {
                        WaybillNo = this.txtWaybillNum.Text.Trim().ToUpper(),
                        Extend6 = list
                    };
                }
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(this.txtWaybillNum.Text))
                {
                    complaintProblemCriterion = new ComplaintProblemCriterion();
                    complaintProblemCriterion.WaybillNo = this.txtWaybillNum.Text.Trim().ToUpper();
                }
            }
            #endregion
            return complaintProblemCriterion;
        }

        public string FindIdByCode(string code)
        {
            return OrgDataService.FindIdByCode(code);
        }

        private void cbbBusinessType_EditValueChanged(object sender, EventArgs e)
        {
            // ToString throws on a null EditValue, so this handler expects a value to be selected.
            if (cbbBusinessType.EditValue.ToString() == "0")
            {
                this.cbbComplaintType.Enabled = false;
                // Setting ItemIndex to the index it already has changes nothing and fires no
                // event. When 0 is already selected, the dependent-list refresh is called
                // directly; otherwise setting the index fires it.
                if (this.cbbComplaintType.ItemIndex == 0)
                {//営销投诉 和客服投诉时进行联动
                    this.cbbComplaintType_EditValueChanged(null, null);
                }
                else
                {
                    this.cbbComplaintType.ItemIndex = 0;
                }
            }
            else
            {
                // Maps the selected value back to the BusinessType enum to choose captions and the
                // big-type source.
                var queryBusiness = EnumHelper.GetEnumByValue<BusinessType>(this.cbbBusinessType.EditValue);

                if (queryBusiness != BusinessType.GENERAL)
                {
                    this.cbbComplaintType.Enabled = false;
                    // Resetting the complaint type fires its handler, which loads GENERAL big
                    // types. The next InitBigType call runs after it, so the list for this
                    // business type replaces them.
                    this.cbbComplaintType.ItemIndex = 0;

             
                    lblBigProblem.Text = "业务大类";
                    lblSmallProblem.Text = "业务子类";

                    C5.CRM.Client.Common.CrmComboBoxHelper.InitBigType(cbbBigProblem, queryBusiness,true);

                }
                else
                {
                    this.cbbComplaintType.Enabled = true;

                    lblBigProblem.Text = "大类";
                    lblSmallProblem.Text = "子类";

                    if (this.cbbComplaintType.ItemIndex == 0)
                    {//営销投诉 和客服投诉时进行联动
                        this.cbbComplaintType_EditValueChanged(null, null);
                    }
                    else
                    {
                        this.cbbComplaintType.ItemIndex = 0;
                    }
                  
                }
            }
            // Whatever the branches above set, this block decides which filters are enabled for
            // values 0 to 4. Type 1 enables the complaint-type, last-reply, category, priority and
            // count filters; 0, 2, 3 and 4 disable them.
            if ((int)cbbBusinessType.EditValue == 1)
            {
                this.cbbComplaintType.Enabled = true;
                this.cbbLastReplayStation.Enabled = true;
                this.cbbProcessCategory.Enabled = true;
                this.cbbPriorLevel.Enabled = true;
                this.cbbComplaintCount.Enabled = true;
            }
            else if ((int)cbbBusinessType.EditValue == 0
                  || (int)cbbBusinessType.EditValue == 2
                  || (int)cbbBusinessType.EditValue == 4
                )
            {
                this.cbbComplaintType.Enabled = false;
                this.cbbLastReplayStation.Enabled = false;
                this.cbbProcessCategory.Enabled = false;
                this.cbbPriorLevel.Enabled = false;
                this.cbbComplaintCount.Enabled = false;
            }
             else if ((int)cbbBusinessType.EditValue == 3)
            {
                this.cbbComplaintType.Enabled = false;
                this.cbbLastReplayStation.Enabled = false;
                this.cbbProcessCategory.Enabled = false;
                this.cbbPriorLevel.Enabled = false;
                this.cbbComplaintCount.Enabled = false;
            }
        }
    }
}
