/*
 * Builds the incoming-call acceptance detail query form: Load fills the lookups, and the Select
 * button builds a criterion and asks the pager to reload. The pager calls pagerControl1_LoadData
 * for each page, which wraps the page index, page size and stored criterion into a PageCriterion.
 * That is serialized to JSON, a PageData result is deserialized, and its DataBody feeds the
 * pager's binding source. The StatisticsIncomingCallCriterion and AcceptStationCode properties are
 * the shared state, so SetConditions must run before any reload. The station autocomplete fills
 * AcceptStationCode on selection and clears it on any edit.
 */
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using System;
using System.Data;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Data.Model;
using NORRAREL.SecurityCenter.Core;
namespace C5.CRM.Client.Statistics
{
    [View("/Statistics/FrmIncomingCallStatistics")]
    public partial class FrmIncomingCallStatistics : FrmBase
    {
        public FrmIncomingCallStatistics()
        {
            // The controls only exist after InitializeComponent, so the pager binding and event
            // handlers must be wired after it.
            InitializeComponent();
            // Loaded pages go into this binding source through the pager.
            this.pagerControl1.BindingSource = bindingSourceIncomingCallInfo;
            this.pagerControl1.LoadData += new PagerControl.LoadDataEventHandler(pagerControl1_LoadData);
            this.autoAcceptStationCode.ItemSelected += new Action<object>(autoAcceptStationCode_ItemSelected);
            this.autoAcceptStationCode.EditValueChanged += new EventHandler(autoAcceptStationCode_EditValueChanged);
        }

