/*
 * Drives a complaint search screen for a monitoring station, with a filter panel above a paged
 * grid. Load fills every filter lookup and the grid's display lookups. Search, LoadData and
 * SearchData all run SetConditions first, which rebuilds the shared ComplaintProblemCriterion from
 * the controls, and then ask the pager for data. The pager calls pagerControl1_LoadData, which
 * sends that criterion plus the page position as JSON to FindByComplaintMonitorPage. Picking a
 * station in the autocomplete box sets LiabilityStationCode. The grid's operation button raises
 * ComplaintSelected for the current row. Changing complaint type rebinds the big-problem list, and
 * changing big problem rebinds the small-problem list.
 */
using C5.CRM.Client.Common;
using C5.CRM.Common; 
using C5.CRM.Service.Contract.IService; 
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service; 
using C5.Mdm.Service.Contract.Model;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data; 
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.WDGJ.Client.CommonBusiness; 
using C5.Common; 
using C5.Common.Client;
namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcComplaintQueryForMonitorStation : UcBaseControl
    {
        

        /// <summary>
        /// Set only by atxtComplaintStation_ItemSelected and cleared on every text change of the
        /// station box, so free-typed text that was never picked from the list adds no station
        /// filter.
        /// </summary>
        public string LiabilityStationCode { get; set; }
        /// <summary>
        /// Read by pagerControl1_LoadData on every page request, so paging keeps the filters from
        /// the last SetConditions or SetQueryParams call, not the controls' current values.
        /// </summary>
        public ComplaintProblemCriterion ComplaintProblemCriterion { get; set; } 

        /// <summary>
        /// InitializeComponent must run first because the handlers below attach to controls it
        /// creates. Binding the pager to the binding source lets each page it loads fill the grid.
        /// </summary>
        public UcComplaintQueryForMonitorStation()
        {
            
            InitializeComponent();
            GridViewHelper.Readonly(gvComplaintProblem);
            pagerControl1.BindingSource = this.complaintProblemInfoBindingSource;
            pagerControl1.LoadData += pagerControl1_LoadData;
            this.gvComplaintProblem.CustomDrawCell += gvComplaintProblem_CustomDrawCell;
            this.repositoryItemButtonEdit1.ButtonClick += repositoryItemButtonEdit1_ButtonClick;
        }

        /// <summary>
        /// Backing delegate for ComplaintSelected; it stays null until a handler is added.
        /// </summary>
        private event Action<ComplaintProblemInfo> complaintSelected;

        public event Action<ComplaintProblemInfo> ComplaintSelected
        {
            add
            {
                complaintSelected += value;
            }
            remove
            {
                complaintSelected -= value;
            }
        }

        /// <summary>
        /// Ignores a null row, so a click with no usable current item raises nothing.
        /// </summary>
        public void OnComplaintSelected(ComplaintProblemInfo complaintProblemInfo)
        {
            if (complaintProblemInfo != null)
            {
                complaintSelected(complaintProblemInfo);
            }
        }

        /// <summary>
        /// The operation column is bound to StateId, so the cell value is the complaint state. A
        /// state of 60 relabels the row's button "复核并转交"; any other state gets "转交下级站点". Both
        /// labels leave the button enabled. The cast requires StateId to arrive as a boxed int.
        /// </summary>
        void gvComplaintProblem_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name == colOperation.Name)
            {
                ButtonEditViewInfo editViewInfo = (ButtonEditViewInfo)((GridCellInfo)e.Cell).ViewInfo;
                if ((int)e.CellValue == 60)
                {
                    editViewInfo.RightButtons[0].Button.Caption = "复核并转交";
                    editViewInfo.RightButtons[0].Button.Enabled = true;
                    editViewInfo.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                }
                else
                {
                    editViewInfo.RightButtons[0].Button.Caption = "转交下级站点";
                    editViewInfo.RightButtons[0].Button.Enabled = true;
                    editViewInfo.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                }
            }
        }

        [Category("ComplaintQueryType")]
        [Browsable(true)]
        private void UcComplaintQueryForMonitorStation_Load(object sender, EventArgs e)
        {
            // Skips service calls and lookup binding while the control is hosted in the designer.
            if (!this.DesignMode)
            {
                try
                {
                    MdmAutoCompleteHelper.InitManagerDownStationAutoComplete(atxtComplaintStation);

                    CrmComboBoxHelper.InitBigType(cbbBigProblem);
                    CrmComboBoxHelper.InitComplaintSource(cbbComplaintSource); 

                    // Setting the type's EditValue raises cbbComplaintType_EditValueChanged, which
                    // rebinds cbbBigProblem filtered by the selected type. That rebinding can
                    // replace the list bound just above.
                    InitComplaintType();

                    C5.Common.Client.EnumBindHelper.InitLookUpEdit(cbbComplaintCount, typeof(ComplaintCount));
                    C5.Common.Client.EnumBindHelper.InitLookUpEdit(cbbProcessStatus, typeof(ComplaintProcessStatus));
                    C5.Common.Client.EnumBindHelper.InitLookUpEdit(cbbPriorLevel, typeof(PriorLevel));
                    C5.Common.Client.EnumBindHelper.InitLookUpEdit(cbbLastReplayStation, typeof(LastProcess));
                    CrmComboBoxHelper.InitProcessCategoryLookUpEdit(cbbProcessCategory, typeof(ComplaintProcessCategory), false);
                    // Starts the process-category filter at ValidProcessCatagory rather than an
                    // "all" entry; btnReset_Click restores the same value.
                    this.cbbProcessCategory.EditValue = (int)ComplaintProcessCategory.ValidProcessCatagory;


                    // The grid's lookup editors translate stored IDs and enum values into display
                    // text for their columns.
                    CrmComboBoxHelper.InitComplaintSource(gccbComplaintSource); 
                    // 问题大类 
                    CrmComboBoxHelper.InitBigType(gccbBusinessBigProblemId);
                    // 问题小类 
                    CrmComboBoxHelper.InitSmallType(gccbBusinessSmallProblemId);
  
                    C5.Common.Client.EnumBindHelper.InitLookUpEdit(this.luJcg, typeof(Jcg),true);
 
                   // 预警原因 
                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gccbReminders, typeof(RemindersType)); 
                    // 根据枚举类型，初始化下拉框 ，最后回复网点
                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gccbLastReplayStation, typeof(LastProcess));
                    // 投诉处理状态 
                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gccbStateId, typeof(ComplaintProcessStatus));

                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gccbComplaintType, typeof(ComplaintType));

                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gccbPriorLevel, typeof(PriorLevel));
                    MdmGridLookUpEditHelper.InitStation(gccbStation);
                    MdmGridLookUpEditHelper.InitStation(gccbRegisStationCode);

                    // Ties the start and end date editors together. The object is not kept;
                    // btnReset_Click builds another one with the same arguments to reapply the
                    // defaults.
                    DateEditTimeController dateEditController = new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 30);

                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// Lists every ComplaintType value except TindoPacking, puts the shared "all" entry at
        /// index 0, binds Key as the value and Value as the text, then selects the "all" entry.
        /// After the insert the list is never empty, so the selection always runs.
        /// </summary>
        private void InitComplaintType()
        {
            List<EnumComBoxInfo> dataSource = new List<EnumComBoxInfo>();
            foreach (EnumDescription description in EnumDescription.GetFieldTexts(typeof(ComplaintType)))
            {
                if (description.FieldName != ComplaintType.TindoPacking.ToString())
                {
                    dataSource.Add(new EnumComBoxInfo() { Key = description.EnumValue, Value = description.EnumDisplayText });
                }
            }
            EnumComBoxInfo boxInfo = new EnumComBoxInfo() { Key = ComboCommonValue.ComboAllKey, Value = ComboCommonValue.ComboAllValue };
            dataSource.Insert(0, boxInfo);
            this.cbbComplaintType.Properties.DataSource = dataSource;
            this.cbbComplaintType.Properties.ValueMember = "Key";
            this.cbbComplaintType.Properties.DisplayMember = "Value";
            cbbComplaintType.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", ""));
            if (dataSource.Count > 0)
            {
                this.cbbComplaintType.EditValue = dataSource[0].Key;
                this.cbbComplaintType.ItemIndex = 0;
            }
        }

        #region 网点自动完成事件

        /// <summary>
        /// Turns the station box's triggers on or off around the programmatic text write in
        /// atxtComplaintStation_ItemSelected.
        /// </summary>
        private void SetTriggersState(bool state)
        {
            this.atxtComplaintStation.TriggersEnabled = state;

        }

        /// <summary>
        /// Any text change, typed or programmatic, drops the stored row and station code.
        /// </summary>
        private void atxtComplaintStation_EditValueChanged(object sender, EventArgs e)
        {
            this.atxtComplaintStation.Tag = null;
            this.LiabilityStationCode = null;
        }

        /// <summary>
        /// Expects a DataRowView with AREA_NAME for display and SRG_ORG_CODE for the filter code;
        /// any other object is ignored.
        /// </summary>
        private void atxtComplaintStation_ItemSelected(object obj)
        {
            DataRowView row = obj as DataRowView;
            if (row != null)
            {
                SetTriggersState(false);
                // This text write raises TextChanged, which clears Tag and LiabilityStationCode.
                // They must therefore be assigned after it, or the selection would be wiped
                // immediately.
                this.atxtComplaintStation.Text = row["AREA_NAME"] as string;
                this.atxtComplaintStation.Tag = row;
                this.LiabilityStationCode = row["SRG_ORG_CODE"] as string;
                SetTriggersState(true);
            }
        }

        #endregion

        /// <summary>
        /// Rebuilds the criterion from the controls before reloading. Without that step the pager
        /// would query with the previous filters.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.ShowProgress("检索中...");
                this.SetConditions();

                this.pagerControl1.ReLoadData();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                this.HideProgress();
            }
        }

        /// <summary>
        /// Same steps as the search button but without the progress indicator or exception
        /// handling, so failures reach the caller.
        /// </summary>
        public void LoadData()
        {
            this.SetConditions();

            this.pagerControl1.ReLoadData();
        }

        /// <summary>
        /// Like the search button, but asks the pager for RefreshData instead of ReLoadData.
        /// </summary>
        public void SearchData()
        {
            try
            {
                this.ShowProgress("检索中...");
                this.SetConditions();

                this.pagerControl1.RefreshData();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                this.HideProgress();
            }
        }

        /// <summary>
        /// Pager callback; totalRecords must be assigned on every path. With pageIndex 2 and the
        /// designer's pageSize 15, the request holds PageIndex 2, PageSize 15 and the current
        /// criterion. A null response or an exception falls through to 0 records and a null list.
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {

                string criterion = null;
                var pageCriterion = new PageCriterion<ComplaintProblemCriterion>()
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Criterion = this.ComplaintProblemCriterion
                };
                criterion = JsonConvert.SerializeObject(pageCriterion);
                var pageData = JsonConvert.DeserializeObject<PageData<ComplaintProblemInfo>>(
                    ServiceInvoker.Invoke<IComplaintConsultService, string>(service => service.FindByComplaintMonitorPage(criterion), C5.Common.ModuleName.CRM));
                if (pageData != null)
                {
                    totalRecords = pageData.TotalRecords;

                    if (pageData.DataBody != null && pageData.DataBody.Count > 0)
                    {
                        // Every returned row is tagged with the logged-in user's station before
                        // binding, so later handlers can read it from the selected row.
                        for (int i = 0; i < pageData.DataBody.Count; i++)
                        {
                            // 赋值当前网点 
                            pageData.DataBody[i].MonitorStationCode = AuthManager.AuthUserInfo.StationId;
                        }
                    }

                    return pageData.DataBody;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// Only the two dates survive the next search, because SetConditions replaces the criterion
        /// with values read from the controls.
        /// </summary>
        public void SetQueryParams(ComplaintProblemCriterion criterion)
        {
            this.dtComplaintStartDate.EditValue = criterion.ComplaintStartTime;
            this.dtComplaintEndDate.EditValue = criterion.ComplaintEndTime;
            this.ComplaintProblemCriterion = criterion;
        }

        /// <summary>
        /// Builds a fresh criterion on each call. Each (int) cast requires the matching lookup to
        /// hold a boxed int, so every lookup must have a selection such as its "all" entry.
        /// </summary>
        private void SetConditions()
        {
            this.ComplaintProblemCriterion = new ComplaintProblemCriterion();
            // Whitespace-only input becomes null (no filter); " ab12 " becomes "AB12".
            ComplaintProblemCriterion.WaybillNo = string.IsNullOrWhiteSpace(this.txtWaybillNum.Text) ? null : this.txtWaybillNum.Text.Trim().ToUpper();
            ComplaintProblemCriterion.BigProblemId = (int)this.cbbBigProblem.EditValue;
            ComplaintProblemCriterion.SmallProblemId = (int)this.cbbSmallProblem.EditValue;
            ComplaintProblemCriterion.StateId = (int)this.cbbProcessStatus.EditValue;
            ComplaintProblemCriterion.ComplaintSourceId = (int)this.cbbComplaintSource.EditValue;
            ComplaintProblemCriterion.ComplaintCount = (int)this.cbbComplaintCount.EditValue;
            ComplaintProblemCriterion.ComplaintType = (int)this.cbbComplaintType.EditValue;
            ComplaintProblemCriterion.PriorLevel = (int)this.cbbPriorLevel.EditValue;
            ComplaintProblemCriterion.LastReplyStation = (int)this.cbbLastReplayStation.EditValue;
            ComplaintProblemCriterion.StateCagetory = (int)this.cbbProcessCategory.EditValue;
            ComplaintProblemCriterion.Jcg = (int)this.luJcg.EditValue;
            ComplaintProblemCriterion.ComplaintStartTime = ConvertToQuestionMark.ConvertDateEditValue(this.dtComplaintStartDate);
            // The end date is widened to the last moment of its day so complaints made on that day
            // still match.
            ComplaintProblemCriterion.ComplaintEndTime = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(this.dtComplaintEndDate);
            if (!string.IsNullOrEmpty(LiabilityStationCode))
            {
                // The code is wrapped in commas, so "S01" is sent as ",S01,".
                ComplaintProblemCriterion.ParentStationCode = "," + this.LiabilityStationCode + ",";
            }
            ComplaintProblemCriterion.CurrentStationType = AuthManager.AuthUserInfo.StationType;
        }

        /// <summary>
        /// Raises ComplaintSelected for the binding source's current row, then returns focus to the
        /// grid.
        /// </summary>
        void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (complaintProblemInfoBindingSource.Current != null)
            {
                OnComplaintSelected(complaintProblemInfoBindingSource.Current as ComplaintProblemInfo);
                this.FocusGrid();
            }
        }

        /// <summary>
        /// 重置表格焦点
        /// </summary>
        public void FocusGrid()
        {
            this.gvComplaintProblem.Focus();
        }

        /// <summary>
        /// Each lookup goes back to its first item, the "all" entry where one was inserted. Small
        /// problem is not set here; it is rebound when the big-problem change cascades. Clearing
        /// the station text also clears LiabilityStationCode through TextChanged.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            this.cbbBigProblem.ItemIndex = 0;
            this.cbbComplaintSource.ItemIndex = 0;
            this.cbbComplaintCount.ItemIndex = 0;
            this.cbbProcessStatus.ItemIndex = 0;
            this.cbbComplaintType.ItemIndex = 0;
            this.cbbPriorLevel.ItemIndex = 0;
            this.luJcg.ItemIndex = 0;
            this.cbbLastReplayStation.ItemIndex = 0;
            this.cbbProcessCategory.EditValue = (int)ComplaintProcessCategory.ValidProcessCatagory;
            txtWaybillNum.Text = string.Empty;
            atxtComplaintStation.Text = string.Empty;
            new DateEditTimeController(this.dtComplaintStartDate, this.dtComplaintEndDate, 7, 30);
        }

        #region 选择事件 
        /// <summary>
        /// Rebinds big problems for the selected complaint type; Convert.ToInt32 turns a null
        /// EditValue into 0.
        /// </summary>
        private void cbbComplaintType_EditValueChanged(object sender, EventArgs e)
        {
            CrmComboBoxHelper.InitBigType(cbbBigProblem, BusinessType.COMPLAINT, Convert.ToInt32(cbbComplaintType.EditValue), true);
        }

        private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // Skips the rebind when the value is null or not an int, which can happen while the
            // big-problem list itself is being rebound.
            if (cbbBigProblem.EditValue is int)
                CrmComboBoxHelper.InitSmallType(cbbSmallProblem, (int)cbbBigProblem.EditValue, true);
        }
        #endregion

        /// <summary>
        /// Colouring is delegated to ColorHelper: state, last-reply, priority and type cells first,
        /// then the reminders styling.
        /// </summary>
        private void gvComplaintProblem_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            ColorHelper.SetRowCellStyle(e, colComplaintState.Name, colLastReplayStation.Name, colPriorLevel.Name, colComplaintType.Name, gvComplaintProblem);
            ColorHelper.SetRemindersRowCellStyle(e, gvComplaintProblem);
        }
    }
}
