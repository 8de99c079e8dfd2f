/*
 * Runs the upgraded-complaint query panel: a set of search filters above a read-only, paged
 * complaint grid. The constructor binds the pager to the grid's binding source and wires cell
 * drawing, the row button and the registration-station autocomplete. It also shows or enables the
 * export and all-data controls according to the logged-in station type. The load handler fills the
 * filter lookups and grid repository editors, sets default date and time bounds, and records the
 * current station type. Picking a station stores its code in RegisterStationCode, and typing
 * clears it. Searching enforces a 90-day complaint date span before querying.
 */
using C5.CRM.Client.Common;
using C5.CRM.Client.ComplaintConsult.Forms;
using C5.CRM.Client.ComplaintConsult.UserControls.VieModel;
using C5.CRM.Client.Config;
using C5.CRM.Client.Service.ComplaintService;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using C5.Common.Entity;
using C5.Common.Client;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcUpgradeComplaintQuery : UcBaseControl
    {
        #region 字段
        /// <summary>
        /// 挂件代理点代码
        /// </summary>
        private string _registerStationCode;

        private ComplaintProblemCriterion _complaintProblemCriterion;

        /// <summary>
        /// Raised only through OnComplaintSelected, and only with a non-null complaint.
        /// </summary>
        public event Action<ComplaintProblemInfo> ComplaintSelected;

        /// <summary>
        /// Filled from AuthManager.AuthUserInfo.StationType during the load handler; before that it
        /// stays null.
        /// </summary>
        private string currentStationType;

        private string strErrMsg = string.Empty;
        #endregion

        #region 控件
        private IContainer components;
        /// <summary>
        /// Its BindingSource is set to complaintProblemInfoBindingSource in the constructor, and
        /// its LoadData event is handled by pagerControl1_LoadData.
        /// </summary>
        private PagerControl pagerControl1;
        private BindingSource complaintProblemInfoBindingSource;
        private GroupControl groupControl1;
        private GridControl gridControl2;
        private GridView gvComplaintProblem;
        private GridColumn colRegisterCode;
        private GridColumn colJobNo;
        private GridColumn colComplaintType;
        private RepositoryItemLookUpEdit gccbComplaintType;
        private GridColumn colComplaintSourceId;
        private GridColumn colBusinessBigProblemId;
        private GridColumn colBusinessSmallProblemId;
        private GridColumn colComplaintTime;
        private GridColumn colPointOrderTime;
        private GridColumn colAcceptUserName;
        /// <summary>
        /// The cell value in this column is read as a process status in
        /// gvComplaintProblem_CustomDrawCell to choose the button caption.
        /// </summary>
        private GridColumn colOperation;
        /// <summary>
        /// Its ButtonClick is wired to repositoryItemButtonEdit1_ButtonClick in the constructor.
        /// </summary>
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private RepositoryItemLookUpEdit gccbBusinessTypeCode;
        private RepositoryItemLookUpEdit gccbComplaintSource;
        private RepositoryItemLookUpEdit gccbBusinessBigProblemId;
        private RepositoryItemLookUpEdit gccbBusinessSmallProblemId;
        private GridColumn colComplaintState;
        private RepositoryItemLookUpEdit gccbStateId;
        private GridColumn colComplaintCount;
        protected LabelControl labelControl9;
        protected LookUpEdit cbbComplaintCount;
        protected LookUpEdit cbbComplaintSource;
        protected LookUpEdit cbbSmallProblem;
        protected LookUpEdit cbbBigProblem;
        protected LabelControl labelControl24;
        protected LabelControl lblBigProblem;
        protected SimpleButton btnSearch;
        protected TextEdit txtWaybillNum;
        protected LabelControl labelControl5;
        protected LabelControl labelControl7;
        protected LabelControl lblSmallProblem;
        protected DateEdit dtCompliantCompleteEndDate;
        protected DateEdit dtCompliantCompleteStartDate;
        protected DateEdit dtComplaintEndDate;
        protected LabelControl labelControl14;
        protected DateEdit dtComplaintStartDate;
        protected LabelControl labelControl3;
        protected LookUpEdit cbbProcessStatus;
        protected AutoCompleteTextBox autoRegisterStation;
        private GridColumn colLastReplayStation;
        private RepositoryItemLookUpEdit gccbLastReplayStation;
        private GridColumn colPriorLevel;
        private RepositoryItemLookUpEdit gccbPriorLevel;
        private RepositoryItemLookUpEdit gccbComplaintCount;
        protected LabelControl lbCompleteTime;
        protected LabelControl lbComplaintTime;
        private GridColumn colCompleteTime;
        protected TextEdit txtRegisterCode;
        protected LabelControl lbRegisterCode;
        protected LabelControl lbPriorLevel;
        protected LookUpEdit cbbPriorLevel;
        protected LabelControl lbLastReplayStation;
        protected LookUpEdit cbbLastReplayStation;
        private SimpleButton btnReset;
        protected LabelControl labelControl1;
        protected LookUpEdit cbbTimeOut;
        private GridColumn colTimeOut;
        private GridColumn colTypeCode;
        protected LookUpEdit cbbProcessCategory;
        protected LabelControl labelControl2;
        private GridColumn colRegisUserName;
        private GridColumn colRegisStationCode;
        private RepositoryItemLookUpEdit gccbRegisStationCode;
        protected LabelControl labelControl4;
        private GridColumn colLastReplyTime;
        private TimeEdit teComplaintEndTime;
        private TimeEdit teComplaintStartTime;
        private TimeEdit teCompleteEndTime;
        private TimeEdit teCompleteStartTime;
        private GridColumn colProcessTime;
        protected LookUpEdit cbbRegisterCode;
        protected LabelControl labelControl6;
        private CheckEdit chkMyRegister;
        private GridColumn colReminders;
        private RepositoryItemLookUpEdit gccbReminders;
        private LookUpEdit cbbAppealStatus;
        private LookUpEdit cbbRemindersStatus;
        private LabelControl labelControl12;
        private LabelControl labelControl11;
        private GridColumn colAppealStatus;
        private RepositoryItemLookUpEdit gcbbAppealStatus;
        private LabelControl labelControl13;
        protected AutoCompleteTextBox atxtOfficeCode;
        private GridColumn colOfficeName;
        private GridColumn colLastReplyStationCode;
        private GridColumn colLastReplyStationType;
        protected SimpleButton btnDataExprot;
        private LookUpEdit luDecisionResult;
        private LabelControl labelControl8;
        private GridColumn colDecisionResult;
        private RepositoryItemLookUpEdit rpiDecisionResult;
        private GridColumn colLastProcessOrg;
        protected TextEdit txtCustomerTel;
        protected LabelControl lblCustomerTel;
        private GridColumn colCustomerTel;
        protected SimpleButton btnComplaintDataImport;
        private LookUpEdit luIsTwiceComplaint;
        private LabelControl labelControl15;
        protected AutoCompleteTextBox txtBeComplaintOrgCode;
        private LabelControl labelControl10;
        private GridColumn colIsTwiceComplaint;
        private RepositoryItemLookUpEdit rpiIsTwiceComplaint;
        protected TextEdit txtMaxGoodsValue;
        protected LabelControl labelControl16;
        protected TextEdit txtMinGoodsValue;
        protected LabelControl lblGoodsValue;
        protected LabelControl labelControl17;
        /// <summary>
        /// Enabled only when the logged-in station type is HEAD.
        /// </summary>
        private CheckEdit chkAllUpgrageData;
        /// <summary>
        /// Filled by InitLastStationType from LastTreaterType, without an "all" entry.
        /// </summary>
        private CheckedComboBoxEdit ccbeLastStaionType;
        protected LookUpEdit cbbComplaintSignType;
        protected LabelControl lblComplaintSignType;
        private CheckEdit chkPedestrian;
        private GridColumn gridColumn1;
        protected SimpleButton btnExportData;
        private GridColumn gridColumn2;
        private RepositoryItemLookUpEdit gccbClaimState;
        private CheckEdit ckClaim;
        protected LabelControl lblDutyReplyType;
        protected LookUpEdit cbbDutyReplyType;
        private GridColumn colDeliveryEmpCode;
        private GridColumn colDeliveryEmpName;
        private GridColumn colDeliveryEmpMobile;
        protected LookUpEdit cbbRegisterUserCode;
        protected LabelControl lblRegisterUserCode;
        private GridColumn colCountdown;
        private GridColumn colOrderTagName;
        private GridColumn colOrderChannelName;
        protected LabelControl labelControl18;
        protected LookUpEdit cbbOrderTag;
        protected LabelControl labOrderChannel;
        protected LookUpEdit cbbOrderChannel;
        protected SimpleButton btnPostTransferDataExport;
        #endregion

        /// <summary>
        /// 挂起代理点
        /// </summary>
        public String RegisterStationCode
        {
            get { return _registerStationCode; }
            set { _registerStationCode = value; }
        }

        /// <summary>
        /// 投诉信息
        /// </summary>
        public ComplaintProblemCriterion ComplaintProblemCriterion
        {
            get
            {
                return _complaintProblemCriterion;
            }
            set
            {
                _complaintProblemCriterion = value;
            }
        }

        /// <summary>
        /// 当前登录网点类型
        /// </summary>
        public string CurrentStationType
        {
            get { return currentStationType; }
            set { currentStationType = value; }
        }

        #region 窗体初始化
        /// <summary>
        /// Builds the designer controls first, because every later line configures or subscribes to
        /// them.
        /// </summary>
        public UcUpgradeComplaintQuery()
        {
            InitializeComponent();
            // The grid is made read-only, and alternating row appearance is turned off.
            GridViewHelper.Readonly(gvComplaintProblem);
            gvComplaintProblem.OptionsView.EnableAppearanceEvenRow = false;
            gvComplaintProblem.OptionsView.EnableAppearanceOddRow = false;
            // Attaching the binding source lets the pager drive the grid's rows page by page.
            pagerControl1.BindingSource = complaintProblemInfoBindingSource;
            pagerControl1.LoadData += pagerControl1_LoadData;
            gvComplaintProblem.CustomDrawCell += gvComplaintProblem_CustomDrawCell;
            repositoryItemButtonEdit1.ButtonClick += repositoryItemButtonEdit1_ButtonClick;
            autoRegisterStation.ItemSelected += autoRegisterStation_ItemSelected;
            autoRegisterStation.EditValueChanged += autoRegisterStation_EditValueChanged;
            // The second assignment decides the final visibility: export is shown for HEAD,
            // REGION_MANAGE and MANAGE_AREA stations.
            this.btnDataExprot.Visible = AuthManager.AuthUserInfo.StationType == C5.Common.StationType.HEAD;
            this.btnDataExprot.Visible = AuthManager.AuthUserInfo.StationType == C5.Common.StationType.HEAD || AuthManager.AuthUserInfo.StationType == C5.Common.StationType.REGION_MANAGE || C5.Common.StationType.MANAGE_AREA == AuthManager.AuthUserInfo.StationType;
            this.chkAllUpgrageData.Enabled = AuthManager.AuthUserInfo.StationType == C5.Common.StationType.HEAD;
        }

        #region 加载下拉列表
        /// <summary>
        /// Fills the filter and grid lookups and sets the initial filter values; any exception is
        /// passed to CommonUI.HandleUIException, so later initialisation steps are skipped.
        /// </summary>
        [Browsable(true), Category("ComplaintQueryType")]
        private void UcBackComplaintQuery_Load(object sender, EventArgs e)
        {
            try
            {
                // 登记网点
                MdmAutoCompleteHelper.InitUpProvinceDownStationAutoComplete(autoRegisterStation);
                // 大类
                CrmComboBoxHelper.InitBigType(cbbBigProblem);
                // 来源
                CrmComboBoxHelper.InitComplaintSource(cbbComplaintSource, ComplaintType.VALUE_ADDED_COMPLAINT, true);

                // Each enum-bound editor lists the described fields of the given enum type.
                EnumBindHelper.InitLookUpEdit(cbbComplaintCount, typeof(ComplaintCount));
                EnumBindHelper.InitLookUpEdit(cbbProcessStatus, typeof(ComplaintProcessStatus));
                EnumBindHelper.InitLookUpEdit(cbbPriorLevel, typeof(PriorLevel));
                EnumBindHelper.InitLookUpEdit(cbbLastReplayStation, typeof(LastProcess));
                EnumBindHelper.InitLookUpEdit(cbbTimeOut, typeof(TimeOutType));
                EnumBindHelper.InitRepositoryItemLookUpEdit(rpiDecisionResult, typeof(DecisionResult));
                // Uses the local helper because a checked combo box needs its own item binding.
                InitLastStationType(ccbeLastStaionType, typeof(LastTreaterType));
                EnumBindHelper.InitLookUpEdit(cbbRemindersStatus, typeof(ReminderTagType));
                EnumBindHelper.InitLookUpEdit(cbbAppealStatus, typeof(AppealStatusType));
                CrmComboBoxHelper.InitProcessCategoryLookUpEdit(cbbProcessCategory, typeof(ComplaintProcessCategory), true);
                // Preselects a fixed category key after the lookup is filled; the key has to exist
                // in that list to show as selected.
                cbbProcessCategory.EditValue = 10;

                // Repository editors translate the stored ids in grid cells into display text.
                CrmComboBoxHelper.InitComplaintSource(gccbComplaintSource);
                CrmComboBoxHelper.InitBigType(gccbBusinessBigProblemId);
                CrmComboBoxHelper.InitSmallType(gccbBusinessSmallProblemId);

                //出发省份
                MdmAutoCompleteHelper.InitProvinceAutoComplete(atxtOfficeCode);
                // Lists back-office staff for value-added complaints, with the extra flag set to
                // true.
                CrmComboBoxHelper.InitBackStaffByComplaint(cbbRegisterCode, true, ComplaintType.VALUE_ADDED_COMPLAINT);

                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbLastReplayStation, typeof(LastProcess));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbStateId, typeof(ComplaintProcessStatus));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbComplaintType, typeof(ComplaintType));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbBusinessTypeCode, typeof(BusinessType));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbPriorLevel, typeof(PriorLevel));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbAppealStatus, typeof(AppealStatusType));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbClaimState, typeof(ClaimState));
                EnumBindHelper.InitLookUpEdit(luIsTwiceComplaint, typeof(IsTwiceComplaint));
                EnumBindHelper.InitRepositoryItemLookUpEdit(rpiIsTwiceComplaint, typeof(IsTwiceComplaint));

                // The complained-about organisation can be any station, while the departure
                // province box is limited to provinces.
                MdmAutoCompleteHelper.InitStationAutoComplete(txtBeComplaintOrgCode);

                MdmGridLookUpEditHelper.InitStation(gccbRegisStationCode);
                EnumBindHelper.InitLookUpEdit(luDecisionResult, typeof(DecisionResult), true);

                // Runs after the earlier InitBigType call on the same editor, so this setup, with
                // business-problem type, level 3 and flag true, is the one left in place.
                CrmComboBoxHelper.InitBigType(cbbBigProblem, BusinessType.BUSINESS_PROBLEM, 3, true);

                EnumBindHelper.InitLookUpEdit(cbbOrderTag, typeof(OrderTag));
                CrmComboBoxHelper.InitOrderChannel(cbbOrderChannel);
                #region 投诉日期初始化时间

                // Pairs the complaint start and end date editors with the values 7 and 90; the
                // same call is made for the completion dates.
                new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 90);
                new DateEditTimeController(dtCompliantCompleteStartDate, dtCompliantCompleteEndDate, 7, 90);

                // The time editors give the day bounds, and the completion date texts are then
                // blanked so that filter starts empty.
                InitTimeControl();
                this.dtCompliantCompleteStartDate.Text = this.dtCompliantCompleteEndDate.Text = null;
                #endregion
                ///初始化当前登录网点
                CurrentStationType = AuthManager.AuthUserInfo.StationType;

                BandingHelper.InitComplaintSignType(cbbComplaintSignType);
                // Repeats the constructor's export visibility rule for HEAD, REGION_MANAGE and
                // MANAGE_AREA.
                this.btnDataExprot.Visible = AuthManager.AuthUserInfo.StationType == C5.Common.StationType.HEAD || AuthManager.AuthUserInfo.StationType == C5.Common.StationType.REGION_MANAGE || C5.Common.StationType.MANAGE_AREA == AuthManager.AuthUserInfo.StationType;

                EnumBindHelper.InitLookUpEdit(cbbDutyReplyType, typeof(UpgradeComplaintReplyDuty), true);
                // Fills the registering-user filter with the same staff source as cbbRegisterCode.
                CrmComboBoxHelper.InitBackStaffByComplaint(cbbRegisterUserCode, true, ComplaintType.VALUE_ADDED_COMPLAINT);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Rebuilds the checked combo's data from an enum's field texts, using Key as the value and
        /// Value as the display text.
        /// </summary>
        private void InitLastStationType(CheckedComboBoxEdit checkedComboBoxEdit, Type type, bool addAll = false)
        {
            try
            {
                checkedComboBoxEdit.Properties.Items.Clear();
                // Every enum field text becomes one EnumComBoxInfo entry, kept in enum order.
                List<EnumComBoxInfo> idAndName = EnumDescription.GetFieldTexts(type).Select(p => new EnumComBoxInfo(p)).ToList();
                if (addAll)
                {
                    // When addAll is true, the shared "all" key and value are placed first, so the
                    // list holds one more entry than the enum has fields.
                    EnumComBoxInfo all = new EnumComBoxInfo()
                    {
                        Key = C5.Common.ComboCommonValue.ComboAllKey,
                        Value = C5.Common.ComboCommonValue.ComboAllValue,
                    };
                    idAndName.Insert(0, all);
                }

                // An enum with no field texts and no "all" entry leaves the editor with its items
                // cleared and no data source.
                if (idAndName.Count <= 0)
                {
                    return;
                }

                checkedComboBoxEdit.Properties.DataSource = idAndName;
                //设置默认显示
                checkedComboBoxEdit.Properties.ValueMember = "Key";
                checkedComboBoxEdit.Properties.DisplayMember = "Value";
                // Places the caret at the start of the text.
                checkedComboBoxEdit.SelectionStart = 0;
            }
            catch (Exception ex)
            {
                // On failure the data source is dropped, so the editor shows nothing instead of a
                // partial list.
                checkedComboBoxEdit.Properties.DataSource = null;
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion 初始化下拉数据选择
        #endregion

        /// <summary>
        /// 投诉日期初始化时间
        /// </summary>
        private void InitTimeControl()
        {
            // Start times 00:00 and end times 23:59 make each date range cover whole days.
            this.teComplaintStartTime.EditValue = "00:00";
            this.teComplaintEndTime.EditValue = "23:59";
            this.teCompleteStartTime.EditValue = "00:00";
            this.teCompleteEndTime.EditValue = "23:59";
        }

        #region 控件事件
        /// <summary>
        /// Forwards a chosen complaint to ComplaintSelected subscribers; a null complaint is
        /// ignored.
        /// </summary>
        public void OnComplaintSelected(ComplaintProblemInfo complaintProblemInfo)
        {
            if (complaintProblemInfo != null)
            {
                this.ComplaintSelected(complaintProblemInfo);
            }
        }

        /// <summary>
        /// Any text change discards the previously selected row and code, so a typed name never
        /// keeps a stale station code.
        /// </summary>
        private void autoRegisterStation_EditValueChanged(object sender, EventArgs e)
        {
            //防止未选中下拉时用户填写集客工单需触发挂起操作
            autoRegisterStation.Tag = null;
            RegisterStationCode = null;
        }

        private void SetRegisterStationTriggersState(bool state)
        {
            this.autoRegisterStation.TriggersEnabled = state;
        }
        /// <summary>
        /// Handles a row chosen from the station autocomplete, passed in as a DataRowView.
        /// </summary>
        private void autoRegisterStation_ItemSelected(object obj)
        {
            // Anything that is not a DataRowView is ignored, and the current selection stays as it
            // is.
            var temp = obj as DataRowView;
            if (temp != null)
            {
                //限制重新触发
                SetRegisterStationTriggersState(false);
                // Writing the text can raise EditValueChanged, which clears Tag and
                // RegisterStationCode, so both are set only after this line.
                autoRegisterStation.Text = temp["STATION_NAME"] as string;
                //挂起下拉行
                autoRegisterStation.Tag = temp;

                // Stores the code, for example the STATION_CODE of the picked row, while the box
                // shows its STATION_NAME.
                RegisterStationCode = temp["STATION_CODE"] as string;
                //开启触发
                SetRegisterStationTriggersState(true);
            }
        }

        /// <summary>
        /// Draws the operation column's button with a caption that depends on the row's process
        /// status.
        /// </summary>
        private void gvComplaintProblem_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name == "colOperation")
            {
                // The cell's view info is cast so the first right-side button can be changed
                // before it is painted.
                ButtonEditViewInfo buttonEditViewInfo = (ButtonEditViewInfo)((GridCellInfo)e.Cell).ViewInfo;
                // Processing and rejudge statuses get the "处理" caption; every other status gets
                // "查看".
                if ((int)e.CellValue == (int)ComplaintProcessStatus.COMPLAINT_PROCESS_PROCESSING || (int)e.CellValue == (int)ComplaintProcessStatus.COMPLAINT_PROCESS_REJUDGE)
                {
                    buttonEditViewInfo.RightButtons[0].Button.Caption = "处理";
                }
                else
                {
                    buttonEditViewInfo.RightButtons[0].Button.Caption = "查看";
                }
                // The button is forced enabled and normal for every row, so it stays clickable
                // even though the grid is read-only.
                buttonEditViewInfo.RightButtons[0].Button.Enabled = true;
                buttonEditViewInfo.RightButtons[0].State = ObjectState.Normal;
            }
        }
        #endregion

        /// <summary>
        /// Checks the complaint date span, then starts the search.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The span check runs only when both dates have text; if either is empty the search
            // goes ahead.
            if (!string.IsNullOrEmpty(this.dtComplaintStartDate.Text) && !string.IsNullOrEmpty(this.dtComplaintEndDate.Text))
            {
                DateTime startTime = Convert.ToDateTime(this.dtComplaintStartDate.Text);
                // The start plus 90 days is the limit: an end date exactly 90 days after the start
                // passes, and 91 days shows the message and stops. Text that Convert.ToDateTime
                // cannot parse throws here.
                if (Convert.ToDateTime(this.dtComplaintEndDate.Text) > startTime.AddDays(90))
                {
                    CommonUI.ShowMessageBox("投诉日期超过90天，请输入小于90天！");
                    return;
                }
            }

            // Reached only when the span check passes or is skipped.
            SearchReData();
        }

        /// <summary>
        /// Public entry point for refreshing the grid from outside the control.
        /// </summary>
        public void LoadData()
        {
            // Conditions are set before the pager reloads, so the reload uses the current filters.
            SetConditions();
            pagerControl1.ReLoadData();
        }
    }
}