        private void FrmIncomingCallStatistics_Load(object sender, EventArgs e)
        {
            // The design-time guard keeps the designer from running the MDM and authorization
            // calls below.
            if (!this.DesignMode)
            {
                // Sets up the autocomplete's station source, which later supplies the NAME/CODE
                // rows read in autoAcceptStationCode_ItemSelected.
                MdmAutoCompleteHelper.InitStationAutoComplete(this.autoAcceptStationCode);

                //初始化业务类型控件数据源
                C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gccbBusinessTypeCode, typeof(C5.CRM.Common.BusinessType));
                // The business type enum feeds both the grid column's repository editor and the
                // filter combo.
                C5.Common.Client.EnumBindHelper.InitLookUpEdit(this.cbbBusinessType, typeof(C5.CRM.Common.BusinessType), false);

                //初始化网点控件数据源
                MdmGridLookUpEditHelper.InitStation(gccbAcceptStationCode);
                // The province and management-area columns hold codes, so they use the same
                // station lookup as the accepting-station column to show names.
                MdmGridLookUpEditHelper.InitStation(gccbProvinceCode);
                MdmGridLookUpEditHelper.InitStation(gccbManageAreaCode);

                new DateEditTimeController(dtIncomingStartDate, dtIncomingEndDate, 7, 30);

                // Runs last so the statistics-level combo starts on its first, broadest allowed
                // level.
                InitStaticStationType();
            }
        }
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            PageCriterion<StatisticsIncomingCallCriterion> pageCriterion = null;
            string json = null;
            string resultvalueJson = null;
            PageData<StatisticsIncomingCallInfo> pageData = null;
            object result = null;
            try
            {
                // The criterion is the one SetConditions last built; this method does not read the
                // filter controls itself.
                pageCriterion = new PageCriterion<StatisticsIncomingCallCriterion>()
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Criterion = this.StatisticsIncomingCallCriterion
                };
                json = Newtonsoft.Json.JsonConvert.SerializeObject(pageCriterion);
                resultvalueJson = string.Empty;
                pageData = Newtonsoft.Json.JsonConvert.DeserializeObject<PageData<StatisticsIncomingCallInfo>>(resultvalueJson);
                totalRecords = pageData.TotalRecords;
                result = pageData.DataBody;
            }
            catch (Exception ex)
            {
                // Any failure is reported through CommonUI, and the out parameter gets 0 with a
                // null page, so the pager shows nothing and the grid is not left stale.
                CommonUI.HandleUIException(ex);
                totalRecords = 0;
                result = null;
            }
            return result;
        }

        private void autoAcceptStationCode_EditValueChanged(object sender, EventArgs e)
        {

            // Typing or any other edit drops the previous selection, so a typed name never keeps
            // an old station code.
            autoAcceptStationCode.Tag = null;
            this.AcceptStationCode = null;
        }

        /// <summary>
        /// 设置autoCompleteControl控件相关控件事件状态
        /// </summary>
        /// <param name="state"></param>
        private void SetAcceptStationTriggersState(bool state)
        {
            this.autoAcceptStationCode.TriggersEnabled = state;
        }

        /// <summary>
        /// 受理网点选择事件，带入 MDM后台 基础数据
        /// </summary>
        /// <param name="obj"></param>
        private void autoAcceptStationCode_ItemSelected(object obj)
        {
            var data = obj as DataRowView;
            if (data != null)
            {
                // Triggers are turned off while the chosen row's name is written back into the
                // box.
                this.SetAcceptStationTriggersState(false);
                this.autoAcceptStationCode.Text = data["NAME"] as string;
                // Text is set before Tag and AcceptStationCode because changing the text raises
                // EditValueChanged, which clears both values.
                this.autoAcceptStationCode.Tag = data;
                this.AcceptStationCode = data["CODE"] as string;
                this.SetAcceptStationTriggersState(true);
            }
        }

        /// <summary>
        /// 设置查询条件
        /// </summary>
        public void SetConditions()
        {
            // A new criterion on every query means fields left unset here, such as
            // AcceptStationCode, start from the model's defaults and not from the last query.
            this.StatisticsIncomingCallCriterion = new StatisticsIncomingCallCriterion();
            this.StatisticsIncomingCallCriterion.CustomerTelephone = this.txtIncomingPhoneNo.Text.Trim();
            this.StatisticsIncomingCallCriterion.IncomingCallType = (int)this.cbbIncomingType.EditValue;
            this.StatisticsIncomingCallCriterion.WaybillNo = this.txtWaybillNo.Text.Trim();
            this.StatisticsIncomingCallCriterion.TypeCode = (int)this.cbbBusinessType.EditValue;

            // Joins the date part with the time-of-day part, e.g. start date 2012-12-03 and start
            // time 08:30 give "2012-12-03 08:30:00", which is then parsed back into a DateTime.
            this.StatisticsIncomingCallCriterion.IncomingCallStartTime = DateTime.Parse(this.dtIncomingStartDate.DateTime.ToString("yyyy-MM-dd") + " " + this.teIncomingStartTime.Time.TimeOfDay);
            this.StatisticsIncomingCallCriterion.IncomingCallEndTime = DateTime.Parse(this.dtIncomingEndDate.DateTime.ToString("yyyy-MM-dd") + " " + this.teIncomingEndTime.Time.TimeOfDay);

            // The station filter is set only after an item was picked from the autocomplete,
            // because a typed edit clears AcceptStationCode.
            if (!string.IsNullOrEmpty(this.AcceptStationCode))
            {
                this.StatisticsIncomingCallCriterion.AcceptStationCode = this.AcceptStationCode;
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Must come first, since the reload reads StatisticsIncomingCallCriterion through
            // pagerControl1_LoadData.
            this.SetConditions();
            // The reload runs on this thread, so the progress display covers the whole query.
            this.ShowProgress("请稍候...");
            this.pagerControl1.ReLoadData();
            this.HideProgress();
        }

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            this.txtIncomingPhoneNo.Text = string.Empty;
            // Index 0 selects the first row of each lookup's data source.
            this.cbbIncomingType.ItemIndex = 0;
            this.txtWaybillNo.Text = string.Empty;
            this.cbbBusinessType.ItemIndex = 0;
            this.autoAcceptStationCode.Text = string.Empty;
            this.cbbStationType.ItemIndex = 0;

            // Reapplies the same date-range controller setup used on Load.
            new DateEditTimeController(this.dtIncomingStartDate, this.dtIncomingEndDate, 7, 30);
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)gridControl1.DataSource;
            // Export is refused when there is no table or the table has no rows.
            if (dt == null || dt.Rows.Count < 1)
            {
                CommonUI.ShowNoticeMessageBox("没有数据可以导出！");
                return;
            }

            // 以当前网格控件的宽度自动调整导出表格宽度
            ExeclUtil.ExportBestWith(gvStatisticsIncomingCall);
            // Widths are fitted by the previous call before the grid is written out.
            ExeclUtil.Export("来电受理明细统计", gridControl1);
        }

        private void InitStaticStationType()
        {
            // The signed-in user's station type decides which statistics levels appear in the
            // combo below.
            var curStationType = AuthManager.AuthUserInfo.StationType;
            this.cbbStationType.Properties.Columns.Clear();
            var column = new DevExpress.XtraEditors.Controls.LookUpColumnInfo();
            column.FieldName = "StatictisTypeName";
            column.Caption = "";
            this.cbbStationType.Properties.Columns.Add(column);

            this.cbbStationType.Properties.DisplayMember = "StatictisTypeName";
            this.cbbStationType.Properties.ValueMember = "StatictisTypeId";
            // Each level is one row with an int id and a display name, matching the ValueMember
            // and DisplayMember set above.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("StatictisTypeId", typeof(int)));//统计组织id
            dt.Columns.Add(new DataColumn("StatictisTypeName", typeof(string)));//统计组织名称
            // The checks are cumulative, so higher station types see more levels: HEAD gets all
            // six rows (ids 1–6), MANAGE_AREA gets ids 2–6, BRANCH gets 5 and 6, and any other
            // type gets only 6.
            if (curStationType == C5.Common.StationType.HEAD)//全网
            {
                DataRow rowAll = dt.NewRow();
                rowAll["StatictisTypeId"] = 1;
                rowAll["StatictisTypeName"] = "全网";
                dt.Rows.Add(rowAll);
            }
            if (curStationType == C5.Common.StationType.HEAD || curStationType == C5.Common.StationType.MANAGE_AREA)//管区
            {
                DataRow row1 = dt.NewRow();
                row1["StatictisTypeId"] = 2;
                row1["StatictisTypeName"] = "管区";
                dt.Rows.Add(row1);
            }
            if (curStationType == C5.Common.StationType.HEAD || curStationType == C5.Common.StationType.MANAGE_AREA || curStationType == C5.Common.StationType.REGION_MANAGE)//省区
            {
                DataRow row1 = dt.NewRow();
                row1["StatictisTypeId"] = 3;
                row1["StatictisTypeName"] = "省区";
                dt.Rows.Add(row1);
            }
            if (curStationType == C5.Common.StationType.HEAD || curStationType == C5.Common.StationType.MANAGE_AREA || curStationType == C5.Common.StationType.REGION_MANAGE
                || curStationType == C5.Common.StationType.TRANSFER_CENTER)//转运中心
            {
                DataRow row = dt.NewRow();
                row["StatictisTypeId"] = 4;
                row["StatictisTypeName"] = "转运中心";
                dt.Rows.Add(row);
            }
            if (curStationType == C5.Common.StationType.HEAD || curStationType == C5.Common.StationType.MANAGE_AREA || curStationType == C5.Common.StationType.REGION_MANAGE
                || curStationType == C5.Common.StationType.TRANSFER_CENTER || curStationType == C5.Common.StationType.BRANCH)//分公司
            {
                DataRow row = dt.NewRow();
                row["StatictisTypeId"] = 5;
                row["StatictisTypeName"] = "分公司";
                dt.Rows.Add(row);
            }
            // This row is added for every user, so the list is never empty.
            DataRow rowPart = dt.NewRow();//新增分部
            rowPart["StatictisTypeId"] = 6;
            rowPart["StatictisTypeName"] = "分部";
            dt.Rows.Add(rowPart);

            this.cbbStationType.Properties.DataSource = dt;
            // Index 0 selects the broadest level this user is allowed.
            this.cbbStationType.ItemIndex = 0;
        }
    }
}
