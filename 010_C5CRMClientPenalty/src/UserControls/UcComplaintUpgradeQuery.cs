/*
 * A DevExpress WinForms user control that lets staff filter complaint records, page through them
 * in a grid, and open a penalty form for one row. On Load it fills the filter lookups and the
 * grid's lookup repository items from enums and helper lists, and sets the registering-station
 * filter to the signed-in user's station. Search rebuilds the shared Criterion field from the
 * filter controls through SetConditions, then asks the pager to reload. The pager calls
 * pagerControl1_LoadData, which sends that Criterion with the page index and size to PenaltyDao.
 * Paging after a search therefore reuses the criteria from the last search, not whatever is in the
 * controls now.
 */
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Client.Service.Controls;
using C5.Common.Client;
using NORRAREL.SecurityCenter.Core;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Client.Penalty.Dao;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;


namespace C5.CRM.Client.Penalty.UserControls
{
    public class UcComplaintUpgradeQuery : UcBaseControl
    {
        /// <summary>
        /// Set by the operation-column click to the focused grid row; it is passed to
        /// FrmDutyPenalty, and its WaybillNo opens the edit view.
        /// </summary>
        private ComplaintProblemInfo CurrentProblem = null;//当前选中行的数据
        //定义查询条件类
        private ComplaintProblemCriterion Criterion = new ComplaintProblemCriterion();
        private GridControl gridControl5;
        private GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gcJobNo;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintType;
        private DevExpress.XtraGrid.Columns.GridColumn gComplaintTime;
        private PagerControl pagerControl1;
        private LookUpEdit cmbSmallProblem;
        private LookUpEdit cmbBigProblem;
        private LabelControl labelControl24;
        private LabelControl labelControl23;
        private SimpleButton btnSearch;
        private LabelControl lblJobNo;
        private TextEdit txtJobNo;
        private LabelControl labelControl5;
        private LabelControl labelControl7;
        private LabelControl labelControl2;
        private DateEdit dtCompliantProcessEndDate;
        private DateEdit dtCompliantProcessStartDate;
        private LabelControl labelControl1;
        private DateEdit dtComplaintEndDate;
        private LabelControl labelControl14;
        private DateEdit dtComplaintStartDate;
        private LabelControl labelControl17;
        private LookUpEdit cmbComplaintScalar;
        private LookUpEdit cmbLiabilityState;
        private DevExpress.XtraGrid.Columns.GridColumn gcProcessDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcBigProblenID;
        private DevExpress.XtraGrid.Columns.GridColumn gcSmallProblemID;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBigProblem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbSmallProblem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbState;
        private GroupControl groupControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintDutyState;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbDutyState;
        private SimpleButton btnReset;
        private BindingSource complaintProblemInfoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gcRegisterCode;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintScalar;
        private DevExpress.XtraGrid.Columns.GridColumn gcDutyProcessUserName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintScalar;
        private DevExpress.XtraGrid.Columns.GridColumn gcOperation;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gbtnOperation;
        private DevExpress.XtraGrid.Columns.GridColumn gcRegisterUserName;
        private DevExpress.XtraGrid.Columns.GridColumn gcRegisterStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStation;
        private DevExpress.XtraGrid.Columns.GridColumn gcDutyProcessStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintState;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnSelectStation;
        private DevExpress.XtraEditors.MemoEdit txtRegisterStationList;
        /// <summary>
        /// Filled on Load with back-staff users; its value becomes RegisterUserCode only when no
        /// waybill number is entered.
        /// </summary>
        protected LookUpEdit cbbRegisterUserCode;
        protected LabelControl labelControl4;

        /// <summary>
        /// 投诉登记查询方式
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("ComplaintQueryType")]
        public ComplaintType QueryType { get; set; }
        /// <summary>
        /// 构造方法
        /// </summary>
        public UcComplaintUpgradeQuery()
        {
            // InitializeComponent sets pagerControl1.BindingSource to null, so the pager's binding
            // source has to be assigned after this call.
            InitializeComponent();
            // The pager now shares the BindingSource that gridControl5 uses as its DataSource,
            // which links paged results to the grid.
            pagerControl1.BindingSource = this.complaintProblemInfoBindingSource;
            // The pager calls this callback to fetch each page; the callback returns the rows and
            // the total record count.
            pagerControl1.LoadData += new PagerControl.LoadDataEventHandler(pagerControl1_LoadData);
            this.gbtnOperation.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(gbtnOperation_ButtonClick);
        }

