/*
 * Drives a list form for upgraded complaints: the constructor enables the Add bar button only for
 * head, area-management and region-management stations, and an optional criterion constructor also
 * stamps the logged-in user onto the query criterion. On Load the form binds every filter editor
 * and grid column editor to enums or shared helper lookups, and defaults the date range to today.
 * It then builds the multi-select state filter and pre-checks two states. The operation column is
 * bound to StateId, so its button caption is chosen from each row's processing state when the cell
 * is drawn. Pressing F2 anywhere on the form places an outbound call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C5.Common;
using C5.CRM.Common;
using C5.CRM.Client.Common;
using C5.CRM.Client.InformationSearch.ComplaintConsult;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using C5.CRM.Service.Contract;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Client.ComplaintConsult.Report;

namespace C5.CRM.Client.ComplaintConsult
{
    [View("/ComplaintConsult/NewFrmUpgradeComplaintList")]
    public partial class FrmCompUpgradeList : FrmBase
    { 
        /// <summary>
        /// 投诉查询条件定义
        /// </summary>
        public C5.CRM.Service.Contract.Model.ComplaintProblemCriterion ComplaintProblemCriterion { get; set; }

        /// <summary>
        /// 当前查询的投诉列表属性  登记站点
        /// </summary>
        public string RegisterStationCode { get; set; }

        /// <summary>
        /// 当前查询的投诉列表属性  登记站点类型
        /// </summary>
        public string CurrentStationType { get; set; }

        public FrmCompUpgradeList()
        {
            InitializeComponent();
            // Only these three station types get an enabled Add button; every other type,
            // including any type added later, falls to the else branch and is disabled.
            if (AuthManager.AuthUserInfo.StationType == StationType.HEAD ||
                AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA ||
                AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
            {
                btnAdd.Enabled = true;
            }
            else
            {
                btnAdd.Enabled = false;
            }
        }

        /// <summary>
        /// Chains to the parameterless constructor, so InitializeComponent and the Add-button rule
        /// run before the criterion is stored.
        /// </summary>
        public FrmCompUpgradeList(C5.CRM.Service.Contract.Model.ComplaintProblemCriterion criterion) : this()
        {

            ComplaintProblemCriterion = criterion;
            // Writes into the passed object, so the criterion must be non-null, and the caller's
            // instance ends up carrying the current login name as the accept user.
            ComplaintProblemCriterion.AcceptUserCode = AuthManager.AuthUserInfo.LoginName;
            // The grid is made read-only only when the form is opened through this constructor.
            GridViewHelper.Readonly(gvComplaintProblem);

        }


        private void FrmCompUpgradeList_Load(object sender, EventArgs e)
        {

            #region 备注：列表初始绑定  已做

            //大类
            CrmComboBoxHelper.InitBigType(cbbBigProblem);

            //来源
            CrmComboBoxHelper.InitComplaintSource(cbbComplaintSource, ComplaintType.COMPLAINT, true);

            //初始化：责任判定
            C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(rpiDecisionResult, typeof(DecisionResult));

            #endregion
            #region 备注：表格外布局  已做

            //来源
            CrmComboBoxHelper.InitComplaintSource(gccbComplaintSource);

            //业务大类
            CrmComboBoxHelper.InitBigType(gccbBusinessBigProblemId);

            //业务小类
            CrmComboBoxHelper.InitSmallType(gccbBusinessSmallProblemId);

            //办理网点
            Mdm.Client.Service.MdmAutoCompleteHelper.InitProvinceAutoComplete(atxtOfficeCode);

            //登记员工
            CrmComboBoxHelper.InitBackStaffByComplaint(cbbRegisterCode, true, ComplaintType.COMPLAINT);

            //催促状态
            C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gccbReminders, typeof(RemindersType));

            //表格当前处理方
            C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gccbLastReplayStation, typeof(LastProcess));

            //表格状态
            C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gccbStateId, typeof(ComplaintProcessStatus));

            //表格投诉类型
            C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gccbComplaintType, typeof(ComplaintType));

            //表格业务类型
            C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gccbBusinessTypeCode, typeof(BusinessType));

            //表格优先级
            C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gccbPriorLevel, typeof(PriorLevel));

            //投诉表格申诉状态
            C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbAppealStatus, typeof(AppealStatusType));

            // The same enum feeds the filter lookup and the grid column editor, so a value picked
            // in the filter displays with the same text in the grid.
            C5.Common.Client.EnumBindHelper.InitLookUpEdit(luIsTwiceComplaint, typeof(IsTwiceComplaint));
            C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(rpiIsTwiceComplaint, typeof(IsTwiceComplaint));

            //表格投诉登记网点
            C5.Mdm.Client.Service.MdmGridLookUpEditHelper.InitStation(gccbRegisStationCode);

            //责任判定
            C5.Common.Client.EnumBindHelper.InitLookUpEdit(luDecisionResult, typeof(DecisionResult), true);

            #endregion

            //大类
            CrmComboBoxHelper.InitBigType(cbbBigProblem, BusinessType.ComplaintConsult, (int)DefineType.Product, true);

            //子时间控件：间隔7 最大点击日期 90
            DateEditTimeController timeController = new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, BaseDate.SevenDays, BaseDate.NinetyDays);

            // Runs after the DateEditTimeController is attached to the two date editors, and fills
            // them with today's values.
            InitTimeControl();


            // Re-read from the logged-in user on every Load, overwriting any value set before the
            // form was shown.
            CurrentStationType = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType;

            //签名类型
            BandingHelper.InitComplaintSignType(cbbComplaintSignType);

            // InitStateId must run first: SetStateId walks the checked items and checks them
            // against the list that InitStateId has just bound.
            InitStateId();
            SetStateId();


        }

        /// <summary>
        /// Pre-checks the default state filter. With the seven rows from InitStateId, only
        /// PROCESSED ("已处理") and LATERCANCEL ("超时延时") start checked, and the other five stay
        /// unchecked.
        /// </summary>
        private void SetStateId()
        {
            // Refreshing the edit value before the loop lets it work on the item list that matches
            // the current data source.
            ccbeStateId.RefreshEditValue();

            if (ccbeStateId.Properties.Items != null)
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in ccbeStateId.Properties.Items)
                {
                    // Item values come from the int-typed ID column, so unboxing to int and
                    // comparing against the enum cast to int matches exactly.
                    if ((int)(item.Value) == (int)ComplaintProcessStatus.PROCESSED || (int)(item.Value) == (int)ComplaintProcessStatus.LATERCANCEL)
                    {
                        item.CheckState = CheckState.Checked;
                        item.CheckState = CheckState.Checked;
                    }

                }
            // Refreshing again after the checks updates the editor's value and displayed text to
            // show the two checked states.
            ccbeStateId.RefreshEditValue();
        }
        /// <summary>
        /// 初始化时间控件开始结束时间
        /// </summary>
        private void InitTimeControl()
        {
            // Both ends of the date range default to today. Combined with the start-of-day and
            // end-of-day times below, the default window covers exactly one calendar day.
            dtComplaintStartDate.DateTime = DateTime.Now;
            dtComplaintEndDate.DateTime = DateTime.Now;

            teComplaintStartTime.EditValue = OrdManager.FirstTimeOfDay;
            teComplaintEndTime.EditValue = OrdManager.EndTimeOfDay;
        }

        /// <summary>
        /// 列表搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {


        }

        private void btnReset_Click(object sender, EventArgs e)
        {
           

        }

        /// <summary>
        /// 数据导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDataExprot_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 列表借单数据导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnComplaintDataImport_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 表格重写按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvComplaintProblem_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // The match is on the column's Name, not its caption, so renaming colOperation in the
            // designer would silently stop this branch from running.
            if (e.Column.Name == "colOperation")//操作按钮
            {
                // The cast assumes the operation column's editor is the button edit, which
                // repositoryItemButtonEdit1 provides.
                ButtonEditViewInfo buttonInfo = (ButtonEditViewInfo)((GridCellInfo)e.Cell).ViewInfo;

                // colOperation is bound to StateId, so CellValue here is the row's processing
                // state. FILED or ADDED rows show "受理" (accept), and every other state shows "查看"
                // (view).
                if ((int)e.CellValue == (int)ComplaintProcessStatus.FILED || (int)e.CellValue == (int)ComplaintProcessStatus.ADDED)
                {
                    buttonInfo.RightButtons[0].Button.Caption = "受理";
                }
                else
                {
                    buttonInfo.RightButtons[0].Button.Caption = "查看";
                }

                // The button is forced enabled and drawn in its normal state on every paint, so
                // each row's button looks clickable whatever caption it was given.
                buttonInfo.RightButtons[0].Button.Enabled = true;
                buttonInfo.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
            }
        }

        private void InitStateId()
        {
            // Clears the list first so that binding starts from an empty item list.
            this.ccbeStateId.Properties.Items.Clear();
            // The DisplayMember and ValueMember names must match the two DataTable column names
            // created just below.
            this.ccbeStateId.Properties.DisplayMember = "Name";
            this.ccbeStateId.Properties.ValueMember = "ID";
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add(new DataColumn("ID", typeof(int)));
            dataTable.Columns.Add(new DataColumn("Name", typeof(string)));
            //绑定对象的操作一定要先添加绑定列再插入数据否则会出问题
            DataRow row4 = dataTable.NewRow();
            // The enum is stored in the int ID column. That int is what SetStateId later reads
            // back through item.Value.
            row4["ID"] = ComplaintProcessStatus.PROCESSED;
            row4["Name"] = "已处理";
            dataTable.Rows.Add(row4);

            DataRow rowDelay = dataTable.NewRow();
            rowDelay["ID"] = ComplaintProcessStatus.LATERCANCEL;
            rowDelay["Name"] = "超时延时";
            dataTable.Rows.Add(rowDelay);

            DataRow rowTimeOut = dataTable.NewRow();
            rowTimeOut["ID"] = ComplaintProcessStatus.TIMEOUT;
            rowTimeOut["Name"] = "超时结案";
            dataTable.Rows.Add(rowTimeOut);

            DataRow rowTimeOutProcessed = dataTable.NewRow();
            rowTimeOutProcessed["ID"] = ComplaintProcessStatus.TIMEOUTPROCESSED;
            rowTimeOutProcessed["Name"] = "超时处理";
            dataTable.Rows.Add(rowTimeOutProcessed);

            DataRow row6 = dataTable.NewRow();
            row6["ID"] = ComplaintProcessStatus.FILED;
            row6["Name"] = "登记完成";
            dataTable.Rows.Add(row6);

            DataRow row5 = dataTable.NewRow();
            row5["ID"] = ComplaintProcessStatus.ADDED;
            row5["Name"] = "登记中";
            dataTable.Rows.Add(row5);

            DataRow row7 = dataTable.NewRow();
            row7["ID"] = ComplaintProcessStatus.CANCEL;
            row7["Name"] = "已取消";
            dataTable.Rows.Add(row7);

            // The rows are added in display order, so the drop-down lists them in the order shown
            // here, from 已处理 down to 已取消.
            this.ccbeStateId.Properties.DataSource = dataTable;
            // Places the caret at the start of the editor's text.
            ccbeStateId.SelectionStart = 0;
        }

        /// <summary>
        /// 新增投诉
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The form is shown modally, so IsNeedRefresh is read only after the add dialog has
            // closed.
            FrmUpgradeComplaintAdd frmAddComplaint = new FrmUpgradeComplaintAdd();
            frmAddComplaint.ShowDialog();
            if (frmAddComplaint.IsNeedRefresh)
            {
                
            }
        }
        


        /// <summary>
        /// 添加F2 客户来电功能键
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            KeyEventArgs e = new KeyEventArgs(keyData);

            // F2 is handled at the form level, before the focused control sees the key.
            if (keyData == Keys.F2)
            {
                //呼出电话
                CallPhoneManager.OutCall();
            }
            // The key is still passed to the base handler, so F2 is not swallowed and other
            // command keys keep their default handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
