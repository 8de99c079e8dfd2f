/*
 * Builds a DevExpress query panel for complaint records, with filter editors above a grid that is
 * filled page by page through a pager bound to a binding source. Callers start a load in one of
 * two ways: FindComliantProcessData records a list and a notice flag, and StationComplaintLoadData
 * stores a criterion and presets two filters. Both then ask the pager to reload instead of
 * querying themselves, and the constructor routes the pager's LoadData event to this control's
 * handler. The liability-station auto-complete box keeps its Tag and the LiabilityStationCode
 * property in step with the user's pick and clears both when the text changes. SetControlVisiable
 * switches a fixed subset of the filter editors on or off together.
 */
#region Namespace Imports
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using C5.CRM.Service.Contract.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
#endregion
namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    /// <summary>
    /// 网点投诉件查询
    /// </summary>
    public partial class UcStationGeneralComplaintQuery :UcBaseControl
    {
        #region Fields
        /// <summary>
        /// Pager for the main list. The constructor gives it complaintProblemInfoBindingSource and
        /// subscribes pagerControl1_LoadData to its LoadData event. The public load methods below
        /// only set state and call ReLoadData, so that subscription has to stay in place for them
        /// to show anything.
        /// </summary>
        private PagerControl pagerControl1;
        private System.Windows.Forms.BindingSource complaintProblemInfoBindingSource;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// gridControl2 with its view gvComplaintProblem is the on-screen result list whose look
        /// and selection behaviour the constructor sets.
        /// </summary>
        private GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComplaintProblem;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisterCode;
        private DevExpress.XtraGrid.Columns.GridColumn colJobNo;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintType;
        private RepositoryItemLookUpEdit gccbComplaintType;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintSourceId;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessBigProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessSmallProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintTime;
        private DevExpress.XtraGrid.Columns.GridColumn colPointOrderTime;
        private DevExpress.XtraGrid.Columns.GridColumn colAcceptUserName;
        /// <summary>
        /// Operation column; the constructor wires the ButtonClick of its button editor,
        /// repositoryItemButtonEdit1, and makes editors open on mouse down so the button reacts to
        /// a single click.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colOperation;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private RepositoryItemLookUpEdit gccbBusinessTypeCode;
        private RepositoryItemLookUpEdit gccbComplaintSource;
        private RepositoryItemLookUpEdit gccbBusinessBigProblemId;
        private RepositoryItemLookUpEdit gccbBusinessSmallProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintState;
        private RepositoryItemLookUpEdit gccbStateId;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintCount;//投诉件次数
        #endregion
        #region Controls
        protected DevExpress.XtraEditors.LabelControl labelControl9;
        protected DevExpress.XtraEditors.LookUpEdit cbbComplaintCount;
        protected DevExpress.XtraEditors.LookUpEdit cbbComplaintSource;
        protected DevExpress.XtraEditors.LookUpEdit cbbSmallProblem;
        protected DevExpress.XtraEditors.LookUpEdit cbbBigProblem;
        protected DevExpress.XtraEditors.LabelControl labelControl24;
        protected DevExpress.XtraEditors.LabelControl lblBigProblem;
        protected DevExpress.XtraEditors.SimpleButton btnSearch;
        protected DevExpress.XtraEditors.LabelControl labelControl5;
        protected DevExpress.XtraEditors.LabelControl labelControl7;
        protected DevExpress.XtraEditors.LabelControl lblSmallProblem;
        protected DevExpress.XtraEditors.DateEdit dtCompliantCompleteEndDate;
        protected DevExpress.XtraEditors.DateEdit dtCompliantCompleteStartDate;
        protected DevExpress.XtraEditors.DateEdit dtComplaintEndDate;
        protected DevExpress.XtraEditors.LabelControl labelControl14;
        protected DevExpress.XtraEditors.DateEdit dtComplaintStartDate;
        protected DevExpress.XtraEditors.LabelControl labelControl3;
        protected DevExpress.XtraEditors.LookUpEdit cbbProcessStatus;
        protected DevExpress.XtraEditors.LookUpEdit cbbComplaintType;
        protected AutoCompleteTextBox autoRegisterStation;
        private DevExpress.XtraGrid.Columns.GridColumn colLastReplayStation;
        private RepositoryItemLookUpEdit gccbLastReplayStation;
        private DevExpress.XtraGrid.Columns.GridColumn colPriorLevel;
        private RepositoryItemLookUpEdit gccbPriorLevel;

        private RepositoryItemLookUpEdit gccbComplaintCount;
        protected DevExpress.XtraEditors.LabelControl lbCompleteTime;
        protected DevExpress.XtraEditors.LabelControl lbComplaintTime;
        protected DevExpress.XtraEditors.LabelControl lbComplaintType;
        protected DevExpress.XtraEditors.LabelControl lbBusinessTypeCode;
        protected DevExpress.XtraEditors.LookUpEdit cbbBusinessTypeCode;
        /// <summary>
        /// Backing field for the ComplaintProblemCriterion property; StationComplaintLoadData
        /// replaces it with the criterion it is given.
        /// </summary>
        private C5.CRM.Service.Contract.Model.ComplaintProblemCriterion mComplaintProblemCriterion;
        private DevExpress.XtraGrid.Columns.GridColumn colCompleteTime;
        protected DevExpress.XtraEditors.LabelControl lbPriorLevel;
        protected DevExpress.XtraEditors.LookUpEdit cbbPriorLevel;
        protected DevExpress.XtraEditors.LabelControl lbLastReplayStation;
        protected AutoCompleteTextBox autoLiabilityStation;
        protected DevExpress.XtraEditors.LabelControl labelControl13;
        protected DevExpress.XtraEditors.LookUpEdit cbbLastReplayStation;
        private SimpleButton btnReset;
        protected LabelControl labelControl1;
        protected LookUpEdit cbbTimeOut;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeOut;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisStationCode;
        private RepositoryItemLookUpEdit gccbRegisStationCode;
        protected LabelControl labelControl4;


        private DevExpress.XtraGrid.Columns.GridColumn colLastReplyTime;
        private DevExpress.XtraEditors.TimeEdit teComplaintEndTime;
        private DevExpress.XtraEditors.TimeEdit teComplaintStartTime;
        private DevExpress.XtraEditors.TimeEdit teCompleteEndTime;
        private DevExpress.XtraEditors.TimeEdit teCompleteStartTime;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessTime;
        protected DevExpress.XtraEditors.LookUpEdit cbbRegisterCode;
        protected DevExpress.XtraEditors.LabelControl labelControl6;
        private CheckEdit chkMyRegister;
        private DevExpress.XtraEditors.LabelControl labAcceptCode;
        private DevExpress.XtraGrid.Columns.GridColumn colReminders;
        private RepositoryItemLookUpEdit gccbReminders;
        private DevExpress.XtraEditors.LookUpEdit cbbAppealStatus;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraGrid.Columns.GridColumn colAppealStatus;
        private RepositoryItemLookUpEdit gcbbAppealStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colOfficeName;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceCount;
        private DevExpress.XtraGrid.Columns.GridColumn colBeComplaintStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colBeComplaintStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOverTime;
        private DevExpress.XtraGrid.Columns.GridColumn colIsApplyAssist;
        private RepositoryItemLookUpEdit gccbApplyAssist;
        private CheckEdit chkMyAssist;
        protected LabelControl lblFirstReplyState;
        protected LookUpEdit cmbFirstReplyState;
        private DevExpress.XtraGrid.Columns.GridColumn colOverTimeValue;
        private DevExpress.XtraEditors.CheckEdit chkComplaintStation;
        private DevExpress.XtraEditors.CheckEdit chkFenliu;
        private CheckEdit chkAllStation;
        protected AutoCompleteTextBox autoAcceptStationCode;//受理网点代码
        private DevExpress.XtraGrid.Columns.GridColumn colAcceptStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbAcceptStationCode;
        private CheckEdit chkAccept;
        private DevExpress.XtraEditors.CheckEdit chkreg;
        private CheckEdit chkRegisert;
        protected SimpleButton btnExport;
        private GridControl gridControl1;
        /// <summary>
        /// A second view with its own column set (gcEx prefix) and lookup editors, kept apart from
        /// gvComplaintProblem, so a change to one view's columns does not carry over to the other.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvExportData;
        private DevExpress.XtraGrid.Columns.GridColumn gcExID;
        private RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private RepositoryItemLookUpEdit gccbExLastReplyStation;
        private DevExpress.XtraGrid.Columns.GridColumn gcExStateId;
        private RepositoryItemLookUpEdit gccbExStateId;
        private DevExpress.XtraGrid.Columns.GridColumn gcExComplaintTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcExLastReplyTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcExTimeOut;
        private DevExpress.XtraGrid.Columns.GridColumn gcExWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcExSendStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcExComplaintCount;
        private DevExpress.XtraGrid.Columns.GridColumn gcExPriorLevel;
        private RepositoryItemLookUpEdit gccbExPriorLevel;
        private DevExpress.XtraGrid.Columns.GridColumn gcExTypeCode;
        private RepositoryItemLookUpEdit gccbExTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcExComplaintType;
        private RepositoryItemLookUpEdit gccbExComplaintType;
        private DevExpress.XtraGrid.Columns.GridColumn gcExComplaintSourceId;
        private RepositoryItemLookUpEdit gccbExComplaintSourceId;
        private DevExpress.XtraGrid.Columns.GridColumn gcExBigProblemId;
        private RepositoryItemLookUpEdit gccbExBigProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn gcExSmallProblemId;
        private RepositoryItemLookUpEdit gccbExSmallProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn gcExAcceptUserName;
        private DevExpress.XtraGrid.Columns.GridColumn gcExAcceptStationCode;
        private RepositoryItemLookUpEdit gccbExAcceptStationName;
        private DevExpress.XtraGrid.Columns.GridColumn gcExCompleteTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcExRegisterUserName;
        private DevExpress.XtraGrid.Columns.GridColumn gcExRegisterStationCode;
        private RepositoryItemLookUpEdit gccbExRegisterStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcExProcessTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcExReminders;
        private RepositoryItemLookUpEdit gccbExReminders;
        private RepositoryItemLookUpEdit gccbExAppealStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gcExOfficeName;
        private DevExpress.XtraGrid.Columns.GridColumn gcExSendStationName;
        private DevExpress.XtraGrid.Columns.GridColumn gcExBeComplaintStationName;
        private DevExpress.XtraGrid.Columns.GridColumn gcExBeComplaintStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcExOverTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcExIsApplyAssist;
        private RepositoryItemLookUpEdit gccbExIsApplyAssist;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit14;
        private BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn gcExComplaintContent;
        private DevExpress.XtraGrid.Columns.GridColumn gcExCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn gcExComplaintUserType;
        private DevExpress.XtraGrid.Columns.GridColumn gcExCustomerTel;
        private DevExpress.XtraGrid.Columns.GridColumn gcExSendAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gcExSendCompany;
        private DevExpress.XtraGrid.Columns.GridColumn gcExUpgradeToNORRARELTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcExComplaintScalar;
        private DevExpress.XtraGrid.Columns.GridColumn gcExAcceptStationName;
        private DevExpress.XtraGrid.Columns.GridColumn gcExColSID;
        private DevExpress.XtraGrid.Columns.GridColumn gcExComplaintProvName;
        private DevExpress.XtraGrid.Columns.GridColumn gcExComplaintManageName;
        private DevExpress.XtraGrid.Columns.GridColumn gcExSendProvName;
        private DevExpress.XtraGrid.Columns.GridColumn gcExSendManageAreaName;
        private RepositoryItemLookUpEdit gccbExComplaintProvName;
        private RepositoryItemLookUpEdit gccbExComplaintManageName;
        private RepositoryItemLookUpEdit gccbExSendProvName;
        private RepositoryItemLookUpEdit gccbExSendManageAreaName;
        private RepositoryItemLookUpEdit gccbExComplaintUserType;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeout1;
        private DevExpress.XtraGrid.Columns.GridColumn gcExOverTimeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn colExpressTypeName;
        protected DevExpress.XtraEditors.LabelControl labExpressType;
        protected DevExpress.XtraEditors.LookUpEdit cbbExpressType;
        private RepositoryItemLookUpEdit gccbComplaintExpressType;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPunish;
        protected DevExpress.XtraEditors.LookUpEdit cmbClaimState;
        protected DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraGrid.Columns.GridColumn colClaimState;
        private RepositoryItemLookUpEdit gccbClaimState;
        private DevExpress.XtraGrid.Columns.GridColumn gcExClaimState;
        private RepositoryItemLookUpEdit gccbExClaimState;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstReplyOverTime;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyCompleteIsOverTime;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyCompleteOverTme;
        private DevExpress.XtraGrid.Columns.GridColumn colCompleteOverTimeValue;
        private DevExpress.XtraEditors.CheckEdit chkNoComplete;
        private DevExpress.XtraEditors.CheckEdit chkNoApplyComplete;
        private DevExpress.XtraEditors.CheckEdit chkStationNoReply;
        private DevExpress.XtraEditors.CheckEdit chkPedestrian;
        private IContainer components = null;
        protected DevExpress.XtraEditors.LookUpEdit cbbComplaintSignType;
        protected DevExpress.XtraEditors.LabelControl lblComplaintSignType;
        private string strErrMsg = "";


        #endregion

        #region Properties
        /// <summary>
        /// 登记网点编码
        /// </summary>
        public string RegisterStationCode { get; set; }
        /// <summary>
        /// 受理网点编码
        /// </summary>
        public string AcceptStationCode { get; set; }
        /// <summary>
        /// 网点性质
        /// </summary>
        public string CurrentStationType { get; set; }

        /// <summary>
        /// 投诉件过滤条件
        /// </summary>
        public C5.CRM.Service.Contract.Model.ComplaintProblemCriterion ComplaintProblemCriterion
        {
            // Plain pass-through to mComplaintProblemCriterion, with no validation or change
            // notification, so assigning it does not by itself trigger a reload.
            get { return mComplaintProblemCriterion; }
            set { mComplaintProblemCriterion = value; }
        }
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        protected DevExpress.XtraEditors.SimpleButton btnImportUpgradeData;
        private CheckEdit chkMyAccept;
        /// <summary>
        /// Carries one ComplaintProblemInfo to subscribers; like any C# event it is null while
        /// nobody has subscribed, so raising code has to allow for that.
        /// </summary>
        public event Action<C5.CRM.Service.Contract.Model.ComplaintProblemInfo> ComplaintSelected;

        /// <summary>
        /// Public auto-property with no initializer, so it is null until some caller assigns a
        /// dictionary.
        /// </summary>
        public Dictionary<string, object> requestData { get; set; }

        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryEmpCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryEmpName;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryEmpMobile;
        protected DevExpress.XtraEditors.LookUpEdit cbbxiezhu;
        private LookUpEdit cbbRemindersStatus;
        private LabelControl labelControl11;
        protected LookUpEdit cbbProcessCategory;
        protected DevExpress.XtraEditors.LabelControl labelControl2;
        protected LabelControl lbAsCode;
        /// <summary>
        /// Public, unlike most editors here, which are private or protected, so code outside the
        /// control can read or fill this memo box directly.
        /// </summary>
        public DevExpress.XtraEditors.MemoEdit txtWaybillNoList;
        private DevExpress.XtraGrid.Columns.GridColumn colWlCustomerCode;
        private DevExpress.XtraGrid.Columns.GridColumn colWlCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colLanShouTime;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistState;
        private RepositoryItemLookUpEdit gccbAssistState;
        protected LookUpEdit cbbAssistState;
        protected LabelControl lblAssistState;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistProcessTimeValue;
        protected LookUpEdit cbbPhoneConnectType;
        protected LabelControl lblPhoneConnectType;
        protected LookUpEdit cbbOutCallType;
        protected LabelControl lblOutCallType;
        private DevExpress.XtraGrid.Columns.GridColumn colCountdown;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderTagName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChannelName;
        protected LabelControl labelControl18;
        protected LookUpEdit cbbOrderTag;
        protected LabelControl labOrderChannel;
        protected LookUpEdit cbbOrderChannel;
        #endregion
        /// <summary>
        /// 构造
        /// </summary>
        public UcStationGeneralComplaintQuery()
        {
            // Must run first: every control the following lines touch is a field with no
            // initializer, so any of them used before this call would throw
            // NullReferenceException.
            InitializeComponent();
            // Only the odd-row appearance is applied, which gives the list alternating row
            // shading.
            gvComplaintProblem.OptionsView.EnableAppearanceEvenRow = false;
            gvComplaintProblem.OptionsView.EnableAppearanceOddRow = true;
            // Editable together with ReadOnly lets in-cell editors open, which the operation
            // button column needs in order to receive clicks, while cell values still cannot be
            // changed.
            this.gvComplaintProblem.OptionsBehavior.Editable = true;
            this.gvComplaintProblem.OptionsBehavior.ReadOnly = true;
            gvComplaintProblem.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            // Cell-level multi-select lets users mark several individual cells rather than whole
            // rows, and with headers excluded above, copying yields only the cell values.
            this.gvComplaintProblem.OptionsSelection.MultiSelect = true;
            this.gvComplaintProblem.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            // Editors in the view that owns colOperation open on mouse down, so the first click on
            // an operation button goes to repositoryItemButtonEdit1 instead of only focusing the
            // cell.
            colOperation.View.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;

            // The pager needs the binding source before any reload, because the loaded page is
            // placed into it for the grid to display.
            pagerControl1.BindingSource = complaintProblemInfoBindingSource;
            pagerControl1.LoadData += pagerControl1_LoadData;
            // Cells of the main list are painted through a custom handler, so appearance can
            // differ from the designer settings.
            this.gvComplaintProblem.CustomDrawCell += gvComplaintProblem_CustomDrawCell;
            repositoryItemButtonEdit1.ButtonClick += repositoryItemButtonEdit1_ButtonClick;
            // Each auto-complete box gets the same pair of handlers: ItemSelected for a pick from
            // the suggestion list, and EditValueChanged for any change of value, including typing.
            autoRegisterStation.ItemSelected += autoRegisterStation_ItemSelected;
            autoRegisterStation.EditValueChanged += autoRegisterStation_EditValueChanged;
            autoAcceptStationCode.ItemSelected += autoAcceptStationCode_ItemSelected;
            autoAcceptStationCode.EditValueChanged += autoAcceptStationCode_EditValueChanged;
            autoLiabilityStation.ItemSelected += autoLiabilityStation_ItemSelected;
            autoLiabilityStation.EditValueChanged += autoLiabilityStation_EditValueChanged;
        }


        #region Metods

        #region FindComliantProcessData() 投诉件通知查询
        /// <summary>
        /// 投诉件通知查询
        /// </summary>
        private bool isNoticeQuery = false;
        /// <summary>
        /// Holds the caller's list reference as given, with no copy, so later changes the caller
        /// makes to that list are visible through this field; a null argument is stored as null.
        /// </summary>
        private IList<string> mustProcessData = null;
        /// <summary>
        /// Both fields are set before ReLoadData is called, so they are already in place when the
        /// pager asks for data; called with a null list, it still sets the flag and reloads.
        /// </summary>
        public void FindComliantProcessData(IList<string> list)
        {
            isNoticeQuery = true;
            mustProcessData = list;
            pagerControl1.ReLoadData();
        }

        #endregion

        #region StationComplaintLoadData 加载网点投诉件数据
        /// <summary>
        /// 加载网点投诉件数据
        /// </summary>
        /// <param name="criterion"></param>
        public void StationComplaintLoadData(ComplaintProblemCriterion criterion)
        {
            // Goes through the property, which only stores the reference in
            // mComplaintProblemCriterion.
            ComplaintProblemCriterion = criterion;
            // The business-type and timeout editors are reset to fixed values before the reload,
            // so this load does not keep whatever the user last chose in those two filters.
            this.cbbBusinessTypeCode.EditValue = 1;
            cbbTimeOut.EditValue = -1;

            //触发pagerControl1.ReLoadData
            this.pagerControl1.ReLoadData();
        }



        #endregion

        /// <summary>
        /// Expects a DataRowView with NAME and CODE columns; a null or any other type fails the
        /// as-cast, and the pick is then silently ignored.
        /// </summary>
        private void autoLiabilityStation_ItemSelected(object obj)
        {
            var ele = obj as DataRowView;
            if (ele != null)
            {
                // Triggers of autoRegisterStation, not of this box, are switched off while the
                // text, tag and code are written, and switched back on once all three are set.
                SetTriggersState(false);
                // Tag and code are assigned after Text, because the EditValueChanged handler below
                // clears both; assigned first, they would be lost whenever this Text change raises
                // that event. A DBNull or non-string NAME becomes null through the as-cast.
                autoLiabilityStation.Text = ele["NAME"] as string;
                autoLiabilityStation.Tag = ele;
                // As with NAME, a DBNull or non-string CODE leaves LiabilityStationCode null,
                // which looks the same as having no station picked.
                LiabilityStationCode = ele["CODE"] as string;
                SetTriggersState(true);
            }
        }

        /// <summary>
        /// Changes Enabled, not Visible, so the listed editors stay on screen but greyed out.
        /// Controls left out of the list, such as cbbBusinessTypeCode, the complaint date and time
        /// editors, autoRegisterStation and the search button, keep their current state.
        /// </summary>
        public void SetControlVisiable(bool flag)
        {
            cbbComplaintType.Enabled = flag;
            cbbxiezhu.Enabled = flag;
            cbbPriorLevel.Enabled = flag;
            cbbProcessCategory.Enabled = flag;
            cbbTimeOut.Enabled = flag;
            cbbLastReplayStation.Enabled = flag;
            cbbComplaintCount.Enabled = flag;
            cbbRemindersStatus.Enabled = flag;
            cbbAppealStatus.Enabled = flag;
            autoLiabilityStation.Enabled = flag;
            cmbFirstReplyState.Enabled = flag;
            chkMyAssist.Enabled = flag;
            chkFenliu.Enabled = flag;
            chkComplaintStation.Enabled = flag;
            chkAccept.Enabled = flag;
            dtCompliantCompleteStartDate.Enabled = flag;
            teCompleteStartTime.Enabled = flag;
            dtCompliantCompleteEndDate.Enabled = flag;
            teCompleteEndTime.Enabled = flag;
            autoAcceptStationCode.Enabled = flag;
            chkAllStation.Enabled = flag;
            cbbRegisterCode.Enabled = flag;
            chkFenliu.Enabled = flag;
            chkComplaintStation.Enabled = flag;
            chkMyAssist.Enabled = flag;
            cbbExpressType.Enabled = flag;
        }


        #endregion
        #region Event

        /// <summary>
        /// Touches only autoRegisterStation; the liability and accept station boxes keep their
        /// triggers whatever state is passed.
        /// </summary>
        private void SetTriggersState(bool state) {
            autoRegisterStation.TriggersEnabled = state;
        }


        /// <summary>
        /// Any value change, typed or programmatic, drops the stored row and code, so a station
        /// code stays set only from a list pick (or a direct property set) until the next edit.
        /// </summary>
        private void autoLiabilityStation_EditValueChanged(object sender, EventArgs e)
        {
            autoLiabilityStation.Tag = null;
            LiabilityStationCode = null;
        }

        /// <summary>
        /// Auto-property with no initializer: null until a liability station is picked, set from
        /// the row's CODE column, and reset to null by any later edit of that box.
        /// </summary>
        public string LiabilityStationCode
        {
            get;
            set;
        }
        #endregion

    }
}
