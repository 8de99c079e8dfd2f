/*
 * Lets a manager-area user filter complaints, page through the matches in a grid and pick one to
 * reply to or view. On Load the filter lookups and the grid's lookup editors are filled from enums
 * and helper lists. The search and reset buttons, LoadData and SearchData rebuild the shared
 * ComplaintProblemCriterion from the controls and then ask the pager to load. The pager calls back
 * into pagerControl1_LoadData, which sends that criterion as JSON to FindComplaintLeaderPage and
 * turns the reply into the rows of the binding source behind the grid. Clicking a row's operation
 * button raises ComplaintSelected with that row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

using C5.CRM.Client.Common;
using C5.Common.Client;
using C5.CRM.Common;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract.IService;
using NORRAREL.Framework.Data.Model;
using Newtonsoft.Json;
using System.Text.RegularExpressions;
using C5.Mdm.Client.Service;
using C5.CRM.Service.Contract.Model;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils.Drawing;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    /// <summary>
    /// 网点经理：投诉查询
    /// </summary>
    public class UcComplaintQueryForManageArea : UcBaseControl
    {
        /// <summary>
        /// 老标准投诉查询
        /// </summary>
        public C5.CRM.Service.Contract.Model.ComplaintProblemCriterion ComplaintProblemCriterion { get; set; }

        /// <summary>
        /// 新标准-投诉查询
        /// </summary>
        public event Action<C5.CRM.Service.Contract.Model.ComplaintProblemInfo> ComplaintSelected;

        /// <summary>
        /// 新标准-投诉查询
        /// </summary>
        /// <param name="complaintProblemInfo"></param>
        public void OnComplaintSelected(C5.CRM.Service.Contract.Model.ComplaintProblemInfo complaintProblemInfo)
        {
            // Drops null, which the row-button handler produces when the binding source's current
            // item isn't a ComplaintProblemInfo, so subscribers only ever get a real row.
            if (complaintProblemInfo != null)
            {
                ComplaintSelected(complaintProblemInfo);
            }
        }
        /// <summary>
        /// 绘制单元格
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void gvComplaintProblem_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Only the operation column is redrawn. Its FieldName is StateId, so CellValue here is
            // the row's state code, and it must unbox as int.
            if (e.Column.Name == "colOperation")
            {
                DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo buttonInfo = (DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo)((DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo)e.Cell).ViewInfo;
                // Both branches set the caption, so every drawn cell shows one chosen from its own
                // state: reply for state 60, view for any other.
                if ((int)e.CellValue == 60)//60=待回复
                {
                    buttonInfo.RightButtons[0].Button.Caption = "回复";
                }
                else
                {
                    buttonInfo.RightButtons[0].Button.Caption = "查看";
                }
                //设置按钮状态及是否可操作  
                buttonInfo.RightButtons[0].Button.Enabled = true;

                // Forces the normal visual state as well as enabling the button, so it is drawn as
                // clickable even though the grid is made read-only in the constructor.
                buttonInfo.RightButtons[0].State = ObjectState.Normal;
            }

        }
        /// <summary>
        /// 构造方法
        /// </summary>
        public UcComplaintQueryForManageArea()
        {
            // The designer must build the controls first; every wiring line below uses the fields
            // it creates.
            InitializeComponent();
            // Makes the grid read-only; the only user action on a row is the operation button.
            GridViewHelper.Readonly(gvComplaintProblem);
            // The pager fills this binding source, and InitializeComponent binds the grid to the
            // same source, so each loaded page shows up in the grid.
            this.pagerControl1.BindingSource = this.complaintProblemInfoBindingSource;
            // The pager fetches each page through this callback; without it, ReLoadData and
            // RefreshData have no data source.
            this.pagerControl1.LoadData += new PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            this.gvComplaintProblem.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gvComplaintProblem_CustomDrawCell);
            // Hooks the operation column's button to the handler that raises ComplaintSelected.
            repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(repositoryItemButtonEdit1_ButtonClick);
        }
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        [Browsable(true)]
        [Category("ComplaintQueryType")]
        private void UcComplaintQueryForManageArea_Load(object sender, EventArgs e)
        {
            // Skips all the lookup filling when the control is hosted in the designer.
            if (!this.DesignMode)
            {
                try
                {
                    CrmComboBoxHelper.InitBigType(this.cbbBigProblem);
                    CrmComboBoxHelper.InitComplaintSource(this.cbbComplaintSource);
                    EnumBindHelper.InitLookUpEdit(this.cbbComplaintCount, typeof(C5.CRM.Common.ComplaintCount));
                    EnumBindHelper.InitLookUpEdit(this.cbbProcessStatus, typeof(C5.CRM.Common.ComplaintProcessStatus));
                    EnumBindHelper.InitLookUpEdit(this.cbbPriorLevel, typeof(C5.CRM.Common.PriorLevel));
                    EnumBindHelper.InitLookUpEdit(this.cbbLastReplayStation, typeof(C5.CRM.Common.LastProcess));
                    CrmComboBoxHelper.InitProcessCategoryLookUpEdit(cbbProcessCategory, typeof(C5.CRM.Common.ComplaintProcessCategory), false);
                    // Preselects the manageArea category; btnReset_Click restores the same value,
                    // and SetConditions sends it as StateCagetory.
                    this.cbbProcessCategory.EditValue = (int)ComplaintProcessCategory.manageArea;
                    CrmComboBoxHelper.InitBigType(this.cbbBigProblem, BusinessType.CP, 3, true);
                    // The grid's repository lookups get the same lists as the filters so stored
                    // codes in grid cells display as their texts.
                    CrmComboBoxHelper.InitComplaintSource(this.gccbComplaintSource);
                    CrmComboBoxHelper.InitBigType(this.gccbBusinessBigProblemId);
                    CrmComboBoxHelper.InitSmallType(this.gccbBusinessSmallProblemId);
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gcbbReminders, typeof(C5.CRM.Common.RemindersType));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbLastReplayStation, typeof(C5.CRM.Common.LastProcess));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbStateId, typeof(C5.CRM.Common.ComplaintProcessStatus));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbComplaintType, typeof(C5.CRM.Common.ComplaintType));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbBusinessTypeCode, typeof(C5.CRM.Common.BusinessType));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbPriorLevel, typeof(C5.CRM.Common.PriorLevel));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbBusinessTypeCode, typeof(C5.CRM.Common.BusinessType));
                    
                    // Fills the station lookup used by the customer-station column
                    // (RegisStationCode).
                    MdmGridLookUpEditHelper.InitStation(gccbRegisStationCode);

                    // The controller is built only for its effect on the two date editors; the
                    // instance is not kept.
                    new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 30);//默认查找一周投诉
                }
                catch (Exception ex)
                {
                    // A failure while filling lookups is reported through the shared UI handler
                    // instead of escaping from Load.
                    NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// 查询按钮事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // HideProgress sits in finally, so the indicator is removed whether the search
                // succeeds or throws.
                this.ShowProgress("LoadData");
                // Must run before the reload, because the pager callback reads the criterion this
                // builds.
                SetConditions();
                this.pagerControl1.ReLoadData();
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
            finally
            {
                this.HideProgress();
            }
        }
        /// <summary>
        /// 投诉查询（网点经理）
        /// </summary>
        public void LoadData()
        {
            // Unlike the button handler there is no try/catch here, so an exception from
            // SetConditions (for example an empty lookup) reaches the caller.
            SetConditions();
            this.pagerControl1.ReLoadData();            
        }

        /// <summary>
        /// Same steps as the search button, but calls the pager's RefreshData rather than
        /// ReLoadData and shows a progress indicator while it runs.
        /// </summary>
        public void SearchData()
        {
            try
            {
                this.ShowProgress("LoadData");
                SetConditions();
                this.pagerControl1.RefreshData();
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
            finally
            {
                this.HideProgress();
            }
        }

        /// <summary>
        /// 加载数据事件
        /// </summary>
        /// <param name="pageIndex">当前第几页</param>
        /// <param name="pageSize">每页大小</param>
        /// <param name="totalRecords">总条数</param>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                // Page index and size come from the pager; Criterion is whatever SetConditions or
                // SetQueryParams last stored, and is serialized as null if neither has run.
                PageCriterion<C5.CRM.Service.Contract.Model.ComplaintProblemCriterion> page = new PageCriterion<C5.CRM.Service.Contract.Model.ComplaintProblemCriterion>
                                {
                                    PageIndex = pageIndex,
                                    PageSize = pageSize,
                                    Criterion = this.ComplaintProblemCriterion
                                };
                String criterion = JsonConvert.SerializeObject(page);                
                // The JSON criterion goes to FindComplaintLeaderPage through ServiceInvoker for
                // the CRM module; the returned string passes through DesHelper.DesDecode, every
                // occurrence of the text "null" is then removed, and the remaining text is
                // deserialized into a page of ComplaintProblemInfo.
                PageData<C5.CRM.Service.Contract.Model.ComplaintProblemInfo> pageData = JsonConvert.DeserializeObject<PageData<C5.CRM.Service.Contract.Model.ComplaintProblemInfo>>(Regex.Replace(DesHelper.DesDecode(ServiceInvoker.Invoke<IComplaintConsultService, String>(service => service.FindComplaintLeaderPage(criterion), C5.Common.ModuleName.CRM)), @"null", ""));
                // A null page falls through to the zero-records return below.
                if (pageData != null)
                {
                    // The pager uses this total for its record count display, formatted as set in
                    // InitializeComponent.
                    totalRecords = pageData.TotalRecords;
                    return pageData.DataBody;
                }
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
            // Reached when the reply is null or any step above threw; the pager then gets 0
            // records and no rows.
            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// 设置查询参数
        /// </summary>
        /// <param name="criterion">查询参数</param>
        public void SetQueryParams(C5.CRM.Service.Contract.Model.ComplaintProblemCriterion criterion)
        {
            // Only the two dates are copied into the editors; the criterion itself is kept, but
            // the next SetConditions replaces it with one built from the controls, so LoadData,
            // SearchData and the search button keep only those dates.
            this.dtComplaintStartDate.EditValue = criterion.ComplaintStartTime;
            this.dtComplaintEndDate.EditValue = criterion.ComplaintEndTime;
            this.ComplaintProblemCriterion = criterion;
        }

        /// <summary>
        /// 设置查询条件
        /// </summary>
        private void SetConditions()
        {
            // A new object each time, so no filter value carries over from the previous search.
            this.ComplaintProblemCriterion = new C5.CRM.Service.Contract.Model.ComplaintProblemCriterion();
            // A blank box sends null, meaning no waybill filter; otherwise the text is trimmed and
            // upper-cased, so " ab12 " is sent as "AB12".
            this.ComplaintProblemCriterion.WaybillNo = string.IsNullOrWhiteSpace(this.txtWaybillNum.Text) ? null : this.txtWaybillNum.Text.Trim().ToUpper();
            // Each of these lines unboxes a lookup's EditValue as int, so every lookup must hold
            // an int value at search time; null or an empty string throws and the search stops.
            this.ComplaintProblemCriterion.BigProblemId = (int)this.cbbBigProblem.EditValue;
            this.ComplaintProblemCriterion.SmallProblemId = (int)this.cbbSmallProblem.EditValue;
            this.ComplaintProblemCriterion.StateId = (int)this.cbbProcessStatus.EditValue;
            this.ComplaintProblemCriterion.ComplaintSourceId = (int)this.cbbComplaintSource.EditValue;
            this.ComplaintProblemCriterion.ComplaintCount = (int)this.cbbComplaintCount.EditValue;
            this.ComplaintProblemCriterion.PriorLevel = (int)this.cbbPriorLevel.EditValue;            
            this.ComplaintProblemCriterion.LastReplyStation = (int)this.cbbLastReplayStation.EditValue;
            this.ComplaintProblemCriterion.StateCagetory = (int)this.cbbProcessCategory.EditValue;//问题状态
            this.ComplaintProblemCriterion.ComplaintStartTime = NORRAREL.Framework.Client.CoreManager.ConvertToQuestionMark.ConvertDateEditValue(dtComplaintStartDate);
            this.ComplaintProblemCriterion.ComplaintEndTime = NORRAREL.Framework.Client.CoreManager.ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(dtComplaintEndDate);
            // Taken from the logged-in user's auth info, not from any control.
            this.ComplaintProblemCriterion.CurrentStationType = AuthManager.AuthUserInfo.StationType;
            
        }

        /// <summary>
        /// 处理按钮事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Current is null when the grid has no rows, so a click then does nothing.
            if (this.complaintProblemInfoBindingSource.Current != null)
            {
                this.OnComplaintSelected(this.complaintProblemInfoBindingSource.Current as C5.CRM.Service.Contract.Model.ComplaintProblemInfo);
                // Puts focus back on the grid after subscribers have handled the selection.
                this.FocusGrid();
            }
        }
        /// <summary>
        /// 插入焦点
        /// </summary>
        public void FocusGrid()
        {
            this.gvComplaintProblem.Focus();
        }

        /// <summary>
        /// 重置按钮事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // ItemIndex 0 selects each lookup's first entry. Setting the big category also fires
            // cmbBigProblem_EditValueChanged, which refills the small-category list, so that box
            // is not reset here.
            this.cbbBigProblem.ItemIndex = 0;
            this.cbbComplaintSource.ItemIndex = 0;
            this.cbbComplaintCount.ItemIndex = 0;
            this.cbbProcessStatus.ItemIndex = 0;
            this.cbbPriorLevel.ItemIndex = 0;
            this.cbbLastReplayStation.ItemIndex = 0;
            // Set by value rather than index so it returns to manageArea, the same default as
            // Load.
            this.cbbProcessCategory.EditValue = (int)ComplaintProcessCategory.manageArea;
            this.txtWaybillNum.Text = string.Empty;
            // Rebuilds the date range the same way Load does.
            new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 30);//默认查找一周投诉
        }

        /// <summary>
        /// 大类问题编辑值改变事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // Reloads the small categories for the chosen big category. This also runs during Load
            // and reset, and needs an int EditValue at those times too.
            CrmComboBoxHelper.InitSmallType(this.cbbSmallProblem, (int)this.cbbBigProblem.EditValue, true);
        }
        /// <summary>
        /// Colouring is delegated to ColorHelper in three passes: the state column together with
        /// the last-replier, priority and type columns, then the type column alone, then the
        /// reminders column.
        /// </summary>
        private void gvComplaintProblem_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            //问题状态
            ColorHelper.SetRowCellStyle(e, "colComplaintState", "colLastReplayStation", "colPriorLevel", "colComplaintType", this.gvComplaintProblem);
            //问题类型
            ColorHelper.SetRowCellStyle(e, "colComplaintType", null, null, null, this.gvComplaintProblem);
            //提醒列表
            ColorHelper.SetRemindersRowCellStyle(e, this.gvComplaintProblem);
        }
        #region 组件声明

        /// <summary>
        /// 组件容器
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Page-by-page loader; its LoadData event is the only path by which rows reach the grid.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        /// <summary>
        /// Shared by the pager, which fills it, and gridControl2, which displays it; its Current
        /// item is what the operation button reports.
        /// </summary>
        private System.Windows.Forms.BindingSource complaintProblemInfoBindingSource;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComplaintProblem;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn colJobNo;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintType;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintSourceId;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessBigProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessSmallProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintTime;
        private DevExpress.XtraGrid.Columns.GridColumn colPointOrderTime;
        private DevExpress.XtraGrid.Columns.GridColumn colAcceptUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colStateId;
        /// <summary>
        /// Bound to StateId; its button caption is chosen from that value in
        /// gvComplaintProblem_CustomDrawCell.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colOperation;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessTypeCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessBigProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessSmallProblemId;
        /// <summary>
        /// Also bound to StateId, shown as text through gccbStateId.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintState;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStateId;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintCount;

        #endregion

        /// <summary>
        /// 清理正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为true；否则为false</param>
        protected override void Dispose(bool disposing)
        {
            // The components container owns the binding source, which was created with it, so
            // disposing the container releases it too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 组件设计器生成的方法，不能使用代码编辑器进行修改
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cbbComplaintCount = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbComplaintSource = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.lblBigProblem = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtWaybillNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblSmallProblem = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintStartDate = new DevExpress.XtraEditors.DateEdit();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.complaintProblemInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cbbProcessCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.lbLastReplayStation = new DevExpress.XtraEditors.LabelControl();
            this.cbbLastReplayStation = new DevExpress.XtraEditors.LookUpEdit();
            this.lbPriorLevel = new DevExpress.XtraEditors.LabelControl();
            this.cbbPriorLevel = new DevExpress.XtraEditors.LookUpEdit();
            this.lbComplaintTime = new DevExpress.XtraEditors.LabelControl();
            this.cbbProcessStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gvComplaintProblem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colLastReplayStation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbLastReplayStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbStateId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriorLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbPriorLevel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintSourceId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintSource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBusinessBigProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessBigProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBusinessSmallProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessSmallProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcceptUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPointOrderTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeComplaintStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeComplaintStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStateId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompleteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinessTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colRegisUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbRegisStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colOfficeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReminders = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbReminders = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbComplaintCount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLastReplayStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPriorLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbLastReplayStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbPriorLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbReminders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(25, 27);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 225;
            this.labelControl3.Text = "问题单号";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(402, 48);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 222;
            this.labelControl9.Text = "投诉次数";
            // 
            // cbbComplaintCount
            // 
            this.cbbComplaintCount.EditValue = "";
            this.cbbComplaintCount.Location = new System.Drawing.Point(455, 45);
            this.cbbComplaintCount.Name = "cbbComplaintCount";
            this.cbbComplaintCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintCount.Properties.NullText = "";
            this.cbbComplaintCount.Properties.PopupSizeable = false;
            this.cbbComplaintCount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbComplaintCount.Size = new System.Drawing.Size(117, 20);
            this.cbbComplaintCount.TabIndex = 7;
            // 
            // cbbComplaintSource
            // 
            this.cbbComplaintSource.Location = new System.Drawing.Point(261, 45);
            this.cbbComplaintSource.Name = "cbbComplaintSource";
            this.cbbComplaintSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintSource.Size = new System.Drawing.Size(117, 20);
            this.cbbComplaintSource.TabIndex = 6;
            // 
            // cbbSmallProblem
            // 
            this.cbbSmallProblem.Location = new System.Drawing.Point(670, 24);
            this.cbbSmallProblem.Name = "cbbSmallProblem";
            this.cbbSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbSmallProblem.Properties.NullText = "";
            this.cbbSmallProblem.Size = new System.Drawing.Size(117, 20);
            this.cbbSmallProblem.TabIndex = 4;
            // 
            // cbbBigProblem
            // 
            this.cbbBigProblem.Location = new System.Drawing.Point(455, 24);
            this.cbbBigProblem.Name = "cbbBigProblem";
            this.cbbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBigProblem.Size = new System.Drawing.Size(117, 20);
            this.cbbBigProblem.TabIndex = 3;
            this.cbbBigProblem.EditValueChanged += new System.EventHandler(this.cmbBigProblem_EditValueChanged);
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(13, 48);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(48, 14);
            this.labelControl24.TabIndex = 209;
            this.labelControl24.Text = "处理状态";
            // 
            // lblBigProblem
            // 
            this.lblBigProblem.Location = new System.Drawing.Point(402, 27);
            this.lblBigProblem.Name = "lblBigProblem";
            this.lblBigProblem.Size = new System.Drawing.Size(48, 14);
            this.lblBigProblem.TabIndex = 207;
            this.lblBigProblem.Text = "问题大类";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(10, 91);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(65, 25);
            this.btnSearch.TabIndex = 12;
            this.btnSearch.Text = "查询(&F)";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtWaybillNum
            // 
            this.txtWaybillNum.EditValue = "";
            this.txtWaybillNum.Location = new System.Drawing.Point(66, 24);
            this.txtWaybillNum.Name = "txtWaybillNum";
            this.txtWaybillNum.Size = new System.Drawing.Size(117, 20);
            this.txtWaybillNum.TabIndex = 1;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(208, 48);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 200;
            this.labelControl7.Text = "问题来源";
            // 
            // lblSmallProblem
            // 
            this.lblSmallProblem.Location = new System.Drawing.Point(616, 27);
            this.lblSmallProblem.Name = "lblSmallProblem";
            this.lblSmallProblem.Size = new System.Drawing.Size(48, 14);
            this.lblSmallProblem.TabIndex = 199;
            this.lblSmallProblem.Text = "问题小类";
            // 
            // dtComplaintEndDate
            // 
            this.dtComplaintEndDate.EditValue = null;
            this.dtComplaintEndDate.EnterMoveNextControl = true;
            this.dtComplaintEndDate.Location = new System.Drawing.Point(261, 66);
            this.dtComplaintEndDate.Name = "dtComplaintEndDate";
            this.dtComplaintEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtComplaintEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintEndDate.Size = new System.Drawing.Size(117, 20);
            this.dtComplaintEndDate.TabIndex = 10;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(244, 69);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 194;
            this.labelControl14.Text = "至";
            // 
            // dtComplaintStartDate
            // 
            this.dtComplaintStartDate.EditValue = null;
            this.dtComplaintStartDate.EnterMoveNextControl = true;
            this.dtComplaintStartDate.Location = new System.Drawing.Point(66, 66);
            this.dtComplaintStartDate.Name = "dtComplaintStartDate";
            this.dtComplaintStartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtComplaintStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintStartDate.Size = new System.Drawing.Size(117, 20);
            this.dtComplaintStartDate.TabIndex = 9;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 704);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "第{0}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "总记录数：{0}";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1000, 36);
            this.pagerControl1.TabIndex = 175;
            this.pagerControl1.TotalRecords = 0;
            // 
            // complaintProblemInfoBindingSource
            // 
            this.complaintProblemInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.ComplaintProblemInfo);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cbbProcessCategory);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.lbLastReplayStation);
            this.groupControl1.Controls.Add(this.cbbLastReplayStation);
            this.groupControl1.Controls.Add(this.lbPriorLevel);
            this.groupControl1.Controls.Add(this.cbbPriorLevel);
            this.groupControl1.Controls.Add(this.lbComplaintTime);
            this.groupControl1.Controls.Add(this.cbbProcessStatus);
            this.groupControl1.Controls.Add(this.txtWaybillNum);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.dtComplaintStartDate);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.cbbComplaintCount);
            this.groupControl1.Controls.Add(this.dtComplaintEndDate);
            this.groupControl1.Controls.Add(this.cbbComplaintSource);
            this.groupControl1.Controls.Add(this.lblSmallProblem);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.cbbSmallProblem);
            this.groupControl1.Controls.Add(this.cbbBigProblem);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.lblBigProblem);
            this.groupControl1.Controls.Add(this.labelControl24);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1000, 123);
            this.groupControl1.TabIndex = 180;
            this.groupControl1.Text = "查询条件";
            // 
            // cbbProcessCategory
            // 
            this.cbbProcessCategory.Location = new System.Drawing.Point(261, 24);
            this.cbbProcessCategory.Name = "cbbProcessCategory";
            this.cbbProcessCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbProcessCategory.Properties.NullText = "";
            this.cbbProcessCategory.Size = new System.Drawing.Size(117, 20);
            this.cbbProcessCategory.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(208, 27);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 256;
            this.labelControl2.Text = "问题状态";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(119, 91);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(65, 25);
            this.btnReset.TabIndex = 13;
            this.btnReset.Text = "重置(&G)";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lbLastReplayStation
            // 
            this.lbLastReplayStation.Location = new System.Drawing.Point(604, 48);
            this.lbLastReplayStation.Name = "lbLastReplayStation";
            this.lbLastReplayStation.Size = new System.Drawing.Size(60, 14);
            this.lbLastReplayStation.TabIndex = 248;
            this.lbLastReplayStation.Text = "最后回复者";
            // 
            // cbbLastReplayStation
            // 
            this.cbbLastReplayStation.Location = new System.Drawing.Point(670, 45);
            this.cbbLastReplayStation.Name = "cbbLastReplayStation";
            this.cbbLastReplayStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbLastReplayStation.Properties.NullText = "";
            this.cbbLastReplayStation.Size = new System.Drawing.Size(117, 20);
            this.cbbLastReplayStation.TabIndex = 8;
            // 
            // lbPriorLevel
            // 
            this.lbPriorLevel.Location = new System.Drawing.Point(402, 69);
            this.lbPriorLevel.Name = "lbPriorLevel";
            this.lbPriorLevel.Size = new System.Drawing.Size(48, 14);
            this.lbPriorLevel.TabIndex = 246;
            this.lbPriorLevel.Text = "客户级别";
            // 
            // cbbPriorLevel
            // 
            this.cbbPriorLevel.Location = new System.Drawing.Point(455, 66);
            this.cbbPriorLevel.Name = "cbbPriorLevel";
            this.cbbPriorLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPriorLevel.Properties.NullText = "";
            this.cbbPriorLevel.Size = new System.Drawing.Size(117, 20);
            this.cbbPriorLevel.TabIndex = 11;
            // 
            // lbComplaintTime
            // 
            this.lbComplaintTime.Location = new System.Drawing.Point(13, 69);
            this.lbComplaintTime.Name = "lbComplaintTime";
            this.lbComplaintTime.Size = new System.Drawing.Size(48, 14);
            this.lbComplaintTime.TabIndex = 239;
            this.lbComplaintTime.Text = "投诉时间";
            // 
            // cbbProcessStatus
            // 
            this.cbbProcessStatus.Location = new System.Drawing.Point(66, 45);
            this.cbbProcessStatus.Name = "cbbProcessStatus";
            this.cbbProcessStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbProcessStatus.Properties.NullText = "";
            this.cbbProcessStatus.Size = new System.Drawing.Size(117, 20);
            this.cbbProcessStatus.TabIndex = 5;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.complaintProblemInfoBindingSource;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 123);
            this.gridControl2.MainView = this.gvComplaintProblem;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.gccbComplaintType,
            this.gccbBusinessTypeCode,
            this.gccbComplaintSource,
            this.gccbBusinessBigProblemId,
            this.gccbBusinessSmallProblemId,
            this.gccbStateId,
            this.gccbLastReplayStation,
            this.gccbPriorLevel,
            this.gccbComplaintCount,
            this.gccbRegisStationCode,
            this.gcbbReminders});
            this.gridControl2.Size = new System.Drawing.Size(1000, 581);
            this.gridControl2.TabIndex = 181;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComplaintProblem});
            // 
            // gvComplaintProblem
            // 
            this.gvComplaintProblem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOperation,
            this.colLastReplayStation,
            this.colComplaintState,
            this.colJobNo,
            this.colID,
            this.colOrderNo,
            this.colComplaintCount,
            this.colPriorLevel,
            this.colComplaintType,
            this.colComplaintSourceId,
            this.colBusinessBigProblemId,
            this.colBusinessSmallProblemId,
            this.colComplaintTime,
            this.colAcceptUserName,
            this.colPointOrderTime,
            this.colBeComplaintStationCode,
            this.colBeComplaintStationName,
            this.colStateId,
            this.colCompleteTime,
            this.colBusinessTypeCode,
            this.colRegisUserName,
            this.colRegisStationCode,
            this.colOfficeName,
            this.colReminders});
            this.gvComplaintProblem.GridControl = this.gridControl2;
            this.gvComplaintProblem.Name = "gvComplaintProblem";
            this.gvComplaintProblem.OptionsView.ColumnAutoWidth = false;
            this.gvComplaintProblem.OptionsView.ShowGroupPanel = false;
            this.gvComplaintProblem.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvComplaintProblem_RowCellStyle);
            // 
            // colOperation
            // 
            this.colOperation.Caption = "操作";
            this.colOperation.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colOperation.FieldName = "StateId";
            this.colOperation.MaxWidth = 70;
            this.colOperation.MinWidth = 70;
            this.colOperation.Name = "colOperation";
            this.colOperation.Visible = true;
            this.colOperation.VisibleIndex = 0;
            this.colOperation.Width = 70;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "操作", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colLastReplayStation
            // 
            this.colLastReplayStation.Caption = "最后回复者";
            this.colLastReplayStation.ColumnEdit = this.gccbLastReplayStation;
            this.colLastReplayStation.FieldName = "LastReplyStation";
            this.colLastReplayStation.MinWidth = 70;
            this.colLastReplayStation.Name = "colLastReplayStation";
            this.colLastReplayStation.OptionsColumn.AllowEdit = false;
            this.colLastReplayStation.OptionsColumn.ReadOnly = true;
            this.colLastReplayStation.Visible = true;
            this.colLastReplayStation.VisibleIndex = 1;
            this.colLastReplayStation.Width = 70;
            // 
            // gccbLastReplayStation
            // 
            this.gccbLastReplayStation.AutoHeight = false;
            this.gccbLastReplayStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbLastReplayStation.Name = "gccbLastReplayStation";
            // 
            // colComplaintState
            // 
            this.colComplaintState.Caption = "问题状态";
            this.colComplaintState.ColumnEdit = this.gccbStateId;
            this.colComplaintState.FieldName = "StateId";
            this.colComplaintState.MinWidth = 60;
            this.colComplaintState.Name = "colComplaintState";
            this.colComplaintState.OptionsColumn.AllowEdit = false;
            this.colComplaintState.OptionsColumn.ReadOnly = true;
            this.colComplaintState.Visible = true;
            this.colComplaintState.VisibleIndex = 2;
            this.colComplaintState.Width = 65;
            // 
            // gccbStateId
            // 
            this.gccbStateId.AutoHeight = false;
            this.gccbStateId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbStateId.Name = "gccbStateId";
            // 
            // colJobNo
            // 
            this.colJobNo.Caption = "问题单号";
            this.colJobNo.FieldName = "JobNo";
            this.colJobNo.MinWidth = 70;
            this.colJobNo.Name = "colJobNo";
            this.colJobNo.OptionsColumn.ReadOnly = true;
            this.colJobNo.Visible = true;
            this.colJobNo.VisibleIndex = 3;
            this.colJobNo.Width = 100;
            // 
            // colID
            // 
            this.colID.Caption = "序号";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colOrderNo
            // 
            this.colOrderNo.Caption = "运单号";
            this.colOrderNo.FieldName = "OrderNo";
            this.colOrderNo.MinWidth = 80;
            this.colOrderNo.Name = "colOrderNo";
            this.colOrderNo.OptionsColumn.ReadOnly = true;
            this.colOrderNo.Width = 80;
            // 
            // colComplaintCount
            // 
            this.colComplaintCount.Caption = "投诉次数";
            this.colComplaintCount.FieldName = "ComplaintCount";
            this.colComplaintCount.MinWidth = 50;
            this.colComplaintCount.Name = "colComplaintCount";
            this.colComplaintCount.OptionsColumn.AllowEdit = false;
            this.colComplaintCount.OptionsColumn.ReadOnly = true;
            this.colComplaintCount.Visible = true;
            this.colComplaintCount.VisibleIndex = 17;
            this.colComplaintCount.Width = 65;
            // 
            // colPriorLevel
            // 
            this.colPriorLevel.Caption = "客户级别";
            this.colPriorLevel.ColumnEdit = this.gccbPriorLevel;
            this.colPriorLevel.FieldName = "PriorLevel";
            this.colPriorLevel.Name = "colPriorLevel";
            this.colPriorLevel.OptionsColumn.AllowEdit = false;
            this.colPriorLevel.OptionsColumn.ReadOnly = true;
            this.colPriorLevel.Visible = true;
            this.colPriorLevel.VisibleIndex = 7;
            this.colPriorLevel.Width = 65;
            // 
            // gccbPriorLevel
            // 
            this.gccbPriorLevel.AutoHeight = false;
            this.gccbPriorLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbPriorLevel.Name = "gccbPriorLevel";
            // 
            // colComplaintType
            // 
            this.colComplaintType.Caption = "问题类型";
            this.colComplaintType.ColumnEdit = this.gccbComplaintType;
            this.colComplaintType.FieldName = "ComplaintType";
            this.colComplaintType.Name = "colComplaintType";
            this.colComplaintType.OptionsColumn.AllowEdit = false;
            this.colComplaintType.OptionsColumn.ReadOnly = true;
            this.colComplaintType.Visible = true;
            this.colComplaintType.VisibleIndex = 5;
            this.colComplaintType.Width = 65;
            // 
            // gccbComplaintType
            // 
            this.gccbComplaintType.AutoHeight = false;
            this.gccbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintType.Name = "gccbComplaintType";
            // 
            // colComplaintSourceId
            // 
            this.colComplaintSourceId.Caption = "问题来源";
            this.colComplaintSourceId.ColumnEdit = this.gccbComplaintSource;
            this.colComplaintSourceId.FieldName = "ComplaintSourceId";
            this.colComplaintSourceId.Name = "colComplaintSourceId";
            this.colComplaintSourceId.OptionsColumn.AllowEdit = false;
            this.colComplaintSourceId.OptionsColumn.ReadOnly = true;
            this.colComplaintSourceId.Visible = true;
            this.colComplaintSourceId.VisibleIndex = 18;
            this.colComplaintSourceId.Width = 65;
            // 
            // gccbComplaintSource
            // 
            this.gccbComplaintSource.AutoHeight = false;
            this.gccbComplaintSource.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintSource.Name = "gccbComplaintSource";
            // 
            // colBusinessBigProblemId
            // 
            this.colBusinessBigProblemId.Caption = "问题大类";
            this.colBusinessBigProblemId.ColumnEdit = this.gccbBusinessBigProblemId;
            this.colBusinessBigProblemId.FieldName = "BigProblemId";
            this.colBusinessBigProblemId.Name = "colBusinessBigProblemId";
            this.colBusinessBigProblemId.OptionsColumn.AllowEdit = false;
            this.colBusinessBigProblemId.OptionsColumn.ReadOnly = true;
            this.colBusinessBigProblemId.Visible = true;
            this.colBusinessBigProblemId.VisibleIndex = 8;
            this.colBusinessBigProblemId.Width = 100;
            // 
            // gccbBusinessBigProblemId
            // 
            this.gccbBusinessBigProblemId.AutoHeight = false;
            this.gccbBusinessBigProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessBigProblemId.Name = "gccbBusinessBigProblemId";
            // 
            // colBusinessSmallProblemId
            // 
            this.colBusinessSmallProblemId.Caption = "问题小类";
            this.colBusinessSmallProblemId.ColumnEdit = this.gccbBusinessSmallProblemId;
            this.colBusinessSmallProblemId.FieldName = "SmallProblemId";
            this.colBusinessSmallProblemId.MinWidth = 60;
            this.colBusinessSmallProblemId.Name = "colBusinessSmallProblemId";
            this.colBusinessSmallProblemId.OptionsColumn.AllowEdit = false;
            this.colBusinessSmallProblemId.OptionsColumn.ReadOnly = true;
            this.colBusinessSmallProblemId.Visible = true;
            this.colBusinessSmallProblemId.VisibleIndex = 9;
            this.colBusinessSmallProblemId.Width = 100;
            // 
            // gccbBusinessSmallProblemId
            // 
            this.gccbBusinessSmallProblemId.AutoHeight = false;
            this.gccbBusinessSmallProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessSmallProblemId.Name = "gccbBusinessSmallProblemId";
            // 
            // colComplaintTime
            // 
            this.colComplaintTime.Caption = "投诉时间";
            this.colComplaintTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colComplaintTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colComplaintTime.FieldName = "ComplaintTime";
            this.colComplaintTime.MinWidth = 121;
            this.colComplaintTime.Name = "colComplaintTime";
            this.colComplaintTime.OptionsColumn.AllowEdit = false;
            this.colComplaintTime.OptionsColumn.ReadOnly = true;
            this.colComplaintTime.Visible = true;
            this.colComplaintTime.VisibleIndex = 12;
            this.colComplaintTime.Width = 130;
            // 
            // colAcceptUserName
            // 
            this.colAcceptUserName.Caption = "受理人";
            this.colAcceptUserName.FieldName = "AcceptUser";
            this.colAcceptUserName.MinWidth = 60;
            this.colAcceptUserName.Name = "colAcceptUserName";
            this.colAcceptUserName.OptionsColumn.AllowEdit = false;
            this.colAcceptUserName.OptionsColumn.ReadOnly = true;
            this.colAcceptUserName.Visible = true;
            this.colAcceptUserName.VisibleIndex = 13;
            this.colAcceptUserName.Width = 60;
            // 
            // colPointOrderTime
            // 
            this.colPointOrderTime.Caption = "指定下单时间";
            this.colPointOrderTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colPointOrderTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPointOrderTime.FieldName = "PointOrderTime";
            this.colPointOrderTime.MinWidth = 121;
            this.colPointOrderTime.Name = "colPointOrderTime";
            this.colPointOrderTime.OptionsColumn.AllowEdit = false;
            this.colPointOrderTime.OptionsColumn.ReadOnly = true;
            this.colPointOrderTime.Visible = true;
            this.colPointOrderTime.VisibleIndex = 14;
            this.colPointOrderTime.Width = 130;
            // 
            // colBeComplaintStationCode
            // 
            this.colBeComplaintStationCode.Caption = "受理网点编码";
            this.colBeComplaintStationCode.FieldName = "BeComplaintStationCode";
            this.colBeComplaintStationCode.Name = "colBeComplaintStationCode";
            this.colBeComplaintStationCode.OptionsColumn.ReadOnly = true;
            this.colBeComplaintStationCode.Visible = true;
            this.colBeComplaintStationCode.VisibleIndex = 15;
            this.colBeComplaintStationCode.Width = 150;
            // 
            // colBeComplaintStationName
            // 
            this.colBeComplaintStationName.Caption = "受理网点名称";
            this.colBeComplaintStationName.FieldName = "BeComplaintStationName";
            this.colBeComplaintStationName.Name = "colBeComplaintStationName";
            this.colBeComplaintStationName.OptionsColumn.ReadOnly = true;
            this.colBeComplaintStationName.Visible = true;
            this.colBeComplaintStationName.VisibleIndex = 16;
            this.colBeComplaintStationName.Width = 150;
            // 
            // colStateId
            // 
            this.colStateId.Caption = "处理状态";
            this.colStateId.FieldName = "ID";
            this.colStateId.Name = "colStateId";
            // 
            // colCompleteTime
            // 
            this.colCompleteTime.Caption = "完成时间";
            this.colCompleteTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCompleteTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCompleteTime.FieldName = "CompleteTime";
            this.colCompleteTime.MinWidth = 121;
            this.colCompleteTime.Name = "colCompleteTime";
            this.colCompleteTime.OptionsColumn.AllowEdit = false;
            this.colCompleteTime.OptionsColumn.ReadOnly = true;
            this.colCompleteTime.Visible = true;
            this.colCompleteTime.VisibleIndex = 19;
            this.colCompleteTime.Width = 130;
            // 
            // colBusinessTypeCode
            // 
            this.colBusinessTypeCode.Caption = "业务类型";
            this.colBusinessTypeCode.ColumnEdit = this.gccbBusinessTypeCode;
            this.colBusinessTypeCode.FieldName = "BusinessTypeCode";
            this.colBusinessTypeCode.Name = "colBusinessTypeCode";
            this.colBusinessTypeCode.OptionsColumn.AllowEdit = false;
            this.colBusinessTypeCode.OptionsColumn.ReadOnly = true;
            this.colBusinessTypeCode.Width = 66;
            // 
            // gccbBusinessTypeCode
            // 
            this.gccbBusinessTypeCode.AutoHeight = false;
            this.gccbBusinessTypeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessTypeCode.Name = "gccbBusinessTypeCode";
            // 
            // colRegisUserName
            // 
            this.colRegisUserName.Caption = "登记人";
            this.colRegisUserName.FieldName = "RegisUserName";
            this.colRegisUserName.MaxWidth = 80;
            this.colRegisUserName.MinWidth = 60;
            this.colRegisUserName.Name = "colRegisUserName";
            this.colRegisUserName.OptionsColumn.AllowEdit = false;
            this.colRegisUserName.OptionsColumn.ReadOnly = true;
            this.colRegisUserName.Visible = true;
            this.colRegisUserName.VisibleIndex = 10;
            this.colRegisUserName.Width = 60;
            // 
            // colRegisStationCode
            // 
            this.colRegisStationCode.Caption = "客户网点";
            this.colRegisStationCode.ColumnEdit = this.gccbRegisStationCode;
            this.colRegisStationCode.FieldName = "RegisStationCode";
            this.colRegisStationCode.MaxWidth = 150;
            this.colRegisStationCode.MinWidth = 120;
            this.colRegisStationCode.Name = "colRegisStationCode";
            this.colRegisStationCode.OptionsColumn.AllowEdit = false;
            this.colRegisStationCode.OptionsColumn.ReadOnly = true;
            this.colRegisStationCode.Visible = true;
            this.colRegisStationCode.VisibleIndex = 11;
            this.colRegisStationCode.Width = 120;
            // 
            // gccbRegisStationCode
            // 
            this.gccbRegisStationCode.AutoHeight = false;
            this.gccbRegisStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbRegisStationCode.Name = "gccbRegisStationCode";
            // 
            // colOfficeName
            // 
            this.colOfficeName.Caption = "所属机构";
            this.colOfficeName.FieldName = "CompanyBranchName";
            this.colOfficeName.MaxWidth = 130;
            this.colOfficeName.MinWidth = 100;
            this.colOfficeName.Name = "colOfficeName";
            this.colOfficeName.OptionsColumn.AllowEdit = false;
            this.colOfficeName.OptionsColumn.ReadOnly = true;
            this.colOfficeName.Visible = true;
            this.colOfficeName.VisibleIndex = 4;
            this.colOfficeName.Width = 100;
            // 
            // colReminders
            // 
            this.colReminders.Caption = "提醒状态";
            this.colReminders.ColumnEdit = this.gcbbReminders;
            this.colReminders.FieldName = "Reminders";
            this.colReminders.Name = "colReminders";
            this.colReminders.Visible = true;
            this.colReminders.VisibleIndex = 6;
            this.colReminders.Width = 60;
            // 
            // gcbbReminders
            // 
            this.gcbbReminders.AutoHeight = false;
            this.gcbbReminders.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbReminders.Name = "gcbbReminders";
            // 
            // gccbComplaintCount
            // 
            this.gccbComplaintCount.AutoHeight = false;
            this.gccbComplaintCount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintCount.Name = "gccbComplaintCount";
            // 
            // UcComplaintQueryForManageArea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.pagerControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcComplaintQueryForManageArea";
            this.Size = new System.Drawing.Size(1000, 740);
            this.Load += new System.EventHandler(this.UcComplaintQueryForManageArea_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLastReplayStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPriorLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbLastReplayStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbPriorLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbReminders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// 投诉次数
        /// </summary>
        protected DevExpress.XtraEditors.LabelControl labelControl9;

        /// <summary>
        /// 投诉次数
        /// </summary>
        protected DevExpress.XtraEditors.LookUpEdit cbbComplaintCount;

        /// <summary>
        /// Problem-source filter, filled by InitComplaintSource on Load; its int value becomes
        /// ComplaintSourceId.
        /// </summary>
        protected DevExpress.XtraEditors.LookUpEdit cbbComplaintSource;

        /// <summary>
        /// 问题小类
        /// </summary>
        protected DevExpress.XtraEditors.LookUpEdit cbbSmallProblem;

        /// <summary>
        /// 问题大类
        /// </summary>
        protected DevExpress.XtraEditors.LookUpEdit cbbBigProblem;

        /// <summary>
        /// Caption beside cbbProcessStatus.
        /// </summary>
        protected DevExpress.XtraEditors.LabelControl labelControl24;

        /// <summary>
        /// 问题大类
        /// </summary>
        protected DevExpress.XtraEditors.LabelControl lblBigProblem;

        /// <summary>
        /// 查询
        /// </summary>
        protected DevExpress.XtraEditors.SimpleButton btnSearch;
        /// <summary>
        /// 运单号
        /// </summary>
        protected DevExpress.XtraEditors.TextEdit txtWaybillNum;

        /// <summary>
        /// Caption beside cbbComplaintSource.
        /// </summary>
        protected DevExpress.XtraEditors.LabelControl labelControl7;

        /// <summary>
        /// Caption beside cbbSmallProblem.
        /// </summary>
        protected DevExpress.XtraEditors.LabelControl lblSmallProblem;

        /// <summary>
        /// 投诉结束时间
        /// </summary>
        protected DevExpress.XtraEditors.DateEdit dtComplaintEndDate;

        /// <summary>
        /// 至
        /// </summary>
        protected DevExpress.XtraEditors.LabelControl labelControl14;

        /// <summary>
        /// 投诉开始时间
        /// </summary>
        protected DevExpress.XtraEditors.DateEdit dtComplaintStartDate;

        /// <summary>
        /// Caption beside txtWaybillNum.
        /// </summary>
        protected DevExpress.XtraEditors.LabelControl labelControl3;

        /// <summary>
        /// 处理状态
        /// </summary>
        protected DevExpress.XtraEditors.LookUpEdit cbbProcessStatus;

        /// <summary>
        /// 最后回复者
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colLastReplayStation;

        /// <summary>
        /// Shows LastReplyStation codes as text, filled from the LastProcess enum on Load.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbLastReplayStation;
        /// <summary>
        /// Bound to PriorLevel; its name is one of those passed to ColorHelper for the state
        /// column's colouring.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPriorLevel;
        /// <summary>
        /// Filled from the PriorLevel enum on Load.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbPriorLevel;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintCount;
        /// <summary>
        /// Caption beside the start and end date editors.
        /// </summary>
        protected DevExpress.XtraEditors.LabelControl lbComplaintTime;
        /// <summary>
        /// Shows CompleteTime as yyyy-MM-dd HH:mm:ss.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCompleteTime;
        /// <summary>
        /// 客户级别
        /// </summary>
        protected DevExpress.XtraEditors.LookUpEdit cbbPriorLevel;

        /// <summary>
        /// 回复站点
        /// </summary>
        protected DevExpress.XtraEditors.LabelControl lbLastReplayStation;

        /// <summary>
        /// 回复站点
        /// </summary>
        protected DevExpress.XtraEditors.LookUpEdit cbbLastReplayStation;

        /// <summary>
        /// 重置
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnReset;

        /// <summary>
        /// 客户级别
        /// </summary>
        protected DevExpress.XtraEditors.LabelControl lbPriorLevel;

        /// <summary>
        /// Category filter filled from ComplaintProcessCategory; it starts at manageArea on Load
        /// and reset and is sent as StateCagetory.
        /// </summary>
        protected DevExpress.XtraEditors.LookUpEdit cbbProcessCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisUserName;
        /// <summary>
        /// Shows RegisStationCode through the station lookup filled by MdmGridLookUpEditHelper.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colRegisStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbRegisStationCode;
        /// <summary>
        /// Bound to CompanyBranchName.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colOfficeName;
        /// <summary>
        /// Bound to Reminders; shown through gcbbReminders and coloured by
        /// SetRemindersRowCellStyle.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colReminders;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbReminders;
        /// <summary>
        /// Plain text columns for the accepting station's code and name, bound to
        /// BeComplaintStationCode and BeComplaintStationName.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colBeComplaintStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBeComplaintStationName;

        /// <summary>
        /// 处理分类
        /// </summary>
        protected DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