        /// <summary>
        /// 加载数据触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcComplaintQuery_Load(object sender, EventArgs e)
        {
            // Uses the DesignMode property defined at the bottom of this class, so service and
            // lookup calls are skipped when the control is hosted in the designer.
            if (!DesignMode)
            {
                GridViewHelper.Readonly(this.gridView5);
                try
                {
                    //客服人员数据绑定
                    CrmComboBoxHelper.InitAllBackStaffUserInfo(cbbRegisterUserCode);

                    //投诉标量
                    EnumBindHelper.InitLookUpEdit(cmbComplaintScalar, typeof(ComplaintScalar));

                    //责任状态
                    EnumBindHelper.InitLookUpEdit(cmbLiabilityState, typeof(ComplaintDutyStatus));

                    cmbLiabilityState.EditValue = 10;//默认"未处理"

                    //初始化列表投诉分类
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbComplaintType, typeof(ComplaintType));

                    //投诉标量
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbComplaintScalar, typeof(ComplaintScalar));

                    //初始化列表问题大类
                    CrmComboBoxHelper.InitBigType(this.gccbBigProblem);

                    //初始化列表问题小类
                    CrmComboBoxHelper.InitSmallType(this.gccbSmallProblem);

                    //初始化列表网点
                    MdmGridLookUpEditHelper.InitStation(this.gccbStation);

                    //初始化列表投诉来源
                    CrmComboBoxHelper.InitComplaintSource(this.gccbComplaintSource);

                    //投诉状态列表绑定
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbDutyState, typeof(ComplaintDutyStatus));

                    //初始化投诉处理状态
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbState, typeof(ComplaintProcessStatus));

                    //设置投诉时间查询范围
                    DateEditTimeController complaintTime = new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 31);

                    //问题大类筛选
                    CrmComboBoxHelper.InitBigType(cmbBigProblem, (BusinessType)1, 3, true);

                    // Text only shows the station name; SetConditions reads the Tag list of
                    // station ids into Extend6, so both must be set together.
                    this.txtRegisterStationList.Text = AuthManager.AuthUserInfo.StationName;
                    this.txtRegisterStationList.Tag = new List<string> { AuthManager.AuthUserInfo.StationId };
                    // Only users at the head station can pick other stations; other users keep the
                    // picker disabled, so their searches stay limited to their own station.
                    if (AuthManager.AuthUserInfo.StationId != SecurityFunctionRights.HeadStationCode)
                    {
                        btnSelectStation.Enabled = false;//登记网点过滤
                    }
                }
                catch (System.Exception ex)
                {
                    // If one lookup fails to load, the error is shown and the remaining
                    // initialisation steps after it are skipped.
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// 查询刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            base.ShowProgress("查询中，请稍候……");
            this.complaintProblemInfoBindingSource = null;
            // Must run before ReLoadData, because the LoadData callback reads the Criterion field
            // that SetConditions replaces.
            this.SetConditions();
            // A row handle of -1 means no focused row, which clears the selection from the
            // previous result set before new data arrives.
            this.gridView5.FocusedRowHandle = -1;
            this.pagerControl1.ReLoadData();
            base.HideProgress();
        }

        /// <summary>
        /// 问题大类级联影响问题小类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // The columns are cleared first; if the big category is cleared to null, the
            // small-category lookup is left with no columns and is not refilled.
            this.cmbSmallProblem.Properties.Columns.Clear();
            if (cmbBigProblem.EditValue != null)
            {
                // The small categories are reloaded for the chosen big-category id, which is
                // passed as a string.
                CrmComboBoxHelper.InitSmallType(cmbSmallProblem, cmbBigProblem.EditValue.ToString());
            }
        }

        #region PagerControl绑定数据事件
        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                // Criterion is the object built by the last SetConditions call; the designer
                // starts the pager at PageIndex 1 with PageSize 15.
                var reslut = PenaltyDao.Instance.RetrieveComplaints(pageIndex, pageSize, Criterion);
                totalRecords = reslut.TotalRecords;
                return reslut.DataBody;
            }
            catch (System.Exception ex)
            {
                // After a failure the error is shown and control falls through to the lines below,
                // so the pager gets 0 records and null data.
                CommonUI.HandleUIException(ex);
            }
            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// 赋值查询查询条件
        /// </summary>
        private void SetConditions()
        {
            // A new instance for each search means fields that are not set this time do not keep
            // values from an earlier search.
            Criterion = new ComplaintProblemCriterion();
            Criterion.WaybillNo = ConvertToQuestionMark.ConvertControlText(this.txtJobNo);
            // TypeCode 1 and ComplaintType 3 are sent on every query, matching the (BusinessType)1
            // and 3 used to fill cmbBigProblem on Load.
            Criterion.TypeCode = 1;
            Criterion.ComplaintType = 3;
            // When Tag is null, Extend6 keeps the default value of a new criterion.
            if (this.txtRegisterStationList.Tag != null)
            {
                Criterion.Extend6 = (List<string>)this.txtRegisterStationList.Tag;
            }
            // With a waybill number entered, only the waybill, the fixed type codes and the
            // station list are sent. For example, entering a waybill number ignores the date
            // ranges and every dropdown.
            if (string.IsNullOrEmpty(Criterion.WaybillNo))
            {
                Criterion.RegisterUserCode = cbbRegisterUserCode.EditValue == null ? null : (cbbRegisterUserCode.EditValue).ToString();
                Criterion.BigProblemId = ConvertToQuestionMark.ConvertEditValueToInt(this.cmbBigProblem);
                Criterion.SmallProblemId = ConvertToQuestionMark.ConvertEditValueToInt(this.cmbSmallProblem);
                Criterion.DutyState = ConvertToQuestionMark.ConvertEditValueToInt(this.cmbLiabilityState);
                Criterion.ComplaintScalar = ConvertToQuestionMark.ConvertEditValueToString(this.cmbComplaintScalar);
                Criterion.ComplaintStartTime = ConvertToQuestionMark.ConvertDateEditValue(this.dtComplaintStartDate);
                // End dates use the LastTimeOfDay converter, while start dates use the plain
                // DateEdit converter.
                Criterion.ComplaintEndTime = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(this.dtComplaintEndDate);
                Criterion.DutyProcessStartDate = ConvertToQuestionMark.ConvertDateEditValue(this.dtCompliantProcessStartDate);
                Criterion.DutyProcessEndDate = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(this.dtCompliantProcessEndDate);
            }
        }
        #endregion

        #region 操作列点击
        /// <summary>
        /// 操作列点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gbtnOperation_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The result is null when no row is focused or when the focused row is not a
            // ComplaintProblemInfo.
            CurrentProblem = this.gridView5.GetFocusedRow() as ComplaintProblemInfo;
            // The form is built before the null check, so it is created even when no row is
            // selected, and it is given a null problem in that case.
            FrmDutyPenalty penalty = new FrmDutyPenalty(CurrentProblem);

            if (CurrentProblem == null)
                return;//没有选择行
            // The form is opened with the row's waybill number as well as the problem passed to
            // the constructor.
            penalty.ShowEdit(CurrentProblem.WaybillNo);
            // Redrawing the focused row makes gridView5_RowCellStyle run again, so the row colours
            // reflect any change made in the form.
            this.gridView5.RefreshRow(this.gridView5.FocusedRowHandle);//处理后改变行，显示颜色
        }
        #endregion

        #region  列表行数据前颜色设定
        /// <summary>
        /// 列表行数据前颜色设定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView5_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // ColorHelper is given the names of the duty-state, type, scalar and processing-state
            // columns, and picks each cell's style from them.
            ColorHelper.SetRowCellStyle(e, "colComplaintDutyState", "colComplaintType", "colComplaintScalar", "colComplaintState", this.gridView5);
        }
        #endregion

        #region 重置
        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            this.txtJobNo.Text = string.Empty;
            // ItemIndex 0 selects the first item in each list instead of clearing it, so after a
            // reset the liability state is no longer the value 10 that Load set.
            this.cmbBigProblem.ItemIndex = 0;
            this.cmbSmallProblem.ItemIndex = 0;
            this.cmbLiabilityState.ItemIndex = 0;
            this.cmbComplaintScalar.ItemIndex = 0;
            this.dtCompliantProcessStartDate.Text = string.Empty;
            this.dtCompliantProcessEndDate.Text = string.Empty;
            // Reset passes 7 and 30 to the date controller, while Load passes 7 and 31.
            DateEditTimeController hcomplaintTime = new DateEditTimeController(this.dtComplaintStartDate, this.dtComplaintEndDate, 7, 30);//默认登记时间查询范围
            // The station filter goes back to the user's own station and id list; the enabled
            // state of btnSelectStation is left as it is.
            this.txtRegisterStationList.Text = AuthManager.AuthUserInfo.StationName;//登记网点
            this.txtRegisterStationList.Tag = new List<string> { AuthManager.AuthUserInfo.StationId };//登记网点
        }
        #endregion

        #region 登记网点选择
        /// <summary>
        /// 登记网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectStation_Click(object sender, EventArgs e)
        {
            // SetConditions later reads this memo's Tag as the station list, so whatever the
            // picker leaves there is what the next search sends.
            UcDownStationList.ShowStation(txtRegisterStationList);
        }

        #endregion


        #region InitializeComponent
        /// <summary>
        /// 组件初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcComplaintUpgradeQuery));
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.complaintProblemInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gbtnOperation = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintScalar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintScalar = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcBigProblenID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBigProblem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcSmallProblemID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbSmallProblem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRegisterUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRegisterStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintDutyState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbDutyState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcProcessDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDutyProcessUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDutyProcessStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbComplaintSource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.cmbComplaintScalar = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbLiabilityState = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lblJobNo = new DevExpress.XtraEditors.LabelControl();
            this.txtJobNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtCompliantProcessEndDate = new DevExpress.XtraEditors.DateEdit();
            this.dtCompliantProcessStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cbbRegisterUserCode = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnSelectStation = new DevExpress.XtraEditors.SimpleButton();
            this.txtRegisterStationList = new DevExpress.XtraEditors.MemoEdit();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.gcRegisterCode = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbtnOperation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintScalar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBigProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSmallProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbDutyState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintScalar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLiabilityState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRegisterUserCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterStationList.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl5
            // 
            this.gridControl5.DataSource = this.complaintProblemInfoBindingSource;
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.Location = new System.Drawing.Point(0, 130);
            this.gridControl5.MainView = this.gridView5;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccbComplaintType,
            this.gccbComplaintSource,
            this.gccbBigProblem,
            this.gccbSmallProblem,
            this.gccbState,
            this.gccbDutyState,
            this.gccbComplaintScalar,
            this.gbtnOperation,
            this.gccbStation});
            this.gridControl5.Size = new System.Drawing.Size(1000, 534);
            this.gridControl5.TabIndex = 2;
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // complaintProblemInfoBindingSource
            // 
            this.complaintProblemInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.ComplaintProblemInfo);
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcOperation,
            this.gcJobNo,
            this.colComplaintType,
            this.colComplaintScalar,
            this.gcBigProblenID,
            this.gcSmallProblemID,
            this.gComplaintTime,
            this.gcRegisterUserName,
            this.gcRegisterStationCode,
            this.colComplaintDutyState,
            this.gcProcessDate,
            this.gcDutyProcessUserName,
            this.gcDutyProcessStationCode,
            this.colComplaintState});
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.GridControl = this.gridControl5;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsView.ColumnAutoWidth = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView5_RowCellStyle);
            // 
            // gcOperation
            // 
            this.gcOperation.Caption = "操作";
            this.gcOperation.ColumnEdit = this.gbtnOperation;
            this.gcOperation.Name = "gcOperation";
            this.gcOperation.Visible = true;
            this.gcOperation.VisibleIndex = 0;
            this.gcOperation.Width = 58;
            // 
            // gbtnOperation
            // 
            this.gbtnOperation.AutoHeight = false;
            this.gbtnOperation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "处理", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.gbtnOperation.Name = "gbtnOperation";
            this.gbtnOperation.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gcJobNo
            // 
            this.gcJobNo.Caption = "运单号";
            this.gcJobNo.FieldName = "WaybillNo";
            this.gcJobNo.Name = "gcJobNo";
            this.gcJobNo.OptionsColumn.ReadOnly = true;
            this.gcJobNo.Visible = true;
            this.gcJobNo.VisibleIndex = 2;
            this.gcJobNo.Width = 100;
            // 
            // colComplaintType
            // 
            this.colComplaintType.Caption = "投诉类型";
            this.colComplaintType.ColumnEdit = this.gccbComplaintType;
            this.colComplaintType.FieldName = "ComplaintType";
            this.colComplaintType.Name = "colComplaintType";
            this.colComplaintType.OptionsColumn.AllowEdit = false;
            this.colComplaintType.OptionsColumn.ReadOnly = true;
            this.colComplaintType.Visible = true;
            this.colComplaintType.VisibleIndex = 3;
            this.colComplaintType.Width = 70;
            // 
            // gccbComplaintType
            // 
            this.gccbComplaintType.AutoHeight = false;
            this.gccbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintType.Name = "gccbComplaintType";
            this.gccbComplaintType.NullText = "";
            // 
            // colComplaintScalar
            // 
            this.colComplaintScalar.Caption = "投诉标量";
            this.colComplaintScalar.ColumnEdit = this.gccbComplaintScalar;
            this.colComplaintScalar.FieldName = "ComplaintScalar";
            this.colComplaintScalar.Name = "colComplaintScalar";
            this.colComplaintScalar.OptionsColumn.AllowEdit = false;
            this.colComplaintScalar.OptionsColumn.ReadOnly = true;
            this.colComplaintScalar.Visible = true;
            this.colComplaintScalar.VisibleIndex = 4;
            this.colComplaintScalar.Width = 70;
            // 
            // gccbComplaintScalar
            // 
            this.gccbComplaintScalar.AutoHeight = false;
            this.gccbComplaintScalar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintScalar.Name = "gccbComplaintScalar";
            // 
            // gcBigProblenID
            // 
            this.gcBigProblenID.Caption = "问题大类";
            this.gcBigProblenID.ColumnEdit = this.gccbBigProblem;
            this.gcBigProblenID.FieldName = "BigProblemId";
            this.gcBigProblenID.Name = "gcBigProblenID";
            this.gcBigProblenID.OptionsColumn.AllowEdit = false;
            this.gcBigProblenID.OptionsColumn.ReadOnly = true;
            this.gcBigProblenID.Visible = true;
            this.gcBigProblenID.VisibleIndex = 6;
            this.gcBigProblenID.Width = 120;
            // 
            // gccbBigProblem
            // 
            this.gccbBigProblem.AutoHeight = false;
            this.gccbBigProblem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBigProblem.Name = "gccbBigProblem";
            this.gccbBigProblem.NullText = "";
            // 
            // gcSmallProblemID
            // 
            this.gcSmallProblemID.Caption = "问题小类";
            this.gcSmallProblemID.ColumnEdit = this.gccbSmallProblem;
            this.gcSmallProblemID.FieldName = "SmallProblemId";
            this.gcSmallProblemID.Name = "gcSmallProblemID";
            this.gcSmallProblemID.OptionsColumn.AllowEdit = false;
            this.gcSmallProblemID.OptionsColumn.ReadOnly = true;
            this.gcSmallProblemID.Visible = true;
            this.gcSmallProblemID.VisibleIndex = 7;
            this.gcSmallProblemID.Width = 120;
            // 
            // gccbSmallProblem
            // 
            this.gccbSmallProblem.AutoHeight = false;
            this.gccbSmallProblem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbSmallProblem.Name = "gccbSmallProblem";
            this.gccbSmallProblem.NullText = "";
            // 
            // gComplaintTime
            // 
            this.gComplaintTime.Caption = "投诉时间";
            this.gComplaintTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gComplaintTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gComplaintTime.FieldName = "ComplaintTime";
            this.gComplaintTime.MinWidth = 120;
            this.gComplaintTime.Name = "gComplaintTime";
            this.gComplaintTime.OptionsColumn.AllowEdit = false;
            this.gComplaintTime.OptionsColumn.ReadOnly = true;
            this.gComplaintTime.Visible = true;
            this.gComplaintTime.VisibleIndex = 10;
            this.gComplaintTime.Width = 135;
            // 
            // gcRegisterUserName
            // 
            this.gcRegisterUserName.Caption = "登记人";
            this.gcRegisterUserName.FieldName = "RegisterUserName";
            this.gcRegisterUserName.Name = "gcRegisterUserName";
            this.gcRegisterUserName.Visible = true;
            this.gcRegisterUserName.VisibleIndex = 8;
            this.gcRegisterUserName.Width = 60;
            // 
            // gcRegisterStationCode
            // 
            this.gcRegisterStationCode.Caption = "登记网点";
            this.gcRegisterStationCode.ColumnEdit = this.gccbStation;
            this.gcRegisterStationCode.FieldName = "RegisterStationCode";
            this.gcRegisterStationCode.Name = "gcRegisterStationCode";
            this.gcRegisterStationCode.Visible = true;
            this.gcRegisterStationCode.VisibleIndex = 9;
            this.gcRegisterStationCode.Width = 120;
            // 
            // gccbStation
            // 
            this.gccbStation.AutoHeight = false;
            this.gccbStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbStation.Name = "gccbStation";
            // 
            // colComplaintDutyState
            // 
            this.colComplaintDutyState.Caption = "责任状态";
            this.colComplaintDutyState.ColumnEdit = this.gccbDutyState;
            this.colComplaintDutyState.FieldName = "DutyState";
            this.colComplaintDutyState.Name = "colComplaintDutyState";
            this.colComplaintDutyState.OptionsColumn.AllowEdit = false;
            this.colComplaintDutyState.OptionsColumn.ReadOnly = true;
            this.colComplaintDutyState.Visible = true;
            this.colComplaintDutyState.VisibleIndex = 1;
            this.colComplaintDutyState.Width = 65;
            // 
            // gccbDutyState
            // 
            this.gccbDutyState.AutoHeight = false;
            this.gccbDutyState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbDutyState.Name = "gccbDutyState";
            // 
            // gcProcessDate
            // 
            this.gcProcessDate.Caption = "责任处理时间";
            this.gcProcessDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gcProcessDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcProcessDate.FieldName = "DutyRpocessDate";
            this.gcProcessDate.MinWidth = 120;
            this.gcProcessDate.Name = "gcProcessDate";
            this.gcProcessDate.OptionsColumn.AllowEdit = false;
            this.gcProcessDate.OptionsColumn.ReadOnly = true;
            this.gcProcessDate.Visible = true;
            this.gcProcessDate.VisibleIndex = 11;
            this.gcProcessDate.Width = 135;
            // 
            // gcDutyProcessUserName
            // 
            this.gcDutyProcessUserName.Caption = "责任处理人";
            this.gcDutyProcessUserName.FieldName = "DutyProcessUserName";
            this.gcDutyProcessUserName.Name = "gcDutyProcessUserName";
            this.gcDutyProcessUserName.OptionsColumn.AllowEdit = false;
            this.gcDutyProcessUserName.OptionsColumn.ReadOnly = true;
            this.gcDutyProcessUserName.Visible = true;
            this.gcDutyProcessUserName.VisibleIndex = 12;
            this.gcDutyProcessUserName.Width = 80;
            // 
            // gcDutyProcessStationCode
            // 
            this.gcDutyProcessStationCode.Caption = "责任处理网点";
            this.gcDutyProcessStationCode.ColumnEdit = this.gccbStation;
            this.gcDutyProcessStationCode.FieldName = "DutyProcessStationCode";
            this.gcDutyProcessStationCode.Name = "gcDutyProcessStationCode";
            this.gcDutyProcessStationCode.Visible = true;
            this.gcDutyProcessStationCode.VisibleIndex = 13;
            this.gcDutyProcessStationCode.Width = 120;
            // 
            // colComplaintState
            // 
            this.colComplaintState.Caption = "处理状态";
            this.colComplaintState.ColumnEdit = this.gccbState;
            this.colComplaintState.FieldName = "StateId";
            this.colComplaintState.MaxWidth = 80;
            this.colComplaintState.MinWidth = 70;
            this.colComplaintState.Name = "colComplaintState";
            this.colComplaintState.OptionsColumn.AllowEdit = false;
            this.colComplaintState.OptionsColumn.ReadOnly = true;
            this.colComplaintState.Visible = true;
            this.colComplaintState.VisibleIndex = 5;
            this.colComplaintState.Width = 70;
            // 
            // gccbState
            // 
            this.gccbState.AutoHeight = false;
            this.gccbState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbState.Name = "gccbState";
            this.gccbState.NullText = "";
            // 
            // gccbComplaintSource
            // 
            this.gccbComplaintSource.AutoHeight = false;
            this.gccbComplaintSource.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintSource.Name = "gccbComplaintSource";
            this.gccbComplaintSource.NullText = "";
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 664);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "页,共{0}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1000, 36);
            this.pagerControl1.TabIndex = 1;
            this.pagerControl1.TotalRecords = 0;
            // 
            // cmbComplaintScalar
            // 
            this.cmbComplaintScalar.EnterMoveNextControl = true;
            this.cmbComplaintScalar.Location = new System.Drawing.Point(78, 71);
            this.cmbComplaintScalar.Name = "cmbComplaintScalar";
            this.cmbComplaintScalar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbComplaintScalar.Properties.NullText = "";
            this.cmbComplaintScalar.Size = new System.Drawing.Size(130, 20);
            this.cmbComplaintScalar.TabIndex = 8;
            // 
            // cmbLiabilityState
            // 
            this.cmbLiabilityState.EnterMoveNextControl = true;
            this.cmbLiabilityState.Location = new System.Drawing.Point(664, 23);
            this.cmbLiabilityState.Name = "cmbLiabilityState";
            this.cmbLiabilityState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLiabilityState.Properties.NullText = "";
            this.cmbLiabilityState.Size = new System.Drawing.Size(130, 20);
            this.cmbLiabilityState.TabIndex = 5;
            // 
            // cmbSmallProblem
            // 
            this.cmbSmallProblem.EnterMoveNextControl = true;
            this.cmbSmallProblem.Location = new System.Drawing.Point(478, 23);
            this.cmbSmallProblem.Name = "cmbSmallProblem";
            this.cmbSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSmallProblem.Properties.NullText = "";
            this.cmbSmallProblem.Size = new System.Drawing.Size(130, 20);
            this.cmbSmallProblem.TabIndex = 3;
            // 
            // cmbBigProblem
            // 
            this.cmbBigProblem.EnterMoveNextControl = true;
            this.cmbBigProblem.Location = new System.Drawing.Point(266, 23);
            this.cmbBigProblem.Name = "cmbBigProblem";
            this.cmbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBigProblem.Properties.NullText = "";
            this.cmbBigProblem.Size = new System.Drawing.Size(130, 20);
            this.cmbBigProblem.TabIndex = 2;
            this.cmbBigProblem.EditValueChanged += new System.EventHandler(this.cmbBigProblem_EditValueChanged);
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(611, 26);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(48, 14);
            this.labelControl24.TabIndex = 209;
            this.labelControl24.Text = "责任状态";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(213, 26);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(48, 14);
            this.labelControl23.TabIndex = 207;
            this.labelControl23.Text = "问题大类";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(25, 96);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 11;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblJobNo
            // 
            this.lblJobNo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblJobNo.Location = new System.Drawing.Point(35, 26);
            this.lblJobNo.Name = "lblJobNo";
            this.lblJobNo.Size = new System.Drawing.Size(36, 14);
            this.lblJobNo.TabIndex = 204;
            this.lblJobNo.Text = "运单号";
            // 
            // txtJobNo
            // 
            this.txtJobNo.EditValue = "";
            this.txtJobNo.EnterMoveNextControl = true;
            this.txtJobNo.Location = new System.Drawing.Point(78, 23);
            this.txtJobNo.Name = "txtJobNo";
            this.txtJobNo.Size = new System.Drawing.Size(130, 20);
            this.txtJobNo.TabIndex = 0;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(646, 50);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 202;
            this.labelControl5.Text = "至";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(25, 74);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 200;
            this.labelControl7.Text = "投诉标量";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(426, 26);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 199;
            this.labelControl2.Text = "问题小类";
            // 
            // dtCompliantProcessEndDate
            // 
            this.dtCompliantProcessEndDate.EditValue = null;
            this.dtCompliantProcessEndDate.EnterMoveNextControl = true;
            this.dtCompliantProcessEndDate.Location = new System.Drawing.Point(664, 47);
            this.dtCompliantProcessEndDate.Name = "dtCompliantProcessEndDate";
            this.dtCompliantProcessEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompliantProcessEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantProcessEndDate.Size = new System.Drawing.Size(130, 20);
            this.dtCompliantProcessEndDate.TabIndex = 10;
            // 
            // dtCompliantProcessStartDate
            // 
            this.dtCompliantProcessStartDate.EditValue = null;
            this.dtCompliantProcessStartDate.EnterMoveNextControl = true;
            this.dtCompliantProcessStartDate.Location = new System.Drawing.Point(478, 47);
            this.dtCompliantProcessStartDate.Name = "dtCompliantProcessStartDate";
            this.dtCompliantProcessStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompliantProcessStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantProcessStartDate.Size = new System.Drawing.Size(130, 20);
            this.dtCompliantProcessStartDate.TabIndex = 9;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(402, 50);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 196;
            this.labelControl1.Text = "责任处理时间";
            // 
            // dtComplaintEndDate
            // 
            this.dtComplaintEndDate.EditValue = null;
            this.dtComplaintEndDate.EnterMoveNextControl = true;
            this.dtComplaintEndDate.Location = new System.Drawing.Point(266, 47);
            this.dtComplaintEndDate.Name = "dtComplaintEndDate";
            this.dtComplaintEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintEndDate.Size = new System.Drawing.Size(130, 20);
            this.dtComplaintEndDate.TabIndex = 7;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(249, 50);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 194;
            this.labelControl14.Text = "至";
            // 
            // dtComplaintStartDate
            // 
            this.dtComplaintStartDate.EditValue = null;
            this.dtComplaintStartDate.EnterMoveNextControl = true;
            this.dtComplaintStartDate.Location = new System.Drawing.Point(78, 47);
            this.dtComplaintStartDate.Name = "dtComplaintStartDate";
            this.dtComplaintStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintStartDate.Size = new System.Drawing.Size(130, 20);
            this.dtComplaintStartDate.TabIndex = 6;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(23, 50);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 192;
            this.labelControl17.Text = "投诉时间";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cbbRegisterUserCode);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.btnSelectStation);
            this.groupControl1.Controls.Add(this.txtRegisterStationList);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.cmbComplaintScalar);
            this.groupControl1.Controls.Add(this.dtComplaintStartDate);
            this.groupControl1.Controls.Add(this.cmbLiabilityState);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.cmbSmallProblem);
            this.groupControl1.Controls.Add(this.dtComplaintEndDate);
            this.groupControl1.Controls.Add(this.cmbBigProblem);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.dtCompliantProcessStartDate);
            this.groupControl1.Controls.Add(this.dtCompliantProcessEndDate);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl24);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl23);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtJobNo);
            this.groupControl1.Controls.Add(this.lblJobNo);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1000, 130);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "查询条件";
            // 
            // cbbRegisterUserCode
            // 
            this.cbbRegisterUserCode.Location = new System.Drawing.Point(841, 23);
            this.cbbRegisterUserCode.Name = "cbbRegisterUserCode";
            this.cbbRegisterUserCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbRegisterUserCode.Size = new System.Drawing.Size(117, 20);
            this.cbbRegisterUserCode.TabIndex = 249;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(799, 26);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 250;
            this.labelControl4.Text = "登记人";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(214, 74);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 248;
            this.labelControl3.Text = "登记网点";
            // 
            // btnSelectStation
            // 
            this.btnSelectStation.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectStation.Image")));
            this.btnSelectStation.Location = new System.Drawing.Point(771, 71);
            this.btnSelectStation.Name = "btnSelectStation";
            this.btnSelectStation.Size = new System.Drawing.Size(23, 23);
            this.btnSelectStation.TabIndex = 247;
            this.btnSelectStation.Text = "查";
            this.btnSelectStation.Click += new System.EventHandler(this.btnSelectStation_Click);
            // 
            // txtRegisterStationList
            // 
            this.txtRegisterStationList.Location = new System.Drawing.Point(266, 71);
            this.txtRegisterStationList.Name = "txtRegisterStationList";
            this.txtRegisterStationList.Properties.ReadOnly = true;
            this.txtRegisterStationList.Size = new System.Drawing.Size(502, 46);
            this.txtRegisterStationList.TabIndex = 246;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(133, 96);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 12;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // gcRegisterCode
            // 
            this.gcRegisterCode.Caption = "投诉登记编号";
            this.gcRegisterCode.FieldName = "RegisterCode";
            this.gcRegisterCode.Name = "gcRegisterCode";
            this.gcRegisterCode.Visible = true;
            this.gcRegisterCode.VisibleIndex = 1;
            // 
            // UcComplaintUpgradeQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl5);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.pagerControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcComplaintUpgradeQuery";
            this.Size = new System.Drawing.Size(1000, 700);
            this.Load += new System.EventHandler(this.UcComplaintQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbtnOperation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintScalar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBigProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSmallProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbDutyState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintScalar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLiabilityState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRegisterUserCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterStationList.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created parts such as complaintProblemInfoBindingSource,
            // and they are disposed only on an explicit Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This property hides the inherited DesignMode. It returns true when LicenseManager
        /// reports design time or when the process name is DEVENV, compared in upper case. Unlike
        /// the inherited property, it does not depend on the control having a site.
        /// </summary>
        protected bool DesignMode
        {
            get
            {
                bool returnFlag = false;
                // LicenseManager.UsageMode is design time while the designer is creating the
                // control.
                if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
                {
                    returnFlag = true;
                }
                else if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.ToUpper().Equals("DEVENV"))
                {
                    returnFlag = true;
                }
                return returnFlag;
            }
        }
    }
}
